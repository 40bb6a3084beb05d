/*
 * Shows a product's status for a branch: the constructor hands the branch and product code to the
 * embedded status control to build its contents and shows the code in the header; Cerrar closes
 * the form.
 */
using System;
using System.Windows.Forms;
using Datos;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public partial class frmEstatusProducto : System.Windows.Forms.Form
    {
        public frmEstatusProducto(string pSucursal, string pCodigoProducto)
        {
            InitializeComponent();
            this.ctl_estatus_producto1.ConstruirControl(pSucursal, pCodigoProducto);
            lblCodigoProducto.Text = pCodigoProducto;
        }

        private void cmdOptionCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

     
    }
}
