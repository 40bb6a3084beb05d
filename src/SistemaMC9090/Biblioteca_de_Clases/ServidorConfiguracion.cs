/*
 * Loads one branch's server settings row from pocketpc.servidor through the WebServices query
 * helper and exposes its columns as properties. Callers create the object, call RecuperarRegistro
 * with a branch value, then read the properties only when it returns true. A missing row or a
 * failure leaves the properties at their earlier values, or partly overwritten.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class ServidorConfiguracion
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public ServidorConfiguracion () 
        {
        }

        public bool RecuperarRegistro(string pSucursal)
        {
            // Cleared first so that every exit before the final assignment, including the catch,
            // reports false.
            this.Recuperado = false;

            try
            {
                string _sql = @"select 
                                sucursal,
                                direccionip,
                                puertoimpresion,
                                puertorequisiciones,
                                impresora_predeterminada,
                                tiempo_refrescado_milisegundo,
                                correo_compras,
                                correo_inventarios,
                                correo_jefe_bodega                               
                            from pocketpc.servidor
                            where sucursal = :sucursal";

                // The branch is written in as a quoted literal: null becomes '' and each single
                // quote is doubled, so a'b turns into 'a''b'.
                _sql = _sql.Replace(":sucursal", "'" + (pSucursal ?? "").Replace("'", "''") + "'");
                WebServices oConexion = new WebServices();
                DataTable dt = oConexion.getSelectReturnDataTable(_sql);

                if (dt.Rows.Count > 0)
                {
                    // Columns are read by position, so this order must match the select list
                    // above; if several rows match, only the first is used.
                    this.Sucursal = dt.Rows[0][0].ToString();
                    this.DireccionIP = dt.Rows[0][1].ToString();
                    // Convert.ToInt32 throws on a null column, which jumps to the catch after the
                    // earlier properties have already been overwritten.
                    this.Puerto_Servicio_Impresion = Convert.ToInt32(dt.Rows[0][2]);
                    this.Puerto_Servicio_Requisicion = Convert.ToInt32(dt.Rows[0][3]);
                    this.Impresora_Predeterminada = dt.Rows[0][4].ToString();
                    this.Tiempo_Refrescado = Convert.ToInt32(dt.Rows[0][5]);
                    this.Correo_Compras = dt.Rows[0][6].ToString();
                    this.Correo_Inventarios = dt.Rows[0][7].ToString();
                    this.Correo_Jefe_Bodega = dt.Rows[0][8].ToString();
                    this.Recuperado = true;
                }
                else
                {
                    this.Recuperado = false;
                }
                return Recuperado;
            }
            catch (Exception e)
            {
                // The error is shown to the user and not rethrown; the return is false here
                // because Recuperado only becomes true after every column converts.
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
                return Recuperado;
            }
        }



        public bool Recuperado { get; set; }
        public string Correo_Compras { get; set; }
        public string Correo_Inventarios { get; set; }
        public string Correo_Jefe_Bodega { get; set; }
        public int Tiempo_Refrescado { get; set; }

        #region " Propiedades "
        public string Sucursal { get; set; }
        public string DireccionIP { get; set; }
        public int Puerto_Servicio_Impresion { get; set; }
        public int Puerto_Servicio_Requisicion { get; set; }
        public string Impresora_Predeterminada { get; set; }
        #endregion

    }
}
