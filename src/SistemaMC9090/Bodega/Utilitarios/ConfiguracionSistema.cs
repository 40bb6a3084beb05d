/*
 * Shows this device's identity (MAC, database, user) and lets an allowed user edit two settings.
 * The constructor fills the labels and fields from the values passed in. It then enables editing
 * and Guardar only for a super user. Guardar writes both settings back to the row matched by the
 * stored MAC address, then closes the form.
 */
using System;
using System.Windows.Forms;
using Galnelin.Core.Clases.Validacion;
using Galnelin.Core.Users_Login;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Utilitarios
{
    /// <summary>
    /// This device's configuration: its MAC address, database and user, and its row of
    /// pocketpc.clientes_moviles (default branch and the requisition listener). Only a super user
    /// may change the row; the program reads it again at its next start.
    /// </summary>
    public class ConfiguracionSistema : Form
    {
        /// <summary>
        /// Kept only for the where clause of the update in mnuGuardar_Click.
        /// </summary>
        private readonly string sMacAddress;

        public ConfiguracionSistema(string pMacAddress, string pSucursal, string pDataBaseName, string pUserLogin, bool pAlarmaRequisiciones, EmpleadoD pEmpleado)
        {
            InitializeComponent();
            sMacAddress = pMacAddress;
            lblMac.Text = "MAC: " + pMacAddress;
            lblBaseDatos.Text = "Base de datos: " + pDataBaseName;
            lblUsuario.Text = "Usuario: " + pUserLogin;
            txtSucursal.Text = pSucursal;
            chkAlarmaRequisiciones.Checked = pAlarmaRequisiciones;

            // With no employee or no UserDB the check is skipped and the form stays read-only.
            // Otherwise editing depends on IsSuperUser for that UserDB.
            bool puedeModificar = pEmpleado != null && pEmpleado.UserDB != null && new UsersLogin().IsSuperUser(pEmpleado.UserDB);
            txtSucursal.Enabled = puedeModificar;
            chkAlarmaRequisiciones.Enabled = puedeModificar;
            mnuGuardar.Enabled = puedeModificar;
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            // Only an empty branch is rejected here; txtSucursal itself limits the value to 4
            // characters.
            if (txtSucursal.Text.Trim() == "")
            {
                CajasdeMensajes.AvisoError("Debe ingresar la sucursal predeterminada.");
                return;
            }
            try
            {
                // The update is sent through getSelectReturnDataTable and its result is ignored.
                // "@mac::macaddr" casts the text parameter to PostgreSQL's macaddr type so it
                // compares with mac_address.
                new WebServices().getSelectReturnDataTable(
                    @"update pocketpc.clientes_moviles
                         set sucursal_predeterminada = @sucursal,
                             hilo_escucha_requisiciones = @hilo
                       where mac_address = @mac::macaddr",
                    new string[] { "sucursal", "hilo", "mac" },
                    new object[] { txtSucursal.Text.Trim(), chkAlarmaRequisiciones.Checked, sMacAddress });
                CajasdeMensajes.AvisoNormal("Configuración guardada. Se aplicará al reiniciar la aplicación.");
                // The form closes only after a successful update. On an exception it stays open
                // with the edited values, so the user can retry.
                this.Close();
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo guardar la configuración.\n" + ex.Message);
            }
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuGuardar;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private Label lblMac;
        private Label lblBaseDatos;
        private Label lblUsuario;
        private Label lblSucursal;
        private TextBox txtSucursal;
        private CheckBox chkAlarmaRequisiciones;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuGuardar = new System.Windows.Forms.MenuItem();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblMac = new System.Windows.Forms.Label();
            this.lblBaseDatos = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.chkAlarmaRequisiciones = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuGuardar);
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.Text = "Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Configuración de aplicación";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMac
            // 
            this.lblMac.Location = new System.Drawing.Point(5, 30);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(230, 18);
            // 
            // lblBaseDatos
            // 
            this.lblBaseDatos.Location = new System.Drawing.Point(5, 50);
            this.lblBaseDatos.Name = "lblBaseDatos";
            this.lblBaseDatos.Size = new System.Drawing.Size(230, 18);
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(5, 70);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(230, 18);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Location = new System.Drawing.Point(5, 100);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(140, 18);
            this.lblSucursal.Text = "Sucursal predeterminada:";
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(150, 98);
            this.txtSucursal.MaxLength = 4;
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(60, 21);
            this.txtSucursal.TabIndex = 0;
            // 
            // chkAlarmaRequisiciones
            // 
            this.chkAlarmaRequisiciones.Location = new System.Drawing.Point(5, 130);
            this.chkAlarmaRequisiciones.Name = "chkAlarmaRequisiciones";
            this.chkAlarmaRequisiciones.Size = new System.Drawing.Size(230, 20);
            this.chkAlarmaRequisiciones.TabIndex = 1;
            this.chkAlarmaRequisiciones.Text = "Escuchar alarma de requisiciones";
            // 
            // ConfiguracionSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.chkAlarmaRequisiciones);
            this.Controls.Add(this.txtSucursal);
            this.Controls.Add(this.lblSucursal);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblBaseDatos);
            this.Controls.Add(this.lblMac);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "ConfiguracionSistema";
            this.Text = "Configuración";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
