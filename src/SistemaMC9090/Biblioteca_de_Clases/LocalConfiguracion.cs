/*
 * Loads one mobile client's settings row from pocketpc.clientes_moviles into this object's
 * properties, matching it by MAC address. RecuperarRegistroBasadoEnDireccionMAC reports success
 * through its return value and leaves the reason for a failure in Mensaje. Callers should read the
 * other properties only after it returns true.
 */
using System;
using System.Linq;
using System.Data;




namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// Esta clase se utiliza para guardar informacion de configuracion
    /// </summary>
    public class LocalConfiguracion
    {
        public string MacAddress { get; set; }
        public string Descripcion { get; set; }
        public string SucursalPredeterminada { get; set; }
        /// <summary>
        /// Filled from hilo_escucha_requisiciones and stays false until a row has been loaded.
        /// </summary>
        public bool HiloRequisicionesEncendido = false;
        /// <summary>
        /// Empty after a successful load; otherwise it holds the reason the last lookup failed.
        /// </summary>
        public string Mensaje { get; set; }
        public int PC_ID { get; set; }

        public string DataBase_Name { get; set; }
        public string DataBase_Host { get; set; }
        public int DataBase_Port { get; set; }
        public string Sistema_Operativo { get; set; }


        public LocalConfiguracion()
        {
        }

        public bool RecuperarRegistroBasadoEnDireccionMAC(string pMacAddress)
        {
            try
            {

                string strConsulta = @"select  mac_address, 
                                    pc_descripcion,
                                    sucursal_predeterminada,
                                    hilo_escucha_requisiciones,
                                    pc_id,
                                    database_name,
                                    database_host,
                                    database_port,
                                    sistema_operativo
                                from pocketpc.clientes_moviles
                                where mac_address = :direccionmac";
                // A null MAC becomes an empty string and single quotes are doubled before the
                // value is placed in the query as a literal.
                strConsulta = strConsulta.Replace(":direccionmac", "'" + (pMacAddress ?? "").Replace("'", "''") + "'");
                WebServices myWebService = new WebServices();
                DataTable dt_ = myWebService.getSelectReturnDataTable(strConsulta);

                // Only the first matching row is read. Columns are taken by position, so the
                // select list order must not change.
                if (dt_.Rows.Count > 0)
                {
                    MacAddress = dt_.Rows[0][0].ToString();
                    Descripcion = dt_.Rows[0][1].ToString();
                    SucursalPredeterminada = dt_.Rows[0][2].ToString();
                    // Convert throws if this or a later column is null or not convertible, so the
                    // catch can be reached with some properties already overwritten.
                    HiloRequisicionesEncendido = Convert.ToBoolean(dt_.Rows[0][3]);
                    PC_ID = Convert.ToInt32(dt_.Rows[0][4]);
                    DataBase_Name = dt_.Rows[0][5].ToString();
                    DataBase_Host = dt_.Rows[0][6].ToString();
                    DataBase_Port = Convert.ToInt32(dt_.Rows[0][7]);
                    Sistema_Operativo = dt_.Rows[0][8].ToString();
                    Mensaje = "";
                    return true;
                }
                else
                    Mensaje = "No se pudo leer la fila ya que no tiene datos.";
                return false;
            }
            catch (Exception ex)
            {
                // Any failure, including a conversion error, is recorded in Mensaje as a
                // connection failure and is also shown in an error box.
                Mensaje = "¡No se pudo abrir la conexión con la base de datos!";
                CajasdeMensajes.AvisoError("¡No se pudo leer la fila ya que no tiene datos.!\n" + ex.Message);
                return false;
            }
        }

        internal void CerrarConexion()
        {
            
        }



    }
}
