/*
 * Loads a branch's review percentage by code through WebServices and reports success both as the
 * return value and in Recuperado. A missing branch returns false with no message. A query or
 * conversion error is shown through CajasdeMensajes.AvisoError and also returns false.
 */
using System;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// A branch's row of public.sucursales: its code and the share (0 to 100) of stored products
    /// that a supervisor reviews.
    /// </summary>
    public class Sucursal
    {
        public string CodigoSucursal { get; set; }
        public decimal Porcentaje_Revision_Guardado_Producto { get; set; }
        public bool Recuperado { get; set; }

        public Sucursal()
        {
            CodigoSucursal = "";
            // Recuperado is not set here, so it stays false until a lookup succeeds.
            Porcentaje_Revision_Guardado_Producto = 0;
        }

        public bool RecuperarRegistro(string pSucursal)
        {
            try
            {
                Recuperado = false;
                string Consulta = @"select sucursal, porcentaje_revision_guardado_producto
                                    from public.sucursales
                                    where sucursal = @sucursal";
                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(Consulta, new string[] { "sucursal" }, new object[] { pSucursal });
                if (dt.Rows.Count > 0)
                {
                    CodigoSucursal = dt.Rows[0][0].ToString();
                    // A null percentage makes Convert.ToDecimal throw, which sends the load to the
                    // catch with Recuperado still false, although CodigoSucursal has already been
                    // set.
                    Porcentaje_Revision_Guardado_Producto = Convert.ToDecimal(dt.Rows[0][1]);
                    Recuperado = true;
                }
                return Recuperado;
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
                return false;
            }
        }
    }
}
