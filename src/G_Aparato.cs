/*
 * Shows the registered appliances in a read-only grid and edits one of them at a time in the
 * fields below it. The constructor sets up context help, fills the cylinder list with a fixed
 * first entry followed by the descriptions from BD_Cilindro, then loads the grid. Clicking a row
 * copies its cells into the fields, Nuevo clears them, and Guardar builds an Obj_Aparato and an
 * Obj_Cilindros from the fields, hands both to BD_Aparato.setAparato, then clears the fields and
 * reloads the grid. The row click depends on the grid's column names matching the ones it reads.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Aparato : Form
    {
        private HelpProvider ayuda;

        public G_Aparato()
        {
            InitializeComponent();
            // The help file is looked up in the application's startup folder, and F1 on the form
            // opens the aparatos topic inside it.
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/aparatos.html");
            try
            {
                // Primer ítem: el aparato sin cilindro, como lo muestra getAparatos
                this.comboBox_cilindro.Items.Add("CONECTADO A LA INSTALACION DE GAS");
                ArrayList cilindros = new BD_Cilindro().getDescripcionCilindros();
                foreach (object cilindro in cilindros)
                {
                    this.comboBox_cilindro.Items.Add(cilindro.ToString());
                }
                // Index 0 is the fixed entry added first, so this selection exists even when no
                // cylinders come back.
                this.comboBox_cilindro.SelectedIndex = 0;
            }
            catch { }
            this.checkBox_vigente.Checked = true;
            this.cargarAparatos();
        }

        //METODOS
        private void cargarAparatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The data source is replaced on every call, which is how a save shows up in the
                // grid.
                this.dataGridView_aparatos.DataSource = new BD_Aparato().getAparatos();
                new S_Convertir().FillAllCells(this.dataGridView_aparatos, true);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void limpiarDatos()
        {
            this.textBox_codAparato.Clear();
            this.textBox_descripcion.Clear();
            this.textBox_consumoDiario.Clear();
            // Returns the cylinder choice to the fixed first entry.
            this.comboBox_cilindro.SelectedIndex = 0;
            this.checkBox_vigente.Checked = true;
        }

        private void dataGridView_aparatos_Click(object sender, EventArgs e)
        {
            try
            {
                // With full-row selection and MultiSelect off, any selected cell belongs to the
                // one selected row; with nothing selected the index throws and the catch leaves
                // the fields as they were.
                DataGridViewRow fila = this.dataGridView_aparatos.SelectedCells[0].OwningRow;
                this.textBox_codAparato.Text = fila.Cells["Código Aparato"].Value.ToString();
                this.textBox_descripcion.Text = fila.Cells["Descripción"].Value.ToString();
                // On a drop-down-list combo, setting Text selects the item whose text equals the
                // cell value.
                this.comboBox_cilindro.Text = fila.Cells["Cilindro"].Value.ToString();
                this.textBox_consumoDiario.Text = fila.Cells["Consumo Diario"].Value.ToString();
                // The cell text must read "True" or "False"; other text throws here, after the
                // earlier fields are already filled.
                this.checkBox_vigente.Checked = bool.Parse(fila.Cells["Vigente"].Value.ToString());
            }
            catch { }
        }

        private void button_nuevo_Click(object sender, EventArgs e)
        {
            this.limpiarDatos();
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Aparato a = new Obj_Aparato();
                Obj_Cilindros c = new Obj_Cilindros();
                a.Descripcion = this.textBox_descripcion.Text;
                // Un aparato nuevo toma el código de su descripción: 0 si no existe
                if (this.textBox_codAparato.Text.Equals(""))
                {
                    a.Cod_Aparato = new BD_Aparato().getCodigoAparato(this.textBox_descripcion.Text);
                }
                else
                {
                    a.Cod_Aparato = this.textBox_codAparato.Text;
                }
                // The cylinder goes to setAparato by its description text, not by a code.
                c.Descripcion = this.comboBox_cilindro.Text;
                a.Consumo_Diario = this.textBox_consumoDiario.Text;
                a.Vigente = this.checkBox_vigente.Checked;
                new BD_Aparato().setAparato(a, c);
                // Reached only when setAparato returns; if it throws, the fields keep their values
                // and the grid is not reloaded.
                new S_GasExcepcion("I", "Aparato guardado con éxito");
                this.limpiarDatos();
                this.cargarAparatos();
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
