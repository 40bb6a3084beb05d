/*
 * Checks the query screens: the product card, products on a shelf, stock by branch, a product's
 * movements, the display quantity and label printing. Each test types a code through the handler
 * that form uses, which differs from form to form, then reads labels, DataSets or grids and, for
 * saves and prints, the database or the captured print order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Bodega.Consultas;
using SistemaMC9090.Bodega.ProductosExhibicion;
using SistemaMC9090.Bodega.Utilitarios;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>Product queries, labels and the display quantity (issue E).</summary>
    public class ConsultasTests
    {
        /// <summary>
        /// The handler name is passed because each form reacts to Enter in a handler with its own
        /// name.
        /// </summary>
        static void Escribir(Form f, string caja, string texto, string manejador)
        {
            Ui.Enter(f, Ui.Campo<TextBox>(f, caja), texto, manejador);
        }

        static string Texto(Form f, string etiqueta)
        {
            return Ui.Campo<Label>(f, etiqueta).Text;
        }

        [Fact]
        public void ConsultaProductoShowsPriceWithTaxStockShelfAndSecondaryOems()
        {
            var f = new frmConsultaProducto("01");
            Escribir(f, "txtCodigo", "7501000000017", "txtCodigo_KeyPress");
            // The price is shown with tax and currency, and the secondary OEMs fill the dataset
            // table.
            Assert.Equal(new[] { "P-0001", "FILTRO DE ACEITE", "A-01-01", "40", "Lps 115.00" },
                new[] { Texto(f, "lblCodigoProducto"), Texto(f, "lblDescripcion"), Texto(f, "lblUbicacionActual"), Texto(f, "lblInventario"), Texto(f, "lblPrecioDetalle") });
            DataTable oems = Ui.Campo<DataSet>(f, "dsConsultaProducto1").Tables["ConsultaProducto"];
            Assert.Equal(new object[] { "OEM-1001-B", "MANN" }, oems.Rows[0].ItemArray);
        }

        [Fact]
        public void ConsultaProductoOfACodeNotFoundOffersToLinkItAndClearsTheCard()
        {
            var f = new frmConsultaProducto("01");
            Escribir(f, "txtCodigo", "P-0004", "txtCodigo_KeyPress");
            Assert.Equal("P-0004", Texto(f, "lblCodigoProducto"));

            // An unknown code leads to an offer to link it; answering No clears the product shown
            // before.
            var textos = Ui.Respondiendo(() => Escribir(f, "txtCodigo", "NO-EXISTE", "txtCodigo_KeyPress"), x => DialogResult.No);
            Assert.StartsWith("Hemos encontrado un codigo de barra no asociado", textos[0]);
            Assert.Equal("", Texto(f, "lblCodigoProducto") + Texto(f, "lblInventario"));
        }

        [Fact]
        public void ConsultaProductoFindsAProductWithoutBarcodeByItsCode()
        {
            var f = new frmConsultaProducto("01");
            // A product with no barcode is found by its code without any question.
            var textos = Ui.Respondiendo(() => Escribir(f, "txtCodigo", "P-0101", "txtCodigo_KeyPress"), x => DialogResult.No);
            Assert.Empty(textos);
            Assert.Equal(new[] { "P-0101", "B-01-01", "7" }, new[] { Texto(f, "lblCodigoProducto"), Texto(f, "lblUbicacionActual"), Texto(f, "lblInventario") });
        }

        [Fact]
        public void ConsultaUbicacionListsTheProductsOfAShelfWithTheirStock()
        {
            var f = new frmConsultaProductosPorUbicacion("01");
            // A lower-case shelf code finds 2 products whose stock adds up to 107.
            Escribir(f, "txtCodigoUbicacion", "b-01-01", "KeyPress_Generico");
            Assert.Equal("2", Texto(f, "lblProductosEncontrados"));
            Assert.Equal("107", Texto(f, "lblSumaInventario"));
        }

        [Fact]
        public void ConsultaProductoInventarioShowsEveryBranchAndTheTransfersNotReceived()
        {
            var f = new frmConsultaProductoInventario("01");
            f.Show();
            Escribir(f, "txtCodigoProducto", "7501000000017", "txtCodigoProducto_KeyPress_1");
            DataTable filas = Ui.Campo<DataSet>(f, "dsConsultaProductoINV1").Tables["inventario"];
            Assert.Equal(3, filas.Rows.Count);
            // One row per branch; this one has "Si" under transf, while row 0 has "No".
            Assert.Equal(new object[] { "80", 200, "M-01-01", "Si" }, filas.Rows[2].ItemArray);
            Assert.Equal("No", filas.Rows[0]["transf"]);

            DataGrid grilla = Ui.Campo<DataGrid>(f, "grdDetalle");
            // DataGridCell takes the row first, so this selects row 2, column 0. Double-clicking
            // it lists the transfers not yet received.
            grilla.CurrentCell = new DataGridCell(2, 0);
            var textos = Ui.Aceptando(() => Ui.Llamar(f, "grdDetalle_DoubleClick", grilla, EventArgs.Empty));
            Assert.Contains("T-3501 desde 01, 02/03/2024: 5 unid.", textos[0]);
            f.Close();
        }

        [Fact]
        public void ExhibicionCountsRepeatedScansAndSavesTheQuantity()
        {
            var f = new MantMaximoProductosExhibicion("01");
            Escribir(f, "txtCodigoBarra", "7501000000062", "txtCodigoProducto_KeyPress");
            TextBox cantidad = Ui.Campo<TextBox>(f, "txtCantidadExhibicion");
            // The first scan loads the stored display quantity, 0; scanning the same code again
            // adds one.
            Assert.Equal("0", cantidad.Text);
            Escribir(f, "txtCodigoBarra", "7501000000062", "txtCodigoProducto_KeyPress");
            Assert.Equal("1", cantidad.Text);

            cantidad.Text = "5";
            // Saving writes the quantity in the box to the product's inventory row.
            var textos = Ui.Aceptando(() => Ui.Llamar(f, "menuItem1_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Transaccion exitosa" }, textos);
            Assert.Equal(5, Ui.Sql("select cantidad_exhibicion from public.inventario where codigoproducto = 'P-0006' and sucursal = '01'").Rows[0][0]);
        }

        [Fact]
        public void ExhibicionRefusesAQuantityThatIsNotANumberOrIsNegative()
        {
            var f = new MantMaximoProductosExhibicion("01");
            Escribir(f, "txtCodigoBarra", "P-0005", "txtCodigoProducto_KeyPress");
            TextBox cantidad = Ui.Campo<TextBox>(f, "txtCantidadExhibicion");
            cantidad.Text = "4";
            // Text that is not a number is refused, and the box keeps its last valid value.
            cantidad.Text = "4x";
            Assert.Equal("4", cantidad.Text);

            cantidad.Text = "-2";
            // A negative quantity is refused when saving, and the stored value stays 0.
            var textos = Ui.Aceptando(() => Ui.Llamar(f, "menuItem1_Click", null, EventArgs.Empty));
            Assert.Contains("no puede ser negativa", textos[0]);
            Assert.Equal(0, Ui.Sql("select cantidad_exhibicion from public.inventario where codigoproducto = 'P-0005' and sucursal = '01'").Rows[0][0]);
        }

        [Fact]
        public void LeerProductoListsTheMovementsOfTheProductInTheBranch()
        {
            var f = new frmLeerProducto("01");
            Escribir(f, "txtCodigoBarra", "7501000000048", "txtCodigoBarra_KeyDown");
            Assert.Equal("Inv.: 100   Estante: B-01-01", Texto(f, "lblInventario"));
            var movimientos = (DataTable)Ui.Campo<DataGrid>(f, "grdMovimientos").DataSource;
            // Newest first; the four oldest are this area's seed (other areas' seeds add transfers).
            int n = movimientos.Rows.Count - 4;
            // Columns are date, kind, document and quantity; units moved out by a transfer are
            // negative, e.g. -10.
            Assert.Equal(new object[] { "12/03/24 16:00", "UBICACION", "B-01-01", 0 }, movimientos.Rows[n].ItemArray);
            Assert.Equal(new object[] { "CONTEO", "TI-3501", 3 }, new[] { movimientos.Rows[n + 1][1], movimientos.Rows[n + 1][2], movimientos.Rows[n + 1][3] });
            Assert.Equal(new object[] { "RECIBO", "T-3503", 20 }, new[] { movimientos.Rows[n + 2][1], movimientos.Rows[n + 2][2], movimientos.Rows[n + 2][3] });
            Assert.Equal(new object[] { "TRANSF.", "T-3502", -10 }, new[] { movimientos.Rows[n + 3][1], movimientos.Rows[n + 3][2], movimientos.Rows[n + 3][3] });

            // A code that is not found, left unlinked, clears the previous product's movements.
            Ui.Respondiendo(() => Escribir(f, "txtCodigoBarra", "NO-EXISTE", "txtCodigoBarra_KeyDown"), x => DialogResult.No);
            Assert.Equal("", Texto(f, "lblProducto") + Texto(f, "lblInventario"));
            Assert.Null(Ui.Campo<DataGrid>(f, "grdMovimientos").DataSource);
        }

        [Fact]
        public void EtiquetasSendsALabelOrderForTheProductToTheBranchPrintService()
        {
            using (var impresora = new ServicioImpresion())
            {
                var f = new frmImpresionEtiquetasPorProducto("01", "0001", "P0001");
                Escribir(f, "txtCodigoBarra", "7501000000017", "txtCodigoBarra_KeyDown");
                var textos = Ui.Aceptando(() => Escribir(f, "txtCantidad", "3", "txtCantidad_KeyPress"));
                Assert.Equal(new[] { "Se ha enviado Orden de Impresión Satisfactoriamente!" }, textos);
                // The order carries the report, the product, the quantity 3 and the form's branch,
                // employee and public code, tab-separated.
                Assert.Equal(new[] { "runreport\trptEtiquetasPorProducto\tP-0001\t3\t01\t0001\tP0001" }, impresora.Ordenes);
            }
        }
    }
}
