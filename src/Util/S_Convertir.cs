using System.Windows.Forms;

namespace Util
{
    public class S_Convertir
    {
        /// <summary>
        /// Sizes the visible columns to their content, header included; with rellenar the columns
        /// are stretched to the grid's width when they are narrower, otherwise a scroll bar appears.
        /// </summary>
        public void FillAllCells(DataGridView grid, bool rellenar)
        {
            try
            {
                if (grid == null || grid.Columns.Count == 0)
                {
                    return;
                }
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                int ancho = 0;
                foreach (DataGridViewColumn columna in grid.Columns)
                {
                    if (columna.Visible)
                    {
                        ancho += columna.Width;
                    }
                }
                int libre = grid.ClientSize.Width - grid.RowHeadersWidth - ancho;
                if (rellenar && libre > 0)
                {
                    int visibles = grid.Columns.GetColumnCount(DataGridViewElementStates.Visible);
                    foreach (DataGridViewColumn columna in grid.Columns)
                    {
                        if (columna.Visible)
                        {
                            columna.Width += libre / visibles;
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
