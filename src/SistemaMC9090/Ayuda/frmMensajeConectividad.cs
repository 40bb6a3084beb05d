/*
 * Shows the limited-connectivity text in red bold and returns DialogResult.OK when Reintentar is
 * pressed, which tells the caller that opened it as a dialog to retry.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Ayuda
{
    /// <summary>
    /// The limited-connectivity notice that CajasdeMensajes.ConexionLimitada shows before a
    /// failed query is tried again.
    /// </summary>
    public partial class frmMensajeConectividad : Form
    {
        public frmMensajeConectividad()
        {
            InitializeComponent();
            lblMensaje.Text = CajasdeMensajes.MensajeConexionLimitada;
        }

        private void cmdReintentar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
            // return OK, so no Close call is needed.
            this.DialogResult = DialogResult.OK;
        }

        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button cmdReintentar;

        private void InitializeComponent()
        {
            this.lblMensaje = new System.Windows.Forms.Label();
            this.cmdReintentar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(10, 20);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(220, 180);
            // 
            // cmdReintentar
            // 
            this.cmdReintentar.Location = new System.Drawing.Point(70, 215);
            this.cmdReintentar.Name = "cmdReintentar";
            this.cmdReintentar.Size = new System.Drawing.Size(100, 30);
            this.cmdReintentar.TabIndex = 0;
            this.cmdReintentar.Text = "Reintentar";
            this.cmdReintentar.Click += new System.EventHandler(this.cmdReintentar_Click);
            // 
            // frmMensajeConectividad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.cmdReintentar);
            this.Name = "frmMensajeConectividad";
            this.Text = "Conectividad";
            this.ResumeLayout(false);
        }
    }
}
