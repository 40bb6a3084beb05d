/*
 * Records the products a technician returns against a work order, showing for each product how
 * many were delivered and how many returned. construirControl stores the technician, logged-in
 * employee, order and branch, then llenarGrid asks a server function, through WebServices, for the
 * delivered products and copies them into the typed table bound to the grid. When Enter is pressed
 * in the text box, LectorCodigoBarra resolves the scanned code and BuscarProducto finds its grid
 * row. If fewer units have been returned than delivered, registrarProductoDevuelto calls an update
 * function and the grid is reloaded. construirControl must run before any scan, because the
 * queries and the reader use the values it sets.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Entrega_Taller.DataSets;

namespace SistemaMC9090.Entrega_Taller.Controles
{
    public partial class ctl_producto_devolver : UserControl
    {
        /// <summary>
        /// Branch handed to each LectorCodigoBarra. It is set only by construirControl and is null
        /// until that method runs.
        /// </summary>
        private string sSucursal;

        #region CONSTRUCTOR

        public ctl_producto_devolver()
        {
            InitializeComponent();
        }

        #endregion

        #region PROPIEDADES

        public string proCodigoEmpleadoTecnico { get; set; }
        public string proCodigoEmpleadoLogueado { get; set; }
        public int proOrdenId { get; set; }        
 
        #endregion

        #region METODOS

        /// <summary>
        /// Stores the identifiers before calling llenarGrid, because the query reads them from the
        /// properties.
        /// </summary>
        public void construirControl(string pCodigoEmpleadoTecnico, string pSucursal, string pCodigoEmpleadoLogueado, int pOrdenId)
        {
            proCodigoEmpleadoTecnico = pCodigoEmpleadoTecnico;
            proCodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;
            proOrdenId = pOrdenId;
            sSucursal = pSucursal;

            llenarGrid();
            grdDetalleProductos.RowHeadersVisible = false;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string escaparTexto(string pValor)
        {
            return (pValor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Fills the SQL text by replacing named placeholders with literal values, then runs it
        /// through WebServices. If that call throws, the table is never cleared and the grid keeps
        /// its previous rows.
        /// </summary>
        private void llenarGrid()
        {
            try
            {                
                string sSql = @"SELECT * FROM taller.ft_devuelve_productos_entregados_tecnico(:p_codigo_empleado_tecnico, :p_orden_id)";
                sSql = sSql.Replace(":p_codigo_empleado_tecnico", "'" + escaparTexto(proCodigoEmpleadoTecnico) + "'");
                // The order id is an int, so it is inserted without quotes.
                sSql = sSql.Replace(":p_orden_id", proOrdenId.ToString() );
                WebServices web = new WebServices();
                System.Data.DataTable dtProductosDevolver = web.getSelectReturnDataTable(sSql);
                // Clearing before the import makes each reload after a return replace the rows
                // instead of appending duplicates.
                dsProductosCono1.dtProductosDevolver.Clear();

                for (int i = 0; i < dtProductosDevolver.Rows.Count; i++)
                {
                    dsProductosCono1.dtProductosDevolver.ImportRow(dtProductosDevolver.Rows[i]);
                }
                // Binding the table itself lets the table style mapped to dtProductosDevolver pick
                // it up.
                grdDetalleProductos.DataSource = dsProductosCono1.dtProductosDevolver;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo obtener registros de productos entregados, para el codigo de tecnico proporcionado. \n" + ex.Message);
            }
        }

        /// <summary>
        /// Reacts only to Enter (char 13) with non-empty text.
        /// </summary>
        private void txtCodigoProducto_KeyPress(object sender, KeyPressEventArgs e)
        {            
            if( e.KeyChar == 13 )
            {
                if (string.IsNullOrEmpty(txtCodigoProducto.Text) == false)
                {
                    LectorCodigoBarra lector = new LectorCodigoBarra(sSucursal);

                    //DESACTIVAR EL INGRESO MANUAL DE LA CANTIDAD
                    lector.LeerCantidadManualmente = false;

                    string sCodigo = txtCodigoProducto.Text;
                    bool lecturaExitosa = lector.Leer(sCodigo);

                    if (lecturaExitosa)
                    {
                        // From here on the code resolved by the reader, not the raw typed text, is
                        // used to match grid rows.
                        sCodigo = lector.DetallesLecturaActual.CodigoProducto;

                        //ACTUALIZAR REGISTRO DE PRODUCTOS DEVUELTOS
                        dsProductosCono.dtProductosDevolverRow drFila;

                        drFila = BuscarProducto(sCodigo);
                        if (drFila != null)
                        {
                            //VERIFICAR QUE LA CANTIDAD DEVUELTA NO EXCEDA A LA CANTIDA ENTREGADA                        
                            if (drFila.entregado > drFila.devuelto)
                            {
                                // Reached only when entregado exceeds devuelto; with 3 and 3 an
                                // error is shown instead. The reload that follows refreshes
                                // devuelto, so the next scan is checked against the server's
                                // updated count.
                                registrarProductoDevuelto(drFila.codigo, Convert.ToInt32(drFila.ordentrabajodetalleid));
                                llenarGrid();
                            }
                            else
                            {
                                CajasdeMensajes.AvisoError("¡La cantidad que se esta devolviendo es mayor que la cantidad entregada!");
                            }

                            txtCodigoProducto.Text = "";
                            txtCodigoProducto.Focus();
                        }
                        else
                        {
                            CajasdeMensajes.AvisoError("¡No se encontró este producto en este pedido!");                            
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("¡No se pudo encontrar el producto de este codigo!");
                    }

                    // Clears and refocuses the box on every outcome of a non-empty Enter, ready
                    // for the next scan.
                    txtCodigoProducto.Text = "";
                    txtCodigoProducto.Focus();
                }
            }
        }

        /// <summary>
        /// The row returned by the update function is discarded. A failure is only reported in a
        /// message box, and the caller still reloads the grid.
        /// </summary>
        private void registrarProductoDevuelto(string pCodigoProducto, int pOrdenTrabajoDetalleID)
        {
            try
            {
                string sSql = @"SELECT * FROM taller.ft_actualizar_cantidad_devuelta_tecnico(:p_orden_trabajo_detalle_id,
                                                                                                    :p_codigo_empleado_tecnico, 
                                                                                                    :p_codigo_empleado_logueado)";
                sSql = sSql.Replace(":p_orden_trabajo_detalle_id", pOrdenTrabajoDetalleID.ToString());                
                sSql = sSql.Replace(":p_codigo_empleado_tecnico", "'" + escaparTexto(proCodigoEmpleadoTecnico) + "'");
                sSql = sSql.Replace(":p_codigo_empleado_logueado", "'" + escaparTexto(proCodigoEmpleadoLogueado) + "'");

                WebServices web = new WebServices();
                web.getSelectReturnDataTable(sSql);
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo actualizar la cantidad devuelta.!\n" + ex.Message);
            }
        }


        /// <summary>
        /// Linear search that returns the first row whose trimmed codigo exactly equals the
        /// argument, comparing case-sensitively, or null when none does; a stored "ABC  " matches
        /// "ABC", but the argument itself is not trimmed.
        /// </summary>
        private dsProductosCono.dtProductosDevolverRow BuscarProducto(string pCodigoProducto)
        {
            foreach (dsProductosCono.dtProductosDevolverRow dr in dsProductosCono1.dtProductosDevolver.Rows)
            {
                if (dr.codigo.Trim() == pCodigoProducto) { return dr; }
            }
            return null;
        }        

        #endregion
    }
}
