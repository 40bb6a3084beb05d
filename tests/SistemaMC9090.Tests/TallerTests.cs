/*
 * Drives the workshop delivery screens through Ui against the seeded database. The start box opens
 * a cart's detail or a technician's cone list. Scans on a cart deliver up to the requested
 * quantity, and a technician's cone takes back delivered products. Each test checks the texts of
 * the boxes and dialogs answered and the resulting rows in the workshop tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Entrega_Taller.Controles;
using SistemaMC9090.Entrega_Taller.Formularios;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// The "Entrega taller" tab. Seed (98_datos_taller.sql): cart 1 of branch 01 carries work orders
    /// 101 (CONO 01: P-0001 x2, P-0004 x4) and 102 (CONO 02: P-0005 x1) of technician 0005; work
    /// order 201 (CONO 03, cart 2) delivered P-0002 x2 and P-0006 x1, the latter already returned.
    /// </summary>
    public class TallerTests
    {
        static int Entero(string sql, params object[] valores)
        {
            return Convert.ToInt32(Ui.Sql(sql, valores).Rows[0][0]);
        }

        [Fact]
        public void StartReadsACartOrATechniciansBadge()
        {
            var inicio = new ctl_inicio_entrega();
            inicio.construirControl("01", "0001");
            // Modal forms whose type name begins with frm get Cancel, so they close at once and
            // the test goes on. Any other modal, such as a message box, gets OK.
            Func<Form, DialogResult> cerrar = f => f.Modal && f.GetType().Name.StartsWith("frm") ? DialogResult.Cancel : DialogResult.OK;

            // Cart 1 opens only the detail form. The compared title keeps its trailing space, and
            // the exact array fails if any message box showed first.
            Assert.Equal(new[] { "Detalle Conos " },
                Ui.Respondiendo(() => Ui.Enter(inicio, inicio.txtCarretillaCarnet, "1", "txtCarretillaCarnet_KeyDown"), cerrar));
            // 0005 is the technician's code, not cart 5; his public code P0005 is read as well.
            Assert.Equal("Conos Tecnico",
                Ui.Respondiendo(() => Ui.Enter(inicio, inicio.txtCarretillaCarnet, "0005", "txtCarretillaCarnet_KeyDown"), cerrar).Last());
            Assert.Equal("Conos Tecnico",
                Ui.Respondiendo(() => Ui.Enter(inicio, inicio.txtCarretillaCarnet, "P0005", "txtCarretillaCarnet_KeyDown"), cerrar).Last());
            // Cart 3 is of branch 02.
            Assert.Equal(new[] { "El código 3 no es de una carretilla ni de un técnico." },
                Ui.Aceptando(() => Ui.Enter(inicio, inicio.txtCarretillaCarnet, "3", "txtCarretillaCarnet_KeyDown")));
        }

        [Fact]
        public void DeliversTheCartToTheTechnicianOneUnitPerScanUpToTheRequested()
        {
            // Cart 1 of branch 01, run by user 0001, who is recorded as codigoempleado on each
            // movement.
            var forma = new frmDetalleConos(1, "01", "0001");
            var detalle = Ui.Campo<ctl_detalle_conos>(forma, "ctl_detalle_conos1");
            // No message is expected: the technician has cones on this cart, and the products
            // control is filled with both of them.
            Assert.Empty(Ui.Aceptando(() => Ui.Enter(detalle, detalle.txtCodigoEmpleado, "0005", "txtCodigoEmpleado_KeyDown")));
            var productos = Ui.Campo<ctl_productos_cono>(detalle, "ctl_productos_cono1");
            Assert.Equal("CONO 01, CONO 02", Ui.Campo<Label>(productos, "lblCono").Text);
            Assert.Equal("Luis Martinez", Ui.Campo<Label>(productos, "lblTecnico").Text);

            // A scan by barcode and one by product code each deliver one unit without a message.
            Assert.Empty(Ui.Aceptando(() => Ui.Enter(productos, productos.txtCodigoProducto, "7501000000017", "txtCodigoProducto_KeyPress")));
            Assert.Empty(Ui.Aceptando(() => Ui.Enter(productos, productos.txtCodigoProducto, "P-0005", "txtCodigoProducto_KeyPress")));
            // P-0005 was requested once and is already delivered once, so this scan is refused and
            // delivers nothing.
            Assert.Equal(new[] { "No se puede entregar más de lo solicitado" },
                Ui.Aceptando(() => Ui.Enter(productos, productos.txtCodigoProducto, "P-0005", "txtCodigoProducto_KeyPress")));

            Assert.Equal(1, Entero("SELECT entregado FROM taller.ordenes_trabajo_detalle WHERE ordenid = 101 AND codigoproducto = 'P-0001'"));
            Assert.Equal(1, Entero("SELECT entregado FROM taller.ordenes_trabajo_detalle WHERE ordenid = 102"));
            // Two ENTREGA movements under user 0001, one per accepted scan; the refused scan adds
            // none.
            Assert.Equal(2, Entero("SELECT count(*) FROM taller.movimientos_productos m JOIN taller.ordenes_trabajo_detalle d USING (ordentrabajodetalleid) WHERE d.ordenid IN (101, 102) AND m.tipo = 'ENTREGA' AND m.codigoempleado = @p0", "0001"));
            // The control's own table shows the delivery too. The column is decimal, hence 1m.
            Assert.Equal(1m, Ui.Campo<DataSet>(productos, "dsProductosCono1").Tables["dtProductosCono"].Select("codigo = 'P-0001'")[0]["entregado"]);
            // What was delivered is what the technician can take back.
            Assert.Equal(1, Entero("SELECT count(*) FROM taller.ft_devuelve_conos_tecnico(@p0) WHERE ordenid = 101", "0005"));

            // P-0001 and P-0004 are still due: closing asks first, and No keeps the form open.
            Assert.True(productos.faltaEntregarProductos());
            forma.Show();
            Assert.Equal(new[] { "Faltan productos por entregar. ¿Desea salir?" }, Ui.Respondiendo(() => forma.Close(), f => DialogResult.No));
            Assert.True(forma.Visible);
            // Answering the same question with Aceptando's Yes lets the form close.
            Ui.Aceptando(() => forma.Close());
        }

        [Fact]
        public void RefusesAnUnknownBadgeATechnicianWithoutConesAndAProductNotOnTheCart()
        {
            var detalle = Ui.Campo<ctl_detalle_conos>(new frmDetalleConos(1, "01", "0001"), "ctl_detalle_conos1");
            // An unknown code and a known code without cones on cart 1 give different messages.
            Assert.Equal(new[] { "El código 9999 no es de un técnico." },
                Ui.Aceptando(() => Ui.Enter(detalle, detalle.txtCodigoEmpleado, "9999", "txtCodigoEmpleado_KeyDown")));
            Assert.Equal(new[] { "La carretilla #1 no lleva conos del técnico 0001." },
                Ui.Aceptando(() => Ui.Enter(detalle, detalle.txtCodigoEmpleado, "0001", "txtCodigoEmpleado_KeyDown")));

            Ui.Aceptando(() => Ui.Enter(detalle, detalle.txtCodigoEmpleado, "P0005", "txtCodigoEmpleado_KeyDown"));
            var productos = Ui.Campo<ctl_productos_cono>(detalle, "ctl_productos_cono1");
            // This barcode is on no order of cart 1, so it is refused.
            Assert.Equal(new[] { "¡Este producto no se debe entregar, no existe en el pedido!" },
                Ui.Aceptando(() => Ui.Enter(productos, productos.txtCodigoProducto, "7501000000062", "txtCodigoProducto_KeyPress")));
            Assert.Equal(0, Entero("SELECT count(*) FROM taller.ordenes_trabajo_detalle WHERE codigoproducto = 'P-0006' AND ordenid <> 201"));
        }

        [Fact]
        public void TheTechnicianReturnsADeliveredProductFromHisCone()
        {
            frmListaConosTecnico lista = null;
            // Building the form already shows one message box, answered with OK. The form is
            // captured through the lambda.
            Assert.Equal(new[] { "voy a llenar grid en tecnico" }, Ui.Aceptando(() => lista = new frmListaConosTecnico("0005", "01", "0001")));
            var conos = Ui.Campo<ctl_conos_tecnicocs>(lista, "ctl_conos_tecnicocs1");
            var grid = Ui.Campo<DataGrid>(conos, "grdConos");
            lista.Show();
            DataTable lista_conos = Ui.Campo<DataSet>(conos, "dsDetalleConos1").Tables["dtConosTecnico"];
            // Makes the CONO 03 row, order 201, current. The index comes from the table, so it
            // holds only while the grid shows rows in table order.
            grid.CurrentRowIndex = lista_conos.Rows.IndexOf(lista_conos.Select("cono = 'CONO 03'")[0]);

            // The double-click opens a modal dialog. The responder scans a barcode in it while it
            // is open, checks the returned count of P-0002, then cancels.
            var textos = Ui.Respondiendo(() => Ui.Llamar(conos, "grdConos_DoubleClick", grid, EventArgs.Empty), f =>
            {
                var devolver = Ui.Campo<ctl_producto_devolver>(f, "ctl_producto_devolver1");
                Ui.Enter(devolver, devolver.txtCodigoProducto, "7501000000024", "txtCodigoProducto_KeyPress");
                Assert.Equal(1m, Ui.Campo<DataSet>(devolver, "dsProductosCono1").Tables["dtProductosDevolver"].Select("codigo = 'P-0002'")[0]["devuelto"]);
                return DialogResult.Cancel;
            });
            lista.Close();

            Assert.Equal(new[] { "Devolver Productos" }, textos);
            // The return was saved during the scan, so closing the dialog with Cancel does not
            // undo it.
            Assert.Equal(1, Entero("SELECT devuelto FROM taller.ordenes_trabajo_detalle WHERE ordenid = 201 AND codigoproducto = 'P-0002'"));
            Assert.Equal(1, Entero("SELECT count(*) FROM taller.movimientos_productos m JOIN taller.ordenes_trabajo_detalle d USING (ordentrabajodetalleid) WHERE d.ordenid = 201 AND m.tipo = 'DEVOLUCION' AND m.codigoempleado = @p0", "0001"));
        }

        [Fact]
        public void NeverTakesBackMoreThanWasDelivered()
        {
            // Order 201's P-0006 was delivered once and already returned once, so one more return
            // is refused.
            var devolver = Ui.Campo<ctl_producto_devolver>(new frmDevolverProductos("0005", "01", "0001", 201), "ctl_producto_devolver1");
            Assert.Equal(new[] { "¡La cantidad que se esta devolviendo es mayor que la cantidad entregada!" },
                Ui.Aceptando(() => Ui.Enter(devolver, devolver.txtCodigoProducto, "P-0006", "txtCodigoProducto_KeyPress")));

            int detalle = Entero("SELECT ordentrabajodetalleid FROM taller.ordenes_trabajo_detalle WHERE ordenid = 201 AND codigoproducto = 'P-0006'");
            // The database function itself answers false, so the rule holds beyond the form;
            // devuelto stays 1.
            Assert.False((bool)new WebServices().getSelectReturnDataTable("SELECT taller.ft_actualizar_cantidad_devuelta_tecnico(@p0, @p1, @p2)",
                new[] { "p0", "p1", "p2" }, new object[] { detalle, "0005", "0001" }).Rows[0][0]);
            Assert.Equal(1, Entero("SELECT devuelto FROM taller.ordenes_trabajo_detalle WHERE ordentrabajodetalleid = @p0", detalle));
        }
    }
}
