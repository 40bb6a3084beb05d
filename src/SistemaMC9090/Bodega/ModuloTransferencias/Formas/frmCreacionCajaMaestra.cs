/*
 * Lets the user start a new master box or scan an existing one, then opens it modally in frmCajas.
 * Both paths end in AbrirCaja, which passes on the login employee and branch stored by the
 * constructor. A new box comes from a database function called through WebServices with parent id
 * 0. A scanned number is accepted only if it parses as an integer and EsCajaMaestra finds it in
 * the same branch with no transfer number. After the dialog closes, the text box is cleared and
 * refocused for the next scan.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    /// <summary>
    /// Creates a master box (pocketpc.ft_insert_nueva_caja_maestra without a parent) or reads an
    /// existing one, and opens it in frmCajas to nest boxes in it.
    /// </summary>
    public class frmCreacionCajaMaestra : Form
    {
        /// <summary>
        /// Login employee and branch, set once and handed to each frmCajas opened; the branch is
        /// also the origin branch of new boxes and filters the lookup in EsCajaMaestra.
        /// </summary>
        private readonly string sCodigoEmpleadoLogin;
        private readonly string sNombreEmpleadoLogin;
        private readonly string sSucursal;

        public frmCreacionCajaMaestra(string pCodigoEmpleadoLogin, string pNombreEmpleadoLogin, string pSucursal)
        {
            InitializeComponent();
            sCodigoEmpleadoLogin = pCodigoEmpleadoLogin;
            sNombreEmpleadoLogin = pNombreEmpleadoLogin;
            sSucursal = pSucursal;
        }

        private void AbrirCaja(string pNombreCaja, int pCajaId)
        {
            frmCajas cajas = new frmCajas(pNombreCaja, pCajaId, sCodigoEmpleadoLogin, sNombreEmpleadoLogin, sSucursal);
            cajas.ShowDialog();
            txtCaja.Text = "";
            txtCaja.Focus();
        }

        private void cmdNuevaCaja_Click(object sender, EventArgs e)
        {
            if (CajasdeMensajes.Pregunta("¿Desea crear una nueva caja maestra?") != DialogResult.Yes)
                return;
            try
            {
                DataTable nueva = new WebServices().getSelectReturnDataTable(
                    "select * from pocketpc.ft_insert_nueva_caja_maestra(@p_codigo_empleado, @p_sucursal_origen, @p_padre_id)",
                    new string[] { "p_codigo_empleado", "p_sucursal_origen", "p_padre_id" },
                    new object[] { sCodigoEmpleadoLogin, sSucursal, 0 });
                // The new box id is the first column of the first returned row; an empty result
                // throws here and ends in the error message below.
                int cajaId = Convert.ToInt32(nueva.Rows[0][0]);
                AbrirCaja("CAJA MAESTRA #" + cajaId, cajaId);
            }
            catch (Exception ex)
            {
                CajasdeMensajes.AvisoError("No se pudo crear la caja maestra.\n" + ex.Message);
            }
        }

        private void txtCaja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || txtCaja.Text.Trim() == "")
                return;
            int cajaId;
            // Input with non-digits fails TryParse, so EsCajaMaestra is not queried for it.
            if (int.TryParse(txtCaja.Text.Trim(), out cajaId) && EsCajaMaestra(cajaId))
                AbrirCaja("CAJA MAESTRA #" + cajaId, cajaId);
            else
            {
                CajasdeMensajes.AvisoError("¡Código de caja maestra no válido!");
                // Selecting the text lets the next scan overwrite the bad code.
                txtCaja.SelectAll();
            }
        }

        private bool EsCajaMaestra(int pCajaId)
        {
            try
            {
                return new WebServices().getSelectReturnDataTable(
                    "select caja_id from pocketpc.cajas where caja_id = @p_caja_id and numerotransferencia is null and sucursal_origen = @p_sucursal",
                    new string[] { "p_caja_id", "p_sucursal" }, new object[] { pCajaId, sSucursal }).Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // A failed lookup shows this error and returns false, so the caller then also
                // shows its invalid-code message.
                CajasdeMensajes.AvisoError(ex.Message);
                return false;
            }
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private MainMenu mainMenu1;
        private MenuItem mnuCerrar;
        private Label lblTitulo;
        private Button cmdNuevaCaja;
        private Label lblCaja;
        private TextBox txtCaja;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuCerrar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.cmdNuevaCaja = new System.Windows.Forms.Button();
            this.lblCaja = new System.Windows.Forms.Label();
            this.txtCaja = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuCerrar);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Text = "Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Yellow;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Cajas maestras";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdNuevaCaja
            // 
            this.cmdNuevaCaja.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cmdNuevaCaja.Location = new System.Drawing.Point(20, 40);
            this.cmdNuevaCaja.Name = "cmdNuevaCaja";
            this.cmdNuevaCaja.Size = new System.Drawing.Size(200, 45);
            this.cmdNuevaCaja.TabIndex = 1;
            this.cmdNuevaCaja.Text = "Nueva caja maestra";
            this.cmdNuevaCaja.Click += new System.EventHandler(this.cmdNuevaCaja_Click);
            // 
            // lblCaja
            // 
            this.lblCaja.Location = new System.Drawing.Point(5, 110);
            this.lblCaja.Name = "lblCaja";
            this.lblCaja.Size = new System.Drawing.Size(230, 18);
            this.lblCaja.Text = "Escanee una caja maestra existente:";
            // 
            // txtCaja
            // 
            this.txtCaja.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCaja.Location = new System.Drawing.Point(5, 130);
            this.txtCaja.Name = "txtCaja";
            this.txtCaja.Size = new System.Drawing.Size(230, 26);
            this.txtCaja.TabIndex = 0;
            this.txtCaja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCaja_KeyDown);
            // 
            // frmCreacionCajaMaestra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtCaja);
            this.Controls.Add(this.lblCaja);
            this.Controls.Add(this.cmdNuevaCaja);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmCreacionCajaMaestra";
            this.Text = "Caja Maestra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
