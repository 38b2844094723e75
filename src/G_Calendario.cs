/*
 * Lists the stored calendars in a grid and edits one calendar at a time through the fields below
 * it. Clicking a row copies that calendar into the fields, and "Nuevo" clears them and proposes
 * the highest existing code plus one. Saving sends the fields to BD_Calendario, optionally adds
 * the weekend dates, then clears the fields and reloads the grid. Every handler ends in an empty
 * catch, so a failure leaves the form as it was.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Calendario : Form
    {
        private HelpProvider ayuda;

        public G_Calendario()
        {
            InitializeComponent();
            // F1 on the form opens the given topic of the compiled help file stored next to the
            // executable.
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/calendario.html");
            // Matches the default that limpiarDatos restores.
            this.checkBox_vigente.Checked = true;
            this.cargarCalendarios();
        }

        //METODOS
        private void cargarCalendarios()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The grid is rebound on every load, so after a save it shows the calendars as
                // stored.
                this.dataGridView_calendarios.DataSource = new BD_Calendario().getCalendarios();
                new S_Convertir().FillAllCells(this.dataGridView_calendarios, true);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Resets every field to its default so values from an earlier row or code do not carry
        /// over into the next save.
        /// </summary>
        private void limpiarDatos()
        {
            this.textBox_codCalendario.Clear();
            this.maskedTextBox_fechaInicio.Clear();
            this.maskedTextBox_fechaTermino.Clear();
            this.textBox_descripcion.Clear();
            this.checkBox_vigente.Checked = true;
            this.checkBox_finesDeSemana.Checked = false;
        }

        private void dataGridView_calendarios_Click(object sender, EventArgs e)
        {
            try
            {
                // With full-row and single selection, the first selected cell identifies the
                // clicked row.
                DataGridViewRow fila = this.dataGridView_calendarios.SelectedCells[0].OwningRow;
                this.limpiarDatos();
                this.textBox_codCalendario.Text = fila.Cells["Código Calendario"].Value.ToString();
                // The dd-MM-yyyy format fills the 00-00-0000 mask exactly; the cell value must be
                // a DateTime or the cast throws.
                this.maskedTextBox_fechaInicio.Text = ((DateTime)fila.Cells["Fecha Inicio"].Value).ToString("dd-MM-yyyy");
                this.maskedTextBox_fechaTermino.Text = ((DateTime)fila.Cells["Fecha Término"].Value).ToString("dd-MM-yyyy");
                this.textBox_descripcion.Text = fila.Cells["Descripción"].Value.ToString();
                // The cell text is parsed as a boolean, e.g. "True" checks the box.
                this.checkBox_vigente.Checked = bool.Parse(fila.Cells["Vigente"].Value.ToString());
            }
            catch { }
        }

        // Asigna el siguiente código libre
        private void button_asignar_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting from 0, existing codes 1, 3 and 7 give 8, and an empty list gives 1;
                // any code that is not an integer makes int.Parse throw and nothing changes.
                int codigo = 0;
                ArrayList codigos = new BD_Calendario().getCodigoCalendarios(false);
                foreach (object cod in codigos)
                {
                    codigo = Math.Max(codigo, int.Parse(cod.ToString()));
                }
                this.limpiarDatos();
                this.textBox_codCalendario.Text = (codigo + 1).ToString();
            }
            catch { }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Calendario_Programa c = new Obj_Calendario_Programa();
                c.Cod_Calendario = this.textBox_codCalendario.Text;
                c.Fecha_Inicio = this.maskedTextBox_fechaInicio.Text;
                c.Fecha_Termino = this.maskedTextBox_fechaTermino.Text;
                c.Descripcion = this.textBox_descripcion.Text;
                c.Vigente = this.checkBox_vigente.Checked;
                // The dates go as the masked text, in dd-MM-yyyy form.
                new BD_Calendario().setCalendario(c);
                // Sábados y domingos del calendario completo como fechas inhábiles
                if (this.checkBox_finesDeSemana.Checked)
                {
                    // Runs only after the calendar itself is stored.
                    new BD_Calendario().setFinDeSemana(c, false);
                }
                // Reached only if both writes succeed; on an exception the fields keep the user's
                // input.
                new S_GasExcepcion("I", "Calendario guardado con éxito");
                this.limpiarDatos();
                this.cargarCalendarios();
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
