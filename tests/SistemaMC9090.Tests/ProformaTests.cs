/*
 * Drives the requisition menu form and the picking and recheck forms it opens by calling their
 * private handlers through Ui, answering each dialog with a responder function, and then checking
 * grid cells and the database rows left behind. Firmando builds the responder that most saves pass
 * to Ui.Respondiendo. It fills in and submits the signature form, selects in the pro forma search,
 * and passes every other form to Ui.Aceptar. Leer scans one code into a form's barcode box.
 * Abierta reaches the forms a handler opened. Each test works on its own seeded requisition and
 * closes its menu at the end, and ServicioImpresion records print orders only where a test checks
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases.Bodega;
using SistemaMC9090.Bodega.Captura_de_Datos;
using SistemaMC9090.Bodega.Transferencias.Formas;
using SistemaMC9090.Bodega.Utilitarios;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// The requisition menu (frmBarraRequisicionMenuOpciones) as the bar opens it, on the
    /// requisitions of 94_datos_proforma.sql, one requisition per test.
    /// </summary>
    public class ProformaTests
    {
        /// <summary>
        /// Builds the menu for a requisition and an employee code with branch "01". The form is not
        /// shown, so only a test that needs the load to run calls Show itself.
        /// </summary>
        static frmBarraRequisicionMenuOpciones AbrirMenu(int requisicion, string empleado)
        {
            // The initializer runs after the constructor, so proSucursal is already set by the
            // time Show or any handler runs.
            return new frmBarraRequisicionMenuOpciones(requisicion, empleado) { proSucursal = "01" };
        }

        /// <summary>Answers a question with Yes, a notice with OK, and signs with the given code and password.</summary>
        static Func<Form, DialogResult> Firmando(string codigoPublico, string clave)
        {
            // Ui.Respondiendo calls the returned function with each form it raises and uses its
            // DialogResult as that form's answer.
            return f =>
            {
                if (f is frmFirmaDigitalDocumento)
                {
                    // Signed after this answer, so the timer (busy while answering) can answer the
                    // refusal; a refused signature is then cancelled.
                    Ui.Campo<TextBox>(f, "txtCodigoPublico").Text = codigoPublico;
                    Ui.Campo<TextBox>(f, "txtClave").Text = clave;
                    // BeginInvoke queues Firmar, so it runs only after this responder has returned
                    // and the signature form's modal loop is pumping messages.
                    f.BeginInvoke((Action)(() =>
                    {
                        Ui.Llamar(f, "Firmar");
                        if (f.DialogResult != DialogResult.OK)
                            f.DialogResult = DialogResult.Cancel;
                    }));
                    // None keeps the signature form open. The queued call above is what ends it,
                    // with OK on an accepted signature or Cancel otherwise.
                    return DialogResult.None;
                }
                // The pro forma search selects its current row through Seleccionar. Whatever
                // DialogResult that leaves on the form is returned, instead of forcing OK.
                if (f is frmBuscarProFormasRequisicion)
                {
                    Ui.Llamar(f, "Seleccionar");
                    return f.DialogResult;
                }
                // Any other form, including message boxes, falls through to Ui.Aceptar, and its
                // result is the answer.
                return Ui.Aceptar(f);
            };
        }

        /// <summary>
        /// Types the code into the barcode box and presses Enter through KeyPress_Generico. The
        /// list holds the texts raised while doing so, so an empty list means the read produced no
        /// message.
        /// </summary>
        static List<string> Leer(Form forma, string codigo)
        {
            TextBox caja = Ui.Campo<TextBox>(forma, "txtCodigoBarraProducto");
            return Ui.Aceptando(() => Ui.Enter(forma, caja, codigo, "KeyPress_Generico"));
        }

        /// <summary>
        /// Last picks the most recently opened form of the type when several are open, and it
        /// throws if none is.
        /// </summary>
        static T Abierta<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Closes the form unless it is already disposed, answering No to anything it asks while
        /// closing.
        /// </summary>
        static void Cerrar(Form forma)
        {
            if (!forma.IsDisposed)
                Ui.Respondiendo(forma.Close, f => DialogResult.No);
        }

        /// <summary>The colour the grid paints in the middle of a row's cell.</summary>
        static Color ColorCelda(DataGrid grid, int fila, int columna)
        {
            // The bounds are in grid client coordinates, which match the bitmap because the whole
            // grid is drawn at its origin.
            Rectangle celda = grid.GetCellBounds(fila, columna);
            using (var imagen = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(imagen, new Rectangle(0, 0, grid.Width, grid.Height));
                // Samples a point three pixels inside the right edge at half the height: for a
                // cell spanning x 10–60 and y 40–60 that is (57, 50).
                return imagen.GetPixel(celda.Right - 3, celda.Top + celda.Height / 2);
            }
        }

        [Fact]
        public void MenuLoadsTheRequisitionRecordsItsWorkerAndOffersPackingWhileATransferIsUnpacked()
        {
            // Requisition 4504 has one transfer. Employee 0002 is used so the worker column can be
            // told apart from the 0001 used elsewhere.
            var menu = AbrirMenu(4504, "0002");
            menu.Show();
            // Show runs the load, which fills the reason and the asking branch and stores employee
            // 0002 as the requisition's worker.
            Assert.Equal("FALTANTES DE VITRINA", Ui.Campo<TextBox>(menu, "txtRazon").Text);
            Assert.Equal("02", Ui.Campo<TextBox>(menu, "txtSucursalSolicitante").Text);
            Assert.Equal("0002", Ui.Sql("select codigoempleado_trabaja_requisicion from public.requisiciones where numerorequisicion = 4504").Rows[0][0]);
            Assert.Equal(1, menu.proNumeroDeTransferencias);
            Assert.True(Ui.Campo<Button>(menu, "cmdRealizarEmpaque").Visible);
            Assert.False(Ui.Campo<Button>(menu, "cmdCerrarPedido").Visible);
            menu.Close();

            // Requisition 4501 has no transfer, so the buttons swap: packing is hidden and closing
            // the order is offered.
            var sinTransferencias = AbrirMenu(4501, "0001");
            sinTransferencias.Show();
            Assert.False(Ui.Campo<Button>(sinTransferencias, "cmdRealizarEmpaque").Visible);
            Assert.True(Ui.Campo<Button>(sinTransferencias, "cmdCerrarPedido").Visible);
            sinTransferencias.Close();
        }

        [Fact]
        public void NewProformaPicksTheReadsShowsWhatIsInTransitAndSavesThemSigned()
        {
            // The create handler is called with the menu as sender, and the picking form it opens
            // is found through Abierta.
            var menu = AbrirMenu(4501, "0001");
            Ui.Llamar(menu, "cmdCrearNuevaProforma_Click", menu, EventArgs.Empty);
            var picking = Abierta<frmTransferenciaProFormaRequisicion>();
            Assert.Equal("Luis Martinez", Ui.Campo<Label>(picking, "lblSolicita").Text);
            DataGrid grid = Ui.Campo<DataGrid>(picking, "grdDetalle");

            // Two reads of barcode 7501000000017 count toward P-0001 in row 0, and one read of
            // P-0004 is accepted; none of them raises a message.
            Assert.Empty(Leer(picking, "7501000000017"));
            Assert.Empty(Leer(picking, "7501000000017"));
            Assert.Empty(Leer(picking, "P-0004"));
            // Row 0 shows 2 read in column 3, and -3 in column 5.
            Assert.Equal(2, grid[0, 3]);
            Assert.Equal(-3, grid[0, 5]);

            // P-0001 has 2 units on their way to branch 02 in transfer 01-T4504.
            Assert.Equal("2 / 10", grid[0, 10]);
            // Filled by the responder from the in-transit dialog's own grid before it is
            // cancelled.
            DataTable enTransito = null;
            // The current cell is set to row 0, column 10 (the "2 / 10" cell) before the click
            // handler runs.
            grid.CurrentCell = new DataGridCell(0, 10);
            Ui.Respondiendo(() => Ui.Llamar(picking, "grdDetalle_Click", grid, EventArgs.Empty), f =>
            {
                enTransito = (DataTable)Ui.Campo<DataGrid>(f, "grdTransferencias").DataSource;
                return DialogResult.Cancel;
            });
            // Single also checks that exactly one transfer is in transit for that product.
            Assert.Equal("01-T4504", enTransito.Rows.Cast<DataRow>().Single()["numerotransferencia"]);

            // While the server refuses the requisition's current line, no pro forma is made.
            List<string> rechazado = Ui.ConRechazo("public.requisiciones", "requisiciondetalleid_actual = 0",
                () => Ui.Respondiendo(() => Ui.Llamar(picking, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0001", "clave1")));
            // The refused save ends with the generic failure text and leaves no transferencias_p
            // row, so the same picking form can be saved again below.
            Assert.Equal("Los cambios no se han podido realizar!", rechazado.Last());
            Assert.Equal(0, Ui.Sql("select * from public.transferencias_p where numerorequisicion = 4501").Rows.Count);

            // Second save, with P0001's right password and nothing refused.
            List<string> textos = Ui.Respondiendo(() => Ui.Llamar(picking, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0001", "clave1"));

            DataTable proforma = Ui.Sql("select numerotransferencia, sucursal, origen, destino, usuario, estado_rechequeo from public.transferencias_p where numerorequisicion = 4501");
            // The number is generated, so only its "01-" prefix is checked. Single also checks
            // that only one pro forma exists for 4501.
            string numero = (string)proforma.Rows.Cast<DataRow>().Single()["numerotransferencia"];
            Assert.StartsWith("01-", numero);
            // Branch 01 to 02, signed by P0001, with recheck state 0 for a pro forma that has not
            // been rechecked.
            Assert.Equal(new object[] { numero, "01", "01", "02", "P0001", 0 }, proforma.Rows[0].ItemArray);
            Assert.Contains("Se ha creado la Transferencia Proforma No. " + numero + ".", textos);
            // The pro forma's lines are exactly the reads: 2 of P-0001 and 1 of P-0004.
            Assert.Equal(new[] { "P-0001:2", "P-0004:1" }, Ui.Sql("select codigoproducto || ':' || cantidad from public.transferenciasdetalle_p where numerotransferencia = @p0 order by 1", numero)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The saved reads are cleared from the requisition lines. A sum over them comes back
            // as a 64-bit value, hence 0L.
            Assert.Equal(0L, Ui.Sql("select sum(cantidad_leida) from public.requisicionesdetalle where numerorequisicion = 4501").Rows[0][0]);
            // The start and the end of picking are both logged, and tracking gets two rows, states
            // 11 and 12.
            Assert.Equal(new[] { "FIN_RECOLECCION", "INICIO_RECOLECCION" }, Ui.Sql("select evento from pocketpc.eventos_requisiciones where numerorequisicion = 4501 order by 1")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(new[] { 11, 12 }, Ui.Sql("select id_estado from pocketpc.tracking_requisiciones where numerorequisicion = 4501 order by 1")
                .Rows.Cast<DataRow>().Select(r => (int)r[0]));
            // What is in the pro forma is no longer pending.
            Assert.Equal(new[] { "P-0001:3", "P-0004:9", "P-0005:2" }, Ui.Sql("select codigoproducto || ':' || cantidadpendiente from pocketpc.v3_sp_devuelve_detalle_productos_en_requisicion(4501) order by 1")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // A successful save disposes the picking form. The menu stays open until it is closed
            // here.
            Assert.True(picking.IsDisposed);
            menu.Close();
        }

        [Fact]
        public void ASignatureWithoutTheAuthorizationOrTheRightPasswordIsRefusedThenARestockGetsItsNumber()
        {
            // Requisition 4505 has a different pro forma numbering, which the last assertion
            // checks.
            var menu = AbrirMenu(4505, "0001");
            Ui.Llamar(menu, "cmdCrearNuevaProforma_Click", menu, EventArgs.Empty);
            var picking = Abierta<frmTransferenciaProFormaRequisicion>();
            // One read, so the save has a line to sign for.
            Leer(picking, "7501000000048");

            // P0005 gives its own password but lacks the authorization at branch 01.
            List<string> sinPermiso = Ui.Respondiendo(() => Ui.Llamar(picking, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0005", "clave5"));
            Assert.Contains("El empleado no tiene esta autorización en la sucursal 01.", sinPermiso);
            // P0001 gives clave2 instead of clave1.
            List<string> malaClave = Ui.Respondiendo(() => Ui.Llamar(picking, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0001", "clave2"));
            Assert.Contains("¡Contraseña incorrecta!", malaClave);
            // Neither refused signature saves a pro forma or closes the picking form, so it can be
            // signed again.
            Assert.Equal(0, Ui.Sql("select * from public.transferencias_p where numerorequisicion = 4505").Rows.Count);
            Assert.False(picking.IsDisposed);

            // P0002 with clave2 is accepted, and the pro forma takes the number RSPR-77-1 instead
            // of a branch-prefixed one.
            List<string> firmado = Ui.Respondiendo(() => Ui.Llamar(picking, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0002", "clave2"));
            Assert.Contains("Se ha creado la Transferencia Proforma No. RSPR-77-1.", firmado);
            Assert.Equal("P0002", Ui.Sql("select usuario from public.transferencias_p where numerotransferencia = 'RSPR-77-1'").Rows[0][0]);
            menu.Close();
        }

        [Fact]
        public void ScansStayBetweenZeroAndThePendingQuantityAndTheStateIsSavedOrCleared()
        {
            var menu = AbrirMenu(4502, "0001");
            Ui.Llamar(menu, "cmdCrearNuevaProforma_Click", menu, EventArgs.Empty);
            var picking = Abierta<frmTransferenciaProFormaRequisicion>();
            DataGrid grid = Ui.Campo<DataGrid>(picking, "grdDetalle");
            // P-0002: 2 asked, 1 read and saved before. P-0006: 12 asked, 2 in a pro forma, 8 in stock.
            Assert.Equal(new object[] { "P-0002", 2, 1 }, new[] { grid[0, 0], grid[0, 1], grid[0, 3] });
            // For P-0006, 12 asked minus 2 already in a pro forma leaves 10 in column 1, with 0
            // read.
            Assert.Equal(new object[] { "P-0006", 10, 0 }, new[] { grid[1, 0], grid[1, 1], grid[1, 3] });
            // Row 1 starts out painted khaki, before any read.
            Assert.Equal(Color.Khaki.ToArgb(), ColorCelda(grid, 1, 0).ToArgb());

            // A read of P-0006 followed by menuItem3_Click, with its prompt accepted, brings row 1
            // back to 0 read.
            Leer(picking, "P-0006");
            Ui.Aceptando(() => Ui.Llamar(picking, "menuItem3_Click", null, EventArgs.Empty));
            Assert.Equal(0, grid[1, 3]);

            // The one read saved earlier plus this one reaches P-0002's 2 asked, and the row turns
            // light green.
            Assert.Empty(Leer(picking, "7501000000024"));
            Assert.Equal(Color.LightGreen.ToArgb(), ColorCelda(grid, 0, 0).ToArgb());
            // A third read would make 3 of 2 asked, so it is refused and the count stays at 2.
            Assert.Contains("No se puede enviar mas de la cantidad solicitada", Leer(picking, "7501000000024").Single());
            Assert.Equal(2, grid[0, 3]);

            // mnuResta switches reads to subtracting, so two reads take the count from 2 to 0 and
            // a third is refused at zero.
            Ui.Llamar(picking, "mnuResta_Click", null, EventArgs.Empty);
            Leer(picking, "7501000000024");
            Leer(picking, "7501000000024");
            Assert.Contains("No se puede recibir menos de la cantidad cero", Leer(picking, "7501000000024").Single());
            // Column 5 is read minus column 1: 0 - 2 = -2.
            Assert.Equal(new object[] { 0, -2 }, new[] { grid[0, 3], grid[0, 5] });

            // The user reaches the save only while the menu item is on; the scans turned it on.
            Assert.True(Ui.Campo<MenuItem>(picking, "mnuGuardar").Enabled);
            // Saving the state stores the reads without making a pro forma.
            List<string> textos = Ui.Aceptando(() => Ui.Llamar(picking, "mnuGuardar_Click", null, EventArgs.Empty));
            Assert.Contains("Estado de Requisición Guardado Satisfactoriamente.", textos);
            Assert.Equal(0, Ui.Sql("select cantidad_leida from public.requisicionesdetalle where requisiciondetalleid = 4521").Rows[0][0]);
            Assert.Equal(4521, Ui.Sql("select requisiciondetalleid_actual from public.requisiciones where numerorequisicion = 4502").Rows[0][0]);
            Assert.True(picking.IsDisposed);
            menu.Close();
        }

        [Fact]
        public void RecheckCountsTheProformaAgainRewritesItsLinesMarksItAndPrintsIt()
        {
            var menu = AbrirMenu(4503, "0001");
            // The responder answers whatever the recheck handler raises while opening the recheck
            // form.
            Ui.Respondiendo(() => Ui.Llamar(menu, "cmdChequearListadoProForma_Click", menu, EventArgs.Empty), Firmando("", ""));
            var recheck = Abierta<frmRechequeoTransferenciaProforma>();
            DataGrid grid = Ui.Campo<DataGrid>(recheck, "grdDetalle");
            // P-0001 shows 4 in column 1 and 3 in column 2, the pro forma's quantity.
            Assert.Equal(new object[] { "P-0001", 4, 3 }, new[] { grid[0, 0], grid[0, 1], grid[0, 2] });

            // Four reads of P-0001 and two of P-0004 are accepted. With P-0001 at 4, its row turns
            // light coral.
            foreach (string codigo in new[] { "7501000000017", "7501000000017", "7501000000017", "7501000000017", "P-0004", "P-0004" })
                Assert.Empty(Leer(recheck, codigo));
            Assert.Equal(Color.LightCoral.ToArgb(), ColorCelda(grid, 0, 0).ToArgb());
            // A fifth P-0001 read is refused.
            Assert.Contains("No se puede enviar mas de la cantidad solicitada", Leer(recheck, "P-0001").Single());

            // The new shelf goes into the Estante column; the pro forma's quantity stays.
            grid.CurrentRowIndex = 0;
            // The new shelf is set on the dialog through reflection, and OK closes it so the
            // handler takes the value.
            Ui.Respondiendo(() => Ui.Llamar(recheck, "modificarUbicacionProducto_Click", null, EventArgs.Empty), f =>
            {
                typeof(frmCambiarUbicacion).GetProperty("NuevaUbicacion").SetValue(f, "D-01-01");
                return DialogResult.OK;
            });
            // Column 2 keeps 3 and column 6 takes the new shelf.
            Assert.Equal(new object[] { 3, "D-01-01" }, new[] { grid[0, 2], grid[0, 6] });

            // A change the server refuses stops the save, which says so and keeps the form open: the
            // requisition's current line, the pro forma's lines, the recheck's lines.
            foreach (string[] rechazo in new[] { new[] { "public.requisiciones", "requisiciondetalleid_actual = 0" },
                new[] { "public.transferenciasdetalle_p", "cantidad < 0" }, new[] { "pocketpc.rechequeodetalle", "cantidad < 0" } })
            {
                // Each refusal is set up for one save only. After each, the generic failure text
                // and the still-open form show that nothing was kept, so the next attempt starts
                // over.
                List<string> rechazado = Ui.ConRechazo(rechazo[0], rechazo[1],
                    () => Ui.Respondiendo(() => Ui.Llamar(recheck, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0002", "clave2")));
                Assert.Equal("Los cambios no se han podido realizar!", rechazado.Last());
                Assert.False(recheck.IsDisposed);
            }

            List<string> textos;
            string[] ordenes;
            // The print service runs only around the successful save, so Ordenes holds that save's
            // order alone.
            using (var impresora = new ServicioImpresion())
            {
                textos = Ui.Respondiendo(() => Ui.Llamar(recheck, "cmdGuardarProForma_Click", null, EventArgs.Empty), Firmando("P0002", "clave2"));
                ordenes = impresora.Ordenes;
            }
            Assert.Contains("Se ha enviado satisfactoriamente la Orden de Impresion.", textos);
            // One order, holding the report, the pro forma number and branch 01, tab-separated.
            Assert.Equal(new[] { "runreport\trptTransferenciaProForma\t01-T4503\t01" }, ordenes);
            // The recheck sets estado_rechequeo to 1, where a new pro forma had 0.
            Assert.Equal(1, Ui.Sql("select estado_rechequeo from public.transferencias_p where numerotransferencia = '01-T4503'").Rows[0][0]);
            // The pro forma's lines are rewritten to the recheck counts: P-0001 goes from 3 to 4.
            Assert.Equal(new[] { "P-0001:4", "P-0004:2" }, Ui.Sql("select codigoproducto || ':' || cantidad from public.transferenciasdetalle_p where numerotransferencia = '01-T4503' order by 1")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The recheck header stores P0002 as the authorizer, and its lines repeat the counts.
            Assert.Equal(new[] { "P0002 P-0001:4", "P0002 P-0004:2" }, Ui.Sql(@"select r.codigopublico_autoriza || ' ' || d.codigoproducto || ':' || d.cantidad
                from pocketpc.rechequeo r join pocketpc.rechequeodetalle d on d.rechequeoid = r.rechequeoid where r.numerotransferencia = '01-T4503' order by 1")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Reads are cleared and the recheck's start and end events are logged, as after
            // picking.
            Assert.Equal(0L, Ui.Sql("select sum(cantidad_leida) from public.requisicionesdetalle where numerorequisicion = 4503").Rows[0][0]);
            Assert.Equal(new[] { "FIN_RECHEQUEO", "INICIO_RECHEQUEO" }, Ui.Sql("select evento from pocketpc.eventos_requisiciones where numerorequisicion = 4503 order by 1")
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.True(recheck.IsDisposed);
            menu.Close();
        }

        [Fact]
        public void AProformaAlreadyRecheckedIsNotRecheckedAgain()
        {
            // The pro forma of 4504 has already been rechecked in the seed data.
            var menu = AbrirMenu(4504, "0001");
            // Recheck forms already open are counted first, so the check compares counts instead
            // of expecting none.
            int abiertas = Application.OpenForms.OfType<frmRechequeoTransferenciaProforma>().Count();
            List<string> textos = Ui.Respondiendo(() => Ui.Llamar(menu, "cmdChequearListadoProForma_Click", menu, EventArgs.Empty), Firmando("", ""));
            Assert.Equal("El rechequeo ya fue realizado anteriormente.", textos.Last());
            Assert.Equal(abiertas, Application.OpenForms.OfType<frmRechequeoTransferenciaProforma>().Count());
            // No rechequeo row is added for the refused attempt.
            Assert.Equal(0, Ui.Sql("select * from pocketpc.rechequeo where numerotransferencia = '01-T4504'").Rows.Count);
            menu.Close();
        }

        [Fact]
        public void ARecheckWhoseRequisitionCannotBeReadIsNotShown()
        {
            var menu = AbrirMenu(4503, "0001");
            // The sender is a pro forma whose requisition, 4599, cannot be read, passed in place
            // of the menu.
            var proforma = new TransferenciaProForma { NumeroTransferencia = "01-T4503", Sucursal = "01", SucursalOrigen = "01", NumeroRequisicion = 4599 };
            int abiertas = Application.OpenForms.OfType<frmRechequeoTransferenciaProforma>().Count();
            // The handler's message is accepted, and no recheck form is added.
            Ui.Aceptando(() => Ui.Llamar(menu, "cmdChequearListadoProForma_Click", proforma, EventArgs.Empty));
            Assert.Equal(abiertas, Application.OpenForms.OfType<frmRechequeoTransferenciaProforma>().Count());
            menu.Close();
        }

        [Fact]
        public void PrintMenuSendsTheRequisitionThePickingReportAndTheProformaAndRealTransfers()
        {
            var menu = AbrirMenu(4504, "0001");
            using (var impresora = new ServicioImpresion())
            {
                // The handlers run in this order. mnuReal_Click yields two orders, one per branch
                // 01 and 02, and the other three yield one each, five in all.
                foreach (string opcion in new[] { "mnuImprimir_Click", "menuItem1_Click", "mnuImprimirProForma_Click", "mnuReal_Click" })
                    Ui.Respondiendo(() => Ui.Llamar(menu, opcion, null, EventArgs.Empty), Firmando("", ""));
                Assert.Equal(new[]
                {
                    "runreport\trptRequisicion\t4504\t1\t1",
                    "runreport\trptRequisicion\t4504\t1\t1\t01-T4504",
                    "runreport\trptTransferenciaProForma\t01-T4504\t01",
                    "runreport\trptTransferenciaReal\t01-T4504\t01",
                    "runreport\trptTransferenciaReal\t01-T4504\t02"
                }, impresora.Ordenes);
            }
            menu.Close();
        }
    }
}
