/*
 * Shows the application's name and the version of the assembly that holds this form, both set once
 * in the constructor; the Cerrar menu item closes the form.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Ayuda
{
    /// <summary>
    /// About box: the application's name and the version of this program.
    /// </summary>
    public class frmAcercade : Form
    {
        public frmAcercade()
        {
            InitializeComponent();
            lblNombre.Text = Aplicacion.Nombre;
            lblVersion.Text = "Versión " + typeof(frmAcercade).Assembly.GetName().Version;
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCerrar;
        private Label lblNombre;
        private Label lblVersion;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblNombre.Location = new System.Drawing.Point(10, 60);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(220, 60);
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblVersion.Location = new System.Drawing.Point(10, 130);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(220, 20);
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmAcercade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblVersion);
            this.Menu = this.mainMenu1;
            this.Name = "frmAcercade";
            this.Text = "Acerca de";
            this.ResumeLayout(false);
        }
    }
}
