/*
 * Wraps the login and account queries: each query method puts quoted values into the placeholders
 * of a SELECT on a database function, sends it through a new WebServices instance, and reads the
 * first column of the first returned row. Errors never leave the query methods; they show an error
 * box and return the method's starting value instead. BuscarPass calls BuscarCodigoEmpleado, which
 * fills the shared Pass, CodigoEmpleado and EmpleadoObj state in that order. Passwords are sent as
 * Base64 of their UTF-16 chars, built by EncryptPassword and read back by DecryptPassword.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using Galnelin.Core.Clases.Validacion;
using SistemaMC9090.Biblioteca_de_Clases;

namespace Galnelin.Core.Users_Login
{
    public class UsersLogin
    {

        /// <summary>
        /// Last password read by BuscarPass. It becomes empty when no row comes back and keeps its
        /// old value if the query throws before the assignment.
        /// </summary>
        public string Pass;
        /// <summary>
        /// Employee code set by BuscarCodigoEmpleado. It is empty when the lookup returns no row.
        /// </summary>
        public string CodigoEmpleado;
        /// <summary>
        /// Created in the constructor so that BuscarCodigoEmpleado can call RecuperarRegistro on it
        /// without a null check.
        /// </summary>
        public EmpleadoD EmpleadoObj;

        public UsersLogin()
        {
            EmpleadoObj = new EmpleadoD();
        }

        ~UsersLogin()
        {

        }

        /// <summary>
        /// Turns a value into a SQL string literal by doubling embedded single quotes, so it's
        /// becomes 'it''s'. Null becomes the empty literal ''. Every text placeholder in this class
        /// is filled through here.
        /// </summary>
        private static string ComoLiteral(string valor)
        {
            if (valor == null)
            {
                return "''";
            }
            return "'" + valor.Replace("'", "''") + "'";
        }

        /// <summary>
        /// True when the function reports the trimmed, lower-cased user name as a super user. No
        /// row gives false. A DBNull or non-boolean first cell makes Convert.ToBoolean throw inside
        /// the try, so that case also ends as false after an error box.
        /// </summary>
        public bool IsSuperUser(string pUserDB)
        {
            bool retornar = false;
            try
            {
                string queryEjecutar = "select * from planilla.ft_verifica_permisos_super_user (:p_user_name);";
                queryEjecutar = queryEjecutar.Replace(":p_user_name", ComoLiteral(pUserDB.Trim().ToLower()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                // Only the first cell of the first row is read; any further rows or columns are
                // ignored.
                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo consultar si el nivel del usuario es Super User!\n" + ex.Message);
                return retornar;
            }
        }

        /// <summary>
        /// The alias is only trimmed, not lower-cased, so its case reaches the database function as
        /// typed.
        /// </summary>
        public bool IsAliasAvailable(string pAlias)
        {
            bool retornar = false;
            try
            {
                string queryEjecutar = "select * from planilla.ft_verifica_alias_disponible (:p_alias);";
                queryEjecutar = queryEjecutar.Replace(":p_alias", ComoLiteral(pAlias.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo consultar si el Alias esta Disponible!\n" + ex.Message);
                return retornar;
            }
        }

        /// <summary>
        /// Looks up the stored password for an alias or employee code and stores it in Pass. It
        /// then calls BuscarCodigoEmpleado with the same trimmed value, so after one call Pass,
        /// CodigoEmpleado and EmpleadoObj refer to the same lookup. The value is returned as
        /// stored, with no DecryptPassword step.
        /// </summary>
        public string BuscarPass(string parametro)
        {
            string retornar = "";
            try
            {
                string queryEjecutar = "select * from planilla.ft_recupera_clave_empleado_login (:parametro);";
                queryEjecutar = queryEjecutar.Replace(":parametro", ComoLiteral(parametro.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = tablaEjecutar.Rows[0][0].ToString().Trim();
                }
                Pass = retornar;
                // Runs even when no password row came back. If this call fails, it shows its own
                // error box and does not change this method's result.
                BuscarCodigoEmpleado(parametro.Trim());
                return retornar;
            }
            catch (Exception ex)
            {
                string mensaje = "";
                // This text is what a null-reference exception reports under a Spanish .NET
                // culture, for example when parametro is null. In that case the technical message
                // is left off and only the guidance is shown.
                if (ex.Message == "Referencia a objeto no establecida como instancia de un objeto.")
                {
                    mensaje = "¡No encontramos ninguna contraseña almacenada en su perfil!\nVerifique que su Alias o Código esté bien escrito.\nSi el problema persiste comuniquese con Recursos Humanos.\n";
                }
                else
                {
                    mensaje = "¡No encontramos ninguna contraseña almacenada en su perfil!\nVerifique que su Alias o Código esté bien escrito.\nSi el problema persiste comuniquese con Recursos Humanos.\n" + ex.Message;
                }
                CajasdeMensajes.AvisoError(mensaje);
                return retornar;
            }
        }

        /// <summary>
        /// Resolves the employee code for an alias or code and loads EmpleadoObj with it. With no
        /// row, the code is empty and RecuperarRegistro still runs with an empty string.
        /// </summary>
        public string BuscarCodigoEmpleado(string parametro)
        {
            string retornar = "";
            try
            {
                string queryEjecutar = "select * from planilla.ft_devuelve_codigo_empleado_login (:parametro);";
                queryEjecutar = queryEjecutar.Replace(":parametro", ComoLiteral(parametro.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = tablaEjecutar.Rows[0][0].ToString().Trim();
                }
                // Assigned before RecuperarRegistro, so CodigoEmpleado is set even if loading the
                // employee record throws.
                CodigoEmpleado = retornar;

                EmpleadoObj.RecuperarRegistro(CodigoEmpleado.Trim());
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el dato buscado por Codigo de Empleado!\n" + ex.Message);
                return retornar;
            }
        }

        /// <summary>
        /// Fetches the stored password of a database user and decodes it with DecryptPassword. No
        /// row gives an empty string. A stored value that is not valid Base64 gives a single space,
        /// because DecryptPassword swallows the error.
        /// </summary>
        public string BuscarPasswordUserDB(string pUsuariDB)
        {
            string retornar = "";
            try
            {
                string queryEjecutar = "select * from planilla.ft_devuelve_pass_user_db (:usuario);";
                queryEjecutar = queryEjecutar.Replace(":usuario", ComoLiteral(pUsuariDB.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = tablaEjecutar.Rows[0][0].ToString().Trim();
                    retornar = DecryptPassword(retornar);
                }


                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el dato buscado por Codigo de Empleado!\n" + ex.Message);
                return retornar;
            }
        }

        public void ActualizarPrimerLogin(bool val, string p_codigo_empleado)
        {
            try
            {
                string queryEjecutar = "select * from planilla.ft_actualiza_primer_login (:p_valor, :p_codigo_empleado);";
                // The bool is turned into text by ToString, so the literal is 'True' or 'False'.
                // The returned table is discarded, and a failure only shows an error box.
                queryEjecutar = queryEjecutar.Replace(":p_valor", "'" + val + "'");
                queryEjecutar = queryEjecutar.Replace(":p_codigo_empleado", ComoLiteral(p_codigo_empleado));
                WebServices servicio = new WebServices();
                servicio.getSelectReturnDataTable(queryEjecutar);

            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo actualizar el estado si es primer login!\n" + ex.Message);

            }
        }

        /// <summary>
        /// Turns each UTF-16 char into two bytes and Base64-encodes them: "ab" gives 4 bytes and an
        /// 8-character result. Any exception, such as a null pass, gives a single space instead of
        /// throwing.
        /// </summary>
        public string EncryptPassword(string pass)
        {
            try
            {
                Byte[] bytes = GetBytes(pass);
                string converted = Convert.ToBase64String(bytes);
                return converted;
            }
            catch
            {
                return " ";
            }
        }

        /// <summary>
        /// Reverses EncryptPassword. Input that is not Base64, or that decodes to an odd number of
        /// bytes, returns a single space.
        /// </summary>
        public string DecryptPassword(string pass)
        {
            try
            {
                Byte[] b = Convert.FromBase64String(pass);
                string converted = GetString(b);
                return converted;
            }
            catch
            {
                return " ";
            }
        }

        private static Byte[] GetBytes(string str)
        {
            // Copies the char array's raw memory, two bytes per char in the machine's byte order,
            // which GetString copies back the same way.
            Byte[] bytes = new Byte[str.Length * 2];
            Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        private static string GetString(Byte[] bytes)
        {
            // Integer division drops a trailing odd byte from the buffer size, so copying
            // bytes.Length bytes overruns the buffer and throws. For example, 5 bytes give a
            // 2-char buffer that holds only 4 bytes.
            char[] chars = new char[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        /// <summary>
        /// True if the encoded, trimmed password equals any value the function returns, with each
        /// stored value trimmed before comparing. The loop stops at the first match, and an empty
        /// result gives false.
        /// </summary>
        public bool PasswordCoincideConAnteriores(string pCodigoEmpleado, string password)
        {
            bool retornar = false;
            try
            {
                string queryEjecutar = "select * from planilla.ft_retorna_ultimas_dos_contrasenias_empleado (:p_codigo_empleado);";
                queryEjecutar = queryEjecutar.Replace(":p_codigo_empleado", ComoLiteral(pCodigoEmpleado.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                for (int i = 0; i < tablaEjecutar.Rows.Count; i++)
                {
                    if (tablaEjecutar.Rows[i][0].ToString().Trim() == (this.EncryptPassword(password.Trim())))
                    {
                        retornar = true;
                        break;
                    }
                }
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudieron recuperar las ultimas dos contraseñas!\n" + ex.Message);
                return retornar;
            }
        }

        public bool ActualizarPassword(string pCodigoEmpleado, string pPassword)
        {
            bool retornar = false;
            try
            {
                string queryEjecutar = "select * from planilla.ft_actualiza_password_empleado(:p_password, :p_codigo_empleado);";
                // The new password is trimmed and lower-cased before encoding, so Clave1 is stored
                // as the encoding of clave1. The result is the boolean the function returns, or
                // false when no row comes back.
                queryEjecutar = queryEjecutar.Replace(":p_password", ComoLiteral(this.EncryptPassword(pPassword.Trim().ToLower())));
                queryEjecutar = queryEjecutar.Replace(":p_codigo_empleado", ComoLiteral(pCodigoEmpleado.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo actualizar la contraseña!\n" + ex.Message);
                return retornar;
            }
        }

        public bool UtilizaBloqueoPorInactividad(string pUsuario_DB)
        {
            bool retorno = false;
            try
            {
                string queryEjecutar = "select * from planilla.ft_consulta_si_user_utiliza_bloqueo_inactividad (:p_user_db);";
                // The user name is trimmed and lower-cased, then read as a single boolean cell
                // like the other checks.
                queryEjecutar = queryEjecutar.Replace(":p_user_db", ComoLiteral(pUsuario_DB.Trim().ToLower()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retorno = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retorno;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo Consultar si utiliza bloqueo por inactividad!\n" + ex.Message);
                return retorno;
            }
        }

        public bool PuedeCambiarSuPassword(string pUserDB)
        {
            bool retornar = false;
            try
            {
                // Calls a function in the public schema rather than planilla. The user name is
                // trimmed and lower-cased.
                string queryEjecutar = "select * from public.ft_puede_cambiar_contrasenia (:p_user);";
                queryEjecutar = queryEjecutar.Replace(":p_user", ComoLiteral(pUserDB.Trim().ToLower()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el valor de verificación que permite cambiar la contraseña!\n" + ex.Message);
                return retornar;
            }
        }

        public bool IsFacturador(string pCodigoEmpleado)
        {
            bool retorno = false;
            try
            {
                string queryEjecutar = "select * from planilla.ft_is_facturador_(:p_codigo_empleado);";
                // The employee code is trimmed but not lower-cased.
                queryEjecutar = queryEjecutar.Replace(":p_codigo_empleado", ComoLiteral(pCodigoEmpleado.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retorno = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retorno;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo verificar si el usuario utiliza un perfil de facturación!\n" + ex.Message);
                return retorno;
            }
        }

        public bool TieneAutorizacionEnEsteNivel(string pCodigoEmpleado, int pNivelAutorizacionAEvaluar, string pSucursalPermiso)
        {
            bool retorno = false;
            try
            {
                string queryEjecutar = "select * from public.ft_valida_permiso_en_nivel_autorizacion(:p_codigo_empleado, :p_nivel_autorizacion,:p_sucursal);";
                queryEjecutar = queryEjecutar.Replace(":p_codigo_empleado", ComoLiteral(pCodigoEmpleado.Trim()));
                // The level is sent quoted as text, so level 3 goes out as '3' and the database
                // converts it. The branch value is not trimmed, unlike the employee code.
                queryEjecutar = queryEjecutar.Replace(":p_nivel_autorizacion", "'" + pNivelAutorizacionAEvaluar + "'");
                queryEjecutar = queryEjecutar.Replace(":p_sucursal", ComoLiteral(pSucursalPermiso));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retorno = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retorno;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo verificar si posee permisos en este nivel de autorización!\n" + ex.Message);
                return retorno;
            }
        }

        public bool UpdateUserDataBase(string pUserName, string pUserPassword)
        {
            bool retorno = false;
            try
            {
                string queryEjecutar = "select * from public.ft_update_password_public_users_login(:p_user_name, :p_user_password);";
                // The user name is trimmed and lower-cased. The password is only trimmed, not
                // lower-cased, before EncryptPassword encodes it.
                queryEjecutar = queryEjecutar.Replace(":p_user_name", ComoLiteral(pUserName.Trim().ToLower()));
                queryEjecutar = queryEjecutar.Replace(":p_user_password", ComoLiteral(EncryptPassword(pUserPassword.Trim())));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retorno = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retorno;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo actualizar el usuario en la Tabla public.users_login!\n" + ex.Message);
                return retorno;
            }
        }

        public bool InsertUserDataBase(string pUserName, string pUserPassword)
        {
            bool retorno = false;
            try
            {
                // Same name and password handling as UpdateUserDataBase, but calls the insert
                // function. The result is true only when that function returns true.
                string queryEjecutar = "select * from public.ft_insert_new_user_data_base_public_users_login(:puser_db, :ppassword);";
                queryEjecutar = queryEjecutar.Replace(":puser_db", ComoLiteral(pUserName.Trim().ToLower()));
                queryEjecutar = queryEjecutar.Replace(":ppassword", ComoLiteral(EncryptPassword(pUserPassword.Trim())));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retorno = Convert.ToBoolean(tablaEjecutar.Rows[0][0]);
                }
                return retorno;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se insertar el usuario en la Tabla public.users_login!\n" + ex.Message);
                return retorno;
            }
        }

        public int ObtenerTiempoValidoInactividad(string pUserDB)
        {
            // Stays 300000 when no row comes back, or when the query or Convert.ToInt32 fails;
            // otherwise it takes the first cell as an int. The user name here is only trimmed, not
            // lower-cased.
            int retornar = 300000;
            try
            {
                string queryEjecutar = "select * from planilla.ft_obtener_rango_inactividad_por_usuario_base_datos(:p_user);";
                queryEjecutar = queryEjecutar.Replace(":p_user", ComoLiteral(pUserDB.Trim()));
                WebServices servicio = new WebServices();

                DataTable tablaEjecutar = servicio.getSelectReturnDataTable(queryEjecutar);

                if (tablaEjecutar.Rows.Count > 0)
                {
                    retornar = Convert.ToInt32(tablaEjecutar.Rows[0][0]);
                }
                return retornar;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el intervalo de tiempo de inactividad!\n" + ex.Message);
                return retornar;
            }
        }

    }
}
