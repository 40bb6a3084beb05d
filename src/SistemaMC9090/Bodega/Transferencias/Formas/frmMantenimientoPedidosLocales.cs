/*
 * Shows the lines of one local order in a grid, lets the user scan or type barcodes that add to or
 * subtract from each line's read quantity, and writes the read quantities back through the web
 * service wrapper. The constructor binds the grid to the RequisicionDetalle table and loads it
 * with CargarDetalleRequisicion; the Load event then reloads it through LimpiarTodo. Each scan
 * goes through LectorCodigoBarra, BuscarFila and ValidarCantidadSolicitada before it changes a row
 * in memory. The save paths end in ActualizarDetalleRequisiciones, which sends the rows to the
 * server. The hidden chkHuboCambios checkbox is the shared "unsaved reads" flag that the scan,
 * reload, save and close handlers all check or reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;
using SistemaMC9090.Bodega.Captura_de_Datos;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using System.Media;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    public class frmMantenimientoPedidosLocales : System.Windows.Forms.Form
    {

        /// <summary>
        /// Branch code handed to frmEstatusProducto from the grid's context menu.
        /// </summary>
        public string proSucursal { get; set; }
        /// <summary>
        /// Branch code handed to every LectorCodigoBarra created for a scan; set once in the
        /// constructor.
        /// </summary>
        private string sSucursal;
        Biblioteca_de_Clases.Requisicion rRequisicion = null;
        private bool Es_Visible;
        /// <summary>
        /// True only after a successful save from the save tab, and false after a failed one, so
        /// the caller can read the outcome once the form closes.
        /// </summary>
        public bool GuardoLecturas;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtRazon;
        private System.Windows.Forms.TextBox txtSucursalSolicitante;
        private System.Windows.Forms.TextBox txtNumeroRequisicion;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TabControl tbTab;
        private System.Windows.Forms.TabPage tbRequisicion;
        private System.Windows.Forms.TabPage tbGuardar;
        private System.Windows.Forms.Button cmdSiguiente;
        private System.Windows.Forms.Button cmdAtras;
        private System.Windows.Forms.DataGrid grdDetalle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdGuardarProForma;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtNumeroTransferenciaProForma;
        private System.Windows.Forms.TextBox txtSucursal;
        private dsRequisiciones dsRequisiciones1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn clCodigoProducto;
        private System.Windows.Forms.DataGridTextBoxColumn dCantidadPendiente;
        private System.Windows.Forms.DataGridTextBoxColumn dCantidadLeida;
        private System.Windows.Forms.DataGridTextBoxColumn dInventario;
        private System.Windows.Forms.DataGridTextBoxColumn dEstante;
        private System.Windows.Forms.DataGridTextBoxColumn dOem;
        private System.Windows.Forms.TabPage tbEscaneo;
        private System.Windows.Forms.CheckBox chkLecturaManual;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblCantidadLeida;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblUbicacionActual;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblOEM;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblCodigoProducto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button cmdSumarProducto;
        private System.Windows.Forms.TextBox txtCodigoBarraProducto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MenuItem menuItem1;
        /// <summary>
        /// Hidden checkbox used as the unsaved-changes flag. Scans set it; loading or saving clears
        /// it; closing, clearing reads and saving consult it.
        /// </summary>
        private System.Windows.Forms.CheckBox chkHuboCambios;
        private Label lblEstadoConexion;
        private DataGridTextBoxColumn dDiferencia;
        private DataGridTextBoxColumn dDescripcion;
        private ContextMenu MenuContextual;
        private MenuItem modificarUbicacionProducto;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private DataGridTextBoxColumn dRequisicionDetalleActual;
        /// <summary>
        /// Hidden box that holds the requisiciondetalleid of the last line a scan changed, so that
        /// a reload can reselect that line.
        /// </summary>
        private TextBox txtRequisicionDetalleIDActual;
        /// <summary>
        /// Both mode radio buttons are hidden; the Suma/Resta menu items switch them, and the scan
        /// code reads which one is checked.
        /// </summary>
        private RadioButton rbtRestando;
        private RadioButton rbtSumando;
        private MenuItem menuItem2;
        private MenuItem mnuSuma;
        private MenuItem mnuResta;
        private DataGridTextBoxColumn dtransito;
        private MenuItem menuItem5;

        public frmMantenimientoPedidosLocales(int pNumeroRequisicion, string pSucursal)
        {
            // Must run first, because every line below uses controls and the dataset that it
            // creates.
            InitializeComponent();

            proSucursal = pSucursal;

            // Binds the grid straight to the table rather than to the dataset that the designer
            // set, so grid row indices match table rows.
            grdDetalle.DataSource = dsRequisiciones1.RequisicionDetalle;
            sSucursal = txtSucursal.Text = pSucursal;
            txtNumeroRequisicion.Text = pNumeroRequisicion.ToString();
           
            // The data is loaded here and then loaded again when the form's Load event calls
            // LimpiarTodo.
            CargarDetalleRequisicion(pNumeroRequisicion);
        }


        #region "BACTIVIDAD"


        /// <summary>
        /// Replaces the grid contents with the order's lines from the server. The server computes
        /// diferencia as cantidadleida - cantidadpendiente; for example, 3 read against 5 pending
        /// gives -2. Any failure shows a message and leaves the table empty, because the table is
        /// cleared before the query runs.
        /// </summary>
        private void CargarDetalleRequisicion(int pNumeroRequisicion)
        {
            try
            {
                chkHuboCambios.Checked = false;
                dsRequisiciones1.RequisicionDetalle.Clear();
                
                Biblioteca_de_Clases.WebServices _ws = new Biblioteca_de_Clases.WebServices();
                    string _commandText = "select codigoproducto,\r\n" +
                                                "cantidadpendiente,\r\n" +
                                                "cantidadleida,\r\n" +
                                                "inventario,\r\n" +
                                                "transito,\r\n" +
                                                "descripcion,\r\n" +
                                                "estante,\r\n" +
                                                "oem,\r\n" +
                                                "cantidadleida - cantidadpendiente as diferencia,\r\n" +
                                                "requisiciondetalleid                                  \r\n" +
                                            "from pocketpc.sp_devuelve_detalle_productos_en_pedido_local(:numerorequisicion)";
                    // The order number is an int, so it is inserted as plain digits with no
                    // quoting.
                    _commandText = _commandText.Replace(":numerorequisicion", pNumeroRequisicion.ToString());
                    DataTable dataResult = _ws.getSelectReturnDataTable(_commandText);

                dsRequisiciones1.RequisicionDetalle.Clear();
                for (int index = 0; index < dataResult.Rows.Count; index++)
                {
                    // ImportRow copies each result row into the typed table, so column names in
                    // the select must match the dataset's columns.
                    dsRequisiciones1.RequisicionDetalle.ImportRow(dataResult.Rows[index]);
                }
                // Marks every loaded row Unchanged, so that RowState == Modified later means
                // edited since this load, which ActualizarDetalleRequisiciones relies on.
                dsRequisiciones1.RequisicionDetalle.AcceptChanges();
                
                // Reselects the line last touched by a scan, if one was recorded.
                if (txtRequisicionDetalleIDActual.Text != "" && txtRequisicionDetalleIDActual.Text != "0")
                {
                    // Only the rows the grid currently reports as visible are searched, so a
                    // matching row past VisibleRowCount is not reselected.
                    for (int fila = 0; fila < grdDetalle.VisibleRowCount; fila++)
                    {
                        // Grid column 9 is the tenth column style, mapped to requisiciondetalleid
                        // and hidden with width 0.
                        if (grdDetalle[fila, 9].ToString() == txtRequisicionDetalleIDActual.Text.ToString())
                        {
                            grdDetalle.CurrentRowIndex = fila;
                            grdDetalle.Select(fila);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo cargar el detalle de la requisicion. . .!\n" + e.Message);
            }
        }


        private void chkLecturaManual_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Keeps input in the barcode box, so the next scan lands there after the checkbox is
            // toggled.
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Handles one read, from the "+" button or from Enter in the barcode box. An empty box
        /// does nothing. A read that fails, or a product not found in the order, leaves every row
        /// unchanged. A read that passes validation adds or subtracts its quantity on the row and
        /// sets the unsaved flag.
        /// </summary>
        private void cmdSumarProducto_Click(object sender, System.EventArgs e)
        {
            if (txtCodigoBarraProducto.Text != "")
            {
                LectorCodigoBarra _lector = new LectorCodigoBarra(sSucursal);
                // In manual mode the reader takes a typed quantity instead of its default per-scan
                // amount.
                _lector.LeerCantidadManualmente = chkLecturaManual.Checked;
                if (_lector.Leer(txtCodigoBarraProducto.Text.Trim()))
                {
                    lblCodigoProducto.Text = _lector.DetallesLecturaActual.CodigoProducto;
                    lblCantidadLeida.Text = _lector.DetallesLecturaActual.CantidadLeida.ToString();
                    lblOEM.Text = _lector.DetallesLecturaActual.OEM;
                    lblUbicacionActual.Text = _lector.DetallesLecturaActual.Ubicacion;


                    // Looks up the order line by the product code the reader resolved, not by the
                    // raw barcode text.
                    dsRequisiciones.RequisicionDetalleRow _filaEnRequisicion = BuscarFila(_lector.DetallesLecturaActual.CodigoProducto, _lector.DetallesLecturaActual.CantidadLeida);
                    if (_filaEnRequisicion != null)
                    {
                        // Summing example: 5 pending, 3 read, reading 2 gives 5, which is not more
                        // than 5, so it is accepted and leida becomes 5 with diferencia 0. Reading
                        // 3 would give 6 and be rejected.
                        if (ValidarCantidadSolicitada(_filaEnRequisicion.cantidadpendiente,
                            _filaEnRequisicion.cantidadleida,_lector.DetallesLecturaActual.CantidadLeida))
                        {
                            // Recorded before the row changes, so that a later reload reselects
                            // this line.
                            txtRequisicionDetalleIDActual.Text = _filaEnRequisicion.requisiciondetalleid.ToString();
                            if (rbtSumando.Checked)
                            {
                                _filaEnRequisicion.cantidadleida = _filaEnRequisicion.cantidadleida + _lector.DetallesLecturaActual.CantidadLeida;
                                // Recomputed locally with the same formula the server query uses,
                                // so the Dif. column stays current without a reload.
                                _filaEnRequisicion.diferencia = _filaEnRequisicion.cantidadleida - _filaEnRequisicion.cantidadpendiente;
                                chkHuboCambios.Checked = true;
                            }
                            else if (rbtRestando.Checked)
                            {
                                // Subtracting example: 3 read, reading 2 leaves 1. Reading 4 would
                                // leave -1, and validation rejects that before this line runs.
                                _filaEnRequisicion.cantidadleida = _filaEnRequisicion.cantidadleida - _lector.DetallesLecturaActual.CantidadLeida;
                                _filaEnRequisicion.diferencia = _filaEnRequisicion.cantidadleida - _filaEnRequisicion.cantidadpendiente;
                                chkHuboCambios.Checked = true;
                            }
                        }
                        else
                        {
                            SystemSounds.Asterisk.Play();
                            if (rbtSumando.Checked)
                            {
                                CajasdeMensajes.AvisoError("Error:" +
                                                           "No se puede enviar mas de la cantidad solicitada." +
                                                           "Se solicitaron " +
                                                           _filaEnRequisicion.cantidadpendiente +
                                                           "unidades del producto " + _lector.DetallesLecturaActual.CodigoProducto +
                                                           " y esta intentando enviar " +
                                                           Convert.ToInt32(_filaEnRequisicion.cantidadleida +
                                                                           _lector.DetallesLecturaActual.CantidadLeida) +
                                                           ".");
                            }
                            else if (rbtRestando.Checked)
                            {
                                CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero.." +
                                                          "Se solicitaron " +
                                                          _filaEnRequisicion.cantidadleida +
                                                          "unidades del producto " +
                                                          _lector.DetallesLecturaActual.CodigoProducto +
                                                          " y no hay cantidad que disminuir.");
                            }
                            txtCodigoBarraProducto.Text = "";
                        }
                    }
                }
                else {
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.SelectAll();
               }

                // Manual quantity mode is turned off after every attempt, so it applies to a
                // single read.
                if (chkLecturaManual.Checked)
                {
                    chkLecturaManual.Checked = false;
                }
                // Cleared on every path so the next scan starts from an empty box.
                txtCodigoBarraProducto.Text = "";
                txtCodigoBarraProducto.Focus();
                
            }
        }

        /// <summary>
        /// Both limits are inclusive: reaching exactly the requested amount, or exactly zero, is
        /// allowed. Returns false when neither mode radio is checked, which rejects the read.
        /// </summary>
        private bool ValidarCantidadSolicitada(int CantidadSolicitada,int CantidadLeida,int CantidadLecturaActual)
        {
            if (rbtSumando.Checked)
            {
                return (CantidadLeida + CantidadLecturaActual) <= CantidadSolicitada;
            }
            else if (rbtRestando.Checked)
            {
                return (CantidadLeida - CantidadLecturaActual) >= 0;
            }
            return false;
        }

        /// <summary>
        /// Returns the first row whose trimmed product code equals the given code exactly, with
        /// case counting; if codes repeat, the later rows are never matched. Returns null when
        /// nothing matches.
        /// </summary>
        private dsRequisiciones.RequisicionDetalleRow BuscarFila(string pCodigoProducto, int pCantidadLeida)
        {
            foreach (dsRequisiciones.RequisicionDetalleRow _row in dsRequisiciones1.RequisicionDetalle.Rows)
            {
                if (_row.codigoproducto.Trim() == pCodigoProducto)
                {
                    return _row;
                }
            }
            return null;
        }


        /// <summary>
        /// Wired to the barcode box's GotFocus, so a new scan replaces the old text instead of
        /// adding to it; the sender must be a TextBox.
        /// </summary>
        private void Select_all_generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void cmdSiguiente_Click(object sender, System.EventArgs e)
        {
            // There are three tabs (0 to 2), so this stops at the scan tab.
            if (tbTab.SelectedIndex < tbTab.TabPages.Count - 1)
            {
                tbTab.SelectedIndex++;
            }
        }

        private void cmdAtras_Click(object sender, System.EventArgs e)
        {
            if (tbTab.SelectedIndex > 0)
            {
                tbTab.SelectedIndex--;
            }
        }

        /// <summary>
        /// Sets up the grid helper for local orders and gives it the column positions of the table
        /// style: 1 is pending, 4 is inventory, 5 is difference and 6 is transit. It then discards
        /// the in-memory reads, returns to the first tab and reloads from the server.
        /// </summary>
        private void LimpiarTodo()
        {
            clManejadorDataGrid _col = new clManejadorDataGrid(grdDetalle);
            _col.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Pedidos_Locales;
            _col.Indice_Columna_Cantidad_Requerida_Pendiente = 1;
            _col.Indice_Columna_Inventario = 4;
            _col.Indice_Columna_Diferencias = 5;
            _col.Indice_Columna_Cantidad_En_Transito = 6;
            dsRequisiciones1.RequisicionDetalle.Clear();
            txtCodigoBarraProducto.Text = "";
            tbTab.SelectedIndex = 0;
            chkHuboCambios.Checked = false;
            try
            {
                // Throws if the order number text is not numeric; the catch then closes the form,
                // since there is no order to show.
                CargarDetalleRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text));
                txtCodigoBarraProducto.Focus();
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: " + ex.Message);
                this.Close();
            }
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// When reads are unsaved the user is asked whether to save. Yes cancels the close so the
        /// form stays open; No lets it close and drops the reads.
        /// </summary>
        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                System.Windows.Forms.DialogResult _pregunta;
                _pregunta = CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas." +
                    "\nDesea guardar el estado actual de la Requisición?");
                if (_pregunta == DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when ActualizarDetalleRequisiciones reports success; any other
        /// exception is shown and gives false.
        /// </summary>
        private bool GuardarTodo()
        {
            try
            {
                if (!ActualizarDetalleRequisiciones())
                    return false;
                return true;
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al guardar lecturas." + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds a single-quoted SQL string literal, doubling embedded quotes, so O'Neil becomes
        /// 'O''Neil'. Null gives an empty literal ''.
        /// </summary>
        private static string TextoSql(string pValor)
        {
            if (pValor == null)
                return "''";
            return "'" + pValor.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Registers a transfer header with the given number, then, for each line with a positive
        /// read, adds a transfer detail and subtracts that read from cantidad_leida in
        /// requisicionesdetalle. Errors are only shown, not returned, and calls already made stay
        /// applied.
        /// </summary>
        private void GuardarProForma(string NumeroTransferenciaProForma, int NumeroRequisicion, string sUser)
        {
            try
            {
                Biblioteca_de_Clases.WebServices _ws = new Biblioteca_de_Clases.WebServices();
                string _commandText;
                _commandText = "select * from sp_ingreso_transferenciap(:trans,:req,:user)";
                _commandText = _commandText.Replace(":trans", TextoSql(NumeroTransferenciaProForma));
                _commandText = _commandText.Replace(":req", NumeroRequisicion.ToString());
                _commandText = _commandText.Replace(":user", TextoSql(sUser));
                _ws.getSelectReturnDataTable(_commandText);

                foreach (dsRequisiciones.RequisicionDetalleRow _filaEnRequisicion in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    if (_filaEnRequisicion.cantidadleida > 0)
                    {
                        _commandText = "select * from sp_ingreso_trans_detalle(:trans,:cprod,:cant)";
                        _commandText = _commandText.Replace(":trans", TextoSql(NumeroTransferenciaProForma));
                        _commandText = _commandText.Replace(":cprod", TextoSql(_filaEnRequisicion.codigoproducto.Trim()));
                        _commandText = _commandText.Replace(":cant", _filaEnRequisicion.cantidadleida.ToString());
                        _ws.getSelectReturnDataTable(_commandText);

                        _commandText = "update requisicionesdetalle\r\n" +
                                            "set cantidad_leida = cantidad_leida - :cantidad_leida \r\n" +
                                            "where requisiciondetalleid = :reqdetid";
                        _commandText = _commandText.Replace(":cantidad_leida", _filaEnRequisicion.cantidadleida.ToString());
                        _commandText = _commandText.Replace(":reqdetid", _filaEnRequisicion.requisiciondetalleid.ToString());
                        _ws.getSelectReturnDataTable(_commandText);
                    }
                }
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo guardar Proforma. . .!\n" + e.Message);
            }
        }

        /// <summary>
        /// Asks the server for a new transfer number, using a different function for restock
        /// orders, and returns the first column of the first row, trimmed. An empty or missing
        /// result is turned into an exception, which is then shown, so on any failure the caller
        /// receives "".
        /// </summary>
        private string GenerarNumeroTransferencia(Biblioteca_de_Clases.Requisicion requisicion)
        {
            string _resultado = "";
            try
            {
                Biblioteca_de_Clases.WebServices _ws = new Biblioteca_de_Clases.WebServices();
                DataTable dataResult = new DataTable();
                if (!requisicion.EsResurtido)
                {
                    string _commandText = "select * from public.sp_genera_codigo_transferencia(:numerorequisicion)";
                    _commandText = _commandText.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    dataResult = _ws.getSelectReturnDataTable(_commandText);
                    if (dataResult.Rows.Count > 0)
                    {
                        _resultado = dataResult.Rows[0][0].ToString().Trim();
                    }
                }
                else
                {
                    string _commandText = "select * from public.sp_genera_codigo_transferencia_resurtido (:numerorequisicion, :codigoresurtido)";
                    _commandText = _commandText.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    // A null NumPedido is sent as the empty literal '' rather than SQL null.
                    _commandText = _commandText.Replace(":codigoresurtido", TextoSql(
                        requisicion.NumPedido == null ? null : requisicion.NumPedido.ToString()));
                    dataResult = _ws.getSelectReturnDataTable(_commandText);
                    if (dataResult.Rows.Count > 0)
                    {
                        _resultado = dataResult.Rows[0][0].ToString().Trim();
                    }
                }
                if (_resultado == "")
                {
                    throw new Exception("No se pudo generar el Numero de Transferencia ProForma.");
                }
                return _resultado;
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
                return _resultado;
            }
        }


        private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tab 0 disables Back and tab 2 disables Next, matching the limits in cmdAtras_Click
            // and cmdSiguiente_Click; the designer starts with Back disabled for tab 0.
            switch (tbTab.SelectedIndex)
            {
                case 0: //Requisicion
                    cmdAtras.Enabled = false;
                    cmdSiguiente.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                case 1: //Guardar
                    cmdAtras.Enabled = true;
                    cmdSiguiente.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                case 2: //Escaneo
                    cmdSiguiente.Enabled = false;
                    cmdAtras.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
            }
        }

        private void frmTransferenciaProFormaRequisicion_Activated(object sender, System.EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }
        private void cmdGuardarProForma_Click(object sender, System.EventArgs e)
        {
            GuardarLecturasEnProForma();
        }

        /// <summary>
        /// On Yes, saves through GuardarTodo. On success it sets DialogResult OK, reloads and
        /// closes; the unsaved flag is already clear by then, so Closing does not prompt. On
        /// failure it marks the result Abort and stays open. On No, it reloads from the server,
        /// which drops every read not yet saved.
        /// </summary>
        private void GuardarLecturasEnProForma()
        {
            lblEstadoConexion.Text = "Abriendo Conexión...";

            lblEstadoConexion.Text = "";
            System.Windows.Forms.DialogResult _pregunta;
            _pregunta = CajasdeMensajes.Pregunta("¿Desea guardar los cambios realizados?");
            if (_pregunta == DialogResult.Yes)
            {
                if (!GuardarTodo())
                {
                    GuardoLecturas = false;
                    // Abort tells the caller the save failed, together with GuardoLecturas =
                    // false.
                    this.DialogResult = DialogResult.Abort;
                    CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    GuardoLecturas = true;
                    LimpiarTodo();
                    this.Close();
                }
            }
            else
            {
                LimpiarTodo();
            }
        }



        private void frmTransferenciaProFormaRequisicion_Load(object sender, System.EventArgs e)
        {
            // Reloads and resets the grid helper each time the form loads.
            Es_Visible = true;
            LimpiarTodo();
        }

        /// <summary>
        /// This handler and the two below send focus back to the barcode box after any grid
        /// interaction, so scanner input never goes into the grid.
        /// </summary>
        private void grdDetalle_LostFocus(object sender, EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Looks up the order's origin branch, then opens the location editor for the product in
        /// column 0 of the selected row. On OK, the new location is written into column 2, which is
        /// the estante column in the table style.
        /// </summary>
        private void modificarUbicacionProducto_Click(object sender, EventArgs e)
        {
            if (grdDetalle.CurrentRowIndex != -1)
            {
                Biblioteca_de_Clases.Requisicion requisicionData = new Biblioteca_de_Clases.Requisicion();
                requisicionData.RecuperarRegistro(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()));
                frmCambiarUbicacion forma = new frmCambiarUbicacion(grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString(),
                                                                    requisicionData.SucursalOrigen);
                if (forma.ShowDialog() == DialogResult.OK)
                {
                    grdDetalle[grdDetalle.CurrentRowIndex, 2] = forma.NuevaUbicacion;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
            txtCodigoBarraProducto.Text = "";
            txtCodigoBarraProducto.Focus();
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                // Only asks when reads are unsaved; with no changes this menu item does nothing.
                DialogResult _resultado = CajasdeMensajes.Pregunta("Hubieron cambios realizados en el Pedido, ¿Esta seguro que desea limpiar las lecturas?");
                if (_resultado == System.Windows.Forms.DialogResult.Yes)
                {
                    // Reloading from the server replaces the in-memory reads and clears the
                    // unsaved flag.
                    CargarDetalleRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text));
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.Focus();
                }
            }
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // Closing still passes through the Closing handler, which prompts if reads are
            // unsaved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saves only when there are unsaved reads and then closes. If saving fails, it offers to
        /// close anyway, discarding the reads.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                DialogResult _resultado = CajasdeMensajes.Pregunta("¿Desea guardar el estado del Pedido para que pueda continuar mas tarde?");
                if (_resultado == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ActualizarDetalleRequisiciones())
                    {
                        // The flag is cleared before Close so that the Closing handler does not
                        // ask a second time.
                        chkHuboCambios.Checked = false;
                        this.Close();
                    }
                    else
                    {
                        _resultado = CajasdeMensajes.Pregunta("¿Salir sin guardar las lecturas realizadas?");
                        if (_resultado == DialogResult.Yes)
                        {
                            chkHuboCambios.Checked = false;
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                CajasdeMensajes.AvisoNormal("No es necesario guardar, el pedido no ha sufrido cambios.");
            }
        }

        /// <summary>
        /// Sends the read quantity of every line with a positive read, or changed since loading, to
        /// the server, one call per line. Any exception stops the loop, shows an error and returns false. Lines sent before
        /// the failure stay applied.
        /// </summary>
        private bool ActualizarDetalleRequisiciones()
        {
            try
            {
                Biblioteca_de_Clases.WebServices _ws = new Biblioteca_de_Clases.WebServices();
                DataTable dataResult = new DataTable();
                string _commandText = "";
                // Counts lines that still have a positive read after the update; lines sent with
                // zero are not counted.
                int _OperacionesRealizadas = 0;

                foreach (dsRequisiciones.RequisicionDetalleRow _filaEnRequisicion in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    // Lines that were brought back to zero by subtracting are still sent, because
                    // they are Modified. For example, 2 read then 2 subtracted sends 0. The rows
                    // are not accepted after saving, so a later save sends them again.
                    if (_filaEnRequisicion.cantidadleida > 0 || _filaEnRequisicion.RowState == DataRowState.Modified)
                    {
                        _commandText = "select * from pocketpc.sp_update_solicitud_detalle ( :solicitud, :solicituddetalleid, :cantidadleida, :codigoproducto )";
                        // A non-numeric order number throws here and is reported by the catch
                        // below.
                        _commandText = _commandText.Replace(":solicitud", Convert.ToInt32(txtNumeroRequisicion.Text.Trim()).ToString());
                        _commandText = _commandText.Replace(":cantidadleida", _filaEnRequisicion.cantidadleida.ToString());
                        _commandText = _commandText.Replace(":solicituddetalleid", _filaEnRequisicion.requisiciondetalleid.ToString());
                        _commandText = _commandText.Replace(":codigoproducto", TextoSql(_filaEnRequisicion.codigoproducto.Trim()));
                        _ws.getSelectReturnDataTable(_commandText);

                        if (_filaEnRequisicion.cantidadleida > 0)
                            _OperacionesRealizadas++;
                    }
                }
                Biblioteca_de_Clases.Solicitudes _solicitudData = new Biblioteca_de_Clases.Solicitudes();
                _solicitudData.RecuperarRegistro(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()));
                // When the document type is not 1 and no line has a positive read, the request's
                // estado_solicitud is set to 4.
                if (_solicitudData.TipoDocumento != 1)
                {
                    if (_OperacionesRealizadas == 0)
                    {
                        _commandText = "update pocketpc.solicitudes set estado_solicitud = 4 where solicitudid = :solicitudid";
                        _commandText = _commandText.Replace(":solicitudid", Convert.ToInt32(txtNumeroRequisicion.Text.Trim()).ToString());
                        _ws.getSelectReturnDataTable(_commandText);
                    }
                }
                // Cleared only after every call succeeded; a failure leaves the flag set so the
                // reads can be saved again.
                chkHuboCambios.Checked = false;
                CajasdeMensajes.AvisoNormal("Estado de Pedido Guardado Satisfactoriamente.");
                return true;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + ex.Message);
                return false;
            }
        }

        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    break;
                case Keys.Up:
                    
                    break;
            }
        }

        private void chkHuboCambios_CheckStateChanged(object sender, System.EventArgs e)
        {
        }

        private void cmdNoHayInventario_Click(object sender, System.EventArgs e)
        {

        }


        //---------------------sumar y restar
        private void mnuSuma_Click(object sender, System.EventArgs e)
        {
            // The radios are hidden, so this menu item is the only way to switch to summing. The
            // menu checks mirror the radios, and the form takes the radio's back colour, Info for
            // summing and red for subtracting, so the active mode shows on screen.
            rbtSumando.Checked = true;
            mnuSuma.Checked = true;
            rbtRestando.Checked = false;
            mnuResta.Checked = false;
            this.BackColor = rbtSumando.BackColor;

        }

        private void mnuResta_Click(object sender, System.EventArgs e)
        {
            // Switches scans to subtracting; later reads lower cantidadleida, down to zero at
            // most.
            rbtSumando.Checked = false;
            mnuSuma.Checked = false;
            rbtRestando.Checked = true;
            mnuResta.Checked = true;
            this.BackColor = rbtRestando.BackColor;
        }

        #region "GUARDAR"

        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            // Enter, char 13, from the keyboard or a scanner that ends with Enter, runs the same
            // path as the "+" button. The switch on the control name lets other text boxes share
            // this handler.
            if (e.KeyChar == 13)
            {
                string _NombreControl = ((TextBox)sender).Name;
                switch (_NombreControl)
                {
                    case "txtCodigoBarraProducto":
                        cmdSumarProducto_Click(sender, e);
                        break;
                }
            }
        }
        #endregion

      
      
    
        private void tbEscaneo_Click(object sender, EventArgs e)
        {

        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            if (grdDetalle.CurrentRowIndex != -1)
            {
                // Opens the status form for the product code in column 0 of the selected row,
                // using the branch given to the constructor.
                frmEstatusProducto forma = new frmEstatusProducto(proSucursal, grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString());
                forma.ShowDialog();
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base form release its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The order of the column styles fixes the grid indices used elsewhere: 0 is the code, 2
        /// is estante and 9 is the hidden requisiciondetalleid. The table style is matched to the
        /// table by its MappingName "RequisicionDetalle".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPedidosLocales));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuSuma = new System.Windows.Forms.MenuItem();
            this.mnuResta = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRequisicionDetalleIDActual = new System.Windows.Forms.TextBox();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.txtNumeroTransferenciaProForma = new System.Windows.Forms.TextBox();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.txtSucursalSolicitante = new System.Windows.Forms.TextBox();
            this.txtNumeroRequisicion = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tbRequisicion = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.MenuContextual = new System.Windows.Forms.ContextMenu();
            this.modificarUbicacionProducto = new System.Windows.Forms.MenuItem();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dCantidadPendiente = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dEstante = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dCantidadLeida = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dInventario = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dtransito = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dOem = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dRequisicionDetalleActual = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbGuardar = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtRestando = new System.Windows.Forms.RadioButton();
            this.rbtSumando = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdGuardarProForma = new System.Windows.Forms.Button();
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
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tbRequisicion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.tbGuardar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbEscaneo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.menuItem1.Text = "Pedido";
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
            this.panel2.Controls.Add(this.txtRequisicionDetalleIDActual);
            this.panel2.Controls.Add(this.txtSucursal);
            this.panel2.Controls.Add(this.txtNumeroTransferenciaProForma);
            this.panel2.Controls.Add(this.txtRazon);
            this.panel2.Controls.Add(this.txtSucursalSolicitante);
            this.panel2.Controls.Add(this.txtNumeroRequisicion);
            this.panel2.Controls.Add(this.label);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 31);
            // 
            // txtRequisicionDetalleIDActual
            // 
            this.txtRequisicionDetalleIDActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRequisicionDetalleIDActual.Location = new System.Drawing.Point(164, 4);
            this.txtRequisicionDetalleIDActual.Multiline = true;
            this.txtRequisicionDetalleIDActual.Name = "txtRequisicionDetalleIDActual";
            this.txtRequisicionDetalleIDActual.ReadOnly = true;
            this.txtRequisicionDetalleIDActual.Size = new System.Drawing.Size(10, 22);
            this.txtRequisicionDetalleIDActual.TabIndex = 9;
            this.txtRequisicionDetalleIDActual.Visible = false;
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(221, 4);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.ReadOnly = true;
            this.txtSucursal.Size = new System.Drawing.Size(10, 21);
            this.txtSucursal.TabIndex = 7;
            this.txtSucursal.Visible = false;
            // 
            // txtNumeroTransferenciaProForma
            // 
            this.txtNumeroTransferenciaProForma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroTransferenciaProForma.Location = new System.Drawing.Point(173, 4);
            this.txtNumeroTransferenciaProForma.Multiline = true;
            this.txtNumeroTransferenciaProForma.Name = "txtNumeroTransferenciaProForma";
            this.txtNumeroTransferenciaProForma.ReadOnly = true;
            this.txtNumeroTransferenciaProForma.Size = new System.Drawing.Size(10, 22);
            this.txtNumeroTransferenciaProForma.TabIndex = 6;
            this.txtNumeroTransferenciaProForma.Visible = false;
            // 
            // txtRazon
            // 
            this.txtRazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRazon.Location = new System.Drawing.Point(189, 4);
            this.txtRazon.Multiline = true;
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.ReadOnly = true;
            this.txtRazon.Size = new System.Drawing.Size(10, 22);
            this.txtRazon.TabIndex = 3;
            this.txtRazon.Visible = false;
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(205, 5);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(10, 21);
            this.txtSucursalSolicitante.TabIndex = 1;
            this.txtSucursalSolicitante.Visible = false;
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(87, 4);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(77, 21);
            this.txtNumeroRequisicion.TabIndex = 0;
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(4, 8);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(100, 20);
            this.label.Text = "Pedido #:";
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
            this.tbRequisicion.Text = "Detalle Pedido";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 15);
            this.label3.Text = "Productos Solicitdados en Pedido";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsRequisiciones1;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.Location = new System.Drawing.Point(0, 20);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 153);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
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
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clCodigoProducto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dCantidadPendiente);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dEstante);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dCantidadLeida);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dInventario);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dDiferencia);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dtransito);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dOem);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dDescripcion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dRequisicionDetalleActual);
            this.dataGridTableStyle1.MappingName = "RequisicionDetalle";
            // 
            // clCodigoProducto
            // 
            this.clCodigoProducto.Format = "";
            this.clCodigoProducto.FormatInfo = null;
            this.clCodigoProducto.HeaderText = "Codigo Producto";
            this.clCodigoProducto.MappingName = "codigoproducto";
            this.clCodigoProducto.Width = 90;
            // 
            // dCantidadPendiente
            // 
            this.dCantidadPendiente.Format = "";
            this.dCantidadPendiente.FormatInfo = null;
            this.dCantidadPendiente.HeaderText = "Pend.";
            this.dCantidadPendiente.MappingName = "cantidadpendiente";
            this.dCantidadPendiente.Width = 23;
            // 
            // dEstante
            // 
            this.dEstante.Format = "";
            this.dEstante.FormatInfo = null;
            this.dEstante.HeaderText = "Estante";
            this.dEstante.MappingName = "estante";
            this.dEstante.Width = 37;
            // 
            // dCantidadLeida
            // 
            this.dCantidadLeida.Format = "";
            this.dCantidadLeida.FormatInfo = null;
            this.dCantidadLeida.HeaderText = "Leido";
            this.dCantidadLeida.MappingName = "cantidadleida";
            this.dCantidadLeida.Width = 23;
            // 
            // dInventario
            // 
            this.dInventario.Format = "";
            this.dInventario.FormatInfo = null;
            this.dInventario.HeaderText = "Inv.";
            this.dInventario.MappingName = "inventario";
            this.dInventario.Width = 27;
            // 
            // dDiferencia
            // 
            this.dDiferencia.Format = "";
            this.dDiferencia.FormatInfo = null;
            this.dDiferencia.HeaderText = "Dif.";
            this.dDiferencia.MappingName = "diferencia";
            this.dDiferencia.Width = 23;
            // 
            // dtransito
            // 
            this.dtransito.Format = "";
            this.dtransito.FormatInfo = null;
            this.dtransito.HeaderText = "Transito";
            this.dtransito.MappingName = "transito";
            // 
            // dOem
            // 
            this.dOem.Format = "";
            this.dOem.FormatInfo = null;
            this.dOem.HeaderText = "Oem";
            this.dOem.MappingName = "oem";
            this.dOem.Width = 100;
            // 
            // dDescripcion
            // 
            this.dDescripcion.Format = "";
            this.dDescripcion.FormatInfo = null;
            this.dDescripcion.HeaderText = "Descripcion";
            this.dDescripcion.MappingName = "descripcion";
            this.dDescripcion.Width = 300;
            // 
            // dRequisicionDetalleActual
            // 
            this.dRequisicionDetalleActual.Format = "";
            this.dRequisicionDetalleActual.FormatInfo = null;
            this.dRequisicionDetalleActual.HeaderText = "Posicion";
            this.dRequisicionDetalleActual.MappingName = "requisiciondetalleid";
            this.dRequisicionDetalleActual.Width = 0;
            // 
            // tbGuardar
            // 
            this.tbGuardar.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tbGuardar.Controls.Add(this.panel1);
            this.tbGuardar.Location = new System.Drawing.Point(0, 0);
            this.tbGuardar.Name = "tbGuardar";
            this.tbGuardar.Size = new System.Drawing.Size(232, 170);
            this.tbGuardar.Text = "Guardar Lecturas";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtRestando);
            this.panel1.Controls.Add(this.rbtSumando);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.cmdGuardarProForma);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 165);
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtRestando.Location = new System.Drawing.Point(120, 72);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(84, 20);
            this.rbtRestando.TabIndex = 8;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(120, 52);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 7;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(65, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 30);
            this.label1.Text = "Guardar Detalle de Lecturas";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // cmdGuardarProForma
            // 
            this.cmdGuardarProForma.BackColor = System.Drawing.SystemColors.Info;
            this.cmdGuardarProForma.Location = new System.Drawing.Point(4, 95);
            this.cmdGuardarProForma.Name = "cmdGuardarProForma";
            this.cmdGuardarProForma.Size = new System.Drawing.Size(223, 51);
            this.cmdGuardarProForma.TabIndex = 0;
            this.cmdGuardarProForma.Text = "Guardar Lecturas";
            this.cmdGuardarProForma.Click += new System.EventHandler(this.cmdGuardarProForma_Click);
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
            this.tbEscaneo.Text = "Escaneo Productos";
            this.tbEscaneo.Click += new System.EventHandler(this.tbEscaneo_Click);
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
            this.panel3.Controls.Add(this.cmdSumarProducto);
            this.panel3.Controls.Add(this.txtCodigoBarraProducto);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(8, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            // 
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(187, 4);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(35, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(53, 4);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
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
            // chkLecturaManual
            // 
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(3, 239);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(128, 20);
            this.chkLecturaManual.TabIndex = 15;
            this.chkLecturaManual.Text = "Lectura Manual";
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.SystemColors.Info;
            this.cmdSiguiente.Location = new System.Drawing.Point(182, 231);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(55, 34);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.BackColor = System.Drawing.SystemColors.Info;
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Location = new System.Drawing.Point(125, 231);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(55, 34);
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
            this.chkHuboCambios.CheckStateChanged += new System.EventHandler(this.chkHuboCambios_CheckStateChanged);
            // 
            // lblEstadoConexion
            // 
            this.lblEstadoConexion.Location = new System.Drawing.Point(5, 245);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(87, 20);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Ver estado de producto";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // frmMantenimientoPedidosLocales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAtras);
            this.Controls.Add(this.chkLecturaManual);
            this.Controls.Add(this.lblEstadoConexion);
            this.Controls.Add(this.chkHuboCambios);
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.tbTab);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmMantenimientoPedidosLocales";
            this.Text = "Pedidos Locales";
            this.Load += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Load);
            this.Activated += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransferenciaProFormaRequisicion_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tbRequisicion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).EndInit();
            this.tbGuardar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbEscaneo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
