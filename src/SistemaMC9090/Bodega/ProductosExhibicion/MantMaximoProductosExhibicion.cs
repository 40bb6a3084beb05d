/*
 * A Windows Forms screen that sets how many units of a product are on display at one branch. A
 * barcode typed or scanned into txtCodigoBarra, followed by Enter, runs CargarProducto.
 * CargarProducto reads the code through LectorCodigoBarra and fills the read-only fields from
 * Inventario, and it either loads the stored display quantity or, for a repeat scan of the same
 * product, adds one. Cantidad holds the last accepted quantity, and ValidarCantidad switches the
 * parse-and-revert handlers on or off. Saving from the Guardar menu or from pictureBox2 fetches
 * the product again, calls a database function through WebServices and then clears the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ProductosExhibicion
{
	public class MantMaximoProductosExhibicion : Form
	{
		private IContainer components;

		private MainMenu mainMenu1;

		private TextBox txtCodigoBarra;

		private TextBox txtCantidadExhibicion;

		private Label label3;

        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private Label label4;
        private Label lblSucursal;

        /// <summary>
        /// Last quantity that parsed; the quantity box is reset to this value whenever its text
        /// fails to convert.
        /// </summary>
        private int Cantidad;

        /// <summary>
        /// When false, txtCantidad_TextChanged and txtCantidad_Validated skip parsing, so the box
        /// can be set to text that would otherwise be reverted.
        /// </summary>
        private bool ValidarCantidad;

        private string sSucursal;
		
        /// <summary>
        /// Product code of the previous successful scan; CargarProducto compares against it to
        /// detect a repeat scan.
        /// </summary>
        private string CodigoProducto
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MantMaximoProductosExhibicion));
            this.mainMenu1 = new MainMenu();
            this.menuItem1 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.txtCodigoBarra = new TextBox();
            this.txtCantidadExhibicion = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lblSucursal = new Label();
            this.txtDescripcion = new TextBox();
            this.label2 = new Label();
            this.txtCodigoProducto = new TextBox();
            this.label5 = new Label();
            this.pictureBox1 = new PictureBox();
            this.txtMarca = new TextBox();
            this.label1 = new Label();
            this.txtInventario = new TextBox();
            this.label6 = new Label();
            this.txtInventarioMinimo = new TextBox();
            this.label7 = new Label();
            this.menuItem3 = new MenuItem();
            this.txtUbicacion = new TextBox();
            this.label8 = new Label();
            this.menuItem4 = new MenuItem();
            this.pictureBox2 = new PictureBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Guardar";
            this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.MenuItems.Add(this.menuItem3);
            this.menuItem2.MenuItems.Add(this.menuItem4);
            this.menuItem2.Text = "Opciones";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.BackColor = Color.FromArgb(255, 255, 192);
            this.txtCodigoBarra.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.txtCodigoBarra.Location = new Point(84, 11);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Size = new Size(144, 26);
            this.txtCodigoBarra.TabIndex = 0;
            this.txtCodigoBarra.Validated += new EventHandler(this.txtCodigoProducto_Validated);
            this.txtCodigoBarra.KeyDown += new KeyEventHandler(this.txtCodigoProducto_KeyDown);
            this.txtCodigoBarra.KeyPress += new KeyPressEventHandler(this.txtCodigoProducto_KeyPress);
            // 
            // txtCantidadExhibicion
            // 
            this.txtCantidadExhibicion.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.txtCantidadExhibicion.Location = new Point(84, 181);
            this.txtCantidadExhibicion.Name = "txtCantidadExhibicion";
            this.txtCantidadExhibicion.Size = new Size(48, 26);
            this.txtCantidadExhibicion.TabIndex = 8;
            this.txtCantidadExhibicion.Text = "0";
            this.txtCantidadExhibicion.TextChanged += new EventHandler(this.txtCantidad_TextChanged);
            this.txtCantidadExhibicion.Validated += new EventHandler(this.txtCantidad_Validated);
            // 
            // label3
            // 
            this.label3.Location = new Point(-15, 186);
            this.label3.Name = "label3";
            this.label3.Size = new Size(98, 20);
            this.label3.Text = "Cant. Exhib:";
            this.label3.TextAlign = ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new Point(0, 248);
            this.label4.Name = "label4";
            this.label4.Size = new Size(58, 20);
            this.label4.Text = "Sucursal:";
            this.label4.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSucursal
            // 
            this.lblSucursal.Location = new Point(57, 248);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new Size(37, 20);
            this.lblSucursal.Text = "00";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new Point(84, 76);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new Size(144, 21);
            this.txtDescripcion.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.Location = new Point(-15, 79);
            this.label2.Name = "label2";
            this.label2.Size = new Size(98, 20);
            this.label2.Text = "Descripción:";
            this.label2.TextAlign = ContentAlignment.TopRight;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new Point(84, 55);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.ReadOnly = true;
            this.txtCodigoProducto.Size = new Size(144, 21);
            this.txtCodigoProducto.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.Location = new Point(-15, 56);
            this.label5.Name = "label5";
            this.label5.Size = new Size(98, 20);
            this.label5.Text = "Codigo Prod.";
            this.label5.TextAlign = ContentAlignment.TopRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(3, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(80, 46);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new Point(84, 97);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.ReadOnly = true;
            this.txtMarca.Size = new Size(144, 21);
            this.txtMarca.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Location = new Point(-15, 100);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 20);
            this.label1.Text = "Marca:";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // txtInventario
            // 
            this.txtInventario.Location = new Point(84, 118);
            this.txtInventario.Name = "txtInventario";
            this.txtInventario.ReadOnly = true;
            this.txtInventario.Size = new Size(144, 21);
            this.txtInventario.TabIndex = 32;
            // 
            // label6
            // 
            this.label6.Location = new Point(-15, 120);
            this.label6.Name = "label6";
            this.label6.Size = new Size(98, 20);
            this.label6.Text = "Inventario:";
            this.label6.TextAlign = ContentAlignment.TopRight;
            // 
            // txtInventarioMinimo
            // 
            this.txtInventarioMinimo.Location = new Point(84, 139);
            this.txtInventarioMinimo.Name = "txtInventarioMinimo";
            this.txtInventarioMinimo.ReadOnly = true;
            this.txtInventarioMinimo.Size = new Size(144, 21);
            this.txtInventarioMinimo.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.Location = new Point(-15, 144);
            this.label7.Name = "label7";
            this.label7.Size = new Size(98, 20);
            this.label7.Text = "Inv. Minimo:";
            this.label7.TextAlign = ContentAlignment.TopRight;
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Salir";
            this.menuItem3.Click += new EventHandler(this.menuItem3_Click);
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new Point(84, 160);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.ReadOnly = true;
            this.txtUbicacion.Size = new Size(144, 21);
            this.txtUbicacion.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.Location = new Point(-15, 164);
            this.label8.Name = "label8";
            this.label8.Size = new Size(98, 20);
            this.label8.Text = "Ubicación:";
            this.label8.TextAlign = ContentAlignment.TopRight;
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Nuevo";
            this.menuItem4.Click += new EventHandler(this.menuItem4_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.FromArgb(128, 255, 128);
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(84, 209);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(144, 56);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click_1);
            // 
            // MantMaximoProductosExhibicion
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.txtUbicacion);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtInventarioMinimo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtInventario);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMarca);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSucursal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCantidadExhibicion);
            this.Controls.Add(this.txtCodigoBarra);
            this.Menu = this.mainMenu1;
            this.Name = "MantMaximoProductosExhibicion";
            this.Text = "Mant. Cant. Producto en Exhibicion";
            this.Load += new EventHandler(this.MantMaximoProductosExhibicion_Load);
            this.Activated += new EventHandler(this.MantMaximoProductosExhibicion_Activated);
            this.ResumeLayout(false);
        }

#region Codigo Inicial
        
        public MantMaximoProductosExhibicion(string pSucursal)
		{
			InitializeComponent();
			// The branch code is later passed to LectorCodigoBarra, Inventario and the save query.
			sSucursal = pSucursal;
			this.lblSucursal.Text = pSucursal;
		    Cantidad = 0;
            ValidarCantidad = true;
        }

	    private void button2_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// On leaving the quantity box, the text is parsed once more: "12" makes Cantidad 12, while
		/// "abc" restores the previous Cantidad. Focus then returns to the barcode box.
		/// </summary>
		private void txtCantidad_Validated(object sender, EventArgs e)
		{
		    if (ValidarCantidad)
		    {
		        int tmpint = 0;
		        try
		        {
		            tmpint = Convert.ToInt32(txtCantidadExhibicion.Text);
		            Cantidad = tmpint;
		        }
		        catch
		        {
		            txtCantidadExhibicion.Text = Cantidad.ToString();
		        }
		        FocusCodProducto();
		    }
		}

		private void ptUp_Click(object sender, EventArgs e)
		{
			Cantidad++;
			txtCantidadExhibicion.Text = Cantidad.ToString();
			FocusCodProducto();
		}
		
		/// <summary>
		/// The count never goes below zero; at zero the click changes nothing, not even focus.
		/// </summary>
		private void ptDown_Click(object sender, EventArgs e)
		{
			if (Cantidad >= 1)
			{
				Cantidad--;
				txtCantidadExhibicion.Text = Cantidad.ToString();
				FocusCodProducto();
			}
		}

		private void cmdGuardar_Click(object sender, EventArgs e)
		{
		}

		private void FocusCodProducto()
		{
			this.txtCodigoBarra.Focus();
			this.txtCodigoBarra.SelectAll();
		}

		private void txtCodigoProducto_Validated(object sender, EventArgs e)
		{
		}

		private void menuItem1_Click(object sender, EventArgs e)
		{
			GuardarTodo();
		}

		/// <summary>
		/// With no product loaded, only the refocus runs. Otherwise the product is fetched again to
		/// confirm it exists at this branch before the update is sent.
		/// </summary>
		private void GuardarTodo()
		{
			if (txtCodigoProducto.Text.Trim() != "")
			{
				Inventario objInventario = new Inventario();
				objInventario.RecuperarRegistro(txtCodigoProducto.Text.Trim(), sSucursal);
				if (objInventario.Recuperado)
				{
					try
					{
						string Sql = @"select * 
                            from pocketpc.ft_actualizar_cantidad_producto_exhibicion_desde_handheld (
                                :pcantidad,
                                :psucursal,
                                :pcodigoproducto);";

						// The quantity is parsed again here, so non-numeric text throws and is
						// reported by the catch below. Text values are wrapped in single quotes
						// with inner quotes doubled, so a code such as A'1 becomes 'A''1'.
						Sql = Sql.Replace(":pcantidad", Convert.ToInt32(this.txtCantidadExhibicion.Text.Trim()).ToString());
						Sql = Sql.Replace(":psucursal", "'" + (sSucursal ?? "").Replace("'", "''") + "'");
						Sql = Sql.Replace(":pcodigoproducto", "'" + txtCodigoProducto.Text.Trim().Replace("'", "''") + "'");
						WebServices objwebService = new WebServices();
						// The returned table is not read; the success message depends only on no
						// exception being thrown.
						objwebService.getSelectReturnDataTable(Sql);
						CajasdeMensajes.AvisoNormal("Transaccion exitosa");
						LimpiarControles();
					}
					catch (Exception ex)
					{
						CajasdeMensajes.AvisoError(ex.Message);
					}
				}
				else
				{
					CajasdeMensajes.AvisoError("No se pudo recuperar el producto. ");
				}
			}
			FocusCodProducto();
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
			LimpiarControles();
			FocusCodProducto();
		}

		/// <summary>
		/// Clearing CodigoProducto makes the next scan of the same product load its stored quantity
		/// instead of adding one.
		/// </summary>
		private void LimpiarControles()
		{
			Cantidad = 0;
			CodigoProducto = "";
			txtCantidadExhibicion.Text = "0";
			txtCodigoBarra.Text = "";
			txtCodigoProducto.Text = "";
			txtDescripcion.Text = "";
			txtInventario.Text = "0";
			txtInventarioMinimo.Text = "0";
			txtMarca.Text = "";
			txtUbicacion.Text = "";
		}

		private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
		{
			e.KeyCode.GetHashCode();
		}

		#endregion

		private Label label2;

        private TextBox txtCodigoProducto;

        private Label label5;

        private PictureBox pictureBox1;

        private TextBox txtMarca;

        private Label label1;

        private TextBox txtInventario;

        private Label label6;

        private TextBox txtInventarioMinimo;

        private Label label7;

        private MenuItem menuItem3;

        private TextBox txtUbicacion;

        private Label label8;

        private TextBox txtDescripcion;
        private MenuItem menuItem4;
        private PictureBox pictureBox2;

        /// <summary>
        /// Example: the first scan of product X loads a stored display quantity of 5. Scanning X
        /// again while CodigoProducto is still X raises the quantity to 6 through ptUp_Click.
        /// </summary>
        public void CargarProducto()
		{
			try
			{
				LectorCodigoBarra Lectura = new LectorCodigoBarra(sSucursal);
				if (Lectura.Leer(txtCodigoBarra.Text.Trim()))
				{
					Inventario objInventario = new Inventario();
					objInventario.RecuperarRegistro(Lectura.DetallesLecturaActual.CodigoProducto, sSucursal);
					txtCodigoProducto.Text = Lectura.DetallesLecturaActual.CodigoProducto;
					txtDescripcion.Text = Lectura.DetallesLecturaActual.Descripcion;
                    txtMarca.Text = Lectura.DetallesLecturaActual.Marca;
                    txtInventario.Text = objInventario.Cantidad.ToString();
                    txtUbicacion.Text = objInventario.Ubicacion;
                    txtInventarioMinimo.Text = objInventario.Minimo.ToString();

		            if (CodigoProducto == Lectura.DetallesLecturaActual.CodigoProducto)
		            {
                        ptUp_Click(new object(),  new EventArgs());
                    }
		            else
		            {
		                Cantidad = objInventario.CantidadExhibicion;
		                txtCantidadExhibicion.Text = Cantidad.ToString();
		                txtCodigoProducto.Text = CodigoProducto = Lectura.DetallesLecturaActual.CodigoProducto;
		            }
		        }
				else
				{
					// A failed read empties the barcode box so the next scan starts fresh.
					txtCodigoBarra.Text = "";
					txtCodigoBarra.SelectAll();
				}
			}
			catch (Exception ex)
			{
				CajasdeMensajes.AvisoError(ex.Message);
			}
			FocusCodProducto();
		}

		private void txtCodigoProducto_KeyPress(object sender, KeyPressEventArgs e)
		{
			char key = e.KeyChar;
			// Enter, here '\r', ends the barcode entry and triggers the lookup.
			if (key == '\r')
			{
                CargarProducto();
				txtCodigoBarra.SelectAll();
				txtCodigoBarra.Focus();
			}
		}

		private void cmdNuevo_Click(object sender, EventArgs e)
		{
			CodigoProducto = "";
			txtCodigoBarra.Text = "";
			Cantidad = 0;
			txtCantidadExhibicion.Text = "0";
		}

		/// <summary>
		/// Runs on every change of the text, so an empty box fails to convert and is put back to
		/// the old Cantidad at once, unless ValidarCantidad is off.
		/// </summary>
		private void txtCantidad_TextChanged(object sender, EventArgs e)
		{
		    if (ValidarCantidad)
		    {
		        int tmpint = 0;
		        try
		        {
		            tmpint = Convert.ToInt32(txtCantidadExhibicion.Text);
		            Cantidad = tmpint;
		        }
		        catch
		        {
		            txtCantidadExhibicion.Text = Cantidad.ToString();
		        }
		    }
		}

		/// <summary>
		/// Validation is turned off while the box is emptied, so the empty text stays and the user
		/// can type a new value. If the box is left empty, txtCantidad_Validated later restores
		/// "0".
		/// </summary>
		private void pictureBox2_Click(object sender, EventArgs e)
		{
		    Cantidad = 0;
		    ValidarCantidad = false;
		    txtCantidadExhibicion.Text = "";
		    txtCantidadExhibicion.Focus();
		    ValidarCantidad = true;
		}

		private void menuItem3_Click(object sender, EventArgs e)
		{
		    Close();
		}

		private void MantMaximoProductosExhibicion_Load(object sender, EventArgs e)
		{
			// Focus goes to the barcode box on load and on each activation, so scanner input lands
			// there.
			txtCodigoBarra.Focus();
        }

		private void MantMaximoProductosExhibicion_Activated(object sender, EventArgs e)
		{
		    txtCodigoBarra.Focus();
		}

		private void menuItem4_Click(object sender, EventArgs e)
		{
			LimpiarControles();
			FocusCodProducto();
        }

		/// <summary>
		/// Clicking this picture saves, the same as the Guardar menu.
		/// </summary>
		private void pictureBox2_Click_1(object sender, EventArgs e)
		{
			GuardarTodo();
        }
    }
}
