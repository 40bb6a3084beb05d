/*
 * Wraps the modal message boxes used across the program, each captioned with Aplicacion.Nombre,
 * plus a modal connectivity form; every method blocks until the user closes the dialog.
 */
using System.Windows.Forms;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public sealed class CajasdeMensajes
    {
        //Constructor
        public CajasdeMensajes() { }

        //Mensaje de Conexión Limitada
        public static string MensajeConexionLimitada = "Problema de Conectividad: Conexion Nula o Limita. Vuelta a Intentarlo.\n Pista: Intente cambiar de ubicacion para obtener una mejor señal de recepcion...";
        public static void ConexionLimitada()
        {
            Ayuda.frmMensajeConectividad f = new Ayuda.frmMensajeConectividad();
            // ShowDialog blocks the caller until the form is closed.
            f.ShowDialog();
        }

        public static DialogResult Pregunta(string Pregunta)
        {
            // Button2 makes No the default, so pressing Enter answers No.
            return MessageBox.Show(Pregunta, Aplicacion.Nombre, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        public static void AvisoError(string Mensaje)
        {
            MessageBox.Show(Mensaje, Aplicacion.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void AvisoNormal(string Mensaje)
        {
            MessageBox.Show(Mensaje, Aplicacion.Nombre, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same box as AvisoError, but it returns the DialogResult for callers that need it.
        /// </summary>
        public static DialogResult AvisoErrorSistema(string Mensaje)
        {
            return MessageBox.Show(Mensaje, Aplicacion.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

    }//Finalizo clase
}
