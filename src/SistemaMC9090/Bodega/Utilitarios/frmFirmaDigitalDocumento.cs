/*
 * Validates a signer through three checks that Firmar runs in order. First, the public code must
 * load an employee who is not disabled. Next, the typed password must match the decrypted stored
 * one. Last, the employee must hold the authorization in the branch given to the constructor.
 * Enter in the code box moves to the password box, and Enter there or the Firmar menu runs the
 * checks. A failed check shows a message and leaves the dialog open, and Cancelar closes it with
 * UsuarioValidado still false.
 */
using System;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Utilitarios
{
    /// <summary>
    /// Signs a document: an employee gives their public code and their login password, and must
    /// hold the given authorization in the branch. OK means the signature is valid; the signer is
    /// then in CodigoPublicoEmpleadoAutorizado and UsuarioValidado is true.
    /// </summary>
    public class frmFirmaDigitalDocumento : Form
    {
        /// <summary>
        /// Both fields are fixed by the constructor and read only by Firmar for the authorization
        /// check.
        /// </summary>
        private readonly Autorizaciones_Empleado.Autorizaciones eAutorizacion;
        private readonly string sSucursal;

        public bool UsuarioValidado { get; private set; }
        public string CodigoPublicoEmpleadoAutorizado { get; private set; }

        public frmFirmaDigitalDocumento(Autorizaciones_Empleado.Autorizaciones pAutorizacion, string pSucursal)
        {
            InitializeComponent();
            eAutorizacion = pAutorizacion;
            sSucursal = pSucursal;
            // Starts empty, so a caller reading it after a cancel gets "" rather than null.
            CodigoPublicoEmpleadoAutorizado = "";
            // Enum member names use underscores, so a member written A_B shows as "A B".
            lblAutorizacion.Text = "Autorización: " + pAutorizacion.ToString().Replace('_', ' ');
        }

        private void Firmar()
        {
            string codigoPublico = txtCodigoPublico.Text.Trim();
            Empleado empleado = new Empleado();
            // The checks short-circuit, so an empty code is rejected without a lookup, and a found
            // but disabled employee gets the same message as an unknown code.
            if (codigoPublico == "" || !empleado.RecuperarRegistroPorCodigoPublico(codigoPublico) || empleado.InHabilitado)
            {
                CajasdeMensajes.AvisoError("El código " + codigoPublico + " no es de un empleado activo.");
                txtCodigoPublico.SelectAll();
                txtCodigoPublico.Focus();
                return;
            }
            UsersLogin login = new UsersLogin();
            // The password is looked up by the internal employee code, not the public code that
            // was typed.
            login.BuscarPass(empleado.CodigoEmpleado);
            // A missing or empty stored password always fails. Otherwise the comparison ignores
            // case and the spaces around the typed text.
            if (string.IsNullOrEmpty(login.Pass) || login.DecryptPassword(login.Pass.Trim()).ToLower() != txtClave.Text.Trim().ToLower())
            {
                CajasdeMensajes.AvisoError("¡Contraseña incorrecta!");
                txtClave.SelectAll();
                txtClave.Focus();
                return;
            }
            // The authorization is checked with the public code, not the internal one used for the
            // password.
            if (!Autorizaciones_Empleado.TieneAutorizacion(codigoPublico, sSucursal, eAutorizacion))
            {
                CajasdeMensajes.AvisoError("El empleado no tiene esta autorización en la sucursal " + sSucursal + ".");
                // Focus stays where it was, because either field may be the one to change.
                return;
            }
            UsuarioValidado = true;
            CodigoPublicoEmpleadoAutorizado = codigoPublico;
            // On a modal form, setting DialogResult closes the dialog and returns OK to the caller
            // of ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void txtCodigoPublico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtClave.Focus();
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Firmar();
        }

        private void mnuFirmar_Click(object sender, EventArgs e)
        {
            Firmar();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuFirmar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private Label lblAutorizacion;
        private Label lblCodigoPublico;
        private TextBox txtCodigoPublico;
        private Label lblClave;
        private TextBox txtClave;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuFirmar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblAutorizacion = new System.Windows.Forms.Label();
            this.lblCodigoPublico = new System.Windows.Forms.Label();
            this.txtCodigoPublico = new System.Windows.Forms.TextBox();
            this.lblClave = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuFirmar);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuFirmar
            // 
            this.mnuFirmar.Text = "Firmar";
            this.mnuFirmar.Click += new System.EventHandler(this.mnuFirmar_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Firma digital";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAutorizacion
            // 
            this.lblAutorizacion.Location = new System.Drawing.Point(5, 25);
            this.lblAutorizacion.Name = "lblAutorizacion";
            this.lblAutorizacion.Size = new System.Drawing.Size(230, 32);
            // 
            // lblCodigoPublico
            // 
            this.lblCodigoPublico.Location = new System.Drawing.Point(5, 65);
            this.lblCodigoPublico.Name = "lblCodigoPublico";
            this.lblCodigoPublico.Size = new System.Drawing.Size(230, 18);
            this.lblCodigoPublico.Text = "Código público:";
            // 
            // txtCodigoPublico
            // 
            this.txtCodigoPublico.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCodigoPublico.Location = new System.Drawing.Point(5, 85);
            this.txtCodigoPublico.Name = "txtCodigoPublico";
            this.txtCodigoPublico.Size = new System.Drawing.Size(230, 25);
            this.txtCodigoPublico.TabIndex = 0;
            this.txtCodigoPublico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoPublico_KeyDown);
            // 
            // lblClave
            // 
            this.lblClave.Location = new System.Drawing.Point(5, 120);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(230, 18);
            this.lblClave.Text = "Contraseña:";
            // 
            // txtClave
            // 
            this.txtClave.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtClave.Location = new System.Drawing.Point(5, 140);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(230, 25);
            this.txtClave.TabIndex = 1;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // frmFirmaDigitalDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.lblClave);
            this.Controls.Add(this.txtCodigoPublico);
            this.Controls.Add(this.lblCodigoPublico);
            this.Controls.Add(this.lblAutorizacion);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmFirmaDigitalDocumento";
            this.Text = "Firma Digital";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
