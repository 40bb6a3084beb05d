/*
 * A handheld form that gathers scanned products into a batch and then assigns every product in the
 * batch to one storage location. Each code typed or scanned into txtCodigo goes to
 * cmdBuscar_Click. That method first asks the web service whether the code is a location. If it is
 * not, LectorCodigoBarra resolves it as a product and a row is added to dtDatos, the in-memory
 * batch shown on the Listado tab. Reading a location while the batch has rows makes
 * ProcesarLoteUbicaciones send one call per row, and then LimpiarTodo resets the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Captura_de_Datos
{
    public class frmBarridoBodega : Form
    {
        /// <summary>
        /// Branch code, shown in the header label and passed to LectorCodigoBarra and to every
        /// query.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Supplies CodigoEmpleado, which is recorded with each location assignment.
        /// </summary>
        private UsersLogin ulUserLogin;
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private Panel panel2;
        private Label lblCantidadRegistros;
        private TabControl tbTab;
        private TabPage tpLectura;
        private Panel panel1;
        private Button cmdBuscar;
        private PictureBox imagen;
        private Label label1;
        private TextBox txtCodigo;
        private Panel panel3;
        private Label lblUbicacionActual;
        private Label label3;
        private Label lblOEM;
        private Label label4;
        private Label lblCodigoProducto;
        private Label label8;
        private TabPage tpListado;
        private Label label6;
        private MenuItem menuItem7;
        private Label lblSucursal;
        private DataGrid grdDetalle;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn codigoproducto;
        private DataGridTextBoxColumn oem;
        private DataGridTextBoxColumn ubicacion;
        private BindingSource bindingSource1;
        private Label lblDescripcion;
        private Label label5;
        /// <summary>
        /// The current batch. Its three columns are added in the constructor, and its name "dt1" is
        /// what the grid style built there maps to. Es_Estante declares a local with the same name
        /// that hides this field.
        /// </summary>
        DataTable dtDatos = new DataTable("dt1");

        public frmBarridoBodega(string pSucursal, UsersLogin pUL)
        {
            InitializeComponent();
            ulUserLogin = pUL;

            sSucursal = pSucursal;
            lblSucursal.Text = "Sucursal " + sSucursal;

            dtDatos.Clear();
            dtDatos.Columns.Add("codigoproducto", typeof(string));
            dtDatos.Columns.Add("oem", typeof(string));
            dtDatos.Columns.Add("ubicacion", typeof(string));
            // The grid is bound straight to the table. The style built below applies because its
            // MappingName is the table name "dt1", while the designer style maps "dsDatos".
            grdDetalle.DataSource = dtDatos;
            bindingSource1.DataSource = dtDatos;
            DataGridTableStyle dtgTablaEstilo = new DataGridTableStyle();
            dtgTablaEstilo.MappingName = dtDatos.TableName;
            //definir las columnas a Visibilizar y poner un nombre elegante.

            DataGridTextBoxColumn ID = new DataGridTextBoxColumn();
            DataGridTextBoxColumn clie_Id = new DataGridTextBoxColumn();
            DataGridTextBoxColumn clie_Descr = new DataGridTextBoxColumn();

            ID.MappingName = dtDatos.Columns["codigoproducto"].ColumnName;
            ID.HeaderText = "Codigo Producto";
            ID.Width = 100;

            clie_Id.MappingName = dtDatos.Columns["oem"].ColumnName;
            clie_Id.HeaderText = "OEM";
            clie_Id.Width = 100;

            clie_Descr.MappingName = dtDatos.Columns["ubicacion"].ColumnName;
            clie_Descr.HeaderText = "Ubicacion";
            clie_Descr.Width = 100;

            dtgTablaEstilo.GridColumnStyles.Add(ID);
            dtgTablaEstilo.GridColumnStyles.Add(clie_Id);
            dtgTablaEstilo.GridColumnStyles.Add(clie_Descr);

            this.grdDetalle.TableStyles.Add(dtgTablaEstilo);
        }

        /// <summary>
        /// Focusing the tab control lets tbTab_GotFocus pass focus on to txtCodigo while the
        /// Lectura tab is showing.
        /// </summary>
        private void frmCapturadeDatosSegunUbicacionPorLote_Activated(object sender, EventArgs e)
        {
            tbTab.Focus();
        }

        /// <summary>
        /// Wired to txtCodigo.GotFocus so the next scan replaces the previous text instead of
        /// appending to it.
        /// </summary>
        private void Select_All_Generico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void KeyDown_Generico(object sender, KeyEventArgs e)
        {
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            LimpiarTodo();
        }

        /// <summary>
        /// Drops every row of the batch, blanks the product labels and returns to the Lectura tab
        /// with the cursor in txtCodigo. It runs from the "Nuevo Lote" menu, after a batch is
        /// processed, and when a location is read with an empty batch.
        /// </summary>
        private void LimpiarTodo()
        {
            dtDatos.Clear();
            lblCantidadRegistros.Text = "0 Productos en Lote";
            lblCodigoProducto.Text = "";
            lblOEM.Text = "";
            lblUbicacionActual.Text = "";
            lblDescripcion.Text = "";
            tbTab.SelectedIndex = 0;
            txtCodigo.Text = "";
            txtCodigo.Focus();
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            tbTab.SelectedIndex = 0;
            txtCodigo.Focus();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            tbTab.SelectedIndex = 1;
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            tbTab.SelectedIndex = 2;
            txtCodigo.Focus();
        }

        /// <summary>
        /// Blank input only refocuses the box. Es_Estante is checked first, so a code the service
        /// reports as a location is never read as a product. For example, three product scans
        /// followed by a shelf code send three assignments and then reset, while a shelf code read
        /// first shows an error and resets.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            if (txtCodigo.Text.Trim() != "")
            {
                // Si es producto
                if (!this.Es_Estante(txtCodigo.Text.Trim()))
                {
                    LectorCodigoBarra Lcb = new LectorCodigoBarra(this.sSucursal);
                    // When Leer returns false, the form adds nothing and leaves the batch and
                    // labels as they were.
                    if (Lcb.Leer(txtCodigo.Text.Trim()))
                    {
                        lblCodigoProducto.Text = Lcb.DetallesLecturaActual.CodigoProducto;
                        lblOEM.Text = Lcb.DetallesLecturaActual.OEM;
                        lblUbicacionActual.Text = Lcb.DetallesLecturaActual.Ubicacion;
                        lblDescripcion.Text = Lcb.DetallesLecturaActual.Descripcion;
                        // The row is built from the trimmed label texts, so the batch holds
                        // exactly what was displayed. Nothing checks for duplicates, so scanning
                        // the same product twice adds two rows.
                        dtDatos.Rows.Add(new object[] { lblCodigoProducto.Text.Trim(), lblOEM.Text.Trim(), lblUbicacionActual.Text.Trim()
                                                      });
                        lblCantidadRegistros.Text = dtDatos.Rows.Count + " Prod. en Lote";
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (dtDatos.Rows.Count > 0)
                    {
                        this.ProcesarLoteUbicaciones(txtCodigo.Text.Trim());
                        return;
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No ha leido ningun producto.");
                        this.LimpiarTodo();
                        return;
                    }
                }
            }
            else
            {
                txtCodigo.Focus();
                return;
            }
        }

        /// <summary>
        /// Wraps a value as a quoted SQL literal and doubles embedded single quotes, so O'Neil
        /// becomes 'O''Neil'. Convert.ToString turns null into an empty string, giving ''.
        /// </summary>
        private static string Texto(object pValor)
        {
            return "'" + Convert.ToString(pValor).Replace("'", "''") + "'";
        }

        private bool Es_Estante(string pEstante)
        {
            try
            {
                // The placeholders are replaced textually with quoted literals before the query
                // text is sent to the web service.
                string strQuery = "select * from  pocketpc.sp_es_ubicacion_producto ( :estante, :sucursal )";
                strQuery = strQuery.Replace(":estante", Texto(pEstante));
                strQuery = strQuery.Replace(":sucursal", Texto(sSucursal));

                WebServices objWebServices = new WebServices();
                DataTable dtDatos = objWebServices.getSelectReturnDataTable(strQuery);
                // The answer is the first column of the first row, converted to bool. An empty
                // result counts as not a location.
                if (dtDatos.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dtDatos.Rows[0][0]);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // On any failure the user sees the message and false is returned, so
                // cmdBuscar_Click goes on to treat the code as a product.
                CajasdeMensajes.AvisoError("¡No se pudo verificar la ubicacion o estante del producto..!\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Every row in the batch gets the same location, branch and employee code. The returned
        /// tables are ignored.
        /// </summary>
        private void ProcesarLoteUbicaciones(string pUbicacionAsignar)
        {
            decimal cntLimiteLeer = 0;
            bool error = false;
            try
            {
                WebServices objWebServices = new WebServices();
                foreach (DataRow drD in dtDatos.Rows)
                {
                    string strQuery = @"select * from pocketpc.sp_insert_recoleccion_ubicacion_productos (
                                                :codigoproducto,
                                                :sucursal,
                                                :ubicacion,
                                                :codigoempleado
                                            )";
                    strQuery = strQuery.Replace(":ubicacion", Texto(pUbicacionAsignar));
                    strQuery = strQuery.Replace(":sucursal", Texto(sSucursal));
                    strQuery = strQuery.Replace(":codigoproducto", Texto(drD["codigoproducto"].ToString().Trim()));
                    strQuery = strQuery.Replace(":codigoempleado", Texto(ulUserLogin.CodigoEmpleado));
                    // If a call throws, the loop stops, the message is shown and the batch is
                    // kept. The rows already sent before the failure stay in the table and are
                    // sent again if the location is read again.
                    objWebServices.getSelectReturnDataTable(strQuery);
                    cntLimiteLeer++;
                }

                // The flag is set just before it is tested, so the reset runs whenever the loop
                // completes without an exception.
                error = true;
                if (error)
                {
                    LimpiarTodo();
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }

        /// <summary>
        /// Scans the batch from the start and returns the first row whose trimmed code equals the
        /// argument exactly, or null if no row matches.
        /// </summary>
        private DataRow BuscarFila(string pCodigoProducto)
        {
            DataRow drRetornar;
            foreach (DataRow dr in dtDatos.Rows)
            {
                if(dr["codigoproducto"].ToString().Trim() == pCodigoProducto)
                {
                    drRetornar = dr;
                    return drRetornar;
                }
            }
            return null;
        }
     
        #region FUNCIONES_AGREGAR_BUSCAR_ACTUALIZAR_PRODUCTOS.         
        private void tbTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(tbTab.SelectedIndex)
            {
                case 0: // Tab Lectura:
                        txtCodigo.Focus();
                        break;
                case 1: // Tab Listado:                        
                        // The Listado tab cannot be shown with an empty batch. Switching back to
                        // index 0 raises this event again, and that pass focuses txtCodigo.
                        if(dtDatos.Rows.Count == 0)
                        {
                            tbTab.SelectedIndex = 0;
                        }
                        break;
            }
        }

        private void tbTab_GotFocus(object sender, EventArgs e)
        {
            switch(tbTab.SelectedIndex)
            {
                case 0: // Tab Lectura:
                        txtCodigo.Focus();
                        break;
                case 1: // Tab Listado:                        
                        break;
            }
        }

        #endregion

        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            char KeyAscii = e.KeyChar;

            // Enter (character 13) runs the same search as the "+" button. The match is on the
            // control's Name, so only the box named "txtCodigo" responds.
            if (KeyAscii == 13)
            {   
                switch (((Control)sender).Name)
                {
                    case "txtCodigo":
                        {
                            cmdBuscar_Click(sender, e);
                            // Selecting the text afterwards means the next scan overwrites the
                            // code that was just processed.
                            txtCodigo.SelectAll();
                            break;
                        }
                }
            }
        }

        private void tpLectura_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components, including bindingSource1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the screen layout: a header with the branch and batch counter, a Lectura tab for
        /// input and product details, and a Listado tab with the grid. It also wires the menu,
        /// button, text box, tab and Activated handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarridoBodega));
            this.mainMenu1 = new MainMenu();
            this.menuItem1 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.menuItem7 = new MenuItem();
            this.panel2 = new Panel();
            this.lblSucursal = new Label();
            this.lblCantidadRegistros = new Label();
            this.tbTab = new TabControl();
            this.tpLectura = new TabPage();
            this.panel1 = new Panel();
            this.cmdBuscar = new Button();
            this.imagen = new PictureBox();
            this.label1 = new Label();
            this.txtCodigo = new TextBox();
            this.panel3 = new Panel();
            this.lblDescripcion = new Label();
            this.label5 = new Label();
            this.lblUbicacionActual = new Label();
            this.label3 = new Label();
            this.lblOEM = new Label();
            this.label4 = new Label();
            this.lblCodigoProducto = new Label();
            this.label8 = new Label();
            this.tpListado = new TabPage();
            this.grdDetalle = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.codigoproducto = new DataGridTextBoxColumn();
            this.oem = new DataGridTextBoxColumn();
            this.ubicacion = new DataGridTextBoxColumn();
            this.label6 = new Label();
            this.bindingSource1 = new BindingSource(this.components);
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tpLectura.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpListado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem7);
            this.menuItem1.Text = "Programa";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Nuevo Lote";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Text = "Cerrar";
            this.menuItem7.Click += new EventHandler(this.menuItem7_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSucursal);
            this.panel2.Controls.Add(this.lblCantidadRegistros);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(240, 16);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Dock = DockStyle.Left;
            this.lblSucursal.ForeColor = Color.Red;
            this.lblSucursal.Location = new Point(0, 0);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new Size(79, 16);
            this.lblSucursal.Text = "Sucursal 00";
            // 
            // lblCantidadRegistros
            // 
            this.lblCantidadRegistros.Dock = DockStyle.Right;
            this.lblCantidadRegistros.ForeColor = Color.Blue;
            this.lblCantidadRegistros.Location = new Point(80, 0);
            this.lblCantidadRegistros.Name = "lblCantidadRegistros";
            this.lblCantidadRegistros.Size = new Size(160, 16);
            this.lblCantidadRegistros.Text = "0 Prod. en Lote ";
            // 
            // tbTab
            // 
            this.tbTab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tbTab.Controls.Add(this.tpLectura);
            this.tbTab.Controls.Add(this.tpListado);
            this.tbTab.Dock = DockStyle.None;
            this.tbTab.Location = new Point(0, 16);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new Size(240, 249);
            this.tbTab.TabIndex = 3;
            this.tbTab.GotFocus += new EventHandler(this.tbTab_GotFocus);
            this.tbTab.SelectedIndexChanged += new EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // tpLectura
            // 
            this.tpLectura.BackColor = SystemColors.Control;
            this.tpLectura.Controls.Add(this.panel1);
            this.tpLectura.Controls.Add(this.panel3);
            this.tpLectura.Location = new Point(0, 0);
            this.tpLectura.Name = "tpLectura";
            this.tpLectura.Size = new Size(240, 226);
            this.tpLectura.Text = "Lectura";
            this.tpLectura.Click += new EventHandler(this.tpLectura_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.imagen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Location = new Point(7, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(226, 59);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = Color.Beige;
            this.cmdBuscar.Location = new Point(179, 26);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new Size(26, 21);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "+";
            this.cmdBuscar.Click += new EventHandler(this.cmdBuscar_Click);
            // 
            // imagen
            // 
            this.imagen.Image = ((Image)(resources.GetObject("imagen.Image")));
            this.imagen.Location = new Point(4, 5);
            this.imagen.Name = "imagen";
            this.imagen.Size = new Size(43, 43);
            this.imagen.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Location = new Point(49, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(173, 18);
            this.label1.Text = "Ingrese Producto / Ubicación";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new Point(53, 26);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new Size(120, 21);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.GotFocus += new EventHandler(this.Select_All_Generico);
            this.txtCodigo.KeyDown += new KeyEventHandler(this.KeyDown_Generico);
            this.txtCodigo.KeyPress += new KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.lblDescripcion);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblUbicacionActual);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblOEM);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lblCodigoProducto);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new Point(7, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(225, 140);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.BackColor = Color.WhiteSmoke;
            this.lblDescripcion.Location = new Point(90, 66);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new Size(123, 66);
            // 
            // label5
            // 
            this.label5.Location = new Point(3, 65);
            this.label5.Name = "label5";
            this.label5.Size = new Size(94, 17);
            this.label5.Text = "Descripción:";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = Color.WhiteSmoke;
            this.lblUbicacionActual.Location = new Point(90, 48);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new Size(123, 16);
            // 
            // label3
            // 
            this.label3.Location = new Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 18);
            this.label3.Text = "Cod. Prod.:";
            // 
            // lblOEM
            // 
            this.lblOEM.BackColor = Color.WhiteSmoke;
            this.lblOEM.Location = new Point(90, 26);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new Size(123, 20);
            // 
            // label4
            // 
            this.label4.Location = new Point(3, 27);
            this.label4.Name = "label4";
            this.label4.Size = new Size(37, 16);
            this.label4.Text = "OEM:";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = Color.WhiteSmoke;
            this.lblCodigoProducto.Location = new Point(90, 4);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new Size(123, 20);
            // 
            // label8
            // 
            this.label8.Location = new Point(3, 47);
            this.label8.Name = "label8";
            this.label8.Size = new Size(94, 17);
            this.label8.Text = "Ubicacion Act.:";
            // 
            // tpListado
            // 
            this.tpListado.BackColor = SystemColors.Control;
            this.tpListado.Controls.Add(this.grdDetalle);
            this.tpListado.Controls.Add(this.label6);
            this.tpListado.Location = new Point(0, 0);
            this.tpListado.Name = "tpListado";
            this.tpListado.Size = new Size(240, 226);
            this.tpListado.Text = "Listado";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.grdDetalle.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.grdDetalle.Location = new Point(5, 27);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new Size(230, 196);
            this.grdDetalle.TabIndex = 24;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.codigoproducto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.oem);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.ubicacion);
            this.dataGridTableStyle1.MappingName = "dsDatos";
            // 
            // codigoproducto
            // 
            this.codigoproducto.Format = "";
            this.codigoproducto.FormatInfo = null;
            this.codigoproducto.HeaderText = "Codigo Producto";
            this.codigoproducto.MappingName = "codigoproducto";
            // 
            // oem
            // 
            this.oem.Format = "";
            this.oem.FormatInfo = null;
            this.oem.HeaderText = "OEM";
            this.oem.MappingName = "oem";
            // 
            // ubicacion
            // 
            this.ubicacion.Format = "";
            this.ubicacion.FormatInfo = null;
            this.ubicacion.HeaderText = "Ubicacion Act.";
            this.ubicacion.MappingName = "ubicacion";
            // 
            // label6
            // 
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label6.Location = new Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(186, 16);
            this.label6.Text = "Lote de Productos Leidos...";
            // 
            // frmBarridoBodega
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.tbTab);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "frmBarridoBodega";
            this.Text = "Recoleccion de Ubicaciones de Productos";
            this.Activated += new EventHandler(this.frmCapturadeDatosSegunUbicacionPorLote_Activated);
            this.panel2.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tpLectura.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tpListado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
