/*
 * Looks up a product's stock per location and shows it in a grid. When Enter is pressed in the
 * code box, the typed text and the value given to the constructor go to a barcode reader helper. A
 * successful read yields a product code, which is stored and passed to a server-side SQL function
 * through the web service; the returned rows are copied into the typed dataset table bound to the
 * grid. Double-clicking a row then runs a second function for that row's first column and the
 * stored code, and shows the returned text in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace SistemaMC9090.Bodega.Utilitarios
{
	/// <summary>
	/// Summary description for frmConsultaProductoInventario.
	/// </summary>
	public class frmConsultaProductoInventario : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.DataGrid grdDetalle;
		private System.Windows.Forms.TextBox txtCodigoProducto;
		private System.Windows.Forms.Label label1;
		private SistemaMC9090.Bodega.Utilitarios.dsConsultaProductoINV dsConsultaProductoINV1;
		private System.Windows.Forms.MenuItem menuItem1;
		/// <summary>
		/// Holds the constructor argument; it is given to the barcode reader on every lookup.
		/// </summary>
		string sSucursal;
		/// <summary>
		/// Holds the product code from the last successful read, starting empty; the double-click
		/// handler reads it. LoadProducto's parameter shadows it, so calling LoadProducto directly
		/// does not update it.
		/// </summary>
		string sCodigoProducto = "";

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.grdDetalle = new System.Windows.Forms.DataGrid();
			this.txtCodigoProducto = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dsConsultaProductoINV1 = new SistemaMC9090.Bodega.Utilitarios.dsConsultaProductoINV();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoINV1)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// grdDetalle
			// 
			this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.grdDetalle.Location = new System.Drawing.Point(1, 64);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(237, 200);
			this.grdDetalle.TabIndex = 0;
			this.grdDetalle.DoubleClick += new System.EventHandler(this.grdDetalle_DoubleClick);
			// 
			// txtCodigoProducto
			// 
			this.txtCodigoProducto.Location = new System.Drawing.Point(96, 26);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.Size = new System.Drawing.Size(144, 21);
			this.txtCodigoProducto.TabIndex = 2;
			this.txtCodigoProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoProducto_KeyPress_1);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(-2, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 20);
			this.label1.Text = "Codigo Producto";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dsConsultaProductoINV1
			// 
			this.dsConsultaProductoINV1.DataSetName = "dsConsultaProductoINV";
			this.dsConsultaProductoINV1.Prefix = "";
			this.dsConsultaProductoINV1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Salir";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// frmConsultaProductoInventario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.txtCodigoProducto);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grdDetalle);
			this.Menu = this.mainMenu1;
			this.Name = "frmConsultaProductoInventario";
			this.Text = "Consulta Producto Inventario";
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoINV1)).EndInit();
			this.ResumeLayout(false);

		}


		
		#endregion
		public frmConsultaProductoInventario(string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			sSucursal = pSucursal;
		}

		private void txtCodigoProducto_Validated(object sender, System.EventArgs e)
		{
		}

		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			
		}

		private void txtCodigoProducto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
		}

		private static string EscaparTexto(string valor)
		{
			// Maps null to "" and doubles each single quote, so a'b becomes a''b inside the quoted
			// SQL literal.
			return valor == null ? "" : valor.Replace("'", "''");
		}
	    
		public void LoadProducto(string sCodigoProducto)
		{
            // An empty code skips the query and only clears the table, which empties the bound
            // grid.
            if (sCodigoProducto != "")
            {
               
            
                try
                {

                    string sSQL ="SELECT sucursal, inventario, estante, proet as transf FROM funciones.v2_consulta_producto_sp_inventario_nueva(:codigoproducto);";
					
                    // Replaces the placeholder with a quoted literal, e.g. 12'3 becomes '12''3'.
                    sSQL=sSQL.Replace(":codigoproducto","'"+EscaparTexto(sCodigoProducto)+"'");
                    
                    SistemaMC9090.Biblioteca_de_Clases.WebServices ws = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                    DataTable miDt = ws.getSelectReturnDataTable(sSQL);
                    // Clearing first keeps rows from an earlier product out of the new result.
                    dsConsultaProductoINV1.inventario.Clear();
                    for (int i = 0; i < miDt.Rows.Count; i++)
                    {
                        dsConsultaProductoINV1.inventario.ImportRow(miDt.Rows[i]);
                    }
                    grdDetalle.DataSource = dsConsultaProductoINV1.inventario;

                    // Rewrites the transfer column in place after binding. Values that
                    // Convert.ToBoolean reads as true show "Si" and false ones show "No". Any
                    // exception during conversion is caught, and the value also becomes "No".
                    foreach(dsConsultaProductoINV.inventarioRow r in dsConsultaProductoINV1.inventario.Rows)
                    {
                        try
                        {
                             bool pos4 = System.Convert.ToBoolean(  r.transf  );
                            if (pos4)
                            {
                                r.transf="Si";
                            }
                            else
                                {
                                r.transf="No";
                            }
                        }
                        catch{
                            r.transf="No";
                        }
                    }
                }
                catch(Exception Error)
                {
                    // Any failure in the query or import is reported in a message box. The table
                    // keeps whatever rows were already imported.
                    SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError(Error.Message);
                }
            }
            else
            {
                dsConsultaProductoINV1.inventario.Clear();
            }
		}


		private void txtCodigoProducto_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
			char cKey = e.KeyChar;

			// Character 13 is the carriage return sent by the Enter key; other keys are ignored.
			if (cKey == 13)
			{
				CargarProducto();
			}


		}




		public void CargarProducto()
		{
			try
			{
				SistemaMC9090.Biblioteca_de_Clases.LectorCodigoBarra LeerCodigo =new SistemaMC9090.Biblioteca_de_Clases.LectorCodigoBarra(this.sSucursal);

				if(LeerCodigo.Leer(this.txtCodigoProducto.Text.Trim()) == true)
				{
					// The assignment stores the read code in the field and passes it on in one
					// step.
					this.LoadProducto(sCodigoProducto = LeerCodigo.DetallesLecturaActual.CodigoProducto);
				}
				else
				{
					// After a failed read, the box is emptied so the next code can be entered.
					txtCodigoProducto.Text = "";
					txtCodigoProducto.SelectAll();
				}
			}
			catch( Exception Error )
			{
				Biblioteca_de_Clases.CajasdeMensajes.AvisoError ( Error.Message );
			}
		}

		 
		private string ObtenerTexto(string pSucursal, string pCodigoProducto)
		{
			string lsRespuesta = "";

			 try
			 {
				string lsSQL =  "select * from  funciones.sp_devuelve_transferencias_sin_recibo_producto_sucursal ( :codigoproducto, :sucursal ) ";

				lsSQL = lsSQL.Replace(":codigoproducto","'" + EscaparTexto(pCodigoProducto) + "'");
				lsSQL = lsSQL.Replace(":sucursal","'" + EscaparTexto(pSucursal) + "'");

				Biblioteca_de_Clases.WebServices ws = new Biblioteca_de_Clases.WebServices();
				System.Data.DataTable foo = ws.getSelectReturnDataTable(lsSQL);

				// Only the first column of the first row is used; no rows gives "".
				if( foo.Rows.Count > 0)
				{
					lsRespuesta = foo.Rows[0][0].ToString();
				}


				return lsRespuesta;
				 
			 }
			 catch(Exception Error)
			 {
				 // On error, shows the message and returns "", so the caller shows nothing more.
				 SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError(("¡No se pudo obtener el texto.!" + "\n" + Error.Message));
				 return lsRespuesta;
			 }
		}

		private void grdDetalle_DoubleClick(object sender, System.EventArgs e)
		{
			string lsSucursal;
			string lsTexto = "";
			int RowSelect;

			RowSelect= grdDetalle.CurrentCell.RowNumber;
			// Column 0 is the first grid column, the location in the query's column order.
			lsSucursal = (string) this.grdDetalle[RowSelect,0];

			if(lsSucursal != "")
			{
				// Uses the code from the last successful read, not the text box's current
				// contents.
				lsTexto = ObtenerTexto(lsSucursal, sCodigoProducto);
				if(lsTexto != null && lsTexto != "")
				{
					SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal((lsTexto));
				}
				
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Sets Cancel as the dialog result before closing.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
