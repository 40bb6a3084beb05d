/*
 * Static helpers for the data classes: the folder the program runs from, the database server's
 * current time, and the quoting of text values that are spliced into SQL strings.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public static class Aplicacion
    {
        public static string Ruta_de_Inicio
        {
            get
            {
                // CodeBase is cut at its last backslash, so \App\Main.exe gives \App. A CodeBase
                // with no backslash makes LastIndexOf return -1, and Substring then throws.
                string Origenal = System.Reflection.Assembly.GetCallingAssembly().GetName().CodeBase;
                string val = Origenal.Substring(0, Origenal.LastIndexOf("\\"));
                return val;
            }
        }
        public static string Nombre
        {
            get { return "GALNELIN - Mobile System 1.0"; }
        }

        public static DateTime Now()
        {
            try
            {
                // The time is read from the database server, not from the device clock.
                string sql = "select now()";
                WebServices ws = new WebServices();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = ws.getSelectReturnDataTable(sql);
                return Convert.ToDateTime(dt.Rows[0][0]);
            }
            catch (System.Exception)
            {
                SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.ConexionLimitada();
            }
            return Now();
        }

        internal static string Literal(string valor)
        {
            // Wraps the text in single quotes and doubles every quote inside it, so O'Neil becomes
            // 'O''Neil'. A null value becomes two quotes with nothing between them.
            return "'" + (valor == null ? "" : valor.Replace("'", "''")) + "'";
        }
    }
}
