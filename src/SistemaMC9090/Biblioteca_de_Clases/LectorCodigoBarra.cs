/*
 * Resolves a scanned barcode to one product row for the configured branch by calling database
 * functions through the WebServices helper, and stores the result in DetallesLecturaActual. A
 * first query counts how many products match the code, and that count picks the path: no match
 * searches the products by code, one match reads the product linked to the barcode, and several
 * matches let the user pick one and then re-read it. Either Leer overload returns true only when a
 * row was loaded. Dialogs may replace the quantity, link a new barcode, or pick among candidates.
 */
using System;
using System.Data;

using SistemaMC9090.Bodega.Utilitarios;
using SistemaMC9090.Bodega.Utilitarios.Almacenes;
using SistemaMC9090.Bodega;
using SistemaMC9090.Bodega.Captura_de_Datos;

using System.Windows.Forms;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// One instance keeps the branch and the quantity mode across calls. Each successful read
    /// replaces DetallesLecturaActual, so the object always holds the last good read.
    /// </summary>
    public class LectorCodigoBarra
    {
        /// <summary>
        /// Fills the :sucursal placeholder in the single-product lookups. The query used for
        /// several matches ignores it.
        /// </summary>
        public string Sucursal { get; set; }
        /// <summary>
        /// When true, a successful lookup opens a quantity dialog whose value replaces the quantity
        /// that came from the database.
        /// </summary>
        public bool LeerCantidadManualmente { get; set; }

        /// <summary>
        /// Set only just before a read returns true. A failed or cancelled read leaves the previous
        /// value in place, so callers should check the return value before using it.
        /// </summary>
        public DetalleLectura DetallesLecturaActual { get; set; }

        public LectorCodigoBarra(string pSucursal)
        {
            Sucursal = pSucursal;
        }

        /// <summary>
        /// Turns a value into a quoted SQL literal for the string-built queries below by doubling
        /// embedded quotes. For example, O'Brien becomes 'O''Brien'. A null value gives the same
        /// literal as empty text.
        /// </summary>
        private static string ComoTexto(string Valor)
        {
            return "'" + (Valor ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Any exception, including a database error, an empty count result or a non-numeric
        /// quantity typed by the user, is caught below. It shows an error box and returns false.
        /// </summary>
        public bool Leer(string Codigo)
        {
            DetalleLectura DetalleActual = new DetalleLectura();

            try
            {
                // The count function's first column of its first row decides the branch. If no row
                // comes back, Rows[0] throws and the catch handles it.
                string Sql = "select * from pocketpc.sp_devuelve_conteo_codigobarra ( :codigobarra )";
                Sql = Sql.Replace(":codigobarra", ComoTexto(Codigo));

                WebServices WS = new WebServices();
                DataTable TablaConteo = WS.getSelectReturnDataTable(Sql);

                int Conteo = Convert.ToInt32(TablaConteo.Rows[0][0]);

                switch (Conteo)
                {
                    // No barcode match: the scanned code is passed as a product code to the lookup
                    // function, so a product whose own code was scanned can still be found.
                    case 0:
                        Sql = @"select codigoproducto,  oem, estante,
                                       cantidad, codigobarra, descripcion, marca
                                  from pocketpc.sp_devuelve_buscar_codigobarra_en_productos_lector( :sucursal, :codigoproducto)";
                        Sql = Sql.Replace(":sucursal", ComoTexto(Sucursal));
                        Sql = Sql.Replace(":codigoproducto", ComoTexto(Codigo));

                        DataTable TablaLectura = WS.getSelectReturnDataTable(Sql);
                        // Only the first row is used. The column order in the select list must
                        // match the indexes 0 to 6 read below.
                        if (TablaLectura.Rows.Count > 0)
                        {
                            // Only the product code is trimmed. The other text columns are kept
                            // exactly as returned.
                            DetalleActual.CodigoProducto = TablaLectura.Rows[0][0].ToString().Trim();
                            DetalleActual.OEM = TablaLectura.Rows[0][1].ToString();
                            DetalleActual.Ubicacion = TablaLectura.Rows[0][2].ToString();
                            // Convert.ToInt32 throws on a DBNull quantity, which ends the read
                            // through the catch.
                            DetalleActual.CantidadLeida = Convert.ToInt32(TablaLectura.Rows[0][3]);
                            DetalleActual.CodigoBarra = TablaLectura.Rows[0][4].ToString();
                            DetalleActual.Descripcion = TablaLectura.Rows[0][5].ToString();
                            DetalleActual.Marca = TablaLectura.Rows[0][6].ToString();

                            if (LeerCantidadManualmente)
                            {
                                frmIngresarCantidadProducto IngresarCantidad = new frmIngresarCantidadProducto(DetalleActual.CodigoProducto);

                                if (IngresarCantidad.ShowDialog() == DialogResult.OK)
                                {
                                    // Text such as "12" parses to 12. An empty or non-numeric
                                    // entry throws, so the read fails and the earlier
                                    // DetallesLecturaActual is kept.
                                    DetalleActual.CantidadLeida = Convert.ToInt32(IngresarCantidad.txtCantidad.Text.Trim());
                                }
                                else
                                {
                                    // In this branch, cancelling the quantity dialog still returns
                                    // true, but with a quantity of 0.
                                    DetalleActual.CantidadLeida = 0; ;
                                }

                            }

                            DetallesLecturaActual = DetalleActual;
                            return true;
                        }


                        // Reached only when neither barcode nor product code matched. The user is
                        // offered to link the code to a product right away.
                        DialogResult Pregunta = CajasdeMensajes.Pregunta("El Codigo {0} no esta asociado a un producto...Desea realizar la asociacion ahora?".Replace("{0}", Codigo));
                        if (Pregunta == DialogResult.Yes)
                        {
                            frmAsociarNuevoCodigoBarra NuevoCodigo = new frmAsociarNuevoCodigoBarra(Codigo);
                            if (NuevoCodigo.ShowDialog() == DialogResult.OK)
                            {
                                // After a confirmed link the same code is read again from the
                                // start, so the count query is expected to find the new
                                // association. Cancelling either dialog returns false.
                                return Leer(Codigo);
                            }
                        }

                        return false;

                    // Exactly one product carries this barcode. It is fetched for the branch with
                    // the same seven-column layout as the product-code lookup.
                    case 1:

                        Sql = @"select codigoproducto, oem, estante, cantidad,
                                        codigobarra, descripcion, marca
                                    from pocketpc.sp_devuelve_codigo_producto_encontrado_lector(:sucursal,:codigobarra)";
                        Sql = Sql.Replace(":sucursal", ComoTexto(Sucursal));
                        Sql = Sql.Replace(":codigobarra", ComoTexto(Codigo));


                        DataTable TablaCodigo = WS.getSelectReturnDataTable(Sql);
                        if (TablaCodigo.Rows.Count > 0)
                        {
                            DetalleActual.CodigoProducto = TablaCodigo.Rows[0][0].ToString().Trim();
                            DetalleActual.OEM = TablaCodigo.Rows[0][1].ToString();
                            DetalleActual.Ubicacion = TablaCodigo.Rows[0][2].ToString();
                            DetalleActual.CantidadLeida = Convert.ToInt32(TablaCodigo.Rows[0][3]);
                            DetalleActual.CodigoBarra = TablaCodigo.Rows[0][4].ToString();
                            DetalleActual.Descripcion = TablaCodigo.Rows[0][5].ToString();
                            DetalleActual.Marca = TablaCodigo.Rows[0][6].ToString();

                            if (LeerCantidadManualmente)
                            {
                                // Unlike the product-code branch, cancelling the quantity dialog
                                // here keeps the quantity read from the database.
                                frmIngresarCantidadProducto IngresarCantidad = new frmIngresarCantidadProducto(DetalleActual.CodigoProducto);

                                if (IngresarCantidad.ShowDialog() == DialogResult.OK)
                                {
                                    DetalleActual.CantidadLeida = Convert.ToInt32(IngresarCantidad.txtCantidad.Text.Trim());
                                }

                            }

                            DetallesLecturaActual = DetalleActual;
                            return true;
                        }

                        return false;

                    // Any count other than 0 or 1 lands here. Only code, OEM and description are
                    // loaded for the user to choose from.
                    default:

                        Sql = @"SELECT codigoproducto, oem, descripcion
                                    FROM pocketpc.sp_devuelve_varios_productos_encontrados(:codigobarra)";
                        Sql = Sql.Replace(":codigobarra", ComoTexto(Codigo));

                        DataTable TablaProductos = WS.getSelectReturnDataTable(Sql);

                        dsConsultaCapturaDatos DS = new dsConsultaCapturaDatos();
                        // The rows are merged into the typed dataset's Consulta table, so the
                        // column names returned by the function must match that table for the
                        // selection form to show them.
                        DS.Consulta.Merge(TablaProductos);

                        frmSeleccionarProducto Seleccion = new frmSeleccionarProducto(DS, Codigo);
                        if (Seleccion.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen product code runs through the whole read again, including
                            // a new count query on that code. Its result becomes this call's
                            // result.
                            return Leer(Seleccion.CodigoSeleccionado);
                        }

                        return false;
                }
            }
            catch (Exception Ex)
            {
                // The exception message is appended to the user-facing error text.
                CajasdeMensajes.AvisoError("¡No se pudo realizar la lectura!\n" + Ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Follows the same count-based branches as the one-argument Leer, with two differences. An
        /// unknown code returns false without offering to link it, and errors return false without
        /// any message.
        /// </summary>
        public bool Leer(string Codigo, bool LecturaPrestamosHandheld)//prestamos_handheld
        {
            DetalleLectura DetalleActual = new DetalleLectura();

            try
            {
                string Sql = @"select * from pocketpc.sp_devuelve_conteo_codigobarra ( :codigobarra )";
                Sql = Sql.Replace(":codigobarra", ComoTexto(Codigo));

                WebServices WS = new WebServices();
                DataTable TablaConteo = WS.getSelectReturnDataTable(Sql);

                int Conteo = Convert.ToInt32(TablaConteo.Rows[0][0]);

                switch (Conteo)
                {
                    case 0:
                        Sql = @"select codigoproducto,  
                                       oem,
                                       estante,
                                       cantidad,
                                       codigobarra,
                                       descripcion,
                                       marca
                                from pocketpc.sp_devuelve_buscar_codigobarra_en_productos_lector ( :sucursal, :codigoproducto)";
                        Sql = Sql.Replace(":sucursal", ComoTexto(Sucursal));
                        Sql = Sql.Replace(":codigoproducto", ComoTexto(Codigo));

                        DataTable TablaLectura = WS.getSelectReturnDataTable(Sql);
                        if (TablaLectura.Rows.Count > 0)
                        {
                            DetalleActual.CodigoProducto = TablaLectura.Rows[0][0].ToString().Trim();
                            DetalleActual.OEM = TablaLectura.Rows[0][1].ToString();
                            DetalleActual.Ubicacion = TablaLectura.Rows[0][2].ToString();
                            DetalleActual.CantidadLeida = Convert.ToInt32(TablaLectura.Rows[0][3]);
                            DetalleActual.CodigoBarra = TablaLectura.Rows[0][4].ToString();
                            DetalleActual.Descripcion = TablaLectura.Rows[0][5].ToString();
                            DetalleActual.Marca = TablaLectura.Rows[0][6].ToString();

                            if (LeerCantidadManualmente)
                            {
                                frmIngresarCantidadProducto IngresarCantidad = new frmIngresarCantidadProducto(DetalleActual.CodigoProducto);

                                if (IngresarCantidad.ShowDialog() == DialogResult.OK)
                                {
                                    DetalleActual.CantidadLeida = Convert.ToInt32(IngresarCantidad.txtCantidad.Text.Trim());
                                }
                                else
                                {
                                    DetalleActual.CantidadLeida = 0; ;
                                }

                            }

                            DetallesLecturaActual = DetalleActual;
                            return true;
                        }

                        // No association prompt in this overload: an unmatched code simply fails.
                        return false;

                    case 1:

                        Sql = @"select codigoproducto,  
                                       oem,
                                       estante,
                                       cantidad,
                                       codigobarra,
                                       descripcion,
                                       marca
                                from pocketpc.sp_devuelve_codigo_producto_encontrado_lector(:sucursal,:codigobarra)";
                        Sql = Sql.Replace(":sucursal", ComoTexto(Sucursal));
                        Sql = Sql.Replace(":codigobarra", ComoTexto(Codigo));


                        DataTable TablaCodigo = WS.getSelectReturnDataTable(Sql);
                        if (TablaCodigo.Rows.Count > 0)
                        {
                            DetalleActual.CodigoProducto = TablaCodigo.Rows[0][0].ToString().Trim();
                            DetalleActual.OEM = TablaCodigo.Rows[0][1].ToString();
                            DetalleActual.Ubicacion = TablaCodigo.Rows[0][2].ToString();
                            DetalleActual.CantidadLeida = Convert.ToInt32(TablaCodigo.Rows[0][3]);
                            DetalleActual.CodigoBarra = TablaCodigo.Rows[0][4].ToString();
                            DetalleActual.Descripcion = TablaCodigo.Rows[0][5].ToString();
                            DetalleActual.Marca = TablaCodigo.Rows[0][6].ToString();

                            if (LeerCantidadManualmente)
                            {
                                // As in the other overload's single-match branch, cancelling keeps
                                // the database quantity.
                                frmIngresarCantidadProducto IngresarCantidad = new frmIngresarCantidadProducto(DetalleActual.CodigoProducto);

                                if (IngresarCantidad.ShowDialog() == DialogResult.OK)
                                {
                                    DetalleActual.CantidadLeida = Convert.ToInt32(IngresarCantidad.txtCantidad.Text.Trim());
                                }

                            }

                            DetallesLecturaActual = DetalleActual;
                            return true;
                        }

                        return false;

                    default:
                    {
                            // This dataset instance is replaced a few lines later, before any rows
                            // are merged.
                            dsConsultaCapturaDatos TablaProductos = new dsConsultaCapturaDatos();
                            Sql = @"SELECT codigoproducto,
                                        oem,
                                        descripcion
                                FROM pocketpc.sp_devuelve_varios_productos_encontrados(:codigobarra)";
                            Sql = Sql.Replace(":codigobarra", ComoTexto(Codigo));

                            DataTable TablaCodigos= WS.getSelectReturnDataTable(Sql);
                                                     
                            TablaProductos = new dsConsultaCapturaDatos();
                            TablaProductos.Consulta.Merge(TablaCodigos);

                            frmSeleccionarProducto Seleccion = new frmSeleccionarProducto(TablaProductos, Codigo);
                            if (Seleccion.ShowDialog() == DialogResult.OK)
                            {
                                // The selected code is re-read through the one-argument overload,
                                // so errors in that nested read show a message box and an unknown
                                // code there can prompt for association.
                                return Leer(Seleccion.CodigoSeleccionado);
                            }

                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Every failure, including a bad quantity entry, is reported only as false, and
                // DetallesLecturaActual keeps its previous value.
                return false;
            }
        }

        /// <summary>
        /// Holds one resolved read. Each field is filled from one column of the lookup row, by
        /// position rather than by name.
        /// </summary>
        public class DetalleLectura
        {
            public string CodigoProducto { get; set; }
            public string OEM { get; set; }
            /// <summary>
            /// Filled from the estante column of the lookup functions.
            /// </summary>
            public string Ubicacion { get; set; }
            /// <summary>
            /// Starts as the database quantity. In manual mode it is replaced by the typed value,
            /// or by 0 when the dialog is cancelled in the product-code branch.
            /// </summary>
            public int CantidadLeida { get; set; }
            public string CodigoBarra { get; set; }
            public string  Descripcion { get; set; }
            public bool EsCodigoBarraPrincipal { get; set; }
            public string  Marca { get; set; }
        }
    }
}
