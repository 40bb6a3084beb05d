/*
 * Loads one pro forma transfer by number and branch through WebServices in three steps: the header
 * row, then its product lines ordered by product code, then the requisition the header names.
 * RecuperarRegistro never throws. It returns false and leaves the reason in Mensajes. Fields
 * filled by an earlier step stay filled when a later step fails, so a false result can leave a
 * partly loaded object.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases.Bodega
{
    /// <summary>
    /// A pro forma transfer: its row of public.transferencias_p, its lines of
    /// public.transferenciasdetalle_p and the requisition it answers.
    /// </summary>
    public class TransferenciaProForma
    {
        /// <summary>
        /// The values of transferencias_p.estado_rechequeo (a recheck writes 1).
        /// </summary>
        public enum EstadosRechequeo
        {
            ProForma_Sin_Rechequeo = 0,
            Proforma_Rechequeada_Satisfactoriamente = 1
        }

        public string NumeroTransferencia { get; set; }
        public string Sucursal { get; set; }
        public DateTime Fecha { get; set; }
        public string SucursalOrigen { get; set; }
        public string SucursalDestino { get; set; }
        public int NumeroRequisicion { get; set; }
        public EstadosRechequeo EstadoRechequeo { get; set; }
        public Requisicion Requision_ { get; set; }
        /// <summary>
        /// Lines of the transfer, table "DetalleTransferenciaProForma" with codigoproducto and
        /// cantidad (int).
        /// </summary>
        public DataTable DetalleTransferenciaProForma { get; set; }
        /// <summary>
        /// Reset to empty at the start of each load; after a false result it holds one message that
        /// begins with a line break.
        /// </summary>
        public string Mensajes { get; set; }

        public TransferenciaProForma()
        {
            NumeroTransferencia = "";
            Sucursal = "";
            Fecha = DateTime.Now;
            SucursalOrigen = "";
            SucursalDestino = "";
            EstadoRechequeo = EstadosRechequeo.ProForma_Sin_Rechequeo;
            Requision_ = new Requisicion();
            DetalleTransferenciaProForma = new DataTable("DetalleTransferenciaProForma");
            Mensajes = "";
        }

        public bool RecuperarRegistro(string pNumeroTransferencia, string pSucursal)
        {
            try
            {
                Mensajes = "";
                // Both queries use these same two parameters, so each SQL text must refer to
                // @numerotransferencia and @sucursal.
                string[] nombres = new string[] { "numerotransferencia", "sucursal" };
                object[] valores = new object[] { pNumeroTransferencia, pSucursal };
                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(@"select numerotransferencia,
                                       sucursal,
                                       fecha,
                                       origen,
                                       destino,
                                       numerorequisicion,
                                       estado_rechequeo
                                from public.transferencias_p
                                where numerotransferencia = @numerotransferencia and
                                      sucursal = @sucursal", nombres, valores);
                // No header row means the transfer does not exist, and its lines are not queried.
                if (dt.Rows.Count == 0)
                {
                    Mensajes = "\nNo existe la transferencia pro forma " + pNumeroTransferencia + " de la sucursal " + pSucursal + ".";
                    return false;
                }
                NumeroTransferencia = dt.Rows[0][0].ToString();
                Sucursal = dt.Rows[0][1].ToString();
                // A null fecha, numerorequisicion or estado_rechequeo makes these conversions
                // throw, and the catch turns that into a false result.
                Fecha = Convert.ToDateTime(dt.Rows[0][2]);
                SucursalOrigen = dt.Rows[0][3].ToString();
                SucursalDestino = dt.Rows[0][4].ToString();
                NumeroRequisicion = Convert.ToInt32(dt.Rows[0][5]);
                // The integer is cast without a range check, so a stored value other than 0 or 1
                // gives an enum value with no name.
                EstadoRechequeo = (EstadosRechequeo)Convert.ToInt32(dt.Rows[0][6]);

                // The cast to integer in SQL makes cantidad arrive as int, as the property's
                // documentation expects; PostgreSQL rounds any fraction, so 2.6 becomes 3.
                DataTable detalle = ws.getSelectReturnDataTable(@"select codigoproducto, cantidad::integer as cantidad
                                from public.transferenciasdetalle_p
                                where numerotransferencia = @numerotransferencia and
                                      sucursal = @sucursal
                                order by codigoproducto", nombres, valores);
                // The table returned by WebServices has no name, so it is given the name the
                // constructor uses.
                detalle.TableName = "DetalleTransferenciaProForma";
                DetalleTransferenciaProForma = detalle;

                // A fresh Requisicion is created on each load, so a failed lookup does not leave
                // the previous requisition attached.
                Requision_ = new Requisicion();
                if (!Requision_.RecuperarRegistro(NumeroRequisicion))
                {
                    Mensajes = "\nNo se pudo recuperar la requisición " + NumeroRequisicion + ".";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors from either query or from the conversions end here, and Mensajes takes
                // the exception text.
                Mensajes = "\n" + ex.Message;
                return false;
            }
        }
    }
}
