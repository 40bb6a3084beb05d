/*
 * Drives the handheld screen where an operator scans products against one requisition and turns
 * the reads into a new proforma transfer. The constructor loads the requisition header, records a
 * tracking state and binds the grid to the dataset's RequisicionDetalle table, and Load then fills
 * that table from the server through a SQL string run by WebServices. Each scan, from Enter in the
 * barcode box or the "+" button, finds the product's row, checks the quantity against the pending
 * amount in the current add or subtract mode, and updates cantidadleida and diferencia. A scan
 * also ticks the hidden chkHuboCambios box, which acts as the unsaved-changes flag and enables the
 * save-state menu. Saving either writes the reads back so picking can resume later, or goes
 * through confirmation, a digital signature and GuardarTodo to create the proforma. The shared
 * state is the detail table, the hidden header text boxes and the two hidden radio buttons that
 * hold the read mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using static SistemaMC9090.Biblioteca_de_Clases.Autorizaciones_Empleado;
using SistemaMC9090.Bodega.Captura_de_Datos;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.Utilitarios;



namespace SistemaMC9090.Bodega.Transferencias.Formas
{
	public class frmTransferenciaProFormaRequisicion : System.Windows.Forms.Form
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
		private System.Windows.Forms.MenuItem mnuGuardar;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;	    
		private System.Windows.Forms.CheckBox chkHuboCambios;
		private System.Windows.Forms.Label lblEstadoConexion;		
		private System.Windows.Forms.ContextMenu MenuContextual;
	    private System.Windows.Forms.MenuItem modificarUbicacionProducto;
	    private System.Windows.Forms.MenuItem menuItem2;
	    private System.Windows.Forms.MenuItem mnuSuma;
	    private System.Windows.Forms.MenuItem mnuResta;
	    private System.Windows.Forms.DataGridTextBoxColumn dTransito;
	    private System.Windows.Forms.Label label5;
	    private System.Windows.Forms.Label lblSolicita;
	    private System.Windows.Forms.MenuItem cmdVerEstadoProducto;
		
		/// <summary>
		/// Branch code from the constructor, passed to the barcode reader and to the signature
		/// form.
		/// </summary>
		private String sSucursal;
		private Requisicion rRequisicion;
        private System.Windows.Forms.TextBox txtInfo;
        /// <summary>
        /// Set to true in Load before the first detail load. While it is false,
        /// CargarDetalleRequisicion does not refresh the current detail id from the server.
        /// </summary>
        private bool Es_Visible;
        private DataGridTextBoxColumn dDiferencia;
        private DataGridTextBoxColumn dDescripcion;
        private DataGridTextBoxColumn dRequisicionDetalleActual;
        /// <summary>
        /// Hidden box that holds the id of the last detail row read. Both save methods write its
        /// text into requisiciondetalleid_actual.
        /// </summary>
        private TextBox txtRequisicionDetalleIDActual;
        private DataGridTextBoxColumn dTipo_Transito;

        /// <summary>
        /// Employee code used for the tracking state and for the insertarEvento calls when the form
        /// closes or saves.
        /// </summary>
        private String pCodigoEmpleadoLogueado;

        /// <summary>
        /// Starts false and becomes true only after GuardarTodo succeeds, so the code that opens
        /// the form can tell whether a proforma was created.
        /// </summary>
        public Boolean proRecoleccionGuardada { get; set; }
        public Int32 Pro_idRequisicion { get; set; }
        /// <summary>
        /// The hidden radio buttons hold the read mode. rbtSumando starts checked, and the Suma and
        /// Resta menu items switch between them.
        /// </summary>
        private RadioButton rbtRestando;
        private RadioButton rbtSumando;
        public string proSucursal { get; set; }

        private System.ComponentModel.IContainer components;



        
		public frmTransferenciaProFormaRequisicion(Int32 pNumeroRequisicion, String pSucursal, String pCodigoEmpleadoLogueado, String pRazon)
		{
            // Controls and the typed dataset must exist before any of them is used below.
            InitializeComponent();

            this.pCodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;

            proRecoleccionGuardada = false;
            proSucursal = pSucursal;
            
            txtInfo.Text = pRazon;

            Pro_idRequisicion = pNumeroRequisicion;

            // Runs before the requisition is loaded. A failure here is only shown to the user and
            // does not stop construction.
            GuardarEstadoTrackinPedidoEnProceso(pCodigoEmpleadoLogueado, pNumeroRequisicion);

            // Binding straight to the table lets the table style, whose MappingName is
            // "RequisicionDetalle", format the columns.
            grdDetalle.DataSource = dsRequisiciones1.RequisicionDetalle;

            Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
            // If the requisition cannot be loaded, the form is closed instead of filled.
            if (laRequisicion.RecuperarRegistro(pNumeroRequisicion))
            {
                rRequisicion = laRequisicion;
                txtNumeroRequisicion.Text = laRequisicion.NumeroRequisicion.ToString();
                txtRazon.Text = laRequisicion.Razon;
                txtRequisicionDetalleIDActual.Text = laRequisicion.RequisicionDetalleID_Actual.ToString();
                // For a resurtido, the reason shown is replaced by the word and the destination
                // branch.
                if (laRequisicion.EsResurtido)
                {
                    txtRazon.Text = "RESURTIDO " + laRequisicion.SucursalDestino;
                }
                // The branch goes both into the hidden text box and into sSucursal, which the
                // scanner and the signature form use.
                sSucursal = txtSucursal.Text = pSucursal;

                clManejadorDataGrid manejador = new clManejadorDataGrid(grdDetalle);
                manejador.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Transferencia_Proforma;
                // These indices follow the order of the column styles in InitializeComponent: 1 is
                // pending, 4 inventory, 5 difference and 6 transit. Reordering the styles means
                // updating these too.
                manejador.Indice_Columna_Cantidad_Requerida_Pendiente = 1;
                manejador.Indice_Columna_Inventario = 4;
                manejador.Indice_Columna_Diferencias = 5;
                manejador.Indice_Columna_Cantidad_En_Transito = 6;


            }
            else
                this.Close();
        }
        ///
        /// <summary>
        /// constructor que sobrecarga el anterior guardando informacion del 
        /// empleado que solicita
        /// quien_solicita_requisicion
        /// </summary>
        /// <param name="pNumeroRequisicion"></param>
        /// <param name="pSucursal"></param>
        public frmTransferenciaProFormaRequisicion(Int32 pNumeroRequisicion, String pSucursal, String quien_solicita_requisicion, String pCodigoEmpleadoLogueado, String pRazon)
        {
            // Same as the four-argument constructor, but it also stores and shows who requested
            // the requisition. This constructor does not set proRecoleccionGuardada, so it keeps
            // its default of false.
            InitializeComponent();
            this.pCodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;
            GuardarEstadoTrackinPedidoEnProceso(pCodigoEmpleadoLogueado, pNumeroRequisicion);
            quien_solicita = quien_solicita_requisicion;
            lblSolicita.Text = quien_solicita;

            Pro_idRequisicion = pNumeroRequisicion;

            proSucursal = pSucursal;

            txtInfo.Text = pRazon;

            grdDetalle.DataSource = dsRequisiciones1.RequisicionDetalle;

            Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
            if (laRequisicion.RecuperarRegistro(pNumeroRequisicion))
            {
                rRequisicion = laRequisicion;
                txtNumeroRequisicion.Text = laRequisicion.NumeroRequisicion.ToString();
                txtRazon.Text = laRequisicion.Razon;
                txtRequisicionDetalleIDActual.Text = laRequisicion.RequisicionDetalleID_Actual.ToString();
                if (laRequisicion.EsResurtido)
                {
                    txtRazon.Text = "RESURTIDO " + laRequisicion.SucursalDestino;
                }
                sSucursal = txtSucursal.Text = pSucursal;

                clManejadorDataGrid manejador = new clManejadorDataGrid(grdDetalle);
                manejador.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Transferencia_Proforma;
                manejador.Indice_Columna_Cantidad_Requerida_Pendiente = 1;
                manejador.Indice_Columna_Inventario = 4;
                manejador.Indice_Columna_Diferencias = 5;
                manejador.Indice_Columna_Cantidad_En_Transito = 6;
                

            }
            else
                this.Close();
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The order of the column styles matters because the code addresses grid
        /// cells by index: 0 code, 1 pending, 2 shelf, 3 read, 4 inventory, 5 difference, 6
        /// transit, 8 description and 10 transit type. mnuGuardar starts disabled until the
        /// unsaved-changes box is ticked. mnuSuma and rbtSumando start checked, so reads add. Both
        /// radio buttons are invisible and serve only as mode state. KeyPreview and the text box's
        /// KeyPress handler route the Enter key to the add-product path.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferenciaProFormaRequisicion));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuGuardar = new System.Windows.Forms.MenuItem();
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
            this.cmdVerEstadoProducto = new System.Windows.Forms.MenuItem();
            this.dsRequisiciones1 = new dsRequisiciones();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dCantidadPendiente = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dEstante = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dCantidadLeida = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dInventario = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dTransito = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dOem = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dRequisicionDetalleActual = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dTipo_Transito = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbGuardar = new System.Windows.Forms.TabPage();
            this.rbtRestando = new System.Windows.Forms.RadioButton();
            this.rbtSumando = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtInfo = new System.Windows.Forms.TextBox();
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
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSolicita = new System.Windows.Forms.Label();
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
            this.menuItem1.MenuItems.Add(this.mnuGuardar);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Programa";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.Enabled = false;
            this.mnuGuardar.Text = "Guardar Estado Actual";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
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
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(15, 5);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(73, 21);
            this.txtNumeroRequisicion.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "R:";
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
            this.tbRequisicion.Text = "Detalle Requisición";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 15);
            this.label3.Text = "Productos Pendientes de Transferir";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsRequisiciones1;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.ForeColor = System.Drawing.Color.Black;
            this.grdDetalle.Location = new System.Drawing.Point(0, 20);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 153);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            // 
            // MenuContextual
            // 
            this.MenuContextual.MenuItems.Add(this.modificarUbicacionProducto);
            this.MenuContextual.MenuItems.Add(this.cmdVerEstadoProducto);
            // 
            // modificarUbicacionProducto
            // 
            this.modificarUbicacionProducto.Text = "Modificar Ubicacion de este Producto";
            this.modificarUbicacionProducto.Click += new System.EventHandler(this.modificarUbicacionProducto_Click);
            // 
            // cmdVerEstadoProducto
            // 
            this.cmdVerEstadoProducto.Text = "Ver estado de producto";
            this.cmdVerEstadoProducto.Click += new System.EventHandler(this.cmdVerEstadoProducto_Click);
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
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dTransito);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dOem);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dDescripcion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dRequisicionDetalleActual);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dTipo_Transito);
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
            // dTransito
            // 
            this.dTransito.Format = "";
            this.dTransito.FormatInfo = null;
            this.dTransito.HeaderText = "Transito";
            this.dTransito.MappingName = "transito";
            this.dTransito.Width = 40;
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
            // dTipo_Transito
            // 
            this.dTipo_Transito.Format = "";
            this.dTipo_Transito.FormatInfo = null;
            this.dTipo_Transito.HeaderText = "En Transito / Inv Destino";
            this.dTipo_Transito.MappingName = "tipo_transito";
            this.dTipo_Transito.Width = 110;
            // 
            // tbGuardar
            // 
            this.tbGuardar.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tbGuardar.Controls.Add(this.rbtRestando);
            this.tbGuardar.Controls.Add(this.rbtSumando);
            this.tbGuardar.Controls.Add(this.panel1);
            this.tbGuardar.Location = new System.Drawing.Point(0, 0);
            this.tbGuardar.Name = "tbGuardar";
            this.tbGuardar.Size = new System.Drawing.Size(240, 173);
            this.tbGuardar.Text = "Guardar ProForma";
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtRestando.Location = new System.Drawing.Point(125, 150);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(84, 20);
            this.rbtRestando.TabIndex = 2;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(31, 150);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 1;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtInfo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.cmdGuardarProForma);
            this.panel1.Location = new System.Drawing.Point(5, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 137);
            // 
            // txtInfo
            // 
            this.txtInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtInfo.Location = new System.Drawing.Point(10, 9);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(215, 19);
            this.txtInfo.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(64, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 49);
            this.label1.Text = "Guarda las Lecturas en una Transferencia Proforma Nueva.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 49);
            // 
            // cmdGuardarProForma
            // 
            this.cmdGuardarProForma.BackColor = System.Drawing.SystemColors.Info;
            this.cmdGuardarProForma.Location = new System.Drawing.Point(2, 83);
            this.cmdGuardarProForma.Name = "cmdGuardarProForma";
            this.cmdGuardarProForma.Size = new System.Drawing.Size(223, 51);
            this.cmdGuardarProForma.TabIndex = 0;
            this.cmdGuardarProForma.Text = "Realizar Nueva Transf. ProForma";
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
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(216, 5);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(23, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(107, 5);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(107, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // chkLecturaManual
            // 
            this.chkLecturaManual.BackColor = System.Drawing.Color.White;
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(91, 6);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(27, 20);
            this.chkLecturaManual.TabIndex = 15;
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.SystemColors.Info;
            this.cmdSiguiente.Location = new System.Drawing.Point(208, 231);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(32, 34);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.BackColor = System.Drawing.SystemColors.Info;
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Location = new System.Drawing.Point(173, 231);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(33, 34);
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
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(1, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 20);
            this.label5.Text = "Solicita:";
            // 
            // lblSolicita
            // 
            this.lblSolicita.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSolicita.Location = new System.Drawing.Point(45, 233);
            this.lblSolicita.Name = "lblSolicita";
            this.lblSolicita.Size = new System.Drawing.Size(128, 34);
            // 
            // frmTransferenciaProFormaRequisicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lblSolicita);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCodigoBarraProducto);
            this.Controls.Add(this.chkLecturaManual);
            this.Controls.Add(this.cmdSumarProducto);
            this.Controls.Add(this.cmdAtras);
            this.Controls.Add(this.lblEstadoConexion);
            this.Controls.Add(this.chkHuboCambios);
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.tbTab);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmTransferenciaProFormaRequisicion";
            this.Text = "Nueva Transferencia ProForma";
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



        #region "Metodos Privados Locales"
		/// <summary>
		/// Reloads the detail rows from the server and replaces every local read with the stored
		/// values.
		/// </summary>
		private void CargarDetalleRequisicion(Int32 pNumeroRequisicion)
		{
            // A reload discards the unsaved reads, so the unsaved-changes flag is cleared first.
            chkHuboCambios.Checked   = false;
            if (this.Es_Visible)
            {
                Requisicion miRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
                miRequisicion.RecuperarRegistro(pNumeroRequisicion);
                txtRequisicionDetalleIDActual.Text = miRequisicion.RequisicionDetalleID_Actual.ToString();
            }
            // The table is emptied before importing, otherwise rows from the server would be added
            // beside the old ones.
            dsRequisiciones1.RequisicionDetalle.Clear();
			// diferencia is computed on the server as read minus pending, the same formula the
			// scan handler uses. For example, read 3 against pending 5 gives -2.
			String SQLDetalle = @"
                        select codigoproducto,
                                cantidadpendiente,
                                cantidadleida,
                                inventario,
                                transito,
                                descripcion,
                                estante,
                                oem,
                                cantidadleida - cantidadpendiente as diferencia,
                                requisiciondetalleid,
                                tipo_transito   
                        from pocketpc.v3_sp_devuelve_detalle_productos_en_requisicion (:p_numerorequisicion);";

            // The requisition number is an integer, so its text is put straight into the query.
            SQLDetalle = SQLDetalle.Replace(":p_numerorequisicion", pNumeroRequisicion.ToString());

            Biblioteca_de_Clases.WebServices miWebServices = new Biblioteca_de_Clases.WebServices();
			DataTable dtDetalle = miWebServices.getSelectReturnDataTable(SQLDetalle);

            // ImportRow copies each row together with its values into the typed table that the
            // grid shows.
            for (int i = 0; i < dtDetalle.Rows.Count; i++)
            {
                this.dsRequisiciones1.RequisicionDetalle.ImportRow(dtDetalle.Rows[i]);
            }
            
        }

        /// <summary>
        /// Convierte un valor en un literal de texto SQL, duplicando las comillas simples.
        /// </summary>
        private static string TextoSql(string valor)
        {
            // Wraps the value in single quotes and doubles any quote inside it. For example,
            // O'Neil becomes 'O''Neil'.
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

		private void chkLecturaManual_CheckStateChanged(object sender, System.EventArgs e)
		{
            // Sends focus back to the scan box so the next read goes into it after the
            // manual-quantity box is toggled.
            this.txtCodigoBarraProducto.Focus();
		}

		private void cmdSumarProducto_Click(object sender, System.EventArgs e)
		{
            // An empty box means nothing was scanned, so no reader is created.
            if (this.txtCodigoBarraProducto.Text == "")
            {
                return;
            }

            // The reader resolves the code for this branch and, when manual mode is ticked, takes
            // the quantity by hand instead of from the scan.
            Biblioteca_de_Clases.LectorCodigoBarra lector = new SistemaMC9090.Biblioteca_de_Clases.LectorCodigoBarra(sSucursal);
            lector.LeerCantidadManualmente = chkLecturaManual.Checked;

            if (lector.Leer(txtCodigoBarraProducto.Text.Trim()))
            {
                this.lblCodigoProducto.Text = lector.DetallesLecturaActual.CodigoProducto;
                this.lblCantidadLeida.Text = lector.DetallesLecturaActual.CantidadLeida.ToString();
                this.lblOEM.Text = lector.DetallesLecturaActual.OEM;
                this.lblUbicacionActual.Text = lector.DetallesLecturaActual.Ubicacion;

                #region "Buscar Posición del Código"
                // Looks the product up by code. Only rows already in the requisition can take a
                // read.
                dsRequisiciones.RequisicionDetalleRow filaencontrada = this.BuscarFila(lector.DetallesLecturaActual.CodigoProducto);

                if (filaencontrada != null)
                {
                    // The check depends on the mode. In add mode the new total must not exceed the
                    // pending amount; in subtract mode it must not fall below zero.
                    if (this.ValidarCantidadSolicitada(filaencontrada.cantidadpendiente, filaencontrada.cantidadleida, lector.DetallesLecturaActual.CantidadLeida))
                    {
                        // The row just read becomes the current detail id that the save-state
                        // paths write back.
                        this.txtRequisicionDetalleIDActual.Text = filaencontrada.requisiciondetalleid.ToString();

                        if (this.rbtSumando.Checked)
                        {
                            filaencontrada.cantidadleida    += lector.DetallesLecturaActual.CantidadLeida;
                            // Worked example: pending 5, read 2, scan 2 gives read 4 and
                            // diferencia -1.
                            filaencontrada.diferencia       = filaencontrada.cantidadleida - filaencontrada.cantidadpendiente;
                            // Ticking the flag enables the save-state menu and makes closing ask
                            // about unsaved reads.
                            chkHuboCambios.Checked = true;
                        }
                        else if (this.rbtRestando.Checked)
                        {
                            filaencontrada.cantidadleida -= lector.DetallesLecturaActual.CantidadLeida;
                            filaencontrada.diferencia = filaencontrada.cantidadleida - filaencontrada.cantidadpendiente;
                            chkHuboCambios.Checked = true;
                        }
                    }
                    else
                    {
                        System.Media.SystemSounds.Asterisk.Play();

                        if (this.rbtSumando.Checked)
                        {
                            // The amount shown is the total that would have resulted. For example,
                            // pending 5, read 4 and scan 2 reports 6.
                            CajasdeMensajes.AvisoError(
                                "Error:No se puede enviar mas de la cantidad solicitada." +
                                "Se solicitaron " + filaencontrada.cantidadpendiente +
                                "unidades del producto " + lector.DetallesLecturaActual.CodigoProducto +
                                " y esta intentando enviar " + Convert.ToInt32(filaencontrada.cantidadleida + lector.DetallesLecturaActual.CantidadLeida));
                        }
                        else if (this.rbtRestando.Checked)
                        {
                            CajasdeMensajes.AvisoError(
                            "Error:No se puede recibir menos de la cantidad cero." +
                            ".Se solicitaron " + filaencontrada.cantidadpendiente +
                            "unidades del producto " + lector.DetallesLecturaActual.CodigoProducto +
                            " y no hay cantidad que disminuir.");
                        }
                    }
                }
                else
                {
                    System.Media.SystemSounds.Asterisk.Play();
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoError("El producto " + lector.DetallesLecturaActual.CodigoProducto + " no fue encontrado en la requisición.");
                }
                #endregion

                this.txtCodigoBarraProducto.Text = "";
            }
            else
            {
                // A failed read also empties the box so the next scan starts clean.
                this.txtCodigoBarraProducto.Text = "";

                this.txtCodigoBarraProducto.SelectAll();
            }

            // Manual quantity applies to one read only and is switched off after each attempt.
            if (this.chkLecturaManual.Checked)
                this.chkLecturaManual.Checked = false;

            // Runs after both branches so the box is always empty and focused for the next scan.
            this.txtCodigoBarraProducto.Text = "";
            this.txtCodigoBarraProducto.Focus();
		}
        /// <summary>
        /// localiza la fila dentro del grid que el usuario acaba de leer.
        /// </summary>
        /// <param name="filaencontrada"></param>
		private void LocalizarFilaEnGrid(dsRequisiciones.RequisicionDetalleRow filaencontrada)
		{
            // Walks the visible rows and, on the first one whose column 8 value, converted to an
            // integer, equals the row's detail id, makes that row current and selects it.
            for (int i = 0; i < this.grdDetalle.VisibleRowCount - 1; i++)
            {
                int codigoIndice = System.Convert.ToInt32(grdDetalle[i, 8]);
                if (codigoIndice == filaencontrada.requisiciondetalleid)
                {
                    grdDetalle.CurrentRowIndex = i;
                    grdDetalle.Select(i);
                    break;
                }
            }

        }

        /// <summary>
        /// Add mode: for pending 5 and read 3, a scan of 2 passes (5 &lt;= 5) and a scan of 3 fails
        /// (6 &gt; 5). Subtract mode: for read 3, a scan of 4 fails (3 - 4 = -1).
        /// </summary>
        private bool ValidarCantidadSolicitada(Int32 CantidadSolicitada, Int32 CantidadLeida, Int32 CantidadLecturaActual)
        {
            if (this.rbtSumando.Checked)
                return (CantidadLeida + CantidadLecturaActual <= CantidadSolicitada);
            if (this.rbtRestando.Checked)
                return ((CantidadLeida - CantidadLecturaActual) < 0 ? false : true);
            // If neither mode is checked, every read is rejected.
            return false;
        }

        private dsRequisiciones.RequisicionDetalleRow BuscarFila(String pCodigoProducto)
		{

            // Returns the first row with a matching code. The stored code is trimmed before
            // comparing, and the searched code is compared as given.
            foreach (dsRequisiciones.RequisicionDetalleRow RequisicionDetalle in dsRequisiciones1.RequisicionDetalle.Rows)
			{
				if (RequisicionDetalle.codigoproducto.Trim() == pCodigoProducto)
				{
                    return RequisicionDetalle;
				}
			}
			return null;	
		}

		/// <summary>
		/// Selecting all text on focus lets the next scan replace the previous code.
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
			// Moves one page forward and stops at the last page. With three pages, index 2 stays
			// at 2.
			if (this.tbTab.SelectedIndex < (this.tbTab.TabPages .Count - 1))
				this.tbTab.SelectedIndex = this.tbTab.SelectedIndex + 1;
		}

		private void cmdAtras_Click(object sender, System.EventArgs e)
		{
			// Moves one page back and stops at the first page.
			if (this.tbTab.SelectedIndex > 0)
				this.tbTab.SelectedIndex = this.tbTab.SelectedIndex - 1;
		}

		/// <summary>
		/// Resets the screen to the server's stored state: empty table and scan box, first page, no
		/// unsaved changes, then a fresh detail load.
		/// </summary>
		private void LimpiarTodo()
		{
			this.dsRequisiciones1.RequisicionDetalle.Clear();

			this.txtCodigoBarraProducto.Text = ""; 

			this.tbTab.SelectedIndex = 0;

			this.chkHuboCambios.Checked = false;
			try
			{
                // The requisition number is taken from the header box filled by the constructor.
                // If the load fails, the error is shown and the form closes.
                this.CargarDetalleRequisicion(System.Convert.ToInt32(this.txtNumeroRequisicion.Text)); //los datos del detalle a mostrar.
				this.txtCodigoBarraProducto.Focus();
			}
			catch(Exception e)
			{
				Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: " + e.Message);
				this.Close();
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs on every close. It first inserts the requisition event, and any error from that is
		/// shown but does not stop the close.
		/// </summary>
		private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            try{
                Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();

               
                    laRequisicion.insertarEvento(Pro_idRequisicion, 1, this.pCodigoEmpleadoLogueado,1, 1);
             
                
                laRequisicion = null;
            }catch(Exception es) {CajasdeMensajes.AvisoError(es.Message);}
			
			// If reads are unsaved and the user answers Yes, the close is cancelled so the form
			// stays open for saving. Answering No lets it close and drops the reads. The Salir and
			// save-state menus clear the flag before closing so this prompt does not repeat.
			if (chkHuboCambios.Checked)
			{
				DialogResult ResultadoResp = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar el estado actual de la Requisición?");
				if (ResultadoResp == DialogResult.Yes)
				{
					e.Cancel = true;
				}
			}
		}

		
		/// <summary>
		/// The order matters: the read quantities are persisted first, then a transfer number is
		/// generated, then the proforma and its lines are inserted, and only then is the end of
		/// picking registered. Returns false when the reads are not persisted, no number comes back
		/// or an exception reaches this method.
		/// </summary>
		private bool GuardarTodo(String CodigoPublicoEmpleado)
		{
		       Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
                // The header is read again because the number generator needs the stored resurtido
                // state and NumPedido.
                laRequisicion.RecuperarRegistro(System.Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));

                string numeroTransferenciaRequisicion = "";

                try
                {
                    //Actualizar las cantidades Leidas 
                    if (!this.ActualizarDetalleRequisicionesNoTransaccion())
                        return false;

                    //Generar Numero de Transferencia
                    numeroTransferenciaRequisicion = GenerarNumeroTransferencia(laRequisicion);
                    // GenerarNumeroTransferencia reports its own failures and returns an empty
                    // string rather than throwing, so this check stops the save.
                    if (numeroTransferenciaRequisicion == "")
                        return false;

                    // GuardarProForma rethrows after showing its message, so the catch below
                    // returns false and the end of picking is not registered. Reads already
                    // persisted in the first step stay written.
                    GuardarProForma(numeroTransferenciaRequisicion, laRequisicion.NumeroRequisicion, CodigoPublicoEmpleado);
                    //Registrar el fin de la recolección
                    laRequisicion.RegistrarEvento(Biblioteca_de_Clases.Requisicion.EventosRequisicion.FIN_RECOLECCION);
                    //Informar Número de Transferencia ProForma.

                    Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Se ha creado la Transferencia Proforma No. " + numeroTransferenciaRequisicion + ".");
                    return true;
                }
                catch (System.Exception e)
                {
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al guardar la Transferencia ProForma y su Detalle." + e.Message);
                }

            return false;
		}

        /// <summary>
        /// Ingresa los datos de la cabecera de la tranferencia proforma y luego ingresa cada uno de los productos leidos
        /// </summary>
        /// <param name="NumeroTransferenciaProForma"></param>
        /// <param name="sUser"></param>
        private void GuardarProForma(string NumeroTransferenciaProForma,int NumeroRequisicion, string sUser)
        {
            // A failure is shown to the user and handed on, so GuardarTodo reports it.
            try
            {
                // Each statement is a separate web-service call. The header goes first, then one
                // detail line per row with a positive read.
                Biblioteca_de_Clases.WebServices ws = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                string SQL = "select * from sp_ingreso_transferenciap(:trans,:req,:user)";
                SQL = SQL.Replace(":trans", TextoSql(NumeroTransferenciaProForma));
                SQL = SQL.Replace(":req", NumeroRequisicion.ToString());
                SQL = SQL.Replace(":user", TextoSql(sUser));
                System.Data.DataTable dt = ws.getSelectReturnDataTable(SQL);

                foreach (dsRequisiciones.RequisicionDetalleRow RequisicionDetalle in dsRequisiciones1.RequisicionDetalle.Rows)
                {

                    // Rows with no reads produce no line in the proforma.
                    if (RequisicionDetalle.cantidadleida > 0)
                    {
                        SQL = "select * from sp_ingreso_trans_detalle(:trans,:cprod,:cant)";
                        SQL = SQL.Replace(":trans", TextoSql(NumeroTransferenciaProForma));
                        SQL = SQL.Replace(":cprod", TextoSql(RequisicionDetalle.codigoproducto.Trim()));
                        SQL = SQL.Replace(":cant", RequisicionDetalle.cantidadleida.ToString());
                        ws.getSelectReturnDataTable(SQL);

                        // Subtracts the quantity just moved into the proforma from the stored
                        // read. For example, GuardarTodo first stores 4 for a row, and this
                        // statement takes it back to 0.
                        SQL =  @"update requisicionesdetalle
                            set cantidad_leida = cantidad_leida - :cantidad_leida 
                            where requisiciondetalleid = :reqdetid";
                        // The search key includes the space that follows the placeholder in the
                        // template, and that space is removed along with the placeholder.
                        SQL = SQL.Replace(":cantidad_leida ", RequisicionDetalle.cantidadleida.ToString());
                        SQL = SQL.Replace(":reqdetid", RequisicionDetalle.requisiciondetalleid.ToString());
                        ws.getSelectReturnDataTable(SQL);
                    }
                }


            }
            catch (Exception e)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo Guardar la Proforma.!\n" + e.Message);
                // The rethrow lets GuardarTodo report the failure and skip the end-of-picking
                // event.
                throw;
            }
        }

		private string GenerarNumeroTransferencia( Requisicion requisicion)
		{
            string numeroTransferenciaRequisicion = "";
    
            try
            {
                Biblioteca_de_Clases.WebServices myWebServices = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtTransferenciaPro = new System.Data.DataTable();
                
                // The number comes from one of two server functions. A resurtido also passes its
                // NumPedido as a quoted text literal.
                if (!requisicion.EsResurtido)
                {

                    string SQLTransferenciaProForma = "select * from public.sp_genera_codigo_transferencia(:numerorequisicion)";
                
                    SQLTransferenciaProForma = SQLTransferenciaProForma.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    
                    dtTransferenciaPro = myWebServices.getSelectReturnDataTable(SQLTransferenciaProForma);
                    if (dtTransferenciaPro.Rows.Count > 0)
                    {
                        // The first cell of the first row is taken as the number, with spaces
                        // trimmed. No rows leaves the result empty.
                        numeroTransferenciaRequisicion = dtTransferenciaPro.Rows[0][0].ToString().Trim();
                    }
                    
                }
                else
                {
                    
                    String sqlTrans = "select * from public.sp_genera_codigo_transferencia_resurtido (:numerorequisicion, :codigoresurtido)";
                    
                    sqlTrans = sqlTrans.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    sqlTrans = sqlTrans.Replace(":codigoresurtido", TextoSql(Convert.ToString(requisicion.NumPedido)));
                    
                    dtTransferenciaPro = myWebServices.getSelectReturnDataTable(sqlTrans);
                    
                    if (dtTransferenciaPro.Rows.Count > 0)
                    {
                        numeroTransferenciaRequisicion = dtTransferenciaPro.Rows[0][0].ToString().Trim();
                    }
                }


                // An empty number is turned into an exception so that it goes through the same
                // message path as a server error.
                if (numeroTransferenciaRequisicion == "")
                {
                    throw new Exception("No se pudo generar el Numero de Transferencia ProForma.");
                }
                return numeroTransferenciaRequisicion;
            }
            catch (System.Exception e)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo generar el Numero de Transferencia ProForma.(Catch)!\n" + e.Message);
                // After an error this returns whatever was assigned before it, which GuardarTodo
                // treats as failure when it is empty.
                return numeroTransferenciaRequisicion;
            }
            
        }

		private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is the detail page, 1 the save page and 2 the scan page. The arrow buttons
			// are disabled at the ends, and every page sends focus back to the scan box.
			switch(this.tbTab.SelectedIndex)
			{
				case 0: //Detalle de la requisición.
					this.cmdAtras.Enabled = false;
					this.cmdSiguiente.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
					break;
				case 1 : //Guardar la ProForma.
					this.cmdAtras.Enabled = true;
					this.cmdSiguiente.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
					break;
                case 2: //Pantalla de escaneo de productos.
					this.cmdSiguiente.Enabled = false;
					this.cmdAtras.Enabled = true;
                    this.txtCodigoBarraProducto.Focus();
					break;
			}
		}

		private void frmTransferenciaProFormaRequisicion_Activated(object sender, System.EventArgs e)
		{
            this.txtCodigoBarraProducto.Focus();
		}

		private void cmdGuardarProForma_Click(object sender, System.EventArgs e)
		{
            GuardarLecturasEnProForma();
		}


        private void GuardarEstadoTrackinPedidoEnProceso(String pCodigoEmpleado, int num_req)
        {
            try   
            {
                // Sends the requisition number as an integer and the employee code as a quoted
                // literal. The result is not read.
                String SQLActualizar = @"select * from pocketpc.ft_guardar_estado_tracking_en_proceso_id_12 (:p_numerorequisicion, :p_codigo_empleado);";

                SQLActualizar = SQLActualizar.Replace(":p_numerorequisicion", num_req.ToString());
                SQLActualizar = SQLActualizar.Replace(":p_codigo_empleado", TextoSql(pCodigoEmpleado));

                
                Biblioteca_de_Clases.WebServices miWebServices = new Biblioteca_de_Clases.WebServices();
                miWebServices.getSelectReturnDataTable(SQLActualizar);          
                
            }
            catch (Exception e)
            {
                // The error is only shown, so opening the form goes ahead even when the tracking
                // state was not stored.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo registrar el estado!" + e.Message);
            }
        }

        /// <summary>
        /// Guarda las lecturas en una transferencia proforma nueva
        /// </summary>
        private void GuardarLecturasEnProForma()
        {
            this.lblEstadoConexion.Text = "Abriendo Conexión...";

            this.lblEstadoConexion.Text = "";
            //Contar cuantos productos tienen una cantidad leida.
            int ProductosLeidos = 0;
            // Counts the rows with a positive read. For example, reads 0, 2 and 0 give 1 row.
            foreach (dsRequisiciones.RequisicionDetalleRow RequisicionDetalle in dsRequisiciones1.RequisicionDetalle.Rows)
            {
                if (RequisicionDetalle.cantidadleida > 0)
                {
                    ProductosLeidos++;
                }
            }

            // With no reads there is nothing to transfer, so the screen is reloaded and the method
            // stops.
            if (ProductosLeidos <= 0)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No hay se ha efectuado ninguna lectura!"); 
                LimpiarTodo();
                return;
            }
            
            //Preguntar si se quiere guardar, para confirmar que no fue una acción involuntaria.
            DialogResult MiResultado = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar los cambios realizados en la Transferencia ProForma?");
            
            // Declining the confirmation reloads from the server, which drops every read that was
            // not saved.
            if (MiResultado != DialogResult.Yes)
            {
                LimpiarTodo();
                return;
            }

            // Only a confirmed signature by someone with the proforma permission for this branch
            // can continue. Cancelling keeps the reads on screen.
            frmFirmaDigitalDocumento FirmaDigital = new frmFirmaDigitalDocumento(Biblioteca_de_Clases.Autorizaciones_Empleado.Autorizaciones.Generar_Transferencias_ProForma, sSucursal);
            if (FirmaDigital.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The authorizer's public code is what GuardarTodo records as the user of the
            // proforma, so it is required.
            if ((FirmaDigital.CodigoPublicoEmpleadoAutorizado == null) || (FirmaDigital.CodigoPublicoEmpleadoAutorizado == ""))
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se selecciono la persona que autoriza la transferencia proforma. Vuelva a intentarlo.");
                return;
            }

            if (GuardarTodo(FirmaDigital.CodigoPublicoEmpleadoAutorizado)== false)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                return;
            }
            // Set only on success, just before the screen is reloaded and the form closes.
            proRecoleccionGuardada = true;

            Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
            laRequisicion.insertarEvento(Pro_idRequisicion, 1, this.pCodigoEmpleadoLogueado, 1, 1);
            LimpiarTodo();
            laRequisicion = null;

            this.Close(); //Si existen lecturas se cierra la forma
        }
		
		private void frmTransferenciaProFormaRequisicion_Load(object sender, System.EventArgs e)
		{
            // Must come before LimpiarTodo so that the first load also refreshes the current
            // detail id.
            Es_Visible = true;

            this.LimpiarTodo();
		}

		/// <summary>
		/// The grid, key and mouse handlers send focus back to the scan box so scanner input is not
		/// lost to the grid.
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

		private void modificarUbicacionProducto_Click(object sender, System.EventArgs e)
		{
            // CurrentRowIndex is -1 when no row is selected.
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
                laRequisicion.RecuperarRegistro(System.Convert.ToInt32(this.txtNumeroRequisicion.Text.Trim()));


                // Column 0 holds the product code. The location dialog works against the
                // requisition's origin branch.
                frmCambiarUbicacion fmCU = new frmCambiarUbicacion(grdDetalle[this.grdDetalle.CurrentRowIndex, 0].ToString(), laRequisicion.SucursalOrigen);
                if (fmCU.ShowDialog() == DialogResult.OK)
                {
                    // The new location is written into column 2, the shelf column, of the bound
                    // row.
                    grdDetalle[this.grdDetalle.CurrentRowIndex, 2] = fmCU.NuevaUbicacion;
                }
            }
            else
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");

                // Runs whether or not a row was selected, because only the else line belongs to
                // the if.
                this.txtCodigoBarraProducto.Text = "";
                this.txtCodigoBarraProducto.Focus();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
            // Clearing reads is offered only when there are unsaved changes. The reload clears the
            // flag.
            if (chkHuboCambios.Checked)
            {
                System.Windows.Forms.DialogResult Resultado = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Hubieron cambios realizados a la requisición, ¿Esta seguro que desea limpiar las lecturas?");

                if (Resultado == DialogResult.Yes)
                {
                    this.CargarDetalleRequisicion(System.Convert.ToInt32(this.txtNumeroRequisicion.Text));
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtCodigoBarraProducto.Focus();
                }
            }
		}

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The event is inserted before anything is asked, so it is recorded even if the
                // user then stays on the form.
                Biblioteca_de_Clases.Requisicion laRequisicion = new SistemaMC9090.Biblioteca_de_Clases.Requisicion();
                laRequisicion.insertarEvento(Pro_idRequisicion, 1, this.pCodigoEmpleadoLogueado, 1, 1);
                laRequisicion = null;
            }
            catch (System.Exception es)
            {
               CajasdeMensajes.AvisoError(es.Message);
            }

            if (chkHuboCambios.Checked)
            {
                System.Windows.Forms.DialogResult Resultado = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Hubieron cambios realizados a la requisición, ¿Esta seguro que desea limpiar las lecturas?");

                if (Resultado == DialogResult.Yes)
                {
                    // The flag is cleared first so that the Closing handler does not ask about the
                    // same reads again.
                    chkHuboCambios.Checked = false;
                    this.Close();
                }
            }
            else
                this.Close();

        }

        private void mnuGuardar_Click(object sender, System.EventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                DialogResult res = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea guardar el estado de la requisición para que pueda continuar mas tarde?");
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    // On success the flag is cleared and the form closes. On failure the user can
                    // still choose to leave without saving.
                    if (ActualizarDetalleRequisiciones())
                    {
                        chkHuboCambios.Checked = false;
                        this.Close();
                    }
                    else
                    {
                        res = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Salir sin guardar las lecturas realizadas?");
                        if (res == DialogResult.Yes)
                        {
                            chkHuboCambios.Checked = false;
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("No es necesario guardar, la requisición no ha sufrido cambios.");
            }
        }


        /// <summary>
        /// Writes each row's read as an absolute value, then stores the current detail id on the
        /// header so picking can resume later. Each update is its own call, so an error partway
        /// leaves earlier rows written and returns false.
        /// </summary>
        private bool ActualizarDetalleRequisiciones()
        {
            try
            {
                Biblioteca_de_Clases.WebServices WebServices = new Biblioteca_de_Clases.WebServices();
                string SQLDetalleRequisicion = "";
                foreach (dsRequisiciones.RequisicionDetalleRow RequisicionDetalle in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    // Rows read down to zero are sent too, so no earlier saved read stays behind.
                    if (RequisicionDetalle.cantidadleida >= 0)
                    {
                        SQLDetalleRequisicion = @"update public.requisicionesdetalle
                                                set cantidad_leida = :cantidadleida 
                                                where requisiciondetalleid =:requisiciondetalleid";
                        SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":cantidadleida", RequisicionDetalle.cantidadleida.ToString());
                        SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":requisiciondetalleid", RequisicionDetalle.requisiciondetalleid.ToString());
                        WebServices.getSelectReturnDataTable(SQLDetalleRequisicion);
                    }
                }
                SQLDetalleRequisicion = @"update public.requisiciones
                                set requisiciondetalleid_actual = :reactualid
                                where numerorequisicion = :numerorequisicion";
                // Both values come from the header boxes filled when the requisition was loaded.
                SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":reactualid", this.txtRequisicionDetalleIDActual.Text.ToString());
                SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":numerorequisicion", this.txtNumeroRequisicion.Text.ToString());
                WebServices.getSelectReturnDataTable(SQLDetalleRequisicion);
                Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Estado de Requisición Guardado Satisfactoriamente.");
                return true;
            }
            catch (System.Exception e)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado de la requisición. Vuelva a Intentarlo." + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Same writes as ActualizarDetalleRequisiciones, but without the success message, because
        /// GuardarTodo reports the overall result itself.
        /// </summary>
        private bool ActualizarDetalleRequisicionesNoTransaccion()
        {
            try
            {
                Biblioteca_de_Clases.WebServices WebServices = new Biblioteca_de_Clases.WebServices();
                string SQLDetalleRequisicion = "";
                foreach (dsRequisiciones.RequisicionDetalleRow RequisicionDetalle in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    if (RequisicionDetalle.cantidadleida >= 0)
                    {
                        SQLDetalleRequisicion = @"update public.requisicionesdetalle
                                                set cantidad_leida = :cantidadleida 
                                                where requisiciondetalleid =:requisiciondetalleid";
                        SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":cantidadleida", RequisicionDetalle.cantidadleida.ToString());
                        SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":requisiciondetalleid", RequisicionDetalle.requisiciondetalleid.ToString());
                        WebServices.getSelectReturnDataTable(SQLDetalleRequisicion);
                    }
                }
                SQLDetalleRequisicion = @"update public.requisiciones
                                    set requisiciondetalleid_actual = :reactualid
                                    where numerorequisicion = :numerorequisicion";
                SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":reactualid", this.txtRequisicionDetalleIDActual.Text.ToString());
                SQLDetalleRequisicion = SQLDetalleRequisicion.Replace(":numerorequisicion", this.txtNumeroRequisicion.Text.ToString());
                WebServices.getSelectReturnDataTable(SQLDetalleRequisicion);
                return true;
            }
            catch (System.Exception e)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Ocurrio un error al salvar el estado de la requisición.(No Transaccion)!\n" + e.Message);
                return false;
            }
        }
		#endregion

        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Requesting employee, set only by the five-argument constructor and shown in lblSolicita.
        /// </summary>
        private String quien_solicita;
        private DateTime Fecha_Hora_Inicio_Recoleccion;
        /// <summary>
        /// Keeps the save-state menu enabled exactly while the unsaved-changes flag is ticked.
        /// </summary>
        private void chkHuboCambios_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkHuboCambios.Checked)
            {
                this.mnuGuardar.Enabled = true;
            }
            else
            {
                this.mnuGuardar.Enabled = false;
            }
        }

        
        private void mnuSuma_Click(object sender, EventArgs e)
        {
            // Keeps the menu check and the hidden radio button in step, because scans read only
            // the radio button. The form takes the mode's colour as a visible cue.
            this.rbtSumando.Checked = this.mnuSuma.Checked = true;
            this.rbtRestando.Checked = this.mnuResta.Checked = false;
            this.BackColor = this.rbtSumando.BackColor;
        }

        private void mnuResta_Click(object sender, EventArgs e)
        {
            this.rbtSumando.Checked = this.mnuSuma.Checked = false;
            this.rbtRestando.Checked = this.mnuResta.Checked = true;
            this.BackColor = this.rbtRestando.BackColor;
        }

        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Char tecla = e.KeyChar;
            // Only Enter triggers a read, since scanners end each code with it.
            if (tecla != (Char)Keys.Enter)
                return;
            // Dispatches on the control's name, so renaming the scan box would silently turn off
            // Enter handling.
            switch (((TextBox)sender).Name)
            {
                case "txtCodigoBarraProducto":
                    cmdSumarProducto_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            DataGridCell cell = grdDetalle.CurrentCell;


            // Column 10 is the transit-type column in the table style. Clicking it opens the
            // transit details for that row's product, taken from column 0.
            if (cell.ColumnNumber == 10)
            {
                frmDatosTransferenciaProdEnTransito frmDT = new frmDatosTransferenciaProdEnTransito(Convert.ToInt32(this.txtNumeroRequisicion.Text), grdDetalle[grdDetalle.CurrentCell.RowNumber, 0].ToString());
                frmDT.ShowDialog();
            }

        }

        private void cmdVerEstadoProducto_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                // Shows the selected product's status for the branch passed to the constructor.
                frmEstatusProducto miEstado = new frmEstatusProducto(proSucursal, grdDetalle[this.grdDetalle.CurrentRowIndex, 0].ToString());
                miEstado.ShowDialog();
            }
            else
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
        }



        #region Eventos Vacios que se pueden desarrollar posteriormente.

        private void EnterGenerico(object sender, EventArgs e)
        {

        }


        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {

        }

        #endregion
    }
}
