/*
 * Loads a CSV file chosen by the user into a grid, as a table of text columns fixed by the import
 * kind, then, after a confirmation, passes that table to the matching BD_ class to check and save
 * it. The constructor picks the expected columns from tipo. button_examinar_Click fills datos
 * through leerCSV, which splits each line with separar. button_importar_Click reads datos, and its
 * button is enabled only after a file with at least one row has loaded. Both handlers end in empty
 * catch blocks, so a failure only stops the step and restores the cursor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    /// <summary>
    /// Importa redes de gas ("Red_de_Gas"), establecimientos ("Establecimiento") o servicios
    /// ("Racion") desde un archivo CSV con el formato de las exportaciones del programa: separador
    /// ';', textos entre '"' y una primera línea de encabezado. Las columnas van en el orden que
    /// leen verificarImportacion y setImportacion; un campo vacío se importa como nulo.
    /// </summary>
    public partial class SG_Importar : Form
    {
        /// <summary>
        /// Import kind: "Red_de_Gas", "Establecimiento" or "Racion". It chooses both the expected
        /// columns and the BD_ class used on import.
        /// </summary>
        private string tipo;
        /// <summary>
        /// Expected fields in file order. leerCSV names the table's columns after them and requires
        /// each data line to have exactly this many fields.
        /// </summary>
        private string[] columnas;
        /// <summary>
        /// Table of the last file read. It stays null until a file loads successfully, and it is
        /// what button_importar_Click imports.
        /// </summary>
        private DataTable datos;

        public SG_Importar(string tipo)
        {
            InitializeComponent();
            this.tipo = tipo;
            if (tipo.Equals("Red_de_Gas"))
            {
                Text = "Importar Redes de Gas";
                columnas = new string[] { "COD_RED", "COD_SUPERVISOR", "COD_PROVEEDOR", "COD_TABLA", "COD_CALENDARIO", "COD_COMUNA",
                    "NOMBRE", "DIRECCION", "CONSUMO_ESPERADO", "VIGENTE", "OBSERVACION", "CALCULO_MANUAL" };
            }
            else if (tipo.Equals("Establecimiento"))
            {
                Text = "Importar Establecimientos";
                columnas = new string[] { "COD_ESTABLECIMIENTO", "COD_RED", "COD_RBD", "DV_RBD", "NOMBRE", "DIRECCION", "ID_SIA", "VIGENTE" };
            }
            else if (tipo.Equals("Racion"))
            {
                Text = "Importar Servicios";
                columnas = new string[] { "COD_ESTABLECIMIENTO", "PROGRAMA", "TIPO_SERVICIO", "RACIONES", "ASIGNACION", "FECHA_COMIENZO" };
            }
            // The label shows the required order so the user can build the file to match it; the
            // header line itself is never checked.
            label_columnas.Text = "Columnas: " + String.Join("; ", columnas);
        }

        private void button_examinar_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog_archivo.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // State is cleared before reading. If leerCSV throws, the empty catch leaves an
                // empty grid, "0 registros" and a disabled import button, and datos stays null.
                datos = null;
                dataGridView_datos.DataSource = null;
                label_registros.Text = "0 registros";
                button_importar.Enabled = false;
                textBox_archivo.Text = openFileDialog_archivo.FileName;
                datos = leerCSV(textBox_archivo.Text);
                dataGridView_datos.DataSource = datos;
                // Sizes the columns to their content without stretching them to the grid width.
                new S_Convertir().FillAllCells(dataGridView_datos, false);
                label_registros.Text = datos.Rows.Count + " registros";
                // Enabling only with rows also guarantees datos is not null when
                // button_importar_Click runs.
                button_importar.Enabled = datos.Rows.Count > 0;
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Lee el archivo a una tabla de textos con las columnas esperadas; la primera línea es el
        /// encabezado y se omite. Un archivo que no es UTF-8 se lee como Windows-1252 (Excel).
        /// </summary>
        private DataTable leerCSV(string archivo)
        {
            byte[] bytes = File.ReadAllBytes(archivo);
            string texto;
            try
            {
                // The second argument makes invalid UTF-8 throw instead of being replaced. A file
                // saved in Windows-1252 with an accented letter therefore lands in the catch and
                // is decoded again from the same bytes.
                texto = new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                texto = Encoding.GetEncoding(1252).GetString(bytes);
            }
            texto = texto.TrimStart('\uFEFF');
            DataTable dt = new DataTable();
            foreach (string columna in columnas)
            {
                dt.Columns.Add(columna);
            }
            // CRLF and lone CR become LF before quotes are looked at, so a field can never span
            // two lines.
            string[] lineas = texto.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            // Index 0 is the header and is skipped whatever it contains.
            for (int i = 1; i < lineas.Length; i++)
            {
                // Blank or whitespace-only lines are ignored, such as the empty string left after
                // a trailing line break.
                if (lineas[i].Trim().Equals(""))
                {
                    continue;
                }
                List<string> campos = separar(lineas[i]);
                if (campos.Count != columnas.Length)
                {
                    // One bad line aborts the whole read. i + 1 is the line number in the file
                    // counting the header, so the third line (i = 2) is reported as "La línea 3".
                    throw new S_GasExcepcion("E", "La línea " + (i + 1) + " tiene " + campos.Count + " columnas, se esperaban " + columnas.Length);
                }
                DataRow fila = dt.NewRow();
                for (int j = 0; j < campos.Count; j++)
                {
                    // Fields arrive trimmed from separar, so a field that is empty or all spaces,
                    // quoted or not, becomes DBNull. For example, 1;"";x stores null in the middle
                    // column.
                    if (campos[j].Equals(""))
                    {
                        fila[j] = DBNull.Value;
                    }
                    else
                    {
                        fila[j] = campos[j];
                    }
                }
                dt.Rows.Add(fila);
            }
            return dt;
        }

        /// <summary>
        /// Separa una línea por ';'. Un campo entre comillas puede contener ';' y "" (una comilla).
        /// </summary>
        private List<string> separar(string linea)
        {
            // Walks the line one character at a time with a single in-quotes flag. A line with n
            // separators outside quotes gives n + 1 fields.
            List<string> campos = new List<string>();
            StringBuilder campo = new StringBuilder();
            bool comillas = false;
            for (int i = 0; i < linea.Length; i++)
            {
                char c = linea[i];
                if (comillas)
                {
                    // Inside quotes, a doubled quote adds one quote and skips the second one; a
                    // single quote ends the quoted part.
                    if (c == '"' && i + 1 < linea.Length && linea[i + 1] == '"')
                    {
                        campo.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        // Text after a closing quote keeps going into the same field, so "ab"c
                        // yields abc.
                        comillas = false;
                    }
                    else
                    {
                        campo.Append(c);
                    }
                }
                else if (c == '"')
                {
                    // A quote opens quoting anywhere in a field, not only at its start. For
                    // example, a"b;c"d is one field, ab;cd.
                    comillas = true;
                }
                else if (c == ';')
                {
                    // The trim also removes spaces at the edges of quoted text, because it runs
                    // after the quotes are gone.
                    campos.Add(campo.ToString().Trim());
                    campo.Length = 0;
                }
                else
                {
                    campo.Append(c);
                }
            }
            // The last field is always added, so an empty line would give one empty field. An
            // unclosed quote pulls the rest of the line into that last field.
            campos.Add(campo.ToString().Trim());
            return campos;
        }

        private void button_importar_Click(object sender, EventArgs e)
        {
            try
            {
                // The count shown is the number of loaded rows; answering anything but Yes imports
                // nothing.
                DialogResult confirmar = new S_GasExcepcion().Pregunta("Se importarán " + datos.Rows.Count + " registros\n¿Desea continuar?", "Importar");
                if (confirmar != DialogResult.Yes)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                if (tipo.Equals("Red_de_Gas"))
                {
                    BD_RedGas bd = new BD_RedGas();
                    // If verificarImportacion throws, setImportacion is never reached, so a table
                    // is saved only after its check returns.
                    bd.verificarImportacion(datos);
                    bd.setImportacion(datos);
                }
                else if (tipo.Equals("Establecimiento"))
                {
                    BD_Establecimiento bd = new BD_Establecimiento();
                    bd.verificarImportacion(datos);
                    bd.setImportacion(datos);
                }
                else if (tipo.Equals("Racion"))
                {
                    BD_Racion bd = new BD_Racion();
                    bd.verificarImportacion(datos);
                    // verificarImportacion no revisa la fecha de comienzo.
                    foreach (DataRow fila in datos.Rows)
                    {
                        // The Obj_Racion is thrown away; only running the setter on each row's
                        // date matters. An empty field gives "" here, because DBNull.ToString()
                        // returns an empty string. Any exception skips setImportacion.
                        new Obj_Racion().Fecha_Comienzo = fila["FECHA_COMIENZO"].ToString();
                    }
                    bd.setImportacion(datos);
                }
                // The success message object is created and not thrown; it is reached only if
                // every step above returned.
                new S_GasExcepcion("I", "Importación realizada con éxito");
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }
    }
}
