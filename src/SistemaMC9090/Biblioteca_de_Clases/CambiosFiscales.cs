/*
 * Asks a database function for the next fiscal document number for one branch, receipt book and
 * cash register, and returns it with its authorization data. The constructor stores the three
 * keys. GenerarCorrelativo then puts them into the query as quoted text and sends it through
 * WebServices. It copies the returned columns by position into a nested CambioFiscal_Correlativo,
 * which is also kept in Correlativo_Generado.
 */
using System;
using System.Data;


namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class CambiosFiscales
    {

        public TipoDocumentos TipoDocumento;
   
        public CambioFiscal_Correlativo Correlativo_Generado;
        public string sSucursal = "";
        /// <summary>
        /// The database receives the enum member name, for example 'FACTURA_CREDITO', not its
        /// number, so renaming a member changes the value the function gets.
        /// </summary>
        public Talonarios Talonario;
        public string CajaID = "";

        
        public enum TipoDocumentos
        {
            NO_DEFINIDO = 0,
            FACTURA = 1,
            BOLETA_DE_VENTA = 2,
            RECIBO_ALQUILER  = 3,
            RECIBO_HONORARIOS = 4,
            COMPROBANTE_RETENCION_ISR = 5,
            NOTA_CREDITO = 6,
            NOTA_DEBITO = 7,
            GUIA_REMISION = 8
        }

        public enum Talonarios
        {
            NO_DEFINIDO = 0,
            FACTURA_CONTADO_DETALLE = 1, 
            FACTURA_CONTADO_CREDITO_MAYOREO = 2,
            FACTURA_CREDITO = 3,
            FACTURA_TALLER = 4,
            COMPROBANTE_ISR = 5,                             
            NOTA_DE_CREDITO = 6,
            NOTA_DE_DEBITO = 7,
            GUIA_DE_REMISION = 8
        }

        /// <summary>
        /// Esta clase es la que se encarga de manejar toda la logica de cambios fiscales
        /// para poder generar un correlativo que tendra el CAI y ademas la fecha limite de vigencia 
        /// de esa misma numeracion fiscal.
        /// </summary>
        public CambiosFiscales(string pSucursal, Talonarios pTalonario, string CajaID_)
        {
            sSucursal = pSucursal;
            this.Talonario = pTalonario;
            CajaID = CajaID_;
        }


        public CambioFiscal_Correlativo GenerarCorrelativo()
        {
            // Reset first so that a query returning no rows yields null instead of the result of
            // an earlier call.
            Correlativo_Generado = null;

            try
            {
                string strConsulta = @"select cai, rango_inicial, rango_final, fecha_limite_autorizacion, correlativo, dias_restantes_vencimiento, codigobarra
                               from cambiosfiscales.sp_devuelve_siguiente_correlativo (  :sucursal,  :talonario,  :cajaid )";
                // A null branch becomes an empty string, and each single quote is doubled so the
                // value stays one literal; for example A'1 is sent as 'A''1'.
                strConsulta = strConsulta.Replace(":sucursal", "'" + (sSucursal ?? "").Replace("'", "''") + "'");
                strConsulta = strConsulta.Replace(":talonario", "'" + this.Talonario.ToString() + "'");
                strConsulta = strConsulta.Replace(":cajaid", "'" + (CajaID ?? "").Replace("'", "''") + "'");
                WebServices myWebService = new WebServices();
                DataTable dt_generarcorrelativo = myWebService.getSelectReturnDataTable(strConsulta);
                // Each row overwrites the object built from the row before, so with several rows
                // only the last one is returned. Columns are read by position, so the select list
                // must keep its order.
                for (int i = 0; i < dt_generarcorrelativo.Rows.Count; i++)
                {
                    Correlativo_Generado = new CambioFiscal_Correlativo();
                    Correlativo_Generado.CAI = dt_generarcorrelativo.Rows[i][0].ToString();
                    // Convert throws on a database null in any numeric or date column, and that
                    // error ends up in the catch below.
                    Correlativo_Generado.Rango_Autorizado_Inicio = Convert.ToInt32(dt_generarcorrelativo.Rows[i][1]);
                    Correlativo_Generado.Rango_Autorizado_Fin = Convert.ToInt32(dt_generarcorrelativo.Rows[i][2]);
                    Correlativo_Generado.Fecha_Limite_Autorizacion = Convert.ToDateTime(dt_generarcorrelativo.Rows[i][3]);
                    Correlativo_Generado.Correlativo = dt_generarcorrelativo.Rows[i][4].ToString();
                    Correlativo_Generado.Dias_Restantes_Vencimiento_Autorizacion = Convert.ToInt32(dt_generarcorrelativo.Rows[i][5]);
                    Correlativo_Generado.CodigoBarraDocumento = Convert.ToInt32(dt_generarcorrelativo.Rows[i][6]);
                }
                return Correlativo_Generado;
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception holding only the original message; the original
                // exception type and stack trace are not passed on.
                throw new Exception (ex.Message);
            }
        }

        /// <summary>
        /// Holds one result. Correlativo is text, while the range bounds, remaining days and
        /// barcode value are integers.
        /// </summary>
        public class CambioFiscal_Correlativo
        {
            public string CAI = "";
            public int Rango_Autorizado_Inicio;
            public int Rango_Autorizado_Fin;
            public DateTime Fecha_Limite_Autorizacion;
            public string Correlativo;
            public int CodigoBarraDocumento;
            public int Dias_Restantes_Vencimiento_Autorizacion;
        }
    }
}
