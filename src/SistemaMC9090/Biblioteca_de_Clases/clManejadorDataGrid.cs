using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaMC9090.Biblioteca_de_Clases
{
    /// <summary>
    /// Colours the rows of a detail grid by the columns whose indexes the form sets (0 means the
    /// grid has no such column), from when it is created: a row with a special reason is blue, one
    /// with a reason grey, a complete row green, a row read beyond what was asked red, and a row
    /// still short whose stock cannot cover what is asked yellow. The last instance made for a grid
    /// replaces the one before.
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

        private static readonly Dictionary<DataGrid, clManejadorDataGrid> manejadores = new Dictionary<DataGrid, clManejadorDataGrid>();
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
            clManejadorDataGrid anterior;
            if (manejadores.TryGetValue(grid, out anterior))
                grid.Paint -= anterior.grid_Paint;
            else
                grid.Disposed += delegate { manejadores.Remove(grid); };
            manejadores[grid] = this;
            grid.Paint += grid_Paint;
            grid.Invalidate();
        }

        private void grid_Paint(object sender, PaintEventArgs e)
        {
            if (grid.DataSource == null || grid.BindingContext == null)
                return;
            int filas = grid.BindingContext[grid.DataSource, grid.DataMember].Count;
            for (int fila = 0; fila < filas; fila++)
            {
                Rectangle celda = grid.GetCellBounds(fila, 0);
                if (celda.Bottom < 0 || celda.Top > grid.ClientSize.Height || celda.Height == 0)
                    continue;
                Color? color = ColorDeFila(fila);
                if (color == null)
                    continue;
                using (SolidBrush brocha = new SolidBrush(Color.FromArgb(90, color.Value)))
                    e.Graphics.FillRectangle(brocha, celda.Left, celda.Top, grid.ClientSize.Width - celda.Left, celda.Height);
            }
        }

        private Color? ColorDeFila(int fila)
        {
            if (Indice_Columna_Razon_Especial > 0 && Valor(fila, Indice_Columna_Razon_Especial) == "True")
                return Color.DeepSkyBlue;
            string razon = Indice_Columna_Razon > 0 ? Valor(fila, Indice_Columna_Razon) : "";
            if (razon != "" && razon != "0")
                return Color.Gray;
            if (Indice_Columna_Diferencias <= 0)
                return null;

            int falta = Numero(fila, Indice_Columna_Diferencias);
            if (Comportamiento_Clase != ComportamientoDeLaClase.Comportamiento_EntregaPrestamos)
                falta = -falta;
            if (falta == 0)
                return Color.LimeGreen;
            if (falta < 0)
                return Color.Red;
            if (Indice_Columna_Inventario > 0)
            {
                int pedido = Indice_Columna_Cantidad_Requerida_Pendiente > 0 ? Numero(fila, Indice_Columna_Cantidad_Requerida_Pendiente) : falta;
                int enTransito = Indice_Columna_Cantidad_En_Transito > 0 ? Numero(fila, Indice_Columna_Cantidad_En_Transito) : 0;
                if (Numero(fila, Indice_Columna_Inventario) + enTransito < pedido)
                    return Color.Yellow;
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
