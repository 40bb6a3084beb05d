/*
 * Lists the products stored at one shelf location within the branch given to the constructor. The
 * user types a location code and presses Enter or Buscar. The query joins inventory with products,
 * filters them by estante and sucursal, and copies the rows into the typed dataset table that the
 * grid shows. It then counts the products, sums their stock and switches to the Resultados tab.
 * Nueva Consulta clears the grid and returns to the input tab.
 */
#region Using Directives

using System;
using System.ComponentModel; 
using System.Drawing;
using System.Data;
using System.Windows.Forms;


using SistemaMC9090.Biblioteca_de_Clases;

#endregion


namespace SistemaMC9090.Bodega.Consultas
{
	public class frmConsultaProductosPorUbicacion : System.Windows.Forms.Form
	{
        #region Propiedades
        private System.Windows.Forms.MainMenu mainMenu1;
		private System.ComponentModel.IContainer components;
        private dsConsultaProducto dsConsultaProducto1;
        private System.Windows.Forms.Button cmdBuscar;
        private System.Windows.Forms.TabControl tbControl;
        private System.Windows.Forms.TabPage tpConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox imagen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigoUbicacion;
        private System.Windows.Forms.TabPage tpResultados;  
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGrid grdDetalleOemSecundarios;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.Label lblSumaInventario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProductosEncontrados;
        private System.Windows.Forms.Label label3;
        
        #endregion

        /// <summary>
        /// Set once in the constructor; it appears in the header label and also filters every
        /// search by branch.
        /// </summary>
        string sSucursal;

