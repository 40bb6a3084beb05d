/*
 * Shows a dialog that takes a scanned badge code, looks it up first as an employee code and then
 * as a public code, and accepts it only for an enabled employee. LeerEmpleado does the lookup and
 * sets bEmpleadoLeido. Aceptar is reached by Enter or the Aceptar menu; it reads again only when
 * no valid read is held, and then closes with OK. Any edit of the code box clears the flag, so a
 * changed code must be read again before it can be accepted.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    /// <summary>
    /// Reads the badge of the employee who receives loaned products: the employee code or the
    /// public code. OK means an enabled employee was read; txtCodigoBarras then holds the
    /// employee code and txtNombreSolicitoProducto the name.
    /// </summary>
    public class frmLecturaCodigoBarraRecibeProductoPrestamo : Form
    {
        /// <summary>
        /// True only after a successful read of the text now in txtCodigoBarras;
        /// txtCodigoBarras_TextChanged resets it on every edit.
        /// </summary>
        private bool bEmpleadoLeido;

        public frmLecturaCodigoBarraRecibeProductoPrestamo(string pSucursal, string pNombreEmpleadoLogin, string pCodigoEmpleadoLogin)
        {
            InitializeComponent();
            lblEntrega.Text = "Entrega: " + pNombreEmpleadoLogin + " (" + pSucursal + ")";
        }

        /// <summary>
        /// Chains with the branch and employee name in the first constructor's order. It then puts
        /// the request number in the title: pIdSolicitud 15 gives "Recibe préstamo #15".
        /// </summary>
        public frmLecturaCodigoBarraRecibeProductoPrestamo(string pCodigoEmpleado, string pNombreEmpleado, string pSucursal, int pIdSolicitud)
            : this(pSucursal, pNombreEmpleado, pCodigoEmpleado)
        {
            lblTitulo.Text = "Recibe préstamo #" + pIdSolicitud;
        }

        private void LeerEmpleado()
        {
            // Cleared before the lookup, so an empty or failed read leaves neither an earlier name
            // nor an acceptable state.
            bEmpleadoLeido = false;
            txtNombreSolicitoProducto.Text = "";
            string codigo = txtCodigoBarras.Text.Trim();
            if (codigo == "")
                return;
            Empleado empleado = new Empleado();
            // The public code is tried only when the employee-code lookup fails. Either match is
            // rejected if the record is InHabilitado.
            if ((empleado.RecuperarRegistroPorCodigoEmpleado(codigo) || empleado.RecuperarRegistroPorCodigoPublico(codigo)) && !empleado.InHabilitado)
            {
                // Replacing a public code with the employee code can fire TextChanged, which
                // clears bEmpleadoLeido. For that reason the flag is set only after this write.
                txtCodigoBarras.Text = empleado.CodigoEmpleado.Trim();
                txtNombreSolicitoProducto.Text = (empleado.PrimerNombre + " " + empleado.PrimerApellido).Trim();
                bEmpleadoLeido = true;
            }
            else
            {
                CajasdeMensajes.AvisoError("El código " + codigo + " no es de un empleado activo.");
                txtCodigoBarras.SelectAll();
                txtCodigoBarras.Focus();
            }
        }

        private void Aceptar()
        {
            // A read that is still valid is not repeated. Otherwise the current text is looked up
            // now, so Enter both reads and accepts.
            if (!bEmpleadoLeido)
                LeerEmpleado();
            if (bEmpleadoLeido)
                this.DialogResult = DialogResult.OK;
        }

        private void txtCodigoBarras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Aceptar();
        }

        private void txtCodigoBarras_TextChanged(object sender, EventArgs e)
        {
            bEmpleadoLeido = false;
        }

        private void mnuAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuAceptar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private Label lblEntrega;
        private Label lblCodigo;
        public TextBox txtCodigoBarras;
        private Label lblNombre;
        public TextBox txtNombreSolicitoProducto;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuAceptar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblEntrega = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigoBarras = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombreSolicitoProducto = new System.Windows.Forms.TextBox();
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
            this.lblTitulo.Text = "Recibe préstamo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEntrega
            // 
            this.lblEntrega.Location = new System.Drawing.Point(5, 25);
            this.lblEntrega.Name = "lblEntrega";
            this.lblEntrega.Size = new System.Drawing.Size(230, 32);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCodigo.Location = new System.Drawing.Point(5, 65);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(230, 18);
            this.lblCodigo.Text = "Escanee el carnet del empleado:";
            // 
            // txtCodigoBarras
            // 
            this.txtCodigoBarras.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCodigoBarras.Location = new System.Drawing.Point(5, 85);
            this.txtCodigoBarras.Name = "txtCodigoBarras";
            this.txtCodigoBarras.Size = new System.Drawing.Size(230, 26);
            this.txtCodigoBarras.TabIndex = 0;
            this.txtCodigoBarras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoBarras_KeyDown);
            this.txtCodigoBarras.TextChanged += new System.EventHandler(this.txtCodigoBarras_TextChanged);
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(5, 125);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(230, 18);
            this.lblNombre.Text = "Nombre:";
            // 
            // txtNombreSolicitoProducto
            // 
            this.txtNombreSolicitoProducto.Location = new System.Drawing.Point(5, 145);
            this.txtNombreSolicitoProducto.Name = "txtNombreSolicitoProducto";
            this.txtNombreSolicitoProducto.ReadOnly = true;
            this.txtNombreSolicitoProducto.Size = new System.Drawing.Size(230, 21);
            this.txtNombreSolicitoProducto.TabStop = false;
            // 
            // frmLecturaCodigoBarraRecibeProductoPrestamo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtNombreSolicitoProducto);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtCodigoBarras);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblEntrega);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmLecturaCodigoBarraRecibeProductoPrestamo";
            this.Text = "Lectura de Carnet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
