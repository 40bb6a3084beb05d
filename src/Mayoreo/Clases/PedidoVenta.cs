/*
 * Loads one order row from mayoreo.pedidos into public fields, then loads the order's seller into
 * a Vendedor object. RecuperarRegistro resets Recuperado and puts the order number into the query
 * as a quoted literal. It fills each field by column position, so the select list and the index
 * used for each field must change together. Last, it calls Vendedor.RecuperarRegistro with the
 * seller code it just read. Any failure returns false and shows no message.
 */
using System;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using Galnelin.Core;

namespace Mayoreo.Clases
{
    public class PedidoVenta
    {
        /// <summary>
        /// Numero o codigo del pedido
        /// </summary>
        public string NumeroPedido;

        /// <summary>
        /// Fecha y hora en la que se creo el pedido
        /// </summary>
        public DateTime FechaHora;
        public string EstadoPedido;
        public string CuentaCredito;
        public string NombreCliente;
        public string Direccion;
        public string Telefono;
        public string Fax;
        public string Email;
        public string NombreContacto;
        public string CelularContacto;
        public string CodigoVendedor;
        /// <summary>
        /// Keeps "80" while no order is loaded; a successful load overwrites it with the stored
        /// sucursal.
        /// </summary>
        public string Sucursal = "80";
        public string Observaciones;
        public string EmailContacto;
        public bool PedidoGenerado;
        public int TipoPrecio;
        public int TipoFactura;
        public bool PedidoFacturado;
        /// <summary>
        /// Set only by RecuperarRegistro: false on entry, true once every field and the seller
        /// lookup have been assigned.
        /// </summary>
        public bool Recuperado;
        public bool Nulo;
        public int DiasPlazo;
        /// <summary>
        /// Built fresh on each successful load; it holds only default values when the seller code
        /// matches no vendor row.
        /// </summary>
        public Vendedor Vendedor_Datos;
        public bool PedidoCerrado;
        public int TipoPedido;
        /// <summary>
        /// En caso de ser un pedido de: Cambio, significa el pedido al cual da el cambio
        /// </summary>
        public string PedidoID_Referencia = "";        

        //Constructor
        public PedidoVenta() { }

        public bool RecuperarRegistro(string pNumeroPedido)
        {
            try
            {
                // Cleared first, so a call that finds no row or fails reports false even after an
                // earlier success; on a miss the other fields keep their previous values.
                Recuperado = false;
                string cmdSQL = @"SELECT 
                              pedidoid,
                              fechahora,
                              estadopedido,
                              cuentacredito,
                              nombrecliente,
                              direccion,
                              telefonos,
                              fax,
                              email,
                              nombrecontacto,
                              celularcontacto,
                              codigovendedor,
                              observaciones,
                              emailcontacto,
                              pedido_generado,
                              tipoprecio,
                              pedido_facturado,
                              nulo,
                              tipofactura,
                              diasplazo,
                              sucursal,
                              pedido_cerrado,
                              tipopedido,
                              pedidoreferenciaid
                            FROM 
                              mayoreo.pedidos 
                            where pedidoid = :numeropedido";
                // Null becomes an empty string and single quotes are doubled before quoting, as in
                // the other lookups.
                cmdSQL = cmdSQL.Replace(":numeropedido", "'" + (pNumeroPedido ?? "").Replace("'", "''") + "'");               
                WebServices OWS = new WebServices();
                DataTable dtResultado = OWS.getSelectReturnDataTable(cmdSQL);
                if (dtResultado.Rows.Count > 0)
                {
                    NumeroPedido = dtResultado.Rows[0][0].ToString();
                    FechaHora = Convert.ToDateTime(dtResultado.Rows[0][1]);
                    EstadoPedido = dtResultado.Rows[0][2].ToString();
                    CuentaCredito = dtResultado.Rows[0][3].ToString();
                    NombreCliente = dtResultado.Rows[0][4].ToString();
                    Direccion = dtResultado.Rows[0][5].ToString();
                    Telefono = dtResultado.Rows[0][6].ToString();
                    Fax = dtResultado.Rows[0][7].ToString();
                    Email = dtResultado.Rows[0][8].ToString();
                    NombreContacto = dtResultado.Rows[0][9].ToString();
                    CelularContacto = dtResultado.Rows[0][10].ToString();
                    CodigoVendedor = dtResultado.Rows[0][11].ToString();
                    Observaciones = dtResultado.Rows[0][12].ToString();
                    EmailContacto = dtResultado.Rows[0][13].ToString();
                    // Convert.ToBoolean and Convert.ToInt32 throw on a null column, which sends
                    // the call to the silent catch and a false result.
                    PedidoGenerado = Convert.ToBoolean(dtResultado.Rows[0][14]);
                    TipoPrecio = Convert.ToInt32(dtResultado.Rows[0][15]);
                    PedidoFacturado = Convert.ToBoolean(dtResultado.Rows[0][16]);
                    Nulo = Convert.ToBoolean(dtResultado.Rows[0][17]);
                    TipoFactura = Convert.ToInt32(dtResultado.Rows[0][18]);
                    DiasPlazo = Convert.ToInt32(dtResultado.Rows[0][19]);
                    Sucursal = dtResultado.Rows[0][20].ToString();
                    PedidoCerrado = Convert.ToBoolean(dtResultado.Rows[0][21]);
                    TipoPedido = Convert.ToInt32(dtResultado.Rows[0][22]);
                    // A null reference column becomes an empty string through ToString, the same
                    // as the field's default.
                    PedidoID_Referencia = dtResultado.Rows[0][23].ToString();
                    Vendedor_Datos = new Vendedor();
                    // The result is ignored: if the seller is not found or its lookup fails (that
                    // path shows its own error box), the order still counts as recovered.
                    Vendedor_Datos.RecuperarRegistro(CodigoVendedor);
                    Recuperado = true;
                }

                return Recuperado;
            }            
            catch (Exception)
            {
                // Unlike the other lookups, nothing is shown to the user here; the caller only
                // sees false.
                return false;
            }
        }//fin recuperar registro
    }
}
