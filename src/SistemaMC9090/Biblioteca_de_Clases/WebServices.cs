using System;
using System.Data;
using Npgsql;
using SistemaMC9090.Properties;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// The data access that every form goes through: it runs SQL text against the central
    /// PostgreSQL database named in the resources and hands back the rows as a DataTable.
    /// </summary>
    public class WebServices
    {
        public WebServices()
        {
        }

        /// <summary>
        /// Runs any SQL text (a select, a function call that writes, an update or a delete) and
        /// returns its rows with their column names and types. A statement without rows gives an
        /// empty table. An error is thrown to the caller.
        /// </summary>
        public DataTable getSelectReturnDataTable(string sql)
        {
            return getSelectReturnDataTable(sql, new string[0], new object[0]);
        }

        /// <summary>
        /// The same, with the values passed as parameters: nombres[i] is written @nombres[i] in the
        /// SQL text and takes valores[i] (null goes as NULL).
        /// </summary>
        public DataTable getSelectReturnDataTable(string sql, string[] nombres, object[] valores)
        {
            using (NpgsqlConnection conexion = new NpgsqlConnection(CadenaConexion()))
            using (NpgsqlCommand comando = new NpgsqlCommand(sql, conexion))
            {
                for (int i = 0; i < nombres.Length; i++)
                    comando.Parameters.AddWithValue(nombres[i], valores[i] ?? DBNull.Value);
                conexion.Open();
                using (NpgsqlDataReader lector = comando.ExecuteReader())
                {
                    DataTable dt = new DataTable();
                    for (int i = 0; i < lector.FieldCount; i++)
                    {
                        string nombre = lector.GetName(i);
                        // A repeated column name gets a number, as a DataTable needs unique names.
                        for (int n = 1; dt.Columns.Contains(nombre); n++)
                            nombre = lector.GetName(i) + n;
                        dt.Columns.Add(nombre, lector.GetFieldType(i));
                    }
                    object[] valores_fila = new object[lector.FieldCount];
                    while (lector.Read())
                    {
                        lector.GetValues(valores_fila);
                        dt.Rows.Add(valores_fila);
                    }
                    dt.AcceptChanges();
                    return dt;
                }
            }
        }

        private static string CadenaConexion()
        {
            NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
            csb.Host = Resources.Hostname;
            csb.Port = Convert.ToInt32(Resources.Port);
            csb.Database = Resources.DatabaseName;
            csb.Username = Resources.UserLogin;
            csb.Password = Resources.UserPassword;
            return csb.ConnectionString;
        }
    }
}
