/*
 * Looks up one product for the branch given at construction, from text that may be a barcode or a
 * product code. It shows the product's code, OEM, description, shelf, stock, taxed retail price
 * and secondary OEMs on a second tab. A search first counts barcode rows equal to the text, then
 * branches: zero means treat the text as a product code, one means query by barcode, and more
 * means let the user pick a product and search again with its code. Every query is built by
 * replacing named placeholders with quoted, escaped literals and sent through
 * WebServices.getSelectReturnDataTable. The searches share the branch code and the secondary-OEM
 * dataset.
 */
namespace SistemaMC9090.Bodega.Consultas
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Media;
    using System.Windows.Forms;
    using SistemaMC9090.Biblioteca_de_Clases;
    using SistemaMC9090.Bodega.Captura_de_Datos;
    using SistemaMC9090.Bodega.Utilitarios;

    /// <summary>
    /// Summary description for frmConsultaProducto.
    /// </summary>
    public class frmConsultaProducto : Form
    {
        /// <summary>
        /// Branch code fixed at construction; it is substituted into the inventory, price and tax
        /// queries and shown in the header label.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem3;
        private Panel panel2;
        private Label lblSucursal;
        private TabControl tbControl;
        private TabPage b;
        private TabPage tpResultados;
        private Panel panel1;
        private Button cmdBuscar;
        private PictureBox imagen;
        private Label label1;
        private TextBox txtCodigo;
        private Panel panel3;
        private Label lblInventario;
        private Label label5;
        private Label label2;
        private Label lblUbicacionActual;
        private Label label3;
        private Label lblOEM;
        private Label label4;
        private Label lblCodigoProducto;
        private Label label8;
        private MenuItem menuItem2;
        private Label lblDescripcion;
        private Label label9;
        /// <summary>
        /// Typed dataset whose ConsultaProducto table is cleared and refilled on each successful
        /// lookup to feed the secondary-OEM grid.
        /// </summary>
        private dsConsultaProducto dsConsultaProducto1;
        private DataGrid grdDetalleOemSecundarios;
        private DataGridTableStyle dataGridTableStyle1;
        private Label label10;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private Label lblPrecioDetalle;
        private Label label6;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmConsultaProducto"/> class.
        /// </summary>
        /// <param name="pSucursal">The p sucursal.</param>
        public frmConsultaProducto(string pSucursal)
        {
            // InitializeComponent must run first because it creates lblSucursal, which the next
            // lines write to.
            InitializeComponent();
            this.sSucursal = pSucursal;
            this.lblSucursal.Text = "Sucursal " + this.sSucursal;
        }

        /// <summary>
        /// Handles the Click event of the menuItem3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Load event of the frmConsultaProducto control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmConsultaProducto_Load(object sender, System.EventArgs e)
        {
            // Index 0 is the Consulta page holding the entry box; index 1 is the Resultados page.
            this.tbControl.SelectedIndex = 0;
            this.txtCodigo.Focus();
        }

        /// <summary>
        /// Handles the GotFocus event of the txtCodigo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SelectAll_generico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Handles the KeyDown event of the txtCodigo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void KeyDown_generico(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Escapes the single quotes of a value placed inside a SQL literal.
        /// </summary>
        /// <param name="valor">The value.</param>
        /// <returns></returns>
        private static string EscaparLiteral(string valor)
        {
            // Doubles each single quote so the value stays one SQL string literal once wrapped in
            // quotes, e.g. AB'12 becomes AB''12; null becomes an empty string.
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Handles the Click event of the cmdBuscar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            // Blank or whitespace-only input runs no query and only returns focus to the entry
            // box.
            if (this.txtCodigo.Text.Trim() != "")
            {
                try
                {
                    // A count without grouping yields a single row, read below as the number of
                    // barcode entries equal to the trimmed text; that number picks the branch of
                    // the switch.
                    string sql = @"select count(codigoproducto)
                                from public.productos_codigobarra
                                where codigobarra = :codigobarra";
                    sql = sql.Replace(":codigobarra", "'" + EscaparLiteral(txtCodigo.Text.Trim()) + "'");

                    // Each query in this form creates its own WebServices instance and gets back a
                    // DataTable.
                    WebServices op = new WebServices();
                    DataTable valores = op.getSelectReturnDataTable(sql);
                    int iCantidadRegistrosConsulta = Convert.ToInt32(valores.Rows[0][0]);

                    // Tax is fetched before branching, so it is queried on every search, including
                    // the multi-match case that never uses it; it comes back as a percentage, or 0
                    // if it could not be read.
                    decimal dImpuestoventa = ObtenerImpuestoSobreVentasSucursal(this.sSucursal);

                    switch (iCantidadRegistrosConsulta)
                    {
                        // No barcode matched, so the text is treated as a product code; the left
                        // join keeps products that have no barcode, and when a product has several
                        // barcodes only the first returned row is shown.
                        case 0:
                            sql = @"select pro.codigoproducto,  
                                            pro.oem,
                                            pro.descripcion,
                                            inv.estante,
                                            inv.cantidad,
                                            (select precio FROM producto_calcular_precio_detalle(pro.codigoproducto, :sucursal,0,2)) as preciodetalle                                               
                                    from public.producto pro join
                                        public.inventario inv on pro.codigoproducto = inv.codigoproducto left join
                                        public.productos_codigobarra cod on pro.codigoproducto = cod.codigoproducto
                                    where inv.sucursal = :sucursal and
                                        pro.codigoproducto = :codigoproducto";
                            sql = sql.Replace(":codigoproducto", "'" + EscaparLiteral(txtCodigo.Text.Trim()) + "'");
                            sql = sql.Replace(":sucursal", "'" + EscaparLiteral(this.sSucursal) + "'");

                            WebServices servicioCodigo = new WebServices();
                            DataTable datosCodigo = servicioCodigo.getSelectReturnDataTable(sql);

                            if (datosCodigo.Rows.Count > 0)
                            {
                                this.lblCodigoProducto.Text = datosCodigo.Rows[0][0].ToString().Trim();
                                this.lblOEM.Text = datosCodigo.Rows[0][1].ToString().Trim();
                                this.lblDescripcion.Text = datosCodigo.Rows[0][2].ToString().Trim();
                                this.lblUbicacionActual.Text = datosCodigo.Rows[0][3].ToString().Trim();
                                this.lblInventario.Text = datosCodigo.Rows[0][4].ToString().Trim();
                                // Price is the detail price times one plus the tax percentage,
                                // rounded to two places with Math.Round's default to-even rule,
                                // e.g. 100 at 15 percent gives 115.00, shown as "Lps 115.00";
                                // negatives appear in parentheses and an exact zero as empty text.
                                // A null price makes Convert.ToDecimal throw, which lands in the
                                // outer catch.
                                this.lblPrecioDetalle.Text = string.Format("{0:Lps #,##0.00;(Lps #,##0.00);''}", Math.Round(((Convert.ToDecimal(datosCodigo.Rows[0][5])) * (1 + (dImpuestoventa / 100))), 2));
                                // Passes the code read from the result rather than the typed text,
                                // so secondary OEMs load for the matched product.
                                CargarOemSecundarios(this.lblCodigoProducto.Text.Trim());
                                // Switches to the Resultados tab only after every label and the
                                // grid have been filled.
                                this.tbControl.SelectedIndex = 1;
                            }
                            else
                            {
                                // Neither a barcode nor a product code in this branch matched, so
                                // the user is offered to link the entered text to a product.
                                DialogResult dr = SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.Pregunta("Hemos encontrado un codigo de barra no asociado...\r\n                                                                                Desea realizar la asociacion ahora?");
                                if (dr == DialogResult.Yes)
                                {
                                    frmAsociarNuevoCodigoBarra frm = new frmAsociarNuevoCodigoBarra(this.txtCodigo.Text.Trim());
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        // The dialog returns the linked product's code; putting it
                                        // in the box and calling this handler again repeats the
                                        // whole search, from the count query, with that code.
                                        this.txtCodigo.Text = frm.CodigoProductoAsociado.Trim();
                                        cmdBuscar_Click(sender, e);
                                        this.txtCodigo.SelectAll();
                                    }
                                }
                                else
                                {
                                    this.lblCodigoProducto.Text = "";
                                    this.lblOEM.Text = "";
                                    this.lblDescripcion.Text = "";
                                    this.lblUbicacionActual.Text = "";
                                    this.lblInventario.Text = "";
                                    this.txtCodigo.Focus();
                                }
                            }
                            this.txtCodigo.Focus();
                            break;

                        // Exactly one barcode entry matched; the inner joins also require
                        // inventory in this branch, so an empty result means the product has no
                        // inventory row here.
                        case 1:
                            sql = @"select pro.codigoproducto,  
                                            pro.oem,
                                            pro.descripcion,
                                            inv.estante,
                                            inv.cantidad,
                                            (select precio FROM producto_calcular_precio_detalle(pro.codigoproducto, :sucursal,0,2)) as preciodetalle                                               
                                    from public.producto pro join
                                        public.inventario inv on pro.codigoproducto = inv.codigoproducto join
                                        public.productos_codigobarra cod on pro.codigoproducto = cod.codigoproducto
                                    where inv.sucursal = :sucursal and
                                        cod.codigobarra = :codigobarra";
                            sql = sql.Replace(":codigobarra", "'" + EscaparLiteral(txtCodigo.Text.Trim()) + "'");
                            sql = sql.Replace(":sucursal", "'" + EscaparLiteral(this.sSucursal) + "'");

                            WebServices servicio = new WebServices();
                            DataTable datos = servicio.getSelectReturnDataTable(sql);

                            if (datos.Rows.Count > 0)
                            {
                                this.lblCodigoProducto.Text = datos.Rows[0][0].ToString().Trim();
                                this.lblOEM.Text = datos.Rows[0][1].ToString().Trim();
                                this.lblDescripcion.Text = datos.Rows[0][2].ToString().Trim();
                                this.lblUbicacionActual.Text = datos.Rows[0][3].ToString().Trim();
                                this.lblInventario.Text = datos.Rows[0][4].ToString().Trim();
                                this.lblPrecioDetalle.Text = string.Format("{0:Lps #,##0.00;(Lps #,##0.00);''}", Math.Round(((Convert.ToDecimal(datos.Rows[0][5])) * (1 + (dImpuestoventa / 100))), 2));
                                CargarOemSecundarios(this.lblCodigoProducto.Text.Trim());
                                this.tbControl.SelectedIndex = 1;
                            }
                            else
                            {
                                this.lblCodigoProducto.Text = "";
                                this.lblOEM.Text = "";
                                this.lblDescripcion.Text = "";
                                this.lblUbicacionActual.Text = "";
                                this.lblInventario.Text = "";
                                // Not-found is signalled by a sound instead of a dialog, and the
                                // results tab is not shown.
                                SystemSounds.Exclamation.Play();
                            }

                            this.txtCodigo.Focus();
                            break;
                        // Two or more products share this barcode; they are copied into a
                        // selection dataset, ordered by product code, and shown in a picker.
                        default:
                            dsConsultaCapturaDatos ds = new dsConsultaCapturaDatos();
                            sql = @"select cb.codigoproducto,
                                        p.oem,
                                        p.descripcion
                                    from public.productos_codigobarra cb join
                                        public.producto p on cb.codigoproducto = p.codigoproducto
                                    where cb.codigobarra =:codigobarra order by cb.codigoproducto";
                            sql = sql.Replace(":codigobarra", "'" + EscaparLiteral(txtCodigo.Text.Trim()) + "'");

                            WebServices servicio2 = new WebServices();
                            DataTable datos2 = servicio2.getSelectReturnDataTable(sql);

                            for (int i = 0; i < datos2.Rows.Count; i++)
                            {
                                ds.Consulta.ImportRow(datos2.Rows[i]);
                            }

                            frmSeleccionarProducto fsp = new frmSeleccionarProducto(ds, this.txtCodigo.Text.Trim());

                            if (fsp.ShowDialog() == DialogResult.OK)
                            {
                                // As in the association path, the chosen code replaces the text
                                // and the search runs again recursively from the count query.
                                this.txtCodigo.Text = fsp.CodigoSeleccionado;
                                cmdBuscar_Click(sender, e);
                                this.txtCodigo.SelectAll();
                            }
                            break;
                    }

                    // Runs after every branch, including after a recursive search has already set
                    // focus.
                    this.txtCodigo.Focus();
                }
                catch (Exception ex)
                {
                    // Any exception from the queries, row reads or price conversion ends the
                    // search with this message; labels keep whatever had been written before the
                    // failure.
                    CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro. !\n" + ex.Message);
                }
            }
            else
            {
                this.txtCodigo.Focus();
            }
        }

        /// <summary>
        /// Obtener Impuesto Sobre Ventas Sucursal.
        /// </summary>
        /// <param name="sSucursal">El s sucursal.</param>
        /// <returns></returns>
        private decimal ObtenerImpuestoSobreVentasSucursal(string sSucursal)
        {
            try
            {
                // Reads the sales tax percentage of the branch's location; the caller divides it
                // by 100.
                string sql = @"select loc.impuesto
                                from public.localidades loc join
                                    public.ciudades ciu on loc.codigociudad = ciu.codigociudad
                                where loc.sucursal = :sucursal";
                sql = sql.Replace(":sucursal", "'" + EscaparLiteral(sSucursal) + "'");

                WebServices ws = new WebServices();
                DataTable datos = ws.getSelectReturnDataTable(sql);
                // With no matching row Rows[0] throws, and a null tax makes Convert.ToDecimal
                // throw; both land in the catch below.
                return Convert.ToDecimal(datos.Rows[0][0]);
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo obtener el Impuesto Sobre Ventas de la Sucursal.!\n" + ex.Message);
                // Returning 0 lets the search continue, so prices are then shown without tax after
                // the error message.
                return Convert.ToDecimal(0);
            }
        }

        /// <summary>
        /// Cargar Oem Secundarios.
        /// </summary>
        /// <param name="pCodigoProducto">The p codigo producto.</param>
        private void CargarOemSecundarios(string pCodigoProducto)
        {
            try
            {
                // The oem column is aliased oemsecundario so that ImportRow, which matches columns
                // by name, fills the column the grid style maps.
                string sql = @"select oem as oemsecundario,
                                    marca
                            from public.oemsecundario
                            where codigoproducto = :codigoproducto";
                sql = sql.Replace(":codigoproducto", "'" + EscaparLiteral(pCodigoProducto) + "'");

                WebServices ws = new WebServices();
                DataTable datos = ws.getSelectReturnDataTable(sql);
                // Clear empties every table of the dataset first, so rows from the previous
                // product do not remain in the grid.
                dsConsultaProducto1.Clear();
                for (int i = 0; i < datos.Rows.Count; i++)
                {
                    dsConsultaProducto1.ConsultaProducto.ImportRow(datos.Rows[i]);
                }

                // The table name ConsultaProducto matches dataGridTableStyle1's MappingName, which
                // is what applies the two styled columns.
                this.grdDetalleOemSecundarios.DataSource = this.dsConsultaProducto1.ConsultaProducto;
            }
            catch (Exception ex)
            {
                // Errors are reported without rethrowing, so the caller still switches to the
                // results tab.
                CajasdeMensajes.AvisoError("¡No se pudo cargar los registros de oems secundarios.!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Handles the Click event of the menuItem2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Resets the entry box and the text labels and returns to the Consulta tab for a new
            // lookup.
            this.lblCodigoProducto.Text = "";
            this.lblOEM.Text = "";
            this.lblDescripcion.Text = "";
            this.lblUbicacionActual.Text = "";
            this.lblInventario.Text = "";
            this.txtCodigo.Text = "";
            this.tbControl.SelectedIndex = 0;
            this.txtCodigo.Focus();
        }

        /// <summary>
        /// Handles the KeyPress event of the txtCodigo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void txtCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;

            switch (key)
            {
                // Keys.Enter cast to char is the carriage return, so pressing Enter in the box
                // starts the same search as the Buscar button.
                case (Char)(Keys.Enter):
                    // Only a box named txtCodigo triggers the search, even though this handler is
                    // wired only to that box.
                    switch (((TextBox)sender).Name)
                    {
                        case "txtCodigo":
                            cmdBuscar_Click(sender, e);
                            // Reselects the text after the search so the next entry overwrites it.
                            this.txtCodigo.SelectAll();
                            break;
                    }
                    break;
            }
        }

        private void txtCodigo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components in the container are released only on explicit disposal, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaProducto));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.tbControl = new System.Windows.Forms.TabControl();
            this.b = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.imagen = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.tpResultados = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPrecioDetalle = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grdDetalleOemSecundarios = new System.Windows.Forms.DataGrid();
            this.dsConsultaProducto1 = new SistemaMC9090.Bodega.Consultas.dsConsultaProducto();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblInventario = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUbicacionActual = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.tbControl.SuspendLayout();
            this.b.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpResultados.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.Text = "Programa";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Salir";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Nueva Consulta";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSucursal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 16);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSucursal.ForeColor = System.Drawing.Color.Red;
            this.lblSucursal.Location = new System.Drawing.Point(0, 0);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(79, 16);
            this.lblSucursal.Text = "Sucursal 00";
            // 
            // tbControl
            // 
            this.tbControl.Controls.Add(this.b);
            this.tbControl.Controls.Add(this.tpResultados);
            this.tbControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControl.Location = new System.Drawing.Point(0, 16);
            this.tbControl.Name = "tbControl";
            this.tbControl.SelectedIndex = 0;
            this.tbControl.Size = new System.Drawing.Size(240, 252);
            this.tbControl.TabIndex = 3;
            // 
            // b
            // 
            this.b.BackColor = System.Drawing.SystemColors.Control;
            this.b.Controls.Add(this.panel1);
            this.b.Location = new System.Drawing.Point(0, 0);
            this.b.Name = "b";
            this.b.Size = new System.Drawing.Size(240, 229);
            this.b.Text = "Consulta";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.imagen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Location = new System.Drawing.Point(9, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 88);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
            this.cmdBuscar.Location = new System.Drawing.Point(51, 51);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(159, 30);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // imagen
            // 
            this.imagen.Image = ((System.Drawing.Image)(resources.GetObject("imagen.Image")));
            this.imagen.Location = new System.Drawing.Point(6, 5);
            this.imagen.Name = "imagen";
            this.imagen.Size = new System.Drawing.Size(43, 43);
            this.imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(49, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 18);
            this.label1.Text = "Ingresar Cod. Barra/Cod. Prod.";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(53, 26);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(157, 21);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.GotFocus += new System.EventHandler(this.SelectAll_generico);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyUp);
            this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
            // 
            // tpResultados
            // 
            this.tpResultados.BackColor = System.Drawing.SystemColors.Control;
            this.tpResultados.Controls.Add(this.panel3);
            this.tpResultados.Location = new System.Drawing.Point(0, 0);
            this.tpResultados.Name = "tpResultados";
            this.tpResultados.Size = new System.Drawing.Size(240, 229);
            this.tpResultados.Text = "Resultados";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.lblPrecioDetalle);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.grdDetalleOemSecundarios);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.lblDescripcion);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lblInventario);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lblUbicacionActual);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblOEM);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lblCodigoProducto);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(7, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(223, 228);
            // 
            // lblPrecioDetalle
            // 
            this.lblPrecioDetalle.BackColor = System.Drawing.Color.White;
            this.lblPrecioDetalle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPrecioDetalle.Location = new System.Drawing.Point(94, 116);
            this.lblPrecioDetalle.Name = "lblPrecioDetalle";
            this.lblPrecioDetalle.Size = new System.Drawing.Size(123, 18);
            this.lblPrecioDetalle.Text = "0";
            this.lblPrecioDetalle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 17);
            this.label6.Text = "Precio Detalle:";
            // 
            // grdDetalleOemSecundarios
            // 
            this.grdDetalleOemSecundarios.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalleOemSecundarios.DataSource = this.dsConsultaProducto1;
            this.grdDetalleOemSecundarios.Location = new System.Drawing.Point(5, 148);
            this.grdDetalleOemSecundarios.Name = "grdDetalleOemSecundarios";
            this.grdDetalleOemSecundarios.Size = new System.Drawing.Size(214, 78);
            this.grdDetalleOemSecundarios.TabIndex = 12;
            this.grdDetalleOemSecundarios.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dsConsultaProducto1
            // 
            this.dsConsultaProducto1.DataSetName = "dsConsultaProducto";
            this.dsConsultaProducto1.Prefix = "";
            this.dsConsultaProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.MappingName = "ConsultaProducto";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "OEM Secundario";
            this.dataGridTextBoxColumn1.MappingName = "oemsecundario";
            this.dataGridTextBoxColumn1.Width = 70;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Marca";
            this.dataGridTextBoxColumn2.MappingName = "marca";
            this.dataGridTextBoxColumn2.Width = 70;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(4, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(186, 16);
            this.label10.Text = "OEM Secundarios";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.BackColor = System.Drawing.Color.White;
            this.lblDescripcion.Location = new System.Drawing.Point(94, 49);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(123, 31);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 14);
            this.label9.Text = "Descripción:";
            // 
            // lblInventario
            // 
            this.lblInventario.BackColor = System.Drawing.Color.White;
            this.lblInventario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInventario.Location = new System.Drawing.Point(94, 97);
            this.lblInventario.Name = "lblInventario";
            this.lblInventario.Size = new System.Drawing.Size(123, 18);
            this.lblInventario.Text = "0";
            this.lblInventario.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 17);
            this.label5.Text = "Inventario:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(7, -1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 16);
            this.label2.Text = "Resultados...";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = System.Drawing.Color.White;
            this.lblUbicacionActual.Location = new System.Drawing.Point(94, 81);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new System.Drawing.Size(77, 15);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 18);
            this.label3.Text = "Cod. Prod.:";
            // 
            // lblOEM
            // 
            this.lblOEM.BackColor = System.Drawing.Color.White;
            this.lblOEM.Location = new System.Drawing.Point(94, 33);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(123, 15);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.Text = "OEM:";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
            this.lblCodigoProducto.Location = new System.Drawing.Point(94, 17);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(123, 15);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 17);
            this.label8.Text = "Ubicacion Act.:";
            // 
            // frmConsultaProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbControl);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "frmConsultaProducto";
            this.Text = "Consulta de Producto";
            this.Load += new System.EventHandler(this.frmConsultaProducto_Load);
            this.panel2.ResumeLayout(false);
            this.tbControl.ResumeLayout(false);
            this.b.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tpResultados.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
