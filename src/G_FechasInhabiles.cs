/*
 * Shows the non-working dates of the calendar chosen in the combo, adds a date typed in the masked
 * box and deletes the selected grid rows after confirmation. Every change ends by calling
 * cargarFechas, which reloads the description label and the grid from the database for the current
 * combo text. A help provider opens the form's topic in the application's help file.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_FechasInhabiles : Form
    {
        private HelpProvider ayuda;

        public G_FechasInhabiles()
        {
            InitializeComponent();
            // The help file is looked up in the application's startup folder; with SetShowHelp the
            // form's help button and F1 open the keyword topic set below.
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/fechas_inhabiles.html");
            try
            {
                // Seleccionar un calendario carga su descripción y sus fechas
                ArrayList codigos = new BD_Calendario().getCodigoCalendarios(false);
                foreach (object cod in codigos)
                {
                    this.comboBox_calendario.Items.Add(cod.ToString());
                }
                if (this.comboBox_calendario.Items.Count > 0)
                {
                    // Setting the index raises SelectedIndexChanged, so the first calendar loads
                    // without a separate call; with no calendars the grid stays empty.
                    this.comboBox_calendario.SelectedIndex = 0;
                }
            }
            catch { }
        }

        //METODOS
        private void cargarFechas()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.label_descripcion.Text = new BD_Calendario().getDescripcionCalendario(this.comboBox_calendario.Text);
                this.dataGridView_fechas.DataSource = new BD_Calendario().getFechasInhabiles(this.comboBox_calendario.Text);
                new S_Convertir().FillAllCells(this.dataGridView_fechas, true);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void comboBox_calendario_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cargarFechas();
        }

        private void button_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Calendario_Programa c = new Obj_Calendario_Programa();
                c.Cod_Calendario = this.comboBox_calendario.Text;
                // The masked text includes the dashes, giving text shaped like dd-MM-yyyy, the
                // same pattern the delete path builds from the grid's dates.
                c.Fecha_Inhabil = this.maskedTextBox_fecha.Text;
                new BD_Calendario().setFechasInhabiles(c, "Agregar");
                // The box is cleared and the grid reloaded only when the insert call returns
                // without an exception.
                this.maskedTextBox_fecha.Clear();
                this.cargarFechas();
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the method returns before asking for confirmation.
                if (this.dataGridView_fechas.SelectedRows.Count == 0)
                {
                    return;
                }
                if (new S_GasExcepcion().Pregunta("¿Desea eliminar las fechas inhábiles seleccionadas?", "Eliminar fechas inhábiles") != DialogResult.Yes)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Obj_Calendario_Programa c = new Obj_Calendario_Programa();
                c.Cod_Calendario = this.comboBox_calendario.Text;
                // One delete call per selected row, reusing the same object with only the date
                // replaced; the grid is reloaded once after the loop.
                foreach (DataGridViewRow fila in this.dataGridView_fechas.SelectedRows)
                {
                    // The cell must hold a DateTime; if the cast or a delete fails, the remaining
                    // rows are skipped, as is the reload.
                    c.Fecha_Inhabil = ((DateTime)fila.Cells["Fecha"].Value).ToString("dd-MM-yyyy");
                    new BD_Calendario().setFechasInhabiles(c, "Eliminar");
                }
                this.cargarFechas();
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
