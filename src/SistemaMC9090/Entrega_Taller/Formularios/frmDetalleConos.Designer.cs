namespace SistemaMC9090.Entrega_Taller.Formularios
{
    public partial class frmDetalleConos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.ctl_detalle_conos1 = new SistemaMC9090.Entrega_Taller.Controles.ctl_detalle_conos();
			this.lblescanee = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ctl_detalle_conos1
			// 
			this.ctl_detalle_conos1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctl_detalle_conos1.Location = new System.Drawing.Point(0, 17);
			this.ctl_detalle_conos1.Name = "ctl_detalle_conos1";
			this.ctl_detalle_conos1.Size = new System.Drawing.Size(240, 251);
			this.ctl_detalle_conos1.TabIndex = 0;
			// 
			// lblescanee
			// 
			this.lblescanee.BackColor = System.Drawing.Color.Crimson;
			this.lblescanee.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblescanee.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblescanee.ForeColor = System.Drawing.Color.White;
			this.lblescanee.Location = new System.Drawing.Point(0, 0);
			this.lblescanee.Name = "lblescanee";
			this.lblescanee.Size = new System.Drawing.Size(240, 17);
			this.lblescanee.Text = "ESCANEE EL CODIGO DE TECNICO";
			this.lblescanee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmDetalleConos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.ctl_detalle_conos1);
			this.Controls.Add(this.lblescanee);
			this.Menu = this.mainMenu1;
			this.Name = "frmDetalleConos";
			this.Text = "Detalle Conos ";
			this.ResumeLayout(false);
		}
        #endregion

		private System.Windows.Forms.MainMenu mainMenu1;
        private SistemaMC9090.Entrega_Taller.Controles.ctl_detalle_conos ctl_detalle_conos1;
        private System.Windows.Forms.Label lblescanee;

    }
}
