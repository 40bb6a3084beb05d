/*
 * Shows the packing boxes of one order on a handheld form and lets the user create, edit, delete
 * and print them. CargarCajas is the hub: it reads the boxes, the packed-product figure and the
 * per-product summary from the server through WebServices and refills the list, the text box and
 * the grid. Every action that changes boxes calls CargarCajas again. Printing goes through
 * PrintServer, either as one immediate request or, for per-box packing lists, through
 * ListaCajasImprimir, a queue that the timer sends one box per tick. Closing the form logs packing
 * events and asks the server whether the order is ready.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Mayoreo
{
	/// <summary>
	/// Summary description for frmListadoCajasPorPedido.
	/// </summary>
	public class frmListadoCajasPorPedido : System.Windows.Forms.Form
	{
		private IContainer components;
		private MainMenu mainMenu1;
		private ImageList imageList1;
		private ContextMenu mnuContextual;
		private MenuItem menuItem3;
        private MenuItem menuItem2;
		private PictureBox pictureBox1;
		private Label label1;
		private MenuItem menuItem5;
		private MenuItem mnuReporteEmpaquePorCaja;
		private MenuItem mnuEtiquetasPorCaja;
		private MenuItem menuItem4;
		private MenuItem menuItem8;
		private MenuItem mnuEliminarCaja;
		private MenuItem mnuEliminarCajaSeleccionada;
		private Label label3;
		private TextBox txtProductosEnCaja;
		private MenuItem mnuReporteGenerar;
		private TabControl tabControl1;
		private TabPage cajas;
		private TabPage productos;
		private Label label4;
		private DataGrid grdDetalleProductos;
		private dsDetalleProductoEmpaque dsDetalleProductoEmpaque1;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn clCodigoProducto;
		private DataGridTextBoxColumn clCantidadAEmpacar;
		private DataGridTextBoxColumn clEmpacado;
		private DataGridTextBoxColumn clPendiente;
		private DataGridTextBoxColumn clUbicaciones;
		private DataGridTextBoxColumn clDescripcion;
        private ListView ListaCajas;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private Label label2;
		/// <summary>
		/// Drives the per-box print queue; it is enabled only after ListaCajasImprimir has been
		/// filled.
		/// </summary>
		private Timer timer_impres_caja;
		/// <summary>
		/// Order being packed; inserted as a number into every query and into the report requests.
		/// </summary>
		private int iSolicitudID;
		/// <summary>
		/// Branch code passed to PrintServer, to the box editor and, quoted, to the new-box query.
		/// </summary>
		private string sSucursal;
		/// <summary>
		/// Size of the current print queue; it sets the progress bar maximum and caps the bar's
		/// increments in the timer.
		/// </summary>
		private int TotalCajas;
		/// <summary>
		/// Loaded once in the constructor for this order and used to record the end-of-packing
		/// event when the general report is sent.
		/// </summary>
		private Solicitudes solicitud;
		private ProgressBar progressBar1;
		private MenuItem menuItem1;
		/// <summary>
		/// Pending per-box print jobs, each holding the box id, its 'CAJA #n' caption and a printed
		/// flag. Each of the two methods that fill it replaces it rather than appending to it.
		/// </summary>
		private ArrayList ListaCajasImprimir;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoCajasPorPedido));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuReporteGenerar = new System.Windows.Forms.MenuItem();
			this.mnuReporteEmpaquePorCaja = new System.Windows.Forms.MenuItem();
			this.mnuEtiquetasPorCaja = new System.Windows.Forms.MenuItem();
			this.mnuEliminarCaja = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mnuContextual = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuEliminarCajaSeleccionada = new System.Windows.Forms.MenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtProductosEnCaja = new System.Windows.Forms.TextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.cajas = new System.Windows.Forms.TabPage();
			this.ListaCajas = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.productos = new System.Windows.Forms.TabPage();
			this.grdDetalleProductos = new System.Windows.Forms.DataGrid();
			this.dsDetalleProductoEmpaque1 = new dsDetalleProductoEmpaque();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
			this.clCantidadAEmpacar = new System.Windows.Forms.DataGridTextBoxColumn();
			this.clEmpacado = new System.Windows.Forms.DataGridTextBoxColumn();
			this.clPendiente = new System.Windows.Forms.DataGridTextBoxColumn();
			this.clUbicaciones = new System.Windows.Forms.DataGridTextBoxColumn();
			this.clDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
			this.label4 = new System.Windows.Forms.Label();
			this.timer_impres_caja = new System.Windows.Forms.Timer();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.tabControl1.SuspendLayout();
			this.cajas.SuspendLayout();
			this.productos.SuspendLayout();
			this.dsDetalleProductoEmpaque1.BeginInit();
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
			this.menuItem5.MenuItems.Add(this.mnuReporteGenerar);
			this.menuItem5.MenuItems.Add(this.mnuReporteEmpaquePorCaja);
			this.menuItem5.MenuItems.Add(this.mnuEtiquetasPorCaja);
			this.menuItem5.Text = "Imprimir";
			//
			// mnuReporteGenerar
			//
			this.mnuReporteGenerar.Text = "Reporte General de Empaque";
			this.mnuReporteGenerar.Click += new System.EventHandler(this.mnuReporteGenerar_Click);
			//
			// mnuReporteEmpaquePorCaja
			//
			this.mnuReporteEmpaquePorCaja.Text = "Reportes de Empaque por Caja";
			this.mnuReporteEmpaquePorCaja.Click += new System.EventHandler(this.mnuReporteEmpaquePorCaja_Click);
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
			this.mnuContextual.MenuItems.Add(this.menuItem1);
			this.mnuContextual.MenuItems.Add(this.menuItem2);
			this.mnuContextual.MenuItems.Add(this.mnuEliminarCajaSeleccionada);
			//
			// menuItem1
			//
			this.menuItem1.Checked = true;
			this.menuItem1.Text = "Imprimir Caja";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click_2);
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
			this.pictureBox1.Location = new System.Drawing.Point(18, -5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(37, 39);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			//
			// label1
			//
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(55, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 17);
			this.label1.Text = "Empaquetado de Productos.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(2, 238);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 29);
			this.label3.Text = "Productos Empacados";
			//
			// txtProductosEnCaja
			//
			this.txtProductosEnCaja.Location = new System.Drawing.Point(85, 242);
			this.txtProductosEnCaja.Name = "txtProductosEnCaja";
			this.txtProductosEnCaja.ReadOnly = true;
			this.txtProductosEnCaja.Size = new System.Drawing.Size(152, 21);
			this.txtProductosEnCaja.TabIndex = 4;
			this.txtProductosEnCaja.TextChanged += new System.EventHandler(this.txtProductosEnCaja_TextChanged);
			//
			// tabControl1
			//
			this.tabControl1.Controls.Add(this.cajas);
			this.tabControl1.Controls.Add(this.productos);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
			this.tabControl1.Location = new System.Drawing.Point(0, 36);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 199);
			this.tabControl1.TabIndex = 9;
			//
			// cajas
			//
			this.cajas.Controls.Add(this.ListaCajas);
			this.cajas.Controls.Add(this.label2);
			this.cajas.Location = new System.Drawing.Point(0, 0);
			this.cajas.Name = "cajas";
			this.cajas.Size = new System.Drawing.Size(240, 176);
			this.cajas.Text = "Cajas";
			//
			// ListaCajas
			//
			this.ListaCajas.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.ListaCajas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(252)), ((System.Byte)(219)));
			this.ListaCajas.Columns.Add(this.columnHeader1);
			this.ListaCajas.Columns.Add(this.columnHeader2);
			this.ListaCajas.Columns.Add(this.columnHeader3);
			this.ListaCajas.ContextMenu = this.mnuContextual;
			this.ListaCajas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaCajas.LargeImageList = this.imageList1;
			this.ListaCajas.Location = new System.Drawing.Point(0, 14);
			this.ListaCajas.Name = "ListaCajas";
			this.ListaCajas.Size = new System.Drawing.Size(240, 162);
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
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 14);
			this.label2.Text = "Detalle de Cajas";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// productos
			//
			this.productos.Controls.Add(this.grdDetalleProductos);
			this.productos.Controls.Add(this.label4);
			this.productos.Location = new System.Drawing.Point(0, 0);
			this.productos.Name = "productos";
			this.productos.Size = new System.Drawing.Size(240, 176);
			this.productos.Text = "Productos";
			//
			// grdDetalleProductos
			//
			this.grdDetalleProductos.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.grdDetalleProductos.DataSource = this.dsDetalleProductoEmpaque1;
			this.grdDetalleProductos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalleProductos.Location = new System.Drawing.Point(0, 14);
			this.grdDetalleProductos.Name = "grdDetalleProductos";
			this.grdDetalleProductos.Size = new System.Drawing.Size(240, 162);
			this.grdDetalleProductos.TabIndex = 2;
			this.grdDetalleProductos.TableStyles.Add(this.dataGridTableStyle1);
			//
			// dsDetalleProductoEmpaque1
			//
			this.dsDetalleProductoEmpaque1.DataSetName = "dsDetalleProductoEmpaque";
			this.dsDetalleProductoEmpaque1.Prefix = "";
			this.dsDetalleProductoEmpaque1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			//
			// dataGridTableStyle1
			//
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clCodigoProducto);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clCantidadAEmpacar);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clEmpacado);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clPendiente);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clUbicaciones);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.clDescripcion);
			this.dataGridTableStyle1.MappingName = "DetalleEmpaque";
			//
			// clCodigoProducto
			//
			this.clCodigoProducto.Format = "";
			this.clCodigoProducto.FormatInfo = null;
			this.clCodigoProducto.HeaderText = "Código Producto";
			this.clCodigoProducto.MappingName = "codigoproducto";
			this.clCodigoProducto.Width = 100;
			//
			// clCantidadAEmpacar
			//
			this.clCantidadAEmpacar.Format = "";
			this.clCantidadAEmpacar.FormatInfo = null;
			this.clCantidadAEmpacar.HeaderText = "Solicitado";
			this.clCantidadAEmpacar.MappingName = "cantidad_a_empacar";
			this.clCantidadAEmpacar.Width = 20;
			//
			// clEmpacado
			//
			this.clEmpacado.Format = "";
			this.clEmpacado.FormatInfo = null;
			this.clEmpacado.HeaderText = "Empacado";
			this.clEmpacado.MappingName = "cantidad_empacada";
			this.clEmpacado.Width = 20;
			//
			// clPendiente
			//
			this.clPendiente.Format = "";
			this.clPendiente.FormatInfo = null;
			this.clPendiente.HeaderText = "Pendiente";
			this.clPendiente.MappingName = "falta_empacar";
			this.clPendiente.Width = 20;
			//
			// clUbicaciones
			//
			this.clUbicaciones.Format = "";
			this.clUbicaciones.FormatInfo = null;
			this.clUbicaciones.HeaderText = "Ubicaciones";
			this.clUbicaciones.MappingName = "ubicaciones";
			this.clUbicaciones.Width = 150;
			//
			// clDescripcion
			//
			this.clDescripcion.Format = "";
			this.clDescripcion.FormatInfo = null;
			this.clDescripcion.MappingName = "descripcion";
			this.clDescripcion.Width = 300;
			//
			// label4
			//
			this.label4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(240, 14);
			this.label4.Text = "Detalle de Productos";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// timer_impres_caja
			//
			this.timer_impres_caja.Interval = 5000;
			this.timer_impres_caja.Tick += new System.EventHandler(this.timer_impres_caja_Tick);
			//
			// progressBar1
			//
			this.progressBar1.Location = new System.Drawing.Point(59, 20);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(164, 15);
			//
			// frmListadoCajasPorPedido
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.txtProductosEnCaja);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "frmListadoCajasPorPedido";
			this.Text = "Empaquetado de Productos";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmListadoCajasPorPedido_Closing);
			this.tabControl1.ResumeLayout(false);
			this.cajas.ResumeLayout(false);
			this.productos.ResumeLayout(false);
			this.dsDetalleProductoEmpaque1.EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private string _empleado;
		/// <summary>
		/// Passed to insertarEvento when the general report is sent and when the form closes; it is
		/// null until a caller sets it.
		/// </summary>
		public string pro_CodigoEmpleado
		{
			get
			{
				return _empleado;
			}
			set
			{
				_empleado= value;
			}
		}

		/// <summary>
		/// The fields must be set before CargarCajas runs, because it reads iSolicitudID and not
		/// its own argument. The grid is bound to the DetalleEmpaque table itself, which matches
		/// the table style's MappingName, so the styled columns apply.
		/// </summary>
		public frmListadoCajasPorPedido(int pSolicitudID,string pSucursal)
		{
			InitializeComponent();
			TotalCajas = 0;
		    iSolicitudID=pSolicitudID;
            sSucursal=pSucursal;
		    solicitud = new Solicitudes();
			solicitud.RecuperarRegistro(pSolicitudID);
	 		grdDetalleProductos.DataSource = this.dsDetalleProductoEmpaque1.DetalleEmpaque;
			CargarCajas(pSolicitudID);
		}

		/// <summary>
		/// Each list item is captioned with the box's order number and product count, so box 3 with
		/// 12 products reads 'Caja 3 - (12)'. Its Tag holds the cajaid that the edit, delete and
		/// print actions read back. The list is cleared first, so an error part-way shows the
		/// message and leaves the list empty or partial.
		/// </summary>
		private void CargarCajas(int pSolicitudID)
		{
			this.ListaCajas.Clear();
			try
			{
                String sql = @"select cajaid,
                                    solicitudid,
                                    orden_numerico_caja,
                                    mayoreo.sp_devuelve_sumaproductos_en_caja (  caj.cajaid ) as conteoproductosencaja
                                from pocketpc.solicitudes_empaque_cajas caj
                                where caj.solicitudid = :soid
                                order by orden_numerico_caja";
                // The id is a number, so it goes into the text without quotes.
                sql = sql.Replace(":soid", iSolicitudID.ToString());

                WebServices dt = new WebServices();
                DataTable dtCajas = dt.getSelectReturnDataTable(sql);

                for (int i = 0; i < dtCajas.Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem("Caja " + Convert.ToInt32(dtCajas.Rows[i][2]) + " - (" + Convert.ToInt32(dtCajas.Rows[i][3]) + ")");
                    item.Tag = dtCajas.Rows[i][0];
                    item.ImageIndex = 1;

                    ListaCajas.Items.Add(item);
                }
                // A failure here only blanks the packed-products text; the box list and the grid
                // still load.
                try
                {
                    sql = @"select * from  pocketpc.sp_devuelve_estadistica_productos_empaquetadosv2 (:solid )";
                    sql = sql.Replace(":solid", iSolicitudID.ToString());

                    WebServices dtn = new WebServices();
                    DataTable dtEmp = dtn.getSelectReturnDataTable(sql);

                    txtProductosEnCaja.Text = "";
                    if (dtEmp.Rows.Count > 0)
                    {
                        txtProductosEnCaja.Text = dtEmp.Rows[0][0].ToString();
                    }
                }
                catch (Exception)
                {

                    txtProductosEnCaja.Text = "";
                }


                sql = @"select * from pocketpc.sp_devuelve_resumen_estadistico_empaquev2 ( :solid )";
                sql = sql.Replace(":solid", iSolicitudID.ToString());
                WebServices dt2 = new WebServices();
                DataTable dtStats = dt2.getSelectReturnDataTable(sql);

                // ImportRow copies values by column name, so a value appears only if the server
                // function's column is named as the grid's column styles map it (codigoproducto,
                // cantidad_a_empacar and so on).
                this.dsDetalleProductoEmpaque1.DetalleEmpaque.Clear();

                if (dtStats.Rows.Count > 0)
                {
                    for (int i = 0; i < dtStats.Rows.Count; i++)
                    {
                        this.dsDetalleProductoEmpaque1.DetalleEmpaque.ImportRow(dtStats.Rows[i]);
                    }
                }

            }
			catch (Exception oe)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo cargar las Cajas!\n" + oe.Message);
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

		/// <summary>
		/// Creates a box after confirmation; the list is reloaded only when the insert function
		/// returns a row.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
		    DialogResult result = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea crear Nueva Caja?");
			if (result == DialogResult.Yes )
			{
				try
				{
                    String sql = @"select * from  pocketpc.sp_insertar_nueva_caja_mayoreo_despacho( :solicitudid , :ordencaja, :sucursal)";
					sql = sql.Replace(":solicitudid", iSolicitudID.ToString());
					// The new box's order number asked for is the number of boxes listed plus one.
					// For example, with 3 boxes shown, the new one gets 4. When a middle box was
					// deleted that number is taken, and the server gives the next free one.
					sql = sql.Replace(":ordencaja", Convert.ToInt32(ListaCajas.Items.Count + 1).ToString());
					// The branch is a text value, so it is quoted with any single quote doubled;
					// null becomes an empty string.
					sql = sql.Replace(":sucursal", "'" + (sSucursal ?? "").Replace("'", "''") + "'" );

					WebServices ws = new WebServices();
					DataTable dt = ws.getSelectReturnDataTable(sql);

					if (dt.Rows.Count > 0)
                    {
						String cid = dt.Rows[0][0].ToString();
						
						CargarCajas(iSolicitudID);
					}
				
				}
				catch (Exception oe)
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error al crear la nueva caja.\n" + oe.Message);
				}
			}
		}

		private void ListaCajas_ItemActivate(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens the box editor modally for the selected box's cajaid. The reload after ShowDialog
		/// returns refreshes the product counts and the grid with whatever the editor changed.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if (ListaCajas.SelectedIndices.Count > 0)
            {
				int n = ListaCajas.SelectedIndices[0];
				frmEmpaqueProductosPorCaja f = new frmEmpaqueProductosPorCaja(ListaCajas.Items[ListaCajas.SelectedIndices[0]].Tag.ToString(),sSucursal);
				f.ShowDialog();
				CargarCajas(iSolicitudID);
			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
				return;
			}
		}

		/// <summary>
		/// Only an empty box can be deleted. The count comes from the server through CajaEmpaque,
		/// not from the caption. The prompt reuses the caption, such as 'Caja 2 - (0)'. If
		/// EliminarCaja returns false, the list is left as it was.
		/// </summary>
		private void mnuEliminarCaja_Click(object sender, System.EventArgs e)
		{
			if (ListaCajas.SelectedIndices.Count > 0)
			{
				int n = ListaCajas.SelectedIndices[0];
				string xcajaid = ListaCajas.Items[ListaCajas.SelectedIndices[0]].Tag.ToString();
				string num_caja = ListaCajas.Items[ListaCajas.SelectedIndices[0]].Text.Trim();
				int conteoProductos= CajaEmpaque.DevuelveConteoProductoEnCaja(xcajaid);
				if (conteoProductos == 0 )
				{					
					DialogResult result = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea eliminar la " + num_caja);
					if (result == DialogResult.Yes )
					{
						if( CajaEmpaque.EliminarCaja(xcajaid) )
						{
							CargarCajas(iSolicitudID);
							return;
						}
					}
				}
				else
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se puede eliminar una caja mientras esta contenga producto asignado. Por favor modifique la caja y quite los productos en ella.");
					return;
				}
			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
				return;
			}

		}

		/// <summary>
		/// Enter on the list does the same as the Modificar Caja Seleccionada menu item.
		/// </summary>
		private void ListaCajas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (ListaCajas.SelectedIndices.Count > 0)
				{
					int n = ListaCajas.SelectedIndices[0];
					frmEmpaqueProductosPorCaja f = new frmEmpaqueProductosPorCaja(ListaCajas.Items[ListaCajas.SelectedIndices[0]].Tag.ToString(),sSucursal);
					f.ShowDialog();
					CargarCajas(iSolicitudID);
				}
				else
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
				}
			}
		}

		/// <summary>
		/// The context-menu delete runs the same checks as the main-menu delete.
		/// </summary>
		private void menuItem1_Click_1(object sender, System.EventArgs e)
		{
			this.mnuEliminarCaja_Click(sender, e);
		}

		/// <summary>
		/// Sends the general packing report for the whole order. Only a successful send records
		/// FIN_EMPAQUETAMIENTO and event 3, and closing the form logs event 3 again.
		/// </summary>
		private void mnuReporteGenerar_Click(object sender, System.EventArgs e)
		{
			PrintServer p = new PrintServer(sSucursal);
			if (p.Conectar() )
			{

				string[] Cadenas = new string[1];
				Cadenas[0] = iSolicitudID.ToString();

				if(p.EnviarOrdenImpresion(PrintServer.Comandos.runreport,PrintServer.ListaReportes.rptReporteEmpaqueGeneral,Cadenas))
				{
					this.solicitud.RegistrarEvento(Solicitudes.EventosSolicitudes.FIN_EMPAQUETAMIENTO);
					solicitud.insertarEvento(this.iSolicitudID,1,this.pro_CodigoEmpleado ,3,0);
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
					return;
				}
				else
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + p.Mensaje );
					return;
				}
			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + p.Mensaje);
				return;
			}
		}

		/// <summary>
		/// Queues a packing-list job for every box of the order, in box order, instead of printing
		/// now. The first job is sent on the first tick, 5000 ms after the timer is enabled. The
		/// timer is enabled even when the order has no boxes.
		/// </summary>
		private void mnuReporteEmpaquePorCaja_Click(object sender, System.EventArgs e)
		{
            ListaCajasImprimir = new ArrayList();
			try
			{
				PrintServer p = new PrintServer(sSucursal);
				WebServices dt = new WebServices();

				// '||' joins text in SQL, so the second column is a caption such as 'CAJA #3',
				// passed with the cajaid as the report's two arguments.
				String sql = @" SELECT c.cajaid,
                                        'CAJA #' || c.orden_numerico_caja,
                                        c.solicitudid
                                    FROM pocketpc.solicitudes_empaque_cajas c
                                    where c.solicitudid = :solicitudid
                                    order by orden_numerico_caja";
				sql = sql.Replace(":solicitudid",iSolicitudID.ToString());
				DataTable dtCajas = dt.getSelectReturnDataTable(sql);

				bool result = false;

				for (int i=0 ; i < dtCajas.Rows.Count ; i++)
				{
					String[] cadenas=new String[2];
					cadenas[0] = dtCajas.Rows[i][0].ToString();
					cadenas[1] = dtCajas.Rows[i][1].ToString();
					
					ImprimirEmpaqueCajaStruct oipr = new ImprimirEmpaqueCajaStruct();
					oipr.cadenas = cadenas;
					oipr.Imprimido= false;

					this.ListaCajasImprimir.Add(oipr);
				}
				if (this.ListaCajasImprimir.Count > 0)
				{
					TotalCajas = ListaCajasImprimir.Count;
					this.progressBar1.Maximum = TotalCajas;
				}
				timer_impres_caja.Enabled=true;

				if (result)
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
				}
			}
			catch (Exception oe)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se Generar el reporte de empaque por caja!\n" + oe.Message);
			}
		}

		/// <summary>
		/// Opens its own PrintServer connection for each box and shows any error itself, so the
		/// timer only needs the returned flag.
		/// </summary>
		private bool ImprimirListaEmpaqueCajaUnaXUna(string sxSucursal,string[] Cadenas)
		{
			bool bRetorno=false;
			PrintServer p = new PrintServer(sxSucursal);

			if (p.Conectar() )
			{
				if(p.EnviarOrdenImpresion(PrintServer.Comandos.runreport,PrintServer.ListaReportes.rptReporteEmpaquePorCaja,Cadenas))
				{
					bRetorno = true;
				}
				else
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + p.Mensaje );
					bRetorno = false;
				}
			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + p.Mensaje);
				 bRetorno = false;
			}
			return bRetorno;
		}

		/// <summary>
		/// Prints the labels for all boxes in one request keyed by the order id.
		/// </summary>
		private void mnuEtiquetasPorCaja_Click(object sender, System.EventArgs e)
		{
			PrintServer p = new PrintServer(sSucursal);

			if (p.Conectar() )
			{
				string[] Cadenas = new string[1];
				Cadenas[0] = iSolicitudID.ToString();

				if(p.EnviarOrdenImpresion(PrintServer.Comandos.runreport,PrintServer.ListaReportes.rptEtiquetasEmpaqueParaCajas,Cadenas))
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
					return;
				}
				else
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + p.Mensaje );
					return;
				}
			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + p.Mensaje);
				return;
			}
		}

		/// <summary>
		/// Timer-driven queue: each tick sends at most one still-pending per-box report, so the
		/// 5000 ms interval spaces the jobs out instead of sending them all at once. The timer is
		/// off while a send runs; a send that fails stops the run after its one message, and the
		/// menu starts it again. Otherwise the timer keeps running until every entry has been sent.
		/// </summary>
		private void timer_impres_caja_Tick(object sender, System.EventArgs e)
		{

            int iSaldo = 0;
			timer_impres_caja.Enabled = false;
			foreach (ImprimirEmpaqueCajaStruct vi in this.ListaCajasImprimir)
			{
				if (!vi.Imprimido )
				{
					bool resultImprimir = ImprimirListaEmpaqueCajaUnaXUna( sSucursal, vi.cadenas );
					if (resultImprimir )
					{
						vi.Imprimido=true;
						break;					
					}
					// A failed send leaves the entry unprinted and the timer off.
					return;
				}
			}
			//controlar si se terminaron
			foreach (ImprimirEmpaqueCajaStruct vi in this.ListaCajasImprimir)
			{
				if (!vi.Imprimido )
				{
					iSaldo += 1;
				}
			}

			// With three boxes queued, the third successful tick leaves iSaldo at 0, clears the
			// queue and keeps the timer off. After the first or second tick iSaldo is 2 or 1, so
			// the timer runs again.
			if (iSaldo == 0)
			{
				this.ListaCajasImprimir.Clear();
				timer_impres_caja.Enabled =false;
			}
			else
			{
				timer_impres_caja.Enabled=true;
			}
			
			// Advances one step for each tick that gets past the send, never beyond TotalCajas.
			if (this.progressBar1.Value < TotalCajas)
			{
				this.progressBar1.Value += 1;
			}
		}

		private void txtProductosEnCaja_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Prints the 4x6 label for the selected box, passing the order id and the box's cajaid.
		/// Only after that send succeeds does it queue the packing list for that same box.
		/// </summary>
		private void menuItem1_Click_2(object sender, System.EventArgs e)
		{
			if (ListaCajas.SelectedIndices.Count == 0)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Debe tener seleccionada una caja");
				return;
			}
			PrintServer p = new PrintServer(sSucursal);
			if (p.Conectar() )
			{
				string[] Cadenas = new string[2];
				Cadenas[0] = this.iSolicitudID.ToString();
				Cadenas[1] = ListaCajas.Items[ListaCajas.SelectedIndices[0]].Tag.ToString();

				if(p.EnviarOrdenImpresion(PrintServer.Comandos.runreport,PrintServer.ListaReportes.rptEtiquetas4x6PorCajaMayoreo,Cadenas))
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
					imprimirListaDeEmpaqueCaja(this.iSolicitudID, Cadenas[1]);
					return;
				}
				else
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + p.Mensaje );
					return;
				}
			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + p.Mensaje);
				return;
			}
		}

		/// <summary>
		/// Builds a one-box queue by filtering on both the order and the cajaid. It replaces
		/// ListaCajasImprimir, so any queue still pending from the all-boxes report is dropped. Any
		/// error is shown with the box and order ids.
		/// </summary>
		private void imprimirListaDeEmpaqueCaja(int psolid, string pCajaID)
		{
			try
			{
				this.ListaCajasImprimir = new ArrayList();
				PrintServer p = new PrintServer(sSucursal);
				WebServices dt = new WebServices();

                String sql = @"SELECT c.cajaid,
                                        'CAJA #' || c.orden_numerico_caja,
                                        c.solicitudid
                                FROM pocketpc.solicitudes_empaque_cajas c
                                where c.solicitudid = :solicitudid and
                                c.cajaid=:pcajaid";
				sql = sql.Replace(":solicitudid",psolid.ToString());
				// The cajaid is inserted as quoted text with any single quote doubled; null
				// becomes an empty string.
				sql = sql.Replace(":pcajaid", "'" + (pCajaID ?? "").Replace("'", "''") + "'");
				DataTable dtCajas = dt.getSelectReturnDataTable(sql);

                bool result=false;
				for (int i=0 ; i < dtCajas.Rows.Count ; i++)
				{
					String[] cadenas=new String[2];
					cadenas[0] = dtCajas.Rows[i][0].ToString();
					cadenas[1] = dtCajas.Rows[i][1].ToString();
					
					ImprimirEmpaqueCajaStruct oipr = new ImprimirEmpaqueCajaStruct();
					oipr.cadenas = cadenas;
					oipr.Imprimido= false;

					this.ListaCajasImprimir.Add(oipr);
				}
				if (this.ListaCajasImprimir.Count > 0)
				{
					TotalCajas = ListaCajasImprimir.Count;
					this.progressBar1.Maximum = TotalCajas;
				}
				timer_impres_caja.Enabled=true;
				if (result)
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión LEC Satisfatoriamente!");
				}
			}
			catch (Exception oe)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error al imprimir la LEC " + pCajaID + " " + psolid + " " + oe.Message);
			}
		}

		/// <summary>
		/// Closing logs event 3 (end of packing). It then asks the server whether the order is
		/// complete and, if so, also logs event 4.
		/// </summary>
		private void frmListadoCajasPorPedido_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Solicitudes s = new Solicitudes();
			s.insertarEvento(this.iSolicitudID,1, this.pro_CodigoEmpleado,3,0);
			pedidoEmpacadoAlCien();
			if (this.proPedidoListoParaEntregar)
			{
				s.insertarEvento(this.iSolicitudID,1,this.pro_CodigoEmpleado,4,0);
			}
		}

		/// <summary>
		/// Sets proPedidoListoParaEntregar from the first column of the server function's first
		/// row. With no rows, or on an error, the property keeps its previous value, false unless
		/// set earlier, so the closing handler does not log event 4.
		/// </summary>
		private void pedidoEmpacadoAlCien()
		{
            try
            {
                String sql = @"select * from  pocketpc.ft_view_pedido_listo_para_empacar( :solicitudid )";
                sql = sql.Replace(":solicitudid", iSolicitudID.ToString());
                WebServices dt = new WebServices();
                DataTable dtRetorno = dt.getSelectReturnDataTable(sql);

                if (dtRetorno.Rows.Count > 0)
                {
                    proPedidoListoParaEntregar = Convert.ToBoolean(dtRetorno.Rows[0][0]);
                }

            }
            catch (Exception oe)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError(oe.Message);
                return;
            }
		}

        private bool _proPedidoListoParaEntregar = false ;
        /// <summary>
        /// Read by the Closing handler, after pedidoEmpacadoAlCien has run, to decide whether to
        /// log event 4.
        /// </summary>
        public bool proPedidoListoParaEntregar
        {
            get
            {
                return this._proPedidoListoParaEntregar;
            }
            set
            {
                this._proPedidoListoParaEntregar = value;
            }
        }
		
		
	}

}
