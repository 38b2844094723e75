/*
 * Reassigns gas networks from one calendar to another, either a single network typed or picked by
 * code, or every network on a chosen current calendar, optionally limited to one region. The
 * constructor loads the calendar and region lists and then syncs which controls are enabled with
 * the selected mode. The search dialog hands a network code back through setCodRed, which shows
 * that network's name and current calendar. The change button works out the current and new
 * calendars, rejects a no-op, asks for confirmation, calls cambiarCalendario and refreshes the
 * label in per-network mode.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_CambiarCalendario : Form
    {
        public G_CambiarCalendario()
        {
            InitializeComponent();
            try
            {
                // The two lists come from separate calls with different flags, so the current and
                // new combos need not offer the same entries.
                this.comboBox_calendarioActual.DataSource = new BD_Calendario().getDescripcionCalendarios(false);
                this.comboBox_calendarioNuevo.DataSource = new BD_Calendario().getDescripcionCalendarios(true);
                // "Todas" deja la región sin asignar, que cambiarCalendario envía como null.
                ArrayList regiones = new BD_Territorio().getCodigosRegiones();
                // Inserted at index 0 so it is the first entry and the initial selection of the
                // bound combo.
                regiones.Insert(0, "Todas");
                this.comboBox_region.DataSource = regiones;
            }
            catch { }
            // Runs after the try so the enabled states match the checked radio button even when
            // loading the lists fails and the combos stay empty.
            radioButton_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue la red de gas elegida.
        /// </summary>
        public void setCodRed(string cod_red)
        {
            this.textBox_codRed.Text = cod_red;
            // Setting Text first fires TextChanged, which clears the label; only then does this
            // call refill it, so reversing the two lines would leave it blank.
            button_ver_Click(new object(), new EventArgs());
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Code, search and view controls are usable only in per-network mode; the new-calendar
            // combo is never toggled, so it stays enabled in both modes.
            this.textBox_codRed.Enabled = this.radioButton_porRed.Checked;
            this.button_buscar.Enabled = this.radioButton_porRed.Checked;
            this.button_ver.Enabled = this.radioButton_porRed.Checked;
            this.comboBox_calendarioActual.Enabled = this.radioButton_porCalendario.Checked;
            this.comboBox_region.Enabled = this.radioButton_porCalendario.Checked;
        }

        private void textBox_codRed_TextChanged(object sender, EventArgs e)
        {
            // Clears the label so it never shows a name for a code other than the one typed.
            this.label_nombreRed.Text = "";
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Passing this lets the search dialog call back into setCodRed; the wait cursor
                // stays while the modal dialog is open and finally restores it.
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.RedGas, true, null, false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_ver_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Red_Gas r = new Obj_Red_Gas();
                r.CodRed = this.textBox_codRed.Text;
                // If the network has no calendar entry, indexing [0] throws, the empty catch ends
                // the method and the label keeps its previous text.
                this.label_nombreRed.Text = new BD_RedGas().getNombreRedGas(r.CodRed) + "\nCalendario: " + new BD_Calendario().getDescripcionCalendarios(r.CodRed)[0];
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_cambiar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Red_Gas r = new Obj_Red_Gas();
                Obj_Region re = new Obj_Region();
                Obj_Calendario_Programa c1 = new Obj_Calendario_Programa();
                Obj_Calendario_Programa c2 = new Obj_Calendario_Programa();
                if (this.radioButton_porRed.Checked)
                {
                    r.CodRed = this.textBox_codRed.Text;
                    ArrayList actual = new BD_Calendario().getDescripcionCalendarios(r.CodRed);
                    // An empty list means the code matched nothing; the throw lands in the empty
                    // catch below, so no confirmation is asked and nothing changes.
                    if (actual.Count == 0)
                    {
                        throw new S_GasExcepcion("E", "No se encontró la red de gas");
                    }
                    // In per-network mode the current calendar comes from the database, not from
                    // the current-calendar combo.
                    c1.Descripcion = actual[0].ToString();
                }
                else
                {
                    c1.Descripcion = this.comboBox_calendarioActual.Text;
                    if (!this.comboBox_region.Text.Equals("Todas"))
                    {
                        re.Cod_Region = this.comboBox_region.Text;
                    }
                }
                c2.Descripcion = this.comboBox_calendarioNuevo.Text;
                // Compares descriptions as text: if both are the same description, the method
                // stops here before any confirmation.
                if (c1.Descripcion.Equals(c2.Descripcion))
                {
                    throw new S_GasExcepcion("E", "El calendario nuevo debe ser distinto del actual");
                }
                string mensaje = this.radioButton_porRed.Checked
                    ? "La red de gas " + r.CodRed + " pasará del calendario " + c1.Descripcion + " a " + c2.Descripcion
                    : "Las redes de gas del calendario " + c1.Descripcion + " (región: " + this.comboBox_region.Text + ") pasarán a " + c2.Descripcion;
                if (new S_GasExcepcion().Pregunta(mensaje + "\n¿Desea continuar?", "Cambiar calendario") == DialogResult.Yes)
                {
                    // Only the objects filled for the active mode carry values: r.CodRed is unset
                    // in calendar mode, and re stays empty in per-network mode.
                    new BD_Calendario().cambiarCalendario(this.radioButton_porRed.Checked, r, c1, c2, re);
                    new S_GasExcepcion("I", "Calendario cambiado con éxito");
                    if (this.radioButton_porRed.Checked)
                    {
                        // Refreshes the label so it shows the network's new calendar; calendar
                        // mode has no single network to show.
                        button_ver_Click(new object(), new EventArgs());
                    }
                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
