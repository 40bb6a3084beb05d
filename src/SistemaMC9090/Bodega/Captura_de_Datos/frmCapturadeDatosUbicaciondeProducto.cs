/*
 * Lets the user look up a product by barcode or product code, view its details and save a new
 * shelf location for one branch. Every query is built as SQL text and passed to
 * WebServices.getSelectReturnDataTable. cmdBuscar_Click first asks how many products match the
 * entered code, then takes one of three paths: a direct product lookup, a single-match lookup, or
 * a picker for several matches. The last two paths rerun the search with a new code. Each product
 * shown calls GenerarSucesorAntecesor, which fills arregloProductos for the previous and next
 * buttons. Pressing Enter in either text box runs the search or the save, and a successful save
 * resets the form through LimpiarTodo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

using SistemaMC9090.Biblioteca_de_Clases;

using Galnelin.Core.Users_Login;


namespace SistemaMC9090.Bodega.Captura_de_Datos
{
    /// <summary>
    /// The constructor supplies the branch code and the logged-in user, and both stay fixed for the
    /// life of the form; the other state is the lookup result shown in the labels and the neighbour
    /// list in arregloProductos.
    /// </summary>
    public class frmCapturadeDatosUbicaciondeProducto : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdBuscar;
        private System.Windows.Forms.PictureBox imagen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button cmdActualizarUbicacion;
        private System.Windows.Forms.TextBox txtUbicacion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblUbicacionActual;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOEM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCodigoProducto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbLectura;
        private System.Windows.Forms.TabPage tbDetalles;
        private System.Windows.Forms.Button cmdSiguiente;
        private System.Windows.Forms.Button cmdAnterior;
        private System.Windows.Forms.Label lblInventario;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblEstadoConexion;
        /// <summary>
        /// Branch code from the constructor, quoted into the product lookups and into the location
        /// update.
        /// </summary>
        private String sSucursal;
        /// <summary>
        /// Product codes from the last GenerarSucesorAntecesor call; cmdAnterior reads index 1 and
        /// cmdSiguiente reads index 2, and the field stays null until the first product is
        /// displayed.
        /// </summary>
        private ArrayList arregloProductos;
        /// <summary>
        /// Supplies CodigoEmpleado, which is recorded with each location change.
        /// </summary>
        private UsersLogin ulUsersLogin;

        // Overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call (disposing true), not
            // during finalization.
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs: Lectura holds the code entry and Detalles holds the product fields and
        /// buttons. Both text boxes share the same GotFocus, KeyPress and KeyDown handlers, and
        /// KeyPress_Generico tells them apart by Name, so renaming either control changes what
        /// Enter does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapturadeDatosUbicaciondeProducto));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.imagen = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblInventario = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAnterior = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.cmdActualizarUbicacion = new System.Windows.Forms.Button();
            this.txtUbicacion = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblUbicacionActual = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbLectura = new System.Windows.Forms.TabPage();
            this.tbDetalles = new System.Windows.Forms.TabPage();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbLectura.SuspendLayout();
            this.tbDetalles.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem8);
            this.mainMenu1.MenuItems.Add(this.menuItem9);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "Cerrar";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "Nueva Busqueda";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblEstadoConexion);
            this.panel2.Controls.Add(this.lblSucursal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 16);
            // 
            // lblEstadoConexion
            // 
            this.lblEstadoConexion.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEstadoConexion.ForeColor = System.Drawing.Color.Blue;
            this.lblEstadoConexion.Location = new System.Drawing.Point(161, 0);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(79, 16);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.imagen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Location = new System.Drawing.Point(4, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(233, 88);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
            this.cmdBuscar.Location = new System.Drawing.Point(56, 51);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(157, 30);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // imagen
            // 
            this.imagen.Image = ((System.Drawing.Image)(resources.GetObject("imagen.Image")));
            this.imagen.Location = new System.Drawing.Point(7, 5);
            this.imagen.Name = "imagen";
            this.imagen.Size = new System.Drawing.Size(43, 43);
            this.imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(52, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 18);
            this.label1.Text = "Ingresar Cod. Barra/Cod. Prod.";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(56, 26);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(157, 21);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblInventario);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.cmdSiguiente);
            this.panel3.Controls.Add(this.cmdAnterior);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblDescripcion);
            this.panel3.Controls.Add(this.cmdActualizarUbicacion);
            this.panel3.Controls.Add(this.txtUbicacion);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.lblUbicacionActual);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblOEM);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lblCodigoProducto);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(7, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(224, 225);
            // 
            // lblInventario
            // 
            this.lblInventario.BackColor = System.Drawing.SystemColors.Control;
            this.lblInventario.Location = new System.Drawing.Point(103, 119);
            this.lblInventario.Name = "lblInventario";
            this.lblInventario.Size = new System.Drawing.Size(91, 16);
            this.lblInventario.Text = "0";
            this.lblInventario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 17);
            this.label6.Text = "Inventario:";
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.Color.Beige;
            this.cmdSiguiente.Location = new System.Drawing.Point(56, 183);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(44, 37);
            this.cmdSiguiente.TabIndex = 31;
            this.cmdSiguiente.Text = ">|";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAnterior
            // 
            this.cmdAnterior.BackColor = System.Drawing.Color.Beige;
            this.cmdAnterior.Location = new System.Drawing.Point(9, 183);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(44, 37);
            this.cmdAnterior.TabIndex = 30;
            this.cmdAnterior.Text = "|<";
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 18);
            this.label5.Text = "Descripción:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.BackColor = System.Drawing.SystemColors.Control;
            this.lblDescripcion.Location = new System.Drawing.Point(103, 45);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(115, 72);
            // 
            // cmdActualizarUbicacion
            // 
            this.cmdActualizarUbicacion.BackColor = System.Drawing.Color.Beige;
            this.cmdActualizarUbicacion.Location = new System.Drawing.Point(104, 183);
            this.cmdActualizarUbicacion.Name = "cmdActualizarUbicacion";
            this.cmdActualizarUbicacion.Size = new System.Drawing.Size(117, 37);
            this.cmdActualizarUbicacion.TabIndex = 17;
            this.cmdActualizarUbicacion.Text = "Guardar";
            this.cmdActualizarUbicacion.Click += new System.EventHandler(this.cmdActualizarUbicacion_Click);
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(103, 156);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(91, 21);
            this.txtUbicacion.TabIndex = 8;
            this.txtUbicacion.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtUbicacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            this.txtUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 18);
            this.label7.Text = "Nueva Ubicacion:";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = System.Drawing.SystemColors.Control;
            this.lblUbicacionActual.Location = new System.Drawing.Point(103, 137);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new System.Drawing.Size(91, 16);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 18);
            this.label3.Text = "Cod. Prod.:";
            // 
            // lblOEM
            // 
            this.lblOEM.BackColor = System.Drawing.SystemColors.Control;
            this.lblOEM.Location = new System.Drawing.Point(103, 27);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(115, 16);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.Text = "OEM:";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = System.Drawing.SystemColors.Control;
            this.lblCodigoProducto.Location = new System.Drawing.Point(103, 9);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(115, 16);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 17);
            this.label8.Text = "Ubicacion Act.:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbLectura);
            this.tabControl1.Controls.Add(this.tbDetalles);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 252);
            this.tabControl1.TabIndex = 3;
            // 
            // tbLectura
            // 
            this.tbLectura.BackColor = System.Drawing.SystemColors.Control;
            this.tbLectura.Controls.Add(this.panel1);
            this.tbLectura.Location = new System.Drawing.Point(0, 0);
            this.tbLectura.Name = "tbLectura";
            this.tbLectura.Size = new System.Drawing.Size(240, 229);
            this.tbLectura.Text = "Lectura";
            // 
            // tbDetalles
            // 
            this.tbDetalles.BackColor = System.Drawing.SystemColors.Control;
            this.tbDetalles.Controls.Add(this.panel3);
            this.tbDetalles.Location = new System.Drawing.Point(0, 0);
            this.tbDetalles.Name = "tbDetalles";
            this.tbDetalles.Size = new System.Drawing.Size(240, 229);
            this.tbDetalles.Text = "Detalles";
            // 
            // frmCapturadeDatosUbicaciondeProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "frmCapturadeDatosUbicaciondeProducto";
            this.Text = "Captura de Ubicacion por Producto";
            this.Load += new System.EventHandler(this.frmCapturadeDatosUbicaciondeProducto_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tbLectura.ResumeLayout(false);
            this.tbDetalles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public frmCapturadeDatosUbicaciondeProducto(String pSucursal, UsersLogin pUL)
        {
            // Must run first, because lblSucursal is created inside InitializeComponent.
            InitializeComponent();
            sSucursal = pSucursal;
            lblSucursal.Text = "Sucursal " + sSucursal;
            ulUsersLogin = pUL;
        }

        private void frmCapturadeDatosUbicaciondeProducto_Load(object sender, EventArgs e)
        {
            // Puts the first input of the session in the code box.
            txtCodigo.Focus();
        }

        #region Eventos txtBoxs

        /// <summary>
        /// Selecting all on focus lets the next entry replace the previous code or location instead
        /// of being appended to it.
        /// </summary>
        private void Select_All_Generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Wired to both text boxes but takes no action; Enter is handled in KeyPress_Generico.
        /// </summary>
        private void KeyDown_Generico(object sender, KeyEventArgs e)
        {
        }

        #endregion

        // Quoted SQL literal with embedded quotes doubled
        private static String TextoSql(object valor)
        {
            // Wraps the value in single quotes and doubles any embedded quote, so the value 12'A
            // becomes '12''A'.
            return "'" + Convert.ToString(valor).Replace("'", "''") + "'";
        }

        #region cmdBuscar_Click

        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
           // A blank or whitespace-only code runs no query and only returns focus to the box.
           if (txtCodigo.Text.Trim() != "")
           {
                lblEstadoConexion.Text = "Abriendo Conexión...";
                try
                {
                    lblEstadoConexion.Text = "";
                    
                    WebServices ws = new WebServices();
                    DataTable dt = new DataTable();
                    String sSql = "";

                    // Starts at -1, so if the count query returns no rows the switch falls to the
                    // default branch and opens the multi-product picker.
                    int iResultado=-1;

                    // The first column of the first row holds the number of products that match
                    // the code.
                    sSql = @"select * from pocketpc.sp_devuelve_conteo_codigobarra ( :codigobarra )";

                    sSql = sSql.Replace(":codigobarra", TextoSql(txtCodigo.Text.Trim()));

                    dt = ws.getSelectReturnDataTable(sSql);

                    if (dt.Rows.Count > 0)
                    {
                        iResultado = Convert.ToInt32(dt.Rows[0][0]);
                    }

                    // Branches on that count: 0 goes to a direct product search, 1 to the
                    // single-match lookup, and any other value, including -1 or 2 and above, to
                    // the picker.
                    switch (iResultado)
                    {
                        // Busqueda es vacia entonces busca producto por producto
                        case 0:
                        {
                            // Obtengo Informacion de la Busqueda del producto
                            sSql = @"select 
                                        codigoproducto,  
                                        oem,
                                        estante,
                                        descripcion,                                       
                                        cantidad
                                from pocketpc.sp_devuelve_buscar_codigobarra_en_productos ( :sucursal, :codigoproducto)";

                            sSql = sSql.Replace(":codigoproducto", TextoSql(txtCodigo.Text.Trim()));
                            sSql = sSql.Replace(":sucursal", TextoSql(sSucursal));

                            dt = ws.getSelectReturnDataTable(sSql);

                            if (dt.Rows.Count > 0)
                            {
                                // Labels are overwritten on each row, so with several rows the
                                // last row's values stay visible, and the neighbour list comes
                                // from the last GenerarSucesorAntecesor call.
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    lblCodigoProducto.Text = dt.Rows[i][0].ToString().Trim();
                                    lblOEM.Text = dt.Rows[i][1].ToString().Trim();
                                    lblUbicacionActual.Text = dt.Rows[i][2].ToString().Trim();
                                    lblDescripcion.Text = dt.Rows[i][3].ToString().Trim();
                                    // Convert.ToInt32 throws on a DBNull quantity, and the outer
                                    // catch reports it as a failed search after the earlier labels
                                    // were already set.
                                    lblInventario.Text = Convert.ToInt32(dt.Rows[i][4]).ToString().Trim();
                                    object[] aobjParameters = new object[3];
                                    aobjParameters[0] = lblCodigoProducto.Text.Trim();
                                    aobjParameters[1] = lblOEM.Text.Trim();
                                    aobjParameters[2] = lblUbicacionActual.Text.Trim();
                                    GenerarSucesorAntecesor(lblCodigoProducto.Text.Trim());
                                }
                                txtUbicacion.Focus();
                                tabControl1.SelectedIndex = 1;
                            }
                            else
                            {
                                // No product matched the code, so the user is offered the chance
                                // to associate the barcode with a product.
                                DialogResult dlgResult = CajasdeMensajes.Pregunta(@"Hemos encontrado un codigo de barra no asociado...
                                                                            Desea realizar la asociacion ahora?");

                                if (dlgResult == DialogResult.Yes)
                                {
                                    SistemaMC9090.Bodega.Utilitarios.frmAsociarNuevoCodigoBarra frm = new
                                            SistemaMC9090.Bodega.Utilitarios.frmAsociarNuevoCodigoBarra(txtCodigo.Text.Trim());

                                    // On OK, the associated product code replaces the input and
                                    // the whole search runs again, starting with the count query.
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        txtCodigo.Text = frm.CodigoProductoAsociado.Trim();
                                        cmdBuscar_Click(sender, e);
                                        txtCodigo.SelectAll();
                                    }
                                }
                                else
                                {
                                    lblCodigoProducto.Text = "";
                                    lblOEM.Text = "";
                                    lblUbicacionActual.Text = "";
                                    lblInventario.Text = "";
                                    txtCodigo.Focus();
                                }
                            }
                            break;
                        }

                        // Busqueda es por CodigoProducto
                        case 1:
                        {
                            // Uses the same column order as case 0, so label indexes 0 to 4 map to
                            // code, OEM, shelf, description and quantity.
                            sSql = @"select 
                                        codigoproducto,  
                                        oem,                                   
                                        estante,
                                        descripcion,
                                        cantidad
                                from pocketpc.sp_devuelve_codigo_producto_encontrado(:sucursal,:codigobarra)";

                            sSql = sSql.Replace(":codigobarra", TextoSql(txtCodigo.Text.Trim()));
                            sSql = sSql.Replace(":sucursal", TextoSql(sSucursal));

                            dt = ws.getSelectReturnDataTable(sSql);

                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    lblCodigoProducto.Text = dt.Rows[i][0].ToString().Trim();
                                    lblOEM.Text = dt.Rows[i][1].ToString().Trim();
                                    lblUbicacionActual.Text = dt.Rows[i][2].ToString().Trim();
                                    lblDescripcion.Text = dt.Rows[i][3].ToString().Trim();
                                    lblInventario.Text = Convert.ToInt32(dt.Rows[i][4]).ToString().Trim();
                                    object[] aobjParameters = new object[3];
                                    aobjParameters[0] = lblCodigoProducto.Text.Trim();
                                    aobjParameters[1] = lblOEM.Text.Trim();
                                    aobjParameters[2] = lblUbicacionActual.Text.Trim();
                                    GenerarSucesorAntecesor(lblCodigoProducto.Text.Trim());
                                }
                                tabControl1.SelectedIndex = 1;
                                txtUbicacion.Focus();
                            }
                            else
                            {
                                lblCodigoProducto.Text = "";
                                lblOEM.Text = "";
                                lblUbicacionActual.Text = "";
                                lblInventario.Text = "";
                                // Signals a lookup with no result with a sound only, without a
                                // dialog.
                                SystemSounds.Exclamation.Play();
                                txtCodigo.Focus();
                            }
                            break;
                        }

                        default:
                        {
                            // Several products match; ImportRow copies each returned row into the
                            // typed Consulta table that the picker form receives along with the
                            // entered code.
                            dsConsultaCapturaDatos _ds = new dsConsultaCapturaDatos();

                            sSql = @"SELECT 
                                        codigoproducto,
                                        oem,
                                        descripcion
                                FROM pocketpc.sp_devuelve_varios_productos_encontrados(:codigobarra)";

                            sSql = sSql.Replace(":codigobarra", TextoSql(txtCodigo.Text.Trim()));

                            dt = ws.getSelectReturnDataTable(sSql);

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                _ds.Consulta.ImportRow(dt.Rows[i]);
                            }

                            SistemaMC9090.Bodega.Utilitarios.frmSeleccionarProducto frm = new SistemaMC9090.Bodega.Utilitarios.frmSeleccionarProducto(_ds,txtCodigo.Text.Trim());

                            // The selected code replaces the input and the search reruns; if the
                            // picker is cancelled, the form is left unchanged.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                txtCodigo.Text = frm.CodigoSeleccionado;
                                cmdBuscar_Click(sender, e);
                                txtCodigo.SelectAll();
                            }

                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Web service failures, conversion errors and exceptions from the nested
                    // searches all end here in one error box.
                    CajasdeMensajes.AvisoError("¡No se pudo Buscar el codigo... !\n" + ex.Message);
                }

           }
           else 
           {
                txtCodigo.Focus();
           }
        }

        #endregion

        private void GenerarSucesorAntecesor(String CodigoProducto)
        {
            try
            {
                // The list is replaced on each call; if the query throws, it stays empty or partly
                // filled and the button states are left as they were.
                arregloProductos = new ArrayList();

                String Query = "select codigoproducto from pocketpc.sp_devuelve_productos_handheld_captura_datos (:codigoproducto )";

                Query = Query.Replace(":codigoproducto", TextoSql(CodigoProducto));

                WebServices ws = new WebServices();

                DataTable dt = ws.getSelectReturnDataTable(Query);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    arregloProductos.Add(dt.Rows[i][0].ToString());
                }

                // With 1 code both buttons are disabled, with 2 only previous is enabled, and with
                // 3 both are enabled. Any other count, including 0, leaves the buttons in their
                // last state.
                switch (arregloProductos.Count )
                {
                    case 1:
                    {
                        cmdSiguiente.Enabled = false;
                        cmdAnterior.Enabled = false;
                        break;
                    }
                    case 2:
                    {
                        cmdSiguiente.Enabled = false;
                        cmdAnterior.Enabled = true;
                        break;
                    }
                    case 3:
                    {
                        cmdSiguiente.Enabled = true;
                        cmdAnterior.Enabled = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo Generar Sucesor - Antecesor!\n" + ex.Message);
            }
        }

        private void cmdActualizarUbicacion_Click(object sender, EventArgs e)
        {
            // An empty location saves nothing and returns focus to the location box.
            if (txtUbicacion.Text.Trim()!="")
           {
                lblEstadoConexion.Text = "Abriendo Conexión...";
                try
                {
                    lblEstadoConexion.Text = "";

                    // The default button is No (Button2), so pressing Enter at the prompt declines
                    // the change.
                    DialogResult dlgResult = MessageBox.Show(@"Desea Cambiar Ubicacion al Producto {0}?".Replace("{0}", lblCodigoProducto.Text.Trim()),
                                                            Aplicacion.Nombre,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button2);

                    if (dlgResult == DialogResult.Yes)
                    {
                        // The comparison ignores case; an unchanged location skips the database
                        // call but still shows the success message and resets the form.
                        if (txtUbicacion.Text.Trim().ToUpper() != lblUbicacionActual.Text.Trim().ToUpper())
                        {
                            String sSql = @"select * from  pocketpc.sp_insert_historial_ubicaciones_actualizar_ubicacion (
                                                          :codigoproducto,
                                                          :sucursal,
                                                          :estante,
                                                          :codigoempleado
                                                        )";

                            // The location is stored in upper case, so a-12 is sent as 'A-12'.
                            sSql = sSql.Replace(":estante", TextoSql(txtUbicacion.Text.Trim().ToUpper()));
                            sSql = sSql.Replace(":sucursal", TextoSql(sSucursal));
                            sSql = sSql.Replace(":codigoproducto", TextoSql(lblCodigoProducto.Text.Trim()));
                            sSql = sSql.Replace(":codigoempleado", TextoSql(ulUsersLogin.CodigoEmpleado));

                            WebServices ws = new WebServices();
                            // The returned table is not read; only the call itself is needed.
                            ws.getSelectReturnDataTable(sSql);
                        }

                        CajasdeMensajes.AvisoNormal("Cambio de ubicacion realizado correctamente!");
                        LimpiarTodo();
                    }
                    else 
                    {
                        // Choosing No keeps every field as it was and only plays a sound.
                        SystemSounds.Asterisk.Play();
                    }
                }
                catch (Exception ex)
                {
                    CajasdeMensajes.AvisoError("¡No se pudo actualizar la ubicacion. !\n" + ex.Message);
                }
           }
            else
           {
               txtUbicacion.Focus();
           }

        }

        #region Funciones

        /// <summary>
        /// Returns to the Lectura tab and clears the inputs and product labels; arregloProductos is
        /// kept, so the navigation buttons still use the last list.
        /// </summary>
        private void LimpiarTodo()
        {
            lblEstadoConexion.Text = "";
            tabControl1.SelectedIndex = 0;
            txtCodigo.Text = "";
            txtUbicacion.Text = "";
            lblCodigoProducto.Text = "";
            lblOEM.Text = "";
            lblUbicacionActual.Text = "";
            lblInventario.Text = "";
            txtCodigo.Focus();
        }

        #endregion

        #region Menu

        private void menuItem8_Click(object sender, System.EventArgs e)
        {
            // Menu item labelled Cerrar.
            Close();
        }

        private void menuItem9_Click(object sender, System.EventArgs e)
        {
            // The Nueva Busqueda menu item resets the form to the first tab.
            LimpiarTodo();
        }

        private void cmdSiguiente_Click(object sender, System.EventArgs e)
        {
            if (arregloProductos != null)
            {
                // Takes index 2 of the neighbour list as the next product; the rerun search then
                // rebuilds the list around the new product.
                if (arregloProductos.Count > 2 && arregloProductos[2] != null)
                {
                    txtCodigo.Text = arregloProductos[2].ToString().Trim();
                    // Passes the button's click arguments to the search, which reads only the code
                    // box.
                    cmdBuscar_Click(sender, e);
                    txtCodigo.Focus();
                    txtCodigo.SelectAll();
                }
                else
                {
                    // Fewer than three codes means there is no next product to load.
                    CajasdeMensajes.AvisoNormal("Hemos llegado al ultimo registro!");
                    txtCodigo.Focus();
                    txtCodigo.SelectAll();
                }
            }
        }

        private void cmdAnterior_Click(object sender, System.EventArgs e)
        {
            if (arregloProductos != null)
            {
                // Takes index 1 of the neighbour list as the previous product.
                if (arregloProductos.Count > 1 && arregloProductos[1] != null)
                {
                    txtCodigo.Text = arregloProductos[1].ToString().Trim();
                    cmdBuscar_Click(sender, e);
                    txtCodigo.Focus();
                    txtCodigo.SelectAll();
                }
                else
                {
                    // Fewer than two codes means there is no previous product to load.
                    CajasdeMensajes.AvisoNormal("Hemos llegado al primer producto!");
                    txtCodigo.Focus();
                    txtCodigo.SelectAll();
                }
            }            
        }

        #endregion

        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            Char a = e.KeyChar;
            // Only Enter triggers an action; e.Handled is never set, so every other key reaches
            // the text box as normal.
            if (a != (Char)Keys.Return)
            {
                return;
            }
            // Dispatches on the control Name set in InitializeComponent; any other sender does
            // nothing.
            switch (((Control)sender).Name) {
                case "txtCodigo": {
                    // Enter in the code box runs the full search, then reselects the text so the
                    // next code replaces it.
                    this.cmdBuscar_Click(sender, e);
                    this.txtCodigo.SelectAll();
                    break;
                }
                case "txtUbicacion": {
                    // Enter in the location box goes through the same confirmation prompt as the
                    // Guardar button.
                    this.cmdActualizarUbicacion_Click(sender, e);
                    break;
                }
            }
        }
    }
}
