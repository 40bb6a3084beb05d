/*
 * Builds a batch of products from scanned barcodes or product codes, then gives all of them one
 * new location. The rows live in dtDatos, which is keyed by product code and bound to both
 * grdDetalle and bindingSource1. cmdBuscar_Click resolves the entered text through web-service
 * queries and adds any rows not already present. cmdProcesarLote_Click sends one update per row
 * whose location differs from the typed one, then clears the form. The three tabs are read, list
 * and assign. Menu items and the Anterior/Siguiente buttons move between them, and tab changes are
 * sent back to the first tab while the batch is empty.
 */
namespace SistemaMC9090.Bodega.Captura_de_Datos
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using SistemaMC9090.Biblioteca_de_Clases;
    using SistemaMC9090.Bodega.Utilitarios;
    using Galnelin.Core.Users_Login;

    public partial class frmCapturadeDatosSegunUbicacionPorLote : System.Windows.Forms.Form
    {
public frmCapturadeDatosSegunUbicacionPorLote(string pSucursal, UsersLogin pUL)
{
InitializeComponent();
ulUsersLogin = pUL;
sSucursal = pSucursal;
lblSucursal.Text = "Sucursal " + sSucursal;

// The columns must exist before the primary key and grid bindings are set, because both look them
// up by name.
dtDatos.Clear();
dtDatos.Columns.Add("codigoproducto", typeof(string));
dtDatos.Columns.Add("oem", typeof(string));
dtDatos.Columns.Add("ubicacion", typeof(string));
// The key on codigoproducto makes a second row with the same code throw, so every insert below
// first checks with BuscarFila.
dtDatos.PrimaryKey = new DataColumn[] { dtDatos.Columns["codigoproducto"] };
grdDetalle.DataSource = dtDatos;
// bindingSource1 reads the same table and is used only for its List.Count in the batch label and
// button logic.
bindingSource1.DataSource = dtDatos;

// The DataGrid applies the style whose MappingName equals the table name "dt1", so this runtime
// style is the one that shapes the columns.
DataGridTableStyle dgTable = new DataGridTableStyle();
dgTable.MappingName = dtDatos.TableName;
DataGridColumnStyle dgCol1 = new DataGridTextBoxColumn();
DataGridColumnStyle dgCol2 = new DataGridTextBoxColumn();
DataGridColumnStyle dgCol3 = new DataGridTextBoxColumn();

dgCol1.MappingName = dtDatos.Columns["codigoproducto"].ColumnName;
dgCol1.HeaderText = "Codigo Producto";
dgCol1.Width = 100;

dgCol2.MappingName = dtDatos.Columns["oem"].ColumnName;
dgCol2.HeaderText = "OEM";
dgCol2.Width = 100;

dgCol3.MappingName = dtDatos.Columns["ubicacion"].ColumnName;
dgCol3.HeaderText = "Ubicacion";
dgCol3.Width = 100;

dgTable.GridColumnStyles.Add(dgCol1);
dgTable.GridColumnStyles.Add(dgCol2);
dgTable.GridColumnStyles.Add(dgCol3);
grdDetalle.TableStyles.Add(dgTable);
} //Cierre del constructor
//VARIABLES GLOBALES
private DataTable dtDatos = new DataTable("dt1");
private string sSucursal;
private UsersLogin ulUsersLogin;
private void frmCapturadeDatosSegunUbicacionPorLote_Activated(object sender, System.EventArgs e)
{
// Focusing the tab control fires tbTab_GotFocus, which moves focus on to the text box of the
// current tab.
tbTab.Focus();
} //Cierre del evento frmCapturadeDatos_Activated
/// <summary>
/// Selecting all text on focus lets the next scan replace the previous value instead of appending
/// to it.
/// </summary>
private void Select_All_Generico(object sender, System.EventArgs e)
{
TextBox ctrTexto = (TextBox) sender;
ctrTexto.SelectAll();
} //Cierre del evento Select_All_Generico
private void KeyDown_Generico(object sender, System.Windows.Forms.KeyEventArgs e)
{
} //Cierre del evento KeyDown_Generico
private void menuItem7_Click(object sender, System.EventArgs e)
{
this.Close();
} //Cierre del evento menuItem7_Click
private void menuItem2_Click(object sender, System.EventArgs e)
{
LimpiarTodo();
} //Cierre del metodo menuItem2_Click
private void LimpiarTodo()
{
dtDatos.Clear();
lblCantidadRegistros.Text = "0 Productos en Lote";
lblCodigoProducto.Text = "";
lblOEM.Text = "";
lblUbicacionActual.Text = "";
lblInventario.Text = "";
txtUbicacion.Text = "";
cmdAnterior.Enabled = false;
cmdSiguiente.Enabled = false;

// If the index actually changes, SelectedIndexChanged also focuses txtCodigo.
tbTab.SelectedIndex = 0;
txtCodigo.Text = "";
txtCodigo.Focus();
} //Cierre del metodo LimpiarTodo
private void menuItem6_Click(object sender, System.EventArgs e)
{
tbTab.SelectedIndex = 0;
txtCodigo.Focus();
} //Cierre del metodo menuItem6_Click
private void menuItem4_Click(object sender, System.EventArgs e)
{
tbTab.SelectedIndex = 1;
} //Cierre del metodo menuItem4_Click
private void menuItem5_Click(object sender, System.EventArgs e)
{
tbTab.SelectedIndex = 2;
txtCodigo.Focus();
} //Cierre del metodo menuItem5_Click
/// <summary>
/// Sets the navigation buttons by tab position: Anterior is off on the first tab and Siguiente is
/// off on the last one.
/// </summary>
private void CambiarEstadoBotones()
{
switch(tbTab.SelectedIndex)
{
case 0:
{
cmdAnterior.Enabled = false;
cmdSiguiente.Enabled = true;
break;
}
case 1:
{
cmdAnterior.Enabled = true;
cmdSiguiente.Enabled = true;
break;
}
case 2:
{
cmdAnterior.Enabled = true;
cmdSiguiente.Enabled = false;
break;
}
} //Cierre del evento switch(tbTab.SelectedIndex)
} //Cierre del metodo CambiarEstadoBotones
private void cmdSiguiente_Click(object sender, System.EventArgs e)
{
// If this lands on the list or assign tab while the batch is empty, SelectedIndexChanged resets it
// to 0, so CambiarEstadoBotones sees tab 0.
tbTab.SelectedIndex = tbTab.SelectedIndex +1;
CambiarEstadoBotones();
} //Cierre del evento cmdSiguiente_Click
private void cmdAnterior_Click(object sender, System.EventArgs e)
{
tbTab.SelectedIndex = tbTab.SelectedIndex - 1;
CambiarEstadoBotones();
} //Cierre del evento cmdAnterior_Click
private void cmdBuscar_Click(object sender, System.EventArgs e)
{
try
{
WebServices clsWebServices = new WebServices();
DataTable dt = new DataTable();

string sSql = "";

if (txtCodigo.Text.Trim() != "")
{
// This first query returns how many products share the barcode, and that count picks the branch.
// For example, 0 treats the text as a product code, 1 does a direct barcode lookup, and 3 opens a
// chooser.
sSql = @"select * from pocketpc.sp_devuelve_conteo_codigobarra ( :codigobarra )";
// The value is spliced into the SQL text as a quoted literal through ComillasSql.
sSql = sSql.Replace(":codigobarra", ComillasSql(txtCodigo.Text.Trim()));
dt = clsWebServices.getSelectReturnDataTable(sSql);

switch (Convert.ToInt32(dt.Rows[0][0]))
{
case 0:
{
//tiene que buscar con el codigo de producto
sSql = @"select codigoproducto,  
                                        oem,
                                        estante,
                                        cantidad
                                from pocketpc.sp_devuelve_buscar_codigobarra_en_productos ( :sucursal, :codigoproducto)";
sSql = sSql.Replace(":codigoproducto", ComillasSql(txtCodigo.Text.Trim()));
sSql = sSql.Replace(":sucursal", ComillasSql(sSucursal));

dt = clsWebServices.getSelectReturnDataTable(sSql);
// Each returned row is shown in the labels and added to the batch unless it is already there. With
// several rows, the labels end up showing the last one.
if (dt.Rows.Count > 0)
{
for (int i = 0; i < dt.Rows.Count; i++)
{
lblCodigoProducto.Text = dt.Rows[i][0].ToString().Trim();
lblOEM.Text = dt.Rows[i][1].ToString().Trim();
lblUbicacionActual.Text = dt.Rows[i][2].ToString().Trim();
// A null quantity makes Convert.ToInt32 throw, and the outer catch reports it.
lblInventario.Text = Convert.ToInt32(dt.Rows[i][3]).ToString();
object[] valores = { lblCodigoProducto.Text.Trim(), lblOEM.Text.Trim(), lblUbicacionActual.Text.Trim() };
DataRow dr = BuscarFila(lblCodigoProducto.Text.Trim());
if (dr == null)
{
dtDatos.Rows.Add(valores);
}
}
}
else
{
// No product matched, so the user may link the barcode to a product. On OK the associated code
// replaces the text and the search runs again with it.
if (CajasdeMensajes.Pregunta("Hemos encontrado un codigo de barra no asociado...\r\n                                                                            Desea realizar la asociacion ahora?") == DialogResult.Yes)
{
frmAsociarNuevoCodigoBarra F2 = new frmAsociarNuevoCodigoBarra(txtCodigo.Text.Trim());
if (F2.ShowDialog() == DialogResult.OK)
{
txtCodigo.Text = F2.CodigoProductoAsociado.Trim();
cmdBuscar_Click(sender, e);
txtCodigo.SelectAll();
}
}
else
{
lblCodigoProducto.Text = "";
lblOEM.Text = "";
lblUbicacionActual.Text = "";
lblInventario.Text = "";
txtCodigo.Focus();
}
} //Cierre del evento IF(dt.Rows.Count>0)
// The count comes from bindingSource1, which reflects dtDatos, so duplicates that were skipped do
// not raise it.
lblCantidadRegistros.Text = this.bindingSource1.List.Count + " Prod. en Lote";
RevisarEstadoBotones();
txtCodigo.Focus();
break;
}
case 1:
{
//puede buscar por codigo de barra, codigo de producto o varias veces al mismo codigo
sSql = @"select codigoproducto,  
                                        oem,
                                        estante,
                                        cantidad
                                from pocketpc.sp_devuelve_codigo_producto_encontrado(:sucursal,:codigobarra)";
sSql = sSql.Replace(":codigobarra", ComillasSql(txtCodigo.Text.Trim()));
sSql = sSql.Replace(":sucursal", ComillasSql(sSucursal));

dt = clsWebServices.getSelectReturnDataTable(sSql);
if (dt.Rows.Count > 0)
{
for (int i = 0; i < dt.Rows.Count; i++)
{
lblCodigoProducto.Text = dt.Rows[i][0].ToString().Trim();
lblOEM.Text = dt.Rows[i][1].ToString().Trim();
lblUbicacionActual.Text = dt.Rows[i][2].ToString().Trim();
lblInventario.Text = Convert.ToInt32(dt.Rows[i][3]).ToString();
object[] valores = { lblCodigoProducto.Text.Trim(), lblOEM.Text.Trim(), lblUbicacionActual.Text.Trim() };
DataRow dr = BuscarFila(lblCodigoProducto.Text.Trim());
if (dr == null)
{
dtDatos.Rows.Add(valores);
}
}
}
else
{
lblCodigoProducto.Text = "";
lblOEM.Text = "";
lblUbicacionActual.Text = "";
lblInventario.Text = "";
// The beep is the only signal that the barcode found nothing for this branch.
System.Media.SystemSounds.Exclamation.Play();
} //Cierre del evento IF(dt.Rows.Count>0)
lblCantidadRegistros.Text = this.bindingSource1.List.Count + " Prod. en Lote";
RevisarEstadoBotones();
txtCodigo.Focus();
break;
}
default:
{
//buscar varios codigos
dsConsultaCapturaDatos datosConsulta = new dsConsultaCapturaDatos();

sSql = @"SELECT 
                                        codigoproducto,
                                        oem,
                                        descripcion
                                FROM pocketpc.sp_devuelve_varios_productos_encontrados(:codigobarra)";
sSql = sSql.Replace(":codigobarra", ComillasSql(txtCodigo.Text.Trim()));

dt = clsWebServices.getSelectReturnDataTable(sSql);
for (int i = 0; i < dt.Rows.Count; i++)
{
datosConsulta.Consulta.ImportRow(dt.Rows[i]);
}
frmSeleccionarProducto F2 = new frmSeleccionarProducto(datosConsulta, txtCodigo.Text.Trim());
if (F2.ShowDialog() == DialogResult.OK)
{
txtCodigo.Text = F2.CodigoSeleccionado;
cmdBuscar_Click(sender, e);
txtCodigo.SelectAll();
} //Cierre del IF(F2.ShowDialog() == DialogResult.OK)
break;
}
}
txtCodigo.Focus();
}
else
{
txtCodigo.Focus();
} //Cierre del IF(txtCodigo.Text != "")
}
catch(Exception ex)
{
CajasdeMensajes.AvisoError("¡No se pudo buscar el codigo..!\n" + ex.Message);
}
} //Cierre del evento cmdBuscar_Click
/// <summary>
/// Only 0 or 1 rows change the buttons. At 2 or more rows they keep their last state, so Siguiente
/// stays enabled from the first row on.
/// </summary>
private void RevisarEstadoBotones()
{
switch(this.bindingSource1.List.Count)
{
case 0:
{
cmdAnterior.Enabled = false;
cmdSiguiente.Enabled = false;
break;
}
case 1:
{
cmdAnterior.Enabled = false;
cmdSiguiente.Enabled = true;
break;
}
} //Cierre del evento switch(bindingSource1.Count)
} //Cierre del metodo RevisarEstadoBotones
/// <summary>
/// Does a linear scan comparing trimmed codes. It returns the first matching row, or null if none
/// matches.
/// </summary>
private DataRow BuscarFila(string pCodigoProducto)
{
foreach(DataRow dr in dtDatos.Rows)
{
if (dr["codigoproducto"].ToString().Trim() == pCodigoProducto)
{
return dr;
}
}
return null;
} //Cierre del metodo BuscarFila
/// <summary>
/// Doubles embedded single quotes and wraps the result in quotes, and null becomes ''. For example,
/// O'Neil becomes 'O''Neil'.
/// </summary>
private string ComillasSql(string pValor)
{
return @"'" + (pValor == null ? "" : pValor.Replace("'", "''")) + @"'";
} //Cierre del metodo ComillasSql
/// <summary>
/// Tabs 1 and 2 require at least one row in the batch. Otherwise selection bounces back to the
/// reading tab.
/// </summary>
private void tbTab_SelectedIndexChanged(object sender, System.EventArgs e)
{
switch(tbTab.SelectedIndex)
{
case 0:
{
txtCodigo.Focus();
break;
}
case 1:
{
if (dtDatos.Rows.Count == 0)
{
tbTab.SelectedIndex = 0;
}
break;
}
case 2:
{
if (dtDatos.Rows.Count == 0)
{
tbTab.SelectedIndex = 0;
}
else
{
txtUbicacion.Focus();
}
break;
}
}
} //Cierre del evento tbTab_selectedindexchanged
/// <summary>
/// Processing needs a non-empty location and a non-empty batch. The confirmation defaults to No
/// (Button2).
/// </summary>
private void cmdProcesarLote_Click(object sender, System.EventArgs e)
{
if (txtUbicacion.Text.Trim() != "")
{
if (dtDatos.Rows.Count > 0)
{
try
{
if (System.Windows.Forms.MessageBox.Show("Procesar Lote?", Aplicacion.Nombre,
MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
{
progressBar1.Visible = true;
progressBar1.Value = 0;
decimal iContador = 0;
foreach (DataRow dr in dtDatos.Rows)
{
// Rows already at the target location are compared trimmed and case-insensitively. They are
// skipped, but they still count toward progress.
if (txtUbicacion.Text.Trim().ToUpper() != dr["ubicacion"].ToString().Trim().ToUpper())
{
string sSql = @"select * from  pocketpc.sp_insert_historial_ubicaciones_actualizar_ubicacion (
                                                            :codigoproducto,
                                                            :sucursal,
                                                            :estante,
                                                            :codigoempleado
                                                        )";
sSql = sSql.Replace(":estante", ComillasSql(txtUbicacion.Text.Trim().ToUpper()));
sSql = sSql.Replace(":sucursal", ComillasSql(sSucursal));
sSql = sSql.Replace(":codigoproducto", ComillasSql(dr["codigoproducto"].ToString().Trim()));
// The employee code of the logged-in user is recorded with each change.
sSql = sSql.Replace(":codigoempleado", ComillasSql(Convert.ToString(ulUsersLogin.CodigoEmpleado)));
WebServices clsWebServices = new WebServices();
clsWebServices.getSelectReturnDataTable(sSql);
							} //Cierre del evento IF(txtUbicacion.Text.Trim().ToUpper() != dr["ubicacion"].ToString().Trim().ToUpper())
iContador += 1;
// iContador is decimal so the division keeps its fraction. For example, 2 of 4 rows with Maximum
// 100 gives 0.5 * 100 = 50.
progressBar1.Value = Convert.ToInt32((iContador / dtDatos.Rows.Count) * progressBar1.Maximum);
} //Cierre del evento FOREACH(dr)
progressBar1.Value = progressBar1.Maximum;
progressBar1.Visible = false;
CajasdeMensajes.AvisoNormal("Lote procesado correctamente!");
// The batch is cleared only after every row succeeds. An exception mid-loop leaves earlier updates
// sent and the batch intact.
LimpiarTodo();
} //Cierre del IF(MessageBox.Show("Procesar Lote?", Aplicacion.Nombre, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
else
{
System.Media.SystemSounds.Asterisk.Play();
}
}
catch(Exception ex)
{
CajasdeMensajes.AvisoError("¡No se pudo recuperar el registro!\n" + ex.Message);
}
}
else
{
// With a location but no rows, the form is simply reset.
LimpiarTodo();
} //Cierre del IF(dtDatos.Rows.Count > 0)
}
else
{
txtUbicacion.Focus();
System.Media.SystemSounds.Asterisk.Play();
return;
} //Cierre del IF(txtUbicacion.Text.Trim() != "")
} //Cierre del metodo cmdProcesarLote_Click
/// <summary>
/// Forwards focus to the input of the current tab. The list tab has no input, so focus stays on the
/// tabs.
/// </summary>
private void tbTab_GotFocus(object sender, System.EventArgs e)
{
switch(tbTab.SelectedIndex)
{
case 0:
{
txtCodigo.Focus();
break;
}
case 1:
{
break;
}
case 2:
{
txtUbicacion.Focus();
break;
}
} //Cierre del evento switch(tbTab.SelectedIndex)
} //Cierre del evento tbTab_GotFocus
/// <summary>
/// Only Enter is handled, and it dispatches by the sender's Name: txtCodigo searches and
/// txtUbicacion processes the batch. All other keys pass through.
/// </summary>
private void KeyPress_Generico(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
char c = e.KeyChar;
switch (c)
{
case '\r':
{
switch(((Control) sender).Name)
{
case "txtCodigo":
{
cmdBuscar_Click(sender, e);
txtCodigo.SelectAll();
break;
}
case "txtUbicacion":
{
cmdProcesarLote_Click(sender, e);
break;
}
}
break;
}
} //Cierre del evento switch (c)
} //Cierre del evento KeyPress_Generico
    } //Cierre de la clase frmCapturadeDatosSegunUbicacionPorLote
} //Cierre del NAMESPACE
