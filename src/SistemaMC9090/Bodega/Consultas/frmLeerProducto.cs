/*
 * Reads a product by scanned or typed code, then shows its code and description, its stock and
 * shelf in the branch, and a grid of its movements. Consultar runs on Enter in the code box or
 * from the Consultar menu. It reads the product through LectorCodigoBarra, asks Inventario for the
 * branch record, then queries the web service for movements. The grid shows its styled columns
 * only because the returned table is named "Movimientos", the MappingName of estiloMovimientos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Consultas
{
    /// <summary>
    /// Movements of a product in the branch: the product is read by its barcode or code, and its
    /// movements are listed from pocketpc.ft_devuelve_movimientos_producto, newest first.
    /// </summary>
    public class frmLeerProducto : Form
    {
        private readonly string sSucursal;

        public frmLeerProducto(string pSucursal)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            lblTitulo.Text = "Movimientos de producto - " + pSucursal;
        }

        private void Consultar()
        {
            string codigo = txtCodigoBarra.Text.Trim();
            // A blank code returns at once and leaves the previous results on screen.
            if (codigo == "")
                return;
            LectorCodigoBarra lector = new LectorCodigoBarra(sSucursal);
            // On a failed read the labels and grid are cleared so no data of an earlier product
            // stays beside a bad code.
            if (!lector.Leer(codigo))
            {
                lblProducto.Text = lblInventario.Text = "";
                grdMovimientos.DataSource = null;
                txtCodigoBarra.SelectAll();
                return;
            }
            string codigoProducto = lector.DetallesLecturaActual.CodigoProducto;
            lblProducto.Text = codigoProducto + " " + lector.DetallesLecturaActual.Descripcion;
            Inventario inventario = new Inventario();
            // A found record shows, for example, "Inv.: 12   Estante: A3"; otherwise the labels
            // show that there is no stock in this branch.
            lblInventario.Text = inventario.RecuperarRegistro(codigoProducto, sSucursal)
                ? "Inv.: " + inventario.Cantidad + "   Estante: " + inventario.Ubicacion
                : "Sin inventario en la sucursal";
            // If the query throws, an error is shown, but the product and stock labels already set
            // stay visible.
            try
            {
                DataTable movimientos = new WebServices().getSelectReturnDataTable(
                    "select fecha, tipo, documento, cantidad from pocketpc.ft_devuelve_movimientos_producto(@p_codigoproducto, @p_sucursal)",
                    new string[] { "p_codigoproducto", "p_sucursal" }, new object[] { codigoProducto, sSucursal });
                // The DataGrid applies a table style only when its MappingName equals the table
                // name. Without this line the grid would use default columns.
                movimientos.TableName = "Movimientos";
                grdMovimientos.DataSource = movimientos;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo recuperar los movimientos del producto.\n" + ex.Message);
            }
            // The code is selected so the next scan replaces it.
            txtCodigoBarra.SelectAll();
            txtCodigoBarra.Focus();
        }

        private void txtCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Consultar();
        }

        private void mnuConsultar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuConsultar;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private TextBox txtCodigoBarra;
        private Label lblProducto;
        private Label lblInventario;
        private DataGrid grdMovimientos;
        /// <summary>
        /// The four column widths, 75 + 60 + 65 + 40 = 240, match the 240-pixel width of the grid.
        /// </summary>
        private DataGridTableStyle estiloMovimientos;
        private DataGridTextBoxColumn colFecha;
        private DataGridTextBoxColumn colTipo;
        private DataGridTextBoxColumn colDocumento;
        private DataGridTextBoxColumn colCantidad;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuConsultar = new System.Windows.Forms.MenuItem();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblInventario = new System.Windows.Forms.Label();
            this.grdMovimientos = new System.Windows.Forms.DataGrid();
            this.estiloMovimientos = new System.Windows.Forms.DataGridTableStyle();
            this.colFecha = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuConsultar);
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuConsultar
            // 
            this.mnuConsultar.Text = "Consultar";
            this.mnuConsultar.Click += new System.EventHandler(this.mnuConsultar_Click);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCodigoBarra.Location = new System.Drawing.Point(3, 23);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(234, 25);
            this.txtCodigoBarra.TabIndex = 0;
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoBarra_KeyDown);
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(3, 51);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(234, 30);
            // 
            // lblInventario
            // 
            this.lblInventario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInventario.Location = new System.Drawing.Point(3, 82);
            this.lblInventario.Name = "lblInventario";
            this.lblInventario.Size = new System.Drawing.Size(234, 18);
            // 
            // grdMovimientos
            // 
            this.grdMovimientos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdMovimientos.Location = new System.Drawing.Point(0, 102);
            this.grdMovimientos.Name = "grdMovimientos";
            this.grdMovimientos.RowHeadersVisible = false;
            this.grdMovimientos.Size = new System.Drawing.Size(240, 166);
            this.grdMovimientos.TabIndex = 1;
            this.grdMovimientos.TableStyles.Add(this.estiloMovimientos);
            // 
            // estiloMovimientos
            // 
            this.estiloMovimientos.GridColumnStyles.Add(this.colFecha);
            this.estiloMovimientos.GridColumnStyles.Add(this.colTipo);
            this.estiloMovimientos.GridColumnStyles.Add(this.colDocumento);
            this.estiloMovimientos.GridColumnStyles.Add(this.colCantidad);
            this.estiloMovimientos.MappingName = "Movimientos";
            // 
            // colFecha
            // 
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.MappingName = "fecha";
            this.colFecha.Width = 75;
            // 
            // colTipo
            // 
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.MappingName = "tipo";
            this.colTipo.Width = 60;
            // 
            // colDocumento
            // 
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.MappingName = "documento";
            this.colDocumento.Width = 65;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Cant.";
            this.colCantidad.MappingName = "cantidad";
            this.colCantidad.Width = 40;
            // 
            // frmLeerProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdMovimientos);
            this.Controls.Add(this.lblInventario);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.txtCodigoBarra);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmLeerProducto";
            this.Text = "Movimientos de Producto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
