/*
 * Drives the storing, supervision and counting screens against a seeded database and checks both
 * what each form shows and what it leaves in the tables. Each test builds its form for branch "01"
 * and feeds it scans through Escanear. It reads the form's private datasets and labels by name,
 * then confirms persistence with direct queries through Uno, Leido or Otro. Several tests share
 * seeded products and documents. For that reason one test sorts its list before comparing, and a
 * supervision test depends on the transfer lines that the storing tests leave stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using SistemaMC9090.Bodega.GuardarMercaderia;
using SistemaMC9090.Bodega.Toma_de_Inventario;
using SistemaMC9090.Bodega.Toma_de_Inventario_activos;
using SistemaMC9090.Bodega.Utilitarios.Almacenes;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// Storing goods on shelves and supervising it (issue 8); physical and fixed-asset counts (issue 9).
    /// </summary>
    public class InventarioTests
    {
        /// <summary>
        /// Builds a login object for the employee code by calling BuscarPass on a new UsersLogin,
        /// and passes it to the forms as the acting user; the employee code is what later shows up
        /// in the guardado and supervision columns.
        /// </summary>
        static UsersLogin Usuario(string codigo)
        {
            var u = new UsersLogin();
            u.BuscarPass(codigo);
            return u;
        }

        /// <summary>
        /// Returns the first column of the first row; a query that yields no rows makes Rows[0]
        /// throw, so every query here is expected to match at least one row.
        /// </summary>
        static object Uno(string sql, params object[] valores)
        {
            return Ui.Sql(sql, valores).Rows[0][0];
        }

        // Types the text in the box and presses Enter, through the handler the box is wired to;
        // returns the texts of the message boxes and dialogs answered meanwhile (OK or Yes, unless
        // a responder is given).
        static List<string> Escanear(Form f, string caja, string texto, string manejador = "KeyPress_Generico",
            Func<Form, DialogResult> responder = null)
        {
            // The handler name must match the private method the box is wired to; the default fits
            // most scan boxes, and the shelf and asset boxes pass their own.
            Action enter = () => Ui.Enter(f, Ui.Campo<TextBox>(f, caja), texto, manejador);
            return responder == null ? Ui.Aceptando(enter) : Ui.Respondiendo(enter, responder);
        }

        /// <summary>
        /// Reads the Text of any named control, so labels and text boxes can be checked the same
        /// way.
        /// </summary>
        static string Texto(Form f, string control)
        {
            return Ui.Campo<Control>(f, control).Text;
        }

        // ---------------------------------------------------------------------------------------
        // Issue 8: storing goods and supervising it.

        [Fact]
        public void GuardarBolsonLoadsTodaysBagAndStoresEachProductOnTheShelfScanned()
        {
            // The third argument true makes the form load today's bag for employee 0002 by itself,
            // with no document number typed.
            var f = new frmGuardarMercaderia("01", Usuario("0002"), true);
            f.Show();
            // This table is bound to the form, so later asserts on it see each row change as it is
            // stored.
            var lista = Ui.Campo<dsGuardarMercaderia>(f, "dsGuardarMercaderia1").GuardarMercaderia;
            Assert.Equal(new[] { "P-9302", "P-9306" }, lista.Select(r => r.codigoproducto).ToArray());
            Assert.All(lista, r => Assert.Equal("BOLSON", r.tipodocumento));

            // A barcode picks the product as well as its code does: this one selects P-9306, and
            // the form shows its current shelf as the suggestion.
            Escanear(f, "txtCodigoBarraProducto", "7501000093066");
            Assert.Equal("P-9306", Texto(f, "lblCodigoProducto"));
            Assert.Equal("D-01-02", Texto(f, "lblUbicacionSugerida"));
            // The shelf is typed in lower case and stored upper case, and storing a product that
            // is not the last one raises no message at all.
            Assert.Empty(Escanear(f, "txtNuevaUbicacion", "d-02-01", "txtNuevaUbicacion_KeyPress"));
            // The new shelf is written to public.inventario straight away, not only when the whole
            // list is done.
            Assert.Equal("D-02-01", Uno("select estante from public.inventario where codigoproducto = 'P-9306' and sucursal = '01'"));
            Assert.Equal("Si", lista.First(r => r.codigoproducto == "P-9306").guardado_texto);

            // Here the product code is scanned in place of a barcode; both forms are accepted.
            Escanear(f, "txtCodigoBarraProducto", "P-9302");
            var textos = Escanear(f, "txtNuevaUbicacion", "D-02-01", "txtNuevaUbicacion_KeyPress");
            // Only the scan that stores the last pending product raises the completion message,
            // and its wording names the document type, here the bag.
            Assert.Equal(new[] { "Todos los productos fueron guardados con exito en esta bolson." }, textos);
            // Both bag lines end up marked stored and credited to employee 0002, the user passed
            // to the form.
            Assert.Equal(2L, Uno("select count(*) from pocketpc.guardado_mercaderia where tipodocumento = 'BOLSON' and guardado and codigoempleado_guardo = '0002'"));
            f.Dispose();
        }

        [Fact]
        public void TransferIsStoredAndTheMoveIsWhatTheHistoryShows()
        {
            // With false the form waits for a document number instead of loading a bag.
            var f = new frmGuardarMercaderia("01", Usuario("0001"), false);
            f.Show();
            Escanear(f, "txtNumeroDocumento", "TR-930001");
            var lista = Ui.Campo<dsGuardarMercaderia>(f, "dsGuardarMercaderia1").GuardarMercaderia;
            Assert.Equal(new[] { "P-9301", "P-9302" }, lista.Select(r => r.codigoproducto).ToArray());

            Escanear(f, "txtCodigoBarraProducto", "P-9301");
            Escanear(f, "txtNuevaUbicacion", "D-02-01", "txtNuevaUbicacion_KeyPress");
            // The second product is picked by barcode, P-9302 here, so both lookup paths are
            // exercised in one transfer.
            Escanear(f, "txtCodigoBarraProducto", "7501000093028");
            var textos = Escanear(f, "txtNuevaUbicacion", "D-01-01", "txtNuevaUbicacion_KeyPress");
            Assert.Equal(new[] { "Todos los productos fueron guardados con exito en esta transferencia." }, textos);
            // After the last store every row of the bound table has guardado set, and the
            // completion text names the transfer instead of the bag.
            Assert.True(lista.All(r => r.guardado));
            Assert.Equal("D-01-01", Uno("select estante from public.inventario where codigoproducto = 'P-9302' and sucursal = '01'"));

            // The history form takes branch and product and fills its grid on construction; row 0
            // is the store just made, with the transfer as the action and the storing employee's
            // name.
            var historial = new frmConsultaHistorial("01", "P-9301");
            var filas = (DataTable)Ui.Campo<DataGrid>(historial, "grdHistorial").DataSource;
            Assert.Equal("Transferencia TR-930001", filas.Rows[0]["accion"]);
            Assert.Equal("D-02-01", filas.Rows[0]["ubicacion"]);
            Assert.Equal("Juan Perez", filas.Rows[0]["empleado"]);
            historial.Dispose();

            // menuItem3 clears the loaded list and re-enables the document box for a new number;
            // menuItem4 closes the form, which the IsDisposed check confirms.
            Ui.Llamar(f, "menuItem3_Click", null, EventArgs.Empty);
            Assert.Empty(lista);
            Assert.True(Ui.Campo<TextBox>(f, "txtNumeroDocumento").Enabled);
            Ui.Llamar(f, "menuItem4_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void APurchaseIsLoadedByItsComMarkedNumber()
        {
            var f = new frmGuardarMercaderia("01", Usuario("0001"), false);
            // The COM$$ prefix marks a purchase: the lines come back typed COMPRA with the prefix
            // stripped from numerodocumento; the form is never shown, and loading still works.
            Escanear(f, "txtNumeroDocumento", "COM$$930001");
            var lista = Ui.Campo<dsGuardarMercaderia>(f, "dsGuardarMercaderia1").GuardarMercaderia;
            Assert.Equal(new[] { "P-9303", "P-9305" }, lista.Select(r => r.codigoproducto).ToArray());
            Assert.All(lista, r => Assert.Equal("COMPRA", r.tipodocumento));
            Assert.All(lista, r => Assert.Equal("930001", r.numerodocumento));
            f.Dispose();
        }

        [Fact]
        public void StoringRefusesAShelfInPlaceOfAProductAndAProductOutsideTheList()
        {
            var f = new frmGuardarMercaderia("01", Usuario("0001"), false);
            Escanear(f, "txtNumeroDocumento", "TR-930001");

            // A shelf code scanned in the product box is recognised as a shelf and refused, and a
            // product absent from the loaded list is refused with its code in the text; neither
            // fills lblCodigoProducto.
            var textos = Escanear(f, "txtCodigoBarraProducto", "D-01-01");
            Assert.Equal(new[] { "Este codigo pertenece a un estante, debe leer un codigo de producto." }, textos);
            textos = Escanear(f, "txtCodigoBarraProducto", "P-0001");
            Assert.Equal(new[] { "El producto P-0001 no fue encontrado en la lista a guardar. " }, textos);
            Assert.Equal("", Texto(f, "lblCodigoProducto"));
            f.Dispose();
        }

        static frmSupervisorGuardarMercaderia Supervisor()
        {
            // The constructor itself raises a message, so it runs inside Aceptando; the form is
            // then shown, checked for its default 50 percent and loaded with TR-930002.
            frmSupervisorGuardarMercaderia f = null;
            Ui.Aceptando(() => f = new frmSupervisorGuardarMercaderia("01", Usuario("0002")));
            f.Show();
            Assert.Equal(50m, Ui.Campo<NumericUpDown>(f, "txtSupervisionPorcentaje").Value);
            Escanear(f, "txtNumeroDocumento", "TR-930002");
            return f;
        }

        [Fact]
        public void SupervisorReviewsTheBranchShareOfAStoredTransferAndRecordsAnOk()
        {
            var f = Supervisor();
            // Half of the four stored products.
            Assert.Equal("1 de 2", Texto(f, "lblIndexador"));
            Assert.Equal("P-9303", Texto(f, "lblCodigoProductoGuardado"));

            // Supervising a line takes its product, by barcode here, followed by the shelf; a
            // shelf matching the stored one raises no message.
            Escanear(f, "txtCodigoBarraProducto", "7501000093035");
            Assert.Empty(Escanear(f, "txtCodigoBarraProducto", "D-01-01"));
            // cmdOk writes the verdict: supervised, result 1, still stored, and the supervisor's
            // code, while the bound row shows "Si" and the indexer moves from 1 de 2 to 2 de 2.
            Ui.Aceptando(() => Ui.Llamar(f, "cmdOk_Click", null, EventArgs.Empty));

            var fila = Ui.Sql("select supervisado, resultado_supervision, guardado, codigoempleado_superviso from pocketpc.guardado_mercaderia where codigoproducto = 'P-9303'").Rows[0];
            Assert.Equal(new object[] { true, 1, true, "0002" }, fila.ItemArray);
            Assert.Equal("Si", Ui.Campo<dsGuardarMercaderia>(f, "dsGuardarMercaderia1").SupervisarMercaderia[0].supervisado_texto);
            Assert.Equal("2 de 2", Texto(f, "lblIndexador"));
            Ui.Llamar(f, "menuItem4_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void SupervisionFailGoesThroughTheHistoryAndSendsTheProductBackToTheStorersBag()
        {
            var f = Supervisor();
            // cmdAdelantar moves to the second sampled line, P-9305, without judging the first.
            Ui.Llamar(f, "cmdAdelantar_Click", null, EventArgs.Empty);
            Assert.Equal("P-9305", Texto(f, "lblCodigoProductoGuardado"));
            Escanear(f, "txtCodigoBarraProducto", "P-9305");
            // A shelf different from the stored one raises the mismatch message, but nothing is
            // recorded until a verdict button is pressed.
            var textos = Escanear(f, "txtCodigoBarraProducto", "D-02-01");
            Assert.Equal(new[] { "La ubicación de anterior del sistema y supervisado no concuerdan." }, textos);

            DataTable historial = null;
            // cmdFail opens the history form as a dialog; the responder keeps its grid and
            // confirms the failure from inside it, and any other dialog is answered OK.
            textos = Ui.Respondiendo(() => Ui.Llamar(f, "cmdFail_Click", null, EventArgs.Empty), d =>
            {
                if (d is frmConsultaHistorial)
                {
                    historial = (DataTable)Ui.Campo<DataGrid>(d, "grdHistorial").DataSource;
                    Ui.Llamar(d, "mnuConfirmarFalla_Click", null, EventArgs.Empty);
                }
                return DialogResult.OK;
            });
            // The history shows the shelf the product was stored on, D-01-02, while the supervisor
            // read D-02-01.
            Assert.Equal("D-01-02", historial.Rows[0]["ubicacion"]);
            // The texts are the history dialog's title followed by the notice that this was the
            // last line to supervise.
            Assert.Equal(new[] { "Historial de Guardado", "Este es el ultimo registro a supervisar." }, textos);

            var fila = Ui.Sql("select supervisado, resultado_supervision, guardado, ubicacion_supervision from pocketpc.guardado_mercaderia where codigoproducto = 'P-9305' and tipodocumento = 'TRANSFERENCIA'").Rows[0];
            // A failed line is marked supervised with result 0, is no longer stored, and keeps the
            // shelf the supervisor read.
            Assert.Equal(new object[] { true, 0, false, "D-02-01" }, fila.ItemArray);
            // The failed product reappears unstored in today's bag of employee 0001, who stored
            // the transfer, so it has to be stored again.
            var bolson = Ui.Sql("select codigoproducto, guardado from pocketpc.sp_devuelve_detalle_productos_a_guardar_v3('', '01', true, current_date, '0001', false)");
            Assert.Contains(bolson.Rows.Cast<DataRow>(), r => (string)r[0] == "P-9305" && !(bool)r[1]);
            f.Dispose();
        }

        // ---------------------------------------------------------------------------------------
        // Issue 9: physical count and fixed assets.

        static frmTomadeInventario Toma(string numero)
        {
            // Each count test opens count document numero as employee 0001 and returns the form
            // already loaded.
            var f = new frmTomadeInventario("01", Usuario("0001"));
            f.Show();
            Escanear(f, "txtNumeroTomaInventario", numero);
            return f;
        }

        /// <summary>
        /// Reads the stored count of a listed product; Convert.ToInt32 evens out whatever integer
        /// type the column comes back as.
        /// </summary>
        static int Leido(string numero, string producto)
        {
            return Convert.ToInt32(Uno("select cantidadleida from public.tomainventariodetalle where numerotomainventario = @p0 and codigoproducto = @p1", numero, producto));
        }

        /// <summary>
        /// Reads the quantity of a product found during the count but not on its list.
        /// </summary>
        static int Otro(string numero, string producto)
        {
            return Convert.ToInt32(Uno("select cantidad from public.tomainventariodetalle_otros_productos_encontrados where numerotomainventario = @p0 and codigoproducto = @p1", numero, producto));
        }

        [Fact]
        public void CountLoadsItsListAndOtherProductsAndRecordsEachScan()
        {
            var f = Toma("TI-0001");
            var ds = Ui.Campo<dsTomaInventario>(f, "dsTomaInventario1");
            // Listed by shelf, and other tests may move these shared products.
            Assert.Equal(new[] { "P-0001", "P-0002", "P-0003", "P-0004" }, ds.TomaInventario.Select(r => r.codigoproducto).OrderBy(c => c).ToArray());
            // P-0006 is seeded as already found once, so the loaded form starts it at 1.
            Assert.Equal(1, ds.OtrosProductosCapturadosEnTomaInventario.FindBycodigoproducto("P-0006").cantidadleida);
            // lblHasta names the last product of the loaded list.
            Assert.Equal(ds.TomaInventario.Last().codigoproducto, Texto(f, "lblHasta"));

            Escanear(f, "txtCodigoBarraProducto", "7501000000017");
            Escanear(f, "txtCodigoBarraProducto", "P-0005");
            Escanear(f, "txtCodigoBarraProducto", "P-0006");
            // One scan of P-0001 leaves its difference at -39 and its stored count at 1 before any
            // save, so each scan is written as it is read.
            Assert.Equal(-39, ds.TomaInventario.First(r => r.codigoproducto == "P-0001").diferencia);
            Assert.Equal(1, Leido("TI-0001", "P-0001"));
            // Products outside the list go to the other-products table: P-0005 starts at 1, and
            // P-0006 goes from its seeded 1 to 2.
            Assert.Equal(new[] { 1, 2 }, new[] { Otro("TI-0001", "P-0005"), Otro("TI-0001", "P-0006") });

            Assert.True(Ui.Campo<MenuItem>(f, "menuItem2").Enabled);
            // Saving raises messages, the last of them confirming success; the stored values stay
            // as the scans left them, and the number box is cleared for the next count.
            var textos = Ui.Aceptando(() => Ui.Llamar(f, "menuItem2_Click", null, EventArgs.Empty));
            Assert.Equal("Se han guardado satisfactoriamente las lecturas.", textos.Last());
            Assert.Equal(new[] { 1, 1, 2 }, new[] { Leido("TI-0001", "P-0001"), Otro("TI-0001", "P-0005"), Otro("TI-0001", "P-0006") });
            Assert.Equal("", Ui.Campo<TextBox>(f, "txtNumeroTomaInventario").Text);
            f.Dispose();
        }

        [Fact]
        public void CountIsRefusedWithoutPermission18()
        {
            frmTomadeInventario f = null;
            var textos = Ui.Aceptando(() =>
            {
                // Employee 0004 lacks permission 18, so showing the form raises one message naming
                // it and the form ends up closed.
                f = new frmTomadeInventario("01", Usuario("0004"));
                f.Show();
            });
            // DoEvents runs the pending window messages before the form's disposal is checked.
            Application.DoEvents();
            Assert.Contains("#18", textos.Single());
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ScansThenCloseAskingToSaveStoreTheTrueCount()
        {
            var f = Toma("TI-0002");
            Escanear(f, "txtCodigoBarraProducto", "P-0002");
            Escanear(f, "txtCodigoBarraProducto", "P-0002");
            // With manual reading on, a scan asks for a quantity; the responder types 5, so P-0002
            // reads 1 + 1 + 5 = 7.
            Ui.Campo<CheckBox>(f, "chkLecturaManual").Checked = true;
            Escanear(f, "txtCodigoBarraProducto", "7501000000024", responder: d =>
            {
                ((frmIngresarCantidadProducto)d).txtCantidad.Text = "5";
                return DialogResult.OK;
            });
            Escanear(f, "txtCodigoBarraProducto", "P-0005");
            Assert.Equal(7, Leido("TI-0002", "P-0002"));

            // Closing with unsaved reads asks whether to save, and the Yes answer saves them;
            // P-0001, never scanned, stays at 0.
            var textos = Ui.Aceptando(() => Ui.Llamar(f, "menuItem4_Click", null, EventArgs.Empty));
            Assert.StartsWith("Las lecturas realizadas no han sido todavia guardadas.", textos.Single());
            Assert.True(f.IsDisposed);
            Assert.Equal(new[] { 7, 0, 1 }, new[] { Leido("TI-0002", "P-0002"), Leido("TI-0002", "P-0001"), Otro("TI-0002", "P-0005") });
        }

        [Fact]
        public void SubtractionTakesTheReadingOffTheCountAndIgnoresAnUnknownProduct()
        {
            var f = Toma("TI-0003");
            // mnuResta switches scans to subtraction: P-0003 drops to 4, P-0001, not scanned,
            // keeps 5, and P-0005, not on the list, is ignored instead of being added as another
            // product.
            Ui.Llamar(f, "mnuResta_Click", null, EventArgs.Empty);
            Escanear(f, "txtCodigoBarraProducto", "P-0003");
            Escanear(f, "txtCodigoBarraProducto", "P-0005");
            Assert.Equal(4, Leido("TI-0003", "P-0003"));
            Assert.Empty(Ui.Campo<dsTomaInventario>(f, "dsTomaInventario1").OtrosProductosCapturadosEnTomaInventario);

            Ui.Aceptando(() => Ui.Llamar(f, "menuItem2_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { 4, 5 }, new[] { Leido("TI-0003", "P-0003"), Leido("TI-0003", "P-0001") });
            // Even after saving, the subtraction leaves no other-products row for this count.
            Assert.Equal(0L, Uno("select count(*) from public.tomainventariodetalle_otros_productos_encontrados where numerotomainventario = 'TI-0003'"));
            f.Dispose();
        }

        /// <summary>
        /// Builds a dialog responder that presses the named state button on the fixed-asset state
        /// form and answers OK to anything else, so each read gets its state chosen.
        /// </summary>
        static Func<Form, DialogResult> Estado(string boton)
        {
            return d =>
            {
                if (d is frmEstadoActivoFijo)
                    Ui.Llamar(d, boton, null, EventArgs.Empty);
                return DialogResult.OK;
            };
        }

        [Fact]
        public void AssetCountReadsAddsRemovesSavesAndPrintsTheReadings()
        {
            var f = new frmTomaInventarioActivo("01");
            f.Show();
            // Asset counts are loaded by a numeric id through KeyDown, and the header shows the
            // count's branch and responsible person.
            Escanear(f, "txtNumeroTomaInventario", "5", "txtNumeroTomaInventario_KeyDown");
            Assert.Equal(new[] { "01", "Maria Lopez" }, new[] { Texto(f, "lblSucursal"), Texto(f, "lblResponsable") });

            // A read opens the state form; the chosen state becomes the row's state text, here
            // "Inv Res" with state id 2 once saved.
            Escanear(f, "txtLectura", "AF-0001", "txtLectura_KeyDown", Estado("cmdInvReserva_Click"));
            Assert.Equal("COMPUTADORA PORTATIL", Texto(f, "lblDescripcion"));
            // Lower-case codes are accepted as reads; this one is added with the discard state and
            // then taken off again by reading it with rdRestar checked.
            Escanear(f, "txtLectura", "af-0002", "txtLectura_KeyDown", Estado("cmdDescarte_Click"));
            Ui.Campo<RadioButton>(f, "rdRestar").Checked = true;
            Escanear(f, "txtLectura", "AF-0002", "txtLectura_KeyDown");
            var lecturas = Ui.Campo<DataTable>(f, "dsToma");
            // Only AF-0001 remains: code, upper-case description, state id as text and state
            // label.
            Assert.Equal(new object[] { "AF-0001", "Computadora portatil".ToUpper(), "2", "Inv Res" }, lecturas.Rows.Cast<DataRow>().Single().ItemArray);

            Assert.Equal(new[] { "Guardado(s) Exitosamente" }, Ui.Aceptando(() => Ui.Llamar(f, "cmdGuardar_Click", null, EventArgs.Empty)));
            // Saving writes one detail row for count 5, for the single remaining reading, with the
            // chosen state id.
            Assert.Equal(2, Uno("select d.estado_id from activos.tomainventariodetalle d join activos.activos a on a.id = d.activo_id where d.toma_id = 5 and a.codigo = 'AF-0001'"));
            Assert.Equal(1L, Uno("select count(*) from activos.tomainventariodetalle where toma_id = 5"));

            // ServicioImpresion records each print order sent while it is in scope; printing the
            // readings sends one runreport order carrying the count id.
            using (var impresora = new ServicioImpresion())
            {
                Ui.Aceptando(() => Ui.Llamar(f, "cmdImprimirLecturas_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "runreport\trptDetalleLecturasHandHeld\t5" }, impresora.Ordenes);
            }
            // menuItem1 closes the form after a single message.
            Assert.Single(Ui.Aceptando(() => Ui.Llamar(f, "menuItem1_Click", null, EventArgs.Empty)));
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void AnAssetReadTwiceOrWithItsStateCancelledIsNotAdded()
        {
            var f = new frmTomaInventarioActivo("01");
            Escanear(f, "txtNumeroTomaInventario", "5", "txtNumeroTomaInventario_KeyDown");
            // Cancelling the state form drops the read, so nothing is added.
            Escanear(f, "txtLectura", "AF-0003", "txtLectura_KeyDown", d => DialogResult.Cancel);
            Assert.Empty(Ui.Campo<DataTable>(f, "dsToma").Rows);
            Escanear(f, "txtLectura", "AF-0003", "txtLectura_KeyDown", Estado("cmdUso_Click"));
            // A second read of an asset already in the table is refused with a message and leaves
            // a single row.
            var textos = Escanear(f, "txtLectura", "AF-0003", "txtLectura_KeyDown", Estado("cmdUso_Click"));
            Assert.Equal("¡Este activo ya fue leído!", textos.Last());
            Assert.Single(Ui.Campo<DataTable>(f, "dsToma").Rows);
            f.Dispose();
        }
    }
}
