/*
 * Edits one supervisor's code, name, region and current flag. The constructor fills the region
 * combo from BD_Territorio. The search button opens G_Buscador4 as a modal window, and the chosen
 * row comes back through setCodSupervisor. The new button works out the next code from every
 * listed supervisor. The save button builds Obj_Supervisor and Obj_Region from the controls and
 * passes them to BD_Supervisor.setSupervisor, then resets the fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_Supervisor : Form
    {
        public G_Supervisor()
        {
            InitializeComponent();
            try
            {
                this.comboBox_region.DataSource = new BD_Territorio().getCodigosRegiones();
            }
            catch { }
            // This runs after the try block, so the flag starts checked even when the regions fail
            // to load.
            this.checkBox_vigente.Checked = true;
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue el supervisor elegido.
        /// </summary>
        public void setCodSupervisor(string cod_supervisor, string nombre, string region, string vigente)
        {
            this.textBox_codSupervisor.Text = cod_supervisor;
            this.textBox_nombre.Text = nombre;
            // The region is picked by its displayed text.
            this.comboBox_region.Text = region;
            // "True" in any case, or "1", checks the box; any other value, such as "0", clears it.
            this.checkBox_vigente.Checked = vigente.Equals("True", StringComparison.OrdinalIgnoreCase) || vigente.Equals("1");
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // ShowDialog blocks until the search window closes, so the wait cursor stays on
                // until then.
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.Supervisor, true, null, false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Código para un supervisor nuevo: el mayor más uno.
        /// </summary>
        private void button_asignar_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting at 0 makes the first code 1 when no supervisors exist; codes 3, 7 and 5
                // give 8.
                int max = 0;
                foreach (DataRow dr in new BD_Supervisor().getSupervisores("", "Cualquiera", null).Rows)
                {
                    // A code that is not an integer throws here, before any field has changed.
                    max = Math.Max(max, int.Parse(dr["Código Supervisor"].ToString()));
                }
                this.textBox_codSupervisor.Text = (max + 1).ToString();
                this.textBox_nombre.Clear();
                this.checkBox_vigente.Checked = true;
            }
            catch { }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Supervisor s = new Obj_Supervisor();
                Obj_Region r = new Obj_Region();
                s.Cod_Supervisor = this.textBox_codSupervisor.Text;
                s.Nombre = this.textBox_nombre.Text;
                s.Vigente = this.checkBox_vigente.Checked;
                // The region code is taken from the combo's text, not from a separate value.
                r.Cod_Region = this.comboBox_region.Text;
                new BD_Supervisor().setSupervisor(s, r);
                new S_GasExcepcion("I", "Supervisor guardado con éxito");
                // The fields are cleared only after setSupervisor returns without an exception,
                // and the region keeps its selection.
                this.textBox_codSupervisor.Clear();
                this.textBox_nombre.Clear();
                this.checkBox_vigente.Checked = true;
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
