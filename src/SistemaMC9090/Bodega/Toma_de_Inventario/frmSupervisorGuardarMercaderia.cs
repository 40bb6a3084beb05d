/*
 * Runs a supervision pass over where goods were put away in one branch. A list is loaded by
 * document number or by date; then, for each row, the product and shelf are scanned and an OK or
 * failed result is recorded on the server. Server results go into the typed dataset
 * dsGuardarMercaderia1, whose SupervisarMercaderia table feeds grdDetalle, and TomarAccionEnFila
 * copies a grid row into the supervision tab's labels. The current row is shared through
 * lblRegistroActual.Tag and the grid's CurrentRowIndex. Ok or Fail is accepted only after a
 * product and then a shelf are scanned; a recorded result marks the row and moves to the next one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using Newtonsoft.Json;
using OpenNETCF.Net;
using System.Linq;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.GuardarMercaderia;
using System.Data;

 

namespace SistemaMC9090.Bodega.Toma_de_Inventario
{
	public class frmSupervisorGuardarMercaderia : System.Windows.Forms.Form
	{
        /// <summary>
        /// Branch code passed to every server function here, to LectorCodigoBarra and to the
        /// history dialog; it is set once in the constructor.
        /// </summary>
        private string sSucursal; 
        /// <summary>
        /// Only its CodigoEmpleado is used, as the employee recorded in the supervision log.
        /// </summary>
        private Galnelin.Core.Users_Login.UsersLogin UsuarioLogueado;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MainMenu mainMenu1;
		private Label lblSucursal;
		private TabControl tbControl;
		private TabPage tbpIngresoData;
		private TabPage tbpLectura;
		private TabPage tbpVerLista;
		private Panel panel1;
        private Button cmdCargarDatos;
		private TextBox txtNumeroDocumento;
        private Label lblNumerodocumento;
        private Button cmdSumarProducto;
        private TextBox txtCodigoBarraProducto;
        private Label label6;
        private Panel panel4;
        private Label label12;
        private Label lblUbicacionGuardado;
        private Label label13;
        private Label lblCodigoProductoGuardado;
        private Label lblDescripcion;
        private Label label1;
        private MenuItem menuItem1;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private DataGrid grdDetalle;
        private DataGridTableStyle dataGridTableStyle1;
        /// <summary>
        /// Typed dataset whose SupervisarMercaderia table holds the loaded rows; grdDetalle is
        /// bound to that table, so grid cells and dataset rows are the same data.
        /// </summary>
        private Bodega.GuardarMercaderia.dsGuardarMercaderia dsGuardarMercaderia1;
        private PictureBox imgTransferencia;
        private DataGridTextBoxColumn clmCodigo;
        private DataGridTextBoxColumn clmDescripcion;
        private DataGridTextBoxColumn clmUbicacionguardado;
        private DataGridTextBoxColumn clmGuardado;
        private DataGridTextBoxColumn clmTipoDocumento;
        private DataGridTextBoxColumn clmNumeroDocumento;
        private DataGridTextBoxColumn clmGuardadoTexto;
        private Label lblUbicacionAnterior;
        private Label label3;
        private DataGridTextBoxColumn clmUbicacionANterior;
        private ContextMenu contextMenu1;
        private MenuItem menuItem2;
        private Panel panelCodigoProductoSupervisado;
        private Label lblCodigoproductoSupervisado;
        private Label lblCodigoProducto_s;
        /// <summary>
        /// Shows the position as "n de total"; its Tag receives the same zero-based index as
        /// lblRegistroActual.Tag.
        /// </summary>
        private Label lblIndexador;
        private Button cmdAtrasar;
        private Button cmdAdelantar;
        /// <summary>
        /// Its Tag holds the zero-based index of the row shown on the supervision tab; navigation
        /// and ActualizarEstadoFila read it back with Convert.ToInt32.
        /// </summary>
        private Label lblRegistroActual;
        private PictureBox cmdFail;
        private PictureBox cmdOk;
        private Label lblUbicacionSupervisado;
        private Label lblUbicacion_s;
        private Panel panelUbicacionSupervisado;
        /// <summary>
        /// Filled from the branch record in the constructor; the designer leaves it disabled and
        /// read-only, so it only displays the percentage.
        /// </summary>
        private NumericUpDown txtSupervisionPorcentaje;
        private Label label5;
        private DateTimePicker cmbFechaBolson;
        private RadioButton optBolsonProductos;
        private RadioButton optTransferencias;

		/// <summary>
		/// InitializeComponent must run first, because every following step writes into controls it
		/// creates.
		/// </summary>
		public frmSupervisorGuardarMercaderia(string pSucursal,UsersLogin  pUserLogin)
		{
            MessageBox.Show("ingrese a frmSupervisor");
			InitializeComponent();
            
			this.sSucursal =pSucursal; 

			// The label text is the branch code after the word "Sucursal", e.g. "Sucursal 05" for
			// pSucursal "05".
			this.lblSucursal.Text = "Sucursal "+sSucursal;

            Biblioteca_de_Clases.Sucursal objSucursal = new SistemaMC9090.Biblioteca_de_Clases.Sucursal();
            // Loads the branch record so its review percentage can be shown in
            // txtSupervisionPorcentaje.
            objSucursal.RecuperarRegistro(this.sSucursal);
            this.txtSupervisionPorcentaje.Value = objSucursal.Porcentaje_Revision_Guardado_Producto;
            

            this.UsuarioLogueado = pUserLogin;

            // The date picker starts at the server's date, or at the device date when the server
            // call fails.
            this.cmbFechaBolson.Value = ObtenerFechaActual();
		}

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, e.g. a'b
        /// becomes a''b. Null becomes the empty string, so the query receives ''.
        /// </summary>
        private static string EscaparSql(string pValor)
        {
            if (pValor == null)
            {
                return "";
            }
            return pValor.Replace("'", "''");
        }

        /// <summary>
        /// Asks the server for its current date and returns the first cell of the first row.
        /// </summary>
        private DateTime ObtenerFechaActual()
        {
            try
            {
                String sSQL = "select * from  pocketpc.sp_devuelve_fecha_actual()";
                Biblioteca_de_Clases.WebServices ows = new WebServices();
                DataTable tblDatos = ows.getSelectReturnDataTable(sSQL);

                // With no rows returned, the index throws and the catch below supplies the
                // fallback.
                return Convert.ToDateTime(tblDatos.Rows[0][0]);

            }catch( Exception ex)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo obtener la fecha actual...!\n"+ex.Message); 
                // On failure it falls back to the local date.
                return DateTime.Today;
            }
        }
		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			// Moves one tab forward; tbControl_SelectedIndexChanged then puts the focus on the
			// right box.
			this.tbControl.SelectedIndex = this.tbControl.SelectedIndex+1; 
		}

		private void cmdAtras_Click(object sender, System.EventArgs e)
		{
			// Moves one tab back; the focus is set by tbControl_SelectedIndexChanged.
			this.tbControl.SelectedIndex = this.tbControl.SelectedIndex-1; 
		}

		/// <summary>
		/// Genérico
		/// </summary>
		private void Select_all_generico(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		/// <summary>
		/// Genérico
		/// </summary>
		private void KeyDown_generico(object sender, KeyEventArgs e)
		{
			
		}
	

		/// <summary>
		/// Keeps the keyboard focus on the input that belongs to each tab. Tab 1 is the supervision
		/// tab, so it gets the barcode box; tabs 0 and 2 both send the focus to the document number
		/// box.
		/// </summary>
		private void tbControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (this.tbControl.SelectedIndex )
			{
					
				case  0:
					this.txtNumeroDocumento.Focus(); 
					break;
				case 1:
					this.txtCodigoBarraProducto.Focus();  
					break;
					

				case 2:
					this.txtNumeroDocumento.Focus(); 
					break;
					
			}
		}

		/// <summary>
		/// Starts each session from a cleared state, with the first tab shown and the document box
		/// ready for input.
		/// </summary>
		private void frmTomadeInventario_Load(object sender, System.EventArgs e)
		{
			// The list's current row is set before its tab is shown; Mono takes it only once the
			// grid has its window, which it otherwise makes when the tab is first shown.
			IntPtr hGrid = this.grdDetalle.Handle;
			// Empties the dataset and labels, selects tab 0 and enables document entry before the
			// form is first used.
			LimpiarTodo(); 
			this.txtNumeroDocumento.Focus(); 
		}

		/// <summary>
		/// Loads the list for the chosen mode. When rows come back, it locks the document input and
		/// starts on row 0 of the supervision tab.
		/// </summary>
		private void cmdCargarDatos_Click(object sender, System.EventArgs e)
		{	
            // CargarDetalleDocumento returns false only when its query throws; an empty result
            // still returns true and is handled by the row count below.
            if (CargarDetalleDocumento(this.txtNumeroDocumento.Text.Trim()))
            {
                // Revisar si existen filas que supervisar.
                if (this.dsGuardarMercaderia1.SupervisarMercaderia.Rows.Count > 0)
                {
                    // Comenzar el supervisor.
                    this.grdDetalle.CurrentRowIndex = 0;
                    // Disabling the document input and the load button keeps the list from being
                    // replaced in the middle of a pass; LimpiarTodo enables them again.
                    this.txtNumeroDocumento.Enabled = false;
                    this.cmdCargarDatos.Enabled = false;
                    this.tbControl.SelectedIndex = 1;
                    this.txtCodigoBarraProducto.Focus();
                }
                else
                {
                    // No existen filas a supervisar.
                    CajasdeMensajes.AvisoNormal("No hay productos que supervisar.");
                    // With nothing to supervise, the form goes back to the input tab and clears
                    // the document number for a new scan.
                    this.tbControl.SelectedIndex = 0;
                    this.txtNumeroDocumento.ReadOnly = false;
                    this.txtNumeroDocumento.Text = "";
                    this.txtNumeroDocumento.Focus();
                }
            }
            else
            {
                // On a failed load, the error has already been shown, so only the focus is
                // returned for a retry.
                this.txtNumeroDocumento.Focus(); 
            }
		}

        /// <summary>
        /// Builds the call to the server function from the form's state: the document number text
        /// box, branch, mode radio buttons and date picker. It copies the returned rows into
        /// SupervisarMercaderia and binds the grid. When rows exist, it opens the supervision tab
        /// on row 0.
        /// </summary>
        private Boolean CargarDetalleDocumento(String sNumeroDocumento)
        {
            try
            {
                // Each :name placeholder is swapped for a literal by plain text replacement before
                // the query is sent.
                String sSQL = "select * from pocketpc.sp_devuelve_detalle_productos_a_supervisar_v3 ( :numerodocumento, :sucursal, :revisar_bolson, :fecha_bolson, :es_compra)";
                // Text values are wrapped in single quotes after escaping, e.g. branch 05 becomes
                // '05'.
                sSQL = sSQL.Replace(":sucursal", "'" + EscaparSql(this.sSucursal) + "'");
                sSQL = sSQL.Replace(":numerodocumento", "'" + EscaparSql(this.txtNumeroDocumento.Text.Trim()) + "'");

                // Mode flag: false for transfers or purchases, and true when the date-based
                // "Bolson" option is checked.
                Boolean bRevisarBolson = false;
                if (this.optTransferencias.Checked )
                {
                    bRevisarBolson = false;
               
                }
                if (this.optBolsonProductos.Checked)
                {
                    bRevisarBolson = true;
                }
                // Only the date part is sent, as day/month/year with two-digit day and month and a
                // four-digit year, written with the invariant culture.
                DateTime fechaBolson = DateTime.Parse(this.cmbFechaBolson.Value.ToString());
                String sFechaBolson = fechaBolson.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Boolean.ToString yields True or False, which is inserted without quotes as a
                // boolean literal.
                sSQL = sSQL.Replace(":revisar_bolson", bRevisarBolson.ToString());
                sSQL = sSQL.Replace(":fecha_bolson", "'" + sFechaBolson + "'");

                // Marked as a purchase only in the transfers mode, and only when the document
                // number contains the text COM$$.
                Boolean es_compra = false;
                if (this.optTransferencias.Checked && this.txtNumeroDocumento.Text.Contains("COM$$"))
                {
                    es_compra = true;

                }
                sSQL = sSQL.Replace(":es_compra", es_compra.ToString());
               

                Biblioteca_de_Clases.WebServices ows = new WebServices();
                DataTable tblDatos = ows.getSelectReturnDataTable(sSQL);
                // Clearing first makes a reload replace the previous list instead of adding to it.
                this.dsGuardarMercaderia1.Clear(); 

                
                // The loop sits inside the try, so the first row that fails to import shows one
                // error and stops the loop. Rows imported before it stay in the table.
                try
                {
                    for (int i = 0; i < tblDatos.Rows.Count; i++)
                    {
                        this.dsGuardarMercaderia1.SupervisarMercaderia.ImportRow(tblDatos.Rows[i]);
                    }
                }
                catch (Exception iex)
                {
                    CajasdeMensajes.AvisoError("Error: "+ iex.Message); 
                }
                

                // Asignar el grid

                this.grdDetalle.DataSource = this.dsGuardarMercaderia1.SupervisarMercaderia;
               
                // With rows loaded, the document box turns read-only and the first row is shown on
                // the supervision tab.
                if (this.dsGuardarMercaderia1.SupervisarMercaderia.Rows.Count > 0)
                {
                    this.txtNumeroDocumento.ReadOnly = true;

                    this.tbControl.SelectedIndex = 1;
                    TomarAccionEnFila(0);
                }

                return true;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoNormal("Notificación: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Handles a scan in the barcode box. First it resets both highlight panels to white. A
        /// shelf code sets the scanned location and runs the comparison. Any other code is read as
        /// a product and must match a row of the loaded list.
        /// </summary>
        private void cmdSumarProducto_Click(object sender, EventArgs e)
        {
           
            this.lblCodigoProducto_s.BackColor = System.Drawing.Color.White;
            this.lblUbicacion_s.BackColor = System.Drawing.Color.White;

            this.panelUbicacionSupervisado.BackColor = System.Drawing.Color.White;
            this.panelCodigoProductoSupervisado.BackColor = System.Drawing.Color.White;

         
            // An empty box does nothing beyond the color reset above.
            if (this.txtCodigoBarraProducto.Text != "")
            {
                // The server decides whether the code is a shelf. When that check fails,
                // Es_Estante returns false, so the code is then treated as a product.
                if (!Es_Estante(this.txtCodigoBarraProducto.Text.Trim()))
                {
                    // The reader resolves the scanned text into a product code through
                    // DetallesLecturaActual; when Leer returns false, nothing is shown here.
                    Biblioteca_de_Clases.LectorCodigoBarra objLectura = new Biblioteca_de_Clases.LectorCodigoBarra(this.sSucursal);
                    // Codigo de producto.
                    if (objLectura.Leer(this.txtCodigoBarraProducto.Text.Trim()))
                    {
                       // The product must appear in the loaded list; the row found is used only as
                       // a presence check.
                       SistemaMC9090.Bodega.GuardarMercaderia.dsGuardarMercaderia.SupervisarMercaderiaRow oFila =
                            BuscarFila(objLectura.DetallesLecturaActual.CodigoProducto);

                       if (oFila != null)
                       {
                           
                           this.lblCodigoproductoSupervisado.Text = objLectura.DetallesLecturaActual.CodigoProducto;
                           // Clearing the scanned location means a shelf must be scanned after the
                           // product before Ok or Fail is accepted.
                           this.lblUbicacionSupervisado.Text = "";
                           this.panelCodigoProductoSupervisado.BackColor = Color.Yellow;
                           this.lblCodigoProducto_s.BackColor = Color.Yellow;

                           
                           this.txtCodigoBarraProducto.SelectAll();
                           this.txtCodigoBarraProducto.Focus();
                        
                       }
                       else
                       {
                           // The previously scanned product label is left as it was.
                           Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Esta producto no existe en el listado de supervisar.");
                       }
                    }
                }else
                {
                    // Si el producto es un estante.
                    this.panelUbicacionSupervisado.BackColor = Color.Coral;
                    // Coral marks the location as scanned, next to the yellow used for the
                    // product.
                    this.lblUbicacion_s.BackColor = Color.Coral;

                    this.lblUbicacionSupervisado.Text = this.txtCodigoBarraProducto.Text.Trim();

                    // The comparison only warns on a mismatch; the result is recorded only by Ok
                    // or Fail.
                    this.RealizarComparacion();
                }

                // Selecting the text lets the next scan overwrite it.
                this.txtCodigoBarraProducto.SelectAll();
                this.txtCodigoBarraProducto.Focus();
               

            }
        }

        /// <summary>
        /// Returns the server's answer on whether the code is a location of the branch, read from
        /// the first cell. No rows gives false; any error shows a message and gives false.
        /// </summary>
        private Boolean Es_Estante( String pEstante)
        {
            try
            {
                String sSQL = "select * from  pocketpc.sp_es_ubicacion_producto ( :estante, :sucursal )"; 
                sSQL = sSQL.Replace(":estante","'"+EscaparSql(pEstante)+"'"); 
                sSQL = sSQL.Replace(":sucursal","'"+EscaparSql(this.sSucursal)+"'"); 

                Biblioteca_de_Clases.WebServices ows = new WebServices(); 
                DataTable tblDatos = ows.getSelectReturnDataTable( sSQL);
                
                if (tblDatos.Rows.Count > 0)
                {
                    return Convert.ToBoolean(tblDatos.Rows[0][0]); 
                }else
                {
                    return false; 
                }

            }catch (Exception ex)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo verificar la informacion del estante...!\n" + ex.Message); 
                return false; 
            }
        }


        /// <summary>
        /// Checks the scanned product against the current row's code, then the scanned shelf
        /// against the row's previous location, with both sides trimmed. A match shows nothing; a
        /// mismatch shows one error message and changes no data.
        /// </summary>
        private void RealizarComparacion()
        {
            // Validar el producto.
            if (this.lblCodigoProductoGuardado.Text.Trim() == this.lblCodigoproductoSupervisado.Text.Trim())
            {
                if (this.lblUbicacionAnterior.Text.Trim() == this.lblUbicacionSupervisado.Text.Trim() )
                {
                       
                }
                else
                {
                    // No realizó la supervisión.
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoError("La ubicación de anterior del sistema y supervisado no concuerdan.");


                }
              
            }
            else
            {
                // No realizó la supervisión.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("El producto escaneado no concuerda.");
            }
         
            
            
        }

        /// <summary>
        /// Linear search of the loaded table, comparing trimmed codes, so " A1 " matches "A1".
        /// Returns the first match, or null when no row has the code.
        /// </summary>
        private Bodega.GuardarMercaderia.dsGuardarMercaderia.SupervisarMercaderiaRow BuscarFila(String pCodigoProducto)
        {
            foreach (Bodega.GuardarMercaderia.dsGuardarMercaderia.SupervisarMercaderiaRow oFila in this.dsGuardarMercaderia1.SupervisarMercaderia.Rows)
            {
                if (oFila.codigoproducto.Trim() == pCodigoProducto.Trim())
                {
                    return oFila;
                }
            }
            return null;
        }
		


        /// <summary>
        /// Resets the form for a new pass. It empties the dataset (and with it the grid), clears
        /// every input and display label, returns to tab 0 and re-enables document entry that
        /// cmdCargarDatos had locked.
        /// </summary>
        private void LimpiarTodo()
        {
            this.dsGuardarMercaderia1.Clear();
            this.txtCodigoBarraProducto.Text = ""; 
          
            this.txtNumeroDocumento.Text = ""; 
          
            this.lblCodigoProductoGuardado.Text = ""; 
            this.lblDescripcion.Text = ""; 
        
            this.lblUbicacionGuardado.Text = "";

            this.tbControl.SelectedIndex = 0;
            this.lblUbicacionSupervisado.Text = "";
            this.lblUbicacionAnterior.Text = "";

            this.lblDescripcion.Text = "";
            this.lblUbicacionAnterior.Text = "";
            this.lblCodigoproductoSupervisado.Text = "";
            this.txtNumeroDocumento.Enabled = true; 
            this.cmdCargarDatos.Enabled = true;
            this.txtNumeroDocumento.ReadOnly = false;
            
            this.txtNumeroDocumento.Focus();    
        }
        


        /// <summary>
        /// Clears the form before closing it, the same as choosing Nuevo and then closing.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            menuItem3_Click(sender, e); 
            this.Close(); 
        }

        /// <summary>
        /// The Nuevo menu item resets the whole session through LimpiarTodo.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            LimpiarTodo(); 
        }

        private void chkLecturaManual_CheckStateChanged(object sender, EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus(); 
        }

        private void frmTomadeInventario_Closing(object sender, CancelEventArgs e)
        {
           
        }

        private void cmdGuardarLecturas_Click(object sender, EventArgs e)
        {
            
        }

        private void chkLecturaManual_2_CheckStateChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns the focus to the barcode box after grid interaction, so the next scan or typed
        /// code goes there.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            this.txtCodigoBarraProducto.Focus(); 
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtCodigoBarraProducto.Focus(); 
        }

        /// <summary>
        /// Treats Enter (character 13) as submit. It dispatches by the sending box's Name: the
        /// document box loads the list, and the barcode box processes a scan. Other boxes and other
        /// keys are ignored.
        /// </summary>
        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c == 13)
            {
                switch (((TextBox)sender).Name)
                {
                    case "txtNumeroDocumento":
                        this.cmdCargarDatos_Click(sender, e); 
                        break;
                    case "txtCodigoBarraProducto":
                        this.cmdSumarProducto_Click(sender, e); 
                        break; 
                }
            }
        }

        private void txtNuevaUbicacion_KeyPress(object sender, KeyPressEventArgs e)
        {
        
        }

        /// <summary>
        /// Asks the server whether all products of a document were put away, read from the first
        /// cell. A true answer shows a success message with the document type in lower case; false
        /// shows nothing; errors show a message.
        /// </summary>
        private void Revisar_Si_Todos_Los_Productos_Fueron_Guardados(String pNumeroDocumento, String pTipoDocumento)
        {
            try
            {
                String sSQL = "select * from pocketpc.sp_revisar_productos_guardados_completamente ( :numerodocumento, :tipodocumento, :sucursal )";
                sSQL = sSQL.Replace(":numerodocumento","'"+EscaparSql(pNumeroDocumento)+"'"); 
                sSQL = sSQL.Replace(":tipodocumento","'"+EscaparSql(pTipoDocumento)+"'"); 
                sSQL = sSQL.Replace(":sucursal","'"+EscaparSql(this.sSucursal)+"'"); 

                Biblioteca_de_Clases.WebServices ows = new WebServices();
                DataTable tblDatos = ows.getSelectReturnDataTable(sSQL);

                Boolean bSuccses = Convert.ToBoolean(tblDatos.Rows[0][0]);
                if (bSuccses)
                {
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Todos los productos fueron guardados con exito en esta " + pTipoDocumento.ToLower() + ".");
                }


            }catch( Exception ex)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo revisar si todos los productos fueron guardados...!\n"+ex.Message); 
            }
        }

        private void txtSupervisionPorcentaje_ValueChanged(object sender, EventArgs e)
        {
           
        }

        private void tbPorcentajeSupervision_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Context menu action on the grid: opens the supervision tab on the grid's current row.
        /// CurrentRowIndex is -1 when no row is selected, which gives the error instead.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex >= 0)
            {
                this.tbControl.SelectedIndex = 1;
                int indxFilaActual = this.grdDetalle.CurrentRowIndex;
                TomarAccionEnFila(indxFilaActual);
            }
            else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe seleccionar una fila a supervisar.");
            }
        }

        /// <summary>
        /// Copies one grid row into the supervision tab. Columns follow the table style order: 0
        /// code, 1 put-away location, 5 description, 7 previous location. It stores the index in
        /// both label Tags and clears the scanned product and location, so each row needs fresh
        /// scans.
        /// </summary>
        private void TomarAccionEnFila(int IndiceFila)
        {
            String CodigoProducto = this.grdDetalle[IndiceFila, 0].ToString();
            String UbicacionGuardado = this.grdDetalle[IndiceFila, 1].ToString();
            String Descripcion = this.grdDetalle[IndiceFila, 5].ToString();
            String Ubicacion_anterior = this.grdDetalle[IndiceFila, 7].ToString();

            // Actualizar lbl indexador. 
            this.lblIndexador.Text = (IndiceFila+1).ToString() + " de " + this.dsGuardarMercaderia1.SupervisarMercaderia.Rows.Count;
            this.lblIndexador.Tag  = IndiceFila; 

            this.lblRegistroActual.Text = (IndiceFila + 1).ToString();
            this.lblRegistroActual.Tag = IndiceFila; 

            this.lblCodigoProductoGuardado.Text = CodigoProducto;
            this.lblUbicacionGuardado.Text = UbicacionGuardado;
            this.lblDescripcion.Text = Descripcion;
            this.lblUbicacionAnterior.Text = Ubicacion_anterior; 

            this.lblCodigoproductoSupervisado.Text = "";
            this.lblUbicacionSupervisado.Text = "";
           

           
            this.txtCodigoBarraProducto.SelectAll();
            this.txtCodigoBarraProducto.Focus();
           
          
            
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Moves to the next row. The bound is checked against the stored index, and the move is
        /// made on the grid's CurrentRowIndex. With 10 rows and Tag 9, it shows the last-record
        /// notice instead of moving.
        /// </summary>
        private void cmdAdelantar_Click(object sender, EventArgs e)
        {
            if(this.grdDetalle.CurrentRowIndex >= 0)
            {
                int indiceActual = Convert.ToInt32(this.lblRegistroActual.Tag);
                int indiceTotal = this.dsGuardarMercaderia1.SupervisarMercaderia.Rows.Count;

                // The last valid index is Count - 1, so the move is allowed only while the current
                // index is below it.
                if (indiceActual < (indiceTotal-1))
                {
                    this.grdDetalle.CurrentRowIndex = this.grdDetalle.CurrentRowIndex + 1;
                    int IndiceFila = this.grdDetalle.CurrentRowIndex;
                    this.TomarAccionEnFila(IndiceFila); 
                    
              
                }else
                {
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Este es el ultimo registro a supervisar.");
                    this.txtCodigoBarraProducto.SelectAll();
                    this.txtCodigoBarraProducto.Focus();
                }
            }
        }

        /// <summary>
        /// Moves to the previous row. At index 0, it shows the first-record notice and keeps the
        /// row.
        /// </summary>
        private void cmdAtrasar_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex >= 0)
            {
                int indiceActual = Convert.ToInt32(this.lblRegistroActual.Tag);
                int indiceTotal = this.dsGuardarMercaderia1.SupervisarMercaderia.Rows.Count;

                if (indiceActual > 0)
                {
                    this.grdDetalle.CurrentRowIndex = this.grdDetalle.CurrentRowIndex - 1;
                    int IndiceFila = this.grdDetalle.CurrentRowIndex;
                    this.TomarAccionEnFila(IndiceFila);


                }
                else
                {
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Este es el primer registro a supervisar.");
                    this.txtCodigoBarraProducto.SelectAll();
                    this.txtCodigoBarraProducto.Focus();
                }
            }
        }

        /// <summary>
        /// Fail path: needs both a scanned product and a scanned location; the final result then
        /// comes from the history dialog inside ActualizarEstadoFila.
        /// </summary>
        private void cmdFail_Click(object sender, EventArgs e)
        {
            // Revisar si ya leyeron el producto y la ubicación.
            if (this.lblCodigoproductoSupervisado.Text.Trim() != "" && this.lblUbicacionSupervisado.Text.Trim() != "")
            {
                this.ActualizarEstadoFila(false); // Marcar la fila como revisada, pero con error. = 0
            }else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe leer el producto y ubicación a supervisar.");
                this.txtCodigoBarraProducto.SelectAll();
                this.txtCodigoBarraProducto.Focus();
            }

        }

        /// <summary>
        /// Records the supervision of the row in lblRegistroActual.Tag. It works out the result (1
        /// for Ok; from the history dialog for Fail), sends it with the row's document, the
        /// employee and the mode to the server log function, and on success marks the row and moves
        /// on.
        /// </summary>
        private void ActualizarEstadoFila(Boolean pFilaCorrecta)
        {
            if (this.grdDetalle.CurrentRowIndex >= 0)
            {
                int indiceActual = Convert.ToInt32(this.lblRegistroActual.Tag);
                // Column positions follow the table style: 0 code, 1 put-away location, 3 document
                // type, 4 document number.
                String CodigoProducto = this.grdDetalle[indiceActual, 0].ToString();
                String Ubicacion_Guardado = this.grdDetalle[indiceActual, 1].ToString();
                String NumeroDocumento = this.grdDetalle[indiceActual, 4].ToString();
                String TipoDocumento = this.grdDetalle[indiceActual, 3].ToString();

                // Revisar si es una fila correcta o incorrecta.
                int ResultadoSupervision = 0;
                if (pFilaCorrecta == true) { ResultadoSupervision = 1; }
                // For a failure, the user sees the product's history and picks the result there;
                // cancelling returns before anything is sent to the server.
                if (pFilaCorrecta == false)
                {
                    // Mostrar historial y preguntar si desea continuar con la acción.
                    Bodega.GuardarMercaderia.frmConsultaHistorial frmConsultarHistorial = new frmConsultaHistorial(this.sSucursal,this.lblCodigoProductoGuardado.Text.Trim());
                    if (frmConsultarHistorial.ShowDialog() == DialogResult.OK)
                    {
                        // Tomar el resultado de la consulta. 
                        ResultadoSupervision = frmConsultarHistorial.Resultado_Supervision;  
                    }else
                    {
                        Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se ejecuto ninguna acción debido a que usuario cancelo acción.");
                        return; 
                        
                    }
                }

              

                // Almacenar la acción.
                
                Boolean continuar = false;
                try
                {
                   

                

                    // Placeholders are replaced one by one below. The result goes in unquoted as a
                    // number; text values go in quoted after escaping.
                    String sSqlFunction = @"select * from  pocketpc.sp_supervisar_ubicacion_registrar_log_v2 (
                                      :codigoproducto,
                                      :codigoempleado,
                                      :sucursal,
                                      :numerodocumento,
                                      :tipodocumento,
                                      :resultado_supervision,
                                      :ubicacion_supervision,
                                      :revisar_bolson,
                                      :fecha_bolson,
                                      :es_compra
                                    )";

                    sSqlFunction = sSqlFunction.Replace(":codigoproducto", "'" + EscaparSql(CodigoProducto) + "'");
                    // The employee code is converted to text and quoted like the other text
                    // values.
                    sSqlFunction = sSqlFunction.Replace(":codigoempleado", "'" + EscaparSql(Convert.ToString(this.UsuarioLogueado.CodigoEmpleado)) + "'");
                    sSqlFunction = sSqlFunction.Replace(":sucursal", "'" + EscaparSql(this.sSucursal) + "'");
                    sSqlFunction = sSqlFunction.Replace(":numerodocumento", "'" + EscaparSql(NumeroDocumento) + "'");
                    sSqlFunction = sSqlFunction.Replace(":tipodocumento", "'" + EscaparSql(TipoDocumento) + "'");
                    sSqlFunction = sSqlFunction.Replace(":resultado_supervision", ResultadoSupervision.ToString());
                    sSqlFunction = sSqlFunction.Replace(":ubicacion_supervision", "'" + EscaparSql(this.lblUbicacionSupervisado.Text.Trim()) + "'");

                    // The mode, date and purchase flag are worked out exactly as in
                    // CargarDetalleDocumento, so the log uses the same values that loaded the
                    // list.
                    Boolean bRevisarBolson = false;
                    
                     
                    if (this.optTransferencias.Checked)
                    {
                        bRevisarBolson = false;
                
                    }
                    

                    
                    if (this.optBolsonProductos.Checked)
                    {
                        bRevisarBolson = true;
                    }
                   
                    DateTime fechaBolson = DateTime.Parse(this.cmbFechaBolson.Value.ToString());
                    String sFechaBolson = fechaBolson.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    sSqlFunction = sSqlFunction.Replace(":revisar_bolson", bRevisarBolson.ToString());
                    sSqlFunction = sSqlFunction.Replace(":fecha_bolson","'"+ sFechaBolson+"'");


                    Boolean es_compra = false;
                    if (this.optTransferencias.Checked && this.txtNumeroDocumento.Text.Contains("COM$$"))
                    {
                        es_compra = true;

                    }
                    sSqlFunction = sSqlFunction.Replace(":es_compra", es_compra.ToString());
                    

                    Biblioteca_de_Clases.WebServices objWs = new WebServices();
                    DataTable objTablaResult = objWs.getSelectReturnDataTable(sSqlFunction);
                    // The row is marked only when the server recorded the supervision.
                    continuar = Convert.ToBoolean(objTablaResult.Rows[0][0]);
 
                }
                catch (Exception ex)
                {
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error al almacenar la supervisión."+ex.Message );
                }

                // When the call failed or the server answered false, the row is not marked and the
                // form stays on it; only the barcode box is cleared.
                if (continuar == true)
                {
                  
                    // Column 6 is the boolean "supervisado" field and column 2 its text form, so
                    // the list tab shows the row as done.
                    if (indiceActual >= 0)
                    {
                        // Actualizar columna de resultado.
                        this.grdDetalle[indiceActual, 6] = true; 

                        // Actualizar columna texto.
                        this.grdDetalle[indiceActual, 2] = "Si"; 
                    }


                    // Limpiar entradas
                    this.lblCodigoProductoGuardado.Text = "";
                    // These labels are cleared here and refilled by TomarAccionEnFila when the
                    // move to the next row succeeds. On the last row they stay empty.
                    this.lblCodigoproductoSupervisado.Text = "";
                    this.lblUbicacionGuardado.Text = "";
                    this.lblUbicacionSupervisado.Text = "";
                    
                    this.lblUbicacion_s.BackColor = System.Drawing.Color.White;
                    this.lblCodigoProducto_s.BackColor = System.Drawing.Color.White;

                    this.panelCodigoProductoSupervisado.BackColor = System.Drawing.Color.White;
                    this.panelUbicacionSupervisado.BackColor = System.Drawing.Color.White;

                    // Moves to the next row. On the last row, this shows the last-record notice
                    // instead.
                    this.cmdAdelantar_Click(this, new EventArgs()); 
                }

                // Borrar datos de codigo de producto
                this.txtCodigoBarraProducto.Text = ""; 
                // Leaves the empty barcode box focused for the next scan.
                this.txtCodigoBarraProducto.SelectAll(); 
                this.txtCodigoBarraProducto.Focus(); 


            }
        }

        /// <summary>
        /// Ok path: like Fail, it needs both a product and a location scanned, and then records
        /// result 1 for the current row.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Revisar si ya leyeron el producto y la ubicación.
            if (this.lblCodigoproductoSupervisado.Text.Trim() != "" && this.lblUbicacionSupervisado.Text.Trim() != "")
            {
                this.ActualizarEstadoFila(true); // Marcar la fila como revisada, con OK. = 1.  
            }else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe leer el producto y ubicación a supervisar.");
                this.txtCodigoBarraProducto.SelectAll();
                this.txtCodigoBarraProducto.Focus();
            }
        }

        private void panelCodigoProductoSupervisado_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void panelUbicacionSupervisado_GotFocus(object sender, EventArgs e)
        {
           
        }

        private void label11_ParentChanged(object sender, EventArgs e)
        {
            
        }

        private void label9_ParentChanged(object sender, EventArgs e)
        {
            
        }

        private void lblUbicacionSupervisado_ParentChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the product's history without blocking, unlike the modal dialog used for a failed
        /// supervision.
        /// </summary>
        private void cmdHistorial_Click(object sender, EventArgs e)
        {
            Bodega.GuardarMercaderia.frmConsultaHistorial frmConsultarHistorial = new frmConsultaHistorial(this.sSucursal,this.lblCodigoProductoGuardado.Text.Trim());
            frmConsultarHistorial.Show(); 
        }



        private void frmSupervisorGuardarMercaderia_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void optBolsonProductos_CheckedChanged(object sender, EventArgs e)
        {
        
        }

        private void optTransferencias_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// The transfers option shows the document number input and its picture and hides the date
        /// picker. Both radio buttons share a panel, so this runs together with the other option's
        /// handler.
        /// </summary>
        private void optTransferencias_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.optTransferencias.Checked)
            {
                this.txtNumeroDocumento.Visible = true;
                this.lblNumerodocumento.Visible = true;
                this.imgTransferencia.Visible = true;

                this.cmbFechaBolson.Visible = false;
                this.txtNumeroDocumento.Focus();

            }
            else
            {
                this.txtNumeroDocumento.Visible = false;
                this.lblNumerodocumento.Visible = false;
                this.imgTransferencia.Visible = false;

                this.cmbFechaBolson.Visible = true;
                this.cmbFechaBolson.Focus();
                
            }
        }

        /// <summary>
        /// The "Bolson" option shows the date picker instead of the document number input and moves
        /// the focus there.
        /// </summary>
        private void optBolsonProductos_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.optBolsonProductos.Checked)
            {
              
                this.txtNumeroDocumento.Visible = false;
                this.lblNumerodocumento.Visible = false;
                this.imgTransferencia.Visible = false;

                this.cmbFechaBolson.Visible = true;
                this.cmbFechaBolson.Focus();


            }
            else
            {
                this.txtNumeroDocumento.Visible = true;
                this.lblNumerodocumento.Visible = true;
                this.imgTransferencia.Visible = true;

                this.cmbFechaBolson.Visible = false;
                this.txtNumeroDocumento.Focus();

            }
        }

        private void lblDescripcion_ParentChanged(object sender, EventArgs e)
        {
           
        }

        private void label2_ParentChanged(object sender, EventArgs e)
        {
            
        }

        private void lblCodigoproductoSupervisado_ParentChanged(object sender, EventArgs e)
        {
            
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's components container only when called from Dispose, not from
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupervisorGuardarMercaderia));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.tbControl = new System.Windows.Forms.TabControl();
            this.tbpIngresoData = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFechaBolson = new System.Windows.Forms.DateTimePicker();
            this.optBolsonProductos = new System.Windows.Forms.RadioButton();
            this.optTransferencias = new System.Windows.Forms.RadioButton();
            this.txtSupervisionPorcentaje = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdCargarDatos = new System.Windows.Forms.Button();
            this.imgTransferencia = new System.Windows.Forms.PictureBox();
            this.txtNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lblNumerodocumento = new System.Windows.Forms.Label();
            this.tbpLectura = new System.Windows.Forms.TabPage();
            this.lblUbicacionSupervisado = new System.Windows.Forms.Label();
            this.lblUbicacion_s = new System.Windows.Forms.Label();
            this.panelUbicacionSupervisado = new System.Windows.Forms.Panel();
            this.cmdFail = new System.Windows.Forms.PictureBox();
            this.cmdOk = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblUbicacionGuardado = new System.Windows.Forms.Label();
            this.lblUbicacionAnterior = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodigoProductoGuardado = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRegistroActual = new System.Windows.Forms.Label();
            this.lblIndexador = new System.Windows.Forms.Label();
            this.cmdAtrasar = new System.Windows.Forms.Button();
            this.cmdAdelantar = new System.Windows.Forms.Button();
            this.panelCodigoProductoSupervisado = new System.Windows.Forms.Panel();
            this.lblCodigoproductoSupervisado = new System.Windows.Forms.Label();
            this.lblCodigoProducto_s = new System.Windows.Forms.Label();
            this.tbpVerLista = new System.Windows.Forms.TabPage();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.dsGuardarMercaderia1 = new SistemaMC9090.Bodega.GuardarMercaderia.dsGuardarMercaderia();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.clmCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmUbicacionguardado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmGuardadoTexto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmTipoDocumento = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmNumeroDocumento = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmGuardado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmUbicacionANterior = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbControl.SuspendLayout();
            this.tbpIngresoData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbpLectura.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelCodigoProductoSupervisado.SuspendLayout();
            this.tbpVerLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsGuardarMercaderia1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Programa";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Nuevo";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Cerrar";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSucursal.ForeColor = System.Drawing.Color.Red;
            this.lblSucursal.Location = new System.Drawing.Point(159, 251);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(79, 16);
            this.lblSucursal.Text = "Sucursal 00";
            // 
            // tbControl
            // 
            this.tbControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbControl.Controls.Add(this.tbpIngresoData);
            this.tbControl.Controls.Add(this.tbpLectura);
            this.tbControl.Controls.Add(this.tbpVerLista);
            this.tbControl.Dock = System.Windows.Forms.DockStyle.None;
            this.tbControl.Location = new System.Drawing.Point(0, 0);
            this.tbControl.Name = "tbControl";
            this.tbControl.SelectedIndex = 0;
            this.tbControl.Size = new System.Drawing.Size(240, 249);
            this.tbControl.TabIndex = 0;
            this.tbControl.SelectedIndexChanged += new System.EventHandler(this.tbControl_SelectedIndexChanged);
            // 
            // tbpIngresoData
            // 
            this.tbpIngresoData.BackColor = System.Drawing.SystemColors.Control;
            this.tbpIngresoData.Controls.Add(this.panel1);
            this.tbpIngresoData.Location = new System.Drawing.Point(0, 0);
            this.tbpIngresoData.Name = "tbpIngresoData";
            this.tbpIngresoData.Size = new System.Drawing.Size(240, 226);
            this.tbpIngresoData.Text = "Cargar Doc.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFechaBolson);
            this.panel1.Controls.Add(this.optBolsonProductos);
            this.panel1.Controls.Add(this.optTransferencias);
            this.panel1.Controls.Add(this.txtSupervisionPorcentaje);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmdCargarDatos);
            this.panel1.Controls.Add(this.imgTransferencia);
            this.panel1.Controls.Add(this.txtNumeroDocumento);
            this.panel1.Controls.Add(this.lblNumerodocumento);
            this.panel1.Location = new System.Drawing.Point(7, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 217);
            // 
            // cmbFechaBolson
            // 
            this.cmbFechaBolson.Location = new System.Drawing.Point(15, 100);
            this.cmbFechaBolson.Name = "cmbFechaBolson";
            this.cmbFechaBolson.Size = new System.Drawing.Size(200, 22);
            this.cmbFechaBolson.TabIndex = 22;
            this.cmbFechaBolson.Visible = false;
            // 
            // optBolsonProductos
            // 
            this.optBolsonProductos.Location = new System.Drawing.Point(10, 64);
            this.optBolsonProductos.Name = "optBolsonProductos";
            this.optBolsonProductos.Size = new System.Drawing.Size(205, 30);
            this.optBolsonProductos.TabIndex = 21;
            this.optBolsonProductos.TabStop = false;
            this.optBolsonProductos.Text = "Bolson de Productos";
            this.optBolsonProductos.CheckedChanged += new System.EventHandler(this.optBolsonProductos_CheckedChanged_1);
            // 
            // optTransferencias
            // 
            this.optTransferencias.Checked = true;
            this.optTransferencias.Location = new System.Drawing.Point(10, 38);
            this.optTransferencias.Name = "optTransferencias";
            this.optTransferencias.Size = new System.Drawing.Size(205, 30);
            this.optTransferencias.TabIndex = 20;
            this.optTransferencias.Text = "Transferencias / Compras";
            this.optTransferencias.CheckedChanged += new System.EventHandler(this.optTransferencias_CheckedChanged_1);
            // 
            // txtSupervisionPorcentaje
            // 
            this.txtSupervisionPorcentaje.Enabled = false;
            this.txtSupervisionPorcentaje.Location = new System.Drawing.Point(143, 10);
            this.txtSupervisionPorcentaje.Name = "txtSupervisionPorcentaje";
            this.txtSupervisionPorcentaje.ReadOnly = true;
            this.txtSupervisionPorcentaje.Size = new System.Drawing.Size(73, 22);
            this.txtSupervisionPorcentaje.TabIndex = 16;
            this.txtSupervisionPorcentaje.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSupervisionPorcentaje.ValueChanged += new System.EventHandler(this.txtSupervisionPorcentaje_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 19);
            this.label5.Text = "Porcentaje Supervisión:";
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.BackColor = System.Drawing.Color.Beige;
            this.cmdCargarDatos.Location = new System.Drawing.Point(115, 180);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(101, 34);
            this.cmdCargarDatos.TabIndex = 1;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // imgTransferencia
            // 
            this.imgTransferencia.Image = ((System.Drawing.Image)(resources.GetObject("imgTransferencia.Image")));
            this.imgTransferencia.Location = new System.Drawing.Point(11, 179);
            this.imgTransferencia.Name = "imgTransferencia";
            this.imgTransferencia.Size = new System.Drawing.Size(98, 35);
            this.imgTransferencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.Location = new System.Drawing.Point(11, 153);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(205, 21);
            this.txtNumeroDocumento.TabIndex = 0;
            this.txtNumeroDocumento.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtNumeroDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // lblNumerodocumento
            // 
            this.lblNumerodocumento.Location = new System.Drawing.Point(10, 137);
            this.lblNumerodocumento.Name = "lblNumerodocumento";
            this.lblNumerodocumento.Size = new System.Drawing.Size(206, 17);
            this.lblNumerodocumento.Text = "Escanee un Número de Documento";
            // 
            // tbpLectura
            // 
            this.tbpLectura.Controls.Add(this.lblUbicacionSupervisado);
            this.tbpLectura.Controls.Add(this.lblUbicacion_s);
            this.tbpLectura.Controls.Add(this.panelUbicacionSupervisado);
            this.tbpLectura.Controls.Add(this.cmdFail);
            this.tbpLectura.Controls.Add(this.cmdOk);
            this.tbpLectura.Controls.Add(this.panel4);
            this.tbpLectura.Controls.Add(this.cmdSumarProducto);
            this.tbpLectura.Controls.Add(this.txtCodigoBarraProducto);
            this.tbpLectura.Controls.Add(this.label6);
            this.tbpLectura.Controls.Add(this.lblRegistroActual);
            this.tbpLectura.Controls.Add(this.lblIndexador);
            this.tbpLectura.Controls.Add(this.cmdAtrasar);
            this.tbpLectura.Controls.Add(this.cmdAdelantar);
            this.tbpLectura.Controls.Add(this.panelCodigoProductoSupervisado);
            this.tbpLectura.Location = new System.Drawing.Point(0, 0);
            this.tbpLectura.Name = "tbpLectura";
            this.tbpLectura.Size = new System.Drawing.Size(232, 223);
            this.tbpLectura.Text = "Supervisión";
            // 
            // lblUbicacionSupervisado
            // 
            this.lblUbicacionSupervisado.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblUbicacionSupervisado.Location = new System.Drawing.Point(106, 139);
            this.lblUbicacionSupervisado.Name = "lblUbicacionSupervisado";
            this.lblUbicacionSupervisado.Size = new System.Drawing.Size(123, 16);
            this.lblUbicacionSupervisado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUbicacionSupervisado.ParentChanged += new System.EventHandler(this.lblUbicacionSupervisado_ParentChanged);
            // 
            // lblUbicacion_s
            // 
            this.lblUbicacion_s.Location = new System.Drawing.Point(17, 140);
            this.lblUbicacion_s.Name = "lblUbicacion_s";
            this.lblUbicacion_s.Size = new System.Drawing.Size(83, 17);
            this.lblUbicacion_s.Text = "Ubicación:";
            this.lblUbicacion_s.ParentChanged += new System.EventHandler(this.label11_ParentChanged);
            // 
            // panelUbicacionSupervisado
            // 
            this.panelUbicacionSupervisado.Location = new System.Drawing.Point(8, 136);
            this.panelUbicacionSupervisado.Name = "panelUbicacionSupervisado";
            this.panelUbicacionSupervisado.Size = new System.Drawing.Size(227, 23);
            this.panelUbicacionSupervisado.Tag = "255, 255, 128";
            this.panelUbicacionSupervisado.GotFocus += new System.EventHandler(this.panelUbicacionSupervisado_GotFocus);
            // 
            // cmdFail
            // 
            this.cmdFail.Image = ((System.Drawing.Image)(resources.GetObject("cmdFail.Image")));
            this.cmdFail.Location = new System.Drawing.Point(8, 162);
            this.cmdFail.Name = "cmdFail";
            this.cmdFail.Size = new System.Drawing.Size(92, 29);
            this.cmdFail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.cmdFail.Click += new System.EventHandler(this.cmdFail_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Image = ((System.Drawing.Image)(resources.GetObject("cmdOk.Image")));
            this.cmdOk.Location = new System.Drawing.Point(148, 162);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(87, 29);
            this.cmdOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblUbicacionGuardado);
            this.panel4.Controls.Add(this.lblUbicacionAnterior);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.lblDescripcion);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.lblCodigoProductoGuardado);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Location = new System.Drawing.Point(8, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 80);
            // 
            // lblUbicacionGuardado
            // 
            this.lblUbicacionGuardado.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblUbicacionGuardado.Location = new System.Drawing.Point(122, 41);
            this.lblUbicacionGuardado.Name = "lblUbicacionGuardado";
            this.lblUbicacionGuardado.Size = new System.Drawing.Size(99, 16);
            this.lblUbicacionGuardado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUbicacionAnterior
            // 
            this.lblUbicacionAnterior.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblUbicacionAnterior.Location = new System.Drawing.Point(111, 22);
            this.lblUbicacionAnterior.Name = "lblUbicacionAnterior";
            this.lblUbicacionAnterior.Size = new System.Drawing.Size(110, 16);
            this.lblUbicacionAnterior.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUbicacionAnterior.ParentChanged += new System.EventHandler(this.label2_ParentChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 16);
            this.label3.Text = "Ubicación Guardado:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDescripcion.Location = new System.Drawing.Point(85, 64);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(137, 16);
            this.lblDescripcion.ParentChanged += new System.EventHandler(this.lblDescripcion_ParentChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 17);
            this.label1.Text = "Descripción:";
            // 
            // lblCodigoProductoGuardado
            // 
            this.lblCodigoProductoGuardado.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCodigoProductoGuardado.Location = new System.Drawing.Point(84, 3);
            this.lblCodigoProductoGuardado.Name = "lblCodigoProductoGuardado";
            this.lblCodigoProductoGuardado.Size = new System.Drawing.Size(137, 16);
            this.lblCodigoProductoGuardado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(2, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 18);
            this.label12.Text = "Código Prod:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(2, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 16);
            this.label13.Text = "Ubicación Anterior:";
            // 
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(200, 3);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(35, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(66, 3);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(14, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
            // 
            // lblRegistroActual
            // 
            this.lblRegistroActual.Location = new System.Drawing.Point(66, 196);
            this.lblRegistroActual.Name = "lblRegistroActual";
            this.lblRegistroActual.Size = new System.Drawing.Size(107, 16);
            this.lblRegistroActual.Tag = "0";
            this.lblRegistroActual.Text = "0";
            this.lblRegistroActual.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblIndexador
            // 
            this.lblIndexador.Location = new System.Drawing.Point(66, 211);
            this.lblIndexador.Name = "lblIndexador";
            this.lblIndexador.Size = new System.Drawing.Size(107, 16);
            this.lblIndexador.Tag = "";
            this.lblIndexador.Text = "0 de 0";
            this.lblIndexador.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdAtrasar
            // 
            this.cmdAtrasar.BackColor = System.Drawing.Color.Beige;
            this.cmdAtrasar.Location = new System.Drawing.Point(8, 194);
            this.cmdAtrasar.Name = "cmdAtrasar";
            this.cmdAtrasar.Size = new System.Drawing.Size(52, 29);
            this.cmdAtrasar.TabIndex = 8;
            this.cmdAtrasar.Text = "<<";
            this.cmdAtrasar.Click += new System.EventHandler(this.cmdAtrasar_Click);
            // 
            // cmdAdelantar
            // 
            this.cmdAdelantar.BackColor = System.Drawing.Color.Beige;
            this.cmdAdelantar.Location = new System.Drawing.Point(179, 194);
            this.cmdAdelantar.Name = "cmdAdelantar";
            this.cmdAdelantar.Size = new System.Drawing.Size(54, 29);
            this.cmdAdelantar.TabIndex = 7;
            this.cmdAdelantar.Text = ">>";
            this.cmdAdelantar.Click += new System.EventHandler(this.cmdAdelantar_Click);
            // 
            // panelCodigoProductoSupervisado
            // 
            this.panelCodigoProductoSupervisado.Controls.Add(this.lblCodigoproductoSupervisado);
            this.panelCodigoProductoSupervisado.Controls.Add(this.lblCodigoProducto_s);
            this.panelCodigoProductoSupervisado.Location = new System.Drawing.Point(8, 114);
            this.panelCodigoProductoSupervisado.Name = "panelCodigoProductoSupervisado";
            this.panelCodigoProductoSupervisado.Size = new System.Drawing.Size(226, 23);
            this.panelCodigoProductoSupervisado.Tag = "255, 192, 192";
            this.panelCodigoProductoSupervisado.GotFocus += new System.EventHandler(this.panelCodigoProductoSupervisado_GotFocus);
            // 
            // lblCodigoproductoSupervisado
            // 
            this.lblCodigoproductoSupervisado.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCodigoproductoSupervisado.Location = new System.Drawing.Point(99, 3);
            this.lblCodigoproductoSupervisado.Name = "lblCodigoproductoSupervisado";
            this.lblCodigoproductoSupervisado.Size = new System.Drawing.Size(123, 16);
            this.lblCodigoproductoSupervisado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCodigoproductoSupervisado.ParentChanged += new System.EventHandler(this.lblCodigoproductoSupervisado_ParentChanged);
            // 
            // lblCodigoProducto_s
            // 
            this.lblCodigoProducto_s.Location = new System.Drawing.Point(10, 3);
            this.lblCodigoProducto_s.Name = "lblCodigoProducto_s";
            this.lblCodigoProducto_s.Size = new System.Drawing.Size(112, 18);
            this.lblCodigoProducto_s.Text = "Código Prod:";
            this.lblCodigoProducto_s.ParentChanged += new System.EventHandler(this.label9_ParentChanged);
            // 
            // tbpVerLista
            // 
            this.tbpVerLista.Controls.Add(this.grdDetalle);
            this.tbpVerLista.Location = new System.Drawing.Point(0, 0);
            this.tbpVerLista.Name = "tbpVerLista";
            this.tbpVerLista.Size = new System.Drawing.Size(232, 223);
            this.tbpVerLista.Text = "Lista Prod.";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.ContextMenu = this.contextMenu1;
            this.grdDetalle.DataSource = this.dsGuardarMercaderia1;
            this.grdDetalle.Location = new System.Drawing.Point(3, 7);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(226, 213);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem2);
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Supervisar esta fila";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // dsGuardarMercaderia1
            // 
            this.dsGuardarMercaderia1.DataSetName = "dsGuardarMercaderia";
            this.dsGuardarMercaderia1.Prefix = "";
            this.dsGuardarMercaderia1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmCodigo);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmUbicacionguardado);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmGuardadoTexto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmTipoDocumento);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmNumeroDocumento);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmDescripcion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmGuardado);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmUbicacionANterior);
            this.dataGridTableStyle1.MappingName = "SupervisarMercaderia";
            // 
            // clmCodigo
            // 
            this.clmCodigo.Format = "";
            this.clmCodigo.FormatInfo = null;
            this.clmCodigo.HeaderText = "Código";
            this.clmCodigo.MappingName = "codigoproducto";
            this.clmCodigo.Width = 125;
            // 
            // clmUbicacionguardado
            // 
            this.clmUbicacionguardado.Format = "";
            this.clmUbicacionguardado.FormatInfo = null;
            this.clmUbicacionguardado.HeaderText = "Ubicación Guardado";
            this.clmUbicacionguardado.MappingName = "ubicacion_guardado";
            // 
            // clmGuardadoTexto
            // 
            this.clmGuardadoTexto.Format = "";
            this.clmGuardadoTexto.FormatInfo = null;
            this.clmGuardadoTexto.HeaderText = "¿Supervisado?";
            this.clmGuardadoTexto.MappingName = "supervisado_texto";
            // 
            // clmTipoDocumento
            // 
            this.clmTipoDocumento.Format = "";
            this.clmTipoDocumento.FormatInfo = null;
            this.clmTipoDocumento.HeaderText = "Tipo Documento";
            this.clmTipoDocumento.MappingName = "tipodocumento";
            // 
            // clmNumeroDocumento
            // 
            this.clmNumeroDocumento.Format = "";
            this.clmNumeroDocumento.FormatInfo = null;
            this.clmNumeroDocumento.HeaderText = "Numero Documento";
            this.clmNumeroDocumento.MappingName = "numerodocumento";
            // 
            // clmDescripcion
            // 
            this.clmDescripcion.Format = "";
            this.clmDescripcion.FormatInfo = null;
            this.clmDescripcion.HeaderText = "Descripción";
            this.clmDescripcion.MappingName = "descripcion";
            // 
            // clmGuardado
            // 
            this.clmGuardado.Format = "";
            this.clmGuardado.FormatInfo = null;
            this.clmGuardado.HeaderText = "Supervisado";
            this.clmGuardado.MappingName = "supervisado";
            // 
            // clmUbicacionANterior
            // 
            this.clmUbicacionANterior.Format = "";
            this.clmUbicacionANterior.FormatInfo = null;
            this.clmUbicacionANterior.HeaderText = "Ubicacion Anterior";
            this.clmUbicacionANterior.MappingName = "ubicacion_anterior";
            // 
            // frmSupervisorGuardarMercaderia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tbControl);
            this.Controls.Add(this.lblSucursal);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmSupervisorGuardarMercaderia";
            this.Text = "Supervisor de Guardado";
            this.Load += new System.EventHandler(this.frmTomadeInventario_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSupervisorGuardarMercaderia_KeyDown);
            this.tbControl.ResumeLayout(false);
            this.tbpIngresoData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbpLectura.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelCodigoProductoSupervisado.ResumeLayout(false);
            this.tbpVerLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsGuardarMercaderia1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}

}
