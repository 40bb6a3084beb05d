/*
 * Shows the order's document and requester, then opens the box list for the order, passing the
 * employee code through. The form returns OK only when the box list reports the order ready to
 * deliver. Otherwise it stays open until Salir returns Cancel.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Mayoreo
{
    /// <summary>
    /// Packing menu of a rechecked wholesale order: it opens the order's boxes
    /// (frmListadoCajasPorPedido). OK means the order was left ready to deliver.
    /// </summary>
    public class frmMenuPrincipalEmpaqueSegunFacturaMayoreo : Form
    {
        private readonly int iSolicitudID;
        private readonly string sSucursal;

        /// <summary>
        /// Set by the caller before the button is used and handed unchanged to the box list.
        /// </summary>
        public string pro_CodigoEmpleado { get; set; }

        public frmMenuPrincipalEmpaqueSegunFacturaMayoreo(int pSolicitudID, string pSucursal)
        {
            InitializeComponent();
            iSolicitudID = pSolicitudID;
            sSucursal = pSucursal;
            lblTitulo.Text = "Empaque de pedido #" + pSolicitudID;
            Solicitudes solicitud = new Solicitudes();
            solicitud.RecuperarRegistro(pSolicitudID);
            lblDocumento.Text = "Factura: " + solicitud.NumeroDocumento + "\n" + solicitud.NombreEmpleado_Solicitante;
        }

        private void cmdEmpacar_Click(object sender, EventArgs e)
        {
            frmListadoCajasPorPedido cajas = new frmListadoCajasPorPedido(iSolicitudID, sSucursal);
            cajas.pro_CodigoEmpleado = pro_CodigoEmpleado;
            cajas.ShowDialog();
            // Setting DialogResult to OK ends this form when it is shown with ShowDialog.
            if (cajas.proPedidoListoParaEntregar)
                this.DialogResult = DialogResult.OK;
        }

        private void mnuSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuSalir;
        private Label lblTitulo;
        private Label lblDocumento;
        private Button cmdEmpacar;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSalir = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.cmdEmpacar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSalir);
            // 
            // mnuSalir
            // 
            this.mnuSalir.Text = "Salir";
            this.mnuSalir.Click += new System.EventHandler(this.mnuSalir_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Lime;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(5, 25);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(230, 32);
            // 
            // cmdEmpacar
            // 
            this.cmdEmpacar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdEmpacar.Location = new System.Drawing.Point(30, 80);
            this.cmdEmpacar.Name = "cmdEmpacar";
            this.cmdEmpacar.Size = new System.Drawing.Size(180, 60);
            this.cmdEmpacar.TabIndex = 0;
            this.cmdEmpacar.Text = "Empacar productos en cajas";
            this.cmdEmpacar.Click += new System.EventHandler(this.cmdEmpacar_Click);
            // 
            // frmMenuPrincipalEmpaqueSegunFacturaMayoreo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdEmpacar);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmMenuPrincipalEmpaqueSegunFacturaMayoreo";
            this.Text = "Empaque Mayoreo";
            this.ResumeLayout(false);
        }
    }
}
