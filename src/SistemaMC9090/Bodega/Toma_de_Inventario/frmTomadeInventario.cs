/*
 * Drives a five-tab wizard on a handheld for counting stock against a previously generated
 * inventory count of one branch. Loading a count number reads its header and two detail tables,
 * the expected products and the other products found, through WebServices SQL strings into
 * dsTomaInventario1, which both grids display. Each scan goes through LectorCodigoBarra, adds or
 * subtracts the quantity on the matching local row, and sends it to the server at once; saving
 * later resends every total. The branch code in sSucursal scopes every query, and the hidden
 * chkHuboCambios box is the unsaved-changes flag read when saving, starting over and closing.
 * Loading must succeed before scanning, since the loaded tables decide whether a scan updates an
 * expected product or an extra one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using System.Data;
using Galnelin.Core.Users_Login;


namespace SistemaMC9090.Bodega.Toma_de_Inventario
{
	public class frmTomadeInventario : System.Windows.Forms.Form
	{
		/// <summary>
		/// Branch code: substituted into every query, passed to each LectorCodigoBarra and shown in
		/// the header label.
		/// </summary>
		private string sSucursal;
		/// <summary>
		/// Checked once in Load for authorization; when null, the form stays open after an error
		/// message.
		/// </summary>
		private UsersLogin UsuarioLogueado;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblSucursal;
		private System.Windows.Forms.Button cmdSiguiente;
		private System.Windows.Forms.Button cmdAtras;
		private System.Windows.Forms.TabControl tbControl;
		private System.Windows.Forms.TabPage tbpIngresoData;
		private System.Windows.Forms.TabPage tbpTomaInventario;
		private System.Windows.Forms.TabPage tbpVerLista;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdCargarDatos;
		private System.Windows.Forms.TextBox txtNumeroTomaInventario;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button cmdSumarProducto;
		private System.Windows.Forms.TextBox txtCodigoBarraProducto;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Typed dataset holding TomaInventario (expected products) and
		/// OtrosProductosCapturadosEnTomaInventario (other products read); the grids' table styles
		/// map to these table names.
		/// </summary>
		private dsTomaInventario dsTomaInventario1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblFecha;
		private System.Windows.Forms.Label lblHasta;
		private System.Windows.Forms.Label lblDesde;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblUbicacionActual;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblOEM;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblCodigoProducto;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.CheckBox chkLecturaManual;
		private System.Windows.Forms.Label lblCantidadLeida;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TabPage tbGuardarTomaInventario;
		private System.Windows.Forms.TabPage tbProductosLeidos;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DataGrid grdDetalleOtrosLeidos;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		/// <summary>
		/// Hidden checkbox used as the unsaved-readings flag: set after each successful scan,
		/// cleared by LimpiarTodo, and read by the save menu and the Closing handler.
		/// </summary>
		private System.Windows.Forms.CheckBox chkHuboCambios;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.DataGrid grdDetalle;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn clCodigoProducto;
		private System.Windows.Forms.DataGridTextBoxColumn clInventario;
		private System.Windows.Forms.DataGridTextBoxColumn clCantidadleida;
		private System.Windows.Forms.DataGridTextBoxColumn clDiferencia;
		private System.Windows.Forms.DataGridTextBoxColumn clUbicacion;
		private System.Windows.Forms.DataGridTextBoxColumn clOem;
		private System.Windows.Forms.DataGridTextBoxColumn cl1CodigoProducto;
		private System.Windows.Forms.DataGridTextBoxColumn cl1OEM;
		private System.Windows.Forms.DataGridTextBoxColumn cl1Ubicacion;
		private System.Windows.Forms.DataGridTextBoxColumn cl1Leido;
		private System.Windows.Forms.Button cmdGuardarLecturas;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblEstadoConexion;
        /// <summary>
        /// Second manual-reading box, on the detail tab, kept in step with chkLecturaManual by the
        /// two CheckStateChanged handlers.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLecturaManual_2;
        private System.Windows.Forms.DataGridTextBoxColumn clDescripcion;
        /// <summary>
        /// Both mode radio buttons are hidden; mnuSuma and mnuResta set them, and
        /// cmdSumarProducto_Click reads them to choose between adding and subtracting.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtRestando;
        private System.Windows.Forms.RadioButton rbtSumando;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem mnuSuma;
        private System.Windows.Forms.MenuItem mnuResta;

		/// <summary>
		/// InitializeComponent must run first, since it creates lblSucursal used below.
		/// </summary>
		public frmTomadeInventario( string pSucursal, UsersLogin pUserLogin )
		{
			InitializeComponent();

			sSucursal = pSucursal;
			lblSucursal.Text = "Sucursal " + sSucursal;
			UsuarioLogueado = pUserLogin;
		}

        private void cmdSiguiente_Click(object sender, System.EventArgs e)
        {
            // No bounds check here; tbControl_SelectedIndexChanged disables this button on the
            // last tab, and it starts disabled until a count is loaded.
            tbControl.SelectedIndex += 1;
        }

        private void cmdAtras_Click(object sender, System.EventArgs e)
        {
            // Kept off the first tab because tbControl_SelectedIndexChanged disables this button
            // there.
            tbControl.SelectedIndex -= 1;
        }

        /// <summary>
        /// Hooked only to GotFocus of the two text boxes, so the cast holds; selecting everything
        /// lets the next scan replace the previous text.
        /// </summary>
        private void Select_all_generico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void KeyDown_generico(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Tabs by index: 0 document entry, 1 expected-product list, 2 scanning, 3 other products
        /// read, 4 save. Back is off only on tab 0 and Next only on tab 4; each branch also moves
        /// focus for that step.
        /// </summary>
        private void tbControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tbControl.SelectedIndex == 0)
            {
                cmdSiguiente.Enabled = true;
                cmdAtras.Enabled = false;
                txtNumeroTomaInventario.Focus();
                return;
            }

            if (tbControl.SelectedIndex == 1)
            {
                cmdSiguiente.Enabled = true;
                cmdAtras.Enabled = true;
                txtNumeroTomaInventario.Focus();
                return;
            }

            if (tbControl.SelectedIndex == 2)
            {
                cmdSiguiente.Enabled = true;
                cmdAtras.Enabled = true;
                txtCodigoBarraProducto.Focus();
                return;
            }

            if (tbControl.SelectedIndex == 3)
            {
                cmdSiguiente.Enabled = true;
                cmdAtras.Enabled = true;
                txtNumeroTomaInventario.Focus();
                return;
            }

            if (tbControl.SelectedIndex == 4)
            {
                cmdSiguiente.Enabled = false;
                cmdAtras.Enabled = true;
                cmdGuardarLecturas.Focus();
                return;
            }
        }

		private void frmTomadeInventario_Load(object sender, System.EventArgs e)
		{
			if( UsuarioLogueado != null )
			{
				// Checks level 18 for the user's employee code in this branch; on refusal the form
				// ends with DialogResult.Cancel.
				if( !UsuarioLogueado.TieneAutorizacionEnEsteNivel( UsuarioLogueado.CodigoEmpleado, 18, sSucursal ) )
				{
					CajasdeMensajes.AvisoError( "¡No tiene Nivel de Autorización #18 - TOMA DE INVENTARIOS HAND-HELDS! Solicitelo a Recursos Humanos" );
					this.DialogResult = DialogResult.Cancel;
					// Closed once Load is over: Mono fails closing a form with a menu within its Load.
					this.BeginInvoke( new MethodInvoker( this.Close ) );
				}
				else
				{
					txtNumeroTomaInventario.Focus();
				}
			}
			else
			{
				// With no user the form stays open after this message, and no authorization check
				// is done.
				CajasdeMensajes.AvisoError( "¡No hay usuario Logueado! El Parametro Usuario Logueado es nulo." );
			}
		}

        /// <summary>
        /// Load button handler, also reached by pressing Enter in the number box through
        /// KeyPress_Generico.
        /// </summary>
        private void cmdCargarDatos_Click(object sender, System.EventArgs e)
        {
            if (txtNumeroTomaInventario.Text.Trim() != "")
            {
                this.lblEstadoConexion.Text = "Abriendo Conexión...";

                this.lblEstadoConexion.Text = "";

                // On success the number box and Load button are locked, so the count cannot be
                // swapped mid-scan; only LimpiarTodo unlocks them. Next is then clicked in code to
                // move to the detail list.
                if (CargarTomaInventario(txtNumeroTomaInventario.Text.Trim()))
                {
                    txtNumeroTomaInventario.Enabled = false;
                    cmdCargarDatos.Enabled = false;
                    cmdSiguiente.Enabled = true;
                    cmdSiguiente_Click(sender, e);
                }
                else
                {
                    txtNumeroTomaInventario.Focus();
                    cmdSiguiente.Enabled = false;
                }
            }
            else
            {
                // A blank number does nothing except keep Next disabled.
                cmdSiguiente.Enabled = false;
                txtNumeroTomaInventario.Focus();
            }
        }

		/// <summary>
		/// Wraps a value as an SQL string literal for the text-replaced queries, doubling any
		/// single quote and turning null into an empty literal; for example ab'c becomes 'ab''c'.
		/// </summary>
		private string Entrecomillar( string pValor )
		{
			return "'" + ( pValor == null ? "" : pValor.Replace( "'", "''" ) ) + "'";
		}

		/// <summary>
		/// Returns true only when the header row for this branch and number exists. A missing count
		/// returns false with no message, and any failure, including ones rethrown by the two
		/// detail loaders, shows an error and returns false.
		/// </summary>
		private bool CargarTomaInventario( string sNumeroTomaInventario )
		{
			string sConsulta;

			try
			{
				sConsulta =  "select numerotomainventario,sucursal,fecha,codigoproducto,codigoproducto_f\r\n" +
							"from public.tomainventario\r\n" +
							"where sucursal = :sucursal and\r\n" +
							"		numerotomainventario = :numerotomainventario";

				// Placeholders are swapped for quoted values by plain text replacement, not bound
				// as parameters.
				sConsulta = sConsulta.Replace( ":sucursal", Entrecomillar( sSucursal ) );
				sConsulta = sConsulta.Replace( ":numerotomainventario", Entrecomillar( sNumeroTomaInventario ) );
               
				WebServices wsConn = new WebServices();

				DataTable dtb = wsConn.getSelectReturnDataTable( sConsulta );

				if( dtb.Rows.Count > 0 )
				{
					// Columns are read by position in the select list: 2 is fecha, and 3 and 4 are
					// the product-code range shown as Desde and Hasta.
					lblFecha.Text = Convert.ToDateTime(dtb.Rows[0][2]).ToShortDateString();
					lblDesde.Text = dtb.Rows[0][3].ToString();
					lblHasta.Text = dtb.Rows[0][4].ToString();

					// Order matters: CargarDetalleTomaInventario clears the whole dataset,
					// including the other-products table, so that table must be filled after it.
					CargarDetalleTomaInventario( sNumeroTomaInventario );
					CargarDetalleOtrosProductoEncontrados( sNumeroTomaInventario );

					return true;
				}
				else
				{
					return false;
				}
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "¡No se pudo recuperar los registros de Toma de Inventario.!\n" + ex.Message );
				return false;
			}
		}

		/// <summary>
		/// Fills the other-products table with rows already stored for this count; the inner joins
		/// leave out any product with no inventario row for the branch or no producto row. Errors
		/// are shown and rethrown to CargarTomaInventario.
		/// </summary>
		private void CargarDetalleOtrosProductoEncontrados(string pNumeroTomaInventario)
		{
			string sConsulta;

			try
			{
				sConsulta = "select pe.codigoproducto,\r\n" +
										"pro.oem,\r\n" +
										"pe.cantidad as cantidadleida,\r\n" +
										"inv.estante as ubicacion\r\n" +
									"from public.tomainventariodetalle_otros_productos_encontrados pe join\r\n" +
										"public.inventario inv on pe.codigoproducto = inv.codigoproducto and\r\n" +
																"pe.sucursal = inv.sucursal join\r\n" +
										"public.producto pro on pe.codigoproducto = pro.codigoproducto\r\n" +
									"where pe.numerotomainventario = :numerotomainventario and\r\n" +
										"pe.sucursal = :sucursal\r\n" +
                                    "order by codigoproducto";
				
				sConsulta = sConsulta.Replace( ":numerotomainventario", Entrecomillar( pNumeroTomaInventario ) );
				sConsulta = sConsulta.Replace( ":sucursal", Entrecomillar( sSucursal ) );

				WebServices wsConn = new WebServices();

				DataTable dtb = wsConn.getSelectReturnDataTable( sConsulta );

				// Only this table is cleared, so the expected-product rows loaded just before it
				// stay.
				dsTomaInventario1.OtrosProductosCapturadosEnTomaInventario.Clear();

				// ImportRow copies each row by matching column names, so the select's column
				// aliases must match the typed table's column names.
				for (int nCont = 0; nCont < dtb.Rows.Count; nCont++)
					dsTomaInventario1.OtrosProductosCapturadosEnTomaInventario.ImportRow (dtb.Rows[nCont]);

				// Rebinding to the table replaces the dataset-level DataSource set in the
				// designer.
				grdDetalleOtrosLeidos.DataSource = dsTomaInventario1.OtrosProductosCapturadosEnTomaInventario;
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "¡No se pudo cargar el detalle de otros producto encontrados!\n" + ex.Message );
				throw;
			}
		}

		/// <summary>
		/// Loads expected products from a server function that returns code, book quantity, count
		/// read, difference, location, OEM and description per product. Errors are shown and
		/// rethrown.
		/// </summary>
		private void CargarDetalleTomaInventario( string pNumeroTomaInventario )
		{
			string sConsulta;

			try
			{
                sConsulta = "select codigoproducto,\r\n" +
                                    "inventario,\r\n" +
                                    "cantidadleida,\r\n" +
                                    "diferencia,\r\n" +
                                    "ubicacion,\r\n" +
                                    "oem,\r\n" +
                                    "descripcion\r\n" +
                            "from pocketpc.sp_devuelve_detalle_toma_inventario(:numerotomainventario,:sucursal)";

				sConsulta = sConsulta.Replace( ":numerotomainventario", Entrecomillar( pNumeroTomaInventario ) );
				sConsulta = sConsulta.Replace( ":sucursal", Entrecomillar( sSucursal ) );

				WebServices wsConn = new WebServices();
				
				DataTable dtb = wsConn.getSelectReturnDataTable( sConsulta );

				// Clears every table of the dataset, not only TomaInventario.
				dsTomaInventario1.Clear();

				for (int nCont = 0; nCont < dtb.Rows.Count; nCont++)
					dsTomaInventario1.TomaInventario.ImportRow (dtb.Rows[nCont]);

				grdDetalle.DataSource = dsTomaInventario1.TomaInventario;
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "¡No se pudo cargar el detalle de Toma de Inventario!\n" + ex.Message );
				throw;
			}
		}

        /// <summary>
        /// Handles one scan, from the + button or from Enter in the barcode box. Expected products
        /// update their row in TomaInventario and send the new total; other products update or add
        /// a row in the other-products table and send just this scan's signed quantity. An empty
        /// box does nothing.
        /// </summary>
        private void cmdSumarProducto_Click(object sender, System.EventArgs e)
        {
            if (this.txtCodigoBarraProducto.Text != "")
            {
                LectorCodigoBarra lector = new LectorCodigoBarra(sSucursal);
                
                lector.LeerCantidadManualmente = chkLecturaManual.Checked;

                // When Leer returns false the text is only cleared, and nothing is counted or
                // flagged.
                if( lector.Leer( this.txtCodigoBarraProducto.Text.Trim() ) )
                {
                    this.lblCodigoProducto.Text = lector.DetallesLecturaActual.CodigoProducto;
                    this.lblCantidadLeida.Text = lector.DetallesLecturaActual.CantidadLeida.ToString();
                    this.lblOEM.Text= lector.DetallesLecturaActual.OEM;
                    this.lblUbicacionActual.Text = lector.DetallesLecturaActual.Ubicacion;

                    // Expected products are matched first; only a code absent from TomaInventario
                    // falls through to the other-products table.
                    dsTomaInventario.TomaInventarioRow  drwToma = BuscarFila( lector.DetallesLecturaActual.CodigoProducto );

                    if (drwToma != null)
                    {
                        if (rbtSumando.Checked)
                        {
                            // diferencia is recomputed as read minus book quantity: with
                            // inventario 10, an earlier read of 7 and a new scan of 3,
                            // cantidadleida becomes 10 and diferencia 0.
                            drwToma.cantidadleida += lector.DetallesLecturaActual.CantidadLeida;
                            drwToma.diferencia = drwToma.cantidadleida - drwToma.inventario;
                        }
                        else if (rbtRestando.Checked)
                        {
                            // Resta takes a scan back: scanning 3 again turns 10 back into 7 and
                            // diferencia into -3.
                            drwToma.cantidadleida -= lector.DetallesLecturaActual.CantidadLeida;
                            drwToma.diferencia = drwToma.cantidadleida - drwToma.inventario;
                        }
                        // The server receives the product's running total, as on save, so it
                        // holds the true count after every scan.
                        ActualizarTomaInventario(txtNumeroTomaInventario.Text.Trim(), sSucursal, drwToma.codigoproducto, drwToma.cantidadleida);

                    }

                    else
                    {
                        // Lookup by the table's key column codigoproducto; null means this product
                        // has not been seen in this count.
                        dsTomaInventario.OtrosProductosCapturadosEnTomaInventarioRow drwOtros =
                            dsTomaInventario1.OtrosProductosCapturadosEnTomaInventario.FindBycodigoproducto(lector.DetallesLecturaActual.CodigoProducto);

                        if (drwOtros != null)
                        {
                            if (rbtSumando.Checked)
                            {
                                drwOtros.cantidadleida += lector.DetallesLecturaActual.CantidadLeida;
                            }
                            else
                            {
                                drwOtros.cantidadleida -= lector.DetallesLecturaActual.CantidadLeida;
                            }
                            // The server call below gets only this scan's quantity, not the row's
                            // total; in Resta mode a scan of 2 is sent as -2.
                            int cant;
                            cant = 0;
                            cant = lector.DetallesLecturaActual.CantidadLeida;
                            if (rbtSumando.Checked)
                            {
                                cant = cant;
                            }
                            else if (rbtRestando.Checked)
                            {
                                cant = cant * -1;
                            }
                            InsertarActualizarDetalleOtrosProductoCapturados(txtNumeroTomaInventario.Text.Trim(), sSucursal, drwOtros.codigoproducto.Trim(), cant);
                        }
                        else
                        {
                            // A product found in neither table is added only in Suma mode; in
                            // Resta mode it is neither added nor sent, though the scan still sets
                            // the unsaved flag.
                            if (rbtSumando.Checked)
                            {
                                //Producto que no fue contado durante la toma de inventario
                                Object[] objRow = new Object[4];

                                // Rows.Add assigns these values by column position, so this order
                                // must follow the typed table's columns: code, OEM, location,
                                // quantity.
                                objRow[0] = lector.DetallesLecturaActual.CodigoProducto;
                                objRow[1] = lector.DetallesLecturaActual.OEM;
                                objRow[2] = lector.DetallesLecturaActual.Ubicacion;
                                objRow[3] = lector.DetallesLecturaActual.CantidadLeida;

                                dsTomaInventario.OtrosProductosCapturadosEnTomaInventarioRow drwNew =
                                (dsTomaInventario.OtrosProductosCapturadosEnTomaInventarioRow)dsTomaInventario1.OtrosProductosCapturadosEnTomaInventario.Rows.Add(objRow);

                                // The new row's quantity equals this scan's quantity, so the call
                                // sends the same value a delta would.
                                InsertarActualizarDetalleOtrosProductoCapturados(txtNumeroTomaInventario.Text.Trim(), sSucursal, drwNew.codigoproducto.Trim(), drwNew.cantidadleida);
                            }
                        }
                    }

                    // Any successful read marks the count as unsaved.
                    this.chkHuboCambios.Checked = true;
                    this.txtCodigoBarraProducto.Text = "";
                }
                else
                {
                    this.txtCodigoBarraProducto.Text = "";
                    this.txtCodigoBarraProducto.SelectAll();
                }

                // Manual entry applies to one scan only; unticking here also unticks the second
                // box through the change handlers.
                if( this.chkLecturaManual.Checked == true )
                {
                    this.chkLecturaManual.Checked = false;
                }

                // Cleared again on every path, so the box is empty and focused for the next scan.
                this.txtCodigoBarraProducto.Text = "";
                this.txtCodigoBarraProducto.Focus();
            }
        }

		/// <summary>
		/// Linear search over expected products, comparing trimmed row codes with the code as
		/// given; returns the first match or null.
		/// </summary>
		private dsTomaInventario.TomaInventarioRow BuscarFila( string pCodigoProducto )
		{
			foreach( dsTomaInventario.TomaInventarioRow drw in this.dsTomaInventario1.TomaInventario.Rows )
			{
				if( drw.codigoproducto.Trim() == pCodigoProducto )
				{
					return drw;
				}
			}
			return null;
		}

		/// <summary>
		/// Empties both tables and the shown header and product fields, returns to tab 0, clears
		/// the unsaved flag and unlocks the number box and Load button so a new count can be
		/// loaded.
		/// </summary>
		private void LimpiarTodo()
		{
			this.dsTomaInventario1.Clear();
			
			this.txtCodigoBarraProducto.Text	= "";
			this.txtNumeroTomaInventario.Text	= "";

			this.lblCodigoProducto.Text			= "";
			this.lblDesde.Text					= "";
			this.lblHasta.Text					= "";
			this.lblFecha.Text					= "";
			this.lblOEM.Text					= "";
			this.lblUbicacionActual.Text		= "";

			// When the index actually changes, setting it raises tbControl_SelectedIndexChanged,
			// which resets Next and Back for tab 0.
			this.tbControl.SelectedIndex		= 0;
			this.chkHuboCambios.Checked			= false;
			this.txtNumeroTomaInventario.Enabled= true;
			this.cmdCargarDatos.Enabled			= true;
			this.txtNumeroTomaInventario.Focus();
		}

		/// <summary>
		/// Closing asks first when there are unsaved readings.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// The prompt and save happen in frmTomadeInventario_Closing, which Close raises.
			this.Close();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// Both branches reset the same way, so Nuevo drops unsaved readings without asking.
			if( this.txtNumeroTomaInventario.Text != "" )
			{
				this.LimpiarTodo();

			}
			else
			{
				this.LimpiarTodo();
			}
		}

		private void chkLecturaManual_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Mirrors the box on the detail tab; the back-and-forth with
			// chkLecturaManual_2_CheckStateChanged ends because assigning a box its current value
			// raises no change event.
			this.chkLecturaManual_2.Checked = this.chkLecturaManual.Checked;
			this.txtCodigoBarraProducto.Focus();
		}

		/// <summary>
		/// Save menu item, also used by the Guardar Lecturas button. It needs a loaded number and
		/// at least one reading; answering No to the prompt leaves everything as it is.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if( this.txtNumeroTomaInventario.Text != "" )
			{
				if( this.chkHuboCambios.Checked == true )
				{
                    this.lblEstadoConexion.Text = "Abriendo Conexión";
                    this.lblEstadoConexion.Text = "";
					DialogResult dr = CajasdeMensajes.Pregunta( "Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar los cambios realizados al toma de inventario ahora?" );
					
					if( dr == DialogResult.Yes )
					{
						// After a successful save the form is reset for the next count; on failure
						// the readings stay, so the user can try again.
						if( !GuardarTodo() )
						{
                            CajasdeMensajes.AvisoError("No se pudo guardar los cambios!");
                            this.cmdGuardarLecturas.Focus();
                        }
                        else
                        {
                            this.chkHuboCambios.Checked = true;
                            CajasdeMensajes.AvisoNormal("Se han guardado satisfactoriamente las lecturas.");
                            LimpiarTodo();
                        }
					}
				}
				else
				{
					CajasdeMensajes.AvisoError( "Usted no ha efectuado ninguna lectura que guardar!" );
					// Tab 2 is the scanning step.
					this.tbControl.SelectedIndex = 2;	// Ir a las lecturas
					this.txtCodigoBarraProducto.Focus();
				}
			}
			else
			{
				CajasdeMensajes.AvisoError( "Debe ingresar un numero de transferencia!" );
				this.tbControl.SelectedIndex = 0;
				this.txtNumeroTomaInventario.Focus();
			}
		}

		/// <summary>
		/// Pushes every expected product's total, then replaces the other products on the server:
		/// the delete procedure for this count, then one insert per local row with its total.
		/// Returns false if any call fails or throws.
		/// </summary>
		private bool GuardarTodo()
		{
			bool bGuardado = true;
			try
			{
                foreach (dsTomaInventario.TomaInventarioRow drw in this.dsTomaInventario1.TomaInventario.Rows)
                {
                    // The &= keeps going after a failure but remembers it: results true, false,
                    // true give false.
                    bGuardado &= ActualizarTomaInventario( this.txtNumeroTomaInventario.Text.Trim(), sSucursal, drw.codigoproducto.Trim(), drw.cantidadleida );
                }

                // Limpiar tabla Detalle Otros Producto Capturados

                BorrarDatosDetalleOtrosProductoCapturados( this.txtNumeroTomaInventario.Text.Trim(), sSucursal );

                // Almacenar los detalles de Otros Productos Capturado

                foreach( dsTomaInventario.OtrosProductosCapturadosEnTomaInventarioRow drw in this.dsTomaInventario1.OtrosProductosCapturadosEnTomaInventario.Rows )
				{
					// These inserts send each row's full total, unlike the per-scan calls in
					// cmdSumarProducto_Click, which send only the scanned quantity; a delete that
					// threw has already sent control to the catch, skipping them.
					bGuardado &= InsertarActualizarDetalleOtrosProductoCapturados( this.txtNumeroTomaInventario.Text.Trim(), sSucursal, drw.codigoproducto.Trim(), drw.cantidadleida ); 
				}

				return bGuardado;
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "Error al guardar los cambios realizados!\n" + ex.Message );
				return false;
			}
		}

		/// <summary>
		/// Each call sends one product's quantity to the server; errors are shown here and the
		/// call returns false.
		/// </summary>
		private bool InsertarActualizarDetalleOtrosProductoCapturados( string pNumeroTomaInventario, string pSucursal, string pCodigoProducto, int pCantidad )
		{
			string sConsulta;

			try
			{
				sConsulta = "select * from pocketpc.sp_insert_update_toma_inventario_detalle_otros_productos(:numerotomainventario,\r\n" +
                                                                                                                                "                                                                                                                :sucursal,\r\n" +
                                                                                                                                "                                                                                                                :codigoproducto,\r\n" +
                                                                                                                                "                                                                                                                :cantidad)";

				sConsulta = sConsulta.Replace( ":numerotomainventario", Entrecomillar( pNumeroTomaInventario ) );
				sConsulta = sConsulta.Replace( ":sucursal", Entrecomillar( pSucursal ) );
				sConsulta = sConsulta.Replace( ":codigoproducto", Entrecomillar( pCodigoProducto ) );
				// The quantity goes in as a bare number, for example -2 in Resta mode, while the
				// other values are quoted.
				sConsulta = sConsulta.Replace( ":cantidad", pCantidad.ToString() );

				WebServices wsConn = new WebServices();
				// The returned table is ignored; reaching the return means the call did not throw.
				wsConn.getSelectReturnDataTable( sConsulta );
				return true;
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "¡No se pudo insertar/ actualizar el detalle de otros producto capturados!\n" + ex.Message );
				return false;
			}
		}

		/// <summary>
		/// Unlike the insert and update helpers, this one rethrows after showing its error, so
		/// GuardarTodo stops before the inserts.
		/// </summary>
		private void BorrarDatosDetalleOtrosProductoCapturados( string pNumeroTomaInventario, string pSucursal  )
		{
			string sConsulta;

			try
			{
				sConsulta = "select * from pocketpc.sp_delete_toma_inventario_otros_productos(:numerotomainventario,:sucursal)";

				sConsulta = sConsulta.Replace( ":numerotomainventario", Entrecomillar( pNumeroTomaInventario ) );
				sConsulta = sConsulta.Replace( ":sucursal", Entrecomillar( pSucursal ) );
				
				WebServices wsConn = new WebServices();
				wsConn.getSelectReturnDataTable( sConsulta );
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "¡No se pudo borrar los datos del detalle de otros producto capturados!\n" + ex.Message );
				throw;
			}
		}

		/// <summary>
		/// Sends one expected product's read total for this count; returns false after showing the
		/// error if the call throws, and true otherwise.
		/// </summary>
		private bool ActualizarTomaInventario( string pNumeroTomaInventario, string pSucursal, string pCodigoProducto, int pCantidad )
		{
			string sConsulta;

			try
			{
				sConsulta = "select * from pocketpc.sp_update_toma_inventario_detalle(:numerotomainventario,\r\n" +
                                                                                                                        "                                                                                        :sucursal,\r\n" +
                                                                                                                        "                                                                                        :codigoproducto,\r\n" +
                                                                                                                        "                                                                                        :cantidad)";

				sConsulta = sConsulta.Replace( ":numerotomainventario", Entrecomillar( pNumeroTomaInventario ) );
				sConsulta = sConsulta.Replace( ":sucursal", Entrecomillar( pSucursal ) );
				sConsulta = sConsulta.Replace( ":codigoproducto", Entrecomillar( pCodigoProducto ) );
				sConsulta = sConsulta.Replace( ":cantidad", pCantidad.ToString() );

				WebServices wsConn = new WebServices();
				wsConn.getSelectReturnDataTable( sConsulta );
				return true;
			}
			catch( Exception ex )
			{
				CajasdeMensajes.AvisoError( "¡No se pudo actualizar Toma de Inventario!\n" + ex.Message );
				return false;
			}
		}

		/// <summary>
		/// Runs whenever the form closes, including from the Cerrar menu. With unsaved readings,
		/// Yes saves and a failed save cancels the close; any other answer lets the form close
		/// without saving.
		/// </summary>
		private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if( this.chkHuboCambios.Checked == true )
			{
				DialogResult dr = CajasdeMensajes.Pregunta( "Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar los cambios realizados al toma de inventario?" );
					
				if( dr == DialogResult.Yes )
				{
					if( !GuardarTodo() )
					{
						CajasdeMensajes.AvisoError( "No se pudo guardar los cambios!" );
						e.Cancel = true;
					}
				}
			}
		}

		private void cmdGuardarLecturas_Click(object sender, System.EventArgs e)
		{
			// Same checks and prompt as the save menu item.
			this.menuItem2_Click( sender, e );
		}

		private void chkLecturaManual_2_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Copies the value back to the scanning tab's box; see
			// chkLecturaManual_CheckStateChanged for why this does not loop.
			this.chkLecturaManual.Checked = this.chkLecturaManual_2.Checked;
		}

		private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Sends focus back to the barcode box after the grid is touched, so scanner input does
			// not land in the grid.
			this.txtCodigoBarraProducto.Focus();
		}

		private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.txtCodigoBarraProducto.Focus();
		}

        private void mnuSuma_Click(object sender, EventArgs e)
        {
            // Menu check, hidden radio button and form color move together; the color is taken
            // from the chosen radio button, so the whole form shows the current mode.
            this.rbtSumando.Checked = this.mnuSuma.Checked = true;
            this.rbtRestando.Checked = this.mnuResta.Checked = false;
            this.BackColor = rbtSumando.BackColor;
        }

        private void mnuResta_Click(object sender, EventArgs e)
        {
            this.rbtSumando.Checked = this.mnuSuma.Checked = false;
            this.rbtRestando.Checked = this.mnuResta.Checked = true;
            this.BackColor = rbtRestando.BackColor;
        }

        /// <summary>
        /// Enter (character 13) runs the action for the box by its control Name, so renaming either
        /// text box disables this shortcut.
        /// </summary>
        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            char cTecla = e.KeyChar;
            if (cTecla == 13)
            {
                switch (((Control)sender).Name)
                {
                    case "txtNumeroTomaInventario":
                        this.cmdCargarDatos_Click(sender, e);
                        break;

                    case "txtCodigoBarraProducto":
                        this.cmdSumarProducto_Click(sender, e);
                        break;
                }
            }
        }

		/// <summary>
		/// Disposes the designer components, then the form itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The tab order set here defines the indexes used in
        /// tbControl_SelectedIndexChanged, and the table styles' MappingName values must equal the
        /// dataset table names for the grids to show these columns. The mode radio buttons, the
        /// flag checkbox and the Guardar Lecturas button are created invisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTomadeInventario));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.mnuSuma = new System.Windows.Forms.MenuItem();
            this.mnuResta = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.tbControl = new System.Windows.Forms.TabControl();
            this.tbpIngresoData = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFecha = new System.Windows.Forms.Label();
            this.lblHasta = new System.Windows.Forms.Label();
            this.lblDesde = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdCargarDatos = new System.Windows.Forms.Button();
            this.txtNumeroTomaInventario = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbpVerLista = new System.Windows.Forms.TabPage();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dsTomaInventario1 = new SistemaMC9090.Bodega.Toma_de_Inventario.dsTomaInventario();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.clCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clCantidadleida = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clInventario = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clDiferencia = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clUbicacion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clOem = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clDescripcion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.chkLecturaManual_2 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbpTomaInventario = new System.Windows.Forms.TabPage();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCantidadLeida = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUbicacionActual = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbProductosLeidos = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.grdDetalleOtrosLeidos = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.cl1CodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cl1Leido = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cl1Ubicacion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cl1OEM = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbGuardarTomaInventario = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbtRestando = new System.Windows.Forms.RadioButton();
            this.rbtSumando = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdGuardarLecturas = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.tbControl.SuspendLayout();
            this.tbpIngresoData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbpVerLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTomaInventario1)).BeginInit();
            this.tbpTomaInventario.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbProductosLeidos.SuspendLayout();
            this.tbGuardarTomaInventario.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem5);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Toma de Inventario";
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = true;
            this.menuItem2.Text = "Guardar Cambios";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Nuevo";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Cerrar";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.MenuItems.Add(this.mnuSuma);
            this.menuItem5.MenuItems.Add(this.mnuResta);
            this.menuItem5.Text = "Modo de Lectura";
            // 
            // mnuSuma
            // 
            this.mnuSuma.Checked = true;
            this.mnuSuma.Text = "Suma";
            this.mnuSuma.Click += new System.EventHandler(this.mnuSuma_Click);
            // 
            // mnuResta
            // 
            this.mnuResta.Text = "Resta";
            this.mnuResta.Click += new System.EventHandler(this.mnuResta_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblEstadoConexion);
            this.panel2.Controls.Add(this.lblSucursal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 16);
            // 
            // lblEstadoConexion
            // 
            this.lblEstadoConexion.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEstadoConexion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.lblEstadoConexion.Location = new System.Drawing.Point(106, 0);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(134, 16);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSucursal.ForeColor = System.Drawing.Color.Red;
            this.lblSucursal.Location = new System.Drawing.Point(0, 0);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(79, 16);
            this.lblSucursal.Text = "Sucursal 00";
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.Color.Beige;
            this.cmdSiguiente.Enabled = false;
            this.cmdSiguiente.Location = new System.Drawing.Point(167, 231);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(70, 33);
            this.cmdSiguiente.TabIndex = 1;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.BackColor = System.Drawing.Color.Beige;
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Location = new System.Drawing.Point(94, 231);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(70, 33);
            this.cmdAtras.TabIndex = 2;
            this.cmdAtras.Text = "Atras";
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // tbControl
            // 
            this.tbControl.Controls.Add(this.tbpIngresoData);
            this.tbControl.Controls.Add(this.tbpVerLista);
            this.tbControl.Controls.Add(this.tbpTomaInventario);
            this.tbControl.Controls.Add(this.tbProductosLeidos);
            this.tbControl.Controls.Add(this.tbGuardarTomaInventario);
            this.tbControl.Location = new System.Drawing.Point(0, 16);
            this.tbControl.Name = "tbControl";
            this.tbControl.SelectedIndex = 0;
            this.tbControl.Size = new System.Drawing.Size(240, 212);
            this.tbControl.TabIndex = 3;
            this.tbControl.SelectedIndexChanged += new System.EventHandler(this.tbControl_SelectedIndexChanged);
            // 
            // tbpIngresoData
            // 
            this.tbpIngresoData.BackColor = System.Drawing.SystemColors.Control;
            this.tbpIngresoData.Controls.Add(this.label2);
            this.tbpIngresoData.Controls.Add(this.label1);
            this.tbpIngresoData.Controls.Add(this.panel1);
            this.tbpIngresoData.Location = new System.Drawing.Point(0, 0);
            this.tbpIngresoData.Name = "tbpIngresoData";
            this.tbpIngresoData.Size = new System.Drawing.Size(240, 189);
            this.tbpIngresoData.Text = "Ingreso de Documento";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 28);
            this.label2.Text = "Ingrese el Numero de Toma de Inventario previamente generado.";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Paso 1:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblFecha);
            this.panel1.Controls.Add(this.lblHasta);
            this.panel1.Controls.Add(this.lblDesde);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmdCargarDatos);
            this.panel1.Controls.Add(this.txtNumeroTomaInventario);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(7, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 136);
            // 
            // lblFecha
            // 
            this.lblFecha.BackColor = System.Drawing.SystemColors.Control;
            this.lblFecha.Location = new System.Drawing.Point(87, 75);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(126, 16);
            // 
            // lblHasta
            // 
            this.lblHasta.BackColor = System.Drawing.SystemColors.Control;
            this.lblHasta.Location = new System.Drawing.Point(87, 57);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(126, 16);
            // 
            // lblDesde
            // 
            this.lblDesde.BackColor = System.Drawing.SystemColors.Control;
            this.lblDesde.Location = new System.Drawing.Point(87, 39);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(126, 16);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 14);
            this.label9.Text = "Fecha:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 14);
            this.label8.Text = "Hasta:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(7, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 14);
            this.label7.Text = "Desde:";
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.BackColor = System.Drawing.Color.Beige;
            this.cmdCargarDatos.Location = new System.Drawing.Point(54, 96);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(119, 33);
            this.cmdCargarDatos.TabIndex = 2;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // txtNumeroTomaInventario
            // 
            this.txtNumeroTomaInventario.Location = new System.Drawing.Point(87, 15);
            this.txtNumeroTomaInventario.Name = "txtNumeroTomaInventario";
            this.txtNumeroTomaInventario.Size = new System.Drawing.Size(126, 21);
            this.txtNumeroTomaInventario.TabIndex = 0;
            this.txtNumeroTomaInventario.GotFocus += new System.EventHandler(Select_all_generico);
            this.txtNumeroTomaInventario.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_generico);
            this.txtNumeroTomaInventario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 21);
            this.label3.Text = "# Toma Inv.:";
            // 
            // tbpVerLista
            // 
            this.tbpVerLista.BackColor = System.Drawing.SystemColors.Control;
            this.tbpVerLista.Controls.Add(this.grdDetalle);
            this.tbpVerLista.Controls.Add(this.chkLecturaManual_2);
            this.tbpVerLista.Controls.Add(this.label15);
            this.tbpVerLista.Controls.Add(this.label16);
            this.tbpVerLista.Location = new System.Drawing.Point(0, 0);
            this.tbpVerLista.Name = "tbpVerLista";
            this.tbpVerLista.Size = new System.Drawing.Size(240, 189);
            this.tbpVerLista.Text = "Detalles T.I.";
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.grdDetalle.DataSource = this.dsTomaInventario1;
            this.grdDetalle.Location = new System.Drawing.Point(3, 44);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(234, 143);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            // 
            // dsTomaInventario1
            // 
            this.dsTomaInventario1.DataSetName = "dsTomaInventario";
            this.dsTomaInventario1.Prefix = "";
            this.dsTomaInventario1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clCodigoProducto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clCantidadleida);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clInventario);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clDiferencia);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clUbicacion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clOem);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clDescripcion);
            this.dataGridTableStyle1.MappingName = "TomaInventario";
            // 
            // clCodigoProducto
            // 
            this.clCodigoProducto.Format = "";
            this.clCodigoProducto.FormatInfo = null;
            this.clCodigoProducto.HeaderText = "Codigo Producto";
            this.clCodigoProducto.MappingName = "codigoproducto";
            this.clCodigoProducto.Width = 100;
            // 
            // clCantidadleida
            // 
            this.clCantidadleida.Format = "";
            this.clCantidadleida.FormatInfo = null;
            this.clCantidadleida.HeaderText = "Leido";
            this.clCantidadleida.MappingName = "cantidadleida";
            this.clCantidadleida.Width = 35;
            // 
            // clInventario
            // 
            this.clInventario.Format = "";
            this.clInventario.FormatInfo = null;
            this.clInventario.HeaderText = "Inv.";
            this.clInventario.MappingName = "inventario";
            this.clInventario.Width = 35;
            // 
            // clDiferencia
            // 
            this.clDiferencia.Format = "";
            this.clDiferencia.FormatInfo = null;
            this.clDiferencia.HeaderText = "Dif.";
            this.clDiferencia.MappingName = "diferencia";
            this.clDiferencia.Width = 35;
            // 
            // clUbicacion
            // 
            this.clUbicacion.Format = "";
            this.clUbicacion.FormatInfo = null;
            this.clUbicacion.HeaderText = "Ubicacion";
            this.clUbicacion.MappingName = "ubicacion";
            this.clUbicacion.Width = 100;
            // 
            // clOem
            // 
            this.clOem.Format = "";
            this.clOem.FormatInfo = null;
            this.clOem.HeaderText = "OEM";
            this.clOem.MappingName = "oem";
            this.clOem.Width = 100;
            // 
            // clDescripcion
            // 
            this.clDescripcion.Format = "";
            this.clDescripcion.FormatInfo = null;
            this.clDescripcion.HeaderText = "Descripcion";
            this.clDescripcion.MappingName = "descripcion";
            this.clDescripcion.Width = 250;
            // 
            // chkLecturaManual_2
            // 
            this.chkLecturaManual_2.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual_2.Location = new System.Drawing.Point(121, 25);
            this.chkLecturaManual_2.Name = "chkLecturaManual_2";
            this.chkLecturaManual_2.Size = new System.Drawing.Size(112, 20);
            this.chkLecturaManual_2.TabIndex = 11;
            this.chkLecturaManual_2.Text = "Lectura Manual";
            this.chkLecturaManual_2.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_2_CheckStateChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(220, 28);
            this.label15.Text = "Ver el detalle del Toma de Inventario a Tomar.";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.Text = "Paso 2:";
            // 
            // tbpTomaInventario
            // 
            this.tbpTomaInventario.BackColor = System.Drawing.SystemColors.Control;
            this.tbpTomaInventario.Controls.Add(this.chkLecturaManual);
            this.tbpTomaInventario.Controls.Add(this.label10);
            this.tbpTomaInventario.Controls.Add(this.panel4);
            this.tbpTomaInventario.Controls.Add(this.panel3);
            this.tbpTomaInventario.Controls.Add(this.label4);
            this.tbpTomaInventario.Controls.Add(this.label5);
            this.tbpTomaInventario.Location = new System.Drawing.Point(0, 0);
            this.tbpTomaInventario.Name = "tbpTomaInventario";
            this.tbpTomaInventario.Size = new System.Drawing.Size(240, 189);
            this.tbpTomaInventario.Text = "Escaneo";
            // 
            // chkLecturaManual
            // 
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(121, 58);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(112, 20);
            this.chkLecturaManual.TabIndex = 10;
            this.chkLecturaManual.Text = "Lectura Manual";
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(9, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(171, 18);
            this.label10.Text = "Ultimo Producto Leido...";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.lblCantidadLeida);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.lblUbicacionActual);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.lblOEM);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lblCodigoProducto);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Location = new System.Drawing.Point(8, 103);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 80);
            // 
            // lblCantidadLeida
            // 
            this.lblCantidadLeida.BackColor = System.Drawing.Color.White;
            this.lblCantidadLeida.Location = new System.Drawing.Point(95, 58);
            this.lblCantidadLeida.Name = "lblCantidadLeida";
            this.lblCantidadLeida.Size = new System.Drawing.Size(123, 16);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.Text = "Cantidad Leida:";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = System.Drawing.Color.White;
            this.lblUbicacionActual.Location = new System.Drawing.Point(95, 40);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new System.Drawing.Size(123, 16);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.Text = "Cod. Prod.:";
            // 
            // lblOEM
            // 
            this.lblOEM.BackColor = System.Drawing.Color.White;
            this.lblOEM.Location = new System.Drawing.Point(95, 22);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(123, 16);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 16);
            this.label13.Text = "OEM:";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
            this.lblCodigoProducto.Location = new System.Drawing.Point(95, 4);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(123, 16);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 17);
            this.label14.Text = "Ubicacion Act.:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdSumarProducto);
            this.panel3.Controls.Add(this.txtCodigoBarraProducto);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(8, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            // 
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(187, 4);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(35, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            this.cmdSumarProducto.Click += new System.EventHandler(this.cmdSumarProducto_Click);
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(53, 4);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_generico);
            this.txtCodigoBarraProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(207, 28);
            this.label4.Text = "Lectura o Escaneo de cada Producto.";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Paso 3:";
            // 
            // tbProductosLeidos
            // 
            this.tbProductosLeidos.BackColor = System.Drawing.SystemColors.Control;
            this.tbProductosLeidos.Controls.Add(this.label17);
            this.tbProductosLeidos.Controls.Add(this.label18);
            this.tbProductosLeidos.Controls.Add(this.grdDetalleOtrosLeidos);
            this.tbProductosLeidos.Location = new System.Drawing.Point(0, 0);
            this.tbProductosLeidos.Name = "tbProductosLeidos";
            this.tbProductosLeidos.Size = new System.Drawing.Size(240, 189);
            this.tbProductosLeidos.Text = "Otros Productos Leidos";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(11, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(220, 28);
            this.label17.Text = "Este es el Listado de Otros Productos Leidos.";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 20);
            this.label18.Text = "Paso 4:";
            // 
            // grdDetalleOtrosLeidos
            // 
            this.grdDetalleOtrosLeidos.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.grdDetalleOtrosLeidos.DataSource = this.dsTomaInventario1;
            this.grdDetalleOtrosLeidos.Location = new System.Drawing.Point(4, 43);
            this.grdDetalleOtrosLeidos.Name = "grdDetalleOtrosLeidos";
            this.grdDetalleOtrosLeidos.Size = new System.Drawing.Size(234, 146);
            this.grdDetalleOtrosLeidos.TabIndex = 2;
            this.grdDetalleOtrosLeidos.TableStyles.Add(this.dataGridTableStyle2);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.cl1CodigoProducto);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.cl1Leido);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.cl1Ubicacion);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.cl1OEM);
            this.dataGridTableStyle2.MappingName = "OtrosProductosCapturadosEnTomaInventario";
            // 
            // cl1CodigoProducto
            // 
            this.cl1CodigoProducto.Format = "";
            this.cl1CodigoProducto.FormatInfo = null;
            this.cl1CodigoProducto.HeaderText = "Codigo Producto";
            this.cl1CodigoProducto.MappingName = "codigoproducto";
            this.cl1CodigoProducto.Width = 100;
            // 
            // cl1Leido
            // 
            this.cl1Leido.Format = "";
            this.cl1Leido.FormatInfo = null;
            this.cl1Leido.HeaderText = "Leido";
            this.cl1Leido.MappingName = "cantidadleida";
            this.cl1Leido.Width = 35;
            // 
            // cl1Ubicacion
            // 
            this.cl1Ubicacion.Format = "";
            this.cl1Ubicacion.FormatInfo = null;
            this.cl1Ubicacion.HeaderText = "Ubicacion";
            this.cl1Ubicacion.MappingName = "ubicacion";
            this.cl1Ubicacion.Width = 100;
            // 
            // cl1OEM
            // 
            this.cl1OEM.Format = "";
            this.cl1OEM.FormatInfo = null;
            this.cl1OEM.HeaderText = "OEM";
            this.cl1OEM.MappingName = "oem";
            this.cl1OEM.Width = 100;
            // 
            // tbGuardarTomaInventario
            // 
            this.tbGuardarTomaInventario.BackColor = System.Drawing.SystemColors.Control;
            this.tbGuardarTomaInventario.Controls.Add(this.panel5);
            this.tbGuardarTomaInventario.Controls.Add(this.label19);
            this.tbGuardarTomaInventario.Controls.Add(this.label20);
            this.tbGuardarTomaInventario.Location = new System.Drawing.Point(0, 0);
            this.tbGuardarTomaInventario.Name = "tbGuardarTomaInventario";
            this.tbGuardarTomaInventario.Size = new System.Drawing.Size(240, 189);
            this.tbGuardarTomaInventario.Text = "Guardar Toma Realizado";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbtRestando);
            this.panel5.Controls.Add(this.rbtSumando);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.cmdGuardarLecturas);
            this.panel5.Location = new System.Drawing.Point(6, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(228, 122);
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.rbtRestando.Location = new System.Drawing.Point(11, 38);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(61, 20);
            this.rbtRestando.TabIndex = 10;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(11, 18);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(65, 20);
            this.rbtSumando.TabIndex = 9;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(82, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(65, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // cmdGuardarLecturas
            // 
            this.cmdGuardarLecturas.BackColor = System.Drawing.Color.Beige;
            this.cmdGuardarLecturas.Location = new System.Drawing.Point(39, 68);
            this.cmdGuardarLecturas.Name = "cmdGuardarLecturas";
            this.cmdGuardarLecturas.Size = new System.Drawing.Size(150, 47);
            this.cmdGuardarLecturas.TabIndex = 4;
            this.cmdGuardarLecturas.Text = "Guardar Lecturas";
            this.cmdGuardarLecturas.Visible = false;
            this.cmdGuardarLecturas.Click += new System.EventHandler(this.cmdGuardarLecturas_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(13, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(220, 28);
            this.label19.Text = "Sincronizar Lecturas con el Toma de Inventario.";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(5, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 20);
            this.label20.Text = "Paso 5:";
            // 
            // chkHuboCambios
            // 
            this.chkHuboCambios.Location = new System.Drawing.Point(3, 231);
            this.chkHuboCambios.Name = "chkHuboCambios";
            this.chkHuboCambios.Size = new System.Drawing.Size(85, 33);
            this.chkHuboCambios.TabIndex = 5;
            this.chkHuboCambios.Text = "Cambios Hechos";
            this.chkHuboCambios.Visible = false;
            // 
            // frmTomadeInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tbControl);
            this.Controls.Add(this.cmdAtras);
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chkHuboCambios);
            this.Menu = this.mainMenu1;
            this.Name = "frmTomadeInventario";
            this.Text = "Asistente para Toma de Inventario";
            this.Load += new System.EventHandler(this.frmTomadeInventario_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.panel2.ResumeLayout(false);
            this.tbControl.ResumeLayout(false);
            this.tbpIngresoData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbpVerLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsTomaInventario1)).EndInit();
            this.tbpTomaInventario.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tbProductosLeidos.ResumeLayout(false);
            this.tbGuardarTomaInventario.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
