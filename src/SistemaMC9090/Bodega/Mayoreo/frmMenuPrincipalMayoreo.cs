/*
 * Menu for one wholesale order whose three stage buttons follow the order's flags. Picking is open
 * until it is finished, recheck once picking is finished, and packing once recheck is finished.
 * Each button opens its stage form modally with the employee code. After that form closes,
 * RecargarEstado reads the order again, so a finished stage disables its button and enables the
 * next.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Transferencias.Formas;

namespace SistemaMC9090.Bodega.Mayoreo
{
    /// <summary>
    /// Menu of a wholesale order: picking until it is done, then the recheck until it is done,
    /// then packing into boxes until it is done (pocketpc.solicitudes flags).
    /// </summary>
    public class frmMenuPrincipalMayoreo : Form
    {
        private readonly int iSolicitudID;
        private readonly string sSucursal;
        /// <summary>
        /// Replaced on every reload; the picking button records events through it, so it must be
        /// loaded before any click, as the constructor ensures.
        /// </summary>
        private Solicitudes solicitud;

        public string PRO_codigoEmpleado { get; set; }

        public frmMenuPrincipalMayoreo(int pSolicitudID, string pSucursal)
        {
            InitializeComponent();
            iSolicitudID = pSolicitudID;
            sSucursal = pSucursal;
            lblTitulo.Text = "Pedido mayoreo #" + pSolicitudID;
            RecargarEstado();
        }

        private void RecargarEstado()
        {
            solicitud = new Solicitudes();
            solicitud.RecuperarRegistro(iSolicitudID);
            lblDocumento.Text = "Documento: " + solicitud.NumeroDocumento + "\n" + solicitud.NombreEmpleado_Solicitante;
            // Once all three flags are set, every stage button is disabled.
            cmdRecoleccion.Enabled = !solicitud.Solicitud_Recoleccion_Terminado;
            cmdRechequeo.Enabled = solicitud.Solicitud_Recoleccion_Terminado && !solicitud.Solicitud_Rechequeo_Terminado;
            cmdEmpaque.Enabled = solicitud.Solicitud_Rechequeo_Terminado && !solicitud.Empaquetado_Terminado;
        }

        private void cmdRecoleccion_Click(object sender, EventArgs e)
        {
            // Picking starts (or goes on) with this employee.
            solicitud.RegistrarEvento(Solicitudes.EventosSolicitudes.INICIO_RECOLECCION);
            solicitud.insertarEvento(iSolicitudID, 0, PRO_codigoEmpleado, 1, 0);
            frmMayoreoRecoleccion recoleccion = new frmMayoreoRecoleccion(iSolicitudID, sSucursal);
            recoleccion.Pro_codigoEmpleado = PRO_codigoEmpleado;
            recoleccion.ShowDialog();
            // Re-reads the flags so the menu reflects whatever the picking form finished.
            RecargarEstado();
        }

        private void cmdRechequeo_Click(object sender, EventArgs e)
        {
            frmMayoreoRechequeo rechequeo = new frmMayoreoRechequeo(iSolicitudID, sSucursal);
            rechequeo.pro_CodigoEmpleado = PRO_codigoEmpleado;
            rechequeo.ShowDialog();
            RecargarEstado();
        }

        private void cmdEmpaque_Click(object sender, EventArgs e)
        {
            // Whether the order ended ready to deliver is not read from the box list here; the
            // reload below picks up the packing flag instead.
            frmListadoCajasPorPedido empaque = new frmListadoCajasPorPedido(iSolicitudID, sSucursal);
            empaque.pro_CodigoEmpleado = PRO_codigoEmpleado;
            empaque.ShowDialog();
            RecargarEstado();
        }

        private void mnuSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuSalir;
        private Label lblTitulo;
        private Label lblDocumento;
        private Button cmdRecoleccion;
        private Button cmdRechequeo;
        private Button cmdEmpaque;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSalir = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.cmdRecoleccion = new System.Windows.Forms.Button();
            this.cmdRechequeo = new System.Windows.Forms.Button();
            this.cmdEmpaque = new System.Windows.Forms.Button();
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
            // cmdRecoleccion
            // 
            this.cmdRecoleccion.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdRecoleccion.Location = new System.Drawing.Point(30, 65);
            this.cmdRecoleccion.Name = "cmdRecoleccion";
            this.cmdRecoleccion.Size = new System.Drawing.Size(180, 45);
            this.cmdRecoleccion.TabIndex = 0;
            this.cmdRecoleccion.Text = "Recolección";
            this.cmdRecoleccion.Click += new System.EventHandler(this.cmdRecoleccion_Click);
            // 
            // cmdRechequeo
            // 
            this.cmdRechequeo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdRechequeo.Location = new System.Drawing.Point(30, 125);
            this.cmdRechequeo.Name = "cmdRechequeo";
            this.cmdRechequeo.Size = new System.Drawing.Size(180, 45);
            this.cmdRechequeo.TabIndex = 1;
            this.cmdRechequeo.Text = "Rechequeo";
            this.cmdRechequeo.Click += new System.EventHandler(this.cmdRechequeo_Click);
            // 
            // cmdEmpaque
            // 
            this.cmdEmpaque.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.cmdEmpaque.Location = new System.Drawing.Point(30, 185);
            this.cmdEmpaque.Name = "cmdEmpaque";
            this.cmdEmpaque.Size = new System.Drawing.Size(180, 45);
            this.cmdEmpaque.TabIndex = 2;
            this.cmdEmpaque.Text = "Empaque";
            this.cmdEmpaque.Click += new System.EventHandler(this.cmdEmpaque_Click);
            // 
            // frmMenuPrincipalMayoreo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdEmpaque);
            this.Controls.Add(this.cmdRechequeo);
            this.Controls.Add(this.cmdRecoleccion);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmMenuPrincipalMayoreo";
            this.Text = "Mayoreo";
            this.ResumeLayout(false);
        }
    }
}
