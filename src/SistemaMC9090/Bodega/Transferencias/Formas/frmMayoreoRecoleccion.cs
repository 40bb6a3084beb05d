/*
 * Runs a handheld picking screen for one wholesale order. The order's lines are loaded from a
 * server function through WebServices into the typed dataset table that the grid shows. Each
 * scanned code, sent by Enter or the "+" button, goes through LectorCodigoBarra, BuscarFila and
 * ValidarCantidadSolicitada, and then adds to or subtracts from the line's read quantity. The
 * hidden rbtSumando/rbtRestando pair holds the read mode and the hidden chkHuboCambios holds the
 * changed flag, and many handlers read both. "Guardar y Finalizar" runs GuardarLecturas, then
 * GuardarTodo, then ActualizarDetalleSolicitud, closes any open picking or delay and opens
 * frmMayoreoRechequeo. The delay button runs GuardarEstado instead, and every close of the form
 * logs an event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Data;
using System.Windows.Forms;
using OpenNETCF.Net.NetworkInformation;
using OpenNETCF.Net;
using SistemaMC9090.Biblioteca_de_Clases;


namespace SistemaMC9090.Bodega.Transferencias.Formas
{
	/// <summary>
	/// Summary description for frmMayoreoRecoleccion.
	/// </summary>
	public class frmMayoreoRecoleccion : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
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
		private System.Windows.Forms.TextBox txtSucursal;
		/// <summary>
		/// Working copy of the order lines; its RequisicionDetalle table is what the grid binds to
		/// and what every save loop walks.
		/// </summary>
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
		/// Hidden checkbox used only as a flag: each accepted scan sets it, and each reload through
		/// CargarDetalleRequisicion or LimpiarTodo clears it.
		/// </summary>
		private System.Windows.Forms.CheckBox chkHuboCambios;
		private System.Windows.Forms.Label lblEstadoConexion;
		private System.Windows.Forms.DataGridTextBoxColumn dDiferencia;
		private System.Windows.Forms.DataGridTextBoxColumn dDescripcion;
		private System.Windows.Forms.ContextMenu MenuContextual;
		private System.Windows.Forms.MenuItem modificarUbicacionProducto;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.DataGridTextBoxColumn dRequisicionDetalleActual;
		/// <summary>
		/// Hidden box that receives the requisiciondetalleid of the line that took the last
		/// accepted scan.
		/// </summary>
		private System.Windows.Forms.TextBox txtRequisicionDetalleIDActual;
		/// <summary>
		/// Both radio buttons are hidden, so the Suma/Resta menu items are the only way to change
		/// the mode in this form; ValidarCantidadSolicitada and the scan handler read these.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtRestando;
		private System.Windows.Forms.RadioButton rbtSumando;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuSuma;
		private System.Windows.Forms.MenuItem mnuResta;
		private System.Windows.Forms.Button cmdGuardarEstado;
		private System.Windows.Forms.Button cmdGuardarRecoleccion;
		private System.Windows.Forms.MenuItem cmdOptionEstatusProducto;
		private System.Windows.Forms.DataGridTextBoxColumn dIdRazon;
		/// <summary>
		/// Starts equal to iSolicitudID; GuardarEstado and GuardarLecturas set it again from
		/// txtNumeroRequisicion before using it.
		/// </summary>
		private int pSolicitudID;
		/// <summary>
		/// Set once in the constructor and used for the closing event, the delay lookups and
		/// RecargarVentana.
		/// </summary>
		private int iSolicitudID;

		/// <summary>
		/// Not assigned inside this class; its value goes into every insertarEvento call and to the
		/// recheck form, so the caller must set it before the user saves or closes.
		/// </summary>
		public string Pro_codigoEmpleado { get; set; }

		/// <summary>
		/// Branch passed to frmEstatusProducto; sSucursal holds the same value for the other
		/// dialogs.
		/// </summary>
		public string proSucursal { get; set; }
				
		/// <summary>
		/// The order matters: the controls must exist before binding, and txtNumeroRequisicion must
		/// hold the ID before the Load handler, because LimpiarTodo reads the ID back from that
		/// box.
		/// </summary>
		public frmMayoreoRecoleccion(int pSolicitudID, string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
            this.iSolicitudID = this.pSolicitudID = pSolicitudID;
            this.proSucursal = pSucursal;
            // Rebinds from the whole dataset to the table, so the table style whose MappingName is
            // RequisicionDetalle lays out the rows directly.
            grdDetalle.DataSource =  this.dsRequisiciones1.RequisicionDetalle;
            // sSucursal feeds LectorCodigoBarra, frmCambiarUbicacion and frmMayoreoRechequeo.
            sSucursal = txtSucursal.Text = pSucursal;
            txtNumeroRequisicion.Text = pSolicitudID.ToString();
            // First load of the lines; the Load handler loads them again through LimpiarTodo.
            this.CargarDetalleRequisicion(pSolicitudID);
            RecargarVentana();

            // Runs last because it shows or hides the delay button, and this must happen after
            // InitializeComponent has created it.
            verificarTransferencia();

        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMayoreoRecoleccion));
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
			this.cmdOptionEstatusProducto = new System.Windows.Forms.MenuItem();
			this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dCantidadPendiente = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dEstante = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dCantidadLeida = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dInventario = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dOem = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dRequisicionDetalleActual = new System.Windows.Forms.DataGridTextBoxColumn();
			this.tbGuardar = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdGuardarRecoleccion = new System.Windows.Forms.Button();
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
			this.dIdRazon = new System.Windows.Forms.DataGridTextBoxColumn();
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
			this.label3.Text = "Productos Solicitados Recolección";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// grdDetalle
			// 
			this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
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
			this.MenuContextual.MenuItems.Add(this.cmdOptionEstatusProducto);
			// 
			// modificarUbicacionProducto
			// 
			this.modificarUbicacionProducto.Text = "Modificar Ubicacion de este Producto";
			this.modificarUbicacionProducto.Click += new System.EventHandler(this.modificarUbicacionProducto_Click);
			// 
			// cmdOptionEstatusProducto
			// 
			this.cmdOptionEstatusProducto.Text = "Ver estado de producto";
			this.cmdOptionEstatusProducto.Click += new System.EventHandler(this.cmdOptionEstatusProducto_Click);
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
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dOem);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dDescripcion);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dRequisicionDetalleActual);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dIdRazon);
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
			this.panel1.Controls.Add(this.cmdGuardarRecoleccion);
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
			// cmdGuardarRecoleccion
			// 
			this.cmdGuardarRecoleccion.Location = new System.Drawing.Point(4, 126);
			this.cmdGuardarRecoleccion.Name = "cmdGuardarRecoleccion";
			this.cmdGuardarRecoleccion.Size = new System.Drawing.Size(222, 33);
			this.cmdGuardarRecoleccion.TabIndex = 14;
			this.cmdGuardarRecoleccion.Text = "Guardar Estado";
			this.cmdGuardarRecoleccion.Click += new System.EventHandler(this.button1_Click);
			// 
			// cmdGuardarEstado
			// 
			this.cmdGuardarEstado.Location = new System.Drawing.Point(66, 45);
			this.cmdGuardarEstado.Name = "cmdGuardarEstado";
			this.cmdGuardarEstado.Size = new System.Drawing.Size(33, 34);
			this.cmdGuardarEstado.TabIndex = 11;
			this.cmdGuardarEstado.Text = " Activar Demora";
			this.cmdGuardarEstado.Visible = false;
			this.cmdGuardarEstado.Click += new System.EventHandler(this.guardarEstado_Click);
			// 
			// rbtRestando
			// 
			this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.rbtRestando.Location = new System.Drawing.Point(120, 50);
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
			this.rbtSumando.Location = new System.Drawing.Point(120, 30);
			this.rbtSumando.Name = "rbtSumando";
			this.rbtSumando.Size = new System.Drawing.Size(88, 20);
			this.rbtSumando.TabIndex = 7;
			this.rbtSumando.Text = "Sumando";
			this.rbtSumando.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(65, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(161, 30);
			this.label1.Text = "Guardar Lecturas y Cerrar Pedido";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(4, 9);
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
			// dIdRazon
			// 
			this.dIdRazon.Format = "";
			this.dIdRazon.FormatInfo = null;
			this.dIdRazon.HeaderText = "Razon";
			this.dIdRazon.MappingName = "id_razon";
			this.dIdRazon.Width = 0;
			// 
			// frmMayoreoRecoleccion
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
			this.Name = "frmMayoreoRecoleccion";
			this.Text = "Pedido Mayoreo Recolección";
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

		/// <summary>
		/// Replaces all lines with the server's current rows for the order, which discards any
		/// unsaved reads.
		/// </summary>
		private void CargarDetalleRequisicion(int pNumDocumentoX) 
		{
			// Clearing the flag here keeps menuItem3 from asking about changes that the reload has
			// just thrown away.
			this.chkHuboCambios.Checked = false;
			this.dsRequisiciones1.RequisicionDetalle.Clear();

			try
			{
                // The server computes diferencia as read minus pending; for example, 3 read of 5
                // pending gives -2. The id_razon column is not selected.
                string sqlx = "select codigoproducto,\r\n                                cantidadpendiente,\r\n                                cantidadleida,\r\n                                inventario,\r\n                                descripcion,\r\n                                estante,\r\n                                oem,\r\n                                cantidadleida - cantidadpendiente as diferencia,\r\n                                requisiciondetalleid                                  \r\n                            from pocketpc.sp_devuelve_detalle_productos_en_pedido_local_copia(:numerorequisicion)";
                // The order number is written as plain digits in place of the :numerorequisicion
                // token.
                string sql2 = sqlx.Replace(":numerorequisicion", pNumDocumentoX.ToString());

                WebServices wsx = new WebServices();
                DataTable dtx = wsx.getSelectReturnDataTable(sql2);
                this.dsRequisiciones1.RequisicionDetalle.Clear();
                for (int j = 0; j < dtx.Rows.Count; j++)
                {
                    // ImportRow matches columns by name, so a column the query does not return is
                    // left unfilled in the typed table.
                    this.dsRequisiciones1.RequisicionDetalle.ImportRow(dtx.Rows[j]);
                }
			}
            catch (Exception fe)
            {
                // Errors are shown here and not rethrown, so a failed load leaves the table empty
                // and callers such as LimpiarTodo do not reach their own catch.
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo cargar el detalle de la requisicion!\n" + fe.Message);
            }
        }

		/// <summary>
		/// Toggling manual reading returns focus to the scan box so that the next scan lands there.
		/// </summary>
		private void chkLecturaManual_CheckStateChanged(object sender, System.EventArgs e)
		{
			this.txtCodigoBarraProducto.Focus();
		}

		/// <summary>
		/// Handles one scan. Empty text does nothing. A readable code updates the "last read"
		/// labels even when the line is then rejected. The manual-quantity option is switched off
		/// after each attempt, so it covers a single scan.
		/// </summary>
		private void cmdSumarProducto_Click(object sender, System.EventArgs e)
		{
			if (this.txtCodigoBarraProducto.Text != "")
			{
				// A new reader is built for each scan, using the branch from the constructor.
				SistemaMC9090.Biblioteca_de_Clases.LectorCodigoBarra oLector = new SistemaMC9090.Biblioteca_de_Clases.LectorCodigoBarra(this.sSucursal);
				
				oLector.LeerCantidadManualmente = this.chkLecturaManual.Checked;
				
				// Trata de leear la cadena 
				if (oLector.Leer(this.txtCodigoBarraProducto.Text.Trim()))
				{
					// 3. Mostrar datos
					this.lblCodigoProducto.Text = oLector.DetallesLecturaActual.CodigoProducto;
					// The labels show the reader's result before any line lookup, so they can show
					// a product that is not on the order.
					this.lblCantidadLeida.Text = oLector.DetallesLecturaActual.CantidadLeida.ToString();
					this.lblOEM.Text = oLector.DetallesLecturaActual.OEM;
					this.lblUbicacionActual.Text = oLector.DetallesLecturaActual.Ubicacion;

					// 2. Buscar el padre
					SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow 
						oProducto = this.BuscarFila(oLector.DetallesLecturaActual.CodigoProducto, oLector.DetallesLecturaActual.CantidadLeida);					
					if (oProducto != null) 
					{	
						// Worked example in Suma mode: pending 5, already read 3, scan of 2 gives
						// 5 <= 5 and is accepted, so read becomes 5 and diferencia 0. A further
						// scan of 1 gives 6, which is rejected, and the message reports 6.
						if (this.ValidarCantidadSolicitada(oProducto.cantidadpendiente, oProducto.cantidadleida, oLector.DetallesLecturaActual.CantidadLeida))
						{
							// Remembers which line took this scan.
							this.txtRequisicionDetalleIDActual.Text = oProducto.requisiciondetalleid.ToString();
							if (this.rbtSumando.Checked) 
							{
								oProducto.cantidadleida += oLector.DetallesLecturaActual.CantidadLeida;
								oProducto.diferencia = oProducto.cantidadleida - oProducto.cantidadpendiente;
								this.chkHuboCambios.Checked = true;
							}
							else if(this.rbtRestando.Checked)
							{
								// Resta example: read 3, scan of 2 leaves 1, and with 5 pending
								// diferencia becomes -4.
								oProducto.cantidadleida -= oLector.DetallesLecturaActual.CantidadLeida;
								oProducto.diferencia = oProducto.cantidadleida - oProducto.cantidadpendiente;
								this.chkHuboCambios.Checked = true;
							}
						}
						else
						{
							// On a rejected scan the row is left unchanged and the changed flag
							// keeps its value.
							System.Media.SystemSounds.Asterisk.Play();
							if (this.rbtSumando.Checked) 
							{
								SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error:No se puede enviar mas de la cantidad solicitada." + "Se solicitaron " + oProducto.cantidadpendiente + "unidades del producto " + oLector.DetallesLecturaActual.CodigoProducto + " y esta intentando enviar " + Convert.ToInt32(oProducto.cantidadleida + oLector.DetallesLecturaActual.CantidadLeida));
							} 
							else if (this.rbtRestando.Checked)
							{
								SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero.." + "Se solicitaron " + oProducto.cantidadleida + "unidades del producto " + oLector.DetallesLecturaActual.CodigoProducto + " y no hay cantidad que disminuir.");
							}
							// Clears the box so the rejected code cannot be resubmitted by another
							// Enter.
							this.txtCodigoBarraProducto.Text = "";
						}
					} // Si no lo encontro en el detalle				
					else
					{
						System.Media.SystemSounds.Asterisk.Play();
						SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("El producto " + oLector.DetallesLecturaActual.CodigoProducto + " no fue encontrado en la factura.");
					}
				} // si no pudo leer la lectura
				else 
				{						
					// The reader could not read the text; the box is emptied for the next attempt.
					this.txtCodigoBarraProducto.Text = "";
					this.txtCodigoBarraProducto.SelectAll();
				}
				// Desactiva la lectura manual
				if (this.chkLecturaManual.Checked)
					this.chkLecturaManual.Checked = false;

				// Runs on every path so that each scan starts from an empty, focused box.
				this.txtCodigoBarraProducto.Text = "";
				this.txtCodigoBarraProducto.Focus();
			}
		}
		
		/// <summary>
		/// Decides whether a scan may be applied in the current mode. Suma allows reaching the
		/// pending amount exactly but not going past it. Resta allows reaching zero exactly but not
		/// going below it. With neither mode checked every scan is refused, and the menu handlers
		/// keep exactly one checked.
		/// </summary>
		private bool ValidarCantidadSolicitada(int CantidadSolicitada, int CantidadLeida, int CantidadLecturaActual) 
		{
			if (this.rbtSumando.Checked) 
			{
				return (CantidadLeida + CantidadLecturaActual) <= (CantidadSolicitada);
			}
			else if (this.rbtRestando.Checked)
			{
				if ((CantidadLeida - CantidadLecturaActual) < 0)
					return false;
				else 
					return true;
			}
			else 
				return false;
		}
		/// <summary>
		/// Returns the first line whose trimmed code equals the scanned code, using case-sensitive
		/// ordinal comparison. When a product appears on two lines, only the first one ever
		/// receives scans; null means the product is not on the order.
		/// </summary>
		private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow BuscarFila(string pCodigoProducto, int pCantidadLeida) 
		{
			foreach(SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow  oDr in this.dsRequisiciones1.RequisicionDetalle.Rows) 
			{
				if (oDr.codigoproducto.Trim() == pCodigoProducto)
				{					
					return oDr;
				}
			}
			// no lo encontró
			return null;
		}
		/// <summary>
		/// Selecting all on focus lets the next scan overwrite any text left in the box.
		/// </summary>
		private void Select_all_generico(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// Moves forward one tab and stops at the last one; tbTab_SelectedIndexChanged then updates
		/// the buttons.
		/// </summary>
		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			if (this.tbTab.SelectedIndex < this.tbTab.TabPages.Count - 1) 
			{
				this.tbTab.SelectedIndex += 1;
			}
		}

		/// <summary>
		/// Moves back one tab and stops at the first one.
		/// </summary>
		private void cmdAtras_Click(object sender, System.EventArgs e)
		{
			if (this.tbTab.SelectedIndex > 0) 
			{
				this.tbTab.SelectedIndex -= 1;
			}
		}
	

		/// <summary>
		/// Resets the screen and reloads the lines from the server, and is also the Load handler's
		/// work.
		/// </summary>
		private void LimpiarTodo()
		{
			SistemaMC9090.Biblioteca_de_Clases.clManejadorDataGrid oManejaDG = new SistemaMC9090.Biblioteca_de_Clases.clManejadorDataGrid(this.grdDetalle);
			// The grid helper's column indices follow the table style order: 0 code, 1 pending, 2
			// shelf, 3 read, 4 inventory, 5 difference, 6 OEM, 7 description, 8 detail id, 9
			// reason. Reordering the styles in InitializeComponent means updating these numbers
			// and the indices used by the context-menu handlers.
			oManejaDG.Comportamiento_Clase = SistemaMC9090.Biblioteca_de_Clases.clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Pedidos_Locales;
			oManejaDG.Indice_Columna_Cantidad_Requerida_Pendiente = 1;
			oManejaDG.Indice_Columna_Inventario = 4;
			oManejaDG.Indice_Columna_Diferencias = 5;
			oManejaDG.Indice_Columna_Razon = 9;
			this.dsRequisiciones1.RequisicionDetalle.Clear();
			this.txtCodigoBarraProducto.Text = "";
			// Returning to tab 0 fires tbTab_SelectedIndexChanged when the index actually changes,
			// which disables the Back button.
			this.tbTab.SelectedIndex = 0;
			this.chkHuboCambios.Checked = false;
			try 
			{
				// CargarDetalleRequisicion handles its own errors, so this catch mostly covers a
				// non-numeric order number; in that case the form closes.
				this.CargarDetalleRequisicion(Convert.ToInt32(this.txtNumeroRequisicion.Text));
				this.txtCodigoBarraProducto.Focus();
			}
			catch (Exception em)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: " + em.Message);
				this.Close();
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Logs an event for the order every time the form closes, whether the user saved,
		/// cancelled or used Salir.
		/// </summary>
		private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            SistemaMC9090.Biblioteca_de_Clases.Solicitudes sSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
            sSolicitud.insertarEvento(iSolicitudID, 1, this.Pro_codigoEmpleado, 1, 0);
		}

        /// <summary>
        /// Writes the read quantities and marks picking finished, then records FIN_RECOLECCION. It
        /// returns false after any failure; ActualizarDetalleSolicitud has already shown its own
        /// error in that case, and the caller adds another message.
        /// </summary>
        private bool GuardarTodo()
        {
            try
            {
                // Passing true suppresses the success message, because GuardarLecturas carries on
                // with more steps.
                if (!ActualizarDetalleSolicitud(true))
                    return false;

                SistemaMC9090.Biblioteca_de_Clases.Solicitudes odSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
                odSolicitud.RecuperarRegistro(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()));
                odSolicitud.RegistrarEvento(SistemaMC9090.Biblioteca_de_Clases.Solicitudes.EventosSolicitudes.FIN_RECOLECCION);
                return true;
            }
            catch (Exception fe)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al guardar la Transferencia ProForma y su Detalle." + fe.Message);
            }

            return false;
        }

		/// <summary>
		/// Tab 0 is the line grid, 1 is Finalizar and 2 is scanning. Each case sends focus back to
		/// the scan box so that scanner input is never typed into another control.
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
			}
		}

		/// <summary>
		/// Keeps the scan box focused whenever the form is reactivated, for example after a message
		/// box or a child dialog.
		/// </summary>
		private void frmTransferenciaProFormaRequisicion_Activated(object sender, System.EventArgs e)
		{
			this.txtCodigoBarraProducto.Focus();
		}

		/// <summary>
		/// A successful save sets DialogResult to OK inside GuardarLecturas, which skips the
		/// fallback event here. When the user declines, nothing is read or an error occurs, the
		/// event is logged instead.
		/// </summary>
		private void cmdGuardarProForma_Click(object sender, System.EventArgs e)
		{
			this.GuardarLecturas();

            if (this.DialogResult != DialogResult.OK)
            {
                SistemaMC9090.Biblioteca_de_Clases.Solicitudes odSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
                odSolicitud.insertarEvento(iSolicitudID, 1, this.Pro_codigoEmpleado, 1, 0);
            }
		}


        /// <summary>
        /// Runs from the delay button. "Yes" starts a delay for the order's working employee and
        /// ends picking on the server. "No" only saves the read quantities through
        /// ActualizaEstadoPedido.
        /// </summary>
        private void GuardarEstado()
        {
            // Takes the ID from the text box rather than trusting the field's earlier value.
            pSolicitudID = Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim());
            lblEstadoConexion.Text = "Abriendo Conexión...";
            try
            {
                lblEstadoConexion.Text = "";
                // Validar Cantidades
                Int32 lnCantidadRecibida = 0, lnCantidadPendiente = 0;
                foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow oDr in this.dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    lnCantidadPendiente = lnCantidadPendiente + oDr.cantidadpendiente;
                    if (oDr.cantidadleida > 0)
                    {
                        lnCantidadRecibida = lnCantidadRecibida + oDr.cantidadleida;
                    }
                }
                if (lnCantidadPendiente > lnCantidadRecibida)
                {
                    this.Enabled = true;
                }
                if (SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea Activar estado de Demora para este Pedido?") == DialogResult.Yes)
                {
                    SistemaMC9090.Biblioteca_de_Clases.Demoras odDemora = new SistemaMC9090.Biblioteca_de_Clases.Demoras();
                    odDemora.RecuperarRegistro(iSolicitudID);
                    SistemaMC9090.Biblioteca_de_Clases.Solicitudes sSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
                    sSolicitud.RecuperarRegistro(iSolicitudID);
                    // The employee comes from the order record, not from Pro_codigoEmpleado.
                    string sCodEmpleado = sSolicitud.Codigoempleado_Trabajo_Solicitud;

                    // inicia la demora y termina la recolección
                    SistemaMC9090.Biblioteca_de_Clases.WebServices iosWs1 = new WebServices();
                    string sql1 = "select pocketpc.ft_mant_actualiza_demora_inicio(:pSolicitudID, :pCodigoempleado)";
                    sql1 = sql1.Replace(":pSolicitudID", pSolicitudID.ToString());
                    // The code becomes a quoted SQL literal with single quotes doubled, and null
                    // becomes an empty literal; for example AB'C becomes 'AB''C'.
                    sql1 = sql1.Replace(":pCodigoempleado", "\'" + (sCodEmpleado ?? "").Replace("\'", "\'\'") + "\'");
                    iosWs1.getSelectReturnDataTable(sql1);

                    string sql2x = "select pocketpc.ft_mant_actualiza_recoleccion_fin(:pSolicitudID)";
                    sql2x = sql2x.Replace(":pSolicitudID", pSolicitudID.ToString());
                    // The delay is started before picking is ended, and both calls use the same
                    // service object.
                    iosWs1.getSelectReturnDataTable(sql2x);
                }
                else
                {
                    // Actualizar estado del Pedido
                    ActualizaEstadoPedido();
                    frmMayoreoRechequeo odRechequeo = new frmMayoreoRechequeo(pSolicitudID, sSucursal);
                }
            }
            catch (Exception fe)
            {
                lblEstadoConexion.Text = "Error de Conexión!";
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo guardar el estado!\n" + fe.Message);
            }
        }

		/// <summary>
		/// Saves and finishes the order. It checks that there is something to save, asks for
		/// confirmation, runs GuardarTodo and then moves the order on to recheck. A "No" answer
		/// reloads the lines and discards the reads.
		/// </summary>
		private void GuardarLecturas()
		{
			// Conexion
			lblEstadoConexion.Text ="Abriendo Conexión...";
			try 
			{
				lblEstadoConexion.Text = "";
				// Validar Cantidades
				Int32 lnCantidadRecibida = 0, lnCantidadPendiente = 0;
				// Negative read counts are left out of the received total, while every pending
				// count is added.
				foreach(SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow oDr in this.dsRequisiciones1.RequisicionDetalle.Rows)
				{
					lnCantidadPendiente = lnCantidadPendiente + oDr.cantidadpendiente;
					if ( oDr.cantidadleida > 0)
					{
						lnCantidadRecibida = lnCantidadRecibida + oDr.cantidadleida;
					}
				}
				// The total is zero only when every line has zero pending and nothing positive has
				// been read; for example, two lines with pending 0 and read 0 show this message.
				if (lnCantidadRecibida + lnCantidadPendiente == 0)
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se encontro ninguna lectura.");
				}
				else
				{
					if (SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea guardar la recolección de datos de este pedido?") == DialogResult.Yes)
					{
						if (this.GuardarTodo())
						{
							// The reload shows the values just saved on the server.
							this.LimpiarTodo();
							this.pSolicitudID = Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim());

						    // Setting OK makes a form shown with ShowDialog close once the click
						    // handler returns; the steps below still run first.
						    this.DialogResult = DialogResult.OK;
                            SistemaMC9090.Biblioteca_de_Clases.WebServices oWs1 = new WebServices();

                            SistemaMC9090.Biblioteca_de_Clases.Solicitudes sSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
                            sSolicitud.RecuperarRegistro(pSolicitudID);                            
                            // Recheck is registered as started before picking and delay are
                            // closed.
                            sSolicitud.RegistrarEvento( SistemaMC9090.Biblioteca_de_Clases.Solicitudes.EventosSolicitudes.INICIO_RECHEQUEO);
                            

                            SistemaMC9090.Biblioteca_de_Clases.Recoleccion oRecoleccion = new SistemaMC9090.Biblioteca_de_Clases.Recoleccion();
                            oRecoleccion.RecuperarRegistro(pSolicitudID);
                            // Picking is closed only if the Recoleccion record shows that it was
                            // started.
                            if (oRecoleccion.Solicitud_Recoleccion_Iniciada)
                            {
                                string sql1 = "select pocketpc.ft_mant_actualiza_recoleccion_fin(:pSolicitudID)";
                                sql1 = sql1.Replace(":pSolicitudID", pSolicitudID.ToString());
                                oWs1.getSelectReturnDataTable(sql1);
                            }

                            SistemaMC9090.Biblioteca_de_Clases.Demoras odDemoras = new SistemaMC9090.Biblioteca_de_Clases.Demoras();
                            odDemoras.RecuperarRegistro(pSolicitudID);
                            // The same rule applies to delays; this query uses iSolicitudID, which
                            // holds the same number as pSolicitudID.
                            if (odDemoras.Solicitud_Demora_Iniciada)
                            {
                                String sql2 = "select pocketpc.ft_mant_actualiza_demora_fin(:solicitudid)";
                                sql2 = sql2.Replace(":solicitudid", iSolicitudID.ToString());
                    
                                oWs1.getSelectReturnDataTable(sql2);
                            }

                            SistemaMC9090.Biblioteca_de_Clases.Requisicion odPedido = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
                            // Two events are logged for the order with different argument sets,
                            // the first matching the one used on close.
                            odPedido.insertarEvento(pSolicitudID, 1, this.Pro_codigoEmpleado, 1, 0);
                            odPedido.insertarEvento(pSolicitudID, 0, this.Pro_codigoEmpleado, 2, 0);

                           frmMayoreoRechequeo odRechequeo = new frmMayoreoRechequeo(pSolicitudID, sSucursal);
                            odRechequeo.pro_CodigoEmpleado = this.Pro_codigoEmpleado;
                            // The recheck form runs modally; this form closes only after that form
                            // has returned and this handler has finished.
                            odRechequeo.ShowDialog();
						}
						else 
						{
							SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
						}
					}
					else
						this.LimpiarTodo();

                }


			}
			catch (Exception em)
			{
				lblEstadoConexion.Text ="Error de Conexión!";
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo Guardar la lectura!\n" + em.Message);
			}
		}

		/// <summary>
		/// Reloads the lines a second time after the constructor's load, which also resets the tab
		/// and the changed flag.
		/// </summary>
		private void frmTransferenciaProFormaRequisicion_Load(object sender, System.EventArgs e)
		{
			LimpiarTodo();
		}


		/// <summary>
		/// Each interaction with the grid hands focus back to the scan box so that the next scan is
		/// not typed into a cell.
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
		/// Opens the location editor for the selected line's product code, taken from column 0. On
		/// OK the new location is written into column 2, the shelf, of the bound row.
		/// CurrentRowIndex is -1 when no row is selected.
		/// </summary>
		private void modificarUbicacionProducto_Click(object sender, System.EventArgs e)
		{
			if (this.grdDetalle.CurrentRowIndex != -1)
			{
				SistemaMC9090.Bodega.Captura_de_Datos.frmCambiarUbicacion oF = new 
					SistemaMC9090.Bodega.Captura_de_Datos.frmCambiarUbicacion((this.grdDetalle[this.grdDetalle.CurrentRowIndex,0])
					.ToString(),
					this.sSucursal);
				if (oF.ShowDialog() == DialogResult.OK)
				{
					this.grdDetalle[this.grdDetalle.CurrentRowIndex,2] = oF.NuevaUbicacion;
				}
			}
			else
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
			// Clears and refocuses on every path, including the no-selection error.
			this.txtCodigoBarraProducto.Text = "";
			this.txtCodigoBarraProducto.Focus();
		}

		/// <summary>
		/// "Limpiar Lecturas" reloads the lines from the server only when the changed flag is set
		/// and the user confirms; with no changes it does nothing and shows nothing.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			if (this.chkHuboCambios.Checked)
			{
				DialogResult dr = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Hubieron cambios realizados en el Pedido, ¿Esta seguro que desea limpiar las lecturas?");
				if (dr == DialogResult.Yes)
				{
					this.CargarDetalleRequisicion(Convert.ToInt32(this.txtNumeroRequisicion.Text));
					this.txtCodigoBarraProducto.Text = "";
					this.txtCodigoBarraProducto.Focus();
				}
			}
		}

		/// <summary>
		/// Closing through Salir also fires the closing handler, which logs the event.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Shows the delay button only when the first value of the first row, trimmed, is exactly
		/// "False". No rows leave ret empty, which hides the button. On error the button keeps its
		/// designer visibility, which is hidden.
		/// </summary>
		private void verificarTransferencia()
		{
			int peidosolicitudid = Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim());
			try
			{
				string ret = "";
				string sql2 = "select * from  pocketpc.ft_mant_handheld_tranferencias_por_recibir(:pSolicitudID )";
				sql2 = sql2.Replace(":pSolicitudID", peidosolicitudid.ToString());
				WebServices sok1 = new WebServices();
				DataTable d2 = sok1.getSelectReturnDataTable(sql2);	
				if(d2.Rows.Count>0)
				{
					ret = (d2.Rows[0][0]).ToString().Trim();
				}
				if (ret != "False")
				{
					this.cmdGuardarEstado.Visible = false;
				}
				else
				{
					this.cmdGuardarEstado.Visible = true;
				}
			}
			catch (Exception o)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + o.Message);
			}
		}
		/// <summary>
		/// Saves the lines with the success message and the picking-finished mark, then closes. If
		/// the save fails the user may close anyway, and the flag is cleared first. Nothing is
		/// saved when no changes are flagged.
		/// </summary>
		private void mnuGuardar_Click(object sender, System.EventArgs e)
		{
			if (this.chkHuboCambios.Checked)
			{
				DialogResult dr = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea guardar el estado del Pedido para que pueda continuar mas tarde?");
				if (dr == DialogResult.Yes)
				{
					if (this.ActualizarDetalleSolicitud(false))
					{
						this.chkHuboCambios.Checked = false;
						this.Close();
					}
					else 
					{
						dr = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Salir sin guardar las lecturas realizadas?");
						if (dr == DialogResult.Yes)
						{
							this.chkHuboCambios.Checked = false;
							this.Close();
						}
					}
				}
			}
			else 
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("No es necesario guardar, el pedido no ha sufrido cambios.");
			}
		}

        /// <summary>
        /// Writes cantidad_encontrada for each line but, unlike ActualizarDetalleSolicitud, does
        /// not mark picking finished. It reports success only when at least one line was written,
        /// and returns true even when none was.
        /// </summary>
        private bool ActualizaEstadoPedido()
        {
            try
            {
                int lnCantidadLeida = 0, lnCantidadPendiente = 0;

                bool lbActualizado = false;
                WebServices os = new WebServices();

                foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow oDr in this.dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    lnCantidadPendiente = lnCantidadPendiente + oDr.cantidadpendiente;
                    // Only lines with a positive read count, or changed since loading, are written,
                    // so lines left at zero keep whatever cantidad_encontrada the server holds.
                    if (oDr.cantidadleida > 0 || oDr.RowState == DataRowState.Modified)
                    {

                        string sql = "update pocketpc.solicitudes_detalle\r\n" +
                            "                                                set cantidad_encontrada = :cantidadleida \r\n" +
                            "                                                where solicituddetalleid =:requisiciondetalleid";

                        sql = sql.Replace(":cantidadleida ", oDr.cantidadleida.ToString());
                        // Each line goes out as its own statement with the numbers written
                        // straight into the SQL text.
                        sql = sql.Replace(":requisiciondetalleid", oDr.requisiciondetalleid.ToString());

                        os.getSelectReturnDataTable(sql);

                        lnCantidadLeida = lnCantidadLeida + oDr.cantidadleida;
                        lbActualizado = true;
                    }
                }

                if (lbActualizado)
                {
                    SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Estado de Pedido Guardado Satisfactoriamente.");
                }
                
                // Refreshes the delay-button state from the order record after saving.
                RecargarVentana();

                return true;
            }
            catch (Exception fe)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + fe.Message);
                return false;
            }
        }

		/// <summary>
		/// Writes each read line and then sets solicitud_recoleccion_terminado to true for the
		/// order. The argument only decides whether the success message is shown. Errors are shown
		/// here and reported as false.
		/// </summary>
		private bool ActualizarDetalleSolicitud(bool pInTransaction)
		{
			try 
			{
                Int32 lnCantidadLeida = 0, lnCantidadPendiente = 0;
                String sql = "";

                WebServices oWs = new WebServices();
                foreach (SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRow oDr in this.dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    lnCantidadPendiente = lnCantidadPendiente + oDr.cantidadpendiente;
                    // As in ActualizaEstadoPedido, lines with nothing read and not changed are not sent.
                    if (oDr.cantidadleida > 0 || oDr.RowState == DataRowState.Modified)
                    {

                        sql = "update pocketpc.solicitudes_detalle\r\n" +
                                    "                                   set cantidad_encontrada = :cantidadleida \r\n" +
                                    "                                   where solicituddetalleid =:requisiciondetalleid";

                        sql = sql.Replace(":cantidadleida", oDr.cantidadleida.ToString());
                        sql = sql.Replace(":requisiciondetalleid", oDr.requisiciondetalleid.ToString());

                        oWs.getSelectReturnDataTable(sql);

                        lnCantidadLeida = lnCantidadLeida + oDr.cantidadleida;
                    }
                }
                // This runs even when no line qualified, so an order with nothing read can still
                // be marked as finished.
                sql = "update pocketpc.solicitudes set solicitud_recoleccion_terminado = true where solicitudid = :solicitudid";
                sql = sql.Replace(":solicitudid", Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()).ToString());
                oWs.getSelectReturnDataTable(sql);

                if (!pInTransaction)
                {
                    SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Estado de Pedido Guardado Satisfactoriamente.");
                }
                return true;
			}
			catch (Exception fe)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + fe.Message);
				return false;
			}
		}

		private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void chkHuboCambios_CheckStateChanged(object sender, System.EventArgs e)
		{
		}

		private void cmdNoHayInventario_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Keeps the menu checks and the hidden radio buttons in step, and tints the form with the
		/// mode's colour: the info colour for Suma and dark red for Resta.
		/// </summary>
		private void mnuSuma_Click(object sender, System.EventArgs e)
		{
			this.rbtSumando.Checked = this.mnuSuma.Checked = true;
			this.rbtRestando.Checked = this.mnuResta.Checked = false;
            this.BackColor = this.rbtSumando.BackColor;
		}

		private void mnuResta_Click(object sender, System.EventArgs e)
		{
			this.rbtSumando.Checked = this.mnuSuma.Checked = false;
			this.rbtRestando.Checked = this.mnuResta.Checked = true;
            this.BackColor = this.rbtRestando.BackColor;
		}

        /// <summary>
        /// Enter (character 13) in the scan box submits the code as if "+" had been pressed, so a
        /// scanner that ends each read with Enter adds it at once. Any other key is typed normally.
        /// </summary>
        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char k = e.KeyChar;
            if (k != 13)	// Enter Key
                return;
            switch (((Control)sender).Name)
            {
                case "txtCodigoBarraProducto":
                    this.cmdSumarProducto_Click(sender, e);
                    break;
            }
        }

        private void guardarEstado_Click(object sender, EventArgs e)
        {
            GuardarEstado();
        }
        /// <summary>
        /// Filled by RecargarVentana and replaced on each call.
        /// </summary>
        SistemaMC9090.Biblioteca_de_Clases.Solicitudes sSolicitud;
        string sSucursal;
        /// <summary>
        /// Disables the delay button once the order's delay has started; nothing in this form
        /// enables it again.
        /// </summary>
        private void RecargarVentana()
        {
            
            sSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
            sSolicitud.RecuperarRegistro(iSolicitudID);
            if (sSolicitud.Solicitud_Demora_Iniciada)
            {
                cmdGuardarEstado.Enabled = false;
            }
        }

        /// <summary>
        /// "Guardar Estado" saves the current reads without finishing the order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ActualizaEstadoPedido();
        }

        /// <summary>
        /// Opens the product status dialog for the selected line's code in column 0, using
        /// proSucursal.
        /// </summary>
        private void cmdOptionEstatusProducto_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmEstatusProducto oF = new SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmEstatusProducto(this.proSucursal, (this.grdDetalle[this.grdDetalle.CurrentRowIndex, 0]).ToString());
                
                oF.ShowDialog();
            }
            else
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

	}
}
