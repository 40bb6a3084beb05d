/*
 * Shows a three-action menu for one local loan request: collect products in the warehouse, deliver
 * them, or close the request. The constructor fills the read-only header boxes and asks the
 * database whether collection readings are finished, which decides whether the collection button
 * starts enabled. Before opening the next form or updating the request, each action checks the
 * request's state, reading a boolean or a row count from query results. Every query is built by
 * replacing named placeholders in SQL text and runs through WebServices.getSelectReturnDataTable.
 */
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Transferencias.Formas;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
	public class frmMenuOpcionesPedidosLocales : Form
	{
		private IContainer components;

		private MainMenu mainMenu1;

		private Label label1;

		private Button cmdRecoleccionEnBodega;

		private Button cmdEntregaProducto;

		private Button cmdCierreLocal;

		private MenuItem menuItem1;

		private MenuItem menuItem2;

		private Label label2;

		private TextBox txtSolicitante;

		private Label label3;

		private Label label4;

		private TextBox txtFecha;

		private TextBox txtNumDocumento;

		private Label lblUsuarioActual;

		private Label label5;

		private TextBox txtNumSolicitud;

		/// <summary>
		/// Branch code; trimmed only when handed to the collection form.
		/// </summary>
		private string sSucursal;

		private string sCodigoEmpleadoLogin;

		private string sNombreEmpleadoLogin;

		/// <summary>
		/// Request id used by every query; txtNumSolicitud shows the same value, and some checks
		/// parse it back from that box.
		/// </summary>
		private int SolicitudID;

		/// <summary>
		/// Passed on unchanged to the delivery form.
		/// </summary>
		public string Pro_CodigoEmpleadoSolicitante
		{
			get;
			set;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdRecoleccionEnBodega = new System.Windows.Forms.Button();
			this.cmdEntregaProducto = new System.Windows.Forms.Button();
			this.cmdCierreLocal = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSolicitante = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtFecha = new System.Windows.Forms.TextBox();
			this.txtNumDocumento = new System.Windows.Forms.TextBox();
			this.lblUsuarioActual = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtNumSolicitud = new System.Windows.Forms.TextBox();
			base.SuspendLayout();
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			this.menuItem1.Text = "Cerrar Menú";
			this.menuItem1.Click += new System.EventHandler(menuItem1_Click);
			this.menuItem2.Text = "";
			this.label1.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(43, 90);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(154, 20);
			this.label1.Text = "¿Qué desea hacer?";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.cmdRecoleccionEnBodega.BackColor = System.Drawing.Color.LightSkyBlue;
			this.cmdRecoleccionEnBodega.Location = new System.Drawing.Point(19, 113);
			this.cmdRecoleccionEnBodega.Name = "cmdRecoleccionEnBodega";
			this.cmdRecoleccionEnBodega.Size = new System.Drawing.Size(203, 38);
			this.cmdRecoleccionEnBodega.TabIndex = 1;
			this.cmdRecoleccionEnBodega.Text = "Recolección de Bodega";
			this.cmdRecoleccionEnBodega.Click += new System.EventHandler(button1_Click);
			this.cmdEntregaProducto.BackColor = System.Drawing.Color.Moccasin;
			this.cmdEntregaProducto.Location = new System.Drawing.Point(19, 157);
			this.cmdEntregaProducto.Name = "cmdEntregaProducto";
			this.cmdEntregaProducto.Size = new System.Drawing.Size(203, 38);
			this.cmdEntregaProducto.TabIndex = 2;
			this.cmdEntregaProducto.Text = "Entregar Producto";
			this.cmdEntregaProducto.Click += new System.EventHandler(cmdEntregaProducto_Click);
			this.cmdCierreLocal.BackColor = System.Drawing.Color.LightSalmon;
			this.cmdCierreLocal.Location = new System.Drawing.Point(19, 201);
			this.cmdCierreLocal.Name = "cmdCierreLocal";
			this.cmdCierreLocal.Size = new System.Drawing.Size(203, 38);
			this.cmdCierreLocal.TabIndex = 3;
			this.cmdCierreLocal.Text = "Cerrar Pedido";
			this.cmdCierreLocal.Click += new System.EventHandler(cmdCierreLocal_Click);
			this.label2.Location = new System.Drawing.Point(16, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 20);
			this.label2.Text = "Solicitante:";
			this.label2.ParentChanged += new System.EventHandler(label2_ParentChanged);
			this.txtSolicitante.Location = new System.Drawing.Point(85, 3);
			this.txtSolicitante.Name = "txtSolicitante";
			this.txtSolicitante.ReadOnly = true;
			this.txtSolicitante.Size = new System.Drawing.Size(134, 21);
			this.txtSolicitante.TabIndex = 6;
			this.label3.Location = new System.Drawing.Point(16, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 20);
			this.label3.Text = "# Doc:";
			this.label4.Location = new System.Drawing.Point(16, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(71, 20);
			this.label4.Text = "Fecha:";
			this.txtFecha.Location = new System.Drawing.Point(85, 23);
			this.txtFecha.Name = "txtFecha";
			this.txtFecha.ReadOnly = true;
			this.txtFecha.Size = new System.Drawing.Size(134, 21);
			this.txtFecha.TabIndex = 11;
			this.txtFecha.TextChanged += new System.EventHandler(textBox2_TextChanged);
			this.txtNumDocumento.Location = new System.Drawing.Point(85, 43);
			this.txtNumDocumento.Name = "txtNumDocumento";
			this.txtNumDocumento.ReadOnly = true;
			this.txtNumDocumento.Size = new System.Drawing.Size(134, 21);
			this.txtNumDocumento.TabIndex = 12;
			this.txtNumDocumento.TextChanged += new System.EventHandler(textBox3_TextChanged);
			this.lblUsuarioActual.Location = new System.Drawing.Point(0, 251);
			this.lblUsuarioActual.Name = "lblUsuarioActual";
			this.lblUsuarioActual.Size = new System.Drawing.Size(240, 17);
			this.lblUsuarioActual.Text = "Usuario Actual:";
			this.label5.Location = new System.Drawing.Point(16, 65);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 20);
			this.label5.Text = "# Solicitud:";
			this.txtNumSolicitud.Location = new System.Drawing.Point(85, 63);
			this.txtNumSolicitud.Name = "txtNumSolicitud";
			this.txtNumSolicitud.ReadOnly = true;
			this.txtNumSolicitud.Size = new System.Drawing.Size(134, 21);
			this.txtNumSolicitud.TabIndex = 17;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(240, 268);
			base.ControlBox = false;
			base.Controls.Add(this.txtNumSolicitud);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.lblUsuarioActual);
			base.Controls.Add(this.txtNumDocumento);
			base.Controls.Add(this.txtFecha);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.txtSolicitante);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.cmdCierreLocal);
			base.Controls.Add(this.cmdEntregaProducto);
			base.Controls.Add(this.cmdRecoleccionEnBodega);
			base.Controls.Add(this.label1);
			base.Menu = this.mainMenu1;
			base.Name = "frmMenuOpcionesPedidosLocales";
			this.Text = "Prestamos";
			base.Load += new System.EventHandler(frmMenuOpcionesPedidosLocales_Load);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// pCodigoEmpleadoLogin, pNombreLogin, pSolicitante, pFecha and pNumDoc must not be null,
		/// since each is trimmed. The label and sNombreEmpleadoLogin end up holding the untrimmed
		/// login name, because the second assignment replaces the trimmed one.
		/// </summary>
		public frmMenuOpcionesPedidosLocales(string pSucursal, string pCodigoEmpleadoLogin, string pNombreLogin, string pSolicitante, string pFecha, string pNumDoc, int pSolicitudID, string pCodigoEmpleadoSolicitante)
		{
			InitializeComponent();
			sSucursal = pSucursal;
			sCodigoEmpleadoLogin = pCodigoEmpleadoLogin.Trim();
			txtSolicitante.Text = pSolicitante.Trim();
			txtFecha.Text = pFecha.Trim();
			txtNumDocumento.Text = pNumDoc.Trim();
			sNombreEmpleadoLogin = pNombreLogin.Trim();
			lblUsuarioActual.Text = sNombreEmpleadoLogin = pNombreLogin;
			SolicitudID = pSolicitudID;
			txtNumSolicitud.Text = SolicitudID.ToString();
			Pro_CodigoEmpleadoSolicitante = pCodigoEmpleadoSolicitante;
			bool lecturasbodega = false;
			try
			{
				string strSQL = "select * from pocketpc.ft_termino_recolectar_lecturas (:p_solicitud);";
				strSQL = strSQL.Replace(":p_solicitud", SolicitudID.ToString());
				WebServices webS = new WebServices();
				
				DataTable data = webS.getSelectReturnDataTable(strSQL);
				if (data.Rows.Count > 0)
				{
					// True here means the warehouse readings for this request are finished, so
					// collection cannot start again; no rows or an error leave it false and the
					// button enabled.
					lecturasbodega = Convert.ToBoolean(data.Rows[0][0]);
				}
			}
			catch (Exception ex)
			{
				 lecturasbodega = false;
				MessageBox.Show("¡No se pudo contar el numero de lecturas efectuadas!" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
			if (lecturasbodega)
			{
				cmdRecoleccionEnBodega.Enabled = false;
				return;
			}
			cmdRecoleccionEnBodega.Enabled = true;
		}

		private void frmMenuOpcionesPedidosLocales_Load(object sender, EventArgs e)
		{
		}

		private void menuItem1_Click(object sender, EventArgs e)
		{
			// Cancel tells the caller the menu was left without completing an action.
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
		}

		private void label2_ParentChanged(object sender, EventArgs e)
		{
		}

		private void textBox2_TextChanged(object sender, EventArgs e)
		{
		}

		private void textBox3_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs only while the button is enabled. The tracking state and both start events are
		/// recorded on every press, before checking whether collection was already started; the
		/// start update runs only for a request not yet started, and the collection form opens only
		/// when the database does not report collection as completed.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (cmdRecoleccionEnBodega.Enabled)
			{
				InsertarEstadoInicializaRecoleccionTrackinFactura(SolicitudID);
                Solicitudes solicitudes = new Solicitudes();
                solicitudes.RecuperarRegistro(SolicitudID);

                solicitudes.RegistrarEvento(Solicitudes.EventosSolicitudes.INICIO_RECOLECCION);
                solicitudes.insertarEvento(SolicitudID, 0, sCodigoEmpleadoLogin, 1, 0);

                SistemaMC9090.Biblioteca_de_Clases.Recoleccion recol = new SistemaMC9090.Biblioteca_de_Clases.Recoleccion();
				recol.RecuperarRegistro(SolicitudID);
				if (!recol.Solicitud_Recoleccion_Iniciada)
				{
					try
					{
                        string pCodigoempleado = solicitudes.Codigoempleado_Trabajo_Solicitud;

						string strSQL = "select pocketpc.ft_mant_actualiza_recoleccion_inicio(:solicitudid, :pCodigoempleado)";
						strSQL = strSQL.Replace(":solicitudid", SolicitudID.ToString());
						// The employee code is quoted with embedded single quotes doubled, so a'b
						// becomes 'a''b'; a null code becomes an empty literal.
						strSQL = strSQL.Replace(":pCodigoempleado", "'" + (pCodigoempleado ?? "").Replace("'", "''") + "'");
						SistemaMC9090.Biblioteca_de_Clases.WebServices webS = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
						webS.getSelectReturnDataTable(strSQL);
					}
					catch (Exception ex)
					{
						CajasdeMensajes.AvisoError("¡No se pudo actualizar el inicio de la recoleccion.!\n" + ex.Message);
					}
				}
				if (!ValidarRecoleccionCompletada())
				{
					frmMantenimientoPedidosLocales_PedidosPrestamos frmMantPedidosLocales = new frmMantenimientoPedidosLocales_PedidosPrestamos(SolicitudID, sSucursal.Trim(), sCodigoEmpleadoLogin, txtSolicitante.Text);
                    DialogResult result = frmMantPedidosLocales.ShowDialog();
                    // The button stays disabled only when the form returns OK and reports saved
                    // readings; a cancel, or OK without saved readings, re-enables it.
                    if (result == DialogResult.OK)
					{
						if (frmMantPedidosLocales.GuardoLecturas)
						{
							cmdRecoleccionEnBodega.Enabled = false;
						}
						else
						{
							cmdRecoleccionEnBodega.Enabled = true;
						}
					}
					else
					{
						cmdRecoleccionEnBodega.Enabled = true;
					}
				}
				else
				{
					CajasdeMensajes.AvisoNormal("La recoleccion ya fue finalizada");
				}
			}
		}

		/// <summary>
		/// Passes the id quoted, so request 57 is sent as '57'. No rows or a failed query both
		/// return false, the failure after an error box, so the collection form still opens when
		/// the check cannot run.
		/// </summary>
		private bool ValidarRecoleccionCompletada()
		{
			try
			{
				string sql = "select * from pocketpc.ft_proc_validar_recoleccion_fue_completada(:p_id_solicitud);";
				sql = sql.Replace(":p_id_solicitud", "'" + SolicitudID + "'");
				WebServices webs = new WebServices();
                DataTable data = webs.getSelectReturnDataTable(sql);
				if (data.Rows.Count > 0)
				{
					return Convert.ToBoolean(data.Rows[0][0]);
				}
				return false;
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Errors are only reported; the caller goes on recording events and opening forms
		/// regardless.
		/// </summary>
		private void InsertarEstadoInicializaRecoleccionTrackinFactura(int pSolicitudID)
		{
			try
			{
				string strSQL = "select * from pocketpc.v2_ft_inserta_estado_trackin_factura (:p_solicitud_id, :cod_empleado);";
				strSQL = strSQL.Replace(":p_solicitud_id", pSolicitudID.ToString());
				strSQL = strSQL.Replace(":cod_empleado", "'" + (sCodigoEmpleadoLogin ?? "").Replace("'", "''") + "'");
				WebServices webS = new WebServices();
				webS.getSelectReturnDataTable(strSQL);
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("¡no se pudo guardar el estado para el trackin de esta solicitud! \n" + ex.Message);
			}
		}

		private bool ValidarEntregaPrestamosCompletada()
		{
			try
			{
				string sql = "select * from pocketpc.ft_proc_validar_entrega_prestamos_fue_completada(:p_id_solicitud);";
                // Parsing txtNumSolicitud yields SolicitudID, since the constructor wrote that
                // number there; a failed parse lands in the catch and returns false.
                sql = sql.Replace(":p_id_solicitud", Convert.ToInt32(txtNumSolicitud.Text).ToString());
				WebServices webs = new WebServices();
                DataTable data = webs.getSelectReturnDataTable(sql);
				if (data.Rows.Count > 0)
				{
					return Convert.ToBoolean(data.Rows[0][0]);
				}
				return false;
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo validar que la entrega de prestamos haya sido completada.!\n" + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Delivery needs at least one product read for the loan and an incomplete delivery; the
		/// delivery form opens only if its detail table already holds rows, and an OK result also
		/// closes this menu.
		/// </summary>
		private void cmdEntregaProducto_Click(object sender, EventArgs e)
		{
			bool lecturasbodega = false;
			try
			{
				string strSQL = "select * from pocketpc.ft_verifica_si_leyo_algun_producto_de_prestamos (:p_solicitud_id);";
				strSQL = strSQL.Replace(":p_solicitud_id", SolicitudID.ToString());
				WebServices webS = new WebServices();
				DataTable data = webS.getSelectReturnDataTable(strSQL);
				if (data.Rows.Count > 0)
				{
					lecturasbodega = Convert.ToBoolean(data.Rows[0][0]);
				}
			}
			catch (Exception ex)
			{
				 lecturasbodega = false;
				MessageBox.Show("¡No se pudo contar el numero de lecturas efectuadas!" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
			if (lecturasbodega)
			{
				if (!ValidarEntregaPrestamosCompletada())
				{
                    frmEntregaProductosRecolectados frmReqRec = new frmEntregaProductosRecolectados(Convert.ToInt32(txtNumSolicitud.Text), sSucursal, sCodigoEmpleadoLogin, sNombreEmpleadoLogin, txtSolicitante.Text, Pro_CodigoEmpleadoSolicitante);
					if (frmReqRec.dsRequisiciones1.EntregaPrestamosDetalle.Rows.Count > 0)
					{
						frmReqRec.txtCodigoBarraProducto.Focus();
						if (frmReqRec.ShowDialog() == DialogResult.OK)
						{
							Close();
						}
					}
					else
					{
						CajasdeMensajes.AvisoNormal("No hay productos leidos para entrega");
					}
				}
				else
				{
					CajasdeMensajes.AvisoNormal("Los productos de este prestamo ya fueron entregados.");
				}
			}
			else
			{
				MessageBox.Show("¡No se ha efectuado ninguna lectura de producto!");
			}
		}

		/// <summary>
		/// True means products are still pending reading; an error shows a message and returns
		/// false, which lets the close action go on to its confirmation question.
		/// </summary>
		private bool HayProductosPedientesLeer()
		{
			try
			{
				string sql = "select * from pocketpc.ft_proc_validar_hay_productos_pendientes_leer_pendientes_razon(:p_id_solicitud);";
                sql = sql.Replace(":p_id_solicitud", Convert.ToInt32(txtNumSolicitud.Text).ToString());
				WebServices webs = new WebServices();
                DataTable data = webs.getSelectReturnDataTable(sql);
				if (data.Rows.Count > 0)
				{
					return Convert.ToBoolean(data.Rows[0][0]);
				}
				return false;
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Closing needs three gates in order: no products pending return, none pending reading,
		/// and a Yes from the user. The request is then set to state 4, and the closing event is
		/// registered only after that update returns without throwing.
		/// </summary>
		private void cmdCierreLocal_Click(object sender, EventArgs e)
		{
			if (!EntregoProducto())
			{
				if (!HayProductosPedientesLeer())
				{
					DialogResult dialogoResultado = CajasdeMensajes.Pregunta("¿Desea cerrar este pedido?");
					if (dialogoResultado == DialogResult.Yes)
					{
                        Solicitudes solic = new Solicitudes();
						solic.RecuperarRegistro(SolicitudID);
						try
						{
                            string strSQL = "select * from pocketpc.ft_actualiza_estado_pedido (\r\n                                                                                    :p_estado,\r\n                                                                                    :p_solicitud);";
							// 4.ToString() yields the text 4, placed unquoted as the state
							// argument.
							strSQL = strSQL.Replace(":p_estado", 4.ToString());
							strSQL = strSQL.Replace(":p_solicitud", SolicitudID.ToString());
							SistemaMC9090.Biblioteca_de_Clases.WebServices webS = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
							webS.getSelectReturnDataTable(strSQL);


							solic.RegistrarEvento(Solicitudes.EventosSolicitudes.CIERRE_SOLICITUD);


							MessageBox.Show("¡Cerrado con éxito!", "Error");
							Close();
						}
						catch (Exception)
						{
							// This catch covers both the state update and the event registration,
							// so a failure in either shows the same message and leaves the menu
							// open.
							MessageBox.Show("¡No se pudo actualizar el estado de pedido!", "Error");
						}
					}
				}
				else
				{
					CajasdeMensajes.AvisoError("Aun hay productos pendientes de leer, o productos pendientes de entregar. ");
				}
			}
			else
			{
				CajasdeMensajes.AvisoError("No puede cerrar este pedido. Hay productos pendientes de devolver.");
            }
        }

        /// <summary>
        /// Returns true when the query lists any product still pending return for this request,
        /// which blocks closing. A failure also returns true, so closing stays blocked when the
        /// check cannot run; the empty dt1 table is replaced by the query result.
        /// </summary>
        private bool EntregoProducto()
        {
            try
            {
                WebServices webS = new WebServices();
                DataTable data = new DataTable("dt1");
                Solicitudes solic = new Solicitudes();
                solic.RecuperarRegistro(SolicitudID);
                string strSQL = "select * from pocketpc.ft_carga_productos_pendientes_de_devolver_prestamos_handheld (:solicitudid);";
                strSQL = strSQL.Replace(":solicitudid", SolicitudID.ToString());
                data = webS.getSelectReturnDataTable(strSQL);

                if (data.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("Error al consulta detalle de productos pendientes para este pedido." + ex.Message);
                return true;
            }
        }
    }
}
