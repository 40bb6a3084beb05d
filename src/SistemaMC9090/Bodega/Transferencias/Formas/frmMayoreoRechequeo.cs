/*
 * Runs a handheld recheck of a wholesale order request. It loads the request's product lines from
 * the server into a typed dataset table bound to a grid. The user then scans or types product
 * codes, and each read adds to or subtracts from that line's read quantity. Reads stay only in the
 * dataset until a save. The hidden chkHuboCambios box acts as the shared dirty flag: each accepted
 * read sets it, and loading and saving clear it. Every SQL statement built here goes through
 * WebServices.getSelectReturnDataTable after text replacement of named markers. Finishing writes
 * the recheck, records events through Solicitudes and opens the packing form for the same request.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using System.Media;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
	/// <summary>
	/// The three tabs, in the order they are added, are the detail grid (index 0), finish/save (1)
	/// and scanning (2); cmdSiguiente and cmdAtras step between them.
	/// </summary>
	public class frmMayoreoRechequeo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtRazon;
		private System.Windows.Forms.TextBox txtSucursalSolicitante;
		private System.Windows.Forms.TextBox txtNumeroRequisicion;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabControl tbTab;
		private System.Windows.Forms.TabPage tbRequisicion;
		private System.Windows.Forms.TabPage tbGuardar;
		private System.Windows.Forms.Button cmdSiguiente;
		private System.Windows.Forms.Button cmdAtras;
		private System.Windows.Forms.DataGrid grdDetalle;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdGuardarLecturas;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox txtNumeroTransferenciaProForma;
		/// <summary>
		/// Branch passed to the constructor; handed on to the barcode reader, the location dialog
		/// and the packing form.
		/// </summary>
		private string sSucursal;
		private System.Windows.Forms.TextBox txtSucursal;
		private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones dsRequisiciones1;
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
		/// Hidden checkbox used as the unsaved-changes flag: each accepted scan sets it,
		/// CargarDetalleRequisicion and successful saves clear it, and the Closing handler and menu
		/// actions read it.
		/// </summary>
		private System.Windows.Forms.CheckBox chkHuboCambios;
		private System.Windows.Forms.Label lblEstadoConexion;
		private System.Windows.Forms.DataGridTextBoxColumn dDiferencia;
		private System.Windows.Forms.DataGridTextBoxColumn dDescripcion;
		private System.Windows.Forms.ContextMenu MenuContextual;
		private System.Windows.Forms.MenuItem modificarUbicacionProducto;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridTextBoxColumn dRequisicionDetalleActual;
		/// <summary>
		/// Hidden; holds the requisiciondetalleid of the last line a scan was accepted for.
		/// </summary>
		private System.Windows.Forms.TextBox txtRequisicionDetalleIDActual;
		/// <summary>
		/// The two hidden radio buttons hold the read mode, adding or subtracting; only mnuSuma and
		/// mnuResta switch them, and rbtSumando starts checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtRestando;
		private System.Windows.Forms.RadioButton rbtSumando;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuSuma;
		private System.Windows.Forms.MenuItem mnuResta;
		private System.Windows.Forms.DataGridTextBoxColumn clCantidadEncontrada;
		private System.Windows.Forms.Button cmdGuardarEstado;
		/// <summary>
		/// Employee code set by the caller; passed to each insertarEvento call and on to the
		/// packing form.
		/// </summary>
		public string pro_CodigoEmpleado{ get; set;}
		/// <summary>
		/// Request id parsed again from txtNumeroRequisicion while saving; the constructor
		/// parameter of the same name shadows it and does not set it.
		/// </summary>
		private int pSolicitudID;
		/// <summary>
		/// Request id kept from the constructor; used for the events written on close and in
		/// GuardarTodo.
		/// </summary>
		public int Pro_idSolicitud{ get; set;}
		/// <summary>
		/// Binds the grid straight to the PedidoDetalleMayoreo table and loads the request's lines
		/// before the form is shown.
		/// </summary>
		public frmMayoreoRechequeo(int pSolicitudID,string pSucursal)
		{
			InitializeComponent();
			this.grdDetalle.DataSource = dsRequisiciones1.PedidoDetalleMayoreo;
			this.sSucursal = this.txtSucursal.Text = pSucursal;
			this.txtNumeroRequisicion.Text = pSolicitudID.ToString();
			CargarDetalleRequisicion(pSolicitudID);
			this.Pro_idSolicitud= pSolicitudID;
		}
		/// <summary>
		/// Replaces the table contents with the rows the server function returns for the request;
		/// the query computes diferencia as read minus pending. It also clears the dirty flag, so a
		/// reload discards unsaved reads. On failure it shows the error and leaves the table empty,
		/// or holding the rows imported so far.
		/// </summary>
		private void CargarDetalleRequisicion(int pSolicitudID)
		{
			try
			{
				this.chkHuboCambios.Checked = false;
				this.dsRequisiciones1.PedidoDetalleMayoreo.Clear();
				string sSql = @"select codigoproducto,
                                   cantidadpendiente,
                                   cantidadleida,
                                   inventario,
                                   descripcion,
                                   estante,
                                   oem,
                                   cantidadleida - cantidadpendiente as diferencia,
                                   requisiciondetalleid,
                                   cantidad_encontrada                          
                            from pocketpc.sp_devuelve_detalle_productos_en_pedido_local_para_rechequeo_co(:numerorequisicion)";
				// The id is an int, so the replacement yields a plain numeric argument, e.g. 1532
				// becomes (...co(1532)).
				sSql=sSql.Replace(":numerorequisicion",pSolicitudID.ToString());

				WebServices sWebSvc = new WebServices();
				DataTable dtPedido =sWebSvc.getSelectReturnDataTable(sSql);

				for (Int32 i = 0; i < dtPedido.Rows.Count; i++)
				{
					// Rows are imported one by one into the grid-bound table; the returned
					// DataTable itself is not kept.
					this.dsRequisiciones1.PedidoDetalleMayoreo.ImportRow(dtPedido.Rows[i]);
				}
						

			}
			catch(Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo Cargar el detalle de la requisicion!\n"+ex.Message);
			}
		}

        /// <summary>
        /// Ticking or unticking manual entry sends focus back to the barcode box, so the next read
        /// lands there.
        /// </summary>
        private void chkLecturaManual_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Handles one read. The reader turns the text into product code, quantity, OEM and
        /// location, and the line is found by product code. The quantity is then added or
        /// subtracted according to the mode. A rejected quantity or an unknown product beeps and
        /// shows an error, and the row stays unchanged. Blank input is ignored entirely. In every
        /// non-blank case the manual flag is reset and the box is cleared and refocused for the
        /// next read.
        /// </summary>
        private void cmdSumarProducto_Click(object sender, System.EventArgs e)
        {
            if (this.txtCodigoBarraProducto.Text != "")
            {
                LectorCodigoBarra codBar = new LectorCodigoBarra(this.sSucursal);
                // Manual mode is set on the reader for each read; what it changes is up to
                // LectorCodigoBarra.
                codBar.LeerCantidadManualmente = this.chkLecturaManual.Checked;

                if (codBar.Leer(this.txtCodigoBarraProducto.Text.Trim()))
                {
                    this.lblCodigoProducto.Text = codBar.DetallesLecturaActual.CodigoProducto;
                    this.lblCantidadLeida.Text = codBar.DetallesLecturaActual.CantidadLeida.ToString();
                    this.lblOEM.Text = codBar.DetallesLecturaActual.OEM;
                    this.lblUbicacionActual.Text = codBar.DetallesLecturaActual.Ubicacion;

                    SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoRow dr
                        = BuscarFila(codBar.DetallesLecturaActual.CodigoProducto,
                                             codBar.DetallesLecturaActual.CantidadLeida);
                    if (dr != null)
                    {
                        // The limit is checked before the row is touched;
                        // ValidarCantidadSolicitada holds the rule for each mode.
                        if (ValidarCantidadSolicitada(dr.cantidadpendiente, dr.cantidadleida,
                            codBar.DetallesLecturaActual.CantidadLeida))
                        {
							this.txtRequisicionDetalleIDActual.Text = dr.requisiciondetalleid.ToString();
                            if (rbtSumando.Checked)
                            {
                                dr.cantidadleida += codBar.DetallesLecturaActual.CantidadLeida;
                                // diferencia is kept in step with the query's definition, read
                                // minus pending; e.g. pending 6, read 4, scan 2 gives read 6 and
                                // diferencia 0.
                                dr.diferencia=dr.cantidadleida - dr.cantidadpendiente;
                                this.chkHuboCambios.Checked = true;
                            }
                            else if(rbtRestando.Checked)
                            {
                                dr.cantidadleida -= codBar.DetallesLecturaActual.CantidadLeida;
                                dr.diferencia = dr.cantidadleida - dr.cantidadpendiente;
                                this.chkHuboCambios.Checked = true;

                            }

                        }
                        else
                        {
                            SystemSounds.Asterisk.Play();
                            if (rbtSumando.Checked )
                            {
                                // The message shows the total the rejected read would have
                                // reached, e.g. read 8 plus a scan of 3 shows 11.
                                CajasdeMensajes.AvisoError("Error:No se puede enviar mas de la cantidad solicitada." +
                                                           "Se solicitaron " + dr.cantidadpendiente +
                                                           "unidades del producto " + codBar.DetallesLecturaActual.CodigoProducto +
                                                           " y esta intentando enviar " +
                                                           Convert.ToInt32(
                                                           dr.cantidadleida + codBar.DetallesLecturaActual.CantidadLeida));
                            }
                            else if (rbtRestando.Checked )
                            {
                                CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero.." +
                                                      "Se solicitaron " + dr.cantidadleida +
                                                      "unidades del producto " + codBar.DetallesLecturaActual.CodigoProducto +
                                                      " y no hay cantidad que disminuir.");


                            }
                        	this.txtCodigoBarraProducto.Text = "";
                        }

                    }
                    else
                    {
                        SystemSounds.Asterisk.Play();
                        CajasdeMensajes.AvisoError("El producto " + codBar.DetallesLecturaActual.CodigoProducto + " no fue encontrado en la factura.");
                    }

                }
                else
                {
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtCodigoBarraProducto.SelectAll();
                }
                // Manual quantity entry lasts for one read only.
                if (this.chkLecturaManual.Checked == true)
                {
                    this.chkLecturaManual.Checked = false;
                }
                this.txtCodigoBarraProducto.Text = "";
                this.txtCodigoBarraProducto.Focus();
            }               
        }
        /// <summary>
        /// Cantidad Solicitada: Cantidad Solicitada
        /// Cantidad Leida: Cantidad leida anteriomente
        /// Cantidad de la Lectura Actual: Es ladolidad que se esta agregando o leyendo en este momento.
        /// </summary>
        /// <param name="CantidadLeida"></param>
        /// <param name="CantidadSolicitada"></param>
        /// <param name="CantidadLecturaActual"></param>
        /// <returns></returns>
        private bool ValidarCantidadSolicitada(int CantidadSolicitada,int CantidadLeida,int CantidadLecturaActual)
        {
            // Adding is allowed while read plus this read stays at or below requested; e.g.
            // requested 10 and read 8: a scan of 2 reaches 10 and passes, a scan of 3 reaches 11
            // and fails. Subtracting is allowed while the result stays at or above zero, so read 2
            // minus 3 fails.
            if (rbtSumando.Checked)
            {
                if ((CantidadLeida + CantidadLecturaActual) <= CantidadSolicitada)
                    return true;
                else
                    return false;
            }
            else if (rbtRestando.Checked)
            {
                if (CantidadLeida- CantidadLecturaActual < 0)
                    return false;
                else
                    return true;
            }
            // Reached only when neither mode button is checked; the read is then rejected.
            return false;

        }
        /// <summary>
        /// Returns the first line whose trimmed product code exactly equals the given code, or
        /// null. The match is case-sensitive and only the row value is trimmed.
        /// </summary>
        private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoRow  BuscarFila(string pCodigoProducto,Int32 pCantidadLeida)
        {
            
            foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoRow dr in this.dsRequisiciones1.PedidoDetalleMayoreo.Rows)
            {
                
                if (dr.codigoproducto.Trim() == pCodigoProducto)
                {
                    return dr;
                }
                                
            }
            return null;
        }

        /// <summary>
        /// Shared GotFocus handler; selecting the whole text lets the next scan replace it instead
        /// of appending to it.
        /// </summary>
        private void Select_all_generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

       private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

		/// <summary>
		/// Moves one tab forward and stops at the last tab.
		/// </summary>
		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			if (this.tbTab.SelectedIndex < this.tbTab.TabPages.Count-1)
			{
				this.tbTab.SelectedIndex = this.tbTab.SelectedIndex + 1;
			}
		}

		private void cmdAtras_Click(object sender, System.EventArgs e)
		{	
			if (this.tbTab.SelectedIndex > 0)
			{
				this.tbTab.SelectedIndex = this.tbTab.SelectedIndex - 1;
			}		
		}

        /// <summary>
        /// Resets the form as on a fresh load. It configures the grid helper with the table style's
        /// column positions (2 pending, 4 difference, 5 inventory), empties the reads and returns
        /// to the first tab. It then reloads from the server. CargarDetalleRequisicion reports its
        /// own errors, so the catch here sees only failures such as parsing the id, and then closes
        /// the form.
        /// </summary>
        private void LimpiarTodo()
        {
            clManejadorDataGrid mg = new clManejadorDataGrid(this.grdDetalle);
            mg.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Pedidos_Locales;
            mg.Indice_Columna_Cantidad_Requerida_Pendiente = 2;
            mg.Indice_Columna_Inventario = 5;
            mg.Indice_Columna_Diferencias = 4;

            this.dsRequisiciones1.PedidoDetalleMayoreo.Clear();
            this.txtCodigoBarraProducto.Text = "";
            this.tbTab.SelectedIndex = 0;
            this.chkHuboCambios.Checked = false;
            try
            {
                CargarDetalleRequisicion(Convert.ToInt32(this.txtNumeroRequisicion.Text));
                this.txtCodigoBarraProducto.Focus();
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: " + e.Message);
                this.Close();
            }
        }
        private void menuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The event is written before anything is asked, so it is recorded even when the close is
        /// then cancelled. With unsaved reads the user must confirm; any answer but Yes cancels the
        /// close.
        /// </summary>
        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
			Solicitudes sol = new Solicitudes();
			sol.insertarEvento(this.Pro_idSolicitud,1,pro_CodigoEmpleado,2,0);
			if (this.chkHuboCambios.Checked == true)
            {
                DialogResult rst = CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas. ¿Desea continuar?");
                if(rst==DialogResult.Yes)return;                
                e.Cancel = true;
            }


        }
        /// <summary>
        /// Final save. It writes reads and order-line adjustments through
        /// ActualizarDetalleSolicitud without that method's success message. It then records the
        /// end-of-recheck event and another event row, and runs the server function for the request
        /// id. Steps are sent one by one, so a failure midway leaves the earlier ones applied; the
        /// error is shown and false returned.
        /// </summary>
        private bool GuardarTodo()
        {
            try
            {
                if (ActualizarDetalleSolicitud(true) == false) return false;
				Solicitudes sol = new Solicitudes();
				sol.RecuperarRegistro(Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));
				sol.RegistrarEvento(Solicitudes.EventosSolicitudes.FIN_RECHEQUEO);
				sol.insertarEvento(this.Pro_idSolicitud,1,pro_CodigoEmpleado,2,0);

				this.pSolicitudID =Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim());
					string SqlInsert = @"select pocketpc.ft_mant_handhelp_envio_correo(:solicitudid)";

					SqlInsert= SqlInsert.Replace(":solicitudid",this.pSolicitudID.ToString());

					WebServices sWebSvc = new WebServices();
					sWebSvc.getSelectReturnDataTable(SqlInsert);


					
				
                return true;

            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al guardar la Transferencia ProForma y su Detalle." + e.Message);
            }
            return false;
        }

		/// <summary>
		/// Back is disabled on the first tab and Next on the last; every tab sends focus back to
		/// the barcode box.
		/// </summary>
		private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (this.tbTab.SelectedIndex)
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
		/// Focus returns to the barcode box whenever the form is activated, e.g. after a dialog
		/// closes.
		/// </summary>
		private void frmTransferenciaProFormaRequisicion_Activated(object sender, System.EventArgs e)
		{
			this.txtCodigoBarraProducto.Focus();
		}

		private void cmdGuardarProForma_Click(object sender, System.EventArgs e)
		{
			GuardarLecturas();
		}
		/// <summary>
		/// Saves progress without finishing. It writes cantidad_rechequeo for lines that have reads
		/// or edits. Unlike ActualizarDetalleSolicitud, it does not touch mayoreo.pedidosdetalle or
		/// mark the recheck done. It does not clear the dirty flag, so closing afterwards still
		/// asks for confirmation.
		/// </summary>
		private bool GuardarEstado()
		{
				
			try
			{
				//Guardo las lecturas realizaddas en el detalle de la requisicion
				Solicitudes sol = new Solicitudes();
				sol.RecuperarRegistro(Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));

				WebServices sWebSvc = new WebServices();
				Int32 iFilasProcesadas = 0;
				string SqlInsert="";
				foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoRow dr in this.dsRequisiciones1.PedidoDetalleMayoreo.Rows)
				{
					// Lines with no reads that were not changed keep whatever was stored before.
					if (dr.cantidadleida > 0 || dr.RowState == DataRowState.Modified)
					{

						SqlInsert = @"update pocketpc.solicitudes_detalle
                                set cantidad_rechequeo = :cantidadleida 
                                where solicituddetalleid =:requisiciondetalleid";
						// Both values are integers from the row, substituted as plain text into
						// the statement.
						SqlInsert= SqlInsert.Replace(":cantidadleida",dr.cantidadleida.ToString());
						SqlInsert= SqlInsert.Replace(":requisiciondetalleid",dr.requisiciondetalleid.ToString());

						sWebSvc.getSelectReturnDataTable(SqlInsert);
						iFilasProcesadas++;
					}
				}

				CajasdeMensajes.AvisoNormal("Estado de Pedido Guardado Satisfactoriamente.");

				return true;
			}
			catch (Exception e)
			{
				CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + e.Message);
			}
			return false;
		}
		/// <summary>
		/// Handler behind Save and Finish. It refuses when the totals are zero, asks for
		/// confirmation, then saves and hands over to packing. Answering No reloads the lines,
		/// which discards unsaved reads.
		/// </summary>
		private void GuardarLecturas()
		{
			this.lblEstadoConexion.Text="Abriendo Conexión...";
			this.lblEstadoConexion.Text="";
			Int32 iRequeridos = 0;
			Int32 iPendiente = 0;
			// Sums pending quantities and positive read quantities over all lines; e.g. an empty
			// table gives 0 + 0 and stops with the no-reads message.
			foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoRow dr in this.dsRequisiciones1.PedidoDetalleMayoreo.Rows)
			{
				iPendiente += dr.cantidadpendiente;
				if (dr.cantidadleida > 0)
				{
					iRequeridos += dr.cantidadleida;
				}
			}
            if (iRequeridos+iPendiente== 0)
            {
                CajasdeMensajes.AvisoError("No se encontro ninguna lectura.");
                return;
            }

            DialogResult rst = CajasdeMensajes.Pregunta("¿Desea guardar la recolección de datos de este pedido?");
            if (rst == DialogResult.Yes)
            {
                if (GuardarTodo() == false)
                {
                    CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                }
                else
                {
                    // Reloading after a successful save also clears the dirty flag, so the Closing
                    // handler does not prompt when this form closes.
                    LimpiarTodo();

					this.pSolicitudID = Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim());
					// Reports OK to whoever opened this form. The packing-start event is then
					// recorded, and the packing form for the same request and branch opens
					// modally.
					this.DialogResult = DialogResult.OK;
					 Solicitudes sol = new Solicitudes();
					sol.RecuperarRegistro(pSolicitudID);
					sol.RegistrarEvento(Solicitudes.EventosSolicitudes.INICIO_EMPAQUETAMIENTO);
					sol.insertarEvento(this.pSolicitudID,1,pro_CodigoEmpleado,2,0);
					
							
					Mayoreo.frmMenuPrincipalEmpaqueSegunFacturaMayoreo Formulario = new Mayoreo.frmMenuPrincipalEmpaqueSegunFacturaMayoreo(this.pSolicitudID,this.sSucursal);
					Formulario.pro_CodigoEmpleado = this.pro_CodigoEmpleado;
					if(Formulario.ShowDialog()== DialogResult.OK)
					{
						return;
					}


                }
            }
            else
            {
                LimpiarTodo();
            }
		}

        /// <summary>
        /// Load reloads through LimpiarTodo, so the lines are fetched once in the constructor and
        /// again here.
        /// </summary>
        private void frmTransferenciaProFormaRequisicion_Load(object sender, System.EventArgs e)
        {
            this.LimpiarTodo();
        }

        /// <summary>
        /// Grid interactions hand focus back to the barcode box so scanning keeps working.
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

        /// <summary>
        /// Opens the location dialog for the selected line's product code (grid column 0). On OK it
        /// writes the new location into column 6, the estante column of the table style. A location
        /// change alone does not set the dirty flag.
        /// </summary>
        private void modificarUbicacionProducto_Click(object sender, System.EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                Captura_de_Datos.frmCambiarUbicacion f = new SistemaMC9090.Bodega.Captura_de_Datos.frmCambiarUbicacion(this.grdDetalle[this.grdDetalle.CurrentRowIndex, 0].ToString(),this.sSucursal);
                DialogResult rst = f.ShowDialog();
                if (rst == DialogResult.OK)
                {
                    this.grdDetalle[this.grdDetalle.CurrentRowIndex, 6] = f.NuevaUbicacion;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
        	this.txtCodigoBarraProducto.Text = "";
            this.txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Reloads only when there are changes and the user confirms, and CargarDetalleRequisicion
        /// clears the flag; with no changes nothing happens.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            if (this.chkHuboCambios.Checked == true)
            {
                DialogResult rst = CajasdeMensajes.Pregunta("Hubieron cambios realizados en el Pedido, ¿Esta seguro que desea limpiar las lecturas?");
                if (rst == DialogResult.Yes)
                {

                    this.CargarDetalleRequisicion(Convert.ToInt32(this.txtNumeroRequisicion.Text));
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtCodigoBarraProducto.Focus();
                }
            }
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
			this.Close();
        }
        /// <summary>
        /// Saves with the finishing update and its success message, then closes. Clearing the flag
        /// before Close keeps the Closing handler from asking again. If the save fails, the user
        /// may still leave without saving.
        /// </summary>
        private void mnuGuardar_Click(object sender, System.EventArgs e)
        {
            if (this.chkHuboCambios.Checked == true)
            {
                DialogResult rst = CajasdeMensajes.Pregunta("¿Desea guardar el estado del Pedido para que pueda continuar mas tarde?");
                if (rst == DialogResult.Yes)
                {
                    if (ActualizarDetalleSolicitud(false))
                    {
                        this.chkHuboCambios.Checked = false;
                        this.Close();
                    }
                    else
                    {
                        rst = CajasdeMensajes.Pregunta("¿Salir sin guardar las lecturas realizadas?");
                        if (rst == DialogResult.Yes)
                        {
                            this.chkHuboCambios.Checked = false;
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
        /// Finishing update. For each line with reads it sets cantidad_rechequeo on the request
        /// detail. It then adjusts the order line matched by the request's NumeroDocumento and
        /// trimmed product code: the read quantity is added to listo_para_facturar and the pending
        /// quantity is subtracted from cantidad_enviada_a_bodega. For example, pending 5 and read 4
        /// give +4 and -5. Afterwards it marks the recheck finished. pInTrans true suppresses the
        /// success message. Statements are sent one at a time, so a failure midway leaves the
        /// earlier ones applied.
        /// </summary>
        private bool ActualizarDetalleSolicitud(bool pInTrans)
        {
            try
            {
				Solicitudes sol = new Solicitudes();
				sol.RecuperarRegistro(Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));
                //Guardo las lecturas realizaddas en el detalle de la requisicion

				WebServices sWebSvc = new WebServices();
				int iFilasProcesadas = 0;
				string SqlInsert="";
				foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoRow dr in this.dsRequisiciones1.PedidoDetalleMayoreo.Rows)
				{
					if (dr.cantidadleida > 0)
					{
						//actualizamos cantidad
						SqlInsert = @"update pocketpc.solicitudes_detalle
                                set cantidad_rechequeo = :cantidadleida 
                                where solicituddetalleid =:requisiciondetalleid";
						SqlInsert= SqlInsert.Replace(":cantidadleida",dr.cantidadleida.ToString());
						SqlInsert= SqlInsert.Replace(":requisiciondetalleid",dr.requisiciondetalleid.ToString());

						sWebSvc.getSelectReturnDataTable(SqlInsert);
						iFilasProcesadas++;
						//Ahora compensamos
						SqlInsert = @"update mayoreo.pedidosdetalle
                                        set listo_para_facturar = listo_para_facturar + :cantidad,
                                            cantidad_enviada_a_bodega = cantidad_enviada_a_bodega - :cantidadsolicitada
                                        where pedidoid = :pedidoid and
                                                btrim(codigoproducto) = :codigoproducto";

						// :cantidadsolicitada must be replaced before :cantidad, because :cantidad
						// is its prefix; in the other order it would become e.g. 4solicitada.
						SqlInsert= SqlInsert.Replace(":cantidadsolicitada",dr.cantidadpendiente.ToString());
						SqlInsert= SqlInsert.Replace(":cantidad",dr.cantidadleida.ToString());
						// Text values are wrapped in single quotes with any embedded quotes
						// doubled.
						SqlInsert= SqlInsert.Replace(":pedidoid","'"+("" + sol.NumeroDocumento).Replace("'", "''")+"'");
						SqlInsert= SqlInsert.Replace(":codigoproducto","'"+dr.codigoproducto.Trim().Replace("'", "''")+"'");
						sWebSvc.getSelectReturnDataTable(SqlInsert);
					
					}
				}
                // Runs even when no line had reads, so finishing always marks the request's
                // recheck as done.
                SqlInsert = @"update pocketpc.solicitudes set solicitud_rechequeo_terminado = true where solicitudid = :solicitudid";
					SqlInsert= SqlInsert.Replace(":solicitudid",Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()).ToString());
				sWebSvc.getSelectReturnDataTable(SqlInsert);

                if (pInTrans == false)
                {
                   CajasdeMensajes.AvisoNormal("Estado de Pedido Guardado Satisfactoriamente.");

                }
                return true;

            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + e.Message);
            }
            return false;

        }

        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void chkHuboCambios_CheckStateChanged(object sender, System.EventArgs e)
        {
			bool b;
			b= chkHuboCambios.Checked ;

        }

        private void cmdNoHayInventario_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Switches to adding, keeping the menu check marks and the hidden radio buttons in step;
        /// the form background takes the mode button's colour as a cue.
        /// </summary>
        private void mnuSuma_Click(object sender, System.EventArgs e)
        {
            rbtSumando.Checked = mnuSuma.Checked = true;
            rbtRestando.Checked = mnuResta.Checked = false;
            BackColor = rbtSumando.BackColor;
        }

        /// <summary>
        /// Switches to subtracting; the form background turns the red of rbtRestando.
        /// </summary>
        private void mnuResta_Click(object sender, System.EventArgs e)
        {
            rbtSumando.Checked = mnuSuma.Checked = false;
            rbtRestando.Checked = mnuResta.Checked = true;
            this.BackColor = rbtRestando.BackColor;
        }

		/// <summary>
		/// Enter (char 13) in the barcode box submits the read as if the + button were pressed;
		/// other controls and keys are ignored.
		/// </summary>
		private void KeyPress_Generico(object sender, KeyPressEventArgs e)
		{
			char  KeyAscii;
			KeyAscii = e.KeyChar;

			switch (((Control) sender).Name)
			{
				case "txtCodigoBarraProducto":
					if(KeyAscii == 13)
					{	
						this.cmdSumarProducto_Click(sender, e);
					}

					;break;
				
				default:
					break;
			}
		}

		/// <summary>
		/// Saves progress and keeps the form open.
		/// </summary>
		private void cmdGuardarEstado_Click(object sender, System.EventArgs e)
		{
			GuardarEstado();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMayoreoRechequeo));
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
			this.label2 = new System.Windows.Forms.Label();
			this.tbTab = new System.Windows.Forms.TabControl();
			this.tbRequisicion = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.grdDetalle = new System.Windows.Forms.DataGrid();
			this.MenuContextual = new System.Windows.Forms.ContextMenu();
			this.modificarUbicacionProducto = new System.Windows.Forms.MenuItem();
			this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
			this.clCantidadEncontrada = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dCantidadPendiente = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dCantidadLeida = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dInventario = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dEstante = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dOem = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dRequisicionDetalleActual = new System.Windows.Forms.DataGridTextBoxColumn();
			this.tbGuardar = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdGuardarEstado = new System.Windows.Forms.Button();
			this.rbtRestando = new System.Windows.Forms.RadioButton();
			this.rbtSumando = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmdGuardarLecturas = new System.Windows.Forms.Button();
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
			this.panel2.Controls.Add(this.label2);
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
			this.txtNumeroRequisicion.Location = new System.Drawing.Point(39, 4);
			this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
			this.txtNumeroRequisicion.ReadOnly = true;
			this.txtNumeroRequisicion.Size = new System.Drawing.Size(125, 21);
			this.txtNumeroRequisicion.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(4, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 20);
			this.label2.Text = "ID#";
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
			this.tbRequisicion.Text = "Detalle de Pedido";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(3, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(233, 15);
			this.label3.Text = "Productos Solicitados Rechequeo";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// grdDetalle
			// 
			this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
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
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clCantidadEncontrada);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dCantidadPendiente);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dCantidadLeida);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dDiferencia);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dInventario);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dEstante);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dOem);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dDescripcion);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dRequisicionDetalleActual);
			this.dataGridTableStyle1.MappingName = "PedidoDetalleMayoreo";
			// 
			// clCodigoProducto
			// 
			this.clCodigoProducto.Format = "";
			this.clCodigoProducto.FormatInfo = null;
			this.clCodigoProducto.HeaderText = "Codigo Producto";
			this.clCodigoProducto.MappingName = "codigoproducto";
			this.clCodigoProducto.Width = 85;
			// 
			// clCantidadEncontrada
			// 
			this.clCantidadEncontrada.Format = "";
			this.clCantidadEncontrada.FormatInfo = null;
			this.clCantidadEncontrada.HeaderText = "C.E.";
			this.clCantidadEncontrada.MappingName = "cantidad_encontrada";
			this.clCantidadEncontrada.Width = 23;
			// 
			// dCantidadPendiente
			// 
			this.dCantidadPendiente.Format = "";
			this.dCantidadPendiente.FormatInfo = null;
			this.dCantidadPendiente.HeaderText = "Pend.";
			this.dCantidadPendiente.MappingName = "cantidadpendiente";
			this.dCantidadPendiente.Width = 23;
			// 
			// dCantidadLeida
			// 
			this.dCantidadLeida.Format = "";
			this.dCantidadLeida.FormatInfo = null;
			this.dCantidadLeida.HeaderText = "Leido";
			this.dCantidadLeida.MappingName = "cantidadleida";
			this.dCantidadLeida.Width = 23;
			// 
			// dDiferencia
			// 
			this.dDiferencia.Format = "";
			this.dDiferencia.FormatInfo = null;
			this.dDiferencia.HeaderText = "Dif.";
			this.dDiferencia.MappingName = "diferencia";
			this.dDiferencia.Width = 23;
			// 
			// dInventario
			// 
			this.dInventario.Format = "";
			this.dInventario.FormatInfo = null;
			this.dInventario.HeaderText = "Inv.";
			this.dInventario.MappingName = "inventario";
			this.dInventario.Width = 27;
			// 
			// dEstante
			// 
			this.dEstante.Format = "";
			this.dEstante.FormatInfo = null;
			this.dEstante.HeaderText = "Estante";
			this.dEstante.MappingName = "estante";
			this.dEstante.Width = 37;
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
			this.tbGuardar.Text = "Finalizar";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdGuardarEstado);
			this.panel1.Controls.Add(this.rbtRestando);
			this.panel1.Controls.Add(this.rbtSumando);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.cmdGuardarLecturas);
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(230, 165);
			// 
			// cmdGuardarEstado
			// 
			this.cmdGuardarEstado.Location = new System.Drawing.Point(4, 126);
			this.cmdGuardarEstado.Name = "cmdGuardarEstado";
			this.cmdGuardarEstado.Size = new System.Drawing.Size(223, 35);
			this.cmdGuardarEstado.TabIndex = 11;
			this.cmdGuardarEstado.Text = "Guardar Estado";
			this.cmdGuardarEstado.Click += new System.EventHandler(this.cmdGuardarEstado_Click);
			// 
			// rbtRestando
			// 
			this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.rbtRestando.Location = new System.Drawing.Point(120, 53);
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
			this.rbtSumando.Location = new System.Drawing.Point(120, 33);
			this.rbtSumando.Name = "rbtSumando";
			this.rbtSumando.Size = new System.Drawing.Size(88, 20);
			this.rbtSumando.TabIndex = 7;
			this.rbtSumando.Text = "Sumando";
			this.rbtSumando.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(65, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(161, 30);
			this.label1.Text = "Guardar Lecturas y Cerrar Pedido";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(4, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(55, 58);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// cmdGuardarLecturas
			// 
			this.cmdGuardarLecturas.BackColor = System.Drawing.SystemColors.Info;
			this.cmdGuardarLecturas.Location = new System.Drawing.Point(4, 85);
			this.cmdGuardarLecturas.Name = "cmdGuardarLecturas";
			this.cmdGuardarLecturas.Size = new System.Drawing.Size(223, 35);
			this.cmdGuardarLecturas.TabIndex = 0;
			this.cmdGuardarLecturas.Text = "Guardar y Finalizar";
			this.cmdGuardarLecturas.Click += new System.EventHandler(this.cmdGuardarProForma_Click);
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
			// frmMayoreoRechequeo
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
			this.Name = "frmMayoreoRechequeo";
			this.Text = "Pedido Mayoreo Rechequeo";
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
