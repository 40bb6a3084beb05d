/*
 * A form that shows a proforma transfer (number, destination, date, reason and its product lines)
 * and turns it into a real transfer when the user picks Transferir. After confirming, it generates
 * a fiscal correlative for the remission guide and calls a database function that performs the
 * transfer. It then logs the requisition event and prints the transfer report twice, once for the
 * origin and once for the destination. Finally it either opens a packing list form or offers to
 * close the requisition. The caller should set pro_Sucursal, Pro_numeroRequisicion,
 * esParaResurtido and esParaSurtir before the menu is used, because the click handler reads them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases.Bodega;
using SistemaMC9090.Biblioteca_de_Clases;
using System.Data;



namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
	public class frmTransferencias : Form
	{
		/// <summary>
		/// Kept for the click handler, which reads the transfer number, the branches and the
		/// requisition number from it.
		/// </summary>
		private TransferenciaProForma TransferenciaProFormaHecha;
        private string CodigoEmpleadoLogueado;
        /// <summary>
        /// Set by the caller. It is used for inserted events and passed to the packing form,
        /// separately from the proforma's own NumeroRequisicion, which is used to load the
        /// Requisicion.
        /// </summary>
        public int Pro_numeroRequisicion { get; set; }
        /// <summary>
        /// Becomes true only after the requisition update statement returns without an exception.
        /// </summary>
        public bool OrdenoCerrarRequisicion;

        /// <summary>
        /// Written by obtenerSiHayQueEmpacar only when its query returns a row; otherwise it keeps
        /// its previous value.
        /// </summary>
        public bool hayQueEmpacar { get; set; }
		private System.ComponentModel.IContainer components;

		private MainMenu mainMenu1;

		private Label label1;

		private Label label2;

		private Label label3;

		private DataGrid grdDetalle;

		private Panel panel1;


		private TextBox txtFecha;

		private Label label4;

		private TextBox txtdestino;

		private TextBox txtNumeroTransferencia;

		private MenuItem mnuTransferir;

		private MenuItem mnuCancelar;

		private DataGridTableStyle dataGridTableStyle1;

		private DataGridTextBoxColumn dataGridTextBoxColumn1;

		private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private Label label5;
        private Label label6;
        private Label lblCantidadProductos;
        private Label lblItems;
        /// <summary>
        /// Branch sent to the packing query and handed to the packing and closing forms.
        /// </summary>
        public string pro_Sucursal { get; set; }
        /// <summary>
        /// The constructor replaces this empty table with the proforma's detail table, so the grid
        /// and the statistics use the same instance.
        /// </summary>
        DataTable DetalleTransferencia = new DataTable("dt1");

        private TextBox txtInfo;
        /// <summary>
        /// If either this flag or esParaSurtir is true, the packing form opens whatever the packing
        /// query returns.
        /// </summary>
        public bool esParaResurtido { get; set; }
        public bool esParaSurtir { get; set; }
        public frmTransferencias(TransferenciaProForma proforma, string pCodigoEmpleadoLogueado,string pRazon)
		{
			InitializeComponent();

            CodigoEmpleadoLogueado = pCodigoEmpleadoLogueado;
			txtNumeroTransferencia.Text = proforma.NumeroTransferencia;
			txtdestino.Text = proforma.SucursalDestino;
			txtFecha.Text = proforma.Fecha.ToString();
            txtInfo.Text = pRazon;
            TransferenciaProFormaHecha = proforma;

            // The designer style is reused, but its MappingName must equal the detail table's name
            // or the grid falls back to default columns. It is cleared and added back so the grid
            // binds it under the new name.
            DataGridTableStyle estiloGrid = grdDetalle.TableStyles[0];
            estiloGrid.MappingName =  proforma.DetalleTransferenciaProForma.TableName;

            this.grdDetalle.DataSource = proforma.DetalleTransferenciaProForma;
            this.grdDetalle.TableStyles.Clear();
            this.grdDetalle.TableStyles.Add(estiloGrid);
            
            DetalleTransferencia = proforma.DetalleTransferenciaProForma;
            
            SacarEstadisticas();
		}
        
        /// <summary>
        /// Shows the number of rows and the sum of their cantidad values. For example, two rows
        /// with 3 and 5 give 2 and 8. The unboxing cast requires every cantidad to be a non-null
        /// Int32.
        /// </summary>
        void SacarEstadisticas()
        {
            this.lblCantidadProductos.Text = DetalleTransferencia.Rows.Count.ToString();

            int vSuma = 0;
            foreach (DataRow dr in DetalleTransferencia.Rows)
            {
                vSuma +=  (int)dr["cantidad"];
            }
            this.lblItems.Text = vSuma.ToString();
        }



		private void mnuCancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		} 

        /// <summary>
        /// Turns null into an empty string and doubles each apostrophe, so the value stays inside a
        /// single-quoted SQL literal; for example a'b becomes a''b.
        /// </summary>
        private static string EscaparTexto(string pValor)
        {
            if (pValor == null)
            {
                return string.Empty;
            }
            return pValor.Replace("'", "''");
        }

        /// <summary>
        /// Fills the placeholders in the query text, runs it through WebServices and converts the
        /// first column of the first row to bool. Errors are shown and not rethrown, so the caller
        /// continues with hayQueEmpacar unchanged.
        /// </summary>
        private void obtenerSiHayQueEmpacar(string pNumeroTransferencia,string pSucursal,int pNumeroRequisicion)
        {
            try
            {
                string sql = @"select * from  pocketpc.ft_realizar_empaque_transferencia_v2( :p_numero_transferencia, :p_sucursal, :p_requisicion )";
                sql = sql.Replace(":p_numero_transferencia", "'" + EscaparTexto(pNumeroTransferencia)  +"'");
                sql = sql.Replace(":p_sucursal", "'" + EscaparTexto(pSucursal) + "'");
                sql = sql.Replace(":p_requisicion", pNumeroRequisicion.ToString());

                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    hayQueEmpacar = Convert.ToBoolean(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError(ex.Message);
            }
        }

		private void mnuTransferir_Click(object sender, EventArgs e)
		{
            // A null or empty detail stops the process before anything is asked or written.
            if (DetalleTransferencia != null)
            {
                if (DetalleTransferencia.Rows.Count <= 0)
                {
                    CajasdeMensajes.AvisoError("No se puede continuar, no hay detalle que transferir.");
                    return;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("El detalle de la transferencia es nulo.");
                return;
            }

            DialogResult vBoton = CajasdeMensajes.Pregunta("¿Desea realizar la Transferencia de estos Productos?");
            if (vBoton == DialogResult.Yes)
            {
                // Loaded before the transfer so its event can be registered and its
                // NumeroRequisicion used for the packing query.
                Requisicion req = new Requisicion();
                req.RecuperarRegistro(TransferenciaProFormaHecha.NumeroRequisicion);
                bool exito = false;
                try
                {
                    // The correlative must exist before the transfer, because its CAI, limit date,
                    // range and number are passed to the database function. If this step, the
                    // transfer or the event registration throws, exito stays false and the form
                    // stays open with nothing more done.
                    CambiosFiscales miCambio = new CambiosFiscales(TransferenciaProFormaHecha.Sucursal, CambiosFiscales.Talonarios.GUIA_DE_REMISION, "");
                    miCambio.GenerarCorrelativo();

                    RealizarTransferencia(TransferenciaProFormaHecha.NumeroTransferencia,
                                            TransferenciaProFormaHecha.Sucursal,
                                            miCambio.Correlativo_Generado.CAI,
                                            miCambio.Correlativo_Generado.Fecha_Limite_Autorizacion,
                                            miCambio.Correlativo_Generado.Rango_Autorizado_Inicio,
                                            miCambio.Correlativo_Generado.Rango_Autorizado_Fin,
                                            miCambio.Correlativo_Generado.Correlativo
                                         );

                    req.RegistrarEvento(Requisicion.EventosRequisicion.FIN_TRANSFERENCIA);
                    exito = true;
                }
                catch (Exception ex)
                {
                    CajasdeMensajes.AvisoError("Ocurrio un error al intentar realizar la Transferencia de Producto." + ex.Message);
                }

                if (exito)
                {
                    CajasdeMensajes.AvisoNormal("¡Se ha realizado satisfactoriamente la Transferencia de Productos!");

                    //Imprimir copia de guia de traslado
                    PrintServer pr = new PrintServer(TransferenciaProFormaHecha.Sucursal);
                    // Printing failures only show messages and never stop the flow. The same
                    // report is sent first with the origin branch and then with the destination
                    // branch, and the connection is opened again before the second order.
                    if (pr.Conectar())
                    {
                        // Joining with '%' and splitting yields the two-element array of transfer
                        // number and branch; a number containing '%' would split into extra
                        // elements.
                        string[] parametros = (TransferenciaProFormaHecha.NumeroTransferencia + "%" + TransferenciaProFormaHecha.SucursalOrigen).Split('%');

                        if (pr.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptTransferenciaReal, parametros))
                        {
                            parametros = (TransferenciaProFormaHecha.NumeroTransferencia + "%" + TransferenciaProFormaHecha.SucursalDestino).Split('%');
                            if (pr.Conectar())
                            {
                                if (pr.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptTransferenciaReal, parametros))
                                {
                                    CajasdeMensajes.AvisoNormal("¡Se han enviado ordenes de impresión satisfactoriamente!");
                                }
                                else
                                {
                                    CajasdeMensajes.AvisoError("Solo se envió una orden de impresión." + pr.Mensaje);
                                }
                            }
                            else
                            {
                                CajasdeMensajes.AvisoError("Solo se envio una orden de impresion. No se pudo conectar con el servidor por segunda vez." + pr.Mensaje);
                            }
                        }
                        else
                        {
                            CajasdeMensajes.AvisoError("No se pudo enviar la orden de impresión." + pr.Mensaje);
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No se pudo conectar con servidor de Impresión." + pr.Mensaje);
                    }


                    // Stays null when the packing form is not shown, which the checks below use to
                    // tell the paths apart.
                    frmListaEmpaqueTransferencia frm = null;
                    obtenerSiHayQueEmpacar(TransferenciaProFormaHecha.NumeroTransferencia, this.pro_Sucursal, req.NumeroRequisicion);

                    // The packing form is modal. If it reports the order ready to deliver, the
                    // event is inserted and this form closes without asking about the requisition.
                    if (this.esParaResurtido || this.esParaSurtir || this.hayQueEmpacar)
                    {
                        frm = new frmListaEmpaqueTransferencia(this.CodigoEmpleadoLogueado, this.pro_Sucursal, TransferenciaProFormaHecha.NumeroTransferencia);
                        frm.proNumeroRequisicion = this.Pro_numeroRequisicion;
                        frm.ShowDialog();
                        if (frm.proPedidoListoParaEntregar)
                        {
                            req.insertarEvento(this.Pro_numeroRequisicion, 1, this.CodigoEmpleadoLogueado, 4, 1);
                            this.Close();
                            return;
                        }
                    }

                    // The packing form was shown but the order is not ready, so the form closes
                    // without an event and without the closing question. The question below is
                    // reached only when no packing form was shown.
                    if (frm != null && !frm.proPedidoListoParaEntregar)
                    {
                        this.Close();
                        return;
                    }

                    frmCierreRequisicion frmCierre = null;
                    bool vCerrar = false;
                    
                    vBoton = CajasdeMensajes.Pregunta("¿Desea cerrar definitivamente la requisición que originó esta transferencia?");
                    if (vBoton == DialogResult.Yes)
                    {
                        frmCierre = new frmCierreRequisicion(TransferenciaProFormaHecha, this.CodigoEmpleadoLogueado);
                        frmCierre.proSucursal = this.pro_Sucursal;
                        // When no records are pending, vCerrar is true at once and the closing
                        // dialog is skipped. Otherwise the dialog must return OK.
                        vCerrar = !frmCierre.FaltanRegistrosPorTrabajarConLasEstadisticas();
                        if (!vCerrar && frmCierre.ShowDialog() == DialogResult.OK)
                        {
                            vCerrar = true;
                            Requisicion r = new Requisicion();
                            r.insertarEvento(this.Pro_numeroRequisicion, 1, this.CodigoEmpleadoLogueado, 4, 1);
                        }
                    }

                    // vCerrar can only be true inside the Yes branch, so frmCierre is never null
                    // here. Statistics are saved before the requisition state is updated.
                    if (vCerrar)
                    {
                        frmCierre.GuardarDetalleEstadisticoDeRequisicion();
                        this.ActualizarEstadoRequisicion(TransferenciaProFormaHecha.NumeroRequisicion);
                    }
                    // This event is inserted whether or not the requisition was closed.
                    req.insertarEvento(this.Pro_numeroRequisicion, 1, this.CodigoEmpleadoLogueado, 4, 1);
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Sets estado to 3 and records the closing time and database user for that requisition.
        /// The update is sent through the same select call, and the flag is set afterwards. A
        /// failure shows a message and leaves the flag unchanged.
        /// </summary>
        private void ActualizarEstadoRequisicion(int pNumeroRequisicion)
        {
            try
            {
                string sql = @"update public.requisiciones 
                           set estado = 3,
                               fecha_requisicion_cerrada = now(),
                               usuario_cerro_requisicion = current_user
                            where numerorequisicion = :nr;";
                sql = sql.Replace(":nr", pNumeroRequisicion.ToString());
                WebServices ws = new WebServices();
                ws.getSelectReturnDataTable(sql);
                this.OrdenoCerrarRequisicion = true;
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("¡No se pudo actualizar el estado de la requisición.!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Builds the call to the transfer function by text replacement. Strings are quoted and
        /// escaped, the two range ends go unquoted, and the limit date is written day/month/year
        /// with two-digit day and month in the invariant culture. Any exception is rethrown so the
        /// click handler's catch reports it and skips the success path.
        /// </summary>
        private void RealizarTransferencia(string pNumeroTransferencia, string pSucursalOrigen,string pCAI,DateTime pFechaLimiteAutorizacion, int pRangoInicial, int pRangoFinal, string pNumeroDocumentoFiscal)
        {
            try
            {
                string sql = @"select * from funciones.v2_sp_realizar_transferencia_productos_segun_proforma (:p_numerotransferencia_proforma,
                                                                                                            :p_sucursal,
                                                                                                            :p_cai,
                                                                                                            :p_fecha_limite_autorizacion,
                                                                                                            :p_rangoi,
                                                                                                            :p_rangof,
                                                                                                            :p_numero_doc);";
                sql = sql.Replace(":p_numerotransferencia_proforma", "'" + EscaparTexto(pNumeroTransferencia) +"'");
                sql = sql.Replace(":p_sucursal", "'" + EscaparTexto(pSucursalOrigen) + "'");
                sql = sql.Replace(":p_cai", "'"+ EscaparTexto(pCAI) +"'");
                sql = sql.Replace(":p_fecha_limite_autorizacion", "'" + Convert.ToDateTime(pFechaLimiteAutorizacion).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "'");
                sql = sql.Replace(":p_rangoi", pRangoInicial.ToString());
                sql = sql.Replace(":p_rangof", pRangoFinal.ToString());
                sql = sql.Replace(":p_numero_doc", "'" + EscaparTexto(pNumeroDocumentoFiscal) +"'");

                WebServices ws = new WebServices();
                ws.getSelectReturnDataTable(sql);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void frmTransferencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires both menu items and KeyDown. The grid style's
        /// columns map codigoproducto and cantidad, so the detail table needs columns with those
        /// names to show them.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.mnuTransferir = new MenuItem();
            this.mnuCancelar = new MenuItem();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.grdDetalle = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            this.panel1 = new Panel();
            this.txtFecha = new TextBox();
            this.label4 = new Label();
            this.txtdestino = new TextBox();
            this.txtNumeroTransferencia = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.lblCantidadProductos = new Label();
            this.lblItems = new Label();
            this.txtInfo = new TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuTransferir);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuTransferir
            // 
            this.mnuTransferir.Text = "Transferir";
            this.mnuTransferir.Click += new EventHandler(this.mnuTransferir_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new EventHandler(this.mnuCancelar_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 19);
            this.label1.Text = "# Transferencia:";
            // 
            // label2
            // 
            this.label2.Location = new Point(16, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 19);
            this.label2.Text = "Destino:";
            // 
            // label3
            // 
            this.label3.Location = new Point(10, 98);
            this.label3.Name = "label3";
            this.label3.Size = new Size(221, 19);
            this.label3.Text = "Listado de Productos a Transferir";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.grdDetalle.Location = new Point(2, 117);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new Size(237, 113);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Codigo Producto";
            this.dataGridTextBoxColumn1.MappingName = "codigoproducto";
            this.dataGridTextBoxColumn1.Width = 100;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Cantidad";
            this.dataGridTextBoxColumn2.MappingName = "cantidad";
            this.dataGridTextBoxColumn2.Width = 80;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Info;
            this.panel1.Controls.Add(this.txtFecha);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtdestino);
            this.panel1.Controls.Add(this.txtNumeroTransferencia);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(1, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(238, 72);
            // 
            // txtFecha
            // 
            this.txtFecha.Location = new Point(97, 47);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new Size(125, 21);
            this.txtFecha.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new Point(16, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 19);
            this.label4.Text = "Fecha:";
            // 
            // txtdestino
            // 
            this.txtdestino.Location = new Point(97, 25);
            this.txtdestino.Name = "txtdestino";
            this.txtdestino.ReadOnly = true;
            this.txtdestino.Size = new Size(60, 21);
            this.txtdestino.TabIndex = 4;
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.Location = new Point(97, 3);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.ReadOnly = true;
            this.txtNumeroTransferencia.Size = new Size(125, 21);
            this.txtNumeroTransferencia.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new Point(4, 248);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 15);
            this.label5.Text = "Cantidad Items:";
            // 
            // label6
            // 
            this.label6.Location = new Point(4, 233);
            this.label6.Name = "label6";
            this.label6.Size = new Size(139, 15);
            this.label6.Text = "Cantidad de Productos:";
            // 
            // lblCantidadProductos
            // 
            this.lblCantidadProductos.ForeColor = Color.Red;
            this.lblCantidadProductos.Location = new Point(142, 233);
            this.lblCantidadProductos.Name = "lblCantidadProductos";
            this.lblCantidadProductos.Size = new Size(79, 20);
            this.lblCantidadProductos.Text = "0";
            // 
            // lblItems
            // 
            this.lblItems.ForeColor = Color.Red;
            this.lblItems.Location = new Point(142, 248);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new Size(79, 20);
            this.lblItems.Text = "0";
            // 
            // txtInfo
            // 
            this.txtInfo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtInfo.Location = new Point(16, 78);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new Size(215, 19);
            this.txtInfo.TabIndex = 7;
            // 
            // frmTransferencias
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.lblCantidadProductos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label3);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmTransferencias";
            this.Text = "Transferencia de Producto";
            this.KeyDown += new KeyEventHandler(this.frmTransferencias_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
