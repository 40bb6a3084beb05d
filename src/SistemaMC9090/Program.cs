/*
 * Starts the application with frmPrincipal as the main form, and sends unhandled exceptions,
 * whether raised through the app domain or escaping Application.Run, to one handler that shows
 * their message.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090
{
    static class Program
    {


        [MTAThread]
        static void Main()
        {
            try
            {
                AppDomain currentDomain = AppDomain.CurrentDomain;
                // Registered before Application.Run, so it covers exceptions raised once the
                // message loop starts.
                currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);
                Application.Run(new frmPrincipal());
            }
            catch (Exception exp)
            {
                // The false argument marks the exception as not terminating, since it is reported
                // only after Run has exited.
                MyHandler(null, new UnhandledExceptionEventArgs(exp, false));
            }

        }

        static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;

            CajasdeMensajes.AvisoError("Exception del sistema : " + e.Message);
        }
    }
}
