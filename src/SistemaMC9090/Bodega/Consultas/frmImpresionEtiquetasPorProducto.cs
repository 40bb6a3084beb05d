/*
 * Lets a user scan or type a product, enter a label count and send a print order for those labels
 * to the branch print server. Enter in the code box runs LeerProducto, which stores the product
 * code in sCodigoProducto. Imprimir, run by Enter in the count box or by the Imprimir menu, checks
 * that field and the count, connects, and sends. sCodigoProducto is the state the two steps share.
 * It is cleared at the start of each read and after each successful send, so every print needs a
 * fresh successful read.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Consultas
{
    /// <summary>
    /// Prints labels of a product: the product is read by its barcode or code and the branch's
    /// print service gets rptEtiquetasPorProducto with the product, the number of labels, the
    /// branch and the employee who asks (code and public code).
    /// </summary>
    public class frmImpresionEtiquetasPorProducto : Form
    {
        private readonly string sSucursal;
        private readonly string sCodigoEmpleado;
        private readonly string sCodigoPublico;
        /// <summary>
        /// Empty means no product is selected, and Imprimir refuses to print while it is empty.
        /// </summary>
        private string sCodigoProducto = "";

        public frmImpresionEtiquetasPorProducto(string pSucursal, string pCodigoEmpleado, string pCodigoPublico)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            sCodigoEmpleado = pCodigoEmpleado;
            sCodigoPublico = pCodigoPublico;
        }

        private void LeerProducto()
        {
            // Clearing first means a failed or blank read leaves no earlier product selected, so
            // Imprimir cannot print the previous product by mistake.
            sCodigoProducto = "";
            lblProducto.Text = "";
            string codigo = txtCodigoBarra.Text.Trim();
            // Input of only spaces trims to empty and stops here, after the selection has already
            // been cleared.
            if (codigo == "")
                return;
            LectorCodigoBarra lector = new LectorCodigoBarra(sSucursal);
            // On success focus moves to the count so the user can type it and press Enter; on
            // failure the code is selected so the next scan replaces it.
            if (lector.Leer(codigo))
            {
                sCodigoProducto = lector.DetallesLecturaActual.CodigoProducto;
                lblProducto.Text = sCodigoProducto + "\n" + lector.DetallesLecturaActual.Descripcion;
                txtCantidad.SelectAll();
                txtCantidad.Focus();
            }
            else
                txtCodigoBarra.SelectAll();
        }

        private void Imprimir()
        {
            int cantidad;
            if (sCodigoProducto == "")
            {
                CajasdeMensajes.AvisoError("Debe leer el producto.");
                txtCodigoBarra.Focus();
                return;
            }
            // Empty text fails TryParse, and "0" parses but fails the cantidad <= 0 check; "12"
            // passes and is sent as the text "12".
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                CajasdeMensajes.AvisoError("Debe ingresar la cantidad de etiquetas.");
                txtCantidad.Focus();
                return;
            }
            PrintServer ps = new PrintServer(sSucursal);
            // If the connection fails, nothing is sent and the product and count stay on screen
            // for a retry.
            if (!ps.Conectar())
            {
                CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + ps.Mensaje);
                return;
            }
            string[] parametros = new string[] { sCodigoProducto, cantidad.ToString(), sSucursal, sCodigoEmpleado, sCodigoPublico };
            if (ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptEtiquetasPorProducto, parametros))
            {
                CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfactoriamente!");
                // After a successful send the form returns to its starting state, with the count
                // back to 1 and focus on the code. After a failed send the product and count are
                // kept.
                txtCodigoBarra.Text = "";
                lblProducto.Text = "";
                sCodigoProducto = "";
                txtCantidad.Text = "1";
                txtCodigoBarra.Focus();
            }
            else
                CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + ps.Mensaje);
        }

        private void txtCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                LeerProducto();
        }

        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter prints, and marking it handled keeps it from reaching the text box. Any other
            // character that is neither a digit nor a control key such as Backspace is dropped, so
            // only digits can be typed.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                Imprimir();
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuImprimir;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private Label lblCodigoBarra;
        private TextBox txtCodigoBarra;
        private Label lblProducto;
        private Label lblCantidad;
        private TextBox txtCantidad;

        /// <summary>
        /// The count box starts at "1", and MaxLength 4 allows at most 9999 to be typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuImprimir = new System.Windows.Forms.MenuItem();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblCodigoBarra = new System.Windows.Forms.Label();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuImprimir);
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Text = "Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Etiquetas de producto";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCodigoBarra
            // 
            this.lblCodigoBarra.Location = new System.Drawing.Point(5, 28);
            this.lblCodigoBarra.Name = "lblCodigoBarra";
            this.lblCodigoBarra.Size = new System.Drawing.Size(230, 18);
            this.lblCodigoBarra.Text = "Código de barra o de producto:";
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCodigoBarra.Location = new System.Drawing.Point(5, 48);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(230, 25);
            this.txtCodigoBarra.TabIndex = 0;
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoBarra_KeyDown);
            // 
            // lblProducto
            // 
            this.lblProducto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProducto.Location = new System.Drawing.Point(5, 80);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(230, 50);
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(5, 140);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(120, 32);
            this.lblCantidad.Text = "Cantidad de etiquetas:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCantidad.Location = new System.Drawing.Point(130, 137);
            this.txtCantidad.MaxLength = 4;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(60, 25);
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.Text = "1";
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
            // 
            // frmImpresionEtiquetasPorProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.txtCodigoBarra);
            this.Controls.Add(this.lblCodigoBarra);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmImpresionEtiquetasPorProducto";
            this.Text = "Impresión de Etiquetas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
