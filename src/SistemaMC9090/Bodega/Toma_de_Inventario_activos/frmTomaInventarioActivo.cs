/*
 * Runs an asset inventory count on a handheld form. The user loads a toma header by number through
 * TomaInvActivo, then scans asset codes on the Lecturas tab. Each scan is looked up through
 * Activo_Inventario and either added to the in-memory table dsToma, with a state picked in
 * frmEstadoActivoFijo, or removed from it, depending on the Sumar/Restar mode. The Resumen grid
 * shows dsToma. Guardar sends each row to a database function through WebServices and then empties
 * the table, while printing asks a PrintServer for the branch to run a report. Both saving and
 * printing read the toma number from its text box, so that number must be typed first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using SistemaMC9090.Biblioteca_de_Clases;

namespace SistemaMC9090.Bodega.Toma_de_Inventario_activos
{
    /// <summary>
    /// Holds the scan session in memory: dsToma collects the readings until Guardar sends them, and
    /// pEstadoSeleccionadoUser carries the state chosen for the latest added asset.
    /// </summary>
    public class frmTomaInventarioActivo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Branch name, trimmed once in the constructor; the print request builds its PrintServer
        /// from it.
        /// </summary>
        private string Sucursal;
        /// <summary>
        /// All four columns are created without a type, so they hold strings; the estado value 1 is
        /// stored as "1" and parsed back with Convert.ToInt32 when saving.
        /// </summary>
        private DataTable dsToma;/* Data set para cargar el detalle de lecturas de activos*/
        /// <summary>
        /// Filled at construction from the asset-state function, with an integer id and a
        /// description per row.
        /// </summary>
        private DataTable dsEstados;
        private MainMenu mainMenu1;
        private System.ComponentModel.IContainer components;
        private TabControl tabDetalleLecturas;
        private TabPage tabNumDocumento;
        private TabPage tabLecturas;
        private Label label2;
        private Panel panel1;
        private Label lblResponsable;
        private Label lblSucursal;
        private Label lblFecha;
        private Label label9;
        private Label label8;
        private Label label7;
        private Button cmdCargarDatos;
        private TextBox txtNumeroTomaInventario;
        private Label label3;
        private Label lblCantidadLeida;
        private Label label11;
        private Label lblUbicacionActual;
        private Label label12;
        private Label lblOEM;
        private Label label13;
        private Label lblCodigoProducto;
        private Label label14;
        private Button cmdSumarProducto;
        private TextBox txtCodigoBarraProducto;
        private Label label6;
        private Panel panel3;
        private TextBox txtLectura;
        private Label label1;
        private CheckBox chkLecturaManual;
        private Label label10;
        private Panel panel4;
        private Label lblFechaCompra;
        private Label label17;
        private Label lblDescripcion;
        private Label label19;
        private Label lblCodigoActivo;
        private Label label21;
        private RadioButton rdRestar;
        private RadioButton rdSumar;
        private TabPage tabDetalleLecturasHechas;
        private DataGrid grDetalles;
        private Label lblSucursal2;
        private Button cmdGuardar;
        private MenuItem menuItem1;
        /// <summary>
        /// State code for the current added reading, kept between 1 and 3: it starts at 1 and any
        /// other dialog result is reset to 1, so the estado_detalle switch always matches a case.
        /// </summary>
        int pEstadoSeleccionadoUser = 1;
        private RadioButton rdUso;
        private RadioButton rdDescarte;
        private RadioButton rdInvReserva;
        private Label label4;
        private Button cmdImprimirLecturas;

        /// <summary>
        /// A null pSucursal throws at the Trim call. The states load after the grid table is built,
        /// and a failed load only shows a message, so the form still opens.
        /// </summary>
        public frmTomaInventarioActivo(string pSucursal)
        {
            InitializeComponent();
            Sucursal = pSucursal.Trim();
            lblSucursal2.Text = "Sucursal: " + pSucursal.Trim();

            dsToma = new DataTable();
            dsToma.Columns.Add("codigo");
            dsToma.Columns["codigo"].Caption = "Codigo Act";
            dsToma.Columns.Add("descripcion");
            dsToma.Columns["descripcion"].Caption = "Descrip";
            dsToma.Columns.Add("estado");
            dsToma.Columns["estado"].Caption = "Est";
            dsToma.Columns.Add("estado_detalle");
            dsToma.Columns["estado_detalle"].Caption = "Estado";

            dsEstados = new DataTable();
            dsEstados.Columns.Add("id");
            dsEstados.Columns.Add("descripcion");
            CargarEstadoActivos();
        }

        //declaración de eventos....
        private void cmdCargarDatos_Click(object sender, System.EventArgs e){}
        private void Select_all_generico(object sender, System.EventArgs e) {}

        private void KeyDown_generico(object sender, KeyEventArgs e) {}

        private void chkLecturaManual_CheckStateChanged(object sender, EventArgs e){}

        private void cmdSumarProducto_Click(object sender, EventArgs e){}

        private void button1_Click(object sender, EventArgs e){}

        /// <summary>
        /// Wired to rdSumar. Clearing rdRestar by hand keeps one mode selected, and focus returns
        /// to the reading box so the next scan lands there.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSumar.Checked)
            {
                rdRestar.Checked = false;
            }
            txtLectura.Focus();
        }

        /// <summary>
        /// Copies the first two columns of each returned row into dsEstados, with the first
        /// converted to int. If the call or a conversion fails, a message is shown and any rows
        /// copied before the failure stay in the table.
        /// </summary>
        private void CargarEstadoActivos()
        {
            bool recuperado = false;

            try
            {
                string sql = @"select * from activos.ft_cargar_estados_activo();";

                WebServices ws = new WebServices();
                DataTable ds = ws.getSelectReturnDataTable(sql);

                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    DataRow row = dsEstados.NewRow();
                    row["id"] = Convert.ToInt32(ds.Rows[i][0]);
                    row["descripcion"] = Convert.ToString(ds.Rows[i][1]);

                    dsEstados.Rows.Add(row);
                    recuperado = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar la Lista de Estados\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        private void rdRestar_CheckedChanged(object sender, EventArgs e)
        {
            if (rdRestar.Checked)
            {
                rdSumar.Checked = false;
            }
            txtLectura.Focus();
        }

        /// <summary>
        /// Blank text stops with a message. Text that Convert.ToInt32 rejects, for example "12a" or
        /// a value beyond int range, shows a message and leaves numDoc at 0, so the load below is
        /// skipped. Typing "0" skips it too, with no message.
        /// </summary>
        private void cmdCargarDatos_Click_1(object sender, EventArgs e)
        {
            TomaInvActivo toma = new TomaInvActivo();

            if (string.IsNullOrEmpty(txtNumeroTomaInventario.Text))
            {
                CajasdeMensajes.AvisoError("No puede dejar el blanco el Num. de Toma de Inventario");
                txtNumeroTomaInventario.Focus();
                return;
            }
            else
            {
                int numDoc = 0;

                try
                {
                    numDoc = Convert.ToInt32(txtNumeroTomaInventario.Text);
                }
                catch
                {
                    CajasdeMensajes.AvisoError("¡El número de toma de inventario ingresado es incorrecto!");
                    txtNumeroTomaInventario.Focus();
                }

                if (numDoc != 0)
                {
                    // If the toma is not found, the labels keep whatever an earlier load put
                    // there.
                    toma.RecuperarRegistro(Convert.ToInt32(txtNumeroTomaInventario.Text));

                    if (toma.Recuperado)
                    {
                        lblFecha.Text = toma.fecha.ToShortDateString();
                        lblSucursal.Text = toma.Sucursal;
                        lblResponsable.Text = toma.ResponsablesNombre;
                    }
                }
            }
        }

        private void chkLecturaManual_CheckStateChanged_1(object sender, EventArgs e)
        {
            txtLectura.Focus();
        }

        private void txtLectura_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only Enter acts. An unknown code does nothing visible and leaves the text in place, and
        /// the asset must exist in the database even to be removed in Restar mode.
        /// </summary>
        private void txtLectura_KeyDown(object sender, KeyEventArgs e)
        {
            /*
                Metodo que se llama cuando se trata de leer un código de Barra. 
                El proceso es el siguiente:
                * 1. Se recibe el codigo y se trata de recuperar el Activo de la Base en el 
                * server
                * 2. Si se pudo recuperar está bien y si no es un codigo incorrecto.
                * 3. Poner el Estado que sea según el icono seleccionado.
                * 4. Meter en la tabla de detalles el Codigo de Activo con sus datos y cuantos. 
                * 5. Actualizar la tabla de detalles.
                * 6. Limpiar el campo de la lectura
            */
            if (e.KeyCode == Keys.Enter)
            {
                if (CargarDatosActivo(txtLectura.Text.Trim()))
                {
                    if (rdSumar.Checked == true)
                    {
                        // The state is asked before the duplicate check below, so scanning an
                        // already-read asset still opens this dialog and only afterwards reports
                        // that it was read.
                        frmEstadoActivoFijo estado_act = new frmEstadoActivoFijo();

                        if (estado_act.ShowDialog() == DialogResult.OK)
                        {
                            pEstadoSeleccionadoUser = estado_act.optionEstado;

                            // Mirrors the choice on the disabled state radios; for example, a
                            // dialog result of 5 falls to default and is stored as 1, Uso.
                            switch (pEstadoSeleccionadoUser)
                            {
                                case 1:
                                    rdUso.Checked = true;
                                    break;
                                case 2:
                                    rdInvReserva.Checked = true;
                                    break;
                                case 3:
                                    rdDescarte.Checked = true;
                                    break;
                                default:
                                    rdUso.Checked = true;
                                    pEstadoSeleccionadoUser = 1;
                                    break;
                            }
                        }
                        else
                        {
                            // Cancelling leaves the scanned text and the table unchanged.
                            return;
                        }
                    }/*fin si está sumando....*/

                    // When adding, a cancelled state dialog has returned above, so the asset is
                    // added only with the state just chosen.
                    if (rdSumar.Checked)
                    {
                        bool leido = false;

                        // Compares the scanned text, trimmed, against the stored codigo column,
                        // which holds the code returned by the lookup.
                        foreach (DataRow row in dsToma.Rows)
                        {
                            if (row[0].ToString().Trim() == txtLectura.Text.Trim())//si ya se leyó...
                            {
                                leido = true;
                                break;
                            }
                        }

                        if (!leido)
                        {
                            DataRow dr;
                            dr = dsToma.NewRow();
                            // The row takes the code and description just shown by
                            // CargarDatosActivo for this same scan.
                            dr["codigo"] = lblCodigoActivo.Text.Trim();
                            dr["descripcion"] = lblDescripcion.Text.Trim();
                            dr["estado"] = pEstadoSeleccionadoUser;

                            switch (pEstadoSeleccionadoUser)
                            {
                                case 1:
                                    dr["estado_detalle"] = "Uso";
                                    break;
                                case 2:
                                    dr["estado_detalle"] = "Inv Res";
                                    break;
                                case 3:
                                    dr["estado_detalle"] = "Desc.";
                                    break;
                            }
                            dsToma.Rows.Add(dr);
                            // Binds the Resumen tab's grid to dsToma.
                            grDetalles.DataSource = dsToma;
                        }
                        else
                        {
                            MessageBox.Show("¡Este activo ya fue leído!", "Error");
                        }
                    }/*fin si está sumando....*/
                    else
                    {
                        //restar
                        for (int index = dsToma.Rows.Count - 1; index >= 0; index--)
                        {
                            DataRow row = dsToma.Rows[index];
                            string codigo_act = row["codigo"].ToString().Trim();

                            if (codigo_act == txtLectura.Text.Trim())
                            {
                                // Rows added on this form were never accepted, so Delete removes
                                // them from the table at once instead of marking them Deleted; the
                                // save loop therefore never sees them.
                                dsToma.Rows[index].Delete();
                                grDetalles.DataSource = dsToma;
                                break;
                            }
                        }

                        grDetalles.DataSource = dsToma;
                    }/* fin de si está restando....*/

                    // Cleared only after a successful lookup; the paths that return early keep the
                    // text.
                    txtLectura.Text = "";
                    txtLectura.Focus();
                }
            }
        }

        /// <summary>
        /// Returns true only when the lookup finds the asset, and only then refreshes the three
        /// detail labels; on a miss they still show the previous asset.
        /// </summary>
        private bool CargarDatosActivo(string codigo)
        {
            bool recuperado = false;
            Activo_Inventario art = new Activo_Inventario();

            art.RecuperarRegistro(codigo);
            if (art.Recuperado)
            {
                lblCodigoActivo.Text = art.Codigo.Trim();
                lblDescripcion.Text = art.Descripcion.Trim().ToUpper();
                lblFechaCompra.Text = art.FechaIngreso.ToShortDateString();
                recuperado = true;
            }

            return recuperado;
        }/* fin metodo cargar datos del Activo......*/

        /// <summary>
        /// Indexes follow the order the pages are added in InitializeComponent: 0 is Num. Toma, 1
        /// is Lecturas, and 2, Resumen, gets no focus change.
        /// </summary>
        private void tabDetalleLecturas_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabDetalleLecturas.SelectedIndex)
            {
                case 0:
                    txtNumeroTomaInventario.Focus();
                    break;
                case 1:
                    txtLectura.Focus();
                    break;
                default:
                    break;
            }
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            DialogResult resultado;

            // Button2 makes No the default, so a stray Enter does not close the form and drop the
            // unsaved readings held in memory.
            resultado = MessageBox.Show("¿Realmente desea Cerrar ésta Ventana?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (resultado == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Sends one database call per reading. Nothing checks that the toma was loaded: only the
        /// number text is parsed, and non-numeric text throws into the catch below. An empty table
        /// sends nothing yet still reports success and clears.
        /// </summary>
        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
            try
            {
                foreach (DataRow row in dsToma.Rows)
                {
                    string sql;
                    sql = @"select * from activos.ft_insert_detalle_toma_inventario (:p_codigo,
                                                                                            :ptoma_id,
                                                                                            :pestado_id,
                                                                                            :pobservaciones,
                                                                                            :pencontrado,
                                                                                            :pencontrado_con_handheld);";
                    // Single quotes in the code are doubled so the value stays one SQL string
                    // literal; for example, O'B becomes 'O''B'.
                    sql = sql.Replace(":p_codigo", "'" + row[0].ToString().Replace("'", "''") + "'");
                    sql = sql.Replace(":ptoma_id", Convert.ToInt32(txtNumeroTomaInventario.Text).ToString());
                    sql = sql.Replace(":pestado_id", Convert.ToInt32(row[2]).ToString());
                    sql = sql.Replace(":pobservaciones", "null");
                    // This replacement must come before the next one because ":pencontrado" is a
                    // prefix of ":pencontrado_con_handheld"; replacing the shorter one first would
                    // leave "True_con_handheld" in the SQL. true.ToString() gives "True".
                    sql = sql.Replace(":pencontrado_con_handheld", true.ToString());
                    sql = sql.Replace(":pencontrado", true.ToString());

                    // A fresh service object is made for each row, and an exception on any row
                    // stops the loop.
                    WebServices ws = new WebServices();
                    ws.getSelectReturnDataTable(sql);
                }

                MessageBox.Show("Guardado(s) Exitosamente");
                // Clearing happens only after every row was sent; the toma number and loaded
                // header labels are kept for further scans.
                dsToma.Clear();
                lblCodigoActivo.Text = "";
                lblDescripcion.Text = "";
                lblFechaCompra.Text = "";
            }
            catch (Exception ex)
            {
                // Rows sent before the failure have already gone out but stay in dsToma, so saving
                // again sends them again.
                MessageBox.Show("¡No se pudo salvar el detalle de Lecturas!\n" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// The three state radios are disabled in the designer and change only through the dialog
        /// result in txtLectura_KeyDown; each handler unchecks the other two so a single state
        /// shows.
        /// </summary>
        private void rdUso_CheckedChanged(object sender, EventArgs e)
        {
            if (rdUso.Checked)
            {
                rdInvReserva.Checked = false;
                rdDescarte.Checked = false;
            }
        }

        private void rdInvReserva_CheckedChanged(object sender, EventArgs e)
        {
            if (rdInvReserva.Checked)
            {
                rdDescarte.Checked = false;
                rdUso.Checked = false;
            }
        }

        private void rdDescarte_CheckedChanged(object sender, EventArgs e)
        {
            if (rdDescarte.Checked)
            {
                rdInvReserva.Checked = false;
                rdUso.Checked = false;
            }
        }

        /// <summary>
        /// Does nothing without a toma number. Otherwise it sends the detail-readings report, with
        /// that number as its single parameter, to the print server for this form's branch, and
        /// reports connection or send errors with the server's message.
        /// </summary>
        private void cmdImprimirLecturas_Click(object sender, EventArgs e)
        {
            if (txtNumeroTomaInventario.Text != "")
            {
                PrintServer img_serv = new PrintServer(Sucursal.Trim());

                if (img_serv.Conectar())
                {
                    string[] parametros = new string[1];
                    parametros[0] = txtNumeroTomaInventario.Text.Trim();

                    if (img_serv.EnviarOrdenImpresion(PrintServer.Comandos.runreport, PrintServer.ListaReportes.rptDetalleLecturasHandHeld, parametros))
                    {
                        CajasdeMensajes.AvisoNormal("Se ha enviado Orden de Impresión Satisfatoriamente!");
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("Un Error Ocurrio al Enviar la Orden de Impresión.\n" + img_serv.Mensaje);
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se puedo establecer la conexión con el servidor." + img_serv.Mensaje);
                }
            }
        }

        /// <summary>
        /// Enter in the number box runs the same load as the Cargar Datos button.
        /// </summary>
        private void txtNumeroTomaInventario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdCargarDatos_Click_1(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, not only when it is first shown.
        /// </summary>
        private void frmTomaInventarioActivo_Activated(object sender, EventArgs e)
        {
            txtNumeroTomaInventario.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several starting values here matter to the logic: rdSumar and rdUso begin checked, the
        /// state radios are disabled, and the tab pages are added in the order that the tab
        /// handler's indexes assume.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.tabDetalleLecturas = new System.Windows.Forms.TabControl();
            this.tabNumDocumento = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblResponsable = new System.Windows.Forms.Label();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdCargarDatos = new System.Windows.Forms.Button();
            this.txtNumeroTomaInventario = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabLecturas = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdDescarte = new System.Windows.Forms.RadioButton();
            this.rdInvReserva = new System.Windows.Forms.RadioButton();
            this.rdUso = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFechaCompra = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCodigoActivo = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtLectura = new System.Windows.Forms.TextBox();
            this.rdSumar = new System.Windows.Forms.RadioButton();
            this.rdRestar = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.chkLecturaManual = new System.Windows.Forms.CheckBox();
            this.tabDetalleLecturasHechas = new System.Windows.Forms.TabPage();
            this.grDetalles = new System.Windows.Forms.DataGrid();
            this.lblCantidadLeida = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUbicacionActual = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblOEM = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdSumarProducto = new System.Windows.Forms.Button();
            this.txtCodigoBarraProducto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSucursal2 = new System.Windows.Forms.Label();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdImprimirLecturas = new System.Windows.Forms.Button();
            this.tabDetalleLecturas.SuspendLayout();
            this.tabNumDocumento.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabLecturas.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabDetalleLecturasHechas.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Salir";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // tabDetalleLecturas
            // 
            this.tabDetalleLecturas.Controls.Add(this.tabNumDocumento);
            this.tabDetalleLecturas.Controls.Add(this.tabLecturas);
            this.tabDetalleLecturas.Controls.Add(this.tabDetalleLecturasHechas);
            this.tabDetalleLecturas.Location = new System.Drawing.Point(0, 0);
            this.tabDetalleLecturas.Name = "tabDetalleLecturas";
            this.tabDetalleLecturas.SelectedIndex = 0;
            this.tabDetalleLecturas.Size = new System.Drawing.Size(239, 205);
            this.tabDetalleLecturas.TabIndex = 0;
            this.tabDetalleLecturas.SelectedIndexChanged += new System.EventHandler(this.tabDetalleLecturas_SelectedIndexChanged);
            // 
            // tabNumDocumento
            // 
            this.tabNumDocumento.Controls.Add(this.label2);
            this.tabNumDocumento.Controls.Add(this.panel1);
            this.tabNumDocumento.Location = new System.Drawing.Point(0, 0);
            this.tabNumDocumento.Name = "tabNumDocumento";
            this.tabNumDocumento.Size = new System.Drawing.Size(239, 182);
            this.tabNumDocumento.Text = "Num. Toma";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 28);
            this.label2.Text = "Ingrese el Numero de Toma de Inventario previamente generado.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblResponsable);
            this.panel1.Controls.Add(this.lblSucursal);
            this.panel1.Controls.Add(this.lblFecha);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmdCargarDatos);
            this.panel1.Controls.Add(this.txtNumeroTomaInventario);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(8, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 136);
            // 
            // lblResponsable
            // 
            this.lblResponsable.BackColor = System.Drawing.SystemColors.Control;
            this.lblResponsable.Location = new System.Drawing.Point(87, 75);
            this.lblResponsable.Name = "lblResponsable";
            this.lblResponsable.Size = new System.Drawing.Size(126, 16);
            // 
            // lblSucursal
            // 
            this.lblSucursal.BackColor = System.Drawing.SystemColors.Control;
            this.lblSucursal.Location = new System.Drawing.Point(87, 57);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(126, 16);
            // 
            // lblFecha
            // 
            this.lblFecha.BackColor = System.Drawing.SystemColors.Control;
            this.lblFecha.Location = new System.Drawing.Point(87, 39);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(126, 16);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 14);
            this.label9.Text = "Responsable:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 14);
            this.label8.Text = "Sucursal:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(7, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 14);
            this.label7.Text = "Fecha:";
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.BackColor = System.Drawing.Color.Beige;
            this.cmdCargarDatos.Location = new System.Drawing.Point(54, 97);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(119, 33);
            this.cmdCargarDatos.TabIndex = 2;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click_1);
            // 
            // txtNumeroTomaInventario
            // 
            this.txtNumeroTomaInventario.Location = new System.Drawing.Point(87, 15);
            this.txtNumeroTomaInventario.Name = "txtNumeroTomaInventario";
            this.txtNumeroTomaInventario.Size = new System.Drawing.Size(126, 21);
            this.txtNumeroTomaInventario.TabIndex = 0;
            this.txtNumeroTomaInventario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTomaInventario_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 21);
            this.label3.Text = "# Toma Inv.:";
            // 
            // tabLecturas
            // 
            this.tabLecturas.Controls.Add(this.panel4);
            this.tabLecturas.Controls.Add(this.label10);
            this.tabLecturas.Controls.Add(this.panel3);
            this.tabLecturas.Location = new System.Drawing.Point(0, 0);
            this.tabLecturas.Name = "tabLecturas";
            this.tabLecturas.Size = new System.Drawing.Size(239, 182);
            this.tabLecturas.Text = "Lecturas";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.rdDescarte);
            this.panel4.Controls.Add(this.rdInvReserva);
            this.panel4.Controls.Add(this.rdUso);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.lblFechaCompra);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.lblDescripcion);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.lblCodigoActivo);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Location = new System.Drawing.Point(7, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 99);
            // 
            // rdDescarte
            // 
            this.rdDescarte.Enabled = false;
            this.rdDescarte.Location = new System.Drawing.Point(151, 76);
            this.rdDescarte.Name = "rdDescarte";
            this.rdDescarte.Size = new System.Drawing.Size(75, 20);
            this.rdDescarte.TabIndex = 10;
            this.rdDescarte.TabStop = false;
            this.rdDescarte.Text = "Descarte";
            this.rdDescarte.CheckedChanged += new System.EventHandler(this.rdDescarte_CheckedChanged);
            // 
            // rdInvReserva
            // 
            this.rdInvReserva.Enabled = false;
            this.rdInvReserva.Location = new System.Drawing.Point(54, 76);
            this.rdInvReserva.Name = "rdInvReserva";
            this.rdInvReserva.Size = new System.Drawing.Size(100, 20);
            this.rdInvReserva.TabIndex = 9;
            this.rdInvReserva.TabStop = false;
            this.rdInvReserva.Text = "Inv. Reserva";
            this.rdInvReserva.CheckedChanged += new System.EventHandler(this.rdInvReserva_CheckedChanged);
            // 
            // rdUso
            // 
            this.rdUso.Checked = true;
            this.rdUso.Enabled = false;
            this.rdUso.Location = new System.Drawing.Point(6, 76);
            this.rdUso.Name = "rdUso";
            this.rdUso.Size = new System.Drawing.Size(46, 20);
            this.rdUso.TabIndex = 6;
            this.rdUso.Text = "Uso";
            this.rdUso.CheckedChanged += new System.EventHandler(this.rdUso_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 17);
            this.label4.Text = "Estado:";
            // 
            // lblFechaCompra
            // 
            this.lblFechaCompra.BackColor = System.Drawing.Color.White;
            this.lblFechaCompra.Location = new System.Drawing.Point(95, 40);
            this.lblFechaCompra.Name = "lblFechaCompra";
            this.lblFechaCompra.Size = new System.Drawing.Size(123, 16);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 18);
            this.label17.Text = "Código:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.BackColor = System.Drawing.Color.White;
            this.lblDescripcion.Location = new System.Drawing.Point(95, 22);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(123, 16);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 16);
            this.label19.Text = "Desc.";
            // 
            // lblCodigoActivo
            // 
            this.lblCodigoActivo.BackColor = System.Drawing.Color.White;
            this.lblCodigoActivo.Location = new System.Drawing.Point(95, 4);
            this.lblCodigoActivo.Name = "lblCodigoActivo";
            this.lblCodigoActivo.Size = new System.Drawing.Size(123, 16);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(94, 17);
            this.label21.Text = "Fecha Compra:";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(6, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(171, 18);
            this.label10.Text = "Detalles del Activo";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtLectura);
            this.panel3.Controls.Add(this.rdSumar);
            this.panel3.Controls.Add(this.rdRestar);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.chkLecturaManual);
            this.panel3.Location = new System.Drawing.Point(8, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 64);
            // 
            // txtLectura
            // 
            this.txtLectura.Location = new System.Drawing.Point(57, 22);
            this.txtLectura.Name = "txtLectura";
            this.txtLectura.Size = new System.Drawing.Size(164, 21);
            this.txtLectura.TabIndex = 0;
            this.txtLectura.TextChanged += new System.EventHandler(this.txtLectura_TextChanged);
            this.txtLectura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLectura_KeyDown);
            // 
            // rdSumar
            // 
            this.rdSumar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.rdSumar.Checked = true;
            this.rdSumar.Location = new System.Drawing.Point(2, 2);
            this.rdSumar.Name = "rdSumar";
            this.rdSumar.Size = new System.Drawing.Size(71, 20);
            this.rdSumar.TabIndex = 16;
            this.rdSumar.Text = "Sumar";
            this.rdSumar.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // rdRestar
            // 
            this.rdRestar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.rdRestar.Location = new System.Drawing.Point(74, 2);
            this.rdRestar.Name = "rdRestar";
            this.rdRestar.Size = new System.Drawing.Size(71, 20);
            this.rdRestar.TabIndex = 17;
            this.rdRestar.TabStop = false;
            this.rdRestar.Text = "Restar";
            this.rdRestar.CheckedChanged += new System.EventHandler(this.rdRestar_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 20);
            this.label1.Text = "Lectura:";
            // 
            // chkLecturaManual
            // 
            this.chkLecturaManual.ForeColor = System.Drawing.Color.Red;
            this.chkLecturaManual.Location = new System.Drawing.Point(109, 43);
            this.chkLecturaManual.Name = "chkLecturaManual";
            this.chkLecturaManual.Size = new System.Drawing.Size(112, 20);
            this.chkLecturaManual.TabIndex = 11;
            this.chkLecturaManual.Text = "Lectura Manual";
            this.chkLecturaManual.CheckStateChanged += new System.EventHandler(this.chkLecturaManual_CheckStateChanged_1);
            // 
            // tabDetalleLecturasHechas
            // 
            this.tabDetalleLecturasHechas.Controls.Add(this.grDetalles);
            this.tabDetalleLecturasHechas.Location = new System.Drawing.Point(0, 0);
            this.tabDetalleLecturasHechas.Name = "tabDetalleLecturasHechas";
            this.tabDetalleLecturasHechas.Size = new System.Drawing.Size(239, 182);
            this.tabDetalleLecturasHechas.Text = "Resumen";
            // 
            // grDetalles
            // 
            this.grDetalles.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.grDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalles.Location = new System.Drawing.Point(0, 0);
            this.grDetalles.Name = "grDetalles";
            this.grDetalles.Size = new System.Drawing.Size(239, 182);
            this.grDetalles.TabIndex = 0;
            // 
            // lblCantidadLeida
            // 
            this.lblCantidadLeida.BackColor = System.Drawing.Color.White;
            this.lblCantidadLeida.Location = new System.Drawing.Point(95, 58);
            this.lblCantidadLeida.Name = "lblCantidadLeida";
            this.lblCantidadLeida.Size = new System.Drawing.Size(123, 16);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.Text = "Cantidad Leida:";
            // 
            // lblUbicacionActual
            // 
            this.lblUbicacionActual.BackColor = System.Drawing.Color.White;
            this.lblUbicacionActual.Location = new System.Drawing.Point(95, 40);
            this.lblUbicacionActual.Name = "lblUbicacionActual";
            this.lblUbicacionActual.Size = new System.Drawing.Size(123, 16);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.Text = "Cod. Prod.:";
            // 
            // lblOEM
            // 
            this.lblOEM.BackColor = System.Drawing.Color.White;
            this.lblOEM.Location = new System.Drawing.Point(95, 22);
            this.lblOEM.Name = "lblOEM";
            this.lblOEM.Size = new System.Drawing.Size(123, 16);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 16);
            this.label13.Text = "OEM:";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.BackColor = System.Drawing.Color.White;
            this.lblCodigoProducto.Location = new System.Drawing.Point(95, 4);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(123, 16);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 17);
            this.label14.Text = "Ubicacion Act.:";
            // 
            // cmdSumarProducto
            // 
            this.cmdSumarProducto.BackColor = System.Drawing.Color.Beige;
            this.cmdSumarProducto.Location = new System.Drawing.Point(187, 4);
            this.cmdSumarProducto.Name = "cmdSumarProducto";
            this.cmdSumarProducto.Size = new System.Drawing.Size(35, 21);
            this.cmdSumarProducto.TabIndex = 2;
            this.cmdSumarProducto.Text = "+";
            // 
            // txtCodigoBarraProducto
            // 
            this.txtCodigoBarraProducto.Location = new System.Drawing.Point(53, 4);
            this.txtCodigoBarraProducto.Name = "txtCodigoBarraProducto";
            this.txtCodigoBarraProducto.Size = new System.Drawing.Size(132, 21);
            this.txtCodigoBarraProducto.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.Text = "Lectura:";
            // 
            // lblSucursal2
            // 
            this.lblSucursal2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSucursal2.ForeColor = System.Drawing.Color.Red;
            this.lblSucursal2.Location = new System.Drawing.Point(0, 205);
            this.lblSucursal2.Name = "lblSucursal2";
            this.lblSucursal2.Size = new System.Drawing.Size(239, 17);
            this.lblSucursal2.Text = "Sucursal: ";
            this.lblSucursal2.Visible = false;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.BackColor = System.Drawing.Color.LightBlue;
            this.cmdGuardar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cmdGuardar.Location = new System.Drawing.Point(5, 225);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(108, 33);
            this.cmdGuardar.TabIndex = 9;
            this.cmdGuardar.Text = "Guardar Lecturas";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdImprimirLecturas
            // 
            this.cmdImprimirLecturas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cmdImprimirLecturas.Location = new System.Drawing.Point(121, 225);
            this.cmdImprimirLecturas.Name = "cmdImprimirLecturas";
            this.cmdImprimirLecturas.Size = new System.Drawing.Size(114, 33);
            this.cmdImprimirLecturas.TabIndex = 11;
            this.cmdImprimirLecturas.Text = "Imprimir Lecturas";
            this.cmdImprimirLecturas.Click += new System.EventHandler(this.cmdImprimirLecturas_Click);
            // 
            // frmTomaInventarioActivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(239, 267);
            this.Controls.Add(this.cmdImprimirLecturas);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.lblSucursal2);
            this.Controls.Add(this.tabDetalleLecturas);
            this.Menu = this.mainMenu1;
            this.Name = "frmTomaInventarioActivo";
            this.Text = "Toma de Inventario de Activos";
            this.Activated += new System.EventHandler(this.frmTomaInventarioActivo_Activated);
            this.tabDetalleLecturas.ResumeLayout(false);
            this.tabNumDocumento.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabLecturas.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabDetalleLecturasHechas.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
