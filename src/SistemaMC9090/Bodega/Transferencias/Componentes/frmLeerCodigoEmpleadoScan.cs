/*
 * Takes a code on Enter or Aceptar and looks it up first as an employee code, then as a public
 * code. On a match it opens the local-orders return dialog for that employee, passing along the
 * logged-in employee's code, name and branch. Only an OK from that dialog closes this form with
 * OK; otherwise the field is cleared for another scan.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;

namespace SistemaMC9090.Bodega.Transferencias.Componentes
{
    /// <summary>
    /// Reads the badge (employee code or public code) of the employee who returns loaned products
    /// and opens the return of that employee's pending products. OK means the return was saved.
    /// </summary>
    public class frmLeerCodigoEmpleadoScan : Form
    {
        private readonly string sCodigoEmpleadoLogin;
        private readonly string sNombreEmpleadoLogin;
        private readonly string sSucursal;

        public frmLeerCodigoEmpleadoScan(string pCodigoEmpleadoLogin, string pNombreEmpleadoLogin, string pSucursal)
        {
            InitializeComponent();
            sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            sNombreEmpleadoLogin = pNombreEmpleadoLogin;
            sSucursal = pSucursal;
            lblRecibe.Text = "Recibe: " + pNombreEmpleadoLogin;
        }

        private void Leer()
        {
            string codigo = txtCodigoEmpleado.Text.Trim();
            // A blank or whitespace-only entry does nothing, so pressing Enter on an empty field
            // shows no error.
            if (codigo == "")
                return;
            Empleado empleado = new Empleado();
            // The public-code lookup runs only when the employee-code lookup fails, because ||
            // short-circuits; the matched record's CodigoEmpleado, not the scanned text, is what
            // goes to the return dialog.
            if (!(empleado.RecuperarRegistroPorCodigoEmpleado(codigo) || empleado.RecuperarRegistroPorCodigoPublico(codigo)))
            {
                CajasdeMensajes.AvisoError("El código " + codigo + " no es de un empleado.");
                // Selecting the rejected code lets the next scan replace it.
                txtCodigoEmpleado.SelectAll();
                txtCodigoEmpleado.Focus();
                return;
            }
            frmDevolucionPedidosLocales devolucion = new frmDevolucionPedidosLocales(sSucursal, sCodigoEmpleadoLogin, sNombreEmpleadoLogin, 0, empleado.CodigoEmpleado);
            // Cancelling the return leaves this form open and ready for the next badge.
            if (devolucion.ShowDialog() == DialogResult.OK)
                this.DialogResult = DialogResult.OK;
            else
            {
                txtCodigoEmpleado.Text = "";
                txtCodigoEmpleado.Focus();
            }
        }

        private void txtCodigoEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Leer();
        }

        private void mnuAceptar_Click(object sender, EventArgs e)
        {
            Leer();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuAceptar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private Label lblRecibe;
        private Label lblCodigo;
        private TextBox txtCodigoEmpleado;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuAceptar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblRecibe = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigoEmpleado = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuAceptar);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuAceptar
            // 
            this.mnuAceptar.Text = "Aceptar";
            this.mnuAceptar.Click += new System.EventHandler(this.mnuAceptar_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Lime;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Devolución de préstamo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRecibe
            // 
            this.lblRecibe.Location = new System.Drawing.Point(5, 25);
            this.lblRecibe.Name = "lblRecibe";
            this.lblRecibe.Size = new System.Drawing.Size(230, 32);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCodigo.Location = new System.Drawing.Point(5, 65);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(230, 32);
            this.lblCodigo.Text = "Escanee el carnet del empleado que devuelve:";
            // 
            // txtCodigoEmpleado
            // 
            this.txtCodigoEmpleado.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCodigoEmpleado.Location = new System.Drawing.Point(5, 100);
            this.txtCodigoEmpleado.Name = "txtCodigoEmpleado";
            this.txtCodigoEmpleado.Size = new System.Drawing.Size(230, 26);
            this.txtCodigoEmpleado.TabIndex = 0;
            this.txtCodigoEmpleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoEmpleado_KeyDown);
            // 
            // frmLeerCodigoEmpleadoScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtCodigoEmpleado);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblRecibe);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmLeerCodigoEmpleadoScan";
            this.Text = "Lectura de Carnet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
