/*
 * Collects a lot of scanned product codes and then assigns all of them to one warehouse location
 * for the form's branch. Each entry in txtCodigo, sent by the plus button or Enter, is first
 * checked with a remote query that says whether the text is a location. If it is not, it is
 * appended as a row to the in-memory table dtDatos, which the Listado grid shows. When a location
 * is scanned and the lot has at least one row, one insert call per row is sent through WebServices
 * with the branch and the logged-in employee's code, and the form is cleared afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

//Nuestros directivas
using SistemaMC9090.Biblioteca_de_Clases;
using System.Linq;

namespace SistemaMC9090.Bodega.Captura_de_Datos
{
	/// <summary>
	/// Descripción breve de frmBarridoBodega_SinInterpretacion.
	/// </summary>
	public class frmBarridoBodega_SinInterpretacion : System.Windows.Forms.Form
	{
		private MainMenu mainMenu1;
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private Panel panel2;
		private Label lblCantidadRegistros;
		private TabControl tbTab;
		private TabPage tpLectura;
		/// <summary>
		/// In-memory lot; its name "dt1" is the mapping name the constructor's table style uses, so
		/// the grid applies those columns.
		/// </summary>
		private System.Data.DataTable dtDatos = new DataTable("dt1");
		private Panel panel1;
		private Button cmdBuscar;
		private PictureBox imagen;
		private Label label1;
		private TextBox txtCodigo;
		private Label lblUbicacionActual;
		private Label label3;
		private Label lblOEM;
		private Label label4;
		private Label lblCodigoProducto;
		private Label label8;
		private TabPage tpListado;
		private Label label6;
		private MenuItem menuItem7;
		private Label lblSucursal;
		private Galnelin.Core.Users_Login.UsersLogin ulUserLogin;
		private DataGrid grdDetalle;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn codigoproducto;
		private DataGridTextBoxColumn oem;
		private DataGridTextBoxColumn ubicacion;
		private BindingSource bindingSource1;
        private Panel panel3;
        private Label lblDescripcion;
        private Label label5;
		/// <summary>
		/// Branch code set once in the constructor and sent both in the location check and in every
		/// insert.
		/// </summary>
		private string sSucursal;
		private System.ComponentModel.IContainer components;

		public frmBarridoBodega_SinInterpretacion( string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUL)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			ulUserLogin = pUL;
			sSucursal = pSucursal;
			lblSucursal.Text = "Sucursal " + sSucursal;
			// The table starts with no columns. The three string columns below must exist, in this
			// order, before any row is added, since cmdBuscar_Click adds values by position.
			dtDatos.Clear();
			dtDatos.Columns.Add("codigoproducto", typeof(string));
			dtDatos.Columns.Add("oem", typeof(string));
			dtDatos.Columns.Add("ubicacion", typeof(string));
			grdDetalle.DataSource = dtDatos;
			bindingSource1.DataSource = dtDatos;
			// The grid matches a style to its table by MappingName, so this must equal
			// dtDatos.TableName or the grid shows default columns.
			DataGridTableStyle mtsDatos = new DataGridTableStyle();
			mtsDatos.MappingName = dtDatos.TableName;
			DataGridColumnStyle mtsCodigoProducto = new DataGridTextBoxColumn();
			DataGridColumnStyle mtsOEM = new DataGridTextBoxColumn();
			DataGridColumnStyle mtsUbicacion = new DataGridTextBoxColumn();
			mtsCodigoProducto.MappingName = dtDatos.Columns["codigoproducto"].ColumnName;
			mtsCodigoProducto.HeaderText = "Codigo Producto";
			mtsCodigoProducto.Width = 100;
			mtsOEM.MappingName = dtDatos.Columns["oem"].ColumnName;
			mtsOEM.HeaderText = "OEM";
			mtsOEM.Width = 100;
			mtsUbicacion.MappingName = dtDatos.Columns["ubicacion"].ColumnName;
			mtsUbicacion.HeaderText = "Ubicacion";
			mtsUbicacion.Width = 100;
			mtsDatos.GridColumnStyles.Add(mtsCodigoProducto);
			mtsDatos.GridColumnStyles.Add(mtsOEM);
			mtsDatos.GridColumnStyles.Add(mtsUbicacion);
			grdDetalle.TableStyles.Add(mtsDatos);
		}

		/// <summary>
		/// Focusing the tab control raises tbTab_GotFocus, which moves focus to txtCodigo when the
		/// Lectura tab is selected.
		/// </summary>
		private void frmCapturadeDatosSegunUbicacionPorLote_Activated(object sender, EventArgs e)
		{
			tbTab.Focus();
		}

		private void Select_All_Generico(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		private void KeyDown_Generico(object sender, KeyEventArgs e)
		{
		}

		private void menuItem7_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
			LimpiarTodo();
		}

		/// <summary>
		/// Resets the lot after a new-lot command, after a location scan on an empty lot, or after
		/// an assignment. Clearing the table also empties the bound grid.
		/// </summary>
		private void LimpiarTodo()
		{
			dtDatos.Clear();
			lblCantidadRegistros.Text = "0 Productos en Lote";
			lblCodigoProducto.Text = "";
			lblOEM.Text = "";
			lblUbicacionActual.Text = "";
            lblDescripcion.Text = "";
			tbTab.SelectedIndex = 0;
			txtCodigo.Text = "";
			txtCodigo.Focus();
		}
		private void menuItem6_Click(object sender, EventArgs e)
		{
			this.tbTab.SelectedIndex = 0;
			txtCodigo.Focus();
		}

		private void menuItem4_Click(object sender, EventArgs e)
		{
			this.tbTab.SelectedIndex = 1;
		}

		private void menuItem5_Click(object sender, EventArgs e)
		{
			this.tbTab.SelectedIndex = 2;
			txtCodigo.Focus();
		}

		/// <summary>
		/// Entry point for every scan. A code that is not a location is stored unchanged in all
		/// three columns and all four labels, so "ABC123" gives the row ("ABC123", "ABC123",
		/// "ABC123"). A location closes the lot if it has rows; on an empty lot an error is shown
		/// and the form is reset. Blank or whitespace input only refocuses the box.
		/// </summary>
		private void cmdBuscar_Click(object sender, EventArgs e)
		{
			if(txtCodigo.Text.Trim() != "" )
			{
				if( !Es_Estante(txtCodigo.Text.Trim()) )
				{
					lblCodigoProducto.Text = txtCodigo.Text.Trim();
					lblOEM.Text = txtCodigo.Text.Trim();
					lblUbicacionActual.Text = txtCodigo.Text.Trim();
                    lblDescripcion.Text = txtCodigo.Text.Trim();

					object[] oCampos = new object[]{lblCodigoProducto.Text.Trim(), lblOEM.Text.Trim(), lblUbicacionActual.Text.Trim()};
					dtDatos.Rows.Add(oCampos);
					lblCantidadRegistros.Text = dtDatos.Rows.Count + " Prod. en Lote";
				}//if( !Es_Estante(txtCodigo.Text.Trim()) )
				else
				{//Si es Estante
					if (dtDatos.Rows.Count > 0)
					{//Inicializar Asignacion de Ubicaciones
						ProcesarLoteUbicaciones(txtCodigo.Text.Trim());
					}// if (dtDatos.Rows.Count > 0)
					else 
					{
						CajasdeMensajes.AvisoError("No ha leido ningun producto.");
						LimpiarTodo();
					}
				}//Si es Estante

			}// if(txtCodigo.Text.Trim() != "" )
			else
			{
				txtCodigo.Focus();
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, so A'1
		/// becomes A''1. A null value yields an empty string.
		/// </summary>
		private string Comillas(string pValor)
		{
			if (pValor == null) return "";
			return pValor.Replace("'", "''");
		}

		/// <summary>
		/// Asks the server function whether the text is a location for this branch, and reads the
		/// first column of the first row as a boolean. No rows gives false. Any error also gives
		/// false after the message box, so a failed check makes cmdBuscar_Click add the text to the
		/// lot as a product.
		/// </summary>
		private bool Es_Estante(string pEstante)
		{
			try 
			{
				string sSql = "select * from  pocketpc.sp_es_ubicacion_producto ( :estante, :sucursal )";
				sSql = sSql.Replace(":estante", "'"+ Comillas(pEstante) +"'");
				sSql = sSql.Replace(":sucursal", "'"+ Comillas(sSucursal) +"'");
				WebServices oWs = new WebServices();
				DataTable dtUbicacion = oWs.getSelectReturnDataTable(sSql);
				if( dtUbicacion.Rows.Count > 0 )
				{
					return Convert.ToBoolean(dtUbicacion.Rows[0][0]);
				}//Si existe
				else
				{
					return false;
				}	
			}
			catch(Exception ex)
			{
				CajasdeMensajes.AvisoError("¡No se pudo verificar si es un estante o ubicación de producto.!\n" + ex.Message);
				return false;
			}	
		} // Es_Estante

		/// <summary>
		/// Sends one insert per lot row, in table order, each with the same location, branch and
		/// employee code. The form is cleared only after every call returns. If one call throws,
		/// the error is shown and the lot is kept, so scanning a location again resends every row,
		/// including those already sent.
		/// </summary>
		private void ProcesarLoteUbicaciones(string pUbicacionAsignar)
		{
			int nCantidadRegistros = 0;
			bool lc_Exito = false;
			try
			{
				//Recorro los productos para asignar la ubicación si esta esta en el catalogo.
				WebServices oWs = new WebServices();
				string sSql;

				foreach (System.Data.DataRow drUbicaciones in dtDatos.Rows )
				{

					sSql = @"select * from pocketpc.sp_insert_recoleccion_ubicacion_productos (
                                                :codigoproducto,
                                                :sucursal,
                                                :ubicacion,
                                                :codigoempleado
                                            )";

					sSql = sSql.Replace(":ubicacion", "'"+ Comillas(pUbicacionAsignar) +"'");
					sSql = sSql.Replace(":sucursal", "'" + Comillas(sSucursal) + "'");
					sSql = sSql.Replace(":codigoproducto", "'" + Comillas(drUbicaciones["codigoproducto"].ToString().Trim()) + "'");
					sSql = sSql.Replace(":codigoempleado", "'" + Comillas(Convert.ToString(ulUserLogin.CodigoEmpleado)) + "'");

					oWs.getSelectReturnDataTable(sSql);
					nCantidadRegistros++;
				}

				lc_Exito = true;

				if( lc_Exito )
				{
					LimpiarTodo();
				}
			}
			catch(Exception en)
			{
				CajasdeMensajes.AvisoError(en.Message);
			}
		} // void ProcesarLoteUbicaciones()

		/// <summary>
		/// Linear search that compares each trimmed stored code with the argument as given. Returns
		/// the first matching row, or null if none matches.
		/// </summary>
		private DataRow BuscarFila( string pCodigoProducto )
		{
			foreach( DataRow drFila in dtDatos.Rows)
			{
				if( drFila["codigoproducto"].ToString().Trim() == pCodigoProducto)
				{
					return drFila;
				}
			}// FOreach
			return null;
		}//BuscarFila

		/// <summary>
		/// The Listado tab cannot be opened while the lot is empty; the selection is sent back to
		/// Lectura.
		/// </summary>
		private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(this.tbTab.SelectedIndex)
			{
				case 0:
					txtCodigo.Focus();
					break;
				case 1:
					if( dtDatos.Rows.Count == 0)
					{
						tbTab.SelectedIndex = 0;
					}
					break;
				default:
					return;
			}
		}

		private void tbTab_GotFocus(object sender, System.EventArgs e)
		{
			switch(this.tbTab.SelectedIndex)
			{
				case 0:
				{
					txtCodigo.Focus();
					break;
				}
				case 1:
				{
					break;
				}
				default:
				{
					return;
				}
			}	
		}

		/// <summary>
		/// Only Enter (character 13) does anything, and only for txtCodigo. It runs the same path
		/// as the plus button, then selects the text so the next scan replaces it.
		/// </summary>
		private void KeyPress_Generico(object sender, KeyPressEventArgs e)
		{
			if( (e.KeyChar != 13) ) return;
			switch(((Control)sender).Name)
			{
				case "txtCodigo":
				{
					
					cmdBuscar_Click(sender, e);
					txtCodigo.SelectAll();
					break;
				}
			}
		}

		private void tpLectura_Click(object sender, EventArgs e)
		{
		
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer's component container, which holds bindingSource1, before the
			// base form cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarridoBodega_SinInterpretacion));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblSucursal = new System.Windows.Forms.Label();
			this.lblCantidadRegistros = new System.Windows.Forms.Label();
			this.tbTab = new System.Windows.Forms.TabControl();
			this.tpLectura = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdBuscar = new System.Windows.Forms.Button();
			this.imagen = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCodigo = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
            this.lblDescripcion = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblUbicacionActual = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblOEM = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblCodigoProducto = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.tpListado = new System.Windows.Forms.TabPage();
			this.grdDetalle = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.codigoproducto = new System.Windows.Forms.DataGridTextBoxColumn();
			this.oem = new System.Windows.Forms.DataGridTextBoxColumn();
			this.ubicacion = new System.Windows.Forms.DataGridTextBoxColumn();
			this.label6 = new System.Windows.Forms.Label();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.panel2.SuspendLayout();
			this.tbTab.SuspendLayout();
			this.tpLectura.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tpListado.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem7);
			this.menuItem1.Text = "Programa";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Nuevo Lote";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "Cerrar";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lblSucursal);
			this.panel2.Controls.Add(this.lblCantidadRegistros);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 16);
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
			// lblCantidadRegistros
			// 
			this.lblCantidadRegistros.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblCantidadRegistros.ForeColor = System.Drawing.Color.Blue;
			this.lblCantidadRegistros.Location = new System.Drawing.Point(80, 0);
			this.lblCantidadRegistros.Name = "lblCantidadRegistros";
			this.lblCantidadRegistros.Size = new System.Drawing.Size(160, 16);
			this.lblCantidadRegistros.Text = "0 Prod. en Lote ";
			// 
			// tbTab
			// 
			this.tbTab.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.tbTab.Controls.Add(this.tpLectura);
			this.tbTab.Controls.Add(this.tpListado);
			this.tbTab.Dock = System.Windows.Forms.DockStyle.None;
			this.tbTab.Location = new System.Drawing.Point(0, 16);
			this.tbTab.Name = "tbTab";
			this.tbTab.SelectedIndex = 0;
			this.tbTab.Size = new System.Drawing.Size(240, 249);
			this.tbTab.TabIndex = 3;
			this.tbTab.GotFocus += new System.EventHandler(this.tbTab_GotFocus);
			this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
			// 
			// tpLectura
			// 
			this.tpLectura.BackColor = System.Drawing.Color.Red;
			this.tpLectura.Controls.Add(this.panel1);
			this.tpLectura.Controls.Add(this.panel3);
			this.tpLectura.Location = new System.Drawing.Point(0, 0);
			this.tpLectura.Name = "tpLectura";
			this.tpLectura.Size = new System.Drawing.Size(240, 226);
			this.tpLectura.Text = "Lectura";
			this.tpLectura.Click += new System.EventHandler(this.tpLectura_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdBuscar);
			this.panel1.Controls.Add(this.imagen);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtCodigo);
			this.panel1.Location = new System.Drawing.Point(7, 18);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(226, 59);
			// 
			// cmdBuscar
			// 
			this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
			this.cmdBuscar.Location = new System.Drawing.Point(179, 26);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Size = new System.Drawing.Size(26, 21);
			this.cmdBuscar.TabIndex = 6;
			this.cmdBuscar.Text = "+";
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			// 
			// imagen
			// 
			this.imagen.Image = ((System.Drawing.Image)(resources.GetObject("imagen.Image")));
			this.imagen.Location = new System.Drawing.Point(4, 5);
			this.imagen.Name = "imagen";
			this.imagen.Size = new System.Drawing.Size(43, 43);
			this.imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(49, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(173, 18);
			this.label1.Text = "Ingrese Producto / Ubicación";
			// 
			// txtCodigo
			// 
			this.txtCodigo.Location = new System.Drawing.Point(53, 26);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(120, 21);
			this.txtCodigo.TabIndex = 1;
			this.txtCodigo.GotFocus += new System.EventHandler(this.Select_All_Generico);
			this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
			this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.lblDescripcion);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.lblUbicacionActual);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.lblOEM);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.lblCodigoProducto);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Location = new System.Drawing.Point(7, 83);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(225, 140);
			// 
			// lblDescripcion
            // 
			this.lblDescripcion.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblDescripcion.Location = new System.Drawing.Point(90, 66);
			this.lblDescripcion.Name = "lblDescripcion";
			this.lblDescripcion.Size = new System.Drawing.Size(123, 66);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(3, 65);
			this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 17);
            this.label5.Text = "Descripción:";
			// 
			// lblUbicacionActual
			//             
			this.lblUbicacionActual.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblUbicacionActual.Location = new System.Drawing.Point(90, 48);
			this.lblUbicacionActual.Name = "lblUbicacionActual";
			this.lblUbicacionActual.Size = new System.Drawing.Size(123, 16);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 18);
			this.label3.Text = "Cod. Prod.:";
			// 
			// lblOEM
			// 
			this.lblOEM.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblOEM.Location = new System.Drawing.Point(90, 26);
			this.lblOEM.Name = "lblOEM";
			this.lblOEM.Size = new System.Drawing.Size(123, 20);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(37, 16);
			this.label4.Text = "OEM:";
			// 
			// lblCodigoProducto
			// 
			this.lblCodigoProducto.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCodigoProducto.Location = new System.Drawing.Point(90, 4);
			this.lblCodigoProducto.Name = "lblCodigoProducto";
			this.lblCodigoProducto.Size = new System.Drawing.Size(123, 20);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(3, 47);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(94, 17);
			this.label8.Text = "Ubicacion Act.:";
			// 
			// tpListado
			// 
			this.tpListado.BackColor = System.Drawing.SystemColors.Control;
			this.tpListado.Controls.Add(this.grdDetalle);
			this.tpListado.Controls.Add(this.label6);
			this.tpListado.Location = new System.Drawing.Point(0, 0);
			this.tpListado.Name = "tpListado";
			this.tpListado.Size = new System.Drawing.Size(240, 226);
			this.tpListado.Text = "Listado";
			// 
			// grdDetalle
			// 
			this.grdDetalle.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.grdDetalle.Location = new System.Drawing.Point(5, 27);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(230, 196);
			this.grdDetalle.TabIndex = 24;
			this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.codigoproducto);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.oem);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.ubicacion);
			this.dataGridTableStyle1.MappingName = "dsDatos";
			// 
			// codigoproducto
			// 
			this.codigoproducto.Format = "";
			this.codigoproducto.FormatInfo = null;
			this.codigoproducto.HeaderText = "Codigo Producto";
			this.codigoproducto.MappingName = "codigoproducto";
			// 
			// oem
			// 
			this.oem.Format = "";
			this.oem.FormatInfo = null;
			this.oem.HeaderText = "OEM";
			this.oem.MappingName = "oem";
			// 
			// ubicacion
			// 
			this.ubicacion.Format = "";
			this.ubicacion.FormatInfo = null;
			this.ubicacion.HeaderText = "Ubicacion Act.";
			this.ubicacion.MappingName = "ubicacion";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(7, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(186, 16);
			this.label6.Text = "Lote de Productos Leidos...";
			// 
			// frmBarridoBodega_SinInterpretacion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tbTab);
			this.Controls.Add(this.panel2);
			this.Menu = this.mainMenu1;
			this.Name = "frmBarridoBodega_SinInterpretacion";
			this.Text = "Recoleccion de Ubicaciones de Productos";
			this.Activated += new System.EventHandler(this.frmCapturadeDatosSegunUbicacionPorLote_Activated);
			this.panel2.ResumeLayout(false);
			this.tbTab.ResumeLayout(false);
			this.tpLectura.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tpListado.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
