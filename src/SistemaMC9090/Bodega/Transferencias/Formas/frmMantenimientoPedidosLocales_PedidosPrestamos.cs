/*
 * Runs a handheld picking screen for one order request. It loads the request's detail lines
 * through a web-service query into dsRequisiciones1.RequisicionDetalle. The operator scans or
 * types product codes that add to or take away from each line's read quantity, and the read
 * quantities are written back at the end. Each accepted scan changes the local row and is logged
 * at once through RegistrarLecturaEscaner, but the per-line totals are sent only by
 * ActualizarDetalleRequisiciones or by the Salir menu. A line that cannot be read can get a reason
 * from a submenu built from the Razones table, and HayProductosSinLectura blocks moving on until
 * every line has a read or a reason. The constructor fills the reasons menu, Load then calls
 * LimpiarTodo to fetch the lines, and the handlers share the detail table, the hidden sum/subtract
 * radio buttons, chkHuboCambios and a timer-driven counter.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;
using String = System.String;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    /// <summary>
    /// Form that holds the whole picking flow on three tabs: index 0 is the detail grid, 1 is the
    /// save page and 2 is the scan page. The navigation handlers move between tabs by changing
    /// SelectedIndex, which raises tbTab_SelectedIndexChanged each time.
    /// </summary>
    public class frmMantenimientoPedidosLocales_PedidosPrestamos : System.Windows.Forms.Form
    {
        #region Atributos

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
        /// <summary>
        /// Typed dataset behind the form. Its RequisicionDetalle table is bound to grdDetalle and
        /// is the source for every save loop, and its Razones table backs the reason submenu and
        /// the lookup of a reason by its description.
        /// </summary>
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
        private System.Windows.Forms.MenuItem menuItem1;
        /// <summary>
        /// Hidden checkbox used as an unsaved-changes flag. An accepted read sets it, and a load, a
        /// reload or a successful ActualizarDetalleRequisiciones clears it; "Limpiar Lecturas" does
        /// nothing while it is unchecked.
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
        /// Hidden box holding the requisiciondetalleid of the last row changed by an accepted read.
        /// </summary>
        private System.Windows.Forms.TextBox txtRequisicionDetalleIDActual;
        /// <summary>
        /// The Checked states of these two hidden radio buttons are the real read mode that the
        /// read code tests; mnuSuma and mnuResta only mirror them. The designer starts the form
        /// with rbtSumando checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtRestando;
        private System.Windows.Forms.RadioButton rbtSumando;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuSuma;
        private System.Windows.Forms.MenuItem mnuResta;

        private Biblioteca_de_Clases.Requisicion rRequisicion;
        private System.Windows.Forms.DataGridTextBoxColumn dtransito;
        /// <summary>
        /// Branch code passed to the constructor. It is given to the barcode reader and the
        /// location dialog, and it is sent as the branch in logged reads, reasons and the
        /// end-of-collection call.
        /// </summary>
        private string sSucursal;
        bool Es_Visible;
        /// <summary>
        /// Set to true only after GuardarLecturasEnProForma saves successfully, and set to false
        /// when that save fails; no other path changes it.
        /// </summary>
        public bool GuardoLecturas;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Request number from the constructor, used when recording events and when marking the
        /// collection complete. GuardarEstado sets it again from the text of txtNumeroRequisicion.
        /// </summary>
        private int pSolicitudID;

        private System.Windows.Forms.Button button2;

        private string pCodigoEmpleadoLogueado;

        /// <summary>
        /// Set only by GuardarEstado and used there to look up the delay and request records.
        /// </summary>
        private int iSolicitudID;

        private System.Windows.Forms.MenuItem menuItem5;


        private System.Windows.Forms.Button cmdRecParcial;
        private System.Windows.Forms.Button cmdFinalizarRecoleccion;
        private System.Windows.Forms.ContextMenu MenuRazones;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.DataGridTextBoxColumn dID_Razon;
        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.DataGridTextBoxColumn dEsEspecial;
        /// <summary>
        /// Each tick adds one to v_count while an entry is being typed into txtCodigoBarraProducto;
        /// txtCodigoBarraProducto_TextChanged starts and stops it.
        /// </summary>
        private System.Windows.Forms.Timer tmrLectura;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Number of timer ticks since the first character of the current barcode entry.
        /// KeyPress_Generico rejects the Enter key when it is above 10 and the conditions there
        /// hold.
        /// </summary>
        private int v_count;
        /// <summary>
        /// Public work order id set by the caller. When positive it is sent unquoted with each
        /// logged read and reason, otherwise NULL is sent, and a nonzero value also turns on the
        /// entry-speed check.
        /// </summary>
        public int v_id_orden_trabajo;
        /// <summary>
        /// Public invoice number set by the caller. When non-empty it is sent quoted with each
        /// logged read and reason; when empty the entry-speed check applies.
        /// </summary>
        public string v_numero_factura;
        /// <summary>
        /// True while the timer is counting the current entry. It keeps later keystrokes from
        /// restarting the timer and from resetting v_count to zero.
        /// </summary>
        private bool v_time_inicio;
        #endregion

        #region Eventos

        /// <summary>
        /// Raised from the Closing handler before the close event is recorded, with the form as
        /// sender and the Closing CancelEventArgs.
        /// </summary>
        public event EventHandler onCerrarFormulario;

        #endregion

        #region Propiedades

        /// <summary>
        /// Branch given to the constructor; it is passed to the product status dialog.
        /// </summary>
        public string proSucursal
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The order here matters. The controls must exist before binding, and CargarRazones must
        /// fill dsRequisiciones1.Razones before the loop turns each reason into a submenu item. The
        /// detail lines themselves are loaded later, by Load through LimpiarTodo.
        /// </summary>
        public frmMantenimientoPedidosLocales_PedidosPrestamos(int pNumeroRequisicion, string pSucursal, string vCodigoEmpleadoLogueado, string pNombreSolicitante)
        {
            InitializeComponent();

            proSucursal = pSucursal;
            pCodigoEmpleadoLogueado = vCodigoEmpleadoLogueado;
            pSolicitudID = pNumeroRequisicion;

            // Binds the grid straight to the detail table, replacing the dataset binding made in
            // InitializeComponent; the table style's MappingName "RequisicionDetalle" then applies
            // its column layout.
            grdDetalle.DataSource = dsRequisiciones1.RequisicionDetalle;
            
            sSucursal = txtSucursal.Text = pSucursal;
            txtNumeroRequisicion.Text = pNumeroRequisicion.ToString();
            lblSolicitante.Text = pNombreSolicitante;

            // If the reasons query fails, CargarRazones shows an error and leaves the table as it
            // was (empty at this point), so the loop below adds no items.
            CargarRazones();

            foreach (dsRequisiciones.RazonesRow rRazon in dsRequisiciones1.Razones)
            {
                MenuItem mnuItem = new MenuItem();
                mnuItem.Text = rRazon.descripcion;
                // Every item shares ClickItemMenuDinamico, which finds the reason id again by
                // matching the item's text against the descriptions.
                mnuItem.Click += new EventHandler(ClickItemMenuDinamico);
                menuItem6.MenuItems.Add(mnuItem);
            }

            // Looks up the request record for the number just shown. The manual-quantity checkbox
            // is shown only when its TipoDocumento is not 1.
            Biblioteca_de_Clases.Solicitudes svf = new Biblioteca_de_Clases.Solicitudes();
            svf.RecuperarRegistro(Convert.ToInt32(txtNumeroRequisicion.Text));
            if (svf.TipoDocumento != 1)
            {
                chkLecturaManual.Visible = true;
            }
            else
            {
                chkLecturaManual.Visible = false;
            }          
        }

        #endregion

        #region Diseñador

        /// <summary>
        /// Standard designer disposal: the component container is disposed only on explicit
        /// disposal, and base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, menus and grid column styles. The order in which column styles are
        /// added fixes the cell indexes used elsewhere: 0 product code, 1 pending, 2 shelf, 3 read,
        /// 4 inventory, 5 difference, 6 transit, 7 OEM, 8 description, 9 detail id, 10 reason, 11
        /// special reason flag. KeyPreview is on, so the form sees keys before its controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPedidosLocales_PedidosPrestamos));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuSuma = new System.Windows.Forms.MenuItem();
            this.mnuResta = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtSucursalSolicitante = new System.Windows.Forms.TextBox();
            this.txtNumeroRequisicion = new System.Windows.Forms.TextBox();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.txtRequisicionDetalleIDActual = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroTransferenciaProForma = new System.Windows.Forms.TextBox();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tbRequisicion = new System.Windows.Forms.TabPage();
            this.cmdFinalizarRecoleccion = new System.Windows.Forms.Button();
            this.cmdRecParcial = new System.Windows.Forms.Button();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.MenuContextual = new System.Windows.Forms.ContextMenu();
            this.modificarUbicacionProducto = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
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
            this.dID_Razon = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dEsEspecial = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbGuardar = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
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
            this.MenuRazones = new System.Windows.Forms.ContextMenu();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.tmrLectura = new System.Windows.Forms.Timer();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tbRequisicion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.tbGuardar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbEscaneo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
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
            this.panel2.Controls.Add(this.lblSolicitante);
            this.panel2.Controls.Add(this.txtSucursalSolicitante);
            this.panel2.Controls.Add(this.txtNumeroRequisicion);
            this.panel2.Controls.Add(this.txtSucursal);
            this.panel2.Controls.Add(this.txtRequisicionDetalleIDActual);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtNumeroTransferenciaProForma);
            this.panel2.Controls.Add(this.txtRazon);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 25);
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblSolicitante.Location = new System.Drawing.Point(137, 3);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(96, 21);
            this.lblSolicitante.Text = "MARIO TORRES RUIZ";
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(170, 20);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(10, 21);
            this.txtSucursalSolicitante.TabIndex = 1;
            this.txtSucursalSolicitante.Visible = false;
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(59, 3);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(72, 19);
            this.txtNumeroRequisicion.TabIndex = 0;
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(182, 20);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.ReadOnly = true;
            this.txtSucursal.Size = new System.Drawing.Size(10, 21);
            this.txtSucursal.TabIndex = 7;
            this.txtSucursal.Visible = false;
            // 
            // txtRequisicionDetalleIDActual
            // 
            this.txtRequisicionDetalleIDActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRequisicionDetalleIDActual.Location = new System.Drawing.Point(154, 20);
            this.txtRequisicionDetalleIDActual.Multiline = true;
            this.txtRequisicionDetalleIDActual.Name = "txtRequisicionDetalleIDActual";
            this.txtRequisicionDetalleIDActual.ReadOnly = true;
            this.txtRequisicionDetalleIDActual.Size = new System.Drawing.Size(10, 12);
            this.txtRequisicionDetalleIDActual.TabIndex = 9;
            this.txtRequisicionDetalleIDActual.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 21);
            this.label2.Text = "Préstamo:";
            // 
            // txtNumeroTransferenciaProForma
            // 
            this.txtNumeroTransferenciaProForma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroTransferenciaProForma.Location = new System.Drawing.Point(214, 20);
            this.txtNumeroTransferenciaProForma.Multiline = true;
            this.txtNumeroTransferenciaProForma.Name = "txtNumeroTransferenciaProForma";
            this.txtNumeroTransferenciaProForma.ReadOnly = true;
            this.txtNumeroTransferenciaProForma.Size = new System.Drawing.Size(10, 10);
            this.txtNumeroTransferenciaProForma.TabIndex = 6;
            this.txtNumeroTransferenciaProForma.Visible = false;
            // 
            // txtRazon
            // 
            this.txtRazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRazon.Location = new System.Drawing.Point(198, 20);
            this.txtRazon.Multiline = true;
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.ReadOnly = true;
            this.txtRazon.Size = new System.Drawing.Size(10, 10);
            this.txtRazon.TabIndex = 3;
            this.txtRazon.Visible = false;
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tbRequisicion);
            this.tbTab.Controls.Add(this.tbGuardar);
            this.tbTab.Controls.Add(this.tbEscaneo);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.None;
            this.tbTab.Location = new System.Drawing.Point(3, 3);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(234, 207);
            this.tbTab.TabIndex = 1;
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // tbRequisicion
            // 
            this.tbRequisicion.Controls.Add(this.cmdFinalizarRecoleccion);
            this.tbRequisicion.Controls.Add(this.cmdRecParcial);
            this.tbRequisicion.Controls.Add(this.grdDetalle);
            this.tbRequisicion.Location = new System.Drawing.Point(0, 0);
            this.tbRequisicion.Name = "tbRequisicion";
            this.tbRequisicion.Size = new System.Drawing.Size(234, 184);
            this.tbRequisicion.Text = "Detalle Pedido";
            // 
            // cmdFinalizarRecoleccion
            // 
            this.cmdFinalizarRecoleccion.BackColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.cmdFinalizarRecoleccion.Location = new System.Drawing.Point(91, 154);
            this.cmdFinalizarRecoleccion.Name = "cmdFinalizarRecoleccion";
            this.cmdFinalizarRecoleccion.Size = new System.Drawing.Size(139, 30);
            this.cmdFinalizarRecoleccion.TabIndex = 5;
            this.cmdFinalizarRecoleccion.Text = "Finalizar Recoleccion";
            this.cmdFinalizarRecoleccion.Click += new System.EventHandler(this.cmdFinalizarRecoleccion_Click);
            // 
            // cmdRecParcial
            // 
            this.cmdRecParcial.BackColor = System.Drawing.SystemColors.Info;
            this.cmdRecParcial.Location = new System.Drawing.Point(3, 154);
            this.cmdRecParcial.Name = "cmdRecParcial";
            this.cmdRecParcial.Size = new System.Drawing.Size(82, 30);
            this.cmdRecParcial.TabIndex = 4;
            this.cmdRecParcial.Text = "Rec. Parcial";
            this.cmdRecParcial.Click += new System.EventHandler(this.cmdRecParcial_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsRequisiciones1;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(234, 148);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.DoubleClick += new System.EventHandler(this.grdDetalle_DoubleClick);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            // 
            // MenuContextual
            // 
            this.MenuContextual.MenuItems.Add(this.modificarUbicacionProducto);
            this.MenuContextual.MenuItems.Add(this.menuItem5);
            this.MenuContextual.MenuItems.Add(this.menuItem6);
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
            // menuItem6
            // 
            this.menuItem6.Text = "Ingresar Razones";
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
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dID_Razon);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dEsEspecial);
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
            // dID_Razon
            // 
            this.dID_Razon.Format = "";
            this.dID_Razon.FormatInfo = null;
            this.dID_Razon.HeaderText = "Razon";
            this.dID_Razon.MappingName = "id_razon";
            // 
            // dEsEspecial
            // 
            this.dEsEspecial.Format = "";
            this.dEsEspecial.FormatInfo = null;
            this.dEsEspecial.HeaderText = "Es_especial";
            this.dEsEspecial.MappingName = "razon_es_especial";
            this.dEsEspecial.Width = 0;
            // 
            // tbGuardar
            // 
            this.tbGuardar.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tbGuardar.Controls.Add(this.panel1);
            this.tbGuardar.Location = new System.Drawing.Point(0, 0);
            this.tbGuardar.Name = "tbGuardar";
            this.tbGuardar.Size = new System.Drawing.Size(226, 181);
            this.tbGuardar.Text = "Guardar Lecturas";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.rbtRestando);
            this.panel1.Controls.Add(this.rbtSumando);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.cmdGuardarProForma);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 165);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(4, 131);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(108, 31);
            this.button2.TabIndex = 12;
            this.button2.Text = "Activar Demora";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(116, 131);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 31);
            this.button1.TabIndex = 11;
            this.button1.Text = "Guardar Estado";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rbtRestando.Location = new System.Drawing.Point(120, 52);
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
            this.rbtSumando.Location = new System.Drawing.Point(120, 32);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 7;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(65, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 30);
            this.label1.Text = "Guardar Detalle de Lecturas";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // cmdGuardarProForma
            // 
            this.cmdGuardarProForma.BackColor = System.Drawing.SystemColors.Info;
            this.cmdGuardarProForma.Location = new System.Drawing.Point(4, 78);
            this.cmdGuardarProForma.Name = "cmdGuardarProForma";
            this.cmdGuardarProForma.Size = new System.Drawing.Size(222, 47);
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
            this.tbEscaneo.Size = new System.Drawing.Size(226, 181);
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
            this.txtCodigoBarraProducto.TextChanged += new System.EventHandler(this.txtCodigoBarraProducto_TextChanged);
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            this.txtCodigoBarraProducto.LostFocus += new System.EventHandler(this.txtCodigoBarraProducto_LostFocus);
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
            this.chkLecturaManual.Location = new System.Drawing.Point(3, 20);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(116, 20);
            this.chkLecturaManual.TabIndex = 15;
            this.chkLecturaManual.Text = "Lectura Manual";
            this.chkLecturaManual.Visible = false;
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.SystemColors.Info;
            this.cmdSiguiente.ContextMenu = this.MenuRazones;
            this.cmdSiguiente.Location = new System.Drawing.Point(182, 12);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(55, 34);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Visible = false;
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.BackColor = System.Drawing.SystemColors.Info;
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Location = new System.Drawing.Point(125, 12);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(55, 34);
            this.cmdAtras.TabIndex = 3;
            this.cmdAtras.Text = "<<";
            this.cmdAtras.Visible = false;
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // chkHuboCambios
            // 
            this.chkHuboCambios.Location = new System.Drawing.Point(3, 10);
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
            // tmrLectura
            // 
            this.tmrLectura.Tick += new System.EventHandler(this.tmrLectura_Tick);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkHuboCambios);
            this.panel5.Controls.Add(this.chkLecturaManual);
            this.panel5.Controls.Add(this.cmdAtras);
            this.panel5.Controls.Add(this.cmdSiguiente);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 200);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 43);
            this.panel5.GotFocus += new System.EventHandler(this.panel5_GotFocus);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tbTab);
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 25);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 243);
            // 
            // frmMantenimientoPedidosLocales_PedidosPrestamos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.lblEstadoConexion);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmMantenimientoPedidosLocales_PedidosPrestamos";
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
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Miembros 

        public string Pro_NumeroDocumento { get; set; }

        /// <summary>
        /// Duplica las comillas simples para poder usar el valor como literal de texto en una consulta.
        /// </summary>
        private static string EscaparComillas(string pValor)
        {
            // Doubles each single quote so that the value can sit inside a quoted SQL literal; for
            // example AB'C becomes AB''C and is then wrapped as 'AB''C'. A null value is returned
            // as null.
            return pValor == null ? null : pValor.Replace("'", "''");
        }

        /// <summary>
        /// Este método se encarga de cargar el detalle de la requisición.
        /// </summary>
        /// <param name="pNumeroRequisicion">int: PK de la tabla requisicions</param>
        /// <param name="pEsLoad">bool: Si es True significa que es el momento que se inicializa el formulario. Si es False significa que se presionó el boton "Limpiar Lecturas"</param>
        private void CargarDetalleRequisicion(int pNumeroRequisicion, bool pEsLoad)
        {
            // Resets the changes flag and empties the table before querying, so a failed query
            // leaves an empty grid. pEsLoad chooses between the two server functions below; both
            // return the same column list, with diferencia worked out on the server as
            // cantidadleida minus cantidadpendiente.
            chkHuboCambios.Checked = false;
            string strc = "";
            dsRequisiciones1.RequisicionDetalle.Clear();
            //cargar el detalle de la requisición

            if (pEsLoad == true)
            {
                // Query used for the initial load and by LimpiarTodo.
                strc = "select codigoproducto,\r\n" +
                               "cantidadpendiente,\r\n" +
                               "cantidadleida,\r\n" +
                               "inventario,\r\n" +
                               "transito,\r\n" +
                               "descripcion,\r\n" +
                               "estante,\r\n" +
                               "oem,\r\n" +
                               "cantidadleida - cantidadpendiente as diferencia,\r\n" +
                               "requisiciondetalleid,\r\n" +
                               "id_razon,\r\n" +
                               "razon_es_especial\r\n" +
                        " from pocketpc.sp_devuelve_detalle_productos_en_pedido_local_v2(:numerorequisicion)";
            }
            else
            {
                // Query used when "Limpiar Lecturas" asks for a reload; it calls the "general"
                // variant of the server function.
                strc = "select codigoproducto,\r\n" +
                                   "cantidadpendiente,\r\n" +
                                   "cantidadleida,\r\n" +
                                   "inventario,\r\n" +
                                   "transito,\r\n" +
                                   "descripcion,\r\n" +
                                   "estante,\r\n" +
                                   "oem,\r\n" +
                                   "cantidadleida - cantidadpendiente as diferencia,\r\n" +
                                   "requisiciondetalleid,\r\n" +
                                   "id_razon,\r\n" +
                                   "razon_es_especial\r\n" +
                            " from pocketpc.sp_devuelve_detalle_productos_en_pedido_local_general_v2(:numerorequisicion)";
            }

            try
            {
                // The request number is an int, so it is placed in the text without quotes.
                strc = strc.Replace(":numerorequisicion", pNumeroRequisicion.ToString());

                Biblioteca_de_Clases.WebServices adaptservice = new Biblioteca_de_Clases.WebServices();
                DataTable dtTableAux = adaptservice.getSelectReturnDataTable(strc);
                
                // ImportRow copies each row into the typed table, matching columns by name, so the
                // returned column names must match the RequisicionDetalle schema.
                for (int i = 0; i < dtTableAux.Rows.Count; i++)
                {
                    dsRequisiciones1.RequisicionDetalle.ImportRow(dtTableAux.Rows[i]);
                }
            }
            catch (Exception vEx)
            {
                // The error is shown and not rethrown, so callers go on with whatever was imported
                // before the failure.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo obtener el detalle de productos en pedido local.!\n" + vEx.Message);
            }
        }

        private void chkLecturaManual_CheckStateChanged(object sender, EventArgs e)
        {
            // Returns the focus to the barcode box, so the next scan lands there after the
            // checkbox is toggled.
            txtCodigoBarraProducto.Focus();
        }
        private void cmdSumarProducto_Click(object sender, EventArgs e)
        {
            // Does nothing when the box is empty, which also covers an Enter key pressed on a
            // cleared box.
            if (txtCodigoBarraProducto.Text != "")
            {
                // A new reader for the branch is made for each read. Leer decides the product and
                // quantity, and with LeerCantidadManualmente set it takes the quantity manually.
                Biblioteca_de_Clases.LectorCodigoBarra vLector = new SistemaMC9090.Biblioteca_de_Clases.LectorCodigoBarra(sSucursal);

                vLector.LeerCantidadManualmente = chkLecturaManual.Checked;

                // When Leer fails, the entry is cleared and nothing is counted or logged.
                if (vLector.Leer(txtCodigoBarraProducto.Text.Trim()))
                {
                    // The details of the last read are shown on the scan tab even when the product
                    // turns out not to be in the request.
                    lblCodigoProducto.Text = vLector.DetallesLecturaActual.CodigoProducto;
                    lblCantidadLeida.Text = vLector.DetallesLecturaActual.CantidadLeida.ToString();
                    lblOEM.Text = vLector.DetallesLecturaActual.OEM;
                    lblUbicacionActual.Text = vLector.DetallesLecturaActual.Ubicacion;

                    dsRequisiciones.RequisicionDetalleRow rFila = BuscarFila(vLector.DetallesLecturaActual.CodigoProducto, vLector.DetallesLecturaActual.CantidadLeida);

                    // A null row means the product is not in the request; the read is then only
                    // displayed, with no count change, no log call and no change to the flag.
                    if (rFila != null)
                    {
                        // The pending quantity is passed as the limit. With Sumando, read 3 plus
                        // scan 2 against 5 pending passes; with Restando, read 3 minus scan 4
                        // fails.
                        if (ValidarCantidadSolicitada(rFila.cantidadpendiente, rFila.cantidadleida, vLector.DetallesLecturaActual.CantidadLeida))
                        {
                            txtRequisicionDetalleIDActual.Text = rFila.requisiciondetalleid.ToString();

                            if (rbtSumando.Checked)
                            {
                                // Example: pending 5, read 2, scan 3 gives read 5 and diferencia 5
                                // - 5 = 0, the same formula the load query uses.
                                rFila.cantidadleida = rFila.cantidadleida + vLector.DetallesLecturaActual.CantidadLeida;
                                rFila.diferencia = rFila.cantidadleida - rFila.cantidadpendiente;

                                // Logs only the scanned quantity, not the new total. The local row
                                // has already changed, so a failed log call shows an error but
                                // keeps the local count.
                                RegistrarLecturaEscaner(rFila.requisiciondetalleid, rFila.codigoproducto, vLector.DetallesLecturaActual.CantidadLeida, "SUMA");

                                // A read clears any reason already set on the line, but only
                                // locally; a null id_razon stays null.
                                if(!rFila.Isid_razonNull())
                                    rFila.id_razon = 0;

                                if (chkHuboCambios.Checked == false)
                                {
                                    chkHuboCambios.Checked = true;
                                }
                            }
                            else if (rbtRestando.Checked)
                            {
                                // Example: read 5, subtract 2 gives read 3, and with 5 pending
                                // diferencia becomes -2. Unlike the sum branch, this branch leaves
                                // id_razon alone.
                                rFila.cantidadleida = rFila.cantidadleida - vLector.DetallesLecturaActual.CantidadLeida;
                                rFila.diferencia = rFila.cantidadleida - rFila.cantidadpendiente;

                                RegistrarLecturaEscaner(rFila.requisiciondetalleid, rFila.codigoproducto, vLector.DetallesLecturaActual.CantidadLeida, "RESTA");

                                if (chkHuboCambios.Checked == false)
                                {
                                    chkHuboCambios.Checked = true;
                                }
                            }

                        }
                        else
                        {
                            // Rejected read. In sum mode the message shows the total the read
                            // would have reached: pending 5, read 4 and scan 2 give 6.
                            System.Media.SystemSounds.Asterisk.Play();
                            if (rbtSumando.Checked)
                            {
                                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error:No se puede enviar mas de la cantidad solicitada." +
                                                                                "Se solicitaron " + rFila.cantidadpendiente + "unidades del producto " +
                                                                                vLector.DetallesLecturaActual.CodigoProducto + " y esta intentando enviar " +
                                                                                System.Convert.ToInt32(rFila.cantidadleida + vLector.DetallesLecturaActual.CantidadLeida));
                            }
                            else if (rbtRestando.Checked)
                            {
                                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero.." +
                                                                                "Se solicitaron " + rFila.cantidadleida + "unidades del producto " +
                                                                                vLector.DetallesLecturaActual.CodigoProducto + " y no hay cantidad que disminuir.");

                            }
                            txtCodigoBarraProducto.Text = "";
                        }
                    }
                }
                else
                {
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.SelectAll();
                }

                // Manual quantity entry is one-shot: after any attempt the checkbox is unchecked
                // again.
                if (chkLecturaManual.Checked == true)
                {
                    chkLecturaManual.Checked = false;
                }
                // Clearing the box also stops the entry timer through
                // txtCodigoBarraProducto_TextChanged, because the text becomes empty.
                txtCodigoBarraProducto.Text = "";
                txtCodigoBarraProducto.Focus();
            }
        }

        /// <summary>
        /// Returns the physical address of the first network interface that passes every test
        /// below, as text, or an empty string when none does. It runs again for each logged read
        /// and each posted reason.
        /// </summary>
        private string ObtenerMacAddres()
        {
            string pMACAddress = "";
            bool stopSearchingNIC = false;
            OpenNETCF.Net.NetworkInformation.NetworkInterface networkInterface;
            foreach (OpenNETCF.Net.NetworkInformation.INetworkInterface netInterface in OpenNETCF.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                networkInterface = (OpenNETCF.Net.NetworkInformation.NetworkInterface)netInterface;
                // An interface counts only when it is up, operational, has a speed above zero, and
                // its current IP address and subnet mask start with the prefixes tested here.
                if (networkInterface.OperationalStatus == OpenNETCF.Net.NetworkInformation.OperationalStatus.Up &&
                    networkInterface.InterfaceOperationalStatus == OpenNETCF.Net.NetworkInformation.InterfaceOperationalStatus.Operational &&
                    networkInterface.Speed > 0 &&
                    networkInterface.CurrentIpAddress.ToString().StartsWith("192.168.") &&
                    networkInterface.CurrentSubnetMask.ToString().StartsWith("255.255"))
                {
                    OpenNETCF.Net.NetworkInformation.PhysicalAddress physicalAddress = networkInterface.GetPhysicalAddress();
                    pMACAddress = physicalAddress.ToString();
                    stopSearchingNIC = true;
                }
                // Stops at the first matching interface, so when several match, the one listed
                // first is used.
                if (stopSearchingNIC) break;
            }
            return pMACAddress;
        }



        /// <summary>
        /// Logs a single read for one detail line by calling a server function. The placeholders
        /// are filled by text replacement, and text values are quoted and escaped with
        /// EscaparComillas.
        /// </summary>
        private void RegistrarLecturaEscaner(int p_id_solicitud_detalle, string p_codigoproducto, int p_cantidad_leida, string p_tipo_lectura)
        {
            string pQryExecSP = "SELECT * FROM pocketpc.ft_proc_registra_lecturas_solicitudes_detalle_v2 (\r\n" +
                                                                                                    ":p_id_solicitud_detalle,\r\n" +
                                                                                                    ":p_codigoproducto,\r\n" +
                                                                                                    ":p_sucursal,\r\n" +
                                                                                                    ":p_cantidad_leida,\r\n" +
                                                                                                    ":p_tipo_lectura,\r\n" +
                                                                                                    ":p_usuario,\r\n" +
                                                                                                    ":p_mac_address,\r\n" +
                                                                                                    ":p_id_solicitud,\r\n" +
                                                                                                    ":p_filtro,\r\n" +
                                                                                                    ":p_id_tipo_evento,\r\n" +
                                                                                                    ":p_numerofactura,\r\n" +
                                                                                                    ":p_id_orden_trabajo\r\n" +
                                                                                                    ");";
            try
            {
                Biblioteca_de_Clases.WebServices adaptservice = new SistemaMC9090.Biblioteca_de_Clases.WebServices();

                // The order of these replacements matters. ":p_id_solicitud" is a prefix of
                // ":p_id_solicitud_detalle", so the longer name must be replaced first or its tail
                // would be left behind as "_detalle".
                pQryExecSP = pQryExecSP.Replace(":p_id_solicitud_detalle", p_id_solicitud_detalle.ToString());
                pQryExecSP = pQryExecSP.Replace(":p_codigoproducto", "'" + EscaparComillas(p_codigoproducto) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_sucursal", "'" + EscaparComillas(sSucursal) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_cantidad_leida", p_cantidad_leida.ToString());
                pQryExecSP = pQryExecSP.Replace(":p_tipo_lectura", "'" + EscaparComillas(p_tipo_lectura) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_usuario", "'" + EscaparComillas(pCodigoEmpleadoLogueado) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_mac_address", "'" + EscaparComillas(ObtenerMacAddres()) + "'");
                // The request id is read again from the text box; a non-numeric value throws,
                // which the catch below reports.
                pQryExecSP = pQryExecSP.Replace(":p_id_solicitud", Convert.ToInt32(txtNumeroRequisicion.Text).ToString());
                // The filter and event type are always sent as 1.
                pQryExecSP = pQryExecSP.Replace(":p_filtro", (1).ToString());
                pQryExecSP = pQryExecSP.Replace(":p_id_tipo_evento", (1).ToString());

                // The invoice placeholder is always filled with a quoted literal. With no invoice,
                // the quotes enclose the text of DBNull.Value.
                if(!string.IsNullOrEmpty(this.v_numero_factura))
                    pQryExecSP = pQryExecSP.Replace(":p_numerofactura", "'" + EscaparComillas(v_numero_factura) + "'");
                else
                    pQryExecSP = pQryExecSP.Replace(":p_numerofactura", "'" + System.DBNull.Value + "'");

                // The work order is sent as a number when positive, and otherwise as SQL NULL
                // without quotes.
                if(v_id_orden_trabajo > 0)
                    pQryExecSP = pQryExecSP.Replace(":p_id_orden_trabajo", this.v_id_orden_trabajo.ToString());
                else
                    pQryExecSP = pQryExecSP.Replace(":p_id_orden_trabajo", "NULL");

                // The returned table is not used; only an exception changes the outcome, and it
                // ends in the error message.
                DataTable dtTableAux = adaptservice.getSelectReturnDataTable(pQryExecSP);

            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Algo salió mal en el momento de registrar lectura de escaner. " + vEx.Message);
            }
        }
        /// <summary>
        /// Este método se encarga de validar si la cantdad leida de este producto más la cantidad leida nueva no superan la cantidad
        /// pendiente por surtir
        /// </summary>
        /// <param name="CantidadSolicitada">Int: Cantidad en la requisición</param>
        /// <param name="CantidadLeida">Int: Cantidad que ya se ha leido anteriormente</param>
        /// <param name="CantidadLecturaActual">Int: Cantidad que se acaba de leer</param>
        /// <returns></returns>
        private bool ValidarCantidadSolicitada(int CantidadSolicitada, int CantidadLeida, int CantidadLecturaActual)
        {
            // Sum mode: the new total may equal the limit but not pass it; with pending 5, read 3
            // and scan 2 gives 5 <= 5, true, while scan 3 gives 6, false.
            if (rbtSumando.Checked)
            {
                return ((CantidadLeida + CantidadLecturaActual) <= CantidadSolicitada);
            }
            else
            {
                // Subtract mode: the result may reach zero but not go below it; read 2 minus scan
                // 2 gives 0, which is allowed.
                if (rbtRestando.Checked)
                {
                    int vNuevaCantidad = (CantidadLeida - CantidadLecturaActual);
                    return  !(vNuevaCantidad < 0);
                }
            }
            // When neither radio button is checked, the read is always rejected.
            return false;

        }
        /// <summary>
        /// Este método se encarga de buscar una fila.
        /// </summary>
        /// <param name="pCodigoProducto">String: Es el codigo de producto por el cual se buscará la fila indicada.</param>
        /// <param name="pCantidadLeida">Int: Cantidad del producto</param>
        /// <returns></returns>
        private dsRequisiciones.RequisicionDetalleRow BuscarFila(string pCodigoProducto, int pCantidadLeida)
        {
            // Returns the first row whose trimmed product code exactly equals the given code,
            // case-sensitive, so the code must already come without padding. When several rows
            // share a code, later ones are never found.
            foreach (dsRequisiciones.RequisicionDetalleRow Fila in dsRequisiciones1.RequisicionDetalle.Rows)
            {
                if (Fila.codigoproducto.Trim() == pCodigoProducto)
                {
                    return Fila;
                }
            }
            //Si llega a este punto naturalmente significa que estamos leyendo un producto de más, no solicitado.
            return null;
        }

        /// <summary>
        /// Select all generico para los campos de texto
        /// </summary>
        /// <param name="sender">por donde entra</param>
        /// <param name="e">evento propio de los textbox</param>
        private void Select_all_generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// KeyDown generico 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        //Permite el acceso a la siguiente pestaña del tabcontrol
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            // HayProductosSinLectura runs first, so its message appears even when the last tab is
            // already showing and the move is refused.
            if (!(HayProductosSinLectura()) && tbTab.SelectedIndex < (tbTab.TabPages.Count - 1))
            {
                tbTab.SelectedIndex += 1;
            }
        }


        /// <summary>
        /// Permite regresar a la pestaña anterior del tabcontrol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAtras_Click(object sender, EventArgs e)
        {
            // Never goes below the first tab.
            if (tbTab.SelectedIndex > 0)
            {
                tbTab.SelectedIndex = tbTab.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// Puts the form back to its starting state and reloads the lines from the server with the
        /// initial-load query. Load calls it, and so does answering "No" on the save question,
        /// which throws away unsaved local reads.
        /// </summary>
        private void LimpiarTodo()
        {
            // The column indexes handed to the grid manager follow the column style order built in
            // InitializeComponent; any reordering of the columns must be matched here.
            Biblioteca_de_Clases.clManejadorDataGrid ManejadorDatagrid = new Biblioteca_de_Clases.clManejadorDataGrid(grdDetalle);
            ManejadorDatagrid.Comportamiento_Clase = Biblioteca_de_Clases.clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Pedidos_Locales;
            ManejadorDatagrid.Indice_Columna_Cantidad_Requerida_Pendiente = 1;
            ManejadorDatagrid.Indice_Columna_Inventario = 4;
            ManejadorDatagrid.Indice_Columna_Diferencias = 5;
            ManejadorDatagrid.Indice_Columna_Cantidad_En_Transito = 6;
            ManejadorDatagrid.Indice_Columna_Razon_Especial = 11;
            ManejadorDatagrid.Indice_Columna_Razon = 10;

            dsRequisiciones1.RequisicionDetalle.Clear();

            txtCodigoBarraProducto.Text = "";
            // Setting the tab raises tbTab_SelectedIndexChanged, which disables the back button
            // and focuses the barcode box.
            tbTab.SelectedIndex = 0;

            chkHuboCambios.Checked = false;

            // CargarDetalleRequisicion catches its own query errors, so this catch sees failures
            // such as a non-numeric request number; the form then closes.
            try
            {
                CargarDetalleRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text), true);
                txtCodigoBarraProducto.Focus();
            }
            catch (Exception sv)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: " + sv.Message);
                this.Close();
            }
            // Resets the entry-speed counter and its running flag, so the next keystroke starts a
            // fresh count.
            v_count = 0;
            v_time_inicio = false;
        }


        private void menuItem1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Runs on every close path, including after a save or Salir. Subscribers are notified
        /// first, then the close event is recorded for the request through
        /// Solicitudes.insertarEvento.
        /// </summary>
        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (onCerrarFormulario != null)
            {
                onCerrarFormulario(sender, e);
            }

            Biblioteca_de_Clases.Solicitudes solicitudes = new Biblioteca_de_Clases.Solicitudes();
            solicitudes.insertarEvento(pSolicitudID, 1, pCodigoEmpleadoLogueado, 1, 0);
        }

        /// <summary>
        /// Wraps ActualizarDetalleRequisiciones and returns its result. That method catches its own
        /// errors and returns false, so the catch here covers only anything that escapes it.
        /// </summary>
        private bool GuardarTodo()
        {
            try
            {
                if (!ActualizarDetalleRequisiciones())
                {
                    return false;
                }
                return true;
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al guardar lecturas." + vEx.Message);
            }
            return false;

        }

        //LLama al proceso que guarda las lecturas en las tablas de los artículos
        private void GuardarProForma(string NumeroTransferenciaProForma, int NumeroRequisicion, string sUser)
        {
            // Writes a transfer header and then one detail line per row with a positive read,
            // taking each written quantity away from the requisition detail's cantidad_leida. Each
            // statement is a separate call, so a failure partway leaves the earlier statements
            // applied and shows one error.
            try
            {
                Biblioteca_de_Clases.WebServices adapservice = new SistemaMC9090.Biblioteca_de_Clases.WebServices();

                //Primero Insertar el registro nuevo a la tabla Transfencias
                string strInsert = "select * from sp_ingreso_transferenciap(:trans,:req,:user)";
                // The header is inserted first, since the detail rows below refer to the same
                // transfer number.
                strInsert = strInsert.Replace(":trans", "'" + EscaparComillas(NumeroTransferenciaProForma) + "'");
                strInsert = strInsert.Replace(":req", NumeroRequisicion.ToString());
                strInsert = strInsert.Replace(":user", "'" + EscaparComillas(sUser) + "'");

                adapservice.getSelectReturnDataTable(strInsert);

                string strInsert1;

                //Guarda el detalle de la transferencia                
                foreach (dsRequisiciones.RequisicionDetalleRow Fila in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    // Rows with zero reads write no detail line and get no subtraction.
                    if (Fila.cantidadleida > 0)
                    {
                        strInsert1 = "select * from sp_ingreso_trans_detalle(:trans,:cprod,:cant)";
                        strInsert1 = strInsert1.Replace(":trans", "'" + EscaparComillas(NumeroTransferenciaProForma) + "'");
                        strInsert1 = strInsert1.Replace(":cprod", "'" + EscaparComillas(Fila.codigoproducto.Trim()) + "'");
                        strInsert1 = strInsert1.Replace(":cant", Fila.cantidadleida.ToString());
                        adapservice.getSelectReturnDataTable(strInsert1);

                        strInsert = "update requisicionesdetalle\r\n" +
                            "set cantidad_leida = cantidad_leida - :cantidad_leida \r\n" +
                            "where requisiciondetalleid = :reqdetid";
                        // The placeholder is matched together with its trailing space, so
                        // "cantidad_leida - :cantidad_leida \r\n" becomes "cantidad_leida - 5\r\n"
                        // for a read of 5.
                        strInsert = strInsert.Replace(":cantidad_leida ", Fila.cantidadleida.ToString());
                        strInsert = strInsert.Replace(":reqdetid", Fila.requisiciondetalleid.ToString());
                        adapservice.getSelectReturnDataTable(strInsert);

                    }
                }
            }
            catch (Exception ex)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo Guardar Proforma. . .!\n" + ex.Message);
            }


        }


        /// <summary>
        /// Asks the server for a new transfer number, using a separate server function for a
        /// restock request, which also needs its order code. On any failure it shows an error and
        /// returns an empty string.
        /// </summary>
        private string GenerarNumeroTransferencia(Biblioteca_de_Clases.Requisicion requisicion)
        {

            string vNumeroSalida = "";

            try
            {
                Biblioteca_de_Clases.WebServices adapterservice = new Biblioteca_de_Clases.WebServices();
                DataTable dt = new DataTable();
                if (!requisicion.EsResurtido)
                {
                    string query = "select * from public.sp_genera_codigo_transferencia(:numerorequisicion)";
                    query = query.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());

                    dt = adapterservice.getSelectReturnDataTable(query);

                    if (dt.Rows.Count > 0)
                    {
                        // Only the first column of the first row is used, trimmed.
                        vNumeroSalida = (dt.Rows[0][0]).ToString().Trim();
                    }
                }
                else //En caso de un  resurtido por URL la secuencia es diferente
                {
                    string query = "select * from public.sp_genera_codigo_transferencia_resurtido (:numerorequisicion, :codigoresurtido)";
                    query = query.Replace(":numerorequisicion", requisicion.NumeroRequisicion.ToString());
                    query = query.Replace(":codigoresurtido", "'" + EscaparComillas(requisicion.NumPedido) + "'");

                    dt = adapterservice.getSelectReturnDataTable(query);

                    if (dt.Rows.Count > 0)
                    {
                        vNumeroSalida = (dt.Rows[0][0]).ToString().Trim();
                    }

                }

                // No rows, or a blank value, is treated as a failure and turned into an exception,
                // so both cases end in the same message and return value.
                if (vNumeroSalida == "") //si llega a este punto significa que ocurrio un error al generar el código de transferencia.
                {
                    throw new Exception("No se pudo generar el Numero de Transferencia ProForma.");
                }

                return vNumeroSalida;

            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo generar el Numero de Transferencia ProForma. (catch)!\n" + vEx.Message);

                return vNumeroSalida;
            }
        }

        private void tbTab_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The back button is disabled on the first tab and the next button on the last one;
            // every tab returns the focus to the barcode box.
            switch (tbTab.SelectedIndex)
            {
                case 0:
                    cmdAtras.Enabled = false;
                    cmdSiguiente.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                case 1:
                    cmdAtras.Enabled = true;
                    cmdSiguiente.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                case 2:
                    cmdSiguiente.Enabled = false;
                    cmdAtras.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                default:
                    break;
            }


        }


        private void frmTransferenciaProFormaRequisicion_Activated(object sender, EventArgs e)
        {
            // The focus goes back to the barcode box each time the form is activated, for example
            // after a dialog closes.
            txtCodigoBarraProducto.Focus();
        }
        private void cmdGuardarProForma_Click(object sender, EventArgs e)
        {
            GuardarLecturasEnProForma();
        }

        private void GuardarLecturasEnProForma()
        {
            lblEstadoConexion.Text = "Abriendo Conexión...";
            lblEstadoConexion.Text = "";
            // Only "Yes" saves; any other answer reloads the lines and loses the unsaved reads.
            DialogResult OpcionSeleccionada = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea guardar los cambios realizados?");
            if (OpcionSeleccionada == DialogResult.Yes)
            {
                //Este registra el evento de finalización de recolección

                var sol = new Biblioteca_de_Clases.Requisicion();
                // The event is recorded before saving, so it is recorded even when the save then
                // fails.
                sol.insertarEvento(pSolicitudID, 1, pCodigoEmpleadoLogueado, 4, 0);
                sol = null;

                if (!GuardarTodo())
                {
                    GuardoLecturas = false;
                    // A failed save sets GuardoLecturas to false and the result to Abort, then
                    // returns without calling Close.
                    DialogResult = DialogResult.Abort;
                    Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                    return;
                }

                GuardoLecturas = true;
                // On success the caller sees GuardoLecturas true and the result OK; Close then
                // raises the Closing handler, which records one more event.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else //No
            {
                LimpiarTodo();
            }
        }


        /// <summary>
        /// Asks the server to mark the request's collection as complete, sending the id as a quoted
        /// literal. A failure only shows a message; callers go on either way.
        /// </summary>
        private void MarcarRecoleccionCompletada()
        {
            try
            {
                String pQryExecSP = "select * from pocketpc.ft_mant_marcar_recoleccion_completada(:p_id_solicitud);";
                pQryExecSP = pQryExecSP.Replace(":p_id_solicitud", "'" + pSolicitudID + "'");
                SistemaMC9090.Biblioteca_de_Clases.WebServices adapter = new Biblioteca_de_Clases.WebServices();
                adapter.getSelectReturnDataTable(pQryExecSP);
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo marcar la recoleccion como completada.!\n" + vEx.Message);
            }
        }

        //Esta función actualiza el estado del tracking de la recoleccion del pedido a finalizado
        private void GuardarFinalizaRecoleccion(string pNumeroDocumento, string pCodigoEmpleado, string pSucursal)
        {

            // Sends the document number, employee code and branch to the server's
            // end-of-collection tracking function. ActualizarDetalleRequisiciones calls it only
            // for document type 2, and errors are shown here rather than passed back.
            try
            {
                String pQryExecSP = "select * from pocketpc.ft_guarda_estado_finaliza_recoleccion_tracking(:p_numerodocumento, :p_codigo_empleado, :pSucursal);";
                pQryExecSP = pQryExecSP.Replace(":p_numerodocumento", "'" + EscaparComillas(pNumeroDocumento) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_codigo_empleado", "'" + EscaparComillas(pCodigoEmpleado) + "'");
                pQryExecSP = pQryExecSP.Replace(":pSucursal", "'" + EscaparComillas(pSucursal) + "'");

                SistemaMC9090.Biblioteca_de_Clases.WebServices adapter = new Biblioteca_de_Clases.WebServices();
                adapter.getSelectReturnDataTable(pQryExecSP);
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + vEx.Message);
            }

        }

        /// <summary>
        /// Loads the detail lines once the form is shown, through LimpiarTodo; a loading failure
        /// there closes the form.
        /// </summary>
        private void frmTransferenciaProFormaRequisicion_Load(object sender, EventArgs e)
        {
            Es_Visible = true;
            LimpiarTodo();

        }

        private void grdDetalle_LostFocus(object sender, EventArgs e)
        {
            // The grid gives the focus back to the barcode box after losing the focus, after a key
            // release and after a mouse release, so scanner input never goes to a grid cell.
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
        /// Opens the location dialog for the product in column 0 of the selected row. On OK it
        /// writes the new location into column 2, the shelf column, of the grid.
        /// </summary>
        private void modificarUbicacionProducto_Click(object sender, EventArgs e)
        {
            if (grdDetalle.CurrentRowIndex != -1)
            {
                Captura_de_Datos.frmCambiarUbicacion f = new Captura_de_Datos.frmCambiarUbicacion(grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString(), sSucursal);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    grdDetalle[grdDetalle.CurrentRowIndex, 2] = f.NuevaUbicacion; //Asignar el valor - Columna de ubicación correcta
                }
            }
            else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
            // The barcode box is cleared and refocused whichever branch ran.
            txtCodigoBarraProducto.Text = "";
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Does nothing unless there are unsaved changes. After confirmation it reloads through the
        /// "general" server function, not the one used by the initial load.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (chkHuboCambios.Checked == true)
            {
                DialogResult OpcionSeleccionada = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Hubieron cambios realizados en el Pedido, ¿Esta seguro que desea limpiar las lecturas?");

                if (OpcionSeleccionada == DialogResult.Yes)
                {
                    CargarDetalleRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text), false);

                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.Focus();
                }
            }
        }

        /// <summary>
        /// Salir. Sends the per-line totals with the same statement used by
        /// ActualizarDetalleRequisiciones, but changes no status, marks nothing and records no
        /// end-of-collection event, then closes with Cancel.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                Biblioteca_de_Clases.WebServices adaptservice = new Biblioteca_de_Clases.WebServices();

                int cont = 0;

                // Leaving through Salir still saves the current reads for every line with a
                // quantity or changed since loading, then closes with Cancel.
                foreach (dsRequisiciones.RequisicionDetalleRow rFila in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    // A line is sent when its read is positive or its row is Modified; a line that
                    // holds only a reason was set back to Unchanged by ClickItemMenuDinamico and
                    // is skipped if its read is zero.
                    if (rFila.cantidadleida > 0 || rFila.RowState == DataRowState.Modified)
                    {

                        string strUpdate = "select * from  pocketpc.sp_update_solicitud_detalle ( :solicitudid, :solicituddetalleid, :cantidadleida, :codigoproducto )";

                        strUpdate = strUpdate.Replace(":solicitudid", Convert.ToInt32(txtNumeroRequisicion.Text.Trim()).ToString());
                        strUpdate = strUpdate.Replace(":cantidadleida", rFila.cantidadleida.ToString());
                        strUpdate = strUpdate.Replace(":codigoproducto", "'" + EscaparComillas(rFila.codigoproducto.Trim()) + "'");
                        strUpdate = strUpdate.Replace(":solicituddetalleid", rFila.requisiciondetalleid.ToString());

                        //Control de lecturas.
                        adaptservice.getSelectReturnDataTable(strUpdate);
                        cont++;
                    }
                }

                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception vEx)
            {
                // When any update fails, the message is shown and the form stays open; updates
                // sent before the failure remain applied.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + vEx.Message);
            }
        }

        /// <summary>
        /// Saves only when there are unsaved changes and the user confirms. If the save fails, it
        /// offers to close without saving, and in both closing branches it clears the flag first.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            if (chkHuboCambios.Checked == true)
            {
                DialogResult OpcionSeleccionada = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea guardar el estado del Pedido para que pueda continuar mas tarde?");

                if (OpcionSeleccionada == DialogResult.Yes)
                {
                    //Guarda Estado en la Base de Datos
                    if (ActualizarDetalleRequisiciones())
                    {
                        chkHuboCambios.Checked = false;
                        this.Close();
                    }
                    else
                    {
                        //Si no pudo guardar, pregunta si desea salir del pedido
                        OpcionSeleccionada = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Salir sin guardar las lecturas realizadas?");
                        if (OpcionSeleccionada == DialogResult.Yes)
                        {
                            chkHuboCambios.Checked = false;
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("No es necesario guardar, el pedido no ha sufrido cambios.");
            }
        }

        /// <summary>
        /// Sends the per-line totals, then applies the document-type rules and records the
        /// end-of-collection event. Any exception stops the work where it happened, shows a message
        /// and returns false, so earlier updates stay applied.
        /// </summary>
        private bool ActualizarDetalleRequisiciones()
        {
            try
            {
                Biblioteca_de_Clases.WebServices adaptservice = new Biblioteca_de_Clases.WebServices();

                int contCantidadLeida = 0;
                string strUpdate = "";

                foreach (dsRequisiciones.RequisicionDetalleRow rFila in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    // Lines with reads, or changed since loading, are sent. If no line with reads
                    // was sent, a document type other than 1 gets status 4.
                    if (rFila.cantidadleida > 0 || rFila.RowState == DataRowState.Modified)
                    {
                        strUpdate = "select * from  pocketpc.sp_update_solicitud_detalle ( :solicitudid, :solicituddetalleid, :cantidadleida, :codigoproducto )";

                        strUpdate = strUpdate.Replace(":solicitudid", Convert.ToInt32(txtNumeroRequisicion.Text.Trim()).ToString());
                        strUpdate = strUpdate.Replace(":cantidadleida", rFila.cantidadleida.ToString());
                        strUpdate = strUpdate.Replace(":codigoproducto", "'" + EscaparComillas(rFila.codigoproducto.Trim()) + "'");
                        strUpdate = strUpdate.Replace(":solicituddetalleid", rFila.requisiciondetalleid.ToString());

                        //Control de lecturas.
                        adaptservice.getSelectReturnDataTable(strUpdate);
                        // Counts only lines sent with a positive read; a line sent only because it
                        // was Modified with zero reads does not count.
                        if (rFila.cantidadleida > 0)
                            contCantidadLeida++;
                    }
                }

                // The request record is fetched after the lines are sent, because its
                // TipoDocumento chooses the steps that follow.
                SistemaMC9090.Biblioteca_de_Clases.Solicitudes r = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
                r.RecuperarRegistro(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()));

                if (r.TipoDocumento != 1)
                {
                    if (contCantidadLeida == 0)
                    {
                        strUpdate = "update pocketpc.solicitudes set estado_solicitud = 4 where solicitudid = :solicitudid";
                        strUpdate = strUpdate.Replace(":solicitudid", Convert.ToInt32(txtNumeroRequisicion.Text.Trim()).ToString());
                        adaptservice.getSelectReturnDataTable(strUpdate);
                    }
                }

                // Document type 2 also updates the collection tracking, using the record's own
                // document number.
                if (r.TipoDocumento == 2)
                {
                    GuardarFinalizaRecoleccion(r.NumeroDocumento, pCodigoEmpleadoLogueado, sSucursal);
                }

                // The end-of-collection event is recorded on every successful save, whatever the
                // document type.
                r.RegistrarEvento(Biblioteca_de_Clases.Solicitudes.EventosSolicitudes.FIN_RECOLECCION);

                chkHuboCambios.Checked = false;
                return true;
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + vEx.Message);
                return false;
            }
        }

        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    break;
                case System.Windows.Forms.Keys.Down:
                    break;
                case System.Windows.Forms.Keys.Left:
                    break;
                case System.Windows.Forms.Keys.Right:
                    break;

            }
        }

        private void chkHuboCambios_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void cmdNoHayInventario_Click(object sender, EventArgs e)
        {
        }

        private void mnuSuma_Click(object sender, EventArgs e)
        {
            // The radio button and menu check are set together to keep them in step, and the form
            // background takes the radio button's color as the visible sign of the mode.
            rbtSumando.Checked = mnuSuma.Checked = true;
            rbtRestando.Checked = mnuResta.Checked = false;

            this.BackColor = rbtSumando.BackColor;
        }

        private void mnuResta_Click(object sender, EventArgs e)
        {
            rbtSumando.Checked = mnuSuma.Checked = false;
            rbtRestando.Checked = mnuResta.Checked = true;
            // Subtract mode shows the red background of rbtRestando.
            this.BackColor = rbtRestando.BackColor;
        }

        /// <summary>
        /// KeyPress generico 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Reacts only to the Enter key (character 13) in the barcode box; every other key
            // passes through unchanged.
            char ch = e.KeyChar;
            switch (ch)
            {
                case (char)13:
                    switch (((System.Windows.Forms.TextBox)sender).Name)
                    {
                        case ("txtCodigoBarraProducto"):
                            // The entry-speed check is skipped when the logged-in code equals the
                            // literal compared here.
                            if (pCodigoEmpleadoLogueado != "01-04-04-0103")
                            {

                                // The check applies when a work order is set or no invoice number
                                // is set; only an invoice with no work order skips it.
                                if (this.v_id_orden_trabajo != 0 || string.IsNullOrEmpty(v_numero_factura))
                                {
                                    // An entry that took more than 10 timer ticks from its first
                                    // character to Enter is refused as not scanned. The box is
                                    // cleared, which also stops the timer.
                                    if (this.v_count > 10)
                                    {
                                        SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Es necesario que haga escaneo del producto. ");
                                        txtCodigoBarraProducto.Text = "";
                                        txtCodigoBarraProducto.Focus();
                                        return;
                                    }

                                }
                            }
                            // Otherwise the Enter key is handled like the "+" button.
                            cmdSumarProducto_Click(sender, e);
                            break;

                        default:
                            break;
                    }
                    break;
            }

        }

        private void tbEscaneo_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            ActualizaEstadoPedido();
        }

        /// <summary>
        /// Writes each read line's quantity straight into solicitudes_detalle.cantidad_encontrada,
        /// under the same row selection as the other save loops. It reports success or failure with
        /// a message and returns true or false.
        /// </summary>
        private bool ActualizaEstadoPedido()
        {

            try
            {
                Biblioteca_de_Clases.WebServices adaptservice = new Biblioteca_de_Clases.WebServices();

                int contCantidadLeida = 0;
                int contCantidadClickPedido = 0;
                string strUpdate = "";

                foreach (dsRequisiciones.RequisicionDetalleRow rFila in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    contCantidadClickPedido = contCantidadClickPedido + rFila.cantidadpendiente;
                    if (rFila.cantidadleida > 0 || rFila.RowState == DataRowState.Modified)
                    {
                        strUpdate = "update pocketpc.solicitudes_detalle\r\n" +
                                            " set cantidad_encontrada = :cantidadleida \r\n" +
                                            " where solicituddetalleid =:requisiciondetalleid";

                        // The placeholder is matched with its trailing space, so the quantity
                        // lands directly before " where".
                        strUpdate = strUpdate.Replace(":cantidadleida ", rFila.cantidadleida.ToString());
                        strUpdate = strUpdate.Replace(":requisiciondetalleid", rFila.requisiciondetalleid.ToString());


                        //Control de lecturas.
                        adaptservice.getSelectReturnDataTable(strUpdate);
                        contCantidadLeida = contCantidadLeida + rFila.cantidadleida;

                    }
                }

                // The success message appears only after every update has gone through.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Estado de Pedido Guardado Satisfactoriamente.");
                return true;
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + vEx.Message);
                return false;
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            GuardarEstado();
        }

        /// <summary>
        /// Asks whether to start a delay state. "Yes" records the delay start and the end of the
        /// collection on the server; any other answer saves the found quantities and creates a
        /// rechecking form for this request and branch.
        /// </summary>
        private void GuardarEstado()
        {
            // Both request id fields are reset from the text box; a non-numeric value throws
            // before the try block and is not caught here.
            iSolicitudID = pSolicitudID = Convert.ToInt32(txtNumeroRequisicion.Text.Trim());
            lblEstadoConexion.Text = ("Abriendo Conexión...");

            try
            {
                lblEstadoConexion.Text = "";
                int contCantidadLeida = 0;
                int contFilaLeida = 0;
                // Totals the pending and read quantities over all lines; for example, 10 pending
                // against 7 read makes the first greater, which sets the form enabled.
                foreach (dsRequisiciones.RequisicionDetalleRow drRow in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    contFilaLeida = contFilaLeida + drRow.cantidadpendiente;
                    if (drRow.cantidadleida > 0)
                    {
                        contCantidadLeida = contCantidadLeida + drRow.cantidadleida;
                    }
                }

                if (contFilaLeida > contCantidadLeida)
                {
                    this.Enabled = true;
                }

                DialogResult OpcionSeleccionada = Biblioteca_de_Clases.CajasdeMensajes.Pregunta("¿Desea Activar estado de Demora para este Pedido?");

                if (OpcionSeleccionada == DialogResult.Yes) // si activa estado de Demora
                {
                    Biblioteca_de_Clases.Demoras vrDemoras = new Biblioteca_de_Clases.Demoras();
                    vrDemoras.RecuperarRegistro(iSolicitudID);

                    //Recupero el código de empleado del registro para esta solicitud
                    Biblioteca_de_Clases.Solicitudes solicitud = new Biblioteca_de_Clases.Solicitudes();
                    // The employee code sent with the delay start comes from the request record,
                    // not from the logged-in user.
                    solicitud.RecuperarRegistro(iSolicitudID);
                    string codigoemplado = solicitud.Codigoempleado_Trabajo_Solicitud;
                    //Control de demora
                    SistemaMC9090.Biblioteca_de_Clases.WebServices adaptservice = new SistemaMC9090.Biblioteca_de_Clases.WebServices();

                    // fecha y hora de inicio
                    string strUpdateDemora = "select pocketpc.ft_mant_actualiza_demora_inicio(:pSolicitudID, :pCodigoempleado)";
                    // The delay start is sent before the collection end, each as its own call.
                    strUpdateDemora = strUpdateDemora.Replace(":pSolicitudID", pSolicitudID.ToString());
                    strUpdateDemora = strUpdateDemora.Replace(":pCodigoempleado", "'" + EscaparComillas(codigoemplado) + "'");
                    adaptservice.getSelectReturnDataTable(strUpdateDemora);

                    // Fecha y hora termino Toma Pedido 
                    strUpdateDemora = "select pocketpc.ft_mant_actualiza_recoleccion_fin(:pSolicitudID)";
                    strUpdateDemora = strUpdateDemora.Replace(":pSolicitudID", pSolicitudID.ToString());
                    adaptservice.getSelectReturnDataTable(strUpdateDemora);
                }
                else
                {
                    ActualizaEstadoPedido();

                    // The rechecking form is built with this form's request id and branch.
                    frmMayoreoRechequeo NuevoPedidoEnRechequeo = new
                    Bodega.Transferencias.Formas.frmMayoreoRechequeo(this.pSolicitudID, this.sSucursal);
                }
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo guardar el estado. (MPL)!\n" + vEx.Message);
            }


        }

        /// <summary>
        /// Opens the product status dialog for the branch and the product code in column 0 of the
        /// selected row.
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            if (grdDetalle.CurrentRowIndex != -1)
            {
                Bodega.ModuloTransferencias.Formas.frmEstatusProducto frm = new Bodega.ModuloTransferencias.Formas.frmEstatusProducto(this.proSucursal, grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString());
                frm.ShowDialog();
            }
            else
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
        }

        /// <summary>
        /// Marks the collection complete only when the server reports no products with a special
        /// reason. A failed check counts as "none", so the marking then goes ahead.
        /// </summary>
        private void ValidacionMarcarRecoleccionCompletada()
        {
            if (!HayProductosConMarcaEspecial())
            {
                MarcarRecoleccionCompletada();
            }
        }

        /// <summary>
        /// Partial collection: after the read-or-reason check passes, it may mark the collection
        /// complete and then moves to the next tab in every case, special reasons or not.
        /// </summary>
        private void cmdRecParcial_Click(object sender, EventArgs e)
        {
            if (!(HayProductosSinLectura()) && tbTab.SelectedIndex < (tbTab.TabPages.Count - 1))
            {
                ValidacionMarcarRecoleccionCompletada();
                tbTab.SelectedIndex += 1;

            }
        }

        /// <summary>
        /// Returns true, and shows a message, when any line has zero reads and a reason id of 0.
        /// For example, a line with 0 read and reason 0 blocks, while 0 read with reason 3, or 2
        /// read with reason 0, does not.
        /// </summary>
        private bool HayProductosSinLectura()
        {
            bool vRetorno = false;

            foreach (dsRequisiciones.RequisicionDetalleRow drRow in dsRequisiciones1.RequisicionDetalle.Rows)
            {
                if (drRow.cantidadleida == 0 && drRow.id_razon == 0)
                {
                    vRetorno = true;
                    break;
                }

            }

            if (vRetorno)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Hay productos que no han sido leidos o no tiene una razon ingresada.");
            }

            return vRetorno;
        }

        /// <summary>
        /// Fetches the reason list from the server for origin 1 and copies it into
        /// dsRequisiciones1.Razones.
        /// </summary>
        private void CargarRazones()
        {
            try
            {
                //origen 1 es en pedido
                string pQryExecSP = "SELECT * FROM pocketpc.ft_view_solicitudes_razones(:p_origen);";
                pQryExecSP = pQryExecSP.Replace(":p_origen", (1).ToString());

                SistemaMC9090.Biblioteca_de_Clases.WebServices adaptservice = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtTableAux = adaptservice.getSelectReturnDataTable(pQryExecSP);

                // The table is cleared only after the query succeeds, so a failure leaves the
                // earlier list in place.
                dsRequisiciones1.Razones.Clear();

                for (int i = 0; i < dtTableAux.Rows.Count; i++)
                {
                    dsRequisiciones1.Razones.ImportRow(dtTableAux.Rows[i]);
                }

            }
            catch (Exception)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Algo salió mal en la carga de las razones. ");
            }
        }


        /// <summary>
        /// Sends one reason for one detail line to the server, with the same branch, user, physical
        /// address, invoice and work order rules as RegistrarLecturaEscaner.
        /// </summary>
        private void PostearRazones(int p_id_solicitud_detalle, int p_id_solicitud, int p_id_razon,
                                        string p_codigoproducto)
        {

            try
            {
                string pQryExecSP = "SELECT * FROM pocketpc.ft_proc_registra_solicitud_detalle_razones_v2 (\r\n" +
                                                                                                    ":p_id_solicitud_detalle,\r\n" +
                                                                                                    ":p_id_solicitud,\r\n" +
                                                                                                    ":p_sucursal,\r\n" +
                                                                                                    ":p_codigoproducto,\r\n" +
                                                                                                    ":p_usuario_posteo,\r\n" +
                                                                                                    ":p_evento_posteo,\r\n" +
                                                                                                    ":p_mac_address,\r\n" +
                                                                                                    ":p_id_razon,\r\n" +
                                                                                                    ":p_numerofactura,\r\n" +
                                                                                                    ":p_id_orden_trabajo\r\n" +
                                                                                                    ");";

                // The detail id is replaced before the request id, because ":p_id_solicitud" is a
                // prefix of ":p_id_solicitud_detalle".
                pQryExecSP = pQryExecSP.Replace(":p_id_solicitud_detalle", p_id_solicitud_detalle.ToString());
                pQryExecSP = pQryExecSP.Replace(":p_id_solicitud", p_id_solicitud.ToString());
                pQryExecSP = pQryExecSP.Replace(":p_sucursal", "'" + EscaparComillas(sSucursal) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_codigoproducto", "'" + EscaparComillas(p_codigoproducto) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_usuario_posteo", "'" + EscaparComillas(pCodigoEmpleadoLogueado) + "'");
                // The posting event is always sent as 1.
                pQryExecSP = pQryExecSP.Replace(":p_evento_posteo", (1).ToString());
                pQryExecSP = pQryExecSP.Replace(":p_mac_address", "'" + EscaparComillas(ObtenerMacAddres()) + "'");
                pQryExecSP = pQryExecSP.Replace(":p_id_razon", p_id_razon.ToString());

                if (!string.IsNullOrEmpty(this.v_numero_factura))
                    pQryExecSP = pQryExecSP.Replace(":p_numerofactura", "'" + EscaparComillas(v_numero_factura) + "'");
                else
                    pQryExecSP = pQryExecSP.Replace(":p_numerofactura", "'" + System.DBNull.Value + "'");

                if (v_id_orden_trabajo > 0)
                    pQryExecSP = pQryExecSP.Replace(":p_id_orden_trabajo", this.v_id_orden_trabajo.ToString());
                else
                    pQryExecSP = pQryExecSP.Replace(":p_id_orden_trabajo", "NULL");


                SistemaMC9090.Biblioteca_de_Clases.WebServices adaptservice = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtTableAux = adaptservice.getSelectReturnDataTable(pQryExecSP);
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Algo salió mal en el posteo de razones. " + vEx.Message);
            }



        }

        /// <summary>
        /// Asks the server whether the request has products with a special reason, reading the
        /// first cell of the result as a boolean. No rows, or any error, gives false.
        /// </summary>
        private bool HayProductosConMarcaEspecial()
        {
            string pQryExecSP;

            try
            {
                pQryExecSP = "select * from pocketpc.ft_proc_valida_si_hay_productos_razon_especial(:p_id_solicitud,\r\n" +
                                                                                                     ":p_id_evento);";
                pQryExecSP = pQryExecSP.Replace(":p_id_solicitud", Convert.ToInt32(txtNumeroRequisicion.Text).ToString());
                pQryExecSP = pQryExecSP.Replace(":p_id_evento", (1).ToString());

                SistemaMC9090.Biblioteca_de_Clases.WebServices adaptservice = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtTableAux = adaptservice.getSelectReturnDataTable(pQryExecSP);

                if (dtTableAux.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dtTableAux.Rows[0][0]); //bool

                }

                else
                {
                    return false;
                }
            }
            catch (Exception vEx)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo verificar si hay productos con marca especial!\n" + vEx.Message);
                return false;
            }


        }

        /// <summary>
        /// For a document type other than 2, a special-reason product stops completion and tells
        /// the user to use the partial option; type 2 skips that check. In both paths the tab moves
        /// before the collection is marked complete.
        /// </summary>
        private void cmdFinalizarRecoleccion_Click(object sender, EventArgs e)
        {
            Biblioteca_de_Clases.Solicitudes vSolicitudAux = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
            vSolicitudAux.RecuperarRegistro(Convert.ToInt32(txtNumeroRequisicion.Text));

            // The request record is fetched again on each click, so its current document type is
            // used.
            if (vSolicitudAux.TipoDocumento != 2)
            {
                if (!(HayProductosSinLectura()) && tbTab.SelectedIndex < (tbTab.TabPages.Count - 1))
                {
                    if (!HayProductosConMarcaEspecial())
                    {
                        tbTab.SelectedIndex += 1;
                        MarcarRecoleccionCompletada();
                    }
                    else
                    {
                        SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Hay productos que vienen transferidos, la recolección se debe marcar como Parcial.");
                    }

                }

            }
            else
            {
                if (!(HayProductosSinLectura()) && tbTab.SelectedIndex < (tbTab.TabPages.Count - 1))
                {
                    tbTab.SelectedIndex += 1;
                    MarcarRecoleccionCompletada();
                }
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the chosen reason to the selected grid line. The reason is posted to the server
        /// first, and the local row is updated afterwards.
        /// </summary>
        private void ClickItemMenuDinamico(object sender, EventArgs e)
        {
            MenuItem vItemAux = (MenuItem)sender;

            int vRazonID = 0;

            // Finds the reason id by matching the menu text against the descriptions; the first
            // match wins, and with no match the id stays 0.
            foreach (dsRequisiciones.RazonesRow rRazon in dsRequisiciones1.Razones)
            {
                if (rRazon.descripcion == vItemAux.Text)
                {
                    vRazonID = rRazon.id_razon;
                    break;
                }
            }


            if (grdDetalle.CurrentRowIndex != -1)
            {
                // Column 9 holds requisiciondetalleid.
                int Columna_No_Leer_1 = Convert.ToInt32(grdDetalle[grdDetalle.CurrentRowIndex, 9].ToString());

                string pVarCodigoProducto = grdDetalle[grdDetalle.CurrentRowIndex, 0].ToString();

                // The post is sent even when no reason matched, with 0 as the id.
                PostearRazones(Columna_No_Leer_1, Convert.ToInt32(txtNumeroRequisicion.Text), vRazonID, pVarCodigoProducto);

                foreach (dsRequisiciones.RequisicionDetalleRow rFila in dsRequisiciones1.RequisicionDetalle)
                {
                    if (rFila.requisiciondetalleid == Columna_No_Leer_1)
                    {
                        rFila.id_razon = vRazonID;
                        // AcceptChanges marks the row Unchanged, dropping any Modified state left
                        // by earlier reads on it; the save loops then send the line only if its
                        // read is above zero.
                        rFila.AcceptChanges();
                        break;
                    }

                }

            }
            else
            {
                // Shown when no grid row is selected; nothing is posted.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
            }
        }

        private void tmrLectura_Tick(object sender, EventArgs e)
        {
            // One tick adds one; only the comparison with 10 in KeyPress_Generico uses the count.
            this.v_count = this.v_count + 1;
        }

        private void txtCodigoBarraProducto_TextChanged(object sender, EventArgs e)
        {
            
            // The first character of a new entry resets the count to 0 and starts the timer. Later
            // characters leave it running, because v_time_inicio is already true.
            if(!v_time_inicio && !string.IsNullOrEmpty(this.txtCodigoBarraProducto.Text))
            {
                this.v_count = 0;
                tmrLectura.Enabled = true;
                this.v_time_inicio = true;
            }
            else
            {
                // An empty box stops the timer and ends the entry, so the next character starts a
                // new count.
                if(string.IsNullOrEmpty(this.txtCodigoBarraProducto.Text))
                {
                    tmrLectura.Enabled = false;
                    this.v_time_inicio = false;
                }
            }
        }

        private void panel5_GotFocus(object sender, EventArgs e)
        {
            
        }

        private void txtCodigoBarraProducto_LostFocus(object sender, EventArgs e)
        {
        }

        private void grdDetalle_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the same context menu as a long press, placed at the grid's
            // top-left corner.
            this.MenuContextual.Show(this.grdDetalle, new System.Drawing.Point(0, 0));
        }

        #endregion
    }
}
