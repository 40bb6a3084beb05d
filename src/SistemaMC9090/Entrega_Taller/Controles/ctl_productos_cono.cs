/*
 * Lets a user deliver the products of one carretilla for one employee by scanning them, while a
 * grid shows requested (SOL.) against delivered (ENT.) quantities. construirControl must run
 * first: it stores the cart, employee, branch and logged-in employee, then loads the grid and the
 * header labels from server functions called through WebServices. Each Enter in the scan box
 * decodes the code with LectorCodigoBarra. The product is then checked against the loaded grid
 * rows and a server check, and if fewer have been delivered than requested, the server update runs
 * and the grid is reloaded. Every query is built by replacing :p_ placeholders in text, with
 * string values quoted through escaparTexto.
 */
namespace SistemaMC9090.Entrega_Taller.Controles
{
    using Biblioteca_de_Clases;
    using Entrega_Taller;
    using Entrega_Taller.DataSets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Media;

    /// <summary>
    /// Descripción breve de ctl_productos_cono.
    /// </summary>
    public class ctl_productos_cono : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Branch code handed to LectorCodigoBarra when decoding each scan.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Code of the logged-in employee. Only the delivery update sends it; the lookups send
        /// proCodigoEmpleado instead.
        /// </summary>
        private string sCodigoEmpleado;
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DataGrid grdDetalleProductos;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn colCodigo;
        private DataGridTextBoxColumn colCantidad;
        private Panel pnlFooter;
        private Panel pnlHeader;
        public TextBox txtCodigoProducto;
        private Label lblTecnico;
        private Label lblCono;
        private dsProductosCono dsProductosCono1;
        private DataGridTextBoxColumn colEntregado;
        private Label lblescanee;
        /// <summary>
        /// Cart number inserted unquoted into every query in place of :p_carretilla.
        /// </summary>
        public int proCodigoCarretilla { get; set; }
        public string proCodigoEmpleado { get; set; }

