/*
 * Reads and changes packing boxes and their product quantities on the server. Each static method
 * builds a select over a server function by replacing named placeholders: text goes through
 * Aplicacion.Literal and integers are written bare. It runs the query with
 * WebServices.getSelectReturnDataTable and reads the first cell. Failures show
 * CajasdeMensajes.AvisoError and become 0, false or "0", the same values as a genuine result. The
 * instance method loads one box and then its linked Solicitudes; the static methods share no
 * state.
 */
using System;
using System.Linq;
using System.Data;

namespace SistemaMC9090.Bodega.Mayoreo
{
    /// <summary>
    /// Holds two text slots and a printed flag. The constructor allocates the array with both slots
    /// null, and Imprimido starts as false.
    /// </summary>
    public class ImprimirEmpaqueCajaStruct
    {
        public string[] cadenas;
        public bool Imprimido;

        public ImprimirEmpaqueCajaStruct()
        {
            cadenas = new string[2];
        }
    }
}
namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class CajaEmpaque
    {
        public string CajaID;
        public int SolicitudID;
        public int Orden_Numerico_Caja;
        public string Caja_creada_por;
        public DateTime Fecha_Creacion;
        /// <summary>
        /// RecuperarRegistro fills this with a new Solicitudes loaded by SolicitudID. Until then it
        /// stays null.
        /// </summary>
        public Solicitudes SolicitudPedido;
        public string porcentajeTrabajado { get; set; }

        public bool Recuperado;

        public CajaEmpaque()
        {
        }
        /// <summary>
        /// Metodo que carga los atributos de esta instancia con un registro de tabla pocketpc.solicitudes_empaque_cajas
        /// </summary>
        /// <param name="pCaja"></param>
        /// <returns></returns>
        public bool RecuperarRegistro(string pCaja)
        {

            try
            {
                // Selects the five columns that are read below by position, filtered on the box
                // code.
                string strQuery = @"SELECT cajaid, solicitudid, orden_numerico_caja,
                                     creado_por, fecha_creacion
                                FROM pocketpc.solicitudes_empaque_cajas c
                               where c.cajaid = :caja";

                // There is only one placeholder. The code is quoted, so C-01 is sent as 'C-01'.
                strQuery = strQuery.Replace(":caja", Aplicacion.Literal(pCaja));

                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(strQuery);

                if (dt.Rows.Count > 0)
                {
                    CajaID = dt.Rows[0][0].ToString();
                    SolicitudID = Convert.ToInt32(dt.Rows[0][1]);
                    Orden_Numerico_Caja = Convert.ToInt32(dt.Rows[0][2]);
                    Caja_creada_por = dt.Rows[0][3].ToString();
                    Fecha_Creacion = Convert.ToDateTime(dt.Rows[0][4]);

                    // The box row must be read first, because this lookup uses the SolicitudID
                    // taken from column 1 of that row.
                    SolicitudPedido = new Solicitudes();
                    SolicitudPedido.RecuperarRegistro(SolicitudID);

                    // Returns true as soon as the box row has been copied and the nested lookup
                    // has been called.
                    return true;
                }
                // Reached only when no box row matches. The method shows the limited-connection
                // notice and then falls through to return false.
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.ConexionLimitada();

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
            }
            return false;

        }

        /// <summary>
        /// Takes the box as an integer id. For box 15 and product A1 the text sent is select * from
        /// pocketpc.sp_devuelve_cantidad_producto_empacado_transferencia (15, 'A1' ); and the first
        /// cell is read as the quantity.
        /// </summary>
        public static int DevuelveCantidadProductoEmpacadoTransferencia(int pCajaID, string pCodigoProducto)
        {
            try
            {
                string strQuery = @"select * from pocketpc.sp_devuelve_cantidad_producto_empacado_transferencia (:caja_id, :codigoproducto );";
                strQuery = strQuery.Replace(":caja_id", pCajaID.ToString());
                strQuery = strQuery.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);

                // There is no row check here. An empty result throws inside the try and ends as
                // the error notice with a return of 0, which matches a real count of zero.
                int Cantidad = Convert.ToInt32(dt.Rows[0][0]);

                return Cantidad;

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el valor!\n" + ex.Message);
            }
            return 0;

        }

        /// <summary>
        /// Same pattern with the request id in place of a box. The id is written unquoted and the
        /// product code quoted, for example ( 42, 'A1' ).
        /// </summary>
        public static int DevuelveCantidadProductoTotalEnCajado(int pSolicitidID, string pCodigoProducto)
        {
            try
            {
                string strQuery = @"select * from pocketpc.sp_devuelve_cantidad_producto_empaquetado ( :solicitudid, :codigoproducto )";
                strQuery = strQuery.Replace(":solicitudid", pSolicitidID.ToString());
                strQuery = strQuery.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);

                // As in the other quantity methods, an empty result or a DBNull cell throws here
                // and ends as the error notice with 0.
                int Cantidad = Convert.ToInt32(dt.Rows[0][0]);

                return Cantidad;

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el valor!\n" + ex.Message);
            }
            return 0;

        }

        /// <summary>
        /// Same pattern again, reading the product quantity that this server function reports for
        /// the whole request id.
        /// </summary>
        public static int DevuelveCantidadProductoTotalSolicitado(int pSolicitidID, string pCodigoProducto)
        {
            try
            {
                string strQuery = @"select * from pocketpc.sp_devuelve_cantidad_producto_en_solicitud ( :solicitudid, :codigoproducto )";
                strQuery = strQuery.Replace(":solicitudid", pSolicitidID.ToString());
                strQuery = strQuery.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);

                int Cantidad = Convert.ToInt32(dt.Rows[0][0]);

                return Cantidad;

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el valor!\n" + ex.Message);
            }
            return 0;

        }

        /// <summary>
        /// The box is given by its text code, so both arguments are quoted. Returns the server's
        /// quantity for the product in that one box, or 0 after any failure.
        /// </summary>
        internal static int DevuelveCantidadProductoEnEstaCaja(string pCaja, string p_CodigoProducto)
        {
            try
            {
                string strQuery = @"select * from pocketpc.sp_devuelve_cantidad_producto_en_esta_caja ( :caja, :codigoproducto )";
                strQuery = strQuery.Replace(":caja", Aplicacion.Literal(pCaja));
                strQuery = strQuery.Replace(":codigoproducto", Aplicacion.Literal(p_CodigoProducto));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);

                // Without a row check, an empty result raises inside the try and reaches the catch
                // block rather than returning 0 silently.
                int Cantidad = Convert.ToInt32(dt.Rows[0][0]);

                return Cantidad;

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el valor!\n" + ex.Message);
            }
            return 0;


        }

        /// <summary>
        /// Adds a read quantity of a product to a box identified by text. The result is the boolean
        /// the server function puts in its first cell; false also covers an empty result and an
        /// exception.
        /// </summary>
        internal static bool InsertarProductoEnCaja(string pCodigoProducto, int p_CantidadLeida, string p_Caja)
        {
            try
            {
                string strSQL = @"select  * from pocketpc.sp_insertar_producto_en_caja ( :codigoproducto, :cantidad, :caja )";
                strSQL = strSQL.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));
                // Integers are written with ToString, so a count of 3 goes in as 3 and a negative
                // value keeps its minus sign.
                strSQL = strSQL.Replace(":cantidad", p_CantidadLeida.ToString());
                strSQL = strSQL.Replace(":caja", Aplicacion.Literal(p_Caja));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Error al registrar el producto en caja.!\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Transfer variant: the box id is written bare, while the branch and employee code are
        /// quoted alongside the product. Five placeholders are replaced, one per argument.
        /// </summary>
        internal static bool InsertarProductoEnCajaTransferencia(string pCodigoProducto, int p_CantidadLeida, int p_Caja, string p_Sucursal, string pCodigoEmpleado)
        {
            try
            {
                string strSQL = @"select * from pocketpc.sp_insertar_producto_en_caja_transferencia (:codigoproducto, :cantidad, :caja, :sucursal, :codigoempleado );";
                strSQL = strSQL.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));
                strSQL = strSQL.Replace(":cantidad", p_CantidadLeida.ToString());
                strSQL = strSQL.Replace(":caja", p_Caja.ToString());
                strSQL = strSQL.Replace(":sucursal", Aplicacion.Literal(p_Sucursal));
                strSQL = strSQL.Replace(":codigoempleado", Aplicacion.Literal(pCodigoEmpleado));


                WebServices ws = new WebServices();
                // A true or false from the server comes back unchanged. No row, or a cell that
                // Convert.ToBoolean cannot read, ends as false.
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Error al registrar el producto en caja.!\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Raises the quantity of the product in a transfer box by p_Cantidad.
        /// </summary>
        internal static bool IncrementarProductoEnCajaTransferencia(string pCodigoProducto, int p_Cantidad, int p_CajaId)
        {
            try
            {
                string strSQL = @"select * from pocketpc.sp_incrementar_cantidad_producto_en_caja_transferencia (:p_codigoproducto, :p_cantidad, :p_caja);";
                strSQL = strSQL.Replace(":p_codigoproducto", Aplicacion.Literal(pCodigoProducto));
                strSQL = strSQL.Replace(":p_cantidad", p_Cantidad.ToString());
                strSQL = strSQL.Replace(":p_caja", p_CajaId.ToString());

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }
                // This false covers an empty result. The false after the catch block covers an
                // exception, so callers see the same value for both.
                return false;
            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Error al incrementar cantidad en caja!\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Text-box counterpart of IncrementarProductoEnCajaTransferencia. It also sends
        /// pDetalleID, unquoted, as a fourth argument to the server function.
        /// </summary>
        internal static bool IncrementarProductoEnCaja(string pCodigoProducto, int p_CantidadIncremento, string p_Caja, int pDetalleID)
        {
            try
            {
                string strSQL = @"select * from pocketpc.sp_incrementar_cantidad_producto_en_caja ( :codigoproducto, :cantidad, :caja, :detalleid ) ";
                strSQL = strSQL.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));
                strSQL = strSQL.Replace(":cantidad", p_CantidadIncremento.ToString());
                strSQL = strSQL.Replace(":caja", Aplicacion.Literal(p_Caja));
                strSQL = strSQL.Replace(":detalleid", pDetalleID.ToString());

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Error al incrementar cantidad en caja!\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Lowers the quantity of the product in a transfer box by p_Cantidad. An empty result
        /// falls through to the final false.
        /// </summary>
        internal static bool RestarProductoEnCajaTransferencia(string pCodigoProducto, int p_Cantidad, int p_CajaId)
        {
            try
            {
                string strSQL = @"select * from pocketpc.sp_restar_cantidad_producto_en_caja_transferencia (:codigoproducto, :cantidad, :caja);";
                strSQL = strSQL.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));
                strSQL = strSQL.Replace(":cantidad", p_Cantidad.ToString());
                strSQL = strSQL.Replace(":caja", p_CajaId.ToString());


                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }
            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Error al incrementar cantidad en caja!\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Text-box counterpart of RestarProductoEnCajaTransferencia, again sending the detail id
        /// as a fourth, unquoted argument.
        /// </summary>
        internal static bool RestarProductoEnCaja(string pCodigoProducto, int p_CantidadIncremento, string p_Caja, int pDetalleID)
        {
            try
            {
                string strSQL = @"select * from pocketpc.sp_restar_cantidad_producto_en_caja ( :codigoproducto, :cantidad, :caja, :detalleid ) ";
                strSQL = strSQL.Replace(":codigoproducto", Aplicacion.Literal(pCodigoProducto));
                strSQL = strSQL.Replace(":cantidad", p_CantidadIncremento.ToString());
                strSQL = strSQL.Replace(":caja", Aplicacion.Literal(p_Caja));
                strSQL = strSQL.Replace(":detalleid", pDetalleID.ToString());

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Error al incrementar cantidad en caja!\n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns the server's total product count for a box code. No row, a failure and an empty
        /// box all give 0.
        /// </summary>
        internal static int DevuelveConteoProductoEnCaja(string codigocaja)
        {
            try
            {
                string strQuery = @"select * from pocketpc.sp_devuelve_conteo_producto_total_en_caja(:cajaid)";
                strQuery = strQuery.Replace(":cajaid", Aplicacion.Literal(codigocaja));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);
                if (dt.Rows.Count > 0)
                {
                    int Conteo = Convert.ToInt32(dt.Rows[0][0]);
                    return Conteo;
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el valor!\n" + ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Asks the server to delete the box with this code and passes on its boolean answer. If
        /// nothing comes back or the call fails, it returns false.
        /// </summary>
        internal static bool EliminarCaja(string codigocaja)
        {
            try
            {
                string strQuery = @"select * from pocketpc.sp_eliminar_caja ( :caja )";
                strQuery = strQuery.Replace(":caja", Aplicacion.Literal(codigocaja));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo eliminar la caja.!\n" + ex.Message);
            }
            return false;
        }


        /// <summary>
        /// Reads the quantity of a product on a transfer number from a function in the public
        /// schema. Both values are text and both are quoted.
        /// </summary>
        public static int devuelveCantidadTransferida(string pNumeroTransferencia, string pCodigoProducto)
        {
            try
            {
                string strQuery = @"select * from public.ft_devuelve_cantidad_producto_transferencia ( :p_numerotransferencia, :p_codigoproducto )";
                strQuery = strQuery.Replace(":p_numerotransferencia", Aplicacion.Literal(pNumeroTransferencia));
                strQuery = strQuery.Replace(":p_codigoproducto", Aplicacion.Literal(pCodigoProducto));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);
                if (dt.Rows.Count > 0)
                {
                    // Unlike the DevuelveCantidad methods, this one checks the row count first, so
                    // an empty result returns 0 without a notice.
                    return Convert.ToInt32(dt.Rows[0][0]);
                }

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el valoo!\n" + ex.Message);
            }
            return 0;
        }

        public static string devuelvePorcentajeTrabajado(string pNumeroTransferencia, string pCodigoEmpleado)
        {
            // Returned when no row comes back or the query fails.
            string Porcentaje = "0";
            try
            {
                string strQuery = @"select * from public.ft_view_obtener_porcentaje_trabajado_empaque_v2(:p_numerotransferencia, :p_codigo_empleado)";
                strQuery = strQuery.Replace(":p_numerotransferencia", Aplicacion.Literal(pNumeroTransferencia));
                strQuery = strQuery.Replace(":p_codigo_empleado", Aplicacion.Literal(pCodigoEmpleado));

                WebServices ws = new WebServices();
                System.Data.DataTable dt = ws.getSelectReturnDataTable(strQuery);


                if (dt.Rows.Count > 0)
                {
                    // The cell is returned as text, without parsing. A DBNull cell gives an empty
                    // string rather than the "0" default.
                    Porcentaje = dt.Rows[0][0].ToString();
                }
                return Porcentaje;

            }
            catch (System.Exception ex)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
            }
            return Porcentaje;

        }

    }

}
