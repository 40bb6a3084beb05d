/*
 * Lets the user close a requisition by giving each unsent detail line a reason code. A constructor
 * binds the grid to the typed detalle table and fills it from a stored-procedure query, which is
 * scoped by a pro-forma transfer when one is given. Context-menu items write a fixed code into the
 * observacion column of the selected row, and Continuar returns DialogResult.OK only when every
 * row has one. GuardarDetalleEstadisticoDeRequisicion is separate and public: it deletes the
 * requisition's existing statistics and writes new ones from the table, reading the requisition
 * number back from the header label.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Datos;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public partial class frmCierreRequisicion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null when the form is built from a bare requisition number; when set, the load query
        /// passes its transfer number and branch.
        /// </summary>
        Biblioteca_de_Clases.Bodega.TransferenciaProForma tpfTransferenciaProforma = null;
        /// <summary>
        /// Employee code written with every statistic record in
        /// GuardarDetalleEstadisticoDeRequisicion.
        /// </summary>
        private string CodigoEmpleadoLogin;

        /// <summary>
        /// Branch passed to the product status form; this form never assigns it, so it holds
        /// whatever the caller set, or null.
        /// </summary>
        public string proSucursal { get; set; }

        public frmCierreRequisicion(Biblioteca_de_Clases.Bodega.TransferenciaProForma pTransferenciaProforma, string pCodigoEmpleadoLogin)
        {
            InitializeComponent();
            this.tpfTransferenciaProforma = pTransferenciaProforma;
            this.CodigoEmpleadoLogin = pCodigoEmpleadoLogin;

            // The grid shows the typed detalle table directly, so the menu handlers' cell writes
            // land in the same rows that the save method reads.
            this.grdDetalle.DataSource = this.dsDetalleCierreRequisicion.detalle;
            // The "D" format writes the integer with no group separators (96999, not 96,999),
            // which lets GuardarDetalleEstadisticoDeRequisicion parse the label back with
            // Convert.ToInt32.
            this.lblNumeroRequisicion.Text = String.Format("{0:D}", pTransferenciaProforma.NumeroRequisicion);
            CargarDetalleRequisicion(this.tpfTransferenciaProforma.NumeroRequisicion);
        }

        /// <summary>
        /// Used without a pro-forma transfer: the proforma field stays null, so the load passes
        /// empty string literals for the transfer and branch parameters.
        /// </summary>
        public frmCierreRequisicion(int pNumeroRequisicion, string pCodigoEmpleadoLogin)
        {
            InitializeComponent();
            this.CodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            this.grdDetalle.DataSource = this.dsDetalleCierreRequisicion.detalle;
            this.lblNumeroRequisicion.Text = String.Format("{0:D}", pNumeroRequisicion);
            CargarDetalleRequisicion(pNumeroRequisicion);
            
        }

        #region Métodos
        /// <summary>
        /// Turns any value into a quoted SQL string literal, doubling embedded quotes; a null value
        /// gives ''. Example: O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string ComillasSql(object valor)
        {
            string texto = Convert.ToString(valor);
            return "'" + (texto ?? "").Replace("'", "''") + "'";
        }

        private void CargarDetalleRequisicion(int pNRequisicion)
        {
            try
            {
                Biblioteca_de_Clases.WebServices acceso = new Biblioteca_de_Clases.WebServices();
                // Cleared first so reloading never duplicates rows; if the call below fails, the
                // table stays empty or holds only the rows imported before the failure.
                this.dsDetalleCierreRequisicion.detalle.Clear();

                string query = @"select * from pocketpc.sp_detalle_requisicion_para_cierre ( :numerorequisicion, :numerotransferenciaproforma, :sucursal ) order by observacion, codigoproducto ";
                // Parameters are spliced into the text by string replacement; the requisition
                // number is an int, so it needs no quoting.
                query = query.Replace(":numerorequisicion", pNRequisicion.ToString());
                if (this.tpfTransferenciaProforma == null)
                {
                    query = query.Replace(":numerotransferenciaproforma", "''");
                    query = query.Replace(":sucursal", "''");
                }
                else
                {
                    query = query.Replace(":numerotransferenciaproforma", ComillasSql(this.tpfTransferenciaProforma.NumeroTransferencia));
                    query = query.Replace(":sucursal", ComillasSql(this.tpfTransferenciaProforma.Sucursal));
                }
                DataTable resultado = acceso.getSelectReturnDataTable(query);
                for (int i = 0; i < resultado.Rows.Count; i++)
                {
                    // ImportRow copies each result row into the typed table, keeping the values of
                    // columns whose names match.
                    this.dsDetalleCierreRequisicion.detalle.ImportRow(resultado.Rows[i]);
                }
            }
            catch (Exception e)
            {
                // Failures are shown in a message box and not rethrown, so the form still opens,
                // possibly with an empty grid.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo obtener el detalle de la requisicion para el cierre.!\n" + e.Message);
            }
        }

        
        #endregion

        private void menuItem6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       

        /// <summary>
        /// Returns true at the first row whose observacion is null or empty; an empty table returns
        /// false, so Continuar accepts it.
        /// </summary>
        public bool FaltanRegistrosPorTrabajarConLasEstadisticas()
        {
            foreach (ModuloTransferencias.Datasets.dsDetalleCierreRequisicion.detalleRow fila in this.dsDetalleCierreRequisicion.detalle.Rows)
            {
                if (fila.observacion == null || fila.observacion == "")
                {
                    return true;
                }
            }

            return false;
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            if (this.FaltanRegistrosPorTrabajarConLasEstadisticas() == true)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("Todavia hay detalle, que necesita especificar porque no se transferirán a su destino.");
                return;
            }

            // Only sets the result and closes; nothing is saved here, so the caller decides what
            // to do with OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public void GuardarDetalleEstadisticoDeRequisicion()
        {
            try
            {
                Biblioteca_de_Clases.WebServices acceso = new Biblioteca_de_Clases.WebServices();
                // Removes all earlier statistics for this requisition's detail lines before
                // rewriting them, so saving twice does not double the records.
                string query = @"delete from public.requisiciones_detalle_estadisiticas
                                where transaccionid in
                                (
                                select transaccionid
                                from public.requisicionesdetalle det join
	                                 public.requisiciones_detalle_estadisiticas est1 on det.requisiciondetalleid = est1.requisiciondetalleid
                                where det.numerorequisicion = :nr)";
                // Parses the number shown in the label; this works only because both constructors
                // format it without separators.
                query = query.Replace(":nr", Convert.ToInt32(this.lblNumeroRequisicion.Text.Trim()).ToString());
                acceso.getSelectReturnDataTable(query);

                foreach (ModuloTransferencias.Datasets.dsDetalleCierreRequisicion.detalleRow fila in this.dsDetalleCierreRequisicion.detalle.Rows)
                {
                    query = @"select * from pocketpc.ft_insert_detalle_estadistico_requisicion_cierre (:p_requisiciondetalleid,
                                                                                                            :p_codigoobservacion,
                                                                                                            :p_cantidad,
                                                                                                            :p_codigo_empleado);";
                    // Kept untouched because query may already be filled in by the enviado insert;
                    // the pendiente insert starts again from this copy.
                    string plantilla = query;
                    // A PTSP row gets a single record for the sent quantity and its pendiente is
                    // not recorded. Example: enviado 5 gives one PTSP record of 5.
                    if (fila.observacion == "PTSP")
                    {
                        query = query.Replace(":p_requisiciondetalleid", fila.requisiciondetalleid.ToString());
                        query = query.Replace(":p_codigoobservacion", "'PTSP'");
                        query = query.Replace(":p_cantidad", fila.enviado.ToString());
                        query = query.Replace(":p_codigo_empleado", ComillasSql(this.CodigoEmpleadoLogin));
                        acceso.getSelectReturnDataTable(query);
                    }
                    else
                    {
                        // Other rows are split: the sent part is recorded as PTSP and the pending
                        // part under the row's own reason. Example: enviado 3, pendiente 2,
                        // observacion GNA gives PTSP 3 and GNA 2; zero quantities write nothing.
                        if (fila.enviado > 0)
                        {
                            query = query.Replace(":p_requisiciondetalleid", fila.requisiciondetalleid.ToString());
                            query = query.Replace(":p_codigoobservacion", "'PTSP'");
                            query = query.Replace(":p_cantidad", fila.enviado.ToString());
                            query = query.Replace(":p_codigo_empleado", ComillasSql(this.CodigoEmpleadoLogin));
                            acceso.getSelectReturnDataTable(query);
                        }

                        if (fila.pendiente > 0)
                        {
                            query = plantilla.Replace(":p_requisiciondetalleid", fila.requisiciondetalleid.ToString());
                            query = query.Replace(":p_codigoobservacion", ComillasSql(fila.observacion));
                            query = query.Replace(":p_cantidad", fila.pendiente.ToString());
                            query = query.Replace(":p_codigo_empleado", ComillasSql(this.CodigoEmpleadoLogin));
                            acceso.getSelectReturnDataTable(query);
                        }

                    }

                }
            }
            catch (Exception e)
            {
                // A failure in the delete or in any insert ends the loop and is only reported;
                // records already written stay.
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡No se pudo guardar el detalle Estadistico de la requisicion!\n" + e.Message);
            }
            
        }

        /// <summary>
        /// Column 5 is observacion in the table style; writing the grid cell updates the bound
        /// detalle row. CurrentRowIndex is -1 when no row is selected.
        /// </summary>
        private void mnuNHIF_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                this.grdDetalle[this.grdDetalle.CurrentRowIndex, 5] = "NHIF";
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

        private void mnuNHIT_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                this.grdDetalle[this.grdDetalle.CurrentRowIndex, 5] = "NHIT";
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

        private void mnuGNA_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                this.grdDetalle[this.grdDetalle.CurrentRowIndex, 5] = "GNA";
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

        private void mnuSENR_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                this.grdDetalle[this.grdDetalle.CurrentRowIndex, 5] = "SENR";
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

        /// <summary>
        /// Same as the other reason items, with the code PEPL.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                this.grdDetalle[this.grdDetalle.CurrentRowIndex, 5] = "PEPL";
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");

        }

        private void mnuPSPE_Click(object sender, EventArgs e)
        {
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                this.grdDetalle[this.grdDetalle.CurrentRowIndex, 5] = "PSPE";
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the status form modally for the selected row's product code (column 0) and the
        /// branch held in proSucursal.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            //Abrimos la forma donde estan los estados
            if (this.grdDetalle.CurrentRowIndex != -1)
            {
                ModuloTransferencias.Formas.frmEstatusProducto f = new ModuloTransferencias.Formas.frmEstatusProducto(proSucursal ,this.grdDetalle[this.grdDetalle.CurrentRowIndex, 0].ToString());
                f.ShowDialog();
                return;
            }

            Biblioteca_de_Clases.CajasdeMensajes.AvisoError("¡Debe seleccionar una fila!");
        }

    }


}
