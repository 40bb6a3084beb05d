/*
 * Lets a user at a branch either open an existing master guide by typing its numeric code or
 * create a new one, then shows frmGuiaMaestra as a modal dialog for that guide. The constructor
 * stores the logged-in employee code and the branch, and both buttons splice them into SQL text
 * sent through WebServices.getSelectReturnDataTable. Reading checks the guide with a database
 * function and opens it only when the returned status is not 1 to 4. Creating calls an insert
 * function and opens the form with the id it returns. Pressing Enter in the code box runs the same
 * path as the read button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public class frmOpcionesGuiaMaestra : System.Windows.Forms.Form
    {
        #region FORM GENERADO POR EL DISEÑADOR
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private MainMenu mainMenu1;
        private Button cmdIngresar;
        private TextBox txtCodigoGuia;
        private Button cmdCrear;
        private PictureBox pictureBox2;

 
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcionesGuiaMaestra));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.cmdIngresar = new System.Windows.Forms.Button();
			this.txtCodigoGuia = new System.Windows.Forms.TextBox();
			this.cmdCrear = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// cmdIngresar
			// 
			this.cmdIngresar.BackColor = System.Drawing.Color.LightBlue;
			this.cmdIngresar.Location = new System.Drawing.Point(49, 158);
			this.cmdIngresar.Name = "cmdIngresar";
			this.cmdIngresar.Size = new System.Drawing.Size(143, 35);
			this.cmdIngresar.TabIndex = 0;
			this.cmdIngresar.Text = "Leer guia";
			this.cmdIngresar.Click += new System.EventHandler(this.cmdIngresar_Click);
			// 
			// txtCodigoGuia
			// 
			this.txtCodigoGuia.Location = new System.Drawing.Point(53, 117);
			this.txtCodigoGuia.Name = "txtCodigoGuia";
			this.txtCodigoGuia.Size = new System.Drawing.Size(135, 21);
			this.txtCodigoGuia.TabIndex = 2;
			this.txtCodigoGuia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoGuia_KeyPress);
			// 
			// cmdCrear
			// 
			this.cmdCrear.BackColor = System.Drawing.Color.LightBlue;
			this.cmdCrear.Location = new System.Drawing.Point(49, 206);
			this.cmdCrear.Name = "cmdCrear";
			this.cmdCrear.Size = new System.Drawing.Size(143, 35);
			this.cmdCrear.TabIndex = 3;
			this.cmdCrear.Text = "Crear nueva guia";
			this.cmdCrear.Click += new System.EventHandler(this.cmdCrear_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(62, 30);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(117, 81);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// frmOpcionesGuiaMaestra
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.cmdCrear);
			this.Controls.Add(this.txtCodigoGuia);
			this.Controls.Add(this.cmdIngresar);
			this.Menu = this.mainMenu1;
			this.Name = "frmOpcionesGuiaMaestra";
			this.Text = "Opciones Guia Maestra";
			this.ResumeLayout(false);
		}
        #endregion
        #region CODIGO ADICIONADO AL CODIGO GENERADO POR EL DISEÑADOR
        #region VARIABLES Y CONSTANTES
        /// <summary>
        /// Set once in the constructor and read by both button handlers, which pass them trimmed to
        /// frmGuiaMaestra.
        /// </summary>
        String sCodigoEmpleadoLogin;
        String sSucursal;
        #endregion
        #region CONSTRUCTOR    
        public frmOpcionesGuiaMaestra(String pCodigoEmpleadoLogin, String pSucursal)
        {
            InitializeComponent();
            sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            sSucursal = pSucursal;
            // Puts the caret in the code box so the user can type a guide code right away.
            txtCodigoGuia.Focus();
 
        }
        #endregion
        private void cmdIngresar_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the query and any opened dialog run, so repeated
            // clicks cannot start a second check; both the normal path and the catch turn it back
            // on.
            cmdIngresar.Enabled = false;
            try
            {
                int iIdGuia = 0;
                #region CODIGO PARA EJECUTAR EN EL WEBSERVICE

                String sentencia = @"SELECT * FROM seguimiento_requisiciones.ft_verifica_existe_guia(:p_id_guia,
                                                                                                    :p_sucursal)";

                // The branch is quoted with single quotes doubled, so O'X becomes 'O''X'; a null
                // branch becomes ''.
                sentencia = sentencia.Replace(":p_sucursal", "'" + (sSucursal ?? "").Replace("'", "''") + "'");
                // Parsing as an integer lets only numeric codes reach the query, e.g. " 0042"
                // becomes 42; empty or non-numeric text throws and lands in the catch.
                sentencia = sentencia.Replace(":p_id_guia", Int32.Parse(txtCodigoGuia.Text).ToString());

                WebServices metodosWebService = new WebServices();

                DataTable resultado = metodosWebService.getSelectReturnDataTable(sentencia);
                if (resultado.Rows.Count > 0)
                {
                    // The first column of the first row is the status code; with no rows it stays
                    // 0.
                    iIdGuia = Convert.ToInt32(resultado.Rows[0][0]);
                }

                // Statuses 1 to 4 each reject the guide with their own message; any other value,
                // including 0 from an empty result, opens the guide.
                if (iIdGuia == 1)
                {
                    CajasdeMensajes.AvisoError("¡La guia no pertenece a esta sucursal!");
                }
                else if (iIdGuia == 2)
                {
                    CajasdeMensajes.AvisoError("¡La guia ya ha sido marcada como enviada!");
                }
                else if (iIdGuia == 3)
                {
                    CajasdeMensajes.AvisoError("¡La guia ya ha sido marcada como recbida!");
                }
                else if (iIdGuia == 4)
                {
                    CajasdeMensajes.AvisoError("¡Guia no encontrada!");
                }
                else
                {
                    // The code box is parsed again for the guide id; Trim on a null employee code
                    // or branch throws and shows the invalid code message.
                    frmGuiaMaestra frmGuiaMaestra = new frmGuiaMaestra(sCodigoEmpleadoLogin.Trim(), sSucursal.Trim(), Int32.Parse(txtCodigoGuia.Text));
                    frmGuiaMaestra.ShowDialog();
                }
               
                #endregion
                cmdIngresar.Enabled = true;
            }
            catch (Exception)
            {
                // Every exception here, whether from parsing, the web service or the opened
                // dialog, gets the same invalid code message.
                CajasdeMensajes.AvisoError("¡Codigo no valido!");
                cmdIngresar.Enabled = true;
            }
        }

        private void cmdCrear_Click(object sender, EventArgs e)
        {
            cmdCrear.Enabled = false;
            try
            {
                int iIdGuia = 0;
                #region CODIGO PARA EJECUTAR EN EL WEBSERVICE

                String sentencia = @"SELECT * FROM seguimiento_requisiciones.ft_insert_guia_maestra(:p_sucursal,
                                                                                                    :p_codigo_empleado)";

                sentencia = sentencia.Replace(":p_sucursal", "'" + (sSucursal ?? "").Replace("'", "''") + "'");
                sentencia = sentencia.Replace(":p_codigo_empleado", "'" + sCodigoEmpleadoLogin.Trim().Replace("'", "''") + "'");

                WebServices metodosWebService = new WebServices();

                DataTable resultado = metodosWebService.getSelectReturnDataTable(sentencia);
                if (resultado.Rows.Count > 0)
                {
                    // The insert function's first returned value is taken as the new guide id; an
                    // empty result leaves 0, and that 0 is still passed to the form.
                    iIdGuia = Convert.ToInt32(resultado.Rows[0][0]);
                }
                frmGuiaMaestra frmGuiaMaestra = new frmGuiaMaestra(sCodigoEmpleadoLogin.Trim(), sSucursal.Trim(), iIdGuia);
                frmGuiaMaestra.ShowDialog();
                #endregion
                cmdCrear.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCrear.Enabled = true;
                // Unlike the read path, the exception text is appended to the message.
                CajasdeMensajes.AvisoError("Fallo en la conexion " + ex.Message);
            }
        }

        private void txtCodigoGuia_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Enter = e.KeyChar;
            // 13 is the carriage return produced by Enter; other keys reach the box unchanged.
            if (Enter == 13)
            {
                // The name check means only the code box triggers a read, even if another text box
                // is wired to this handler.
                switch (((TextBox)sender).Name)
                {
                    case "txtCodigoGuia":
                        cmdIngresar_Click(sender, e);
                        break;
                }
            }
        }
        #endregion
    }
}
