/*
 * Keeps the state of one collection run for a request and loads it from pocketpc.recolecciones
 * through WebServices. The constructor sets zero ids, an empty employee code, false flags and the
 * current time in both timestamps, so an object that was never loaded still holds usable values.
 * RecuperarRegistro looks up the collection that is started but not finished for a request, copies
 * the first match into the fields and sets Recuperado to show whether it did. Errors are shown
 * with CajasdeMensajes.AvisoError instead of being thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class Recoleccion
    {
        /// <summary>
        /// Members take the values 0 to 8 in declaration order, so reordering them changes their
        /// numbers.
        /// </summary>
        public enum EventosSolicitudes
        {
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
        /// <summary>
        /// NO_DEFINIDO is 0, so it is the default value of any unassigned field of this type.
        /// </summary>
        public enum TipoDocumentoSolicitudes
        {
            NO_DEFINIDO,
            PRESTAMO,
            FACTURA,
            ORDEN_DE_TRABAJO,
            CAMBIO_DEVOLUCION,
            CANJE_PREMIO
        }
        public int SolicitudID;

        public int RecoleccionID;

        public DateTime Fecha_Hora_Inicio_Recoleccion;

        public DateTime Fecha_Hora_Fin_Recoleccion;

        public String codigoempleado;

        public Boolean Solicitud_Recoleccion_Iniciada;

        public Boolean Solicitud_Recoleccion_Terminada;

        /// <summary>
        /// True only when the latest RecuperarRegistro call found and fully copied a row.
        /// </summary>
        public Boolean Recuperado;

        public Recoleccion()
        {
            this.SolicitudID = 0;
            this.RecoleccionID = 0;
            this.Fecha_Hora_Inicio_Recoleccion = DateTime.Now; ;
            this.Fecha_Hora_Fin_Recoleccion = DateTime.Now; ;
            this.codigoempleado = "";
            this.Solicitud_Recoleccion_Iniciada = false;
            this.Solicitud_Recoleccion_Terminada = false;
            this.Recuperado = false;
        }

        public void RecuperarRegistro(Int32 pSolicitudID)
        {
            string Consulta;

            try
            {
                // Cleared first, so that no match, or an exception partway through copying, leaves
                // it false.
                this.Recuperado = false;
                Consulta = @"  SELECT reco.solicitudid,
                                        reco.id_recoleccion,
                                        reco.fecha_hora_inicio_recoleccion,
                                        reco.fecha_hora_fin_recoleccion,
                                        reco.codigoempleado,
                                        reco.solicitud_recoleccion_iniciada,
                                        reco.solicitud_recoleccion_terminada
                                        FROM 
                                        pocketpc.recolecciones reco
                                        where reco.solicitudid=:id and
                                        reco.solicitud_recoleccion_iniciada=true and
                                        reco.solicitud_recoleccion_terminada=FALSE";



                // The integer is written inside quotes, so 42 becomes '42', and the database
                // compares that literal with solicitudid.
                Consulta = Consulta.Replace(":id", "'" + pSolicitudID + "'");
                WebServices wsPocket = new WebServices();
                DataTable oDatos = wsPocket.getSelectReturnDataTable(Consulta);
                
                

                // With no matching row, every field except Recuperado keeps its earlier value;
                // with several rows, only the first is used.
                if (oDatos.Rows.Count > 0)
                {
                    this.SolicitudID = Convert.ToInt32(oDatos.Rows[0][0]);
                    this.RecoleccionID = Convert.ToInt32(oDatos.Rows[0][1]);
                    this.Fecha_Hora_Inicio_Recoleccion = Convert.ToDateTime(oDatos.Rows[0][2]);
                    // An unfinished record may have no end time; the field then keeps its
                    // current value.
                    if (!oDatos.Rows[0].IsNull(3))
                        this.Fecha_Hora_Fin_Recoleccion = Convert.ToDateTime(oDatos.Rows[0][3]);
                    this.codigoempleado = oDatos.Rows[0][4].ToString();
                    this.Solicitud_Recoleccion_Iniciada = Convert.ToBoolean(oDatos.Rows[0][5]);
                    // Given the filter in the query, this always reads back false.
                    this.Solicitud_Recoleccion_Terminada = Convert.ToBoolean(oDatos.Rows[0][6]);
                    this.Recuperado = true;

                }



            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
            }

        }
    }
}
