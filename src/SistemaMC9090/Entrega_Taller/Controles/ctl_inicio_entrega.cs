/*
 * construirControl stores the branch and logged employee and clears the scan box. On Enter, the
 * code is first looked up as a cart of that branch. A positive result opens the cart's dialog,
 * while zero falls back to finding an employee by employee code, then by public code. If either
 * dialog closes, the box is cleared and refocused for the next scan; otherwise the text is
 * selected so the next scan replaces it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Entrega_Taller.Formularios;

namespace SistemaMC9090.Entrega_Taller.Controles
{
    /// <summary>
    /// Start of a workshop delivery: a scanned cart number opens the cart's cones
    /// (frmDetalleConos), a scanned technician's badge opens the cones that technician holds
    /// (frmListaConosTecnico).
    /// </summary>
    public class ctl_inicio_entrega : UserControl
    {
        private string sSucursal;
        private string sCodigoEmpleadoLogueado;

        public ctl_inicio_entrega()
        {
            InitializeComponent();
        }

        public void construirControl(string pSucursal, string pCodigoEmpleadoLogueado)
        {
            sSucursal = pSucursal;
            sCodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;
            txtCarretillaCarnet.Text = "";
        }

        private void txtCarretillaCarnet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            string codigo = txtCarretillaCarnet.Text.Trim();
            if (codigo == "")
                return;
            // Returns a positive cart number, 0 for no cart, or -1 when the lookup failed.
            int carretilla = BuscarCarretilla(codigo);
            Empleado tecnico = new Empleado();
            // With -1, neither branch matches and no employee lookup is attempted. For example,
            // scanning 15 when cart 15 exists in the branch opens its cones even if an employee
            // also has code 15.
            if (carretilla > 0)
                new frmDetalleConos(carretilla, sSucursal, sCodigoEmpleadoLogueado).ShowDialog();
            else if (carretilla == 0 && (tecnico.RecuperarRegistroPorCodigoEmpleado(codigo) || tecnico.RecuperarRegistroPorCodigoPublico(codigo)))
                new frmListaConosTecnico(tecnico.CodigoEmpleado.Trim(), sSucursal, sCodigoEmpleadoLogueado).ShowDialog();
            else
            {
                // For -1 the error was already shown by BuscarCarretilla, so only 0 gets this
                // message.
                if (carretilla == 0)
                    CajasdeMensajes.AvisoError("El código " + codigo + " no es de una carretilla ni de un técnico.");
                txtCarretillaCarnet.SelectAll();
                return;
            }
            txtCarretillaCarnet.Text = "";
            txtCarretillaCarnet.Focus();
        }

        /// <summary>
        /// The cart of the branch whose number is the code read, 0 when there is none, -1 when the
        /// lookup failed (its message is already shown).
        /// </summary>
        private int BuscarCarretilla(string pCodigo)
        {
            try
            {
                // The cart number is compared as text, so a non-numeric code such as a badge just
                // finds no row instead of failing on a conversion.
                DataTable carretilla = new WebServices().getSelectReturnDataTable(
                    "SELECT carretilla FROM taller.carretillas WHERE carretilla::text = @codigo AND sucursal = @sucursal",
                    new[] { "codigo", "sucursal" }, new object[] { pCodigo, sSucursal });
                // No matching row gives 0. Otherwise the first row's cart number is returned.
                return carretilla.Rows.Count > 0 ? Convert.ToInt32(carretilla.Rows[0][0]) : 0;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo buscar la carretilla.\n" + ex.Message);
                // The -1 tells the caller to stop without treating the code as an employee.
                return -1;
            }
        }

        private Label lblescanee;
        public TextBox txtCarretillaCarnet;

        private void InitializeComponent()
        {
            this.lblescanee = new System.Windows.Forms.Label();
            this.txtCarretillaCarnet = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblescanee
            // 
            this.lblescanee.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblescanee.Location = new System.Drawing.Point(5, 20);
            this.lblescanee.Name = "lblescanee";
            this.lblescanee.Size = new System.Drawing.Size(225, 40);
            this.lblescanee.Text = "ESCANEE LA CARRETILLA O EL CARNET DEL TECNICO";
            this.lblescanee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCarretillaCarnet
            // 
            this.txtCarretillaCarnet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCarretillaCarnet.Location = new System.Drawing.Point(5, 70);
            this.txtCarretillaCarnet.Name = "txtCarretillaCarnet";
            this.txtCarretillaCarnet.Size = new System.Drawing.Size(225, 26);
            this.txtCarretillaCarnet.TabIndex = 0;
            this.txtCarretillaCarnet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarretillaCarnet_KeyDown);
            // 
            // ctl_inicio_entrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txtCarretillaCarnet);
            this.Controls.Add(this.lblescanee);
            this.Name = "ctl_inicio_entrega";
            this.Size = new System.Drawing.Size(235, 178);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