		public frmConsultaProductosPorUbicacion(string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Runs after InitializeComponent because lblSucursal exists only once the designer
            // code has created it.
            sSucursal = pSucursal;
            lblSucursal.Text = "Sucursal " + sSucursal;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaProductosPorUbicacion));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.tbControl = new System.Windows.Forms.TabControl();
            this.tpConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imagen = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigoUbicacion = new System.Windows.Forms.TextBox();
            this.tpResultados = new System.Windows.Forms.TabPage();
            this.lblSumaInventario = new System.Windows.Forms.Label();
            this.lblProductosEncontrados = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grdDetalleOemSecundarios = new System.Windows.Forms.DataGrid();
            this.dsConsultaProducto1 = new SistemaMC9090.Bodega.Consultas.dsConsultaProducto();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.tbControl.SuspendLayout();
            this.tpConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpResultados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem4);
            this.mainMenu1.MenuItems.Add(this.menuItem6);
            // 
            // menuItem4
            // 
            this.menuItem4.MenuItems.Add(this.menuItem5);
            this.menuItem4.Text = "Programa";
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Salir";
            this.menuItem5.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Nueva Consulta";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
            this.cmdBuscar.Location = new System.Drawing.Point(51, 51);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(159, 30);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // tbControl
            // 
            this.tbControl.Controls.Add(this.tpConsulta);
            this.tbControl.Controls.Add(this.tpResultados);
            this.tbControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControl.Location = new System.Drawing.Point(0, 16);
            this.tbControl.Name = "tbControl";
            this.tbControl.SelectedIndex = 0;
            this.tbControl.Size = new System.Drawing.Size(240, 252);
            this.tbControl.TabIndex = 5;
            // 
            // tpConsulta
            // 
            this.tpConsulta.BackColor = System.Drawing.SystemColors.Control;
            this.tpConsulta.Controls.Add(this.panel1);
            this.tpConsulta.Location = new System.Drawing.Point(0, 0);
            this.tpConsulta.Name = "tpConsulta";
            this.tpConsulta.Size = new System.Drawing.Size(240, 229);
            this.tpConsulta.Text = "Consulta";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.imagen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodigoUbicacion);
            this.panel1.Location = new System.Drawing.Point(9, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 88);
            // 
            // imagen
            // 
            this.imagen.Image = ((System.Drawing.Image)(resources.GetObject("imagen.Image")));
            this.imagen.Location = new System.Drawing.Point(6, 5);
            this.imagen.Name = "imagen";
            this.imagen.Size = new System.Drawing.Size(43, 43);
            this.imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(49, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 18);
            this.label1.Text = "Ingrese el codigo de Ubicacion:";
            // 
            // txtCodigoUbicacion
            // 
            this.txtCodigoUbicacion.Location = new System.Drawing.Point(53, 26);
            this.txtCodigoUbicacion.Name = "txtCodigoUbicacion";
            this.txtCodigoUbicacion.Size = new System.Drawing.Size(157, 21);
            this.txtCodigoUbicacion.TabIndex = 1;
            this.txtCodigoUbicacion.GotFocus += new System.EventHandler(this.SelectAll_generico);
            this.txtCodigoUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_generico);
            this.txtCodigoUbicacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // tpResultados
            // 
            this.tpResultados.BackColor = System.Drawing.SystemColors.Control;
            this.tpResultados.Controls.Add(this.lblSumaInventario);
            this.tpResultados.Controls.Add(this.lblProductosEncontrados);
            this.tpResultados.Controls.Add(this.label3);
            this.tpResultados.Controls.Add(this.label2);
            this.tpResultados.Controls.Add(this.grdDetalleOemSecundarios);
            this.tpResultados.Location = new System.Drawing.Point(0, 0);
            this.tpResultados.Name = "tpResultados";
            this.tpResultados.Size = new System.Drawing.Size(232, 226);
            this.tpResultados.Text = "Resultados";
            // 
            // lblSumaInventario
            // 
            this.lblSumaInventario.BackColor = System.Drawing.Color.White;
            this.lblSumaInventario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSumaInventario.ForeColor = System.Drawing.Color.Red;
            this.lblSumaInventario.Location = new System.Drawing.Point(172, 212);
            this.lblSumaInventario.Name = "lblSumaInventario";
            this.lblSumaInventario.Size = new System.Drawing.Size(61, 15);
            this.lblSumaInventario.Text = "0";
            this.lblSumaInventario.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProductosEncontrados
            // 
            this.lblProductosEncontrados.BackColor = System.Drawing.Color.White;
            this.lblProductosEncontrados.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProductosEncontrados.ForeColor = System.Drawing.Color.Red;
            this.lblProductosEncontrados.Location = new System.Drawing.Point(172, 195);
            this.lblProductosEncontrados.Name = "lblProductosEncontrados";
            this.lblProductosEncontrados.Size = new System.Drawing.Size(61, 15);
            this.lblProductosEncontrados.Text = "0";
            this.lblProductosEncontrados.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(38, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 19);
            this.label3.Text = "Productos Encontrados:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(38, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 19);
            this.label2.Text = "Suma de Inventario:";
            // 
            // grdDetalleOemSecundarios
            // 
            this.grdDetalleOemSecundarios.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.grdDetalleOemSecundarios.DataSource = this.dsConsultaProducto1;
            this.grdDetalleOemSecundarios.Location = new System.Drawing.Point(4, 3);
            this.grdDetalleOemSecundarios.Name = "grdDetalleOemSecundarios";
            this.grdDetalleOemSecundarios.Size = new System.Drawing.Size(232, 190);
            this.grdDetalleOemSecundarios.TabIndex = 14;
            this.grdDetalleOemSecundarios.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dsConsultaProducto1
            // 
            this.dsConsultaProducto1.DataSetName = "dsConsultaProducto";
            this.dsConsultaProducto1.Prefix = "";
            this.dsConsultaProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.MappingName = "ConsultaProductoUbicacion";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Codigo Producto";
            this.dataGridTextBoxColumn1.MappingName = "codigoproducto";
            this.dataGridTextBoxColumn1.Width = 100;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Inv.";
            this.dataGridTextBoxColumn4.MappingName = "inventario";
            this.dataGridTextBoxColumn4.Width = 30;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "OEM";
            this.dataGridTextBoxColumn2.MappingName = "oem";
            this.dataGridTextBoxColumn2.Width = 100;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Descripcion";
            this.dataGridTextBoxColumn3.MappingName = "descripcion";
            this.dataGridTextBoxColumn3.Width = 200;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSucursal);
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
            // frmConsultaProductosPorUbicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbControl);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "frmConsultaProductosPorUbicacion";
            this.Text = "Consulta de Prods. por Ubicacion";
            this.Load += new System.EventHandler(this.frmConsultaProducto_Load);
            this.tbControl.ResumeLayout(false);
            this.tpConsulta.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tpResultados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		#region Methodos

		/// <summary>
		/// Attached to the Salir menu item, not to an item named menuItem3.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			this.Close();
        }

        private void frmConsultaProducto_Load(object sender, System.EventArgs e)
        {
            // Always opens on the Consulta tab with the cursor in the location box.
            tbControl.SelectedIndex = 0;
            txtCodigoUbicacion.Focus();
        }

        #region Utilidades
        /// <summary>
        /// Shared GotFocus handler; selecting all the text means the next code typed or scanned
        /// replaces the old one.
        /// </summary>
        private void SelectAll_generico(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void KeyDown_generico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only input skips the query and only returns focus to the
                // box.
                if (txtCodigoUbicacion.Text.Trim() != "")
                {
                    string strConsulta = @"
                                        select prod.codigoproducto,
                                            prod.oem,
                                            prod.descripcion,
                                            inv.cantidad as inventario
                                        from public.inventario inv join
                                            public.producto prod on inv.codigoproducto = prod.codigoproducto
                                        where estante = :ubicacion and
                                            sucursal = :sucursal
                                        order by codigoproducto                         
                                        ";
                    // The code is trimmed and upper-cased before its quotes are doubled, so " a-01
                    // " is sent as 'A-01'.
                    strConsulta = strConsulta.Replace(":ubicacion", "'" + txtCodigoUbicacion.Text.Trim().ToUpper().Replace("'", "''") + "'");
                    strConsulta = strConsulta.Replace(":sucursal", "'" + (sSucursal ?? "").Replace("'", "''") + "'");
                    WebServices myWebService = new WebServices();
                    DataTable dt1 = myWebService.getSelectReturnDataTable(strConsulta);
                    // Clearing first keeps rows from the previous search from mixing with the new
                    // ones.
                    dsConsultaProducto1.Clear();

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // ImportRow copies values into the typed table by column name, so the
                        // query aliases must match the grid's MappingName values codigoproducto,
                        // oem, descripcion and inventario.
                        dsConsultaProducto1.ConsultaProductoUbicacion.ImportRow(dt1.Rows[i]);
                    }

                    // Binding directly to the table lets the table style mapped to
                    // ConsultaProductoUbicacion apply its column headers and widths.
                    grdDetalleOemSecundarios.DataSource = dsConsultaProducto1.ConsultaProductoUbicacion;

                    if (dsConsultaProducto1.ConsultaProductoUbicacion.Rows.Count > 0)
                    {
                        // idx ends equal to the row count. For example, rows with stock 3, 0 and 5
                        // show 3 products and a total of 8.
                        int idx = 0; int sumainv = 0;

                        foreach (DataRow row in dsConsultaProducto1.ConsultaProductoUbicacion.Rows)
                        {
                            idx++;
                            // Stock is parsed from its trimmed text. A null or non-integer value
                            // throws, reaches the catch below and leaves both labels unchanged.
                            sumainv = sumainv + Convert.ToInt32(row["inventario"].ToString().Trim());
                        }
                        lblProductosEncontrados.Text = string.Format("{0:0}", idx);
                        lblSumaInventario.Text = string.Format("{0:0}", sumainv);
                        // Switches to the results tab only when something was found; otherwise the
                        // user stays on the input tab.
                        tbControl.SelectedIndex = 1;
                    }
                    else
                        tbControl.SelectedIndex = 0;
                }
                // Focus returns to the input both after a search and when the input was blank,
                // ready for the next code.
                txtCodigoUbicacion.Focus();
            }
            catch (Exception ex)
            {
                // Any query or conversion error is reported in a message box and the form stays
                // open.
                CajasdeMensajes.AvisoError("¡No se pudo obtener la informacion del producto.!\n" + ex.Message);
            }
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            // Empties the bound table, which also clears the grid, before going back to the input
            // tab.
            dsConsultaProducto1.Clear();
            tbControl.SelectedIndex = 0;
            txtCodigoUbicacion.Focus();
        }

        private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char k = e.KeyChar;

            // Character 13 is the carriage return that Enter produces.
            if (k == 13) //ENTER
            {
                // Dispatches on the control's Name, so renaming the text box would silently stop
                // Enter from searching.
                switch (((Control)sender).Name)
                {
                    case "txtCodigoUbicacion":
                        // Calls the click handler directly; it ignores its arguments, so passing
                        // the key event is harmless.
                        cmdBuscar_Click(sender, e);
                        // Reselects the text after the search so the next scan overwrites it.
                        txtCodigoUbicacion.SelectAll();
                        break;
                }
            }
        }

		#endregion
    }
}
