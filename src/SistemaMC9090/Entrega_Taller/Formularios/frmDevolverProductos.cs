/*
 * Hosts ctl_producto_devolver docked in a form with one Cerrar menu item. The constructor passes
 * the technician, branch, logged-in employee and order id to construirControl, then focuses the
 * product code box.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Entrega_Taller.Controles;

namespace SistemaMC9090.Entrega_Taller.Formularios
{
    /// <summary>
    /// A technician returns the products delivered for one work order: a host for
    /// ctl_producto_devolver.
    /// </summary>
    public class frmDevolverProductos : Form
    {
        public frmDevolverProductos(string pCodigoEmpleadoTecnico, string pSucursal, string pCodigoEmpleadoLogueado, int pOrdenId)
        {
            InitializeComponent();
            // InitializeComponent must run first, since it creates ctl_producto_devolver1, which
            // this call uses.
            ctl_producto_devolver1.construirControl(pCodigoEmpleadoTecnico, pSucursal, pCodigoEmpleadoLogueado, pOrdenId);
            ctl_producto_devolver1.txtCodigoProducto.Focus();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCerrar;
        private ctl_producto_devolver ctl_producto_devolver1;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.ctl_producto_devolver1 = new SistemaMC9090.Entrega_Taller.Controles.ctl_producto_devolver();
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
            // ctl_producto_devolver1
            // 
            this.ctl_producto_devolver1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_producto_devolver1.Location = new System.Drawing.Point(0, 0);
            this.ctl_producto_devolver1.Name = "ctl_producto_devolver1";
            this.ctl_producto_devolver1.Size = new System.Drawing.Size(240, 268);
            this.ctl_producto_devolver1.TabIndex = 0;
            // 
            // frmDevolverProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.ctl_producto_devolver1);
            this.Menu = this.mainMenu1;
            this.Name = "frmDevolverProductos";
            this.Text = "Devolver Productos";
            this.ResumeLayout(false);
        }
    }
}
