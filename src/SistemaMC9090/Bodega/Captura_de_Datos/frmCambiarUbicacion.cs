/*
 * A dialog that shows one product's description and current location in a branch, then stores a
 * new location. Enter in the text box and the Guardar menu both run Guardar, which normalizes and
 * checks the input and calls Inventario.CambiarUbicacion. Only when that call returns true does it
 * record NuevaUbicacion and close with OK.
 */
using System;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Captura_de_Datos
{
    /// <summary>
    /// Changes the shelf (inventario.estante) of one product in a branch. OK means the new shelf
    /// was stored; it is then in NuevaUbicacion.
    /// </summary>
    public class frmCambiarUbicacion : Form
    {
        private readonly string sCodigoProducto;
        private readonly string sSucursal;

        public string NuevaUbicacion { get; private set; }

        public frmCambiarUbicacion(string pCodigoProducto, string pSucursal)
        {
            InitializeComponent();
            // A null code becomes an empty string, and the lookup, the update and the label all
            // use the same trimmed key.
            sCodigoProducto = (pCodigoProducto ?? "").Trim();
            sSucursal = pSucursal;
            NuevaUbicacion = "";
            lblCodigoProducto.Text = sCodigoProducto;

            Inventario inventario = new Inventario();
            // If the lookup fails, the description and current-location labels stay blank, but the
            // dialog can still save.
            if (inventario.RecuperarRegistro(sCodigoProducto, sSucursal))
            {
                lblDescripcion.Text = inventario.Descripcion;
                lblUbicacionActual.Text = "Ubicación actual: " + inventario.Ubicacion;
            }
        }

        private void Guardar()
        {
            // For example, " a-12 " becomes "A-12".
            string ubicacion = txtNuevaUbicacion.Text.Trim().ToUpper();
            if (ubicacion == "")
            {
                CajasdeMensajes.AvisoError("Debe leer o escribir la nueva ubicación.");
                txtNuevaUbicacion.Focus();
                return;
            }
            // On false, NuevaUbicacion stays empty and the dialog stays open for another try.
            if (Inventario.CambiarUbicacion(sCodigoProducto, sSucursal, ubicacion))
            {
                NuevaUbicacion = ubicacion;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void txtNuevaUbicacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Guardar();
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private MainMenu mainMenu1;
        private MenuItem mnuGuardar;
        private MenuItem mnuCancelar;
        private Label lblTitulo;
        private Label lblCodigoProducto;
        private Label lblDescripcion;
        private Label lblUbicacionActual;
        private Label lblNuevaUbicacion;
        private TextBox txtNuevaUbicacion;

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuGuardar = new System.Windows.Forms.MenuItem();
            this.mnuCancelar = new System.Windows.Forms.MenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblUbicacionActual = new System.Windows.Forms.Label();
            this.lblNuevaUbicacion = new System.Windows.Forms.Label();
            this.txtNuevaUbicacion = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuGuardar);
            this.mainMenu1.MenuItems.Add(this.mnuCancelar);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.Text = "Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Text = "Cancelar";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblTitulo.Text = "Cambiar ubicación";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodigoProducto.Location = new System.Drawing.Point(5, 28);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(230, 22);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(5, 52);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(230, 36);
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUbicacionActual.Location = new System.Drawing.Point(5, 92);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new System.Drawing.Size(230, 20);
            // 
            // lblNuevaUbicacion
            // 
            this.lblNuevaUbicacion.Location = new System.Drawing.Point(5, 122);
            this.lblNuevaUbicacion.Name = "lblNuevaUbicacion";
            this.lblNuevaUbicacion.Size = new System.Drawing.Size(230, 18);
            this.lblNuevaUbicacion.Text = "Nueva ubicación:";
            // 
            // txtNuevaUbicacion
            // 
            this.txtNuevaUbicacion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNuevaUbicacion.Location = new System.Drawing.Point(5, 142);
            this.txtNuevaUbicacion.Name = "txtNuevaUbicacion";
            this.txtNuevaUbicacion.Size = new System.Drawing.Size(230, 26);
            this.txtNuevaUbicacion.TabIndex = 0;
            this.txtNuevaUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNuevaUbicacion_KeyDown);
            // 
            // frmCambiarUbicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtNuevaUbicacion);
            this.Controls.Add(this.lblNuevaUbicacion);
            this.Controls.Add(this.lblUbicacionActual);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.lblCodigoProducto);
            this.Controls.Add(this.lblTitulo);
            this.Menu = this.mainMenu1;
            this.Name = "frmCambiarUbicacion";
            this.Text = "Cambiar Ubicación";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
