/*
 * Lists the gas orders issued in one region between two dates and shows the row count in the
 * results frame. Regions are loaded once when the form opens.
 */
using System;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    /// <summary>
    /// Órdenes de gas emitidas en una región durante un período (dbo.getOrdenesEmitidas). Se abre
    /// desde G_Estadistica.
    /// </summary>
    public partial class G_OrdenesEmitidas : Form
    {
        public G_OrdenesEmitidas()
        {
            InitializeComponent();
            try
            {
                comboBox_region.DataSource = new BD_Util().getCodigosRegiones();
            }
            catch { }
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the date parts are compared, so equal dates form a valid one-day range; a
                // reversed range skips the query and keeps the previous results.
                if (dateTimePicker_desde.Value.Date > dateTimePicker_hasta.Value.Date)
                {
                    throw new S_GasExcepcion("E", "La fecha desde no puede ser posterior a la fecha hasta");
                }
                dataGridView_ordenes.DataSource = new BD_Estadistica().getOrdenesEmitidas(comboBox_region.Text,
                    dateTimePicker_desde.Value.ToShortDateString(), dateTimePicker_hasta.Value.ToShortDateString());
                new S_Convertir().FillAllCells(dataGridView_ordenes, true);
                // The grid does not allow adding rows, so the count contains data rows only.
                groupBox2.Text = dataGridView_ordenes.Rows.Count + " Resultados";
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
