/*
 * Lets a handheld user find products by code prefix, step through the matches, and attach a
 * scanned barcode with a quantity to each one. It can also list and delete the barcodes already
 * attached to a product. A search runs cmdBuscar_Click, which calls LimpiarDatos and then
 * CargarDatos to fill the Consulta table of dsConsultaCapturaDatos1. NavegadorDatos is bound to
 * that table, and its PositionChanged handler fills the labels, reloads the barcode list and
 * enables the navigation buttons. Each navigation button first saves the typed barcode for the
 * current row and then moves. Every database call goes through
 * WebServices.getSelectReturnDataTable, with SQL text built by replacing placeholders with quoted,
 * quote-doubled values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SistemaMC9090.Bodega.Captura_de_Datos
{
    public class frmCapturaDatosPorProducto : System.Windows.Forms.Form
    {
        #region ● Variables ►
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tbTab;
        private System.Windows.Forms.TabPage Busqueda;
        private System.Windows.Forms.PictureBox imgForma;
        private System.Windows.Forms.Button cmdBuscar;
        private System.Windows.Forms.TextBox txtCodigoProducto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage Lectura;
        private System.Windows.Forms.Label lblCantidadRegistros;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblOEM;
        private System.Windows.Forms.Label lblCodigoProducto;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.TextBox txtCodigoBarra;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdAnterior;
        private System.Windows.Forms.Button cmdSiguiente;
        private System.Windows.Forms.DataGrid grdDetalle;
        /// <summary>
        /// Holds the Consulta table filled by CargarDatos; both grdDetalle and NavegadorDatos read
        /// from it.
        /// </summary>
        private SistemaMC9090.Bodega.Captura_de_Datos.dsConsultaCapturaDatos dsConsultaCapturaDatos1;
        /// <summary>
        /// Bound to the Consulta table; its Position decides which product the Lectura tab shows
        /// and which product a save applies to.
        /// </summary>
        private System.Windows.Forms.BindingSource NavegadorDatos;
        private System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdPrimero;
        private System.Windows.Forms.Button cmdUltimo;
        private Label lblError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Label label2;
        /// <summary>
        /// Items take the form "barcode [quantity]", and cmdBorrarCodigoBarra_Click depends on that
        /// layout to split out the barcode.
        /// </summary>
        private System.Windows.Forms.ListBox ListaCodigoBarra;
        private Panel panel8;
        private Panel pnlBotones;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem3;
        private MenuItem menuItem2;
        private Button cmdBorrarCodigoBarra;

        #endregion

        #region ● Propiedades ►
        /// <summary>
        /// Set once from the constructor argument and read only by ValidarSistemaOperativo.
        /// </summary>
        private string Sistema_Operativo;
        #endregion

        #region ● Componentes ►
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapturaDatosPorProducto));
            this.tbTab = new System.Windows.Forms.TabControl();
            this.Busqueda = new System.Windows.Forms.TabPage();
            this.lblError = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dsConsultaCapturaDatos1 = new SistemaMC9090.Bodega.Captura_de_Datos.dsConsultaCapturaDatos();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.imgForma = new System.Windows.Forms.PictureBox();
            this.txtCodigoProducto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Lectura = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCantidadRegistros = new System.Windows.Forms.Label();
            this.cmdBorrarCodigoBarra = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.ListaCodigoBarra = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdPrimero = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdAnterior = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdUltimo = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.NavegadorDatos = new System.Windows.Forms.BindingSource(this.components);
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.tbTab.SuspendLayout();
            this.Busqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCapturaDatos1)).BeginInit();
            this.panel1.SuspendLayout();
            this.Lectura.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavegadorDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.Busqueda);
            this.tbTab.Controls.Add(this.Lectura);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTab.Location = new System.Drawing.Point(0, 0);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 268);
            this.tbTab.TabIndex = 0;
            this.tbTab.GotFocus += new System.EventHandler(this.tbTab_GotFocus);
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // Busqueda
            // 
            this.Busqueda.BackColor = System.Drawing.SystemColors.Control;
            this.Busqueda.Controls.Add(this.lblError);
            this.Busqueda.Controls.Add(this.grdDetalle);
            this.Busqueda.Controls.Add(this.panel1);
            this.Busqueda.Location = new System.Drawing.Point(0, 0);
            this.Busqueda.Name = "Busqueda";
            this.Busqueda.Size = new System.Drawing.Size(240, 245);
            this.Busqueda.Text = "Busqueda";
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(9, 172);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(223, 68);
            this.lblError.Visible = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.DataSource = this.dsConsultaCapturaDatos1;
            this.grdDetalle.Location = new System.Drawing.Point(190, 190);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(40, 42);
            this.grdDetalle.TabIndex = 7;
            this.grdDetalle.Visible = false;
            // 
            // dsConsultaCapturaDatos1
            // 
            this.dsConsultaCapturaDatos1.DataSetName = "dsConsultaCapturaDatos";
            this.dsConsultaCapturaDatos1.Prefix = "";
            this.dsConsultaCapturaDatos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.imgForma);
            this.panel1.Controls.Add(this.txtCodigoProducto);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(9, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 123);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
            this.cmdBuscar.Location = new System.Drawing.Point(38, 77);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(147, 37);
            this.cmdBuscar.TabIndex = 5;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // imgForma
            // 
            this.imgForma.Image = ((System.Drawing.Image)(resources.GetObject("imgForma.Image")));
            this.imgForma.Location = new System.Drawing.Point(3, 4);
            this.imgForma.Name = "imgForma";
            this.imgForma.Size = new System.Drawing.Size(64, 64);
            this.imgForma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new System.Drawing.Point(70, 46);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(147, 21);
            this.txtCodigoProducto.TabIndex = 4;
            this.txtCodigoProducto.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCodigoProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(70, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 18);
            this.label1.Text = "Ingrese Codigo Producto:";
            // 
            // Lectura
            // 
            this.Lectura.BackColor = System.Drawing.SystemColors.Control;
            this.Lectura.Controls.Add(this.panel8);
            this.Lectura.Controls.Add(this.pnlBotones);
            this.Lectura.Location = new System.Drawing.Point(0, 0);
            this.Lectura.Name = "Lectura";
            this.Lectura.Size = new System.Drawing.Size(240, 245);
            this.Lectura.Text = "Lectura";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.lblCodigoProducto);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.panel2);
            this.panel8.Controls.Add(this.cmdBorrarCodigoBarra);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.ListaCodigoBarra);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.lblDescripcion);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.lblOEM);
            this.panel8.Controls.Add(this.txtCodigoBarra);
            this.panel8.Controls.Add(this.txtCantidad);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(240, 207);
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
            this.lblCodigoProducto.Location = new System.Drawing.Point(90, 19);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(128, 18);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.Location = new System.Drawing.Point(17, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 18);
            this.label3.Text = "Cod. Prod.:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCantidadRegistros);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 16);
            // 
            // lblCantidadRegistros
            // 
            this.lblCantidadRegistros.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCantidadRegistros.ForeColor = System.Drawing.Color.Blue;
            this.lblCantidadRegistros.Location = new System.Drawing.Point(179, 0);
            this.lblCantidadRegistros.Name = "lblCantidadRegistros";
            this.lblCantidadRegistros.Size = new System.Drawing.Size(61, 16);
            this.lblCantidadRegistros.Text = "0 de 0";
            // 
            // cmdBorrarCodigoBarra
            // 
            this.cmdBorrarCodigoBarra.BackColor = System.Drawing.Color.Salmon;
            this.cmdBorrarCodigoBarra.Location = new System.Drawing.Point(214, 121);
            this.cmdBorrarCodigoBarra.Name = "cmdBorrarCodigoBarra";
            this.cmdBorrarCodigoBarra.Size = new System.Drawing.Size(16, 15);
            this.cmdBorrarCodigoBarra.TabIndex = 56;
            this.cmdBorrarCodigoBarra.Text = "x";
            this.cmdBorrarCodigoBarra.Click += new System.EventHandler(this.cmdBorrarCodigoBarra_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.Location = new System.Drawing.Point(17, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.Text = "OEM:";
            // 
            // ListaCodigoBarra
            // 
            this.ListaCodigoBarra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ListaCodigoBarra.Location = new System.Drawing.Point(89, 121);
            this.ListaCodigoBarra.Name = "ListaCodigoBarra";
            this.ListaCodigoBarra.Size = new System.Drawing.Size(129, 72);
            this.ListaCodigoBarra.TabIndex = 45;
            this.ListaCodigoBarra.SelectedIndexChanged += new System.EventHandler(this.ListaCodigoBarra_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.Location = new System.Drawing.Point(17, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 16);
            this.label5.Text = "Descripcion:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Location = new System.Drawing.Point(17, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 47);
            this.label2.Text = "Codigo de Barra Asociados:";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.Location = new System.Drawing.Point(17, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.Text = "Cod. Barra:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDescripcion.BackColor = System.Drawing.Color.White;
            this.lblDescripcion.Location = new System.Drawing.Point(90, 59);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(128, 16);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.Location = new System.Drawing.Point(17, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.Text = "Cant.:";
            // 
            // lblOEM
            // 
            this.lblOEM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOEM.BackColor = System.Drawing.Color.White;
            this.lblOEM.Location = new System.Drawing.Point(86, 39);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(128, 18);
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigoBarra.Location = new System.Drawing.Point(89, 77);
            this.txtCodigoBarra.MaxLength = 100;
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(129, 21);
            this.txtCodigoBarra.TabIndex = 0;
            this.txtCodigoBarra.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCodigoBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // txtCantidad
            // 
            this.txtCantidad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidad.Location = new System.Drawing.Point(89, 99);
            this.txtCantidad.MaxLength = 20;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(69, 21);
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.Text = "1";
            this.txtCantidad.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            this.txtCantidad.Validating += new System.ComponentModel.CancelEventHandler(this.txtCantidad_Validating);
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.cmdGuardar);
            this.pnlBotones.Controls.Add(this.panel7);
            this.pnlBotones.Controls.Add(this.cmdPrimero);
            this.pnlBotones.Controls.Add(this.panel6);
            this.pnlBotones.Controls.Add(this.cmdAnterior);
            this.pnlBotones.Controls.Add(this.panel5);
            this.pnlBotones.Controls.Add(this.cmdUltimo);
            this.pnlBotones.Controls.Add(this.panel4);
            this.pnlBotones.Controls.Add(this.cmdSiguiente);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 207);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(240, 38);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.BackColor = System.Drawing.Color.Beige;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(0, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(68, 38);
            this.cmdGuardar.TabIndex = 6;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(68, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(3, 38);
            // 
            // cmdPrimero
            // 
            this.cmdPrimero.BackColor = System.Drawing.Color.Beige;
            this.cmdPrimero.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdPrimero.Enabled = false;
            this.cmdPrimero.Location = new System.Drawing.Point(71, 0);
            this.cmdPrimero.Name = "cmdPrimero";
            this.cmdPrimero.Size = new System.Drawing.Size(40, 38);
            this.cmdPrimero.TabIndex = 5;
            this.cmdPrimero.Text = "|<";
            this.cmdPrimero.Click += new System.EventHandler(this.cmdPrimero_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(111, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 38);
            // 
            // cmdAnterior
            // 
            this.cmdAnterior.BackColor = System.Drawing.Color.Beige;
            this.cmdAnterior.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAnterior.Enabled = false;
            this.cmdAnterior.Location = new System.Drawing.Point(114, 0);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(40, 38);
            this.cmdAnterior.TabIndex = 3;
            this.cmdAnterior.Text = "<<";
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(154, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(3, 38);
            // 
            // cmdUltimo
            // 
            this.cmdUltimo.BackColor = System.Drawing.Color.Beige;
            this.cmdUltimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdUltimo.Enabled = false;
            this.cmdUltimo.Location = new System.Drawing.Point(157, 0);
            this.cmdUltimo.Name = "cmdUltimo";
            this.cmdUltimo.Size = new System.Drawing.Size(40, 38);
            this.cmdUltimo.TabIndex = 4;
            this.cmdUltimo.Text = ">|";
            this.cmdUltimo.Click += new System.EventHandler(this.cmdUltimo_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(197, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(3, 38);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.Color.Beige;
            this.cmdSiguiente.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSiguiente.Enabled = false;
            this.cmdSiguiente.Location = new System.Drawing.Point(200, 0);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(40, 38);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // NavegadorDatos
            // 
            this.NavegadorDatos.DataMember = "Consulta";
            this.NavegadorDatos.DataSource = this.dsConsultaCapturaDatos1;
            this.NavegadorDatos.PositionChanged += new System.EventHandler(this.NavegadorDatos_PositionChanged);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "Programa";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Nueva Busqueda";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Salir";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // frmCapturaDatosPorProducto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbTab);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmCapturaDatosPorProducto";
            this.Text = "Captura de Datos por Producto";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCapturaDatosPorProducto_Closing);
            this.tbTab.ResumeLayout(false);
            this.Busqueda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCapturaDatos1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.Lectura.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavegadorDatos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region ● Constructor ►
        /// <summary>
        /// InitializeComponent must run first because LimpiarDatos touches controls it creates, and
        /// the field must be assigned before ValidarSistemaOperativo reads it.
        /// </summary>
        public frmCapturaDatosPorProducto(string pSistemaOperativo)
        {
            InitializeComponent();

            LimpiarDatos();
            tbTab.TabPages[1].Visible = false;
            Sistema_Operativo = pSistemaOperativo;

            ValidarSistemaOperativo();
        }

        private void ValidarSistemaOperativo()
        {
            // The comparison is exact and case-sensitive; any other value keeps the designer
            // layout unchanged.
            if (Sistema_Operativo == "Windows Embedded")
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                MaximizeBox = false;
                MinimizeBox = false;
                this.Font = new Font("Tahoma", 7, FontStyle.Regular);
                tbTab.Font = new Font("Tahoma", 7, FontStyle.Regular);
                // On this platform the navigation and save buttons sit above the fields instead of
                // along the bottom edge.
                pnlBotones.Dock = DockStyle.Top;

                ListaCodigoBarra.Height = 72;
            }
        }
        #endregion

        #region ● Eventos ►
        #region  » Eventos del Form «
        private void frmCapturaDatosPorProducto_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Shared by the three text boxes; selecting all on focus lets a new scan or keystroke
        /// replace the old value. The cast assumes the sender is a TextBox.
        /// </summary>
        private void Select_All_Generico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void KeyDown_Generico(object sender, KeyEventArgs e)
        {
        }
        #endregion
 
        /// <summary>
        /// A blank or whitespace-only code shows the error label and stays on the search tab.
        /// Otherwise the form is reset, the matches are loaded and, when any exist, the capture tab
        /// opens.
        /// </summary>
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            if (txtCodigoProducto.Text.Trim() == "")
            {
                LimpiarDatos();
                lblError.Visible = true;
                lblError.Text = "Error: Debe ingresar un codigo de producto o parte de él para comenzar la busqueda!";
                txtCodigoProducto.Focus();
                return;
            }
            lblError.Visible = false;
            lblError.Text = "";
            LimpiarDatos();
            CargarDatos(txtCodigoProducto.Text.Trim());
            
            // When rows exist, PositionChanged is called by hand so the labels, the barcode list
            // and the button states match the first row before the tab is shown.
            if (dsConsultaCapturaDatos1.Consulta.Rows.Count > 0)
            {
                // The position stays on the first row while the rows load: count and buttons are set here.
                NavegadorDatos_PositionChanged(NavegadorDatos, EventArgs.Empty);
                // Selecting index 1 raises SelectedIndexChanged, which moves the focus to the
                // barcode box.
                tbTab.TabPages[1].Visible = true;
                tbTab.SelectedIndex = 1;
            }
            else
            {
                tbTab.TabPages[1].Visible = false;
                txtCodigoProducto.Focus();
            }

        }

        /// <summary>
        /// Loads every product whose code starts with the given text, ordered by code. For example,
        /// "AB1" matches AB1, AB10 and AB1X. On failure the error is shown and swallowed, so the
        /// caller sees whatever the table held before, which is empty after LimpiarDatos.
        /// </summary>
        private void CargarDatos(string sCodigoProducto)
        {
            try
            {
                string sSQL = "select codigoproducto, \r\n" +
                              "                                  oem, \r\n" +
                              "                                  descripcion \r\n" +
                              "                           from public.producto \r\n" +
                              "                           where codigoproducto like :codigoproducto || '%' \r\n" +
                              "                           order by codigoproducto";
                // Single quotes are doubled before wrapping, so O'X becomes 'O''X' in the SQL
                // text.
                sSQL = sSQL.Replace(":codigoproducto", "'" + sCodigoProducto.Replace("'", "''") + "'");

                SistemaMC9090.Biblioteca_de_Clases.WebServices servicio = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtSQL = new DataTable();
                dtSQL = servicio.getSelectReturnDataTable(sSQL);
                
                // The table is cleared only after the query returns, and then each row is copied
                // in with ImportRow, which matches columns by name to the Consulta schema.
                dsConsultaCapturaDatos1.Clear();
                for (int i = 0; i < dtSQL.Rows.Count; i++)
                {
                    dsConsultaCapturaDatos1.Consulta.ImportRow(dtSQL.Rows[i]);
                }
            }
            catch (Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo cargar los datos del producto..!\n" + ex.Message); 
            }
        }

        /// <summary>
        /// Returns both tabs to their starting state: it empties the dataset, hides the capture
        /// tab, blanks the product labels and barcode box, and disables deletion.
        /// </summary>
        private void LimpiarDatos()
        {
            cmdBorrarCodigoBarra.Enabled = false;
            dsConsultaCapturaDatos1.Clear();
            tbTab.TabPages[1].Visible = false;
            lblCodigoProducto.Text = "";
            lblDescripcion.Text = "";
            lblOEM.Text = "";
            txtCodigoBarra.Text = "";
            // Quantity defaults to 1, the same as the designer value, so a scan with no typed
            // quantity counts one unit.
            txtCantidad.Text = "1";

        }

        /// <summary>
        /// Puts focus on the first input of whichever tab becomes active.
        /// </summary>
        private void tbTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (((TabControl)sender).SelectedIndex)
            {
                case 0:
                    txtCodigoProducto.Focus();
                    break;
                case 1:
                    txtCodigoBarra.Focus();
                    break;
            }
        }

        /// <summary>
        /// Saves the current entry for the product being shown before moving on. The boolean result
        /// is not checked, so the move happens whether or not the save succeeded.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
            NavegadorDatos.MoveNext();
            txtCodigoBarra.Focus();
        }

        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
            NavegadorDatos.MovePrevious();
            txtCodigoBarra.Focus();
        }

        private void cmdUltimo_Click(object sender, EventArgs e)
        {
            ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
            NavegadorDatos.MoveLast();
            txtCodigoBarra.Focus();
        }

        private void cmdPrimero_Click(object sender, EventArgs e)
        {
            ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
            NavegadorDatos.MoveFirst();
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Returns true without touching the database when the barcode or quantity box is blank,
        /// since there is nothing to save. Otherwise it calls sp_actualizarcodigobarra and returns
        /// the first cell of its result as a boolean, or false when no row comes back. For product
        /// P1, barcode 779 and quantity 3, the SQL becomes select * from
        /// public.sp_actualizarcodigobarra ('P1', '779', 3).
        /// </summary>
        private bool ActualizarBaseDatosCodigoBarra(object pFilaActual)
        {          
            if (txtCodigoBarra.Text.Trim() != "" && 
                txtCantidad.Text.Trim() != "")
            {
                try
                {
                    // A non-numeric or out-of-range quantity, such as 99999999999, throws here;
                    // the catch below reports it and returns false.
                    int iCantidad = Convert.ToInt32(txtCantidad.Text.Trim());

                    string sSQL = "select * \r\n" +
                                   "                                    from public.sp_actualizarcodigobarra (:codigoproducto, :codigobarra, :cantidaditems)";
                    // The product code is taken from column 0 of the row passed in. A null row
                    // throws at .Row and ends in the catch.
                    sSQL = sSQL.Replace(":codigoproducto", "'" + ((System.Data.DataRowView)pFilaActual).Row.ItemArray[0].ToString().Trim().Replace("'", "''") + "'");
                    sSQL = sSQL.Replace(":codigobarra", "'" + txtCodigoBarra.Text.Trim().Replace("'", "''") + "'");
                    // The quantity goes in unquoted, because it comes from the parsed integer
                    // rather than the raw text.
                    sSQL = sSQL.Replace(":cantidaditems", iCantidad.ToString());

                    SistemaMC9090.Biblioteca_de_Clases.WebServices servicio = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                    DataTable dtSQL = new DataTable();
                    dtSQL = servicio.getSelectReturnDataTable(sSQL);

                    if (dtSQL.Rows.Count > 0)
                    {
                        return Convert.ToBoolean(dtSQL.Rows[0][0]);
                    }
                    else
                    {
                        return false;
                    }                                                               
                }
                catch (Exception ex)
                {
                    SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se pudo guardar o actualizar el codigo de barra!" + ex.Message);
                    return false;
                }
            }
            else
                return true;

        }

        /// <summary>
        /// Columns 0, 1 and 2 follow the order of the CargarDatos select: code, OEM and
        /// description. The barcode box is cleared and the quantity reset so the previous product's
        /// entry is not carried over.
        /// </summary>
        private void NavegadorDatos_PositionChanged(object sender, EventArgs e)
        {
            if (NavegadorDatos.Current != null)
            {
            lblCodigoProducto.Text = ((System.Data.DataRowView)NavegadorDatos.Current).Row.ItemArray[0].ToString();
            lblOEM.Text = ((System.Data.DataRowView)NavegadorDatos.Current).Row.ItemArray[1].ToString();
            lblDescripcion.Text = ((System.Data.DataRowView)NavegadorDatos.Current).Row.ItemArray[2].ToString();
            txtCodigoBarra.Text = "";
            txtCantidad.Text = "1";

            CargarCodigoBarraAsociadosAProducto(((System.Data.DataRowView)NavegadorDatos.Current).Row.ItemArray[0].ToString().Trim());
            }

            // The display is one-based. Position 2 of 5 shows "3 de 5"; an empty list has Position
            // -1 and shows "0 de 0".
            lblCantidadRegistros.Text = (((BindingSource)sender).Position + 1).ToString() + " de " + ((BindingSource)sender).List.Count.ToString();

            // With several rows, Guardar stays off because navigation does the saving. Only the
            // moves that lead somewhere are enabled: on the last row just back and first, on the
            // first row just next and last.
            if (((BindingSource)sender).List.Count > 1)
            {
                cmdGuardar.Enabled = false;

                if (((BindingSource)sender).Position + 1 == ((BindingSource)sender).List.Count)
                {
                    cmdSiguiente.Enabled = false;
                    cmdAnterior.Enabled = true;
                    cmdPrimero.Enabled = true;
                    cmdUltimo.Enabled = false;
                }
                else if (((BindingSource)sender).Position + 1 == 1)
                {
                    cmdSiguiente.Enabled = true;
                    cmdAnterior.Enabled = false;
                    cmdPrimero.Enabled = false;
                    cmdUltimo.Enabled = true;
                }
                else
                {
                    cmdSiguiente.Enabled = true;
                    cmdAnterior.Enabled = true;
                    cmdPrimero.Enabled = true;
                    cmdUltimo.Enabled = true;
                }
            }
            else if (((BindingSource)sender).List.Count == 1)
            {
                // A single row has nowhere to move, so Guardar is the only way to save.
                cmdSiguiente.Enabled = false;
                cmdAnterior.Enabled = false;
                cmdGuardar.Enabled = true;
                cmdPrimero.Enabled = false;
                cmdUltimo.Enabled = false;
            }
            else
            {
                cmdSiguiente.Enabled = false;
                cmdAnterior.Enabled = false;
                cmdGuardar.Enabled = false;
                cmdPrimero.Enabled = false;
                cmdUltimo.Enabled = false;
            }
        }

        /// <summary>
        /// The list is cleared before querying, so a failed query leaves it empty. The SQL formats
        /// each row as the trimmed barcode followed by the quantity in brackets, for example "779
        /// [3]", sorted by barcode.
        /// </summary>
        private void CargarCodigoBarraAsociadosAProducto(string pCodigoProducto)
        {
            ListaCodigoBarra.Items.Clear();
            try
            {
                string sSQL = "select btrim(codigobarra) || ' [' || cantidad || ']'\r\n" +
                              "                              from public.productos_codigobarra\r\n" +
                              "                              where codigoproducto = :codigoproducto\r\n" +
                              "                              order by codigobarra";
                // The caller passes the product code already trimmed, and it is compared with
                // plain equality, unlike the btrim used when deleting.
                sSQL = sSQL.Replace(":codigoproducto", "'" + pCodigoProducto.Replace("'", "''") + "'");

                SistemaMC9090.Biblioteca_de_Clases.WebServices servicio = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtSQL = new DataTable();
                dtSQL = servicio.getSelectReturnDataTable(sSQL);

                for (int i = 0; i < dtSQL.Rows.Count; i++)
                {
                    ListaCodigoBarra.Items.Add(dtSQL.Rows[i][0].ToString());
                }                
            }
            catch (Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("No se pudo carga el listado de codigos de barra asociados!" + ex.Message);
            }
        }

        /// <summary>
        /// Saves the current entry without moving; this button is enabled only when exactly one
        /// product matched.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
        }

        /// <summary>
        /// Accepts only the ASCII digits 0 to 9 after trimming, so "-1", "1.5" and "1 0" are
        /// rejected. An empty box passes because the loop never runs, and
        /// ActualizarBaseDatosCodigoBarra then treats it as nothing to save.
        /// </summary>
        private void txtCantidad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            bool Error = false;

            char ch;
            string Entrada = ((TextBox)sender).Text.Trim();

            for (int i = 0; i < Entrada.Length; i++)
            {
                ch = Entrada[i];
                switch (ch)
                {
                    case '0':
                        break;
                    case '1':
                        break;
                    case '2':
                        break;
                    case '3':
                        break;
                    case '4':
                        break;
                    case '5':
                        break;
                    case '6':
                        break;
                    case '7':
                        break;
                    case '8':
                        break;
                    case '9':
                        break;
                    default:
                        Error = true;
                        break;
                }
            }
            if (Error)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("En el campo cantidad solo se aceptan numeros..");
                // Cancelling keeps the focus in the quantity box until its content is fixed.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Passes the focus from the tab control itself to the first input of the selected tab, the
        /// same as the selection handler.
        /// </summary>
        private void tbTab_GotFocus(object sender, EventArgs e)
        {
            switch (((TabControl)sender).SelectedIndex)
            {
                case 0:
                    txtCodigoProducto.Focus();
                    break;
                case 1:
                    txtCodigoBarra.Focus();
                    break;
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts a new search: it resets the data, returns to the search tab and hides any earlier
        /// error.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            LimpiarDatos();
            tbTab.SelectedIndex = 0;
            lblError.Visible = false;
            txtCodigoProducto.Focus();
        }

        /// <summary>
        /// Delete is possible only while a list item is selected.
        /// </summary>
        private void ListaCodigoBarra_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (((ListBox)sender).SelectedItem != null)
            {
                cmdBorrarCodigoBarra.Enabled = true;
            }
            else
            {
                cmdBorrarCodigoBarra.Enabled = false;
            }

        }

        /// <summary>
        /// Requires a selected item and a loaded product code. The barcode is recovered by
        /// splitting the item text at '[': "779 [3]" gives "779 ", which trims to "779". The item
        /// is removed from the list only after the user answers Yes and BorrarCodigoBarra returns.
        /// </summary>
        private void cmdBorrarCodigoBarra_Click(object sender, EventArgs e)
        {
            if (ListaCodigoBarra.SelectedIndex >= 0 &&
                lblCodigoProducto.Text.Trim() != "")
            {
                char[] delimiter = new char[] { '[' };
                DialogResult dr = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta(
                    "Desea borrar el codigo de barra '{0}' de este producto?".Replace("{0}", ListaCodigoBarra.SelectedItem.ToString().Split(delimiter)[0].Trim()));

                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        BorrarCodigoBarra(lblCodigoProducto.Text.Trim(), ListaCodigoBarra.SelectedItem.ToString().Split(delimiter)[0].Trim());
                        ListaCodigoBarra.Items.RemoveAt(ListaCodigoBarra.SelectedIndex);
                    }
                    catch (Exception ex)
                    {
                        SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Error al borrar el codigo de barra " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Both sides are compared after btrim, so stored padding around the code or barcode does
        /// not prevent a match. The delete is sent through the same select service call and its
        /// result is discarded; errors are shown here and not rethrown.
        /// </summary>
        private void BorrarCodigoBarra(string sCodigoProducto, string sCodigoBarra)
        {
            try
            {
                string sSQL = "delete \r\n" +
                              "                            from public.productos_codigobarra\r\n" +
                              "                            where btrim(codigoproducto) = :codigoproducto and\r\n" +
                              "                                    btrim(codigobarra) = :codigobarra";
                sSQL = sSQL.Replace(":codigoproducto", "'" + sCodigoProducto.Trim().Replace("'", "''") + "'");
                sSQL = sSQL.Replace(":codigobarra", "'" + sCodigoBarra.Trim().Replace("'", "''") + "'");

                SistemaMC9090.Biblioteca_de_Clases.WebServices servicio = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                servicio.getSelectReturnDataTable(sSQL);             
            }
            catch (Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
                
            }
        }
    
        /// <summary>
        /// Reacts only to Enter (character 13). It dispatches on the control's Name, so renaming
        /// one of these text boxes changes what Enter does there.
        /// </summary>
        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
                return;

            switch (((Control)sender).Name)
            {
                // Enter in the product box runs the same search as the Buscar button.
                case "txtCodigoProducto":
                    cmdBuscar_Click(sender, e);
                    break;
                // After a scan, Enter moves to the quantity so the user can adjust it before
                // saving.
                case "txtCodigoBarra":
                    txtCantidad.Focus();
                    break;
                case "txtCantidad":
                    // Enter in the quantity box saves through the first enabled action in the
                    // order next, previous, save. On the last of several rows it therefore saves
                    // and moves back one row, and with a single row it uses Guardar.
                    if (cmdSiguiente.Enabled)
                        cmdSiguiente_Click(sender, e);
                    else if (cmdAnterior.Enabled)
                        cmdAnterior_Click(sender, e);
                    else if (cmdGuardar.Enabled)
                        cmdGuardar_Click(sender, e);
                    break;
            }
        }
        #endregion
    }
}
