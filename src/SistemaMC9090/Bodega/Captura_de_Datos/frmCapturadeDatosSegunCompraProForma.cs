/*
 * Lets a user look up a purchase by document number and supplier, step through its products one at
 * a time, and link a scanned barcode and quantity to each product. The search tab loads the
 * purchase lines into the Consulta table of a typed dataset, trying the proforma tables first and
 * the regular purchase tables second. A BindingSource over that table drives the reading tab.
 * Every navigation button first saves the barcode typed for the current row through a stored
 * database function, then PositionChanged fills the product labels, resets the inputs and lists
 * the barcodes already linked to the new product. All database work goes through
 * WebServices.getSelectReturnDataTable with SQL text whose markers are replaced by quoted values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.Captura_de_Datos;
using System.ComponentModel;

namespace SistemaMC9090.Bodega.Captura_de_Datos
{
	/// <summary>
	/// The reading tab (index 1) stays hidden until a search returns at least one row; LimpiarDatos
	/// hides it again whenever the form is reset.
	/// </summary>
	public class frmCapturadeDatosSegunCompraProForma : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox ListaCodigoBarra;
		private System.Windows.Forms.TabControl tbTab;
		private System.Windows.Forms.TabPage Busqueda;
		private System.Windows.Forms.DataGrid grdDetalle;
		/// <summary>
		/// Holds the Consulta table that CargarDatos fills; NavegadorDatos and the hidden
		/// grdDetalle are both bound to it, so clearing it also resets navigation.
		/// </summary>
		private SistemaMC9090.Bodega.Captura_de_Datos.dsConsultaCapturaDatos dsConsultaCapturaDatos1;
		private System.Windows.Forms.TabPage Lectura;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdPrimero;
		private System.Windows.Forms.Button cmdUltimo;
		private System.Windows.Forms.Button cmdGuardar;
		private System.Windows.Forms.Button cmdAnterior;
		private System.Windows.Forms.Button cmdSiguiente;
		private System.Windows.Forms.Label lblDescripcion;
		private System.Windows.Forms.Label lblOEM;
		private System.Windows.Forms.Label lblCodigoProducto;
		private System.Windows.Forms.TextBox txtCantidad;
		private System.Windows.Forms.TextBox txtCodigoBarra;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblCantidadRegistros;
		/// <summary>
		/// Bound to the Consulta table; its Position picks the product shown on the reading tab,
		/// and its PositionChanged event refreshes labels, barcode list, counter and buttons.
		/// </summary>
		private System.Windows.Forms.BindingSource NavegadorDatos;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txtCodigoProveedor;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button cmdBuscar;
		private System.Windows.Forms.TextBox txtCompraProForma;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Button cmdBorrarCodigoBarra;
		#region "Constructor y Destructor"

		public frmCapturadeDatosSegunCompraProForma()
		{
			// InitializeComponent must run first because LimpiarDatos writes to the controls and
			// the dataset that it creates.
			InitializeComponent();
			this.LimpiarDatos();
            ((TabPage)this.tbTab.TabPages[1]).Visible = false;
		}

		private void frmCapturaDatosPorProducto_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		#endregion 
		#region "Generico"

		/// <summary>
		/// Selecciona el texto del control.
		/// </summary>
		private void Select_All_Generico(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		private void KeyDown_Generico(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		//Boton buscar del Browser, verifica que no este en blanco o que se pueda realizar la busqueda del parametro.
		private void cmdBuscar_Click(object sender, System.EventArgs e)
		{
			// Both fields are required; blank or whitespace-only entries clear earlier results and
			// stop before any query is sent.
			if (txtCompraProForma.Text.Trim() == "" || txtCodigoProveedor.Text.Trim() == "")
			{
				this.LimpiarDatos();
				this.lblError.Visible = true;
				this.lblError.Text = "Error: Debe ingresar un Numero de Orden de Compra y un Proveedor Valido!";
				this.txtCompraProForma.Focus();
				return;
			}
			else
			{
				this.lblError.Visible = false;
				this.lblError.Text = "";
			}

			// Resets labels and inputs left from an earlier product and hides the reading tab
			// until the new load finds rows.
			this.LimpiarDatos();
			this.CargarDatos(this.txtCompraProForma.Text.Trim(), this.txtCodigoProveedor.Text.Trim());

			if (this.dsConsultaCapturaDatos1.Consulta.Rows.Count > 0)
			{
                // The position stays on the first row while the rows load: count and buttons are set here.
                this.NavegadorDatos_PositionChanged(this.NavegadorDatos, EventArgs.Empty);
                ((TabPage)this.tbTab.TabPages[1]).Visible = true;
				// Selecting index 1 raises tbTab_SelectedIndexChanged, which puts focus in the
				// barcode field ready for scanning.
				this.tbTab.SelectedIndex = 1;
			}
			else
			{
                ((TabPage)this.tbTab.TabPages[1]).Visible = false;
				// No rows from either query leaves the user on the search tab without a message;
				// an exception during the load is reported inside CargarDatos.
				this.txtCompraProForma.Focus();
				return;
			}
		}

		//Cargar datos desde la BD a la tabla "Consulta"
		private void CargarDatos(string sCompraProForma, string sCodigoProveedor)
		{
			// PositionChanged reads columns 0, 1 and 2 of each Consulta row as product code, OEM
			// and description, so changes to the selected columns must keep that order.
			try
			{
				WebServices Asincrono = new WebServices();
				System.Data.DataTable tbConsulta = new DataTable();
                string sSql = @"select pro.codigoproducto,
                                        cpd.oem,
                                        pro.descripcion,
                                        cp.web_fila_actual
                                from public.compras_p cp join
                                    public.comprasdetalle_p cpd on cp.numerodocumento = cpd.numerodocumento and
                                                                    cp.codigoproveedor = cpd.codigoproveedor join
                                    public.producto pro on cpd.codigoproducto = pro.codigoproducto
                                where cp.numerodocumento = :numerodocumento and
                                        cp.codigoproveedor = :codigoproveedor 
                                order by cpd.oem ";

                // Single quotes inside the typed value are doubled before the value is wrapped in
                // quotes, so a document number A'7 becomes 'A''7' in the SQL text.
                sSql = sSql.Replace(":numerodocumento", "'" + sCompraProForma.Replace("'", "''") + "'");
				sSql = sSql.Replace(":codigoproveedor", "'" + sCodigoProveedor.Replace("'", "''") + "'");
				tbConsulta = Asincrono.getSelectReturnDataTable(sSql);

                // Emptied before import so only rows of this search remain; ImportRow then copies
                // each fetched row into the Consulta table.
                this.dsConsultaCapturaDatos1.Clear();
				for(Int32 iItems = 0; iItems < tbConsulta.Rows.Count; iItems ++)
				{
					this.dsConsultaCapturaDatos1.Consulta.ImportRow(tbConsulta.Rows[iItems]);
				}

                // When the proforma tables have no match, the same columns are read from compras
                // and comprasdetalle, which join on numerocompra, still filtered by document
                // number and supplier.
                if (this.dsConsultaCapturaDatos1.Consulta.Rows.Count == 0)
                {
                    sSql = @"select pro.codigoproducto,
                                cpd.oem,
                                pro.descripcion,
                                cp.web_fila_actual
                        from public.compras cp join
                                public.comprasdetalle cpd on cp.numerocompra = cpd.numerocompra join
                                public.producto pro on cpd.codigoproducto = pro.codigoproducto
                        where cp.numerodocumento = :numerodocumento and
                                cp.codigoproveedor = :codigoproveedor 
                        order by cpd.oem ";

                    sSql = sSql.Replace(":numerodocumento", "'" + sCompraProForma.Replace("'", "''") + "'");
                    sSql = sSql.Replace(":codigoproveedor", "'" + sCodigoProveedor.Replace("'", "''") + "'");
                    tbConsulta = Asincrono.getSelectReturnDataTable(sSql);

                    for (Int32 iItems = 0; iItems < tbConsulta.Rows.Count; iItems++)
                    {
                        this.dsConsultaCapturaDatos1.Consulta.ImportRow(tbConsulta.Rows[iItems]);
                    }
                }

			}
			catch (Exception eee)
			{
				// A failure in either query lands here; any rows imported before the failure stay
				// in Consulta.
				CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + eee.Message);
			}
		}

		/// <summary>
		/// Returns the form to its pre-search state: dataset empty, reading tab hidden, product
		/// labels and barcode blank, quantity back to 1, delete button off until a barcode is
		/// selected.
		/// </summary>
		private void LimpiarDatos()
		{
            this.cmdBorrarCodigoBarra.Enabled = false;
            this.dsConsultaCapturaDatos1.Clear();
            ((TabPage)this.tbTab.TabPages[1]).Visible = false;
			this.lblCodigoProducto.Text = "";
			this.lblDescripcion.Text = "";
			this.lblOEM.Text = "";
			this.txtCodigoBarra.Text = "";
			this.txtCantidad.Text = "1";
		}
		#endregion 
		#region "Eventos de Form, de la Grilla (Browser) y de los Botones"
		//Cambio de pestañas, setea el foco en donde se trabajara la informacion
		private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is the search tab and index 1 the reading tab; only the focus changes here.
			switch(((System.Windows.Forms.TabControl)sender).SelectedIndex)
			{
				case 0:		//tbBusqueda
                    this.txtCompraProForma.Focus();
					break;
				case 1:		//tbLectura
					this.txtCodigoBarra.Focus();
					break;
			}
		}

		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			// Saving must come before the move: the move raises PositionChanged, which clears the
			// barcode and quantity and changes Current, so moving first would drop the typed
			// barcode. The move happens whatever the save returns.
			ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
			this.NavegadorDatos.MoveNext();
			this.txtCodigoBarra.Focus();
		}

		private void cmdAnterior_Click(object sender, System.EventArgs e)
		{
			// Same save-then-move order as cmdSiguiente_Click.
			ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
			this.NavegadorDatos.MovePrevious();
			this.txtCodigoBarra.Focus();
		}

		private void cmdUltimo_Click(object sender, System.EventArgs e)
		{
			// Same save-then-move order as cmdSiguiente_Click.
			ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
			this.NavegadorDatos.MoveLast();
			this.txtCodigoBarra.Focus();
		}

		private void cmdPrimero_Click(object sender, System.EventArgs e)
		{
			// Same save-then-move order as cmdSiguiente_Click.
			ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
			this.NavegadorDatos.MoveFirst();
			this.txtCodigoBarra.Focus();
		}

		private bool ActualizarBaseDatosCodigoBarra(object pFilaActual)
		{
			// A blank barcode or quantity means there is nothing to save, and true is returned
			// without a database call.
			if (this.txtCodigoBarra.Text.Trim() != "" && this.txtCantidad.Text.Trim() != "")
			{
				try
				{
					Int32 iCantidad;
					// Throws for text that is not a whole number or is outside the Int32 range,
					// such as 20 digits, which MaxLength allows; the catch below reports it and
					// returns false.
					iCantidad = Convert.ToInt32(this.txtCantidad.Text.Trim());

					string sSql = @"select * 
                                    from public.sp_actualizarcodigobarra (:codigoproducto, :codigobarra, :cantidaditems)";
					// Column 0 of the current row is the product code; a null current row makes
					// the Row access throw, which the catch also handles.
					sSql = sSql.Replace(":codigoproducto", "'" + ((System.Data.DataRowView)pFilaActual).Row.ItemArray[0].ToString().Trim().Replace("'", "''") + "'");
					sSql = sSql.Replace(":codigobarra", "'" + this.txtCodigoBarra.Text.Trim().Replace("'", "''") + "'");
					// The quantity goes in unquoted: product P'1, barcode 780 and quantity 12 give
					// sp_actualizarcodigobarra ('P''1', '780', 12).
					sSql = sSql.Replace(":cantidaditems", iCantidad.ToString());

					WebServices Asincrono = new WebServices();
					DataTable tbFuncionAlmacen = new DataTable();
					tbFuncionAlmacen = Asincrono.getSelectReturnDataTable(sSql);

					if (tbFuncionAlmacen.Rows.Count > 0)
					{
                        // The first cell of the first returned row is read as the function's
                        // success flag; an empty result counts as failure.
                        return Convert.ToBoolean(tbFuncionAlmacen.Rows[0][0]);
					}
					else
					{
						return false;
					}
				
				}
				catch(Exception eee)
				{
					CajasdeMensajes.AvisoError("No se pudo guardar o actualizar el codigo de barra!" + eee.Message);
					return false;
				}
			}
			else
			{
				return true;
			}
		}

		//Listado de positions del data grid, muestra las informacion de la fila actual seleccionada, si la fila seleccionada es la primera o ultima setea el boton Siguiente o Anterior
		private void NavegadorDatos_PositionChanged(object sender, System.EventArgs e)
		{
			// Current is null when the list is empty; the labels then keep their text and only the
			// counter and buttons are updated.
			if (this.NavegadorDatos.Current != null)
			{
				this.lblCodigoProducto.Text = ((System.Data.DataRowView)this.NavegadorDatos.Current).Row.ItemArray[0].ToString();
				this.lblOEM.Text = ((System.Data.DataRowView)this.NavegadorDatos.Current).Row.ItemArray[1].ToString();
				this.lblDescripcion.Text = ((System.Data.DataRowView)this.NavegadorDatos.Current).Row.ItemArray[2].ToString();
				// Inputs are reset for each product so a barcode typed for one row is not carried
				// over to the next.
				this.txtCodigoBarra.Text = "";
				this.txtCantidad.Text = "1";
				this.CargarCodigoBarraAsociadosAProducto(((System.Data.DataRowView)this.NavegadorDatos.Current).Row.ItemArray[0].ToString().Trim());
			}

            // Shows the 1-based position: Position 2 in a list of 5 gives 3 de 5.
            this.lblCantidadRegistros.Text = (((BindingSource)sender).Position + 1) + " de " + ((BindingSource)sender).List.Count;

			// With several rows, saving happens through the navigation buttons and Guardar stays
			// off; the first row disables the backward buttons, the last row the forward ones, and
			// middle rows enable all four.
			if (((BindingSource)sender).List.Count > 1)
			{
				this.cmdGuardar.Enabled = false;
				// For example Position 4 in 5 rows: 4 + 1 equals 5, so this is the last row.
				if ((((BindingSource)sender).Position + 1) == ((BindingSource)sender).List.Count)
				{
					this.cmdSiguiente.Enabled = false;
					this.cmdAnterior.Enabled = true;
					this.cmdPrimero.Enabled = true;
					this.cmdUltimo.Enabled = false;
				}
				else
				{
					if ((((BindingSource)sender).Position + 1) == 1)
					{
						this.cmdSiguiente.Enabled = true;
						this.cmdAnterior.Enabled = false;
						this.cmdPrimero.Enabled = false;
						this.cmdUltimo.Enabled = true;
					}
					else
					{
						this.cmdSiguiente.Enabled = true;
						this.cmdAnterior.Enabled = true;
						this.cmdPrimero.Enabled = true;
						this.cmdUltimo.Enabled = true;
					}
				}
			}
			else
			{
				// A single row has nowhere to move, so Guardar is the only way to save it; with no
				// rows every button is off.
				if (((BindingSource)sender).List.Count == 1)
				{
					this.cmdSiguiente.Enabled = false;
					this.cmdAnterior.Enabled = false;
					this.cmdGuardar.Enabled = true;
					this.cmdPrimero.Enabled = false;
					this.cmdUltimo.Enabled = false;
				}
				else
				{
					this.cmdSiguiente.Enabled = false;
					this.cmdAnterior.Enabled = false;
					this.cmdGuardar.Enabled = false;
					this.cmdPrimero.Enabled = false;
					this.cmdUltimo.Enabled = false;
				}
			}
		}

        private void CargarCodigoBarraAsociadosAProducto(string pCodigoProducto)
        {
            // Cleared before the query, so a failed query leaves the list empty instead of showing
            // the previous product's barcodes.
            this.ListaCodigoBarra.Items.Clear();
            try
            {
                // Each row becomes one text item made of the trimmed barcode followed by its
                // quantity in brackets, such as 7801 [6]; cmdBorrarCodigoBarra_Click reads the
                // barcode back as the text before the first space.
                string sSql = @"select btrim(codigobarra) || ' [' || cantidad || ']'
                            from public.productos_codigobarra
                            where codigoproducto = :codigoproducto
                            order by codigobarra";
                sSql = sSql.Replace(":codigoproducto", "'" + pCodigoProducto.Replace("'", "''") + "'");

                WebServices Asincrono = new WebServices();
                System.Data.DataTable tbLista = Asincrono.getSelectReturnDataTable(sSql);
                for (Int32 iItems = 0; iItems < tbLista.Rows.Count; iItems++)
                {
                    this.ListaCodigoBarra.Items.Add(tbLista.Rows[iItems][0]);
                }
            }
            catch (Exception eee)
            {
                CajasdeMensajes.AvisoError("No se pudo carga el listado de codigos de barra asociados!" + eee.Message);
            }
        }

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// Saves for the current row without moving; the result is ignored and the barcode list
			// is not reloaded.
			ActualizarBaseDatosCodigoBarra(NavegadorDatos.Current);
		}
		#endregion 

        /// <summary>
        /// Cancelling keeps focus in the quantity field until its text holds only the digits 0 to
        /// 9.
        /// </summary>
        private void txtCantidad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean bandera = false;
            string stCadena = ((TextBox)sender).Text.Trim();

            // Any character other than a digit sets the flag: 12 passes, -3 or 1.5 fail. An empty
            // text passes because the loop does not run, and ActualizarBaseDatosCodigoBarra then
            // skips the save.
            for (Int32 iPos = 0; iPos < stCadena.Length; iPos++)
            {
                char chCaracter = stCadena[iPos];
                switch (chCaracter)
                {
                    default:
                        bandera = true;
                        break;

                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        break;
                }

            }

            if (bandera)
            {
                Biblioteca_de_Clases.CajasdeMensajes.AvisoError("En el campo cantidad solo se aceptan numeros..");
                e.Cancel = true;
            }
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            // Nueva Captura resets the form and returns to the search tab; the typed document
            // number and supplier are kept and get selected again on focus.
            this.LimpiarDatos();
            this.tbTab.SelectedIndex = 0;
            this.lblError.Visible = false;
            this.txtCompraProForma.Focus();
        }

        private void ListaCodigoBarra_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The delete button is only usable while a barcode is selected in the list.
            if (((ListBox)sender).SelectedItem != null)
            {
                this.cmdBorrarCodigoBarra.Enabled = true;
            }
            else
            {
                this.cmdBorrarCodigoBarra.Enabled = false;
            }
        }

        private void cmdBorrarCodigoBarra_Click(object sender, System.EventArgs e)
        {
            // Needs both a selected barcode and a shown product, since the delete is keyed on
            // both.
            if (this.ListaCodigoBarra.SelectedIndex >= 0 && this.lblCodigoProducto.Text.Trim() != "")
            {
                char[] delimeter = { ' ' };

                // The barcode is the text before the first space of the list item, so the item
                // 7801 [6] yields 7801.
                DialogResult eee = CajasdeMensajes.Pregunta("Desea borrar el codigo de barra {0} de este producto?".Replace("{0}", this.ListaCodigoBarra.SelectedItem.ToString().Split(delimeter)[0]));
                if (eee == DialogResult.Yes)
                {
                    try
                    {
                        this.BorrarCodigoBarra(this.lblCodigoProducto.Text.Trim(), this.ListaCodigoBarra.SelectedItem.ToString().Split(delimeter)[0]);
                        // The item is removed from the list directly, without reloading the list
                        // from the database.
                        this.ListaCodigoBarra.Items.RemoveAt(this.ListaCodigoBarra.SelectedIndex);
                    }
                    catch (Exception ex)
                    {
                        CajasdeMensajes.AvisoError("Error al borrar el codigo de barra " + ex.Message);
                    }
                }
            }
        }

        private void BorrarCodigoBarra(string sCodigoProducto, string sCodigoBarra)
        {
            try
            {
                // The DELETE is sent through the same call used for queries; the returned table is
                // not read.
                string sSql = @"delete from public.productos_codigobarra
                            where codigoproducto = :codigoproducto and
                                    codigobarra = :codigobarra";
                sSql = sSql.Replace(":codigoproducto", "'" + sCodigoProducto.Replace("'", "''") + "'");
                sSql = sSql.Replace(":codigobarra", "'" + sCodigoBarra.Replace("'", "''") + "'");

                WebServices Asincrono = new WebServices();
                DataTable dtRetorno = new DataTable();
                dtRetorno = Asincrono.getSelectReturnDataTable(sSql);
            }
            catch (Exception eee)
            {
                CajasdeMensajes.AvisoError("¡No se pudo borrar el codigo de barra..!\n" + eee.Message);
            }
        }

        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char chKey = e.KeyChar;

            switch (chKey)
            {
                // Only Enter is handled; other keys reach the text box unchanged.
                case '\r':
                    // Routing is by the control's Name string, so these cases must match the names
                    // set in InitializeComponent.
                    switch (((Control)sender).Name)
                    {
                        case "txtCompraProForma":
                            this.txtCodigoProveedor.Focus();
                            break;

                        case "txtCodigoProveedor":
                            cmdBuscar_Click(sender, e);
                            break;

                        case "txtCodigoBarra":
                            this.txtCantidad.Focus();
                            break;
                        case "txtCantidad":
                            // Enter in the quantity field saves and moves forward, falls back to
                            // saving and moving back on the last row, and saves in place when
                            // there is a single row; on row 3 of 3 it saves and shows row 2.
                            if (cmdSiguiente.Enabled)
                            {
                                cmdSiguiente_Click(sender, e);
                            }
                            else if (cmdAnterior.Enabled)
                            {
                                cmdAnterior_Click(sender, e);
                            }
                            else if (cmdGuardar.Enabled)
                            {
                                cmdGuardar_Click(sender, e);
                            }
                            break;
                    }
                    break;
            }
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the components container also disposes NavegadorDatos, which was created
			// with it; base.Dispose then releases the controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapturadeDatosSegunCompraProForma));
            this.ListaCodigoBarra = new System.Windows.Forms.ListBox();
            this.tbTab = new System.Windows.Forms.TabControl();
            this.Busqueda = new System.Windows.Forms.TabPage();
            this.lblError = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtCodigoProveedor = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.txtCompraProForma = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dsConsultaCapturaDatos1 = new SistemaMC9090.Bodega.Captura_de_Datos.dsConsultaCapturaDatos();
            this.Lectura = new System.Windows.Forms.TabPage();
            this.cmdBorrarCodigoBarra = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdPrimero = new System.Windows.Forms.Button();
            this.cmdUltimo = new System.Windows.Forms.Button();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdAnterior = new System.Windows.Forms.Button();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.txtCodigoBarra = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCantidadRegistros = new System.Windows.Forms.Label();
            this.NavegadorDatos = new System.Windows.Forms.BindingSource(this.components);
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.tbTab.SuspendLayout();
            this.Busqueda.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCapturaDatos1)).BeginInit();
            this.Lectura.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavegadorDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaCodigoBarra
            // 
            this.ListaCodigoBarra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ListaCodigoBarra.Location = new System.Drawing.Point(92, 121);
            this.ListaCodigoBarra.Name = "ListaCodigoBarra";
            this.ListaCodigoBarra.Size = new System.Drawing.Size(129, 72);
            this.ListaCodigoBarra.TabIndex = 45;
            this.ListaCodigoBarra.SelectedIndexChanged += new System.EventHandler(this.ListaCodigoBarra_SelectedIndexChanged);
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.Busqueda);
            this.tbTab.Controls.Add(this.Lectura);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTab.Location = new System.Drawing.Point(0, 0);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 268);
            this.tbTab.TabIndex = 1;
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // Busqueda
            // 
            this.Busqueda.BackColor = System.Drawing.SystemColors.Control;
            this.Busqueda.Controls.Add(this.lblError);
            this.Busqueda.Controls.Add(this.panel1);
            this.Busqueda.Location = new System.Drawing.Point(0, 0);
            this.Busqueda.Name = "Busqueda";
            this.Busqueda.Size = new System.Drawing.Size(240, 245);
            this.Busqueda.Text = "Busqueda";
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(9, 194);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(223, 48);
            this.lblError.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtCodigoProveedor);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.txtCompraProForma);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.grdDetalle);
            this.panel1.Location = new System.Drawing.Point(9, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 159);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 77);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.Location = new System.Drawing.Point(102, 74);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(70, 21);
            this.txtCodigoProveedor.TabIndex = 9;
            this.txtCodigoProveedor.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCodigoProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(102, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 17);
            this.label8.Text = "#Proveedor:";
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
            this.cmdBuscar.Location = new System.Drawing.Point(37, 109);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(147, 37);
            this.cmdBuscar.TabIndex = 5;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // txtCompraProForma
            // 
            this.txtCompraProForma.Location = new System.Drawing.Point(102, 34);
            this.txtCompraProForma.Name = "txtCompraProForma";
            this.txtCompraProForma.Size = new System.Drawing.Size(108, 21);
            this.txtCompraProForma.TabIndex = 4;
            this.txtCompraProForma.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCompraProForma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCompraProForma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(102, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 22);
            this.label1.Text = "Numero de Compra:";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(128)), ((byte)(128)));
            this.grdDetalle.DataSource = this.dsConsultaCapturaDatos1;
            this.grdDetalle.Location = new System.Drawing.Point(191, 129);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(29, 27);
            this.grdDetalle.TabIndex = 7;
            this.grdDetalle.Visible = false;
            // 
            // dsConsultaCapturaDatos1
            // 
            this.dsConsultaCapturaDatos1.DataSetName = "dsConsultaCapturaDatos";
            this.dsConsultaCapturaDatos1.Prefix = "";
            this.dsConsultaCapturaDatos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Lectura
            // 
            this.Lectura.BackColor = System.Drawing.SystemColors.Control;
            this.Lectura.Controls.Add(this.cmdBorrarCodigoBarra);
            this.Lectura.Controls.Add(this.ListaCodigoBarra);
            this.Lectura.Controls.Add(this.label2);
            this.Lectura.Controls.Add(this.cmdPrimero);
            this.Lectura.Controls.Add(this.cmdUltimo);
            this.Lectura.Controls.Add(this.cmdGuardar);
            this.Lectura.Controls.Add(this.cmdAnterior);
            this.Lectura.Controls.Add(this.cmdSiguiente);
            this.Lectura.Controls.Add(this.lblDescripcion);
            this.Lectura.Controls.Add(this.lblOEM);
            this.Lectura.Controls.Add(this.lblCodigoProducto);
            this.Lectura.Controls.Add(this.txtCantidad);
            this.Lectura.Controls.Add(this.txtCodigoBarra);
            this.Lectura.Controls.Add(this.label7);
            this.Lectura.Controls.Add(this.label6);
            this.Lectura.Controls.Add(this.label5);
            this.Lectura.Controls.Add(this.label4);
            this.Lectura.Controls.Add(this.label3);
            this.Lectura.Controls.Add(this.panel2);
            this.Lectura.Location = new System.Drawing.Point(0, 0);
            this.Lectura.Name = "Lectura";
            this.Lectura.Size = new System.Drawing.Size(240, 245);
            this.Lectura.Text = "Lectura";
            // 
            // cmdBorrarCodigoBarra
            // 
            this.cmdBorrarCodigoBarra.BackColor = System.Drawing.Color.Salmon;
            this.cmdBorrarCodigoBarra.Location = new System.Drawing.Point(222, 121);
            this.cmdBorrarCodigoBarra.Name = "cmdBorrarCodigoBarra";
            this.cmdBorrarCodigoBarra.Size = new System.Drawing.Size(16, 15);
            this.cmdBorrarCodigoBarra.TabIndex = 57;
            this.cmdBorrarCodigoBarra.Text = "x";
            this.cmdBorrarCodigoBarra.Click += new System.EventHandler(this.cmdBorrarCodigoBarra_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Location = new System.Drawing.Point(20, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 47);
            this.label2.Text = "Codigo de Barra Asociados:";
            // 
            // cmdPrimero
            // 
            this.cmdPrimero.BackColor = System.Drawing.Color.Beige;
            this.cmdPrimero.Enabled = false;
            this.cmdPrimero.Location = new System.Drawing.Point(68, 201);
            this.cmdPrimero.Name = "cmdPrimero";
            this.cmdPrimero.Size = new System.Drawing.Size(40, 41);
            this.cmdPrimero.TabIndex = 5;
            this.cmdPrimero.Text = "|<";
            this.cmdPrimero.Click += new System.EventHandler(this.cmdPrimero_Click);
            // 
            // cmdUltimo
            // 
            this.cmdUltimo.BackColor = System.Drawing.Color.Beige;
            this.cmdUltimo.Enabled = false;
            this.cmdUltimo.Location = new System.Drawing.Point(191, 201);
            this.cmdUltimo.Name = "cmdUltimo";
            this.cmdUltimo.Size = new System.Drawing.Size(40, 41);
            this.cmdUltimo.TabIndex = 4;
            this.cmdUltimo.Text = ">|";
            this.cmdUltimo.Click += new System.EventHandler(this.cmdUltimo_Click);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.BackColor = System.Drawing.Color.Beige;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(10, 201);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(57, 41);
            this.cmdGuardar.TabIndex = 6;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdAnterior
            // 
            this.cmdAnterior.BackColor = System.Drawing.Color.Beige;
            this.cmdAnterior.Enabled = false;
            this.cmdAnterior.Location = new System.Drawing.Point(109, 201);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(40, 41);
            this.cmdAnterior.TabIndex = 3;
            this.cmdAnterior.Text = "<<";
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.Color.Beige;
            this.cmdSiguiente.Enabled = false;
            this.cmdSiguiente.Location = new System.Drawing.Point(150, 201);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(40, 41);
            this.cmdSiguiente.TabIndex = 2;
            this.cmdSiguiente.Text = ">>";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDescripcion.BackColor = System.Drawing.Color.White;
            this.lblDescripcion.Location = new System.Drawing.Point(93, 59);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(128, 16);
            // 
            // lblOEM
            // 
            this.lblOEM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOEM.BackColor = System.Drawing.Color.White;
            this.lblOEM.Location = new System.Drawing.Point(93, 39);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(128, 18);
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
            this.lblCodigoProducto.Location = new System.Drawing.Point(93, 19);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(128, 18);
            // 
            // txtCantidad
            // 
            this.txtCantidad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidad.Location = new System.Drawing.Point(92, 99);
            this.txtCantidad.MaxLength = 20;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(69, 21);
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.Text = "1";
            this.txtCantidad.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            this.txtCantidad.Validating += new System.ComponentModel.CancelEventHandler(this.txtCantidad_Validating);
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigoBarra.Location = new System.Drawing.Point(92, 77);
            this.txtCodigoBarra.MaxLength = 100;
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new System.Drawing.Size(129, 21);
            this.txtCodigoBarra.TabIndex = 0;
            this.txtCodigoBarra.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCodigoBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.Location = new System.Drawing.Point(20, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.Text = "Cant.:";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.Location = new System.Drawing.Point(20, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.Text = "Cod. Barra:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.Location = new System.Drawing.Point(20, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 16);
            this.label5.Text = "Descripcion:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.Location = new System.Drawing.Point(20, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.Text = "OEM:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.Location = new System.Drawing.Point(20, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 18);
            this.label3.Text = "Cod. Prod.:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCantidadRegistros);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 16);
            // 
            // lblCantidadRegistros
            // 
            this.lblCantidadRegistros.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCantidadRegistros.ForeColor = System.Drawing.Color.Blue;
            this.lblCantidadRegistros.Location = new System.Drawing.Point(179, 0);
            this.lblCantidadRegistros.Name = "lblCantidadRegistros";
            this.lblCantidadRegistros.Size = new System.Drawing.Size(61, 16);
            this.lblCantidadRegistros.Text = "0 de 0";
            // 
            // NavegadorDatos
            // 
            this.NavegadorDatos.DataMember = "Consulta";
            this.NavegadorDatos.DataSource = this.dsConsultaCapturaDatos1;
            this.NavegadorDatos.PositionChanged += new System.EventHandler(this.NavegadorDatos_PositionChanged);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "Programa";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Nueva Captura";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Salir";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // frmCapturadeDatosSegunCompraProForma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbTab);
            this.Menu = this.mainMenu1;
            this.Name = "frmCapturadeDatosSegunCompraProForma";
            this.Text = "Captura segun Compra ProForma";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCapturaDatosPorProducto_Closing);
            this.tbTab.ResumeLayout(false);
            this.Busqueda.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCapturaDatos1)).EndInit();
            this.Lectura.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavegadorDatos)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
