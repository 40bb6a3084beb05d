/*
 * Shows, read-only, the rows the server returns for one box id in a grid with code, quantity and
 * description columns. The data is fetched once in the constructor, and Cerrar closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Funciones
{
    /// <summary>
    /// Shows what a box holds: its products, or the boxes nested in it
    /// (seguimiento_requisiciones.ft_devuelve_detalle_caja).
    /// </summary>
    public class FrmDetalleCaja : Form
    {
        public FrmDetalleCaja(int pCajaId)
        {
            InitializeComponent();
            lblTitulo.Text = "Contenido de caja #" + pCajaId;
            try
            {
                DataTable detalle = new WebServices().getSelectReturnDataTable(
                    "select codigo, cantidad, descripcion from seguimiento_requisiciones.ft_devuelve_detalle_caja(@p_caja_id)",
                    new string[] { "p_caja_id" }, new object[] { pCajaId });
                // This name must match estiloDetalle.MappingName, or the grid ignores the three
                // column styles with their headers and widths.
                detalle.TableName = "DetalleCaja";
                grdDetalle.DataSource = detalle;
            }
            catch (Exception ex)
            {
                // If the query fails, the grid stays empty and only the title shows the box
                // number.
                CajasdeMensajes.AvisoError("No se pudo recuperar el contenido de la caja.\n" + ex.Message);
            }
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private DataGrid grdDetalle;
        private DataGridTableStyle estiloDetalle;
        private DataGridTextBoxColumn colCodigo;
        private DataGridTextBoxColumn colCantidad;
        private DataGridTextBoxColumn colDescripcion;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.estiloDetalle = new System.Windows.Forms.DataGridTableStyle();
            this.colCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 20);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.Size = new System.Drawing.Size(240, 248);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.estiloDetalle);
            // 
            // estiloDetalle
            // 
            this.estiloDetalle.GridColumnStyles.Add(this.colCodigo);
            this.estiloDetalle.GridColumnStyles.Add(this.colCantidad);
            this.estiloDetalle.GridColumnStyles.Add(this.colDescripcion);
            this.estiloDetalle.MappingName = "DetalleCaja";
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.MappingName = "codigo";
            this.colCodigo.Width = 90;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Cant.";
            this.colCantidad.MappingName = "cantidad";
            this.colCantidad.Width = 40;
            // 
            // colDescripcion
            // 
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.MappingName = "descripcion";
            this.colDescripcion.Width = 200;
            // 
            // FrmDetalleCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "FrmDetalleCaja";
            this.Text = "Detalle de Caja";
            this.ResumeLayout(false);
        }
    }
}
