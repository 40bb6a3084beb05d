#pragma warning disable SA1200
#pragma warning disable SA1600
#pragma warning disable SA1633
#pragma warning disable SA1642
namespace SistemaMC9090.Bodega.Toma_de_Inventario
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using SistemaMC9090.Biblioteca_de_Clases;
    using SistemaMC9090.Bodega.GuardarMercaderia;

    /// <summary>
    /// Clase generada para guardado de producto en transferencias y en bolsones de productos.
    /// </summary>
    public partial class frmGuardarMercaderia : Form
    {
        private System.ComponentModel.IContainer components;

        private MainMenu mainMenu1;

        private Panel panel2;

        private Label lblSucursal;

        private TabControl tbControl;

        private TabPage tbpIngresoData;

        private TabPage tbpLectura;

        private TabPage tbpVerLista;

        private Panel panel1;

        private Button cmdCargarDatos;

        private TextBox txtNumeroDocumento;

        private Label lblNumerodocumento;

        private Panel panel3;

        private Button cmdSumarProducto;

        private TextBox txtCodigoBarraProducto;

        private Label label6;

        private Panel panel4;

        private Label lblUbicacionSugerida;

        private Label label12;

        private Label lblMarca;

        private Label label13;

        private Label lblCodigoProducto;

        private Label label14;

        private MenuItem menuItem1;

        private Label label11;

        private MenuItem menuItem3;

        private MenuItem menuItem4;

        private DataGrid grdDetalle;

        private DataGridTableStyle dataGridTableStyle1;

        private Label lblEstadoConexion;

        private Bodega.GuardarMercaderia.dsGuardarMercaderia dsGuardarMercaderia1;

        private PictureBox imgTransferencia;

        private DataGridTextBoxColumn clmCodigo;

        private DataGridTextBoxColumn clmDescripcion;

        private DataGridTextBoxColumn clmUbicacion;

        private DataGridTextBoxColumn clmGuardado;

        private DataGridTextBoxColumn clmTipoDocumento;

        private TextBox txtNuevaUbicacion;

        private DataGridTextBoxColumn clmNumeroDocumento;

        private DataGridTextBoxColumn clmGuardadoTexto;

        private RadioButton optBolsonProductos;

        private RadioButton optTransferencias;

        private DateTimePicker cmbFechaBolson;

        private string sSucursal;

        private Galnelin.Core.Users_Login.UsersLogin UsuarioLogueado;

        private Label lblDescripcionProducto;

        private Label label2;

        private bool RevisarBolson;

        /// <summary>
        ///  Limpia los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">Si es true, elimina los recursos administrados; de lo contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGuardarMercaderia));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.tbControl = new System.Windows.Forms.TabControl();
            this.tbpIngresoData = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFechaBolson = new System.Windows.Forms.DateTimePicker();
            this.optBolsonProductos = new System.Windows.Forms.RadioButton();
            this.optTransferencias = new System.Windows.Forms.RadioButton();
            this.cmdCargarDatos = new System.Windows.Forms.Button();
            this.imgTransferencia = new System.Windows.Forms.PictureBox();
            this.txtNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lblNumerodocumento = new System.Windows.Forms.Label();
            this.tbpLectura = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblDescripcionProducto = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNuevaUbicacion = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUbicacionSugerida = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblMarca = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbpVerLista = new System.Windows.Forms.TabPage();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dsGuardarMercaderia1 = new SistemaMC9090.Bodega.GuardarMercaderia.dsGuardarMercaderia();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.clmCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmUbicacion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmGuardadoTexto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmTipoDocumento = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmNumeroDocumento = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clmGuardado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel2.SuspendLayout();
            this.tbControl.SuspendLayout();
            this.tbpIngresoData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbpLectura.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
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
            // panel2
            //
            this.panel2.Controls.Add(this.lblEstadoConexion);
            this.panel2.Controls.Add(this.lblSucursal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 16);
            //
            // lblEstadoConexion
            //
            this.lblEstadoConexion.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEstadoConexion.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblEstadoConexion.Location = new System.Drawing.Point(106, 0);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(134, 16);
            //
            // lblSucursal
            //
            this.lblSucursal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSucursal.ForeColor = System.Drawing.Color.Red;
            this.lblSucursal.Location = new System.Drawing.Point(0, 0);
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
            this.tbControl.Location = new System.Drawing.Point(0, 16);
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
            this.cmbFechaBolson.Location = new System.Drawing.Point(16, 68);
            this.cmbFechaBolson.Name = "cmbFechaBolson";
            this.cmbFechaBolson.Size = new System.Drawing.Size(200, 22);
            this.cmbFechaBolson.TabIndex = 4;
            this.cmbFechaBolson.Visible = false;
            //
            // optBolsonProductos
            //
            this.optBolsonProductos.Location = new System.Drawing.Point(11, 32);
            this.optBolsonProductos.Name = "optBolsonProductos";
            this.optBolsonProductos.Size = new System.Drawing.Size(205, 30);
            this.optBolsonProductos.TabIndex = 3;
            this.optBolsonProductos.TabStop = false;
            this.optBolsonProductos.Text = "Bolson de Productos";
            this.optBolsonProductos.CheckedChanged += new System.EventHandler(this.optBolsonProductos_CheckedChanged);
            //
            // optTransferencias
            //
            this.optTransferencias.Checked = true;
            this.optTransferencias.Location = new System.Drawing.Point(11, 6);
            this.optTransferencias.Name = "optTransferencias";
            this.optTransferencias.Size = new System.Drawing.Size(205, 30);
            this.optTransferencias.TabIndex = 2;
            this.optTransferencias.Text = "Transferencias / Compras";
            this.optTransferencias.CheckedChanged += new System.EventHandler(this.optTransferencias_CheckedChanged);
            //
            // cmdCargarDatos
            //
            this.cmdCargarDatos.BackColor = System.Drawing.Color.Beige;
            this.cmdCargarDatos.Location = new System.Drawing.Point(102, 157);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(114, 42);
            this.cmdCargarDatos.TabIndex = 1;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            //
            // imgTransferencia
            //
            this.imgTransferencia.Image = ((System.Drawing.Image)(resources.GetObject("imgTransferencia.Image")));
            this.imgTransferencia.Location = new System.Drawing.Point(10, 156);
            this.imgTransferencia.Name = "imgTransferencia";
            this.imgTransferencia.Size = new System.Drawing.Size(79, 43);
            this.imgTransferencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            //
            // txtNumeroDocumento
            //
            this.txtNumeroDocumento.Location = new System.Drawing.Point(11, 130);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(205, 21);
            this.txtNumeroDocumento.TabIndex = 0;
            this.txtNumeroDocumento.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtNumeroDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            //
            // lblNumerodocumento
            //
            this.lblNumerodocumento.Location = new System.Drawing.Point(10, 114);
            this.lblNumerodocumento.Name = "lblNumerodocumento";
            this.lblNumerodocumento.Size = new System.Drawing.Size(206, 19);
            this.lblNumerodocumento.Text = "Escanee un Número de Documento";
            //
            // tbpLectura
            //
            this.tbpLectura.Controls.Add(this.panel4);
            this.tbpLectura.Controls.Add(this.panel3);
            this.tbpLectura.Location = new System.Drawing.Point(0, 0);
            this.tbpLectura.Name = "tbpLectura";
            this.tbpLectura.Size = new System.Drawing.Size(232, 223);
            this.tbpLectura.Text = "Escaneo";
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.lblDescripcionProducto);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtNuevaUbicacion);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.lblUbicacionSugerida);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.lblMarca);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lblCodigoProducto);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Location = new System.Drawing.Point(8, 46);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 177);
            this.panel4.GotFocus += new System.EventHandler(this.panel4_GotFocus);
            //
            // lblDescripcionProducto
            //
            this.lblDescripcionProducto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDescripcionProducto.Location = new System.Drawing.Point(80, 50);
            this.lblDescripcionProducto.Name = "lblDescripcionProducto";
            this.lblDescripcionProducto.Size = new System.Drawing.Size(141, 70);
            this.lblDescripcionProducto.ParentChanged += new System.EventHandler(this.label1_ParentChanged);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(9, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 42);
            this.label2.Text = "Descripción:";
            //
            // txtNuevaUbicacion
            //
            this.txtNuevaUbicacion.Location = new System.Drawing.Point(116, 144);
            this.txtNuevaUbicacion.Name = "txtNuevaUbicacion";
            this.txtNuevaUbicacion.Size = new System.Drawing.Size(105, 21);
            this.txtNuevaUbicacion.TabIndex = 4;
            this.txtNuevaUbicacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNuevaUbicacion_KeyPress);
            //
            // label11
            //
            this.label11.Location = new System.Drawing.Point(9, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 17);
            this.label11.Text = "Nueva Ubicación:";
            //
            // lblUbicacionSugerida
            //
            this.lblUbicacionSugerida.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblUbicacionSugerida.Location = new System.Drawing.Point(127, 124);
            this.lblUbicacionSugerida.Name = "lblUbicacionSugerida";
            this.lblUbicacionSugerida.Size = new System.Drawing.Size(94, 16);
            //
            // label12
            //
            this.label12.Location = new System.Drawing.Point(9, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.Text = "Cod. Prod.:";
            //
            // lblMarca
            //
            this.lblMarca.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMarca.Location = new System.Drawing.Point(80, 29);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(141, 17);
            //
            // label13
            //
            this.label13.Location = new System.Drawing.Point(9, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 16);
            this.label13.Text = "Marca:";
            //
            // lblCodigoProducto
            //
            this.lblCodigoProducto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCodigoProducto.Location = new System.Drawing.Point(80, 8);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(141, 17);
            //
            // label14
            //
            this.label14.Location = new System.Drawing.Point(9, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 19);
            this.label14.Text = "Ubicación Sugerida:";
            //
            // panel3
            //
            this.panel3.Controls.Add(this.cmdSumarProducto);
            this.panel3.Controls.Add(this.txtCodigoBarraProducto);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(8, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 37);
            //
            // cmdSumarProducto
            //
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(187, 10);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(35, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            //
            // txtCodigoBarraProducto
            //
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(53, 10);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            //
            // label6
            //
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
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
            this.grdDetalle.DataSource = this.dsGuardarMercaderia1;
            this.grdDetalle.Location = new System.Drawing.Point(3, 7);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(226, 213);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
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
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmUbicacion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmGuardadoTexto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmTipoDocumento);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmNumeroDocumento);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmDescripcion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clmGuardado);
            this.dataGridTableStyle1.MappingName = "GuardarMercaderia";
            //
            // clmCodigo
            //
            this.clmCodigo.Format = "";
            this.clmCodigo.FormatInfo = null;
            this.clmCodigo.HeaderText = "Código";
            this.clmCodigo.MappingName = "codigoproducto";
            this.clmCodigo.Width = 125;
            //
            // clmUbicacion
            //
            this.clmUbicacion.Format = "";
            this.clmUbicacion.FormatInfo = null;
            this.clmUbicacion.HeaderText = "Ubicación";
            this.clmUbicacion.MappingName = "ubicacion";
            //
            // clmGuardadoTexto
            //
            this.clmGuardadoTexto.Format = "";
            this.clmGuardadoTexto.FormatInfo = null;
            this.clmGuardadoTexto.HeaderText = "¿Guardado?";
            this.clmGuardadoTexto.MappingName = "guardado_texto";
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
            this.clmGuardado.HeaderText = "Guardado";
            this.clmGuardado.MappingName = "guardado";
            //
            // frmGuardarMercaderia
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tbControl);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "frmGuardarMercaderia";
            this.Text = "Guardado de Mercaderia";
            this.Load += new System.EventHandler(this.frmTomadeInventario_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.panel2.ResumeLayout(false);
            this.tbControl.ResumeLayout(false);
            this.tbpIngresoData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbpLectura.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tbpVerLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsGuardarMercaderia1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public frmGuardarMercaderia(string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUserLogin, bool pRevisar_Bolson)
        {
            this.InitializeComponent();

            this.sSucursal = pSucursal;
            this.lblSucursal.Text = "Sucursal " + this.sSucursal;
            this.UsuarioLogueado = pUserLogin;

            this.LimpiarTodo();

            this.cmbFechaBolson.Value = this.ObtenerFechaActual();

            if (pRevisar_Bolson)
            {
                this.optBolsonProductos.Checked = true;
                this.optBolsonProductos.Enabled = false;
                this.cmdCargarDatos_Click(this, new System.EventArgs());
            }
            else
            {
                this.optTransferencias.Checked = true;
                this.optTransferencias.Enabled = false;
                this.txtNumeroDocumento.Focus();
            }
        }

        private static string TextoSql(object pValor)
        {
            string lsValor = System.Convert.ToString(pValor) ?? "";
            return "'" + lsValor.Replace("'", "''") + "'";
        }

        private DateTime ObtenerFechaActual()
        {
            try
            {
                //Obtener la fecha actual en la bd
                string lsSql = "select * from  pocketpc.sp_devuelve_fecha_actual()";

                WebServices loWebServices = new WebServices();
                DataTable ldt = loWebServices.getSelectReturnDataTable(lsSql);

                //Obtenemos la fecha que debera mostrarse en el combobox
                return System.Convert.ToDateTime(ldt.Rows[0][0]);
            }
            catch (System.Exception ex)
            {
                //Error
                CajasdeMensajes.AvisoError("¡No se pudo obtener la fecha actual.!\n" + ex.Message);
                return System.DateTime.Today;
            }
        }

        private void cmdSiguiente_Click(object sender, System.EventArgs e)
        {
            this.tbControl.SelectedIndex += 1;
        }

        private void cmdAtras_Click(object sender, System.EventArgs e)
        {
            this.tbControl.SelectedIndex -= 1;
        }

        private void Select_all_generico(object sender, System.EventArgs e)
        {
            TextBox loText = (TextBox)sender;
            loText.SelectAll();
        }

        private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void tbControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (this.tbControl.SelectedIndex)
            {
            case 0:
                this.txtNumeroDocumento.Focus();
                break;
            case 1:
                this.txtCodigoBarraProducto.Focus();
                break;
            case 2:
                this.txtNumeroDocumento.Focus();
                break;
            default:
                break;
            }
        }

        private void frmTomadeInventario_Load(object sender, System.EventArgs e)
        {
        }

        private void cmdCargarDatos_Click(object sender, System.EventArgs e)
        {
            this.lblEstadoConexion.Text = "Abriendo Conexión...";

            this.lblEstadoConexion.Text = "";

            if (this.CargarDetalleDocumento())
            {
                this.txtNumeroDocumento.Enabled = false;
                this.cmbFechaBolson.Enabled = false;
                this.cmdCargarDatos.Enabled = false;
                this.tbControl.SelectedIndex = 1;
                this.txtCodigoBarraProducto.Focus();
            }
            else
            {
                if (this.optTransferencias.Checked)
                {
                    this.txtNumeroDocumento.Focus();
                }
                else
                {
                    this.cmbFechaBolson.Focus();
                }
            }
        }

        private bool CargarDetalleDocumento()
        {
            try
            {
                string lsSql = @"select * from pocketpc.sp_devuelve_detalle_productos_a_guardar_v3 ( :numerodocumento, :sucursal, :revisar_bolson , :fecha_bolson, :codigoempleado_logueado_bolson_errores, :es_compra)";

                lsSql = lsSql.Replace(":sucursal", TextoSql(this.sSucursal));
                lsSql = lsSql.Replace(":numerodocumento", TextoSql(this.txtNumeroDocumento.Text.Trim()));

                string revisar_bolson = "False";

                if (this.optTransferencias.Checked == true)
                {
                    revisar_bolson = "False";
                }

                if (this.optBolsonProductos.Checked == true)
                {
                    revisar_bolson = "True";
                }

                DateTime FechaSeleccionada = DateTime.Parse(this.cmbFechaBolson.Value.ToString());
                string fecha_bolson = FechaSeleccionada.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                lsSql = lsSql.Replace(":revisar_bolson", revisar_bolson);
                lsSql = lsSql.Replace(":fecha_bolson", "'" + fecha_bolson + "'");
                lsSql = lsSql.Replace(":codigoempleado_logueado_bolson_errores", TextoSql(this.UsuarioLogueado.CodigoEmpleado));

                string es_compra = "False";

                if (this.optTransferencias.Checked == true && this.txtNumeroDocumento.Text.Contains("COM$$"))
                {
                    es_compra = "True";
                }

                lsSql = lsSql.Replace(":es_compra", es_compra);

                WebServices loWebServices = new WebServices();
                DataTable ldt = loWebServices.getSelectReturnDataTable(lsSql);

                this.dsGuardarMercaderia1.Clear();

                for (int i = 0; i < ldt.Rows.Count; i++)
                {
                    this.dsGuardarMercaderia1.GuardarMercaderia.ImportRow(ldt.Rows[i]);
                }

                this.grdDetalle.DataSource = this.dsGuardarMercaderia1.GuardarMercaderia;
                this.txtNumeroDocumento.ReadOnly = true;

                this.tbControl.SelectedIndex = 1;

                return true;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoNormal("Notificación: " + ex.Message);
                return false;
            }
        }
        private void cmdSumarProducto_Click(object sender, System.EventArgs e)
        {
            if (this.txtCodigoBarraProducto.Text != "")
            {
                if (this.Es_Estante(this.txtCodigoBarraProducto.Text.Trim()) == false)
                {
                    LectorCodigoBarra loLectorCodigoBarra = new LectorCodigoBarra(this.sSucursal);

                    if (loLectorCodigoBarra.Leer(this.txtCodigoBarraProducto.Text.Trim()))
                    {
                        dsGuardarMercaderia.GuardarMercaderiaRow loFila = this.BuscarFila(loLectorCodigoBarra.DetallesLecturaActual.CodigoProducto);

                        if (loFila != null)
                        {
                            this.lblCodigoProducto.Text = loLectorCodigoBarra.DetallesLecturaActual.CodigoProducto;
                            this.lblMarca.Text = loLectorCodigoBarra.DetallesLecturaActual.Marca;
                            this.lblUbicacionSugerida.Text = loFila.ubicacion;
                            this.lblDescripcionProducto.Text = loFila.descripcion;
                            this.txtNuevaUbicacion.Text = "";
                            this.txtNuevaUbicacion.Focus();
                        }
                        else
                        {
                            CajasdeMensajes.AvisoError("El producto " + loLectorCodigoBarra.DetallesLecturaActual.CodigoProducto + " no fue encontrado en la lista a guardar. ");

                            this.txtCodigoBarraProducto.Text = "";
                            this.txtCodigoBarraProducto.SelectAll();
                        }
                    }
                    else
                    {
                        this.txtCodigoBarraProducto.Text = "";
                        this.txtCodigoBarraProducto.SelectAll();
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("Este codigo pertenece a un estante, debe leer un codigo de producto.");
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtCodigoBarraProducto.SelectAll();
                }
            }
            else
            {
                this.txtCodigoBarraProducto.Text = "";
                this.txtCodigoBarraProducto.SelectAll();
            }
        }

        private bool Es_Estante(string pEstante)
        {
            try
            {
                string lsSql = @"select * from  pocketpc.sp_es_ubicacion_producto ( :estante, :sucursal )";

                lsSql = lsSql.Replace(":estante", TextoSql(pEstante));
                lsSql = lsSql.Replace(":sucursal", TextoSql(this.sSucursal));

                WebServices loWebServices = new WebServices();
                DataTable ldt = loWebServices.getSelectReturnDataTable(lsSql);

                return System.Convert.ToBoolean(ldt.Rows[0][0]);
            }
            catch (System.Exception ex)
            {
                //// Error
                CajasdeMensajes.AvisoError("" +
                    "¡No se pudo validar la informacion del estante.!\n" + ex.Message);

                return false;
            }
        }

        private dsGuardarMercaderia.GuardarMercaderiaRow BuscarFila(string pCodigoProducto)
        {
            foreach (dsGuardarMercaderia.GuardarMercaderiaRow loFila in this.dsGuardarMercaderia1.GuardarMercaderia.Rows)
            {
                if (loFila.codigoproducto.Trim() == pCodigoProducto.Trim())
                {
                    return loFila;
                }
            }

            return null;
        }

        private void LimpiarTodo()
        {
            this.dsGuardarMercaderia1.Clear();
            this.txtCodigoBarraProducto.Text = "";
            this.txtNumeroDocumento.Text = "";
            this.lblCodigoProducto.Text = "";
            this.lblMarca.Text = "";
            this.lblUbicacionSugerida.Text = "";
            this.lblDescripcionProducto.Text = "";

            this.tbControl.SelectedIndex = 0;
            this.txtNumeroDocumento.Enabled = true;
            this.cmbFechaBolson.Enabled = true;
            this.cmdCargarDatos.Enabled = true;
            this.txtNumeroDocumento.ReadOnly = false;
            this.txtNumeroDocumento.Focus();
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            this.menuItem3_Click(sender, e);
            this.Close();
        }

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            this.LimpiarTodo();
        }

        private void chkLecturaManual_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cmdGuardarLecturas_Click(object sender, System.EventArgs e)
        {
        }

        private void chkLecturaManual_2_CheckStateChanged(object sender, System.EventArgs e)
        {
        }

        private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.txtCodigoBarraProducto.Focus();
        }

        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char lvKeyChar = e.KeyChar;

            switch (lvKeyChar)
            {
                case (char)13:
                    switch (((Control)sender).Name)
                    {
                        case "txtNumeroDocumento":
                            this.cmdCargarDatos_Click(sender, e);
                            break;
                        case "txtCodigoBarraProducto":
                            this.cmdSumarProducto_Click(sender, e);
                            break;
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }
        }

        private void txtNuevaUbicacion_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (this.lblCodigoProducto.Text != "" && this.txtNuevaUbicacion.Text.Trim() != "")
                {
                    if (this.Es_Estante(this.txtNuevaUbicacion.Text.Trim()))
                    {
                        dsGuardarMercaderia.GuardarMercaderiaRow loFila = this.BuscarFila(this.lblCodigoProducto.Text.Trim());

                        if (loFila != null)
                        {
                            bool lbActualizacionExitosa = false;

                            try
                            {
                                string lsSql = @"select * from pocketpc.sp_actualizar_ubicacion_registrar_log (
                                                  :codigoproducto,
                                                  :codigoempleado,
                                                  :ubicacion_nueva,
                                                  :sucursal,
                                                  :numerodocumento,
                                                  :tipodocumento,
                                                  :revisar_bolson,
                                                  :fecha_bolson
                                                )";

                                lsSql = lsSql.Replace(":codigoproducto", TextoSql(this.lblCodigoProducto.Text.Trim()));
                                lsSql = lsSql.Replace(":codigoempleado", TextoSql(this.UsuarioLogueado.EmpleadoObj.CodigoEmpleado));
                                lsSql = lsSql.Replace(":ubicacion_nueva", TextoSql(this.txtNuevaUbicacion.Text.Trim()));
                                lsSql = lsSql.Replace(":sucursal", TextoSql(this.sSucursal));
                                lsSql = lsSql.Replace(":numerodocumento", TextoSql(loFila.numerodocumento));
                                lsSql = lsSql.Replace(":tipodocumento", TextoSql(loFila.tipodocumento));

                                string revisar_bolson = "False";

                                if (this.optTransferencias.Checked == true)
                                {
                                    revisar_bolson = "False";
                                }

                                if (this.optBolsonProductos.Checked == true)
                                {
                                    revisar_bolson = "True";
                                }

                                DateTime FechaSeleccionada = DateTime.Parse(this.cmbFechaBolson.Value.ToString());
                                string fecha_bolson = FechaSeleccionada.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                                lsSql = lsSql.Replace(":revisar_bolson", revisar_bolson);
                                lsSql = lsSql.Replace(":fecha_bolson", "'" + fecha_bolson + "'");

                                WebServices loWebServices = new WebServices();
                                loWebServices.getSelectReturnDataTable(lsSql);

                                lbActualizacionExitosa = true;
                            }
                            catch (System.Exception ex)
                            {
                                CajasdeMensajes.AvisoError("Ocurrio un error al actualizar la ubicación. " + ex.Message);
                            }

                            if (lbActualizacionExitosa)
                            {
                                this.Actualizar_Todas_Filas_Guardado(loFila.codigoproducto, this.txtNuevaUbicacion.Text.Trim());
                                this.Revisar_Si_Todos_Los_Productos_Fueron_Guardados(loFila.numerodocumento, loFila.tipodocumento);
                            }
                        }
                        else
                        {
                            CajasdeMensajes.AvisoError("Este producto no existe en el listado de productos a guardar.");
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("El codigo ingresado no parece ser un numero de estante valido..");
                    }
                }

                this.lblCodigoProducto.Text = "";
                this.lblMarca.Text = "";
                this.lblUbicacionSugerida.Text = "";
                this.lblDescripcionProducto.Text = "";
                this.txtNuevaUbicacion.Text = "";
                this.txtCodigoBarraProducto.Text = "";
                this.txtCodigoBarraProducto.Focus();
            }
        }

        private void Actualizar_Todas_Filas_Guardado(string pCodigoproducto, string pUbicacion)
        {
            foreach (dsGuardarMercaderia.GuardarMercaderiaRow loFila in this.dsGuardarMercaderia1.GuardarMercaderia.Rows)
            {
                if (loFila.codigoproducto.Trim() == pCodigoproducto.Trim())
                {
                    loFila.ubicacion = pUbicacion;
                    loFila.guardado = true;
                    loFila.guardado_texto = "Si";
                }
            }
        }

        private void Revisar_Si_Todos_Los_Productos_Fueron_Guardados(string pNumeroDocumento, string pTipoDocumento)
        {
            try
            {
                string lsSql = @"select * from pocketpc.sp_revisar_productos_guardados_completamente ( :numerodocumento, :tipodocumento, :sucursal )";

                lsSql = lsSql.Replace(":numerodocumento", TextoSql(pNumeroDocumento));
                lsSql = lsSql.Replace(":tipodocumento", TextoSql(pTipoDocumento));
                lsSql = lsSql.Replace(":sucursal", TextoSql(this.sSucursal));

                WebServices loWebServices = new WebServices();
                DataTable ldt = loWebServices.getSelectReturnDataTable(lsSql);

                bool lbTodosFueronGuardados = System.Convert.ToBoolean(ldt.Rows[0][0]);

                if (lbTodosFueronGuardados)
                {
                    CajasdeMensajes.AvisoNormal("Todos los productos fueron guardados con exito en esta " + pTipoDocumento.ToLower() + ".");
                }
            }
            catch (System.Exception ex)
            {
                CajasdeMensajes.AvisoError("" +
                    "¡No se pudo revisar si todos los productos fueron guardados.!\n" + ex.Message);
            }
        }

        private void optBolsonProductos_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.optBolsonProductos.Checked == true)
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

        private void optTransferencias_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.optTransferencias.Checked == true)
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

        private void panel4_GotFocus(object sender, System.EventArgs e)
        {
        }

        private void label1_ParentChanged(object sender, System.EventArgs e)
        {
        }
    }
}
