/*
 * Shows which transfers, not yet received, carry one product of a requisition. The constructor
 * keeps the requisition number and the trimmed product code in read-only fields. It then loads the
 * grid through CargarTransferencias. Actualizar runs the same query again with the same two
 * values, so the list can be refreshed without reopening the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    /// <summary>
    /// Lists the transfers not yet received that carry a product of a requisition toward its
    /// requesting branch (pocketpc.ft_devuelve_transferencias_producto_en_transito).
    /// </summary>
    public class frmDatosTransferenciaProdEnTransito : Form
    {
        private readonly int iNumeroRequisicion;
        private readonly string sCodigoProducto;

        public frmDatosTransferenciaProdEnTransito(int pNumeroRequisicion, string pCodigoProducto)
        {
            InitializeComponent();
            iNumeroRequisicion = pNumeroRequisicion;
            // A null code becomes "". This keeps Trim, the title and the query parameter from
            // failing on null.
            sCodigoProducto = (pCodigoProducto ?? "").Trim();
            lblTitulo.Text = sCodigoProducto + " en tránsito";
            // Runs after both fields are set, because the query takes them as its parameters.
            CargarTransferencias();
        }

        private void CargarTransferencias()
        {
            try
            {
                DataTable transferencias = new WebServices().getSelectReturnDataTable(
                    "select numerotransferencia, origen, cantidad, fecha from pocketpc.ft_devuelve_transferencias_producto_en_transito(@p_numerorequisicion, @p_codigoproducto)",
                    new string[] { "p_numerorequisicion", "p_codigoproducto" }, new object[] { iNumeroRequisicion, sCodigoProducto });
                // Must match estiloTransferencias.MappingName so the four column styles apply.
                transferencias.TableName = "TransferenciasEnTransito";
                grdTransferencias.DataSource = transferencias;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before. A failed refresh leaves the
                // earlier rows visible, and a failed first load leaves the grid empty.
                CajasdeMensajes.AvisoError("No se pudo recuperar las transferencias en tránsito.\n" + ex.Message);
            }
        }

        private void mnuActualizar_Click(object sender, EventArgs e)
        {
            CargarTransferencias();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            // Closes without a DialogResult, because this form only displays data and returns
            // nothing to its caller.
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuActualizar;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private DataGrid grdTransferencias;
        private DataGridTableStyle estiloTransferencias;
        private DataGridTextBoxColumn colTransferencia;
        private DataGridTextBoxColumn colOrigen;
        private DataGridTextBoxColumn colCantidad;
        private DataGridTextBoxColumn colFecha;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuActualizar = new System.Windows.Forms.MenuItem();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grdTransferencias = new System.Windows.Forms.DataGrid();
            this.estiloTransferencias = new System.Windows.Forms.DataGridTableStyle();
            this.colTransferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colOrigen = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuActualizar);
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuActualizar
            // 
            this.mnuActualizar.Text = "Actualizar";
            this.mnuActualizar.Click += new System.EventHandler(this.mnuActualizar_Click);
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
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdTransferencias
            // 
            this.grdTransferencias.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdTransferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTransferencias.Location = new System.Drawing.Point(0, 20);
            this.grdTransferencias.Name = "grdTransferencias";
            this.grdTransferencias.RowHeadersVisible = false;
            this.grdTransferencias.Size = new System.Drawing.Size(240, 248);
            this.grdTransferencias.TabIndex = 0;
            this.grdTransferencias.TableStyles.Add(this.estiloTransferencias);
            // 
            // estiloTransferencias
            // 
            this.estiloTransferencias.GridColumnStyles.Add(this.colTransferencia);
            this.estiloTransferencias.GridColumnStyles.Add(this.colOrigen);
            this.estiloTransferencias.GridColumnStyles.Add(this.colCantidad);
            this.estiloTransferencias.GridColumnStyles.Add(this.colFecha);
            this.estiloTransferencias.MappingName = "TransferenciasEnTransito";
            // 
            // colTransferencia
            // 
            this.colTransferencia.HeaderText = "Transf.";
            this.colTransferencia.MappingName = "numerotransferencia";
            this.colTransferencia.Width = 70;
            // 
            // colOrigen
            // 
            this.colOrigen.HeaderText = "Origen";
            this.colOrigen.MappingName = "origen";
            this.colOrigen.Width = 45;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Cant.";
            this.colCantidad.MappingName = "cantidad";
            this.colCantidad.Width = 40;
            // 
            // colFecha
            // 
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.MappingName = "fecha";
            this.colFecha.Width = 120;
            // 
            // frmDatosTransferenciaProdEnTransito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdTransferencias);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmDatosTransferenciaProdEnTransito";
            this.Text = "Producto en Tránsito";
            this.ResumeLayout(false);
        }
    }
}
