/*
 * Runs a handheld screen where the logged-in delivery employee scans products against the pending
 * request lines of the employee passed as pCodigoEmpleado_Prestamo, then records the deliveries on
 * the server. On load, LimpiarTodo fetches the pending lines through WebServices into the
 * SolicitudesDetalle table of the typed dataset that the grid shows. Each scan, from the "+"
 * button or Enter in the barcode box, is decoded by LectorCodigoBarra, matched to a row by product
 * code, checked by ValidarCantidadSolicitada and added to or subtracted from that row's
 * cantidad_leida according to the hidden Suma/Resta radio buttons. The hidden check box
 * chkHuboCambios is the unsaved-changes flag: reads set it, reloading and saving clear it, and the
 * Closing handler and the menus consult it. Saving makes one stored-function call per row with a
 * positive read quantity, and every SQL string is built by placeholder replacement with TextoSQL
 * quoting.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OpenNETCF.Net;
using System.Media;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Captura_de_Datos;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;

namespace SistemaMC9090.Bodega.Transferencias.Formas
{
	public class frmEntregaProducto_PedidosPrestamos : System.Windows.Forms.Form
	{
        /// <summary>
        /// Stores both employee codes and the branch before Load runs. Load calls LimpiarTodo,
        /// which reads txtCodigoEmpleadoEntregar, so that box must be filled here for the first
        /// query to target the borrowing employee.
        /// </summary>
        public frmEntregaProducto_PedidosPrestamos( string pCodigoEmpleado_Prestamo , string pNombreEmpleado_Prestamo , string pCodigoEmpleado_Entregas , string pSucursal )
        {
            InitializeComponent();
            sCodigoEmpleadoLogueado     = pCodigoEmpleado_Entregas;
            sCodigoEmpleadoPrestamo     = pCodigoEmpleado_Prestamo     ;
            // Binds the grid to the table rather than to the whole dataset set by the designer, so
            // the table style whose MappingName is SolicitudesDetalle lays out the columns.
            grdDetalle.DataSource       = dsRequisiciones1.SolicitudesDetalle   ;
            // Chained assignment: the branch goes both to the field used by the barcode reader and
            // the location dialog, and to a hidden text box.
            sSucursal                   = txtSucursal.Text                  = pSucursal;
            txtCodigoEmpleadoEntregar.Text    = pCodigoEmpleado_Prestamo  ;
            txtEntregarA.Text               = pNombreEmpleado_Prestamo  ;
            
        }

        /// <summary>
        /// Devuelve el texto como literal de SQL con las comillas escapadas
        /// </summary>
        private static string TextoSQL( string pValor )
        {
            // Doubles each single quote and wraps the result in quotes, so O'Brien becomes
            // 'O''Brien' and null becomes an empty quoted literal.
            return "'" + ( pValor == null ? "" : pValor.Replace( "'", "''" ) ) + "'";
        }

        /// <summary>
        /// Replaces the grid rows with the pending lines returned by the server function for the
        /// given employee code, and resets the unsaved-changes flag because any earlier reads are
        /// dropped.
        /// </summary>
        private void CargarDetalleSolicitudes( string pCodigoEmpleadoEntregaPrestamo )
        {
			try
			{
                chkHuboCambios.Checked = false;

                dsRequisiciones1.RequisicionDetalle.Clear();

                
                string sql;
                // cantidad_leida always starts at 0 for a freshly loaded row. The pending amount
                // is found minus delivered, so 10 found with 4 delivered gives 6 still to hand
                // over.
                sql = @"select  solicitudid,
	                                solicituddetalleid,
	                                codigoproducto,
	                                descripcion,
                                    0 as cantidad_leida,
	                                cantidad_encontrada,
                                    cantidad_encontrada - cantidad_entregada as cantidad_pendiente_entregar,
	                                cantidad_entregada,
	                                cantidad_devuelta,
	                                diferencia		
                            from pocketpc.sp_devuelve_detalle_producto_pendientes_solicitante( :codigoempleado )";
                
                // The employee code is inserted as a quoted literal in place of the
                // :codigoempleado placeholder, because the query is sent as plain text.
                sql = sql.Replace(":codigoempleado", TextoSQL(pCodigoEmpleadoEntregaPrestamo));

                
                WebServices DB				= new WebServices();

				DataTable DT				= new DataTable("Detalle Requisiciones");
				DT							= DB.getSelectReturnDataTable(sql);

                // The table is cleared only after the query has returned, so a failing query
                // leaves the previous rows and their reads in the grid.
                dsRequisiciones1.SolicitudesDetalle.Clear();

                // Copies each returned row into the typed table bound to the grid, so the grid
                // refreshes from the imported rows.
                for ( int i = 0 ; i < DT.Rows.Count ; i ++ )
				{
                    dsRequisiciones1.SolicitudesDetalle.ImportRow(DT.Rows[i]);
				}
			}
			catch(Exception e)
			{
				// Errors are shown here and not rethrown, so callers such as LimpiarTodo and the
				// clear-reads menu carry on after the message.
				CajasdeMensajes.AvisoError("¡No se pudo cargar el detalle de las solicitudes. . !\n"+ e.Message);
			}
		}

        /// <summary>
        /// Permitir la Lectura Manual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLecturaManual_CheckStateChanged( object sender , EventArgs e )
        {
            // Sends focus back to the barcode box so that the next scan lands there after the
            // check box is toggled.
            txtCodigoBarraProducto.Focus();
        }

        /// <summary>
        /// Aceptar el código de barras ingresado para  realizar la recepción
        /// </summary>
        private void cmdSumarProducto_Click( object sender, System.EventArgs e )
        {
            //Guardanado el producto en la forma y en el datagrid
            if ( txtCodigoBarraProducto.Text != "" )
            {
                //Leyendo los datos del codigo ingresado
                LectorCodigoBarra iLector   = new LectorCodigoBarra( sSucursal );

                //Permite las lectura manual
				iLector.LeerCantidadManualmente = chkLecturaManual.Checked;

                // A code that Leer rejects skips all row updates and only clears the box.
                if ( iLector.Leer( txtCodigoBarraProducto.Text.Trim() ) == true )
                {
                    //Mostrando los detalles de le lectura
                    lblCodigoProducto.Text      = iLector.DetallesLecturaActual.CodigoProducto;
                    lblCantidadLeida.Text       = iLector.DetallesLecturaActual.CantidadLeida.ToString();
                    lblOEM.Text                 = iLector.DetallesLecturaActual.OEM               ;
                    lblUbicacionActual.Text     = iLector.DetallesLecturaActual.Ubicacion         ;
                    
                    //Buscando el código dela lectura en elos detalles de la requisición
                    dsRequisiciones.SolicitudesDetalleRow iFila = BuscarFila( iLector.DetallesLecturaActual.CodigoProducto, iLector.DetallesLecturaActual.CantidadLeida);

                    // A product code with no matching row leaves the grid unchanged and shows no
                    // message.
                    if ( iFila != null )
                    {
                        // A rejected quantity plays a sound and shows the message for the current
                        // mode instead of changing the row.
                        if (ValidarCantidadSolicitada(iFila.cantidad_pendiente_entregar, iFila.cantidad_leida, iLector.DetallesLecturaActual.CantidadLeida) == true)
                        {
                            //Se puede continuar	
                            txtRequisicionDetalleIDActual.Text = iFila.solicituddetalleid.ToString();

                            // Exactly one mode is active, because the menu handlers keep the radio
                            // buttons mutually exclusive. Either branch marks the reads as
                            // unsaved.
                            if (rbtSumando.Checked == true)
                            {
                                //Sumando			
                                iFila.cantidad_leida = iFila.cantidad_leida + iLector.DetallesLecturaActual.CantidadLeida;
                                // diferencia is read minus pending. With 6 pending and 4 read it
                                // is -2, and it reaches 0 once the full pending amount has been
                                // scanned.
                                iFila.diferencia = iFila.cantidad_leida - iFila.cantidad_pendiente_entregar; ;
                                chkHuboCambios.Checked = true;
                            }
                            else if (rbtRestando.Checked == true)
                            {
                                //Restando
                                iFila.cantidad_leida = iFila.cantidad_leida - iLector.DetallesLecturaActual.CantidadLeida;
                                iFila.diferencia = iFila.cantidad_leida - iFila.cantidad_pendiente_entregar; ;
                                chkHuboCambios.Checked = true;
                            }
                        }
                        else
                        {
                            //Etrnegando una cantidad incorrecta
                            SystemSounds.Asterisk.Play();
                            if (rbtSumando.Checked == true)
                            {
                                // The message shows the total the row would reach. With 3 already
                                // read and a scan of 4 against 6 pending, it reports 7.
                                CajasdeMensajes.AvisoError("Error:No se puede enviar mas de la cantidad solicitada." +
                                                            "Se solicitaron " + iFila.cantidad_pendiente_entregar + "unidades del producto " + iLector.DetallesLecturaActual.CodigoProducto +
                                                            " y esta intentando enviar " + Convert.ToInt32(iFila.cantidad_leida + iLector.DetallesLecturaActual.CantidadLeida));
                            }
                            else if(rbtRestando.Checked == true)
                            {
                                // In subtract mode this runs when the scan would take the read
                                // quantity below zero.
                                CajasdeMensajes.AvisoError("Error:No se puede recibir menos de la cantidad cero." +
                                                            ".Se solicitaron " + iFila.cantidad_leida + "unidades del producto " + iLector.DetallesLecturaActual.CodigoProducto +
                                                            " y no hay cantidad que disminuir.");
                            }
                            txtCodigoBarraProducto.Text = "";
                        }
                    }
                }
                else
                {
                    // Clears the box after a rejected read; focus returns to it below.
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.SelectAll();
                }

                //Limpiando el detalle de la lectura
                if (chkLecturaManual.Checked == true)
                {
                    // Manual quantity entry is switched off after every scan, so it applies to one
                    // read only.
                    chkLecturaManual.Checked = false;
                }

                // Clears the box after every attempt so that the next scan starts from empty text.
                txtCodigoBarraProducto.Text = "";
                txtCodigoBarraProducto.Focus();
            }
        }

        /// <summary>
        /// Decides whether a scan may be applied to a row, using the mode selected by the radio
        /// buttons; if neither is checked, every scan is refused.
        /// </summary>
        private bool ValidarCantidadSolicitada( int CantidadSolicitada, int CantidadLeida, int CantidadLecturaActual)
        {
            //Validar si se puede sumar la cantidad leida en el lector
            if ( rbtSumando.Checked == true )
            {
                // Add mode allows the new total up to the pending amount: 3 read plus 3 scanned
                // against 6 pending passes, while plus 4 fails.
                return ( CantidadLeida + CantidadLecturaActual <= CantidadSolicitada )? true : false;
            }
            else if ( rbtRestando.Checked == true )
            {
                // Subtract mode refuses only a negative result: 3 read minus 3 gives 0 and passes,
                // while minus 4 gives -1 and fails.
                return ( CantidadLeida - CantidadLecturaActual < 0 )? false  : true; 
            }

            return false;
        }

        /// <summary>
        /// Returns the first row whose trimmed product code equals the given code exactly, so a
        /// stored "ABC  " matches "ABC"; the given code itself is not trimmed. Returns null when no
        /// row matches.
        /// </summary>
        private dsRequisiciones.SolicitudesDetalleRow BuscarFila( string pCodigoProducto , int pCantidadLeida )
        {
            foreach ( dsRequisiciones.SolicitudesDetalleRow iFila in dsRequisiciones1.SolicitudesDetalle.Rows )
            {
                if ( iFila.codigoproducto.Trim() == pCodigoProducto )
                {
                    return iFila;
                }
            }

            return null;
        }

        /// <summary>
        /// Attached to GotFocus on the barcode box, so any leftover text is selected and
        /// overwritten by the next scan.
        /// </summary>
        private void Select_all_generico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();

        }

        private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void cmdSiguiente_Click(object sender, System.EventArgs e)
        {
            // Stops at the last tab page, so the button never moves past it.
            if (tbTab.SelectedIndex < tbTab.TabPages.Count - 1)
                tbTab.SelectedIndex += 1;
        }
        private void cmdAtras_Click(object sender, System.EventArgs e)
        {
            // Stops at the first tab page.
            if (tbTab.SelectedIndex > 0)
                tbTab.SelectedIndex -= 1;
        }

        /// <summary>
        /// Resets the screen to its starting state and reloads the pending lines from the server.
        /// It runs on Load and again when the user declines to save.
        /// </summary>
        private void LimpiarTodo()
        {
            clManejadorDataGrid iDataGridManager = new clManejadorDataGrid(grdDetalle);
            iDataGridManager.Comportamiento_Clase = clManejadorDataGrid.ComportamientoDeLaClase.Comportamiento_Pedidos_Locales;
            // By the table style's column order, index 2 is the pending column and index 3 is the
            // read column. Index 0 is the hidden id column.
            iDataGridManager.Indice_Columna_Cantidad_Requerida_Pendiente = 2;
            iDataGridManager.Indice_Columna_Inventario = 0;
            iDataGridManager.Indice_Columna_Diferencias = 3;
            iDataGridManager.Indice_Columna_Cantidad_En_Transito = 0;  //No hay cantidad en transito en esta version, por eso tambien esta en cero

   
            dsRequisiciones1.SolicitudesDetalle.Clear();
            
            //Limpiando cajas de texto
            txtCodigoBarraProducto.Text = "";
            // Returns to the first tab; this raises the tab-change handler, which updates the
            // navigation buttons.
            tbTab.SelectedIndex = 0;
            chkHuboCambios.Checked = false;

            try
            {
                // Uses the code set in the constructor. CargarDetalleSolicitudes handles its own
                // exceptions, so a failed query shows its message without closing the form.
                CargarDetalleSolicitudes( txtCodigoEmpleadoEntregar.Text.Trim());
                txtCodigoBarraProducto.Focus();
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al recargar la requisición: "+ e.Message);
                // Closes the screen when any other step of the reload throws.
                this.Close();
            }

        }

        #region Menu
        private void menuItem1_Click(object sender, System.EventArgs e)
        {

        }

        //Forzar a Salir
        private void frmTomadeInventario_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Prompts only when there are unsaved reads. Answering Yes cancels the close so the
            // user can save first; any other answer, or no pending changes, lets the form close
            // and the reads are lost.
            if (chkHuboCambios.Checked)
            {
                System.Windows.Forms.DialogResult iResultado = CajasdeMensajes.Pregunta("Las lecturas realizadas no han sido todavia guardadas.\nDesea guardar el estado actual de la Requisición?");

                if (iResultado == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns true only when ActualizarDetalleSolicitudes reports success. That method shows
        /// its own error and returns false, so the catch here covers anything else.
        /// </summary>
        private bool GuardarTodo()
        {
            try
            {
                if ( !ActualizarDetalleSolicitudes() )
                    return false;

                return true;
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al guardar lecturas." + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Guarda todos los detalles de la proforma en la requisición
        /// </summary>
        /// <param name="NumeroTransferenciaProForma"></param>
        /// <param name="NumeroRequisicion"></param>
        /// <param name="sUser"></param>
        private void GuardarProForma(string NumeroTransferenciaProForma, int NumeroRequisicion, string sUser)
        {
            try
            {
                WebServices DB = new WebServices();
                DataTable DT = new DataTable();
                string sql;

                // Creates the header first, then makes one detail call and one server-side
                // decrement of the read quantity per RequisicionDetalle row with a positive read,
                // all on one WebServices instance. An exception stops the loop, and the rows
                // already sent stay sent.
                sql = "select * from sp_ingreso_transferenciap(:trans,:req,:user)";
                sql = sql.Replace(":trans", TextoSQL(NumeroTransferenciaProForma));
                sql = sql.Replace(":req", NumeroRequisicion.ToString());
                sql = sql.Replace(":user", TextoSQL(sUser));

                DB.getSelectReturnDataTable(sql);
                foreach (dsRequisiciones.RequisicionDetalleRow iFila in dsRequisiciones1.RequisicionDetalle.Rows)
                {
                    if (iFila.cantidadleida > 0)
                    {
                        sql = "select * from sp_ingreso_trans_detalle(:trans,:cprod,:cant)";
                        sql = sql.Replace(":trans", TextoSQL(NumeroTransferenciaProForma));
                        sql = sql.Replace(":cprod", TextoSQL(iFila.codigoproducto.Trim()));
                        sql = sql.Replace(":cant", iFila.cantidadleida.ToString());
                        DB.getSelectReturnDataTable(sql);

                        //Ajustando la cantidad leida
                        sql = @"update requisicionesdetalle
                            set cantidad_leida = cantidad_leida - :cantidad_leida 
                            where requisiciondetalleid = :reqdetid";

                        sql = sql.Replace(":cantidad_leida", iFila.cantidadleida.ToString());
                        sql = sql.Replace(":reqdetid", iFila.requisiciondetalleid.ToString());
                        DB.getSelectReturnDataTable(sql);
                    }
                }
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("¡No se pudo Guardar la Proforma. (PP)!\n" + e.Message);
            }
        }

        private void tbTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab indexes follow the designer order: 0 is the request detail, 1 is save and 2 is
            // scanning. The navigation buttons are enabled to match, and focus returns to the
            // barcode box.
            switch (tbTab.SelectedIndex)
            {
                case 0:
                    //Detalle de Requisiciones
                    cmdAtras.Enabled = false;
                    cmdSiguiente.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                case 1:
                    //Tab##Guardar
                    cmdAtras.Enabled = true;
                    cmdSiguiente.Enabled = true;
                    txtCodigoBarraProducto.Focus();
                    break;
                case 2:
                    //Tab##Escaneo
                    cmdSiguiente.Enabled = false;	
                    cmdAtras.Enabled	= true;	
                    txtCodigoBarraProducto.Focus();
                    break;
            }
        }
        #endregion

        private void frmTransferenciaProFormaRequisicion_Activated(object sender, EventArgs e)
        {
            // Returns focus to the barcode box whenever the form is activated again, for example
            // after the location dialog closes.
            this.txtCodigoBarraProducto.Focus();
        }

        private void cmdGuardarProForma_Click(object sender, EventArgs e)
        {
            GuardarLecturas();
        }
        /// <summary>
        /// Saves when the user confirms, and closes with OK on success. Declining the save reloads
        /// the lines from the server and discards the reads. An empty grid only shows a notice.
        /// </summary>
        private void GuardarLecturas()
        {
            if ( dsRequisiciones1.SolicitudesDetalle.Rows.Count > 0 )
            {
                lblEstadoConexion.Text = "Abriendo Conexión...";
                
                lblEstadoConexion.Text = "";

                System.Windows.Forms.DialogResult iResultado = CajasdeMensajes.Pregunta("¿Desea guardar los cambios realizados?");
                if (iResultado == System.Windows.Forms.DialogResult.Yes)
                {
                    if (GuardarTodo())
                    {
                        // The successful save has already cleared chkHuboCambios, so the Closing
                        // handler lets the form close without asking.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // On failure the form stays open with the reads kept, and the caller can
                        // inspect GuardoLecturas and DialogResult.
                        GuardoLecturas = false;
                        this.DialogResult = DialogResult.Abort;
                        CajasdeMensajes.AvisoError("Los cambios no se han podido realizar!");
                    }
                }
                else
                {
                    // Declining the save reloads from the server, which discards every read made
                    // so far.
                    LimpiarTodo();
                }
            }
            else
            {
                CajasdeMensajes.AvisoNormal("No hay nada que guardar");
            }
        }

        /// <summary>
        /// Calls the server function with the three values quoted by TextoSQL. Errors are shown,
        /// not rethrown, so a failure cannot stop the caller.
        /// </summary>
        private void GuardarFinalizaRecoleccion(string pNumeroDocumento, string pCodigoEmpleado, string pSucursal)
        {
            try
            {
                string sql;
                sql = "select * from pocketpc.ft_guarda_estado_finaliza_recoleccion_tracking" +
                     "(:p_numerodocumento, :p_codigo_empleado, :pSucursal);";

                sql = sql.Replace(":p_numerodocumento", TextoSQL(pNumeroDocumento));
                sql = sql.Replace(":p_codigo_empleado", TextoSQL(pCodigoEmpleado));
                sql = sql.Replace(":pSucursal", TextoSQL(pSucursal));

                WebServices DB = new WebServices();
                DB.getSelectReturnDataTable( sql );
            }
            catch ( Exception iException )
            {
                CajasdeMensajes.AvisoError("¡No se pudo guardar el estado de finalizada la recoleccio.!\n" + iException.Message);
            }
        }

        #region Eventos Formulario
        private void frmTransferenciaProFormaRequisicion_Load(object sender, EventArgs e)
        {
            // Loads the pending lines when the form first appears.
            LimpiarTodo();
        }
        #endregion

        #region DataGridEventHandlers
        /// <summary>
        /// Cuando Pierde el grid el enfoque
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_LostFocus(object sender, EventArgs e)
        {
            // The grid handlers all return focus to the barcode box, so scanner input never stays
            // in the grid after clicks or keys.
            txtCodigoBarraProducto.Focus();
        }

        private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        //Para el clic derecho al click izquierdo
        private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtCodigoBarraProducto.Focus();
        }

        #endregion

        #region ContekMenu
        /// <summary>
        /// Takes the product code from grid column 1, as the table style orders the columns; the
        /// dialog stores the new location in this branch.
        /// </summary>
        private void modificarUbicacionProducto_Click(object sender, EventArgs e)
        {                       
            // CurrentRowIndex is -1 when no row is selected, and then only the error is shown.
            if ( grdDetalle.CurrentRowIndex != -1 )
            {
                frmCambiarUbicacion iFormCambiarUbicacion = new frmCambiarUbicacion( grdDetalle[grdDetalle.CurrentRowIndex, 1].ToString() , sSucursal ); 

                if (iFormCambiarUbicacion.ShowDialog() == DialogResult.OK)
                {
                    lblUbicacionActual.Text = iFormCambiarUbicacion.NuevaUbicacion;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError( "¡Debe seleccionar una fila!");
            }

            txtCodigoBarraProducto.Text = "";
            txtCodigoBarraProducto.Focus() ;
        }

        #endregion

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Nothing happens unless there are unsaved reads and the user confirms. The reload
            // resets the flag and sets every read back to zero.
            if (chkHuboCambios.Checked == true)
            {
                System.Windows.Forms.DialogResult iResultado = CajasdeMensajes.Pregunta("Hubieron cambios realizados en el Pedido, ¿Esta seguro que desea limpiar las lecturas?");

                if (iResultado == System.Windows.Forms.DialogResult.Yes)
                {
                    CargarDetalleSolicitudes(txtCodigoEmpleadoEntregar.Text.Trim() );
                    txtCodigoBarraProducto.Text = "";
                    txtCodigoBarraProducto.Focus();
                }
            }
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing. The Closing handler still runs, so pending reads trigger
            // its prompt.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //Guardar Pro Forma
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            // Saves without leaving the screen's data behind for a later submit: it writes the
            // current reads and closes on success. After a failure it asks whether to exit without
            // saving.
            if (chkHuboCambios.Checked)
            {
                System.Windows.Forms.DialogResult iResultado;
                iResultado = CajasdeMensajes.Pregunta("¿Desea guardar el estado del Pedido para que pueda continuar mas tarde?");

                if (iResultado == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ActualizarDetalleSolicitudes())
                    {
                        // Clearing the flag before Close keeps the Closing handler from asking
                        // about saving again.
                        chkHuboCambios.Checked = false;
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.DialogResult r = CajasdeMensajes.Pregunta("¿Salir sin guardar las lecturas realizadas?");
                        if (r == System.Windows.Forms.DialogResult.Yes)
                        {
                            chkHuboCambios.Checked = false;
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                CajasdeMensajes.AvisoNormal("No es necesario guardar, el pedido no ha sufrido cambios.");
            }
        }

        /// <summary>
        /// Sends every row with a positive read quantity to the server as a delivery. Rows at zero
        /// or below are skipped. Returns false after showing the error if any call throws.
        /// </summary>
        private bool ActualizarDetalleSolicitudes()
        {
            try
            {
                int iCantidadRegistros = 0;
                foreach (dsRequisiciones.SolicitudesDetalleRow iFila in dsRequisiciones1.SolicitudesDetalle.Rows)
                {
                    if (iFila.cantidad_leida > 0)
                    {
                        Requisicion ireq  = new Requisicion() ;
                        // Logs an event for the request before its detail row is written. Nothing
                        // here undoes that event if the following call throws.
                        ireq.insertarEvento( iFila.solicitudid ,1 , sCodigoEmpleadoLogueado , 4 , 0 );
                        ireq = null ;
                                      
                        string sql;
                        sql = @"select * from  pocketpc.sp_insert_solicitud_detalle_entrega (  :solicitudid,
                                                                                                    :solicituddetalleid,
                                                                                                    now()::timestamp,
                                                                                                    :cantidad_entrada,
                                                                                                    :cantidad_salida,
                                                                                                    :codigoempleado_solicitante,
                                                                                                    :codigoempleado_entregas )";

                        sql = sql.Replace( ":solicitudid"               , iFila.solicitudid.ToString() );
                        sql = sql.Replace( ":solicituddetalleid"        , iFila.solicituddetalleid.ToString() );
                        // Inbound quantity is sent as 0 and outbound as the read quantity, so
                        // reading 4 records 4 units handed from the delivery employee to the
                        // borrower.
                        sql = sql.Replace( ":cantidad_entrada"          , 0.ToString() );
                        sql = sql.Replace( ":cantidad_salida"           , iFila.cantidad_leida.ToString() );
                        sql = sql.Replace( ":codigoempleado_solicitante", TextoSQL( sCodigoEmpleadoPrestamo ) );
                        sql = sql.Replace(":codigoempleado_entregas", TextoSQL(sCodigoEmpleadoLogueado));

                        WebServices DB = new WebServices();
                        // A new WebServices instance is created for each row. An exception
                        // part-way leaves the earlier rows already recorded.
                        DB.getSelectReturnDataTable(sql);

                        iCantidadRegistros ++ ;
                    }
                }

                // Reached only when every call succeeded, so after a failure the flag stays set
                // and the Closing prompt still protects the reads.
                chkHuboCambios.Checked = false;

                return true;
            }
            catch (Exception e)
            {
                CajasdeMensajes.AvisoError("Ocurrio un error al salvar el estado del Pedido. Vuelva a Intentarlo." + e.Message);
            }

            return false;
        }

        private void frmTransferenciaProFormaRequisicion_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview on, so every key reaches this handler first. Every case only
            // breaks, so keys pass on unchanged.
            switch (e.KeyCode)
            { 
                case Keys.Enter:
                    break;
                case Keys.Tab:
                    break;
                case Keys.Up:
                    break;
                case Keys.Down:
                    break;
                default:
                    break;
            }
        }

        private void chkHuboCambios_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void cmdNoHayInventario_Click(object sender, EventArgs e)
        {
            
        }

        private void mnuSuma_Click(object sender, EventArgs e)
        {
            // Keeps the hidden radio buttons, which ValidarCantidadSolicitada and the scan handler
            // read, in step with the menu checks. The form colour copies the active radio button's
            // colour to show the mode.
            rbtSumando.Checked = mnuSuma.Checked = true;
            rbtRestando.Checked = mnuResta.Checked = false;
            this.BackColor = rbtSumando.BackColor;
        }

        private void mnuResta_Click(object sender, EventArgs e)
        {
            // Subtract mode turns the form the red of rbtRestando.
            rbtSumando.Checked = mnuSuma.Checked = false;
            rbtRestando.Checked = mnuResta.Checked = true;
            this.BackColor = rbtRestando.BackColor;
        }

        private void KeyPress_Generico(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter, so a scan ending in Enter in the
            // barcode box runs the same path as the "+" button.
            if (e.KeyChar == 13)
            {
                switch (((Control)sender).Name)
                {
                    case "txtCodigoBarraProducto":
                        cmdSumarProducto_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
        }

        private void tbEscaneo_Click(object sender, EventArgs e)
        {

        }

		#region Windows Form Designer generated code
        private MainMenu mainMenu1;
        private Panel panel2;
        private TextBox txtRazon;
        private TextBox txtSucursalSolicitante;
        /// <summary>
        /// Holds the borrowing employee's code for every reload. It sits under the wider name box
        /// at the same position.
        /// </summary>
        private TextBox txtCodigoEmpleadoEntregar;        
        private Label label2;
        private TabControl       tbTab;
        private TabPage          tbRequisicion;
        private TabPage          tbGuardar;
        private Button           cmdSiguiente;
        private Button cmdAtras;
        private DataGrid         grdDetalle;
        private Panel panel1;
        private Button cmdGuardarProForma;
        private Label label1;
        private PictureBox pictureBox1;
        private TextBox txtNumeroTransferenciaProForma;
        private TextBox txtSucursal;
        /// <summary>
        /// Typed dataset whose SolicitudesDetalle rows are both shown by the grid and edited in
        /// place by each scan before saving.
        /// </summary>
        private dsRequisiciones dsRequisiciones1;
		private DataGridTableStyle dataGridTableStyle1;
		private TabPage tbEscaneo;
		private CheckBox chkLecturaManual;
		private Label label10;
		private Panel panel4;
		private Label lblCantidadLeida;
		private Label label11;
		private Label lblUbicacionActual;
		private Label label12;
		private Label lblOEM;
		private Label label13;
		private Label lblCodigoProducto;
		private Label label14;
		private Panel panel3;
		private Button cmdSumarProducto;
		private TextBox txtCodigoBarraProducto;
		private Label label6;
		private Label label4;
        private Label label3;

        private IContainer components; 
        private MenuItem menuItem1;
        /// <summary>
        /// Hidden check box used only as the unsaved-changes flag.
        /// </summary>
        private CheckBox chkHuboCambios;
        private Label lblEstadoConexion;
        private ContextMenu MenuContextual;
        private MenuItem modificarUbicacionProducto;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        /// <summary>
        /// Hidden box that receives the id of the row matched by the last accepted scan.
        /// </summary>
        private TextBox txtRequisicionDetalleIDActual;
        private RadioButton rbtRestando;
        private RadioButton rbtSumando;
        private MenuItem menuItem2;
        private MenuItem mnuSuma;
        private MenuItem mnuResta;
        private TextBox txtEntregarA;
        private DataGridTextBoxColumn clSolicitudDetalleID;
        private DataGridTextBoxColumn clCodProd;
        private DataGridTextBoxColumn clCantidadLeida;
        private DataGridTextBoxColumn clDescripcionProd;
        private DataGridTextBoxColumn clPendienteEntregar;

        /// <summary>
        /// Sucursal donde el empleado de entregas esta realizando la entrega de productos
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Permite saber si se guardaron los cambios realizados en la lectura
        /// </summary>
        public bool GuardoLecturas;

        /// <summary>
        /// Empleado que esta realizando la entrega
        /// </summary>
        private string sCodigoEmpleadoLogueado;

        /// <summary>
        /// Empleado que pidio el préstamo
        /// </summary>
        private string sCodigoEmpleadoPrestamo;

		/// <summary>
		/// Disposes the designer container's components when disposing, before the base form cleans
		/// up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The table style orders the columns as id (width 0, so hidden), product code, pending,
        /// read and description. LimpiarTodo and the location menu rely on those positions by
        /// index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntregaProducto_PedidosPrestamos));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuSuma = new System.Windows.Forms.MenuItem();
            this.mnuResta = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtEntregarA = new System.Windows.Forms.TextBox();
            this.txtCodigoEmpleadoEntregar = new System.Windows.Forms.TextBox();
            this.txtRequisicionDetalleIDActual = new System.Windows.Forms.TextBox();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.txtNumeroTransferenciaProForma = new System.Windows.Forms.TextBox();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.txtSucursalSolicitante = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tbRequisicion = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.MenuContextual = new System.Windows.Forms.ContextMenu();
            this.modificarUbicacionProducto = new System.Windows.Forms.MenuItem();
            this.dsRequisiciones1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.clSolicitudDetalleID = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clCodProd = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clPendienteEntregar = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clCantidadLeida = new System.Windows.Forms.DataGridTextBoxColumn();
            this.clDescripcionProd = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbGuardar = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtRestando = new System.Windows.Forms.RadioButton();
            this.rbtSumando = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbEscaneo = new System.Windows.Forms.TabPage();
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
            this.cmdGuardarProForma = new System.Windows.Forms.Button();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.chkHuboCambios = new System.Windows.Forms.CheckBox();
            this.lblEstadoConexion = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tbRequisicion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).BeginInit();
            this.tbGuardar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbEscaneo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Pedido";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Limpiar Lecturas";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Salir";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.MenuItems.Add(this.mnuSuma);
            this.menuItem2.MenuItems.Add(this.mnuResta);
            this.menuItem2.Text = "Modo de Lectura";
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
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.Controls.Add(this.txtEntregarA);
            this.panel2.Controls.Add(this.txtCodigoEmpleadoEntregar);
            this.panel2.Controls.Add(this.txtRequisicionDetalleIDActual);
            this.panel2.Controls.Add(this.txtSucursal);
            this.panel2.Controls.Add(this.txtNumeroTransferenciaProForma);
            this.panel2.Controls.Add(this.txtRazon);
            this.panel2.Controls.Add(this.txtSucursalSolicitante);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 31);
            // 
            // txtEntregarA
            // 
            this.txtEntregarA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntregarA.Location = new System.Drawing.Point(72, 4);
            this.txtEntregarA.Name = "txtEntregarA";
            this.txtEntregarA.ReadOnly = true;
            this.txtEntregarA.Size = new System.Drawing.Size(163, 21);
            this.txtEntregarA.TabIndex = 11;
            // 
            // txtCodigoEmpleadoEntregar
            // 
            this.txtCodigoEmpleadoEntregar.Location = new System.Drawing.Point(72, 4);
            this.txtCodigoEmpleadoEntregar.Name = "txtCodigoEmpleadoEntregar";
            this.txtCodigoEmpleadoEntregar.ReadOnly = true;
            this.txtCodigoEmpleadoEntregar.Size = new System.Drawing.Size(20, 21);
            this.txtCodigoEmpleadoEntregar.TabIndex = 0;
            // 
            // txtRequisicionDetalleIDActual
            // 
            this.txtRequisicionDetalleIDActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRequisicionDetalleIDActual.Location = new System.Drawing.Point(164, 4);
            this.txtRequisicionDetalleIDActual.Multiline = true;
            this.txtRequisicionDetalleIDActual.Name = "txtRequisicionDetalleIDActual";
            this.txtRequisicionDetalleIDActual.ReadOnly = true;
            this.txtRequisicionDetalleIDActual.Size = new System.Drawing.Size(10, 22);
            this.txtRequisicionDetalleIDActual.TabIndex = 9;
            this.txtRequisicionDetalleIDActual.Visible = false;
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(221, 4);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.ReadOnly = true;
            this.txtSucursal.Size = new System.Drawing.Size(10, 21);
            this.txtSucursal.TabIndex = 7;
            this.txtSucursal.Visible = false;
            // 
            // txtNumeroTransferenciaProForma
            // 
            this.txtNumeroTransferenciaProForma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNumeroTransferenciaProForma.Location = new System.Drawing.Point(173, 4);
            this.txtNumeroTransferenciaProForma.Multiline = true;
            this.txtNumeroTransferenciaProForma.Name = "txtNumeroTransferenciaProForma";
            this.txtNumeroTransferenciaProForma.ReadOnly = true;
            this.txtNumeroTransferenciaProForma.Size = new System.Drawing.Size(10, 22);
            this.txtNumeroTransferenciaProForma.TabIndex = 6;
            this.txtNumeroTransferenciaProForma.Visible = false;
            // 
            // txtRazon
            // 
            this.txtRazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRazon.Location = new System.Drawing.Point(189, 4);
            this.txtRazon.Multiline = true;
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.ReadOnly = true;
            this.txtRazon.Size = new System.Drawing.Size(10, 22);
            this.txtRazon.TabIndex = 3;
            this.txtRazon.Visible = false;
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(205, 5);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(10, 21);
            this.txtSucursalSolicitante.TabIndex = 1;
            this.txtSucursalSolicitante.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Entregar a:";
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tbRequisicion);
            this.tbTab.Controls.Add(this.tbGuardar);
            this.tbTab.Controls.Add(this.tbEscaneo);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.None;
            this.tbTab.Location = new System.Drawing.Point(0, 32);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 196);
            this.tbTab.TabIndex = 1;
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // tbRequisicion
            // 
            this.tbRequisicion.Controls.Add(this.label3);
            this.tbRequisicion.Controls.Add(this.grdDetalle);
            this.tbRequisicion.Location = new System.Drawing.Point(0, 0);
            this.tbRequisicion.Name = "tbRequisicion";
            this.tbRequisicion.Size = new System.Drawing.Size(240, 173);
            this.tbRequisicion.Text = "Detalle Pedido";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 15);
            this.label3.Text = "Productos Solicitados en Pedido";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.grdDetalle.ContextMenu = this.MenuContextual;
            this.grdDetalle.DataSource = this.dsRequisiciones1;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.grdDetalle.Location = new System.Drawing.Point(0, 20);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(240, 153);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            this.grdDetalle.LostFocus += new System.EventHandler(this.grdDetalle_LostFocus);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            // 
            // MenuContextual
            // 
            this.MenuContextual.MenuItems.Add(this.modificarUbicacionProducto);
            // 
            // modificarUbicacionProducto
            // 
            this.modificarUbicacionProducto.Text = "Modificar Ubicacion de este Producto";
            this.modificarUbicacionProducto.Click += new System.EventHandler(this.modificarUbicacionProducto_Click);
            // 
            // dsRequisiciones1
            // 
            this.dsRequisiciones1.DataSetName = "dsRequisiciones";
            this.dsRequisiciones1.Prefix = "";
            this.dsRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clSolicitudDetalleID);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clCodProd);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clPendienteEntregar);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clCantidadLeida);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.clDescripcionProd);
            this.dataGridTableStyle1.MappingName = "SolicitudesDetalle";
            // 
            // clSolicitudDetalleID
            // 
            this.clSolicitudDetalleID.Format = "";
            this.clSolicitudDetalleID.FormatInfo = null;
            this.clSolicitudDetalleID.HeaderText = "ID";
            this.clSolicitudDetalleID.MappingName = "solicituddetalleid";
            this.clSolicitudDetalleID.Width = 0;
            // 
            // clCodProd
            // 
            this.clCodProd.Format = "";
            this.clCodProd.FormatInfo = null;
            this.clCodProd.HeaderText = "Código Producto";
            this.clCodProd.MappingName = "codigoproducto";
            this.clCodProd.Width = 75;
            // 
            // clPendienteEntregar
            // 
            this.clPendienteEntregar.Format = "#,##0";
            this.clPendienteEntregar.FormatInfo = null;
            this.clPendienteEntregar.HeaderText = "Pend. Entregar";
            this.clPendienteEntregar.MappingName = "cantidad_pendiente_entregar";
            this.clPendienteEntregar.Width = 30;
            // 
            // clCantidadLeida
            // 
            this.clCantidadLeida.Format = "#,##0";
            this.clCantidadLeida.FormatInfo = null;
            this.clCantidadLeida.HeaderText = "Leido";
            this.clCantidadLeida.MappingName = "cantidad_leida";
            this.clCantidadLeida.Width = 30;
            // 
            // clDescripcionProd
            // 
            this.clDescripcionProd.Format = "";
            this.clDescripcionProd.FormatInfo = null;
            this.clDescripcionProd.HeaderText = "Descripcion Producto";
            this.clDescripcionProd.MappingName = "descripcion";
            this.clDescripcionProd.Width = 500;
            // 
            // tbGuardar
            // 
            this.tbGuardar.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tbGuardar.Controls.Add(this.panel1);
            this.tbGuardar.Location = new System.Drawing.Point(0, 0);
            this.tbGuardar.Name = "tbGuardar";
            this.tbGuardar.Size = new System.Drawing.Size(232, 170);
            this.tbGuardar.Text = "Guardar Lecturas";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtRestando);
            this.panel1.Controls.Add(this.rbtSumando);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 165);
            // 
            // rbtRestando
            // 
            this.rbtRestando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtRestando.Location = new System.Drawing.Point(120, 72);
            this.rbtRestando.Name = "rbtRestando";
            this.rbtRestando.Size = new System.Drawing.Size(84, 20);
            this.rbtRestando.TabIndex = 8;
            this.rbtRestando.TabStop = false;
            this.rbtRestando.Text = "Restando";
            this.rbtRestando.Visible = false;
            // 
            // rbtSumando
            // 
            this.rbtSumando.BackColor = System.Drawing.SystemColors.Info;
            this.rbtSumando.Checked = true;
            this.rbtSumando.Location = new System.Drawing.Point(120, 52);
            this.rbtSumando.Name = "rbtSumando";
            this.rbtSumando.Size = new System.Drawing.Size(88, 20);
            this.rbtSumando.TabIndex = 7;
            this.rbtSumando.Text = "Sumando";
            this.rbtSumando.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(65, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 30);
            this.label1.Text = "Guardar Detalle de Lecturas";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // tbEscaneo
            // 
            this.tbEscaneo.Controls.Add(this.label10);
            this.tbEscaneo.Controls.Add(this.panel4);
            this.tbEscaneo.Controls.Add(this.panel3);
            this.tbEscaneo.Controls.Add(this.label4);
            this.tbEscaneo.Location = new System.Drawing.Point(0, 0);
            this.tbEscaneo.Name = "tbEscaneo";
            this.tbEscaneo.Size = new System.Drawing.Size(232, 170);
            this.tbEscaneo.Text = "Escaneo Productos";
            this.tbEscaneo.Click += new System.EventHandler(this.tbEscaneo_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(9, 64);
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
            this.panel4.Location = new System.Drawing.Point(8, 82);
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
            this.panel3.Location = new System.Drawing.Point(8, 17);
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
            this.txtCodigoBarraProducto.GotFocus += new System.EventHandler(this.Select_all_generico);
            this.txtCodigoBarraProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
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
            this.label4.Location = new System.Drawing.Point(14, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(207, 28);
            this.label4.Text = "Lectura o Escaneo de cada Producto.";
            // 
            // cmdGuardarProForma
            // 
            this.cmdGuardarProForma.BackColor = System.Drawing.SystemColors.Info;
            this.cmdGuardarProForma.Location = new System.Drawing.Point(125, 231);
            this.cmdGuardarProForma.Name = "cmdGuardarProForma";
            this.cmdGuardarProForma.Size = new System.Drawing.Size(112, 34);
            this.cmdGuardarProForma.TabIndex = 0;
            this.cmdGuardarProForma.Text = "Guardar Lecturas";
            this.cmdGuardarProForma.Click += new System.EventHandler(this.cmdGuardarProForma_Click);
            // 
            // chkLecturaManual
            // 
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(3, 239);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(128, 20);
            this.chkLecturaManual.TabIndex = 15;
            this.chkLecturaManual.Text = "Lectura Manual";
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.SystemColors.Info;
            this.cmdSiguiente.Location = new System.Drawing.Point(182, 231);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(55, 34);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.BackColor = System.Drawing.SystemColors.Info;
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Location = new System.Drawing.Point(125, 231);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(55, 34);
            this.cmdAtras.TabIndex = 3;
            this.cmdAtras.Text = "<<";
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // chkHuboCambios
            // 
            this.chkHuboCambios.Location = new System.Drawing.Point(0, 231);
            this.chkHuboCambios.Name = "chkHuboCambios";
            this.chkHuboCambios.Size = new System.Drawing.Size(89, 10);
            this.chkHuboCambios.TabIndex = 6;
            this.chkHuboCambios.Text = "Cambios Hechos";
            this.chkHuboCambios.Visible = false;
            this.chkHuboCambios.CheckStateChanged += new System.EventHandler(this.chkHuboCambios_CheckStateChanged);
            // 
            // lblEstadoConexion
            // 
            this.lblEstadoConexion.Location = new System.Drawing.Point(5, 245);
            this.lblEstadoConexion.Name = "lblEstadoConexion";
            this.lblEstadoConexion.Size = new System.Drawing.Size(87, 20);
            // 
            // frmEntregaProducto_PedidosPrestamos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.cmdGuardarProForma);
            this.Controls.Add(this.cmdAtras);
            this.Controls.Add(this.chkLecturaManual);
            this.Controls.Add(this.lblEstadoConexion);
            this.Controls.Add(this.chkHuboCambios);
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.tbTab);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmEntregaProducto_PedidosPrestamos";
            this.Text = "Pedidos Locales";
            this.Load += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Load);
            this.Activated += new System.EventHandler(this.frmTransferenciaProFormaRequisicion_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTomadeInventario_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransferenciaProFormaRequisicion_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tbRequisicion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisiciones1)).EndInit();
            this.tbGuardar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbEscaneo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion
	}
}
