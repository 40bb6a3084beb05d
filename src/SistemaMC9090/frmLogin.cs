/*
 * Runs the login dialog for a branch. On load, it finds the first active LAN adapter on a 192.168.
 * network and looks up its MAC address in local configuration, which can replace the branch passed
 * to the constructor. It then fills the employee combo from a web-service query for that branch.
 * Entering a user and password checks the stored password, whether the account is disabled, and
 * whether the password is still valid. On success it records the device through the web service
 * and closes with DialogResult.OK. The caller can then read Usuario_Logueado and
 * CodigoEmpleadoLogueado.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Linq;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using OpenNETCF.Net.NetworkInformation;
using System.Reflection;
using System.Net.Sockets;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Properties;
using Newtonsoft.Json;
namespace SistemaMC9090
{
    public partial class frmLogin : System.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// Trimmed employee code of the user who passed every check; it is set only on success,
        /// just before the device is registered.
        /// </summary>
        public string CodigoEmpleadoLogueado;
        /// <summary>
        /// Set to the UsersLogin that authenticated; it is reset to null at the start of each
        /// attempt, so it is non-null only after a successful login.
        /// </summary>
        public UsersLogin Usuario_Logueado;
        /// <summary>
        /// Branch code. It starts as the constructor argument and is replaced by the MAC-based
        /// configuration when that lookup succeeds. CargarEmpleados and RegistrarClienteEnSistema
        /// read it.
        /// </summary>
        string sSucursal;        
        DataTable dsEmpleados = new DataTable();

        /// <summary>
        /// Filled from LocalConfiguracion only when the MAC lookup in
        /// ObtenerConfiguracionAdaptadorLAN succeeds; otherwise it keeps its default.
        /// </summary>
        public string Sistema_Operativo { get; set; }

        #endregion 

        #region Formulario

        public frmLogin(string pSucursal)
        {            
            InitializeComponent();            
            // Assigned after InitializeComponent and before Load fires, so frmLogin_Load sees this
            // value unless the adapter lookup overrides it.
            sSucursal = pSucursal;                 
        }

        private void frmLogin_Activated(object sender, EventArgs e)
        {
            txtUsuario.Focus();
        }

        private void Enter_Generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        #endregion

        #region Eventos

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and the caller receives Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmdIngresar_Click(object sender, EventArgs e)
        {      
            // The two empty checks run before any lookup, so no web-service or password work
            // happens for blank input.
            if (string.IsNullOrEmpty(cbxEmpleado.Text))
            {
                MessageBox.Show("¡No puede dejar el usuario en Blanco!",
                                                    "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                cbxEmpleado.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtContraseña.Text))
            {
                MessageBox.Show("¡Debe ingresar su Contraseña!",
                                            "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtContraseña.Focus();                
                return;
            }
            
            #region Validaciones de Ingreso

            // Cleared first so that any failed path below leaves the caller with no logged-in
            // user.
            Usuario_Logueado = null;
            UsersLogin oLogin = new UsersLogin();
        
            // Uses the first column of the selected row in the bound DataTable as the key for
            // fetching the stored password. This relies on SelectedItem being a DataRowView from
            // the table bound in CargarEmpleados.
            oLogin.BuscarPass( ((System.Data.DataRowView)( cbxEmpleado.SelectedItem ) ).Row.ItemArray[ 0 ].ToString());
           
            // An empty stored password is treated as "no password on file" and goes to the final
            // else branch.
            if (!string.IsNullOrEmpty(oLogin.Pass))
            {
                //Ver si esta inhabilitado
                if(oLogin.EmpleadoObj.Inhabilitado){

                    CajasdeMensajes.AvisoError("¡Su usuario ésta desactivado!\nComuniquese con Recursos humanos.");
                    return;
                }

                // Both the decrypted stored password and the typed one are trimmed and lowercased
                // before comparing, so letter case and surrounding spaces are ignored.
                if (oLogin.DecryptPassword(oLogin.Pass.Trim()).ToLower() == txtContraseña.Text.Trim().ToLower())
                {
                    // This is a second check after the match. A false result is reported as an
                    // expired password, and the user is not logged in.
                    bool valido = oLogin.EmpleadoObj.PasswordValido(oLogin.CodigoEmpleado.Trim() ,oLogin.Pass.Trim());
                    

                    if (valido)
                    {
                        try
                        {
                            Usuario_Logueado = oLogin;
                            CodigoEmpleadoLogueado = oLogin.EmpleadoObj.CodigoEmpleado.Trim();
                            RegistrarClienteEnSistema();
                            // Setting OK closes the dialog; it runs only after registration
                            // returns.
                            DialogResult = DialogResult.OK;
                        }
                        catch (Exception lxE)
                        {                                                        
                            // Failure keeps the dialog open and puts focus back on the employee
                            // list for another attempt.
                            CajasdeMensajes.AvisoError("No se pudo abrir la conexion con la base de datos. " + lxE.Message);                                                        
                            cbxEmpleado.Focus();
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("¡Su Contraseña ha expirado!\nDebe crear una nueva contraseña.");
                        return;
                    }
                }
                else
                {                                        
                    CajasdeMensajes.AvisoError("¡Contraseña Invalida!\n Inténtelo nuevamente.");
                    txtContraseña.Focus();
                    // Selects the wrong password so the next keystrokes replace it.
                    txtContraseña.SelectAll();
                    return;
                }
            }
            else
            {                
                CajasdeMensajes.AvisoError("¡Usted no tiene guardada ninguna Contraseña!\nComuniquese con el Departamento de Recursos Humanos.");
            }

            #endregion 
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. For example, a'b
        /// becomes a''b. Null stays null, and "'" + null + "'" then yields an empty literal ''.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds one call to a stored function by replacing each :name placeholder with a quoted
        /// literal, then sends it through WebServices. Any exception inside is caught here and not
        /// rethrown, so a login is not undone by a registration failure.
        /// </summary>
        private void RegistrarClienteEnSistema()
        {
            try
            {                
                string sSql = "select * from sistemas.sp_inserta_actualiza_cliente (  :mac_address ,  \r\n" +
                                                                                    "   :nombre_equipo,  \r\n" +
                                                                                    "  :tipo_equipo,\r\n" +
                                                                                    ":fecha_ultima_actualizacion,\r\n" +
                                                                                    ":sucursal,\r\n" +
                                                                                    ":version,\r\n" +
                                                                                    ":direccionip,\r\n" +
                                                                                    ":usuario_logueado,\r\n" +
                                                                                    ":codigoempleado_logueado)";             
                

                // The MAC address and IP address are inserted without EscaparSql. The branch, host
                // name, user login and employee code go through it.
                sSql = sSql.Replace(":mac_address", "'" + obtener_mac_address_aplicacion() + "'");

                sSql = sSql.Replace(":nombre_equipo", "'" + EscaparSql(Dns.GetHostName()) + "'");

                // Inserted unquoted, so the function receives a numeric value.
                sSql = sSql.Replace(":tipo_equipo", 2.ToString());            

                System.Reflection.Assembly miensamblado = System.Reflection.Assembly.GetExecutingAssembly();

                // Rebuilds the executable path from the directory of the assembly's CodeBase plus
                // the assembly name and ".exe". Its last write time is used as the update date.
                String rutaEje = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\" + miensamblado.GetName().Name + ".exe";
                
                System.IO.FileInfo df = new System.IO.FileInfo(rutaEje);
                                                
                DateTime FechaModifEjecutable = df.LastWriteTime;

                sSql = sSql.Replace(":sucursal", "'" + EscaparSql(sSucursal) + "'");

                DateTime fechaModificacion = DateTime.Parse(FechaModifEjecutable.ToString());

                // Only the day, month and four-digit year are sent, in dd/MM/yyyy order. The
                // invariant culture keeps the digits and separator fixed whatever the device
                // locale is.
                string fechaPostgres = fechaModificacion.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                sSql = sSql.Replace(":fecha_ultima_actualizacion", "'" + fechaPostgres + "'");

                sSql = sSql.Replace(":direccionip","'" + obtener_direccion_ip_aplicacion() + "'");

                sSql = sSql.Replace(":usuario_logueado", "'" + EscaparSql(Resources.UserLogin.Trim()) + "'");

                sSql = sSql.Replace(":codigoempleado_logueado", "'" + EscaparSql(CodigoEmpleadoLogueado) + "'");
                 
                string versionAssembly = Assembly.GetExecutingAssembly().GetName().Version.ToString() ;

                // The version placeholder is replaced last. Replacement order does not matter here
                // because no placeholder name is a prefix of another one that follows it in the
                // template.
                sSql = sSql.Replace(":version", "'" + versionAssembly + "'");                                              
                
                WebServices x = new WebServices();

                // The returned table is discarded. Only the side effect of the stored function is
                // needed.
                x.getSelectReturnDataTable(sSql);               
                
            }
            catch (Exception)
            {
            }        
        }

        /// <summary>
        /// Returns the first IPv4 address of the local host in the order DNS lists them. If there
        /// is none, it returns an empty string. IPv6 entries are skipped.
        /// </summary>
        private Object obtener_direccion_ip_aplicacion()
        {
           IPHostEntry IPHost;
           string ip ="";


            IPHost = Dns.GetHostEntry(Dns.GetHostName());

             foreach (IPAddress IP in IPHost.AddressList)
             {

                 if (IP.AddressFamily == AddressFamily.InterNetwork)
                 {
                     ip = IP.ToString();
                     break;
                 }
             }

             return ip;
        }

        /// <summary>
        /// Returns the physical address of the first interface that the enumeration yields,
        /// whatever its state. It returns an empty string when there are no interfaces. After the
        /// first assignment, the empty check stops later interfaces from overwriting it.
        /// </summary>
        private string obtener_mac_address_aplicacion()
        {
            INetworkInterface[] netInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            string macAddress = string.Empty;

            foreach (INetworkInterface ni in netInterfaces)
            {
                NetworkInterface Nic = (NetworkInterface)ni;
                if (macAddress == string.Empty) // only return MAC Address from first card
                {
                    IPInterfaceProperties properties = Nic.GetIPProperties();
                    macAddress = Nic.GetPhysicalAddress().ToString();
                }
            }

            return macAddress;
        }

        /// <summary>
        /// Shared GotFocus handler; it assumes the sender is a TextBox.
        /// </summary>
        private void SelectAll_Generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Enter (character 13) moves from the user box to the password box. In the password box,
        /// it submits by calling the Ingresar click handler directly. Other controls are ignored.
        /// </summary>
        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char tecla = e.KeyChar;
            if (tecla == 13)
                switch (((Control)sender).Name)
                {
                    case "txtUsuario":
                        txtContraseña.Focus();
                        break;
                    case "txtContraseña":
                        cmdIngresar_Click(sender, e);
                        break;
                    default:
                        return;
                }
        }

        /// <summary>
        /// Enter in the employee combo jumps to the password box, following the tab order 0 then 1.
        /// </summary>
        private void comboBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Enter)
                 txtContraseña.Focus();
        }

       

        
        /// <summary>
        /// Picks the first interface that is up, operational, has a non-zero speed, has an IP
        /// starting with 192.168. and a mask starting with 255.255. It takes its MAC and loads the
        /// local configuration for it. On success it updates the branch, the two labels and
        /// Sistema_Operativo. Otherwise it only shows an error, so the constructor's branch stays
        /// in use.
        /// </summary>
        private void ObtenerConfiguracionAdaptadorLAN()
        {
            string macAddress = "";
            bool val = false;
            foreach (INetworkInterface nif in OpenNETCF.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                OpenNETCF.Net.NetworkInformation.NetworkInterface nic = (OpenNETCF.Net.NetworkInformation.NetworkInterface)nif;
                if (nic.OperationalStatus == OperationalStatus.Up
                    && nic.InterfaceOperationalStatus == InterfaceOperationalStatus.Operational
                    && nic.Speed > 0 
                    && nic.CurrentIpAddress.ToString().StartsWith("192.168.") 
                    && nic.CurrentSubnetMask.ToString().StartsWith("255.255")  )
                { 
                    var ph = nic.GetPhysicalAddress();
                    macAddress = ph.ToString();
                    val = true;  
                }

                // Stops at the first matching adapter, so later matches cannot replace its MAC.
                if (val)
                {
                    break;
                }        
            } 

            if (val)
            {
                LocalConfiguracion lc = new LocalConfiguracion();
                if (lc.RecuperarRegistroBasadoEnDireccionMAC(macAddress))
                {
                    sSucursal = lc.SucursalPredeterminada;
                     lblSucursal.Text = sSucursal;
                     lblMacAddress.Text = lc.MacAddress;
                     Sistema_Operativo = lc.Sistema_Operativo;                     
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se pudo recuperar la información de la Dirección MAC:" + macAddress + "." + lc.Mensaje);
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("No se pudo encontrar un adaptador de red valido.");
            }
        }

        /// <summary>
        /// Queries the employees allowed for the current branch and binds them to the combo. It
        /// shows the nombre column and uses codigoempleado as the value. On failure it shows the
        /// branch and the error, and the combo stays unbound.
        /// </summary>
        private void CargarEmpleados()
        {
            try
            {
                dsEmpleados.Columns.Clear();

                DataColumn colCodigoEmpleado = new DataColumn("codigoempleado");
                dsEmpleados.Columns.Add(colCodigoEmpleado);

                DataColumn colNombre= new DataColumn("nombre");
                dsEmpleados.Columns.Add(colNombre);

                // Unbinding first means the combo is left empty, not showing stale rows, if the
                // query throws.
                cbxEmpleado.DataSource = null;

                string sSql = "select * from pocketpc.ft_carga_empleados_autorizados_handhels (:sucursal);";
                
                sSql = sSql.Replace(":sucursal", "'" + EscaparSql(sSucursal) + "'");
                
                WebServices wo = new WebServices();
                
                dsEmpleados = wo.getSelectReturnDataTable(sSql);                        
                
                cbxEmpleado.DataSource = dsEmpleados;
                cbxEmpleado.DisplayMember = "nombre";
                cbxEmpleado.ValueMember = "codigoempleado";                    
                
            }
            catch (Exception lxE)
            {
                MessageBox.Show("¡No se pudo Cargar la Lista de Empleados autorizados para ésta Sucursal: " + sSucursal + "!\n" + lxE.Message, "Error", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }        
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Order matters: the adapter lookup may change sSucursal, and CargarEmpleados must see
            // the final branch.
            ObtenerConfiguracionAdaptadorLAN();
            CargarEmpleados();
        }

        private void label7_ParentChanged(object sender, EventArgs e)
        {
            
        }

        private void label4_ParentChanged(object sender, EventArgs e)
        {

        }

        private void txtUsuario_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion
        
    }
}
