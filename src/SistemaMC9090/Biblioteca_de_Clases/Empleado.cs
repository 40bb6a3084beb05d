/*
 * Holds one employee's record and loads it by one of two keys: the public code, read straight from
 * planilla.empleados, or the employee code, read through a server function. Both loaders put the
 * key into the SQL as a quoted literal and copy fifteen columns by position into the properties.
 * Because of that, the two select lists must keep the same column order. A failed load shows an
 * error box and returns false, and any properties set before an exception keep their new values.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases {
    public class Empleado {
        public string CodigoEmpleado { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
        public string Celular { get; set; }
        public bool InHabilitado { get; set; }
        public string Sucursal { get; set; }
        public string Clave { get; set; }
        public string CodigoPublico { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string Sexo { get; set; }
        public string Puesto { get; set; }

        /// <summary>
        /// The loaders set this to true when a row was copied and to false when none was found.
        /// </summary>
        public bool Recuperado { get; set; }

        //Constructor Vacío
        public Empleado() { }
        //Recuperar Registro

        public bool RecuperarRegistroPorCodigoPublico(string pCodigoPublico) {
            try {
                // Codigoempleado, clave and codigopublico are trimmed on the server here, so
                // padded values come back without surrounding spaces; the employee-code query does
                // not trim.
                string cmdSQL = @" select trim(codigoempleado) as codigoempleado,
                                primernombre,
                                segundonombre,
                                primerapellido,
                                segundoapellido,
                                direccion,
                                telefono,
                                celular,
                                inhabilitado,
                                sucursal,
                                trim(clave) as clave,
                                trim(codigopublico) as codigopublico,
                                fechanacimiento,
                                sexo,
                                puesto
                            from planilla.empleados emp
                            where codigopublico = :codigopublico";
                // Null becomes an empty string and single quotes are doubled, so a'b is sent as
                // 'a''b'.
                cmdSQL = cmdSQL.Replace(":codigopublico", "'" + (pCodigoPublico ?? "").Replace("'", "''") + "'");

                WebServices OWS = new WebServices();
                DataTable Tabla = OWS.getSelectReturnDataTable(cmdSQL);

                // Only the first row is read; if several employees match, the method uses
                // whichever row the server returns first.
                if (Tabla.Rows.Count > 0) {
                    this.CodigoEmpleado = Tabla.Rows[0][0].ToString();
                    this.PrimerNombre = Tabla.Rows[0][1].ToString();
                    this.SegundoNombre = Tabla.Rows[0][2].ToString();
                    this.PrimerApellido = Tabla.Rows[0][3].ToString();
                    this.SegundoApellido = Tabla.Rows[0][4].ToString();
                    this.Direccion = Tabla.Rows[0][5].ToString();
                    this.Telefono = Tabla.Rows[0][6].ToString();
                    this.Celular = Tabla.Rows[0][7].ToString();
                    // Convert.ToBoolean here and Convert.ToDateTime for FechaNacimiento throw on a
                    // null column. That ends in the error box, and the properties assigned up to
                    // that point stay changed.
                    this.InHabilitado = Convert.ToBoolean(Tabla.Rows[0][8]);
                    this.Sucursal = Tabla.Rows[0][9].ToString();
                    this.Clave = Tabla.Rows[0][10].ToString();
                    this.CodigoPublico = Tabla.Rows[0][11].ToString();
                    this.FechaNacimiento = Convert.ToDateTime(Tabla.Rows[0][12]);
                    this.Sexo = Tabla.Rows[0][13].ToString();
                    this.Puesto = Tabla.Rows[0][14].ToString();
                    // The assignment expression yields the stored value, so Recuperado and the
                    // return value agree.
                    return this.Recuperado = true;

                } else {

                    return this.Recuperado = false;
                }

            } catch (Exception ex) {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!" + "\n" + ex.Message);
                return this.Recuperado = false;
            }
        }

        public bool RecuperarRegistroPorCodigoEmpleado(string pCodigoEmpleado) {
            try {
                // The same fifteen columns in the same order as the public-code query, so the
                // index mapping below is shared; here the values are not trimmed.
                string cmdSQL = @" select codigoempleado,
                                primernombre,
                                segundonombre,
                                primerapellido,
                                segundoapellido,
                                direccion,
                                telefono,
                                celular,
                                inhabilitado,
                                sucursal,
                                clave,
                                codigopublico,
                                fechanacimiento,
                                sexo,
                                puesto
                            from pocketpc.sp_devuelve_codigo_empleado ( :codigoempleado )";
                // Same null and quote handling as the public-code lookup.
                cmdSQL = cmdSQL.Replace(":codigoempleado", "'" + (pCodigoEmpleado ?? "").Replace("'", "''") + "'");

                WebServices OWS = new WebServices();
                DataTable Tabla = OWS.getSelectReturnDataTable(cmdSQL);

                // An empty result returns false without a message and leaves the properties as
                // they were.
                if (Tabla.Rows.Count > 0) {
                    this.CodigoEmpleado = Tabla.Rows[0][0].ToString();
                    this.PrimerNombre = Tabla.Rows[0][1].ToString();
                    this.SegundoNombre = Tabla.Rows[0][2].ToString();
                    this.PrimerApellido = Tabla.Rows[0][3].ToString();
                    this.SegundoApellido = Tabla.Rows[0][4].ToString();
                    this.Direccion = Tabla.Rows[0][5].ToString();
                    this.Telefono = Tabla.Rows[0][6].ToString();
                    this.Celular = Tabla.Rows[0][7].ToString();
                    this.InHabilitado = Convert.ToBoolean(Tabla.Rows[0][8]);
                    this.Sucursal = Tabla.Rows[0][9].ToString();
                    this.Clave = Tabla.Rows[0][10].ToString();
                    this.CodigoPublico = Tabla.Rows[0][11].ToString();
                    this.FechaNacimiento = Convert.ToDateTime(Tabla.Rows[0][12]);
                    this.Sexo = Tabla.Rows[0][13].ToString();
                    this.Puesto = Tabla.Rows[0][14].ToString();
                    return this.Recuperado = true;

                } else {

                    return this.Recuperado = false;
                }

            } catch (Exception ex) {
                // This path shows an error box, as the public-code lookup does.
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!" + "\n" + ex.Message);
                // Returns false without assigning Recuperado, so it keeps the value from any
                // earlier call.
                return false;
            }
        }
    }
}
