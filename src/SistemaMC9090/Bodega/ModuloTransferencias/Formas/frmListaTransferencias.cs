/*
 * Shows the transfers of a requisition through ctl_lista_transferencias under a title with the
 * requisition number. The constructor passes the branch and employee to the control and then
 * builds it for that requisition.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    /// <summary>
    /// The transfers of a requisition, to pick the one to pack: a host for
    /// ctl_lista_transferencias.
    /// </summary>
    public class frmListaTransferencias : Form
    {
        public frmListaTransferencias(int pNumeroRequisicion, int pNumeroRequisicionEmpaque, string pCodigoEmpleado, string pSucursal)
        {
            InitializeComponent();
            lblTitulo.Text = "Transferencias de requisición #" + pNumeroRequisicion;
            // Set before ConstruirControl, so the control has both values when it builds its list.
            ctl_lista_transferencias1.proSucursal = pSucursal;
            ctl_lista_transferencias1.proCodigoEmpleado = pCodigoEmpleado;
            ctl_lista_transferencias1.ConstruirControl(pNumeroRequisicion);
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private ctl_lista_transferencias ctl_lista_transferencias1;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.ctl_lista_transferencias1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.ctl_lista_transferencias();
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
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Yellow;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ctl_lista_transferencias1
            // 
            this.ctl_lista_transferencias1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_lista_transferencias1.Location = new System.Drawing.Point(0, 20);
            this.ctl_lista_transferencias1.Name = "ctl_lista_transferencias1";
            this.ctl_lista_transferencias1.Size = new System.Drawing.Size(240, 248);
            this.ctl_lista_transferencias1.TabIndex = 0;
            // 
            // frmListaTransferencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.ctl_lista_transferencias1);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmListaTransferencias";
            this.Text = "Empaque de Transferencias";
            this.ResumeLayout(false);
        }
    }
}
