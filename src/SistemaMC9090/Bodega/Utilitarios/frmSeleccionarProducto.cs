/*
 * Shows the products that share one scanned barcode so the user can pick one, and hands the pick
 * back through CodigoSeleccionado. The caller passes a dataset whose Consulta table already holds
 * the matches, and the constructor binds that table to the grid with a three-column style. Aceptar
 * accepts only when a row is current, and Cancelar returns Cancel. The menu entry opens
 * frmAsociarNuevoCodigoBarra so a product missing from the list can be linked to the barcode, and
 * that product's code then takes the place of the grid row.
 */
namespace SistemaMC9090.Bodega.Utilitarios
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using SistemaMC9090.Bodega.Captura_de_Datos;
    using Biblioteca_de_Clases;

    /// <summary>
    /// Summary description for frmSeleccionarProducto.
    /// </summary>
    public class frmSeleccionarProducto : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCodigoBarra;
        private System.Windows.Forms.DataGrid grdDetalle;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private dsConsultaCapturaDatos dsConsultaCapturaDatos;
        private MenuItem menuItem1;
        private MenuItem menuItem2;

        /// <summary>
        /// pds must be non-null, with a Consulta table that has codigoproducto, oem and descripcion
        /// columns. pCodigoBarra must also be non-null because it is trimmed. pds replaces the
        /// empty designer dataset created in InitializeComponent, so the grid shows the caller's
        /// rows.
        /// </summary>
        public frmSeleccionarProducto(dsConsultaCapturaDatos pds, string pCodigoBarra)
        {
            InitializeComponent();

            this.dsConsultaCapturaDatos = pds;
            lblCodigoBarra.Text = pCodigoBarra.Trim();
            this.grdDetalle.DataSource = this.dsConsultaCapturaDatos.Consulta;
            this.grdDetalle.Focus();

            DataGridTableStyle TablaMaestra = new DataGridTableStyle();
            // A table style only applies when its MappingName equals the bound table's name, so
            // the name is read from the table rather than typed in.
            TablaMaestra.MappingName = this.dsConsultaCapturaDatos.Consulta.TableName;

            DataGridColumnStyle Col0 = new DataGridTextBoxColumn();
            DataGridColumnStyle Col1 = new DataGridTextBoxColumn();
            DataGridColumnStyle Col2 = new DataGridTextBoxColumn();
            Col0.MappingName = this.dsConsultaCapturaDatos.Consulta.Columns["codigoproducto"].ColumnName;
            Col0.HeaderText = "Codigo Producto";
            Col0.Width = 100;

            Col1.MappingName = this.dsConsultaCapturaDatos.Consulta.Columns["oem"].ColumnName;
            Col1.HeaderText = "OEM";
            Col1.Width = 100;

            Col2.MappingName = this.dsConsultaCapturaDatos.Consulta.Columns["descripcion"].ColumnName;
            Col2.HeaderText = "Descripcion";
            Col2.Width = 100;

            // The order of adding sets the column order on screen, and CodigoSeleccionado relies
            // on codigoproducto being column 0.
            TablaMaestra.GridColumnStyles.Add(Col0);
            TablaMaestra.GridColumnStyles.Add(Col1);
            TablaMaestra.GridColumnStyles.Add(Col2);
            grdDetalle.TableStyles.Add(TablaMaestra);
        }

        /// <summary>
        /// Stays null unless the association form returned OK. Once set, CodigoSeleccionado returns
        /// it instead of reading the grid.
        /// </summary>
        private string sCodigoAsociado;

        public string CodigoSeleccionado
        {
            // Column 0 is codigoproducto because it is added first to the style. With no current
            // row the index is -1, so this should only be read after OK with a row selected, or
            // after a product was associated.
            get { return sCodigoAsociado ?? this.grdDetalle[grdDetalle.CurrentRowIndex,0].ToString().Trim(); }
        }

        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row, for example when Consulta is
            // empty. Then only a sound plays, DialogResult is left unchanged and the dialog stays
            // open.
            if (this.grdDetalle.CurrentRowIndex >= 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                System.Media.SystemSounds.Asterisk.Play();
            }
        }

        private void frmSeleccionarProducto_Load(object sender, System.EventArgs e)
        {
            // Plays the system asterisk sound three times in a row when the form first loads.
            System.Media.SystemSounds.Asterisk.Play();
            System.Media.SystemSounds.Asterisk.Play();
            System.Media.SystemSounds.Asterisk.Play();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Passes the barcode shown on screen. OK from the association form returns OK here
            // with the associated product as the one selected.
            frmAsociarNuevoCodigoBarra objAsociarNuevoCodigoBarra = new frmAsociarNuevoCodigoBarra(lblCodigoBarra.Text.Trim());
            if (objAsociarNuevoCodigoBarra.ShowDialog() == DialogResult.OK)
            {
                sCodigoAsociado = objAsociarNuevoCodigoBarra.CodigoProductoAsociado.Trim();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }

        }

        #region Windows Form Designer generated code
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

        #region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCodigoBarra = new System.Windows.Forms.Label();
            this.grdDetalle = new System.Windows.Forms.DataGrid();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.dsConsultaCapturaDatos = new SistemaMC9090.Bodega.Captura_de_Datos.dsConsultaCapturaDatos();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCapturaDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 30);
            this.label1.Text = "Se han encontrado varios productos que tiene el codigo de barra:";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top;
            this.panel1.Controls.Add(this.lblCodigoBarra);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 61);
            // 
            // lblCodigoBarra
            // 
            this.lblCodigoBarra.ForeColor = System.Drawing.Color.Red;
            this.lblCodigoBarra.Location = new System.Drawing.Point(10, 39);
            this.lblCodigoBarra.Name = "lblCodigoBarra";
            this.lblCodigoBarra.Size = new System.Drawing.Size(220, 16);
            this.lblCodigoBarra.Text = "XXXXXXXXXXXXXX";
            this.lblCodigoBarra.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = AnchorStyles.Top;
            this.grdDetalle.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.grdDetalle.Location = new System.Drawing.Point(3, 68);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(234, 157);
            this.grdDetalle.TabIndex = 2;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdAceptar.BackColor = System.Drawing.Color.Beige;
            this.cmdAceptar.Location = new System.Drawing.Point(90, 231);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(72, 35);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdCancelar.BackColor = System.Drawing.Color.Beige;
            this.cmdCancelar.Location = new System.Drawing.Point(165, 231);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(72, 35);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // dsConsultaCapturaDatos
            // 
            this.dsConsultaCapturaDatos.DataSetName = "dsConsultaCapturaDatos";
            this.dsConsultaCapturaDatos.Prefix = "";
            this.dsConsultaCapturaDatos.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "Otras Opciones";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "El producto no esta en el listado...";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // frmSeleccionarProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.Name = "frmSeleccionarProducto";
            this.Text = "Seleccione un Producto...";
            this.Load += new System.EventHandler(this.frmSeleccionarProducto_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCapturaDatos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
#endregion
    }
}
