/*
 * Shows, in a grid, the transfers tied to one requisition and opens the packing form for the one
 * the user picks. ConstruirControl first calls numeroTransferencias, which asks the web service
 * for a count, and calls llenarGrid only when that count is above zero; llenarGrid imports the
 * returned rows into the typed dataset bound to the grid. The branch and employee code come from
 * properties set by the host, and a null proSucursal is sent as an empty quoted string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes
{
	public class ctl_lista_transferencias : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGrid grdListaTransferencias;
		private SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsListaTransferencias dsListaTransferencias1;
		private System.Windows.Forms.DataGridTableStyle cDescripcion;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;

		public ctl_lista_transferencias()
		{
			InitializeComponent();
		}

        public string proSucursal { get; set; }
        public string proPasswordConexion { get; set; }
        public string proConexionTemp { get; set; }
        public int proNumeroRequisicion { get; set; }
        public int proNumeroDeTransferencias { get; set; }
        public string proCodigoEmpleado { get; set; }

		/// <summary>
		/// The transfers are counted first, and the grid is only queried when that count is
		/// positive. Otherwise the grid is emptied and the user gets a notice.
		/// </summary>
		public void ConstruirControl(int pNumeroRequisicion)
		{
			this.proPasswordConexion = SistemaMC9090.Properties.Resources.UserPassword.Trim();
			this.proNumeroRequisicion = pNumeroRequisicion;

			// numeroTransferencias sets the count to 0 before querying, so a failed or empty query
			// leads to the else branch. After an exception the user sees the error box and then
			// the no-transfers notice.
			this.numeroTransferencias();
			if(this.proNumeroDeTransferencias > 0)
			{
				this.llenarGrid();
			}
			else
			{
				// Empties the dataset shown by the grid, so rows from an earlier requisition do
				// not stay visible.
				dsListaTransferencias1.Clear();
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("¡Esta requisicion no tiene ninguna transferencia para empacar!");
			}
		}

		private void llenarGrid()
		{
			try
			{
				string vSql
					= "SELECT * FROM pocketpc.ft_view_obtener_lista_transferencias_v3(:p_numero_requisicion, :p_sucursal)";

				vSql = vSql.Replace(":p_numero_requisicion", 
						this.proNumeroRequisicion.ToString()
					);

				// A null branch becomes an empty string, and apostrophes are doubled. Example:
				// requisition 1520 with branch A'B gives ...v3(1520, 'A''B').
				vSql = vSql.Replace(":p_sucursal", "'" + (this.proSucursal ?? "").Replace("'", "''") + "'");

                SistemaMC9090.Biblioteca_de_Clases.WebServices lws = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                var ltb = lws.getSelectReturnDataTable(vSql);
				// Cleared only after the fetch returns, so an exception in the call keeps the
				// previous rows on screen.
				dsListaTransferencias1.Clear();

                if (ltb.Rows.Count > 0)
                {
                	for(int i = 0; i < ltb.Rows.Count; i++)
                	{
						dsListaTransferencias1.dtListaTransferencias.ImportRow(ltb.Rows[i]);
					} 
					
					// Runs only when rows arrived. With zero rows the grid keeps its earlier
					// DataSource, which the Clear above has already emptied.
					grdListaTransferencias.DataSource = dsListaTransferencias1.dtListaTransferencias;
				}
			}
			catch(Exception Exc)
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError(Exc.Message);
			}
		}

		private void numeroTransferencias(){
			try
			{
				this.proNumeroDeTransferencias = 0;

				string vSql
					= "SELECT * FROM pocketpc.ft_view_obtener_numero_transferencias(:p_numero_requisicion)";

				vSql = vSql.Replace(":p_numero_requisicion", 
						this.proNumeroRequisicion.ToString()
					);

                SistemaMC9090.Biblioteca_de_Clases.WebServices lws = new SistemaMC9090.Biblioteca_de_Clases.WebServices();
                var ltb = lws.getSelectReturnDataTable(vSql);
                if (ltb.Rows.Count > 0)
                {
					// Only the first cell of the first row is read. A DBNull there makes
					// Convert.ToInt32 throw InvalidCastException, which is caught below, and the
					// count stays 0.
					this.proNumeroDeTransferencias
						= Convert.ToInt32(ltb.Rows[0][0]);
                }

			}
			catch(Exception Exc){
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoError(Exc.Message);
			}
		}

		private void grdListaTransferencias_DoubleClick(object sender, System.EventArgs e) 
		{
			// CurrentRowIndex is -1 when the grid has no current row, for example while it is
			// empty.
			if (grdListaTransferencias.CurrentRowIndex != -1)
			{
				grdListaTransferencias.Select(grdListaTransferencias.CurrentRowIndex) ;
				// Column 0 of the current row is passed on as the transfer number.
				string _numeroTransferencia = (string)grdListaTransferencias[grdListaTransferencias.CurrentRowIndex,0] ;
				SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmListaEmpaqueTransferencia vFrmEmpaque = 
					new SistemaMC9090.Bodega.ModuloTransferencias.Formas.frmListaEmpaqueTransferencia(
						this.proCodigoEmpleado,
						this.proSucursal, 
						_numeroTransferencia
					);

				// The requisition number is handed over through a property, alongside the
				// constructor's employee, branch and transfer arguments.
				vFrmEmpaque.proNumeroRequisicion = this.proNumeroRequisicion; 				
				vFrmEmpaque.Show();

			}
			else
			{
				SistemaMC9090.Biblioteca_de_Clases.CajasdeMensajes.AvisoNormal("Debe seleccionar una Transferencia");
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grdListaTransferencias = new System.Windows.Forms.DataGrid();
			this.dsListaTransferencias1 = new SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsListaTransferencias();
			this.cDescripcion = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dsListaTransferencias1)).BeginInit();
			this.SuspendLayout();
			// 
			// grdListaTransferencias
			// 
			this.grdListaTransferencias.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.grdListaTransferencias.DataSource = this.dsListaTransferencias1;
			this.grdListaTransferencias.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdListaTransferencias.Location = new System.Drawing.Point(0, 0);
			this.grdListaTransferencias.Name = "grdListaTransferencias";
			this.grdListaTransferencias.Size = new System.Drawing.Size(270, 170);
			this.grdListaTransferencias.TabIndex = 0;
			this.grdListaTransferencias.TableStyles.Add(this.cDescripcion);
			this.grdListaTransferencias.DoubleClick += new System.EventHandler(this.grdListaTransferencias_DoubleClick);
			this.grdListaTransferencias.Click += new System.EventHandler(this.grdListaTransferencias_DoubleClick);
			// 
			// dsListaTransferencias1
			// 
			this.dsListaTransferencias1.DataSetName = "dsListaTransferencias";
			this.dsListaTransferencias1.Prefix = "";
			this.dsListaTransferencias1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cDescripcion
			// 
			this.cDescripcion.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.cDescripcion.MappingName = "dtListaTransferencias";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Transferencia";
			this.dataGridTextBoxColumn1.MappingName = "descripcion";
			this.dataGridTextBoxColumn1.Width = 150;
			// 
			// ctl_lista_transferencias
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.grdListaTransferencias);
			this.Name = "ctl_lista_transferencias";
			this.Size = new System.Drawing.Size(270, 170);
			((System.ComponentModel.ISupportInitialize)(this.dsListaTransferencias1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
