/*
 * Handles receiving goods at a branch against a transfer. The user loads a transfer whose
 * destination is this branch, scans products to count them, and saves the counts as a goods
 * receipt on the server. The transfer's detail lines are fetched into
 * dsReChequeo1.RechequeoDetalle, which the grid shows and which cmdSumarProducto_Click updates on
 * each scan, in sum or subtract mode. The loaded transfer is kept in tReal, and the hidden
 * chkHuboCambios serves as the unsaved-changes flag: it enables the save button and triggers
 * prompts on exit and close. Saving goes through GuardarLecturasEnReporteRecibo, then a signature
 * dialog, then GuardarTodo, which creates or reuses a receipt header and inserts the detail lines.
 * Every SQL statement built here is assembled by text placeholder replacement and sent through
 * WebServices.getSelectReturnDataTable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
	/// <summary>
	/// Scan state lives in the dsReChequeo1 rows rather than in separate fields, so the grid, the
	/// scan handler and the save code all read and change the same rows.
	/// </summary>
	public class frmReciboMercaderias: System.Windows.Forms.Form
	{
		/// <summary>
		/// Branch code given to the constructor. Every query, the inventory lookup, the barcode
		/// reader and the signature dialog are scoped to it, and a transfer loads only when its
		/// Destino matches it after trimming.
		/// </summary>
		private string sSucursal;
		SistemaMC9090.Biblioteca_de_Clases.Requisicion  rRequisicion  ;
		bool Es_Visible = false;

        /// <summary>
        /// Transfer accepted by cmdCargarDatos_Click_1. It stays null until a transfer destined to
        /// this branch is loaded, GuardarTodo refuses to save while it is null, and LimpiarTodo
        /// does not reset it.
        /// </summary>
        SistemaMC9090.Biblioteca_de_Clases.TransferenciaReal tReal;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtRazon;
        private System.Windows.Forms.TextBox txtSucursalSolicitante;
        private System.Windows.Forms.TextBox txtNumeroRequisicion;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Tab pages are added in the order load transfer (0), product list (1), save (2) and
        /// scanner (3). cmdSiguiente, cmdAtras, tbTab_SelectedIndexChanged and
        /// cmdCargarDatos_Click_1 rely on these indices.
        /// </summary>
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
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        /// <summary>
        /// Hidden checkbox used as the unsaved-readings flag. Its CheckedChanged handler enables
        /// cmdGuardarProForma, and the closing and exit handlers ask before discarding while it is
        /// set.
        /// </summary>
        private System.Windows.Forms.CheckBox chkHuboCambios;
        private System.Windows.Forms.Label lblEstadoConexion;
        /// <summary>
        /// Hidden box holding the requisiciondetalleid of the last scanned row that matched;
        /// ActualizarDetalleRequisiciones writes it back to the server.
        /// </summary>
        private System.Windows.Forms.TextBox txtRequisicionDetalleIDActual;
        private System.Windows.Forms.ContextMenu MenuContextual;
        private System.Windows.Forms.MenuItem modificarUbicacionProducto;
        private SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo dsReChequeo1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn clCodigoProducto;
        private System.Windows.Forms.DataGridTextBoxColumn clCantidadRequisicion;
        private System.Windows.Forms.DataGridTextBoxColumn clCantidadTransferenciaProForma;
        private System.Windows.Forms.DataGridTextBoxColumn clInventario;
        private System.Windows.Forms.DataGridTextBoxColumn clCantidadLeida;
        private System.Windows.Forms.DataGridTextBoxColumn clOem;
        private System.Windows.Forms.DataGridTextBoxColumn clDescripcion;
        private System.Windows.Forms.DataGridTextBoxColumn clDiferencia;
        private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones dsRequisiciones1;
        private System.Windows.Forms.DataGridTextBoxColumn clUbicacion;
        private System.Windows.Forms.TabPage tbLecturaTransferencia;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button cmdCargarDatos;
        private System.Windows.Forms.TextBox txtnumerotransferencia;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Hidden radio buttons that hold the scan mode. The Modo de Lectura menu keeps them and
        /// its own items in step, and rbtSumando starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtRestando;
        private System.Windows.Forms.RadioButton rbtSumando;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuSuma;
        private System.Windows.Forms.MenuItem mnuResta;

		public frmReciboMercaderias(string pSucursal)
		{      
			InitializeComponent();
			this.sSucursal = pSucursal;
            // Replaces the designer's binding to the whole dataset with the RechequeoDetalle table
            // itself. The grid then opens on that table, and dataGridTableStyle2, which is mapped
            // to the same name, applies to it.
            this.grdDetalle.DataSource = this.dsReChequeo1.RechequeoDetalle;

        }

        /// <summary>
        /// Wraps a value in single quotes for the SQL text and doubles any quote inside it, so A'B
        /// becomes 'A''B'. Only string values pass through here; numbers are inserted with ToString
        /// and no quotes.
        /// </summary>
        private static string TextoSql(object valor)
        {
            return "'" + Convert.ToString(valor).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Fills the grid's table with the detail lines of the given transfer at its branch. The
        /// table is cleared first, so a failed query leaves an empty list plus an error message.
        /// ImportRow copies the server columns whose names match RechequeoDetalle.
        /// </summary>
        private void CargarDetalleTransferenciaReal(TransferenciaReal real)
        {
            this.dsReChequeo1.Clear();
           
            try
            {
                // The placeholders are replaced textually with TextoSql-quoted values rather than
                // bound as parameters.
                string sql = @"select * from pocketpc.sp_devuelve_detalle_productos_transferencia_recibo_mercaderia( :numerotransferencia, :sucursal)";
                sql = sql.Replace(":numerotransferencia", TextoSql(real.NumeroTransferencia));
                sql = sql.Replace(":sucursal", TextoSql(real.Sucursal));
                SistemaMC9090.Biblioteca_de_Clases.WebServices ws = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable tb = ws.getSelectReturnDataTable(sql);
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    
                    this.dsReChequeo1.RechequeoDetalle.ImportRow(tb.Rows[i]);
                }
            }
            catch (Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error al recuperar : " + ex.Message);
            }
        }


        /// <summary>
        /// Returns focus to the barcode box after manual mode is toggled, so the next scan lands
        /// there.
        /// </summary>
        private void chkLecturaManual_CheckStateChanged(object sender, EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Applies one scan to the grid. LectorCodigoBarra reads the text, with
        /// LeerCantidadManualmente taken from the manual checkbox, and exposes the product, OEM,
        /// location and quantity read. A product already in the list is counted up or down
        /// according to the mode. An unknown product is added only in sum mode. Empty input does
        /// nothing at all.
        /// </summary>
        private void cmdSumarProducto_Click(object sender, System.EventArgs e)
        {
            if (this.txtCodigoBarraProducto.Text != "")
            {
                LectorCodigoBarra lector = new LectorCodigoBarra(this.sSucursal);
                lector.LeerCantidadManualmente = this.chkLecturaManual.Checked;

                if (lector.Leer(this.txtCodigoBarraProducto.Text.Trim()) == true)
                {

                    // The last read is shown on the scanner page before the matching row is
                    // changed.
                    this.lblCodigoProducto.Text = lector.DetallesLecturaActual.CodigoProducto;
                    this.lblCantidadLeida.Text = lector.DetallesLecturaActual.CantidadLeida.ToString();
                    this.lblOEM.Text = lector.DetallesLecturaActual.OEM;
                    this.lblUbicacionActual.Text = lector.DetallesLecturaActual.Ubicacion;
                    //BUSCO EL PRODUCTO EN EL DATATABLE
                    SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo.RechequeoDetalleRow registroEncontrado = this.BuscarFila(lector.DetallesLecturaActual.CodigoProducto);
                    // A match means the product is on the transfer or was added by an earlier
                    // scan.
                    if (registroEncontrado != null)
                    {      

                        
                        //AGREGO EL PRODUCTO AL REQUERIMIENTO YA EXISTENTE
                        this.txtRequisicionDetalleIDActual.Text = registroEncontrado.requisiciondetalleid.ToString();
                        if (rbtSumando.Checked == true)
                        {

                            // Sum mode keeps cantidad_leida within
                            // cantidad_transferencia_proforma. When the scan fits, for example
                            // proforma 10, read 7 and a scan of 2, read becomes 9 and diferencia
                            // becomes 9 - 10 = -1.
                            if (registroEncontrado.cantidad_leida + lector.DetallesLecturaActual.CantidadLeida <= registroEncontrado.cantidad_transferencia_proforma)
                            {

                                registroEncontrado.cantidad_leida = registroEncontrado.cantidad_leida + lector.DetallesLecturaActual.CantidadLeida;

                                registroEncontrado.diferencia = registroEncontrado.cantidad_leida - registroEncontrado.cantidad_transferencia_proforma;
                                this.chkHuboCambios.Checked = true;

                            }
                            else
                            {
                                // Anything beyond the proforma quantity is moved into
                                // cantidad_requisicion, which GuardarTodo sends as
                                // cantidad_adicional. For example, proforma 10, read 9 and a scan
                                // of 3 give sobrantes 2, read 10, cantidad_requisicion raised by
                                // 2, and diferencia 0.
                                int sobrantes = 0;
                                sobrantes = registroEncontrado.cantidad_leida + lector.DetallesLecturaActual.CantidadLeida - registroEncontrado.cantidad_transferencia_proforma;
                                registroEncontrado.cantidad_leida = registroEncontrado.cantidad_transferencia_proforma;
                                registroEncontrado.cantidad_requisicion = registroEncontrado.cantidad_requisicion + sobrantes;
                                registroEncontrado.diferencia = registroEncontrado.cantidad_leida - registroEncontrado.cantidad_transferencia_proforma;
                                this.chkHuboCambios.Checked = true;

                            }
                        }
                        else if (rbtRestando.Checked == true)
                        {
                            // Subtract mode removes surplus first. With no surplus, the read count
                            // is lowered only if it stays at zero or above, so a scan of 5 against
                            // a read of 3 changes nothing.
                            if (registroEncontrado.cantidad_requisicion == 0)
                            {
                                if (registroEncontrado.cantidad_leida - lector.DetallesLecturaActual.CantidadLeida >= 0)
                                {
                                    registroEncontrado.cantidad_leida = registroEncontrado.cantidad_leida - lector.DetallesLecturaActual.CantidadLeida;

                                    registroEncontrado.diferencia = registroEncontrado.cantidad_leida - registroEncontrado.cantidad_transferencia_proforma;
                                    this.chkHuboCambios.Checked = true;
                                }

                            }
                            else
                            {
                                // With a surplus, the scan comes out of cantidad_requisicion while
                                // it lasts, leaving read and diferencia unchanged. Otherwise the
                                // remainder comes out of the read count: surplus 2, read 10,
                                // proforma 10 and a scan of 5 give read 10 - 3 = 7, surplus 0 and
                                // diferencia -3. Neither path here sets chkHuboCambios.
                                int calc = 0;
                                calc = registroEncontrado.cantidad_requisicion;
                                if (calc - lector.DetallesLecturaActual.CantidadLeida >= 0)
                                {
                                    registroEncontrado.cantidad_requisicion = registroEncontrado.cantidad_requisicion - lector.DetallesLecturaActual.CantidadLeida;
                                }
                                else
                                {
                                    registroEncontrado.cantidad_leida = registroEncontrado.cantidad_leida - (lector.DetallesLecturaActual.CantidadLeida - registroEncontrado.cantidad_requisicion);
                                    registroEncontrado.cantidad_requisicion = 0;
                                    registroEncontrado.diferencia = registroEncontrado.cantidad_leida - registroEncontrado.cantidad_transferencia_proforma;
                                }
                            }


                        }
                    }
                    else
                    {
                        // An unlisted product is appended only in sum mode. The row gets the
                        // scanned code, OEM, description and quantity, this branch's stock and
                        // trimmed location from Inventario (a null location becomes empty), and
                        // zeros for the remaining values. In subtract mode the scan is dropped.
                        if (rbtSumando.Checked == true)
                        {
                            Inventario inv = new Inventario();
                            inv.RecuperarRegistro(lector.DetallesLecturaActual.CodigoProducto, this.sSucursal);
                            //AGREGO EL PRODUCTO AL REQUERIMIENTO
                            this.dsReChequeo1.RechequeoDetalle.AddRechequeoDetalleRow(lector.DetallesLecturaActual.CodigoProducto, lector.DetallesLecturaActual.OEM, lector.DetallesLecturaActual.Descripcion, lector.DetallesLecturaActual.CantidadLeida, 0, 0, inv.Cantidad, 0, (inv.Ubicacion ?? "").Trim(), 0);
                            this.chkHuboCambios.Checked = true;
                        }
                    }
                    this.txtCodigoBarraProducto.Text = "";
                }
                else
                {
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtCodigoBarraProducto.SelectAll();
                }

                // Manual mode applies to a single read. It is switched off after each attempt,
                // whether the read succeeded or not.
                if (chkLecturaManual.Checked == true)
                {
                    chkLecturaManual.Checked = false;
                }

                this.txtCodigoBarraProducto.Text = "";
                this.txtCodigoBarraProducto.Focus();
            }		
        }

        /// <summary>
        /// Checks whether adding CantidadLecturaActual to CantidadLeida stays within
        /// CantidadRequisicion; for example, 4 + 3 against 6 gives false. CantidadEnProforma is not
        /// consulted.
        /// </summary>
        private bool ValidarCantidadSolicitada(int CantidadRequisicion, int CantidadEnProforma, int CantidadLeida, int CantidadLecturaActual)
        {
            if (CantidadLeida + CantidadLecturaActual <= CantidadRequisicion)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Linear search that returns the first row whose trimmed codigoproducto equals the
        /// argument exactly, or null. Only the stored code is trimmed, so the argument must already
        /// be free of padding.
        /// </summary>
        private SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo.RechequeoDetalleRow BuscarFila(string pCodigoProducto)
        {

            foreach (SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo.RechequeoDetalleRow renglon in this.dsReChequeo1.RechequeoDetalle.Rows)
            {
                if (renglon.codigoproducto.Trim() == pCodigoProducto)
                {
                    return renglon;
                }
            }
            return null;
        }

        /// <summary>
        /// GotFocus handler of the barcode box. Selecting its text lets the next scan replace it.
        /// The cast assumes the sender is a TextBox.
        /// </summary>
        private void Select_all_generico(object sender, EventArgs e)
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
        /// Advances one tab and stops at the last page, index 3.
        /// </summary>
        private void cmdSiguiente_Click(object sender, System.EventArgs e)
        {
            if (this.tbTab.SelectedIndex < (this.tbTab.TabPages.Count -1))
						{								
							this.tbTab.SelectedIndex ++; 				}
			
        }

        /// <summary>
        /// Steps back one tab and stops at the first page.
        /// </summary>
        private void cmdAtras_Click(object sender, System.EventArgs e)
        {
            
            if (this.tbTab.SelectedIndex > 0)						{								
							this.tbTab.SelectedIndex --; 				}
        }

        

        /// <summary>
        /// Returns the form to its starting state. It empties both datasets, sets up a
        /// clManejadorDataGrid on the grid, clears the barcode box, shows tab 0, and clears the
        /// change flag, which also disables the save button. tReal and the transfer number box's
        /// text and read-only state are left as they are.
        /// </summary>
        private void LimpiarTodo()
        {
            //LIMPIO EL DETALLE DE LA REQUISICION
            this.dsRequisiciones1.RequisicionDetalle.Clear();
            clManejadorDataGrid Manager = new clManejadorDataGrid(this.grdDetalle);
            Manager.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_ReciboMercaderias;
            Manager.Indice_Columna_Cantidad_Requerida_Pendiente = 0;
            // Indices 3 and 5 match the Inv. and Dif. columns in dataGridTableStyle2's column
            // order.
            Manager.Indice_Columna_Inventario = 3;
            Manager.Indice_Columna_Diferencias = 5;
            this.dsReChequeo1.Clear();            
            
            this.txtCodigoBarraProducto.Text = "";
            this.tbTab.SelectedIndex = 0;
            this.chkHuboCambios.Checked = false;
            // Focusing the page and then the number box leaves the cursor ready for the next
            // transfer number.
            this.tbLecturaTransferencia.Focus();
            this.txtnumerotransferencia.Focus();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When readings are unsaved and the user answers Yes, closing is cancelled so they can
        /// save; any other answer lets the form close. Saving itself is not started here.
        /// </summary>
        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.chkHuboCambios.Checked == true)
            {
                System.Windows.Forms.DialogResult result = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar el estado actual de la Requisición?");

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        

        /// <summary>
        /// Writes the receipt to the server. When the transfer has already been received, the
        /// existing receipt id is looked up and its detail lines are deleted before being inserted
        /// again. Otherwise a new header is created. One detail line is then inserted per grid row,
        /// including rows with zero counted. The transfer is the one loaded and checked, whatever
        /// the number box holds now; without a receipt id nothing is inserted.
        /// </summary>
        private bool GuardarTodo(string CodigoPublicoEmpleado)
        {
            try
            {

                int ReciboID = 0;
                WebServices ws = new WebServices();
                DataTable tReceptores = new DataTable();
                TransferenciaReal Real = new TransferenciaReal();
                // The transfer is fetched again to read its current Transferencia_Recibida state.
                // The && keeps tReal from being dereferenced when no transfer was loaded.
                if (tReal != null && Real.RecuperarRegistro(tReal.NumeroTransferencia.Trim(), sSucursal))
                {
                    // A received transfer reuses its receipt: its detail lines are deleted and
                    // then written again, so saving twice replaces them rather than duplicating
                    // them. A failed delete throws and lands in the catch below.
                    if (Real.Transferencia_Recibida == true)
                    {
                        ReciboID = ObtenerNumeroRecibo(tReal.NumeroTransferencia.Trim(), sSucursal);
                        BorrarDetalleDeRecibo(ReciboID);
                    }
                    else
                    {
                        //Guardo la cabecera de recibo de mercaderia y obtengo el numero de recibo
                        ReciboID = GuardarEncabezadoRecibo(CodigoPublicoEmpleado);
                    }
                    // ObtenerNumeroRecibo and GuardarEncabezadoRecibo both return 0 on failure
                    // after showing their own message, so in that case no detail line is written.
                    if (ReciboID == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se pudo recuperar la transferencia");
                    return false;
                }
                foreach (SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo.RechequeoDetalleRow renglon in this.dsReChequeo1.RechequeoDetalle.Rows)
                {
                    // cantidad_requisicion holds the surplus counted beyond the proforma quantity
                    // and is sent as cantidad_adicional.
                    string sql = @" select * from pocketpc.sp_insert_recibo_mercaderia_detalle( :reciboid, :codigoproducto, :cantidad_transferencia , :cantidad_leida, :cantidad_adicional ) ";
                    sql = sql.Replace(":reciboid", ReciboID.ToString());
                    sql = sql.Replace(":codigoproducto", TextoSql(renglon.codigoproducto));
                    sql = sql.Replace(":cantidad_transferencia", renglon.cantidad_transferencia_proforma.ToString());
                    sql = sql.Replace(":cantidad_leida", renglon.cantidad_leida.ToString());
                    sql = sql.Replace(":cantidad_adicional", renglon.cantidad_requisicion.ToString());                      
                    ws.getSelectReturnDataTable(sql);                   
                }
                CajasdeMensajes.AvisoNormal("Se han guardado las lecturas. Se genero recibo de mercaderias satisfactoriamente.");
                return true;
            }
            catch (Exception ex)
            {

                // Any exception, including a failed delete rethrown by BorrarDetalleDeRecibo, is
                // shown to the user and reported as false.
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al guardar el recibo de mercaderias, vuelva a intentarlo." + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Metodo para borrar el detalle de un recibo
        /// </summary>
        /// <param name="ReciboID">Numero de Recibo</param>
        private void BorrarDetalleDeRecibo(int ReciboID)
        {
            // Errors are shown and handed on, so the caller does not insert the lines a second time.
            try
            {
                string sql = @"DELETE FROM pocketpc.recibo_detalle_mercaderias WHERE reciboid = :reciboid";
                sql = sql.Replace(":reciboid", ReciboID.ToString());
                WebServices ws = new WebServices();
                // The DELETE goes through the same select-returning call, and its result is
                // ignored.
                ws.getSelectReturnDataTable(sql);
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo borrar el detalle de recibo.!\n" + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Obtiene el recibo de mercaderias
        /// </summary>
        /// <param name="pNumeroTransferencia">No de Transferencia</param>
        /// <param name="sSucursal">Sucursal</param>
        /// <returns></returns>
        private int ObtenerNumeroRecibo(string pNumeroTransferencia, string sSucursal)
        {
            try
            {
                // Looks up the receipt id by transfer number and branch. The parameter sSucursal
                // hides the field of the same name.
                string sql = @"  select reciboid
                            from pocketpc.recibo_mercaderias rm
                            where rm.numero_transferencia = :nt and
	                              rm.sucursal = :sucursal";
                sql = sql.Replace(":nt", TextoSql(pNumeroTransferencia.Trim()));
                sql = sql.Replace(":sucursal", TextoSql(sSucursal));
                WebServices ws = new WebServices();
                DataTable tb = ws.getSelectReturnDataTable(sql);
                // Returns the first column of the first row. No row, or a value that cannot
                // convert, throws inside the try and yields 0 with an error message.
                return Convert.ToInt32(tb.Rows[0][0]);
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo generar el numero de recibo.!\n" + ex.Message);
                return 0;
            }
        }

        
        /// <summary>
        /// Creates the receipt header for tReal at this branch, signed by the given employee code.
        /// tReal must be set, which GuardarTodo checks before calling.
        /// </summary>
        private int GuardarEncabezadoRecibo(string pCodigoPublicoEmpleado)
        {
            try
            {
                string sql = @"select * from pocketpc.sp_insert_recibo_mercaderias(:numerotransferencia, :sucursal, :codigoempleado_firma)";
                sql = sql.Replace(":numerotransferencia", TextoSql(this.tReal.NumeroTransferencia.Trim()));
                sql = sql.Replace(":sucursal", TextoSql(this.sSucursal));
                sql = sql.Replace(":codigoempleado_firma", TextoSql(pCodigoPublicoEmpleado));
                WebServices ws = new WebServices();
                DataTable tb = ws.getSelectReturnDataTable(sql);
                // The new id is read from the first cell; an empty result or a failed call gives
                // 0.
                if (tb.Rows.Count > 0)
                {
                    return Convert.ToInt32(tb.Rows[0][0]);
                }
                return 0;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo registrar el encabezado de recibo.!\n" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Enables the arrow buttons to fit the page: Atras is off on the first page and Siguiente
        /// is off on the save page. The scanner page (3) falls to default and keeps the button
        /// state left by the previous page. Each case refocuses the barcode box.
        /// </summary>
        private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (tbTab.SelectedIndex)
            {

                case 0:
                    this.cmdAtras.Enabled = false;
                    this.cmdSiguiente.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
                    break;
                case 1:
                    this.cmdAtras.Enabled = true;
                    this.cmdSiguiente.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
                    break;
                case 2:
                    this.cmdSiguiente.Enabled = false;
                    this.cmdAtras.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each activation puts the cursor in the transfer number box.
        /// </summary>
        private void frmTransferenciaProFormaRequisicion_Activated(object sender, System.EventArgs e)
        {
            this.txtnumerotransferencia.Focus();
        }

        private void cmdGuardarProForma_Click(object sender, System.EventArgs e)
        {
            GuardarLecturasEnReporteRecibo();
        }

        /// <summary>
        /// Entry point for saving. It counts rows with cantidad_leida above zero, and with none it
        /// warns and calls LimpiarTodo. Otherwise it asks for confirmation, requires a signature
        /// from an employee holding Generar_Transferencias_ProForma at this branch, and passes that
        /// employee's public code to GuardarTodo.
        /// </summary>
        private void GuardarLecturasEnReporteRecibo()
        {
            // The status label is set and cleared at once, so it ends empty.
            lblEstadoConexion.Text = "Abriendo Conexión...";           
            lblEstadoConexion.Text = "";
            int LineasConLecturas = 0;
            foreach (SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo.RechequeoDetalleRow renglon in this.dsReChequeo1.RechequeoDetalle.Rows)
            {
                if (renglon.cantidad_leida > 0)
                {
                    LineasConLecturas++;
                }
            }
            if (LineasConLecturas <= 0)
            {
                CajasdeMensajes.AvisoError("¡No hay se ha efectuado ninguna lectura!");
                LimpiarTodo();
                return;
            }
            if (LineasConLecturas > 0)
            {
                DialogResult resultado = CajasdeMensajes.Pregunta("¿Desea registrar el recibo de mercaderias?");
                if (resultado == DialogResult.Yes)
                {
                    //Se verifica la autenticacion del usuario
                    //para accesar a las utilidades de transferencias
                    SistemaMC9090.Bodega.Utilitarios.frmFirmaDigitalDocumento frmA = new SistemaMC9090.Bodega.Utilitarios.frmFirmaDigitalDocumento(
                        SistemaMC9090.Biblioteca_de_Clases.Autorizaciones_Empleado.Autorizaciones.Generar_Transferencias_ProForma,
                        this.sSucursal);
                    // Cancelling the signature dialog or failing validation returns with the
                    // readings kept.
                    if (frmA.ShowDialog() == System.Windows.Forms.DialogResult.OK && frmA.UsuarioValidado)
                    {
                        if (frmA.CodigoPublicoEmpleadoAutorizado != null && frmA.CodigoPublicoEmpleadoAutorizado != "")
                        {
                            if (this.GuardarTodo(frmA.CodigoPublicoEmpleadoAutorizado))
                            {

                                // LimpiarTodo clears the change flag before Close, so the Closing
                                // handler does not ask again.
                                this.LimpiarTodo();
                                this.Close();
                            }
                            else
                            {
                                CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                            }
                        }
                        else
                        {
                            CajasdeMensajes.AvisoError("No se selecciono la persona que recibe la mercaderia. Vuelva a intentarlo.");
                        }
                    }
                }
                else
                {
                    // Answering No also runs LimpiarTodo, which empties the grid and drops the
                    // readings.
                    this.LimpiarTodo();                   
                }
            }
        }

        /// <summary>
        /// Load resets the form through LimpiarTodo, so it opens on tab 0 with empty tables.
        /// </summary>
        private void frmTransferenciaProFormaRequisicion_Load(object sender, System.EventArgs e)
        {           
            this.Es_Visible = true;
            this.LimpiarTodo();

        }

        /// <summary>
        /// The grid's focus, key and mouse handlers all send focus back to the barcode box, so a
        /// scan never lands in a grid cell.
        /// </summary>
        private void grdDetalle_LostFocus(object sender, System.EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        private void modificarUbicacionProducto_Click(object sender, EventArgs e)
        {
            // The location dialog needs a selected row. Column 0 supplies the product code, and
            // column 6 (Estante) receives the new value, so both depend on the grid's column order.
            // The location changed is the one at this branch, which receives the goods.
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                SistemaMC9090.Bodega.Captura_de_Datos.frmCambiarUbicacion frm = new SistemaMC9090.Bodega.Captura_de_Datos.frmCambiarUbicacion(this.grdDetalle[this.grdDetalle.CurrentRowIndex, 0].ToString(), this.sSucursal);
                System.Windows.Forms.DialogResult result = frm.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.grdDetalle[this.grdDetalle.CurrentRowIndex, 6] = frm.NuevaUbicacion;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
            // The barcode box is cleared and refocused whatever the dialog result.
            this.txtCodigoBarraProducto.Text = "";
            this.txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Clears readings. With unsaved changes and a Yes, it empties the grid, shows tab 0 and
        /// frees the number box. The lines after the if always make the number box editable and
        /// empty, so answering No keeps the readings but clears the number shown. The change flag
        /// and tReal are left as they are.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (this.chkHuboCambios.Checked == true)
            {
                DialogResult result = CajasdeMensajes.Pregunta("Hubieron cambios realizados a la requisición, ¿Esta seguro que desea limpiar las lecturas?");
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.dsReChequeo1.Clear();
                    this.txtnumerotransferencia.ReadOnly = false;
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtnumerotransferencia.Text = "";
                    this.tbTab.SelectedIndex = 0;
                    this.txtnumerotransferencia.Focus();
                }
            }
            this.txtnumerotransferencia.ReadOnly = false;
            this.txtnumerotransferencia.Text = "";            
            this.txtnumerotransferencia.Focus();
        }

        /// <summary>
        /// Exit. With unsaved changes it closes only on Yes, clearing the flag first so the Closing
        /// handler does not ask a second time.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            if (this.chkHuboCambios.Checked == true)
            {
                System.Windows.Forms.DialogResult result = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Hubieron cambios realizados a la requisición, ¿Esta seguro que desea limpiar las lecturas?");
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.chkHuboCambios.Checked = false;
                    this.Close();
                }
            }
            else
                this.Close();
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes counts back to the requisition tables rather than to a receipt. It resets
        /// cantidad_leida for the requisition in txtNumeroRequisicion, sets it again for each row
        /// read above zero by requisiciondetalleid, then stores txtRequisicionDetalleIDActual as
        /// the requisition's current line. On any exception it shows the error and returns false.
        /// </summary>
        private bool ActualizarDetalleRequisiciones()
        {
            try
            {
                WebServices ws = new WebServices();
                DataTable tReceptores = new DataTable();

                //BORRO LOS PRODUCTOS QUE SE LEYERON
                string sql = "";
                sql = "update public.requisicionesdetalle \r\n                                set cantidad_leida = 0\r\n                                where numerorequisicion = :numerorequisicion";
                sql = sql.Replace(":numerorequisicion", TextoSql(this.txtNumeroRequisicion.Text.Trim()));
                ws.getSelectReturnDataTable(sql);




                foreach (SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsReChequeo.RechequeoDetalleRow renglon in this.dsReChequeo1.RechequeoDetalle.Rows)
                {
                    //GUARDO LAS CANTIDADES LEIDAS EN LA TABLA DE REQUISICIONES_DETALLE
                    if (renglon.cantidad_leida > 0)
                    {
                        sql = "update public.requisicionesdetalle\r\n                                set cantidad_leida = :cantidadleida \r\n                                where requisiciondetalleid =:requisiciondetalleid";
                        sql = sql.Replace(":cantidadleida", renglon.cantidad_leida.ToString());
                        sql = sql.Replace(":requisiciondetalleid", renglon.requisiciondetalleid.ToString());
                        ws.getSelectReturnDataTable(sql);
                    }


                }

                //ACTUALIZO DEL NUMERO DE REQUISICION DETALLE ACTUAL
                sql = "update public.requisiciones\r\n                                set requisiciondetalleid_actual = :reactualid\r\n                                where numerorequisicion = :numerorequisicion";
                sql = sql.Replace(":reactualid", this.txtRequisicionDetalleIDActual.Text.ToString());
                sql = sql.Replace(":numerorequisicion", this.txtNumeroRequisicion.Text.ToString());
                ws.getSelectReturnDataTable(sql);
                return true;


            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado de la requisición.Vuelva a Intentarlo." + ex.Message);
                return false;

            }

        }

        #region Metodos Obsoletos
        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Bound to CheckedChanged, so the save button is enabled exactly while the change flag is
        /// set.
        /// </summary>
        private void chkHuboCambios_CheckStateChanged(object sender, EventArgs e)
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

        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {

        }


        private void txtnumerotransferencia_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtnumerotransferencia_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtnumerotransferencia_KeyDown_1(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Loads a transfer. The number must be non-empty, found for this branch, and destined to
        /// this branch, with both sides trimmed. On success its lines are loaded, the number box
        /// locks and the product list shows. Each failure shows a message and refocuses the number
        /// box.
        /// </summary>
        private void cmdCargarDatos_Click_1(object sender, EventArgs e)
        {
            //METODO PARA RECUPERAR LA TRANSFERENCIA REAL
            if (this.txtnumerotransferencia.Text.Trim() != "")
            {
                TransferenciaReal real = new TransferenciaReal();
                if (real.RecuperarRegistro(this.txtnumerotransferencia.Text.Trim(), this.sSucursal))
                {
                    if (real.Destino.Trim() == this.sSucursal.Trim())
                    {
                        // tReal is replaced only after the destination check passes, so a rejected
                        // number keeps any transfer loaded earlier.
                        this.tReal = real;
                        this.CargarDetalleTransferenciaReal(real);
                        //Deshabilito la edicion de la cabecera de transferencia 
                        this.txtnumerotransferencia.ReadOnly = true;
                        // Index 1 is the product list, where the loaded lines are shown.
                        this.tbTab.SelectedIndex = 1;
                        this.txtCodigoBarraProducto.Focus();
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No se puede recibir esta transferencia en esta sucursal ya que su destino es la sucursal: " + real.Destino);
                        this.txtnumerotransferencia.Focus();
                        return;
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoNormal("No se pudo recuperar la transferencia.");
                    this.txtnumerotransferencia.Focus();
                    return;
                }
            }
            else
            {
                CajasdeMensajes.AvisoNormal("Ingrese un numero de transferencia");
                this.txtnumerotransferencia.Focus();
                return;
            }
        }

        /// <summary>
        /// Sets sum mode. The menu checks and hidden radio buttons are kept in step, and the form
        /// takes rbtSumando's Info color as the visual cue for the mode.
        /// </summary>
        private void mnuSuma_Click(object sender, EventArgs e)
        {
            rbtSumando.Checked = mnuSuma.Checked = true;
            rbtRestando.Checked = mnuResta.Checked = false;
            this.BackColor = rbtSumando.BackColor;
        }

        /// <summary>
        /// Sets subtract mode the same way, and the form takes rbtRestando's dark red.
        /// </summary>
        private void mnuResta_Click(object sender, EventArgs e)
        {
            rbtSumando.Checked = mnuSuma.Checked = false;
            rbtRestando.Checked = mnuResta.Checked = true;
            this.BackColor = rbtRestando.BackColor;
        }

        /// <summary>
        /// Enter (character 13) in the number box loads the transfer, the same as pressing the
        /// button.
        /// </summary>
        private void txtnumerotransferencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmdCargarDatos_Click_1(sender, e);
            }
        }
        /// <summary>
        /// Enter in the barcode box applies the scan through cmdSumarProducto_Click. Dispatch is by
        /// control Name, so any other control wired here ignores Enter.
        /// </summary>
        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)13:
                    switch (((Control)sender).Name)
                    {
                        case "txtCodigoBarraProducto":
                            this.cmdSumarProducto_Click(sender, e);                            
                            break;
                        default:
                            break;
                    }

                    break;
            }
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReciboMercaderias));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuSuma = new System.Windows.Forms.MenuItem();
            this.mnuResta = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNumeroTransferenciaProForma = new System.Windows.Forms.TextBox();
            this.txtNumeroRequisicion = new System.Windows.Forms.TextBox();
            this.txtRequisicionDetalleIDActual = new System.Windows.Forms.TextBox();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.txtSucursalSolicitante = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tbLecturaTransferencia = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdCargarDatos = new System.Windows.Forms.Button();
            this.txtnumerotransferencia = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tbRequisicion = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.MenuContextual = new System.Windows.Forms.ContextMenu();
            this.modificarUbicacionProducto = new System.Windows.Forms.MenuItem();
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
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tbLecturaTransferencia.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.panel2.Controls.Add(this.txtNumeroTransferenciaProForma);
            this.panel2.Controls.Add(this.txtNumeroRequisicion);
            this.panel2.Controls.Add(this.txtRequisicionDetalleIDActual);
            this.panel2.Controls.Add(this.txtSucursal);
            this.panel2.Controls.Add(this.txtRazon);
            this.panel2.Controls.Add(this.txtSucursalSolicitante);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 10);
            // 
            // txtNumeroTransferenciaProForma
            // 
            this.txtNumeroTransferenciaProForma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroTransferenciaProForma.Location = new System.Drawing.Point(66, 4);
            this.txtNumeroTransferenciaProForma.Multiline = true;
            this.txtNumeroTransferenciaProForma.Name = "txtNumeroTransferenciaProForma";
            this.txtNumeroTransferenciaProForma.ReadOnly = true;
            this.txtNumeroTransferenciaProForma.Size = new System.Drawing.Size(10, 22);
            this.txtNumeroTransferenciaProForma.TabIndex = 6;
            this.txtNumeroTransferenciaProForma.Visible = false;
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(76, 5);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(10, 21);
            this.txtNumeroRequisicion.TabIndex = 0;
            this.txtNumeroRequisicion.Visible = false;
            // 
            // txtRequisicionDetalleIDActual
            // 
            this.txtRequisicionDetalleIDActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRequisicionDetalleIDActual.Location = new System.Drawing.Point(86, 4);
            this.txtRequisicionDetalleIDActual.Multiline = true;
            this.txtRequisicionDetalleIDActual.Name = "txtRequisicionDetalleIDActual";
            this.txtRequisicionDetalleIDActual.ReadOnly = true;
            this.txtRequisicionDetalleIDActual.Size = new System.Drawing.Size(10, 22);
            this.txtRequisicionDetalleIDActual.TabIndex = 9;
            this.txtRequisicionDetalleIDActual.Visible = false;
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(116, 5);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.ReadOnly = true;
            this.txtSucursal.Size = new System.Drawing.Size(10, 21);
            this.txtSucursal.TabIndex = 7;
            this.txtSucursal.Visible = false;
            // 
            // txtRazon
            // 
            this.txtRazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRazon.Location = new System.Drawing.Point(96, 4);
            this.txtRazon.Multiline = true;
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.ReadOnly = true;
            this.txtRazon.Size = new System.Drawing.Size(10, 22);
            this.txtRazon.TabIndex = 3;
            this.txtRazon.Visible = false;
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(106, 5);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(10, 21);
            this.txtSucursalSolicitante.TabIndex = 1;
            this.txtSucursalSolicitante.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(56, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 22);
            this.label2.Text = "#Transfer.:";
            this.label2.Visible = false;
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tbLecturaTransferencia);
            this.tbTab.Controls.Add(this.tbRequisicion);
            this.tbTab.Controls.Add(this.tbGuardar);
            this.tbTab.Controls.Add(this.tbEscaneo);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.None;
            this.tbTab.Location = new System.Drawing.Point(0, 5);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 223);
            this.tbTab.TabIndex = 1;
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // tbLecturaTransferencia
            // 
            this.tbLecturaTransferencia.Controls.Add(this.panel5);
            this.tbLecturaTransferencia.Location = new System.Drawing.Point(0, 0);
            this.tbLecturaTransferencia.Name = "tbLecturaTransferencia";
            this.tbLecturaTransferencia.Size = new System.Drawing.Size(240, 200);
            this.tbLecturaTransferencia.Text = "Cargar de Datos";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdCargarDatos);
            this.panel5.Controls.Add(this.txtnumerotransferencia);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Location = new System.Drawing.Point(3, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(234, 169);
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.Location = new System.Drawing.Point(25, 118);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(185, 44);
            this.cmdCargarDatos.TabIndex = 3;
            this.cmdCargarDatos.Text = "Cargar Datos Transferencia";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click_1);
            // 
            // txtnumerotransferencia
            // 
            this.txtnumerotransferencia.Location = new System.Drawing.Point(25, 96);
            this.txtnumerotransferencia.Name = "txtnumerotransferencia";
            this.txtnumerotransferencia.Size = new System.Drawing.Size(185, 21);
            this.txtnumerotransferencia.TabIndex = 1;
            this.txtnumerotransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnumerotransferencia_KeyDown_1);
            this.txtnumerotransferencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnumerotransferencia_KeyPress);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(27, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 20);
            this.label5.Text = "Número de Transferencia:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(118, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 73);
            this.label7.Text = "Escaneé ó Digite manualmente el Numero de Transferencia de Productos.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(14, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(98, 71);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // tbRequisicion
            // 
            this.tbRequisicion.Controls.Add(this.label3);
            this.tbRequisicion.Controls.Add(this.grdDetalle);
            this.tbRequisicion.Location = new System.Drawing.Point(0, 0);
            this.tbRequisicion.Name = "tbRequisicion";
            this.tbRequisicion.Size = new System.Drawing.Size(240, 200);
            this.tbRequisicion.Text = "Listado Productos";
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
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsReChequeo1;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.Location = new System.Drawing.Point(0, 19);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 180);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle2);
            this.grdDetalle.Paint += new System.Windows.Forms.PaintEventHandler(this.grdDetalle_Paint);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            // 
            // MenuContextual
            // 
            this.MenuContextual.MenuItems.Add(this.modificarUbicacionProducto);
            // 
            // modificarUbicacionProducto
            // 
            this.modificarUbicacionProducto.Text = "Modificar Ubicacion de este Producto";
            this.modificarUbicacionProducto.Click += new System.EventHandler(this.modificarUbicacionProducto_Click);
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
            this.clCantidadRequisicion.Width = 0;
            // 
            // clCantidadTransferenciaProForma
            // 
            this.clCantidadTransferenciaProForma.Format = "";
            this.clCantidadTransferenciaProForma.FormatInfo = null;
            this.clCantidadTransferenciaProForma.HeaderText = "Transf.";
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
            this.tbGuardar.Location = new System.Drawing.Point(0, 0);
            this.tbGuardar.Name = "tbGuardar";
            this.tbGuardar.Size = new System.Drawing.Size(240, 200);
            this.tbGuardar.Text = "Guardar Cambios";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.cmdGuardarProForma);
            this.panel1.Controls.Add(this.rbtRestando);
            this.panel1.Controls.Add(this.rbtSumando);
            this.panel1.Location = new System.Drawing.Point(5, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 152);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(65, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 69);
            this.label1.Text = "Clic aqui para registrar las lecturas del recibo de mercaderias.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 49);
            // 
            // cmdGuardarProForma
            // 
            this.cmdGuardarProForma.BackColor = System.Drawing.SystemColors.Info;
            this.cmdGuardarProForma.Location = new System.Drawing.Point(13, 81);
            this.cmdGuardarProForma.Name = "cmdGuardarProForma";
            this.cmdGuardarProForma.Size = new System.Drawing.Size(205, 59);
            this.cmdGuardarProForma.TabIndex = 0;
            this.cmdGuardarProForma.Text = "Guardar Cambios";
            this.cmdGuardarProForma.Click += new System.EventHandler(this.cmdGuardarProForma_Click);
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtRestando.Location = new System.Drawing.Point(120, 129);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(84, 20);
            this.rbtRestando.TabIndex = 6;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(26, 129);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 5;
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
            this.tbEscaneo.Size = new System.Drawing.Size(240, 200);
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
            this.chkHuboCambios.CheckedChanged += new System.EventHandler(this.chkHuboCambios_CheckStateChanged);
            // 
            // lblEstadoConexion
            // 
            this.lblEstadoConexion.Location = new System.Drawing.Point(5, 245);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(87, 20);
            // 
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmReciboMercaderias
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
            this.Name = "frmReciboMercaderias";
            this.Text = "Recibo de Mercaderias";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.Load += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Load);
            this.Activated += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransferenciaProFormaRequisicion_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tbLecturaTransferencia.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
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
		#endregion

    }
}
