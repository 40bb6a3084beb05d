/*
 * Runs a handheld screen that delivers the items gathered for one loan request: it loads the
 * request's detail rows and the list of reasons from a web service into a typed dataset, shows
 * them in a grid, and lets the operator scan barcodes to count items. Each scan updates the
 * matching row locally and is logged on the server. Reasons chosen from the grid's context menu
 * are posted at once and copied into the local row. The finish and partial buttons first ask the
 * server whether rows are still unread or carry a special reason, then open a barcode confirmation
 * dialog and/or register the items, mark the delivery and close the loan. Every server call is a
 * SQL string sent through WebServices, and a timer running while the barcode box holds text
 * measures how long each entry takes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;
using SistemaMC9090.Biblioteca_de_Clases;
using OpenNETCF.Net.NetworkInformation;
using System.Media;
namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
	public class frmEntregaProductosRecolectados : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtID_Solicitud;
		private System.Windows.Forms.DataGrid grdDetalle;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Button cmdFinalizarEntrega;
		private System.Windows.Forms.Button cmdEntregaParcial;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridTextBoxColumn colCodigoProducto;
		private System.Windows.Forms.DataGridTextBoxColumn colCantidad;
		private System.Windows.Forms.DataGridTextBoxColumn col_ID_solicitud_detale;
		private System.Windows.Forms.ContextMenu MenuContextual;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.DataGridTextBoxColumn colID_Razon;
		private System.Windows.Forms.DataGridTextBoxColumn colCantidadSolicitada;
		private System.Windows.Forms.Label lblSolicitante;
		private System.Windows.Forms.TabControl tbPrincipal;
		private System.Windows.Forms.TabPage tabPageDetalle;
		private System.Windows.Forms.TabPage tabLectura;
		private System.Windows.Forms.Panel pnlPrincipal;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdSumarProducto;
		public System.Windows.Forms.TextBox txtCodigoBarraProducto;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblCantidadLeida;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblOEM;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblCodigoProducto;
		private System.Windows.Forms.Label label4;
		public Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones dsRequisiciones1;
		private System.Windows.Forms.RadioButton rbtRestando;
		private System.Windows.Forms.RadioButton rbtSumando;
		private System.Windows.Forms.CheckBox chkHuboCambios;
		private System.Windows.Forms.DataGridTextBoxColumn colDiferencia;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.DataGridTextBoxColumn colInventario;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button cmdSalir;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set once the first character of an entry reaches the barcode box and cleared when the
		/// box is emptied, so the timer restarts once per entry rather than on every keystroke.
		/// </summary>
		bool v_time_inicio =false;
		private bool v_hay_productos_con_razon=false;
        private int v_id_solicitud;
        /// <summary>
        /// Number of timer ticks since the current barcode entry began; KeyPress_Generico reads it
        /// to tell a quick scan from slow typing.
        /// </summary>
        private int v_count=0;

		#region Dispose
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
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtID_Solicitud = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdFinalizarEntrega = new System.Windows.Forms.Button();
            this.cmdEntregaParcial = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.MenuContextual = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.tbPrincipal = new System.Windows.Forms.TabControl();
            this.tabPageDetalle = new System.Windows.Forms.TabPage();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidadSolicitada = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colID_Razon = new System.Windows.Forms.DataGridTextBoxColumn();
            this.col_ID_solicitud_detale = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colInventario = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tabLectura = new System.Windows.Forms.TabPage();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.rbtRestando = new System.Windows.Forms.RadioButton();
            this.rbtSumando = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCantidadLeida = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbPrincipal.SuspendLayout();
            this.tabPageDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.tabLectura.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.lblSolicitante);
            this.panel1.Controls.Add(this.txtID_Solicitud);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 43);
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSolicitante.Location = new System.Drawing.Point(134, 4);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(96, 26);
            this.lblSolicitante.Text = "JUAN PEREZ";
            // 
            // txtID_Solicitud
            // 
            this.txtID_Solicitud.Location = new System.Drawing.Point(58, 4);
            this.txtID_Solicitud.Name = "txtID_Solicitud";
            this.txtID_Solicitud.ReadOnly = true;
            this.txtID_Solicitud.Size = new System.Drawing.Size(70, 21);
            this.txtID_Solicitud.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 20);
            this.label2.Text = "Préstamo:";
            // 
            // cmdFinalizarEntrega
            // 
            this.cmdFinalizarEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.cmdFinalizarEntrega.Location = new System.Drawing.Point(98, 6);
            this.cmdFinalizarEntrega.Name = "cmdFinalizarEntrega";
            this.cmdFinalizarEntrega.Size = new System.Drawing.Size(139, 31);
            this.cmdFinalizarEntrega.TabIndex = 7;
            this.cmdFinalizarEntrega.Text = "Finalizar Entrega";
            this.cmdFinalizarEntrega.Click += new System.EventHandler(this.cmdFinalizarEntrega_Click);
            // 
            // cmdEntregaParcial
            // 
            this.cmdEntregaParcial.BackColor = System.Drawing.SystemColors.Info;
            this.cmdEntregaParcial.Location = new System.Drawing.Point(3, 6);
            this.cmdEntregaParcial.Name = "cmdEntregaParcial";
            this.cmdEntregaParcial.Size = new System.Drawing.Size(82, 31);
            this.cmdEntregaParcial.TabIndex = 6;
            this.cmdEntregaParcial.Text = "Ent. Parcial";
            this.cmdEntregaParcial.Click += new System.EventHandler(this.cmdEntregaParcial_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdEntregaParcial);
            this.panel2.Controls.Add(this.cmdFinalizarEntrega);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 159);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 43);
            // 
            // MenuContextual
            // 
            this.MenuContextual.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Ingresar Razones";
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.Controls.Add(this.tabPageDetalle);
            this.tbPrincipal.Controls.Add(this.tabLectura);
            this.tbPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.SelectedIndex = 0;
            this.tbPrincipal.Size = new System.Drawing.Size(240, 225);
            this.tbPrincipal.TabIndex = 6;
            this.tbPrincipal.SelectedIndexChanged += new System.EventHandler(this.tbPrincipal_SelectedIndexChanged);
            // 
            // tabPageDetalle
            // 
            this.tabPageDetalle.Controls.Add(this.grdDetalle);
            this.tabPageDetalle.Controls.Add(this.panel2);
            this.tabPageDetalle.Location = new System.Drawing.Point(0, 0);
            this.tabPageDetalle.Name = "tabPageDetalle";
            this.tabPageDetalle.Size = new System.Drawing.Size(240, 202);
            this.tabPageDetalle.Text = "Detalle";
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsRequisiciones1;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 159);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            // 
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colCodigoProducto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colCantidadSolicitada);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colCantidad);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colDiferencia);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colID_Razon);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.col_ID_solicitud_detale);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colInventario);
            this.dataGridTableStyle1.MappingName = "EntregaPrestamosDetalle";
            // 
            // colCodigoProducto
            // 
            this.colCodigoProducto.Format = "";
            this.colCodigoProducto.FormatInfo = null;
            this.colCodigoProducto.HeaderText = "Codigo Producto";
            this.colCodigoProducto.MappingName = "codigoproducto";
            this.colCodigoProducto.Width = 90;
            // 
            // colCantidadSolicitada
            // 
            this.colCantidadSolicitada.Format = "";
            this.colCantidadSolicitada.FormatInfo = null;
            this.colCantidadSolicitada.HeaderText = "Sol.";
            this.colCantidadSolicitada.MappingName = "cantidad_solicitada";
            this.colCantidadSolicitada.Width = 23;
            // 
            // colCantidad
            // 
            this.colCantidad.Format = "";
            this.colCantidad.FormatInfo = null;
            this.colCantidad.HeaderText = "Leido";
            this.colCantidad.MappingName = "cantidad";
            this.colCantidad.Width = 23;
            // 
            // colDiferencia
            // 
            this.colDiferencia.Format = "";
            this.colDiferencia.FormatInfo = null;
            this.colDiferencia.HeaderText = "Dif.";
            this.colDiferencia.MappingName = "cantidad_diferencia";
            // 
            // colID_Razon
            // 
            this.colID_Razon.Format = "";
            this.colID_Razon.FormatInfo = null;
            this.colID_Razon.HeaderText = "Razon";
            this.colID_Razon.MappingName = "id_razon";
            this.colID_Razon.Width = 0;
            // 
            // col_ID_solicitud_detale
            // 
            this.col_ID_solicitud_detale.Format = "";
            this.col_ID_solicitud_detale.FormatInfo = null;
            this.col_ID_solicitud_detale.HeaderText = "Posicion";
            this.col_ID_solicitud_detale.MappingName = "id_solicitud_detalle";
            this.col_ID_solicitud_detale.Width = 0;
            // 
            // colInventario
            // 
            this.colInventario.Format = "";
            this.colInventario.FormatInfo = null;
            this.colInventario.HeaderText = "Inv";
            this.colInventario.MappingName = "cantidad_inventario";
            this.colInventario.Width = 0;
            // 
            // tabLectura
            // 
            this.tabLectura.Controls.Add(this.chkHuboCambios);
            this.tabLectura.Controls.Add(this.rbtRestando);
            this.tabLectura.Controls.Add(this.rbtSumando);
            this.tabLectura.Controls.Add(this.label6);
            this.tabLectura.Controls.Add(this.label10);
            this.tabLectura.Controls.Add(this.cmdSumarProducto);
            this.tabLectura.Controls.Add(this.txtCodigoBarraProducto);
            this.tabLectura.Controls.Add(this.panel4);
            this.tabLectura.Controls.Add(this.label4);
            this.tabLectura.Location = new System.Drawing.Point(0, 0);
            this.tabLectura.Name = "tabLectura";
            this.tabLectura.Size = new System.Drawing.Size(240, 202);
            this.tabLectura.Text = "Lectura";
            // 
            // chkHuboCambios
            // 
            this.chkHuboCambios.Location = new System.Drawing.Point(134, 192);
            this.chkHuboCambios.Name = "chkHuboCambios";
            this.chkHuboCambios.Size = new System.Drawing.Size(89, 10);
            this.chkHuboCambios.TabIndex = 13;
            this.chkHuboCambios.Text = "Cambios Hechos";
            this.chkHuboCambios.Visible = false;
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtRestando.Location = new System.Drawing.Point(12, 182);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(84, 20);
            this.rbtRestando.TabIndex = 12;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(12, 162);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 11;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(7, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(171, 18);
            this.label10.Text = "Ultimo Producto Leido...";
            // 
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(202, 36);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(28, 21);
            this.cmdSumarProducto.TabIndex = 8;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(65, 36);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 5;
            this.txtCodigoBarraProducto.TextChanged += new System.EventHandler(this.txtCodigoBarraProducto_TextChanged);
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.lblCantidadLeida);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.lblOEM);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lblCodigoProducto);
            this.panel4.Location = new System.Drawing.Point(6, 94);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 62);
            // 
            // lblCantidadLeida
            // 
            this.lblCantidadLeida.BackColor = System.Drawing.Color.White;
            this.lblCantidadLeida.Location = new System.Drawing.Point(95, 40);
            this.lblCantidadLeida.Name = "lblCantidadLeida";
            this.lblCantidadLeida.Size = new System.Drawing.Size(123, 16);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.Text = "Cantidad Leida:";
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(207, 16);
            this.label4.Text = "Lectura o Escaneo de cada Producto.";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tbPrincipal);
            this.pnlPrincipal.Controls.Add(this.panel3);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 43);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(240, 251);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdSalir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 225);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 26);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdSalir.Location = new System.Drawing.Point(0, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(72, 26);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmEntregaProductosRecolectados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmEntregaProductosRecolectados";
            this.Text = "Entrega de Préstamos";
            this.Load += new System.EventHandler(this.frmEntregaProductosRecolectados_Load);
            this.Activated += new System.EventHandler(this.frmEntregaProductosRecolectados_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregaProductosRecolectados_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tbPrincipal.ResumeLayout(false);
            this.tabPageDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).EndInit();
            this.tabLectura.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Constructor y Metodos / Funciones.

		#region Constructor
		/// <summary>
		/// Order matters here: controls must exist before the property setters run, because
		/// Pro_ID_Solicitud writes into txtID_Solicitud. Reasons must be loaded before the menu
		/// loop reads them, and the detail rows are loaded last.
		/// </summary>
		public frmEntregaProductosRecolectados(int pID_Solicitud, string pSucursal, string pCodigoEmpleadoLogueado, string pNombreEmpleado, string pSolicitante,string pCodigoEmpleadoSolicitante)
		{
			InitializeComponent();

			Pro_ID_Solicitud = pID_Solicitud;
			Pro_Sucursal = pSucursal;
			Pro_CodigoEmpleado = pCodigoEmpleadoLogueado;
			Pro_NombreEmpleado = pNombreEmpleado;
			Pro_CodigoEmpleadoSolicitante = pCodigoEmpleadoSolicitante;
			
			lblSolicitante.Text = pSolicitante;

			// Binds the grid straight to the detail table so dataGridTableStyle1, mapped to
			// EntregaPrestamosDetalle, applies and column indexes follow the style's column order.
			grdDetalle.DataSource = dsRequisiciones1.EntregaPrestamosDetalle;

			//Obteniendo las Razones...
			CargarRazones();

			// Builds one submenu item per reason under the grid's context menu. Every item shares
			// ClickItemMenuDinamico, which later finds the reason id by matching the item's text,
			// so the descriptions act as keys.
			foreach(dsRequisiciones.RazonesRow rowRazon in dsRequisiciones1.Razones)
			{
				System.Windows.Forms.MenuItem Imenu = new MenuItem();
				Imenu.Text = rowRazon.descripcion;
				Imenu.Click +=new EventHandler(ClickItemMenuDinamico);
				menuItem1.MenuItems.Add (Imenu);
			}

			//Cargando los Datos del Loader.
			CargarDatos();

            // en el focus de la forma
            txtCodigoBarraProducto.Focus();
		}
		#endregion

		#region Pro / Ropiedades.

		public string Pro_Sucursal
		{
			get;set;
		}
		public string Pro_CodigoEmpleado
		{
			get;set;
		}
		public string Pro_NombreEmpleado
		{
			get;set;
		}
		public string Pro_CodigoEmpleadoSolicitante
		{
			get;set;
		}

		/// <summary>
		/// Setting true disables the finish button and setting false enables it again.
		/// HayProductosConRazonIngresada sets it true when it finds a row whose reason is not zero.
		/// </summary>
		public bool Pro_HayProductosConRazon
		{
			get
			{
				return v_hay_productos_con_razon;
			}
			set
			{
				v_hay_productos_con_razon = value;
				if(v_hay_productos_con_razon)
				{
					cmdFinalizarEntrega.Enabled = false;
				}
				else
				{
					cmdFinalizarEntrega.Enabled = true;
				}
			}
		}
		
		/// <summary>
		/// The setter also shows the id in the read-only box, and RegistrarLecturaEscaner reads the
		/// id back from that box.
		/// </summary>
		public int Pro_ID_Solicitud
		{
			get
			{
				return v_id_solicitud;
			}
			set
			{
				v_id_solicitud = value;
				txtID_Solicitud.Text = v_id_solicitud.ToString();
			}
		}

		#endregion

		#region Metodos y Funciones.

		/// <summary>
		/// Wraps a value as a SQL string literal and doubles each single quote, so a'b becomes
		/// 'a''b'. Null becomes an empty quoted literal.
		/// </summary>
		string TextoSQL(string pValor)
		{
			return "'" + (pValor ?? "").Replace("'", "''") + "'";
		}

		/// <summary>
		/// Replaces the detail table's contents with the rows the server function returns for the
		/// current request. ImportRow copies each row into the typed table, and columns are matched
		/// by name. Any failure only shows a message, which can leave the grid empty.
		/// </summary>
		void CargarDatos()
		{
			try
			{
				string vvSQL = @"SELECT * FROM pocketpc.ft_view_productos_recolectados_para_entrega_v2(:p_id_solicitud);";
				vvSQL = vvSQL.Replace(":p_id_solicitud",Pro_ID_Solicitud.ToString());
				
				WebServices WS = new WebServices();
				DataTable Requisiciones = WS.getSelectReturnDataTable(vvSQL);
				dsRequisiciones1.EntregaPrestamosDetalle.Clear();
				for(int i = 0 ;i<Requisiciones.Rows.Count; i++)
				{
					dsRequisiciones1.EntregaPrestamosDetalle.ImportRow(Requisiciones.Rows[i]);
				}

                txtCodigoBarraProducto.Focus();
			}
			catch(Exception)
			{
				CajasdeMensajes.AvisoError("Algo salió mal en la carga los datos de los productos recolectados. ");
			}
		}
		/// <summary>
		/// Logs one scan on the server with the row id, product, quantity and "SUMA" or "RESTA",
		/// plus branch, user and device MAC. The returned table is ignored, and errors are reported
		/// without being rethrown.
		/// </summary>
		void RegistrarLecturaEscaner(int p_id_solicitud_detalle, string p_codigoproducto, int p_cantidad_leida, string p_tipo_lectura)
		{
			try
			{
				string vSQLFuncion =@"SELECT * FROM pocketpc.ft_proc_registra_lecturas_solicitudes_detalle (
                                                                                                    :p_id_solicitud_detalle,
                                                                                                    :p_codigoproducto,
                                                                                                    :p_sucursal,
                                                                                                    :p_cantidad_leida,
                                                                                                    :p_tipo_lectura,
                                                                                                    :p_usuario,
                                                                                                    :p_mac_address,
                                                                                                    :p_id_solicitud,
                                                                                                    :p_filtro,
                                                                                                    :p_id_tipo_evento
                                                                                                    );";
				// :p_id_solicitud_detalle must be replaced before :p_id_solicitud, because the
				// shorter placeholder is a prefix of the longer one and would otherwise damage it.
				vSQLFuncion = vSQLFuncion.Replace(":p_id_solicitud_detalle",p_id_solicitud_detalle.ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_codigoproducto",TextoSQL(p_codigoproducto));
				vSQLFuncion = vSQLFuncion.Replace(":p_sucursal",TextoSQL(Pro_Sucursal));
				vSQLFuncion = vSQLFuncion.Replace(":p_cantidad_leida",p_cantidad_leida.ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_tipo_lectura",TextoSQL(p_tipo_lectura));
				vSQLFuncion = vSQLFuncion.Replace(":p_usuario",TextoSQL(Pro_CodigoEmpleado));
				vSQLFuncion = vSQLFuncion.Replace(":p_mac_address","'"+ ObtenerMacAddres() +"'");
				// Takes the request id from txtID_Solicitud, which the Pro_ID_Solicitud setter
				// keeps in step. A non-numeric value would throw here and be caught below.
				vSQLFuncion = vSQLFuncion.Replace(":p_id_solicitud",Convert.ToInt32(txtID_Solicitud.Text).ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_filtro",(2).ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_id_tipo_evento",(2).ToString());
				

				WebServices WS = new WebServices();
				WS.getSelectReturnDataTable(vSQLFuncion);
                txtCodigoBarraProducto.Focus();
            }

            catch (Exception error)
			{
				CajasdeMensajes.AvisoError("Algo salió mal en el momento de registrar lectura de escaner. " + error.Message);
			}
		}
		/// <summary>
		/// Returns the first detail row whose trimmed product code equals the given code exactly.
		/// The given code itself is not trimmed, and the match is case-sensitive. Returns null when
		/// nothing matches, and callers then skip all quantity work.
		/// </summary>
		dsRequisiciones.EntregaPrestamosDetalleRow BuscarFila(string pCodigoProducto, int pCantidadLeida)
		{
			foreach(dsRequisiciones.EntregaPrestamosDetalleRow row in dsRequisiciones1.EntregaPrestamosDetalle.Rows)
			{
				if (row.codigoproducto.Trim() == pCodigoProducto)
				{
					return (row);
				}
			}
			return null;
		}
		/// <summary>
		/// Reloads the Razones table from the server for the fixed origin parameter. The
		/// constructor depends on this running before it builds the reason menu.
		/// </summary>
		void CargarRazones()
		{
			try
			{
				string vvSQL = @"SELECT * FROM pocketpc.ft_view_solicitudes_razones(:p_id_origen);";
				vvSQL = vvSQL.Replace(":p_id_origen",(2).ToString());
				
				WebServices WS = new WebServices();
				DataTable Requisiciones = WS.getSelectReturnDataTable(vvSQL);
				dsRequisiciones1.Razones.Clear();
				for(int i = 0 ;i<Requisiciones.Rows.Count; i++)
				{
					dsRequisiciones1.Razones.ImportRow(Requisiciones.Rows[i]);
				}

                txtCodigoBarraProducto.Focus();
			}
			catch(Exception)
			{
				CajasdeMensajes.AvisoError("Algo salió mal en la carga de las razones. ");
			}
		}
		/// <summary>
		/// Scans the local rows and stops at the first one with a non-zero reason. Besides
		/// returning true, it sets Pro_HayProductosConRazon, which disables the finish button. An
		/// empty table returns false.
		/// </summary>
		bool HayProductosConRazonIngresada()
		{
			bool vvhay_producto_con_razon = false;
			foreach(dsRequisiciones.EntregaPrestamosDetalleRow row in dsRequisiciones1.EntregaPrestamosDetalle)
			{
				if(row.id_razon != 0)
				{
					string var_codigoproducto = row.codigoproducto;
					vvhay_producto_con_razon = true;
					Pro_HayProductosConRazon = true;
					break;
				}
			}
			return vvhay_producto_con_razon;
		}
		/// <summary>
		/// True as soon as any local row has reason zero, and false for an empty table.
		/// cmdEntregaParcial_Click uses it to decide whether the confirmation dialog is needed.
		/// </summary>
		bool HayProductosSinRazonIngresada()
		{
			bool vvHayProductosSinRazon = false;
			foreach(dsRequisiciones.EntregaPrestamosDetalleRow row in dsRequisiciones1.EntregaPrestamosDetalle)
			{
				if(row.id_razon == 0)
				{
					string var_codigoproducto = row.codigoproducto;
					vvHayProductosSinRazon = true;
					break;
				}
			}
			return vvHayProductosSinRazon;
		}
		/// <summary>
		/// Posts a chosen reason for one detail row to the server. As in RegistrarLecturaEscaner,
		/// :p_id_solicitud_detalle is replaced before its prefix :p_id_solicitud. Errors are only
		/// reported.
		/// </summary>
		void PostearRazones(int p_id_solicitud_detalle, int p_id_solicitud, int p_id_razon, string p_codigoproducto)
		{
			try
			{
				string vSQLFuncion =@"SELECT * FROM pocketpc.ft_proc_registra_solicitud_detalle_razones (
                                                                                                :p_id_solicitud_detalle,
                                                                                                :p_id_solicitud,
                                                                                                :p_sucursal,
                                                                                                :p_codigoproducto,
                                                                                                :p_usuario_posteo,
                                                                                                :p_evento_posteo,
                                                                                                :p_mac_address,
                                                                                                :p_id_razon
                                                                                            )";
				vSQLFuncion = vSQLFuncion.Replace(":p_id_solicitud_detalle",p_id_solicitud_detalle.ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_id_solicitud",p_id_solicitud.ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_sucursal",TextoSQL(Pro_Sucursal));
				vSQLFuncion = vSQLFuncion.Replace(":p_codigoproducto",TextoSQL(p_codigoproducto));
				vSQLFuncion = vSQLFuncion.Replace(":p_usuario_posteo",TextoSQL(Pro_CodigoEmpleado));
				vSQLFuncion = vSQLFuncion.Replace(":p_evento_posteo",(2).ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_mac_address","'"+ ObtenerMacAddres() +"'");
				vSQLFuncion = vSQLFuncion.Replace(":p_id_razon",p_id_razon.ToString());

				WebServices WS = new WebServices();
				WS.getSelectReturnDataTable(vSQLFuncion);
                txtCodigoBarraProducto.Focus();
            } catch (Exception error)
			{
				CajasdeMensajes.AvisoError("Algo salió mal en el posteo de razones. " + error.Message);
			}
		}
		/// <summary>
		/// Walks the device's network interfaces and returns the MAC of the first one that is up,
		/// operational, has a speed above zero, has an IP starting with 192.168. and has a mask
		/// starting with 255.255. If none qualifies, the result stays empty and is sent as an empty
		/// quoted value.
		/// </summary>
		string ObtenerMacAddres()
		{
			string macAddresses = "";
			bool var_salir=false; // variable de control para salir de los bucles
			foreach (INetworkInterface itfDatosDeRed in NetworkInterface.GetAllNetworkInterfaces())
			{
				NetworkInterface DatosDeRed = (NetworkInterface)itfDatosDeRed;

				if (DatosDeRed.OperationalStatus == OpenNETCF.Net.NetworkInformation.OperationalStatus.Up)
				{
					if(DatosDeRed.InterfaceOperationalStatus == InterfaceOperationalStatus.Operational)
					{
						if(DatosDeRed.Speed > 0)
						{
							if(DatosDeRed.CurrentIpAddress.ToString().StartsWith("192.168."))
							{
								if((DatosDeRed.CurrentSubnetMask.ToString()).StartsWith("255.255"))
								{
									PhysicalAddress mac = DatosDeRed.GetPhysicalAddress();
									macAddresses = mac.ToString();
									var_salir=true;
								}
							}
							
						}
					}
				}
				if( var_salir )
				{	break; //interrumpir bucle
				}
			} 
			return macAddresses; 
		}
		/// <summary>
		/// Sends one server call per detail row using the requested quantity, not the scanned one,
		/// tagged with the requester and the delivering employee codes. If one call fails, the loop
		/// stops with earlier rows already sent; the error is shown and rethrown so callers skip
		/// their later steps.
		/// </summary>
		void RegistrarProductosEnBolson(string pCodigoEmpleadoSolicita)
		{
			try
			{
				WebServices WS = new WebServices();
				foreach (dsRequisiciones.EntregaPrestamosDetalleRow detalle in dsRequisiciones1.EntregaPrestamosDetalle.Rows)
				{
					string vSQLFuncion =@"select * from pocketpc.ft_insert_lecturas_devolucion_prestamo_mercaderia (
                                                                                                            :psolicituddetalleid,
                                                                                                            :pcantidad_entrada,
                                                                                                            :pcodigoempleado_solicitante,
                                                                                                            :pcodigoempleado_entregas
                                                                                                        );";

					string var_SolicitudDetalle = detalle.id_solicitud_detalle.ToString();
					vSQLFuncion = vSQLFuncion.Replace(":psolicituddetalleid",detalle.id_solicitud_detalle.ToString());
					vSQLFuncion = vSQLFuncion.Replace(":pcantidad_entrada",detalle.cantidad_solicitada.ToString());
					vSQLFuncion = vSQLFuncion.Replace(":pcodigoempleado_solicitante",TextoSQL(pCodigoEmpleadoSolicita));
					vSQLFuncion = vSQLFuncion.Replace(":pcodigoempleado_entregas",TextoSQL(Pro_CodigoEmpleado));
					WS.getSelectReturnDataTable(vSQLFuncion);
				}
			} catch (Exception error)
			{
				CajasdeMensajes.AvisoError("¡No se pudieron registrar los productos en el bolson!\n" + error.Message);
				throw;
			}
		}
		/// <summary>
		/// Flags the whole request as delivered on the server. Failures are reported but not
		/// rethrown, so callers carry on to their next step.
		/// </summary>
		void MarcarEntregaCompletada()
		{
			try
			{
				string vSQLFuncion =@"select * from pocketpc.ft_mant_marcar_entrega_prestamos_completada(:p_id_solicitud);";
				vSQLFuncion = vSQLFuncion.Replace(":p_id_solicitud",Pro_ID_Solicitud.ToString());
				
				WebServices WS = new WebServices();
				WS.getSelectReturnDataTable(vSQLFuncion);
			} catch (Exception error)
			{
				CajasdeMensajes.AvisoError("¡No se pudo marcar la entrega como completada.!\n" + error.Message);
			}
		}
		#endregion

		#region Eventos
		/// <summary>
		/// Resolves the reason id by comparing the clicked item's text with each reason
		/// description. The first match wins, and no match leaves the id at 0. It then posts the
		/// reason for the grid's current row and copies it into the local row.
		/// </summary>
		void ClickItemMenuDinamico(object sender,System.EventArgs e)
		{
			MenuItem var_menuitem = (MenuItem)sender;
			
			int var_id_razon = 0;
			foreach(dsRequisiciones.RazonesRow var_razonrow in dsRequisiciones1.Razones)
			{
				if(var_razonrow.descripcion == var_menuitem.Text)
				{
					var_id_razon = var_razonrow.id_razon;
					break;
				}
			}
			if(grdDetalle.CurrentRowIndex !=(-1))
			{
				// Columns 5 and 0 follow the table style's order: the hidden id_solicitud_detalle
				// column and the product code column.
				int id_solicitud_detalle = Convert.ToInt32(grdDetalle[grdDetalle.CurrentRowIndex,5].ToString());
				string v_codigo = grdDetalle[grdDetalle.CurrentRowIndex,0].ToString();
				PostearRazones(id_solicitud_detalle, Pro_ID_Solicitud ,var_id_razon ,v_codigo);
				foreach(dsRequisiciones.EntregaPrestamosDetalleRow var_detallerow in dsRequisiciones1.EntregaPrestamosDetalle)
				{
					if(var_detallerow.id_solicitud_detalle == id_solicitud_detalle)
					{
						var_detallerow.id_razon = var_id_razon;
						// AcceptChanges marks the edited row as unchanged, since the reason has
						// just been posted to the server.
						var_detallerow.AcceptChanges();
						break;
					}
				}
			}
			else
			{
				CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
			}
		}
		/// <summary>
		/// Asks the server whether the request has products with a special reason. An empty result
		/// or any error returns false, so the finish flow treats it as none.
		/// </summary>
		bool HayProductosConRazonEspecial()
		{
			try
			{
				string vvSQLFuncion =@"select * from pocketpc.ft_proc_valida_si_hay_productos_razon_especial(:p_id_solicitud,
                                                                                    :p_id_evento);";
				vvSQLFuncion = vvSQLFuncion.Replace(":p_id_solicitud",Convert.ToInt32(Pro_ID_Solicitud).ToString());
				vvSQLFuncion = vvSQLFuncion.Replace(":p_id_evento",(2).ToString());

				WebServices WS = new WebServices();
				DataTable VentasDT = WS.getSelectReturnDataTable(vvSQLFuncion);
				if(VentasDT.Rows.Count > 0)
				{
					var retorno = Convert.ToBoolean(VentasDT.Rows[0][0]);
					return retorno;
				}
				else
				{
					return false;
				}
			}
			catch(Exception error)
			{
				CajasdeMensajes.AvisoError("¡No se pudo verificar si hay productos con razon especial.!\n" + error.Message);
				return false;
			}
		}
		/// <summary>
		/// Sets the request's state on the server to the fixed value 4 through the order-state
		/// function. Errors are only reported.
		/// </summary>
		void CerrarPrestamo()
		{
			try
			{
				string vSQLFuncion =@"select * from pocketpc.ft_actualiza_estado_pedido (
                                                                                :p_estado,
                                                                                :p_solicitud);";
				vSQLFuncion = vSQLFuncion.Replace(":p_estado",(4).ToString());
				vSQLFuncion = vSQLFuncion.Replace(":p_solicitud",Pro_ID_Solicitud.ToString());
				
				WebServices WS = new WebServices();
				WS.getSelectReturnDataTable(vSQLFuncion);
			}
			catch(Exception error)
			{
				CajasdeMensajes.AvisoError("¡No se pudo cerrar el prestamo.!\n" + error.Message);
			}
		}
		/// <summary>
		/// Asks the server whether any product of the request is still unread. An empty result or
		/// an error yields false, which lets both delivery buttons proceed.
		/// </summary>
		bool HayProductosSinLectura()
		{
			try
			{
				string vvSQLFuncion =@"select * from pocketpc.ft_proc_valida_hay_producto_sin_lectura(:p_id_solicitud) ;";
				vvSQLFuncion = vvSQLFuncion.Replace(":p_id_solicitud",Convert.ToInt32(Pro_ID_Solicitud).ToString());

				WebServices WS = new WebServices();
				DataTable VentasDT = WS.getSelectReturnDataTable(vvSQLFuncion);
				if(VentasDT.Rows.Count > 0)
				{
					var retorno = Convert.ToBoolean(VentasDT.Rows[0][0]);
					return retorno;
				}
				else
				{
					return false;
				}
			}
			catch(Exception error)
			{
				CajasdeMensajes.AvisoError("¡No se pudo verificar si hay productos sin lectura.!\n" + error.Message);
				return false;

			}
		}
		/// <summary>
		/// If the server reports unread items or special reasons, it only opens the confirmation
		/// dialog and closes on OK. Otherwise it branches on local reasons. With none, the
		/// confirmation dialog must return OK before the delivery is marked and the loan closed.
		/// </summary>
		private void cmdFinalizarEntrega_Click(object sender, System.EventArgs e)
		{
            if (!HayProductosSinLectura())
            {
			    if(!HayProductosConRazonEspecial())
			    {
				    if(!HayProductosConRazonIngresada())
				    {
					    frmLecturaCodigoBarraRecibeProductoPrestamo Var_Forma = new frmLecturaCodigoBarraRecibeProductoPrestamo(Pro_CodigoEmpleado, Pro_NombreEmpleado, Pro_Sucursal, Pro_ID_Solicitud); 
					    if(Var_Forma.ShowDialog() == DialogResult.OK)
					    {
						    MarcarEntregaCompletada();
						    CerrarPrestamo();
						    DialogResult = DialogResult.OK;
					    }

				    
				    }
				    else
				    {
					    // With reasons present, no dialog is shown: the order is mark delivered,
					    // register items under the requester, then close the loan. An exception
					    // from the register step skips the close and keeps the form open, with the
					    // delivery already marked.
					    try
					    {
						    MarcarEntregaCompletada();
						    RegistrarProductosEnBolson(Pro_CodigoEmpleadoSolicitante);
						    CerrarPrestamo();
						    DialogResult = DialogResult.OK;
					    }
					    catch(Exception)
					    {
					    }
				    }
			    }
			    else
			    {
				    frmLecturaCodigoBarraRecibeProductoPrestamo Var_Forma = new frmLecturaCodigoBarraRecibeProductoPrestamo(Pro_CodigoEmpleado, Pro_NombreEmpleado, Pro_Sucursal, Pro_ID_Solicitud); 
				    if(Var_Forma.ShowDialog() == DialogResult.OK)
				    {
					    DialogResult = DialogResult.OK;
				    }
			    }
            }
            else
            {
                frmLecturaCodigoBarraRecibeProductoPrestamo Var_Forma = new frmLecturaCodigoBarraRecibeProductoPrestamo(Pro_CodigoEmpleado, Pro_NombreEmpleado, Pro_Sucursal, Pro_ID_Solicitud);
                if (Var_Forma.ShowDialog() == DialogResult.OK)
                {
                    DialogResult = DialogResult.OK;
                }

            }
		}

		/// <summary>
		/// Does nothing while the server still reports unread items. When some row has no reason,
		/// the employee code typed into the confirmation dialog becomes the requester passed to
		/// RegistrarProductosEnBolson. Otherwise the stored requester code is used. A register
		/// failure leaves the form open.
		/// </summary>
		private void cmdEntregaParcial_Click(object sender, System.EventArgs e)
		{
			if(!HayProductosSinLectura())
            {
                if (HayProductosSinRazonIngresada())
                {
                    frmLecturaCodigoBarraRecibeProductoPrestamo Var_Forma = new frmLecturaCodigoBarraRecibeProductoPrestamo(Pro_CodigoEmpleado, Pro_NombreEmpleado, Pro_Sucursal, Pro_ID_Solicitud);
                    if (Var_Forma.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            RegistrarProductosEnBolson(Var_Forma.txtCodigoBarras.Text);
                            DialogResult = DialogResult.OK;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    try
                    {
                        RegistrarProductosEnBolson(Pro_CodigoEmpleadoSolicitante);
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			Close();
		}
        private void frmEntregaProductosRecolectados_Activated(object sender, EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

       
		#region PasosAlternos
		/// <summary>
		/// Any tab change sends focus back to the barcode box, so scanning works from either tab.
		/// </summary>
		private void tbPrincipal_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            txtCodigoBarraProducto.Focus();
        }
		#endregion
		#region LimpiarTodo
		/// <summary>
		/// Runs on Load. The indexes given to the grid helper must match the table style's column
		/// order: Sol. is 1, Dif. is 3, Razon is 4 and Inv is 6. It then clears the barcode box and
		/// shows the detail tab.
		/// </summary>
		private void LimpiarTodo()
		{
			const int COLUMNA_CANTIDAD_REQUERIDA_PENDIENTE = 1;
			const int COLUMNA_INVENTARIO = 6;
			const int COLUMNA_DIFERENCIA = 3;
			const int COLUMNA_RAZON = 4;

			clManejadorDataGrid var_clManegador = new clManejadorDataGrid(grdDetalle);
			var_clManegador.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_EntregaPrestamos;
			var_clManegador.Indice_Columna_Cantidad_Requerida_Pendiente = COLUMNA_CANTIDAD_REQUERIDA_PENDIENTE;
			var_clManegador.Indice_Columna_Inventario = COLUMNA_INVENTARIO;
			var_clManegador.Indice_Columna_Diferencias = COLUMNA_DIFERENCIA;
			var_clManegador.Indice_Columna_Razon = COLUMNA_RAZON;
			//Situando el focus en el cajon de busqueda
			txtCodigoBarraProducto.Focus();
			txtCodigoBarraProducto.Text = "";

			tbPrincipal.SelectedIndex = 0;
		}
		#endregion

		/// <summary>
		/// In add mode, checks that the already-read plus the new quantity stays within the
		/// requested one. With 5 requested and 3 read, a read of 2 passes (5 ≤ 5) and a read of 3
		/// fails (6 &gt; 5). In subtract mode it checks that the count stays at zero or above. With
		/// neither radio checked it returns false.
		/// </summary>
		bool ValidarCantidadSolicitada(int CantidadSolicitada,int CantidadLeida,int CantidadLecturaActual)
		{
			if(rbtSumando.Checked)
			{
				return((CantidadLeida+CantidadLecturaActual) <= CantidadSolicitada );
			}
			else if(rbtRestando.Checked)
			{
				return((CantidadLeida-CantidadLecturaActual)>=0);
			}
			return false;
		}
		/// <summary>
		/// rbtSumando starts checked and both radios are hidden, so each accepted scan normally
		/// adds. Labels show the last decoded read even when no row matches. The box is cleared and
		/// refocused whatever the outcome.
		/// </summary>
		private void cmdSumarProducto_Click(object sender, System.EventArgs e)
		{
			if (txtCodigoBarraProducto.Text != "")
			{

				// como el metodo es por barcode, entonces hacer el ajuste en la forma en cada lectura.
				LectorCodigoBarra var_lector = new LectorCodigoBarra(Pro_Sucursal);
				if(var_lector.Leer(txtCodigoBarraProducto.Text.Trim())) //valida el codigo
				{
					lblCodigoProducto.Text = var_lector.DetallesLecturaActual.CodigoProducto;
					lblCantidadLeida.Text = var_lector.DetallesLecturaActual.CantidadLeida.ToString();
					lblOEM.Text = var_lector.DetallesLecturaActual.OEM;
					// Matching uses the product code that LectorCodigoBarra decodes, not the raw
					// barcode text.
					dsRequisiciones.EntregaPrestamosDetalleRow var_row = BuscarFila(var_lector.DetallesLecturaActual.CodigoProducto, var_lector.DetallesLecturaActual.CantidadLeida);
					if(var_row != null)
					{
						if(ValidarCantidadSolicitada(var_row.cantidad_solicitada, var_row.cantidad,var_lector.DetallesLecturaActual.CantidadLeida ))
						{
							// With 5 requested and 3 already read, a read of 2 makes cantidad 5
							// and cantidad_diferencia 5 - 5 = 0, and then the scan is logged on
							// the server.
							if(rbtSumando.Checked)
							{
								var_row.cantidad += var_lector.DetallesLecturaActual.CantidadLeida;

								var_row.cantidad_diferencia = (var_row.cantidad_solicitada) - (var_row.cantidad);
								RegistrarLecturaEscaner(var_row.id_solicitud_detalle, var_row.codigoproducto, var_lector.DetallesLecturaActual.CantidadLeida, "SUMA");
								// A new read resets a non-null local reason to 0, so that row
								// counts again as having no reason for the button checks.
								if(!var_row.Isid_razonNull())
								{
									var_row.id_razon = 0;
								}
								chkHuboCambios.Checked = true;
							}
							else if(rbtRestando.Checked)
							{
								var_row.cantidad -= var_lector.DetallesLecturaActual.CantidadLeida;

								var_row.cantidad_diferencia =  var_row.cantidad_diferencia + var_row.cantidad;

								RegistrarLecturaEscaner(var_row.id_solicitud_detalle, var_row.codigoproducto, var_lector.DetallesLecturaActual.CantidadLeida, "RESTA");
								chkHuboCambios.Checked = true;
							}


						}
						else
						{
                            SystemSounds.Asterisk.Play();
							if(rbtSumando.Checked)
							{
								CajasdeMensajes.AvisoError("Error:" +
									"No se puede enviar mas de la cantidad solicitada." +
									"Se solicitaron " + var_row.cantidad_solicitada + "unidades " + 
									"del producto " + var_lector.DetallesLecturaActual.CodigoProducto + 
									" y esta intentando enviar " +
									Convert.ToInt32(var_row.cantidad + var_lector.DetallesLecturaActual.CantidadLeida));								
							}
							else if(rbtRestando.Checked)
							{
								CajasdeMensajes.AvisoError("Error:" +
									"No se puede recibir menos de la cantidad cero.."+
									"Se solicitaron " + var_row.cantidad + "unidades " + 
									"del producto " + var_lector.DetallesLecturaActual.CodigoProducto +
									" y no hay cantidad que disminuir.");
							}
							// A rejected scan plays the system sound and shows why: over the
							// requested amount when adding, or nothing left to remove when
							// subtracting.
							txtCodigoBarraProducto.Text="";
						}
					}
				}
				else
				{
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.SelectAll();
                }
                txtCodigoBarraProducto.Text = "";
				txtCodigoBarraProducto.Focus();
			}

		}

		private void chkHuboCambios_CheckStateChanged(object sender, System.EventArgs e)
		{
		}

        private void frmEntregaProductosRecolectados_Load(object sender, EventArgs e)
        {
            LimpiarTodo();
        }

        /// <summary>
        /// Enter in the barcode box runs the same path as the + button. When more than ten timer
        /// ticks have passed since the entry started and the logged-in code is not the literal
        /// shown, the entry is discarded and the user is asked to scan instead.
        /// </summary>
        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            char Enter = Convert.ToChar(13);
            if (e.KeyChar == Enter)

            {
                switch (((Control)sender).Name)
                {
                    case "txtCodigoBarraProducto":
                        if ( Pro_CodigoEmpleado != "99-99-99-9999" && v_count > 10 )
                        {
                            CajasdeMensajes.AvisoNormal("Es necesario que haga escaneo del producto. ");
                              txtCodigoBarraProducto.Text = "";
                            txtCodigoBarraProducto.Focus();
                            return;
                        }
                        cmdSumarProducto_Click(sender, e);
                        break;
                }
            }
        }

        private void Select_all_generico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// This handler and the other grid mouse, click and focus handlers return focus to the
        /// barcode box so the next scan lands there.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_LostFocus(object sender, EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Starts the timer and zeroes the tick count on the first non-empty text of an entry. When
        /// the box is emptied, as cmdSumarProducto_Click does after each read, the timer stops and
        /// the next entry starts a fresh count.
        /// </summary>
        private void txtCodigoBarraProducto_TextChanged(object sender, EventArgs e)
        {
            if (!v_time_inicio && !String.IsNullOrEmpty(txtCodigoBarraProducto.Text)) // valido si es primer escaneo
            {
                v_count = 0;
                timer1.Enabled = true;
                v_time_inicio = true;
            }
            else
            {
                if(String.IsNullOrEmpty(txtCodigoBarraProducto.Text))
                {
                    timer1.Enabled = false;
                    v_time_inicio = false;
                }
            }
        }

        /// <summary>
        /// Each tick raises v_count, so the count grows with the time the current entry has been in
        /// the box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            v_count++;
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        private void frmEntregaProductosRecolectados_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Up:
                    break;
                case Keys.Down:
                    break;
                case Keys.Left:
                    break;
                case Keys.Right:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the dialog with OK without posting anything, so the caller cannot tell this exit
        /// apart from a finished delivery by the result alone.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        #endregion
		#endregion
	}
}
