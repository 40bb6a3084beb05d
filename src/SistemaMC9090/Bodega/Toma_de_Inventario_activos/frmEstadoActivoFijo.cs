/*
 * Each of the three buttons passes its fixed code to Elegir, which stores it and closes the dialog
 * with OK; the Cancelar menu item closes with Cancel and leaves the code as it was.
 */
using System;
using System.Windows.Forms;

namespace SistemaMC9090.Bodega.Toma_de_Inventario_activos
{
    /// <summary>
    /// Asks the state of the fixed asset just read: 1 in use, 2 reserve stock, 3 discarded
    /// (optionEstado, valid when the dialog returns OK).
    /// </summary>
    public class frmEstadoActivoFijo : Form
    {
        public int optionEstado { get; private set; }

        public frmEstadoActivoFijo()
        {
            InitializeComponent();
            // Defaults to 1, so the property holds a valid code even before any button is pressed;
            // callers should still check for OK.
            optionEstado = 1;
        }

        private void Elegir(int pEstado)
        {
            optionEstado = pEstado;
            // Setting DialogResult on a modal form closes it, so the code must be stored before
            // this line.
            this.DialogResult = DialogResult.OK;
        }

        private void cmdUso_Click(object sender, EventArgs e)
        {
            Elegir(1);
        }

        private void cmdInvReserva_Click(object sender, EventArgs e)
        {
            Elegir(2);
        }

        private void cmdDescarte_Click(object sender, EventArgs e)
        {
            Elegir(3);
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private Button cmdUso;
        private Button cmdInvReserva;
        private Button cmdDescarte;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.cmdUso = new System.Windows.Forms.Button();
            this.cmdInvReserva = new System.Windows.Forms.Button();
            this.cmdDescarte = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Estado del activo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdUso
            // 
            this.cmdUso.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdUso.Location = new System.Drawing.Point(30, 40);
            this.cmdUso.Name = "cmdUso";
            this.cmdUso.Size = new System.Drawing.Size(180, 45);
            this.cmdUso.TabIndex = 0;
            this.cmdUso.Text = "Uso";
            this.cmdUso.Click += new System.EventHandler(this.cmdUso_Click);
            // 
            // cmdInvReserva
            // 
            this.cmdInvReserva.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdInvReserva.Location = new System.Drawing.Point(30, 100);
            this.cmdInvReserva.Name = "cmdInvReserva";
            this.cmdInvReserva.Size = new System.Drawing.Size(180, 45);
            this.cmdInvReserva.TabIndex = 1;
            this.cmdInvReserva.Text = "Inv. Reserva";
            this.cmdInvReserva.Click += new System.EventHandler(this.cmdInvReserva_Click);
            // 
            // cmdDescarte
            // 
            this.cmdDescarte.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdDescarte.Location = new System.Drawing.Point(30, 160);
            this.cmdDescarte.Name = "cmdDescarte";
            this.cmdDescarte.Size = new System.Drawing.Size(180, 45);
            this.cmdDescarte.TabIndex = 2;
            this.cmdDescarte.Text = "Descarte";
            this.cmdDescarte.Click += new System.EventHandler(this.cmdDescarte_Click);
            // 
            // frmEstadoActivoFijo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdDescarte);
            this.Controls.Add(this.cmdInvReserva);
            this.Controls.Add(this.cmdUso);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmEstadoActivoFijo";
            this.Text = "Estado Activo Fijo";
            this.ResumeLayout(false);
        }
    }
}
