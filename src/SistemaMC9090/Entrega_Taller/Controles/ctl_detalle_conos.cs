/*
 * Keeps the cart number, branch and logged employee given by construirControl. That call must run
 * once the control is on its form, so the form's Closing event can be hooked. A scanned badge is
 * read as an employee code, or failing that as a public code. The resolved employee code is then
 * checked against the cart with a count query. Only after that is the technician panel hidden and
 * a ctl_productos_cono filled for that technician; it is created on first use and reused
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Entrega_Taller.Controles
{
    /// <summary>
    /// Delivery of a cart: once the technician's badge is scanned, the cart's products for that
    /// technician are delivered in ctl_productos_cono. Closing the form with products still to
    /// deliver asks first.
    /// </summary>
    public class ctl_detalle_conos : UserControl
    {
        private int iCodigoCarretilla;
        private string sSucursal;
        private string sCodigoEmpleadoLogueado;
        /// <summary>
        /// Null until the first accepted badge. forma_Closing relies on that to skip its question
        /// when nothing was started.
        /// </summary>
        private ctl_productos_cono ctl_productos_cono1;

        public ctl_detalle_conos()
        {
            InitializeComponent();
        }

        public void construirControl(int pCodigoCarretilla, string pSucursal, string pCodigoEmpleadoLogueado)
        {
            iCodigoCarretilla = pCodigoCarretilla;
            sSucursal = pSucursal;
            sCodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;
            lblCarretilla.Text = "Carretilla #" + pCodigoCarretilla;
            // FindForm gives null while the control is not yet on a form, and then no closing
            // question is ever asked.
            Form forma = this.FindForm();
            if (forma != null)
                forma.Closing += new CancelEventHandler(forma_Closing);
        }

        private void txtCodigoEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignores every key but Enter, and ignores Enter on a blank box.
            if (e.KeyCode != Keys.Enter || txtCodigoEmpleado.Text.Trim() == "")
                return;
            string codigo = txtCodigoEmpleado.Text.Trim();
            Empleado empleado = new Empleado();
            // Tries the code as an employee code first, and only on failure as a public code.
            if (!(empleado.RecuperarRegistroPorCodigoEmpleado(codigo) || empleado.RecuperarRegistroPorCodigoPublico(codigo)))
            {
                CajasdeMensajes.AvisoError("El código " + codigo + " no es de un técnico.");
                txtCodigoEmpleado.SelectAll();
                return;
            }
            // The query and the child control always get the internal employee code, trimmed,
            // whichever kind of code was scanned.
            string tecnico = empleado.CodigoEmpleado.Trim();
            if (!LlevaConosDelTecnico(tecnico))
            {
                CajasdeMensajes.AvisoError("La carretilla #" + iCodigoCarretilla + " no lleva conos del técnico " + tecnico + ".");
                txtCodigoEmpleado.SelectAll();
                return;
            }
            // Created once. A later badge fills the same control again instead of adding another.
            if (ctl_productos_cono1 == null)
            {
                ctl_productos_cono1 = new ctl_productos_cono();
                ctl_productos_cono1.Dock = DockStyle.Fill;
                this.Controls.Add(ctl_productos_cono1);
                // Brings it in front of pnlTecnico, which is also docked to fill the control.
                ctl_productos_cono1.BringToFront();
            }
            pnlTecnico.Visible = false;
            ctl_productos_cono1.construirControl(iCodigoCarretilla, tecnico, sSucursal, sCodigoEmpleadoLogueado);
            // Moves focus to the child's product box so the next scan goes there.
            ctl_productos_cono1.txtCodigoProducto.Focus();
        }

        /// <summary>Whether the cart carries products for the technician (a failed lookup says no).</summary>
        private bool LlevaConosDelTecnico(string pTecnico)
        {
            try
            {
                // The query returns one row whose only cell is the count, for example 3 when three
                // products wait for that technician.
                DataTable productos = new WebServices().getSelectReturnDataTable(
                    "SELECT count(*) FROM taller.ft_view_productos_cono_entrega(@carretilla, @tecnico)",
                    new[] { "carretilla", "tecnico" }, new object[] { iCodigoCarretilla, pTecnico });
                return Convert.ToInt32(productos.Rows[0][0]) > 0;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo revisar la carretilla.\n" + ex.Message);
                // A failed lookup answers false, so the badge is refused after the error message.
                return false;
            }
        }

        private void forma_Closing(object sender, CancelEventArgs e)
        {
            // Asks only when the child exists and still has products pending; any answer other
            // than Yes cancels the close.
            if (ctl_productos_cono1 != null && ctl_productos_cono1.faltaEntregarProductos()
                && CajasdeMensajes.Pregunta("Faltan productos por entregar. ¿Desea salir?") != DialogResult.Yes)
                e.Cancel = true;
        }

        private Panel pnlTecnico;
        private Label lblCarretilla;
        private Label lblTecnico;
        public TextBox txtCodigoEmpleado;

        private void InitializeComponent()
        {
            this.pnlTecnico = new System.Windows.Forms.Panel();
            this.lblCarretilla = new System.Windows.Forms.Label();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.txtCodigoEmpleado = new System.Windows.Forms.TextBox();
            this.pnlTecnico.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTecnico
            // 
            this.pnlTecnico.Controls.Add(this.txtCodigoEmpleado);
            this.pnlTecnico.Controls.Add(this.lblTecnico);
            this.pnlTecnico.Controls.Add(this.lblCarretilla);
            this.pnlTecnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTecnico.Location = new System.Drawing.Point(0, 0);
            this.pnlTecnico.Name = "pnlTecnico";
            this.pnlTecnico.Size = new System.Drawing.Size(240, 251);
            // 
            // lblCarretilla
            // 
            this.lblCarretilla.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCarretilla.Location = new System.Drawing.Point(5, 15);
            this.lblCarretilla.Name = "lblCarretilla";
            this.lblCarretilla.Size = new System.Drawing.Size(230, 22);
            this.lblCarretilla.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTecnico
            // 
            this.lblTecnico.Location = new System.Drawing.Point(5, 50);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(230, 18);
            this.lblTecnico.Text = "Código de técnico:";
            // 
            // txtCodigoEmpleado
            // 
            this.txtCodigoEmpleado.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCodigoEmpleado.Location = new System.Drawing.Point(5, 70);
            this.txtCodigoEmpleado.Name = "txtCodigoEmpleado";
            this.txtCodigoEmpleado.Size = new System.Drawing.Size(230, 26);
            this.txtCodigoEmpleado.TabIndex = 0;
            this.txtCodigoEmpleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoEmpleado_KeyDown);
            // 
            // ctl_detalle_conos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlTecnico);
            this.Name = "ctl_detalle_conos";
            this.Size = new System.Drawing.Size(240, 251);
            this.pnlTecnico.ResumeLayout(false);
            this.pnlTecnico.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
