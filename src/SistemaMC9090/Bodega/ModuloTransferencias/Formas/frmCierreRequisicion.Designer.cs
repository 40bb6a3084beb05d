using System;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Formas
{
    public partial class frmCierreRequisicion : System.Windows.Forms.Form
    {
        #region Members

        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private Label label1;
        private Label lblNumeroRequisicion;
        private DataGrid grdDetalle;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn cCodigoProducto;
        private ModuloTransferencias.Datasets.dsDetalleCierreRequisicion dsDetalleCierreRequisicion;
        private DataGridTextBoxColumn cInventario;
        private DataGridTextBoxColumn cSolicitado;
        private DataGridTextBoxColumn cEnviado;
        private DataGridTextBoxColumn cPendiente;
        private DataGridTextBoxColumn cObservacion;
        private ContextMenu contextMenu1;
        private MenuItem mnuNHIF;
        private MenuItem mnuGNA;
        private MenuItem mnuSENR;
        private DataGridTextBoxColumn cDescripcionProducto;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        private MenuItem menuItem1;
        private MenuItem mnuPSPE;
        private MenuItem menuItem2;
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
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNumeroRequisicion = new System.Windows.Forms.Label();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuNHIF = new System.Windows.Forms.MenuItem();
            this.mnuGNA = new System.Windows.Forms.MenuItem();
            this.mnuSENR = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuPSPE = new System.Windows.Forms.MenuItem();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.cCodigoProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cInventario = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cSolicitado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cEnviado = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cPendiente = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cObservacion = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cDescripcionProducto = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dsDetalleCierreRequisicion = new SistemaMC9090.Bodega.ModuloTransferencias.Datasets.dsDetalleCierreRequisicion();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleCierreRequisicion)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem5);
            this.mainMenu1.MenuItems.Add(this.menuItem6);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Continuar";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Cancelar";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 20);
            this.label1.Text = "Número de Requisición:";
            // 
            // lblNumeroRequisicion
            // 
            this.lblNumeroRequisicion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblNumeroRequisicion.ForeColor = System.Drawing.Color.Red;
            this.lblNumeroRequisicion.Location = new System.Drawing.Point(162, 3);
            this.lblNumeroRequisicion.Name = "lblNumeroRequisicion";
            this.lblNumeroRequisicion.Size = new System.Drawing.Size(63, 20);
            this.lblNumeroRequisicion.Text = "96,999";
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.mnuNHIF);
            this.contextMenu1.MenuItems.Add(this.mnuGNA);
            this.contextMenu1.MenuItems.Add(this.mnuSENR);
            this.contextMenu1.MenuItems.Add(this.menuItem1);
            this.contextMenu1.MenuItems.Add(this.mnuPSPE);
            this.contextMenu1.MenuItems.Add(this.menuItem2);
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // mnuNHIF
            // 
            this.mnuNHIF.Text = "No Hay Inventario Físico";
            this.mnuNHIF.Click += new System.EventHandler(this.mnuNHIF_Click);
            // 
            // mnuGNA
            // 
            this.mnuGNA.Text = "Gerente No Autorizó";
            this.mnuGNA.Click += new System.EventHandler(this.mnuGNA_Click);
            // 
            // mnuSENR
            // 
            this.mnuSENR.Text = "Enviado en Otra Requisición";
            this.mnuSENR.Click += new System.EventHandler(this.mnuSENR_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Producto Enviado Por Lotes";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // mnuPSPE
            // 
            this.mnuPSPE.Text = "Producto Solicitado Por Error";
            this.mnuPSPE.Click += new System.EventHandler(this.mnuPSPE_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdDetalle.ContextMenu = this.contextMenu1;
            this.grdDetalle.Location = new System.Drawing.Point(3, 26);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(233, 239);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cCodigoProducto);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cInventario);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cSolicitado);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cEnviado);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cPendiente);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cObservacion);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.cDescripcionProducto);
            this.dataGridTableStyle1.MappingName = "detalle";
            // 
            // cCodigoProducto
            // 
            this.cCodigoProducto.Format = "";
            this.cCodigoProducto.FormatInfo = null;
            this.cCodigoProducto.HeaderText = "Código";
            this.cCodigoProducto.MappingName = "codigoproducto";
            this.cCodigoProducto.Width = 100;
            // 
            // cInventario
            // 
            this.cInventario.Format = "";
            this.cInventario.FormatInfo = null;
            this.cInventario.HeaderText = "Inv.";
            this.cInventario.MappingName = "inventario";
            this.cInventario.Width = 15;
            // 
            // cSolicitado
            // 
            this.cSolicitado.Format = "";
            this.cSolicitado.FormatInfo = null;
            this.cSolicitado.HeaderText = "Sol.";
            this.cSolicitado.MappingName = "solicitado";
            this.cSolicitado.Width = 15;
            // 
            // cEnviado
            // 
            this.cEnviado.Format = "";
            this.cEnviado.FormatInfo = null;
            this.cEnviado.HeaderText = "Env.";
            this.cEnviado.MappingName = "enviado";
            this.cEnviado.Width = 15;
            // 
            // cPendiente
            // 
            this.cPendiente.Format = "";
            this.cPendiente.FormatInfo = null;
            this.cPendiente.HeaderText = "Pend.";
            this.cPendiente.MappingName = "pendiente";
            this.cPendiente.Width = 15;
            // 
            // cObservacion
            // 
            this.cObservacion.Format = "";
            this.cObservacion.FormatInfo = null;
            this.cObservacion.HeaderText = "Observ.";
            this.cObservacion.MappingName = "observacion";
            // 
            // cDescripcionProducto
            // 
            this.cDescripcionProducto.Format = "";
            this.cDescripcionProducto.FormatInfo = null;
            this.cDescripcionProducto.HeaderText = "Descripción de Producto";
            this.cDescripcionProducto.MappingName = "descripcion";
            this.cDescripcionProducto.Width = 300;
            // 
            // dsDetalleCierreRequisicion
            // 
            this.dsDetalleCierreRequisicion.DataSetName = "dsDetalleCierreRequisicion";
            this.dsDetalleCierreRequisicion.Prefix = "";
            this.dsDetalleCierreRequisicion.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Ver estado producto";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // frmCierreRequisicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.lblNumeroRequisicion);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "frmCierreRequisicion";
            this.Text = "Cierre de Requisición";
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleCierreRequisicion)).EndInit();
            this.ResumeLayout(false);
        }
		
		#endregion
        #endregion
    }
}
