/*
 * Checks employee authorization levels per branch by building SQL text, filling its placeholders
 * with escaped values and sending it through WebServices, which returns a DataTable. The enum
 * supplies the level numbers stored in the authorization table. TieneAutorizacion asks whether one
 * employee, found by public code, holds a level at a branch. DevuelveDetalleEmpleadosAutorizados
 * lists the enabled employees holding a level at a branch. Both use the same quote-escaping helper
 * and date rule, and both show an error box instead of throwing.
 */
using System;
using System.Linq;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Entrega_Taller.Formularios;


namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class Autorizaciones_Empleado
    {
        /// <summary>
        /// The integer value of each member is cast and written into the query as
        /// aut.nivelautorizacion, so these numbers must match the level rows in the database.
        /// </summary>
        public enum Autorizaciones
        {
            Generar_Requisicion = 1,
            Solicitar_Requisicion = 2,
            Autorizar_Vale_Caja = 3,
            Autorizar_Ingreso_Horas = 4,
            Autorizar_Cambio_Fecha_en_Caja = 5,
            Autorizar_Pagos_a_Proveedores = 6,
            Generar_Orden_Compra = 7,
            Generar_Transferencias_ProForma = 8
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so O'Neil becomes O''Neil
        /// and stays inside the quotes the callers wrap around it.
        /// </summary>
        private static string EscaparTexto(string pValor)
        {
            return (pValor ?? string.Empty).Replace("'", "''");
        }

        public static bool TieneAutorizacion(string pCodigoPublicoEmpleado, string pSucursal,
                                             SistemaMC9090.Biblioteca_de_Clases.Autorizaciones_Empleado.Autorizaciones pTipoAutorizacion)
        {
            string _sqlselectEmpleado;

            try
            {
                // Links employees to authorization rows where the employee code equals the
                // username. A grant counts when it has no expiry date, or when today falls between
                // its start and expiry dates, both ends included.
                _sqlselectEmpleado = " select emp.codigopublico,\r\n" +
                                     "                                       initcap(emp.primernombre || ' ' || emp.primerapellido) as nombre,\r\n" +
                                     "                                       initcap(niv.descripcion) as autorizacion\r\n" +
                                     "                                from public.autorizaciones_sistema aut, \r\n" +
                                     "\t                                 planilla.empleados emp,\r\n" +
                                     "                                     public.autorizaciones_niveles niv \r\n" +
                                     "                                where emp.codigoempleado = aut.username and \r\n" +
                                     "\t                                  aut.nivelautorizacion = :nivelautorizacion and \r\n" +
                                     "                                      aut.nivelautorizacion = niv.nivelautorizacion and\r\n" +
                                     "                                      aut.sucursal = :sucursal and \r\n" +
                                     "\t\t\t\t\t\t\t\t      not emp.inhabilitado and\r\n" +
                                     "                                      emp.codigopublico = :codigopublico and\r\n" +
                                     "                                      (aut.fechacaducidadautorizacion is null or \r\n" +
                                     "                                       current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) ";


                // Placeholders are replaced as plain text: the two string values are escaped and
                // quoted, and the level becomes its bare integer, e.g. Autorizar_Vale_Caja gives
                // 3.
                _sqlselectEmpleado = _sqlselectEmpleado.Replace(":codigopublico", "'" + EscaparTexto(pCodigoPublicoEmpleado) + "'");
                _sqlselectEmpleado = _sqlselectEmpleado.Replace(":sucursal", "'" + EscaparTexto(pSucursal) + "'");
                _sqlselectEmpleado = _sqlselectEmpleado.Replace(":nivelautorizacion", ((int)pTipoAutorizacion).ToString());
                WebServices _rs = new WebServices();
                System.Data.DataTable _datos = _rs.getSelectReturnDataTable(_sqlselectEmpleado);

                // Any matching row grants access, so several grant rows for the same employee
                // still give true.
                if (_datos.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception Ex)
            {
                // A failed query shows an error box and returns false, so callers cannot tell a
                // failure apart from a missing authorization.
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + Ex.Message);
                return false;
            }
        }

        public static DataTable DevuelveDetalleEmpleadosAutorizados(string pSucursal, SistemaMC9090.Biblioteca_de_Clases.Autorizaciones_Empleado.Autorizaciones autorizacion)
        {
            string _sql;
            try
            {
                // Same employee, branch and date filters as TieneAutorizacion but without the
                // public code or the levels table, returning code and name ordered by first name,
                // then surname.
                _sql = " select emp.codigoempleado,\r\n" +
                       "                                   initcap(emp.primernombre || ' ' || emp.primerapellido) as nombre\r\n" +
                       "                            from public.autorizaciones_sistema aut, \r\n" +
                       "                                 planilla.empleados emp\r\n" +
                       "                            where emp.codigoempleado = aut.username and \r\n" +
                       "                                  aut.nivelautorizacion = :nivelautorizacion and \r\n" +
                       "\t\t\t\t\t\t\t\t  not emp.inhabilitado and\r\n" +
                       "                                  aut.sucursal = :sucursal and \r\n" +
                       "                                  (aut.fechacaducidadautorizacion is null or \r\n" +
                       "                                   current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) \r\n" +
                       "                            order by emp.primernombre, emp.primerapellido";


                _sql = _sql.Replace(":sucursal", "'" + EscaparTexto(pSucursal) + "'");
                _sql = _sql.Replace(":nivelautorizacion", ((int)autorizacion).ToString());
                
                WebServices _rs = new WebServices();
                System.Data.DataTable _datos = _rs.getSelectReturnDataTable(_sql);

                return _datos;

            }
            catch (Exception Ex)
            {
                // Returns null after showing the error, so callers must check for null before
                // reading rows.
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + Ex.Message);
                return null;
            }
        }
    }
}
