/*
 * Asks for a whole quantity for one product code, starting from "1". txtCantidad is public, so the
 * caller reads the typed text itself after OK. Enter in the box and the Aceptar menu both go
 * through Aceptar.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Utilitarios.Almacenes
{
    /// <summary>
    /// Asks how many units of a product were read. txtCantidad takes digits only, and OK is given
    /// only for a whole number, so callers can convert it with Convert.ToInt32.
    /// </summary>
    public class frmIngresarCantidadProducto : Form
    {
        public frmIngresarCantidadProducto(string pCodigoProducto)
        {
            InitializeComponent();
            lblCodigoProducto.Text = pCodigoProducto;
        }

        private void Aceptar()
        {
            int cantidad;
            // Keystrokes allow only digits, and MaxLength 9 caps the text at 999999999, which is
            // below int.MaxValue. In practice the parse fails only on empty text. "0" is accepted.
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad))
            {
                CajasdeMensajes.AvisoError("Debe ingresar una cantidad entera.");
                txtCantidad.SelectAll();
                txtCantidad.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking Enter as handled keeps it out of the text box.
                e.Handled = true;
                Aceptar();
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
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
        private Label lblCodigoProducto;
        private Label lblCantidad;
        public TextBox txtCantidad;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuAceptar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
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
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Cantidad del producto";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodigoProducto.Location = new System.Drawing.Point(5, 35);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(230, 22);
            this.lblCodigoProducto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(5, 75);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(230, 18);
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtCantidad.Location = new System.Drawing.Point(60, 95);
            this.txtCantidad.MaxLength = 9;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(120, 29);
            this.txtCantidad.TabIndex = 0;
            this.txtCantidad.Text = "1";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
            // 
            // frmIngresarCantidadProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.lblCodigoProducto);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmIngresarCantidadProducto";
            this.Text = "Ingresar Cantidad";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
