/*
 * Shows one requisition's number, branch, requested date and reason, and offers the warehouse
 * steps for it: starting a proforma transfer, rechecking a proforma, turning a proforma into a
 * transfer, packing, closing the requisition and sending print orders. The constructor loads the
 * requisition once into the requisicion field, and the handlers reuse it; when loading fails the
 * form closes itself as it loads. Each step that works on a proforma first opens the proforma
 * search dialog modally and then reloads the chosen proforma by its number and the origin branch.
 * numeroTransferencias counts the transfers for Pro_NumeroRequisicion and proSucursal into
 * proNumeroDeTransferencias, and the constructor, transfer, packing and close handlers use that
 * count to swap the close button for the packing button. Database work goes through WebServices
 * with SQL text built by replacing named markers, and printing goes through PrintServer with
 * arrays of string parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Biblioteca_de_Clases.Bodega;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
    public partial class frmBarraRequisicionMenuOpciones : Form
    {
        /// <summary>
        /// Requisition loaded by the constructor; it stays null when loading fails. The
        /// new-proforma, recheck, transfer and proforma or real print handlers read it.
        /// </summary>
        Requisicion requisicion;
        /// <summary>
        /// Origin branch copied from the loaded requisition. The requisition, collection and
        /// real-transfer print orders connect to the print server for this branch.
        /// </summary>
        string SucursalOrigen;
        /// <summary>
        /// Employee code given to the constructor. It is written to the requisition record, to
        /// tracking events and SQL, and is passed to the child forms that do the work.
        /// </summary>
        string CodigoEmpleadoLogueado;
        public int Pro_NumeroRequisicion { get; set; }
        /// <summary>
        /// True when the requisition is for surtido. The constructor sets it from the requisition,
        /// and cmdGenerarTransferencia_Click overwrites it from the chosen proforma's requisition.
        /// </summary>
        public Boolean pro_esParaSurtir { get; set; }
        /// <summary>
        /// True when the requisition is for resurtido. It is set in the same two places as
        /// pro_esParaSurtir.
        /// </summary>
        public Boolean proEsParaResurtido { get; set; }
        /// <summary>
        /// Branch used by the transfer count query and handed to the child forms. The constructor
        /// sets it to the origin branch; because the property is public, a value assigned later
        /// takes effect from the next count.
        /// </summary>
        public String proSucursal { get; set; }

        /// <summary>
        /// Proporciona el número de traferencias proforma que se han realizado
        /// </summary>
        public int proNumeroDeTransferencias { get; set; }

        /// <summary>
        /// Shows the requisition number at once, then loads the requisition. On success it fills
        /// the read-only boxes, records the logged employee as working on it, copies the surtido
        /// and resurtido flags and counts transfers. pNumeroRequisicion is kept in
        /// Pro_NumeroRequisicion whether or not the load works.
        /// </summary>
        public frmBarraRequisicionMenuOpciones(int pNumeroRequisicion, string pCodigoEmpleadoLogueado)
        {
            InitializeComponent();
            CodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;

            this.Pro_NumeroRequisicion = pNumeroRequisicion;
            txtNumeroRequisicion.Text = pNumeroRequisicion.ToString();

            Requisicion Req = new Requisicion();
            if (Req.RecuperarRegistro(pNumeroRequisicion))
            {
                txFechaSolicitada.Text = Req.FechaSolicitada.ToString();
                txtRazon.Text = Req.Razon;
                txtSucursalSolicitante.Text = Req.SucursalDestino;
                requisicion = Req;
                SucursalOrigen = Req.SucursalOrigen;

                // The employee is written to the requisition record as soon as the menu is built,
                // before any button is pressed.
                Req.ActualizarEmpleadoTrabajaRequisicion(pCodigoEmpleadoLogueado);

                //Saber si la requisicion es para surtir
                pro_esParaSurtir = Req.pro_es_para_surtir;

                //Determinar si la requisicion es para resurtido
                proEsParaResurtido = Req.EsResurtido;

                //Determinar el numero de transferencias que se han relizado
                // The caller sets proSucursal only after the constructor, so the count here uses
                // the branch that sends the requisition until then.
                proSucursal = Req.SucursalOrigen;
                // This must follow the proSucursal assignment, because the count query reads both
                // Pro_NumeroRequisicion and proSucursal. An error in the query is shown and leaves
                // the count at 0.
                numeroTransferencias();

                //Determinar si se puede cerrar el pedido, o empacar rproductos. Esto es para transferencias proforma.
                //Se empaca cuando se usan cajas de carton
                // The form is not shown yet, so cmdRealizarEmpaque.Visible would still read false.
                if (Req.id_tipo_transporte != 1 && proNumeroDeTransferencias > 0)
                {
                    // For example, id_tipo_transporte 2 with 3 transfers shows Empacar producto
                    // and hides Cerrar pedido. A transport type of 1, or a count of 0, keeps the
                    // designer layout, where the packing button is hidden.
                    cmdRealizarEmpaque.Visible = true;
                    cmdCerrarPedido.Visible = false;
                }

            }
            else
            {
                CajasdeMensajes.AvisoError("¡No se recuperar la Requisición!");
                // The close is attached to Load, so the form disposes itself once it is shown
                // instead of showing empty fields. In this case requisicion stays null.
                this.Load += delegate(object sender, EventArgs e) { this.Close(); };
            }
        }

        /// <summary>
        /// Closes the form, with the same effect as the Salir menu item.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared GotFocus handler of the four read-only header boxes. It selects the whole text so
        /// the value is highlighted whenever the box gets focus.
        /// </summary>
        private void EnterGenerico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// With Enter, focus moves through the header in the order number, branch, date and reason,
        /// and then to the new-proforma button. Other keys are ignored.
        /// </summary>
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The switch matches the control Name strings set in the designer, so renaming a
                // box drops it out of the Enter chain.
                switch (((TextBox)sender).Name)
                {
                    case "txtNumeroRequisicion":
                        this.txtSucursalSolicitante.Focus();
                        break;
                    case "txtSucursalSolicitante":
                        this.txFechaSolicitada.Focus();
                        break;
                    case "txFechaSolicitada":
                        this.txtRazon.Focus();
                        break;
                    case "txtRazon":
                        this.cmdCrearNuevaProforma.Focus();
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, including on return from a modal child form, and
        /// puts focus back on the new-proforma button.
        /// </summary>
        private void frmBarraRequisicionMenuOpciones_Activated(object sender, EventArgs e)
        {
            cmdCrearNuevaProforma.Focus();
        }

        /// <summary>
        /// Esto se hace con el objetivo de que cuando se cree la nueva transferencia en la pestaña de traslado,
        /// se haga relacion con esta requisicion. Esta requisicion se usara en la pestaña productos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCrearNuevaProforma_Click(object sender, EventArgs e)
        {
            // The requester is looked up first. A failed lookup shows a message and yields an
            // empty string, and the flow goes on.
            string quien_solicita = cargar_quien_solicita_requicision(requisicion.NumeroRequisicion);

            //insertar el estado para tracking
            InsertEstadoParaTrackin(requisicion.NumeroRequisicion, requisicion.SucursalOrigen);

            // The collection-start event and the two tracking events are recorded before the
            // proforma form is built, so they are stored even if that form disposes itself.
            requisicion.RegistrarEvento(Requisicion.EventosRequisicion.INICIO_RECOLECCION);

            //Agregar el evento para trackin
            requisicion.insertarEvento(requisicion.NumeroRequisicion, 1 /*ID_EVENTO_TRACKIN*/,
                                       CodigoEmpleadoLogueado, 0, 1);

            requisicion.insertarEvento(requisicion.NumeroRequisicion, 0, CodigoEmpleadoLogueado, 1, 1);

            // The proforma form is tied to this requisition's number and origin branch, the
            // requester name, the logged employee and the reason text shown in the header.
            frmTransferenciaProFormaRequisicion frmTransProForm =
                 new frmTransferenciaProFormaRequisicion(requisicion.NumeroRequisicion, requisicion.SucursalOrigen,
                                                         quien_solicita, CodigoEmpleadoLogueado, txtRazon.Text);
            frmTransProForm.proSucursal = proSucursal;
            // Shown modeless, so this menu stays open underneath and does not wait for the
            // proforma to be finished. It closes itself, unshown, when it cannot read the requisition.
            if (!frmTransProForm.IsDisposed)
            {
                frmTransProForm.Show();
            }

        }

        /// <summary>
        /// Registrar el estado de recolección para el trackin
        /// </summary>
        /// <param name="p_Req_id"></param>
        /// <param name="p_sucursal"></param>
        private void InsertEstadoParaTrackin(int p_Req_id, string p_sucursal)
        {
            try
            {
                // Calls the database function with the requisition number, the branch and the
                // logged employee; the returned table is ignored.
                string strComando = string.Format(@"select * from pocketpc.v2_ft_inserta_estado_inicio_recoleccion_trackin_requisicion (:p_requisicion,
                                                                                                                :p_sucursal, 
                                                                                                                :p_codigo_empleado);");

                strComando = strComando.Replace(":p_requisicion", p_Req_id.ToString());
                // Text values are wrapped in single quotes with inner quotes doubled, and null
                // becomes an empty string. For example, the branch O'Higgins becomes 'O''Higgins'.
                strComando = strComando.Replace(":p_sucursal", "'" + (p_sucursal ?? "").Replace("'", "''") + "'");
                strComando = strComando.Replace(":p_codigo_empleado", "'" + (CodigoEmpleadoLogueado ?? "").Replace("'", "''") + "'");

                WebServices ws = new WebServices();
                ws.getSelectReturnDataTable(strComando);

            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so cmdCrearNuevaProforma_Click goes on to
                // record its events and open the proforma.
                CajasdeMensajes.AvisoError("¡No se pudo guardar el estado de Tracking! \n" + ex.Message);
            }
        }

        /// <summary>
        /// Quien solicita la requisicion.
        /// </summary>
        /// <param name="requicision_numero"></param>
        /// <returns></returns>
        private string cargar_quien_solicita_requicision(int requicision_numero)
        {
            // An empty string is returned both when no row comes back and on any error.
            string quien_solicita = "";
            try
            {
                string sqlString = "select * from pocketpc.sp_dev_quien_solicita_requicision(:requicision);";
                sqlString = sqlString.Replace(":requicision", requicision_numero.ToString());

                WebServices wsdvs = new WebServices();
                DataTable dt = wsdvs.getSelectReturnDataTable(sqlString);
                if (dt.Rows.Count > 0)
                {
                    // Only the first column of the first row is read.
                    quien_solicita = dt.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                quien_solicita = "";
            }
            return quien_solicita;
        }

        /// <summary>
        /// Cuando se rechequea, el codigo de empleado que trabajo en la requicision se actualizará para que
        /// se genere el estadistico.
        ///
        /// Solo que el rechequeo se dirigirá a la requisicion actual.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdChequearListadoProForma_Click(object sender, EventArgs e)
        {
            // There are two entry paths. cmdGenerarTransferencia_Click passes an already loaded
            // TransferenciaProForma as sender, which skips the search dialog and the recheck-start
            // event. A button click passes the Button and goes through the search.
            if (sender is TransferenciaProForma)
            {
                requisicion.insertarEvento(Pro_NumeroRequisicion, 0, CodigoEmpleadoLogueado, 2, 1);
                frmRechequeoTransferenciaProforma frmRechequeo = new frmRechequeoTransferenciaProforma((TransferenciaProForma)sender, txtRazon.Text);
                frmRechequeo.Pro_codigoEmpleado = CodigoEmpleadoLogueado;
                frmRechequeo.proSucursal = this.proSucursal;
                // The form closes itself, unshown, when it cannot read the requisition.
                if (!frmRechequeo.IsDisposed)
                {
                    frmRechequeo.Show();
                }
            }
            else
            {
                // Recorded before the search dialog opens, so it is stored even when the user
                // cancels the search.
                requisicion.RegistrarEvento(Requisicion.EventosRequisicion.INICIO_RECHEQUEO);

                //Busqueda de transferencias proforma
                frmBuscarProFormasRequisicion frmBuscarProFormas = new frmBuscarProFormasRequisicion(requisicion.NumeroRequisicion, true);
                // Modal search; any result other than OK ends the handler without a message.
                if (frmBuscarProFormas.ShowDialog() == DialogResult.OK)
                {
                    TransferenciaProForma TransProForma = new TransferenciaProForma();
                    if (TransProForma.RecuperarRegistro(frmBuscarProFormas.NumeroTransferenciaProFormaSeleccionado, requisicion.SucursalOrigen))
                    {
                        // A proforma already rechecked satisfactorily is refused on this path. The
                        // sender path above has no such check, and cmdGenerarTransferencia_Click
                        // only sends proformas still without a recheck.
                        if (TransProForma.EstadoRechequeo == TransferenciaProForma.EstadosRechequeo.Proforma_Rechequeada_Satisfactoriamente)
                        {
                            CajasdeMensajes.AvisoNormal("El rechequeo ya fue realizado anteriormente.");
                            return;
                        }

                        requisicion.insertarEvento(Pro_NumeroRequisicion, 0, CodigoEmpleadoLogueado, 2, 1);

                        frmRechequeoTransferenciaProforma frmRechequeo = new frmRechequeoTransferenciaProforma(TransProForma, txtRazon.Text);
                        frmRechequeo.proSucursal = this.proSucursal;
                        frmRechequeo.Pro_codigoEmpleado = CodigoEmpleadoLogueado;
                        if (!frmRechequeo.IsDisposed)
                        {
                            frmRechequeo.Show();
                        }
                        // This return means the error message below is reached only when the
                        // chosen proforma cannot be loaded.
                        return;
                    }
                    CajasdeMensajes.AvisoError("No se puedo recuperar la Transferencia ProForma Seleccionada." + TransProForma.Mensajes);
                }
            }
        }

        /// <summary>
        /// Puede ser para una nueva requisicion, o se puede hacer rechequeo si se uso el metodo rechequeo proforma.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdGenerarTransferencia_Click(object sender, EventArgs e)
        {
            // Recorded before the search opens, so a cancelled search still leaves the
            // transfer-start event.
            requisicion.RegistrarEvento(Requisicion.EventosRequisicion.INICIO_TRANSFERENCIA);

            //Busqueda de transferencias proforma
            frmBuscarProFormasRequisicion frmBuscarProFormas = new frmBuscarProFormasRequisicion(requisicion.NumeroRequisicion, true);
            if (frmBuscarProFormas.ShowDialog() == DialogResult.OK)
            {
                TransferenciaProForma TransProForma = new TransferenciaProForma();
                if (TransProForma.RecuperarRegistro(
                    frmBuscarProFormas.NumeroTransferenciaProFormaSeleccionado, requisicion.SucursalOrigen))
                {
                    // Both flags are refreshed from the chosen proforma's own requisition and
                    // replace the values the constructor set.
                    proEsParaResurtido = TransProForma.Requision_.EsResurtido;
                    pro_esParaSurtir = TransProForma.Requision_.pro_es_para_surtir;

                    // Example routes: a surtido proforma in ProForma_Sin_Rechequeo goes to the
                    // recheck window. Otherwise, a resurtido proforma needs
                    // Proforma_Rechequeada_Satisfactoriamente before the transfer form opens, and
                    // any other requisition opens the transfer form directly.
                    if (pro_esParaSurtir && TransProForma.EstadoRechequeo == TransferenciaProForma.EstadosRechequeo.ProForma_Sin_Rechequeo)
                    {
                        CajasdeMensajes.AvisoNormal("Esta proforma es para surtido. Es necesario rechequearla.");
                        // Passing the proforma as sender makes the recheck handler skip its own
                        // search and open the recheck window for this proforma.
                        cmdChequearListadoProForma_Click(TransProForma, e);
                        return;
                    }
                    else
                    {
                        if (TransProForma.Requision_.EsResurtido)
                        {
                            //Esto es para requisiciones a resurtir
                            if (TransProForma.EstadoRechequeo == TransferenciaProForma.EstadosRechequeo.Proforma_Rechequeada_Satisfactoriamente)
                            {
                                Bodega.ModuloTransferencias.Formas.frmTransferencias frmTransferencias =
                                    new Bodega.ModuloTransferencias.Formas.frmTransferencias(TransProForma, CodigoEmpleadoLogueado, txtRazon.Text);
                                frmTransferencias.Pro_numeroRequisicion = this.Pro_NumeroRequisicion;
                                frmTransferencias.pro_Sucursal = this.proSucursal;
                                frmTransferencias.esParaResurtido = proEsParaResurtido;
                                frmTransferencias.esParaSurtir = requisicion.pro_es_para_surtir;
                                // The transfer form is modal, so the check below runs after it
                                // closes. OrdenoCerrarRequisicion set there closes this menu as
                                // well.
                                frmTransferencias.ShowDialog();

                                if (frmTransferencias.OrdenoCerrarRequisicion)
                                    this.Close();
                                return;
                            }
                            else
                            {
                                // A resurtido proforma in any recheck state other than
                                // satisfactory stops here with a hint to use the recheck button.
                                CajasdeMensajes.AvisoNormal("La transferencia proforma cargada no tiene un Rechequeo. Para realizar rechequeo presione boton 2 de color amarillo.");
                                return;
                            }
                        }
                        else
                        {
                            Bodega.ModuloTransferencias.Formas.frmTransferencias frmTransferencias =
                                    new Bodega.ModuloTransferencias.Formas.frmTransferencias(TransProForma, CodigoEmpleadoLogueado, txtRazon.Text);
                            frmTransferencias.Pro_numeroRequisicion = this.Pro_NumeroRequisicion;
                            frmTransferencias.pro_Sucursal = this.proSucursal;
                            frmTransferencias.esParaResurtido = proEsParaResurtido;
                            frmTransferencias.esParaSurtir = pro_esParaSurtir;
                            frmTransferencias.ShowDialog();

                            if (frmTransferencias.OrdenoCerrarRequisicion)
                                this.Close();

                            //Actualizar el numero de transferencias que se han relizado
                            numeroTransferencias();
                            // Recount after the transfer form. One or more transfers for this
                            // requisition and branch replace Cerrar pedido with Empacar producto;
                            // a count of 0 leaves both buttons as they were.
                            if (proNumeroDeTransferencias > 0)
                            {
                                cmdRealizarEmpaque.Visible = true;
                                cmdCerrarPedido.Visible = false;
                            }
                            return;

                        }//end de te esParaResurtido
                    }
                }
                // Reached only when the chosen proforma could not be loaded, since every path that
                // loads it returns earlier.
                CajasdeMensajes.AvisoError("No se puedo recuperar la Transferencia ProForma Seleccionada." + TransProForma.Mensajes);
            }
        }

        /// <summary>
        /// The Requisición menu item forwards to the requisition report handler.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            this.mnuImprimirRequisicion_Click(sender, e);
        }

        private void mnuImprimirRequisicion_Click(object sender, EventArgs e)
        {
            // Connects to the print server first. A failed connection or a failed send shows the
            // PrintServer message.
            PrintServer ps = new PrintServer(this.SucursalOrigen);
            if (ps.Conectar())
            {
                // The parameters are the number shown in the header followed by two fixed "1"
                // values; for example, requisition 512 sends ["512","1","1"].
                string[] parametros = new string[3];
                parametros[0] = txtNumeroRequisicion.Text.Trim();
                parametros[1] = "1";
                parametros[2] = "1";
                if (ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptRequisicion, parametros))
                {
                    CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
                }
                else
                {
                    CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + ps.Mensaje);
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + ps.Mensaje);
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuImprimirProForma_Click(object sender, EventArgs e)
        {
            frmBuscarProFormasRequisicion frmBuscarProFormas = new frmBuscarProFormasRequisicion(requisicion.NumeroRequisicion, true);
            if (frmBuscarProFormas.ShowDialog() == DialogResult.OK)
            {
                // The print server is chosen by the requisition's origin branch.
                PrintServer ps = new PrintServer(requisicion.SucursalOrigen);
                if (ps.Conectar())
                {
                    // Builds the two report parameters, proforma number then origin branch, by
                    // joining them with % and splitting. For example, proforma 77 and branch S01
                    // give ["77","S01"].
                    string[] parametros = (frmBuscarProFormas.NumeroTransferenciaProFormaSeleccionado + "%" + requisicion.SucursalOrigen).Split('%');
                    if (ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptTransferenciaProForma, parametros))
                    {
                        CajasdeMensajes.AvisoNormal("Se ha enviado satisfactoriamente la orden de impresión.");
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No se pudo enviar la orden de impresión.\n" + ps.Mensaje);
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se pudo conectar con el servudor de impresión.\n" + ps.Mensaje);
                }
            }
        }

        private void mnuReal_Click(object sender, EventArgs e)
        {
            // The search is opened with false here, while the other callers in this form pass
            // true.
            frmBuscarProFormasRequisicion frmBuscarProFormas = new frmBuscarProFormasRequisicion(requisicion.NumeroRequisicion, false);
            if (frmBuscarProFormas.ShowDialog() == DialogResult.OK)
            {
                PrintServer ps = new PrintServer(this.SucursalOrigen);
                if (ps.Conectar())
                {
                    string[] parametros = (frmBuscarProFormas.NumeroTransferenciaProFormaSeleccionado + "%" + requisicion.SucursalOrigen).Split('%');
                    // Two orders of the same real-transfer report are sent: first with the origin
                    // branch, then, only if the first succeeds, with the destination branch.
                    if (ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptTransferenciaReal, parametros))
                    {
                        parametros = (frmBuscarProFormas.NumeroTransferenciaProFormaSeleccionado + "%" + requisicion.SucursalDestino).Split('%');
                        // The connection is opened again before the second order; failing here
                        // leaves only the origin-branch order sent.
                        if (ps.Conectar())
                        {
                            if (ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptTransferenciaReal, parametros))
                            {
                                CajasdeMensajes.AvisoNormal("Se ha enviado satisfactoriamente la orden de impresión de Transferencia de Salida y Entrada.");
                            }
                            else
                            {
                                // A failure here means the origin-branch order went out and the
                                // destination-branch order did not.
                                CajasdeMensajes.AvisoError("Solo se envio la Transferencia de Salida.\n" + ps.Mensaje);
                            }
                        }
                        else
                        {
                            CajasdeMensajes.AvisoError("No se pudo conectar con el servidor de Impresión por segunda vez.\n" + ps.Mensaje);
                        }

                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No se pudo enviar la orden de impresión de Transferencia de Salida.\n" + ps.Mensaje);
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se pudo conectar con el servudor de impresión.\n" + ps.Mensaje);
                }
            }
        }

        /// <summary>
        /// Imprimir el recibo de recolección
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            // The number is parsed from the header box, which is read-only and filled by the
            // constructor.
            frmBuscarProFormasRequisicion frmBuscarProFormas = new frmBuscarProFormasRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()), true);
            if (frmBuscarProFormas.ShowDialog() == DialogResult.OK)
            {
                PrintServer ps = new PrintServer(SucursalOrigen);
                if (ps.Conectar())
                {
                    // Same report as the requisition print, with a fourth parameter for the
                    // selected proforma; for example, ["512","1","1","77"].
                    string[] parametros = new string[4];
                    parametros[0] = txtNumeroRequisicion.Text.Trim();
                    parametros[1] = "1";
                    parametros[2] = "1";
                    parametros[3] = frmBuscarProFormas.NumeroTransferenciaProFormaSeleccionado;
                    if (ps.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptRequisicion, parametros))
                    {
                        CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
                    }   
                    else
                    {
                        CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + ps.Mensaje);
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + ps.Mensaje);
                }
            }
        }

        private void cmdCerrarPedido_Click(object sender, EventArgs e)
        {
            //Actualizar el numero de transferencias que se han relizado
            numeroTransferencias();
            if (proNumeroDeTransferencias > 0)
            {
                cmdRealizarEmpaque.Visible = true;
                CajasdeMensajes.AvisoNormal("Esta requisicion no se puede cerrar aun, Hay transferencia por empacar");
                return;
            }

            // Confirmation; any answer other than Yes leaves the requisition open.
            DialogResult resultado = CajasdeMensajes.Pregunta("Esta acción solicita las observaciones de lo productos pendientes y" +
                                       " cierra definitivamente la requisición. ¿Desea continuar?");
            if (resultado == DialogResult.Yes)
            {
                Bodega.ModuloTransferencias.Formas.frmCierreRequisicion frmCierreReq
                    = new Bodega.ModuloTransferencias.Formas.frmCierreRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()),
                                                                                    CodigoEmpleadoLogueado);
                frmCierreReq.proSucursal = proSucursal;

                // When records still lack statistics, the closing dialog must return OK before
                // anything is saved. Otherwise the statistics are saved at once without showing
                // the dialog.
                if (frmCierreReq.FaltanRegistrosPorTrabajarConLasEstadisticas())
                {
                    if (frmCierreReq.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Statistics are saved before the state update. If the update throws,
                            // the statistics stay saved, the error is shown and the form stays
                            // open.
                            frmCierreReq.GuardarDetalleEstadisticoDeRequisicion();
                            ActualizarEstadoRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()));
                            CajasdeMensajes.AvisoNormal("Requisición Cerrada Satisfactoriamente");
                            // Closes with DialogResult OK so a caller that shows this form modally
                            // can tell that the requisition was closed.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            CajasdeMensajes.AvisoError(ex.Message);
                        }
                    }
                }
                else
                {
                    try
                    {
                        frmCierreReq.GuardarDetalleEstadisticoDeRequisicion();
                        ActualizarEstadoRequisicion(Convert.ToInt32(txtNumeroRequisicion.Text.Trim()));

                        //Poner un evento de que la requisicion fue cerrada
                        Requisicion req = new Requisicion();
                        // Only this branch records the closing tracking event. It uses a new
                        // Requisicion instance rather than the loaded one.
                        req.insertarEvento(Pro_NumeroRequisicion, 1 /*ID_EVENTO_TRACKIN*/,
                                           CodigoEmpleadoLogueado, 4 /*Evento q indica que la requisicion se cerró*/, 1);

                        CajasdeMensajes.AvisoNormal("Requisición Cerrada Satisfactoriamente");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        CajasdeMensajes.AvisoError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the requisition to state 3 with the server's current time and database user. A
        /// failure is passed on to the caller as an exception carrying the message.
        /// </summary>
        private void ActualizarEstadoRequisicion(int pNumeroRequisicion)
        {
            try
            {
                string strComando = string.Format(@"update public.requisiciones 
                           set estado = 3,
                               fecha_requisicion_cerrada = now(),
                               usuario_cerro_requisicion = current_user
                            where numerorequisicion = :nr;");

                // The number is put into the statement as text. The statement is sent through
                // getSelectReturnDataTable, and its result is ignored.
                strComando = strComando.Replace(":nr", pNumeroRequisicion.ToString());
                WebServices ws = new WebServices();
                ws.getSelectReturnDataTable(strComando);

            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception; cmdCerrarPedido_Click
                // shows the combined message.
                throw new Exception("¡No se pudo actualizar el estado de la requisicion.!\n" + ex.Message, ex);
            }
        }

        private void cmdRealizarEmpaque_Click(object sender, EventArgs e)
        {
            // The requisition number is passed as both the first and second constructor arguments,
            // together with the employee and proSucursal.
            Bodega.ModuloTransferencias.Formas.frmListaTransferencias frmListaTransferencias
                = new Bodega.ModuloTransferencias.Formas.frmListaTransferencias(Pro_NumeroRequisicion, Pro_NumeroRequisicion, CodigoEmpleadoLogueado, proSucursal);
            frmListaTransferencias.ShowDialog();

            // The count is queried again after the modal list closes. The buttons change only
            // while transfers remain, so a count of 0 changes neither button.
            numeroTransferencias();
            if (proNumeroDeTransferencias > 0)
            {
                cmdRealizarEmpaque.Visible = true;
                cmdCerrarPedido.Visible = false;
            }

        }

        /// <summary>
        /// Funcion que devuelve el numero de traslados que se han realizado con cierta requsicion paraidentificar a los empaques
        /// </summary>
        private void numeroTransferencias()
        {
            // The count is reset first, so a failed query or an empty result leaves 0 instead of
            // an earlier value.
            proNumeroDeTransferencias = 0;
            try
            {
                string strComando = string.Format(@"SELECT * FROM pocketpc.ft_view_obtener_numero_transferencias_v3(:p_numero_requisicion, :p_sucursal)");

                strComando = strComando.Replace(":p_numero_requisicion", Pro_NumeroRequisicion.ToString());
                // The branch is quoted the same way as in InsertEstadoParaTrackin, with null sent
                // as an empty string.
                strComando = strComando.Replace(":p_sucursal", "'" + (proSucursal ?? "").Replace("'", "''") + "'");

                WebServices ws = new WebServices();
                DataTable dtTemp;
                dtTemp = ws.getSelectReturnDataTable(strComando);
                if (dtTemp.Rows.Count > 0)
                {
                    // The first column of the first row is converted to int. A DBNull there makes
                    // Convert.ToInt32 throw; the catch shows the error and the count stays 0.
                    proNumeroDeTransferencias = Convert.ToInt32(dtTemp.Rows[0][0]);   
                }

            }
            catch (System.Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }

    }
}
