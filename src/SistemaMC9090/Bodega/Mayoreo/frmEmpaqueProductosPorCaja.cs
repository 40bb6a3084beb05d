/*
 * Packs scanned products into one box, which may belong to a wholesale order or to a transfer. The
 * constructor first asks EsCajaTransferencia whether the id is a transfer box, which fills the
 * transfer fields and the title. Only if that returns false does it load the order box into caja.
 * Each Enter in the barcode box runs Leer, which turns the scan into a product and quantity. Leer
 * then hands them to Sumar or Restar. Those pick a CajaEmpaque call by box kind and by whether the
 * product already has a line. After every write the lines are read again from the server, so
 * dtDetalleCaja always mirrors the last load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Mayoreo
{
    /// <summary>
    /// Packs products into one box: a wholesale order's box (pocketpc.solicitudes_empaque_cajas)
    /// or a real transfer's box (pocketpc.cajas), told apart by its id. Each read adds the
    /// product's units to the box, or takes them out in "Restar" mode. A product must be in the
    /// order (or the transfer), and its boxes together may not hold more of it than the order asks
    /// (or the transfer carries). The box's lines come from pocketpc.ft_devuelve_detalle_caja_empaque.
    /// </summary>
    public class frmEmpaqueProductosPorCaja : Form
    {
        private readonly string sCajaID;
        private readonly string sSucursal;
        /// <summary>
        /// Stays unfilled for a transfer box; Load treats a null CajaID together with a null
        /// sNumeroTransferencia as a box that could not be found.
        /// </summary>
        private readonly CajaEmpaque caja = new CajaEmpaque();
        /// <summary>
        /// Replaced whole on each CargarDetalleCaja and null until the first successful load, which
        /// FilaEnCaja allows for.
        /// </summary>
        private DataTable dtDetalleCaja;
        // Set only for a transfer's box: its number, its box id and the transfer's packer.
        private string sNumeroTransferencia;
        private int iCajaTransferencia;
        private string sEmpacador;

        public frmEmpaqueProductosPorCaja(string pCajaID, string pSucursal)
        {
            InitializeComponent();
            sCajaID = pCajaID;
            sSucursal = pSucursal;
            // The transfer check must run first because it sets sNumeroTransferencia, which every
            // later step uses to choose between transfer and order calls.
            if (EsCajaTransferencia(pCajaID))
                CargarDetalleCaja();
            else if (caja.RecuperarRegistro(pCajaID))
            {
                lblTitulo.Text = "Caja #" + caja.Orden_Numerico_Caja + " - Pedido #" + caja.SolicitudID;
                CargarDetalleCaja();
            }
        }

        private void frmEmpaqueProductosPorCaja_Load(object sender, EventArgs e)
        {
            // When neither lookup found the box, setting DialogResult ends a form shown with
            // ShowDialog.
            if (caja.CajaID == null && sNumeroTransferencia == null)
            {
                CajasdeMensajes.AvisoError("No se pudo recuperar la caja " + sCajaID + ".");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            txtCodigoBarra.Focus();
        }

        private bool EsCajaTransferencia(string pCajaID)
        {
            try
            {
                // Comparing caja_id as text lets any id string be sent; one that matches nothing
                // just yields no rows. The left join keeps a box whose transfer row is missing.
                // Columns are read below by position, so their order here matters.
                DataTable dt = new WebServices().getSelectReturnDataTable(
                    @"select c.caja_id, c.numerotransferencia, c.orden_numerico_caja, t.codigo_empleado_empaco
                        from pocketpc.cajas c
                        left join public.transferencias t on t.numerotransferencia = c.numerotransferencia and t.sucursal = c.sucursal_origen
                       where c.caja_id::text = @p_caja and c.numerotransferencia is not null",
                    new string[] { "p_caja" }, new object[] { pCajaID });
                // No row means the id is treated as an order box; an exception also returns false
                // after its message, so the constructor then tries the order path.
                if (dt.Rows.Count == 0)
                    return false;
                iCajaTransferencia = Convert.ToInt32(dt.Rows[0][0]);
                sNumeroTransferencia = dt.Rows[0][1].ToString();
                // With no matching transfer row the packer column is DBNull, whose ToString gives
                // an empty string.
                sEmpacador = dt.Rows[0][3].ToString();
                lblTitulo.Text = "Caja #" + dt.Rows[0][2] + " - Transf. " + sNumeroTransferencia;
                return true;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo recuperar la caja.\n" + ex.Message);
                return false;
            }
        }

        private void CargarDetalleCaja()
        {
            try
            {
                // The same detail function serves both kinds of box, keyed by sCajaID.
                dtDetalleCaja = new WebServices().getSelectReturnDataTable(
                    "select detalleid, codigoproducto, cantidad, descripcion from pocketpc.ft_devuelve_detalle_caja_empaque(@p_caja)",
                    new string[] { "p_caja" }, new object[] { sCajaID });
                // This name must equal the MappingName of estiloDetalleCaja, or the grid ignores
                // the column style.
                dtDetalleCaja.TableName = "DetalleCaja";
                grdDetalleCaja.DataSource = dtDetalleCaja;
                // The count comes from a separate call, not from the rows just loaded.
                lblProductosEnCaja.Text = "Productos en caja: " + CajaEmpaque.DevuelveConteoProductoEnCaja(sCajaID);
            }
            catch (Exception ex)
            {
                // On failure dtDetalleCaja keeps the table from the previous load, or null before
                // any.
                CajasdeMensajes.AvisoError("No se pudo recuperar el contenido de la caja.\n" + ex.Message);
            }
        }

        private DataRow FilaEnCaja(string pCodigoProducto)
        {
            if (dtDetalleCaja != null)
                foreach (DataRow fila in dtDetalleCaja.Rows)
                    if (fila["codigoproducto"].ToString().Trim() == pCodigoProducto)
                        return fila;
            return null;
        }

        private void Leer()
        {
            string codigo = txtCodigoBarra.Text.Trim();
            // Empty input leaves the text box as it is and does nothing.
            if (codigo == "")
                return;
            LectorCodigoBarra lector = new LectorCodigoBarra(sSucursal);
            if (lector.Leer(codigo))
            {
                string codigoProducto = lector.DetallesLecturaActual.CodigoProducto;
                // A reported quantity of zero or less counts as one unit: 0 becomes 1, while 12
                // stays 12.
                int cantidad = Math.Max(lector.DetallesLecturaActual.CantidadLeida, 1);
                // The existing line, if any, decides later between insert and increment, and
                // bounds a subtraction.
                DataRow fila = FilaEnCaja(codigoProducto);
                if (rbtSumar.Checked)
                    Sumar(codigoProducto, cantidad, fila);
                else
                    Restar(codigoProducto, cantidad, fila);
            }
            // Cleared and refocused whether or not the read succeeded, ready for the next scan.
            txtCodigoBarra.Text = "";
            txtCodigoBarra.Focus();
        }

        private void Sumar(string pCodigoProducto, int pCantidad, DataRow pFila)
        {
            bool transferencia = sNumeroTransferencia != null;
            int solicitado = transferencia
                ? CajaEmpaque.devuelveCantidadTransferida(sNumeroTransferencia, pCodigoProducto)
                : CajaEmpaque.DevuelveCantidadProductoTotalSolicitado(caja.SolicitudID, pCodigoProducto);
            // Zero or less means the product is not in the order or transfer, so nothing is
            // packed.
            if (solicitado <= 0)
            {
                CajasdeMensajes.AvisoError("El producto " + pCodigoProducto + (transferencia ? " no está en la transferencia." : " no está en el pedido."));
                return;
            }
            int empacado = transferencia
                ? CajaEmpaque.DevuelveCantidadProductoEmpacadoTransferencia(iCajaTransferencia, pCodigoProducto)
                : CajaEmpaque.DevuelveCantidadProductoTotalEnCajado(caja.SolicitudID, pCodigoProducto);
            // Example: solicitado 10 and empacado 8; a read of 3 gives 11 and is refused, while a
            // read of 2 gives 10 and is accepted.
            if (empacado + pCantidad > solicitado)
            {
                CajasdeMensajes.AvisoError("No se puede empacar más de lo solicitado.\nSolicitado: " + solicitado + "  Empacado: " + empacado);
                return;
            }
            bool hecho;
            // A product without a line is inserted; one with a line is incremented, by detalleid
            // for an order box and by box id for a transfer box.
            if (transferencia)
                hecho = pFila == null
                    ? CajaEmpaque.InsertarProductoEnCajaTransferencia(pCodigoProducto, pCantidad, iCajaTransferencia, sSucursal, sEmpacador)
                    : CajaEmpaque.IncrementarProductoEnCajaTransferencia(pCodigoProducto, pCantidad, iCajaTransferencia);
            else
                hecho = pFila == null
                    ? CajaEmpaque.InsertarProductoEnCaja(pCodigoProducto, pCantidad, sCajaID)
                    : CajaEmpaque.IncrementarProductoEnCaja(pCodigoProducto, pCantidad, sCajaID, Convert.ToInt32(pFila["detalleid"]));
            if (!hecho)
                CajasdeMensajes.AvisoError("No se pudo agregar el producto a la caja.");
            // Reloaded even after a failed write so the grid shows what the server holds.
            CargarDetalleCaja();
        }

        private void Restar(string pCodigoProducto, int pCantidad, DataRow pFila)
        {
            // Checked against the loaded line: with 4 units shown, a read of 5 is refused, and so
            // is any read of a product with no line.
            if (pFila == null || Convert.ToInt32(pFila["cantidad"]) < pCantidad)
            {
                CajasdeMensajes.AvisoError("La caja no tiene " + pCantidad + " del producto " + pCodigoProducto + ".");
                return;
            }
            bool hecho = sNumeroTransferencia != null
                ? CajaEmpaque.RestarProductoEnCajaTransferencia(pCodigoProducto, pCantidad, iCajaTransferencia)
                : CajaEmpaque.RestarProductoEnCaja(pCodigoProducto, pCantidad, sCajaID, Convert.ToInt32(pFila["detalleid"]));
            if (!hecho)
                CajasdeMensajes.AvisoError("No se pudo restar el producto de la caja.");
            CargarDetalleCaja();
        }

        private void txtCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a read, so characters build up in the box until then.
            if (e.KeyCode == Keys.Enter)
                Leer();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private RadioButton rbtSumar;
        private RadioButton rbtRestar;
        private TextBox txtCodigoBarra;
        private Label lblProductosEnCaja;
        private DataGrid grdDetalleCaja;
        private DataGridTableStyle estiloDetalleCaja;
        private DataGridTextBoxColumn colCodigo;
        private DataGridTextBoxColumn colCantidad;
        private DataGridTextBoxColumn colDescripcion;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.rbtSumar = new System.Windows.Forms.RadioButton();
            this.rbtRestar = new System.Windows.Forms.RadioButton();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.lblProductosEnCaja = new System.Windows.Forms.Label();
            this.grdDetalleCaja = new System.Windows.Forms.DataGrid();
            this.estiloDetalleCaja = new System.Windows.Forms.DataGridTableStyle();
            this.colCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Lime;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rbtSumar
            // 
            this.rbtSumar.Checked = true;
            this.rbtSumar.Location = new System.Drawing.Point(5, 23);
            this.rbtSumar.Name = "rbtSumar";
            this.rbtSumar.Size = new System.Drawing.Size(80, 20);
            this.rbtSumar.TabStop = false;
            this.rbtSumar.Text = "Sumar";
            // 
            // rbtRestar
            // 
            this.rbtRestar.Location = new System.Drawing.Point(100, 23);
            this.rbtRestar.Name = "rbtRestar";
            this.rbtRestar.Size = new System.Drawing.Size(80, 20);
            this.rbtRestar.TabStop = false;
            this.rbtRestar.Text = "Restar";
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCodigoBarra.Location = new System.Drawing.Point(3, 45);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(234, 25);
            this.txtCodigoBarra.TabIndex = 0;
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoBarra_KeyDown);
            // 
            // lblProductosEnCaja
            // 
            this.lblProductosEnCaja.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProductosEnCaja.Location = new System.Drawing.Point(3, 73);
            this.lblProductosEnCaja.Name = "lblProductosEnCaja";
            this.lblProductosEnCaja.Size = new System.Drawing.Size(234, 18);
            // 
            // grdDetalleCaja
            // 
            this.grdDetalleCaja.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalleCaja.Location = new System.Drawing.Point(0, 93);
            this.grdDetalleCaja.Name = "grdDetalleCaja";
            this.grdDetalleCaja.RowHeadersVisible = false;
            this.grdDetalleCaja.Size = new System.Drawing.Size(240, 175);
            this.grdDetalleCaja.TabIndex = 1;
            this.grdDetalleCaja.TableStyles.Add(this.estiloDetalleCaja);
            // 
            // estiloDetalleCaja
            // 
            this.estiloDetalleCaja.GridColumnStyles.Add(this.colCodigo);
            this.estiloDetalleCaja.GridColumnStyles.Add(this.colCantidad);
            this.estiloDetalleCaja.GridColumnStyles.Add(this.colDescripcion);
            this.estiloDetalleCaja.MappingName = "DetalleCaja";
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.MappingName = "codigoproducto";
            this.colCodigo.Width = 90;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Cant.";
            this.colCantidad.MappingName = "cantidad";
            this.colCantidad.Width = 40;
            // 
            // colDescripcion
            // 
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.MappingName = "descripcion";
            this.colDescripcion.Width = 200;
            // 
            // frmEmpaqueProductosPorCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdDetalleCaja);
            this.Controls.Add(this.lblProductosEnCaja);
            this.Controls.Add(this.txtCodigoBarra);
            this.Controls.Add(this.rbtRestar);
            this.Controls.Add(this.rbtSumar);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmEmpaqueProductosPorCaja";
            this.Text = "Empaque por Caja";
            this.Load += new System.EventHandler(this.frmEmpaqueProductosPorCaja_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
