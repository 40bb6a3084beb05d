/*
 * Runs the main window of a handheld warehouse application. On Load it shows a login dialog, looks
 * up the logged-in employee, and checks this device's 192.168 network interfaces against the
 * addresses returned by DevuelveMacRegistradasEnBD. The matching address selects a local
 * configuration, which gives sSucursal and a server configuration. Load hands these to the
 * requisitions bar, and the stored flag decides whether the bar starts its listening thread or
 * fills once. The menu handlers then open warehouse forms with sSucursal and Usuario_Logueado as
 * set by Load, and Closing asks for confirmation before closing the bar's connections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using System.Linq;
using Newtonsoft.Json;

namespace SistemaMC9090
{
    /// <summary>
    /// Holds the login and device configuration captured in frmPrincipal_Load in fields, which the
    /// menu handlers read each time they open a child form.
    /// </summary>
    public class frmPrincipal : System.Windows.Forms.Form
    {
        #region DECLARACION DE VARIABLES
        /// <summary>
        /// Container released in Dispose; it is checked for null before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Assigned to the form's Menu. Its top level shows menuItem22, menuItem34, menuItem2 and
        /// menuItem1 in the order they are added.
        /// </summary>
        private MainMenu mnuPrincipal;
        private MenuItem menuItem1;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        private MenuItem menuItem9;
        private MenuItem menuItem10;
        private MenuItem menuItem7;
        private MenuItem menuItem12;
        private MenuItem menuItem14;
        private MenuItem menuItem15;
        private MenuItem menuItem16;
        private MenuItem menuItem17;
        private MenuItem menuItem18;
        private MenuItem menuItem19;
        private MenuItem menuItem11;
        /// <summary>
        /// Docked to fill the whole client area. Load gives it its configuration, and its three
        /// reload events each refill it with a fixed code.
        /// </summary>
        private Bodega.Transferencias.Componentes.cBarraRequisiciones cBarraRequisiciones1;
        /// <summary>
        /// Lime indicator, made visible when HiloRequisicionesEncendido is true; imgApagado is the
        /// red one shown otherwise.
        /// </summary>
        private PictureBox imgEncendido;
        private PictureBox imgApagado;
        private Label label1;
        private MenuItem menuItem4;
        private MenuItem menuItem8;
        private MenuItem menuItem13;
        private MenuItem menuItem20;
        private MenuItem menuItem21;
        private Label lblUsuario;
        private MenuItem menuItem23;
        private MenuItem menuItem24;
        private MenuItem menuItem25;
        private MenuItem menuItem27;
        private MenuItem menuItem28;
        private MenuItem menuItem29;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem30;
        private MenuItem menuItem31;
        private MenuItem menuItem32;
        private MenuItem menuItem33;
        private MenuItem menuItem26;
        private MenuItem mnEmpaqueTransferencia;
        private MenuItem menuItem22;
        private MenuItem menuItem34;

        /// <summary>
        /// Starts as the trimmed SucursalPredeterminada resource and is replaced by the value from
        /// the local configuration that matches the device address; most child forms receive it.
        /// </summary>
        string sSucursal;
        /// <summary>
        /// Loaded with RecuperarRegistro(sSucursal) in Load and then passed to the bar; Load exits
        /// if that call returns false.
        /// </summary>
        ServidorConfiguracion ConfiguracionServidor;
        public string CodigoEmpleadoLogin;
        public string NombreEmpleadoLogin;
        /// <summary>
        /// Copied from HiloRequisicionesEncendido and passed to the configuration form opened from
        /// menuItem29.
        /// </summary>
        bool AlarmaRequisiciones = false;

        /// <summary>
        /// Taken from the login dialog; the handlers for menuItem13, menuItem25, menuItem29,
        /// mnEmpaqueTransferencia and menuItem35 dereference it or its EmpleadoObj.
        /// </summary>
        private Galnelin.Core.Users_Login.UsersLogin Usuario_Logueado;
        private MenuItem menuItem35;
        /// <summary>
        /// Read from the login dialog and passed only to frmCapturaDatosPorProducto.
        /// </summary>
        string Sistema_Operativo;


        /// <summary>
        /// Filled from the matched local configuration in Load and passed on to the configuration
        /// form.
        /// </summary>
        public string MacAddress
        {
            get;
            set;
        }

        #endregion

        #region PROTECTED AND PRIVATE FUNCTIONS

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu tree; the order of the MenuItems.Add calls sets the order in which
        /// entries appear. KeyPreview makes KeyDown see keys before the focused control, and
        /// ControlBox false leaves no title-bar close button, so closing goes through Salir or the
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuPrincipal = new System.Windows.Forms.MainMenu();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.menuItem34 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.menuItem31 = new System.Windows.Forms.MenuItem();
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.mnEmpaqueTransferencia = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItem33 = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.menuItem28 = new System.Windows.Forms.MenuItem();
            this.menuItem29 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.imgEncendido = new System.Windows.Forms.PictureBox();
            this.imgApagado = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.cBarraRequisiciones1 = new SistemaMC9090.Bodega.Transferencias.Componentes.cBarraRequisiciones();
            this.SuspendLayout();
            // 
            // mnuPrincipal
            // 
            this.mnuPrincipal.MenuItems.Add(this.menuItem22);
            this.mnuPrincipal.MenuItems.Add(this.menuItem34);
            this.mnuPrincipal.MenuItems.Add(this.menuItem2);
            this.mnuPrincipal.MenuItems.Add(this.menuItem1);
            // 
            // menuItem22
            // 
            this.menuItem22.Text = "Cajas";
            this.menuItem22.Click += new System.EventHandler(this.menuItem22_Click_1);
            // 
            // menuItem34
            // 
            this.menuItem34.Text = "Suc";
            this.menuItem34.Click += new System.EventHandler(this.menuItem34_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Guardar Bolson";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem5);
            this.menuItem1.MenuItems.Add(this.menuItem27);
            this.menuItem1.MenuItems.Add(this.menuItem12);
            this.menuItem1.Text = "Sistema";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.MenuItems.Add(this.menuItem23);
            this.menuItem5.MenuItems.Add(this.menuItem30);
            this.menuItem5.MenuItems.Add(this.menuItem3);
            this.menuItem5.MenuItems.Add(this.menuItem6);
            this.menuItem5.MenuItems.Add(this.menuItem14);
            this.menuItem5.MenuItems.Add(this.menuItem7);
            this.menuItem5.MenuItems.Add(this.menuItem4);
            this.menuItem5.MenuItems.Add(this.menuItem13);
            this.menuItem5.MenuItems.Add(this.menuItem33);
            this.menuItem5.MenuItems.Add(this.menuItem26);
            this.menuItem5.MenuItems.Add(this.menuItem35);
            this.menuItem5.Text = "Operaciones de Bodega";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.MenuItems.Add(this.menuItem24);
            this.menuItem23.MenuItems.Add(this.menuItem25);
            this.menuItem23.Text = "Guardado Mercaderia";
            this.menuItem23.Click += new System.EventHandler(this.menuItem23_Click);
            // 
            // menuItem24
            // 
            this.menuItem24.Text = "Guardado de Transferencias / Compras";
            this.menuItem24.Click += new System.EventHandler(this.menuItem24_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.Text = "Supervisar Guardado Mercaderia";
            this.menuItem25.Click += new System.EventHandler(this.menuItem25_Click);
            // 
            // menuItem30
            // 
            this.menuItem30.MenuItems.Add(this.menuItem31);
            this.menuItem30.MenuItems.Add(this.menuItem32);
            this.menuItem30.Text = "Ubicaciones";
            // 
            // menuItem31
            // 
            this.menuItem31.Text = "Recoleccion de Ubicaciones en Lote";
            this.menuItem31.Click += new System.EventHandler(this.menuItem31_Click);
            // 
            // menuItem32
            // 
            this.menuItem32.Text = "Recoleccion de Ubicaciones Especial para bodega";
            this.menuItem32.Click += new System.EventHandler(this.menuItem32_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Consulta de Movimientos de un Producto";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_1);
            // 
            // menuItem6
            // 
            this.menuItem6.MenuItems.Add(this.menuItem9);
            this.menuItem6.MenuItems.Add(this.menuItem10);
            this.menuItem6.MenuItems.Add(this.menuItem17);
            this.menuItem6.Text = "Captura de Datos";
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "Por Producto(s)";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Text = "Segun Compra ProForma o Real";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.MenuItems.Add(this.menuItem18);
            this.menuItem17.MenuItems.Add(this.menuItem19);
            this.menuItem17.Text = "Ubicaciones";
            // 
            // menuItem18
            // 
            this.menuItem18.Text = "Por Producto";
            this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Text = "Por Lote de Productos";
            this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.MenuItems.Add(this.menuItem15);
            this.menuItem14.MenuItems.Add(this.menuItem16);
            this.menuItem14.Text = "Consultas";
            // 
            // menuItem15
            // 
            this.menuItem15.Text = "Consulta de Producto";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Text = "Consulta de Ubicacion";
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.MenuItems.Add(this.menuItem11);
            this.menuItem7.MenuItems.Add(this.menuItem21);
            this.menuItem7.MenuItems.Add(this.menuItem20);
            this.menuItem7.Text = "Toma de Inventario";
            // 
            // menuItem11
            // 
            this.menuItem11.Text = "Asistente para Toma de Inventario";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Text = "-";
            // 
            // menuItem20
            // 
            this.menuItem20.Text = "Activos Fijos";
            this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.MenuItems.Add(this.menuItem8);
            this.menuItem4.MenuItems.Add(this.mnEmpaqueTransferencia);
            this.menuItem4.Text = "Transferencias";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "Recibo de Mercaderias";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // mnEmpaqueTransferencia
            // 
            this.mnEmpaqueTransferencia.Text = "Empaque de Transferencia";
            this.mnEmpaqueTransferencia.Click += new System.EventHandler(this.mnEmpaqueTransferencia_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Text = "Impresión de Etiquetas de Producto";
            this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
            // 
            // menuItem33
            // 
            this.menuItem33.Text = "Mant. Cantidad Producto en Exhibicion";
            this.menuItem33.Click += new System.EventHandler(this.menuItem33_Click);
            // 
            // menuItem26
            // 
            this.menuItem26.Text = "Consulta Producto Inventario";
            this.menuItem26.Click += new System.EventHandler(this.menuItem26_Click_2);
            // 
            // menuItem35
            // 
            this.menuItem35.Text = "Recibir Productos";
            this.menuItem35.Click += new System.EventHandler(this.menuItem35_Click);
            // 
            // menuItem27
            // 
            this.menuItem27.MenuItems.Add(this.menuItem28);
            this.menuItem27.MenuItems.Add(this.menuItem29);
            this.menuItem27.Text = "Ayuda";
            // 
            // menuItem28
            // 
            this.menuItem28.Text = "Acerca de..";
            this.menuItem28.Click += new System.EventHandler(this.menuItem28_Click);
            // 
            // menuItem29
            // 
            this.menuItem29.Text = "Configuración de Aplicación";
            this.menuItem29.Click += new System.EventHandler(this.menuItem29_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Text = "Salir";
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // imgEncendido
            // 
            this.imgEncendido.BackColor = System.Drawing.Color.Lime;
            this.imgEncendido.Location = new System.Drawing.Point(199, 29);
            this.imgEncendido.Name = "imgEncendido";
            this.imgEncendido.Size = new System.Drawing.Size(38, 16);
            this.imgEncendido.Visible = false;
            // 
            // imgApagado
            // 
            this.imgApagado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgApagado.BackColor = System.Drawing.Color.Red;
            this.imgApagado.Location = new System.Drawing.Point(199, 5);
            this.imgApagado.Name = "imgApagado";
            this.imgApagado.Size = new System.Drawing.Size(38, 18);
            this.imgApagado.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(14, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 17);
            this.label1.Text = "Servicio Automatico de Requisiciones.";
            this.label1.Visible = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUsuario.BackColor = System.Drawing.Color.White;
            this.lblUsuario.Location = new System.Drawing.Point(14, 60);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(97, 19);
            this.lblUsuario.Text = "Usuario:";
            this.lblUsuario.Visible = false;
            // 
            // cBarraRequisiciones1
            // 
            this.cBarraRequisiciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraRequisiciones1.Location = new System.Drawing.Point(0, 0);
            this.cBarraRequisiciones1.Name = "cBarraRequisiciones1";
            this.cBarraRequisiciones1.Size = new System.Drawing.Size(240, 268);
            this.cBarraRequisiciones1.TabIndex = 2;
            this.cBarraRequisiciones1.Click += new System.EventHandler(this.cBarraRequisiciones1_Click);
            this.cBarraRequisiciones1.RecargarDatosPedidosLocales += new System.EventHandler(this.cBarraRequisiciones1_RecargarDatosPedidosLocales);
            this.cBarraRequisiciones1.RecargarDatos += new System.EventHandler(this.cBarraRequisiciones1_RecargarDatos);
            this.cBarraRequisiciones1.RecargarDatosRequisiciones += new System.EventHandler(this.cBarraRequisiciones1_RecargarDatosRequisiciones);
            this.cBarraRequisiciones1.GotFocus += new System.EventHandler(this.cBarraRequisiciones1_GotFocus);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.MenuText;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.cBarraRequisiciones1);
            this.Controls.Add(this.imgEncendido);
            this.Controls.Add(this.imgApagado);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUsuario);
            this.KeyPreview = true;
            this.Menu = this.mnuPrincipal;
            this.Name = "frmPrincipal";
            this.Text = "GALNELIN - Sistema Portable";
            this.Activated += new System.EventHandler(this.frmPrincipal_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPrincipal_Closing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion

        private string ConexionString_Principal = "";

        #region CONSTRUCTOR DE LA CLASE
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public frmPrincipal()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion CONSTRUCTOR DE LA CLASE

        #region METODOS CREADOS
        /// <summary>
        /// Carga la forms al ejecutar la aplicación.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmPrincipal_Load(object sender, EventArgs e)
        {
            // This default is only used for the login dialog; Load overwrites it once a device
            // configuration is found.
            sSucursal = Properties.Resources.SucursalPredeterminada.ToString().Trim();
            frmLogin login = new frmLogin(sSucursal.Trim());
            // ShowDialog blocks here until the login dialog closes, so nothing below runs before a
            // login attempt.
            DialogResult resultado = login.ShowDialog();
            // Any result other than OK ends the application, without the closing question as on the
            // device, whose Application.Exit raised no Closing. The return stops Load from going on
            // without a logged-in user.
            if (resultado != DialogResult.OK)
            {
                this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmPrincipal_Closing);
                System.Windows.Forms.Application.Exit();
                return;
            }

            // Both the code and the user object come from the dialog after an OK result. Later
            // handlers rely on them being set.
            CodigoEmpleadoLogin = login.CodigoEmpleadoLogueado;
            Usuario_Logueado = login.Usuario_Logueado;
            Sistema_Operativo = login.Sistema_Operativo;
            SistemaMC9090.Biblioteca_de_Clases.Empleado empleado = new Biblioteca_de_Clases.Empleado();
            // Looks up the employee by the trimmed code; the label is filled only when Recuperado
            // is true.
            empleado.RecuperarRegistroPorCodigoEmpleado(CodigoEmpleadoLogin.Trim());

            if (empleado.Recuperado == true)
            {
                // For PrimerNombre "X" and PrimerApellido "Y" the label reads "Usuario: X Y", and
                // that trimmed text becomes NombreEmpleadoLogin.
                lblUsuario.Text = "Usuario: " + empleado.PrimerNombre + " " + empleado.PrimerApellido;
                NombreEmpleadoLogin = lblUsuario.Text.Trim();
            }

            // ls_mac holds the address of the last interface that passed the filter, or the
            // matched one once the loops break. lsErrorRaw collects every candidate for the final
            // error message.
            string ls_mac = "";
            string lsErrorRaw = "";
            bool lb_recupera_configuracion = false;
            // Fetched once before the interface loop; a null result means no address can match, so
            // Load ends in the last error branch.
            DataTable ldt_mac_addressbd = DevuelveMacRegistradasEnBD();

            foreach (OpenNETCF.Net.NetworkInformation.INetworkInterface fValue in OpenNETCF.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                OpenNETCF.Net.NetworkInformation.NetworkInterface lNet = (OpenNETCF.Net.NetworkInformation.NetworkInterface)fValue;

                if (lNet.OperationalStatus == OpenNETCF.Net.NetworkInformation.OperationalStatus.Up && lNet.InterfaceOperationalStatus == OpenNETCF.Net.NetworkInformation.InterfaceOperationalStatus.Operational && lNet.Speed > 0 && lNet.CurrentIpAddress.ToString().StartsWith("192.168.") && lNet.CurrentSubnetMask.ToString().StartsWith("255.255"))
                {
                    OpenNETCF.Net.NetworkInformation.PhysicalAddress lPA = lNet.GetPhysicalAddress();
                    ls_mac = lPA.ToString();
                    // Each candidate is added as "(address , ip)" followed by a newline, so the
                    // final error shows every address that was tried.
                    lsErrorRaw += "(" + ls_mac + " , " + lNet.CurrentIpAddress.ToString() + ")\n";
                    // Find Mac Address in bd
                    if (ldt_mac_addressbd != null)
                    {
                        foreach(DataRow ldr in ldt_mac_addressbd.Rows)
                        {
                            // Both sides are upper-cased, so letter case does not matter.
                            // Everything else, including any separators, must match the stored
                            // text exactly.
                            if(ldr["mac_address"].ToString().ToUpper() == ls_mac.ToUpper())
                            {
                                lb_recupera_configuracion = true;
                                // Leaves the row loop only; the check below leaves the interface
                                // loop too, so ls_mac keeps the matched address and is not
                                // overwritten by a later interface.
                                break;
                            }
                        }
                    }
                }

                if(lb_recupera_configuracion)
                {
                    break;
                }
            }
            // Each of the three failure paths shows an error, asks the application to exit (unasked) and
            // returns. The return keeps the rest of Load from running without a branch or server
            // configuration.
            if (lb_recupera_configuracion == true)
            {
                // Second lookup, by the matched address; its Mensaje is added to the error if this
                // lookup fails.
                LocalConfiguracion localConfig = new LocalConfiguracion();
                if (localConfig.RecuperarRegistroBasadoEnDireccionMAC(ls_mac) == true)
                {
                    // From here on sSucursal is the configured value, not the resource default;
                    // all later server calls and child forms use it.
                    sSucursal = localConfig.SucursalPredeterminada;
                    MacAddress = localConfig.MacAddress;
                    ConfiguracionServidor = new ServidorConfiguracion();


                    if (ConfiguracionServidor.RecuperarRegistro(sSucursal) == true)
                    {
                        // The top-level "Suc" menu entry is relabelled with the active sSucursal.
                        menuItem34.Text = sSucursal;
                        cBarraRequisiciones1.Sucursal = sSucursal;
                        cBarraRequisiciones1.SetLabelSucursal(sSucursal);
                        cBarraRequisiciones1.ConfiguracionServidor = ConfiguracionServidor;
                        cBarraRequisiciones1.CodigoEmpleadoLogin = CodigoEmpleadoLogin.Trim();
                        cBarraRequisiciones1.NombreEmpleadoLogin = (NombreEmpleadoLogin ?? "").Trim();
                        // Called after the sucursal, server configuration and employee values are
                        // assigned, so it runs with them already in place.
                        cBarraRequisiciones1.construiControlEntregaTaller();

                        AlarmaRequisiciones = localConfig.HiloRequisicionesEncendido;
                        // The bar fills the form and sits above the indicators, so they are raised over it.
                        imgEncendido.BringToFront(); imgApagado.BringToFront();
                        // When the flag is on, the bar starts its listening thread and the lime
                        // indicator shows. When it is off, the bar is filled once with code 3 and
                        // the red indicator shows.
                        if (localConfig.HiloRequisicionesEncendido == true)
                        {
                            imgApagado.Visible = false;
                            imgEncendido.Visible = true;
                            cBarraRequisiciones1.IniciarHiloEscuchaRequisiciones();
                        }
                        else
                        {
                            imgApagado.Visible = true;
                            imgEncendido.Visible = false;
                            cBarraRequisiciones1.LlenarBarraRequisiciones(3);
                        }
                    }
                    else
                    {
                        // Reached when the server configuration for sSucursal cannot be recovered
                        // even though the device address matched.
                        CajasdeMensajes.AvisoError("No se pudo recuperar la información del Servidor de Barra de Requisicion y de Impresión");
                        this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmPrincipal_Closing);
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                }
                else
                {
                    // The message includes the matched address and the configuration object's own
                    // Mensaje.
                    CajasdeMensajes.AvisoError("No se pudo recuperar la información de la Dirección MAC:" + ls_mac + "." + localConfig.Mensaje);
                    this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmPrincipal_Closing);
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }
            else
            {
                // lsErrorRaw is empty when no interface passed the filter, so the list after the
                // colon may be blank.
                CajasdeMensajes.AvisoError("No se pudo recuperar la configuración de este dispositivo basandose en su MAC Addres. Favor inserte nuevo registro de configuracion para este dispositivo en la Tabla PocketPC.clientes_moviles. Listado de Direcciones de este Dispositivo:" + lsErrorRaw);
                this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmPrincipal_Closing);
                System.Windows.Forms.Application.Exit();
                return;
            }
        }

        /// <summary>
        /// Runs a SQL query through the WebServices helper and returns every registered mobile
        /// client sorted by address, with mac_address cast to varchar for the string comparison in
        /// Load. Any exception is shown to the user, and null is returned instead.
        /// </summary>
        private DataTable DevuelveMacRegistradasEnBD()
        {
            try
            {
                string sSql = @"select cli.mac_address::varchar as mac_address,
                                   cli.pc_descripcion,
                                   cli.sucursal_predeterminada
                            from pocketpc.clientes_moviles cli
                            order by cli.mac_address";
                WebServices Llamadas_WebServices = new WebServices();
                DataTable _dtConsulta = Llamadas_WebServices.getSelectReturnDataTable(sSql);
                return _dtConsulta;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar la mac registrada!\n" + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Every close but Load's exits passes through this prompt, including menuItem12. Answering No cancels the
        /// close. Answering Yes closes the bar's connections and then runs a full collection,
        /// waiting for pending finalizers.
        /// </summary>
        private void frmPrincipal_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Pregunta returns the user's choice; only No cancels the close.
            DialogResult respuesta = CajasdeMensajes.Pregunta("Desea cerrar la aplicacion?");
            if (respuesta == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                // Connections are closed before the collection, so objects released by the bar can
                // be finalized during WaitForPendingFinalizers.
                cBarraRequisiciones1.CerrarConexiones();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion METODOS CREADOS

        #region METODOS DE LOS OPTION MENU
        /// <summary>
        /// Captura de Datos por Producto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem9_Click(object sender, System.EventArgs e)
        {
            // Opened without ShowDialog, like most child forms here, so several forms can stay
            // open above the main window.
            Bodega.Captura_de_Datos.frmCapturaDatosPorProducto frmpcapturaporproducto = new Bodega.Captura_de_Datos.frmCapturaDatosPorProducto(this.Sistema_Operativo);
            frmpcapturaporproducto.Show();
        }

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opcion de Menu Salir del Programa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem12_Click(object sender, System.EventArgs e)
        {
            // Goes through frmPrincipal_Closing, so the user is asked to confirm.
            this.Close();
        }

        /// <summary>
        /// Administracion de Bodega - Captura PCompra.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem10_Click(object sender, System.EventArgs e)
        {
            SistemaMC9090.Bodega.Captura_de_Datos.frmCapturadeDatosSegunCompraProForma frmpcapturaporproveedor = new Bodega.Captura_de_Datos.frmCapturadeDatosSegunCompraProForma();
            frmpcapturaporproveedor.Show();
        }

        /// <summary>
        /// Administracion de Bodega - Consulta de Productos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem15_Click(object sender, System.EventArgs e)
        {
            Bodega.Consultas.frmConsultaProducto frmConsultarProducto = new Bodega.Consultas.frmConsultaProducto(sSucursal);
            frmConsultarProducto.Show();
        }

        /// <summary>
        /// Administracion de Bodega - Consulta de Ubicaciones.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem16_Click(object sender, System.EventArgs e)
        {
            Bodega.Consultas.frmConsultaProductosPorUbicacion frmConsultaUbicacion = new Bodega.Consultas.frmConsultaProductosPorUbicacion(sSucursal);
            frmConsultaUbicacion.Show();
        }

        /// <summary>
        /// Captura de Datos por Ubicacion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem19_Click(object sender, System.EventArgs e)
        {
            Bodega.Captura_de_Datos.frmCapturadeDatosSegunUbicacionPorLote frmCapturaUbicacionLote = new Bodega.Captura_de_Datos.frmCapturadeDatosSegunUbicacionPorLote(sSucursal, Usuario_Logueado);
            frmCapturaUbicacionLote.Show();
        }

        private void menuItem18_Click(object sender, System.EventArgs e)
        {
            Bodega.Captura_de_Datos.frmCapturadeDatosUbicaciondeProducto frmCapProddeccionSegunProducto = new Bodega.Captura_de_Datos.frmCapturadeDatosUbicaciondeProducto(sSucursal, Usuario_Logueado);
            frmCapProddeccionSegunProducto.Show();
        }

        /// <summary>
        /// Toma de Inventario Fisico
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem11_Click(object sender, System.EventArgs e)
        {
            Bodega.Toma_de_Inventario.frmTomadeInventario frmtomainventario = new Bodega.Toma_de_Inventario.frmTomadeInventario(sSucursal, Usuario_Logueado);
            frmtomainventario.Show();
        }

        private void frmPrincipal_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus goes back to the requisitions bar, whose
            // GotFocus handler passes it on to the grid.
            cBarraRequisiciones1.Focus();
        }

        private void cBarraRequisiciones1_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // Any exception from focusing the grid is swallowed, so a failure here never
                // interrupts activation.
                cBarraRequisiciones1.grdDetalleRequisiciones.Focus();
            }
            catch (Exception)
            {

            }
        }

        private void cBarraRequisiciones1_RecargarDatos(object sender, EventArgs e)
        {
            // Each reload event pairs with one code, here 3, used for both the refill and the
            // sounds; the next two handlers use 2 and 1.
            cBarraRequisiciones1.LlenarBarraRequisiciones(3);
            cBarraRequisiciones1.EjecutarSonidos(3);
        }

        private void cBarraRequisiciones1_RecargarDatosPedidosLocales(object sender, EventArgs e)
        {
            cBarraRequisiciones1.LlenarBarraRequisiciones(2);
            cBarraRequisiciones1.EjecutarSonidos(2);
        }

        private void cBarraRequisiciones1_RecargarDatosRequisiciones(object sender, EventArgs e)
        {
            cBarraRequisiciones1.LlenarBarraRequisiciones(1);
            cBarraRequisiciones1.EjecutarSonidos(1);
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            Bodega.Transferencias.Formas.frmReciboMercaderias frmRecbirMercaderia = new Bodega.Transferencias.Formas.frmReciboMercaderias(sSucursal);
            frmRecbirMercaderia.Show();
        }

        private void menuItem13_Click(object sender, EventArgs e)
        {
            // Passes the employee's CodigoEmpleado and CodigoPublico from EmpleadoObj, so
            // Usuario_Logueado must be set.
            Bodega.Consultas.frmImpresionEtiquetasPorProducto frmconsultaimpresioneetiquetas = new Bodega.Consultas.frmImpresionEtiquetasPorProducto(sSucursal, Usuario_Logueado.EmpleadoObj.CodigoEmpleado, Usuario_Logueado.EmpleadoObj.CodigoPublico);
            frmconsultaimpresioneetiquetas.Show();
        }

        private void menuItem20_Click(object sender, EventArgs e)
        {
            Bodega.Toma_de_Inventario_activos.frmTomaInventarioActivo tomaINterna= new Bodega.Toma_de_Inventario_activos.frmTomaInventarioActivo(sSucursal);
            tomaINterna.Show();
        }

        private void menuItem22_Click(object sender, EventArgs e)
        {
           
        }

        private void menuItem23_Click(object sender, EventArgs e)
        {
            
        }

        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F2)
            {

            }
            if(e.KeyCode == Keys.F3)
            {

            }
            if(e.KeyCode == Keys.F1)
            {

            }
            if(e.KeyCode == Keys.F5)
            {

            }
            if(e.KeyCode == Keys.F4)
            {

            }
        }

        private void menuItem24_Click(object sender, EventArgs e)
        {
            // Opens the same form as menuItem2_Click; the two handlers differ only in the final
            // boolean, false here and true there.
            Bodega.Toma_de_Inventario.frmGuardarMercaderia frmGMerca = new Bodega.Toma_de_Inventario.frmGuardarMercaderia(sSucursal, Usuario_Logueado,false);
            frmGMerca.Show();
        }

        private void menuItem25_Click(object sender, EventArgs e)
        {
            // Permission level 21 is checked for the current employee within sSucursal. Without
            // it, an error naming that permission is shown and no form opens.
            if(Usuario_Logueado.TieneAutorizacionEnEsteNivel(Usuario_Logueado.CodigoEmpleado,21,sSucursal))
            {
                SistemaMC9090.Bodega.Toma_de_Inventario.frmSupervisorGuardarMercaderia frmSupervisorGuardarMercaderia = new Bodega.Toma_de_Inventario.frmSupervisorGuardarMercaderia(sSucursal, Usuario_Logueado);
                frmSupervisorGuardarMercaderia.Show();
            }
            else
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Usted no tiene autorización para supervisar guardado de mercaderia. Se requiere del permiso No. 21 - Supervisar guardado de mercaderia.");
            }
        }

        private void menuItem26_Click(object sender, EventArgs e)
        {
            Bodega.Captura_de_Datos.frmBarridoBodega frmbarridobodega = new Bodega.Captura_de_Datos.frmBarridoBodega(sSucursal, Usuario_Logueado);
            frmbarridobodega.Show();
        }


        private void menuItem1_Click(object sender, EventArgs e)
        {

        }

        private void menuItem28_Click(object sender, EventArgs e)
        {
            SistemaMC9090.Ayuda.frmAcercade frmAcercaDe = new Ayuda.frmAcercade();
            frmAcercaDe.Show();
        }

        private void menuItem29_Click(object sender, EventArgs e)
        {
            // Opens the configuration form with the device address, sSucursal, the resource
            // database name and trimmed login, the current requisitions flag and the employee
            // object.
            Bodega.Utilitarios.ConfiguracionSistema frmconfiguracion = new Bodega.Utilitarios.ConfiguracionSistema(MacAddress, sSucursal, Properties.Resources.DatabaseName, Properties.Resources.UserLogin.Trim(), AlarmaRequisiciones, Usuario_Logueado.EmpleadoObj);
            frmconfiguracion.Show();
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {

        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            Bodega.Toma_de_Inventario.frmGuardarMercaderia frmGMerca = new Bodega.Toma_de_Inventario.frmGuardarMercaderia(sSucursal, Usuario_Logueado, true);
            frmGMerca.Show();
        }

        private void menuItem3_Click_1(object sender, EventArgs e)
        {
            SistemaMC9090.Bodega.Consultas.frmLeerProducto frmLeerProducto = new Bodega.Consultas.frmLeerProducto(sSucursal);
            frmLeerProducto.Show();
        }

        private void menuItem31_Click(object sender, EventArgs e)
        {
            // Opens the same form as menuItem26_Click with identical arguments.
            Bodega.Captura_de_Datos.frmBarridoBodega frmbarridobodega = new Bodega.Captura_de_Datos.frmBarridoBodega(sSucursal, Usuario_Logueado);
            frmbarridobodega.Show();
        }
           

        private void menuItem32_Click(object sender, EventArgs e)
        {
            // Same arguments as menuItem31_Click, but opens the variant form without
            // interpretation.
            Bodega.Captura_de_Datos.frmBarridoBodega_SinInterpretacion frmbarridobodega = new Bodega.Captura_de_Datos.frmBarridoBodega_SinInterpretacion(sSucursal, Usuario_Logueado);
            frmbarridobodega.Show();
        }

        private void menuItem22_Click_1(object sender, EventArgs e)
        {
            // Opened with sSucursal only, with no user information.
            SistemaMC9090.Bodega.Mayoreo.frmCajasTransferencias x = new Bodega.Mayoreo.frmCajasTransferencias(sSucursal);
            x.Show();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            
        }



        private void menuItem26_Click_1(object sender, EventArgs e)
        {
        }

        private void menuItem33_Click(object sender, EventArgs e)
        {
            Bodega.ProductosExhibicion.MantMaximoProductosExhibicion frmConsultaUbicacion = new Bodega.ProductosExhibicion.MantMaximoProductosExhibicion(sSucursal);
            frmConsultaUbicacion.Show();
        }

        private void menuItem26_Click_2(object sender, EventArgs e)
        {
            Bodega.Utilitarios.frmConsultaProductoInventario frmConsultaProductoInventario = new Bodega.Utilitarios.frmConsultaProductoInventario(sSucursal);
            frmConsultaProductoInventario.Show();
        }

        private void mnEmpaqueTransferencia_Click(object sender, EventArgs e)
        {
            // Passes the employee code, sSucursal and an empty string as the third argument.
            SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmListaEmpaqueTransferencia empaque = new Bodega.ModuloTransferencias.Formas.frmListaEmpaqueTransferencia(Usuario_Logueado.CodigoEmpleado, sSucursal, "");
            empaque.Show();
        }

        private void cBarraRequisiciones1_Click(object sender, EventArgs e)
        {

        }

        private void menuItem34_Click(object sender, EventArgs e)
        {

        }

        private void menuItem35_Click(object sender, EventArgs e)
        {
            SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmVerificarReciboCajas verificarReciboCajas = new Bodega.ModuloTransferencias.Formas.frmVerificarReciboCajas(Usuario_Logueado.CodigoEmpleado, sSucursal);
            // Unlike the other entries, this opens modally, so the main form waits until the
            // receipt check form closes.
            verificarReciboCajas.ShowDialog();
        }
    }
    #endregion METODOS DE LOS OPTION MENU
}
