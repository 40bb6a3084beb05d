using System;
using System.Diagnostics;
using System.IO;
using SistemaMC9090.Biblioteca_de_Clases;
using Xunit;

namespace SistemaMC9090.Tests
{
    public class PrintServerTests
    {
        [Fact]
        public void SendsTheOrderToTheBranchPrintServiceWhichLogsIt()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "stubs", "printserver", "printserver.py")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            string log = Path.GetTempFileName();
            var servicio = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(raiz, "stubs", "printserver", "printserver.py") + "\" 9100 \"" + log + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                Assert.Equal("listening", servicio.StandardOutput.ReadLine());

                var ps = new PrintServer("01");
                Assert.True(ps.Conectar(), ps.Mensaje);
                Assert.True(ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptRequisicion, new[] { "125", "1", "1" }), ps.Mensaje);
                // One order per connection: a second send needs a new Conectar.
                Assert.False(ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptRequisicion, new[] { "126" }));

                Assert.Equal(new[] { "runreport\trptRequisicion\t125\t1\t1" }, File.ReadAllLines(log));
            }
            finally
            {
                servicio.Kill();
                File.Delete(log);
            }
        }
    }
}
