/*
 * Exercises the data-capture screens (barcode linking by product or by purchase, shelf changes,
 * batch shelves, warehouse sweeps, signing) and the LectorCodigoBarra reader against the test
 * database. Tests type through Escribir, which uses KeyPress_Generico unless another handler is
 * named. Dialogs are answered with Asociando or Eligiendo, which fill in and submit the linking
 * and product-choice forms. xUnit builds a new instance for each test and disposes it afterwards,
 * so Dispose puts the listed shelves back after every test.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Captura_de_Datos;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>Captura de Datos and Ubicaciones (issue D), and the barcode reader.</summary>
    public class CapturaTests : IDisposable
    {
        /// <summary>Puts back the shelves of the shared products that these tests move.</summary>
        public void Dispose()
        {
            // Only the listed product and branch pairs are reset; any other shelf a test changes
            // keeps its new value.
            Ui.Sql(@"update public.inventario i set estante = s.estante
                         from (values ('P-0002', '01', 'A-01-02'), ('P-0003', '01', 'A-02-01'), ('P-0005', '01', 'B-02-03'),
                                      ('P-0002', '02', 'A-01-02')) s (codigoproducto, sucursal, estante)
                        where i.codigoproducto = s.codigoproducto and i.sucursal = s.sucursal");
        }

        static UsersLogin Empleado()
        {
            // Only the employee code is set; the location screens record it with each change.
            return new UsersLogin { CodigoEmpleado = "0001" };
        }

        static void Escribir(Form f, string caja, string texto, string manejador = "KeyPress_Generico")
        {
            Ui.Enter(f, Ui.Campo<TextBox>(f, caja), texto, manejador);
        }

        /// <summary>Answers frmAsociarNuevoCodigoBarra with a product and units, other boxes with Yes/OK.</summary>
        internal static Func<Form, DialogResult> Asociando(string producto, string unidades)
        {
            // Any dialog other than the linking form is answered Yes when its text asks a question
            // (contains "?") and OK otherwise. The linking form is filled and submitted, and its
            // own DialogResult is returned.
            return f =>
            {
                if (!(f is Bodega.Utilitarios.frmAsociarNuevoCodigoBarra)) return Ui.Texto(f).Contains("?") ? DialogResult.Yes : DialogResult.OK;
                Ui.Campo<TextBox>(f, "txtCodigoProducto").Text = producto;
                Ui.Campo<TextBox>(f, "txtCantidad").Text = unidades;
                Ui.Llamar(f, "mnuAsociar_Click", null, EventArgs.Empty);
                return f.DialogResult;
            };
        }

        /// <summary>Answers frmSeleccionarProducto with the given row.</summary>
        internal static Func<Form, DialogResult> Eligiendo(int fila)
        {
            // Moves the grid to the given row before accepting, so the product on that row is the
            // one chosen.
            return f =>
            {
                Ui.Campo<DataGrid>(f, "grdDetalle").CurrentRowIndex = fila;
                Ui.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                return f.DialogResult;
            };
        }

        [Fact]
        public void PorProductoAssociatesABarcodeAndDeletesIt()
        {
            var f = new frmCapturaDatosPorProducto("Windows Embedded");
            // With this platform text the buttons panel is docked at the top.
            Assert.Equal(DockStyle.Top, Ui.Campo<Panel>(f, "pnlBotones").Dock);

            // A code prefix loads every product that matches, six here, starting at P-0001.
            Escribir(f, "txtCodigoProducto", "P-000");
            Assert.Equal("1 de 6", Ui.Campo<Label>(f, "lblCantidadRegistros").Text);
            Assert.Equal("P-0001", Ui.Campo<Label>(f, "lblCodigoProducto").Text);
            Ui.Campo<TextBox>(f, "txtCodigoBarra").Text = "7509000000011";
            // Entering the quantity saves the barcode with 3 units and moves on to the next
            // record, P-0002.
            Escribir(f, "txtCantidad", "3");
            Assert.Equal("P-0002", Ui.Campo<Label>(f, "lblCodigoProducto").Text);
            Assert.Equal(3, Ui.Sql("select cantidad from public.productos_codigobarra where codigoproducto = 'P-0001' and codigobarra = @p0", "7509000000011").Rows[0][0]);

            Ui.Llamar(f, "cmdPrimero_Click", null, EventArgs.Empty);
            ListBox lista = Ui.Campo<ListBox>(f, "ListaCodigoBarra");
            // Barcodes are listed as "code [units]", so index 1 is the one just added; deleting it
            // removes it from both the list and the table.
            Assert.Equal(new object[] { "7501000000017 [1]", "7509000000011 [3]" }, new object[] { lista.Items[0], lista.Items[1] });
            lista.SelectedIndex = 1;
            Ui.Aceptando(() => Ui.Llamar(f, "cmdBorrarCodigoBarra_Click", null, EventArgs.Empty));
            Assert.Equal(1, lista.Items.Count);
            Assert.Equal(0, Ui.Sql("select * from public.productos_codigobarra where codigobarra = @p0", "7509000000011").Rows.Count);
        }

        [Fact]
        public void SegunCompraReadsTheProFormaOrElseTheRealPurchaseAndSavesABarcode()
        {
            var f = new frmCapturadeDatosSegunCompraProForma();
            // The document number must be set before Enter is pressed on the supplier, since that
            // read loads the document's lines: two lines starting at P-0005 for F-200.
            Ui.Campo<TextBox>(f, "txtCompraProForma").Text = "F-200";
            Escribir(f, "txtCodigoProveedor", "PRV-02");
            Assert.Equal("1 de 2", Ui.Campo<Label>(f, "lblCantidadRegistros").Text);
            Assert.Equal("P-0005", Ui.Campo<Label>(f, "lblCodigoProducto").Text);

            Ui.Campo<TextBox>(f, "txtCompraProForma").Text = "PF-100";
            Escribir(f, "txtCodigoProveedor", "PRV-01");
            Assert.Equal("P-0001", Ui.Campo<Label>(f, "lblCodigoProducto").Text);
            Ui.Campo<TextBox>(f, "txtCodigoBarra").Text = "7509000000028";
            // Saving 12 units links the barcode to P-0001 and moves on to P-0004.
            Escribir(f, "txtCantidad", "12");
            Assert.Equal("P-0004", Ui.Campo<Label>(f, "lblCodigoProducto").Text);
            Assert.Equal(12, Ui.Sql("select cantidad from public.productos_codigobarra where codigoproducto = 'P-0001' and codigobarra = @p0", "7509000000028").Rows[0][0]);
        }

        [Fact]
        public void UbicacionPorProductoChangesTheShelfAndLogsIt()
        {
            var f = new frmCapturadeDatosUbicaciondeProducto("01", Empleado());
            Escribir(f, "txtCodigo", "7501000000055");
            Assert.Equal("P-0005", Ui.Campo<Label>(f, "lblCodigoProducto").Text);
            Assert.Equal("B-02-03", Ui.Campo<Label>(f, "lblUbicacionActual").Text);
            Assert.Equal("12", Ui.Campo<Label>(f, "lblInventario").Text);
            // After a product read both navigation buttons are enabled.
            Assert.True(Ui.Campo<Button>(f, "cmdSiguiente").Enabled && Ui.Campo<Button>(f, "cmdAnterior").Enabled);

            // The second message is the confirmation. The shelf is stored upper-cased, and the old
            // shelf and the employee go to historial_ubicaciones.
            var textos = Ui.Aceptando(() => Escribir(f, "txtUbicacion", "d-02-01"));
            Assert.Equal("Cambio de ubicacion realizado correctamente!", textos[1]);
            Assert.Equal("D-02-01", Ui.Sql("select estante from public.inventario where codigoproducto = 'P-0005' and sucursal = '01'").Rows[0][0]);
            DataRow h = Ui.Sql("select estante_anterior, codigoempleado from pocketpc.historial_ubicaciones where codigoproducto = 'P-0005'").Rows[0];
            Assert.Equal(new object[] { "B-02-03", "0001" }, h.ItemArray);

            // A product code loads the card as well, and Siguiente moves on to the next product
            // code.
            Escribir(f, "txtCodigo", "P-0005");
            Ui.Llamar(f, "cmdSiguiente_Click", null, EventArgs.Empty);
            Assert.Equal("P-0006", Ui.Campo<Label>(f, "lblCodigoProducto").Text);
        }

        [Fact]
        public void PorLoteGivesOneShelfToEveryProductOfTheBatch()
        {
            var f = new frmCapturadeDatosSegunUbicacionPorLote("01", Empleado());
            // A barcode and a product code in either case both add to the batch; P-0003 read twice
            // counts once, which gives 2.
            Escribir(f, "txtCodigo", "7501000000024");
            Escribir(f, "txtCodigo", "P-0003");
            Escribir(f, "txtCodigo", "p-0003");
            Assert.Equal("2 Prod. en Lote", Ui.Campo<Label>(f, "lblCantidadRegistros").Text);

            // An empty shelf keeps the batch.
            Escribir(f, "txtUbicacion", "");
            Assert.Equal(2, Ui.Campo<DataTable>(f, "dtDatos").Rows.Count);

            // One shelf read sets the shelf of every product in the batch, then empties the batch.
            var textos = Ui.Aceptando(() => Escribir(f, "txtUbicacion", "d-01-02"));
            Assert.Equal("Lote procesado correctamente!", textos[1]);
            DataTable dt = Ui.Sql("select codigoproducto from public.inventario where sucursal = '01' and estante = 'D-01-02' order by 1");
            Assert.Equal(new[] { "P-0002", "P-0003" }, new[] { dt.Rows[0][0], dt.Rows[1][0] });
            Assert.Equal(0, Ui.Campo<DataTable>(f, "dtDatos").Rows.Count);
        }

        [Fact]
        public void BarridoRecordsEachProductReadWithTheShelfReadAfterIt()
        {
            var f = new frmBarridoBodega("01", Empleado());
            // A shelf read before any product only shows a warning.
            var textos = Ui.Aceptando(() => Escribir(f, "txtCodigo", "D-02-01"));
            Assert.Equal(new[] { "No ha leido ningun producto." }, textos);

            Escribir(f, "txtCodigo", "7501000000024");
            // This barcode leads to the product-choice form, and row 1 is chosen. The lower-case
            // shelf read that follows records each batch product with the shelf upper-cased and
            // the employee.
            Ui.Respondiendo(() => Escribir(f, "txtCodigo", "7501000000999"), Eligiendo(1));
            Assert.Equal("2 Prod. en Lote", Ui.Campo<Label>(f, "lblCantidadRegistros").Text);
            Escribir(f, "txtCodigo", "d-02-01");

            DataTable dt = Ui.Sql("select codigoproducto, ubicacion, codigoempleado from pocketpc.recoleccion_ubicacion_productos where sucursal = '01' and ubicacion = 'D-02-01' order by 1");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new object[] { "P-0002", "D-02-01", "0001" }, dt.Rows[0].ItemArray);
            Assert.Equal("P-0003", dt.Rows[1][0]);
        }

        [Fact]
        public void BarridoSinInterpretacionKeepsTheCodesAsRead()
        {
            var f = new frmBarridoBodega_SinInterpretacion("01", Empleado());
            // The code is stored exactly as read, not turned into a product code, and the shelf
            // read after it is recorded against it.
            Escribir(f, "txtCodigo", "CAJA-77");
            Escribir(f, "txtCodigo", "D-01-01");
            DataTable dt = Ui.Sql("select ubicacion from pocketpc.recoleccion_ubicacion_productos where codigoproducto = 'CAJA-77'");
            Assert.Equal("D-01-01", dt.Rows[0][0]);
        }

        [Fact]
        public void LectorReadsAProductCodeABarcodeOrOneOfTheProductsSharingIt()
        {
            var lector = new LectorCodigoBarra("01");
            // A lower-case product code resolves to P-0004 with its barcode and one unit.
            Assert.True(lector.Leer("p-0004"));
            Assert.Equal(new object[] { "P-0004", "7501000000048", 1 }, new object[] { lector.DetallesLecturaActual.CodigoProducto, lector.DetallesLecturaActual.CodigoBarra, lector.DetallesLecturaActual.CantidadLeida });

            Assert.True(lector.Leer("7501000000017"));
            Assert.Equal("P-0001", lector.DetallesLecturaActual.CodigoProducto);
            Assert.Equal("BOSCH", lector.DetallesLecturaActual.Marca);

            bool leido = false;
            // A barcode shared by several products asks which product is meant, and row 1 gives
            // P-0003.
            Ui.Respondiendo(() => leido = lector.Leer("7501000000999"), Eligiendo(1));
            Assert.True(leido);
            Assert.Equal("P-0003", lector.DetallesLecturaActual.CodigoProducto);

            // Refusing to link an unknown code reads nothing.
            var textos = Ui.Respondiendo(() => leido = lector.Leer("NO-EXISTE"), x => DialogResult.No);
            Assert.False(leido);
            // The question names the unknown code.
            Assert.Contains("NO-EXISTE", textos[0]);
        }

        [Fact]
        public void LectorAsksTheQuantityWhenToldToAndCancelOfAProductCodeReadsNone()
        {
            // With manual quantity on, each read opens the quantity form, and the 12 typed there
            // becomes the quantity read.
            var lector = new LectorCodigoBarra("01") { LeerCantidadManualmente = true };
            bool leido = false;
            Ui.Respondiendo(() => leido = lector.Leer("7501000000048"), f =>
            {
                TextBox cantidad = ((Bodega.Utilitarios.Almacenes.frmIngresarCantidadProducto)f).txtCantidad;
                Ui.Enter(f, cantidad, "12", "txtCantidad_KeyPress");
                return f.DialogResult;
            });
            Assert.True(leido);
            Assert.Equal(12, lector.DetallesLecturaActual.CantidadLeida);

            // Cancelling the quantity form after a product code still counts as a read, with
            // quantity 0.
            Ui.Respondiendo(() => leido = lector.Leer("P-0004"), f => DialogResult.Cancel);
            Assert.True(leido);
            Assert.Equal(0, lector.DetallesLecturaActual.CantidadLeida);
        }

        [Fact]
        public void ABarcodeLinkedWhileReadingIsReadBack()
        {
            var lector = new LectorCodigoBarra("01");
            bool leido = false;
            // An unknown barcode linked during the read is returned as if it had been found, with
            // the 4 units given.
            Ui.Respondiendo(() => leido = lector.Leer("7509000000066"), Asociando("P-0006", "4"));
            Assert.True(leido);
            Assert.Equal(new object[] { "P-0006", "7509000000066", 4 }, new object[] { lector.DetallesLecturaActual.CodigoProducto, lector.DetallesLecturaActual.CodigoBarra, lector.DetallesLecturaActual.CantidadLeida });

            // A reader for another branch finds the new link too.
            Assert.True(new LectorCodigoBarra("02").Leer("7509000000066"));
        }

        [Fact]
        public void AProductMissingFromTheListIsLinkedAndChosen()
        {
            var lector = new LectorCodigoBarra("01");
            bool leido = false;
            // From inside the product-choice form, menuItem2 links the unknown code to P-0004, and
            // that product is what the read returns.
            Ui.Respondiendo(() => leido = lector.Leer("7501000000888"), f =>
            {
                Ui.Respondiendo(() => Ui.Llamar(f, "menuItem2_Click", null, EventArgs.Empty), Asociando("P-0004", "1"));
                return f.DialogResult;
            });
            Assert.True(leido);
            Assert.Equal("P-0004", lector.DetallesLecturaActual.CodigoProducto);
        }

        [Fact]
        public void CambiarUbicacionStoresTheNewShelfOfTheBranch()
        {
            var f = new frmCambiarUbicacion("P-0002", "02");
            // Stored upper-cased, as the other shelf screens store it.
            Ui.Campo<TextBox>(f, "txtNuevaUbicacion").Text = "a-09-09";
            Ui.Llamar(f, "mnuGuardar_Click", null, EventArgs.Empty);
            // Saving closes with OK and exposes the stored shelf through NuevaUbicacion.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("A-09-09", f.NuevaUbicacion);
            Assert.Equal("A-09-09", Ui.Sql("select estante from public.inventario where codigoproducto = 'P-0002' and sucursal = '02'").Rows[0][0]);
        }

        [Fact]
        public void FirmaDigitalTakesTheSignatureOfAnAuthorizedEmployeeOnly()
        {
            var f = new Bodega.Utilitarios.frmFirmaDigitalDocumento(Autorizaciones_Empleado.Autorizaciones.Generar_Transferencias_ProForma, "01");
            Ui.Campo<TextBox>(f, "txtCodigoPublico").Text = "P0001";
            Ui.Campo<TextBox>(f, "txtClave").Text = "otra";
            // A wrong password only shows a message; the correct one marks the user as validated
            // and exposes the employee's public code.
            var textos = Ui.Aceptando(() => Ui.Llamar(f, "mnuFirmar_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "¡Contraseña incorrecta!" }, textos);

            Ui.Campo<TextBox>(f, "txtClave").Text = "clave1";
            Ui.Llamar(f, "mnuFirmar_Click", null, EventArgs.Empty);
            Assert.True(f.UsuarioValidado);
            Assert.Equal("P0001", f.CodigoPublicoEmpleadoAutorizado);
        }
    }
}
