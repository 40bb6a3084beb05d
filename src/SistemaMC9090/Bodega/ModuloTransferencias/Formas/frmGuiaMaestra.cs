/*
 * Builds one master guide, identified by idGuia, on a handheld Windows Forms screen. On opening it
 * loads the guide's boxes into the grid and its origin and destination into the labels, all
 * through SQL functions run by WebServices. The user enters box codes to attach them and removes
 * boxes from the grid; after each successful change both loaders run again so the screen matches
 * the server. Printing sends a report order through PrintServer and sets imprimio, which decides
 * whether closing asks before deleting the unfinished guide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public class frmGuiaMaestra : Form
    {
        private IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem4;
        private Label lblOrigen;
        private Label label3;
        private Label lblGuia;
        private Label lblDestino;
        private Panel panel3;
        private Button nuevaCaja;
        private TextBox txtCodigoBarraCaja;
        private Label label6;
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataTable cajasGuiaMaestra;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataTable cajaGuiaMaestra;
        private DataColumn caja_maestra;
        private DataColumn cant_cajas;
        private DataColumn tipo_caja;
        private DataTable DetalleGuiaMaestra;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataGrid grdDetalle;
        private dsGuiaMaestra dsGuiaMaestra1;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn caja_id;
        private DataGridTextBoxColumn cantidad_cajas;
        private DataGridTextBoxColumn tipo;
        private ContextMenu EliminarCajas;
        private MenuItem menuItem5;
        /// <summary>
        /// Employee code passed on to frmProveedores when a provider has to be chosen before
        /// printing.
        /// </summary>
        private string sCodigoEmpleadoLogin;
        /// <summary>
        /// Branch handed to PrintServer, which uses it to choose the print server to connect to.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Guide id substituted for :p_id_guia in every SQL call on this form and appended to the
        /// title label.
        /// </summary>
        private int idGuia;
        /// <summary>
        /// Starts false and becomes true only after PrintServer accepts a print order; the Cerrar
        /// handler reads it.
        /// </summary>
        private bool imprimio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's context menu (Eliminar) and the Delete key both lead to menuItem5_Click; the
        /// table style maps DetalleGuiaMaestra columns id, cant_cajas and tipo.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.menuItem1 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.menuItem4 = new MenuItem();
            this.lblOrigen = new Label();
            this.label3 = new Label();
            this.lblGuia = new Label();
            this.lblDestino = new Label();
            this.panel3 = new Panel();
            this.nuevaCaja = new Button();
            this.txtCodigoBarraCaja = new TextBox();
            this.label6 = new Label();
            this.dataTable1 = new DataTable();
            this.dataTable2 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.cajasGuiaMaestra = new DataTable();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.cajaGuiaMaestra = new DataTable();
            this.caja_maestra = new DataColumn();
            this.cant_cajas = new DataColumn();
            this.tipo_caja = new DataColumn();
            this.DetalleGuiaMaestra = new DataTable();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.grdDetalle = new DataGrid();
            this.EliminarCajas = new ContextMenu();
            this.menuItem5 = new MenuItem();
            this.dsGuiaMaestra1 = new dsGuiaMaestra();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.caja_id = new DataGridTextBoxColumn();
            this.cantidad_cajas = new DataGridTextBoxColumn();
            this.tipo = new DataGridTextBoxColumn();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.dataTable1).BeginInit();
            ((ISupportInitialize)this.dataTable2).BeginInit();
            ((ISupportInitialize)this.cajasGuiaMaestra).BeginInit();
            ((ISupportInitialize)this.cajaGuiaMaestra).BeginInit();
            ((ISupportInitialize)this.DetalleGuiaMaestra).BeginInit();
            ((ISupportInitialize)this.dsGuiaMaestra1).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "PROGRAMA";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Imprimir guia";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Cerrar";
            this.menuItem4.Click += new EventHandler(this.menuItem4_Click);
            // 
            // lblOrigen
            // 
            this.lblOrigen.Location = new Point(3, 77);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Size = new Size(113, 20);
            this.lblOrigen.Text = "ORIGEN:";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.BackColor = Color.FromArgb(255, 255, 128);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(-3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(243, 26);
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblGuia
            // 
            this.lblGuia.BackColor = Color.FromArgb(255, 255, 128);
            this.lblGuia.Location = new Point(24, 6);
            this.lblGuia.Name = "lblGuia";
            this.lblGuia.Size = new Size(192, 20);
            this.lblGuia.Text = "NUEVA GUIA RASTREO #";
            // 
            // lblDestino
            // 
            this.lblDestino.Location = new Point(122, 77);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new Size(115, 20);
            this.lblDestino.Text = "DESTINO:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.nuevaCaja);
            this.panel3.Controls.Add(this.txtCodigoBarraCaja);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new Point(15, 37);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(225, 28);
            this.panel3.GotFocus += new EventHandler(this.panel3_GotFocus);
            // 
            // nuevaCaja
            // 
            this.nuevaCaja.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.nuevaCaja.BackColor = Color.Beige;
            this.nuevaCaja.Location = new Point(187, 3);
            this.nuevaCaja.Name = "nuevaCaja";
            this.nuevaCaja.Size = new Size(35, 21);
            this.nuevaCaja.TabIndex = 12;
            this.nuevaCaja.Text = "+";
            this.nuevaCaja.Click += new EventHandler(this.nuevaCaja_Click_1);
            // 
            // txtCodigoBarraCaja
            // 
            this.txtCodigoBarraCaja.Location = new Point(58, 3);
            this.txtCodigoBarraCaja.Name = "txtCodigoBarraCaja";
            this.txtCodigoBarraCaja.Size = new Size(128, 21);
            this.txtCodigoBarraCaja.TabIndex = 0;
            this.txtCodigoBarraCaja.TextChanged += new EventHandler(this.txtCodigoBarraCaja_TextChanged);
            this.txtCodigoBarraCaja.KeyPress += new KeyPressEventHandler(this.txtCodigoBarraCaja_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(49, 20);
            this.label6.Text = "Caja:";
            this.label6.ParentChanged += new EventHandler(this.label6_ParentChanged);
            // 
            // dataTable1
            // 
            this.dataTable1.DisplayExpression = "";
            this.dataTable1.Prefix = "";
            this.dataTable1.TableName = "Table1";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new DataColumn[] {
                this.dataColumn1,
                this.dataColumn2,
                this.dataColumn3});
            this.dataTable2.DisplayExpression = "";
            this.dataTable2.Prefix = "";
            this.dataTable2.TableName = "cajasGuiaMaestra";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnMapping = MappingType.Element;
            this.dataColumn1.ColumnName = "caja_maestra_id";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn1.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn1.Expression = "";
            this.dataColumn1.Prefix = "";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnMapping = MappingType.Element;
            this.dataColumn2.ColumnName = "cant_cajas";
            this.dataColumn2.DataType = typeof(int);
            this.dataColumn2.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn2.Expression = "";
            this.dataColumn2.Prefix = "";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnMapping = MappingType.Element;
            this.dataColumn3.ColumnName = "tipo_caja";
            this.dataColumn3.DataType = typeof(char);
            this.dataColumn3.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn3.Expression = "";
            this.dataColumn3.Prefix = "";
            // 
            // cajasGuiaMaestra
            // 
            this.cajasGuiaMaestra.Columns.AddRange(new DataColumn[] {
                this.dataColumn4,
                this.dataColumn5,
                this.dataColumn6});
            this.cajasGuiaMaestra.DisplayExpression = "";
            this.cajasGuiaMaestra.Prefix = "";
            this.cajasGuiaMaestra.TableName = "cajasGuiaMaestra";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnMapping = MappingType.Element;
            this.dataColumn4.ColumnName = "caja_maestra_id";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn4.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn4.Expression = "";
            this.dataColumn4.Prefix = "";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnMapping = MappingType.Element;
            this.dataColumn5.ColumnName = "cant_cajas";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn5.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn5.Expression = "";
            this.dataColumn5.Prefix = "";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnMapping = MappingType.Element;
            this.dataColumn6.ColumnName = "tipo_cajas";
            this.dataColumn6.DataType = typeof(int);
            this.dataColumn6.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn6.Expression = "";
            this.dataColumn6.Prefix = "";
            // 
            // cajaGuiaMaestra
            // 
            this.cajaGuiaMaestra.Columns.AddRange(new DataColumn[] {
                this.caja_maestra,
                this.cant_cajas,
                this.tipo_caja});
            this.cajaGuiaMaestra.Constraints.AddRange(new Constraint[] {
                new UniqueConstraint("id", new string[] { "caja_maestra_id" }, false)});
            this.cajaGuiaMaestra.DisplayExpression = "";
            this.cajaGuiaMaestra.Prefix = "";
            this.cajaGuiaMaestra.TableName = "cajaGuiaMaestra";
            // 
            // caja_maestra
            // 
            this.caja_maestra.ColumnMapping = MappingType.Element;
            this.caja_maestra.ColumnName = "caja_maestra_id";
            this.caja_maestra.DataType = typeof(int);
            this.caja_maestra.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.caja_maestra.Expression = "";
            this.caja_maestra.Prefix = "";
            // 
            // cant_cajas
            // 
            this.cant_cajas.ColumnMapping = MappingType.Element;
            this.cant_cajas.ColumnName = "cant_cajas";
            this.cant_cajas.DataType = typeof(int);
            this.cant_cajas.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.cant_cajas.Expression = "";
            this.cant_cajas.Prefix = "";
            // 
            // tipo_caja
            // 
            this.tipo_caja.ColumnMapping = MappingType.Element;
            this.tipo_caja.ColumnName = "tipo_caja";
            this.tipo_caja.DataType = typeof(char);
            this.tipo_caja.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.tipo_caja.Expression = "";
            this.tipo_caja.Prefix = "";
            // 
            // DetalleGuiaMaestra
            // 
            this.DetalleGuiaMaestra.Columns.AddRange(new DataColumn[] {
                this.dataColumn7,
                this.dataColumn8,
                this.dataColumn9});
            this.DetalleGuiaMaestra.DisplayExpression = "";
            this.DetalleGuiaMaestra.Prefix = "";
            this.DetalleGuiaMaestra.TableName = "DetalleGuiaMaestra";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnMapping = MappingType.Element;
            this.dataColumn7.ColumnName = "caja_maestra_id";
            this.dataColumn7.DataType = typeof(int);
            this.dataColumn7.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn7.Expression = "";
            this.dataColumn7.Prefix = "";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnMapping = MappingType.Element;
            this.dataColumn8.ColumnName = "cant_cajas";
            this.dataColumn8.DataType = typeof(int);
            this.dataColumn8.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn8.Expression = "";
            this.dataColumn8.Prefix = "";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnMapping = MappingType.Element;
            this.dataColumn9.ColumnName = "tipo_caja";
            this.dataColumn9.DataType = typeof(char);
            this.dataColumn9.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            this.dataColumn9.Expression = "";
            this.dataColumn9.Prefix = "";
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.grdDetalle.ContextMenu = this.EliminarCajas;
            this.grdDetalle.DataSource = this.dsGuiaMaestra1;
            this.grdDetalle.Dock = DockStyle.Bottom;
            this.grdDetalle.Location = new Point(0, 100);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new Size(240, 168);
            this.grdDetalle.TabIndex = 8;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.KeyDown += new KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Click += new EventHandler(this.grdDetalle_Click);
            // 
            // EliminarCajas
            // 
            this.EliminarCajas.MenuItems.Add(this.menuItem5);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Eliminar";
            this.menuItem5.Click += new EventHandler(this.menuItem5_Click);
            // 
            // dsGuiaMaestra1
            // 
            this.dsGuiaMaestra1.DataSetName = "dsGuiaMaestra";
            this.dsGuiaMaestra1.Prefix = "";
            this.dsGuiaMaestra1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.caja_id);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cantidad_cajas);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.tipo);
            this.dataGridTableStyle1.MappingName = "DetalleGuiaMaestra";
            // 
            // caja_id
            // 
            this.caja_id.Format = "";
            this.caja_id.FormatInfo = null;
            this.caja_id.HeaderText = "#Caja";
            this.caja_id.MappingName = "id";
            // 
            // cantidad_cajas
            // 
            this.cantidad_cajas.Format = "";
            this.cantidad_cajas.FormatInfo = null;
            this.cantidad_cajas.HeaderText = "Cajas";
            this.cantidad_cajas.MappingName = "cant_cajas";
            // 
            // tipo
            // 
            this.tipo.Format = "";
            this.tipo.FormatInfo = null;
            this.tipo.HeaderText = "Tipo";
            this.tipo.MappingName = "tipo";
            // 
            // frmGuiaMaestra
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblGuia);
            this.Controls.Add(this.lblDestino);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblOrigen);
            this.Menu = this.mainMenu1;
            this.Name = "frmGuiaMaestra";
            this.Text = "Guia Maestra";
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.dataTable1).EndInit();
            ((ISupportInitialize)this.dataTable2).EndInit();
            ((ISupportInitialize)this.cajasGuiaMaestra).EndInit();
            ((ISupportInitialize)this.cajaGuiaMaestra).EndInit();
            ((ISupportInitialize)this.DetalleGuiaMaestra).EndInit();
            ((ISupportInitialize)this.dsGuiaMaestra1).EndInit();
            this.ResumeLayout(false);
        }

        public frmGuiaMaestra(string pCodigoEmpleadoLogin, string pSucursal, int pIdGuia)
        {
            // Must run first, because the loaders below write into controls that it creates.
            this.InitializeComponent();
            this.sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            this.sSucursal = pSucursal;
            this.idGuia = pIdGuia;
            // Appends the id to the designer text, so guide 57 shows "NUEVA GUIA RASTREO #57".
            this.lblGuia.Text = this.lblGuia.Text + pIdGuia.ToString();
            this.cargarGuiaMaestra();
            this.CargarScurusales();
            this.txtCodigoBarraCaja.Focus();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // When the guide has no provider, the provider form opens modally first; printing
                // then goes ahead whatever was chosen there.
                if (!this.verificarTieneProveedor())
                    this.menuItem3_Click(sender, e);
                PrintServer printServer = new PrintServer(this.sSucursal);
                if (printServer.Conectar())
                {
                    // Asks for the rptGuiaMaestra report, passing the guide id as its only
                    // argument.
                    if (printServer.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptGuiaMaestra, new string[1]
                    {
            this.idGuia.ToString()
                    }))
                    {
                        CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfactoriamente!");
                        this.imprimio = true;
                    }
                    else
                        CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + printServer.Mensaje);
                }
                else
                    CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + printServer.Mensaje);
            }
            catch (Exception)
            {
                // Any exception, from the provider check or from PrintServer, ends in the same
                // limited-connection notice.
                CajasdeMensajes.ConexionLimitada();
            }
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // Leaving after a successful print needs no confirmation; otherwise the user must
            // answer Yes, and the guide is deleted on the server before the form closes.
            if (!this.imprimio)
            {
                if (CajasdeMensajes.Pregunta("Aun no ha impreso una guía ¿Salir de todas formas?") != DialogResult.Yes)
                    return;
                this.deleteGuia();
            }
            // The caller receives Abort both after a print and after a confirmed delete.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Returns the boolean from the first cell of the first row, or false when the function
        /// returns no rows.
        /// </summary>
        private bool verificarTieneProveedor()
        {
            bool flag = false;
            WebServices source = new WebServices();
            string strSQl = "select * from seguimiento_requisiciones.ft_guia_tiene_proveedor(:p_id_guia);";
            // Unlike the other calls on this form, this one passes the id as a quoted text
            // literal.
            DataTable dataTable = source.getSelectReturnDataTable(strSQl.Replace(":p_id_guia", "'" + this.idGuia + "'"));
            if (dataTable.Rows.Count > 0)
                flag = Convert.ToBoolean(dataTable.Rows[0][0]);
            return flag;
        }

        private void cargarGuiaMaestra()
        {
            try
            {
                // Clearing first keeps repeated reloads, after each add or delete, from piling up
                // duplicate rows.
                this.dsGuiaMaestra1.DetalleGuiaMaestra.Clear();
                string strSQl = "select * from seguimiento_requisiciones.ft_devuelve_cajas_de_guia_maestra(:p_id_guia);";
                DataTable selectReturnDataTable = new WebServices().getSelectReturnDataTable(strSQl.Replace(":p_id_guia", this.idGuia.ToString()));
                for (int index = 0; index < selectReturnDataTable.Rows.Count; ++index)
                    this.dsGuiaMaestra1.DetalleGuiaMaestra.ImportRow(selectReturnDataTable.Rows[index]);
                // Binds the grid straight to the detail table, so the table style mapped to
                // DetalleGuiaMaestra applies.
                this.grdDetalle.DataSource = this.dsGuiaMaestra1.DetalleGuiaMaestra;
            }
            catch (Exception)
            {
                CajasdeMensajes.ConexionLimitada();
            }
        }

        private void CargarScurusales()
        {
            try
            {
                string strSQl = "select * from seguimiento_requisiciones.ft_devuelve_origen_destino_guia(:p_id_guia)";
                DataTable selectReturnDataTable = new WebServices().getSelectReturnDataTable(strSQl.Replace(":p_id_guia", this.idGuia.ToString()));
                // Each row overwrites both labels, so with several rows the last one wins, and
                // with none the labels keep their earlier text.
                for (int index = 0; index < selectReturnDataTable.Rows.Count; ++index)
                {
                    this.lblOrigen.Text = "ORIGEN: " + selectReturnDataTable.Rows[index][0].ToString();
                    this.lblDestino.Text = "DESTINO: " + selectReturnDataTable.Rows[index][1].ToString();
                }
            }
            catch (Exception)
            {
                CajasdeMensajes.ConexionLimitada();
            }
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            new frmProveedores(this.sCodigoEmpleadoLogin, this.idGuia).ShowDialog();
        }

        private void nuevaCaja_Click_1(object sender, EventArgs e)
        {
            try
            {
                // An empty box returns at once, without clearing or refocusing.
                if (this.txtCodigoBarraCaja.Text == "")
                    return;
                int num = 0;
                string strSQl = "select * from seguimiento_requisiciones.ft_agregar_caja_maestra_guia ( :p_caja_maestra_id,\r\n                                                                                                          :p_id_guia);";
                // int.Parse throws on non-numeric input, so text such as "ABC" goes to the catch
                // below and stays in the box.
                DataTable selectReturnDataTable = new WebServices().getSelectReturnDataTable(strSQl.Replace(":p_caja_maestra_id", int.Parse(this.txtCodigoBarraCaja.Text).ToString()).Replace(":p_id_guia", this.idGuia.ToString()));
                if (selectReturnDataTable.Rows.Count > 0)
                    num = Convert.ToInt32(selectReturnDataTable.Rows[0][0]);
                // Status codes: 0 reloads the grid and labels, 1 means already assigned or no
                // valid address, 2 means an invalid code. No rows also leaves 0 and reloads; any
                // other value shows nothing.
                if (num == 0)
                {
                    this.cargarGuiaMaestra();
                    this.CargarScurusales();
                }
                else if (num == 1)
                    CajasdeMensajes.AvisoError("¡La caja ya tiene una guia maestra asignada o no tiene un direccion valida!");
                else if (num == 2)
                    CajasdeMensajes.AvisoError("¡Codigo no valido!");
                // After any status the box is emptied and refocused, ready for the next code.
                this.txtCodigoBarraCaja.Text = "";
                this.txtCodigoBarraCaja.Focus();
            }
            catch (Exception)
            {
                CajasdeMensajes.AvisoError("¡Codigo no valido!");
            }
        }

        private void txtCodigoBarraCaja_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') acts, so a scanner or user that ends a code with Enter adds the
            // box without pressing "+".
            if (e.KeyChar != '\r')
                return;
            string name = ((Control)sender).Name;
            if (!(name == "txtCodigoBarraCaja"))
                return;
            this.nuevaCaja_Click_1(sender, e);
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                string strSQl = "select * from seguimiento_requisiciones.ft_desasocia_caja_de_guia(:p_id_caja,\r\n                                                                                                    :p_id_guia);";
                // Takes the first column of the selected grid row as text and parses it as the box
                // id.
                DataTable selectReturnDataTable = new WebServices().getSelectReturnDataTable(strSQl.Replace(":p_id_caja", int.Parse((string)this.grdDetalle[this.grdDetalle.CurrentRowIndex, 0]).ToString()).Replace(":p_id_guia", this.idGuia.ToString()));
                if (selectReturnDataTable.Rows.Count > 0)
                    flag = Convert.ToBoolean(selectReturnDataTable.Rows[0][0]);
                // The boxes and labels are reloaded only when the function confirms the removal.
                if (flag)
                {
                    this.cargarGuiaMaestra();
                    this.CargarScurusales();
                }
                else
                    CajasdeMensajes.AvisoError("¡Ha ocurrido un erro al eliminar la caja!");
            }
            catch (Exception)
            {
                // Any exception, whether from reading the cell (for example with no row selected)
                // or from the service, ends in the limited-connection notice.
                CajasdeMensajes.ConexionLimitada();
            }
        }

        /// <summary>
        /// Public and fire-and-forget: the returned table is ignored, and failures only show the
        /// limited-connection notice.
        /// </summary>
        public void deleteGuia()
        {
            try
            {
                new WebServices().getSelectReturnDataTable("select * from seguimiento_requisiciones.ft_delete_guia_incompleta(:p_id_guia);".Replace(":p_id_guia", this.idGuia.ToString()));
            }
            catch (Exception)
            {
                CajasdeMensajes.ConexionLimitada();
            }
        }

        private void panel3_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtCodigoBarraCaja_TextChanged(object sender, EventArgs e)
        {
        }

        private void label6_ParentChanged(object sender, EventArgs e)
        {
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // Sends focus back to the code box, so the next entered code goes there and not to the
            // grid.
            this.txtCodigoBarraCaja.Focus();
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key does anything; it runs the same removal as the Eliminar
            // context-menu item.
            if (e.KeyCode != Keys.Delete)
                return;
            this.menuItem5_Click(sender, e);
        }
    }
}
