using System.Data;
namespace SistemaMC9090.Entrega_Taller.Controles {
    partial class ctl_producto_devolver {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblescanee = new System.Windows.Forms.Label();
            this.txtCodigoProducto = new System.Windows.Forms.TextBox();
            this.grdDetalleProductos = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colCodigo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colEntregado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDevuelto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dsProductosCono1 = new SistemaMC9090.Entrega_Taller.DataSets.dsProductosCono();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosCono1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblescanee
            // 
            this.lblescanee.BackColor = System.Drawing.Color.Crimson;
            this.lblescanee.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblescanee.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblescanee.ForeColor = System.Drawing.Color.White;
            this.lblescanee.Location = new System.Drawing.Point(0, 0);
            this.lblescanee.Name = "lblescanee";
            this.lblescanee.Size = new System.Drawing.Size(244, 17);
            this.lblescanee.Text = "ESCANEE LOS CODIGOS DE PRODUCTOS";
            this.lblescanee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCodigoProducto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCodigoProducto.Location = new System.Drawing.Point(0, 132);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(244, 21);
            this.txtCodigoProducto.TabIndex = 2;
            this.txtCodigoProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoProducto_KeyPress);
            // 
            // grdDetalleProductos
            // 
            this.grdDetalleProductos.BackColor = System.Drawing.Color.White;
            this.grdDetalleProductos.BackgroundColor = System.Drawing.Color.White;
            this.grdDetalleProductos.DataSource = this.dsProductosCono1;
            this.grdDetalleProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalleProductos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grdDetalleProductos.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.grdDetalleProductos.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.grdDetalleProductos.HeaderForeColor = System.Drawing.Color.White;
            this.grdDetalleProductos.Location = new System.Drawing.Point(0, 17);
            this.grdDetalleProductos.Name = "grdDetalleProductos";
            this.grdDetalleProductos.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.grdDetalleProductos.Size = new System.Drawing.Size(244, 115);
            this.grdDetalleProductos.TabIndex = 3;
            this.grdDetalleProductos.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colCodigo);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colEntregado);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colDevuelto);
            this.dataGridTableStyle1.MappingName = "dtProductosDevolver";
            // 
            // colCodigo
            // 
            this.colCodigo.Format = "";
            this.colCodigo.FormatInfo = null;
            this.colCodigo.HeaderText = "CODIGO";
            this.colCodigo.MappingName = "codigo";
            this.colCodigo.Width = 135;
            // 
            // colEntregado
            // 
            this.colEntregado.Format = "";
            this.colEntregado.FormatInfo = null;
            this.colEntregado.HeaderText = "ENT.";
            this.colEntregado.MappingName = "entregado";
            this.colEntregado.Width = 40;
            // 
            // colDevuelto
            // 
            this.colDevuelto.Format = "";
            this.colDevuelto.FormatInfo = null;
            this.colDevuelto.HeaderText = "DEV.";
            this.colDevuelto.MappingName = "devuelto";
            this.colDevuelto.Width = 40;
            // 
            // dsProductosCono1
            // 
            this.dsProductosCono1.DataSetName = "dsProductosCono";
            this.dsProductosCono1.Prefix = "";
            this.dsProductosCono1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ctl_producto_devolver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grdDetalleProductos);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.lblescanee);
            this.Name = "ctl_producto_devolver";
            this.Size = new System.Drawing.Size(244, 153);
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosCono1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblescanee;
        public System.Windows.Forms.TextBox txtCodigoProducto;
        private System.Windows.Forms.DataGrid grdDetalleProductos;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private SistemaMC9090.Entrega_Taller.DataSets.dsProductosCono dsProductosCono1;
        private System.Windows.Forms.DataGridTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridTextBoxColumn colEntregado;
        private System.Windows.Forms.DataGridTextBoxColumn colDevuelto;
        
    }
}
