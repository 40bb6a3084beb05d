/*
 * Links a barcode to an existing product with the number of units one read of it counts. Asociar
 * first checks the product code and then the quantity. It then looks the product up in
 * public.producto and calls public.sp_actualizarcodigobarra only when the product exists. Only
 * after that call returns does it set CodigoProductoAsociado and close with OK. Enter in the
 * product box moves to the quantity, and Enter in the quantity box or the Asociar menu runs
 * Asociar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Utilitarios
{
    /// <summary>
    /// Links a barcode that no product has to a product code, with the units that one read of it
    /// counts (public.sp_actualizarcodigobarra). OK means it was linked; the product is then in
    /// CodigoProductoAsociado.
    /// </summary>
    public class frmAsociarNuevoCodigoBarra : Form
    {
        /// <summary>
        /// Trimmed once in the constructor and used both as the label text and as the barcode sent
        /// to the stored procedure.
        /// </summary>
        private readonly string sCodigoBarra;

        public string CodigoProductoAsociado { get; private set; }

        public frmAsociarNuevoCodigoBarra(string pCodigoBarra)
        {
            InitializeComponent();
            sCodigoBarra = (pCodigoBarra ?? "").Trim();
            // Starts empty, so after Cancel or a failed link the caller reads "" rather than null.
            CodigoProductoAsociado = "";
            lblCodigoBarra.Text = sCodigoBarra;
        }

        private void Asociar()
        {
            string codigoProducto = txtCodigoProducto.Text.Trim();
            int cantidad;
            if (codigoProducto == "")
            {
                CajasdeMensajes.AvisoError("Debe ingresar el código del producto.");
                txtCodigoProducto.Focus();
                return;
            }
            // Zero is rejected as well as empty text. With digit-only keys and MaxLength 6, the
            // largest value is 999999, which fits an int.
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                CajasdeMensajes.AvisoError("Debe ingresar una cantidad entera mayor que cero.");
                txtCantidad.Focus();
                return;
            }
            try
            {
                WebServices ws = new WebServices();
                // Checks that the product exists first. An unknown code then gets a specific
                // message and never reaches the stored procedure.
                DataTable producto = ws.getSelectReturnDataTable(
                    "select codigoproducto from public.producto where codigoproducto = @codigoproducto",
                    new string[] { "codigoproducto" }, new object[] { codigoProducto });
                if (producto.Rows.Count == 0)
                {
                    CajasdeMensajes.AvisoError("El producto " + codigoProducto + " no existe.");
                    txtCodigoProducto.SelectAll();
                    txtCodigoProducto.Focus();
                    return;
                }
                // The procedure's returned rows are ignored; only an exception from it stops the
                // link.
                ws.getSelectReturnDataTable(
                    "select * from public.sp_actualizarcodigobarra(@codigoproducto, @codigobarra, @cantidaditems)",
                    new string[] { "codigoproducto", "codigobarra", "cantidaditems" },
                    new object[] { codigoProducto, sCodigoBarra, cantidad });
                // Set only after the procedure call returns, so OK always comes with the linked
                // product code.
                CodigoProductoAsociado = codigoProducto;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure DialogResult is left unset, so the form stays open and the user can
                // correct the entry and retry.
                CajasdeMensajes.AvisoError("No se pudo asociar el código de barra.\n" + ex.Message);
            }
        }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus; the link is made from the quantity box or the menu.
            if (e.KeyCode == Keys.Enter)
                txtCantidad.Focus();
        }

        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Handled keeps Enter out of the text box before Asociar runs.
                e.Handled = true;
                Asociar();
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void mnuAsociar_Click(object sender, EventArgs e)
        {
            Asociar();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuAsociar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private Label lblCodigoBarra;
        private Label lblCodigoProducto;
        private TextBox txtCodigoProducto;
        private Label lblCantidad;
        private TextBox txtCantidad;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuAsociar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblCodigoBarra = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.txtCodigoProducto = new System.Windows.Forms.TextBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuAsociar);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuAsociar
            // 
            this.mnuAsociar.Text = "Asociar";
            this.mnuAsociar.Click += new System.EventHandler(this.mnuAsociar_Click);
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
            this.lblTitulo.Text = "Asociar código de barra";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCodigoBarra
            // 
            this.lblCodigoBarra.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodigoBarra.Location = new System.Drawing.Point(5, 30);
            this.lblCodigoBarra.Name = "lblCodigoBarra";
            this.lblCodigoBarra.Size = new System.Drawing.Size(230, 22);
            this.lblCodigoBarra.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Location = new System.Drawing.Point(5, 65);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(230, 18);
            this.lblCodigoProducto.Text = "Código de producto:";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCodigoProducto.Location = new System.Drawing.Point(5, 85);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(230, 25);
            this.txtCodigoProducto.TabIndex = 0;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(5, 120);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(230, 18);
            this.lblCantidad.Text = "Unidades por lectura:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCantidad.Location = new System.Drawing.Point(5, 140);
            this.txtCantidad.MaxLength = 6;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(80, 25);
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.Text = "1";
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
            // 
            // frmAsociarNuevoCodigoBarra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.lblCodigoProducto);
            this.Controls.Add(this.lblCodigoBarra);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmAsociarNuevoCodigoBarra";
            this.Text = "Asociar Código";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
