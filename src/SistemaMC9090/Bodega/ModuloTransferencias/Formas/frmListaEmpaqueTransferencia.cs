/*
 * Loads a transfer by number within the branch, lists its boxes, and adds or removes each scanned
 * product in the selected box. CargarTransferencia sets sNumeroTransferencia. Until that value is
 * set, Leer and Nueva Caja do nothing. After each recognised scan, CargarDetalle reloads the
 * transferred-versus-packed grid and recomputes proPedidoListoParaEntregar and the worked
 * percentage. Sumar checks additions against the transferred quantity, and Leer checks removals
 * against what the selected box holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    /// <summary>
    /// Packs the products of a real transfer into its boxes (pocketpc.ft_cajas_transferencia):
    /// each read adds the product's units to the chosen box, or takes them out in "Restar" mode,
    /// and no product may be packed beyond what the transfer carries
    /// (public.ft_devuelve_cantidad_producto_transferencia). proPedidoListoParaEntregar is true
    /// once every product of the transfer is packed (pocketpc.ft_devuelve_detalle_empaque_transferencia).
    /// </summary>
    public class frmListaEmpaqueTransferencia : Form
    {
        /// <summary>
        /// Employee credited with the packing. Used when registering the packer, inserting rows and
        /// computing the worked percentage.
        /// </summary>
        private readonly string sCodigoEmpleado;
        private readonly string sSucursal;
        /// <summary>
        /// Empty until a transfer loads; Leer and mnuNuevaCaja_Click use it as their guard.
        /// </summary>
        private string sNumeroTransferencia = "";
        /// <summary>
        /// Grid source. Its TableName must match estiloDetalle.MappingName for the column layout to
        /// apply.
        /// </summary>
        private DataTable dtDetalle;

        public int proNumeroRequisicion { get; set; }
        public bool proPedidoListoParaEntregar { get; private set; }

        public frmListaEmpaqueTransferencia(string pCodigoEmpleado, string pSucursal, string pNumeroTransferencia)
        {
            InitializeComponent();
            sCodigoEmpleado = pCodigoEmpleado;
            sSucursal = pSucursal;
            // With a number given, the box is locked and the transfer loads at once. Otherwise the
            // user types it and presses Enter.
            if (!string.IsNullOrEmpty(pNumeroTransferencia))
            {
                txtNumeroTransferencia.Text = pNumeroTransferencia;
                txtNumeroTransferencia.ReadOnly = true;
                CargarTransferencia();
            }
        }

        private void CargarTransferencia()
        {
            string numero = txtNumeroTransferencia.Text.Trim();
            TransferenciaReal transferencia = new TransferenciaReal();
            // An empty number skips the lookup. On failure this returns before
            // sNumeroTransferencia changes, so any transfer loaded earlier stays active.
            if (numero == "" || !transferencia.RecuperarRegistro(numero, sSucursal))
            {
                CajasdeMensajes.AvisoError("No existe la transferencia " + numero + " en la sucursal " + sSucursal + ".");
                txtNumeroTransferencia.SelectAll();
                return;
            }
            // Keeps the number as the record holds it, not the typed text.
            sNumeroTransferencia = transferencia.NumeroTransferencia;
            // The packer is registered only when the record reports proPrimerEmpacado.
            if (transferencia.proPrimerEmpacado)
                transferencia.registrarCodigoEmpleadoRealizaEmpaque(sNumeroTransferencia, sCodigoEmpleado);
            lblDestino.Text = "Destino: " + transferencia.Destino + "   Req. #" + transferencia.NumeroRequisicion;
            CargarCajas();
            CargarDetalle();
            txtCodigoBarra.Focus();
        }

        private void CargarCajas()
        {
            // Cleared before the query, so on error the list stays empty and Leer asks for a box.
            lstCajas.Items.Clear();
            try
            {
                DataTable cajas = new WebServices().getSelectReturnDataTable(
                    "select * from pocketpc.ft_cajas_transferencia(@p_transferencia)",
                    new string[] { "p_transferencia" }, new object[] { sNumeroTransferencia });
                foreach (DataRow fila in cajas.Rows)
                    lstCajas.Items.Add(new CajaTransferencia(Convert.ToInt32(fila[0]), fila[1].ToString()));
                // Selects the last box, so after Nueva Caja reloads the list the new box is the
                // one in use.
                if (lstCajas.Items.Count > 0)
                    lstCajas.SelectedIndex = lstCajas.Items.Count - 1;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo recuperar las cajas de la transferencia.\n" + ex.Message);
            }
        }

        private void CargarDetalle()
        {
            try
            {
                dtDetalle = new WebServices().getSelectReturnDataTable(
                    "select codigoproducto, cantidad, empacado, descripcion from pocketpc.ft_devuelve_detalle_empaque_transferencia(@p_numerotransferencia, @p_sucursal)",
                    new string[] { "p_numerotransferencia", "p_sucursal" }, new object[] { sNumeroTransferencia, sSucursal });
                // "DetalleEmpaque" is the MappingName of estiloDetalle; with another name the grid
                // would show default columns.
                dtDetalle.TableName = "DetalleEmpaque";
                grdDetalle.DataSource = dtDetalle;
                // An empty detail counts as not ready. Each row must have empacado >= cantidad:
                // rows (cantidad 5, empacado 5) and (3, 2) give false. If the query fails, the
                // previous value is kept.
                bool listo = dtDetalle.Rows.Count > 0;
                foreach (DataRow fila in dtDetalle.Rows)
                    listo &= Convert.ToInt32(fila["empacado"]) >= Convert.ToInt32(fila["cantidad"]);
                proPedidoListoParaEntregar = listo;
                lblPorcentaje.Text = "Trabajado: " + CajaEmpaque.devuelvePorcentajeTrabajado(sNumeroTransferencia, sCodigoEmpleado) + "%" + (listo ? "  ¡Completo!" : "");
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo recuperar el detalle de la transferencia.\n" + ex.Message);
            }
        }

        private void Leer()
        {
            string codigo = txtCodigoBarra.Text.Trim();
            // Nothing happens until a transfer is loaded.
            if (codigo == "" || sNumeroTransferencia == "")
                return;
            CajaTransferencia caja = lstCajas.SelectedItem as CajaTransferencia;
            if (caja == null)
            {
                CajasdeMensajes.AvisoError("Debe crear o seleccionar una caja.");
                return;
            }
            LectorCodigoBarra lector = new LectorCodigoBarra(sSucursal);
            // An unrecognised code changes nothing, but the box is still cleared for the next
            // scan.
            if (lector.Leer(codigo))
            {
                string codigoProducto = lector.DetallesLecturaActual.CodigoProducto;
                // A read quantity of 0 or less counts as 1 unit.
                int cantidad = Math.Max(lector.DetallesLecturaActual.CantidadLeida, 1);
                // Units of this product already in the selected box. They decide between insert
                // and increment, and they bound a removal: with 2 in the box, removing 3 is
                // refused.
                int enCaja = CajaEmpaque.DevuelveCantidadProductoEnEstaCaja(caja.CajaID.ToString(), codigoProducto);
                if (rbtSumar.Checked)
                    Sumar(codigoProducto, cantidad, caja.CajaID, enCaja);
                else if (enCaja < cantidad)
                    CajasdeMensajes.AvisoError("La caja no tiene " + cantidad + " del producto " + codigoProducto + ".");
                else if (!CajaEmpaque.RestarProductoEnCajaTransferencia(codigoProducto, cantidad, caja.CajaID))
                    CajasdeMensajes.AvisoError("No se pudo restar el producto de la caja.");
                // Reloaded after every recognised read, even when the change was refused, so the
                // grid and ready flag reflect the server.
                CargarDetalle();
            }
            txtCodigoBarra.Text = "";
            txtCodigoBarra.Focus();
        }

        private void Sumar(string pCodigoProducto, int pCantidad, int pCajaID, int pEnCaja)
        {
            // A result of zero or less is taken to mean the product is not in this transfer.
            int transferido = CajaEmpaque.devuelveCantidadTransferida(sNumeroTransferencia, pCodigoProducto);
            if (transferido <= 0)
            {
                CajasdeMensajes.AvisoError("El producto " + pCodigoProducto + " no está en la transferencia.");
                return;
            }
            int empacado = CajaEmpaque.DevuelveCantidadProductoEmpacadoTransferencia(pCajaID, pCodigoProducto);
            // Example: transferred 10 and packed 8, so a read of 3 gives 11 > 10 and is refused; a
            // read of 2 is allowed.
            if (empacado + pCantidad > transferido)
            {
                CajasdeMensajes.AvisoError("No se puede empacar más de lo transferido.\nTransferido: " + transferido + "  Empacado: " + empacado);
                return;
            }
            // The first units of a product in this box insert a row; later reads increment it.
            bool hecho = pEnCaja == 0
                ? CajaEmpaque.InsertarProductoEnCajaTransferencia(pCodigoProducto, pCantidad, pCajaID, sSucursal, sCodigoEmpleado)
                : CajaEmpaque.IncrementarProductoEnCajaTransferencia(pCodigoProducto, pCantidad, pCajaID);
            if (!hecho)
                CajasdeMensajes.AvisoError("No se pudo agregar el producto a la caja.");
        }

        private void txtNumeroTransferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads only while the number box is editable, so a number passed in cannot be
            // swapped.
            if (e.KeyCode == Keys.Enter && !txtNumeroTransferencia.ReadOnly)
                CargarTransferencia();
        }

        private void txtCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Leer();
        }

        private void mnuNuevaCaja_Click(object sender, EventArgs e)
        {
            // Needs a loaded transfer and a Yes answer.
            if (sNumeroTransferencia == "" || CajasdeMensajes.Pregunta("¿Desea crear Nueva Caja?") != DialogResult.Yes)
                return;
            try
            {
                new WebServices().getSelectReturnDataTable(
                    "select * from pocketpc.sp_insertar_nueva_caja_transferencia(@p_transferencia, @p_orden_caja, @p_sucursal)",
                    new string[] { "p_transferencia", "p_orden_caja", "p_sucursal" },
                    new object[] { sNumeroTransferencia, lstCajas.Items.Count + 1, sSucursal });
                CargarCajas();
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("Error al crear la nueva caja.\n" + ex.Message);
            }
            txtCodigoBarra.Focus();
        }

        private void mnuSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A box of the transfer as the list shows it.
        /// </summary>
        private class CajaTransferencia
        {
            public readonly int CajaID;
            private readonly string sNombre;

            public CajaTransferencia(int pCajaID, string pNumero)
            {
                CajaID = pCajaID;
                sNombre = "Caja " + pNumero;
            }

            public override string ToString()
            {
                return sNombre;
            }
        }

        private MainMenu mainMenu1;
        private MenuItem mnuNuevaCaja;
        private MenuItem mnuSalir;
        private TabControl tbTab;
        private TabPage tpEmpaque;
        private TabPage tpProductos;
        private Label lblTransferencia;
        private TextBox txtNumeroTransferencia;
        private Label lblDestino;
        private Label lblPorcentaje;
        private ListBox lstCajas;
        private RadioButton rbtSumar;
        private RadioButton rbtRestar;
        private TextBox txtCodigoBarra;
        private DataGrid grdDetalle;
        private DataGridTableStyle estiloDetalle;
        private DataGridTextBoxColumn colCodigo;
        private DataGridTextBoxColumn colCantidad;
        private DataGridTextBoxColumn colEmpacado;
        private DataGridTextBoxColumn colDescripcion;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuNuevaCaja = new System.Windows.Forms.MenuItem();
            this.mnuSalir = new System.Windows.Forms.MenuItem();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tpEmpaque = new System.Windows.Forms.TabPage();
            this.tpProductos = new System.Windows.Forms.TabPage();
            this.lblTransferencia = new System.Windows.Forms.Label();
            this.txtNumeroTransferencia = new System.Windows.Forms.TextBox();
            this.lblDestino = new System.Windows.Forms.Label();
            this.lblPorcentaje = new System.Windows.Forms.Label();
            this.lstCajas = new System.Windows.Forms.ListBox();
            this.rbtSumar = new System.Windows.Forms.RadioButton();
            this.rbtRestar = new System.Windows.Forms.RadioButton();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.estiloDetalle = new System.Windows.Forms.DataGridTableStyle();
            this.colCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colEmpacado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbTab.SuspendLayout();
            this.tpEmpaque.SuspendLayout();
            this.tpProductos.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuNuevaCaja);
            this.mainMenu1.MenuItems.Add(this.mnuSalir);
            // 
            // mnuNuevaCaja
            // 
            this.mnuNuevaCaja.Text = "Nueva Caja";
            this.mnuNuevaCaja.Click += new System.EventHandler(this.mnuNuevaCaja_Click);
            // 
            // mnuSalir
            // 
            this.mnuSalir.Text = "Salir";
            this.mnuSalir.Click += new System.EventHandler(this.mnuSalir_Click);
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tpEmpaque);
            this.tbTab.Controls.Add(this.tpProductos);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTab.Location = new System.Drawing.Point(0, 0);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 268);
            this.tbTab.TabIndex = 0;
            // 
            // tpEmpaque
            // 
            this.tpEmpaque.Controls.Add(this.txtCodigoBarra);
            this.tpEmpaque.Controls.Add(this.rbtRestar);
            this.tpEmpaque.Controls.Add(this.rbtSumar);
            this.tpEmpaque.Controls.Add(this.lstCajas);
            this.tpEmpaque.Controls.Add(this.lblPorcentaje);
            this.tpEmpaque.Controls.Add(this.lblDestino);
            this.tpEmpaque.Controls.Add(this.txtNumeroTransferencia);
            this.tpEmpaque.Controls.Add(this.lblTransferencia);
            this.tpEmpaque.Location = new System.Drawing.Point(0, 0);
            this.tpEmpaque.Name = "tpEmpaque";
            this.tpEmpaque.Size = new System.Drawing.Size(240, 245);
            this.tpEmpaque.Text = "Empaque";
            // 
            // lblTransferencia
            // 
            this.lblTransferencia.Location = new System.Drawing.Point(3, 6);
            this.lblTransferencia.Name = "lblTransferencia";
            this.lblTransferencia.Size = new System.Drawing.Size(90, 18);
            this.lblTransferencia.Text = "Transferencia:";
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(95, 3);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(140, 23);
            this.txtNumeroTransferencia.TabIndex = 0;
            this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
            // 
            // lblDestino
            // 
            this.lblDestino.Location = new System.Drawing.Point(3, 29);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(234, 18);
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPorcentaje.Location = new System.Drawing.Point(3, 48);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new System.Drawing.Size(234, 18);
            // 
            // lstCajas
            // 
            this.lstCajas.Location = new System.Drawing.Point(3, 70);
            this.lstCajas.Name = "lstCajas";
            this.lstCajas.Size = new System.Drawing.Size(234, 95);
            this.lstCajas.TabIndex = 2;
            // 
            // rbtSumar
            // 
            this.rbtSumar.Checked = true;
            this.rbtSumar.Location = new System.Drawing.Point(3, 170);
            this.rbtSumar.Name = "rbtSumar";
            this.rbtSumar.Size = new System.Drawing.Size(80, 20);
            this.rbtSumar.TabStop = false;
            this.rbtSumar.Text = "Sumar";
            // 
            // rbtRestar
            // 
            this.rbtRestar.Location = new System.Drawing.Point(100, 170);
            this.rbtRestar.Name = "rbtRestar";
            this.rbtRestar.Size = new System.Drawing.Size(80, 20);
            this.rbtRestar.TabStop = false;
            this.rbtRestar.Text = "Restar";
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCodigoBarra.Location = new System.Drawing.Point(3, 194);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(234, 25);
            this.txtCodigoBarra.TabIndex = 1;
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoBarra_KeyDown);
            // 
            // tpProductos
            // 
            this.tpProductos.Controls.Add(this.grdDetalle);
            this.tpProductos.Location = new System.Drawing.Point(0, 0);
            this.tpProductos.Name = "tpProductos";
            this.tpProductos.Size = new System.Drawing.Size(240, 245);
            this.tpProductos.Text = "Productos";
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.Size = new System.Drawing.Size(240, 245);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.estiloDetalle);
            // 
            // estiloDetalle
            // 
            this.estiloDetalle.GridColumnStyles.Add(this.colCodigo);
            this.estiloDetalle.GridColumnStyles.Add(this.colCantidad);
            this.estiloDetalle.GridColumnStyles.Add(this.colEmpacado);
            this.estiloDetalle.GridColumnStyles.Add(this.colDescripcion);
            this.estiloDetalle.MappingName = "DetalleEmpaque";
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.MappingName = "codigoproducto";
            this.colCodigo.Width = 90;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Transf.";
            this.colCantidad.MappingName = "cantidad";
            this.colCantidad.Width = 40;
            // 
            // colEmpacado
            // 
            this.colEmpacado.HeaderText = "Emp.";
            this.colEmpacado.MappingName = "empacado";
            this.colEmpacado.Width = 40;
            // 
            // colDescripcion
            // 
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.MappingName = "descripcion";
            this.colDescripcion.Width = 200;
            // 
            // frmListaEmpaqueTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbTab);
            this.Menu = this.mainMenu1;
            this.Name = "frmListaEmpaqueTransferencia";
            this.Text = "Empaque de Transferencia";
            this.tbTab.ResumeLayout(false);
            this.tpEmpaque.ResumeLayout(false);
            this.tpEmpaque.PerformLayout();
            this.tpProductos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
