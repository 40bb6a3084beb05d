using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// Colours the rows of a detail grid by the columns whose indexes the form sets (0 means the
    /// grid has no such column): a row with a special reason is blue, one with a reason grey, a
    /// complete row green, a row read beyond what was asked red, and a row still short whose stock
    /// cannot cover what is asked yellow. It swaps the grid's text columns for columns that paint
    /// their cells with the row's colour; a later instance made for the same grid takes them over.
    /// </summary>
    public class clManejadorDataGrid
    {
        public enum ComportamientoDeLaClase
        {
            /// <summary>Difference = read - asked (negative while short).</summary>
            Comportamiento_Transferencia_Proforma,
            Comportamiento_Rechequeo,
            Comportamiento_Pedidos_Locales,
            Comportamiento_ReciboMercaderias,
            /// <summary>Difference = asked - delivered (positive while short).</summary>
            Comportamiento_EntregaPrestamos
        }

        private readonly DataGrid grid;

        public ComportamientoDeLaClase Comportamiento_Clase { get; set; }
        public int Indice_Columna_Cantidad_Requerida_Pendiente { get; set; }
        public int Indice_Columna_Inventario { get; set; }
        public int Indice_Columna_Diferencias { get; set; }
        public int Indice_Columna_Cantidad_En_Transito { get; set; }
        public int Indice_Columna_Razon { get; set; }
        public int Indice_Columna_Razon_Especial { get; set; }

        public clManejadorDataGrid(DataGrid pGrid)
        {
            grid = pGrid;
            // The table styles are taken out and put back, so that the grid binds the new columns.
            DataGridTableStyle[] estilos = new DataGridTableStyle[grid.TableStyles.Count];
            grid.TableStyles.CopyTo(estilos, 0);
            foreach (DataGridTableStyle estilo in estilos)
                grid.TableStyles.Remove(estilo);
            foreach (DataGridTableStyle estilo in estilos)
            {
                List<DataGridColumnStyle> columnas = new List<DataGridColumnStyle>();
                foreach (DataGridColumnStyle columna in estilo.GridColumnStyles)
                {
                    ColumnaColoreada coloreada = columna as ColumnaColoreada;
                    DataGridTextBoxColumn texto = columna as DataGridTextBoxColumn;
                    if (coloreada == null && texto != null)
                        coloreada = new ColumnaColoreada(texto);
                    if (coloreada != null)
                        coloreada.Manejador = this;
                    columnas.Add(coloreada ?? columna);
                }
                estilo.GridColumnStyles.Clear();
                estilo.GridColumnStyles.AddRange(columnas.ToArray());
            }
            foreach (DataGridTableStyle estilo in estilos)
                grid.TableStyles.Add(estilo);
        }

        /// <summary>
        /// A text column that paints its cell with the colour its grid's manager gives the row.
        /// </summary>
        private class ColumnaColoreada : DataGridTextBoxColumn
        {
            public clManejadorDataGrid Manejador;

            public ColumnaColoreada(DataGridTextBoxColumn pColumna)
            {
                MappingName = pColumna.MappingName;
                HeaderText = pColumna.HeaderText;
                Width = pColumna.Width;
                Format = pColumna.Format;
                FormatInfo = pColumna.FormatInfo;
                NullText = pColumna.NullText;
                ReadOnly = pColumna.ReadOnly;
                Alignment = pColumna.Alignment;
            }

            protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
            {
                Color? color = Manejador.grid.IsSelected(rowNum) ? null : Manejador.ColorDeFila(rowNum);
                if (color == null)
                {
                    base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
                    return;
                }
                using (SolidBrush brocha = new SolidBrush(color.Value))
                    base.Paint(g, bounds, source, rowNum, brocha, foreBrush, alignToRight);
            }
        }

        private Color? ColorDeFila(int fila)
        {
            if (Indice_Columna_Razon_Especial > 0 && Valor(fila, Indice_Columna_Razon_Especial) == "True")
                return Color.LightSkyBlue;
            string razon = Indice_Columna_Razon > 0 ? Valor(fila, Indice_Columna_Razon) : "";
            if (razon != "" && razon != "0")
                return Color.LightGray;
            if (Indice_Columna_Diferencias <= 0)
                return null;

            int falta = Numero(fila, Indice_Columna_Diferencias);
            if (Comportamiento_Clase != ComportamientoDeLaClase.Comportamiento_EntregaPrestamos)
                falta = -falta;
            if (falta == 0)
                return Color.LightGreen;
            if (falta < 0)
                return Color.LightCoral;
            if (Indice_Columna_Inventario > 0)
            {
                int pedido = Indice_Columna_Cantidad_Requerida_Pendiente > 0 ? Numero(fila, Indice_Columna_Cantidad_Requerida_Pendiente) : falta;
                int enTransito = Indice_Columna_Cantidad_En_Transito > 0 ? Numero(fila, Indice_Columna_Cantidad_En_Transito) : 0;
                if (Numero(fila, Indice_Columna_Inventario) + enTransito < pedido)
                    return Color.Khaki;
            }
            return null;
        }

        private string Valor(int fila, int columna)
        {
            try
            {
                object valor = grid[fila, columna];
                return valor == null ? "" : valor.ToString().Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        private int Numero(int fila, int columna)
        {
            int numero;
            return int.TryParse(Valor(fila, columna), out numero) ? numero : 0;
        }
    }
}
