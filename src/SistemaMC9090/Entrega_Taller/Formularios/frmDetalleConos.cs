/*
 * Hosts ctl_detalle_conos, set up with pCodigoCarretilla, the branch and the logged-in employee
 * code after InitializeComponent creates it, then focuses its txtCodigoEmpleado box so a scanned
 * code goes there first.
 */
using System.Windows.Forms;
using SistemaMC9090.Entrega_Taller.Controles;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Entrega_Taller.Formularios
{
    public partial class frmDetalleConos : System.Windows.Forms.Form
    {

        public frmDetalleConos(int pCodigoCarretilla,string pSucursal,string codigoEmpleadoLogueado)
		{

            InitializeComponent();
        
            ctl_detalle_conos1.construirControl(pCodigoCarretilla,pSucursal,codigoEmpleadoLogueado);
        
            ctl_detalle_conos1.txtCodigoEmpleado.Focus();

		}


    }
}
