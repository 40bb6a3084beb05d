/*
 * Runs the wholesale order flow for branch 80 in order: the order menu enables one step at a time,
 * picking limits scans to the requested quantity and opens the recheck, the recheck limits scans
 * to what picking found and opens packing, and the box list and box packing manage boxes and
 * prints. The last test does the same for a branch 01 transfer, opened first from the main menu.
 * Dialogs opened by each step are answered by SiYCancelar or NuevaUbicacion, and results are
 * checked through Valor. Each test uses its own order id.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SistemaMC9090.Bodega.Mayoreo;
using SistemaMC9090.Bodega.Transferencias.Formas;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// Wholesale orders of branch 80 (seed 97_datos_cajas.sql): picking, recheck, the order's boxes,
    /// packing a box, and the boxes of a real transfer.
    /// </summary>
    public class MayoreoTests
    {
        /// <summary>
        /// Product barcodes of the seed: each constant holds the barcode of the product with the
        /// matching code, and scanning one selects that product.
        /// </summary>
        const string P0001 = "7501000000017", P0002 = "7501000000024", P0004 = "7501000000048", P0005 = "7501000000055";

        /// <summary>
        /// Returns null when the query yields no rows or a database null, so a missing value fails
        /// the assertion rather than throwing.
        /// </summary>
        internal static object Valor(string sql, params object[] valores)
        {
            DataTable dt = Ui.Sql(sql, valores);
            return dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? dt.Rows[0][0] : null;
        }

        /// <summary>Message boxes are answered Yes (or OK); any other dialog is cancelled.</summary>
        internal static DialogResult SiYCancelar(Form f)
        {
            // Message boxes are told apart by the non-public field msgbox_buttons on their form
            // type; any form without it is answered Cancel, so opened screens close without
            // acting.
            FieldInfo botones = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
            return botones == null ? DialogResult.Cancel : Ui.Aceptar(f);
        }

        /// <summary>Answers frmCambiarUbicacion with a new shelf, as if it had stored it.</summary>
        static DialogResult NuevaUbicacion(Form f)
        {
            // Sets the public NuevaUbicacion property by reflection and returns OK; a form without
            // that property makes GetProperty return null and the call throw.
            f.GetType().GetProperty("NuevaUbicacion").SetValue(f, "M-03-01");
            return DialogResult.OK;
        }

        static void Escanear(Form f, string codigo)
        {
            // Product scans go to txtCodigoBarraProducto through KeyPress_Generico, while box
            // packing uses txtCodigoBarra through its KeyDown handler.
            Ui.Enter(f, Ui.Campo<TextBox>(f, "txtCodigoBarraProducto"), codigo, "KeyPress_Generico");
        }

        static void Empacar(Form f, string codigo)
        {
            Ui.Enter(f, Ui.Campo<TextBox>(f, "txtCodigoBarra"), codigo, "txtCodigoBarra_KeyDown");
        }

        static string[] Cajas(ListView lista)
        {
            // Returns the item texts in list order, so box names and their counts can be compared
            // as one array.
            return lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static void Seleccionar(ListView lista, int indice)
        {
            // Selects only the given index and clears every other item, so handlers that read the
            // selection see exactly one box.
            foreach (ListViewItem i in lista.Items) i.Selected = i.Index == indice;
        }

        [Fact]
        public void ElMenuDelPedidoHabilitaCadaPasoYAbreLaRecoleccionYElEmpaque()
        {
            // Order 8005 is new, so only picking is enabled; clicking it opens the picking form
            // and marks the picking as started.
            var nuevo = new frmMenuPrincipalMayoreo(8005, "80") { PRO_codigoEmpleado = "8001" };
            Assert.True(Ui.Campo<Button>(nuevo, "cmdRecoleccion").Enabled);
            Assert.False(Ui.Campo<Button>(nuevo, "cmdRechequeo").Enabled);
            Assert.False(Ui.Campo<Button>(nuevo, "cmdEmpaque").Enabled);
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(nuevo, "cmdRecoleccion_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Equal(new[] { "Pedido Mayoreo Recolección" }, abiertos);
            Assert.Equal(true, Valor("select solicitud_recoleccion_iniciada from pocketpc.recolecciones where solicitudid = 8005"));

            // Order 8003 is already rechecked: picking is disabled and packing is enabled and
            // opens the packing screen.
            var chequeado = new frmMenuPrincipalMayoreo(8003, "80") { PRO_codigoEmpleado = "8001" };
            Assert.False(Ui.Campo<Button>(chequeado, "cmdRecoleccion").Enabled);
            Assert.True(Ui.Campo<Button>(chequeado, "cmdEmpaque").Enabled);
            abiertos = Ui.Respondiendo(() => Ui.Llamar(chequeado, "cmdEmpaque_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Equal(new[] { "Empaquetado de Productos" }, abiertos);
        }

        [Fact]
        public void LaRecoleccionGuardaLoEncontradoTerminaLaDemoraYAbreElRechequeo()
        {
            var f = new frmMayoreoRecoleccion(8001, "80") { Pro_codigoEmpleado = "8001" };
            f.Show();
            // Five scans of P-0001 are accepted, and a sixth is refused, so the requested quantity
            // of P-0001 caps what picking can take.
            for (int i = 0; i < 5; i++) Escanear(f, P0001);
            Escanear(f, P0002);
            var avisos = Ui.Aceptando(() => Escanear(f, P0001));
            Assert.StartsWith("Error:No se puede enviar mas de la cantidad solicitada", avisos.Single());

            DataGrid grid = Ui.Campo<DataGrid>(f, "grdDetalle");
            // The row is chosen before the location change; the new shelf from the dialog lands in
            // column 2 of that row.
            grid.CurrentRowIndex = 0;
            Ui.Respondiendo(() => Ui.Llamar(f, "modificarUbicacionProducto_Click", null, EventArgs.Empty), NuevaUbicacion);
            Assert.Equal("M-03-01", grid[0, 2]);
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "cmdOptionEstatusProducto_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Contains("Consulta estado de producto", abiertos);

            // Saving the picking opens the recheck form, and closing the form leaves the found
            // counts 5 and 1 and both the picking and the delay finished.
            abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "cmdGuardarProForma_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Contains("Pedido Mayoreo Rechequeo", abiertos);
            f.Close();
            Assert.Equal(5, Valor("select cantidad_encontrada from pocketpc.solicitudes_detalle where solicitudid = 8001 and codigoproducto = 'P-0001'"));
            Assert.Equal(1, Valor("select cantidad_encontrada from pocketpc.solicitudes_detalle where solicitudid = 8001 and codigoproducto = 'P-0002'"));
            Assert.Equal(true, Valor("select solicitud_recoleccion_terminado and solicitud_demora_terminada from pocketpc.solicitudes where solicitudid = 8001"));
        }

        [Fact]
        public void ActivarDemoraIniciaLaDemoraYCierraLaRecoleccion()
        {
            var f = new frmMayoreoRecoleccion(8006, "80") { Pro_codigoEmpleado = "8001" };
            // guardarEstado starts the delay on the order and ends its picking, without the form
            // being shown.
            Ui.Aceptando(() => Ui.Llamar(f, "guardarEstado_Click", null, EventArgs.Empty));
            Assert.Equal(true, Valor("select solicitud_demora_iniciada from pocketpc.solicitudes where solicitudid = 8006"));
            Assert.Equal(true, Valor("select solicitud_recoleccion_terminada from pocketpc.recolecciones where solicitudid = 8006"));
        }

        [Fact]
        public void ElRechequeoCuentaHastaLoEncontradoCompensaElPedidoYAbreElEmpaque()
        {
            var f = new frmMayoreoRechequeo(8002, "80") { pro_CodigoEmpleado = "8001" };
            f.Show();
            Escanear(f, P0002);
            Escanear(f, P0002);
            // The recheck accepts P-0002 twice and refuses a third scan, so the count found in
            // picking caps it.
            var avisos = Ui.Aceptando(() => Escanear(f, P0002));
            Assert.StartsWith("Error:No se puede enviar mas de la cantidad solicitada", avisos.Single());
            Escanear(f, P0001);

            DataGrid grid = Ui.Campo<DataGrid>(f, "grdDetalle");
            grid.CurrentRowIndex = 0;
            Ui.Respondiendo(() => Ui.Llamar(f, "modificarUbicacionProducto_Click", null, EventArgs.Empty), NuevaUbicacion);
            // In the recheck grid the shelf is column 6, and column 2 of row 0 reads 5.
            Assert.Equal("M-03-01", grid[0, 6]);
            Assert.Equal(5, grid[0, 2]);

            // Saving opens the packing form, records the recheck count of 2 for P-0002, adjusts
            // each order line's ready and sent quantities, marks the recheck finished and queues a
            // mail about the order.
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "cmdGuardarProForma_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Contains("Empaque Mayoreo", abiertos);
            f.Close();
            Assert.Equal(2, Valor("select cantidad_rechequeo from pocketpc.solicitudes_detalle where solicitudid = 8002 and codigoproducto = 'P-0002'"));
            Assert.Equal("2 1", Valor("select listo_para_facturar || ' ' || cantidad_enviada_a_bodega from mayoreo.pedidosdetalle where pedidoid = 'PM-1002' and codigoproducto = 'P-0002'"));
            Assert.Equal("1 0", Valor("select listo_para_facturar || ' ' || cantidad_enviada_a_bodega from mayoreo.pedidosdetalle where pedidoid = 'PM-1002' and codigoproducto = 'P-0001'"));
            Assert.Equal(true, Valor("select solicitud_rechequeo_terminado from pocketpc.solicitudes where solicitudid = 8002"));
            Assert.Equal("bodega@localhost", Valor("select destinatario from pocketpc.correos_salida where asunto = 'Pedido PM-1002 rechequeado'"));
        }

        [Fact]
        public void LaListaDeCajasCreaBorraSoloCajasVaciasYAbreLaCaja()
        {
            var f = new frmListadoCajasPorPedido(8003, "80") { pro_CodigoEmpleado = "8001" };
            f.Show();
            ListView lista = Ui.Campo<ListView>(f, "ListaCajas");
            // Each box shows its unit count in brackets, and the summary counts units packed out
            // of those ordered and the number of boxes: 6 of 18 in 2 boxes here.
            Assert.Equal(new[] { "Caja 1 - (6)", "Caja 2 - (0)" }, Cajas(lista));
            Assert.Equal("6 de 18 unidades en 2 cajas", Ui.Campo<TextBox>(f, "txtProductosEnCaja").Text);
            DataRow resumen = Ui.Campo<DataSet>(f, "dsDetalleProductoEmpaque1").Tables["DetalleEmpaque"].Rows[1];
            // Row 1 of the packing detail shows P-0002 with 2 units still to pack and the box that
            // already holds some.
            Assert.Equal("P-0002 2 CAJA #1", resumen["codigoproducto"] + " " + resumen["falta_empacar"] + " " + resumen["ubicaciones"]);

            Seleccionar(lista, 0);
            // A box holding product cannot be deleted; the empty second box can, and menuItem8
            // adds a new box that takes the freed number 2.
            var avisos = Ui.Aceptando(() => Ui.Llamar(f, "mnuEliminarCaja_Click", null, EventArgs.Empty));
            Assert.StartsWith("No se puede eliminar una caja mientras esta contenga producto", avisos.Single());
            Seleccionar(lista, 1);
            Ui.Aceptando(() => Ui.Llamar(f, "mnuEliminarCaja_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Caja 1 - (6)" }, Cajas(lista));
            Ui.Aceptando(() => Ui.Llamar(f, "menuItem8_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Caja 1 - (6)", "Caja 2 - (0)" }, Cajas(lista));

            Seleccionar(lista, 0);
            // Opening the selected box shows the per-box packing screen.
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "menuItem2_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Equal(new[] { "Empaque por Caja" }, abiertos);
            string eventos = "select count(*) from pocketpc.tiempos_eventos where id_pedido_requisicion = 8003 and tipo_evento = 3";
            // Closing the list records one more type 3 event for the order, and two boxes remain
            // stored for it.
            long antes = (long)Valor(eventos);
            f.Close();
            Assert.Equal(antes + 1, Valor(eventos));
            Assert.Equal(2L, Valor("select count(*) from pocketpc.solicitudes_empaque_cajas where solicitudid = 8003"));
        }

        [Fact]
        public void LaListaDeCajasImprimeElReporteGeneralLasCajasYSusEtiquetas()
        {
            using (var impresora = new ServicioImpresion())
            {
                var f = new frmListadoCajasPorPedido(8004, "80") { pro_CodigoEmpleado = "8001" };
                f.Show();
                // The general report and the box labels each send one order with the order id;
                // menuItem1_Click_2 sends the 4x6 label of the selected box, whose id is 8311.
                Ui.Aceptando(() => Ui.Llamar(f, "mnuReporteGenerar_Click", null, EventArgs.Empty));
                Ui.Aceptando(() => Ui.Llamar(f, "mnuEtiquetasPorCaja_Click", null, EventArgs.Empty));
                Seleccionar(Ui.Campo<ListView>(f, "ListaCajas"), 0);
                Ui.Aceptando(() => Ui.Llamar(f, "menuItem1_Click_2", null, EventArgs.Empty));
                // The per-box report is sent from the timer tick; after the tick the timer is off.
                Ui.Llamar(f, "timer_impres_caja_Tick", null, EventArgs.Empty);
                Ui.Llamar(f, "mnuReporteEmpaquePorCaja_Click", null, EventArgs.Empty);
                Ui.Llamar(f, "timer_impres_caja_Tick", null, EventArgs.Empty);
                Assert.False(Ui.Campo<Timer>(f, "timer_impres_caja").Enabled);
                // With the service out of reach, a per-box run stops after its one failed send.
                Ui.Sql("update pocketpc.servidor set puertoimpresion = 1");
                Ui.Llamar(f, "mnuReporteEmpaquePorCaja_Click", null, EventArgs.Empty);
                Assert.Single(Ui.Aceptando(() => Ui.Llamar(f, "timer_impres_caja_Tick", null, EventArgs.Empty)));
                Assert.False(Ui.Campo<Timer>(f, "timer_impres_caja").Enabled);
                f.Close();
                // The orders are listed in the order sent; the per-box report appears twice, for
                // the run before and the run after the port change.
                Assert.Equal(new[] { "runreport\trptReporteEmpaqueGeneral\t8004", "runreport\trptEtiquetasEmpaqueParaCajas\t8004",
                                     "runreport\trptEtiquetas4x6PorCajaMayoreo\t8004\t8311", "runreport\trptReporteEmpaquePorCaja\t8311\tCAJA #1",
                                     "runreport\trptReporteEmpaquePorCaja\t8311\tCAJA #1" }, impresora.Ordenes);
            }
            // Closing this list marks the order's packing as finished.
            Assert.Equal(true, Valor("select solicitud_empaquetado_terminado from pocketpc.solicitudes where solicitudid = 8004"));
        }

        [Fact]
        public void LaCajaSeEmpacaHastaLoQuePideElPedidoYDiceSiEsDeUnaTransferencia()
        {
            var f = new frmEmpaqueProductosPorCaja("8311", "80");
            Empacar(f, P0001);
            // Packing stops at the ordered quantity: after one accepted P-0001 a second is
            // refused, and a product outside the order is refused with its code.
            var avisos = Ui.Aceptando(() => Empacar(f, P0001));
            Assert.StartsWith("No se puede empacar más de lo solicitado", avisos.Single());
            avisos = Ui.Aceptando(() => Empacar(f, P0005));
            Assert.Equal("El producto P-0005 no está en el pedido.", avisos.Single());
            Empacar(f, P0002);
            // rbtRestar turns the next scan into a removal, so P-0001 ends at 4, one below the
            // count the refused scan hit, and P-0002 at 1.
            Ui.Campo<RadioButton>(f, "rbtRestar").Checked = true;
            Empacar(f, P0001);
            Assert.Equal("P-0001:4 P-0002:1", Valor("select string_agg(codigoproducto || ':' || cantidad, ' ' order by codigoproducto) from pocketpc.solicitudes_empaque_cajas_detalle where cajaid = '8311'"));

            // A box of branch 01 belongs to a transfer; its title names the box number and the
            // transfer, and packing is capped by the transfer's quantities in the same way.
            var transferencia = new frmEmpaqueProductosPorCaja("8401", "01");
            Assert.Equal("Caja #1 - Transf. T01-7001", Ui.Campo<Label>(transferencia, "lblTitulo").Text);
            Empacar(transferencia, P0004);
            avisos = Ui.Aceptando(() => Empacar(transferencia, P0001));
            Assert.StartsWith("No se puede empacar más de lo solicitado", avisos.Single());
            Assert.Equal(1, Valor("select pocketpc.sp_devuelve_cantidad_producto_en_esta_caja('8401', 'P-0004')"));
        }

        [Fact]
        public void LasCajasDeUnaTransferenciaSeCreanBorranModificanEImprimen()
        {
            var principal = new SistemaMC9090.frmPrincipal();
            // menuItem22 of the main form is the Cajas entry; clicking it opens a box screen for
            // transfers, found among the open forms and then closed.
            MenuItem cajas = Ui.Campo<MenuItem>(principal, "menuItem22");
            Assert.Equal("Cajas", cajas.Text);
            cajas.PerformClick();
            Form abierta = Application.OpenForms.Cast<Form>().Single(x => x is frmCajasTransferencias);
            abierta.Close();

            var f = new frmCajasTransferencias("01");
            f.Show();
            Ui.Campo<TextBox>(f, "txtNumeroTransferencia").Text = "T01-7001";
            // A carriage return in the transfer box loads that transfer's boxes.
            Ui.Llamar(f, "txtNumeroTransferencia_KeyPress", null, new KeyPressEventArgs('\r'));
            ListView lista = Ui.Campo<ListView>(f, "ListaCajas");
            Assert.Equal(new[] { "Caja 1", "Caja 2" }, Cajas(lista));
            Ui.Aceptando(() => Ui.Llamar(f, "menuItem8_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Caja 1", "Caja 2", "Caja 3" }, Cajas(lista));
            // Deleting Caja 2 succeeds, but Caja 1 stays after its delete, so only Caja 3 is left
            // beside it.
            Seleccionar(lista, 1);
            Ui.Aceptando(() => Ui.Llamar(f, "mnuEliminarCaja_Click", null, EventArgs.Empty));
            Seleccionar(lista, 0);
            Ui.Aceptando(() => Ui.Llamar(f, "mnuEliminarCaja_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Caja 1", "Caja 3" }, Cajas(lista));

            Seleccionar(lista, 0);
            // Opening a box for packing leaves the list unchanged.
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "menuItem2_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Equal(new[] { "Empaque por Caja" }, abiertos);
            Assert.Equal(new[] { "Caja 1", "Caja 3" }, Cajas(lista));
            using (var impresora = new ServicioImpresion())
            {
                Ui.Aceptando(() => Ui.Llamar(f, "mnuEtiquetasPorCaja_Click", null, EventArgs.Empty));
                // Transfer labels are printed with the transfer number in place of an order id.
                Assert.Equal(new[] { "runreport\trptEtiquetasEmpaqueParaCajas\tT01-7001" }, impresora.Ordenes);
            }
            f.Close();
            // Box numbers are not renumbered after a delete: the stored boxes keep 1 and 3.
            Assert.Equal("1 3", Valor("select string_agg(orden_numerico_caja::text, ' ' order by orden_numerico_caja) from pocketpc.cajas where numerotransferencia = 'T01-7001'"));
        }
    }
}
