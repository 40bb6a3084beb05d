/*
 * A user control that shows one product's status lines in a grid with a description column and a
 * quantity column. Callers pass the branch and product code to ConstruirControl, which stores them
 * and calls llenarGrid. llenarGrid builds a query against a database function and runs it through
 * WebServices. It then copies the returned rows into the typed dataset table the grid displays,
 * and any exception's message goes to CajasdeMensajes.AvisoError.
 */
using System;
using System.Windows.Forms;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Properties;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes
{
    public class ctl_estatus_producto : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGrid grdEstatusProducto;
        private Datasets.dsEstatusProducto dsEstatusProducto1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn cDescripcion;
        private System.Windows.Forms.DataGridTextBoxColumn cCantidad;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table style applies only while its mapping name matches the bound table, and the
        /// column mapping names must match columns of dtEstatusProducto.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdEstatusProducto = new System.Windows.Forms.DataGrid();
            this.dsEstatusProducto1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsEstatusProducto();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.cDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstatusProducto1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdEstatusProducto
            // 
            this.grdEstatusProducto.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdEstatusProducto.DataSource = this.dsEstatusProducto1;
            this.grdEstatusProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEstatusProducto.Location = new System.Drawing.Point(0, 0);
            this.grdEstatusProducto.Name = "grdEstatusProducto";
            this.grdEstatusProducto.Size = new System.Drawing.Size(241, 150);
            this.grdEstatusProducto.TabIndex = 0;
            this.grdEstatusProducto.TableStyles.Add(this.dataGridTableStyle2);
            // 
            // dsEstatusProducto1
            // 
            this.dsEstatusProducto1.DataSetName = "dsEstatusProducto";
            this.dsEstatusProducto1.Prefix = "";
            this.dsEstatusProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.cDescripcion);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.cCantidad);
            this.dataGridTableStyle2.MappingName = "dtEstatusProducto";
            // 
            // cDescripcion
            // 
            this.cDescripcion.Format = "";
            this.cDescripcion.FormatInfo = null;
            this.cDescripcion.HeaderText = "Descripcion";
            this.cDescripcion.MappingName = "descripcion";
            this.cDescripcion.Width = 150;
            // 
            // cCantidad
            // 
            this.cCantidad.Format = "";
            this.cCantidad.FormatInfo = null;
            this.cCantidad.HeaderText = "Cantidad";
            this.cCantidad.MappingName = "cantidad";
            this.cCantidad.Width = 65;
            // 
            // ctl_estatus_producto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grdEstatusProducto);
            this.Name = "ctl_estatus_producto";
            this.Size = new System.Drawing.Size(241, 150);
            ((System.ComponentModel.ISupportInitialize)(this.dsEstatusProducto1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Propiedades y Constructor
        public String proSucursal { get; set; }
        public String proPasswordConexion { get; set; }
        public String proConexionTemp { get; set; }
        public String proCodigoProducto { get; set; }

        public ctl_estatus_producto()
        {
            InitializeComponent();
        }


        public void ConstruirControl(String pScursal, String pCodigoProducto) 
        {
            proPasswordConexion = Resources.UserPassword.Trim();
            proSucursal = pScursal;
            proCodigoProducto = pCodigoProducto;
           
            llenarGrid();
        }
        #endregion
        private void llenarGrid()
        {
            try
            {
                String lSQL = "SELECT * FROM pocketpc.ft_view_get_estatus_producto(:p_sucursal , :p_codigo_producto)";

                // Each parameter is inlined as a quoted literal with single quotes doubled, and
                // null becomes an empty string; for example ab'c becomes 'ab''c'.
                lSQL = lSQL.Replace(":p_sucursal", "'" + (proSucursal ?? "").Replace("'", "''") + "'");
                lSQL = lSQL.Replace(":p_codigo_producto", "'" + (proCodigoProducto ?? "").Replace("'", "''") + "'");

                WebServices ws = new WebServices();
                DataTable lDT = new DataTable();

                lDT = ws.getSelectReturnDataTable(lSQL); 
                // Clearing first makes a repeated call replace the rows rather than append; when
                // the query returns no rows, the grid shows nothing.
                dsEstatusProducto1.Clear();

                if (lDT.Rows.Count > 0)
                {
                    for (int x = 0; x < lDT.Rows.Count; x++)
                    {
                        // ImportRow copies each row's values into columns with matching names.
                        dsEstatusProducto1.dtEstatusProducto.ImportRow(lDT.Rows[x]);
                    }

                    grdEstatusProducto.DataSource = dsEstatusProducto1.dtEstatusProducto;
                }
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError(e.Message); 
            }
        }
    }
}
