namespace SistemaMC9090.Bodega.Captura_de_Datos
{
    partial class frmCapturadeDatosSegunUbicacionPorLote
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapturadeDatosSegunUbicacionPorLote));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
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
            this.lblInventario = new System.Windows.Forms.Label();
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
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tpAsignarUbicacion = new System.Windows.Forms.TabPage();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdProcesarLote = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUbicacion = new System.Windows.Forms.TextBox();
            this.cmdSiguiente = new System.Windows.Forms.Button();
            this.cmdAnterior = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel2.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tpLectura.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpListado.SuspendLayout();
            this.tpAsignarUbicacion.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem3);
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
            // menuItem3
            // 
            this.menuItem3.MenuItems.Add(this.menuItem6);
            this.menuItem3.MenuItems.Add(this.menuItem4);
            this.menuItem3.MenuItems.Add(this.menuItem5);
            this.menuItem3.Text = "Lote Productos";
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Leer Codigo(s)";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Ver Lote de Productos";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Asignar Ubicacion";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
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
            this.lblCantidadRegistros.Location = new System.Drawing.Point(126, 0);
            this.lblCantidadRegistros.Name = "lblCantidadRegistros";
            this.lblCantidadRegistros.Size = new System.Drawing.Size(114, 16);
            this.lblCantidadRegistros.Text = "0 Prod. en Lote ";
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tpLectura);
            this.tbTab.Controls.Add(this.tpListado);
            this.tbTab.Controls.Add(this.tpAsignarUbicacion);
            this.tbTab.Location = new System.Drawing.Point(0, 16);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(240, 208);
            this.tbTab.TabIndex = 3;
            this.tbTab.GotFocus += new System.EventHandler(this.tbTab_GotFocus);
            this.tbTab.SelectedIndexChanged += new System.EventHandler(this.tbTab_SelectedIndexChanged);
            // 
            // tpLectura
            // 
            this.tpLectura.BackColor = System.Drawing.SystemColors.Control;
            this.tpLectura.Controls.Add(this.panel1);
            this.tpLectura.Controls.Add(this.panel3);
            this.tpLectura.Location = new System.Drawing.Point(0, 0);
            this.tpLectura.Name = "tpLectura";
            this.tpLectura.Size = new System.Drawing.Size(240, 185);
            this.tpLectura.Text = "Lectura";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdBuscar);
            this.panel1.Controls.Add(this.imagen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Location = new System.Drawing.Point(7, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 88);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.BackColor = System.Drawing.Color.Beige;
            this.cmdBuscar.Location = new System.Drawing.Point(51, 51);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(159, 30);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "Buscar y Agregar a Lista";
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
            this.label1.Text = "Ingresar Cod. Barra/Cod. Prod.";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(53, 26);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(157, 21);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.lblInventario);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblUbicacionActual);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblOEM);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lblCodigoProducto);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(8, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 90);
            // 
            // lblInventario
            // 
            this.lblInventario.BackColor = System.Drawing.Color.White;
            this.lblInventario.Location = new System.Drawing.Point(90, 66);
            this.lblInventario.Name = "lblInventario";
            this.lblInventario.Size = new System.Drawing.Size(123, 16);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 17);
            this.label5.Text = "Inventario:";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = System.Drawing.Color.White;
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
            this.lblOEM.BackColor = System.Drawing.Color.White;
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
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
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
            this.tpListado.Controls.Add(this.button1);
            this.tpListado.Controls.Add(this.label6);
            this.tpListado.Location = new System.Drawing.Point(0, 0);
            this.tpListado.Name = "tpListado";
            this.tpListado.Size = new System.Drawing.Size(240, 185);
            this.tpListado.Text = "Listado";
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.Location = new System.Drawing.Point(5, 27);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(230, 153);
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
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Beige;
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(83, 186);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(151, 41);
            this.button1.TabIndex = 22;
            this.button1.Text = "Ok, Asignar Ubicacion";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(186, 16);
            this.label6.Text = "Lote de Productos Leidos...";
            // 
            // tpAsignarUbicacion
            // 
            this.tpAsignarUbicacion.BackColor = System.Drawing.SystemColors.Control;
            this.tpAsignarUbicacion.Controls.Add(this.progressBar1);
            this.tpAsignarUbicacion.Controls.Add(this.panel4);
            this.tpAsignarUbicacion.Location = new System.Drawing.Point(0, 0);
            this.tpAsignarUbicacion.Name = "tpAsignarUbicacion";
            this.tpAsignarUbicacion.Size = new System.Drawing.Size(240, 185);
            this.tpAsignarUbicacion.Text = "Asignar Ubicacion";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(58, 152);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(159, 20);
            this.progressBar1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdProcesarLote);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.txtUbicacion);
            this.panel4.Location = new System.Drawing.Point(7, 35);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(226, 102);
            // 
            // cmdProcesarLote
            // 
            this.cmdProcesarLote.BackColor = System.Drawing.Color.Beige;
            this.cmdProcesarLote.Location = new System.Drawing.Point(51, 60);
            this.cmdProcesarLote.Name = "cmdProcesarLote";
            this.cmdProcesarLote.Size = new System.Drawing.Size(159, 30);
            this.cmdProcesarLote.TabIndex = 6;
            this.cmdProcesarLote.Text = "Procesar Lote";
            this.cmdProcesarLote.Click += new System.EventHandler(this.cmdProcesarLote_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(51, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(172, 18);
            this.label7.Text = "Asignar la siguiente Ubicacion";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(51, 32);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(159, 21);
            this.txtUbicacion.TabIndex = 1;
            this.txtUbicacion.GotFocus += new System.EventHandler(this.Select_All_Generico);
            this.txtUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            this.txtUbicacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.BackColor = System.Drawing.Color.Beige;
            this.cmdSiguiente.Enabled = false;
            this.cmdSiguiente.Location = new System.Drawing.Point(163, 228);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(74, 36);
            this.cmdSiguiente.TabIndex = 22;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdAnterior
            // 
            this.cmdAnterior.BackColor = System.Drawing.Color.Beige;
            this.cmdAnterior.Enabled = false;
            this.cmdAnterior.Location = new System.Drawing.Point(82, 228);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(79, 36);
            this.cmdAnterior.TabIndex = 23;
            this.cmdAnterior.Text = "Anterior";
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // frmCapturadeDatosSegunUbicacionPorLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdAnterior);
            this.Controls.Add(this.cmdSiguiente);
            this.Controls.Add(this.tbTab);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "frmCapturadeDatosSegunUbicacionPorLote";
            this.Text = "Asignacion de Ubicacion en Lotes";
            this.Activated += new System.EventHandler(this.frmCapturadeDatosSegunUbicacionPorLote_Activated);
            this.panel2.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tpLectura.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tpListado.ResumeLayout(false);
            this.tpAsignarUbicacion.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCantidadRegistros;
        private System.Windows.Forms.TabControl tbTab;
        private System.Windows.Forms.TabPage tpLectura;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdBuscar;
        private System.Windows.Forms.PictureBox imagen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblUbicacionActual;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOEM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCodigoProducto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tpListado;
        private System.Windows.Forms.TabPage tpAsignarUbicacion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button cmdSiguiente;
        private System.Windows.Forms.Button cmdAnterior;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button cmdProcesarLote;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUbicacion;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGrid grdDetalle;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn codigoproducto;
        private System.Windows.Forms.DataGridTextBoxColumn oem;
        private System.Windows.Forms.DataGridTextBoxColumn ubicacion;
        private System.Windows.Forms.Label lblInventario;
        private System.Windows.Forms.Label label5;

    }
}
