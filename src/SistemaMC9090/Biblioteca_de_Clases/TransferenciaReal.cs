/*
 * Holds one row of public.transferencias and reads or updates it through
 * WebServices.getSelectReturnDataTable, building each SQL string by replacing named placeholders
 * with quoted, quote-doubled values. NumeroTranferenciaValido checks whether a transfer number
 * exists in any branch. RecuperarRegistro loads the row for a number and branch into this object's
 * properties. registrarCodigoEmpleadoRealizaEmpaque calls a database function to record the
 * packing employee. Each method catches every exception, shows it through
 * CajasdeMensajes.AvisoError and does not rethrow, so a failed bool method returns the same false
 * as a missing record.
 */
using System;
using System.Data;
using System.Linq;
using SistemaMC9090;
using SistemaMC9090.Properties;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class TransferenciaReal
    {
        #region Atributos 
        public string NumeroTransferencia { get; set; }
        public DateTime Fecha { get; set; }
        public string Destino { get; set; }
        public string Sucursal { get; set; }
        public string Origen { get; set; }
        public int Tipo { get; set; }
        public int NumeroRequisicion { get; set; }
        public string Usuario { get; set; }
        public bool Transferencia_Recibida { get; set; }
        public int Numero_Recibo_Mercaderias { get; set; }

        /// <summary>
        /// The constructor does not set these packing fields, so they keep their defaults (false,
        /// null, false) until RecuperarRegistro finds a row.
        /// </summary>
        public bool proTransferenciaFueEmpacada { get; set; }
        public string proCodigoEmpleadoTrabajoEmpaque { get; set; }
        /// <summary>
        /// Set true by RecuperarRegistro when the loaded row's employee code column is null or
        /// empty, and false otherwise.
        /// </summary>
        public bool proPrimerEmpacado { get; set; }
        #endregion

        #region Constructores
        public TransferenciaReal()
        {
            NumeroTransferencia = "";
            Fecha = DateTime.Now;
            Destino = "";
            Origen = "";
            Sucursal = "";
            Tipo = 0;
            NumeroRequisicion = 0;
            Transferencia_Recibida = false;
            // RecuperarRegistro overwrites this with the stored user when it finds a row.
            Usuario = Resources.UserLogin.Trim();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Doubling each single quote keeps the value inside the '...' literal it is wrapped in;
        /// for example, O'Brien becomes O''Brien. A null value becomes empty text, so it matches
        /// rows whose column is the empty string.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        public bool NumeroTranferenciaValido(string pNumeroTransferencia)
        {
            try
            {
                string Sql = @"select count(numerotransferencia)
                    from public.transferencias 
                    where numerotransferencia = :pNumeroTransferencia ";
                // The value is placed in the SQL text as a quoted literal rather than sent as a
                // bound parameter.
                Sql = Sql.Replace(":pNumeroTransferencia", "'" + EscaparTexto(pNumeroTransferencia) + "'");
                WebServices ws = new WebServices();
                DataTable dt;
                dt = ws.getSelectReturnDataTable(Sql);
                int int_CantidadRegistros = 0;

                // A count query normally returns one row; if no row comes back, the count stays
                // zero and the method returns false.
                if (dt.Rows.Count > 0)
                {
                    int_CantidadRegistros = Convert.ToInt32(dt.Rows[0][0]);
                }
                if (int_CantidadRegistros > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo validar el numero de Transferencia 'NumeroTranferenciaValido'!\n" + ex.Message);
                return false;
            }
        }

        public void registrarCodigoEmpleadoRealizaEmpaque(string pNumeroTransferencia, string pCodigoEmpleado)
        {
            try
            {
                // The function's result is discarded; if the call fails, the error is only shown,
                // and the caller is not told.
                string Sql = @"SELECT * FROM public.ft_proc_actualiza_empleado_realiza_empaque(:p_numero_transferencia, :p_CodigoEmpleado)";
                Sql = Sql.Replace(":p_numero_transferencia", "'" + EscaparTexto(pNumeroTransferencia) + "'");
                Sql = Sql.Replace(":p_CodigoEmpleado", "'" + EscaparTexto(pCodigoEmpleado) + "'");
                WebServices ws = new WebServices();
                ws.getSelectReturnDataTable(Sql);

            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }

        public bool RecuperarRegistro(string pNumeroTransferencia, string pSucursal)
        {
            try
            {
                string Sql = @"select 
                                numerotransferencia,
                                fecha,
                                destino,
                                sucursal,
                                origen,
                                tipo,
                                numerorequisicion,
                                usuario,
                                transferencia_recibida,
                                numero_recibo_mercaderia,
                                empacada,
                                codigo_empleado_empaco
                    from public.transferencias 
                    where numerotransferencia = :nf and 
                            sucursal = :sucursal";
                Sql = Sql.Replace(":nf", "'" + EscaparTexto(pNumeroTransferencia) + "'");
                Sql = Sql.Replace(":sucursal", "'" + EscaparTexto(pSucursal) + "'");
                WebServices ws = new WebServices();
                DataTable dt;
                dt = ws.getSelectReturnDataTable(Sql);
                bool bool_Recupero = false;

                // Only the first matching row is used. If no row matches, the properties are left
                // unchanged and false is returned.
                if (dt.Rows.Count > 0)
                {
                    bool_Recupero = true;
                    NumeroTransferencia = dt.Rows[0][0].ToString();
                    // Columns are read by position, so the indexes 0 to 11 must follow the order
                    // of the select list above.
                    Fecha = Convert.ToDateTime(dt.Rows[0][1]);
                    Destino = dt.Rows[0][2].ToString();
                    Sucursal = dt.Rows[0][3].ToString();
                    Origen = dt.Rows[0][4].ToString();
                    Tipo = Convert.ToInt32(dt.Rows[0][5]);
                    NumeroRequisicion = Convert.ToInt32(dt.Rows[0][6]);
                    Usuario = dt.Rows[0][7].ToString();
                    // A NULL in transferencia_recibida or numero_recibo_mercaderia is mapped to
                    // false or 0 instead of being converted.
                    if (Convert.IsDBNull(dt.Rows[0][8]))
                    { Transferencia_Recibida = false; }
                    else
                    { Transferencia_Recibida = Convert.ToBoolean(dt.Rows[0][8]); }

                    if (Convert.IsDBNull(dt.Rows[0][9]))
                    { Numero_Recibo_Mercaderias = 0; }
                    else
                    { Numero_Recibo_Mercaderias = Convert.ToInt32(dt.Rows[0][9]); }

                    // There is no DBNull check here, so a NULL in empacada throws. Control then
                    // goes to the catch, with the fields above already overwritten.
                    proTransferenciaFueEmpacada = Convert.ToBoolean(dt.Rows[0][10]);

                    // DBNull.ToString() returns an empty string, so a NULL code and an empty code
                    // are both treated as the first packing.
                    if (string.IsNullOrEmpty(dt.Rows[0][11].ToString()))
                    {
                        proPrimerEmpacado = true;
                        proCodigoEmpleadoTrabajoEmpaque = "";
                    }
                    else
                    {
                        proCodigoEmpleadoTrabajoEmpaque = dt.Rows[0][11].ToString();
                        proPrimerEmpacado = false;
                    }

                }
                return bool_Recupero;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
                return false;
            }
        }
        #endregion
    }
}
