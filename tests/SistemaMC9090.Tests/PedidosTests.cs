/*
 * Runs the local-order and loan flows end to end against the seeded database. Each test opens the
 * menu, collection, delivery or return forms, directly or through the menu's handlers, scans codes
 * into their boxes, and then reads the request's lines, events and status back with SQL.
 * Ui.Respondiendo drives each modal form that opens. Responder wraps it so forms already open are
 * left alone and anything unanswered gets Yes or OK; a handler inside one form can then open a
 * nested dialog that is answered in turn. Linea returns a detail line's found, delivered and
 * returned quantities, the triple most assertions check.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Captura_de_Datos;
using SistemaMC9090.Bodega.Utilitarios.Almacenes;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.Transferencias.Componentes;
using SistemaMC9090.Bodega.Transferencias.Formas;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// Local orders and loans (seed in stubs/db/96_datos_pedidos.sql): the forms as the bar and the
    /// loan menu create them, logged in as 0001 at branch 01.
    /// </summary>
    public class PedidosTests
    {
        static object Valor(string sql, params object[] valores)
        {
            // Returns the first column of the first row; a query that returns no rows fails at
            // Rows[0].
            return Ui.Sql(sql, valores).Rows[0][0];
        }

        static int[] Linea(int detalle)
        {
            // The three quantities come back in the order found, delivered, returned; the int
            // casts need non-null integer columns.
            DataRow r = Ui.Sql("select cantidad_encontrada, cantidad_entregada, cantidad_devuelta from pocketpc.solicitudes_detalle where solicituddetalleid = @p0", detalle).Rows[0];
            return new[] { (int)r[0], (int)r[1], (int)r[2] };
        }

        /// <summary>
        /// Runs the action and answers each form that opens meanwhile with the answer, or, where the
        /// answer gives none, a message box with Yes or OK. A form that opens a dialog of its own is
        /// driven with another Responder inside the answer.
        /// </summary>
        static void Responder(Action accion, Func<Form, DialogResult?> respuesta)
        {
            // Forms open before the action, such as the one whose handler runs, are remembered and
            // answered None, so only forms the action opens get an answer.
            var abiertas = Application.OpenForms.Cast<Form>().ToList();
            // A null from respuesta falls back to Ui.Aceptar, the Yes or OK answer.
            Ui.Respondiendo(accion, f => abiertas.Contains(f) ? DialogResult.None : respuesta(f) ?? Ui.Aceptar(f));
        }

        static void Llamar(Form f, string manejador)
        {
            // The handler gets a null sender, and every form or message box it opens is accepted.
            Responder(() => Ui.Llamar(f, manejador, null, EventArgs.Empty), g => null);
        }

        /// <summary>Types the code into the box and presses Enter, as the scanner does.</summary>
        static void Escanear(Form f, string caja, string manejador, string codigo)
        {
            // The handler named must be the one the form wires to the box's key event; forms
            // differ between KeyPress_Generico and txtCodigoBarraProducto_KeyPress.
            Ui.Enter(f, Ui.Campo<TextBox>(f, caja), codigo, manejador);
        }

        static DialogResult LeerCarnet(Form f, string carnet)
        {
            // The cast fails for any other form type; this form's card box is public, so no
            // reflection is needed.
            TextBox caja = ((frmLecturaCodigoBarraRecibeProductoPrestamo)f).txtCodigoBarras;
            Ui.Enter(f, caja, carnet, "txtCodigoBarras_KeyDown");
            return f.DialogResult;
        }

        [Fact]
        public void ElPrestamoSeRecolectaSeEntregaYSeDevuelve()
        {
            var solicitud = new Solicitudes();
            // Request 1201 is loaded, and employee 0001 is recorded as working on it before the
            // menu is built.
            solicitud.RecuperarRegistro(1201);
            Ui.Llamar(solicitud, "GuardarEmpleadoTrabajoSolicitud", "0001");
            var menu = new frmMenuOpcionesPedidosLocales("01", "0001", "Juan Perez", "Carlos Rivera", solicitud.FechaHora.ToShortDateString(), "PRE-1201", 1201, "1201");
            Button recoleccion = Ui.Campo<Button>(menu, "cmdRecoleccionEnBodega");
            // The collection button starts enabled; a finished collection disables it.
            Assert.True(recoleccion.Enabled);
            int lineas = 0;

            // button1_Click opens the collection form; the responder scans, finishes and saves
            // inside it while it is shown, and accepts every other prompt.
            var avisos = Ui.Respondiendo(() => Ui.Llamar(menu, "button1_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is frmMantenimientoPedidosLocales_PedidosPrestamos)) return Ui.Aceptar(f);
                // The line count is read when the form opens: the request has two detail lines.
                lineas = Ui.Campo<dsRequisiciones>(f, "dsRequisiciones1").RequisicionDetalle.Count;
                // Two reads of the same barcode and one product code leave 2 found on the first
                // line and 1 on the second.
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "P-0004");
                // Finishing is called directly; saving then goes through Llamar so its
                // confirmations are accepted.
                Ui.Llamar(f, "cmdFinalizarRecoleccion_Click", null, EventArgs.Empty);
                Llamar(f, "cmdGuardarProForma_Click");
                return f.DialogResult;
            });
            Assert.Equal(2, lineas);
            Assert.False(recoleccion.Enabled);
            Assert.DoesNotContain(avisos, t => t.StartsWith("¡No se pudo recuperar el registro!"));
            Assert.Equal(new[] { 2, 0, 0 }, Linea(120101));
            Assert.Equal(new[] { 1, 0, 0 }, Linea(120102));
            Assert.Equal("INICIO_RECOLECCION,FIN_RECOLECCION", string.Join(",", Ui.Sql("select evento from pocketpc.eventos_solicitudes where solicitudid = 1201 order by id").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("0001", Valor("select codigoempleado from pocketpc.tracking_solicitudes where solicitudid = 1201 and estado = 'INICIO_RECOLECCION'"));
            Assert.Equal(true, Valor("select solicitud_recoleccion_terminada from pocketpc.recolecciones where solicitudid = 1201"));
            // Each of the three reads is stored as a reading with event type 1.
            Assert.Equal(3L, Valor("select count(*) from pocketpc.solicitudes_detalle_lecturas where solicitudid = 1201 and id_tipo_evento = 1"));

            string carnet = null;
            // Delivery re-reads the same goods; finishing opens the card form, answered with the
            // requester's card, and assigning carnet records that it opened.
            Ui.Respondiendo(() => Ui.Llamar(menu, "cmdEntregaProducto_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is frmEntregaProductosRecolectados)) return Ui.Aceptar(f);
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "P-0001");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000048");
                // The delivery form is already open, so this nested Responder answers only the
                // card form and the message boxes its finish opens.
                Responder(() => Ui.Llamar(f, "cmdFinalizarEntrega_Click", null, EventArgs.Empty),
                    g => g is frmLecturaCodigoBarraRecibeProductoPrestamo ? LeerCarnet(g, carnet = "C1201") : (DialogResult?)null);
                return f.DialogResult;
            });
            Assert.NotNull(carnet);
            Assert.True(menu.IsDisposed || !menu.Visible);
            Assert.Equal(new[] { 2, 2, 0 }, Linea(120101));
            Assert.Equal(new[] { 1, 1, 0 }, Linea(120102));
            Assert.Equal(true, Valor("select entrega_completada from pocketpc.solicitudes_avance where solicitudid = 1201"));
            // After delivery the request's status is 4.
            Assert.Equal(4, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1201"));

            // Return starts from the employee-card form; Enter on card C1201 opens the return form
            // for that request.
            var recibir = new frmLeerCodigoEmpleadoScan("0001", "Juan Perez", "01");
            TextBox carnetDevuelve = Ui.Campo<TextBox>(recibir, "txtCodigoEmpleado");
            carnetDevuelve.Text = "C1201";
            Ui.Respondiendo(() => Ui.Llamar(recibir, "txtCodigoEmpleado_KeyDown", carnetDevuelve, new KeyEventArgs(Keys.Enter)), f =>
            {
                if (!(f is frmDevolucionPedidosLocales)) return Ui.Aceptar(f);
                lineas = Ui.Campo<dsRequisiciones>(f, "dsRequisiciones1").devolucion_prestamo.Count;
                // The return reads mirror the collection: 2 back on the first line, 1 on the
                // second.
                Escanear(f, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "P-0004");
                Llamar(f, "cmdGuardarPedido_Click");
                return f.DialogResult;
            });
            Assert.Equal(2, lineas);
            Assert.Equal(DialogResult.OK, recibir.DialogResult);
            Assert.Equal(new[] { 2, 2, 2 }, Linea(120101));
            Assert.Equal(new[] { 1, 1, 1 }, Linea(120102));
            // Once everything is back the status is 3, and the loan entries sum to 3, the 2 plus 1
            // returned.
            Assert.Equal(3, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1201"));
            Assert.Equal(3L, Valor("select sum(cantidad_entrada) from pocketpc.prestamos_movimientos where solicitudid = 1201 and codigoempleado_entregas = '0001'"));
        }
        static frmMenuOpcionesPedidosLocales Menu(int solicitud, string solicitante, string nombre)
        {
            // Builds the menu for a request at branch 01 as employee 0001, dated today, with a
            // PRE- number made from the request id.
            return new frmMenuOpcionesPedidosLocales("01", "0001", "Juan Perez", nombre, DateTime.Today.ToShortDateString(), "PRE-" + solicitud, solicitud, solicitante);
        }

        static DialogResult NuevaUbicacion(Form f, string estante)
        {
            // Types the new shelf, calls the private Guardar and returns the dialog result it
            // left.
            Ui.Campo<TextBox>(f, "txtNuevaUbicacion").Text = estante;
            Ui.Llamar(f, "Guardar");
            return f.DialogResult;
        }

        [Fact]
        public void CerrarPedidoSeNiegaMientrasSeDebenProductosOFaltanRazones()
        {
            // 1202 still owes returned products: collection is disabled, closing is refused with
            // one message, and the status is 4.
            var debe = Menu(1202, "1202", "Sofia Castro");
            Assert.False(Ui.Campo<Button>(debe, "cmdRecoleccionEnBodega").Enabled);
            var textos = Ui.Aceptando(() => Ui.Llamar(debe, "cmdCierreLocal_Click", null, EventArgs.Empty));
            Assert.Contains("Hay productos pendientes de devolver", textos.Single());
            Assert.Equal(4, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1202"));

            // 1204 has lines not yet read, so closing is refused.
            textos = Ui.Aceptando(() => Ui.Llamar(Menu(1204, "1202", "Sofia Castro"), "cmdCierreLocal_Click", null, EventArgs.Empty));
            Assert.Contains("Aun hay productos pendientes de leer", textos.Single());

            // 1203 is ready: the confirmation is accepted, a success message follows, the status
            // becomes 3 and a CIERRE_SOLICITUD event is written.
            textos = Ui.Aceptando(() => Ui.Llamar(Menu(1203, "1202", "Sofia Castro"), "cmdCierreLocal_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "¿Desea cerrar este pedido?", "¡Cerrado con éxito!" }, textos);
            Assert.Equal(3, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1203"));
            Assert.Equal("CIERRE_SOLICITUD", Valor("select evento from pocketpc.eventos_solicitudes where solicitudid = 1203"));
            // The refused request 1204 keeps status 2.
            Assert.Equal(2, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1204"));
        }

        [Fact]
        public void EntregaRechazaLecturasDeMasYLasEscritasAMano()
        {
            var textos = new System.Collections.Generic.List<string>();
            // On 1205 the first line has 2 found: three reads of its barcode deliver 2, and the
            // third is refused.
            Ui.Respondiendo(() => Ui.Llamar(Menu(1205, "1203", "Jorge Flores"), "cmdEntregaProducto_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is frmEntregaProductosRecolectados)) return Ui.Aceptar(f);
                textos.AddRange(Ui.Respondiendo(() =>
                {
                    Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                    Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                    Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                }, Ui.Aceptar));
                TextBox caja = Ui.Campo<TextBox>(f, "txtCodigoBarraProducto");
                // The code is set as text instead of being read by the scanner.
                caja.Text = "P-0006";
                // Messages are pumped for about 1.5 seconds between typing and Enter, as time
                // passes when someone types by hand.
                for (DateTime fin = DateTime.Now.AddSeconds(1.5); DateTime.Now < fin; Thread.Sleep(20))
                    Application.DoEvents();
                textos.AddRange(Ui.Respondiendo(() => Ui.Llamar(f, "KeyPress_Generico", caja, new KeyPressEventArgs('\r')), Ui.Aceptar));
                // Salir leaves without finishing; the stored quantities show 2 delivered on the
                // first line and none on the second.
                Ui.Llamar(f, "cmdSalir_Click", null, EventArgs.Empty);
                return f.DialogResult;
            });
            Assert.Equal(2, textos.Count);
            Assert.Contains("No se puede enviar mas de la cantidad solicitada", textos[0]);
            Assert.Contains("Es necesario que haga escaneo del producto", textos[1]);
            Assert.Equal(new[] { 2, 2, 0 }, Linea(120501));
            Assert.Equal(new[] { 1, 0, 0 }, Linea(120502));
        }

        [Fact]
        public void EntregaParcialConRazonQuedaEnElBolsonDeQuienRecibe()
        {
            Ui.Respondiendo(() => Ui.Llamar(Menu(1210, "1203", "Jorge Flores"), "cmdEntregaProducto_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is frmEntregaProductosRecolectados)) return Ui.Aceptar(f);
                // One read delivers 1 on the first line; the second row then gets the reason
                // EMPLEADO NO LO REQUIERE from the dynamic menu.
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "P-0001");
                Ui.Campo<DataGrid>(f, "grdDetalle").CurrentRowIndex = 1;
                MenuItem razon = Ui.Campo<MenuItem>(f, "menuItem1").MenuItems.Cast<MenuItem>().Single(m => m.Text == "EMPLEADO NO LO REQUIERE");
                Ui.Llamar(f, "ClickItemMenuDinamico", razon, EventArgs.Empty);
                // Partial delivery asks for the receiver's card; P0005 makes employee 0005 the
                // receiver in the loan movements.
                Responder(() => Ui.Llamar(f, "cmdEntregaParcial_Click", null, EventArgs.Empty),
                    g => g is frmLecturaCodigoBarraRecibeProductoPrestamo ? LeerCarnet(g, "P0005") : (DialogResult?)null);
                return f.DialogResult;
            });
            Assert.Equal(11, Valor("select id_razon from pocketpc.solicitudes_detalle_razones where solicituddetalleid = 121002 and evento_posteo = 2"));
            Assert.Equal(1, Linea(121001)[1]);
            // Both lines' movements list 0005 with quantity 1, and the request is not marked as
            // fully delivered.
            Assert.Equal("0005:1,0005:1", string.Join(",", Ui.Sql("select codigoempleado_solicitante, cantidad_entrada from pocketpc.prestamos_movimientos where solicitudid = 1210 order by solicituddetalleid").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
            Assert.False((bool)Valor("select entrega_completada from pocketpc.solicitudes_avance where solicitudid = 1210"));
        }

        [Fact]
        public void PedidoDeOtraSucursalSeRecolectaDirectoYLaFacturaConOTSeLibera()
        {
            // The collection form for 1206 is built directly; the work order is set to 0 and an
            // invoice number is set on its public fields before it is shown.
            var pedido = new frmMantenimientoPedidosLocales_PedidosPrestamos(1206, "01", "0001", "Luis Martinez");
            pedido.v_id_orden_trabajo = 0;
            pedido.v_numero_factura = "FAC-1206";
            string ubicacion = null;
            Responder(() => pedido.ShowDialog(), f =>
            {
                if (f != pedido) return null;
                DataGrid grid = Ui.Campo<DataGrid>(f, "grdDetalle");
                grid.CurrentRowIndex = 0;
                // Row 0's location is changed through the location dialog; the grid's third column
                // then shows the new shelf.
                Responder(() => Ui.Llamar(f, "modificarUbicacionProducto_Click", null, EventArgs.Empty), g => g is frmCambiarUbicacion ? NuevaUbicacion(g, "D-01-01") : (DialogResult?)null);
                ubicacion = grid[0, 2].ToString();
                // Every form menuItem5 opens is answered OK.
                Responder(() => Ui.Llamar(f, "menuItem5_Click", null, EventArgs.Empty), g => DialogResult.OK);
                grid.CurrentRowIndex = 1;
                // Row 1 gets NO HAY INVENTARIO, stored with the invoice number as id_razon 1 under
                // evento_posteo 1.
                Ui.Llamar(f, "ClickItemMenuDinamico", Ui.Campo<MenuItem>(f, "menuItem6").MenuItems.Cast<MenuItem>().Single(m => m.Text == "NO HAY INVENTARIO"), EventArgs.Empty);
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000001201");
                Ui.Llamar(f, "cmdFinalizarRecoleccion_Click", null, EventArgs.Empty);
                Llamar(f, "cmdGuardarProForma_Click");
                return f.DialogResult;
            });
            Assert.Equal(DialogResult.OK, pedido.DialogResult);
            Assert.Equal("D-01-01", ubicacion);
            Assert.Equal("D-01-01", Valor("select estante from public.inventario where codigoproducto = 'P-1201' and sucursal = '01'"));
            Assert.Equal(new[] { 1, 0, 0 }, Linea(120601));
            Assert.Equal(new[] { 0, 0, 0 }, Linea(120602));
            Assert.Equal("1:FAC-1206", string.Join(",", Ui.Sql("select id_razon, numerofactura from pocketpc.solicitudes_detalle_razones where solicituddetalleid = 120602 and evento_posteo = 1").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
            Assert.Equal("FIN_RECOLECCION", Valor("select estado from pocketpc.tracking_solicitudes where solicitudid = 1206"));
            Assert.Equal(true, Valor("select recoleccion_completada from pocketpc.solicitudes_avance where solicitudid = 1206"));

            var ot = new Solicitudes();
            // Request 1207 has an invoice tied to a work order; releasing it as 0001 shows one
            // success message, returns true and records the releasing employee.
            ot.RecuperarRegistro(1207);
            Assert.True(ot.FacturaAsociadaOT);
            bool liberada = false;
            Assert.Equal("Liberada con exito!", Ui.Aceptando(() => liberada = ot.LiberaFacturaOT("0001", ot.SolicitudID)).Single());
            Assert.True(liberada);
            Assert.Equal("0001", Valor("select codigo_empleado_libera_fact_ot from pocketpc.solicitudes where solicitudid = 1207 and not factura_asociada_ot"));
        }

        [Fact]
        public void EntregarDesdeLaBarraLeeElCarnetYEntregaLoRecolectado()
        {
            // The card form on its own: P0003 is refused as not an active employee, and C1204 is
            // accepted, leaving employee code 1204 in the box.
            var carnet = new frmLecturaCodigoBarraRecibeProductoPrestamo("01", "Juan Perez", "0001");
            Assert.Contains("no es de un empleado activo", Ui.Aceptando(() => LeerCarnet(carnet, "P0003")).Single());
            Assert.Equal(DialogResult.OK, LeerCarnet(carnet, "C1204"));
            Assert.Equal("1204", carnet.txtCodigoBarras.Text);

            // The code and name taken from the card form feed the delivery form, which shows the
            // requester's name in its receiver box.
            var entrega = new frmEntregaProducto_PedidosPrestamos(carnet.txtCodigoBarras.Text.Trim(), carnet.txtNombreSolicitoProducto.Text.Trim(), "0001", "01");
            Assert.Equal("Elena Ortiz", Ui.Campo<TextBox>(entrega, "txtEntregarA").Text);
            Responder(() => entrega.ShowDialog(), f =>
            {
                if (f != entrega) return null;
                // A barcode read and a product-code read deliver 2 of the line's 3 found.
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000001202");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "P-1202");
                Ui.Campo<DataGrid>(f, "grdDetalle").CurrentRowIndex = 0;
                // Row 0's shelf is changed to D-01-02, and the change reaches public.inventario
                // for P-1202 at branch 01.
                Responder(() => Ui.Llamar(f, "modificarUbicacionProducto_Click", null, EventArgs.Empty), g => g is frmCambiarUbicacion ? NuevaUbicacion(g, "D-01-02") : (DialogResult?)null);
                Llamar(f, "cmdGuardarProForma_Click");
                return f.DialogResult;
            });
            Assert.Equal(DialogResult.OK, entrega.DialogResult);
            Assert.Equal("D-01-02", Valor("select estante from public.inventario where codigoproducto = 'P-1202' and sucursal = '01'"));
            Assert.Equal(new[] { 3, 2, 0 }, Linea(120801));
            Assert.Equal("2:1204:0001", string.Join(",", Ui.Sql("select cantidad_salida, codigoempleado_solicitante, codigoempleado_entregas from pocketpc.prestamos_movimientos where solicitudid = 1208").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2])));
            Assert.Equal(1L, Valor("select count(*) from pocketpc.tiempos_eventos where id_pedido_requisicion = 1208 and tipo_evento = 4"));
        }

        [Fact]
        public void DevolucionSumaRestaYLeeCantidadManualYSoloGuardaLoDevueltoCompleto()
        {
            // The return form for requester 1205 at branch 01 starts with two lines in its return
            // table.
            var devolucion = new frmDevolucionPedidosLocales("01", "0001", "Juan Perez", 0, "1205");
            Assert.Equal(2, Ui.Campo<dsRequisiciones>(devolucion, "dsRequisiciones1").devolucion_prestamo.Count);
            // Manual reading makes a read ask for a quantity; the responder enters 3 in every
            // frmIngresarCantidadProducto and accepts every other form.
            Ui.Campo<CheckBox>(devolucion, "chkLecturaManual").Checked = true;
            var textos = Ui.Respondiendo(() =>
            {
                Escanear(devolucion, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "7501000000017");
                Escanear(devolucion, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "P-0002");
                // From here reads subtract; the messages collected include a refusal for going
                // below zero.
                Ui.Campo<RadioButton>(devolucion, "rdRestar").Checked = true;
                Escanear(devolucion, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "P-0002");
                Escanear(devolucion, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "P-0002");
                // P-0005 is not pending return on this request, so the read is refused.
                Escanear(devolucion, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "P-0005");
                Ui.Llamar(devolucion, "cmdGuardarPedido_Click", null, EventArgs.Empty);
            }, f =>
            {
                if (!(f is frmIngresarCantidadProducto)) return Ui.Aceptar(f);
                ((frmIngresarCantidadProducto)f).txtCantidad.Text = "3";
                return DialogResult.OK;
            });
            // Four messages in all; the second and third are the below-zero and not-pending
            // refusals.
            Assert.Equal(4, textos.Count);
            Assert.Contains("No se puede recibir menos de la cantidad cero", textos[1]);
            Assert.Contains("No esta Pendiente de Recibir", textos[2]);
            Assert.Equal(DialogResult.OK, devolucion.DialogResult);
            // The first line is stored fully returned at 3, while the second keeps 0 returned and
            // the status is 4.
            Assert.Equal(new[] { 3, 3, 3 }, Linea(120901));
            Assert.Equal(new[] { 1, 1, 0 }, Linea(120902));
            Assert.Equal(4, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1209"));
        }
        [Fact]
        public void RecoleccionConProductoQueVieneTransferidoQuedaParcialYAbierta()
        {
            var recoleccion = new frmMantenimientoPedidosLocales_PedidosPrestamos(1211, "01", "0001", "Mario Torres");
            var textos = new System.Collections.Generic.List<string>();
            Responder(() => recoleccion.ShowDialog(), f =>
            {
                if (f != recoleccion) return null;
                // One read marks 1 found on the line; the row then gets VIENE EN TRANSFERENCIA.
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000031");
                Ui.Campo<DataGrid>(f, "grdDetalle").CurrentRowIndex = 0;
                Ui.Llamar(f, "ClickItemMenuDinamico", Ui.Campo<MenuItem>(f, "menuItem6").MenuItems.Cast<MenuItem>().Single(m => m.Text == "VIENE EN TRANSFERENCIA"), EventArgs.Empty);
                // Finishing is refused with a message to mark the collection as Parcial;
                // cmdRecParcial then marks it, and the save goes through.
                textos.AddRange(Ui.Respondiendo(() => Ui.Llamar(f, "cmdFinalizarRecoleccion_Click", null, EventArgs.Empty), Ui.Aceptar));
                Ui.Llamar(f, "cmdRecParcial_Click", null, EventArgs.Empty);
                Llamar(f, "cmdGuardarProForma_Click");
                return f.DialogResult;
            });
            Assert.Contains("se debe marcar como Parcial", textos.Single());
            Assert.Equal(DialogResult.OK, recoleccion.DialogResult);
            Assert.Equal(new[] { 1, 0, 0 }, Linea(121101));
            // A fresh menu for 1211 still offers collection, since the partial collection leaves
            // the request open.
            Assert.True(Ui.Campo<Button>(Menu(1211, "1205", "Mario Torres"), "cmdRecoleccionEnBodega").Enabled);
        }

        [Fact]
        public void RestarLaLecturaGuardadaHastaCeroGuardaLaLineaEnCero()
        {
            // Setting 1 found first keeps the result independent of what other tests left on this
            // line.
            Ui.Sql("update pocketpc.solicitudes_detalle set cantidad_encontrada = 1 where solicituddetalleid = @p0", 121101);
            var recoleccion = new frmMantenimientoPedidosLocales_PedidosPrestamos(1211, "01", "0001", "Mario Torres");
            Responder(() => recoleccion.ShowDialog(), f =>
            {
                if (f != recoleccion) return null;
                // In subtract mode one read takes the stored 1 down to 0, and saving through
                // mnuGuardar stores the 0.
                Ui.Campo<RadioButton>(f, "rbtRestando").Checked = true;
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000031");
                Llamar(f, "mnuGuardar_Click");
                return f.DialogResult;
            });
            Assert.Equal(0, Linea(121101)[0]);
        }
    }
}
