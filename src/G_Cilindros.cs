/*
 * Keeps the cylinder catalogue: the grid is filled from BD_Cilindro, and clicking a row copies its
 * values into the edit fields. Saving builds an Obj_Cilindros from those fields and hands it to
 * setCilindro, then clears the fields and reloads the grid. Every database error is swallowed, so
 * a failure leaves the form as it was.
 */
using System;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Cilindros : Form
    {
        private HelpProvider ayuda;

        public G_Cilindros()
        {
            InitializeComponent();
            // The help file is looked up next to the executable, and F1 on this form opens the
            // cylinders topic.
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/cilindros.html");
            // Loading in the constructor means the grid is filled before the form is first shown.
            this.cargarCilindros();
        }

        //METODOS
        private void cargarCilindros()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.dataGridView_cilindros.DataSource = new BD_Cilindro().getCilindros();
                // Cell formatting runs after the DataSource is assigned, so it only touches the
                // columns that binding created.
                new S_Convertir().FillAllCells(this.dataGridView_cilindros, true);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Clears the code too: saving with an empty code inserts a new cylinder.
        /// </summary>
        private void limpiarDatos()
        {
            this.textBox_codCilindro.Clear();
            this.textBox_capacidad.Clear();
            this.comboBox_unidadMedida.Text = "";
            this.textBox_descripcion.Clear();
            this.comboBox_tipo.Text = "";
        }

        private void dataGridView_cilindros_Click(object sender, EventArgs e)
        {
            try
            {
                // The cells are read by the column names that getCilindros returns. With no
                // selected cell or a renamed column, this throws and the catch leaves the fields
                // unchanged.
                DataGridViewRow fila = this.dataGridView_cilindros.SelectedCells[0].OwningRow;
                this.textBox_codCilindro.Text = fila.Cells["Código Cilindro"].Value.ToString();
                this.textBox_capacidad.Text = fila.Cells["Capacidad"].Value.ToString();
                this.comboBox_unidadMedida.Text = fila.Cells["Unidad de Medida"].Value.ToString();
                this.textBox_descripcion.Text = fila.Cells["Descripción"].Value.ToString();
                this.comboBox_tipo.Text = fila.Cells["Tipo"].Value.ToString();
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
                Obj_Cilindros c = new Obj_Cilindros();
                // Sin código, setCilindro envía null y el cilindro se ingresa como nuevo
                if (!this.textBox_codCilindro.Text.Equals(""))
                {
                    c.Cod_Cilindro = this.textBox_codCilindro.Text;
                }
                c.Capacidad = this.textBox_capacidad.Text;
                c.Unidad_Medida = this.comboBox_unidadMedida.Text;
                c.Descripcion = this.textBox_descripcion.Text;
                c.Tipo = this.comboBox_tipo.Text;
                // If setCilindro throws, the steps below are skipped, so the typed values stay for
                // a retry.
                new BD_Cilindro().setCilindro(c);
                new S_GasExcepcion("I", "Cilindro guardado con éxito");
                this.limpiarDatos();
                this.cargarCilindros();
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and frees its controls.
            this.Dispose();
        }
    }
}
