/*
 * Drives the program's start-up through its forms without a person. Each test opens the login, the
 * main screen or the program's entry point inside Ui.Respondiendo or Ui.Aceptando, which answer
 * the forms and message boxes that open and return the message texts shown. The test then checks
 * controls, private fields and database rows. Ingresar fills and submits the login; Iniciar and
 * Arrancar build on it to reach a logged-in main screen or a whole run, and Cerrar answers the
 * closing question before disposing. Tests that change shared rows restore them in finally blocks,
 * since other tests read the same seed data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>Issue B: the start, the login, the main screen's Load, its menus and printing.</summary>
    public class InicioTests
    {
        /// <summary>Picks the employee in the login's list, types the password and taps Ingresar.</summary>
        static DialogResult Ingresar(frmLogin login, string empleado, string clave)
        {
            // The list's values are employee codes, so setting SelectedValue picks the entry by
            // code rather than by the shown name.
            Ui.Campo<ComboBox>(login, "cbxEmpleado").SelectedValue = empleado;
            Ui.Campo<TextBox>(login, "txtContraseña").Text = clave;
            // The handler is called directly with the form as sender; the DialogResult it leaves
            // is the outcome, OK when accepted and anything else when refused.
            Ui.Llamar(login, "cmdIngresar_Click", login, EventArgs.Empty);
            return login.DialogResult;
        }

        /// <summary>Shows the main screen as Program does; its Load opens the login, answered as employee 0001.</summary>
        static frmPrincipal Iniciar(List<string> mensajes)
        {
            var principal = new frmPrincipal();
            // Show raises Load, which opens the login; the responder logs in for that form,
            // answers OK for any other, and the collected texts are appended to the caller's list.
            mensajes.AddRange(Ui.Respondiendo(() => principal.Show(),
                f => f is frmLogin ? Ingresar((frmLogin)f, "0001", "clave1") : DialogResult.OK));
            return principal;
        }

        static void Cerrar(Form f)
        {
            // Answering Yes to every prompt lets the closing question pass so Close can finish;
            // Dispose then releases the form.
            Ui.Respondiendo(() => f.Close(), m => DialogResult.Yes);
            f.Dispose();
        }

        [Fact]
        public void LoginAcceptsTheEmployeeWithoutRegardToCaseAndRegistersTheDevice()
        {
            var login = new frmLogin("01");
            // An empty result means the login opened without any message box.
            Assert.Empty(Ui.Aceptando(() => login.Show()));
            // The employee list is bound to a DataTable with a nombre column.
            var empleados = (DataTable)Ui.Campo<ComboBox>(login, "cbxEmpleado").DataSource;
            Assert.Contains("Juan Perez", empleados.Rows.Cast<DataRow>().Select(r => r["nombre"].ToString()));
            // The Replace makes the check accept the device identifier shown either with or
            // without separators.
            Assert.Equal("02:4D:43:90:90:01", Ui.Campo<Label>(login, "lblMacAddress").Text.Replace("024D43909001", "02:4D:43:90:90:01"));

            // The password is typed in upper case, so acceptance shows the check ignores case.
            Assert.Equal(DialogResult.OK, Ingresar(login, "0001", "CLAVE1"));
            Assert.Equal("0001", login.CodigoEmpleadoLogueado);
            Assert.Equal("Juan Carlos Perez Soto", login.Usuario_Logueado.EmpleadoObj.NombreCompleto);
            // A successful login writes the device's row in sistemas.clientes for the employee;
            // version and device type are read back from it.
            DataTable cliente = Ui.Sql("select version, sucursal, tipo_equipo from sistemas.clientes where codigoempleado = '0001'");
            Assert.Equal("3.8.1.0", cliente.Rows[0]["version"]);
            Assert.Equal(2, cliente.Rows[0]["tipo_equipo"]);
            login.Dispose();
        }

        [Fact]
        public void LoginRefusesEmptyFieldsAWrongPasswordADisabledEmployeeAndAnExpiredPassword()
        {
            var login = new frmLogin("01");
            Ui.Aceptando(() => login.Show());
            // Each case keeps an employee selected, so only the password or the employee's state
            // decides the refusal.
            var casos = new[]
            {
                new { Empleado = "0001", Clave = "", Mensaje = "¡Debe ingresar su Contraseña!" },
                new { Empleado = "0001", Clave = "clave9", Mensaje = "¡Contraseña Invalida!\n Inténtelo nuevamente." },
                new { Empleado = "0003", Clave = "clave3", Mensaje = "¡Su usuario ésta desactivado!\nComuniquese con Recursos humanos." },
                new { Empleado = "0004", Clave = "clave4", Mensaje = "¡Su Contraseña ha expirado!\nDebe crear una nueva contraseña." },
            };
            foreach (var caso in casos)
            {
                // Each attempt must show exactly its one message and leave the form without OK, so
                // the same form can be reused for the next case.
                var mensajes = Ui.Aceptando(() => Ingresar(login, caso.Empleado, caso.Clave));
                Assert.Equal(new[] { caso.Mensaje }, mensajes);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
            // Clearing both the selection and the text leaves no user at all, which reaches the
            // blank-user check.
            Ui.Campo<ComboBox>(login, "cbxEmpleado").SelectedIndex = -1;
            Ui.Campo<ComboBox>(login, "cbxEmpleado").Text = "";
            Assert.Equal(new[] { "¡No puede dejar el usuario en Blanco!" },
                Ui.Aceptando(() => Ui.Llamar(login, "cmdIngresar_Click", login, EventArgs.Empty)));

            Ui.Llamar(login, "cmdSalir_Click", login, EventArgs.Empty);
            Assert.Equal(DialogResult.Cancel, login.DialogResult);
            login.Dispose();
        }

        [Fact]
        public void LoadIdentifiesTheDeviceAndItsBranchAndHandsOnTheLogin()
        {
            var mensajes = new List<string>();
            var principal = Iniciar(mensajes);
            Assert.True(principal.Visible);
            // The menu entry shows the branch code the device was found under.
            Assert.Equal("01", Ui.Campo<MenuItem>(principal, "menuItem34").Text);
            Assert.Equal("Usuario: Juan Perez", Ui.Campo<string>(principal, "NombreEmpleadoLogin"));
            Assert.Equal("Windows Mobile", Ui.Campo<string>(principal, "Sistema_Operativo"));
            Assert.True(Ui.Campo<PictureBox>(principal, "imgApagado").Visible);
            // In a Controls collection a lower child index is higher in the z-order, so the off
            // picture is drawn over the requisition bar.
            Assert.True(principal.Controls.GetChildIndex(Ui.Campo<PictureBox>(principal, "imgApagado")) <
                        principal.Controls.GetChildIndex(Ui.Campo<Control>(principal, "cBarraRequisiciones1")));
            Cerrar(principal);
        }

        /// <summary>Starts the program as its Main does, answering its forms, until the program ends.</summary>
        static List<string> Arrancar(Func<Form, DialogResult> responder)
        {
            // The entry point is invoked with no arguments, which fits a Main without parameters;
            // every form it opens is answered until Main returns.
            var mensajes = Ui.Respondiendo(() => typeof(frmPrincipal).Assembly.EntryPoint.Invoke(null, null), responder);
            // Application.Exit posts a quit message that the next modal loop would take: a
            // throwaway dialog takes it here, so later dialogs run.
            using (var vacio = new Form())
                Ui.Aceptando(() => vacio.ShowDialog());
            return mensajes;
        }

        /// <summary>
        /// Logs in as employee 0001; each of Load's failure paths shows its message and ends the
        /// program without the closing question.
        /// </summary>
        static List<string> CargarSinExito()
        {
            // The login succeeds, so each run gets past it into Load's own checks.
            var mensajes = Arrancar(f => f is frmLogin ? Ingresar((frmLogin)f, "0001", "clave1") : DialogResult.OK);
            Assert.DoesNotContain("Desea cerrar la aplicacion?", mensajes);
            return mensajes;
        }

        [Fact]
        public void LeavingTheLoginEndsTheProgramWithoutAskingToClose()
        {
            var mensajes = Arrancar(f =>
            {
                // Message boxes are accepted; only the login is driven, by pressing Salir and
                // returning the result it sets.
                if (!(f is frmLogin)) return Ui.Aceptar(f);
                Ui.Llamar(f, "cmdSalir_Click", f, EventArgs.Empty);
                return f.DialogResult;
            });
            Assert.Equal(new[] { "Ingreso al Sistema" }, mensajes);
        }

        [Fact]
        public void LoadRefusesAnUnregisteredDeviceAndABranchWithoutServer()
        {
            try
            {
                // Changing every device row's identifier leaves this device unregistered; the
                // message must name the identifier pair the device reported.
                Ui.Sql("update pocketpc.clientes_moviles set mac_address = '02:00:00:00:00:99'");
                Assert.Contains(CargarSinExito(), m => m.StartsWith("No se pudo recuperar la configuración de este dispositivo")
                                                       && m.Contains("(02:4D:43:90:90:01 , 192.168.77.2)"));

                Ui.Sql("update pocketpc.clientes_moviles set mac_address = '02:4D:43:90:90:01'");
                // With the device registered again, moving branch 01's server row to 99 leaves the
                // branch without a server.
                Ui.Sql("update pocketpc.servidor set sucursal = '99' where sucursal = '01'");
                Assert.Contains("No se pudo recuperar la información del Servidor de Barra de Requisicion y de Impresión", CargarSinExito());
            }
            finally
            {
                // Both rows are put back whatever failed, since the other tests start at branch 01
                // with this device.
                Ui.Sql("update pocketpc.clientes_moviles set mac_address = '02:4D:43:90:90:01'");
                Ui.Sql("update pocketpc.servidor set sucursal = '01' where sucursal = '99'");
            }
        }

        [Fact]
        public void SupervisingStoredGoodsNeedsPermission21()
        {
            var principal = Iniciar(new List<string>());
            // The supervisor's form greets with its own notice as it opens.
            Assert.Equal(new[] { "ingrese a frmSupervisor" }, Ui.Aceptando(() => Ui.Llamar(principal, "menuItem25_Click", principal, EventArgs.Empty)));
            // Single fails unless exactly one such form is open; disposing it keeps later lookups
            // among open forms unambiguous.
            Form supervisor = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmSupervisorGuardarMercaderia");
            supervisor.Dispose();

            // Changing the private logged-in user's code makes the same menu entry check employee
            // 0005, whose permissions, by the message, lack number 21.
            Ui.Campo<Galnelin.Core.Users_Login.UsersLogin>(principal, "Usuario_Logueado").CodigoEmpleado = "0005";
            Assert.Equal(new[] { "Usted no tiene autorización para supervisar guardado de mercaderia. Se requiere del permiso No. 21 - Supervisar guardado de mercaderia." },
                Ui.Aceptando(() => Ui.Llamar(principal, "menuItem25_Click", principal, EventArgs.Empty)));
            Cerrar(principal);
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndConfigurationStoresTheDeviceRow()
        {
            var principal = Iniciar(new List<string>());
            Ui.Llamar(principal, "menuItem28_Click", principal, EventArgs.Empty);
            Form acerca = Application.OpenForms.Cast<Form>().Single(f => f is Ayuda.frmAcercade);
            Assert.Equal(Aplicacion.Nombre, Ui.Campo<Label>(acerca, "lblNombre").Text);
            Assert.Equal("Versión 3.8.1.0", Ui.Campo<Label>(acerca, "lblVersion").Text);
            acerca.Dispose();

            // Juan Perez is no database super user: he sees the row but can't change it.
            Ui.Llamar(principal, "menuItem29_Click", principal, EventArgs.Empty);
            Form configuracion = Application.OpenForms.Cast<Form>().Single(f => f is Bodega.Utilitarios.ConfiguracionSistema);
            Assert.Equal("MAC: 024D43909001", Ui.Campo<Label>(configuracion, "lblMac").Text);
            // A disabled branch box shows the row is read-only for this user.
            Assert.False(Ui.Campo<TextBox>(configuracion, "txtSucursal").Enabled);
            configuracion.Dispose();
            Cerrar(principal);

            // Maria Lopez is: she turns the requisition listener on.
            var usuario = new Galnelin.Core.Users_Login.UsersLogin();
            usuario.EmpleadoObj.RecuperarRegistro("0002");
            // The configuration form is built directly with the device identifier, the branch and
            // employee 0002's record, so no main screen is needed.
            configuracion = new Bodega.Utilitarios.ConfiguracionSistema("024D43909001", "01", "sistemamc9090", "postgres", false, usuario.EmpleadoObj);
            try
            {
                Ui.Campo<CheckBox>(configuracion, "chkAlarmaRequisiciones").Checked = true;
                Assert.Equal(new[] { "Configuración guardada. Se aplicará al reiniciar la aplicación." },
                    Ui.Aceptando(() => Ui.Llamar(configuracion, "mnuGuardar_Click", configuracion, EventArgs.Empty)));
                // Saving writes the checkbox into hilo_escucha_requisiciones in the device's row.
                Assert.Equal(true, Ui.Sql("select hilo_escucha_requisiciones from pocketpc.clientes_moviles").Rows[0][0]);
            }
            finally
            {
                // The flag is reset so later start-ups do not run the listener.
                Ui.Sql("update pocketpc.clientes_moviles set hilo_escucha_requisiciones = false");
                configuracion.Dispose();
            }
        }

        [Fact]
        public void SalirAsksFirstAndYesEndsTheListener()
        {
            var principal = Iniciar(new List<string>());
            var barra = Ui.Campo<Bodega.Transferencias.Componentes.cBarraRequisiciones>(principal, "cBarraRequisiciones1");
            // A thread that sleeps forever ends only if something interrupts or aborts it, so its
            // state after each answer shows whether closing stopped the bar's thread.
            var hilo = new System.Threading.Thread(() => System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite));
            hilo.Start();
            // The bar keeps its thread in the private field hilo; reflection puts this thread
            // there.
            typeof(Bodega.Transferencias.Componentes.cBarraRequisiciones).GetField("hilo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(barra, hilo);

            Assert.Equal(new[] { "Desea cerrar la aplicacion?" },
                Ui.Respondiendo(() => Ui.Llamar(principal, "menuItem12_Click", principal, EventArgs.Empty), f => DialogResult.No));
            Assert.True(principal.Visible);
            Assert.True(hilo.IsAlive);

            Ui.Respondiendo(() => Ui.Llamar(principal, "menuItem12_Click", principal, EventArgs.Empty), f => DialogResult.Yes);
            Assert.True(principal.IsDisposed);
            // Join returning true within five seconds means answering Yes ended the thread along
            // with the form.
            Assert.True(hilo.Join(5000));
        }

        [Fact]
        public void ALimitedConnectionShowsItsNotice()
        {
            var textos = new List<string>();
            // The responder records the type of each form opened, so the test checks which form
            // the notice uses and that it is the only one.
            Ui.Respondiendo(() => CajasdeMensajes.ConexionLimitada(), f =>
            {
                textos.Add(f.GetType().FullName);
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "SistemaMC9090.Ayuda.frmMensajeConectividad" }, textos);
        }

        [Fact]
        public void PrintServerReportsARefusedConnection()
        {
            // Binding port 0 lets the system choose a free port; stopping the listener leaves
            // nothing there, so connecting to it is refused.
            var libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((System.Net.IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            try
            {
                // Branch 02's print port is pointed at the closed port; @p0 takes the extra
                // argument.
                Ui.Sql("update pocketpc.servidor set puertoimpresion = @p0 where sucursal = '02'", puerto);
                var ps = new PrintServer("02");
                Assert.False(ps.Conectar());
                Assert.False(string.IsNullOrEmpty(ps.Mensaje));
            }
            finally
            {
                // The seeded port is restored for the other tests.
                Ui.Sql("update pocketpc.servidor set puertoimpresion = 9100 where sucursal = '02'");
            }
        }
    }
}
