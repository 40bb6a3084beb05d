/*
 * Rechecks a proforma transfer on a handheld: the proforma's detail rows are loaded into a grid,
 * each barcode scan adds to or subtracts from a row's read count within the requisition's
 * quantity, and saving rewrites the database from those counts. The constructor reads the
 * requisition, and the Load handler calls LimpiarTodo, which sets up row colouring and loads the
 * rows through WebServices. Scans arrive by Enter in the barcode box and pass through
 * LectorCodigoBarra, BuscarFila and ValidarCantidadSolicitada before they change a row and set the
 * chkHuboCambios flag, which drives the save button and the close prompt. Saving needs a signature
 * and then runs ActualizarDetalleRequisicionesNoTransaccion, GuardarProForma and
 * GuardarRechequeoProductos in that order, logs events and may send a print order through
 * PrintServer. Every statement is built as SQL text: transfer numbers, branches and product codes
 * are quoted by TextoSql, and numbers go in through ToString.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Utilitarios;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes;
using SistemaMC9090.Bodega.ModuloTransferencias.Datasets;
using SistemaMC9090.Bodega.Captura_de_Datos;
using OpenNETCF.Net;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using static SistemaMC9090.Biblioteca_de_Clases.Autorizaciones_Empleado;
using SistemaMC9090.Biblioteca_de_Clases.Bodega;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    /// <summary>
    /// The form works on two in-memory tables: dsReChequeo1.RechequeoDetalle, which the grid shows
    /// and every scan and save uses, and dsRequisiciones1.RequisicionDetalle, which only
    /// CargarDetalleRequisicion fills and nothing on screen binds.
    /// </summary>
    public class frmRechequeoTransferenciaProforma : System.Windows.Forms.Form
    {
        /// <summary>
        /// Branch used for barcode lookup, the signature dialog, the save statements and the print
        /// server; it stays empty when the constructor could not read the requisition.
        /// </summary>
        string sSucursal = "";
        /// <summary>
        /// Requisition read in the constructor; the methods below read a fresh Requisicion from the
        /// database instead of using this copy.
        /// </summary>
        Requisicion rRequisicion;
        bool Es_Visible = false;
        /// <summary>
        /// The proforma passed to the constructor: its NumeroTransferencia and SucursalOrigen
        /// select the rows loaded, and its NumeroTransferencia is the transfer rewritten and
        /// printed on save.
        /// </summary>
        TransferenciaProForma pProforma;
        /// <summary>
        /// Set only from outside this form and passed as is to both insertarEvento calls.
        /// </summary>
        public string Pro_codigoEmpleado { get; set; }
        /// <summary>
        /// Copied from the proforma in the constructor and used as the requisition number of the
        /// event the Closing handler logs.
        /// </summary>
        public int Pro_NumeroRequisicion { get; set; }
        /// <summary>
        /// Only read by menuItem5_Click; this form never assigns it.
        /// </summary>
        public string proSucursal { get; set; }
        #region WINDOWS_CODE
        /// <summary>
        /// Loads the requisition named by the proforma. If it cannot be read, the form closes at
        /// once and the detail is never loaded.
        /// </summary>
        public frmRechequeoTransferenciaProforma(TransferenciaProForma proforma, string pRazon)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Kept for LimpiarTodo, menuItem3_Click and the save methods, which all reload or
            // write by this proforma.
            pProforma = proforma;
            // Binds the grid to the RechequeoDetalle table, whose columns the table style
            // dataGridTableStyle2 maps by name.
            grdDetalle.DataSource = dsReChequeo1.RechequeoDetalle;
            Requisicion rRequisicionTemp = new Requisicion();
            // txtInfo sits on the save tab and only shows the caller's text.
            txtInfo.Text = pRazon;
            txtNumeroTransferenciaProForma.Text = proforma.NumeroTransferencia;
            // Both the text box and Pro_NumeroRequisicion come from the proforma before the
            // requisition is read; GuardarTodo and modificarUbicacionProducto_Click later parse
            // this text box to read the requisition again.
            txtNumeroRequisicion.Text = proforma.NumeroRequisicion.ToString();
            this.Pro_NumeroRequisicion = proforma.NumeroRequisicion;
            // RecuperarRegistro reports through its bool whether the requisition was read; on
            // false the else branch closes the form.
            if (rRequisicionTemp.RecuperarRegistro(proforma.NumeroRequisicion))
            {
                this.rRequisicion = rRequisicionTemp;
                txtNumeroRequisicion.Text = rRequisicionTemp.NumeroRequisicion.ToString();
                txtRazon.Text = rRequisicionTemp.Razon;
                // Seeds the last-scanned detail id with the one stored on the requisition, so a
                // save without any accepted scan writes that same value back.
                txtRequisicionDetalleIDActual.Text = rRequisicionTemp.RequisicionDetalleID_Actual.ToString();
                // For a restock requisition the reason shown is replaced by the destination
                // branch.
                if (rRequisicionTemp.EsResurtido)
                {
                    txtRazon.Text = "RESURTIDO " + rRequisicionTemp.SucursalDestino;
                }
                // The branch used for scans, saving and printing is the one on the proforma, not
                // the requisition's.
                this.sSucursal = txtSucursal.Text = proforma.Sucursal;
            }
            else
            {
                // sSucursal stays empty and no detail is loaded on this path.
                this.Close();
            }
        }

        /// <summary>
        /// Devuelve el valor como literal de texto SQL, con las comillas simples duplicadas.
        /// </summary>
        private static string TextoSql(string valor)
        {
            // Null becomes an empty SQL string rather than NULL.
            if (valor == null)
            {
                return "''";
            }
            // For example PROF-1'B becomes 'PROF-1''B', so the quote inside stays part of the
            // value instead of ending the literal.
            return "'" + valor.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Obtiene los registros de una Transferencia ProFomra y muestra el detalle .
        /// </summary>
        /// <param name="proforma"></param>
        private void CargarDetalleTransferenciaProforma(TransferenciaProForma proforma)
        {

            // Clearing the whole dataset first means the grid shows only this load's rows, and
            // stays empty if the load fails.
            dsReChequeo1.Clear();
            try
            {
                // Rows are looked up by the proforma's SucursalOrigen, while the save statements
                // filter by sSucursal, which is the proforma's Sucursal.
                string sql = "select * from pocketpc.sp_devuelve_detalle_productos_para_rechequeo( :numerotransferencia, :sucursal)";
                sql = sql.Replace(":numerotransferencia", TextoSql(proforma.NumeroTransferencia));
                sql = sql.Replace(":sucursal", TextoSql(proforma.SucursalOrigen));
                WebServices npgsql = new WebServices();
                // ImportRow fills RechequeoDetalle by column name, so the function's output
                // columns must carry the names the dataset uses.
                System.Data.DataTable dt = npgsql.getSelectReturnDataTable(sql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dsReChequeo1.RechequeoDetalle.ImportRow(dt.Rows[i]);
                }
            }
            catch( Exception exx)
            {
                // The error is only shown here and the grid stays empty; nothing is rethrown to
                // the caller.
                CajasdeMensajes.AvisoError("¡No se pudo obtener el detalle de los productos para rechequeo.!\n" + exx.Message);
            }
        }

       
        /// <summary>
        /// Limpia el depligue de productos registrados en la Requisicion.
        /// </summary>
        private void CargarDetalleRequisicion(int pNumeroRequisicion)
        {
            // Clearing the flag disables the save button through chkHuboCambios_CheckStateChanged
            // when it was set.
            chkHuboCambios.Checked = false;
            try
            {
                // The current detail id is reloaded from the database only after the form has been
                // shown, because Es_Visible is set in the Load handler.
                if (Es_Visible)
                {
                    Requisicion requisicion = new Requisicion();
                    requisicion.RecuperarRegistro(pNumeroRequisicion);

                    txtRequisicionDetalleIDActual.Text = requisicion.RequisicionDetalleID_Actual.ToString();
                }
                // Rows go into dsRequisiciones1, which the grid does not display.
                dsRequisiciones1.RequisicionDetalle.Clear();
                // Here diferencia is pending minus read, the opposite sign to the one the scan
                // handler keeps in RechequeoDetalle: 10 pending with 4 read gives 6.
                string sql = @"
                            select codigoproducto,
                                   cantidadpendiente,
                                   cantidadleida,
                                   inventario,
                                   descripcion,
                                   estante,
                                   oem,
                                   cantidadpendiente - cantidadleida as diferencia,
                                   requisiciondetalleid                                  
                            from pocketpc.sp_devuelve_detalle_productos_en_requisicion(:numerorequisicion)";

                // The requisition number is an int, so it is written unquoted.
                sql = sql.Replace(":numerorequisicion", pNumeroRequisicion.ToString());

                WebServices npgsql = new WebServices();
                System.Data.DataTable dt = npgsql.getSelectReturnDataTable(sql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dsRequisiciones1.RequisicionDetalle.ImportRow(dt.Rows[i]);
                }
                // An empty or 0 id means no row was recorded, and the row selection is skipped.
                if (txtRequisicionDetalleIDActual.Text != "" && txtRequisicionDetalleIDActual.Text != "0")
                {
                    // Only the rows the grid currently shows are searched, comparing the text of
                    // cell 8 with the stored id; the first match becomes the current and selected
                    // row.
                    for (int i = 0; i < grdDetalle.VisibleRowCount; i++)
                    {
                        if (grdDetalle[i, 8].ToString() == txtRequisicionDetalleIDActual.Text.ToString())
                        {
                            this.grdDetalle.CurrentRowIndex = i;
                            this.grdDetalle.Select(i);
                            break;
                        }
                    }
                }
            }
            catch (Exception el)
            {
                // Any failure ends here and leaves whatever rows were already imported.
                CajasdeMensajes.AvisoError("¡No se pudo cargar el detalle de la requisición.!\n" + el.Message);
            }
        }

        #endregion

       

       
        /// <summary>
        /// Returns focus to the barcode box so the next scan follows the new state of the check
        /// box.
        /// </summary>
        private void chkLecturaManual_CheckStateChanged(object sender, EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }
        /// <summary>
        /// Handles one scan: resolves the barcode, finds the product's row, checks the mode's limit
        /// and then changes cantidad_leida and diferencia in the bound row, which the grid shows at
        /// once.
        /// </summary>
        private void cmdSumarProducto_Click(object sender, EventArgs e)
        {
            // An empty box, as left after each clear below, does nothing.
            if (txtCodigoBarraProducto.Text != "")
            {
                // The reader resolves the barcode against the branch taken from the proforma. When
                // the manual box is checked it asks for the quantity instead of using the scanned
                // one.
                LectorCodigoBarra CodigoBarra = new LectorCodigoBarra(this.sSucursal);

                CodigoBarra.LeerCantidadManualmente = this.chkLecturaManual.Checked;

                // When Leer returns false the box is cleared and no row changes.
                if (CodigoBarra.Leer(txtCodigoBarraProducto.Text.Trim()))
                {
                    // The labels on the scanner tab show the last read even when the scan is then
                    // refused.
                    lblCodigoProducto.Text = CodigoBarra.DetallesLecturaActual.CodigoProducto;
                    lblCantidadLeida.Text = CodigoBarra.DetallesLecturaActual.CantidadLeida.ToString();
                    lblOEM.Text = CodigoBarra.DetallesLecturaActual.OEM;
                    lblUbicacionActual.Text = CodigoBarra.DetallesLecturaActual.Ubicacion;

                    // The code returned by the reader must equal a row's trimmed codigoproducto
                    // exactly, letter case included.
                    dsReChequeo.RechequeoDetalleRow rTempRow = this.BuscarFila(CodigoBarra.DetallesLecturaActual.CodigoProducto);

                    if (rTempRow != null)
                    {
                        // The limit is the requisition quantity, not the proforma quantity; a
                        // recheck may go above what the proforma held as long as the requisition
                        // allows it.
                        if (ValidarCantidadSolicitada(rTempRow.cantidad_requisicion, rTempRow.cantidad_transferencia_proforma, rTempRow.cantidad_leida, CodigoBarra.DetallesLecturaActual.CantidadLeida))
                        {
                            // Remembers the requisition detail id of the last accepted scan; it is
                            // saved as the requisition's current row.
                            txtRequisicionDetalleIDActual.Text = rTempRow.requisiciondetalleid.ToString();
                            // ValidarCantidadSolicitada accepts only when one of the two modes is
                            // checked, so one of these two branches always runs here.
                            if (rbtSumando.Checked)
                            {
                                rTempRow.cantidad_leida += CodigoBarra.DetallesLecturaActual.CantidadLeida;
                                // diferencia is kept as read minus proforma, so a positive value
                                // means more was counted than the proforma lists. For example, 7
                                // read against 5 on the proforma gives 2.
                                rTempRow.diferencia = rTempRow.cantidad_leida - rTempRow.cantidad_transferencia_proforma;
                                // Marking a change enables the save button through
                                // chkHuboCambios_CheckStateChanged and makes closing ask for
                                // confirmation.
                                chkHuboCambios.Checked = true;
                            }
                            else
                            {
                                if (rbtRestando.Checked)
                                {
                                    // Subtract example: 5 read and a scan of 2 leave 3, and
                                    // against 5 on the proforma a diferencia of -2.
                                    rTempRow.cantidad_leida -= CodigoBarra.DetallesLecturaActual.CantidadLeida;
                                    rTempRow.diferencia = rTempRow.cantidad_leida - rTempRow.cantidad_transferencia_proforma;
                                    chkHuboCambios.Checked = true;
                                }
                            }
                        }
                        else
                        {
                            // A refused scan leaves the row, the change flag and the stored detail
                            // id unchanged.
                            System.Media.SystemSounds.Asterisk.Play();
                            if (rbtSumando.Checked)
                            {
                                // The figure shown is the total the scan would have reached: 8
                                // read plus 3 scanned shows 11.
                                CajasdeMensajes.AvisoError("Error:No se puede enviar mas de la cantidad solicitada."
                                + "Se solicitaron " + rTempRow.cantidad_requisicion + "unidades del producto "
                                    + CodigoBarra.DetallesLecturaActual.CodigoProducto + " y esta intentando enviar "
                                    + Convert.ToInt32( rTempRow.cantidad_leida + CodigoBarra.DetallesLecturaActual.CantidadLeida));
                            }
                            else {
                            
                                if (rbtRestando.Checked)
                                {
                                // In subtract mode the refusal is about going below zero, for
                                // example 2 read and a scan of 3.
                                CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero.."
                                + "Se solicitaron " + rTempRow.cantidad_requisicion + "unidades del producto "
                                    + CodigoBarra.DetallesLecturaActual.CodigoProducto + " y no hay cantidad que disminuir.");
                                }
                            }
                        }
                    }
                    else
                    {
                        // A product absent from the proforma detail is refused even when the
                        // reader resolved its barcode.
                        System.Media.SystemSounds.Asterisk.Play();
                        CajasdeMensajes.AvisoError("El producto " + CodigoBarra.DetallesLecturaActual.CodigoProducto + " no fue encontrado en la requisición.");
                    }
                    txtCodigoBarraProducto.Text = "";

                }
                else
                {
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.SelectAll();
                }
                // Manual quantity entry applies to a single scan only and is switched off after
                // each attempt, whether or not it was accepted.
                if (chkLecturaManual.Checked)
                {
                    chkLecturaManual.Checked = false;
                }
                txtCodigoBarraProducto.Text = "";
                // The box is left empty and focused for the next scan.
                txtCodigoBarraProducto.Focus();
            }
        }
        /// <summary>
        /// Checks whether a scan may be applied in the current mode. Adding: the running count plus
        /// this scan may not exceed the requisition quantity, for example 8 read plus 3 scanned
        /// against 10 requested is refused. Subtracting: the count may not go below zero. With
        /// neither mode selected nothing is accepted.
        /// </summary>
        private bool ValidarCantidadSolicitada(int CantidadRequisicion, int CantidadEnProforma, int CantidadLeida, int CantidadLecturaActual)
        {
            // The requisition quantity is an inclusive ceiling: with 10 requested, 7 read and a
            // scan of 3 the total of 10 is accepted.
            if (rbtSumando.Checked)
            {
                return CantidadLeida + CantidadLecturaActual <= CantidadRequisicion;
            }
            else
            {
                if (rbtRestando.Checked)
                {
                    // Reaching exactly zero is allowed: 3 read minus a scan of 3 passes.
                    return CantidadLeida - CantidadLecturaActual >= 0;
                }
            }

            // Reached only when both radio buttons are unchecked, a state the two menu handlers
            // never leave.
            return false;
        }
        /// <summary>
        /// Busca en el dataset de Productos la fila que corresponde al codigo ingresado.
        /// </summary>
        /// <param name="pCodigoProducto">Codigo de producto a buscar.</param>
        /// <returns>Fila que corresponde al codigo de producto.</returns>
        private dsReChequeo.RechequeoDetalleRow BuscarFila(string pCodigoProducto)
        {
            // Linear search in table order; if a product is listed twice, the first row takes
            // every scan.
            foreach (dsReChequeo.RechequeoDetalleRow xTemp in dsReChequeo1.RechequeoDetalle.Rows)
            {
                // Only the row's code is trimmed; the argument is compared as given.
                if (xTemp.codigoproducto.Trim() == pCodigoProducto)
                {
                    return xTemp;
                }
            }
            return null;
        }
        /// <summary>
        /// Le aplica SelectAll a cualquier textbox.
        /// </summary>
        private void Select_all_generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        /// <summary>
        /// Wired to the barcode box's KeyDown; Enter is handled in KeyPress_Generico instead.
        /// </summary>
        private void KeyDown_generico(object sender, KeyEventArgs e)
        {
            
        }

       

        /// <summary>
        /// Moves one tab forward and stops at the last of the three tabs;
        /// tbTab_SelectedIndexChanged then updates the buttons.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            if (tbTab.SelectedIndex < tbTab.TabPages.Count - 1)
            {
                tbTab.SelectedIndex = tbTab.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Moves one tab back and stops at the first.
        /// </summary>
        private void cmdAtras_Click(object sender, EventArgs e)
        {
            if (tbTab.SelectedIndex > 0)
            {
                tbTab.SelectedIndex = tbTab.SelectedIndex - 1;
            }
        }

       

        /// <summary>
        /// Resets the screen to a fresh recheck: sets up the grid helper with the column positions
        /// for quantities, stock and differences, reloads the proforma detail, returns to the first
        /// tab and clears the change flag. Closes the form if reloading throws.
        /// </summary>
        private void LimpiarTodo()
        {
            // Both datasets are emptied on every reset.
            dsRequisiciones1.RequisicionDetalle.Clear();
            // A new helper is made on each reset and takes over the grid's coloured columns from
            // the previous one. With these indexes a row is coloured from column 5 (read minus
            // proforma) negated: 5 on the proforma and 5 read is green, 7 read is red, and 3 read
            // is yellow when the stock in column 3 is below the requisition quantity in column 1.
            clManejadorDataGrid dgWorker = new clManejadorDataGrid(this.grdDetalle);
            // Any behaviour other than EntregaPrestamos makes the helper negate the difference
            // column, which gives the colours above.
            dgWorker.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Rechequeo;
            dgWorker.Indice_Columna_Cantidad_Requerida_Pendiente = 1;
            dgWorker.Indice_Columna_Inventario = 3;
            // The reason, special reason and in-transit indexes stay 0, so those colour rules are
            // skipped for this grid.
            dgWorker.Indice_Columna_Diferencias = 5;

            dsReChequeo1.Clear();
            txtCodigoBarraProducto.Text = "";
            tbTab.SelectedIndex = 0;
            // cmdGuardarProForma starts enabled in the designer, and this disables it only when
            // the flag was set, as setting Checked to its current value raises no CheckedChanged.
            chkHuboCambios.Checked = false;
            try
            {
                // CargarDetalleTransferenciaProforma catches its own failures, so this catch
                // handles only what escapes it and a failed load does not close the form.
                CargarDetalleTransferenciaProforma(this.pProforma);
                txtCodigoBarraProducto.Focus();
            }
            catch (Exception eX)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: " + eX.Message);
                this.Close();
            }

        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every close logs an event on the requisition first, including closes that are then
        /// cancelled.
        /// </summary>
        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each close attempt writes its own event, with Pro_NumeroRequisicion and
            // Pro_codigoEmpleado as they are set on the form.
            Requisicion requisicion = new Requisicion();
            requisicion.insertarEvento(this.Pro_NumeroRequisicion, 1, this.Pro_codigoEmpleado, 2, 1);
            requisicion = null;

            // After a successful save LimpiarTodo has cleared the flag, and menuItem4_Click clears
            // it before closing, so on those paths no question is asked.
            if (this.chkHuboCambios.Checked)
            {
                DialogResult dr;
                dr = CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar el estado actual de la Requisición?");
                // Answering yes cancels the close so the reads can still be saved; answering no
                // closes without saving.
                if (dr == DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs the whole save in a fixed order: the requisition's read counts are written first,
        /// then the proforma detail is rebuilt from them, then the recheck record is stored and the
        /// end-of-recheck event logged. Each helper shows its own failure; a failed one stops the
        /// save, which then returns false.
        /// </summary>
        private bool GuardarTodo(string CodigoPublicoEmpleado)
        {
            // The requisition is read again by the number shown; its SucursalOrigen becomes the
            // second print parameter.
            Requisicion requisicionTemp = new Requisicion();
            requisicionTemp.RecuperarRegistro(Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));
            string sNumeroTransferenciaProForma = "";
            // Every statement below runs through WebServices on its own connection, so steps that
            // finished before a failure stay written in the database.
            try
            {
                // This must run before GuardarProForma, which subtracts each row's cantidad_leida
                // from the requisicionesdetalle counts that this call has just set.
                if (!this.ActualizarDetalleRequisicionesNoTransaccion())
                    return false;
                sNumeroTransferenciaProForma = pProforma.NumeroTransferencia;
                // Rebuilds the proforma detail from this screen's reads; the transfer number comes
                // from the proforma passed to the constructor, not from a newly generated number.
                this.GuardarProForma(sNumeroTransferenciaProForma, requisicionTemp.NumeroRequisicion, CodigoPublicoEmpleado);
                // Stores the recheck header and one line per scanned row, then marks the proforma
                // with estado_rechequeo = 1.
                this.GuardarRechequeoProductos(CodigoPublicoEmpleado);
                requisicionTemp.RegistrarEvento(Requisicion.EventosRequisicion.FIN_RECHEQUEO);
                // insertarEvento gets the same arguments as in the Closing handler, which logs
                // once more when the form closes after the save.
                requisicionTemp.insertarEvento(requisicionTemp.NumeroRequisicion, 1, Pro_codigoEmpleado, 2, 1);


                

                // From here the save is done: a print order that cannot be sent only shows a
                // message, and the method still returns true.
                CajasdeMensajes.AvisoNormal("Se ha modificado la transferencia No. " + sNumeroTransferenciaProForma + ".\nSe intentara enviar Orden de Impresión de la ProForma.");
                if (CajasdeMensajes.Pregunta("¿Desea imprimir la Transferencias ProForma?") == DialogResult.Yes)
                {
                    // The print server is looked up by sSucursal, the proforma's branch; one
                    // Conectar serves one order, as EnviarOrdenImpresion closes the connection.
                    PrintServer psPrint = new PrintServer(sSucursal);
                    if (psPrint.Conectar())
                    {
                        // The print server takes its parameters as an array: here the transfer
                        // number and the origin branch, in that order. Joining on '%' and
                        // splitting again yields those two items only if the transfer number has
                        // no '%' in it.
                        var temp = sNumeroTransferenciaProForma + "%" + requisicionTemp.SucursalOrigen;
                        string[] param = temp.Split('%');
                        // For transfer TP-100 with origin 05, the line sent is runreport,
                        // rptTransferenciaProForma, TP-100 and 05 joined by tabs and ended by a
                        // line feed.
                        if (psPrint.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptTransferenciaProForma, param))
                        {
                            CajasdeMensajes.AvisoNormal("Se ha enviado satisfactoriamente la Orden de Impresion.");
                        }
                        else
                        {
                            // psPrint.Mensaje starts with a space, so it reads as a continuation
                            // after the line break.
                            CajasdeMensajes.AvisoNormal("No se pudo enviar la orden de impresion...\n" + psPrint.Mensaje);
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoNormal("No se pudo establecer conexión con servidor de impresión.\n" + psPrint.Mensaje);
                    }

                }
                return true;
            }
            catch (Exception eX)
            {
                // Reached when GuardarProForma or GuardarRechequeoProductos rethrow after their
                // own message, so one failure shows two errors.
                CajasdeMensajes.AvisoError("Ocurrio un error al guardar la Transferencia ProForma y su Detalle."+ eX.Message);
            }
            return false;
        }

        /// <summary>
        /// Guarda los prductos que se rechequearon.
        /// </summary>
        private void GuardarRechequeoProductos( string CodigoPublicoEmpleado)
        {
            try
            {

                // Runs last in GuardarTodo's sequence; the id returned by sp_insert_rechequeo
                // links the detail lines inserted below.
                WebServices npgsql = new WebServices();
                System.Data.DataTable dt = new System.Data.DataTable();
                int idrechequeo = 0;
                
                string sq = "select * from pocketpc.sp_insert_rechequeo( :numerotransferencia, :sucursal, :codigoempleado )";
               

                sq = sq.Replace(":numerotransferencia", TextoSql(this.pProforma.NumeroTransferencia));
                sq = sq.Replace(":sucursal", TextoSql(this.sSucursal));
                sq = sq.Replace(":codigoempleado", TextoSql(CodigoPublicoEmpleado));
                dt = npgsql.getSelectReturnDataTable(sq);
                // With no row returned idrechequeo stays 0, and the detail lines are still
                // inserted with rechequeoid 0.
                if( dt.Rows.Count > 0 )
                {
                    // The first column of the first row is taken as the new recheck id.
                    idrechequeo = Convert.ToInt32(dt.Rows[0][0]);
                }

                // One detail line per row of the grid, including rows whose read count is zero.
                foreach (dsReChequeo.RechequeoDetalleRow xcfila in this.dsReChequeo1.RechequeoDetalle.Rows)
                {
                    sq = "insert into pocketpc.rechequeodetalle( rechequeoid, codigoproducto, cantidad ) values (:rechequeoid, :codigoproducto, :cantidad )";
                    sq = sq.Replace(":rechequeoid", idrechequeo.ToString());
                    sq = sq.Replace(":codigoproducto", TextoSql(xcfila.codigoproducto));
                    // cantidad_leida is an int and goes in unquoted, while the product code is
                    // quoted by TextoSql.
                    sq = sq.Replace(":cantidad", xcfila.cantidad_leida.ToString());
                    // An insert returns no rows, which WebServices turns into an empty table.
                    dt = npgsql.getSelectReturnDataTable(sq);
                }
                // The proforma is marked by its number and sSucursal, the same branch passed to
                // the header insert.
                sq = "update transferencias_p set estado_rechequeo = 1 where numerotransferencia = :numerotransferencia and sucursal = :sucursal";
                sq = sq.Replace(":numerotransferencia", TextoSql(this.pProforma.NumeroTransferencia));
                sq = sq.Replace(":sucursal", TextoSql(this.sSucursal));
                dt = npgsql.getSelectReturnDataTable(sq);

            }
            catch (Exception exqe)
            {
                CajasdeMensajes.AvisoError("¡No se pudo guardar los producos del rechequeo!\n" + exqe.Message);
                // Rethrowing lets GuardarTodo's catch stop the save and return false.
                throw;
            }
        }
        /// <summary>
        /// Replaces the stored detail of the proforma: every existing line for this transfer and
        /// branch is deleted, then one line is inserted per row with a positive read count. Rows
        /// read as zero drop out of the proforma.
        /// </summary>
        private void GuardarProForma(string NumeroTransferenciaProForma, int NumeroRequisicion, string sUser)
        {
            string ems = "";
            try
            {

                WebServices npgsql = new WebServices();
                System.Data.DataTable dt = new System.Data.DataTable();

                // The delete comes first so the insert loop builds the detail from scratch;
                // running the loop twice without it would duplicate the lines.
                ems = "delete from public.transferenciasdetalle_p where numerotransferencia = :trans and sucursal = :sucursal";
                ems = ems.Replace(":trans", TextoSql(NumeroTransferenciaProForma));
                ems = ems.Replace(":sucursal", TextoSql(this.sSucursal));
                dt = npgsql.getSelectReturnDataTable(ems);
                foreach (dsReChequeo.RechequeoDetalleRow cFila in this.dsReChequeo1.RechequeoDetalle.Rows)
                {
                    // Rows at zero are neither inserted into the proforma nor subtracted from the
                    // requisition.
                    if (cFila.cantidad_leida > 0)
                    {
                        // The function receives the transfer number, the trimmed product code and
                        // the read count; no branch is passed, while the delete above filters by
                        // sSucursal.
                        ems = "select * from public.sp_ingreso_trans_detalle_rechequeo(:trans,:cprod,:cant)";
                        ems = ems.Replace(":trans", TextoSql(NumeroTransferenciaProForma));
                        ems = ems.Replace(":cprod", TextoSql(cFila.codigoproducto.Trim()));
                        ems = ems.Replace(":cant", cFila.cantidad_leida.ToString());
                        dt = npgsql.getSelectReturnDataTable(ems);

                        // Takes the quantity now placed on the proforma off the requisition line's
                        // read count. The count was written by
                        // ActualizarDetalleRequisicionesNoTransaccion, so the same row's value is
                        // subtracted from it.
                        ems = @"update requisicionesdetalle
                                set cantidad_leida = cantidad_leida - :cantidad_leida 
                                where requisiciondetalleid = :reqdetid";

                        // The placeholder is matched with its trailing space, which the statement
                        // has after :cantidad_leida. A row read as 4 on detail id 812 gives set
                        // cantidad_leida = cantidad_leida - 4 where requisiciondetalleid = 812; as
                        // ActualizarDetalleRequisicionesNoTransaccion set that count to 4, it ends
                        // at 0.
                        ems = ems.Replace(":cantidad_leida ", cFila.cantidad_leida.ToString());
                        ems = ems.Replace(":reqdetid", cFila.requisiciondetalleid.ToString());
                        dt = npgsql.getSelectReturnDataTable(ems);
                    }
                }
            }
            catch (Exception exz)
            {
                CajasdeMensajes.AvisoError("¡No se pudo Guardar la ProForma (RT).!\n" + exz.Message);
                throw;
            }

        }

        
      
        /// <summary>
        /// Asks the database for a new proforma transfer number, using the restock procedure and
        /// order number when the requisition is a restock. An empty result is turned into an error
        /// message, and an empty string is returned.
        /// </summary>
        private string GenerarNumeroTransferencia( Requisicion requisicion)
        {
            string sResultado = "";
            try
            {
                WebServices npgsql = new WebServices();
                System.Data.DataTable dt = new System.Data.DataTable();
                sResultado = "";
                
                if (!requisicion.EsResurtido)
                {
                    string sql = "select * from public.sp_genera_codigo_transferencia(:numerorequisicion)";
                    sql = sql.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    dt = npgsql.getSelectReturnDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first column of the first row is used, trimmed.
                        sResultado = dt.Rows[0][0].ToString().Trim();
                    }
                }
                else
                {
                    string sql = "select * from public.sp_genera_codigo_transferencia_resurtido (:numerorequisicion, :codigoresurtido)";
                    sql = sql.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    sql = sql.Replace(":codigoresurtido", TextoSql(requisicion.NumPedido));
                    dt = npgsql.getSelectReturnDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        sResultado = dt.Rows[0][0].ToString().Trim();
                    }
                }
                if (sResultado == "")
                {
                    // Thrown only to reach the catch below, which shows the message and returns
                    // the empty string.
                    throw new Exception("No se pudo generar el Numero de Transferencia ProForma.");
                }
                return sResultado;
            }
            catch (Exception exg)
            {
                CajasdeMensajes.AvisoError("¡No se pudo generar el Numero de Transferencia ProForma. (catch)!\n" + exg.Message);
                return sResultado;
            }
        }
        /// <summary>
        /// Validad que se vaya al tab deseado.
        /// </summary>
        private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tab 0 is the grid, 1 the save page and 2 the scanner page; each case keeps the back
            // and next buttons from going past the ends and returns focus to the barcode box.
            switch (tbTab.SelectedIndex)
            {
                case 0:
                    cmdAtras.Enabled = false;
                    cmdSiguiente.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
                    break;
                case 1:
                    cmdAtras.Enabled = true;
                    cmdSiguiente.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
                    break;
                case 2:
                    cmdSiguiente.Enabled = false;
                    cmdAtras.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
                    break;
            }
        }

        /// <summary>
        /// Each time the form is activated, focus returns to the barcode box so scans land there.
        /// </summary>
        private void frmTransferenciaProFormaRequisicion_Activated(object sender, System.EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// The button is enabled through chkHuboCambios; every check before saving is in
        /// GuardarLecturasEnProForma.
        /// </summary>
        private void cmdGuardarProForma_Click(object sender, System.EventArgs e)
        {
            this.GuardarLecturasEnProForma();
        }

        /// <summary>
        /// Saving needs at least one row with a positive read, a confirmation and a signature from
        /// an employee holding the proforma transfer authorization. On success the form clears and
        /// closes with OK. With no reads, or when the question is answered no, the reads are
        /// discarded by LimpiarTodo.
        /// </summary>
        private void GuardarLecturasEnProForma()
        {
            this.lblEstadoConexion.Text = "Abriendo Conexión...";
            this.lblEstadoConexion.Text = "";
            int cantidadConLectura = 0;
            // Counts rows with a positive read; for example rows read 2, 0 and 1 give 2, and only
            // a count of 0 blocks the save.
            foreach (dsReChequeo.RechequeoDetalleRow cFila in this.dsReChequeo1.RechequeoDetalle.Rows)
            {
                if (cFila.cantidad_leida > 0)
                {
                    cantidadConLectura += 1;
                }
            }
            if( cantidadConLectura > 0)
            { 
            DialogResult Res = CajasdeMensajes.Pregunta("¿Desea guardar rechequeo y modificar cantidad en la transferencia proforma segun el rechequeo?");
            if (Res == DialogResult.Yes)
            {
                // The signature dialog is opened with the proforma transfer authorization and the
                // proforma's branch.
                frmFirmaDigitalDocumento frmFirma = new frmFirmaDigitalDocumento(Autorizaciones.Generar_Transferencias_ProForma, this.sSucursal); ;
                // A result other than OK returns with the reads and the flag kept, so the user can
                // try again.
                if (frmFirma.ShowDialog() == DialogResult.OK)
                {
                    // The dialog may return OK without an employee; in that case nothing is saved.
                    if (frmFirma.CodigoPublicoEmpleadoAutorizado != null && frmFirma.CodigoPublicoEmpleadoAutorizado != "")
                    {
                        if (!this.GuardarTodo(frmFirma.CodigoPublicoEmpleadoAutorizado))
                        {
                            CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                            return;
                        }
                        // Reloads the proforma as now saved and clears the flag, so the Closing
                        // handler that Close triggers does not ask about unsaved reads.
                        this.LimpiarTodo();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No se selecciono la persona que autoriza la transferencia proforma. Vuelva a intentarlo.");
                        return;
                    }
                }
            }
            else
            {
                this.LimpiarTodo();
            }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡No hay se ha efectuado ninguna lectura!");
                this.LimpiarTodo();
            }
        }

        private void frmTransferenciaProFormaRequisicion_Load(object sender, System.EventArgs e)
        {
            // The detail loads on Load rather than in the constructor, so it is read only once the
            // form is shown.
            this.Es_Visible = true;
            LimpiarTodo();
        }

        private void grdDetalle_LostFocus(object sender, System.EventArgs e)
        {
            // Giving focus back on LostFocus, KeyUp and MouseUp keeps the barcode box as the
            // target of scanner input after any touch on the grid.
            txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            txtCodigoBarraProducto.Focus();

        }

        private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Opens the location change for the selected product in the requisition's origin branch
        /// and, if accepted, writes the new location into the grid row's Estante column (6).
        /// </summary>
        private void modificarUbicacionProducto_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row.
            if (grdDetalle.CurrentRowIndex != -1)
            {
                Requisicion requisicion = new Requisicion();
                requisicion.RecuperarRegistro(Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));

                // Column 0 is codigoproducto; the location change is made for the requisition's
                // origin branch, not for sSucursal.
                frmCambiarUbicacion frmCambioUbicacion = new frmCambiarUbicacion(grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString(), requisicion.SucursalOrigen);
                if (frmCambioUbicacion.ShowDialog() == DialogResult.OK)
                {
                    // Column 6 is ubicacion in RechequeoDetalle; none of this form's save
                    // statements write that column.
                    grdDetalle[grdDetalle.CurrentRowIndex, 6] = frmCambioUbicacion.NuevaUbicacion;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
            txtCodigoBarraProducto.Text = "";
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Discards the reads by reloading the proforma detail, only after confirming and only when
        /// there are changes. The change flag is not cleared here.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            // Without changes the menu does nothing, not even a reload.
            if (chkHuboCambios.Checked)
            {
                DialogResult Res = CajasdeMensajes.Pregunta("Hubieron cambios realizados a la requisición, ¿Esta seguro que desea limpiar las lecturas?");
                if (Res == DialogResult.Yes)
                {
                    dsReChequeo1.Clear();
                    // Only the detail is reloaded; the grid helper made by LimpiarTodo stays in
                    // place.
                    this.CargarDetalleTransferenciaProforma(this.pProforma);
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.Focus();
                }
            }
        }

        /// <summary>
        /// Leaves the screen; with pending changes it asks first and clears the flag so the Closing
        /// handler does not ask again.
        /// </summary>
        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                DialogResult Res = CajasdeMensajes.Pregunta("Hubieron cambios realizados a la requisición, ¿Esta seguro que desea limpiar las lecturas?");
                // Answering no keeps the form open with its reads.
                if (Res == DialogResult.Yes)
                {
                    // Clearing the flag first also disables the save button through
                    // chkHuboCambios_CheckStateChanged.
                    this.chkHuboCambios.Checked = false;
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void mnuGuardar_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Actualiza el detalle de requisicion
        /// </summary>
        /// <returns>Devuelve verdadero si logra actualizar todo el detalle de la requisición.</returns>
        private bool ActualizarDetalleRequisiciones()
        {
            
            // Runs the same statements as ActualizarDetalleRequisicionesNoTransaccion, which is
            // the one GuardarTodo calls.
            try
            {
                WebServices npgsql = new WebServices();
                System.Data.DataTable dt = new System.Data.DataTable();
                string sq = "";
                // - borrar datos de la requisiciondetalle pocketpc
                sq = @"update public.requisicionesdetalle 
                                set cantidad_leida = 0
                                where numerorequisicion = :numerorequisicion";
                // The requisition number is inserted as a quoted text literal here, while the
                // later statement on requisiciones inserts it unquoted.
                sq = sq.Replace(":numerorequisicion", TextoSql(this.txtNumeroRequisicion.Text.Trim()));
                // Every read count of the requisition is set to 0 first, so rows read as zero, or
                // absent from the grid, end at 0.
                dt = npgsql.getSelectReturnDataTable(sq);
                foreach (dsReChequeo.RechequeoDetalleRow xcfila in this.dsReChequeo1.RechequeoDetalle.Rows)
                {
                    if (xcfila.cantidad_leida > 0)
                    {
                        sq = @"update public.requisicionesdetalle
                                set cantidad_leida = :cantidadleida 
                                where requisiciondetalleid =:requisiciondetalleid";
                        sq = sq.Replace(":cantidadleida", xcfila.cantidad_leida.ToString());
                        sq = sq.Replace(":requisiciondetalleid", xcfila.requisiciondetalleid.ToString());
                        dt = npgsql.getSelectReturnDataTable(sq);
                    }

                }

                sq = @"update public.requisiciones
                                set requisiciondetalleid_actual = :reactualid
                                where numerorequisicion = :numerorequisicion";
                sq = sq.Replace(":reactualid", this.txtRequisicionDetalleIDActual.Text.ToString());
                sq = sq.Replace(":numerorequisicion", this.txtNumeroRequisicion.Text.ToString());
                dt = npgsql.getSelectReturnDataTable(sq);

                
                return true;
            }
            catch (Exception exr)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado de la requisición.Vuelva a Intentarlo." + exr.Message);
                return false;

            }
        }
        /// <summary>
        /// Resets every read count of the requisition to 0 and then writes back the positive counts
        /// held on screen. It also stores the row last scanned as the requisition's current detail
        /// id. Returns false and shows a message if any statement throws.
        /// </summary>
        private bool ActualizarDetalleRequisicionesNoTransaccion()
        {
            
            try
            {
                WebServices npgsql = new WebServices();
                System.Data.DataTable dt = new System.Data.DataTable();
                string sq = "";
                // - borrar datos de la requisiciondetalle pocketpc
                sq = @"update public.requisicionesdetalle 
                        set cantidad_leida = 0
                       where numerorequisicion = :numerorequisicion";
                sq = sq.Replace(":numerorequisicion", TextoSql(this.txtNumeroRequisicion.Text.Trim()));
                // Rows at zero are skipped in the loop below, so this reset is what leaves them at
                // 0.
                dt = npgsql.getSelectReturnDataTable(sq);

                foreach (dsReChequeo.RechequeoDetalleRow xcfila in this.dsReChequeo1.RechequeoDetalle.Rows)
                {
                    if (xcfila.cantidad_leida > 0)
                    {
                        sq = @"update public.requisicionesdetalle
                                set cantidad_leida = :cantidadleida 
                                where requisiciondetalleid =:requisiciondetalleid";
                        // For example, a row read as 6 sets its detail line's cantidad_leida to 6.
                        sq = sq.Replace(":cantidadleida", xcfila.cantidad_leida.ToString());
                        sq = sq.Replace(":requisiciondetalleid", xcfila.requisiciondetalleid.ToString());
                        dt = npgsql.getSelectReturnDataTable(sq);
                    }
                }

                // txtRequisicionDetalleIDActual holds the detail id of the last accepted scan, so
                // reopening the requisition can select that row again.
                sq = @"update public.requisiciones
                                        set requisiciondetalleid_actual = :reactualid
                                        where numerorequisicion = :numerorequisicion";
                // The id and the requisition number go in unquoted from the text boxes, which the
                // constructor and accepted scans fill with integer text.
                sq = sq.Replace(":reactualid", this.txtRequisicionDetalleIDActual.Text.ToString());
                sq = sq.Replace(":numerorequisicion", this.txtNumeroRequisicion.Text.ToString());
                dt = npgsql.getSelectReturnDataTable(sq);


                return true;
            }
            catch (Exception exrt)
            {
                // A false return stops GuardarTodo before the proforma detail is touched.
                CajasdeMensajes.AvisoError("¡No se pudo actualizar el detalle de la requisición (NT).!\n"+exrt.Message);
                return false;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control; each listed
        /// function key is taken with no action.
        /// </summary>
        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F1:
                    break;
                case System.Windows.Forms.Keys.F2:
                    break;
                case System.Windows.Forms.Keys.F3:
                    break;
                case System.Windows.Forms.Keys.F4:
                    break;
                case System.Windows.Forms.Keys.F5:
                    break;
            }
        }

        /// <summary>
        /// The hidden check box is the form's change flag: the save button follows it, and the
        /// Closing handler and both menus read it.
        /// </summary>
        private void chkHuboCambios_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                cmdGuardarProForma.Enabled = true;
            }
            else
            {
                cmdGuardarProForma.Enabled = false;
            }
        }

        private void grdDetalle_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// The two modes are kept exclusive by setting both the hidden radio buttons and the menu
        /// checks. The form colour shows the active mode.
        /// </summary>
        private void mnuSuma_Click(object sender, System.EventArgs e)
        {
            // mnuSuma and rbtSumando both start checked, so the form opens in add mode.
            rbtSumando.Checked = mnuSuma.Checked = true;
            rbtRestando.Checked = mnuResta.Checked = false;
            // The form takes the pale Info colour in add mode and dark red in subtract mode from
            // the hidden radio buttons.
            this.BackColor = rbtSumando.BackColor;
        }

        private void mnuResta_Click(object sender, System.EventArgs e)
        {
            rbtSumando.Checked = mnuSuma.Checked = false;
            rbtRestando.Checked = mnuResta.Checked = true;
            this.BackColor = rbtRestando.BackColor;
        }

        private void grdDetalle_CurrentCellChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the barcode box works as the add button, which is how scanner input reaches
        /// cmdSumarProducto_Click.
        /// </summary>
        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // 13 is the carriage return that the Enter key gives.
            if (key == 13)//Enter
            {
                // Only txtCodigoBarraProducto is wired to this handler in InitializeComponent;
                // other names fall through.
                switch (((TextBox)sender).Name)
                {
                    case "txtCodigoBarraProducto":
                        this.cmdSumarProducto_Click(sender, e);
                        break;
                }
            }
        }

        /// <summary>
        /// Shows product status for the branch in proSucursal, which is set by the caller and not
        /// by this form.
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            if (grdDetalle.CurrentRowIndex != -1)
            {
                // Column 0 of the current row is the product code.
                frmEstatusProducto frm = new frmEstatusProducto(proSucursal, grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString());
                frm.ShowDialog();
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so only the base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the GridColumnStyles added here sets the column indexes used elsewhere: 0
        /// codigoproducto, 1 cantidad_requisicion, 2 cantidad_transferencia_proforma, 3 inventario,
        /// 4 cantidad_leida, 5 diferencia, 6 ubicacion, 7 oem, 8 descripcion. Reordering them
        /// changes what the colouring set up in LimpiarTodo and the context menu handlers read and
        /// write.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRechequeoTransferenciaProforma));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuSuma = new System.Windows.Forms.MenuItem();
            this.mnuResta = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtNumeroRequisicion = new System.Windows.Forms.TextBox();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRequisicionDetalleIDActual = new System.Windows.Forms.TextBox();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.txtSucursalSolicitante = new System.Windows.Forms.TextBox();
            this.txtNumeroTransferenciaProForma = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tbRequisicion = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.MenuContextual = new System.Windows.Forms.ContextMenu();
            this.modificarUbicacionProducto = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.dsReChequeo1 = new SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clCantidadRequisicion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clCantidadTransferenciaProForma = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clInventario = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clCantidadLeida = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clUbicacion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clOem = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbGuardar = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdGuardarProForma = new System.Windows.Forms.Button();
            this.rbtRestando = new System.Windows.Forms.RadioButton();
            this.rbtSumando = new System.Windows.Forms.RadioButton();
            this.tbEscaneo = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCantidadLeida = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUbicacionActual = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tbRequisicion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsReChequeo1)).BeginInit();
            this.tbGuardar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbEscaneo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Programa";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Limpiar Lecturas";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Salir";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.MenuItems.Add(this.mnuSuma);
            this.menuItem2.MenuItems.Add(this.mnuResta);
            this.menuItem2.Text = "Modo de Lectura";
            // 
            // mnuSuma
            // 
            this.mnuSuma.Checked = true;
            this.mnuSuma.Text = "Suma";
            this.mnuSuma.Click += new System.EventHandler(this.mnuSuma_Click);
            // 
            // mnuResta
            // 
            this.mnuResta.Text = "Resta";
            this.mnuResta.Click += new System.EventHandler(this.mnuResta_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.Controls.Add(this.cmdSumarProducto);
            this.panel2.Controls.Add(this.txtNumeroRequisicion);
            this.panel2.Controls.Add(this.txtCodigoBarraProducto);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtRequisicionDetalleIDActual);
            this.panel2.Controls.Add(this.chkLecturaManual);
            this.panel2.Controls.Add(this.txtSucursal);
            this.panel2.Controls.Add(this.txtRazon);
            this.panel2.Controls.Add(this.txtSucursalSolicitante);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 31);
            // 
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(216, 4);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(23, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(13, 4);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(52, 21);
            this.txtNumeroRequisicion.TabIndex = 0;
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(83, 4);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 20);
            this.label5.Text = "R:";
            // 
            // txtRequisicionDetalleIDActual
            // 
            this.txtRequisicionDetalleIDActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRequisicionDetalleIDActual.Location = new System.Drawing.Point(184, 4);
            this.txtRequisicionDetalleIDActual.Multiline = true;
            this.txtRequisicionDetalleIDActual.Name = "txtRequisicionDetalleIDActual";
            this.txtRequisicionDetalleIDActual.ReadOnly = true;
            this.txtRequisicionDetalleIDActual.Size = new System.Drawing.Size(10, 22);
            this.txtRequisicionDetalleIDActual.TabIndex = 9;
            this.txtRequisicionDetalleIDActual.Visible = false;
            // 
            // chkLecturaManual
            // 
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(67, 5);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(23, 20);
            this.chkLecturaManual.TabIndex = 15;
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged);
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(224, 4);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.ReadOnly = true;
            this.txtSucursal.Size = new System.Drawing.Size(10, 21);
            this.txtSucursal.TabIndex = 7;
            this.txtSucursal.Visible = false;
            // 
            // txtRazon
            // 
            this.txtRazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRazon.Location = new System.Drawing.Point(204, 4);
            this.txtRazon.Multiline = true;
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.ReadOnly = true;
            this.txtRazon.Size = new System.Drawing.Size(10, 22);
            this.txtRazon.TabIndex = 3;
            this.txtRazon.Visible = false;
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(214, 5);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(10, 21);
            this.txtSucursalSolicitante.TabIndex = 1;
            this.txtSucursalSolicitante.Visible = false;
            // 
            // txtNumeroTransferenciaProForma
            // 
            this.txtNumeroTransferenciaProForma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroTransferenciaProForma.Location = new System.Drawing.Point(81, 231);
            this.txtNumeroTransferenciaProForma.Multiline = true;
            this.txtNumeroTransferenciaProForma.Name = "txtNumeroTransferenciaProForma";
            this.txtNumeroTransferenciaProForma.ReadOnly = true;
            this.txtNumeroTransferenciaProForma.Size = new System.Drawing.Size(93, 22);
            this.txtNumeroTransferenciaProForma.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.Text = "Transf Prof.#";
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tbRequisicion);
            this.tbTab.Controls.Add(this.tbGuardar);
            this.tbTab.Controls.Add(this.tbEscaneo);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.None;
            this.tbTab.Location = new System.Drawing.Point(0, 32);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 196);
            this.tbTab.TabIndex = 1;
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // tbRequisicion
            // 
            this.tbRequisicion.Controls.Add(this.label3);
            this.tbRequisicion.Controls.Add(this.grdDetalle);
            this.tbRequisicion.Location = new System.Drawing.Point(0, 0);
            this.tbRequisicion.Name = "tbRequisicion";
            this.tbRequisicion.Size = new System.Drawing.Size(240, 173);
            this.tbRequisicion.Text = "Listado Rechequeo";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 15);
            this.label3.Text = "Lista de Productos";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsReChequeo1;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.Location = new System.Drawing.Point(0, 20);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 153);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle2);
            this.grdDetalle.Paint += new System.Windows.Forms.PaintEventHandler(this.grdDetalle_Paint);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.CurrentCellChanged += new System.EventHandler(this.grdDetalle_CurrentCellChanged);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            // 
            // MenuContextual
            // 
            this.MenuContextual.MenuItems.Add(this.modificarUbicacionProducto);
            this.MenuContextual.MenuItems.Add(this.menuItem5);
            // 
            // modificarUbicacionProducto
            // 
            this.modificarUbicacionProducto.Text = "Modificar Ubicacion de este Producto";
            this.modificarUbicacionProducto.Click += new System.EventHandler(this.modificarUbicacionProducto_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Ver estado de producto";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // dsReChequeo1
            // 
            this.dsReChequeo1.DataSetName = "dsReChequeo";
            this.dsReChequeo1.Prefix = "";
            this.dsReChequeo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clCodigoProducto);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clCantidadRequisicion);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clCantidadTransferenciaProForma);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clInventario);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clCantidadLeida);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clDiferencia);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clUbicacion);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clOem);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.clDescripcion);
            this.dataGridTableStyle2.MappingName = "RechequeoDetalle";
            // 
            // clCodigoProducto
            // 
            this.clCodigoProducto.Format = "";
            this.clCodigoProducto.FormatInfo = null;
            this.clCodigoProducto.HeaderText = "Codigo Producto";
            this.clCodigoProducto.MappingName = "codigoproducto";
            this.clCodigoProducto.Width = 77;
            // 
            // clCantidadRequisicion
            // 
            this.clCantidadRequisicion.Format = "";
            this.clCantidadRequisicion.FormatInfo = null;
            this.clCantidadRequisicion.HeaderText = "Requisición";
            this.clCantidadRequisicion.MappingName = "cantidad_requisicion";
            this.clCantidadRequisicion.Width = 20;
            // 
            // clCantidadTransferenciaProForma
            // 
            this.clCantidadTransferenciaProForma.Format = "";
            this.clCantidadTransferenciaProForma.FormatInfo = null;
            this.clCantidadTransferenciaProForma.HeaderText = "Proforma";
            this.clCantidadTransferenciaProForma.MappingName = "cantidad_transferencia_proforma";
            this.clCantidadTransferenciaProForma.Width = 20;
            // 
            // clInventario
            // 
            this.clInventario.Format = "";
            this.clInventario.FormatInfo = null;
            this.clInventario.HeaderText = "Inv.";
            this.clInventario.MappingName = "inventario";
            this.clInventario.Width = 20;
            // 
            // clCantidadLeida
            // 
            this.clCantidadLeida.Format = "";
            this.clCantidadLeida.FormatInfo = null;
            this.clCantidadLeida.HeaderText = "Leido";
            this.clCantidadLeida.MappingName = "cantidad_leida";
            this.clCantidadLeida.Width = 20;
            // 
            // clDiferencia
            // 
            this.clDiferencia.Format = "";
            this.clDiferencia.FormatInfo = null;
            this.clDiferencia.HeaderText = "Dif.";
            this.clDiferencia.MappingName = "diferencia";
            this.clDiferencia.Width = 20;
            // 
            // clUbicacion
            // 
            this.clUbicacion.Format = "";
            this.clUbicacion.FormatInfo = null;
            this.clUbicacion.HeaderText = "Estante";
            this.clUbicacion.MappingName = "ubicacion";
            // 
            // clOem
            // 
            this.clOem.Format = "";
            this.clOem.FormatInfo = null;
            this.clOem.HeaderText = "OEM";
            this.clOem.MappingName = "oem";
            this.clOem.Width = 80;
            // 
            // clDescripcion
            // 
            this.clDescripcion.Format = "";
            this.clDescripcion.FormatInfo = null;
            this.clDescripcion.HeaderText = "Descripción";
            this.clDescripcion.MappingName = "descripcion";
            this.clDescripcion.Width = 150;
            // 
            // tbGuardar
            // 
            this.tbGuardar.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tbGuardar.Controls.Add(this.panel1);
            this.tbGuardar.Controls.Add(this.rbtRestando);
            this.tbGuardar.Controls.Add(this.rbtSumando);
            this.tbGuardar.Location = new System.Drawing.Point(0, 0);
            this.tbGuardar.Name = "tbGuardar";
            this.tbGuardar.Size = new System.Drawing.Size(240, 173);
            this.tbGuardar.Text = "Guardar Cambios";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtInfo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.cmdGuardarProForma);
            this.panel1.Location = new System.Drawing.Point(5, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 152);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(63, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 60);
            this.label1.Text = "Clic aqui para guardar el rechequeo y modificar transferencia proforma según el r" +
                "echequeo.\r\n\r\n";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 40);
            // 
            // cmdGuardarProForma
            // 
            this.cmdGuardarProForma.BackColor = System.Drawing.SystemColors.Info;
            this.cmdGuardarProForma.Location = new System.Drawing.Point(13, 90);
            this.cmdGuardarProForma.Name = "cmdGuardarProForma";
            this.cmdGuardarProForma.Size = new System.Drawing.Size(205, 59);
            this.cmdGuardarProForma.TabIndex = 0;
            this.cmdGuardarProForma.Text = "Guardar Cambios";
            this.cmdGuardarProForma.Click += new System.EventHandler(this.cmdGuardarProForma_Click);
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rbtRestando.Location = new System.Drawing.Point(125, 2);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(84, 20);
            this.rbtRestando.TabIndex = 4;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(31, 2);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 3;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // tbEscaneo
            // 
            this.tbEscaneo.Controls.Add(this.label10);
            this.tbEscaneo.Controls.Add(this.panel4);
            this.tbEscaneo.Controls.Add(this.panel3);
            this.tbEscaneo.Controls.Add(this.label4);
            this.tbEscaneo.Location = new System.Drawing.Point(0, 0);
            this.tbEscaneo.Name = "tbEscaneo";
            this.tbEscaneo.Size = new System.Drawing.Size(232, 170);
            this.tbEscaneo.Text = "Escaner de Productos";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(9, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(171, 18);
            this.label10.Text = "Ultimo Producto Leido...";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.lblCantidadLeida);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.lblUbicacionActual);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.lblOEM);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lblCodigoProducto);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Location = new System.Drawing.Point(8, 82);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 80);
            // 
            // lblCantidadLeida
            // 
            this.lblCantidadLeida.BackColor = System.Drawing.Color.White;
            this.lblCantidadLeida.Location = new System.Drawing.Point(95, 58);
            this.lblCantidadLeida.Name = "lblCantidadLeida";
            this.lblCantidadLeida.Size = new System.Drawing.Size(123, 16);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.Text = "Cantidad Leida:";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = System.Drawing.Color.White;
            this.lblUbicacionActual.Location = new System.Drawing.Point(95, 40);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new System.Drawing.Size(123, 16);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.Text = "Cod. Prod.:";
            // 
            // lblOEM
            // 
            this.lblOEM.BackColor = System.Drawing.Color.White;
            this.lblOEM.Location = new System.Drawing.Point(95, 22);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(123, 16);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 16);
            this.label13.Text = "OEM:";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
            this.lblCodigoProducto.Location = new System.Drawing.Point(95, 4);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(123, 16);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 17);
            this.label14.Text = "Ubicacion Act.:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(8, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(207, 28);
            this.label4.Text = "Lectura o Escaneo de cada Producto.";
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.SystemColors.Info;
            this.cmdSiguiente.Location = new System.Drawing.Point(210, 231);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(29, 34);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.BackColor = System.Drawing.SystemColors.Info;
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Location = new System.Drawing.Point(177, 231);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(29, 34);
            this.cmdAtras.TabIndex = 3;
            this.cmdAtras.Text = "<<";
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // chkHuboCambios
            // 
            this.chkHuboCambios.Location = new System.Drawing.Point(0, 231);
            this.chkHuboCambios.Name = "chkHuboCambios";
            this.chkHuboCambios.Size = new System.Drawing.Size(89, 10);
            this.chkHuboCambios.TabIndex = 6;
            this.chkHuboCambios.Text = "Cambios Hechos";
            this.chkHuboCambios.Visible = false;
            this.chkHuboCambios.CheckedChanged += new System.EventHandler(this.chkHuboCambios_CheckStateChanged);
            // 
            // lblEstadoConexion
            // 
            this.lblEstadoConexion.Location = new System.Drawing.Point(14, 227);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(87, 20);
            // 
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtInfo
            // 
            this.txtInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtInfo.Location = new System.Drawing.Point(9, 5);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(215, 19);
            this.txtInfo.TabIndex = 5;
            // 
            // frmRechequeoTransferenciaProforma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.txtNumeroTransferenciaProForma);
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.cmdAtras);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkHuboCambios);
            this.Controls.Add(this.tbTab);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblEstadoConexion);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmRechequeoTransferenciaProforma";
            this.Text = "Rechequeo de Transferencia";
            this.Load += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Load);
            this.Activated += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransferenciaProFormaRequisicion_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tbRequisicion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsReChequeo1)).EndInit();
            this.tbGuardar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbEscaneo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.MainMenu mainMenu1;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.TextBox txtRazon;
        System.Windows.Forms.TextBox txtSucursalSolicitante;
        /// <summary>
        /// Read-only; its text is parsed back into the requisition number when saving and when
        /// changing locations.
        /// </summary>
        System.Windows.Forms.TextBox txtNumeroRequisicion;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TabControl tbTab;
        System.Windows.Forms.TabPage tbRequisicion;
        System.Windows.Forms.TabPage tbGuardar;
        System.Windows.Forms.Button cmdSiguiente;
        System.Windows.Forms.Button cmdAtras;
        /// <summary>
        /// Each LimpiarTodo replaces this grid's text columns with the colouring helper's columns,
        /// so the designer's column objects are no longer in its table style afterwards.
        /// </summary>
        System.Windows.Forms.DataGrid grdDetalle;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Button cmdGuardarProForma;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.PictureBox pictureBox1;
        System.Windows.Forms.TextBox txtNumeroTransferenciaProForma;
        /// <summary>
        /// Hidden; holds a copy of the proforma's branch, the same value as sSucursal.
        /// </summary>
        System.Windows.Forms.TextBox txtSucursal;
        System.Windows.Forms.TabPage tbEscaneo;
        System.Windows.Forms.CheckBox chkLecturaManual;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Panel panel4;
        System.Windows.Forms.Label lblCantidadLeida;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label lblUbicacionActual;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label lblOEM;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.Label lblCodigoProducto;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label3;
        private MenuItem menuItem1;
        /// <summary>
        /// Hidden; only code changes it.
        /// </summary>
        private CheckBox chkHuboCambios;
        private Label lblEstadoConexion;
        private ContextMenu MenuContextual;
        private MenuItem modificarUbicacionProducto;
        private MenuItem menuItem4;
        /// <summary>
        /// Hidden box holding the requisition detail id of the last accepted scan as text; it is
        /// written into requisiciones on save.
        /// </summary>
        private TextBox txtRequisicionDetalleIDActual;
        /// <summary>
        /// Holds RechequeoDetalle, the table that every scan and save works on.
        /// </summary>
        private dsReChequeo dsReChequeo1;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTextBoxColumn clCodigoProducto;
        private DataGridTextBoxColumn clCantidadRequisicion;
        private DataGridTextBoxColumn clCantidadTransferenciaProForma;
        private DataGridTextBoxColumn clInventario;
        private DataGridTextBoxColumn clCantidadLeida;
        private DataGridTextBoxColumn clDescripcion;
        private DataGridTextBoxColumn clOem;
        private DataGridTextBoxColumn clUbicacion;
        /// <summary>
        /// Only CargarDetalleRequisicion fills this dataset, and LimpiarTodo empties it.
        /// </summary>
        private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones dsRequisiciones1;
        /// <summary>
        /// Hidden; set through mnuSuma and mnuResta and read by the scan handler as the current
        /// mode.
        /// </summary>
        private RadioButton rbtRestando;
        private RadioButton rbtSumando;
        private MenuItem menuItem3;
        private MenuItem menuItem2;
        private MenuItem mnuSuma;
        private MenuItem mnuResta;
        /// <summary>
        /// Bound to diferencia, which accepted scans keep as read minus proforma.
        /// </summary>
        private DataGridTextBoxColumn clDiferencia;
        private Button cmdSumarProducto;
        private TextBox txtCodigoBarraProducto;
        private Label label5;
        private MenuItem menuItem5;
        #endregion
        /// <summary>
        /// Shows the reason passed to the constructor.
        /// </summary>
        private TextBox txtInfo;
    }
}
