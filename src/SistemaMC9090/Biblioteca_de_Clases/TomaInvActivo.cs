/*
 * Loads one inventory-take record by id through a database function called via WebServices,
 * copying the columns of the first returned row into public fields and then resolving the
 * responsible employee's display name through Empleado. Conexion offers a separate static probe
 * that runs a trivial query to see whether the data service answers.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
	public class TomaInvActivo
	{
		public int ID;

		public DateTime fecha;

		public int ClaseID;

		public string Sucursal;

		public int DeptoID;

		public int UbicacionID;

		public string Observaciones;

		public string Responsable;

		/// <summary>
		/// Filled only when the employee lookup succeeds; otherwise it keeps whatever value it had
		/// before.
		/// </summary>
		public string ResponsablesNombre;

		public string Estado;

		public bool Recuperado;

		/// <summary>
		/// Returns true only when the query yields a row. Fields are read by position, so columns 0
		/// to 8 must arrive as id, date, class, branch, department, location, notes, state and
		/// responsible, with state before responsible. Any exception, such as a failed conversion
		/// of a null date or id, shows an error box and returns false, possibly leaving earlier
		/// fields already overwritten.
		/// </summary>
		public bool RecuperarRegistro(int pTomaInvID)
		{
			bool recuperarRegistro = false;
			
			try
			{
				string strSQL = "select * from activos.ft_recupera_datos_clase_toma_inventario(:p_toma_id);";
				// The id is an int, so the text placed in the query holds only digits and an
				// optional minus sign.
				strSQL = strSQL.Replace(":p_toma_id", pTomaInvID.ToString());
				WebServices webS = new WebServices();
				DataTable data = webS.getSelectReturnDataTable(strSQL);
				if (data.Rows.Count > 0)
				{
					ID = Convert.ToInt32(data.Rows[0][0]);
					fecha = Convert.ToDateTime(data.Rows[0][1]);
					ClaseID = Convert.ToInt32(data.Rows[0][2]);
					Sucursal = data.Rows[0][3].ToString();
					DeptoID = Convert.ToInt32(data.Rows[0][4]);
					UbicacionID = Convert.ToInt32(data.Rows[0][5]);
					Observaciones = data.Rows[0][6].ToString();
					Estado = data.Rows[0][7].ToString();
					Responsable = data.Rows[0][8].ToString();
					Empleado e = new Empleado();
					e.RecuperarRegistroPorCodigoEmpleado(Responsable.Trim());
					if (e.Recuperado)
					{
						ResponsablesNombre = e.PrimerNombre + " " + e.PrimerApellido;
					}
					// Sets both the local result and the public flag; Recuperado is never reset to
					// false by this method.
					Recuperado = (recuperarRegistro = true);
				}
				return recuperarRegistro;
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("No se pudo recuperar el objeto de Toma de Inventario\n" + ex.Message);
				return false;
			}
		}
	}
	public static class Conexion
	{
        /// <summary>
        /// Returns true when "select 1" yields a row. The first catch returns false, so a
        /// failing query counts as not connected; false also comes when the query succeeds with zero
        /// rows.
        /// </summary>
        public static bool CargarConexion()
        {
       
        
            var Intento = 3;

            string strSQL = "select 1";
            WebServices webS = new WebServices();
            DataTable data;
            try
            {
                 data = webS.getSelectReturnDataTable(strSQL);
                 if (data.Rows.Count > 0)
                {
                    return true;
                }


            
            }
            catch (Exception ex)//de primera 
            {
                
                try
                {
                    Intento = Intento + 1;
                    return false;



                }
                catch (Exception doexc)
                {//de segunda 
                    try
                    {
                        Intento = Intento + 1;
                        return true;


                    }
                    catch (Exception exception)
                    {//de tercera 
                        for (var SumaIntento = 0; SumaIntento <= Intento; SumaIntento++)
                        {
                            try
                            {

                                SumaIntento += 1;
                                return true;


                            }
                            catch (Exception exe)
                            {
                            }
                        }

                        return false;
                    }


                }


            }

            return false;
        }
	}
}
