/*
 * Returns loaned goods by scanning them against the loan lines still owed by one requesting
 * employee. The constructor loads those lines through the web service into the devolucion_prestamo
 * table, which the grid shows. Pressing Enter in the scan box runs LecturaDeProducto, which reads
 * the barcode, finds the matching line, and adds or subtracts the quantity depending on the
 * Sumar/Restar radios. Saving posts every line whose difference is zero, asks the server whether
 * each line can be closed, and closes it if so. The form ends with DialogResult OK after saving,
 * or Abort from the Cerrar menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using System.Data;
namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public class frmDevolucionPedidosLocales : Form
    {
        #region Atributos y Propiedades
        private IContainer components;
        private MainMenu mainMenu1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private DataGrid grDetalle;
        /// <summary>
        /// Holds the devolucion_prestamo table, which is this form's only working state:
        /// CargarDetalle fills it, LecturaDeProducto edits cantidad_devuelta and diferencia, and
        /// GuardarDetalleLecturas reads it back row by row.
        /// </summary>
        private Componentes.Datasets.dsRequisiciones dsRequisiciones1;
        private MenuItem menuItem1;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn codigoproducto;
        private DataGridTextBoxColumn solicitud_detalle_id;
        private DataGridTextBoxColumn cantidad_entregada;
        private DataGridTextBoxColumn cantidad_devuelta;
        private DataGridTextBoxColumn diferencia;
        private Panel panel3;
        private TextBox txtCodigoBarraProducto;
        private Label label6;
        private Label label4;
        private Label label10;
        private Panel panel4;
        private Label lblCantidadLeida;
        private Label label11;
        private Label lblUbicacionActual;
        private Label label12;
        private Label lblOEM;
        private Label label13;
        private Label lblCodigoProducto;
        private Label label14;
        private CheckBox chkLecturaManual;
        private RadioButton rdSumar;
        private RadioButton rdRestar;
        private DataGridTextBoxColumn clcantidad_leida;
        private Button cmdGuardarPedido;
        #endregion
        #region Atributos y Propiedades de Instancia
        private int SolicitudID ;
        /// <summary>
        /// Passed trimmed to every LectorCodigoBarra created for a scan.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Sent as the pcodigoempleado_entregas argument when each line is saved.
        /// </summary>
        private string sCodigoEmpleadoLogin;
        private string sNombreEmpleadoLogin;
        private int SolicitudDetalleID;
        /// <summary>
        /// Stored trimmed by the constructor and used as the employee filter when loading and as
        /// pcodigoempleado_solicitante when saving.
        /// </summary>
        private string sCodigoEmpleadoSolicito;
        #endregion
        #region Destructor
        /// <summary>
        /// Disposes the designer container, if one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Codigo generado por el diseñador de Windows Forms
        /// <summary>
        /// The table style maps onto the devolucion_prestamo table, so the grid shows styled
        /// columns only while bound to that table's name. The cantidad_leida and
        /// solicitud_detalle_id columns get width 1, which keeps them bound but effectively hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grDetalle = new System.Windows.Forms.DataGrid();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.codigoproducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cantidad_entregada = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cantidad_devuelta = new System.Windows.Forms.DataGridTextBoxColumn();
            this.diferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clcantidad_leida = new System.Windows.Forms.DataGridTextBoxColumn();
            this.solicitud_detalle_id = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.rdRestar = new System.Windows.Forms.RadioButton();
            this.rdSumar = new System.Windows.Forms.RadioButton();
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
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.cmdGuardarPedido = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Cerrar";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 220);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grDetalle);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(240, 197);
            this.tabPage1.Text = "Lista Productos";
            // 
            // grDetalle
            // 
            this.grDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grDetalle.DataSource = this.dsRequisiciones1;
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalle.Location = new System.Drawing.Point(0, 0);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(240, 197);
            this.grDetalle.TabIndex = 0;
            this.grDetalle.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.codigoproducto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cantidad_entregada);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cantidad_devuelta);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.diferencia);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clcantidad_leida);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.solicitud_detalle_id);
            this.dataGridTableStyle1.MappingName = "devolucion_prestamo";
            // 
            // codigoproducto
            // 
            this.codigoproducto.Format = "";
            this.codigoproducto.FormatInfo = null;
            this.codigoproducto.HeaderText = "Cod. Producto";
            this.codigoproducto.MappingName = "codigoproducto";
            this.codigoproducto.Width = 97;
            // 
            // cantidad_entregada
            // 
            this.cantidad_entregada.Format = "";
            this.cantidad_entregada.FormatInfo = null;
            this.cantidad_entregada.HeaderText = "Solicitada";
            this.cantidad_entregada.MappingName = "cantidad_entregada";
            this.cantidad_entregada.Width = 38;
            // 
            // cantidad_devuelta
            // 
            this.cantidad_devuelta.Format = "";
            this.cantidad_devuelta.FormatInfo = null;
            this.cantidad_devuelta.HeaderText = "Leida";
            this.cantidad_devuelta.MappingName = "cantidad_devuelta";
            this.cantidad_devuelta.Width = 35;
            // 
            // diferencia
            // 
            this.diferencia.Format = "";
            this.diferencia.FormatInfo = null;
            this.diferencia.HeaderText = "Diferencia";
            this.diferencia.MappingName = "diferencia";
            this.diferencia.Width = 40;
            // 
            // clcantidad_leida
            // 
            this.clcantidad_leida.Format = "";
            this.clcantidad_leida.FormatInfo = null;
            this.clcantidad_leida.HeaderText = "Lectura Actual.";
            this.clcantidad_leida.MappingName = "cantidad_leida";
            this.clcantidad_leida.Width = 1;
            // 
            // solicitud_detalle_id
            // 
            this.solicitud_detalle_id.Format = "";
            this.solicitud_detalle_id.FormatInfo = null;
            this.solicitud_detalle_id.HeaderText = "Sol. Det. ID";
            this.solicitud_detalle_id.MappingName = "solicitud_detalle_id";
            this.solicitud_detalle_id.Width = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.rdRestar);
            this.tabPage3.Controls.Add(this.rdSumar);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(240, 197);
            this.tabPage3.Text = "Escaneo Productos";
            // 
            // rdRestar
            // 
            this.rdRestar.Location = new System.Drawing.Point(80, 9);
            this.rdRestar.Name = "rdRestar";
            this.rdRestar.Size = new System.Drawing.Size(100, 20);
            this.rdRestar.TabIndex = 9;
            this.rdRestar.TabStop = false;
            this.rdRestar.Text = "Restar";
            this.rdRestar.CheckedChanged += new System.EventHandler(this.rdRestar_CheckedChanged);
            // 
            // rdSumar
            // 
            this.rdSumar.Checked = true;
            this.rdSumar.Location = new System.Drawing.Point(8, 9);
            this.rdSumar.Name = "rdSumar";
            this.rdSumar.Size = new System.Drawing.Size(74, 20);
            this.rdSumar.TabIndex = 8;
            this.rdSumar.Text = "Sumar";
            this.rdSumar.CheckedChanged += new System.EventHandler(this.rdSumar_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(9, 92);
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
            this.panel4.Location = new System.Drawing.Point(8, 111);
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
            this.panel3.Controls.Add(this.txtCodigoBarraProducto);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(7, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(58, 4);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(161, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoBarraProducto_KeyPress);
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
            this.label4.Location = new System.Drawing.Point(8, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(225, 28);
            this.label4.Text = "Lectura o Escaneo de cada Producto.";
            // 
            // chkLecturaManual
            // 
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(3, 226);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(128, 20);
            this.chkLecturaManual.TabIndex = 16;
            this.chkLecturaManual.Text = "Lectura Manual";
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged_1);
            // 
            // cmdGuardarPedido
            // 
            this.cmdGuardarPedido.Location = new System.Drawing.Point(129, 225);
            this.cmdGuardarPedido.Name = "cmdGuardarPedido";
            this.cmdGuardarPedido.Size = new System.Drawing.Size(106, 39);
            this.cmdGuardarPedido.TabIndex = 1;
            this.cmdGuardarPedido.Text = "Guardar Pedido";
            this.cmdGuardarPedido.Click += new System.EventHandler(this.cmdGuardarPedido_Click);
            // 
            // frmDevolucionPedidosLocales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.cmdGuardarPedido);
            this.Controls.Add(this.chkLecturaManual);
            this.Controls.Add(this.tabControl1);
            this.Menu = this.mainMenu1;
            this.Name = "frmDevolucionPedidosLocales";
            this.Text = "Devolucion Pedidos Locales";
            this.Load += new System.EventHandler(this.frmDevolucionPedidosLocales_Load);
            this.Activated += new System.EventHandler(this.frmDevolucionPedidosLocales_Activated);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Iniciar Instancia
        /// <summary>
        /// InitializeComponent has to run before CargarDetalle, because loading fills
        /// dsRequisiciones1 and focuses txtCodigoBarraProducto, and both are created there. A null
        /// pCodigoEmpleadoSolicito throws on Trim before anything loads.
        /// </summary>
        public frmDevolucionPedidosLocales(string pSucursal, string pCodigoEmpleadoLogin, string pNombreEmpleadoLogin, int pSolicitudID,string pCodigoEmpleadoSolicito)
        {
            InitializeComponent();
            this.SolicitudID = pSolicitudID;
            this.sSucursal = pSucursal;
            this.sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            this.sNombreEmpleadoLogin = pNombreEmpleadoLogin;
            this.sCodigoEmpleadoSolicito = pCodigoEmpleadoSolicito.Trim();
            CargarDetalle();
        }
        #endregion
        /// <summary>
        /// Clears the table first, so a reload never duplicates lines. The employee code goes into
        /// the query as a quoted literal with single quotes doubled, so A'1 becomes 'A''1'.
        /// </summary>
        private void CargarDetalle()
        {
            try
            {
                dsRequisiciones1.devolucion_prestamo.Clear();
                string strSQL = "select * from pocketpc.ft_carga_productos_pendientes_de_devolver_prestamos_handheld (:p_codigo_empleado);";
                strSQL = strSQL.Replace(":p_codigo_empleado", "'" + this.sCodigoEmpleadoSolicito.Trim().Replace("'", "''") + "'");
                Biblioteca_de_Clases.WebServices wsConsulta = new WebServices();
                DataTable dtTemporal = wsConsulta.getSelectReturnDataTable(strSQL);
                // With no pending lines the table stays empty and the grid keeps its designer
                // binding, so the user sees an empty list.
                if (dtTemporal.Rows.Count > 0)
                {
                    for(int x = 0; x < dtTemporal.Rows.Count; x++)
                    {
                        // ImportRow copies each returned row into the typed table. A failure
                        // partway through leaves the rows copied so far.
                        dsRequisiciones1.devolucion_prestamo.ImportRow(dtTemporal.Rows[x]);
                    }
                    grDetalle.DataSource = dsRequisiciones1.devolucion_prestamo;
                }
            }
            catch (Exception ex)
            {
                // Any failure from the web service or the import ends up here, and the form stays
                // open with whatever was loaded.
                MessageBox.Show("¡No se ha efectuado ninguna lectura de producto!\n" + ex.Message.ToString(),"Error");
            }
            // This sits outside the try, so the scan box gets focus back even after an error.
            txtCodigoBarraProducto.Focus();
            txtCodigoBarraProducto.SelectAll();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Abort lets the caller tell a cancelled form apart from one that saved, which sets
            // OK.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void chkLecturaManual_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void cmdSumarProducto_Click(object sender, EventArgs e)
        {
        }

        private void Select_all_generico(object sender, EventArgs e)
        {

        }

        private void KeyDown_generico(object sender, KeyEventArgs e)
        {

        }

        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Runs on each Enter in the scan box. An empty box only resets the input. Otherwise the
        /// reader validates the code, the labels show its details, and the matching line is updated
        /// only if ValidarCantidadSolicitada accepts the new total.
        /// </summary>
        private void LecturaDeProducto()
        {
            if (txtCodigoBarraProducto.Text != "")
            {
                LectorCodigoBarra Lector = new LectorCodigoBarra(sSucursal.Trim());
                // Lets the reader take a typed quantity instead of its default. The checkbox is
                // cleared at the end of this method, so manual entry applies to a single scan.
                Lector.LeerCantidadManualmente = chkLecturaManual.Checked;
                // When the reader rejects the code, nothing in the table or the labels changes,
                // and only the final reset runs.
                if (Lector.Leer(txtCodigoBarraProducto.Text.Trim(), true))
                {
                    lblCodigoProducto.Text = Lector.DetallesLecturaActual.CodigoProducto;
                    lblCantidadLeida.Text = Lector.DetallesLecturaActual.CantidadLeida.ToString();
                    lblOEM.Text = Lector.DetallesLecturaActual.OEM;
                    lblUbicacionActual.Text = Lector.DetallesLecturaActual.Ubicacion;
                    Componentes.Datasets.dsRequisiciones.devolucion_prestamoRow FilaEncontrada = BuscarFila(Lector.DetallesLecturaActual.CodigoProducto, Lector.DetallesLecturaActual.CantidadLeida);
                    if (FilaEncontrada != null)
                    {
                        // For example, with 10 delivered and 4 returned, a Sumar read of 3 passes
                        // (4+3=7≤10), while a read of 7 fails (11>10).
                        if (ValidarCantidadSolicitada(Convert.ToInt32(FilaEncontrada.cantidad_entregada), Convert.ToInt32(FilaEncontrada.cantidad_devuelta), Convert.ToInt32(Lector.DetallesLecturaActual.CantidadLeida)))
                        {
                            if (FilaEncontrada.solicitud_detalle_id!=null)
                                SolicitudDetalleID = Convert.ToInt32(FilaEncontrada.solicitud_detalle_id);
                            if (rdSumar.Checked)
                            {
                                // Continuing that example, cantidad_devuelta becomes 7 and
                                // diferencia becomes 7−10 = −3. The line is ready to save only
                                // when diferencia reaches 0.
                                int CantidadLeida = Convert.ToInt32(FilaEncontrada.cantidad_devuelta) + Lector.DetallesLecturaActual.CantidadLeida;
                                FilaEncontrada.cantidad_devuelta = CantidadLeida.ToString();
                                int Diferencia = Convert.ToInt32(FilaEncontrada.cantidad_devuelta) - Convert.ToInt32(FilaEncontrada.cantidad_entregada);
                                FilaEncontrada.diferencia = Diferencia.ToString();
                            }
                            else
                                if(rdRestar.Checked)
                                {
                                    // For example, with 4 returned, a Restar read of 3 leaves 1,
                                    // so diferencia is 1−10 = −9. Validation has already stopped
                                    // any result below zero.
                                    int CantidadLeida = Convert.ToInt32(FilaEncontrada.cantidad_devuelta) - Lector.DetallesLecturaActual.CantidadLeida;
                                    FilaEncontrada.cantidad_devuelta = CantidadLeida.ToString();
                                    int Diferencia = Convert.ToInt32(FilaEncontrada.cantidad_devuelta) - Convert.ToInt32(FilaEncontrada.cantidad_entregada);
                                    FilaEncontrada.diferencia =Diferencia.ToString();
                                }
                        }
                        else
                        {
                            // On a rejected read, the message quotes the total that would have
                            // resulted in Sumar mode and clears the input so the next scan starts
                            // clean.
                            System.Media.SystemSounds.Asterisk.Play();
                            if (rdSumar.Checked)
                                CajasdeMensajes.AvisoError("Error:No se puede enviar mas de la cantidad solicitada."
                                +"Se solicitaron " + FilaEncontrada.cantidad_entregada + "unidades del producto " + Lector.DetallesLecturaActual.CodigoProducto
                                + " y esta intentando enviar "+(Convert.ToInt32(FilaEncontrada.cantidad_devuelta) + Lector.DetallesLecturaActual.CantidadLeida));
                            else
                                if (rdRestar.Checked)
                                CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero.."
                                + "Se solicitaron " + FilaEncontrada.cantidad_entregada + "unidades del producto " + Lector.DetallesLecturaActual.CodigoProducto+" y no hay cantidad que disminuir.");
                            
                            txtCodigoBarraProducto.Focus();
                            txtCodigoBarraProducto.Text = "";
                        }
                    }
                    else
                    {
                        // Reached when no loaded line has this product code.
                        CajasdeMensajes.AvisoError("¡El producto: " + Lector.DetallesLecturaActual.CodigoProducto.Trim() + " No esta Pendiente de Recibir en este pedido");
                    }
                }
            }
            else
            {
                txtCodigoBarraProducto.Focus();
                txtCodigoBarraProducto.Text = "";
                txtCodigoBarraProducto.SelectAll();
            }
            // Resets manual mode and the input after every path, ready for the next scan.
            if (chkLecturaManual.Checked)
                chkLecturaManual.Checked = false;
            txtCodigoBarraProducto.Focus();
            txtCodigoBarraProducto.Text = "";
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Scans the lines in order and returns the first one whose trimmed codigoproducto exactly
        /// equals the code given, case included. It returns null when none match. When duplicate
        /// product lines exist, only the first one is ever updated.
        /// </summary>
        private Componentes.Datasets.dsRequisiciones.devolucion_prestamoRow BuscarFila(string pCodigoProducto, int pCantidadLeida)
        {
            foreach (Componentes.Datasets.dsRequisiciones.devolucion_prestamoRow fila in dsRequisiciones1.devolucion_prestamo.Rows)
            {
                if (fila.codigoproducto.Trim() == pCodigoProducto)
                {
                    return fila;
                }
            }
            return null;
        }

        /// <summary>
        /// In Sumar mode it accepts when the already-read quantity plus the current read stays at
        /// or below the requested quantity. In Restar mode it accepts when the subtraction stays at
        /// or above zero. With neither radio checked it rejects.
        /// </summary>
        private bool ValidarCantidadSolicitada(int CantidadSolicitada, int CantidadLeida, int CantidadLecturaActual)
        {
            
            if(rdSumar.Checked)            
                return (CantidadLeida + CantidadLecturaActual <= CantidadSolicitada);
            else 
                if(rdRestar.Checked)
                    return (CantidadLeida - CantidadLecturaActual >= 0 ? true : false);
            return false;
        }

        private void rdSumar_CheckedChanged(object sender, EventArgs e)
        {
            // The two radios are kept exclusive here by hand, and focus returns to the scan box so
            // the scanner's next input lands there.
            if (rdSumar.Checked)
            {
                rdRestar.Checked = false;
                txtCodigoBarraProducto.Focus();
                txtCodigoBarraProducto.SelectAll();
            }
        }

        private void rdRestar_CheckedChanged(object sender, EventArgs e)
        {
            if (rdRestar.Checked)
            {
                rdSumar.Checked = false;
                txtCodigoBarraProducto.Focus();
                txtCodigoBarraProducto.SelectAll();
            }
        }

        /// <summary>
        /// Only Enter (character 13) starts a read. The check on the sender name means the handler
        /// acts only for the control named txtCodigoBarraProducto.
        /// </summary>
        private void txtCodigoBarraProducto_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)13:
                    switch (((Control)sender).Name)
                    {
                        case "txtCodigoBarraProducto":
                            LecturaDeProducto();
                            break;
                    }
                    break;
            }
        }

        private void cmdGuardarPedido_Click(object sender, EventArgs e)
        {
            // An empty table, for example when nothing was pending or loading failed, stops the
            // save before the confirmation dialog appears.
            if (this.dsRequisiciones1.devolucion_prestamo.Rows.Count < 1)
            {
                MessageBox.Show("¡No hay productos grabados en esta solicitud de prestamo!");
                return;
            }
            else
            {
                // Saving happens only after the user answers Yes. Any other answer leaves the form
                // open with its readings intact.
                DialogResult result = CajasdeMensajes.Pregunta("¿Desea registrar lecturas?");
                if (result == DialogResult.Yes)
                {                                        
                    if (ListoParaGuardar())
                    {
                        GuardarDetalleLecturas();                        
                    }
                    else
                    {
                        MessageBox.Show("¡Aun hay lecturas pendientes de efectuar!");
                        return;
                    }
                }
            }
        }

        private Boolean ListoParaGuardar()
        {
            Boolean Resultado = true;
            return Resultado;

        }



        #region Grabar
        /// <summary>
        /// Sends only lines whose diferencia is 0, meaning the returned quantity equals the
        /// delivered one; other lines are skipped without a message. Each sent line gets an insert
        /// call, then a readiness check, then a close call if the check passed. The form closes
        /// with OK only after every line has been processed.
        /// </summary>
        private void GuardarDetalleLecturas()
        {
            try
            {
                Biblioteca_de_Clases.WebServices wsConsulta = new WebServices();
                DataTable dttemporal = new DataTable();
                foreach (Componentes.Datasets.dsRequisiciones.devolucion_prestamoRow fila in dsRequisiciones1.devolucion_prestamo.Rows)
                {
                    // Convert.ToInt32 parses the string column, so a diferencia of "0" qualifies
                    // and "-3" does not.
                    if (Convert.ToInt32(fila.diferencia) == 0)
                    {
                        int iSolicitudDetalleID = Convert.ToInt32(fila.solicitud_detalle_id);
                        string strSQL = @"select * from pocketpc.ft_insert_lecturas_devolucion_prestamo_mercaderia (
                                                                                                                :psolicituddetalleid,
                                                                                                                :pcantidad_entrada,
                                                                                                                :pcodigoempleado_solicitante,
                                                                                                                :pcodigoempleado_entregas);";
                        strSQL = strSQL.Replace(":psolicituddetalleid", iSolicitudDetalleID.ToString());
                        strSQL = strSQL.Replace(":pcantidad_entrada", Convert.ToInt32(fila.cantidad_devuelta).ToString());
                        strSQL = strSQL.Replace(":pcodigoempleado_solicitante", "'" + this.sCodigoEmpleadoSolicito.Trim().Replace("'", "''") + "'");
                        strSQL = strSQL.Replace(":pcodigoempleado_entregas", "'" + this.sCodigoEmpleadoLogin.Trim().Replace("'", "''") + "'");

                        // Each line is a separate web service call. If a later line throws, the
                        // lines already sent stay recorded on the server, and the form stays open.
                        wsConsulta.getSelectReturnDataTable(strSQL);

                        //Verificar que ya se ha realizado el llenado completo de todas las lecturas
                        strSQL = "select * from pocketpc.ft_verifica_pedido_listo_para_cerrar (:p_solicitud_detalle_id);";
                        strSQL = strSQL.Replace(":p_solicitud_detalle_id", iSolicitudDetalleID.ToString());

                        dttemporal = wsConsulta.getSelectReturnDataTable(strSQL);
                        // Reads the server's answer from the first cell of the first row. An empty
                        // result throws, and the catch below handles it.
                        Boolean lListoParaCerrar = Convert.ToBoolean(dttemporal.Rows[0][0]);

                        if (lListoParaCerrar)
                        {
                            strSQL = "select * from pocketpc.ft_cerrar_prestamo_handheld (:p_solicitud_detalle_id);";
                            strSQL = strSQL.Replace(":p_solicitud_detalle_id", iSolicitudDetalleID.ToString());
                            wsConsulta.getSelectReturnDataTable(strSQL);
                        }
                    }
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The DialogResult stays unset on failure, so the caller does not receive OK.
                MessageBox.Show("¡No se pudo guardar el detalle de lecturas!\n" + ex.Message.ToString());
            }

        }
        #endregion

        /// <summary>
        /// Keeps the scan box focused and selected after the manual-read checkbox is toggled, so
        /// the next scan replaces any leftover text.
        /// </summary>
        private void chkLecturaManual_CheckStateChanged_1(object sender, EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
            this.txtCodigoBarraProducto.SelectAll();
        }

        /// <summary>
        /// Switching tabs also returns focus to the scan box, even though that box sits on the
        /// Escaneo Productos tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
            txtCodigoBarraProducto.SelectAll();
        }

        /// <summary>
        /// Activation and Load both refocus the scan box, so scanner input lands there whenever the
        /// form is shown or regains focus.
        /// </summary>
        private void frmDevolucionPedidosLocales_Activated(object sender, EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
            this.txtCodigoBarraProducto.SelectAll();
        }

        private void frmDevolucionPedidosLocales_Load(object sender, EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
            this.txtCodigoBarraProducto.SelectAll();
        }
    }
}
