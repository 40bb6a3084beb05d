using System;
using System.Collections;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases {
    /// <summary>
    /// A branch-transfer requisition loaded from public.requisiciones, with helpers that record who
    /// works on it and log its events.
    /// </summary>
    public class Requisicion {

        #region PROPIEDADES Y ENUMERADORES

        //propiedad para pocketpc.requisiciones.es_para_surtir
        public bool pro_es_para_surtir { get; set; }
        /// <summary>
        /// Enumerador de eventos para bitacora requisición
        /// </summary>
        /// <param name="Inicio Recolección"></param>
        /// <param name="Fin Recolección"></param>
        /// <param name="Inicio Rechequeo"></param>
        /// <param name="Fin Rechequeo"></param>
        /// <param name="Inicio Transferencia"></param>
        /// <param name="Fin Transferencia"></param>
        /// <param name="Recibo Transferencia"></param>
        public enum EventosRequisicion {
            /// <summary>
            /// RegistrarEvento sends the member name as text, not its number, so renaming a member
            /// changes the value the server receives.
            /// </summary>
            INICIO_RECOLECCION,
            FIN_RECOLECCION,
            INICIO_RECHEQUEO,
            FIN_RECHEQUEO,
            INICIO_TRANSFERENCIA,
            FIN_TRANSFERENCIA,
            RECIBO_TRANSFERENCIA,

        }

        /// <summary>
        /// Tipo de envio del pedido
        /// </summary>
        public int id_tipo_transporte { get; set; }

        /// <summary>
        /// Enumerador para la tabla requisiciones_eventos_bitacora
        /// </summary>
        /// <param name="INICIO">0</param>
        /// <param name="FIN">1</param>
        public enum TipoAccion
        {
            /// <summary>
            /// insertarEvento takes these as ints, so the order of the members is the value stored:
            /// INICIO is 0 and FIN is 1.
            /// </summary>
            INICIO,
            FIN
        }

        /// <summary>
        /// Enumerador para la tabla requisiciones_eventos_bitacora
        /// </summary>
        /// <param name="REACCION" >0</param>
        /// <param name="RECOLECCION">1</param>
        /// <param name="RECHEQUEO">2</param>
        /// <param name="EMPAQUE">3</param>
        /// <param name="ENTREGA">4</param>
        public enum TipoEvento
        {
            /// <summary>
            /// The position is the value sent, for example RECHEQUEO is 2. Adding or reordering
            /// members shifts the codes.
            /// </summary>
            REACCION,
            RECOLECCION,
            RECHEQUEO,
            EMPAQUE,
            ENTREGA
        }

        /// <summary>
        /// Enumerador para la tabla requisiciones_eventos_bitacora
        /// </summary>
        /// <param name="0">PEDIDO</param>
        /// <param name="1">REQUISICION</param>
        public enum TipoSolicitud
        {
            /// <summary>
            /// PEDIDO is 0 and REQUISICION is 1 when cast to int for insertarEvento.
            /// </summary>
            PEDIDO,
            REQUISICION
        }

        /// <summary>
        /// Id del registro en la tabla requisiciones_detalle 
        /// </summary>
        public int RequisicionDetalleID_Actual { get { return iRequisicionDetalleID_Actual; } set { iRequisicionDetalleID_Actual = value; } }

        /// <summary>
        /// Sucursal que envia la requisicion
        /// </summary>
        public string SucursalOrigen { get { return sSucursalOrigen; } set { sSucursalOrigen = value; } }

        /// <summary>
        /// Sucursal que recibe la requisicion
        /// </summary>
        public string SucursalDestino { get { return sSucursalDestino; } set { sSucursalDestino = value; } }

        ArrayList alDetalleRequisicion = new ArrayList();
        /// <summary>
        /// Lista de clase RequisicionDetalle con productos de la requisición
        /// </summary>
        public ArrayList DetalleRequisicion { get { return alDetalleRequisicion; } }

        /// <summary>
        /// Fecha en que se solicito la requisicion
        /// </summary>
        public DateTime FechaSolicitada { get { return fFechaSolicitada; } set { fFechaSolicitada = value; } }

        /// <summary>
        /// Fecha del último trámite que ha tenido la requisicion
        /// </summary>
        public DateTime FechaUltimoTramite { get { return fFechaUltimoTramite; } set { fFechaUltimoTramite = value; } }

        /// <summary>
        /// Codigo de la persona que solicito la requisicion
        /// </summary>
        public string CodigoSolicitante { get { return sCodigoSolicitante; } set { sCodigoSolicitante = value; } }

        /// <summary>
        /// Codigo del jefe de donde se solicito la requisicion
        /// </summary>
        public string CodigoJefe { get { return sCodigoJefe; } set { sCodigoJefe = value; } }

        /// <summary>
        /// Numero de la requisicion
        /// </summary>
        public int NumeroRequisicion {
            // There is no setter, so this value is only set by RecuperarRegistro. It stays 0 until
            // a row loads, and the update methods refuse 0.
            get { return iNumeroRequisicion; }
        }

        /// <summary>
        /// Fecha en que se entrego la requisicion a la sucursal destino
        /// </summary>
        public DateTime FechaEntregado { get; set; }

        /// <summary>
        /// Estado de la requsicion: (ver documento Estados de la requisicion)
        /// </summary>
        public int EstadoRequisicion { get { return iEstadoRequisicion; } set { iEstadoRequisicion = value; } }

        /// <summary>
        /// Observaciones varias de la requisicion
        /// </summary>
        public string Observaciones { get { return sObservaciones; } set { sObservaciones = value; } }

        /// <summary>
        /// En caso de la requisicion ser nula se coloca la razon en este campo 
        /// </summary>
        public string Razon { get { return sRazon; } set { sRazon = value; } }

        /// <summary>
        /// Si la requisicion es un resurtido, como la venta en ruta
        /// </summary>
        public bool EsResurtido { get { return bEsResurtido; } set { bEsResurtido = value; } }

        /// <summary>
        /// Su la requisicion es nula
        /// </summary>
        public bool Nula { get { return bNula; } set { bNula = value; } }

        public string NumPedido { get; set; }

        private string sSucursalOrigen;
        private string sSucursalDestino;
        private DateTime fFechaSolicitada;
        private DateTime fFechaUltimoTramite;
        private string sCodigoSolicitante;
        private string sCodigoJefe;
        private int iNumeroRequisicion;
        private int iEstadoRequisicion;
        private string sObservaciones;
        private string sRazon;
        private bool bEsResurtido;
        private bool bNula;
        private int iRequisicionDetalleID_Actual;

        #endregion

        public Requisicion() { }

        #region FUNCIONES Y PROCEDIMIENTOS

        /// <summary>
        /// Recupero de toda la información de una requisición directamente de la base
        /// </summary>
        /// <param name="numreq">Número de requisición con la recuperar los datos</param>
        /// <returns>True si se recupero de forma correcta, false si ocurrio un error</returns>
        public bool RecuperarRegistro(int numreq) {
            try {
                string qr = @"select  codigosolicitante,
                                        codigojefe,                                    
                                        fechasolicitada,
                                        fechaultimotramite,
                                        fechaentregado,
                                        numerorequisicion,
                                        sucursalsolicitante,
                                        sucursalsolicitada,
                                        estado,                                                                        
                                        observaciones,  
                                        es_resurtido,
                                        nula,
                                        razon,
                                        numpedido,
                                        requisiciondetalleid_actual,
                                        es_para_surtir,
                                        id_tipo_transporte
                                from public.requisiciones
                                where numerorequisicion = :numreq";
                // numreq is an int, so it is inserted without quotes.
                qr = qr.Replace(":numreq", numreq.ToString());


                WebServices ows = new WebServices();
                DataTable dt = ows.getSelectReturnDataTable(qr);


                if (dt.Rows.Count > 0) {
                    CodigoSolicitante = dt.Rows[0][0].ToString();
                    CodigoJefe = dt.Rows[0][1].ToString();
                    FechaSolicitada = Convert.ToDateTime(dt.Rows[0][2]);
                    FechaUltimoTramite = Convert.ToDateTime(dt.Rows[0][3]);
                    // Convert.ToDateTime throws on a null fechaentregado, so a requisition not yet
                    // delivered loads with DateTime.MinValue instead.
                    FechaEntregado = dt.Rows[0].IsNull(4) ? DateTime.MinValue : Convert.ToDateTime(dt.Rows[0][4]);
                    iNumeroRequisicion = Convert.ToInt32(dt.Rows[0][5]);
                    // sucursalsolicitante goes to SucursalDestino and sucursalsolicitada goes to
                    // SucursalOrigen. Keep this pairing in mind when reordering the select list.
                    SucursalDestino = dt.Rows[0][6].ToString();
                    SucursalOrigen = dt.Rows[0][7].ToString();
                    EstadoRequisicion = Convert.ToInt32(dt.Rows[0][8]);
                    Observaciones = dt.Rows[0][9].ToString();
                    EsResurtido = Convert.ToBoolean(dt.Rows[0][10]);
                    Nula = Convert.ToBoolean(dt.Rows[0][11]);
                    Razon = dt.Rows[0][12].ToString();
                    NumPedido = dt.Rows[0][13].ToString();
                    RequisicionDetalleID_Actual = Convert.ToInt32(dt.Rows[0][14]);
                    pro_es_para_surtir = Convert.ToBoolean(dt.Rows[0][15]);
                    // A null transport type reads as an empty string and maps to 0, because
                    // Convert.ToInt32 cannot take an empty string.
                    id_tipo_transporte = dt.Rows[0][16].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[0][16]);
                    return true; //Se recupero la información de la requisición de forma correcta
                } else {
                    return false; //Hubo error al recupear la información 
                }
            } catch (Exception ex) {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!" + "\n" + ex.Message);
                return false; //Hubo error al tratar de recupear la información 
            }
        }

        /// <summary>
        /// Actualiza la tabla requisiciones con el empleado que trabaja actualmente en la requisición.
        /// </summary>
        /// <param name="pCodigoEmpleadoLogueado">Codigo de empleado a registrar como activo en la requisicion</param>
        /// <exception cref="Exception">Cuando falta algún valor requerido</exception>
        internal void ActualizarEmpleadoTrabajaRequisicion(string pCodigoEmpleadoLogueado) {

            #region Valores requeridos

            // Both checks throw to the caller, unlike the database call below, whose errors are
            // only shown in a message box.
            if (NumeroRequisicion == 0) {
                throw new Exception("Debe ingresar un numero de requisicion.");
            }
            if (pCodigoEmpleadoLogueado == null || pCodigoEmpleadoLogueado == "") {
                throw new Exception("Debe ingresar un codigo de empleado.");
            }
            #endregion

            #region Ejecuación de actualización

            try {
                string qr = @"select * from pocketpc.sp_actualizar_codigoempleado_trabaja_requisicion ( :numerorequisicion, :codigoempleado )";
                qr = qr.Replace(":numerorequisicion", NumeroRequisicion.ToString());
                qr = qr.Replace(":codigoempleado", "'" + pCodigoEmpleadoLogueado.Replace("'", "''") + "'");

                WebServices ows = new WebServices();
                // The result is discarded. Only whether the call throws matters.
                DataTable dt = ows.getSelectReturnDataTable(qr);
            } catch (Exception ex) {
                CajasdeMensajes.AvisoError("Ocurrio un problema al actualizar persona que trabaja en requisición." + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Registra el evento en la requisición
        /// </summary>
        /// <param name="eventosRequisicion">Enumerador con el evento a colocar</param>
        internal void RegistrarEvento(EventosRequisicion eventosRequisicion) {

            #region Valores requeridos

            if (NumeroRequisicion == 0) {
                throw new Exception("Debe ingresar un numero de requisicion.");
            }
            #endregion

            #region Ejecuación de actualización

            try {
                string qr = @"select * from  pocketpc.sp_registrar_evento_requisicion ( :numerorequisicion , :evento )";
                qr = qr.Replace(":numerorequisicion", "" + NumeroRequisicion + "");
                // The enum name is quoted as text, for example 'FIN_RECHEQUEO'.
                qr = qr.Replace(":evento", "'" + eventosRequisicion + "'");
                WebServices ows = new WebServices();
                DataTable dt = ows.getSelectReturnDataTable(qr);
            } catch (Exception ex) {
                CajasdeMensajes.AvisoError("Ocurrio un problema al actualizar evento " + eventosRequisicion + "." + ex.Message);
            }
            #endregion
        }


        /// <summary>
        /// Logs a start or end timing for an order or a requisition. The ints are expected to be
        /// TipoAccion, TipoEvento and TipoSolicitud cast to int. Errors are shown but not returned.
        /// </summary>
        public void insertarEvento(int p_pedido_requisicion, int p_tipoAccion, string p_codigoEmpleado, int p_tipoEvento, int p_tipoSolicitud) {
            try {
                string qr = @"SELECT  * FROM pocketpc.ft_proc_registra_tiempo_evento( :p_id_pedido_requisicion ,
                                                                                            :p_tipo_accion ,
                                                                                            :p_codigoempleado ,
                                                                                            :p_tipo_evento ,
                                                                                            :p_tipo_solicitud);";
                qr = qr.Replace(":p_id_pedido_requisicion", p_pedido_requisicion.ToString());
                qr = qr.Replace(":p_tipo_accion", p_tipoAccion.ToString());
                qr = qr.Replace(":p_codigoempleado", "'" + (p_codigoEmpleado ?? "").Replace("'", "''") + "'");
                qr = qr.Replace(":p_tipo_evento", p_tipoEvento.ToString());
                qr = qr.Replace(":p_tipo_solicitud", p_tipoSolicitud.ToString());

                WebServices ows = new WebServices();
                DataTable dt = ows.getSelectReturnDataTable(qr);
            } catch (Exception ex) {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }
        #endregion
    }
}
