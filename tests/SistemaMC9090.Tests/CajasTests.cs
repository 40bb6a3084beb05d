/*
 * Drives the transfer-box forms end to end against the seeded database and checks both what each
 * form shows and the rows it writes. Each test builds a form, types codes through its key handlers
 * with the Ui helpers, and collects the messages or dialogs that come up. It then checks labels,
 * lists and grids, and queries pocketpc.cajas, public.transferencias and
 * seguimiento_requisiciones.guias_maestras. Empacar and Leer wrap the two handler styles, KeyDown
 * and KeyPress. The last test runs the whole chain in order: packing, nesting in a master box,
 * guide, printing and receipt, each step reading the rows the step before it wrote.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.ModuloTransferencias.Funciones;
using Xunit;
using static SistemaMC9090.Tests.MayoreoTests;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// A transfer's boxes on their way (seed 97_datos_cajas.sql): packing a transfer, nesting boxes
    /// in master boxes, master guides, and receiving the boxes at the destination.
    /// </summary>
    public class CajasTests
    {
        /// <summary>
        /// Barcodes fed to the packing form; the first test's final query shows the two it packs
        /// recorded as P-0002 and P-0005.
        /// </summary>
        const string P0001 = "7501000000017", P0002 = "7501000000024", P0005 = "7501000000055";

        static void Empacar(Form f, string codigo)
        {
            // Each call packs one unit into the box that is open; the Sumar or Restar radio button
            // decides whether that unit is added or taken away.
            Ui.Enter(f, Ui.Campo<TextBox>(f, "txtCodigoBarra"), codigo, "txtCodigoBarra_KeyDown");
        }

        /// <summary>Types a code in the box and presses Enter; returns the messages shown.</summary>
        static string Leer(Form f, string caja, string codigo)
        {
            TextBox texto = Ui.Campo<TextBox>(f, caja);
            texto.Text = codigo;
            // For txtCaja the handler called is txtGuiaMaestra_KeyPress, and for any other box it
            // is the box name plus _KeyPress. The '\r' key is Enter, and joining the messages with
            // '|' gives an empty string when nothing was shown, as on a silent successful read.
            return string.Join("|", Ui.Aceptando(() => Ui.Llamar(f, texto.Name == "txtCaja" ? "txtGuiaMaestra_KeyPress" : texto.Name + "_KeyPress", texto, new KeyPressEventArgs('\r'))));
        }

        static string[] Items(ListView lista)
        {
            // Row texts in list order, so a whole list can be compared at once.
            return lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Answers the provider dialog by picking its first provider and running Asignar, then
        /// returns the dialog's own DialogResult. Any other form or message goes to SiYCancelar.
        /// </summary>
        static DialogResult AsignarProveedor(Form d)
        {
            if (!(d is frmProveedores)) return SiYCancelar(d);
            Ui.Campo<ListBox>(d, "lstProveedores").SelectedIndex = 0;
            Ui.Llamar(d, "Asignar");
            return d.DialogResult;
        }

        [Fact]
        public void ElEmpaqueDeUnaTransferenciaLeidaLlenaSusCajasHastaLoTransferido()
        {
            // The transfer number is left empty, so it must be typed and read with Enter; the last
            // test passes it to the constructor and skips that step.
            var f = new frmListaEmpaqueTransferencia("0001", "01", "");
            Ui.Campo<TextBox>(f, "txtNumeroTransferencia").Text = "T01-7002";
            Ui.Llamar(f, "txtNumeroTransferencia_KeyDown", null, new KeyEventArgs(Keys.Enter));
            // A box has to be opened before anything can be packed; whatever message the new box
            // shows is accepted.
            Ui.Aceptando(() => Ui.Llamar(f, "mnuNuevaCaja_Click", null, EventArgs.Empty));
            Empacar(f, P0002);
            Empacar(f, P0002);
            // The third unit goes past what was transferred of that product, so it is refused and
            // the count stays at two, as the final query shows.
            var avisos = Ui.Aceptando(() => Empacar(f, P0002));
            Assert.StartsWith("No se puede empacar más de lo transferido", avisos.Single());
            Empacar(f, P0005);
            // One unit of P0005 completes the transfer, so the form reports it ready to deliver.
            Assert.True(f.proPedidoListoParaEntregar);
            // In Restar mode the read takes a unit away, from 1 to 0, and readiness drops; back in
            // Sumar mode the next read restores it.
            Ui.Campo<RadioButton>(f, "rbtRestar").Checked = true;
            Empacar(f, P0005);
            Assert.False(f.proPedidoListoParaEntregar);
            Ui.Campo<RadioButton>(f, "rbtSumar").Checked = true;
            Empacar(f, P0005);
            Assert.True(f.proPedidoListoParaEntregar);
            Assert.Equal("Trabajado: 100%  ¡Completo!", Ui.Campo<Label>(f, "lblPorcentaje").Text);
            // Completing the packing stamps the transfer with the packing employee and its packed
            // flag.
            Assert.Equal("0001 true", Valor("select codigo_empleado_empaco || ' ' || empacada from public.transferencias where numerotransferencia = 'T01-7002' and sucursal = '01'"));
            // Per-product totals across the transfer's boxes, e.g. P-0005 is +1 -1 +1 = 1.
            Assert.Equal("P-0002:2 P-0005:1", Valor(@"select string_agg(d.codigoproducto || ':' || d.cantidad, ' ' order by d.codigoproducto)
                from pocketpc.cajas c join pocketpc.cajas_detalle d on d.caja_id = c.caja_id where c.numerotransferencia = 'T01-7002' and d.codigoempleado = '0001'"));
        }

        [Fact]
        public void LaCajaMaestraSeCreaOSeLeeYSeAbreEnLaListaDeCajas()
        {
            var f = new frmCreacionCajaMaestra("0001", "Juan Perez", "01");
            // The highest box id before the click lets the test find the new master box: the one
            // above it with no transfer, no parent and created by 0001.
            int antes = (int)Valor("select max(caja_id) from pocketpc.cajas");
            string titulo = null;
            // The new-box click opens frmCajas, whose title label is captured before the form is
            // answered.
            Ui.Respondiendo(() => Ui.Llamar(f, "cmdNuevaCaja_Click", null, EventArgs.Empty), d =>
            {
                if (d is frmCajas) titulo = Ui.Campo<Label>(d, "labelNombreCaja").Text;
                return SiYCancelar(d);
            });
            object nueva = Valor("select caja_id from pocketpc.cajas where caja_id > @p0 and numerotransferencia is null and caja_padre_id is null and creado_por = '0001'", antes);
            Assert.Equal("CAJA MAESTRA #" + nueva, titulo);

            Ui.Campo<TextBox>(f, "txtCaja").Text = "8540";
            // Reading an existing master box code opens its frmCajas; a code that is not a master
            // box only shows the message below.
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "txtCaja_KeyDown", null, new KeyEventArgs(Keys.Enter)), SiYCancelar);
            Assert.Equal(new[] { "frmCajas" }, abiertos);
            Ui.Campo<TextBox>(f, "txtCaja").Text = "8401";
            var avisos = Ui.Aceptando(() => Ui.Llamar(f, "txtCaja_KeyDown", null, new KeyEventArgs(Keys.Enter)));
            Assert.Equal(new[] { "¡Código de caja maestra no válido!" }, avisos);
        }

        [Fact]
        public void LaCajaMaestraAnidaCajasYRechazaLasQueNoPuedenEntrar()
        {
            var f = new frmCajas("CAJA MAESTRA #8545", 8545, "0001", "Juan Perez", "01");
            f.Show();
            // Box 8544 is accepted and nested in 8545; the reads that follow are refused by the
            // state of each box: already received, already in another box, already in a guide, or
            // a destination that does not match or an unknown code.
            Assert.Equal("¡Caja agrega satisfactoriamente!", Leer(f, "txtCodigoBarraCaja", "8544"));
            Assert.Equal("La caja ya ha sido recibida", Leer(f, "txtCodigoBarraCaja", "8530"));
            Assert.Equal("¡La caja ya pertenece a otra caja!", Leer(f, "txtCodigoBarraCaja", "8541"));
            Assert.Equal("¡La caja ya pertenece a una guia maestra!", Leer(f, "txtCodigoBarraCaja", "8542"));
            Assert.Equal("¡Caja no valida o la direccion no coincide con las existentes!", Leer(f, "txtCodigoBarraCaja", "8520"));
            Assert.Equal("¡Caja no valida o la direccion no coincide con las existentes!", Leer(f, "txtCodigoBarraCaja", "99999"));

            // After this handler the list holds two rows: 8544 first, showing its transfer and
            // product count, then a master box whose row ends in its count of nested boxes, zero
            // here.
            Ui.Llamar(f, "AgregarCMSegundoGrado_Click", null, EventArgs.Empty);
            ListView lista = Ui.Campo<ListView>(f, "ListaCajas");
            Assert.Equal("C3 T01-7007 1 productos A 02", lista.Items[0].Text);
            Assert.EndsWith(" 0 CAJAS", lista.Items[1].Text);

            // Rows are selected and deselected one by one so that only one row is selected when
            // each menu item runs. Opening the contents of a plain box gives a message, while the
            // empty master box still opens a frmCajas.
            lista.Items[0].Selected = true;
            var avisos = Ui.Aceptando(() => Ui.Llamar(f, "menuItem4_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "La caja seleccionada no contiene cajas" }, avisos);
            lista.Items[0].Selected = false;
            lista.Items[1].Selected = true;
            var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "menuItem4_Click", null, EventArgs.Empty), SiYCancelar);
            Assert.Equal(new[] { "frmCajas" }, abiertos);

            lista.Items[1].Selected = false;
            lista.Items[0].Selected = true;
            // Removing 8544 takes its row off the list and clears its parent, so the box row
            // itself stays in the table.
            avisos = Ui.Aceptando(() => Ui.Llamar(f, "menuItem5_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "¡Caja eliminada!" }, avisos);
            Assert.Single(Items(lista));
            Assert.Null(Valor("select caja_padre_id from pocketpc.cajas where caja_id = 8544"));
            f.Close();
        }

        [Fact]
        public void LasOpcionesDeGuiaLeenCadaEstadoYCreanUnaGuiaNueva()
        {
            var f = new frmOpcionesGuiaMaestra("0001", "01");
            // Each guide code is paired with the refusal it must show: another branch, already
            // sent, already received, or not found.
            foreach (var caso in new[] { Tuple.Create("902", "¡La guia no pertenece a esta sucursal!"), Tuple.Create("901", "¡La guia ya ha sido marcada como enviada!"),
                                         Tuple.Create("903", "¡La guia ya ha sido marcada como recbida!"), Tuple.Create("99999", "¡Guia no encontrada!") })
            {
                Ui.Campo<TextBox>(f, "txtCodigoGuia").Text = caso.Item1;
                Assert.Equal(new[] { caso.Item2 }, Ui.Aceptando(() => Ui.Llamar(f, "cmdIngresar_Click", null, EventArgs.Empty)));
            }
            Ui.Campo<TextBox>(f, "txtCodigoGuia").Text = "904";
            // Only a guide that passes every check opens the guide form.
            Assert.Equal(new[] { "Guia Maestra" }, Ui.Respondiendo(() => Ui.Llamar(f, "cmdIngresar_Click", null, EventArgs.Empty), SiYCancelar));

            int guia = 0;
            // Creating a guide opens the guide form, whose idGuia field gives the new id. The
            // guide is stored with the branch passed to the options form as its origin, and the
            // button stays enabled afterwards.
            Ui.Respondiendo(() => Ui.Llamar(f, "cmdCrear_Click", null, EventArgs.Empty), d => { guia = Ui.Campo<int>(d, "idGuia"); return SiYCancelar(d); });
            Assert.Equal("01", Valor("select sucursal_origen from seguimiento_requisiciones.guias_maestras where id_guia = @p0 and codigoempleado = '0001'", guia));
            Assert.True(Ui.Campo<Button>(f, "cmdCrear").Enabled);
        }

        [Fact]
        public void LaGuiaMaestraAgregaYQuitaCajasSeImprimeConSuProveedorOSeBorraSinImprimir()
        {
            // The guide is created straight through the database function rather than through the
            // options form.
            int guia = (int)Valor("select seguimiento_requisiciones.ft_insert_guia_maestra('01', '0001')");
            var f = new frmGuiaMaestra("0001", "01", guia);
            f.Show();
            // A box already in a guide and an unknown code are refused. Box 8550 is added silently
            // and sets the destination label from its own destination.
            Assert.Equal("¡La caja ya tiene una guia maestra asignada o no tiene un direccion valida!", Leer(f, "txtCodigoBarraCaja", "8542"));
            Assert.Equal("¡Codigo no valido!", Leer(f, "txtCodigoBarraCaja", "99999"));
            Assert.Equal("", Leer(f, "txtCodigoBarraCaja", "8550"));
            Assert.Equal("DESTINO: 02", Ui.Campo<Label>(f, "lblDestino").Text);
            DataGrid grid = Ui.Campo<DataGrid>(f, "grdDetalle");
            // Removing the current grid row clears the box's guide. The box is then read again so
            // that the guide is not empty when it is printed.
            grid.CurrentRowIndex = 0;
            Ui.Llamar(f, "menuItem5_Click", null, EventArgs.Empty);
            Assert.Null(Valor("select id_guia from pocketpc.cajas where caja_id = 8550"));
            Leer(f, "txtCodigoBarraCaja", "8550");

            using (var impresora = new ServicioImpresion())
            {
                // While ServicioImpresion is in scope it records print orders. Printing first
                // opens the provider dialog, then sends one tab-separated order naming the report
                // and the guide id.
                var abiertos = Ui.Respondiendo(() => Ui.Llamar(f, "menuItem2_Click", null, EventArgs.Empty), AsignarProveedor);
                Assert.Equal("Proveedores", abiertos[0]);
                Assert.Equal(new[] { "runreport\trptGuiaMaestra\t" + guia }, impresora.Ordenes);
            }
            f.Close();
            // After printing, the guide has both a provider and a send date.
            Assert.Equal(true, Valor("select id_proveedor is not null and fecha_envio is not null from seguimiento_requisiciones.guias_maestras where id_guia = @p0", guia));

            int vacia = (int)Valor("select seguimiento_requisiciones.ft_insert_guia_maestra('01', '0001')");
            var cerrar = new frmGuiaMaestra("0001", "01", vacia);
            // Leaving a guide that was never printed asks for confirmation; accepting deletes the
            // guide row, so the lookup returns null.
            Assert.Equal(new[] { "Aun no ha impreso una guía ¿Salir de todas formas?" }, Ui.Aceptando(() => Ui.Llamar(cerrar, "menuItem4_Click", null, EventArgs.Empty)));
            Assert.Null(Valor("select id_guia from seguimiento_requisiciones.guias_maestras where id_guia = @p0", vacia));
        }

        [Fact]
        public void ElReciboDeCajasMuestraDetallesYGuiasPendientesYRecibeLaGuia()
        {
            var f = new frmVerificarReciboCajas("0002", "02");
            f.Show();
            DataGrid grid = Ui.Campo<DataGrid>(f, "grdDetalle");
            // Guide 901 shows two pending rows in the receiving grid.
            var filas = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => (int)r["id_guia"] == 901).Select(r => r["id"] + " " + r["recibido"]);
            Assert.Equal(new[] { "8503 PENDIENTE", "8510 PENDIENTE" }, filas);

            // The grid row of 8510 is located through DataTable.Select and IndexOf; its detail
            // lists boxes 8501 and 8502, so 8510 is a master box.
            grid.CurrentRowIndex = ((DataTable)grid.DataSource).Rows.IndexOf(((DataTable)grid.DataSource).Select("id = '8510'")[0]);
            string[] contenido = null;
            Ui.Respondiendo(() => Ui.Llamar(f, "menuItem4_Click", null, EventArgs.Empty), d =>
            {
                contenido = ((DataTable)Ui.Campo<DataGrid>(d, "grdDetalle").DataSource).Rows.Cast<DataRow>().Select(r => r["codigo"].ToString()).ToArray();
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "CAJA 8501", "CAJA 8502" }, contenido);

            Ui.Llamar(f, "menuItem5_Click", null, EventArgs.Empty);
            // The pending-guides form is looked up in Application.OpenForms, not answered through
            // Respondiendo, and the test closes it itself.
            Form pendientes = Application.OpenForms.Cast<Form>().Single(x => x is frmGuiasPendientes);
            Assert.Contains(((DataTable)Ui.Campo<DataGrid>(pendientes, "grdGuias").DataSource).Rows.Cast<DataRow>(), r => (int)r["id_guia"] == 901);
            pendientes.Close();

            // A box from another branch is refused. Receiving 8510 silently marks it and both of
            // its nested boxes as received by 0002, giving 3 rows.
            Assert.Equal("¡El codigo leido no pertenece a esta sucursal!", Leer(f, "txtCaja", "8520"));
            Assert.Equal("", Leer(f, "txtCaja", "8510"));
            Assert.Equal(3L, Valor("select count(*) from pocketpc.cajas where caja_id in (8510, 8501, 8502) and recibida and codigoempleado_recibe = '0002'"));
            // 8503 is the last pending box of guide 901, so reading it completes the guide.
            Assert.Equal("¡Guia recibida en su totalidad!", Leer(f, "txtCaja", "8503"));
            Assert.Equal(true, Valor("select recibida from seguimiento_requisiciones.guias_maestras where id_guia = 901"));
            f.Close();
        }

        [Fact]
        public void UnaCajaEmpacadaVaEnUnaCajaMaestraEnUnaGuiaYSeRecibeEnElDestino()
        {
            var empaque = new frmListaEmpaqueTransferencia("0001", "01", "T01-7003");
            Ui.Aceptando(() => Ui.Llamar(empaque, "mnuNuevaCaja_Click", null, EventArgs.Empty));
            Empacar(empaque, P0001);
            Assert.True(empaque.proPedidoListoParaEntregar);
            // The box created for T01-7003 by the packing above.
            string caja = Valor("select caja_id from pocketpc.cajas where numerotransferencia = 'T01-7003'").ToString();

            int maestra = 0;
            // The new master box's id is read from the sCajaId field of the frmCajas that creation
            // opens.
            Ui.Respondiendo(() => Ui.Llamar(new frmCreacionCajaMaestra("0001", "Juan Perez", "01"), "cmdNuevaCaja_Click", null, EventArgs.Empty),
                            d => { if (d is frmCajas) maestra = Ui.Campo<int>(d, "sCajaId"); return SiYCancelar(d); });
            var cajas = new frmCajas("CAJA MAESTRA #" + maestra, maestra, "0001", "Juan Perez", "01");
            Assert.Equal("¡Caja agrega satisfactoriamente!", Leer(cajas, "txtCodigoBarraCaja", caja));

            int guia = 0;
            Ui.Respondiendo(() => Ui.Llamar(new frmOpcionesGuiaMaestra("0001", "01"), "cmdCrear_Click", null, EventArgs.Empty),
                            d => { guia = Ui.Campo<int>(d, "idGuia"); return SiYCancelar(d); });
            var guiaMaestra = new frmGuiaMaestra("0001", "01", guia);
            // The master box goes into the new guide, and the guide is printed with a provider so
            // that it can be received.
            Assert.Equal("", Leer(guiaMaestra, "txtCodigoBarraCaja", maestra.ToString()));
            using (new ServicioImpresion())
                Ui.Respondiendo(() => Ui.Llamar(guiaMaestra, "menuItem2_Click", null, EventArgs.Empty), AsignarProveedor);

            var recibo = new frmVerificarReciboCajas("0002", "02");
            // The master box is the guide's only box, so receiving it receives the whole guide.
            Assert.Equal("¡Guia recibida en su totalidad!", Leer(recibo, "txtCaja", maestra.ToString()));
            // The query follows box, parent master box, then guide, so one row proves the nesting,
            // the guide link and both received flags.
            Assert.Equal("true " + maestra + " " + guia + " true", Valor(@"select c.recibida || ' ' || c.caja_padre_id || ' ' || p.id_guia || ' ' || g.recibida
                from pocketpc.cajas c join pocketpc.cajas p on p.caja_id = c.caja_padre_id join seguimiento_requisiciones.guias_maestras g on g.id_guia = p.id_guia
                where c.caja_id = @p0", int.Parse(caja)));
        }
    }
}
