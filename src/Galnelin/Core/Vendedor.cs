using System;
using System.Data;
using SistemaMC9090;
using SistemaMC9090.Biblioteca_de_Clases;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds one salesperson row loaded by RecuperarRegistro; fields keep their defaults until a
    /// lookup finds a row.
    /// </summary>
    public class Vendedor
    {
        string sCodigoVendedor;
        string sNombre;
        string sSucursal;
        DateTime dtFechaIngreso;
        string sIdentidad;
        decimal dSueldoBase;

        /// <summary>
        /// Datos de Empleado que es el Vendedor
        /// </summary>
        public string CodigoEmpleado { get; set; }
        /// <summary>
        //Codigo único del Vendedor
        /// </summary>
        public string CodigoVendedor { get { return sCodigoVendedor; } set { sCodigoVendedor = value; } } 

        /// <summary>
        //Nombre completo del Vendedor
        /// </summary>
        public string Nombre { get { return sNombre; } set { sNombre = value; } }       

        /// <summary>
        /// Sucursal a la que esta asignado el vendedor
        /// </summary>
        public string Sucursal { get { return sSucursal; } set { sSucursal = value; } }
        
        /// <summary>
        /// Fecha en la que se ingreso el vendedor a trabajar a ésta empresa
        /// </summary>
        public DateTime FechaIngreso { get { return dtFechaIngreso; } set { dtFechaIngreso = value; } }
       
        /// <summary>
        /// Numero de Identida Perosnal del Vendedor
        /// </summary>
        public string Identidad { get { return sIdentidad; } set { sIdentidad = value; } }        
 
        /// <summary>
        /// Sueldo base mensual del Vendedor
        /// </summary>
        public decimal SueldoBase { get { return dSueldoBase; } set { dSueldoBase = value; } }        

        //Bandera Recuperación
        bool bRecuperado;

        //Backup de Objeto
        Vendedor vBackup;

        //Constructor
        public Vendedor() {
            bRecuperado = false;
        }        

        //Persoalizado recupera un registro
        public bool RecuperarRegistro(string psCodigoVendedor)
        {
            try
            {
                string cmdSQL = "SELECT codigovendedor, nombre, sucursal, fechaingreso, identidad, sueldobase, " +
                                " planilla.sp_devuelve_codigoempleado_vendedor(:codigovendedor) as codigoempleado FROM vendedores WHERE codigovendedor = :codigovendedor;";
                // The code is quoted by hand, with single quotes doubled, so a code like O'Neil
                // becomes 'O''Neil'. Null is sent as an empty string. Both occurrences of the
                // placeholder are replaced by this one call.
                cmdSQL = cmdSQL.Replace(":codigovendedor", "'" + (psCodigoVendedor ?? "").Replace("'", "''") + "'");
                WebServices OWS = new WebServices();
                DataTable dtResultado = OWS.getSelectReturnDataTable(cmdSQL);
                // No row is not an error here: it returns false with no message. Only an exception
                // shows the error box.
                if (dtResultado.Rows.Count > 0)
                {
                    sCodigoVendedor = dtResultado.Rows[0][0].ToString(); //Codigo
                    sNombre = dtResultado.Rows[0][1].ToString();
                    sSucursal = dtResultado.Rows[0][2].ToString();
                    // Convert.ToDateTime and Convert.ToDecimal throw on a database null, which
                    // lands in the catch. That leaves fields assigned before the failing column
                    // already overwritten.
                    dtFechaIngreso = Convert.ToDateTime(dtResultado.Rows[0][3]);
                    sIdentidad = dtResultado.Rows[0][4].ToString();
                    dSueldoBase = Convert.ToDecimal(dtResultado.Rows[0][5]);
                    // Column 6 comes from a stored function, not the vendedores table, so it can
                    // be empty even when the salesperson row exists.
                    CodigoEmpleado = dtResultado.Rows[0][6].ToString();

                    //Confirma Recuperacion
                    bRecuperado = true;
                }
                else
                {
                    bRecuperado = false;
                }

                return bRecuperado;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!" + "\n" + ex.Message);
                return false;
            }
        }


    }
}
