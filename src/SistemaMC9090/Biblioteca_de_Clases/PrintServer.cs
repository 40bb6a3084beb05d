using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// Client of the branch's print service, whose address and port are the branch's row of
    /// pocketpc.servidor (direccionip, puertoimpresion). Conectar opens a TCP connection and
    /// EnviarOrdenImpresion sends one order on it and closes it, so every order has its own Conectar.
    /// Protocol: the order is one line of UTF-8 text, the command, the report and each parameter
    /// separated by tabs and ended by a line feed; the service answers one line, "OK" when it took
    /// the order, or "ERROR " followed by the reason.
    /// </summary>
    public class PrintServer
    {
        public enum Comandos
        {
            runreport
        }

        public enum ListaReportes
        {
            rptRequisicion,
            rptTransferenciaProForma,
            rptTransferenciaReal,
            rptGuiaMaestra,
            rptDetalleLecturasHandHeld,
            rptReporteEmpaqueGeneral,
            rptReporteEmpaquePorCaja,
            rptEtiquetasEmpaqueParaCajas,
            rptEtiquetas4x6PorCajaMayoreo,
            rptEtiquetasPorProducto
        }

        private readonly string sSucursal;
        private TcpClient cliente;

        /// <summary>
        /// Text of the last failure, with a leading space, so callers append it to their message.
        /// </summary>
        public string Mensaje { get; private set; }

        public PrintServer(string pSucursal)
        {
            sSucursal = pSucursal;
            Mensaje = "";
        }

        public bool Conectar()
        {
            Cerrar();
            ServidorConfiguracion servidor = new ServidorConfiguracion();
            if (!servidor.RecuperarRegistro(sSucursal))
            {
                Mensaje = " No hay servidor de impresión para la sucursal " + sSucursal + ".";
                return false;
            }
            try
            {
                cliente = new TcpClient();
                cliente.Connect(servidor.DireccionIP, servidor.Puerto_Servicio_Impresion);
                Mensaje = "";
                return true;
            }
            catch (Exception ex)
            {
                Cerrar();
                Mensaje = " " + ex.Message;
                return false;
            }
        }

        public bool EnviarOrdenImpresion(Comandos pComando, ListaReportes pReporte, string[] pParametros)
        {
            if (cliente == null)
            {
                Mensaje = " No hay conexión con el servidor de impresión.";
                return false;
            }
            try
            {
                NetworkStream flujo = cliente.GetStream();
                flujo.ReadTimeout = 30000;
                StringBuilder orden = new StringBuilder(pComando + "\t" + pReporte);
                foreach (string parametro in pParametros ?? new string[0])
                    orden.Append('\t').Append((parametro ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                orden.Append('\n');
                byte[] datos = Encoding.UTF8.GetBytes(orden.ToString());
                flujo.Write(datos, 0, datos.Length);

                string respuesta = new StreamReader(flujo, Encoding.UTF8).ReadLine();
                if (respuesta == "OK")
                {
                    Mensaje = "";
                    return true;
                }
                Mensaje = " " + (respuesta == null ? "El servidor de impresión no respondió." : respuesta.Replace("ERROR ", ""));
                return false;
            }
            catch (Exception ex)
            {
                Mensaje = " " + ex.Message;
                return false;
            }
            finally
            {
                Cerrar();
            }
        }

        private void Cerrar()
        {
            if (cliente != null)
                cliente.Close();
            cliente = null;
        }
    }
}
