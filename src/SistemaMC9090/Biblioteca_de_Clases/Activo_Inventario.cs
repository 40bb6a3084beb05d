/*
 * Loads one asset record from the server into the public fields of this object. RecuperarRegistro
 * trims the code, quotes it with Aplicacion.Literal and passes it to a server function through
 * WebServices. It then copies the first returned row into the fields by column position. The
 * fields are plain public state with no checks of their own, so a caller should read them only
 * after RecuperarRegistro has returned true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class Activo_Inventario
    {
        /// <summary>
        /// Only RecuperarRegistro fills these fields. Their declaration order follows result
        /// columns 1 to 32 one by one, except that Id comes from column 0 and Codigo from column 1.
        /// </summary>
        public string Codigo;
        public int Id;
        public string Descripcion ;
        public int ModeloID ;
        public string ProveedorID ;
        public string Serie ;
        public DateTime FechaIngreso ;
        public decimal ValorAdquisicion ;
        public int UbicacionID ;
        public int MesesDepreciacion ;
        public decimal ValorResidual ;
        public bool Depreciable ;
        public decimal DepreciacionMes ;
        public string AsignadoA ;
        public string Responsable ;
        public int MetodoDepreciacionID ;
        public decimal ValorEnLibros ;
        public decimal DepreciacionAcumulada_anios ;
	    public decimal DepreciacionAcumulada_meses ;
	    public string MonedaID ;
	    public string Estado ;
	    public int DepartamentoID ;
	    public decimal TasaDepreciacion ;
        public decimal ClaseID;
        public decimal SubClaseID;
        public DateTime FechaPosteo;
        public int PartidaIngreso;
        public string Sucursal;
        public int DepresiacionTokenID;
        public int StatusID;
        public decimal ValorMercado;
        public DateTime FechaHoraPosteo;
        public string UsuarioPosteo;
        /// <summary>
        /// A successful RecuperarRegistro sets this to true and nothing in this class sets it back
        /// to false. After a later call that finds no row, it can therefore still read true.
        /// </summary>
        public bool Recuperado;

        public Activo_Inventario()
        {
        }

        public bool RecuperarRegistro(string pCodigo)
        {
            // This local variable hides the field of the same name. Both become true together, and
            // only once a whole row has been copied.
            bool Recuperado = false;
            try
            {
                string strQuery = @"select * from activos.ft_recuperar_registro_activo_inventario (:p_codigo);";
                // Trim runs before quoting, so " A-7 " is sent as 'A-7'. A null code throws here
                // and ends in the catch block with a result of false.
                strQuery = strQuery.Replace(":p_codigo", Aplicacion.Literal(pCodigo.Trim()));

                WebServices ws = new WebServices();
                DataTable dt = ws.getSelectReturnDataTable(strQuery);

                // Only the first row is used. With no rows, every field keeps its previous value
                // and the method returns false without any message.
                if (dt.Rows.Count > 0)
                {
                    // Columns are read by ordinal, so the column order of the function's result
                    // must match these indexes exactly. Convert.ToInt32, ToDecimal, ToDateTime and
                    // ToBoolean throw on a DBNull cell, while ToString turns it into an empty
                    // string.
                    this.Id = Convert.ToInt32(dt.Rows[0][0]);
                    this.Codigo = dt.Rows[0][1].ToString();
                    this.Descripcion = dt.Rows[0][2].ToString();
                    this.ModeloID = Convert.ToInt32(dt.Rows[0][3]);
                    this.ProveedorID = dt.Rows[0][4].ToString();
                    this.Serie = dt.Rows[0][5].ToString();
                    this.FechaIngreso = Convert.ToDateTime(dt.Rows[0][6]);
                    this.ValorAdquisicion = Convert.ToDecimal(dt.Rows[0][7]);
                    this.UbicacionID = Convert.ToInt32(dt.Rows[0][8]);
                    this.MesesDepreciacion = Convert.ToInt32(dt.Rows[0][9]);
                    this.ValorResidual = Convert.ToDecimal(dt.Rows[0][10]);
                    this.Depreciable = Convert.ToBoolean(dt.Rows[0][11]);
                    this.DepreciacionMes = Convert.ToDecimal(dt.Rows[0][12]);
                    this.AsignadoA = dt.Rows[0][13].ToString();
                    this.Responsable = dt.Rows[0][14].ToString();
                    this.MetodoDepreciacionID = Convert.ToInt32(dt.Rows[0][15]);
                    this.ValorEnLibros = Convert.ToDecimal(dt.Rows[0][16]);
                    this.DepreciacionAcumulada_anios = Convert.ToDecimal(dt.Rows[0][17]);
                    this.DepreciacionAcumulada_meses = Convert.ToDecimal(dt.Rows[0][18]);
                    this.MonedaID = dt.Rows[0][19].ToString();
                    this.Estado = dt.Rows[0][20].ToString();
                    this.DepartamentoID = Convert.ToInt32(dt.Rows[0][21]);
                    this.TasaDepreciacion = Convert.ToDecimal(dt.Rows[0][22]);
                    this.ClaseID = Convert.ToDecimal(dt.Rows[0][23]);
                    this.SubClaseID = Convert.ToDecimal(dt.Rows[0][24]);
                    this.FechaPosteo = Convert.ToDateTime(dt.Rows[0][25]);
                    this.PartidaIngreso = Convert.ToInt32(dt.Rows[0][26]);
                    this.Sucursal = dt.Rows[0][27].ToString();
                    this.DepresiacionTokenID = Convert.ToInt32(dt.Rows[0][28]);
                    this.StatusID = Convert.ToInt32(dt.Rows[0][29]);
                    this.ValorMercado = Convert.ToDecimal(dt.Rows[0][30]);
                    this.FechaHoraPosteo = Convert.ToDateTime(dt.Rows[0][31]);
                    this.UsuarioPosteo = dt.Rows[0][32].ToString();
                   
                    
                    // Sets the local result and the public flag in one step, only after all 33
                    // columns have converted without error.
                    Recuperado = this.Recuperado = true;
                }

            }
            catch (System.Exception ex)
            {
                // Any exception lands here, including a conversion that fails partway through the
                // row. The fields assigned before that column have already been overwritten, so a
                // failed load can leave the object half-filled while returning false.
                MessageBox.Show("¡No se pudo recuperar el Objeto de Activo_Inventario!\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                
            }
            return Recuperado; 

        }
    }
}
