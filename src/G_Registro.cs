/*
 * Lists activity-log rows in a grid, fetched through BD_Util.getRegistro either with one free-text
 * term or with up to three column/value pairs and an optional date range. The constructor fills
 * the three filter combos with the column names of getRegistro. Both search buttons replace the
 * grid's data source and then call mostrarResultados, which formats the cells and puts the row
 * count in the results title. The date checkbox sets whether the pickers are enabled and whether
 * the advanced search names a date column.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    /// <summary>
    /// Registro de actividades (dbo.getRegistro): búsqueda rápida en todas las columnas o avanzada
    /// por hasta tres columnas y un rango de fechas.
    /// </summary>
    public partial class G_Registro : Form
    {
        public G_Registro()
        {
            InitializeComponent();
            try
            {
                ArrayList columnas = new BD_Util().getNombreColumnas("getRegistro");
                // Cada combo con su propia copia, para que no compartan la posición.
                comboBox_filtro1.DataSource = columnas.Clone();
                comboBox_filtro2.DataSource = columnas.Clone();
                comboBox_filtro3.DataSource = columnas.Clone();
            }
            catch { }
        }

        private void button_buscarRapido_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The quick search sends only the typed text; the grid gets whatever table comes
                // back.
                dataGridView_registro.DataSource = new BD_Util().getRegistro(textBox_buscarRapido.Text);
                mostrarResultados();
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_buscarAvanzado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // An empty name means no date range; when checked, the range applies to the "Fecha
                // Registro" column.
                String rango_fecha = "";
                if (checkBox_habilitarFechas.Checked)
                {
                    rango_fecha = "Fecha Registro";
                }
                // Both picker dates are sent even when the range is off, as short date strings in
                // the current culture's format.
                dataGridView_registro.DataSource = new BD_Util().getRegistro(comboBox_filtro1.Text, textBox_valor1.Text,
                    comboBox_filtro2.Text, textBox_valor2.Text, comboBox_filtro3.Text, textBox_valor3.Text, rango_fecha,
                    dateTimePicker_desde.Value.ToShortDateString(), dateTimePicker_hasta.Value.ToShortDateString());
                mostrarResultados();
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void mostrarResultados()
        {
            new S_Convertir().FillAllCells(dataGridView_registro, true);
            // A grid holding 12 rows gives the title "12 Resultados".
            groupBox_resultados.Text = dataGridView_registro.Rows.Count + " Resultados";
        }

        private void checkBox_habilitarFechas_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers can be used only while the checkbox is checked.
            dateTimePicker_desde.Enabled = checkBox_habilitarFechas.Checked;
            dateTimePicker_hasta.Enabled = checkBox_habilitarFechas.Checked;
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
