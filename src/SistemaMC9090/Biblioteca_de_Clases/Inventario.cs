/*
 * Reads and updates one product's stock record for a branch by building SQL text with quoted,
 * quote-escaped values and sending it through WebServices.getSelectReturnDataTable.
 * RecuperarRegistro joins producto with inventario, copies the first matching row into the
 * instance properties and reports success both through its return value and through Recuperado.
 * CambiarUbicacion is static and rewrites only the estante column of the row matching the product
 * code and branch. Both methods catch any exception, show its message with
 * CajasdeMensajes.AvisoError and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class Inventario
    {
        public String CodigoProducto { get; set; }
        public String Oem { get; set; }
        public String Descripcion { get; set; }
        public String Marca { get; set; }
        /// <summary>
        /// Filled from the inventario.estante column, the same column CambiarUbicacion writes.
        /// </summary>
        public String Ubicacion { get; set; }
        public Int32 Cantidad { get; set; }
        public String Sucursal { get; set; }
        /// <summary>
        /// Set only by RecuperarRegistro: true when a row was found and false when none was; an
        /// exception leaves it unchanged.
        /// </summary>
        public Boolean Recuperado { get; set; }
        public int Minimo { get; set; }
        public int CantidadExhibicion { get; set; }

        public Inventario()
        {

        }

        //duplica las comillas simples para usar el valor dentro de un literal SQL
        private static String EscaparTexto(String pValor)
        {
            // Doubling turns a value such as 12'A into 12''A, which SQL reads as one quote inside
            // the literal; a null passes through, and concatenating it with the surrounding quotes
            // gives an empty literal ''.
            return pValor == null ? null : pValor.Replace("'", "''");
        }

        //recupero el registro de la base de datos
        public Boolean RecuperarRegistro(String pCodigoProducto, String pSucursal)
        {
            String Consulta;

            try
            {
                // The placeholders use the :name form but are replaced as plain text below, so the
                // final query contains quoted literals rather than bound parameters.
                Consulta = @" select  pro.codigoproducto,
                                            pro.oem,
                                            pro.descripcion,
                                            pro.marca,
                                            inv.estante,
                                            inv.cantidad,
                                            inv.sucursal,
                                            inv.minimo,
                                            inv.cantidad_exhibicion
                                    from public.producto pro join
                                        public.inventario inv on pro.codigoproducto = inv.codigoproducto
                                    where pro.codigoproducto = :codigoproducto and
                                        inv.sucursal = :sucursal";

                Consulta = Consulta.Replace(":codigoproducto", "'" + EscaparTexto(pCodigoProducto) + "'");
                Consulta = Consulta.Replace(":sucursal", "'" + EscaparTexto(pSucursal) + "'");

                WebServices wsUniversal = new WebServices();
                DataTable oDatos = wsUniversal.getSelectReturnDataTable(Consulta);

                // Only the first row is read, and columns are taken by position, so their order
                // must match the select list above.
                if (oDatos.Rows.Count > 0)
                {
                    this.CodigoProducto = oDatos.Rows[0][0].ToString();
                    this.Oem = oDatos.Rows[0][1].ToString();
                    this.Descripcion = oDatos.Rows[0][2].ToString();
                    this.Marca = oDatos.Rows[0][3].ToString();
                    this.Ubicacion = oDatos.Rows[0][4].ToString();
                    // Convert.ToInt32 throws on a NULL column value; the catch then returns false,
                    // while properties already assigned keep their new values.
                    this.Cantidad = Convert.ToInt32(oDatos.Rows[0][5]);
                    this.Sucursal = oDatos.Rows[0][6].ToString();
                    this.Minimo = Convert.ToInt32(oDatos.Rows[0][7]);
                    this.CantidadExhibicion = Convert.ToInt32(oDatos.Rows[0][8]);
                    this.Recuperado = true;
                    return this.Recuperado;

                }
                else
                {
                    this.Recuperado = false;
                    return this.Recuperado;

                }

            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Being static, it needs no recovered instance, and it does not refresh Ubicacion on any
        /// Inventario object already in memory.
        /// </summary>
        public static Boolean CambiarUbicacion(String pCodigoProducto, String pSucursal, String pNuevaUbicacion)
        {
            String Consulta;

            try
            {
                Consulta = @"update public.inventario 
                            set estante = :estante
                            where codigoproducto = :codigoproducto and
                                    sucursal = :sucursal ";

                Consulta = Consulta.Replace(":codigoproducto", "'" + EscaparTexto(pCodigoProducto) + "'");
                Consulta = Consulta.Replace(":sucursal", "'" + EscaparTexto(pSucursal) + "'");
                // Each value is escaped and wrapped in quotes, so the new shelf value is written
                // as text.
                Consulta = Consulta.Replace(":estante", "'" + EscaparTexto(pNuevaUbicacion) + "'");


                WebServices wsUniversal = new WebServices();
                wsUniversal.getSelectReturnDataTable(Consulta);

                // True means the call returned without an exception, not that a row matched the
                // code and branch.
                return true;               

            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + e.Message);
                return false;
            }
        }


    }
}
