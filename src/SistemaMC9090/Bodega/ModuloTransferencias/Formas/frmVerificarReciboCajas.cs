/*
 * Loads the boxes a branch still has to receive into a grid, and lets the operator mark them
 * received by scanning or typing a box number or by picking a grid row. Every server call goes
 * through WebServices.getSelectReturnDataTable with an SQL string whose placeholders are replaced
 * by text. Text values are wrapped in quotes after escaparTexto. After a box is processed, the
 * grid and the pending and total counters are reloaded from the server. The constructor stores the
 * employee code and branch before loading anything, because every query depends on them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Bodega.ModuloTransferencias.Funciones;
using SistemaMC9090.Biblioteca_de_Clases;


namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public class frmVerificarReciboCajas : System.Windows.Forms.Form
    {
        private IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private DataGrid grdDetalle;
        private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsListaCajasRecibidas dsListaCajasRecibidas1;
        private DataGridTableStyle ListaCajas;
        private DataGridTextBoxColumn id;
        private DataGridTextBoxColumn cant_cajas;
        private DataGridTextBoxColumn tipo;
        private DataGridTextBoxColumn recibido;
        private Label label5;
        private Label label6;
        private MenuItem menuItem2;
        private Label lblTotal;
        private Label lblPendientes;
        private Button nuevaCaja;
        private Panel panel3;
        private TextBox txtCaja;
        private Label label9;
        private DataGridTextBoxColumn productos;
        private ContextMenu cmOpcionesCajas;
        private MenuItem menuItem4;
        private DataGridTextBoxColumn id_guia;
        private MenuItem menuItem5;
        private MenuItem menuItem3;
        /// <summary>
        /// Set once by the constructor and sent with every receipt call.
        /// </summary>
        private string sCodigoEmpleadoLogin;
        /// <summary>
        /// Branch code used to filter every query in this form.
        /// </summary>
        private string sSucursal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblPendientes = new System.Windows.Forms.Label();
            this.nuevaCaja = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCaja = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmOpcionesCajas = new System.Windows.Forms.ContextMenu();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dsListaCajasRecibidas1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsListaCajasRecibidas();
            this.ListaCajas = new System.Windows.Forms.DataGridTableStyle();
            this.id_guia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cant_cajas = new System.Windows.Forms.DataGridTextBoxColumn();
            this.productos = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.recibido = new System.Windows.Forms.DataGridTextBoxColumn();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaCajasRecibidas1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem5);
            this.menuItem1.Text = "Programa";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Cerrar";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Guias Pendientes";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 20);
            this.label5.Text = "Cant. total:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(116, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 20);
            this.label6.Text = "Cant. pend:";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(76, 49);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 20);
            this.lblTotal.Text = "3";
            // 
            // lblPendientes
            // 
            this.lblPendientes.Location = new System.Drawing.Point(192, 49);
            this.lblPendientes.Name = "lblPendientes";
            this.lblPendientes.Size = new System.Drawing.Size(41, 20);
            this.lblPendientes.Text = "5";
            // 
            // nuevaCaja
            // 
            this.nuevaCaja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nuevaCaja.BackColor = System.Drawing.Color.Beige;
            this.nuevaCaja.Location = new System.Drawing.Point(187, 3);
            this.nuevaCaja.Name = "nuevaCaja";
            this.nuevaCaja.Size = new System.Drawing.Size(35, 21);
            this.nuevaCaja.TabIndex = 12;
            this.nuevaCaja.Text = "+";
            this.nuevaCaja.Click += new System.EventHandler(this.nuevaCaja_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.nuevaCaja);
            this.panel3.Controls.Add(this.txtCaja);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Location = new System.Drawing.Point(8, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            // 
            // txtCaja
            // 
            this.txtCaja.Location = new System.Drawing.Point(58, 3);
            this.txtCaja.Name = "txtCaja";
            this.txtCaja.Size = new System.Drawing.Size(128, 21);
            this.txtCaja.TabIndex = 0;
            this.txtCaja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGuiaMaestra_KeyPress);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 20);
            this.label9.Text = "Caja:";
            // 
            // cmOpcionesCajas
            // 
            this.cmOpcionesCajas.MenuItems.Add(this.menuItem4);
            this.cmOpcionesCajas.MenuItems.Add(this.menuItem3);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Detalles";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.grdDetalle.ContextMenu = this.cmOpcionesCajas;
            this.grdDetalle.DataSource = this.dsListaCajasRecibidas1;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdDetalle.Location = new System.Drawing.Point(0, 86);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 182);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.ListaCajas);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            // 
            // dsListaCajasRecibidas1
            // 
            this.dsListaCajasRecibidas1.DataSetName = "dsListaCajasRecibidas";
            this.dsListaCajasRecibidas1.Prefix = "";
            this.dsListaCajasRecibidas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ListaCajas
            // 
            this.ListaCajas.GridColumnStyles.Add(this.id_guia);
            this.ListaCajas.GridColumnStyles.Add(this.id);
            this.ListaCajas.GridColumnStyles.Add(this.cant_cajas);
            this.ListaCajas.GridColumnStyles.Add(this.productos);
            this.ListaCajas.GridColumnStyles.Add(this.tipo);
            this.ListaCajas.GridColumnStyles.Add(this.recibido);
            this.ListaCajas.MappingName = "ListaCajas";
            // 
            // id_guia
            // 
            this.id_guia.Format = "";
            this.id_guia.FormatInfo = null;
            this.id_guia.HeaderText = "#Guia";
            this.id_guia.MappingName = "id_guia";
            this.id_guia.Width = 40;
            // 
            // id
            // 
            this.id.Format = "";
            this.id.FormatInfo = null;
            this.id.HeaderText = "#Caja";
            this.id.MappingName = "id";
            // 
            // cant_cajas
            // 
            this.cant_cajas.Format = "";
            this.cant_cajas.FormatInfo = null;
            this.cant_cajas.HeaderText = "Cajas";
            this.cant_cajas.MappingName = "cant_cajas";
            this.cant_cajas.Width = 40;
            // 
            // productos
            // 
            this.productos.Format = "";
            this.productos.FormatInfo = null;
            this.productos.HeaderText = "Prods.";
            this.productos.MappingName = "productos";
            this.productos.Width = 40;
            // 
            // tipo
            // 
            this.tipo.Format = "";
            this.tipo.FormatInfo = null;
            this.tipo.HeaderText = "Tipo";
            this.tipo.MappingName = "tipo";
            this.tipo.Width = 35;
            // 
            // recibido
            // 
            this.recibido.Format = "";
            this.recibido.FormatInfo = null;
            this.recibido.HeaderText = "Estado";
            this.recibido.MappingName = "recibido";
            this.recibido.Width = 60;
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Marcar recibido";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // frmVerificarReciboCajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblPendientes);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grdDetalle);
            this.Menu = this.mainMenu1;
            this.Name = "frmVerificarReciboCajas";
            this.Text = "Recibir cajas";
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsListaCajasRecibidas1)).EndInit();
            this.ResumeLayout(false);
        }

        public frmVerificarReciboCajas(string pCodigoEmpleadoLogin, string pSucursal)
        {
            InitializeComponent();
            sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            sSucursal = pSucursal;
            // The fields must already be assigned here, since both loads build their queries from
            // sSucursal.
            cargarGuiaMaestra();
            cargarPendientes();
            this.txtCaja.Focus();
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL literal, and turns null into an
        /// empty string; for example O'Neil becomes O''Neil, which is then wrapped as 'O''Neil'.
        /// </summary>
        private static string escaparTexto(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Abort lets a caller that shows this form modally tell a menu close apart from other
            // results.
            DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void cargarGuiaMaestra()
        {
            try
            {
                // Clearing first keeps repeated reloads from piling up duplicate rows.
                this.dsListaCajasRecibidas1.ListaCajas.Clear();
                string sQuery = @"select * from seguimiento_requisiciones.ft_detalle_cajas_a_recibir(:p_sucursal);";
                sQuery = sQuery.Replace(":p_sucursal", "'" + escaparTexto(sSucursal) + "'");
                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(sQuery);
                for (int i = 0; i < dt.Rows.Count; i++)
                    this.dsListaCajasRecibidas1.ListaCajas.ImportRow(dt.Rows[i]);
                // Binding to the table itself makes the grid use the ListaCajas table style, whose
                // columns are matched by name.
                this.grdDetalle.DataSource = this.dsListaCajasRecibidas1.ListaCajas;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }

        private void txtCodigoBarraCaja_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void nuevaCaja_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text, which lands in the catch below.
                // recibirCajas catches its own exceptions, so this catch mostly sees parse
                // failures.
                recibirCajas(int.Parse(txtCaja.Text));
            }
            catch
            {
                CajasdeMensajes.AvisoError("¡Formato de caja no valido!");
            }
        }

        private void recibirCajas(int pCajaId)
        {
            try
            {
                int ind = 0;
                string sQuery = @"select * from pocketpc.ft_updt_caja_verificada (:p_caja_id, 
                                                                                :p_sucursal,
                                                                                :p_codigo_empleado);";
                // The id is an int, so it goes into the query unquoted and needs no escaping.
                sQuery = sQuery.Replace(":p_caja_id", pCajaId.ToString());
                sQuery = sQuery.Replace(":p_sucursal", "'" + escaparTexto(sSucursal) + "'");
                sQuery = sQuery.Replace(":p_codigo_empleado", "'" + escaparTexto(sCodigoEmpleadoLogin) + "'");
                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(sQuery);
                // ind stays 0 when the function returns no rows, so an empty result is treated
                // like a plain receipt.
                if (dt.Rows.Count > 0)
                    ind = Convert.ToInt32(dt.Rows[0][0]);
                if (ind == 0)
                {
                    cargarGuiaMaestra();
                    cargarPendientes();
                }
                // Code 1 reloads the data and announces that the guide is fully received. Code 2
                // warns that the box belongs to another branch and does not reload. Any other
                // value besides 0 only clears the input.
                if (ind == 1)
                {
                    cargarGuiaMaestra();
                    cargarPendientes();
                    CajasdeMensajes.AvisoNormal("¡Guia recibida en su totalidad!");                    
                }
                else if (ind == 2)
                {
                    CajasdeMensajes.AvisoError("¡El codigo leido no pertenece a esta sucursal!");
                }
                
                // Resets the box field for the next scan on every result code, but this is skipped
                // when an exception occurs.
                this.txtCaja.Text = "";
                this.txtCaja.Focus();
            }
            catch(Exception e)
            {
                CajasdeMensajes.AvisoError("¡Caja no valida!" + e.Message);
            }            
        }

        private void cargarPendientes()
        {
            try
            {
                string sQuery = @"select * from seguimiento_requisiciones.ft_devuelve_cajas_a_recibir_sucursal(:p_sucursal)";
                sQuery = sQuery.Replace(":p_sucursal", "'" + escaparTexto(sSucursal) + "'");
                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(sQuery);
                // Only the last row's values remain on the labels: column 0 is the pending count
                // and column 1 is the total. With no rows, the labels keep their previous text,
                // which is the designer values 5 and 3 on the first load.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lblPendientes.Text = dt.Rows[i][0].ToString();
                    lblTotal.Text = dt.Rows[i][1].ToString();
                }
            }
            catch
            {
                CajasdeMensajes.ConexionLimitada();
            }
        }

        private void txtGuiaMaestra_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // A carriage return from txtCaja takes the same path as the + button; every other
                // key passes through untouched.
                case '\r':
                    switch (((Control)sender).Name)
                    {
                        case "txtCaja":
                            nuevaCaja_Click(sender, e);
                            break;
                    }
                    break;
            }
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 1 is #Caja in the table style order. A missing current row, a cell that
                // is not a string, or a failed parse all end in the no-selection message.
                int caja = int.Parse((string)this.grdDetalle[this.grdDetalle.CurrentRowIndex, 1]);
                FrmDetalleCaja f = new FrmDetalleCaja(caja);
                f.ShowDialog();
            }
            catch
            {
                CajasdeMensajes.AvisoError("No hay elementos seleccionados");
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                menuItem4_Click(sender, e);
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // Keeps focus on the box field, so scanner input still goes there after a tap on the
            // grid.
            this.txtCaja.Focus();
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            frmGuiasPendientes f = new frmGuiasPendientes(sCodigoEmpleadoLogin, sSucursal);
            // Show does not block, so the grid reloads right away rather than after that form
            // closes.
            f.Show();
            cargarGuiaMaestra();
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the box id from the same column as the details menu; recibirCajas reports
                // its own errors.
                recibirCajas(int.Parse((string)this.grdDetalle[this.grdDetalle.CurrentRowIndex, 1]));
            }
            catch
            {
                CajasdeMensajes.AvisoError("No hay elementos seleccionados");
            }
        }
    }
}
