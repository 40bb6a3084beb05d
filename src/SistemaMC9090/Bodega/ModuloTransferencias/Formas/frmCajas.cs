/*
 * Shows the child boxes of one master box, whose id comes in through the constructor. It lets the
 * user attach a scanned or typed box, create a new child box, open a child's own list, or detach a
 * child. Every server call is SQL text sent through WebServices.getSelectReturnDataTable. After
 * most changes drawBoxes clears and refills ListaCajas from the server. Each list item keeps the
 * box id in Tag and its label in Text, and the context menu and the Enter/Delete keys share the
 * same handlers. Opening a child shows another frmCajas modally and redraws this list when it
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
	public class frmCajas : System.Windows.Forms.Form
	{		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelNombreCaja;
        private System.Windows.Forms.ListView ListaCajas;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private MenuItem menuItem3;
        private Label lblNuevaCaja;
        private Button nuevaCaja;
        private Label label2;
        /// <summary>
        /// Session values copied from the constructor; they are used to build the SQL texts and are
        /// passed unchanged to any nested frmCajas.
        /// </summary>
        private string sCodigoEmpleadoLogin;
        /// <summary>
        /// Id of the box whose children this form lists; it is the parent id in every query below.
        /// </summary>
        private int sCajaId;
        private string sSucursal;
        private string sNombreEmpleado;
        private Panel panel3;
        private Button AgregarCMSegundoGrado;
        private TextBox txtCodigoBarraCaja;
        private Label label6;
		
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
		/// <summary>
		/// Layout only; it wires contextMenu1 and the Enter/Delete handler to ListaCajas, and Enter
		/// in txtCodigoBarraCaja to nuevaCaja_Click.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCajas));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNombreCaja = new System.Windows.Forms.Label();
            this.ListaCajas = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nuevaCaja = new System.Windows.Forms.Button();
            this.txtCodigoBarraCaja = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AgregarCMSegundoGrado = new System.Windows.Forms.Button();
            this.lblNuevaCaja = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.Text = "Programa";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click_1);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Cerrar";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 33);
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelNombreCaja
            // 
            this.labelNombreCaja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNombreCaja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelNombreCaja.Location = new System.Drawing.Point(141, 10);
            this.labelNombreCaja.Name = "labelNombreCaja";
            this.labelNombreCaja.Size = new System.Drawing.Size(93, 23);
            this.labelNombreCaja.Text = "CJ-- --";
            // 
            // ListaCajas
            // 
            this.ListaCajas.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ListaCajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ListaCajas.Columns.Add(this.columnHeader1);
            this.ListaCajas.Columns.Add(this.columnHeader2);
            this.ListaCajas.Columns.Add(this.columnHeader3);
            this.ListaCajas.ContextMenu = this.contextMenu1;
            this.ListaCajas.LargeImageList = this.imageList1;
            this.ListaCajas.Location = new System.Drawing.Point(0, 79);
            this.ListaCajas.Name = "ListaCajas";
            this.ListaCajas.Size = new System.Drawing.Size(240, 146);
            this.ListaCajas.TabIndex = 9;
            this.ListaCajas.ItemActivate += new System.EventHandler(this.ListaCajas_ItemActivate);
            this.ListaCajas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListaCajas_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 70;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem4);
            this.contextMenu1.MenuItems.Add(this.menuItem5);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Ver contenido";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Eliminar caja";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.nuevaCaja);
            this.panel3.Controls.Add(this.txtCodigoBarraCaja);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(12, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            // 
            // nuevaCaja
            // 
            this.nuevaCaja.BackColor = System.Drawing.Color.Beige;
            this.nuevaCaja.Location = new System.Drawing.Point(187, 3);
            this.nuevaCaja.Name = "nuevaCaja";
            this.nuevaCaja.Size = new System.Drawing.Size(35, 21);
            this.nuevaCaja.TabIndex = 12;
            this.nuevaCaja.Text = "+";
            this.nuevaCaja.Click += new System.EventHandler(this.nuevaCaja_Click);
            // 
            // txtCodigoBarraCaja
            // 
            this.txtCodigoBarraCaja.Location = new System.Drawing.Point(58, 3);
            this.txtCodigoBarraCaja.Name = "txtCodigoBarraCaja";
            this.txtCodigoBarraCaja.Size = new System.Drawing.Size(128, 21);
            this.txtCodigoBarraCaja.TabIndex = 0;
            this.txtCodigoBarraCaja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoBarraCaja_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
            // 
            // AgregarCMSegundoGrado
            // 
            this.AgregarCMSegundoGrado.BackColor = System.Drawing.Color.Beige;
            this.AgregarCMSegundoGrado.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.AgregarCMSegundoGrado.ForeColor = System.Drawing.Color.ForestGreen;
            this.AgregarCMSegundoGrado.Location = new System.Drawing.Point(176, 231);
            this.AgregarCMSegundoGrado.Name = "AgregarCMSegundoGrado";
            this.AgregarCMSegundoGrado.Size = new System.Drawing.Size(49, 34);
            this.AgregarCMSegundoGrado.TabIndex = 2;
            this.AgregarCMSegundoGrado.Text = "+";
            this.AgregarCMSegundoGrado.Click += new System.EventHandler(this.AgregarCMSegundoGrado_Click);
            // 
            // lblNuevaCaja
            // 
            this.lblNuevaCaja.Location = new System.Drawing.Point(99, 239);
            this.lblNuevaCaja.Name = "lblNuevaCaja";
            this.lblNuevaCaja.Size = new System.Drawing.Size(71, 20);
            this.lblNuevaCaja.Text = "Nueva caja";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(26, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 23);
            this.label2.Text = "LISTA DE CAJAS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmCajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblNuevaCaja);
            this.Controls.Add(this.AgregarCMSegundoGrado);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ListaCajas);
            this.Controls.Add(this.labelNombreCaja);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "frmCajas";
            this.Text = "frmCajas";
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#region constructores
        /// <summary>
        /// NombreCaja is only shown in labelNombreCaja. The list is loaded here, so a server error
        /// shows its message before the form appears.
        /// </summary>
        public frmCajas ( string NombreCaja, int pCajaId, string pCodigoEmpleadoLogin, string pNombreEmpleadoLogin, string pSucursal)
        {
            InitializeComponent();
            labelNombreCaja.Text = NombreCaja;
            sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            sCajaId = pCajaId;
            sNombreEmpleado = pNombreEmpleadoLogin;
            sSucursal = pSucursal;                
            this.drawBoxes();
            // Focus goes to the reading box so the first scan lands there.
            this.txtCodigoBarraCaja.Focus();
	    }
        #endregion
        #region Metodos del menu de botones
        private void cmdCrearCaja_Click(object sender, System.EventArgs e)
		{		   
		}
		#endregion
		#region HitTest
		private void label2_ParentChanged(object sender, System.EventArgs e)
		{			
		}
        private void label1_ParentChanged(object sender, System.EventArgs e)
        {		
		}
        private void cmdCrearCaja_Click_1(object sender, EventArgs e)
        {
       }      
        #endregion

        /// <summary>
        /// Refills ListaCajas with the children of sCajaId: column 0 is the id, column 1 a number
        /// and column 4 a text.
        /// </summary>
        private void drawBoxes ()
        {
            // The list is cleared before the query, so a failed load leaves it empty, not stale.
            this.ListaCajas.Items.Clear();
            try
            {
                String v_sql = @"SELECT * FROM pocketpc.ft_devuelve_cajas_hijas(:caja_maestra_id)";
                // The id is an int, so it goes into the SQL text unquoted.
                v_sql = v_sql.Replace(":caja_maestra_id", sCajaId.ToString());
                SistemaMC9090.Biblioteca_de_Clases.WebServices obj_devuelve_cajas_hijas = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dtframesagregar = obj_devuelve_cajas_hijas.getSelectReturnDataTable(v_sql);
                for (int i = 0; i < dtframesagregar.Rows.Count; i++)
                {
                    ListViewItem listViewFrame = new ListViewItem("Caja " + Convert.ToInt32(dtframesagregar.Rows[i][0]).ToString() + " - (" + Convert.ToInt32(dtframesagregar.Rows[i][1]).ToString() + ")");
                    listViewFrame.Tag = Convert.ToInt32(dtframesagregar.Rows[i][0]).ToString();
                    // This replaces the text given at 287, so for a row (15, 3, …, …, "x") the
                    // item shows "C3 x" and Tag holds "15".
                    listViewFrame.Text = "C" + Convert.ToInt32(dtframesagregar.Rows[i][1]).ToString() + " " + dtframesagregar.Rows[i][4].ToString();
                    listViewFrame.ImageIndex = 0;
                    ListaCajas.Items.Add(listViewFrame);
                }

            }
            catch (Exception e)
            {
                // The exception is discarded, so any failure, such as a network error or a cell
                // that cannot convert to int, shows this same message.
                CajasdeMensajes.AvisoError("¡Ocurrio un error al extraer las cajas!");
            } 
        }
        private void ListaCajas_ItemActivate(object sender, EventArgs e)
        {
        }
        private void menuItem1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Detaches the selected child. With nothing selected, SelectedIndices[0] throws and the
        /// catch shows the "select a box" message.
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                int p_codigoCaja = Convert.ToInt32(ListaCajas.Items[ListaCajas.SelectedIndices[0]].Tag.ToString());
                // Only a Tag equal to -1 reaches this branch; an empty selection is handled by the
                // catch.
                if (p_codigoCaja != -1)
                {
                    EliminarCajaHija(p_codigoCaja);
                }
                else
                {
                    CajasdeMensajes.AvisoError("¡Debe seleccionar una caja!");
                }
            }
            catch (Exception e2)
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una caja!");
            }
        }
        /// <summary>
        /// Asks the server to detach the box. The result stays false unless the first cell of the
        /// first row converts to true. On false no message is shown and the list is not redrawn.
        /// </summary>
        private void EliminarCajaHija(int p_codigoCaja)
        {
            Boolean resultado = false;
            try
            {
                String v_sql = @"SELECT * FROM pocketpc.ft_proc_desasocia_hijas(:caja_id)";
                v_sql = v_sql.Replace(":caja_id", p_codigoCaja.ToString());
                SistemaMC9090.Biblioteca_de_Clases.WebServices obj_asocia = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                DataTable dt_response = obj_asocia.getSelectReturnDataTable(v_sql);
                if (dt_response.Rows.Count > 0)
                {
                    resultado = Convert.ToBoolean(dt_response.Rows[0][0]);
                }
                if (resultado)
                {
                    CajasdeMensajes.AvisoNormal("¡Caja eliminada!");
                    this.drawBoxes();
                }
            }
            catch (Exception e)
            {
                // Unlike drawBoxes, the server's error text is shown here.
                CajasdeMensajes.AvisoError(e.Message);
            }
        }
        /// <summary>
        /// Opens the selected child in a new frmCajas, using its displayed text as the box name and
        /// passing the same session values.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                int p_codigoCaja = Convert.ToInt32(ListaCajas.Items[ListaCajas.SelectedIndices[0]].Tag.ToString());
                String caja = ListaCajas.Items[ListaCajas.SelectedIndices[0]].Text.ToString();
                if (p_codigoCaja != -1)
                {
                    /// solo si contiene algo la caja

                    Boolean contieneCaja = true;
                    // The text is "C" + number + " " + column 4, so this test rests on whether
                    // that text contains a lowercase "p". A match means the box is treated as
                    // empty and is not opened.
                    if (caja.Contains("p"))
                    {
                        contieneCaja = false;
                    }
                    if (contieneCaja)
                    {
                        frmCajas detalleCajas =
                        new frmCajas(caja, p_codigoCaja, sCodigoEmpleadoLogin, sNombreEmpleado, sSucursal);
                        // The call is modal, and the child form can attach or detach boxes. The
                        // list is redrawn after it closes, whatever DialogResult it returns.
                        detalleCajas.ShowDialog();
                        drawBoxes();
                    }
                    else
                    {
                        CajasdeMensajes.AvisoNormal("La caja seleccionada no contiene cajas");
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("¡Debe seleccionar una caja!");
                }
            }
            catch (Exception e2)
            {
                CajasdeMensajes.AvisoError("¡Debe seleccionar una caja!");
            }
        }
        private void menuItem1_Click_1(object sender, EventArgs e)
        {
        }

        private void cmdSumarProducto_Click_1(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Only Enter acts; any other key returns early and is typed normally.
        /// </summary>
        private void txtCodigoBarraCaja_KeyPress(object sender, KeyPressEventArgs e)
        {
            char acepta = e.KeyChar;
            if (acepta != (char)Keys.Enter)
            {
                return;
            }
            // This handler is attached only to txtCodigoBarraCaja, so the single case always runs
            // and sends the reading to nuevaCaja_Click.
            switch (((Control)sender).Name)
            {
                case "txtCodigoBarraCaja":  nuevaCaja_Click(sender, e); break;               
            }
        }
        private void menuItem2_Click(object sender, EventArgs e)
        {
        }
        private void menuItem3_Click(object sender, System.EventArgs e)
        {   
            // Abort lets a caller of ShowDialog tell that the form was closed from the menu.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }
        /// <summary>
        /// Creates a new box whose parent is sCajaId, then redraws the list. The function's
        /// returned table is ignored.
        /// </summary>
        private void AgregarCMSegundoGrado_Click(object sender, EventArgs e)
        {
            try
            {
                String v_sql = @"select * from pocketpc.ft_insert_nueva_caja_maestra (:p_codigo_empleado,
                                                                                    :p_sucursal_origen,
                                                                                    :p_padre_id);";
                // A null value becomes an empty string, and single quotes are doubled so the value
                // stays one SQL string literal.
                v_sql = v_sql.Replace(":p_codigo_empleado", "'" + (sCodigoEmpleadoLogin ?? "").Replace("'", "''") + "'");
                v_sql = v_sql.Replace(":p_padre_id", sCajaId.ToString());
                v_sql = v_sql.Replace(":p_sucursal_origen", "'" + (sSucursal ?? "").Replace("'", "''") + "'");
                SistemaMC9090.Biblioteca_de_Clases.WebServices obj_inserta_frame = new SistemaMC9090.Biblioteca_de_Clases.WebServices();

                obj_inserta_frame.getSelectReturnDataTable(v_sql);
                this.drawBoxes();
            }
            catch (Exception e2)
            {
                CajasdeMensajes.AvisoError(e2.Message);
            }
        }
        /// <summary>
        /// Attaches the box whose numeric code was read to sCajaId. Empty text does nothing, and
        /// non-numeric text throws in int.Parse and ends in the "invalid barcode" message.
        /// </summary>
        private void nuevaCaja_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCodigoBarraCaja.Text != "")
                {
                    int codigo_caja_hija = int.Parse(txtCodigoBarraCaja.Text);
                    // It stays 0 when the server returns no rows, so an empty response is reported
                    // as success.
                    int response_code = 0;
                    String v_sql = @"select * from pocketpc.ft_updt_caja_hija (:p_caja_id_padre,
                                                                            :p_caja_id);";
                    // ":p_caja_id" is a prefix of ":p_caja_id_padre", so the longer name must be
                    // replaced first. In the other order the parent placeholder would become the
                    // child id followed by "_padre".
                    v_sql = v_sql.Replace(":p_caja_id_padre", sCajaId.ToString());
                    v_sql = v_sql.Replace(":p_caja_id", codigo_caja_hija.ToString());
                    SistemaMC9090.Biblioteca_de_Clases.WebServices obj_insert_caja_hija = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                    DataTable dt_response = obj_insert_caja_hija.getSelectReturnDataTable(v_sql);
                    if (dt_response.Rows.Count > 0)
                    {
                        response_code = Convert.ToInt32(dt_response.Rows[0][0]);

                    }
                    // Codes 1–4 are rejections with their own messages. Any other code shows
                    // nothing, yet the input is still cleared and the list redrawn.
                    if (response_code == 0)
                    {
                        CajasdeMensajes.AvisoNormal("¡Caja agrega satisfactoriamente!");
                    }
                    else if (response_code == 1)
                    {
                        CajasdeMensajes.AvisoError("La caja ya ha sido recibida");
                    }
                    else if (response_code == 2)
                    {
                        CajasdeMensajes.AvisoError("¡La caja ya pertenece a otra caja!");
                    }
                    else if (response_code == 3)
                    {
                        CajasdeMensajes.AvisoError("¡La caja ya pertenece a una guia maestra!");
                    }
                    else if (response_code == 4)
                    {
                        CajasdeMensajes.AvisoError("¡Caja no valida o la direccion no coincide con las existentes!");
                    }                        
                    txtCodigoBarraCaja.Text = "";
                    this.drawBoxes();
                    // Focus returns to the reading box so the next scan can follow without
                    // touching the screen.
                    txtCodigoBarraCaja.Focus();
                }
            }
            catch (Exception e2)
            {
                CajasdeMensajes.AvisoError("¡Codigo de barra no valido!");
            }
        }

        /// <summary>
        /// Enter opens the selected child and Delete detaches it. Both handlers read the selection
        /// themselves, so an empty selection only shows a message.
        /// </summary>
        private void ListaCajas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                menuItem4_Click(sender, e);
            }
            if (e.KeyCode == Keys.Delete)
            {
                menuItem5_Click(sender, e);
            }
        }
	}	
}
