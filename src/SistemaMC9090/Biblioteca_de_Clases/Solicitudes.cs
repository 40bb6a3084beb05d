/*
 * Models a warehouse request as public fields and calls pocketpc server functions by building SQL
 * text and running it through WebServices.getSelectReturnDataTable. RecuperarRegistro fills the
 * fields from one row looked up by request id. RegistrarEvento, RegistraTiempoInicio and
 * GuardarEmpleadoTrabajoSolicitud then send SolicitudID or Codigoempleado_Trabajo_Solicitud from
 * that state, so these must be loaded or set first. Parameters are written into the SQL as text:
 * integers through ToString, and strings as quoted literals with single quotes doubled. Every
 * method catches query errors, and all but RegistraTiempoInicio show them through CajasdeMensajes.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class Solicitudes
    {
        #region " Enumeraciones "
        public enum TipoSolicitud
        {
            /// <summary>
            /// Tipo de solicitud pedido.
            /// </summary>
            PEDIDO,
            /// <summary>
            /// Tipo de solicitud requisicion (traslado entre sucursales).
            /// </summary>
            REQUISICION
        }

        /// <summary>
        /// Listado de usuarios clasificados por departamentos
        /// [Estos estan sujetos a cambos por futuras configuraciones]
        /// </summary>
        public enum TipoEvento
        {
            /// <summary>
            /// Reaccion de respuesta a la solicitud generada (personal de bodega primera linea).
            /// Traducion de Reaccion [f] = Reacción
            /// </summary>
            REACCION,
            /// <summary>
            /// Personal que recoge la solicitud en existencia.
            /// </summary>
            RECOLECCION,
            /// <summary>
            /// Personal de bodega encargado del chequeo del documento recolectado
            /// </summary>
            RECHEQUEO,
            /// <summary>
            /// Personal encargado de empaquetar el documento despues de los chequeos
            /// </summary>
            EMPAQUE,
            /// <summary>
            /// Personal de bodega encargado de entregar el paquete listo para ser enviado.
            /// </summary>
            ENTREGA, Abrir = 0, Cerrar = 1
        }

        /// <summary>
        /// The implicit values make INICIO 0 and FIN 1; insertarEvento takes the action as a plain
        /// int, so a caller that casts this enum sends those numbers.
        /// </summary>
        public enum TipoAccion
        {
            INICIO,
            FIN
        }
        #endregion " Enumeraciones "

        /// <summary>
        /// Zero means no request is loaded: RegistrarEvento refuses to run with it, while
        /// RegistraTiempoInicio and GuardarEmpleadoTrabajoSolicitud send it without a check.
        /// </summary>
        public int SolicitudID;
        public DateTime FechaHora;
        public string Sucursal;
        public string NumeroDocumento;
        /// <summary>
        /// Holds the raw stored number; RecuperarRegistro casts the same value into
        /// TipoDocumentoENUM, so the two stay in step only when set through that method.
        /// </summary>
        public int TipoDocumento;
        public TipoDocumentoSolicitudes TipoDocumentoENUM;
        public string TipoDocumentoDescripcion;
        public int EstadoSolicitud;
        public string EstadoSolicitudDescripcion;
        public string UsuarioPosteo;
        public string CodigoEmpleado_Solicitante;
        public string NombreEmpleado_Solicitante;
        public bool Solicitud_Recoleccion_Terminado;
        public bool Solicitud_Rechequeo_Terminado;
        public bool Recuperado;
        public bool Empaquetando;
        public bool Empaquetado_Terminado;
        public bool Es_solicitud_de_empaque;
        /// <summary>
        /// Stays 0 when the loaded row has no work order, because a null column turns into an empty
        /// string before the test in RecuperarRegistro.
        /// </summary>
        public int OrdenTrabajoID;
        public string CodigoEmpleadoLiberoFacturaAsociadaOT;
        public bool FacturaAsociadaOT;
        public bool Solicitud_Demora_Iniciada;
        public bool Solicitud_Demora_Terminada;
        /// <summary>
        /// The employee that RegistraTiempoInicio sends; RecuperarRegistro or
        /// GuardarEmpleadoTrabajoSolicitud fill it, and otherwise it is the empty string from the
        /// constructor.
        /// </summary>
        public string Codigoempleado_Trabajo_Solicitud;

        /// <summary>
        /// Tipos de eventos para actualizar la solicitud.
        /// </summary>
        public enum EventosSolicitudes
        {
            /// <summary>
            /// RegistrarEvento sends the member name as text, for example 'FIN_RECHEQUEO', so
            /// renaming a member changes what the server receives.
            /// </summary>
            INICIO_RECOLECCION,
            FIN_RECOLECCION,
            INICIO_RECHEQUEO,
            FIN_RECHEQUEO,
            INICIO_EMPAQUETAMIENTO,
            FIN_EMPAQUETAMIENTO,
            CIERRE_SOLICITUD,
            INICIO_DEMORA,
            FIN_DEMORA
        }

        #region " Tipos de Documentos en Solicitudes "
        /// <summary>
        /// Tipos de documentos existentes.
        /// </summary>
        public enum TipoDocumentoSolicitudes
        {
            /// <summary>
            /// Agregado tipo de documento para envio de correo.
            /// </summary>
            NO_DEFINIDO,
            /// <summary>
            /// RecuperarRegistro casts the stored number straight into this enum, so member order
            /// fixes the meaning: 0 NO_DEFINIDO, 1 PRESTAMO, 2 FACTURA, up to 5 CANJE_PREMIO.
            /// Reordering the members remaps data that is already stored.
            /// </summary>
            PRESTAMO,
            FACTURA,
            ORDEN_DE_TRABAJO,
            CAMBIO_DEVOLUCION,
            CANJE_PREMIO
        }
        #endregion " Tipos de Documentos en Solicitudes "


        /// <summary>
        /// Metodo para insertar eventos con el desglose de accion(inicio/fin)
        /// </summary>
        /// <param name="p_pedido_requisicion"></param>
        /// <param name="p_tipoAccion"></param>
        /// <param name="p_codigoEmpleado"></param>
        /// <param name="p_tipoEvento"></param>
        /// <param name="p_tipoSolicitud"></param>
        public void insertarEvento(int p_pedido_requisicion, int p_tipoAccion, string p_codigoEmpleado,int p_tipoEvento,int p_tipoSolicitud)
        {
            // All five arguments go to ft_proc_registra_tiempo_evento. The returned table is
            // ignored, and a failure only appears in a message box, so the caller cannot tell
            // whether the event was stored.
            try
            {
                string sql = @"SELECT 
                                    *
                                   FROM pocketpc.ft_proc_registra_tiempo_evento( :p_id_pedido_requisicion ,
                                                                                :p_tipo_accion ,
                                                                                :p_codigoempleado ,
                                                                                :p_tipo_evento ,
                                                                                :p_tipo_solicitud);";

                // Each placeholder is replaced with plain text; the integers need no quotes, while
                // the employee code becomes a quoted literal, with null turned into ''.
                sql = sql.Replace(":p_id_pedido_requisicion", p_pedido_requisicion.ToString());
                sql = sql.Replace(":p_tipo_accion", p_tipoAccion.ToString() );
                sql = sql.Replace(":p_codigoempleado", "'" + (p_codigoEmpleado ?? "").Replace("'", "''") + "'");
                sql = sql.Replace(":p_tipo_evento", p_tipoEvento.ToString());
                sql = sql.Replace(":p_tipo_solicitud", p_tipoSolicitud.ToString());
                
                
                WebServices oConexion = new WebServices();
                oConexion.getSelectReturnDataTable(sql);

            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError(e.Message);
            }
        }

        /// <summary>
        /// Strings start empty, not null, so callers can read them before any load.
        /// Es_solicitud_de_empaque is the only flag that starts true, and Empaquetando,
        /// Empaquetado_Terminado and OrdenTrabajoID keep their defaults of false and 0.
        /// </summary>
        public Solicitudes()
        {
            SolicitudID = 0;
            FechaHora = System.DateTime.Now;
            this.Sucursal = "";
            NumeroDocumento = "";
            TipoDocumento = 0;
            TipoDocumentoENUM = TipoDocumentoSolicitudes.NO_DEFINIDO;
            TipoDocumentoDescripcion = "";
            EstadoSolicitud = 0;
            EstadoSolicitudDescripcion = "";
            UsuarioPosteo = "";
            CodigoEmpleado_Solicitante = "";
            NombreEmpleado_Solicitante = "";
            Solicitud_Recoleccion_Terminado = false;
            Solicitud_Rechequeo_Terminado = false;
            Es_solicitud_de_empaque = true;
            Recuperado = false;
            CodigoEmpleadoLiberoFacturaAsociadaOT = "";
            FacturaAsociadaOT = false;
            Solicitud_Demora_Iniciada = false;
            Solicitud_Demora_Terminada = false;
            Codigoempleado_Trabajo_Solicitud = "";
        }

        public void RecuperarRegistro(int pSolicitudID)
        {
            try
            {
                // Reset before the query so that a missing row or a failed conversion leaves it
                // false. The other fields are not cleared, so with zero rows they keep whatever
                // they held before.
                Recuperado = false;

                string _sql = @" select 
                                solicitudid ,
                                fechahora ,
                                sucursal ,
                                numerodocumento ,
                                tipodocumento ,
                                tipodocumento_descripcion ,
                                estado_solicitud ,
                                estado_solicitud_descripcion ,
                                usuario ,
                                codigoempleado_solicitante ,
                                nombreempleado_solicitante ,
                                solicitud_recoleccion_terminado ,
                                solicitud_rechequeo_terminado ,
                                solicitud_empaquetando ,
                                solicitud_empaquetado_terminado ,
                                es_solicitud_de_empaque ,
                                ordentrabajoid ,
                                factura_asociada_ot ,
                                codigo_empleado_libera_fact_ot ,
                                solicitud_demora_iniciada ,
                                solicitud_demora_terminada ,
                                codigoempleado_trabajo_solicitud 
                            from pocketpc.sp_recuperar_solicitud_por_id (:id )";

                _sql = _sql.Replace(":id", pSolicitudID.ToString());
                WebServices oConexion = new WebServices();
                DataTable dt = oConexion.getSelectReturnDataTable(_sql);

                if (dt.Rows.Count > 0)
                {

                    // Columns are read by position and must keep the select-list order.
                    // Convert.ToInt32, ToDateTime and ToBoolean throw on a null column, which
                    // jumps to the catch with some fields already overwritten.
                    SolicitudID = Convert.ToInt32(dt.Rows[0][0]);
                    FechaHora = Convert.ToDateTime(dt.Rows[0][1]);
                    Sucursal = dt.Rows[0][2].ToString();
                    NumeroDocumento = dt.Rows[0][3].ToString();
                    TipoDocumento = Convert.ToInt32(dt.Rows[0][4]);
                    // A number outside 0 to 5 still casts without error and gives a value that
                    // matches no named member.
                    TipoDocumentoENUM = (TipoDocumentoSolicitudes)TipoDocumento;
                    TipoDocumentoDescripcion = dt.Rows[0][5].ToString();
                    EstadoSolicitud = Convert.ToInt32(dt.Rows[0][6]);
                    EstadoSolicitudDescripcion = dt.Rows[0][7].ToString();
                    UsuarioPosteo = dt.Rows[0][8].ToString();
                    CodigoEmpleado_Solicitante = dt.Rows[0][9].ToString();
                    NombreEmpleado_Solicitante = dt.Rows[0][10].ToString();
                    Solicitud_Recoleccion_Terminado = Convert.ToBoolean(dt.Rows[0][11]);
                    Solicitud_Rechequeo_Terminado = Convert.ToBoolean(dt.Rows[0][12]);
                    Empaquetando = Convert.ToBoolean(dt.Rows[0][13]);
                    Empaquetado_Terminado = Convert.ToBoolean(dt.Rows[0][14]);
                    Es_solicitud_de_empaque = Convert.ToBoolean(dt.Rows[0][15]);
                    // ToString on a null column gives "", so the conversion is skipped and 0
                    // stands for no work order.
                    OrdenTrabajoID = dt.Rows[0][16].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[0][16]);
                    FacturaAsociadaOT = Convert.ToBoolean(dt.Rows[0][17]);
                    CodigoEmpleadoLiberoFacturaAsociadaOT = dt.Rows[0][18].ToString();
                    Solicitud_Demora_Iniciada = Convert.ToBoolean(dt.Rows[0][19]);
                    Solicitud_Demora_Terminada = Convert.ToBoolean(dt.Rows[0][20]);
                    Codigoempleado_Trabajo_Solicitud = dt.Rows[0][21].ToString();
                    Recuperado = true;
                }
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
                Recuperado = false;
            }

        }
        /// <summary>
        /// Records the start of collection for SolicitudID on the server, using the employee now in
        /// Codigoempleado_Trabajo_Solicitud. True only means the query ran without throwing; errors
        /// are dropped without a message, and the server's result is not read.
        /// </summary>
        public bool RegistraTiempoInicio()
        {
            try
            {

                string pCodigoempleado_Trabajo_Solicitud = Codigoempleado_Trabajo_Solicitud;
                string _sql = @"select pocketpc.ft_ha_registra_recoleccion_inicio(:solicitudid,
                                                             :pCodigoempleado)";
                _sql = _sql.Replace(":solicitudid", SolicitudID.ToString());
                _sql = _sql.Replace(":pCodigoempleado", "'" +
                     (pCodigoempleado_Trabajo_Solicitud ?? "").Replace("'", "''") + "'");

                WebServices oConexion = new WebServices();
                oConexion.getSelectReturnDataTable(_sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Registra inicio/fin de eventos de la solicitud.
        /// Debera mostrar el mensaje de error al usuario o desarrollador,
        /// mas no afectara la ejecucion del programa pues este metodo no
        /// es determinante para seguir con los procesos.
        /// </summary>
        /// <param name="eventoSolicitud"></param>
        internal void RegistrarEvento(EventosSolicitudes eventoSolicitud)
        {
            // This check sits outside the try, so a zero id throws to the caller and is not shown
            // in a message box.
            if (this.SolicitudID == 0)
            {
                throw new Exception("Debe ingresar un numero de Solicitud.");
            }

            try
            {
                string _sql = "select * from  pocketpc.sp_registrar_evento_solicitud ( :solicitudid , :evento )";
                _sql = _sql.Replace(":solicitudid", this.SolicitudID.ToString());
                // The enum name becomes the quoted value, for example 'INICIO_DEMORA'; it gets no
                // quote doubling, unlike the string parameters elsewhere.
                _sql = _sql.Replace(":evento", "'" + eventoSolicitud + "'");
                WebServices oConexion = new WebServices();
                oConexion.getSelectReturnDataTable(_sql);
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un problema al actualizar evento " + eventoSolicitud + "."
                    + e.Message);
            }
        }

        /// <summary>
        /// Se utiliza cuando un usuario empieza a trabajar una solicitud
        /// y es necesario guardar el codigo de empleado dentro de la solicitud
        /// </summary>
        /// <param name="pCodigoEmpleadoTrabajaSolicitud"></param>
        internal void GuardarEmpleadoTrabajoSolicitud(string pCodigoEmpleadoTrabajaSolicitud)
        {
            try
            {

                // This writes the code to the server and, once that succeeds, also updates
                // Codigoempleado_Trabajo_Solicitud on this object.
                string _sql = "select * from  pocketpc.sp_empleado_trabaja_solicitud (  :solicitudid, :codigoempleado ) ";
                // SolicitudID is sent as it stands, so the record should be loaded or its id set
                // before this call.
                _sql = _sql.Replace(":solicitudid", SolicitudID.ToString());
                _sql = _sql.Replace(":codigoempleado", "'" +
                     (pCodigoEmpleadoTrabajaSolicitud ?? "").Replace("'", "''") + "'");

                WebServices oConexion = new WebServices();
                oConexion.getSelectReturnDataTable(_sql);
                Codigoempleado_Trabajo_Solicitud = pCodigoEmpleadoTrabajaSolicitud ?? "";
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
            }
        }


        /// <summary>
        /// Metodo para liberar factura asociada con orden de trabajo.
        /// </summary>
        /// <param name="pCodigoEmpleado"></param>
        /// <param name="pSolicitudId"></param>
        /// <returns></returns>
        public bool LiberaFacturaOT(string pCodigoEmpleado, int pSolicitudId)
        {
            try
            {
                // Uses the pSolicitudId argument, not the SolicitudID field, so no record has to
                // be loaded before the call.
                string _sql = "select * from pocketpc.ft_libera_factura_asociada_ot(:p_codigo, :p_solicitud_id);";
                _sql = _sql.Replace(":p_codigo", "'" +
                     (pCodigoEmpleado ?? "").Replace("'", "''") + "'");
                _sql = _sql.Replace(":p_solicitud_id", pSolicitudId.ToString());

                WebServices oConexion = new WebServices();
                DataTable dt = oConexion.getSelectReturnDataTable(_sql);

                // Success is judged only by the function returning at least one row, and the row's
                // contents are not checked. Zero rows returns false with no message, while an
                // exception shows an error and also returns false.
                if (dt.Rows.Count > 0)
                {
                    CajasdeMensajes.AvisoNormal("Liberada con exito!");
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("No se pudo liberar la factura asociada a OT" + e.Message);
                return false;
            }
        }


    }
}
