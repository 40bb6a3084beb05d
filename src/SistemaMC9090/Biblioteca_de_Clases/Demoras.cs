/*
 * Checks whether a request has an open delay. RecuperarRegistro looks up that id in
 * pocketpc.solicitudes, keeping only a row whose delay has started and not finished, and sets
 * Recuperado only when such a row exists. Each call first clears the flags, but SolicitudID keeps
 * its previous value when nothing is found. Errors are shown to the user through
 * CajasdeMensajes.AvisoError, not returned to the caller.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// The open delay of a request: only a request whose delay has started and not yet finished
    /// (pocketpc.solicitudes flags, set by ft_mant_actualiza_demora_inicio and _fin) is loaded.
    /// </summary>
    public class Demoras
    {
        public int SolicitudID;
        public bool Solicitud_Demora_Iniciada;
        public bool Solicitud_Demora_Terminada;
        public bool Recuperado;

        public Demoras()
        {
            this.SolicitudID = 0;
            this.Solicitud_Demora_Iniciada = false;
            this.Solicitud_Demora_Terminada = false;
            this.Recuperado = false;
        }

        public void RecuperarRegistro(int pSolicitudID)
        {
            try
            {
                // These are cleared before the query, so a failure or a missing row leaves
                // Recuperado false.
                this.Recuperado = false;
                this.Solicitud_Demora_Iniciada = false;
                this.Solicitud_Demora_Terminada = false;
                string Consulta = @"select solicitudid,
                                           solicitud_demora_iniciada,
                                           solicitud_demora_terminada
                                    from pocketpc.solicitudes
                                    where solicitudid = @solicitudid and
                                          solicitud_demora_iniciada and
                                          not solicitud_demora_terminada";
                WebServices ws = new WebServices();
                DataTable oDatos = ws.getSelectReturnDataTable(Consulta, new string[] { "solicitudid" }, new object[] { pSolicitudID });

                if (oDatos.Rows.Count > 0)
                {
                    this.SolicitudID = Convert.ToInt32(oDatos.Rows[0][0]);
                    // Because of the where clause, a row that is found always reads Iniciada true
                    // and Terminada false.
                    this.Solicitud_Demora_Iniciada = Convert.ToBoolean(oDatos.Rows[0][1]);
                    this.Solicitud_Demora_Terminada = Convert.ToBoolean(oDatos.Rows[0][2]);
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
