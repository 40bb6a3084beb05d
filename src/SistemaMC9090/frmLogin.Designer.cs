namespace SistemaMC9090
{
    partial class frmLogin
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.txtContraseña = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxEmpleado = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdIngresar = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.Text = "Usuario:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.Text = "Clave:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(10, 0);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.PasswordChar = '*';
            this.txtUsuario.Size = new System.Drawing.Size(65, 21);
            this.txtUsuario.TabIndex = 10;
            this.txtUsuario.Visible = false;
            this.txtUsuario.TextChanged += new System.EventHandler(this.txtUsuario_TextChanged);
            this.txtUsuario.GotFocus += new System.EventHandler(this.SelectAll_Generico);
            this.txtUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Generico);
            this.txtUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // txtContraseña
            // 
            this.txtContraseña.Location = new System.Drawing.Point(72, 102);
            this.txtContraseña.Name = "txtContraseña";
            this.txtContraseña.PasswordChar = '*';
            this.txtContraseña.Size = new System.Drawing.Size(142, 21);
            this.txtContraseña.TabIndex = 1;
            this.txtContraseña.GotFocus += new System.EventHandler(this.SelectAll_Generico);
            this.txtContraseña.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_Generico);
            this.txtContraseña.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_Generico);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblSucursal);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblMacAddress);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbxEmpleado);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.cmdSalir);
            this.panel1.Controls.Add(this.cmdIngresar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtUsuario);
            this.panel1.Controls.Add(this.txtContraseña);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(240, 21);
            this.label6.Text = "Versión: 3.8.1 10/01/23 10:00";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSucursal
            // 
            this.lblSucursal.Location = new System.Drawing.Point(91, 206);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(129, 18);
            this.lblSucursal.Text = "DB Sucursal";
            this.lblSucursal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(13, 206);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 18);
            this.label7.Text = "Sucursal:";
            this.label7.ParentChanged += new System.EventHandler(this.label7_ParentChanged);
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.Location = new System.Drawing.Point(91, 187);
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.Size = new System.Drawing.Size(129, 18);
            this.lblMacAddress.Text = "00:00:00:00:00:00";
            this.lblMacAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(13, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 18);
            this.label5.Text = "Mac Address:";
            // 
            // cbxEmpleado
            // 
            this.cbxEmpleado.Location = new System.Drawing.Point(72, 74);
            this.cbxEmpleado.Name = "cbxEmpleado";
            this.cbxEmpleado.Size = new System.Drawing.Size(142, 22);
            this.cbxEmpleado.TabIndex = 0;
            this.cbxEmpleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(72, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 47);
            this.label4.Text = "Sistema Administrador de Pedidos";
            this.label4.ParentChanged += new System.EventHandler(this.label4_ParentChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(44, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // cmdSalir
            // 
            this.cmdSalir.BackColor = System.Drawing.Color.Crimson;
            this.cmdSalir.ForeColor = System.Drawing.Color.White;
            this.cmdSalir.Location = new System.Drawing.Point(120, 148);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(100, 33);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdIngresar
            // 
            this.cmdIngresar.BackColor = System.Drawing.Color.FromArgb(4, 67, 137);
            this.cmdIngresar.ForeColor = System.Drawing.Color.White;
            this.cmdIngresar.Location = new System.Drawing.Point(13, 148);
            this.cmdIngresar.Name = "cmdIngresar";
            this.cmdIngresar.Size = new System.Drawing.Size(100, 33);
            this.cmdIngresar.TabIndex = 2;
            this.cmdIngresar.Text = "Ingresar";
            this.cmdIngresar.Click += new System.EventHandler(this.cmdIngresar_Click);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmLogin";
            this.Text = "Ingreso al Sistema";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Activated += new System.EventHandler(this.frmLogin_Activated);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.TextBox txtContraseña;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdIngresar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ComboBox cbxEmpleado;
        private System.Windows.Forms.Label lblMacAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
    }
}
