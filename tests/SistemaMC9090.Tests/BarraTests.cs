/*
 * Drives the main screen's requisition bar through xUnit facts. Each test builds a Pantalla, which
 * sets the bar up for a branch and employee and shows it on a plain form. The test then fires the
 * bar's handlers and checks its dataset tables, the forms it opens, the messages it shows and the
 * rows it writes to the pocketpc and public tables. Responder delegates such as Cancelando pick a
 * DialogResult for each form and keep the ones a test inspects. The listener tests reserve a free
 * port and point branch 01's servidor row at it. They then run a Python script with a notice and
 * pump the message loop until the bar raises a reload event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Mayoreo;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.Transferencias.Componentes;
using SistemaMC9090.Bodega.Transferencias.Formas;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// The requisition bar of the main screen (cBarraRequisiciones), as frmPrincipal holds it and
    /// sets it up after the login, for employee 0001 of branch 01 unless a test says otherwise.
    /// </summary>
    public class BarraTests
    {
        /// <summary>
        /// frmPrincipal with its bar set up as its Load does after the login. Load itself asks for
        /// the login and the device's LAN, so the bar is shown on a plain form instead; frmPrincipal
        /// keeps handling the bar's events.
        /// </summary>
        sealed class Pantalla : IDisposable
        {
            public readonly frmPrincipal Principal = new frmPrincipal();
            /// <summary>
            /// Forma is the form actually shown, so the bar's controls get a live window and can
            /// take focus.
            /// </summary>
            public readonly Form Forma = new Form();
            public readonly cBarraRequisiciones Barra;

            public Pantalla(string sucursal = "01", string codigo = "0001")
            {
                Barra = Ui.Campo<cBarraRequisiciones>(Principal, "cBarraRequisiciones1");
                // The server settings are read for the same branch the bar gets. Escuchando relies
                // on this: the bar listens on the port it writes into branch 01's row before
                // Pantalla is built.
                var servidor = new ServidorConfiguracion();
                servidor.RecuperarRegistro(sucursal);
                Barra.Sucursal = sucursal;
                Barra.ConfiguracionServidor = servidor;
                Barra.CodigoEmpleadoLogin = codigo;
                Barra.NombreEmpleadoLogin = "Juan Perez";
                // Runs after Sucursal and CodigoEmpleadoLogin are set.
                // LasPestanasCambianLosBotones expects both values in ctl_inicio_entrega1's
                // sSucursal and sCodigoEmpleadoLogueado.
                Barra.construiControlEntregaTaller();
                Forma.Controls.Add(Barra);
                // Showing the form is what lets txtCarretillaCarnet report Focused in the tab
                // test, since a control on a hidden form cannot take focus.
                Forma.Show();
            }

            public void Dispose()
            {
                // Adding the bar to Forma.Controls re-parented it, so disposing Forma also
                // disposes the bar; frmPrincipal goes after.
                Forma.Dispose();
                Principal.Dispose();
            }
        }

        /// <summary>A table of the bar's dataset: Requisiciones or PedidosLocales.</summary>
        static DataTable Tabla(cBarraRequisiciones barra, string nombre)
        {
            // The Tables indexer returns null for an unknown name, so a misspelt table name fails
            // later with a NullReferenceException rather than here.
            return Ui.Campo<DataSet>(barra, "dsRequisiciones1").Tables[nombre];
        }

        /// <summary>Selects the grid's row whose column holds the value.</summary>
        static void Seleccionar(DataGrid grid, int columna, object valor)
        {
            // Rows are counted on the bound DataTable, so the grid's DataSource must be a
            // DataTable or the cast throws.
            int filas = ((DataTable)grid.DataSource).Rows.Count;
            // Both sides are compared as text, so an int such as 5001 matches the cell whatever
            // its numeric type. The first match wins: column 0 for requisition numbers, column 3
            // for local order ids.
            for (int i = 0; i < filas; i++)
                if (Convert.ToString(grid[i, columna]) == Convert.ToString(valor))
                {
                    grid.CurrentRowIndex = i;
                    return;
                }
            // Throwing here makes a missing test row fail at selection instead of letting the
            // trigger act on whatever row was current.
            throw new Exception("no row " + valor);
        }

        static List<string> Valores(DataTable tabla, string columna)
        {
            // Values become text in row order, so an index found in this list is also the row
            // index in the table. DBNull becomes an empty string.
            return tabla.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[columna])).ToList();
        }

        [Fact]
        public void RequisicionesSeLlenanYAbrenSuMenuDeOpciones()
        {
            using (var pantalla = new Pantalla())
            {
                var barra = pantalla.Barra;
                var grid = barra.grdDetalleRequisiciones;
                // With tab 0 selected, this reload is expected to fill Requisiciones. The local
                // orders test selects tab 1 before the same call.
                Ui.Llamar(barra, "cmdRecargar_Click", null, EventArgs.Empty);

                var requisiciones = Tabla(barra, "Requisiciones");
                var numeros = Valores(requisiciones, "numerorequisicion");
                Assert.Contains("5001", numeros);
                Assert.Contains("5002", numeros);
                Assert.DoesNotContain("5003", numeros);
                Assert.DoesNotContain("5004", numeros);
                // IndexOf on the converted list gives the table row, since Valores keeps row
                // order.
                DataRow fila = requisiciones.Rows[numeros.IndexOf("5001")];
                Assert.Equal("02", fila["solicita"]);
                Assert.Equal("Falta de existencia", fila["razon"]);

                Seleccionar(grid, 0, 5001);
                frmBarraRequisicionMenuOpciones menu = null;
                // The responder keeps the options menu and cancels it, so its properties can be
                // read after it closes. Any other form opened is cancelled too.
                Ui.Respondiendo(() => Ui.Llamar(barra, "grdDetalleRequisiciones_KeyDown", grid, new KeyEventArgs(Keys.Enter)), f =>
                {
                    if (f is frmBarraRequisicionMenuOpciones) menu = (frmBarraRequisicionMenuOpciones)f;
                    return DialogResult.Cancel;
                });
                Assert.NotNull(menu);
                Assert.Equal(5001, menu.Pro_NumeroRequisicion);
                Assert.Equal("01", menu.proSucursal);
                // Opening the menu is expected to record the login employee as the one working
                // requisition 5001.
                Assert.Equal("0001", Ui.Sql("select codigoempleado_trabaja_requisicion from public.requisiciones where numerorequisicion = 5001").Rows[0][0]);

                // The context menu reloads it.
                Ui.Sql("insert into public.requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado) values (5009, '02', '01', 1)");
                // Row 5009 is inserted before the try and deleted in finally, so a failed assert
                // does not leave it behind. Finding it in the list proves the second context item
                // reloads from the database.
                try
                {
                    grid.ContextMenu.MenuItems[1].PerformClick();
                    Assert.Contains("5009", Valores(Tabla(barra, "Requisiciones"), "numerorequisicion"));
                }
                finally { Ui.Sql("delete from public.requisiciones where numerorequisicion = 5009"); }
            }
        }

        [Fact]
        public void SinFilaSeleccionadaAvisaEnAmbasPestanas()
        {
            // Under branch 99 neither handler has a row to act on, so each shows one warning. The
            // expected list holds them in call order: requisitions first, then local orders.
            using (var pantalla = new Pantalla("99"))
            {
                var barra = pantalla.Barra;
                barra.LlenarBarraRequisiciones(3);
                var textos = Ui.Aceptando(() =>
                {
                    Ui.Llamar(barra, "grdDetalleRequisiciones_DoubleClick", barra.grdDetalleRequisiciones, EventArgs.Empty);
                    Ui.Llamar(barra, "menuItem2_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Debe seleccionar una Requisición", "Debe seleccionar una solicitud" }, textos);
            }
        }

        [Fact]
        public void PedidosLocalesSeLlenanYSeRecarganDesdeElBotonYElMenu()
        {
            using (var pantalla = new Pantalla())
            {
                var barra = pantalla.Barra;
                // Selecting tab 1 first makes the same reload fill PedidosLocales, which the
                // asserts below read.
                barra.tbPrincipal.SelectedIndex = 1;
                Ui.Llamar(barra, "cmdRecargar_Click", null, EventArgs.Empty);

                var pedidos = Tabla(barra, "PedidosLocales");
                var ids = Valores(pedidos, "solicitudid");
                Assert.Contains("5001", ids);
                Assert.Contains("5002", ids);
                Assert.Contains("5003", ids);
                Assert.DoesNotContain("5004", ids);
                Assert.DoesNotContain("5005", ids);
                DataRow ot = pedidos.Rows[ids.IndexOf("5003")];
                Assert.Equal("Luis Martinez", ot["nombreempleado"]);
                Assert.Equal("FA-5003", ot["numerodocumento"]);
                // The flag is compared as text, so the check holds whatever type the column comes
                // back as.
                Assert.Equal("True", Convert.ToString(ot["factura_asociada_ot"]));

                var grid = Ui.Campo<DataGrid>(barra, "grdPedidosLocales");
                // Moving 5002 to state 3 should drop it from the list on reload. Finally sets it
                // back to 1 so UnaFacturaDeLaSucursalAbreSuRecoleccion still finds it.
                Ui.Sql("update pocketpc.solicitudes set estado_solicitud = 3 where solicitudid = 5002");
                try
                {
                    grid.ContextMenu.MenuItems[1].PerformClick();
                    Assert.DoesNotContain("5002", Valores(Tabla(barra, "PedidosLocales"), "solicitudid"));
                }
                finally { Ui.Sql("update pocketpc.solicitudes set estado_solicitud = 1 where solicitudid = 5002"); }
            }
        }

        /// <summary>Works the local order with the trigger given, answering with responder.</summary>
        static List<string> Trabajar(Pantalla pantalla, int solicitudid, Action<cBarraRequisiciones, DataGrid> disparar, Func<Form, DialogResult> responder)
        {
            var barra = pantalla.Barra;
            var grid = Ui.Campo<DataGrid>(barra, "grdPedidosLocales");
            // The table is filled before selecting, because Seleccionar reads the grid's bound
            // rows and throws if the id is absent.
            barra.LlenarBarraRequisiciones(2);
            Seleccionar(grid, 3, solicitudid);
            // Returns the texts collected while the trigger ran; only the release test reads them.
            return Ui.Respondiendo(() => disparar(barra, grid), responder);
        }

        /// <summary>Keeps each form of type T that opens and cancels it; Yes to anything else.</summary>
        static Func<Form, DialogResult> Cancelando<T>(List<T> abiertas) where T : Form
        {
            return f =>
            {
                // Any form that is not T gets Yes, so questions asked along the way are confirmed
                // and the flow can reach the form of type T.
                if (!(f is T)) return DialogResult.Yes;
                abiertas.Add((T)f);
                return DialogResult.Cancel;
            };
        }

        static DataTable Eventos(int solicitudid)
        {
            // Filters on tipo_solicitud = 0 and orders by id, so index 0 is the first event
            // written for the request. Start and end times come back as booleans, so tests only
            // check that they were set.
            return Ui.Sql("select tipo_evento, codigoempleado, fecha_hora_inicio is not null as inicio, fecha_hora_fin is not null as fin from pocketpc.tiempos_eventos where id_pedido_requisicion = @p0 and tipo_solicitud = 0 order by id", solicitudid);
        }

        [Fact]
        public void UnPrestamoAbreElMenuDePedidosLocales()
        {
            using (var pantalla = new Pantalla())
            {
                var abiertas = new List<frmMenuOpcionesPedidosLocales>();
                // The first context item works the order. For 5001 it is expected to open
                // frmMenuOpcionesPedidosLocales, which Cancelando records and cancels.
                Trabajar(pantalla, 5001, (barra, grid) => grid.ContextMenu.MenuItems[0].PerformClick(), Cancelando(abiertas));
                var menu = Assert.Single(abiertas);
                Assert.Equal("5001", Ui.Campo<TextBox>(menu, "txtNumSolicitud").Text);
                Assert.Equal("PR-5001", Ui.Campo<TextBox>(menu, "txtNumDocumento").Text);
                Assert.Equal("Luis Martinez", Ui.Campo<TextBox>(menu, "txtSolicitante").Text);
                Assert.Equal("0005", menu.Pro_CodigoEmpleadoSolicitante);
                Assert.Equal("Juan Perez", Ui.Campo<Label>(menu, "lblUsuarioActual").Text);
                // Starting work is expected to write exactly one event, for the login employee and
                // with a start time. The request should end up taken by 0001 in state 2.
                DataTable eventos = Eventos(5001);
                Assert.Equal(1, eventos.Rows.Count);
                Assert.Equal(0, eventos.Rows[0]["tipo_evento"]);
                Assert.Equal("0001", eventos.Rows[0]["codigoempleado"]);
                Assert.Equal(true, eventos.Rows[0]["inicio"]);
                DataTable solicitud = Ui.Sql("select codigoempleado_trabajo_solicitud, estado_solicitud from pocketpc.solicitudes where solicitudid = 5001");
                Assert.Equal("0001", solicitud.Rows[0][0]);
                Assert.Equal(2, solicitud.Rows[0][1]);
            }
        }

        [Fact]
        public void UnaFacturaDeLaSucursalAbreSuRecoleccion()
        {
            using (var pantalla = new Pantalla())
            {
                var abiertas = new List<frmMantenimientoPedidosLocales_PedidosPrestamos>();
                // Enter on the grid is a second trigger. For 5002 it opens the collection form,
                // whose order number, branch and requester boxes are then checked.
                Trabajar(pantalla, 5002, (barra, grid) => Ui.Llamar(barra, "grdPedidosLocales_KeyDown", grid, new KeyEventArgs(Keys.Enter)), Cancelando(abiertas));
                var forma = Assert.Single(abiertas);
                Assert.Equal("5002", Ui.Campo<TextBox>(forma, "txtNumeroRequisicion").Text);
                Assert.Equal("01", Ui.Campo<TextBox>(forma, "txtSucursal").Text);
                Assert.Equal("Maria Lopez", Ui.Campo<Label>(forma, "lblSolicitante").Text);
                Assert.Equal("FA-5002", forma.v_numero_factura);
                Assert.Equal(0, forma.v_id_orden_trabajo);
                // Two events are expected: the first with a start time, the second with
                // tipo_evento 1 and an end time.
                DataTable eventos = Eventos(5002);
                Assert.Equal(0, eventos.Rows[0]["tipo_evento"]);
                Assert.Equal(true, eventos.Rows[0]["inicio"]);
                Assert.Equal(1, eventos.Rows[1]["tipo_evento"]);
                Assert.Equal(true, eventos.Rows[1]["fin"]);
                // The collection row must name the login employee and be marked as started.
                DataTable recoleccion = Ui.Sql("select codigoempleado, solicitud_recoleccion_iniciada from pocketpc.recolecciones where solicitudid = 5002");
                Assert.Equal("0001", recoleccion.Rows[0][0]);
                Assert.Equal(true, recoleccion.Rows[0][1]);
            }
        }

        [Fact]
        public void UnaFacturaConOrdenDeTrabajoSeLibera()
        {
            using (var pantalla = new Pantalla())
            {
                // Answering Yes to every form both confirms the release question and closes the
                // success message. The two texts come back in that order.
                var textos = Trabajar(pantalla, 5003, (barra, grid) => Ui.Llamar(barra, "grdPedidosLocales_DoubleClick", grid, EventArgs.Empty), f => DialogResult.Yes);
                Assert.Equal(new[] { "Desea Liberar esta Solicitud que fue Asociada una OT?", "Liberada con exito!" }, textos);
                DataTable solicitud = Ui.Sql("select factura_asociada_ot, codigo_empleado_libera_fact_ot from pocketpc.solicitudes where solicitudid = 5003");
                Assert.Equal(false, solicitud.Rows[0][0]);
                Assert.Equal("0001", solicitud.Rows[0][1]);
                var pedidos = Tabla(pantalla.Barra, "PedidosLocales");
                // The bar's own table must also show the flag cleared, not just the database row.
                Assert.Equal("False", Convert.ToString(pedidos.Rows[Valores(pedidos, "solicitudid").IndexOf("5003")]["factura_asociada_ot"]));
            }
        }

        [Fact]
        public void UnPedidoDeMayoreoAbreSuMenu()
        {
            // Branch 80 and employee 8001 are used because branch 01's list never holds 5004, as
            // the local orders test asserts.
            using (var pantalla = new Pantalla("80", "8001"))
            {
                var abiertas = new List<frmMenuPrincipalMayoreo>();
                Trabajar(pantalla, 5004, (barra, grid) => Ui.Llamar(barra, "grdPedidosLocales_Click", grid, EventArgs.Empty), Cancelando(abiertas));
                var menu = Assert.Single(abiertas);
                Assert.Equal(5004, Ui.Campo<int>(menu, "iSolicitudID"));
                Assert.Equal("80", Ui.Campo<string>(menu, "sSucursal"));
                Assert.Equal("8001", menu.PRO_codigoEmpleado);
                // One event and no collection row: opening frmMenuPrincipalMayoreo starts work
                // without beginning a collection.
                Assert.Equal(1, Eventos(5004).Rows.Count);
                Assert.Equal(0, Ui.Sql("select * from pocketpc.recolecciones where solicitudid = 5004").Rows.Count);
            }
        }

        [Fact]
        public void LosBotonesAbrenSusFormas()
        {
            using (var pantalla = new Pantalla())
            {
                var barra = pantalla.Barra;
                var cajas = new List<frmCreacionCajaMaestra>();
                // Each button is fired with a null sender and its form cancelled. The form's
                // private fields show the login data the bar handed over.
                Ui.Respondiendo(() => Ui.Llamar(barra, "cmdCrearCajaMaestra_Click", null, EventArgs.Empty), Cancelando(cajas));
                var caja = Assert.Single(cajas);
                Assert.Equal("0001", Ui.Campo<string>(caja, "sCodigoEmpleadoLogin"));
                Assert.Equal("Juan Perez", Ui.Campo<string>(caja, "sNombreEmpleadoLogin"));
                Assert.Equal("01", Ui.Campo<string>(caja, "sSucursal"));

                var guias = new List<frmOpcionesGuiaMaestra>();
                Ui.Respondiendo(() => Ui.Llamar(barra, "cmdGuia_Click", null, EventArgs.Empty), Cancelando(guias));
                var guia = Assert.Single(guias);
                Assert.Equal("0001", Ui.Campo<string>(guia, "sCodigoEmpleadoLogin"));
                Assert.Equal("01", Ui.Campo<string>(guia, "sSucursal"));

                // "Entregar": the badge read in the first form goes to the delivery form.
                var entregas = new List<frmEntregaProducto_PedidosPrestamos>();
                var entregar = Cancelando(entregas);
                // The badge reader opens first. The responder fills its code and name boxes and
                // answers OK, so the bar opens the delivery form with those values, which entregar
                // then records and cancels.
                Ui.Respondiendo(() => Ui.Llamar(barra, "cmdEntregarProductoPrestamo_Click", null, EventArgs.Empty), f =>
                {
                    var lectura = f as frmLecturaCodigoBarraRecibeProductoPrestamo;
                    if (lectura == null) return entregar(f);
                    lectura.txtCodigoBarras.Text = "0005";
                    lectura.txtNombreSolicitoProducto.Text = "Luis Martinez";
                    return DialogResult.OK;
                });
                var entrega = Assert.Single(entregas);
                Assert.Equal("0005", Ui.Campo<TextBox>(entrega, "txtCodigoEmpleadoEntregar").Text);
                Assert.Equal("Luis Martinez", Ui.Campo<TextBox>(entrega, "txtEntregarA").Text);
                Assert.Equal("0001", Ui.Campo<string>(entrega, "sCodigoEmpleadoLogueado"));
                Assert.Equal("01", Ui.Campo<TextBox>(entrega, "txtSucursal").Text);

                // "Recibir": a return saved (OK) reloads the local orders.
                Tabla(barra, "PedidosLocales").Clear();
                // PedidosLocales was cleared just before this, so finding 5001 afterwards proves
                // an OK from frmLeerCodigoEmpleadoScan reloads it. The bar is also expected to
                // switch to tab 1.
                var lecturas = new List<frmLeerCodigoEmpleadoScan>();
                Ui.Respondiendo(() => Ui.Llamar(barra, "cmdRecibirProductoPrestamo_Click", null, EventArgs.Empty), f =>
                {
                    if (f is frmLeerCodigoEmpleadoScan) lecturas.Add((frmLeerCodigoEmpleadoScan)f);
                    return DialogResult.OK;
                });
                var recibe = Assert.Single(lecturas);
                Assert.Equal("0001", Ui.Campo<string>(recibe, "sCodigoEmpleadoLogin"));
                Assert.Equal("Juan Perez", Ui.Campo<string>(recibe, "sNombreEmpleadoLogin"));
                Assert.Equal("01", Ui.Campo<string>(recibe, "sSucursal"));
                Assert.Contains("5001", Valores(Tabla(barra, "PedidosLocales"), "solicitudid"));
                Assert.Equal(1, barra.tbPrincipal.SelectedIndex);
            }
        }

        [Fact]
        public void LasPestanasCambianLosBotonesYEntregaTallerEnfocaElCarnet()
        {
            using (var pantalla = new Pantalla())
            {
                var barra = pantalla.Barra;
                var entrega = Ui.Campo<SistemaMC9090.Entrega_Taller.Controles.ctl_inicio_entrega>(barra, "ctl_inicio_entrega1");
                Assert.Equal("01", Ui.Campo<string>(entrega, "sSucursal"));
                Assert.Equal("0001", Ui.Campo<string>(entrega, "sCodigoEmpleadoLogueado"));

                // Tab 2 shows the deliver and receive buttons and hides the master box button. The
                // carnet box must hold focus, which works only because Pantalla showed the form.
                barra.tbPrincipal.SelectedIndex = 2;
                Assert.True(entrega.txtCarretillaCarnet.Focused);
                Assert.True(Ui.Campo<Button>(barra, "cmdEntregarProductoPrestamo").Visible);
                Assert.True(Ui.Campo<Button>(barra, "cmdRecibirProductoPrestamo").Visible);
                Assert.False(Ui.Campo<Button>(barra, "cmdCrearCajaMaestra").Visible);

                // Back on tab 0 the visible set flips.
                barra.tbPrincipal.SelectedIndex = 0;
                Assert.True(Ui.Campo<Button>(barra, "cmdCrearCajaMaestra").Visible);
                Assert.True(Ui.Campo<Button>(barra, "cmdGuia").Visible);
                Assert.False(Ui.Campo<Button>(barra, "cmdEntregarProductoPrestamo").Visible);
            }
        }

        // ---------------------------------------------------------------------------------------
        // The listener, with the requisition-server stand-in (stubs/requisiciones).

        /// <summary>A port free for both UDP and TCP on this machine.</summary>
        static int PuertoLibre()
        {
            // Port 0 lets the OS pick a free UDP port, then TCP must bind the same number; a
            // SocketException makes the loop try another. Both sockets are closed before
            // returning, so the port is only likely free, not reserved.
            while (true)
            {
                using (var udp = new UdpClient(0))
                {
                    int puerto = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                    var tcp = new TcpListener(IPAddress.Any, puerto);
                    try { tcp.Start(); tcp.Stop(); return puerto; }
                    catch (SocketException) { }
                }
            }
        }

        /// <summary>The stand-in sends the notice and returns the device's acknowledgement.</summary>
        static string Avisar(int puerto, string aviso)
        {
            // The script path is quoted in case it holds spaces; the port and notice follow as
            // separate arguments.
            string script = Path.Combine(Ui.Raiz, "stubs", "requisiciones", "requisiciones.py");
            using (var servidor = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + puerto + " " + aviso)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            }))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot leave
                // the script blocked.
                string respuesta = servidor.StandardOutput.ReadToEnd();
                servidor.WaitForExit();
                Assert.Equal(0, servidor.ExitCode);
                // Trim drops the trailing newline, so callers can compare the exact reply.
                return respuesta.Trim();
            }
        }

        /// <summary>Runs the screen's messages until listo holds, ten seconds at most.</summary>
        static void Esperar(Func<bool> listo)
        {
            DateTime limite = DateTime.Now.AddSeconds(10);
            // Pending window messages are processed every 20 ms between checks. listo is asked
            // once more after the loop, so a condition met right at the limit still passes and a
            // timeout fails the assert.
            while (!listo() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(listo());
        }

        /// <summary>
        /// Runs prueba with the bar listening on a free port (branch 01's servidor row points at
        /// it meanwhile) and the null sound device, and ends the listener afterwards. avisos gets
        /// the name of each reload event the bar raises.
        /// </summary>
        static void Escuchando(Action<cBarraRequisiciones, int, List<string>> prueba)
        {
            // Set before the listener starts, so any sound the bar plays on a notice uses this
            // configuration.
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Path.Combine(Ui.Raiz, "stubs", "sonido", "asound.conf"));
            int puerto = PuertoLibre();
            // Written before Pantalla is built, because Pantalla reads branch 01's row through
            // RecuperarRegistro and the bar listens on what it read.
            Ui.Sql("update pocketpc.servidor set puertorequisiciones = @p0 where sucursal = '01'", puerto);
            // The try spans the whole screen's life, so port 9200 is written back even when setup
            // or the test body fails.
            try
            {
                using (var pantalla = new Pantalla())
                {
                    var barra = pantalla.Barra;
                    var avisos = new List<string>();
                    barra.RecargarDatos += (s, e) => avisos.Add("RecargarDatos");
                    barra.RecargarDatosRequisiciones += (s, e) => avisos.Add("RecargarDatosRequisiciones");
                    barra.RecargarDatosPedidosLocales += (s, e) => avisos.Add("RecargarDatosPedidosLocales");
                    // The listener starts only after all three handlers are attached, so no reload
                    // event can be missed.
                    barra.IniciarHiloEscuchaRequisiciones();
                    try { prueba(barra, puerto, avisos); }
                    finally { barra.CerrarConexiones(); }
                    // After CerrarConexiones the hilo thread must end within five seconds, so a
                    // listener that keeps running fails the test.
                    Assert.True(Ui.Campo<Thread>(barra, "hilo").Join(5000));
                }
            }
            finally { Ui.Sql("update pocketpc.servidor set puertorequisiciones = 9200 where sucursal = '01'"); }
        }

        [Fact]
        public void ElAvisoDelServidorSeConfirmaYRecargaLaBarra()
        {
            Escuchando((barra, puerto, avisos) =>
            {
                DataTable requisiciones = Tabla(barra, "Requisiciones"), pedidos = Tabla(barra, "PedidosLocales");
                // Both tables must hold rows before the first notice, so the clearing below shows
                // which ones a notice refills.
                Assert.NotEmpty(requisiciones.Rows);
                Assert.NotEmpty(pedidos.Rows);

                // Each case gives the notice, the single event expected, the tables that must be
                // refilled and the tab then selected. For example, the first notice should raise
                // only RecargarDatosRequisiciones, refill Requisiciones, leave PedidosLocales
                // empty and select tab 0.
                var casos = new[] { new[] { "2%0", "RecargarDatosRequisiciones", "Requisiciones", "0" },
                                    new[] { "0%3", "RecargarDatosPedidosLocales", "PedidosLocales", "1" },
                                    new[] { "1%1", "RecargarDatos", "Requisiciones PedidosLocales", "0" } };
                foreach (var caso in casos)
                {
                    // Tables and events are emptied for each case, so any rows found afterwards
                    // come from that notice's reload alone.
                    requisiciones.Clear();
                    pedidos.Clear();
                    avisos.Clear();
                    Assert.Equal("Ok, gracias gran servidor de Requisiciones, Handheld de Juan Perez", Avisar(puerto, caso[0]));
                    // The reply can arrive before the reload runs, so the test waits on the
                    // message loop for the event.
                    Esperar(() => avisos.Count > 0);
                    Assert.Equal(new[] { caso[1] }, avisos);
                    Assert.Equal(caso[2].Contains("Requisiciones"), requisiciones.Rows.Count > 0);
                    Assert.Equal(caso[2].Contains("PedidosLocales"), pedidos.Rows.Count > 0);
                    Assert.Equal(int.Parse(caso[3]), barra.tbPrincipal.SelectedIndex);
                }
            });
        }

        [Fact]
        public void UnAvisoIlegibleSeConfirmaMuestraElErrorYSigueEscuchando()
        {
            Escuchando((barra, puerto, avisos) =>
            {
                var errores = new List<string>();
                // The error box is expected while waiting, so the wait runs inside the same block
                // whose responder captures its text and answers OK.
                Ui.Respondiendo(() =>
                {
                    Assert.StartsWith("Ok, gracias", Avisar(puerto, "hola"));
                    Esperar(() => errores.Count > 0);
                }, f => { errores.Add(Ui.Texto(f)); return DialogResult.OK; });
                Assert.StartsWith("No se pudo establece la conexion con el servidor de requisiciones.", Assert.Single(errores));
                // An unreadable notice is still acknowledged, but it must raise no reload event.
                Assert.Empty(avisos);

                // A valid notice after the error proves the listener kept running and still
                // reloads the requisitions.
                Avisar(puerto, "1%0");
                Esperar(() => avisos.Count > 0);
                Assert.Equal(new[] { "RecargarDatosRequisiciones" }, avisos);
            });
        }
    }
}
