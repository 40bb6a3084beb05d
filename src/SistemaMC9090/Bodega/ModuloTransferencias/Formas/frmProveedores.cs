/*
 * Lets the user pick a transport supplier from a server-filled list and assign it to one master
 * guide. The constructor loads the list once through WebServices. Asignar is reached from the
 * Asignar menu item or from Enter on the list. It sends the guide id, the selected supplier id and
 * the login employee code, and sets DialogResult to OK only when the first cell of the reply is
 * true. Cancelar sets DialogResult to Cancel, so a caller can tell the two outcomes apart.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    /// <summary>
    /// Chooses the transport supplier that carries a master guide
    /// (seguimiento_requisiciones.ft_devuelve_proveedores_transporte, ft_asignar_proveedor_guia).
    /// OK means the supplier was assigned.
    /// </summary>
    public class frmProveedores : Form
    {
        /// <summary>
        /// Both fields are fixed at construction and are only read by Asignar.
        /// </summary>
        private readonly string sCodigoEmpleadoLogin;
        private readonly int iIdGuia;

        public frmProveedores(string pCodigoEmpleadoLogin, int pIdGuia)
        {
            InitializeComponent();
            sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            iIdGuia = pIdGuia;
            lblTitulo.Text = "Transporte de guía #" + pIdGuia;
            try
            {
                DataTable proveedores = new WebServices().getSelectReturnDataTable(
                    "select id_proveedor, nombre from seguimiento_requisiciones.ft_devuelve_proveedores_transporte()");
                lstProveedores.DisplayMember = "nombre";
                // ValueMember makes SelectedValue return the chosen row's id_proveedor, which
                // Asignar converts to int.
                lstProveedores.ValueMember = "id_proveedor";
                lstProveedores.DataSource = proveedores;
            }
            catch (Exception ex)
            {
                // On failure the list stays unbound and empty, so a later Asignar stops at the
                // no-selection check.
                CajasdeMensajes.AvisoError("No se pudo recuperar los proveedores.\n" + ex.Message);
            }
        }

        private void Asignar()
        {
            if (lstProveedores.SelectedIndex < 0)
            {
                CajasdeMensajes.AvisoError("Debe seleccionar un proveedor.");
                return;
            }
            try
            {
                DataTable resultado = new WebServices().getSelectReturnDataTable(
                    "select * from seguimiento_requisiciones.ft_asignar_proveedor_guia(@p_id_guia, @p_id_proveedor, @p_codigo_empleado)",
                    new string[] { "p_id_guia", "p_id_proveedor", "p_codigo_empleado" },
                    new object[] { iIdGuia, Convert.ToInt32(lstProveedores.SelectedValue), sCodigoEmpleadoLogin });
                // An empty reply or a false first cell both count as failure. The row count is
                // tested first, so row 0 is never read from an empty table.
                if (resultado.Rows.Count > 0 && Convert.ToBoolean(resultado.Rows[0][0]))
                    this.DialogResult = DialogResult.OK;
                else
                    CajasdeMensajes.AvisoError("No se pudo asignar el proveedor a la guía.");
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo asignar el proveedor a la guía.\n" + ex.Message);
            }
        }

        private void lstProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Asignar();
        }

        private void mnuAsignar_Click(object sender, EventArgs e)
        {
            Asignar();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuAsignar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private ListBox lstProveedores;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuAsignar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lstProveedores = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuAsignar);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuAsignar
            // 
            this.mnuAsignar.Text = "Asignar";
            this.mnuAsignar.Click += new System.EventHandler(this.mnuAsignar_Click);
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
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lstProveedores
            // 
            this.lstProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProveedores.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lstProveedores.Location = new System.Drawing.Point(0, 20);
            this.lstProveedores.Name = "lstProveedores";
            this.lstProveedores.Size = new System.Drawing.Size(240, 248);
            this.lstProveedores.TabIndex = 0;
            this.lstProveedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstProveedores_KeyDown);
            // 
            // frmProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lstProveedores);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmProveedores";
            this.Text = "Proveedores";
            this.ResumeLayout(false);
        }
    }
}
