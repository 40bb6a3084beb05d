/*
 * Loads one employee's login data from the server and answers two more lookups: whether a code and
 * password pair is still valid, and which alias the employee uses. Each method puts its argument
 * into the SQL text as a single-quoted literal and runs it through
 * WebServices.getSelectReturnDataTable. It then reads the cells by column position, so each select
 * list must keep the order its indexes expect. Failures show a CajasdeMensajes error box and give
 * a neutral result (false or an empty string) instead of throwing.
 */
using System;
using SistemaMC9090.Biblioteca_de_Clases;
using System.Data;
using System.Drawing;

namespace Galnelin.Core.Clases.Validacion
{
    public class EmpleadoD
    {
        #region Atributos
        
        public string CodigoEmpleado;
        public string Pass;
        public string NombreCompleto;
        public bool PrimerLogin;
        public string UserDB;
        public string CodigoVendedor; //Es el usuario que registra en VENTADETALLE
        public string CodigoPublico;
        public string Alias;
        public string CodigoCajero; //Es el usuario que registra en PAGOS
        public bool Inhabilitado;
        public Bitmap FirmaDigital;

        #endregion
        
        #region Metodos
        //Constructor vacío
        public EmpleadoD() { }
        /// <summary>
        /// Recupera un Empleado
        /// </summary>
        /// <param name="CodigoEmpleado">Código Empleado</param>
        /// <returns>Verdadero o False de acuerdo a la recuperación del registro</returns>
        public bool RecuperarRegistro(string CodigoEmpleado)
        {
            // Stays false unless every field assignment below completes; any exception skips the
            // final assignment to true.
            bool bResul = false;

            try
            {
                //Cargo objeto unificado
                string cmdSQL = @"select cu.codigoempleado, cu.pass, cu.nombrecompleto, cu.primer_login,
                                      cu.usuario_db, cu.codigo_vendedor, cu.codigo_public, cu.alias, cu.codigo_cajero, 
                                      cu.inhabilitado, null as firma_digital, cu.correo_electronico, cu.nombre_corto
                from planilla.ft_recupera_registro_clase_unificada_v3(:p_codigo_empleado) cu;";
                // Null becomes an empty string and each single quote is doubled before wrapping,
                // so a'b is sent as 'a''b'.
                cmdSQL = cmdSQL.Replace(":p_codigo_empleado", "'" + (CodigoEmpleado ?? "").Replace("'", "''") + "'");
                WebServices OWS = new WebServices();
                DataTable odt = OWS.getSelectReturnDataTable(cmdSQL);


                // No row count is checked: when the function returns no row, Rows[0] throws, the
                // catch shows the error box and the method returns false.
                this.CodigoEmpleado = odt.Rows[0][0].ToString();
                this.Pass = odt.Rows[0][1].ToString();
                this.NombreCompleto = odt.Rows[0][2].ToString();
                // The direct cast throws InvalidCastException on a null column, which also ends in
                // the error box and false; the same applies to Inhabilitado below.
                this.PrimerLogin = (bool)odt.Rows[0][3];
                this.UserDB = odt.Rows[0][4].ToString().ToLower();
                this.CodigoVendedor = odt.Rows[0][5].ToString();
                this.CodigoPublico = odt.Rows[0][6].ToString();
                this.Alias = odt.Rows[0][7].ToString().ToLower();
                this.CodigoCajero = odt.Rows[0][8].ToString();
                this.Inhabilitado = (bool)odt.Rows[0][9];

                if (!Convert.IsDBNull(odt.Rows[0][10]))
                {
                    byte[] bytes = (byte[])odt.Rows[0][10];
                    
                }

                    bResul = true;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el Registro!" + "\n" + ex.Message);
            }

            return bResul;
        }

        /// <summary>
        /// Función para verificar que la contraseña del usuario no este vencida por la politica de las 3 semanas
        /// </summary>
        /// <param name="pCodigoEmpleado">Codigo del empleado</param>
        /// <param name="pPassword">Contraseña del usuario.</param>
        /// <returns>True si la contraseña es válida, false si debe cambiar la contraseña</returns>
        public bool PasswordValido(string pCodigoEmpleado, string pPassword) {
            bool bEsValida = false;
            try {

                string qr = @"select * from planilla.ft_contrasenia_aun_es_valida (:p_codigo_empleado, :p_password);";

                // The search text is the whole ":p_codigo_empleado, :p_password" run, so both
                // placeholders are replaced in one step and the query must keep exactly that
                // spacing and order; each value gets the same null and quote handling as
                // RecuperarRegistro.
                qr = qr.Replace(":p_codigo_empleado, :p_password", "'" + (pCodigoEmpleado ?? "").Replace("'", "''") + "', '" + (pPassword ?? "").Replace("'", "''") + "'");

                WebServices ows = new WebServices();
                DataTable dt = ows.getSelectReturnDataTable(qr);
                // An empty result leaves bEsValida false, so no answer is treated the same as a
                // password that is no longer valid.
                if (dt.Rows.Count > 0) {
                    bEsValida = Convert.ToBoolean(dt.Rows[0][0]);

                }
            } catch (Exception ex) {
                CajasdeMensajes.AvisoError("¡No se pudo consultar la edad de la contraseña!" + "\n" + ex.Message);
            }
            return bEsValida;
        }

        public string RecuperarAliasEmpleado(string pCodigoEmpleado) {
            string alias = "";
            try {

                string qr = @"select * from planilla.ft_recuperar_alias_empleado (:p_codigo_empleado);";

                // Null is not mapped to empty here: Trim on null throws, the catch shows the error
                // box and the method returns an empty alias. Surrounding spaces are removed before
                // quoting.
                qr = qr.Replace(":p_codigo_empleado", "'" + pCodigoEmpleado.Trim().Replace("'", "''") + "'");

                WebServices ows = new WebServices();
                DataTable dt = ows.getSelectReturnDataTable(qr);
                if (dt.Rows.Count > 0) {
                    // Lower-cased like Alias in RecuperarRegistro, so both sources give values
                    // that compare alike.
                    alias = dt.Rows[0][0].ToString().ToLower();

                }
            } catch (Exception ex) {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el Alias utilizado por el Empleado!" + "\n" + ex.Message);
            }
            return alias;
        }


        #endregion
    }//fin clase
}
