/*
 * Exports grid contents to CSV. ExportarCSV collects all lines on the grid's thread and writes
 * them afterwards, and Linea joins one row's texts with the separator, wrapping each value in the
 * delimiter when one is given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Util
{
    public class S_Import_Export_CSV
    {
        /// <summary>
        /// Asks where to save and writes the grid's visible columns (header, then the rows as shown)
        /// as CSV. Callers run it on a background thread, so the grid and the dialog are reached
        /// through the grid's own thread, and every error ends here.
        /// </summary>
        public void ExportarCSV(DataGridView grid, string separador, string delimitador)
        {
            try
            {
                // With no separator the method returns before any dialog appears.
                if (string.IsNullOrEmpty(separador))
                {
                    return;
                }
                string archivo = null;
                List<string> lineas = new List<string>();
                // Invoke runs the block synchronously on the grid's thread. archivo stays null if
                // the user cancels, which skips the write below.
                grid.Invoke((MethodInvoker)delegate
                {
                    SaveFileDialog dialogo = new SaveFileDialog();
                    dialogo.Filter = "Archivo CSV (*.csv)|*.csv";
                    dialogo.DefaultExt = "csv";
                    if (dialogo.ShowDialog(grid.FindForm()) != DialogResult.OK)
                    {
                        return;
                    }
                    archivo = dialogo.FileName;
                    // Sorting by DisplayIndex writes the columns in their on-screen order, even
                    // after the user has reordered them.
                    List<DataGridViewColumn> columnas = grid.Columns.Cast<DataGridViewColumn>()
                        .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                    lineas.Add(Linea(columnas.Select(c => c.HeaderText), separador, delimitador));
                    foreach (DataGridViewRow fila in grid.Rows)
                    {
                        // Skips the placeholder row for new entries that an editable grid shows at
                        // the bottom.
                        if (!fila.IsNewRow)
                        {
                            // FormattedValue is the text as displayed, so formatting applied in
                            // the grid carries into the file.
                            lineas.Add(Linea(columnas.Select(c => Convert.ToString(fila.Cells[c.Index].FormattedValue)), separador, delimitador));
                        }
                    }
                });
                if (archivo != null)
                {
                    // Passing true writes UTF-8 with a byte-order mark.
                    File.WriteAllLines(archivo, lineas, new UTF8Encoding(true));
                }
            }
            catch (Exception ex)
            {
                // The inner try keeps a failure while showing the message from escaping the
                // method.
                try { new S_Excepcion("E", "No se puede exportar el listado\n" + ex.Message); } catch { }
            }
        }

        private string Linea(IEnumerable<string> valores, string separador, string delimitador)
        {
            // With a delimiter, each value is wrapped and delimiters inside it are doubled. With
            // delimiter " the value a"b becomes "a""b". Without one, values are written as they
            // are, so a separator inside a value adds a column.
            return string.Join(separador, valores.Select(v => string.IsNullOrEmpty(delimitador)
                ? v : delimitador + v.Replace(delimitador, delimitador + delimitador) + delimitador));
        }
    }
}