        public ctl_productos_cono()
        {
            //
            // Requerido para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before any scan, since every query reads these values. The grid loads
        /// before the labels, and each loader catches and shows its own errors, so a failure in one
        /// does not stop the other.
        /// </summary>
        public void construirControl(int pCodigoCarretilla, string pCodigoEmpleado, string pSucursal, string pCodigoEmpleadoLogueado)
        {
            proCodigoCarretilla = pCodigoCarretilla;
            proCodigoEmpleado = pCodigoEmpleado;
            sSucursal = pSucursal;
            sCodigoEmpleado = pCodigoEmpleadoLogueado;
            
            llenarGrid();

            obtenerInformacionLabel();
            
            txtCodigoProducto.Focus();
            
            grdDetalleProductos.RowHeadersVisible = false;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null stays null, and string concatenation then puts nothing
        /// between the surrounding quotes.
        /// </summary>
        private static string escaparTexto(string pValor)
        {
            return pValor == null ? null : pValor.Replace("'", "''");
        }

        private void obtenerInformacionLabel()
        {
            try
            {
                string strQuery = "SELECT * FROM taller.ft_view_informacion_cono_entregas(:p_carretilla, :p_codigo_empleado)";
                strQuery = strQuery.Replace(":p_carretilla", proCodigoCarretilla.ToString());
                strQuery = strQuery.Replace(":p_codigo_empleado", "'" + escaparTexto(proCodigoEmpleado) + "'");

                WebServices ws = new WebServices();
                DataTable reader = ws.getSelectReturnDataTable(strQuery);

                // Column 0 of the first row goes to the cone label and column 1 to the technician
                // label. With no rows, both labels keep their current text, which at first is the
                // designer placeholder.
                if (reader.Rows.Count > 0)
                {
                    lblCono.Text = Convert.ToString(reader.Rows[0][0]);
                    lblTecnico.Text = Convert.ToString(reader.Rows[0][1]);
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo obtener la informacion de cono.\n" + ex.Message);
            }
        }

        private void llenarGrid()
        {
            try
            {
                string strQuery = "SELECT * FROM taller.ft_view_productos_cono_entrega(:p_carretilla, :p_codigo_empleado)";
                strQuery = strQuery.Replace(":p_carretilla", proCodigoCarretilla.ToString());
                strQuery = strQuery.Replace(":p_codigo_empleado", "'" + escaparTexto(proCodigoEmpleado) + "'");

                WebServices ws = new WebServices();
                DataTable reader = ws.getSelectReturnDataTable(strQuery);

                // Clearing happens only after the query has returned, so a failed query leaves the
                // previous rows on screen. Clearing before importing makes each call a full
                // reload, so rows are never doubled.
                dsProductosCono1.dtProductosCono.Clear();

                for (int i = 0; i < reader.Rows.Count; i++)
                {
                    dsProductosCono1.dtProductosCono.ImportRow(reader.Rows[i]);
                }
                //Binding the generated DataTable to our grdDetalleProductos DataGrid
                grdDetalleProductos.DataSource = dsProductosCono1.dtProductosCono;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo obtener registros de conos. \n" + ex.Message);
            }
        }

        private void txtCodigoProducto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (char 13) starts processing; other keys type normally, and empty text is
            // ignored.
            if (e.KeyChar == 13)
            {
                if (!String.IsNullOrEmpty(txtCodigoProducto.Text))
                {               
                    try
                    {
                        LectorCodigoBarra objLector = new LectorCodigoBarra(sSucursal);
                        objLector.LeerCantidadManualmente = false;

                        // When Leer returns false, nothing below runs and the scanned text stays
                        // in the box.
                        if (objLector.Leer(txtCodigoProducto.Text.Trim()))
                        {
                            string strCodigoProducto = objLector.DetallesLecturaActual.CodigoProducto;
                            
                            dsProductosCono.dtProductosConoRow drProducto = BuscarProducto(strCodigoProducto);

                            // The product must be both in the grid as of the last llenarGrid and
                            // confirmed by the server. The server check also reports false after
                            // any error, which leads to the not-in-order message.
                            if (productoExisteEnEstePedido(strCodigoProducto) && drProducto != null)
                            {
                                // Delivery goes ahead only while requested exceeds delivered. For
                                // example, cantidad 3 with entregado 2 proceeds, while 3 with 3
                                // shows the limit message. The matched row's ordenid is the order
                                // passed to the update, and the reload afterwards brings in the
                                // server's new entregado.
                                if (Convert.ToInt32(drProducto.cantidad) > Convert.ToInt32(drProducto.entregado))
                                {
                                    actualizarCantidadEntregada(strCodigoProducto, Convert.ToInt32(drProducto.ordenid));
                                    llenarGrid();
                                    txtCodigoProducto.Text = "";
                                    txtCodigoProducto.Focus();
                                }
                                else
                                {
                                    CajasdeMensajes.AvisoError("No se puede entregar más de lo solicitado");
                                    llenarGrid();
                                    txtCodigoProducto.Text = "";
                                    txtCodigoProducto.Focus();
                                }
                            }
                            else
                            {
                                CajasdeMensajes.AvisoError("¡Este producto no se debe entregar, no existe en el pedido!");
                                txtCodigoProducto.Text = "";
                                txtCodigoProducto.Focus();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CajasdeMensajes.AvisoError(ex.Message);
                        txtCodigoProducto.Text = "";
                        txtCodigoProducto.Focus();
                    }
                }
            }
        }

        private bool productoExisteEnEstePedido(string pCodigoProducto)
        {
            bool existe = false;
            try
            {
                string strSql = "SELECT * FROM taller.ft_verificar_producto_en_carretilla(:p_carretilla, :p_codigo_empleado, :p_codigo_producto)";
                strSql = strSql.Replace(":p_carretilla", proCodigoCarretilla.ToString());
                strSql = strSql.Replace(":p_codigo_empleado", "'" + escaparTexto(proCodigoEmpleado) + "'");
                strSql = strSql.Replace(":p_codigo_producto", "'" + escaparTexto(pCodigoProducto) + "'");

                WebServices ws = new WebServices();
                DataTable drProducto = ws.getSelectReturnDataTable(strSql);

                // The server function answers with one value in the first cell. An empty result
                // throws at Rows[0], which is caught, shown as an error and returned as false.
                existe = Convert.ToBoolean(drProducto.Rows[0][0]);

                return existe;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo verificar si el producto existe en el pedido.!\n" + ex.Message);
                return existe;
            }
        }

		private void actualizarCantidadEntregada(string pCodigoProducto, int pOrdenTrabajoId)
		{
			try
			{
				string strQuery = "SELECT * FROM taller.ft_actualizar_cantidad_entregada_en_carretilla(:p_carretilla, :p_orden_trabajo_id, :p_codigo_producto, :p_codigo_empleado)";
				strQuery = strQuery.Replace(":p_carretilla", proCodigoCarretilla.ToString());
				// The order id goes in quoted as text, so 57 becomes '57'. Unlike the lookups,
				// this call sends the logged-in employee code. An exception is shown as an error,
				// and the caller still reloads the grid afterwards.
				strQuery = strQuery.Replace(":p_orden_trabajo_id", "'" + pOrdenTrabajoId + "'");
				strQuery = strQuery.Replace(":p_codigo_producto", "'" + escaparTexto(pCodigoProducto) + "'");
				strQuery = strQuery.Replace(":p_codigo_empleado", "'" + escaparTexto(sCodigoEmpleado) + "'");

				WebServices ws = new WebServices();
				DataTable productos = ws.getSelectReturnDataTable(strQuery);
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo actualizar la cantidad entregada.!\n" + ex.Message);
				
			}
		}

        /// <summary>
        /// Returns the first row whose trimmed codigo equals the given code exactly, including
        /// case; the argument itself is not trimmed. Returns null when no row matches, including
        /// when the grid is empty.
        /// </summary>
        private dsProductosCono.dtProductosConoRow BuscarProducto(string pCodigoProducto)
        {
            foreach (dsProductosCono.dtProductosConoRow originalRow in dsProductosCono1.dtProductosCono.Rows)
            {
                if (originalRow.codigo.Trim() == pCodigoProducto)
                {
                    return originalRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when any row's delivered count differs from its requested count, so an
        /// over-delivered row also counts as pending. An empty table gives false. It reads only the
        /// local rows from the last llenarGrid and does not query the server.
        /// </summary>
        public bool faltaEntregarProductos()
        {
            bool faltaEntregarProductos = false;
            foreach (dsProductosCono.dtProductosConoRow originalRow in dsProductosCono1.dtProductosCono.Rows)
            {
                if (originalRow.cantidad != originalRow.entregado)
                {
                    faltaEntregarProductos = true;
                }
            }
            return faltaEntregarProductos;
        }
        

        #region Código generado por el Diseñador de Windows Forms
        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region "Código generado por el Diseñador"
        /// <summary>
        /// The table style's MappingName dtProductosCono must match the bound table's name for the
        /// CODIGO, SOL. and ENT. columns to show. The grid starts bound to the whole dataset, and
        /// llenarGrid later rebinds it to that table directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.txtCodigoProducto = new System.Windows.Forms.TextBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblescanee = new System.Windows.Forms.Label();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.lblCono = new System.Windows.Forms.Label();
            this.grdDetalleProductos = new System.Windows.Forms.DataGrid();
            this.dsProductosCono1 = new Entrega_Taller.DataSets.dsProductosCono();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colEntregado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.pnlFooter.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosCono1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.txtCodigoProducto);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 155);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(233, 23);
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCodigoProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodigoProducto.Location = new System.Drawing.Point(0, 0);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(233, 21);
            this.txtCodigoProducto.TabIndex = 0;
            this.txtCodigoProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoProducto_KeyPress);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (64)), ((System.Byte) (132)));
            this.pnlHeader.Controls.Add(this.lblescanee);
            this.pnlHeader.Controls.Add(this.lblTecnico);
            this.pnlHeader.Controls.Add(this.lblCono);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(233, 46);
            // 
            // lblescanee
            // 
            this.lblescanee.BackColor = System.Drawing.Color.Crimson;
            this.lblescanee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblescanee.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblescanee.ForeColor = System.Drawing.Color.White;
            this.lblescanee.Location = new System.Drawing.Point(0, 29);
            this.lblescanee.Name = "lblescanee";
            this.lblescanee.Size = new System.Drawing.Size(233, 17);
            this.lblescanee.Text = "ESCANEE LOS CODIGOS DE PRODUCTOS";
            this.lblescanee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTecnico
            // 
            this.lblTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTecnico.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (64)), ((System.Byte) (132)));

