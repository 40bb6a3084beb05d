/*
 * Lists the guides the server reports as pending for the branch passed in, showing id, origin, box
 * count, received count and date. CargarGuias runs from the constructor and again from Actualizar,
 * each time binding a fresh table to the grid. Cerrar closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Funciones
{
    /// <summary>
    /// Lists the master guides sent to this branch that still have boxes to receive
    /// (seguimiento_requisiciones.ft_devuelve_guias_pendientes).
    /// </summary>
    public class frmGuiasPendientes : Form
    {
        /// <summary>
        /// The branch code is kept so that each refresh queries the same branch.
        /// </summary>
        private readonly string sSucursal;

        public frmGuiasPendientes(string pCodigoEmpleadoLogin, string pSucursal)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            lblTitulo.Text = "Guías pendientes de recibir - " + pSucursal;
            CargarGuias();
        }

        private void CargarGuias()
        {
            try
            {
                DataTable guias = new WebServices().getSelectReturnDataTable(
                    "select id_guia, origen, cant_cajas, recibidas, fecha from seguimiento_requisiciones.ft_devuelve_guias_pendientes(@p_sucursal)",
                    new string[] { "p_sucursal" }, new object[] { sSucursal });
                // This must equal estiloGuias.MappingName so that the five column styles apply to
                // the new table on every reload.
                guias.TableName = "GuiasPendientes";
                grdGuias.DataSource = guias;
            }
            catch (Exception ex)
            {
                // A failed refresh leaves the previously bound rows in the grid, so the list shown
                // can be older than the last Actualizar.
                CajasdeMensajes.AvisoError("No se pudo recuperar las guías pendientes.\n" + ex.Message);
            }
        }

        private void mnuActualizar_Click(object sender, EventArgs e)
        {
            CargarGuias();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuActualizar;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private DataGrid grdGuias;
        private DataGridTableStyle estiloGuias;
        private DataGridTextBoxColumn colGuia;
        private DataGridTextBoxColumn colOrigen;
        private DataGridTextBoxColumn colCajas;
        private DataGridTextBoxColumn colRecibidas;
        private DataGridTextBoxColumn colFecha;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuActualizar = new System.Windows.Forms.MenuItem();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grdGuias = new System.Windows.Forms.DataGrid();
            this.estiloGuias = new System.Windows.Forms.DataGridTableStyle();
            this.colGuia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colOrigen = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCajas = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colRecibidas = new System.Windows.Forms.DataGridTextBoxColumn();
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
            // grdGuias
            // 
            this.grdGuias.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdGuias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGuias.Location = new System.Drawing.Point(0, 20);
            this.grdGuias.Name = "grdGuias";
            this.grdGuias.RowHeadersVisible = false;
            this.grdGuias.Size = new System.Drawing.Size(240, 248);
            this.grdGuias.TabIndex = 0;
            this.grdGuias.TableStyles.Add(this.estiloGuias);
            // 
            // estiloGuias
            // 
            this.estiloGuias.GridColumnStyles.Add(this.colGuia);
            this.estiloGuias.GridColumnStyles.Add(this.colOrigen);
            this.estiloGuias.GridColumnStyles.Add(this.colCajas);
            this.estiloGuias.GridColumnStyles.Add(this.colRecibidas);
            this.estiloGuias.GridColumnStyles.Add(this.colFecha);
            this.estiloGuias.MappingName = "GuiasPendientes";
            // 
            // colGuia
            // 
            this.colGuia.HeaderText = "Guía";
            this.colGuia.MappingName = "id_guia";
            this.colGuia.Width = 45;
            // 
            // colOrigen
            // 
            this.colOrigen.HeaderText = "Origen";
            this.colOrigen.MappingName = "origen";
            this.colOrigen.Width = 45;
            // 
            // colCajas
            // 
            this.colCajas.HeaderText = "Cajas";
            this.colCajas.MappingName = "cant_cajas";
            this.colCajas.Width = 40;
            // 
            // colRecibidas
            // 
            this.colRecibidas.HeaderText = "Recib.";
            this.colRecibidas.MappingName = "recibidas";
            this.colRecibidas.Width = 40;
            // 
            // colFecha
            // 
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.MappingName = "fecha";
            this.colFecha.Width = 120;
            // 
            // frmGuiasPendientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdGuias);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmGuiasPendientes";
            this.Text = "Guías Pendientes";
            this.ResumeLayout(false);
        }
    }
}
