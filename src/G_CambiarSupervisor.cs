/*
 * Moves gas networks from one supervisor to another, either a single network by code or all
 * networks of a chosen supervisor. The constructor loads both supervisor lists and then syncs the
 * enabled controls with the selected mode. The search dialog returns a code through setCodRed,
 * which shows the network's details. The change button finds the current supervisor, rejects a
 * no-op, asks for confirmation, calls cambiarSupervisor and refreshes the label in per-network
 * mode.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_CambiarSupervisor : Form
    {
        public G_CambiarSupervisor()
        {
            InitializeComponent();
            try
            {
                this.comboBox_supervisorActual.DataSource = new BD_Supervisor().getListaSupervisores(false);
                this.comboBox_supervisorNuevo.DataSource = new BD_Supervisor().getListaSupervisores(true);
            }
            catch { }
            // The designer checks radioButton_porRed by default, so after this call the code,
            // search and view controls are enabled and the current-supervisor combo is disabled.
            radioButton_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue la red de gas elegida.
        /// </summary>
        public void setCodRed(string cod_red)
        {
            this.textBox_codRed.Text = cod_red;
            // Setting Text first fires TextChanged, which clears the label, and this call then
            // refills it; the order matters.
            button_ver_Click(new object(), new EventArgs());
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_codRed.Enabled = this.radioButton_porRed.Checked;
            this.button_buscar.Enabled = this.radioButton_porRed.Checked;
            this.button_ver.Enabled = this.radioButton_porRed.Checked;
            // The new-supervisor combo is never toggled, so it stays enabled in both modes.
            this.comboBox_supervisorActual.Enabled = this.radioButton_porSupervisor.Checked;
        }

        private void textBox_codRed_TextChanged(object sender, EventArgs e)
        {
            this.label_nombreRed.Text = "";
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Passing this lets the search dialog call setCodRed; finally restores the cursor
                // once the modal dialog closes or fails.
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
                // Nombre - comuna - supervisor.
                this.label_nombreRed.Text = new BD_RedGas().getNombreRedGas(r.CodRed);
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
                Obj_Supervisor s1 = new Obj_Supervisor();
                Obj_Supervisor s2 = new Obj_Supervisor();
                if (this.radioButton_porRed.Checked)
                {
                    r.CodRed = this.textBox_codRed.Text;
                    ArrayList actual = new BD_Supervisor().getNombreSupervisorEncargado(r.CodRed);
                    // Rejects both an unknown code (empty list) and a network whose first entry is
                    // an empty name, since either leaves no current supervisor to move from.
                    if (actual.Count == 0 || actual[0].ToString().Equals(""))
                    {
                        throw new S_GasExcepcion("E", "No se encontró la red de gas o no tiene supervisor");
                    }
                    s1.Nombre = actual[0].ToString();
                }
                else
                {
                    // In supervisor mode the current supervisor is the combo's text, not looked up
                    // from any network.
                    s1.Nombre = this.comboBox_supervisorActual.Text;
                }
                s2.Nombre = this.comboBox_supervisorNuevo.Text;
                // Names are compared as text; choosing the same supervisor in both places stops
                // here before any confirmation.
                if (s1.Nombre.Equals(s2.Nombre))
                {
                    throw new S_GasExcepcion("E", "El supervisor nuevo debe ser distinto del actual");
                }
                string mensaje = this.radioButton_porRed.Checked
                    ? "La red de gas " + r.CodRed + " pasará del supervisor " + s1.Nombre + " a " + s2.Nombre
                    : "Todas las redes de gas del supervisor " + s1.Nombre + " pasarán a " + s2.Nombre;
                if (new S_GasExcepcion().Pregunta(mensaje + "\n¿Desea continuar?", "Cambiar supervisor") == DialogResult.Yes)
                {
                    // In supervisor mode r.CodRed stays unset, and only the mode flag and both
                    // names drive the change.
                    new BD_Supervisor().cambiarSupervisor(this.radioButton_porRed.Checked, r, s1, s2);
                    new S_GasExcepcion("I", "Supervisor cambiado con éxito");
                    if (this.radioButton_porRed.Checked)
                    {
                        // Refreshes the label so it reflects the network after the change;
                        // supervisor mode has no single network to show.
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
            // button_cerrar is also the form's CancelButton, so pressing Escape reaches this
            // handler too.
            this.Dispose();
        }
    }
}
