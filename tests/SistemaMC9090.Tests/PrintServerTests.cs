/*
 * Starts the print service, points the branch rows at its port, and has a PrintServer for branch
 * 01 connect and send one report order. The service's log must then hold that order alone.
 */
using System;
using SistemaMC9090.Biblioteca_de_Clases;
using Xunit;

namespace SistemaMC9090.Tests
{
    public class PrintServerTests
    {
        [Fact]
        public void SendsTheOrderToTheBranchPrintServiceWhichLogsIt()
        {
            // Disposing kills the service and resets the port to 9100, even when an assertion
            // fails.
            using (var servicio = new ServicioImpresion())
            {
                var ps = new PrintServer("01");
                Assert.True(ps.Conectar(), ps.Mensaje);
                Assert.True(ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptRequisicion, new[] { "125", "1", "1" }), ps.Mensaje);
                // One order per connection: a second send needs a new Conectar.
                Assert.False(ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptRequisicion, new[] { "126" }));

                Assert.Equal(new[] { "runreport\trptRequisicion\t125\t1\t1" }, servicio.Ordenes);
            }
        }
    }
}
