/*
 * Shows in a grid the cones returned for a technician and, on a double-click of a row, opens
 * frmDevolverProductos modally for that cone's order. construirControl must be called after
 * creation: it stores the technician, branch and logged-in employee codes, fills the grid from
 * taller.ft_devuelve_conos_tecnico through WebServices, and hides row headers. The typed table
 * dtConosTecnico holds the rows, and the grid's table style maps that table and its cono column.
 * That lets the double-click handler match the selected cell back to a typed row and read its
 * ordenid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Entrega_Taller.Formularios;
using SistemaMC9090.Entrega_Taller.DataSets;

namespace SistemaMC9090.Entrega_Taller.Controles
{
    public class ctl_conos_tecnicocs : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label lblHeader;
        private DataGrid grdConos;
        private dsDetalleConos dsDetalleConos1;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTextBoxColumn colCono;
        #region CODIGO ADICIONADO AL CODIGO GENERADO POR EL DISEÑADOR

        #region  PROPIEDADES INTERNAS DEL CONTROL
        /// <summary>
        /// These stay null until construirControl sets them; the constructor does not.
        /// </summary>
        public String proCodigoEmpleadoTecnico { get; set; }
        public String proSucursal { get; set; }
        public String proCodigoEmpleadoLogueado { get; set; }
        #endregion
        #endregion
        #region CODIGO GENERADO POR EL DISEÑADOR
        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.grdConos = new System.Windows.Forms.DataGrid();
            this.dsDetalleConos1 = new SistemaMC9090.Entrega_Taller.DataSets.dsDetalleConos();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.colCono = new System.Windows.Forms.DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleConos1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Crimson;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(220, 16);
            this.lblHeader.Text = "SELECCIONE UN CONO";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdConos
            // 
            this.grdConos.BackColor = System.Drawing.Color.White;
            this.grdConos.BackgroundColor = System.Drawing.Color.White;
            this.grdConos.DataSource = this.dsDetalleConos1;
            this.grdConos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConos.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.grdConos.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.grdConos.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.grdConos.HeaderForeColor = System.Drawing.Color.White;
            this.grdConos.Location = new System.Drawing.Point(0, 16);
            this.grdConos.Name = "grdConos";
            this.grdConos.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.grdConos.Size = new System.Drawing.Size(220, 132);
            this.grdConos.TabIndex = 3;
            this.grdConos.TableStyles.Add(this.dataGridTableStyle2);
            this.grdConos.DoubleClick += new System.EventHandler(this.grdConos_DoubleClick);
            // 
            // dsDetalleConos1
            // 
            this.dsDetalleConos1.DataSetName = "dsDetalleConos";
            this.dsDetalleConos1.Prefix = "";
            this.dsDetalleConos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.colCono);
            this.dataGridTableStyle2.MappingName = "dtConosTecnico";
            // 
            // colCono
            // 
            this.colCono.Format = "";
            this.colCono.FormatInfo = null;
            this.colCono.HeaderText = "CONO";
            this.colCono.MappingName = "cono";
            this.colCono.Width = 200;
            // 
            // ctl_conos_tecnicocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grdConos);
            this.Controls.Add(this.lblHeader);
            this.Name = "ctl_conos_tecnicocs";
            this.Size = new System.Drawing.Size(220, 148);
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleConos1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public ctl_conos_tecnicocs()
        {
            InitializeComponent();
        }
        //---------------------------------------------------------------
        #region METODOS PUBLICOS 
        public void construirControl(String pCodigoEmpleadoTecnico, String pSucursal, String pCodigoEmpleadoLogueado)
        {
            proCodigoEmpleadoTecnico = pCodigoEmpleadoTecnico;
            proSucursal = pSucursal;
            proCodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;
            llenarGrid();
            grdConos.RowHeadersVisible = false;
        }
        #endregion
        //---------------------------------------------------------------
        #region METODOS AUXILIARES DEL CONTROL
        private void llenarGrid()
        {
            try
            {
                MessageBox.Show("voy a llenar grid en tecnico");

                String sentencia = "SELECT * FROM taller.ft_devuelve_conos_tecnico(:p_codigo_empleado)";

                // The technician code is wrapped in single quotes with embedded quotes doubled; a
                // null code is sent as ''.
                sentencia = sentencia.Replace(":p_codigo_empleado", "'" + (proCodigoEmpleadoTecnico ?? "").Replace("'", "''") + "'");

                WebServices metodosWebService = new WebServices();

                DataTable resultado = metodosWebService.getSelectReturnDataTable(sentencia);

                // Clearing first keeps a repeated fill from adding rows on top of the previous
                // ones.
                dsDetalleConos1.dtConosTecnico.Clear();

                for (int i = 0; i < resultado.Rows.Count; i++)
                {
                    // ImportRow copies each result row into the typed table whose schema the table
                    // style expects.
                    dsDetalleConos1.dtConosTecnico.ImportRow(resultado.Rows[i]);
                }

                // Binding to the table itself lets the dtConosTecnico table style apply to the
                // rows directly.
                grdConos.DataSource = dsDetalleConos1.dtConosTecnico;
            }
            catch (Exception ex)
            {
                // The old rows survive a failure only when the error happens before Clear runs.
                CajasdeMensajes.AvisoError("No se pudo obtener los conos. (Tecnico). \n" + ex.Message);
            }
        }
        private void ctl_conos_tecnicocs_DoubleClick(object sender, EventArgs e)
        {

        }
        private void grdConos_DoubleClick(object sender, EventArgs e)
        {
            #region SENTENCIAS
            try
            {
                // CurrentRowIndex is -1 when the grid has no current row, e.g. an empty list.
                if (grdConos.CurrentRowIndex != -1)
                {
                    dsDetalleConos.dtConosTecnicoRow dr;
                    foreach (dsDetalleConos.dtConosTecnicoRow dr_loopVariable in dsDetalleConos1.dtConosTecnico)
                    {
                        dr = dr_loopVariable;
                        // The first-column text of the selected row is compared with each row's
                        // cono, so duplicate cones open one dialog per match, in turn.
                        if (dr.cono == grdConos[grdConos.CurrentRowIndex, 0].ToString())
                        {
                            // The matched row's order id and the three stored codes are handed to
                            // the form.
                            frmDevolverProductos frmEntregarProdxTecnico = new frmDevolverProductos(proCodigoEmpleadoTecnico,
                                                                                                      proSucursal,
                                                                                                      proCodigoEmpleadoLogueado, dr.ordenid);
                            frmEntregarProdxTecnico.ShowDialog();
                        }
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
            #endregion
        }
        #endregion
    }
}
