/*
 * Windows Forms screen that lists the boxes of one stock transfer and lets the user add, edit and
 * delete them, and send print orders for them. The flow starts in the transfer-number text box.
 * Pressing Enter there looks the transfer up with TransferenciaReal. The transfer is accepted only
 * when its branch equals the branch passed to the constructor, and then the box list is filled
 * from pocketpc.ft_cajas_transferencia. Creating a box, closing the box editor and a successful
 * delete each reload that list from the text box contents, so it shows the server's state after
 * the change. Database calls go through WebServices.getSelectReturnDataTable with SQL built by
 * text replacement, and printing goes through a PrintServer opened for the same branch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Mayoreo
{
	public class frmCajasTransferencias : System.Windows.Forms.Form
	{
        /// <summary>
        /// Request id that CargarCajas, the general report and the per-box print queue write into
        /// their SQL as a number; the constructor does not set it, so it reads 0 until assigned.
        /// </summary>
        private int iSolicitudID;
        /// <summary>
        /// Branch code from the constructor. It is passed to every PrintServer, to the box-creation
        /// procedure and to the box editor form, and it is compared with the branch of the transfer
        /// that was looked up.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Count of boxes queued for per-box printing; it starts at 0 and changes only when the
        /// queue is not empty, so an empty query leaves the previous count in place.
        /// </summary>
        private int TotalCajas;
        /// <summary>
        /// Queue built by mnuReporteEmpaquePorCaja_Click, one ImprimirEmpaqueCajaStruct per box
        /// with Imprimido set to false; each run of that handler replaces it with a new list.
        /// </summary>
        private System.Collections.ArrayList ListaCajasImprimir;
        #region Declaracion de variables
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenu mnuContextual;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem mnuEtiquetasPorCaja;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem mnuEliminarCaja;
        private System.Windows.Forms.MenuItem mnuEliminarCajaSeleccionada;
        private dsDetalleProductoEmpaque dsDetalleProductoEmpaque1;
        /// <summary>
        /// Ticks every 5000 ms once mnuReporteEmpaquePorCaja_Click enables it after filling the
        /// print queue.
        /// </summary>
        private System.Windows.Forms.Timer timer_impres_caja;
        private System.Windows.Forms.TabPage cajas;
        private System.Windows.Forms.ListView ListaCajas;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private TextBox txtNumeroTransferencia;
        private PictureBox pbxEncontrada;
        private PictureBox pbxNOEncontrada;
        #endregion

        #region Constructor

        /// <summary>
        /// Takes the branch code that scopes every lookup, insert and print order on this screen.
        /// </summary>
        public frmCajasTransferencias( string pSucursal )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.TotalCajas = 0;
            this.sSucursal = pSucursal;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCajasTransferencias));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.mnuEtiquetasPorCaja = new System.Windows.Forms.MenuItem();
            this.mnuEliminarCaja = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.mnuContextual = new System.Windows.Forms.ContextMenu();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuEliminarCajaSeleccionada = new System.Windows.Forms.MenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dsDetalleProductoEmpaque1 = new dsDetalleProductoEmpaque();
            this.timer_impres_caja = new System.Windows.Forms.Timer();
            this.cajas = new System.Windows.Forms.TabPage();
            this.ListaCajas = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.txtNumeroTransferencia = new System.Windows.Forms.TextBox();
            this.pbxEncontrada = new System.Windows.Forms.PictureBox();
            this.pbxNOEncontrada = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleProductoEmpaque1)).BeginInit();
            this.cajas.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem3);
            this.mainMenu1.MenuItems.Add(this.menuItem8);
            // 
            // menuItem3
            // 
            this.menuItem3.MenuItems.Add(this.menuItem5);
            this.menuItem3.MenuItems.Add(this.mnuEliminarCaja);
            this.menuItem3.MenuItems.Add(this.menuItem4);
            this.menuItem3.Text = "Cajas";
            // 
            // menuItem5
            // 
            this.menuItem5.MenuItems.Add(this.mnuEtiquetasPorCaja);
            this.menuItem5.Text = "Imprimir";
            // 
            // mnuEtiquetasPorCaja
            // 
            this.mnuEtiquetasPorCaja.Text = "Etiquetas de Cajas";
            this.mnuEtiquetasPorCaja.Click += new System.EventHandler(this.mnuEtiquetasPorCaja_Click);
            // 
            // mnuEliminarCaja
            // 
            this.mnuEliminarCaja.Text = "Eliminar Caja";
            this.mnuEliminarCaja.Click += new System.EventHandler(this.mnuEliminarCaja_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Salir";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "Nueva Caja";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // mnuContextual
            // 
            this.mnuContextual.MenuItems.Add(this.menuItem2);
            this.mnuContextual.MenuItems.Add(this.mnuEliminarCajaSeleccionada);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Modificar Caja Seleccionada";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // mnuEliminarCajaSeleccionada
            // 
            this.mnuEliminarCajaSeleccionada.Text = "Eliminar Caja Seleccionada";
            this.mnuEliminarCajaSeleccionada.Click += new System.EventHandler(this.menuItem1_Click_1);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(51, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 30);
            this.label1.Text = "Etiquetas para cajas de Transferencias";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dsDetalleProductoEmpaque1
            // 
            this.dsDetalleProductoEmpaque1.DataSetName = "dsDetalleProductoEmpaque";
            this.dsDetalleProductoEmpaque1.Prefix = "";
            this.dsDetalleProductoEmpaque1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // timer_impres_caja
            // 
            this.timer_impres_caja.Interval = 5000;
            this.timer_impres_caja.Tick += new System.EventHandler(this.timer_impres_caja_Tick);
            // 
            // cajas
            // 
            this.cajas.Controls.Add(this.ListaCajas);
            this.cajas.Controls.Add(this.label2);
            this.cajas.Location = new System.Drawing.Point(0, 0);
            this.cajas.Name = "cajas";
            this.cajas.Size = new System.Drawing.Size(240, 184);
            this.cajas.Text = "Cajas";
            // 
            // ListaCajas
            // 
            this.ListaCajas.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ListaCajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(252)))), ((int)(((byte)(219)))));
            this.ListaCajas.Columns.Add(this.columnHeader1);
            this.ListaCajas.Columns.Add(this.columnHeader2);
            this.ListaCajas.Columns.Add(this.columnHeader3);
            this.ListaCajas.ContextMenu = this.mnuContextual;
            this.ListaCajas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaCajas.LargeImageList = this.imageList1;
            this.ListaCajas.Location = new System.Drawing.Point(0, 16);
            this.ListaCajas.Name = "ListaCajas";
            this.ListaCajas.Size = new System.Drawing.Size(240, 168);
            this.ListaCajas.SmallImageList = this.imageList1;
            this.ListaCajas.TabIndex = 3;
            this.ListaCajas.ItemActivate += new System.EventHandler(this.ListaCajas_ItemActivate);
            this.ListaCajas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListaCajas_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 65;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 65;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 65;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 16);
            this.label2.Text = "Detalle de Cajas";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.cajas);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 207);
            this.tabControl1.TabIndex = 9;
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(51, 33);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(152, 21);
            this.txtNumeroTransferencia.TabIndex = 13;
            this.txtNumeroTransferencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeroTransferencia_KeyPress);
            // 
            // pbxEncontrada
            // 
            this.pbxEncontrada.Image = ((System.Drawing.Image)(resources.GetObject("pbxEncontrada.Image")));
            this.pbxEncontrada.Location = new System.Drawing.Point(205, 33);
            this.pbxEncontrada.Name = "pbxEncontrada";
            this.pbxEncontrada.Size = new System.Drawing.Size(22, 21);
            this.pbxEncontrada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxEncontrada.Visible = false;
            // 
            // pbxNOEncontrada
            // 
            this.pbxNOEncontrada.Image = ((System.Drawing.Image)(resources.GetObject("pbxNOEncontrada.Image")));
            this.pbxNOEncontrada.Location = new System.Drawing.Point(205, 33);
            this.pbxNOEncontrada.Name = "pbxNOEncontrada";
            this.pbxNOEncontrada.Size = new System.Drawing.Size(22, 21);
            this.pbxNOEncontrada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxNOEncontrada.Visible = false;
            // 
            // frmCajasTransferencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pbxNOEncontrada);
            this.Controls.Add(this.pbxEncontrada);
            this.Controls.Add(this.txtNumeroTransferencia);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmCajasTransferencias";
            this.Text = "Etiquetas - cajas Transferencias";
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleProductoEmpaque1)).EndInit();
            this.cajas.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Metodo para cargar las cajas

        /// <summary>
        /// Fills the list from the boxes of request iSolicitudID, ordered by their order number,
        /// then reloads the request's packing summary into the DetalleEmpaque table of the dataset;
        /// any failure is reported in one message.
        /// </summary>
        private void CargarCajas( int pSolicitudID )
        {
            this.ListaCajas.Clear();

            try
            {
                WebServices ws = new WebServices();
                DataTable Cajas = new DataTable();
                string sql = @"select cajaid,
                                    solicitudid,
                                    orden_numerico_caja,
                                    mayoreo.sp_devuelve_sumaproductos_en_caja (  caj.cajaid ) as conteoproductosencaja
                                from pocketpc.solicitudes_empaque_cajas caj
                                where caj.solicitudid = :soid
                                order by orden_numerico_caja";
                // The id is an int, so its text holds only digits and an optional minus sign and
                // goes into the SQL without quotes.
                sql = sql.Replace(":soid", this.iSolicitudID.ToString() );
                Cajas = ws.getSelectReturnDataTable(sql);

                for (int i = 0; i < Cajas.Rows.Count; i++)
                {
                    // Reads columns by position: 2 is the order number and 3 is the product sum
                    // from the stored function, so order 3 holding 12 products shows "Caja 3 -
                    // (12)"; a null in either column makes Convert.ToInt32 throw, and the catch
                    // below reports it with the list only partly filled.
                    ListViewItem Caja = new ListViewItem("Caja " + Convert.ToInt32( Cajas.Rows[i][2] ) + " - (" + Convert.ToInt32( Cajas.Rows[i][3] ) + ")");
                    // The box id in column 0 rides in Tag; the edit and delete handlers read it
                    // back through ToString.
                    Caja.Tag = Cajas.Rows[i][0];
                    Caja.ImageIndex = 1;
                    this.ListaCajas.Items.Add(Caja);
                }

                //Cargando Detalle de las Cajas
                sql = "select * from pocketpc.sp_devuelve_resumen_estadistico_empaque ( :solid )";
                sql = sql.Replace(":solid", this.iSolicitudID.ToString());
                Cajas = ws.getSelectReturnDataTable(sql);

                // Emptied first so repeated loads do not pile up rows; ImportRow then copies each
                // result row into the typed table.
                this.dsDetalleProductoEmpaque1.DetalleEmpaque.Clear();

                for (int i = 0; i < Cajas.Rows.Count; i++)
                {
                    this.dsDetalleProductoEmpaque1.DetalleEmpaque.ImportRow(Cajas.Rows[i]);
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudieron cargar los registros.!\n" + ex.Message);
            }
         }
        #endregion

        private void menuItem1_Click(object sender, System.EventArgs e)
        {

        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation, creates a box for the transfer number typed in the text box and
        /// the constructor's branch, then reloads the list so the new box appears.
        /// </summary>
        private void menuItem8_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult Resultado =
                CajasdeMensajes.Pregunta("¿Desea crear Nueva Caja?");
            if (Resultado == DialogResult.Yes)
            {
                try
                {
                    string sql = @"select * from pocketpc.sp_insertar_nueva_caja_transferencia (
                                                                                                :p_transferencia,
                                                                                                :p_orden_caja,
                                                                                                :p_sucursal);";
                                    // The value is wrapped in single quotes with inner quotes
                                    // doubled, so input such as 12'3 reaches the SQL as '12''3'
                                    // and stays one string literal.
                                    sql = sql.Replace(":p_transferencia", "'" + this.txtNumeroTransferencia.Text.Replace("'", "''") + "'");
                    // The new box's order number asked for is the count of rows now in the list plus
                    // one; with an empty list the first box gets order 1. When that number is taken
                    // the server gives the next free one.
                    sql = sql.Replace(":p_orden_caja", Convert.ToInt32(this.ListaCajas.Items.Count + 1).ToString());
                    sql = sql.Replace(":p_sucursal", "'" + this.sSucursal.Replace("'", "''") + "'");

                    WebServices ws = new WebServices();
                    DataTable result = ws.getSelectReturnDataTable(sql);

                    // The reload uses the text box as typed, so it finds the boxes only while that
                    // text still names the transfer.
                    this.CargarListaCajasTransferencia(this.txtNumeroTransferencia.Text);
                }
                catch (System.Exception ex)
                {
                    CajasdeMensajes.AvisoError("Error al crear la nueva caja.\n" + ex.Message);
                }
            }
        }

        private void ListaCajas_ItemActivate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the box editor for the first selected box and waits for it, because it is modal,
        /// then reloads the list so edits made there show; with nothing selected it only shows an
        /// error.
        /// </summary>
        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            if (this.ListaCajas.SelectedIndices.Count > 0)
            {
                int IndexLista = this.ListaCajas.SelectedIndices[0];

                frmEmpaqueProductosPorCaja frmEmpaqueCajasTransferencia =
                                            new frmEmpaqueProductosPorCaja(this.ListaCajas.Items[this.ListaCajas.SelectedIndices[0]].Tag.ToString(),
                                                                           this.sSucursal);
                frmEmpaqueCajasTransferencia.ShowDialog();
                this.CargarListaCajasTransferencia(this.txtNumeroTransferencia.Text);
            }
            else
            {
                CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
            }
        }

        /// <summary>
        /// Deletes the first selected box after a confirmation that quotes its list text, and
        /// reloads the list only when the server reports success.
        /// </summary>
        private void mnuEliminarCaja_Click(object sender, System.EventArgs e)
        {
            if (this.ListaCajas.SelectedIndices.Count > 0)
            {
                int IndexLista = this.ListaCajas.SelectedIndices[0];
                string sCajaidEliminar = this.ListaCajas.Items[this.ListaCajas.SelectedIndices[0]].Tag.ToString();
                // The item text, such as "Caja 4", is only used to word the confirmation prompt;
                // the Tag id is what gets deleted.
                string sCaja = this.ListaCajas.Items[this.ListaCajas.SelectedIndices[0]].Text.Trim();
                System.Windows.Forms.DialogResult Resultado =
                    CajasdeMensajes.Pregunta("¿Desea eliminar la " + sCaja);
                if (Resultado == DialogResult.Yes)
                    if (this.EliminarCajaTransferencia(sCajaidEliminar))
                    {
                        this.CargarListaCajasTransferencia(this.txtNumeroTransferencia.Text);
                     }
            }
            else
            {
                CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
            }

          

        }
        /// <summary>
        /// Returns the first cell of the procedure's first row as a bool; an empty result gives
        /// false, and an exception is shown and also gives false, so the caller skips the reload in
        /// both cases.
        /// </summary>
        private bool EliminarCajaTransferencia(string codigocaja)
        {
            try
            {
                string sql = "select * from pocketpc.sp_eliminar_caja_transferencia(:p_cajaid);";
                sql = sql.Replace(":p_cajaid", "'" + codigocaja.Replace("'", "''") + "'");
                WebServices ws = new WebServices();
                DataTable result = ws.getSelectReturnDataTable(sql);
                if (result.Rows.Count > 0)
                    return Convert.ToBoolean(result.Rows[0][0]);
                return false;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pressing Enter on the list does the same as the "Modificar Caja Seleccionada" menu item:
        /// open the editor for the selected box, then reload.
        /// </summary>
        private void ListaCajas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (this.ListaCajas.SelectedIndices.Count > 0)
                {
                    int IndexLista = this.ListaCajas.SelectedIndices[0];
                    frmEmpaqueProductosPorCaja frmEmpaqueCajasTransferencia =
                                           new frmEmpaqueProductosPorCaja(this.ListaCajas.Items[this.ListaCajas.SelectedIndices[0]].Tag.ToString(),
                                                                   this.sSucursal);
                    frmEmpaqueCajasTransferencia.ShowDialog();
                    this.CargarListaCajasTransferencia(this.txtNumeroTransferencia.Text);
                }
                else
                {
                    CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
                }
            }
        }

        /// <summary>
        /// The context-menu delete shares all checks and prompts with the main-menu delete.
        /// </summary>
        private void menuItem1_Click_1(object sender, System.EventArgs e)
        {
            this.mnuEliminarCaja_Click(sender, e );
        }

        /// <summary>
        /// Sends the general packing report with the request id as its only parameter; Conectar has
        /// to succeed before EnviarOrdenImpresion is tried, and each failure message appends
        /// ReportServer.Mensaje.
        /// </summary>
        private void mnuReporteGenerar_Click(object sender, System.EventArgs e)
        {
            PrintServer ReportServer = new PrintServer(this.sSucursal);
            if (ReportServer.Conectar())
            {
                string[] Cadena = new string[1];
                Cadena[0] = this.iSolicitudID.ToString();
                if (ReportServer.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptReporteEmpaqueGeneral, Cadena))
                {
                    CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
                }
                else
                {
                    CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión." + "\n" + ReportServer.Mensaje);
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + ReportServer.Mensaje);
            }
        }

        /// <summary>
        /// Builds the per-box print queue from the request's boxes in order, records its size in
        /// TotalCajas and starts the timer; errors from the query are caught and shown.
        /// </summary>
        private void mnuReporteEmpaquePorCaja_Click(object sender, EventArgs e)
        {
            this.ListaCajasImprimir = new System.Collections.ArrayList();

            try
            {

                PrintServer ReportServer = new PrintServer(this.sSucursal);

                string sql = @" SELECT c.cajaid,
	                                       'CAJA #' || c.orden_numerico_caja,
	                                       c.solicitudid
                                    FROM pocketpc.solicitudes_empaque_cajas c
                                    where c.solicitudid = :solicitudid
                                    order by orden_numerico_caja";
                sql = sql.Replace( ":solicitudid", this.iSolicitudID.ToString() );

                WebServices wsListaCajas = new WebServices();
                DataTable ListaCajas = wsListaCajas.getSelectReturnDataTable(sql);

                bool Imprimido = false;

                for (int i = 0; i < ListaCajas.Rows.Count; i++)
                {
                    // Two strings per box: the id and the label built by the SQL || concatenation,
                    // so order 2 gives "CAJA #2".
                    string[] Cadenas = { ListaCajas.Rows[i][0].ToString() , ListaCajas.Rows[i][1].ToString() };

                    ImprimirEmpaqueCajaStruct structCadenasCaja = new ImprimirEmpaqueCajaStruct();
                    structCadenasCaja.cadenas = Cadenas;
                    structCadenasCaja.Imprimido = false;
                    this.ListaCajasImprimir.Add( structCadenasCaja );
                }
                if (this.ListaCajasImprimir.Count > 0)
                    this.TotalCajas = this.ListaCajasImprimir.Count;

                this.timer_impres_caja.Enabled = true;

                if (Imprimido)
                {
                    CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
                }
            }
            catch (System.Exception  ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo Realizar la acción..!\n" +  ex.Message);
            }
        }

        /// <summary>
        /// Sends the per-box report for one box through a PrintServer for the given branch; it
        /// returns true only when both connecting and sending succeed, and it shows the error text
        /// in every other case.
        /// </summary>
        private bool ImprimirListaEmpaqueCajaUnaXUna(string sxSucursal ,string[] Cadenas)
        {
            bool Imprimido = false;
            PrintServer ReportServer = new PrintServer(sxSucursal);
            if (ReportServer.Conectar())
            {
                if (ReportServer.EnviarOrdenImpresion(PrintServer.Comandos.runreport,PrintServer.ListaReportes.rptReporteEmpaquePorCaja,Cadenas))
                {
                    Imprimido = true;
                }
                else
                {
                    CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión." + "\n" + ReportServer.Mensaje);
                    Imprimido = false;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + ReportServer.Mensaje);
                Imprimido = false;
            }
            return Imprimido;
        }

        /// <summary>
        /// Sends the box-label report with the text box contents as its only parameter, so labels
        /// follow whatever transfer number is typed there now.
        /// </summary>
        private void mnuEtiquetasPorCaja_Click(object sender, System.EventArgs e)
        {
            PrintServer ReportServer = new PrintServer(this.sSucursal);
            if (ReportServer.Conectar())
            {
                string[] Cadena = new string[1];
                Cadena[0] = this.txtNumeroTransferencia.Text;
                if (ReportServer.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptEtiquetasEmpaqueParaCajas, Cadena))
                {
                    CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
                }
                else
                {
                    CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión." + "\n" + ReportServer.Mensaje);
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + ReportServer.Mensaje);
            }
        }

        private void timer_impres_caja_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Character 13 is the carriage return sent by the Enter key; any other key passes through
        /// to the text box untouched.
        /// </summary>
        private void txtNumeroTransferencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The empty check is on the untrimmed text, so text made of spaces passes it and
                // reaches the lookup trimmed.
                if (this.txtNumeroTransferencia.Text != "")
                {
                    TransferenciaReal trans = new TransferenciaReal();

                    // RecuperarRegistro gets both the trimmed number and the branch; when it
                    // returns false, neither found nor not-found icon is changed.
                    if (trans.RecuperarRegistro(this.txtNumeroTransferencia.Text.Trim(),this.sSucursal))
                    {
                        // Branch codes are compared after trimming both sides, so padding in
                        // either value does not cause a mismatch.
                        if (trans.Sucursal.Trim() == this.sSucursal.Trim())
                        {
                            this.pbxEncontrada.Visible = true;
                            this.pbxNOEncontrada.Visible = false;
                            // The first load uses the number stored in the retrieved record, while
                            // later reloads use the text box contents.
                            this.CargarListaCajasTransferencia(trans.NumeroTransferencia);
                        }
                        else
                        {
                            this.pbxNOEncontrada.Visible = true;
                            this.pbxEncontrada.Visible = false;
                            // The message names the record's Destino, while the check above
                            // compares its Sucursal.
                            CajasdeMensajes.AvisoError("No se puede recibir esta transferencia en esta sucursal ya que su destino es la sucursal: " + trans.Destino);
                            this.txtNumeroTransferencia.Focus();
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoNormal("No se pudo recuperar la transferencia.");
                        this.txtNumeroTransferencia.Focus();
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoNormal("Ingrese un numero de transferencia");
                    this.txtNumeroTransferencia.Focus();
                }
            }
        }

        /// <summary>
        /// Replaces the list items with the boxes returned by pocketpc.ft_cajas_transferencia for
        /// the given transfer, each labelled "Caja " plus column 1 and tagged with column 0 as
        /// text.
        /// </summary>
        private void CargarListaCajasTransferencia(string p_transferencia)
        {
            try
            {
                // Items are cleared before the query runs, so when the query fails the list is
                // left empty rather than showing the previous transfer's boxes.
                if (ListaCajas != null)
                    if (ListaCajas.Items != null)
                        if (ListaCajas.Items.Count > 0)
                            ListaCajas.Items.Clear();

                string sql = @"select * from pocketpc.ft_cajas_transferencia(:p_transferencia);";
                // A null transfer number becomes an empty quoted literal, and embedded quotes are
                // doubled as in the other queries.
                sql = sql.Replace(":p_transferencia", "'" + (p_transferencia ?? "").Replace("'", "''") + "'");

                WebServices ws = new WebServices();
                DataTable result = ws.getSelectReturnDataTable(sql);

                for (int i = 0; i < result.Rows.Count; i++)
                {
                    string nombrecaja = "Caja " + result.Rows[i][1].ToString();
                    ListViewItem caja = new ListViewItem();
                    caja.Text = nombrecaja;
                    caja.Tag = result.Rows[i][0].ToString();
                    // Index 1 picks the second image added to imageList1, the same icon
                    // CargarCajas uses.
                    caja.ImageIndex = 1;
                    ListaCajas.Items.Add(caja);
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }

    }
}
