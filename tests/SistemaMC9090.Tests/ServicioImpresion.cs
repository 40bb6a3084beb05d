using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// Starts the print-service stand-in (stubs/printserver) on a free port of this machine and
    /// points every branch's pocketpc.servidor row at it; Dispose stops it and puts the port back.
    /// Ordenes holds the orders it took, one line each: command, report and parameters, by tabs.
    /// </summary>
    public sealed class ServicioImpresion : IDisposable
    {
        readonly Process servicio;
        readonly string log = Path.GetTempFileName();

        public ServicioImpresion()
        {
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            servicio = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Ui.Raiz, "stubs", "printserver", "printserver.py") + "\" " + puerto + " \"" + log + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            servicio.StandardOutput.ReadLine();
            new WebServices().getSelectReturnDataTable("update pocketpc.servidor set puertoimpresion = @p", new[] { "p" }, new object[] { puerto });
        }

        public string[] Ordenes
        {
            get { return File.ReadAllLines(log); }
        }

        public void Dispose()
        {
            servicio.Kill();
            File.Delete(log);
            new WebServices().getSelectReturnDataTable("update pocketpc.servidor set puertoimpresion = 9100");
        }

    }
}