            this.lblTecnico.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTecnico.ForeColor = System.Drawing.Color.White;
            this.lblTecnico.Location = new System.Drawing.Point(3, 0);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(119, 29);
            this.lblTecnico.Text = "JUAN";
            // 
            // lblCono
            // 
            this.lblCono.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCono.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (64)), ((System.Byte) (132)));
            this.lblCono.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCono.ForeColor = System.Drawing.Color.White;
            this.lblCono.Location = new System.Drawing.Point(139, 0);
            this.lblCono.Name = "lblCono";
            this.lblCono.Size = new System.Drawing.Size(91, 29);
            this.lblCono.Text = "CONO 01";
            this.lblCono.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grdDetalleProductos
            // 
            this.grdDetalleProductos.BackColor = System.Drawing.Color.White;
            this.grdDetalleProductos.BackgroundColor = System.Drawing.Color.White;
            this.grdDetalleProductos.DataSource = this.dsProductosCono1;
            this.grdDetalleProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalleProductos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grdDetalleProductos.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (64)), ((System.Byte) (132)));
            this.grdDetalleProductos.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (64)), ((System.Byte) (132)));
            this.grdDetalleProductos.HeaderForeColor = System.Drawing.Color.White;
            this.grdDetalleProductos.Location = new System.Drawing.Point(0, 46);
            this.grdDetalleProductos.Name = "grdDetalleProductos";
            this.grdDetalleProductos.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (64)), ((System.Byte) (132)));
            this.grdDetalleProductos.Size = new System.Drawing.Size(233, 109);
            this.grdDetalleProductos.TabIndex = 1;
            this.grdDetalleProductos.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dsProductosCono1
            // 
            this.dsProductosCono1.DataSetName = "dsProductosCono";
            this.dsProductosCono1.Prefix = "";
            this.dsProductosCono1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colCodigo);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colCantidad);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colEntregado);
            this.dataGridTableStyle1.MappingName = "dtProductosCono";
            // 
            // colCodigo
            // 
            this.colCodigo.Format = "";
            this.colCodigo.FormatInfo = null;
            this.colCodigo.HeaderText = "CODIGO";
            this.colCodigo.MappingName = "codigo";
            this.colCodigo.Width = 150;
            // 
            // colCantidad
            // 
            this.colCantidad.Format = "";
            this.colCantidad.FormatInfo = null;
            this.colCantidad.HeaderText = "SOL.";
            this.colCantidad.MappingName = "cantidad";
            // 
            // colEntregado
            // 
            this.colEntregado.Format = "";
            this.colEntregado.FormatInfo = null;
            this.colEntregado.HeaderText = "ENT.";
            this.colEntregado.MappingName = "entregado";
            // 
            // ctl_productos_cono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grdDetalleProductos);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFooter);
            this.Name = "ctl_productos_cono";
            this.Size = new System.Drawing.Size(233, 178);
            this.pnlFooter.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosCono1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
