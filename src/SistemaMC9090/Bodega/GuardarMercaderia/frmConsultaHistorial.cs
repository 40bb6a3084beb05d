/*
 * Loads a product's storage history into a grid as soon as the form is built, then lets the
 * supervisor close it with Confirmar falla (OK) or Cancelar. The caller reads DialogResult and
 * Resultado_Supervision after the form closes. Both buttons leave Resultado_Supervision at 0, so
 * DialogResult is what tells them apart. The form works shown modally or not, because when it is
 * not modal the handlers close it themselves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.GuardarMercaderia
{
    /// <summary>
    /// Shows a product's location history in the branch, each time it was stored and where
    /// (pocketpc.ft_devuelve_historial_guardado_producto), so the supervisor can confirm a failed
    /// check: OK gives the result to log in Resultado_Supervision (0, failed).
    /// </summary>
    public class frmConsultaHistorial : Form
    {
        private readonly string sSucursal;
        private readonly string sCodigoProducto;

        /// <summary>
        /// The setter is private, so only this form writes the result.
        /// </summary>
        public int Resultado_Supervision { get; private set; }

        public frmConsultaHistorial(string pSucursal, string pCodigoProducto)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            // Null becomes empty, and trimming keeps stray spaces out of the query and the title.
            sCodigoProducto = (pCodigoProducto ?? "").Trim();
            Resultado_Supervision = 0;
            lblTitulo.Text = "Historial " + sCodigoProducto;
            // Loading here runs the web call before the form is shown. On failure an error is
            // shown and the grid stays empty.
            CargarHistorial();
        }

        private void CargarHistorial()
        {
            try
            {
                DataTable historial = new WebServices().getSelectReturnDataTable(
                    "select fecha, accion, ubicacion, empleado from pocketpc.ft_devuelve_historial_guardado_producto(@p_sucursal, @p_codigoproducto)",
                    new string[] { "p_sucursal", "p_codigoproducto" }, new object[] { sSucursal, sCodigoProducto });
                // The name matches the MappingName of estiloHistorial, so the styled columns
                // apply.
                historial.TableName = "Historial";
                grdHistorial.DataSource = historial;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo recuperar el historial del producto.\n" + ex.Message);
            }
        }

        private void mnuConfirmarFalla_Click(object sender, EventArgs e)
        {
            Resultado_Supervision = 0;
            this.DialogResult = DialogResult.OK;
            // In a modal form, setting DialogResult already closes it. Close is called only when
            // the form was opened without ShowDialog.
            if (!this.Modal)
                this.Close();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            if (!this.Modal)
                this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuConfirmarFalla;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private DataGrid grdHistorial;
        private DataGridTableStyle estiloHistorial;
        /// <summary>
        /// The column widths add up to 110 + 70 + 60 + 120 = 360, wider than the 240-pixel grid, so
        /// not all columns fit at once.
        /// </summary>
        private DataGridTextBoxColumn colFechaHora;
        private DataGridTextBoxColumn colAccion;
        private DataGridTextBoxColumn colUbicacion;
        private DataGridTextBoxColumn colEmpleado;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuConfirmarFalla = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grdHistorial = new System.Windows.Forms.DataGrid();
            this.estiloHistorial = new System.Windows.Forms.DataGridTableStyle();
            this.colFechaHora = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colAccion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colUbicacion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colEmpleado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuConfirmarFalla);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuConfirmarFalla
            // 
            this.mnuConfirmarFalla.Text = "Confirmar falla";
            this.mnuConfirmarFalla.Click += new System.EventHandler(this.mnuConfirmarFalla_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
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
            // grdHistorial
            // 
            this.grdHistorial.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdHistorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistorial.Location = new System.Drawing.Point(0, 20);
            this.grdHistorial.Name = "grdHistorial";
            this.grdHistorial.RowHeadersVisible = false;
            this.grdHistorial.Size = new System.Drawing.Size(240, 248);
            this.grdHistorial.TabIndex = 0;
            this.grdHistorial.TableStyles.Add(this.estiloHistorial);
            // 
            // estiloHistorial
            // 
            this.estiloHistorial.GridColumnStyles.Add(this.colFechaHora);
            this.estiloHistorial.GridColumnStyles.Add(this.colAccion);
            this.estiloHistorial.GridColumnStyles.Add(this.colUbicacion);
            this.estiloHistorial.GridColumnStyles.Add(this.colEmpleado);
            this.estiloHistorial.MappingName = "Historial";
            // 
            // colFechaHora
            // 
            this.colFechaHora.HeaderText = "Fecha";
            this.colFechaHora.MappingName = "fecha";
            this.colFechaHora.Width = 110;
            // 
            // colAccion
            // 
            this.colAccion.HeaderText = "Acción";
            this.colAccion.MappingName = "accion";
            this.colAccion.Width = 70;
            // 
            // colUbicacion
            // 
            this.colUbicacion.HeaderText = "Ubic.";
            this.colUbicacion.MappingName = "ubicacion";
            this.colUbicacion.Width = 60;
            // 
            // colEmpleado
            // 
            this.colEmpleado.HeaderText = "Empleado";
            this.colEmpleado.MappingName = "empleado";
            this.colEmpleado.Width = 120;
            // 
            // frmConsultaHistorial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdHistorial);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmConsultaHistorial";
            this.Text = "Historial de Guardado";
            this.ResumeLayout(false);
        }
    }
}
