using System;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public partial class frmEstatusProducto : System.Windows.Forms.Form
    {
        #region Members

        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private Panel pnlHeader;
        private Label lblCodigoProducto;
        private Label lblHeaderTitulo;
        private Panel pnlGrid;
        private MenuItem cmdOptionCerrar;
        private Componentes.ctl_estatus_producto ctl_estatus_producto1;
        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeaderTitulo = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.cmdOptionCerrar = new System.Windows.Forms.MenuItem();
            this.ctl_estatus_producto1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.ctl_estatus_producto();
            this.pnlHeader.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.cmdOptionCerrar);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblCodigoProducto);
            this.pnlHeader.Controls.Add(this.lblHeaderTitulo);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(240, 44);
            // 
            // lblHeaderTitulo
            // 
            this.lblHeaderTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblHeaderTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderTitulo.Name = "lblHeaderTitulo";
            this.lblHeaderTitulo.Size = new System.Drawing.Size(240, 20);
            this.lblHeaderTitulo.Text = "Estatus de producto";
            this.lblHeaderTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCodigoProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodigoProducto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodigoProducto.ForeColor = System.Drawing.Color.Black;
            this.lblCodigoProducto.Location = new System.Drawing.Point(0, 20);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(240, 24);
            this.lblCodigoProducto.Text = "01-200133-0428F";
            this.lblCodigoProducto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.White;
            this.pnlGrid.Controls.Add(this.ctl_estatus_producto1);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 44);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(240, 224);
            // 
            // cmdOptionCerrar
            // 
            this.cmdOptionCerrar.Text = "Cerrar";
            this.cmdOptionCerrar.Click += new System.EventHandler(this.cmdOptionCerrar_Click);
            // 
            // ctl_estatus_producto1
            // 
            this.ctl_estatus_producto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_estatus_producto1.Location = new System.Drawing.Point(0, 0);
            this.ctl_estatus_producto1.Name = "ctl_estatus_producto1";
            this.ctl_estatus_producto1.Size = new System.Drawing.Size(240, 224);
            this.ctl_estatus_producto1.TabIndex = 0;
            // 
            // frmEstatusProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlHeader);
            this.Menu = this.mainMenu1;
            this.Name = "frmEstatusProducto";
            this.Text = "Consulta estado de producto";
            this.pnlHeader.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		
		#endregion
        #endregion
    }
}
