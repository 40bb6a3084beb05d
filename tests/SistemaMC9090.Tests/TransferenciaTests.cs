/*
 * Drives the second half of the requisition menu (real transfer, close, product status, packing
 * list) and the goods receipt form by calling their handlers directly and answering each dialog
 * through a responder, then reads the resulting rows with Filas. Usuario is the shared responder:
 * it plays a user who selects the pro forma, transfers it, cancels packing, gives reasons in the
 * close, signs as P0201, and answers Yes or OK to everything else, recording each form in a list
 * so tests can check which steps appeared. Despues queues work into a form's modal loop, and
 * Transferir starts the chain from a new branch-01 menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SistemaMC9090.Bodega.Captura_de_Datos;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.Transferencias.Formas;
using SistemaMC9090.Bodega.Utilitarios;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// The second half of the requisition menu (real transfer, closing, product status, packing
    /// list) and the goods receipt, on the seed of 95_datos_transferencia.sql: branch 02 asks 01.
    /// </summary>
    public class TransferenciaTests
    {
        /// <summary>
        /// Flattens each row into a string joined with "|" through Convert.ToString, so booleans
        /// read "True" or "False" and a null reads "". For example, a row (P-0005, 2) becomes
        /// "P-0005|2".
        /// </summary>
        static string[] Filas(string sql, params object[] valores)
        {
            return Ui.Sql(sql, valores).Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Select(c => Convert.ToString(c)))).ToArray();
        }

        static void Clic(Form f, string manejador)
        {
            // Handlers are called with a null sender.
            Ui.Llamar(f, manejador, null, EventArgs.Empty);
        }

        /// <summary>Runs the handler later, inside the modal loop of the form, which stays open.</summary>
        static DialogResult Despues(Form f, Action accion)
        {
            // Queued instead of run now: the handler shows further dialogs, which must run after
            // this responder returns and the form's modal loop starts.
            f.BeginInvoke(accion);
            // None leaves the form open, so the queued action is what finishes and closes it.
            return DialogResult.None;
        }

        static void Enter(Form f, string caja, string manejador, string texto)
        {
            // Takes the box by name, then hands the text and the handler to Ui.Enter in its own
            // argument order.
            Ui.Enter(f, Ui.Campo<TextBox>(f, caja), texto, manejador);
        }

        /// <summary>
        /// Answers what the transfer opens: picks the pro forma, transfers it, leaves packing
        /// unfinished, gives the two pending lines of the close their reasons and continues (or
        /// cancels), answers Yes and OK. A form that is left open is closed, so a broken job fails.
        /// </summary>
        static DialogResult Usuario(Form f, List<Form> vistos, bool cerrar = true)
        {
            // Every form is recorded before it is answered, message boxes included, so tests can
            // check which steps came up.
            vistos.Add(f);
            // The search selects at once and then falls through to the final answer.
            if (f is frmBuscarProFormasRequisicion)
                Ui.Llamar(f, "Seleccionar");
            else if (f is frmTransferencias)
                return Despues(f, () => { Clic(f, "mnuTransferir_Click"); if (f.Visible) f.Close(); });
            else if (f is frmListaEmpaqueTransferencia)
                return DialogResult.Cancel;
            else if (f is frmCierreRequisicion)
                return Despues(f, () =>
                {
                    // Row 0 gets reason NHIF and row 1 gets PSPE, which the close test later finds
                    // on P-0002 and P-0003.
                    DataGrid grid = Ui.Campo<DataGrid>(f, "grdDetalle");
                    grid.CurrentRowIndex = 0;
                    Clic(f, "mnuNHIF_Click");
                    grid.CurrentRowIndex = 1;
                    Clic(f, "mnuPSPE_Click");
                    // menuItem5_Click continues the close, and menuItem6_Click is used when the
                    // test wants to cancel it.
                    Clic(f, cerrar ? "menuItem5_Click" : "menuItem6_Click");
                    // Closed here if still visible, so a close that did not finish cannot hold the
                    // modal loop open.
                    if (f.Visible) f.Close();
                });
            else if (f is frmFirmaDigitalDocumento)
            {
                // The code P0201 signs, which the receipt rows later show in codigoempleado_firma.
                Ui.Campo<TextBox>(f, "txtCodigoPublico").Text = "P0201";
                Ui.Campo<TextBox>(f, "txtClave").Text = "clave201";
                // Signed synchronously here. The form's answer then comes from the final line.
                Clic(f, "mnuFirmar_Click");
            }
            // Questions start with "¿" and get Yes. Everything else, the signature form included,
            // gets OK.
            return Ui.Texto(f).StartsWith("¿") ? DialogResult.Yes : DialogResult.OK;
        }

        static List<string> Transferir(int requisicion, List<Form> vistos, bool cerrar = true)
        {
            // The menu is never shown, and only the generate-transfer handler runs.
            var menu = new frmBarraRequisicionMenuOpciones(requisicion, "0001") { proSucursal = "01" };
            return Ui.Respondiendo(() => Clic(menu, "cmdGenerarTransferencia_Click"), f => Usuario(f, vistos, cerrar));
        }

        static int UltimoCorrelativo()
        {
            // Branch 01's last used guide number, read before and after a transfer.
            return Convert.ToInt32(Ui.Sql("select ultimo_correlativo from cambiosfiscales.talonarios where sucursal = '01'").Rows[0][0]);
        }

        [Fact]
        public void RealizarTransferencia_NumeraLaGuia_ImprimeSalidaYEntrada_YAbreElEmpaque()
        {
            using (var impresora = new ServicioImpresion())
            {
                // Read first so the next number can be checked as antes + 1.
                int antes = UltimoCorrelativo();
                var vistos = new List<Form>();
                List<string> textos = Transferir(1101, vistos);

                Assert.Contains("¡Se ha realizado satisfactoriamente la Transferencia de Productos!", textos);
                Assert.Equal(antes + 1, UltimoCorrelativo());
                // D8 pads to eight digits: with antes at 41, the guide is 000-001-08-00000042.
                Assert.Equal(new[] { "000-001-08-" + (antes + 1).ToString("D8") },
                    Filas("select numero_documento from public.transferencias_guia_remision where numerotransferencia = 'T01-1101-1'"));
                // One row per branch: 01 with type 1 and 02 with type 2, both bound for 02 and not
                // packed.
                Assert.Equal(new[] { "01|1|02|False", "02|2|02|False" },
                    Filas("select sucursal, tipo, destino, empacada from public.transferencias where numerotransferencia = 'T01-1101-1' order by sucursal"));
                Assert.Equal(new[] { "P-0005|2", "P-0006|1" },
                    Filas("select codigoproducto, cantidad from public.transferenciasdetalle where numerotransferencia = 'T01-1101-1' order by 1"));
                // What was sent is written back on the requisition lines, sorted by product code.
                Assert.Equal(new[] { "2", "1" }, Filas("select cantidad_enviada from public.requisicionesdetalle where numerorequisicion = 1101 order by codigoproducto"));
                Assert.Contains("FIN_TRANSFERENCIA", Filas("select evento from pocketpc.eventos_requisiciones where numerorequisicion = 1101"));
                // The real-transfer report is printed twice, once for each branch.
                Assert.Equal(new[] { "runreport\trptTransferenciaReal\tT01-1101-1\t01", "runreport\trptTransferenciaReal\tT01-1101-1\t02" }, impresora.Ordenes);

                // It travels in boxes: packing opens, and left unfinished the requisition stays open.
                Assert.Contains(vistos, f => f is frmListaEmpaqueTransferencia);
                // Packing opened and was cancelled, so the close never came up.
                Assert.DoesNotContain(vistos, f => f is frmCierreRequisicion);
                Assert.Equal(new[] { "1" }, Filas("select estado from public.requisiciones where numerorequisicion = 1101"));
            }
        }

        [Fact]
        public void UnaTransferenciaSinCajas_CierraLaRequisicion_YSeRecibeEnLaSucursalDestino()
        {
            // Printing is only needed for the transfer itself, so the service stops before the
            // receipt.
            using (new ServicioImpresion())
            {
                var vistos = new List<Form>();
                Transferir(1102, vistos);
            }

            // Not packed; the close asks a reason for what was not sent (P-0002 in part, P-0003).
            Assert.Equal(new[] { "True", "True" }, Filas("select empacada from public.transferencias where numerotransferencia = 'T01-1102-1'"));
            // Requisition 1102 is closed, with estado 3.
            Assert.Equal(new[] { "3" }, Filas("select estado from public.requisiciones where numerorequisicion = 1102"));
            // P-0002, sent in part, gets both a PTSP row of 3 and the NHIF row of 1 chosen for
            // grid row 0, and P-0003 gets PSPE.
            Assert.Equal(new[] { "P-0001|PTSP|5", "P-0002|NHIF|1", "P-0002|PTSP|3", "P-0003|PSPE|2" },
                Filas(@"select d.codigoproducto, e.codigoobservacion, e.cantidad from public.requisiciones_detalle_estadisiticas e
                        join public.requisicionesdetalle d on d.requisiciondetalleid = e.requisiciondetalleid
                        where d.numerorequisicion = 1102 order by 1, 2"));

            // At 02 the same transfer is received.
            var recibo = new frmReciboMercaderias("02");
            // Shown so its load runs before the transfer number is entered.
            recibo.Show();
            Enter(recibo, "txtnumerotransferencia", "txtnumerotransferencia_KeyPress", "T01-1102-1");
            // Five reads of P-0001 and three of P-0002 match what was shipped.
            for (int i = 0; i < 5; i++) Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
            for (int i = 0; i < 3; i++) Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000024");
            // Usuario signs the receipt as P0201.
            var textos = Ui.Respondiendo(() => Clic(recibo, "cmdGuardarProForma_Click"), f => Usuario(f, new List<Form>()));

            Assert.Contains("Se han guardado las lecturas. Se genero recibo de mercaderias satisfactoriamente.", textos);
            // For each product, the shipped, read and additional quantities come out as 5, 5, 0
            // and 3, 3, 0.
            Assert.Equal(new[] { "P-0001|5|5|0", "P-0002|3|3|0" },
                Filas(@"select d.codigoproducto, d.cantidad_transferencia, d.cantidad_leida, d.cantidad_adicional
                        from pocketpc.recibo_mercaderias r join pocketpc.recibo_detalle_mercaderias d on d.reciboid = r.reciboid
                        where r.numero_transferencia = 'T01-1102-1' and r.sucursal = '02' and r.codigoempleado_firma = 'P0201' order by 1"));
            // Both branch rows of the transfer are flagged as received.
            Assert.Equal(new[] { "True", "True" }, Filas("select transferencia_recibida from public.transferencias where numerotransferencia = 'T01-1102-1'"));
        }

        [Fact]
        public void CancelarElCierreTrasLaTransferencia_DejaLaRequisicionAbierta()
        {
            var vistos = new List<Form>();
            // The false flag makes the close cancel instead of continue.
            using (new ServicioImpresion())
                Transferir(1105, vistos, false);

            Assert.Contains(vistos, f => f is frmCierreRequisicion);
            // The transfer rows for both branches remain.
            Assert.Equal(new[] { "01", "02" }, Filas("select sucursal from public.transferencias where numerotransferencia = 'T01-1105-1' order by 1"));
            // The requisition stays open with estado 1, and no reason rows are written.
            Assert.Equal(new[] { "1" }, Filas("select estado from public.requisiciones where numerorequisicion = 1105"));
            Assert.Empty(Filas(@"select e.transaccionid from public.requisiciones_detalle_estadisiticas e
                                 join public.requisicionesdetalle d on d.requisiciondetalleid = e.requisiciondetalleid where d.numerorequisicion = 1105"));
        }

        [Fact]
        public void UnaProformaSinRechequeo_NoSeTransfiere_SiLaRequisicionEsDeResurtidoODeSurtido()
        {
            var vistos = new List<Form>();
            // Requisition 1106 is refused with a message because its pro forma has no recheck.
            Assert.Contains("La transferencia proforma cargada no tiene un Rechequeo. Para realizar rechequeo presione boton 2 de color amarillo.",
                Transferir(1106, vistos));
            // Requisition 1107's pro forma is for supplying, so the recheck is demanded instead.
            Assert.Contains("Esta proforma es para surtido. Es necesario rechequearla.", Transferir(1107, vistos));

            // Supplying goes on to the recheck of that pro forma.
            Assert.DoesNotContain(vistos, f => f is frmTransferencias);
            // Single checks that exactly one recheck form is open, and that it holds the pro forma
            // of 1107.
            Form rechequeo = Application.OpenForms.Cast<Form>().ToList().OfType<frmRechequeoTransferenciaProforma>().Single();
            Assert.Equal("T01-1107-1", Ui.Campo<TextBox>(rechequeo, "txtNumeroTransferenciaProForma").Text);
            // Prompts raised while closing are accepted.
            Ui.Aceptando(rechequeo.Close);
            // Neither requisition gets a real transfer.
            Assert.Empty(Filas("select numerotransferencia from public.transferencias where numerorequisicion in (1106, 1107)"));
        }

        [Fact]
        public void UnaTransferenciaQueElServidorRechaza_NoSeDaPorHecha_NiSeImprime()
        {
            // A pro forma numbered as a transfer already made (T01-1104-1).
            Ui.Sql("insert into public.transferencias_p (numerotransferencia, sucursal, origen, destino, numerorequisicion, estado_rechequeo) values ('T01-1104-1', '01', '01', '02', 1104, 1)");
            // One line of 2 units of P-0006.
            Ui.Sql("insert into public.transferenciasdetalle_p values ('T01-1104-1', '01', 'P-0006', 2)");
            using (var impresora = new ServicioImpresion())
            {
                var proforma = new Biblioteca_de_Clases.Bodega.TransferenciaProForma();
                // The pro forma's Mensajes become the failure message if loading fails.
                Assert.True(proforma.RecuperarRegistro("T01-1104-1", "01"), proforma.Mensajes);
                // The transfer form is built directly from the loaded pro forma, without going
                // through the menu.
                var forma = new frmTransferencias(proforma, "0001", "") { Pro_numeroRequisicion = 1104, pro_Sucursal = "01" };
                List<string> textos = Ui.Aceptando(() => Clic(forma, "mnuTransferir_Click"));

                // The server's refusal reaches the user, and neither the success text, print
                // orders nor the end event follow.
                Assert.Contains(textos, t => t.Contains("La transferencia T01-1104-1 ya fue realizada"));
                Assert.DoesNotContain("¡Se ha realizado satisfactoriamente la Transferencia de Productos!", textos);
                Assert.Empty(impresora.Ordenes);
                Assert.DoesNotContain("FIN_TRANSFERENCIA", Filas("select evento from pocketpc.eventos_requisiciones where numerorequisicion = 1104"));
            }
        }

        [Fact]
        public void CerrarPedido_PideLasRazonesDeLoPendiente_YCierraLaRequisicion()
        {
            // Requisition 1104 has pending lines, and no transfer is waiting to be packed.
            var menu = new frmBarraRequisicionMenuOpciones(1104, "0001") { proSucursal = "01" };
            var estado = new List<string>();
            List<string> textos = Ui.Respondiendo(() => Clic(menu, "cmdCerrarPedido_Click"), f =>
            {
                if (f is frmEstatusProducto)
                    estado.AddRange(Ui.Campo<ctl_estatus_producto>(f, "ctl_estatus_producto1").proSucursal.Split());
                if (!(f is frmCierreRequisicion))
                    return Ui.Texto(f).StartsWith("Esta acción") ? DialogResult.Yes : DialogResult.OK;
                return Despues(f, () =>
                {
                    // Continue is refused while P-0006 (never sent) has no reason.
                    Clic(f, "menuItem5_Click");
                    // Row 0 is P-0006, which gets the GNA reason before the second continue.
                    Ui.Campo<DataGrid>(f, "grdDetalle").CurrentRowIndex = 0;
                    Clic(f, "menuItem2_Click");
                    Clic(f, "mnuGNA_Click");
                    Clic(f, "menuItem5_Click");
                    // Closed here if still visible, so a refused close cannot hold the modal loop
                    // open.
                    if (f.Visible) f.Close();
                });
            });

            // The first continue is refused with this text, and the later one succeeds.
            Assert.Contains("Todavia hay detalle, que necesita especificar porque no se transferirán a su destino.", textos);
            // The product status is looked up for branch 01 only.
            Assert.Equal(new[] { "01" }, estado);
            Assert.Contains("Requisición Cerrada Satisfactoriamente", textos);
            Assert.Equal(new[] { "3" }, Filas("select estado from public.requisiciones where numerorequisicion = 1104"));
            // P-0006's 2 units get GNA, alongside the PTSP rows of the products that were sent.
            Assert.Equal(new[] { "P-0001|PTSP|3", "P-0002|PTSP|2", "P-0006|GNA|2" },
                Filas(@"select d.codigoproducto, e.codigoobservacion, e.cantidad from public.requisiciones_detalle_estadisiticas e
                        join public.requisicionesdetalle d on d.requisiciondetalleid = e.requisiciondetalleid
                        where d.numerorequisicion = 1104 order by 1, 2"));
        }

        [Fact]
        public void CerrarPedido_SeNiegaMientrasHayTransferenciasPorEmpacar()
        {
            var menu = new frmBarraRequisicionMenuOpciones(1103, "0001") { proSucursal = "01" };
            // Every message is accepted, and the refusal is the only one raised.
            List<string> textos = Ui.Aceptando(() => Clic(menu, "cmdCerrarPedido_Click"));

            Assert.Equal(new[] { "Esta requisicion no se puede cerrar aun, Hay transferencia por empacar" }, textos);
            // Requisition 1103 stays open with estado 1.
            Assert.Equal(new[] { "1" }, Filas("select estado from public.requisiciones where numerorequisicion = 1103"));
        }

        [Fact]
        public void VerEstadoDeProducto_MuestraExistenciasPorSucursalYLoQueVieneEnCamino()
        {
            var forma = new frmEstatusProducto("02", "P-0901");
            var control = Ui.Campo<ctl_estatus_producto>(forma, "ctl_estatus_producto1");
            // The status table is read straight from the control's dataset.
            DataTable estado = Ui.Campo<DataSet>(control, "dsEstatusProducto1").Tables["dtEstatusProducto"];

            // Three rows for P-0901 as seen from 02: 4 in stock at 02, 15 at 01, and 2 in transit
            // to 02.
            Assert.Equal(new[] { "Existencia en 02|4", "Existencia en 01|15", "En tránsito hacia 02|2" },
                estado.Rows.Cast<DataRow>().Select(r => r["descripcion"] + "|" + r["cantidad"]).ToArray());
        }

        [Fact]
        public void EmpacarProducto_ListaLasTransferenciasPorEmpacar_YAbreElEmpaqueDeLaElegida()
        {
            var menu = new frmBarraRequisicionMenuOpciones(1103, "0001") { proSucursal = "01" };
            var lista = new List<string>();
            Ui.Respondiendo(() => Clic(menu, "cmdRealizarEmpaque_Click"), f =>
            {
                if (!(f is frmListaTransferencias))
                    return DialogResult.OK;
                // The list is read and its first row double-clicked inside the list form's modal
                // loop, and then the list form is closed.
                return Despues(f, () =>
                {
                    var control = Ui.Campo<ctl_lista_transferencias>(f, "ctl_lista_transferencias1");
                    DataGrid grid = Ui.Campo<DataGrid>(control, "grdListaTransferencias");
                    lista.AddRange(((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["descripcion"].ToString()));
                    grid.CurrentRowIndex = 0;
                    Ui.Llamar(control, "grdListaTransferencias_DoubleClick", grid, EventArgs.Empty);
                    f.Close();
                });
            });

            // Only T01-1103-1 is waiting to be packed.
            Assert.Equal(new[] { "T01-1103-1" }, lista);
            // The packing form opened by the double-click is still open, and the test closes it.
            Form empaque = Application.OpenForms.Cast<Form>().ToList().OfType<frmListaEmpaqueTransferencia>().Single();
            Assert.Equal("T01-1103-1", Ui.Campo<TextBox>(empaque, "txtNumeroTransferencia").Text);
            empaque.Close();
        }

        [Fact]
        public void ReciboDeMercaderias_CuentaExtrasYProductosNuevos_CambiaUbicacion_YGuardarDeNuevoReemplaza()
        {
            var recibo = new frmReciboMercaderias("02");
            recibo.Show();
            // Requisition 1104's transfer is received at its destination, branch 02.
            Enter(recibo, "txtnumerotransferencia", "txtnumerotransferencia_KeyPress", "T01-1104-1");
            for (int i = 0; i < 5; i++) Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
            // mnuResta makes the next read subtract: P-0001 goes from 5 to 4.
            Clic(recibo, "mnuResta_Click");
            Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
            Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000024");
            // mnuSuma switches reads back to adding.
            Clic(recibo, "mnuSuma_Click");
            Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000024");
            // P-0003 is scanned although it is not on the transfer.
            Enter(recibo, "txtCodigoBarraProducto", "KeyPress_Generico", "P-0003");

            // P-0001: 3 shipped, 5 read, 1 taken back: 3 and 1 extra. P-0003 is not on the
            // transfer, nor stocked at 02.
            DataGrid grid = Ui.Campo<DataGrid>(recibo, "grdDetalle");
            Assert.Equal(new[] { "P-0001|3|1|0", "P-0002|1|0|-1", "P-0003|1|0|0" },
                ((DataTable)grid.DataSource).Rows.Cast<DataRow>()
                    .Select(r => r["codigoproducto"] + "|" + r["cantidad_leida"] + "|" + r["cantidad_requisicion"] + "|" + r["diferencia"]).ToArray());

            grid.CurrentRowIndex = 0;
            // The dialog takes the new shelf and saves it before OK closes it.
            Ui.Respondiendo(() => Clic(recibo, "modificarUbicacionProducto_Click"), f =>
            {
                Ui.Campo<TextBox>(f, "txtNuevaUbicacion").Text = "D-01-01";
                Clic(f, "mnuGuardar_Click");
                return DialogResult.OK;
            });
            Assert.Equal("D-01-01", grid[0, 6]);
            // The shelf change is written to branch 02's inventory right away, before any save.
            Assert.Equal(new[] { "D-01-01" }, Filas("select estante from public.inventario where codigoproducto = 'P-0001' and sucursal = '02'"));

            Ui.Respondiendo(() => Clic(recibo, "cmdGuardarProForma_Click"), f => Usuario(f, new List<Form>()));
            string recibos = @"select r.reciboid, d.codigoproducto, d.cantidad_transferencia, d.cantidad_leida, d.cantidad_adicional
                               from pocketpc.recibo_mercaderias r join pocketpc.recibo_detalle_mercaderias d on d.reciboid = r.reciboid
                               where r.numero_transferencia = 'T01-1104-1' order by 2";
            // After saving, P-0001's 4 net reads split at its 3 shipped: 3 read and 1 additional.
            // P-0003 shows 0 shipped and 1 read.
            string[] primero = Filas(recibos);
            // The receipt id is generated, so it is taken from the first row and expected on every
            // row.
            string id = primero[0].Split('|')[0];
            Assert.Equal(new[] { id + "|P-0001|3|3|1", id + "|P-0002|2|1|0", id + "|P-0003|0|1|0" }, primero);

            // Received again: the same receipt, its lines replaced.
            var otra = new frmReciboMercaderias("02");
            otra.Show();
            Enter(otra, "txtnumerotransferencia", "txtnumerotransferencia_KeyPress", "T01-1104-1");
            // A new receipt form reads P-0002 twice on the same transfer.
            for (int i = 0; i < 2; i++) Enter(otra, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000024");
            // The number box, freed and retyped without loading, does not move the reads to another transfer.
            Ui.Respondiendo(() => Clic(otra, "menuItem3_Click"), f => DialogResult.No);
            Ui.Campo<TextBox>(otra, "txtnumerotransferencia").Text = "T01-1103-1";
            // While the server refuses to delete the old lines, the save stops and adds none.
            Ui.Sql("create function public.prueba_rechazo() returns trigger language plpgsql as 'begin raise exception ''rechazado''; end'");
            Ui.Sql("create trigger prueba_rechazo before delete on pocketpc.recibo_detalle_mercaderias execute function public.prueba_rechazo()");
            // The trigger and the function are dropped in finally, so later saves and tests do not
            // meet them.
            try
            {
                Assert.Equal("Los cambios no se han podido realizar!", Ui.Respondiendo(() => Clic(otra, "cmdGuardarProForma_Click"), f => Usuario(f, new List<Form>())).Last());
                // The first receipt's rows are unchanged.
                Assert.Equal(primero, Filas(recibos));
            }
            finally
            {
                Ui.Sql("drop trigger prueba_rechazo on pocketpc.recibo_detalle_mercaderias; drop function public.prueba_rechazo()");
            }
            Ui.Respondiendo(() => Clic(otra, "cmdGuardarProForma_Click"), f => Usuario(f, new List<Form>()));
            // The same receipt id now holds only this form's reads: P-0001 with 0 read and P-0002
            // with 2.
            Assert.Equal(new[] { id + "|P-0001|3|0|0", id + "|P-0002|2|2|0" }, Filas(recibos));
            // The retyped number did not move the reads to T01-1103-1.
            Assert.Empty(Filas("select reciboid from pocketpc.recibo_mercaderias where numero_transferencia = 'T01-1103-1'"));
        }

        [Fact]
        public void ReciboDeMercaderias_NoRecibeEnUnaSucursalQueNoEsElDestino()
        {
            var recibo = new frmReciboMercaderias("01");
            // Branch 01 is the transfer's origin, not its destination 02.
            List<string> textos = Ui.Aceptando(() => Enter(recibo, "txtnumerotransferencia", "txtnumerotransferencia_KeyPress", "T01-1104-1"));

            Assert.Equal(new[] { "No se puede recibir esta transferencia en esta sucursal ya que su destino es la sucursal: 02" }, textos);
            // The number box stays editable after the refusal.
            Assert.False(Ui.Campo<TextBox>(recibo, "txtnumerotransferencia").ReadOnly);
            // The stored procedure itself also raises for branch 01, and no receipt row is made.
            Assert.ThrowsAny<Exception>(() => Ui.Sql("select pocketpc.sp_insert_recibo_mercaderias('T01-1104-1', '01', 'P0001')"));
            Assert.Empty(Filas("select reciboid from pocketpc.recibo_mercaderias where numero_transferencia = 'T01-1104-1' and sucursal = '01'"));
        }
    }
}
