/*
 * Lets the user pick one transfer of a requisition from a grid and returns its number to the
 * caller. The constructor runs the query and binds the result to the grid before the form is
 * shown. The Load handler then checks what was bound and cancels the dialog when nothing came
 * back. Enter, double-click and the Seleccionar menu all go through Seleccionar. Seleccionar reads
 * the first cell of the current row and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    /// <summary>
    /// Lists the transfers of a requisition to pick one: its pro forma transfers
    /// (public.transferencias_p) or, with pProFormas false, its real transfers
    /// (public.transferencias). OK means one was chosen; its number is then in
    /// NumeroTransferenciaProFormaSeleccionado.
    /// </summary>
    public class frmBuscarProFormasRequisicion : Form
    {
        public string NumeroTransferenciaProFormaSeleccionado { get; private set; }

        public frmBuscarProFormasRequisicion(int pNumeroRequisicion, bool pProFormas)
        {
            InitializeComponent();
            // Starts empty, so a caller that reads it after Cancel gets "" rather than null.
            NumeroTransferenciaProFormaSeleccionado = "";
            lblTitulo.Text = (pProFormas ? "Transf. pro forma" : "Transf. reales") + " de requisición #" + pNumeroRequisicion;
            try
            {
                // The real-transfer query groups by numerotransferencia so each transfer number
                // appears once, with its earliest fecha; "order by 2, 1" sorts by that date and
                // then by number. The pro forma query returns one grid row per matching row of
                // transferencias_p.
                string sql = pProFormas
                    ? "select numerotransferencia, fecha from public.transferencias_p where numerorequisicion = @numerorequisicion order by fecha, numerotransferencia"
                    : "select numerotransferencia, min(fecha) as fecha from public.transferencias where numerorequisicion = @numerorequisicion group by numerotransferencia order by 2, 1";
                DataTable transferencias = new WebServices().getSelectReturnDataTable(sql,
                    new string[] { "numerorequisicion" }, new object[] { pNumeroRequisicion });
                // Must equal estiloTransferencias.MappingName ("Transferencias"). Otherwise the
                // grid ignores the table style and shows default columns.
                transferencias.TableName = "Transferencias";
                grdTransferencias.DataSource = transferencias;
            }
            catch (Exception ex)
            {
                // After a failure DataSource stays unset, so Load shows the no-transfers notice
                // and cancels the dialog.
                CajasdeMensajes.AvisoError("No se pudo recuperar las transferencias de la requisición.\n" + ex.Message);
            }
        }

        private void frmBuscarProFormasRequisicion_Load(object sender, EventArgs e)
        {
            DataTable transferencias = grdTransferencias.DataSource as DataTable;
            if (transferencias == null || transferencias.Rows.Count == 0)
            {
                CajasdeMensajes.AvisoNormal("La requisición no tiene transferencias.");
                // For a form shown with ShowDialog, setting DialogResult closes it once this
                // handler returns.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void Seleccionar()
        {
            // CurrentRowIndex is -1 when the grid has no current row, for example when it is
            // empty.
            if (grdTransferencias.CurrentRowIndex < 0)
            {
                CajasdeMensajes.AvisoError("Debe seleccionar una transferencia.");
                return;
            }
            // Column 0 is numerotransferencia, the first column style. Trim removes any padding
            // around the value.
            NumeroTransferenciaProFormaSeleccionado = grdTransferencias[grdTransferencias.CurrentRowIndex, 0].ToString().Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void grdTransferencias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Seleccionar();
        }

        private void grdTransferencias_DoubleClick(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void mnuSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuSeleccionar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private DataGrid grdTransferencias;
        private DataGridTableStyle estiloTransferencias;
        private DataGridTextBoxColumn colNumero;
        private DataGridTextBoxColumn colFecha;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSeleccionar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grdTransferencias = new System.Windows.Forms.DataGrid();
            this.estiloTransferencias = new System.Windows.Forms.DataGridTableStyle();
            this.colNumero = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSeleccionar);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuSeleccionar
            // 
            this.mnuSeleccionar.Text = "Seleccionar";
            this.mnuSeleccionar.Click += new System.EventHandler(this.mnuSeleccionar_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Yellow;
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
            this.grdTransferencias.DoubleClick += new System.EventHandler(this.grdTransferencias_DoubleClick);
            this.grdTransferencias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTransferencias_KeyDown);
            // 
            // estiloTransferencias
            // 
            this.estiloTransferencias.GridColumnStyles.Add(this.colNumero);
            this.estiloTransferencias.GridColumnStyles.Add(this.colFecha);
            this.estiloTransferencias.MappingName = "Transferencias";
            // 
            // colNumero
            // 
            this.colNumero.HeaderText = "Transferencia";
            this.colNumero.MappingName = "numerotransferencia";
            this.colNumero.Width = 100;
            // 
            // colFecha
            // 
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.MappingName = "fecha";
            this.colFecha.Width = 130;
            // 
            // frmBuscarProFormasRequisicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdTransferencias);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmBuscarProFormasRequisicion";
            this.Text = "Buscar Transferencias";
            this.Load += new System.EventHandler(this.frmBuscarProFormasRequisicion_Load);
            this.ResumeLayout(false);
        }
    }
}
