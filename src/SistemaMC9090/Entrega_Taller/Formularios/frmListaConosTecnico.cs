/*
 * Shows a form filled by one docked conos control and passes it the technician code, the branch
 * and the logged-in employee code. The form itself adds nothing beyond handing these values to the
 * control once it exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaMC9090.Entrega_Taller.Formularios
{
	public class frmListaConosTecnico : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private SistemaMC9090.Entrega_Taller.Controles.ctl_conos_tecnicocs ctl_conos_tecnicocs1;

		public frmListaConosTecnico(String pCodigoEmpleadoTecnico, String pSucursal, String pCodigoEmpleadoLogueado)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// This call must follow InitializeComponent, which creates ctl_conos_tecnicocs1;
			// called earlier, the field would still be null.
			ctl_conos_tecnicocs1.construirControl(pCodigoEmpleadoTecnico, pSucursal, pCodigoEmpleadoLogueado);
		}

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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.mainMenu1 = new System.Windows.Forms.MainMenu();
		    this.ctl_conos_tecnicocs1 = new SistemaMC9090.Entrega_Taller.Controles.ctl_conos_tecnicocs();
		    this.SuspendLayout();
		    //
		    // ctl_conos_tecnicocs1
		    //
		    this.ctl_conos_tecnicocs1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.ctl_conos_tecnicocs1.Location = new System.Drawing.Point(0, 0);
		    this.ctl_conos_tecnicocs1.Name = "ctl_conos_tecnicocs1";
		    this.ctl_conos_tecnicocs1.Size = new System.Drawing.Size(240, 268);
		    this.ctl_conos_tecnicocs1.TabIndex = 0;
		    //
		    // frmListaConosTecnico
		    //
		    this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		    this.AutoScroll = true;
		    this.ClientSize = new System.Drawing.Size(240, 268);
		    this.Controls.Add(this.ctl_conos_tecnicocs1);
		    this.Menu = this.mainMenu1;
		    this.Name = "frmListaConosTecnico";
		    this.Text = "Conos Tecnico";
		    this.ResumeLayout(false);
		}
		#endregion
	}
}
