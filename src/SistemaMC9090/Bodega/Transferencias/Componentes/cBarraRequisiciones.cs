/*
 * Shows a handheld screen with three tabs: warehouse requisitions, local order requests, and a
 * workshop delivery control. Below the tabs is a panel of buttons whose set changes with the
 * selected tab. LlenarBarraRequisiciones runs SQL through WebServices and copies the rows into the
 * typed dataset that both grids are bound to. A background thread waits for UDP notices,
 * acknowledges each one to the server over TCP, and raises reload events on the UI thread so the
 * host decides how to refresh. The host must set Sucursal, ConfiguracionServidor and the login
 * properties before calling IniciarHiloEscuchaRequisiciones, and it stops the listener with
 * CerrarConexiones. Opening a row shows a modal form and reloads that tab once the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.Transferencias.Formas;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Text;
using SistemaMC9090.Biblioteca_de_Clases;
using System.IO;
using System.Media;
using SistemaMC9090.Properties;

namespace SistemaMC9090.Bodega.Transferencias.Componentes
{
    public class cBarraRequisiciones : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Listener thread that runs RevisarRequisiciones; created at most once by
		/// IniciarHiloEscuchaRequisiciones and aborted by CerrarConexiones.
		/// </summary>
		private Thread hilo;
		/// <summary>
		/// Raised when a notice reports both requisitions and local orders; the two fields below
		/// are raised when only one kind is reported.
		/// </summary>
		EventHandler EventoRecargarDatos;
		EventHandler EventoRecargarDatosRequisiciones;
		EventHandler EventoRecargarDatosPedidosLocales;

		/// <summary>
		/// Solicitud id of the local order row last opened; TrabajarConFilaSolicitudActual stores
		/// it and frm_onCerrarFormulario reads it back for event logging.
		/// </summary>
		public int PRO_SolicitidId
		{ get; set; }

		public bool proRequisicionEsParaSurtir
		{ get; set; }

		/// <summary>
		/// Branch code sent in both grid queries and passed to every form this control opens; the
		/// forms receive it through Trim, so it must not be null when a row or button is used.
		/// </summary>
		public string Sucursal
		{ get; set; }

		/// <summary>
		/// Supplies the listening port and the server address used by the listener thread, so it
		/// must be set before the thread starts.
		/// </summary>
		public ServidorConfiguracion ConfiguracionServidor
		{ get; set; }

		public int CantidadRequisicionesEnBarra
		{ get; set; }

		public string CodigoEmpleadoLogin
		{ get; set; }

		public string NombreEmpleadoLogin
		{ get; set; }

		public string Pro_SistemaOperativo
		{ get; set; }
		
		

		/// <summary>
		/// These accessors keep the handlers in private delegate fields so the listener thread can
		/// hand them straight to Control.Invoke.
		/// </summary>
		public event EventHandler RecargarDatos
		{
			add { EventoRecargarDatos += value; }
			remove { EventoRecargarDatos -= value; }
		}

		public event EventHandler RecargarDatosRequisiciones
		{
			add { EventoRecargarDatosRequisiciones += value; }
			remove { EventoRecargarDatosRequisiciones -= value; }
		}

		public event EventHandler RecargarDatosPedidosLocales
		{
			add { EventoRecargarDatosPedidosLocales += value; }
			remove { EventoRecargarDatosPedidosLocales -= value; }
		}
		
		public cBarraRequisiciones()
		{			
			//Requerido para Diseñador de Windows Forms
			InitializeComponent();

			// The designer binds each grid to the whole DataSet; rebinding to the typed tables
			// here means BindingContext[DataSource] later returns the table's own position
			// manager.
			grdDetalleRequisiciones.DataSource = dsRequisiciones1.Requisiciones;
			grdPedidosLocales.DataSource = dsRequisiciones1.PedidosLocales;			

		}

		/// <summary>
		/// Runs forever on the listener thread. Each pass binds a UDP client, takes one datagram,
		/// closes the client, replies to the server over TCP and then raises the matching reload
		/// event. The next Receive on the closed client throws, the empty catch absorbs it, and the
		/// outer loop binds a fresh client on the same port.
		/// </summary>
		private void RevisarRequisiciones()
		{
			while (true)
			{
				try
				{
					IPEndPoint myLocalEndPoint1 = new IPEndPoint(IPAddress.Any, ConfiguracionServidor.Puerto_Servicio_Requisicion);
					UdpClient myUdpClientRequisiciones = new UdpClient(myLocalEndPoint1 );

					byte[] bytesRequisiciones1;
					
					try
					{
						
						// Receive blocks until a datagram arrives and fills myLocalEndPoint1 with
						// the sender's address.
						while ((bytesRequisiciones1 = myUdpClientRequisiciones.Receive(ref myLocalEndPoint1)) != null)
						{

							string result1 = Encoding.ASCII.GetString(bytesRequisiciones1, 0, bytesRequisiciones1.Length);
                            // The UDP client is closed before the TCP reply so that the port is
                            // released before the outer loop binds it again.
                            myUdpClientRequisiciones.Client.Shutdown(SocketShutdown.Both);
                            myUdpClientRequisiciones.Close();
						
							try
							{

								// The reply goes to the configured server address over TCP, using
								// the same port number the notice arrived on.
								IPEndPoint myLocalEndPointEnvioAviso = new IPEndPoint(IPAddress.Parse(ConfiguracionServidor.DireccionIP), ConfiguracionServidor.Puerto_Servicio_Requisicion);								

								Socket MySocketEnviarRespuesta = new Socket(AddressFamily.InterNetwork,  SocketType.Stream,  ProtocolType.Tcp);
								
                                // A socket that was just created is never connected, so Connect
                                // always runs; a refused connection throws into the catch below
                                // instead of reaching the else branch.
                                if (!MySocketEnviarRespuesta.Connected)
								{
									MySocketEnviarRespuesta.Connect(myLocalEndPointEnvioAviso);
								}
							
								if (MySocketEnviarRespuesta.Connected)
								{								
									byte[] RespuestaAServer = Encoding.ASCII.GetBytes("Ok, gracias gran servidor de Requisiciones, Handheld de " + NombreEmpleadoLogin);								
								
									MySocketEnviarRespuesta.Send(RespuestaAServer);

                                    MySocketEnviarRespuesta.Shutdown(SocketShutdown.Both);
                                    MySocketEnviarRespuesta.Close();
									
									// The notice carries two counts separated by '%', requisitions
									// first. A message with no '%' or with a non-numeric part
									// throws here and ends in the error box below.
									string[] Avisos = result1.Split("%".ToCharArray());
									int Req =  Convert.ToInt32(Avisos[0]);
									int PedLoc = Convert.ToInt32(Avisos[1]);

									// Example: "2%1" gives Req 2 and PedLoc 1, so the combined
									// event is raised; "0%4" raises only the local order event;
									// "0%0" raises none.
									if (PedLoc > 0 && Req > 0)
									{
										// Invoke runs the handler on the thread that owns the
										// grid, because the handlers touch controls that this
										// background thread must not update.
										grdDetalleRequisiciones.Invoke(EventoRecargarDatos);										
										
									}
									else if (Req > 0)
									{
										grdDetalleRequisiciones.Invoke(EventoRecargarDatosRequisiciones);
									}
									else if (PedLoc > 0)
									{
										grdPedidosLocales.Invoke(EventoRecargarDatosPedidosLocales);
									}
								}
								else
								{
									CajasdeMensajes.AvisoError("No se pudo establecer la conexion con el servidor de requisiciones.");
								}
							}
							catch(Exception ex)
							{
								CajasdeMensajes.AvisoError("No se pudo establece la conexion con el servidor de requisiciones." + ex.Message);
							}
						}
					}
					catch (Exception)
					{
					}
				}
				catch (Exception)
				{
				}
			}
		}


		/// <summary>
		/// Loads one tab or both from the server. Each case catches its own errors, so the outer
		/// catch only sees failures raised before the switch. Any value other than 1, 2 or 3 does
		/// nothing.
		/// </summary>
		public void LlenarBarraRequisiciones(int opcion)
		{
			/* Parametros
			 1 = Llenar Requisiciones
			 2 = Llenar Pedidos Locales
			 3 = Llenar barra completa
			 */
			try
			{
				string query = "";
				WebServices proWebServices = new WebServices();
				DataTable DetalleRequis;
				DataTable DetallePedidos;

				switch (opcion)
				{

					case 1:
						try
						{
							
							// Switching tabs first leaves the requisitions tab showing even when
							// the query below fails.
							tbPrincipal.SelectedIndex = 0;

							query = " select numerorequisicion,\r\n                                            solicita,\r\n                                            fechasolicitada,                                           \r\n                                            estado,\r\n                                            es_resurtido,\r\n                                            razon\r\n                                    from pocketpc.sp_consulta_requisiciones_v2 ( :sucursal )";
							// The branch is inlined as a quoted literal with embedded quotes
							// doubled; for example O'X becomes 'O''X', and a null branch becomes
							// ''.
							query = query.Replace(":sucursal", "'" + (Sucursal ?? "").Replace("'", "''") + "'");

							DetalleRequis = proWebServices.getSelectReturnDataTable(query);
							// The rows are cleared before the result is checked, so an empty
							// result leaves the grid empty rather than showing stale rows.
							dsRequisiciones1.Requisiciones.Clear();

							
							if (DetalleRequis.Rows.Count > 0)
							{
								for (int i = 0; i < DetalleRequis.Rows.Count; i++)
								{
									// ImportRow copies each row into the typed table, whose column
									// names match the query aliases that the grid's column styles
									// map to.
									dsRequisiciones1.Requisiciones.ImportRow(DetalleRequis.Rows[i]);
								}
								grdDetalleRequisiciones.DataSource = dsRequisiciones1.Requisiciones;								
							}							
						}
						catch (Exception ex1)
						{
							CajasdeMensajes.AvisoError("Error al cargar datos de Requisiciones." + "\n" + ex1.Message);
							
						}
						break;

					case 2:
						try
						{

							tbPrincipal.SelectedIndex = 1;

							// Same pattern as case 1, but for the local order tab; coalesce turns
							// a null factura_asociada_ot into false.
							query = "select solicitudid, \r\n                                        nombreempleado,\r\n                                        fechahora,\r\n                                        numerodocumento,\r\n                                        coalesce(factura_asociada_ot,false)as factura_asociada_ot,\r\n                                        codigo_empleado_libera_fact_ot\r\n                                    from pocketpc.v2_sp_devuelve_solicitudes_para_handheldv2(:sucursal);";
							query = query.Replace(":sucursal", "'" + (Sucursal ?? "").Replace("'", "''") + "'");

							DetallePedidos = proWebServices.getSelectReturnDataTable(query);
							dsRequisiciones1.PedidosLocales.Clear();

							if (DetallePedidos.Rows.Count > 0)
							{
								for (int i = 0; i < DetallePedidos.Rows.Count; i++)
								{
									dsRequisiciones1.PedidosLocales.ImportRow(DetallePedidos.Rows[i]);
								}
								grdPedidosLocales.DataSource = dsRequisiciones1.PedidosLocales;
							}							
						}
						catch (Exception ex2)
						{
							CajasdeMensajes.AvisoError("Error al cargar datos de Pedidos Locales." + "\n" + ex2.Message);
							
						}
						break;

					case 3:						
						LlenarBarraRequisiciones(1);
						LlenarBarraRequisiciones(2);
						// Case 2 left the orders tab selected, so the requisitions tab is selected
						// again after both loads.
						tbPrincipal.SelectedIndex = 0;
						break;
				}				
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo Llenar la Barra de Requisiciones.!" + "\n" + ex.Message);
			}
			
		}

		/// <summary>
		/// PlaySync blocks the calling thread until the attention sound has finished.
		/// </summary>
		public void EjecutarSonidos()
		{
			MemoryStream streambyte = new MemoryStream(Resources.attention);			
			SoundPlayer myPLayer = new SoundPlayer(streambyte);
			myPLayer.PlaySync();
		}

		/// <summary>
		/// Options 1, 2 and 3 each play a different resource twice in a row, blocking the caller; 0
		/// and any other value play nothing. The siren player built first is replaced before it is
		/// ever played.
		/// </summary>
		public void EjecutarSonidos(int opcion)
		{
			MemoryStream streambyte = new MemoryStream(Resources.ambulance_siren);			
			SoundPlayer myPLayer = new SoundPlayer(streambyte);
			
			switch (opcion)
			{

				case 0:
					break;

				case 1:
					streambyte = new MemoryStream(Resources.attention);			
					myPLayer = new SoundPlayer(streambyte);
					
					myPLayer.PlaySync();
					myPLayer.PlaySync();
					break;

				case 2:
					streambyte = new MemoryStream(Resources.Dingdong);			
					myPLayer = new SoundPlayer(streambyte);
					
					myPLayer.PlaySync();
					myPLayer.PlaySync();
					break;

				case 3:
					streambyte = new MemoryStream(Resources.ambulance_siren);			
					myPLayer = new SoundPlayer(streambyte);
					
					myPLayer.PlaySync();
					myPLayer.PlaySync();
					break;
			}
			
		}

		private void mnuAbrirRequisicionSeleccionada_Click(object sender, System.EventArgs e)
		{
			AbrirFilaActualRequisicion();
		}

		/// <summary>
		/// Opens the menu for the highlighted requisition and then reloads that tab. Column 0 of
		/// the requisition table style is numerorequisicion, and the cast expects that cell to hold
		/// a boxed int.
		/// </summary>
		private void AbrirFilaActualRequisicion()
		{
			    // The list's position is -1 when it is empty (Mono's DataGrid reports CurrentRowIndex 0 then).
			    if (grdDetalleRequisiciones.BindingContext[grdDetalleRequisiciones.DataSource].Position != -1)
			    {
				    grdDetalleRequisiciones.Select(grdDetalleRequisiciones.CurrentRowIndex);

				    frmBarraRequisicionMenuOpciones myMenuOpcionesRequisicion = new frmBarraRequisicionMenuOpciones((int)grdDetalleRequisiciones[grdDetalleRequisiciones.CurrentRowIndex, 0], CodigoEmpleadoLogin);
				    myMenuOpcionesRequisicion.proSucursal = this.Sucursal;
				    myMenuOpcionesRequisicion.ShowDialog();
				    LlenarBarraRequisiciones(1);

			    }
			    else
			    {
				    CajasdeMensajes.AvisoNormal("Debe seleccionar una Requisición");
			    }
		}

		/// <summary>
		/// A double-click and the Enter key both take the same path as the context menu item.
		/// </summary>
		private void grdDetalleRequisiciones_DoubleClick(object sender, System.EventArgs e)
		{
			mnuAbrirRequisicionSeleccionada_Click(sender, e);
		}

		private void grdDetalleRequisiciones_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				mnuAbrirRequisicionSeleccionada_Click(sender, e);
			}
		}
		
		/// <summary>
		/// Loads both tabs after the thread starts, so the first notices can arrive while that
		/// initial load is still running. The thread is marked background so it does not keep the
		/// process alive on exit.
		/// </summary>
		public void IniciarHiloEscuchaRequisiciones()
		{
            if (hilo == null)
            {
			    hilo = new Thread(new ThreadStart(this.RevisarRequisiciones));
			    hilo.IsBackground = true;
			}
            
			hilo.Start();
			LlenarBarraRequisiciones(3);
		}

		/// <summary>
		/// Every exception is swallowed, including the one raised when the listener was never
		/// started.
		/// </summary>
		public void CerrarConexiones()
		{
			try
			{
				hilo.Abort();
				
			}
			catch (Exception)
			{
				
			}
		}

		#region Vars Contenedor de Datos
		/// <summary>
		/// Variable required by the Windows Forms designer.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the Requisiciones and PedidosLocales tables that the two grids display.
		/// </summary>
		private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones dsRequisiciones1;
		private ContextMenu menuContextual;
		private MenuItem menuItem1;
		private Label lblRequisicionTrabajada;
		private Label lblRequisicionNoTrabajada;
		private MenuItem mnuAbrirRequisicionSeleccionada;
		public DataGrid grdDetalleRequisiciones;
        private TabPage tabPage1;
        private TabPage tabPage2;
		private DataGrid grdPedidosLocales;
		private DataGridTableStyle dataGridTableStyle2;
		private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
		private DataGridTextBoxColumn dataGridTextBoxColumn2;
		private DataGridTextBoxColumn dataGridTextBoxColumn4;
		private ContextMenu menuPedidosLocales;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		private Button cmdRecargar;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn dataGridTextBoxColumn5;
		private DataGridTextBoxColumn dataGridTextBoxColumn6;
		private DataGridTextBoxColumn dataGridTextBoxColumn7;
		private DataGridTextBoxColumn dataGridTextBoxColumn8;
		private DataGridTextBoxColumn dataGridTextBoxColumn9;
		private DataGridTextBoxColumn dataGridTextBoxColumn10;
		private TabPage tabEntregaTaller;
		private SistemaMC9090.Entrega_Taller.Controles.ctl_inicio_entrega ctl_inicio_entrega1;
		public TabControl tbPrincipal;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Button cmdRecibirProductoPrestamo;
        private Button cmdEntregarProductoPrestamo;
        private Button cmdCrearCajaMaestra;
        private Button cmdGuia;

		#endregion

		/// <summary>
		/// Disposes the designer container before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.menuContextual = new System.Windows.Forms.ContextMenu();
            this.mnuAbrirRequisicionSeleccionada = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.lblRequisicionTrabajada = new System.Windows.Forms.Label();
            this.lblRequisicionNoTrabajada = new System.Windows.Forms.Label();
            this.tbPrincipal = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdDetalleRequisiciones = new System.Windows.Forms.DataGrid();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdPedidosLocales = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tabEntregaTaller = new System.Windows.Forms.TabPage();
            this.ctl_inicio_entrega1 = new SistemaMC9090.Entrega_Taller.Controles.ctl_inicio_entrega();
            this.cmdCrearCajaMaestra = new System.Windows.Forms.Button();
            this.menuPedidosLocales = new System.Windows.Forms.ContextMenu();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.cmdRecargar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdGuia = new System.Windows.Forms.Button();
            this.cmdRecibirProductoPrestamo = new System.Windows.Forms.Button();
            this.cmdEntregarProductoPrestamo = new System.Windows.Forms.Button();
            this.tbPrincipal.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabEntregaTaller.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuContextual
            // 
            this.menuContextual.MenuItems.Add(this.mnuAbrirRequisicionSeleccionada);
            this.menuContextual.MenuItems.Add(this.menuItem1);
            this.menuContextual.Popup += new System.EventHandler(this.menuContextual_Popup);
            // 
            // mnuAbrirRequisicionSeleccionada
            // 
            this.mnuAbrirRequisicionSeleccionada.Text = "Trabajar con Requisición Seleccionada";
            this.mnuAbrirRequisicionSeleccionada.Click += new System.EventHandler(this.mnuAbrirRequisicionSeleccionada_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Recargar Barra Requisiciones";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // lblRequisicionTrabajada
            // 
            this.lblRequisicionTrabajada.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblRequisicionTrabajada.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(0)), ((byte)(0)));
            this.lblRequisicionTrabajada.ForeColor = System.Drawing.Color.White;
            this.lblRequisicionTrabajada.Location = new System.Drawing.Point(101, -103);
            this.lblRequisicionTrabajada.Name = "lblRequisicionTrabajada";
            this.lblRequisicionTrabajada.Size = new System.Drawing.Size(42, 15);
            this.lblRequisicionTrabajada.Text = "99,999";
            this.lblRequisicionTrabajada.Visible = false;
            // 
            // lblRequisicionNoTrabajada
            // 
            this.lblRequisicionNoTrabajada.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblRequisicionNoTrabajada.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(128)));
            this.lblRequisicionNoTrabajada.Location = new System.Drawing.Point(143, -103);
            this.lblRequisicionNoTrabajada.Name = "lblRequisicionNoTrabajada";
            this.lblRequisicionNoTrabajada.Size = new System.Drawing.Size(42, 15);
            this.lblRequisicionNoTrabajada.Text = "99,999";
            this.lblRequisicionNoTrabajada.Visible = false;
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.Controls.Add(this.tabPage1);
            this.tbPrincipal.Controls.Add(this.tabPage2);
            this.tbPrincipal.Controls.Add(this.tabEntregaTaller);
            this.tbPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.SelectedIndex = 0;
            this.tbPrincipal.Size = new System.Drawing.Size(212, 132);
            this.tbPrincipal.TabIndex = 2;
            this.tbPrincipal.SelectedIndexChanged += new System.EventHandler(this.tbPrincipal_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Yellow;
            this.tabPage1.Controls.Add(this.grdDetalleRequisiciones);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(212, 109);
            this.tabPage1.Text = "Requisiciones";
            // 
            // grdDetalleRequisiciones
            // 
            this.grdDetalleRequisiciones.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.grdDetalleRequisiciones.ContextMenu = this.menuContextual;
            this.grdDetalleRequisiciones.DataSource = this.dsRequisiciones1;
            this.grdDetalleRequisiciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalleRequisiciones.Location = new System.Drawing.Point(0, 0);
            this.grdDetalleRequisiciones.Name = "grdDetalleRequisiciones";
            this.grdDetalleRequisiciones.RowHeadersVisible = false;
            this.grdDetalleRequisiciones.Size = new System.Drawing.Size(212, 109);
            this.grdDetalleRequisiciones.TabIndex = 0;
            this.grdDetalleRequisiciones.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalleRequisiciones.DoubleClick += new System.EventHandler(this.grdDetalleRequisiciones_DoubleClick);
            this.grdDetalleRequisiciones.CurrentCellChanged += new System.EventHandler(this.grdDetalleRequisiciones_CurrentCellChanged);
            this.grdDetalleRequisiciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleRequisiciones_KeyDown);
            // 
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
            this.dataGridTableStyle1.MappingName = "Requisiciones";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "#,##0";
            this.dataGridTextBoxColumn5.HeaderText = "#Req.";
            this.dataGridTextBoxColumn5.MappingName = "numerorequisicion";
            this.dataGridTextBoxColumn5.Width = 45;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = " hh:mm dd/MM";
            this.dataGridTextBoxColumn6.HeaderText = "Fecha Hora";
            this.dataGridTextBoxColumn6.MappingName = "fechasolicitada";
            this.dataGridTextBoxColumn6.Width = 66;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.HeaderText = "Sol.";
            this.dataGridTextBoxColumn7.MappingName = "solicita";
            this.dataGridTextBoxColumn7.Width = 26;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.HeaderText = "Est.";
            this.dataGridTextBoxColumn8.MappingName = "estado";
            this.dataGridTextBoxColumn8.Width = 25;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.HeaderText = "Res.";
            this.dataGridTextBoxColumn9.MappingName = "es_resurtido";
            this.dataGridTextBoxColumn9.Width = 26;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.HeaderText = "Raz.";
            this.dataGridTextBoxColumn10.MappingName = "razon";
            this.dataGridTextBoxColumn10.NullText = "0";
            this.dataGridTextBoxColumn10.Width = 45;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Lime;
            this.tabPage2.Controls.Add(this.grdPedidosLocales);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(212, 109);
            this.tabPage2.Text = "Pedidos";
            // 
            // grdPedidosLocales
            // 
            this.grdPedidosLocales.BackgroundColor = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(128)), ((byte)(128)));
            this.grdPedidosLocales.ContextMenu = this.menuPedidosLocales;
            this.grdPedidosLocales.DataSource = this.dsRequisiciones1;
            this.grdPedidosLocales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidosLocales.Location = new System.Drawing.Point(0, 0);
            this.grdPedidosLocales.Name = "grdPedidosLocales";
            this.grdPedidosLocales.PreferredRowHeight = 40;
            this.grdPedidosLocales.RowHeadersVisible = false;
            this.grdPedidosLocales.Size = new System.Drawing.Size(212, 109);
            this.grdPedidosLocales.TabIndex = 0;
            this.grdPedidosLocales.TableStyles.Add(this.dataGridTableStyle2);
            this.grdPedidosLocales.DoubleClick += new System.EventHandler(this.grdPedidosLocales_DoubleClick);
            this.grdPedidosLocales.CurrentCellChanged += new System.EventHandler(this.grdPedidosLocales_CurrentCellChanged);
            this.grdPedidosLocales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPedidosLocales_KeyDown);
            this.grdPedidosLocales.Click += new System.EventHandler(this.grdPedidosLocales_Click);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle2.MappingName = "PedidosLocales";
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.HeaderText = "# Doc.";
            this.dataGridTextBoxColumn4.MappingName = "numerodocumento";
            this.dataGridTextBoxColumn4.Width = 70;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.HeaderText = "Solicita";
            this.dataGridTextBoxColumn3.MappingName = "nombreempleado";
            this.dataGridTextBoxColumn3.Width = 70;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = " hh:mm:ss dd/MM";
            this.dataGridTextBoxColumn2.HeaderText = "Hora Solicitada";
            this.dataGridTextBoxColumn2.MappingName = "fechahora";
            this.dataGridTextBoxColumn2.Width = 90;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.HeaderText = "#Pedido";
            this.dataGridTextBoxColumn1.MappingName = "solicitudid";
            // 
            // tabEntregaTaller
            // 
            this.tabEntregaTaller.BackColor = System.Drawing.Color.White;
            this.tabEntregaTaller.Controls.Add(this.ctl_inicio_entrega1);
            this.tabEntregaTaller.Location = new System.Drawing.Point(0, 0);
            this.tabEntregaTaller.Name = "tabEntregaTaller";
            this.tabEntregaTaller.Size = new System.Drawing.Size(204, 106);
            this.tabEntregaTaller.Text = "Entrega taller";
            // 
            // ctl_inicio_entrega1
            // 
            this.ctl_inicio_entrega1.BackColor = System.Drawing.Color.White;
            this.ctl_inicio_entrega1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_inicio_entrega1.Location = new System.Drawing.Point(0, 0);
            this.ctl_inicio_entrega1.Name = "ctl_inicio_entrega1";
            this.ctl_inicio_entrega1.Size = new System.Drawing.Size(204, 106);
            this.ctl_inicio_entrega1.TabIndex = 0;
            // 
            // cmdCrearCajaMaestra
            // 
            this.cmdCrearCajaMaestra.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCrearCajaMaestra.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdCrearCajaMaestra.Location = new System.Drawing.Point(0, 0);
            this.cmdCrearCajaMaestra.Name = "cmdCrearCajaMaestra";
            this.cmdCrearCajaMaestra.Size = new System.Drawing.Size(137, 20);
            this.cmdCrearCajaMaestra.TabIndex = 8;
            this.cmdCrearCajaMaestra.Text = "Caja maestra";
            this.cmdCrearCajaMaestra.Click += new System.EventHandler(this.cmdCrearCajaMaestra_Click);
            // 
            // menuPedidosLocales
            // 
            this.menuPedidosLocales.MenuItems.Add(this.menuItem2);
            this.menuPedidosLocales.MenuItems.Add(this.menuItem3);
            this.menuPedidosLocales.MenuItems.Add(this.menuItem4);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Trabajar con Pedido Seleccionado";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Recargar Barra Pedidos Locales";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Devolución de Mercaderia";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // cmdRecargar
            // 
            this.cmdRecargar.BackColor = System.Drawing.Color.Yellow;
            this.cmdRecargar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdRecargar.Location = new System.Drawing.Point(143, 0);
            this.cmdRecargar.Name = "cmdRecargar";
            this.cmdRecargar.Size = new System.Drawing.Size(69, 44);
            this.cmdRecargar.TabIndex = 5;
            this.cmdRecargar.Text = "Recargar";
            this.cmdRecargar.Click += new System.EventHandler(this.cmdRecargar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.cmdRecargar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 44);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(143, 44);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdGuia);
            this.panel3.Controls.Add(this.cmdCrearCajaMaestra);
            this.panel3.Controls.Add(this.cmdRecibirProductoPrestamo);
            this.panel3.Controls.Add(this.cmdEntregarProductoPrestamo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(143, 44);
            // 
            // cmdGuia
            // 
            this.cmdGuia.BackColor = System.Drawing.SystemColors.Control;
            this.cmdGuia.Location = new System.Drawing.Point(0, 20);
            this.cmdGuia.Name = "cmdGuia";
            this.cmdGuia.Size = new System.Drawing.Size(137, 25);
            this.cmdGuia.TabIndex = 9;
            this.cmdGuia.Text = "Guia de transporte";
            this.cmdGuia.Click += new System.EventHandler(this.cmdGuia_Click);
            // 
            // cmdRecibirProductoPrestamo
            // 
            this.cmdRecibirProductoPrestamo.BackColor = System.Drawing.Color.Red;
            this.cmdRecibirProductoPrestamo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdRecibirProductoPrestamo.ForeColor = System.Drawing.Color.White;
            this.cmdRecibirProductoPrestamo.Location = new System.Drawing.Point(62, 0);
            this.cmdRecibirProductoPrestamo.Name = "cmdRecibirProductoPrestamo";
            this.cmdRecibirProductoPrestamo.Size = new System.Drawing.Size(63, 44);
            this.cmdRecibirProductoPrestamo.TabIndex = 7;
            this.cmdRecibirProductoPrestamo.Text = "Recibir";
            this.cmdRecibirProductoPrestamo.Visible = false;
            this.cmdRecibirProductoPrestamo.Click += new System.EventHandler(this.cmdRecibirProductoPrestamo_Click);
            // 
            // cmdEntregarProductoPrestamo
            // 
            this.cmdEntregarProductoPrestamo.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(192)));
            this.cmdEntregarProductoPrestamo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEntregarProductoPrestamo.ForeColor = System.Drawing.Color.White;
            this.cmdEntregarProductoPrestamo.Location = new System.Drawing.Point(0, 0);
            this.cmdEntregarProductoPrestamo.Name = "cmdEntregarProductoPrestamo";
            this.cmdEntregarProductoPrestamo.Size = new System.Drawing.Size(62, 44);
            this.cmdEntregarProductoPrestamo.TabIndex = 6;
            this.cmdEntregarProductoPrestamo.Text = "Entregar";
            this.cmdEntregarProductoPrestamo.Visible = false;
            this.cmdEntregarProductoPrestamo.Click += new System.EventHandler(this.cmdEntregarProductoPrestamo_Click);
            // 
            // cBarraRequisiciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tbPrincipal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblRequisicionNoTrabajada);
            this.Controls.Add(this.lblRequisicionTrabajada);
            this.Name = "cBarraRequisiciones";
            this.Size = new System.Drawing.Size(212, 176);
            this.tbPrincipal.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabEntregaTaller.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// Context menu item that reloads only the requisitions tab.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			LlenarBarraRequisiciones(1);
		}

		/// <summary>
		/// Context menu item that reloads only the local orders tab.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			LlenarBarraRequisiciones(2);
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			TrabajarConFilaSolicitudActual();
		}

		/// <summary>
		/// Opens the highlighted local order request. Column 3 of the orders table style is
		/// solicitudid. An Abrir event is logged before the record's recovery is checked. Type 1
		/// documents go to the local orders menu. Other types branch on the request's Sucursal:
		/// anything except "80" logs Cerrar, starts the timer and either offers to release the OT
		/// invoice or opens the loan maintenance form; "80" opens the frmMenuPrincipalMayoreo form
		/// unless the request is a packing request.
		/// </summary>
		private void TrabajarConFilaSolicitudActual()
		{
			if (grdPedidosLocales.BindingContext[grdPedidosLocales.DataSource].Position != -1)
			{
				int SolicitudId = Convert.ToInt32(grdPedidosLocales[grdPedidosLocales.CurrentRowIndex, 3]);
				PRO_SolicitidId = SolicitudId;

				Biblioteca_de_Clases.Solicitudes proSolicitud = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
				proSolicitud.RecuperarRegistro(SolicitudId);
				proSolicitud.insertarEvento(PRO_SolicitidId, (int)Biblioteca_de_Clases.Solicitudes.TipoEvento.Abrir, this.CodigoEmpleadoLogin, 0, 0);
                
				if (proSolicitud.Recuperado)
				{
					// Records the logged-in employee as the one working this request, once the
					// record is known to exist.
					proSolicitud.GuardarEmpleadoTrabajoSolicitud(CodigoEmpleadoLogin.Trim());

					Biblioteca_de_Clases.Empleado proEmpleadoSolicita = new Biblioteca_de_Clases.Empleado();
					proEmpleadoSolicita.RecuperarRegistroPorCodigoEmpleado(proSolicitud.CodigoEmpleado_Solicitante.Trim());
					string ProEmpleadoSolicita = "";

					if (proEmpleadoSolicita.Recuperado)
					{
						// Stays empty when the requesting employee cannot be found, so the menu
						// form then receives an empty name.
						ProEmpleadoSolicita = proEmpleadoSolicita.PrimerNombre + " " + proEmpleadoSolicita.PrimerApellido;
					}

					if (proSolicitud.TipoDocumento == 1)
					{
						///Pedidos Locales
						frmMenuOpcionesPedidosLocales frmMenuOpcionessPedidosLocales = new frmMenuOpcionesPedidosLocales(Sucursal.Trim(), CodigoEmpleadoLogin.Trim(),
							NombreEmpleadoLogin.Trim(), ProEmpleadoSolicita.Trim(), proSolicitud.FechaHora.ToShortDateString().Trim(), proSolicitud.NumeroDocumento.Trim(), SolicitudId, proSolicitud.CodigoEmpleado_Solicitante);
						frmMenuOpcionessPedidosLocales.ShowDialog();
						LlenarBarraRequisiciones(2);
					}
					else
					{
						if (proSolicitud.Sucursal != "80")
						{
							// A second Solicitudes instance is loaded after this event is logged,
							// so its fields are read after the event and RegistraTiempoInicio has
							// run.
							proSolicitud.insertarEvento(SolicitudId, (int) Biblioteca_de_Clases.Solicitudes.TipoEvento.Cerrar, this.CodigoEmpleadoLogin, 1, 0);
							Biblioteca_de_Clases.Solicitudes proSolicitud1 = new SistemaMC9090.Biblioteca_de_Clases.Solicitudes();
							proSolicitud1.RecuperarRegistro(SolicitudId);
							proSolicitud1.RegistraTiempoInicio();

							if (proSolicitud1.Recuperado)
							{
								if (proSolicitud1.FacturaAsociadaOT == true)
								{
									System.Windows.Forms.DialogResult Resultado = CajasdeMensajes.Pregunta("Desea Liberar esta Solicitud que fue Asociada una OT?");
									if (Resultado == System.Windows.Forms.DialogResult.Yes)
									{
										// The orders tab reloads here only when the release
										// succeeds; the reload after this branch runs again in
										// either case.
										if (proSolicitud1.LiberaFacturaOT(CodigoEmpleadoLogin, proSolicitud1.SolicitudID))
										{
											LlenarBarraRequisiciones(2);
										}
									}
								}
								else
								{
									///Pedidos Locales Prestamo
									frmMantenimientoPedidosLocales_PedidosPrestamos frmMantenimientoPedido = new frmMantenimientoPedidosLocales_PedidosPrestamos(SolicitudId, Sucursal, CodigoEmpleadoLogin, proSolicitud.NombreEmpleado_Solicitante);
									frmMantenimientoPedido.v_id_orden_trabajo = proSolicitud.OrdenTrabajoID;
									frmMantenimientoPedido.v_numero_factura = proSolicitud.NumeroDocumento;
									frmMantenimientoPedido.ShowDialog();
								}
							}							
						}
						else
						{
							if (!proSolicitud.Es_solicitud_de_empaque)
							{							
								SistemaMC9090.Bodega.Mayoreo.frmMenuPrincipalMayoreo frmProcess = new SistemaMC9090.Bodega.Mayoreo.frmMenuPrincipalMayoreo(SolicitudId, Sucursal);
								frmProcess.PRO_codigoEmpleado = this.CodigoEmpleadoLogin;
								frmProcess.ShowDialog();
							}
						}
												
						// Runs after every path except type 1, which reloads on its own.
						LlenarBarraRequisiciones(2);
					}
				}
				else
				{
					CajasdeMensajes.AvisoError("No se pudo recuperar la solicitud.");
				}
			}
			else
			{
				CajasdeMensajes.AvisoNormal("Debe seleccionar una solicitud");
			}
		}

		/// <summary>
		/// Expects sender to be a Solicitudes instance and logs an Abrir event with flag 1 for the
		/// request stored in PRO_SolicitidId.
		/// </summary>
		private void frm_onCerrarFormulario(object sender, EventArgs e)
		{
			Solicitudes proSolicitudes = (Solicitudes)sender;
			proSolicitudes.insertarEvento(this.PRO_SolicitidId, (int)Solicitudes.TipoEvento.Abrir, this.CodigoEmpleadoLogin, 1, 0);			
		}

		private void frm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}

		/// <summary>
		/// Enter and double-click on the orders grid follow the same path as the "Trabajar con
		/// Pedido Seleccionado" menu item.
		/// </summary>
		private void grdPedidosLocales_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				menuItem2_Click(sender, e);
			}
		}

		private void grdPedidosLocales_DoubleClick(object sender, System.EventArgs e)
		{
			menuItem2_Click(sender, e);
		}

		private void grdPedidosLocales_CurrentCellChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Opens the employee scan form and reloads the orders only when it returns OK.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			frmLeerCodigoEmpleadoScan frmLeerScan = new frmLeerCodigoEmpleadoScan(CodigoEmpleadoLogin.Trim(), NombreEmpleadoLogin.Trim(), Sucursal.Trim());
			if (frmLeerScan.ShowDialog() == DialogResult.OK)
			{
				LlenarBarraRequisiciones(2);
			}				
		}

		private void menuContextual_Popup(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The requisitions tab shows the master box and guide buttons; every other tab shows the
		/// deliver and receive buttons instead. The workshop tab also moves focus to its carnet box
		/// so a scan goes straight there.
		/// </summary>
		private void tbPrincipal_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdEntregarProductoPrestamo.Visible = false;
			cmdRecibirProductoPrestamo.Visible = false;

            this.cmdCrearCajaMaestra.Visible = true;
            this.cmdGuia.Visible = true;

			if (tbPrincipal.SelectedIndex != 0)
			{
				cmdEntregarProductoPrestamo.Visible = true;
				cmdRecibirProductoPrestamo.Visible = true;
                this.cmdCrearCajaMaestra.Visible = false;
                this.cmdGuia.Visible = false;
			}

			if (tbPrincipal.SelectedIndex == 2)
			{
				ctl_inicio_entrega1.txtCarretillaCarnet.Focus();
			}			
		}

		/// <summary>
		/// The button stays disabled while the synchronous reload runs. Any tab other than the
		/// first, including the workshop tab, reloads the orders.
		/// </summary>
		private void cmdRecargar_Click(object sender, System.EventArgs e)
		{
			cmdRecargar.Enabled = false;
			if (tbPrincipal.SelectedIndex != 0)
			{
				LlenarBarraRequisiciones(2);
			}
			else
			{
				LlenarBarraRequisiciones(1);
			}
			cmdRecargar.Enabled = true;
		}

		/// <summary>
		/// A single tap opens the tapped row at once; CurrentRowIndex is -1 when the grid has no
		/// current row.
		/// </summary>
		private void grdPedidosLocales_Click(object sender, System.EventArgs e)
		{
            if (grdPedidosLocales.CurrentRowIndex >= 0)
            {                
                grdPedidosLocales.Select(grdPedidosLocales.CurrentRowIndex);
                TrabajarConFilaSolicitudActual();
            }
		}

		/// <summary>
		/// Same single-tap behaviour for the requisitions grid, using the same opening path as the
		/// menu item.
		/// </summary>
		private void grdDetalleRequisiciones_Click(object sender, System.EventArgs e)
		{
            if (grdDetalleRequisiciones.CurrentRowIndex >= 0)
            {                
                grdDetalleRequisiciones.Select(grdDetalleRequisiciones.CurrentRowIndex);
                AbrirFilaActualRequisicion();
            }
		}

		/// <summary>
		/// Reads a barcode and the requester's name from the scan form, then passes both to the
		/// delivery form only when the scan form returns OK.
		/// </summary>
		private void cmdEntregarProductoPrestamo_Click(object sender, System.EventArgs e)
		{
			cmdEntregarProductoPrestamo.Enabled = false;
			frmLecturaCodigoBarraRecibeProductoPrestamo frmLecturaCodigoBarra = new frmLecturaCodigoBarraRecibeProductoPrestamo(Sucursal, NombreEmpleadoLogin, CodigoEmpleadoLogin);
			if (frmLecturaCodigoBarra.ShowDialog() == DialogResult.OK)
			{
				frmEntregaProducto_PedidosPrestamos frmEntregaProducto = new frmEntregaProducto_PedidosPrestamos(frmLecturaCodigoBarra.txtCodigoBarras.Text.Trim(), frmLecturaCodigoBarra.txtNombreSolicitoProducto.Text.Trim(), this.CodigoEmpleadoLogin, this.Sucursal);
				frmEntregaProducto.ShowDialog();
			}
			cmdEntregarProductoPrestamo.Enabled = true;
		}

		/// <summary>
		/// Passes branch and employee code to the workshop delivery control, so it must be called
		/// after both properties are set.
		/// </summary>
		public void construiControlEntregaTaller()
		{
			ctl_inicio_entrega1.construirControl(this.Sucursal, this.CodigoEmpleadoLogin);
		}

		/// <summary>
		/// Same flow as the "Devolución de Mercaderia" menu item, with the button disabled while
		/// the dialogs are open.
		/// </summary>
		private void cmdRecibirProductoPrestamo_Click(object sender, System.EventArgs e)
		{
			cmdRecibirProductoPrestamo.Enabled = false;
			frmLeerCodigoEmpleadoScan frmLeerScan = new frmLeerCodigoEmpleadoScan(CodigoEmpleadoLogin.Trim(), NombreEmpleadoLogin.Trim(), Sucursal.Trim());
			if (frmLeerScan.ShowDialog() == DialogResult.OK)
			{
				LlenarBarraRequisiciones(2);
			}
			cmdRecibirProductoPrestamo.Enabled = true;
		}

		internal void SetLabelSucursal(string pSucursal)
		{
		}

		private void grdDetalleRequisiciones_CurrentCellChanged(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Disables the button while the modal master box form is open, so a second tap cannot open
        /// another one.
        /// </summary>
        private void cmdCrearCajaMaestra_Click(object sender, EventArgs e)
        {
            this.cmdCrearCajaMaestra.Enabled = false;
            SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmCreacionCajaMaestra myFormCreacionCajaMaestra = new SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmCreacionCajaMaestra(this.CodigoEmpleadoLogin.Trim(), this.NombreEmpleadoLogin.Trim(), this.Sucursal.Trim());
            myFormCreacionCajaMaestra.ShowDialog();
            this.cmdCrearCajaMaestra.Enabled = true;;
        }

        /// <summary>
        /// Same disable-while-open pattern for the transport guide options form.
        /// </summary>
        private void cmdGuia_Click(object sender, EventArgs e)
        {
            this.cmdGuia.Enabled = false;
            SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmOpcionesGuiaMaestra myForm = new SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmOpcionesGuiaMaestra(this.CodigoEmpleadoLogin.Trim(), this.Sucursal.Trim());
            myForm.ShowDialog();
            this.cmdGuia.Enabled = true;
        }	
    }
}
