namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    partial class frmBarraRequisicionMenuOpciones
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSalir = new System.Windows.Forms.MenuItem();
            this.mnuImprimir = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuImprimirProForma = new System.Windows.Forms.MenuItem();
            this.mnuReal = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdCerrarPedido = new System.Windows.Forms.Button();
            this.cmdChequearListadoProForma = new System.Windows.Forms.Button();
            this.cmdGenerarTransferencia = new System.Windows.Forms.Button();
            this.cmdCrearNuevaProforma = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.txFechaSolicitada = new System.Windows.Forms.TextBox();
            this.txtSucursalSolicitante = new System.Windows.Forms.TextBox();
            this.txtNumeroRequisicion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdRealizarEmpaque = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSalir);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // mnuSalir
            // 
            this.mnuSalir.MenuItems.Add(this.mnuImprimir);
            this.mnuSalir.MenuItems.Add(this.menuItem1);
            this.mnuSalir.MenuItems.Add(this.mnuImprimirProForma);
            this.mnuSalir.MenuItems.Add(this.mnuReal);
            this.mnuSalir.Text = "Imprimir";
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Text = "Requisición";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Reporte de Recolección";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // mnuImprimirProForma
            // 
            this.mnuImprimirProForma.Text = "Transferencia ProForma";
            this.mnuImprimirProForma.Click += new System.EventHandler(this.mnuImprimirProForma_Click);
            // 
            // mnuReal
            // 
            this.mnuReal.Text = "Transferencia Real";
            this.mnuReal.Click += new System.EventHandler(this.mnuReal_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Salir";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Requisición #:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cmdRealizarEmpaque);
            this.panel1.Controls.Add(this.cmdCerrarPedido);
            this.panel1.Controls.Add(this.cmdChequearListadoProForma);
            this.panel1.Controls.Add(this.cmdGenerarTransferencia);
            this.panel1.Controls.Add(this.cmdCrearNuevaProforma);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(4, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(233, 193);
            // 
            // cmdCerrarPedido
            // 
            this.cmdCerrarPedido.BackColor = System.Drawing.Color.Crimson;
            this.cmdCerrarPedido.ForeColor = System.Drawing.Color.White;
            this.cmdCerrarPedido.Location = new System.Drawing.Point(12, 158);
            this.cmdCerrarPedido.Name = "cmdCerrarPedido";
            this.cmdCerrarPedido.Size = new System.Drawing.Size(211, 28);
            this.cmdCerrarPedido.TabIndex = 7;
            this.cmdCerrarPedido.Text = "Cerrar pedido definitivamente";
            this.cmdCerrarPedido.Click += new System.EventHandler(this.cmdCerrarPedido_Click);
            // 
            // cmdChequearListadoProForma
            // 
            this.cmdChequearListadoProForma.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cmdChequearListadoProForma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdChequearListadoProForma.Location = new System.Drawing.Point(12, 56);
            this.cmdChequearListadoProForma.Name = "cmdChequearListadoProForma";
            this.cmdChequearListadoProForma.Size = new System.Drawing.Size(211, 28);
            this.cmdChequearListadoProForma.TabIndex = 5;
            this.cmdChequearListadoProForma.Text = "Rechequeo de transferencia";
            this.cmdChequearListadoProForma.Click += new System.EventHandler(this.cmdChequearListadoProForma_Click);
            // 
            // cmdGenerarTransferencia
            // 
            this.cmdGenerarTransferencia.BackColor = System.Drawing.Color.Wheat;
            this.cmdGenerarTransferencia.Location = new System.Drawing.Point(12, 90);
            this.cmdGenerarTransferencia.Name = "cmdGenerarTransferencia";
            this.cmdGenerarTransferencia.Size = new System.Drawing.Size(211, 28);
            this.cmdGenerarTransferencia.TabIndex = 2;
            this.cmdGenerarTransferencia.Text = "Realizar transf. de producto";
            this.cmdGenerarTransferencia.Click += new System.EventHandler(this.cmdGenerarTransferencia_Click);
            // 
            // cmdCrearNuevaProforma
            // 
            this.cmdCrearNuevaProforma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmdCrearNuevaProforma.ForeColor = System.Drawing.Color.Black;
            this.cmdCrearNuevaProforma.Location = new System.Drawing.Point(12, 22);
            this.cmdCrearNuevaProforma.Name = "cmdCrearNuevaProforma";
            this.cmdCrearNuevaProforma.Size = new System.Drawing.Size(211, 28);
            this.cmdCrearNuevaProforma.TabIndex = 0;
            this.cmdCrearNuevaProforma.Text = "Crear nueva transf. proforma";
            this.cmdCrearNuevaProforma.Click += new System.EventHandler(this.cmdCrearNuevaProforma_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(43, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 20);
            this.label3.Text = "¿Que desea hacer?";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Fecha Solicitada:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this.txtRazon);
            this.panel2.Controls.Add(this.txFechaSolicitada);
            this.panel2.Controls.Add(this.txtSucursalSolicitante);
            this.panel2.Controls.Add(this.txtNumeroRequisicion);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(4, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(233, 69);
            // 
            // txtRazon
            // 
            this.txtRazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRazon.Location = new System.Drawing.Point(105, 46);
            this.txtRazon.Multiline = true;
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.ReadOnly = true;
            this.txtRazon.Size = new System.Drawing.Size(125, 19);
            this.txtRazon.TabIndex = 3;
            this.txtRazon.GotFocus += new System.EventHandler(this.EnterGenerico);
            this.txtRazon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // txFechaSolicitada
            // 
            this.txFechaSolicitada.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txFechaSolicitada.Location = new System.Drawing.Point(105, 26);
            this.txFechaSolicitada.Name = "txFechaSolicitada";
            this.txFechaSolicitada.ReadOnly = true;
            this.txFechaSolicitada.Size = new System.Drawing.Size(125, 19);
            this.txFechaSolicitada.TabIndex = 2;
            this.txFechaSolicitada.GotFocus += new System.EventHandler(this.EnterGenerico);
            this.txFechaSolicitada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(173, 4);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(57, 19);
            this.txtSucursalSolicitante.TabIndex = 1;
            this.txtSucursalSolicitante.GotFocus += new System.EventHandler(this.EnterGenerico);
            this.txtSucursalSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(105, 4);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(57, 19);
            this.txtNumeroRequisicion.TabIndex = 0;
            this.txtNumeroRequisicion.GotFocus += new System.EventHandler(this.EnterGenerico);
            this.txtNumeroRequisicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 20);
            this.label1.Text = "Razón:";
            // 
            // cmdRealizarEmpaque
            // 
            this.cmdRealizarEmpaque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmdRealizarEmpaque.Location = new System.Drawing.Point(12, 124);
            this.cmdRealizarEmpaque.Name = "cmdRealizarEmpaque";
            this.cmdRealizarEmpaque.Size = new System.Drawing.Size(211, 28);
            this.cmdRealizarEmpaque.TabIndex = 9;
            this.cmdRealizarEmpaque.Text = "Empacar producto";
            this.cmdRealizarEmpaque.Visible = false;
            this.cmdRealizarEmpaque.Click += new System.EventHandler(this.cmdRealizarEmpaque_Click);
            // 
            // frmBarraRequisicionMenuOpciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.Name = "frmBarraRequisicionMenuOpciones";
            this.Text = "Menu de Opciones";
            this.Activated += new System.EventHandler(this.frmBarraRequisicionMenuOpciones_Activated);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtRazon;
        private System.Windows.Forms.TextBox txFechaSolicitada;
        private System.Windows.Forms.TextBox txtSucursalSolicitante;
        private System.Windows.Forms.TextBox txtNumeroRequisicion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdGenerarTransferencia;
        private System.Windows.Forms.Button cmdCrearNuevaProforma;
        private System.Windows.Forms.Button cmdChequearListadoProForma;
        private System.Windows.Forms.MenuItem mnuSalir;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuImprimir;
        private System.Windows.Forms.MenuItem mnuImprimirProForma;
        private System.Windows.Forms.MenuItem mnuReal;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Button cmdCerrarPedido;
        private System.Windows.Forms.Button cmdRealizarEmpaque;
    }
}
