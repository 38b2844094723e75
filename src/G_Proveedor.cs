/*
 * Shows suppliers in a search grid and edits one at a time in the lower fields. The constructor
 * sets up F1 help and fills the grid through the search handler. Clicking a row copies its cells
 * into the edit fields, including the read-only code. Saving builds an Obj_Proveedor and passes it
 * to BD_Proveedor with an update flag taken from that code. After a successful save the form
 * clears the fields and reloads the grid with the current search text.
 */
using System;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Proveedor : Form
    {
        private HelpProvider ayuda;

        public G_Proveedor()
        {
            InitializeComponent();
            // The help file is looked up in the program's startup folder, and F1 opens the topic
            // set below.
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/proveedores.html");
            // A new supplier starts as active; limpiarDatos restores the same default.
            this.checkBox_vigente.Checked = true;
            // Runs the search once at startup, with the search box's initial text, so the grid is
            // filled when the form opens.
            this.button_filtro_Click(new object(), new EventArgs());
        }

        //METODOS
        private void limpiarDatos()
        {
            this.textBox_codProveedor.Clear();
            this.textBox_nombre.Clear();
            this.textBox_direccion.Clear();
            this.textBox_telefono1.Clear();
            this.textBox_telefono2.Clear();
            this.textBox_email.Clear();
            this.checkBox_vigente.Checked = true;
        }

        // Los campos opcionales vacíos se guardan como "null"
        private String texto(object valor)
        {
            // For example, null gives "", "NULL" gives "", and "Calle 5" stays "Calle 5".
            String t = valor == null ? "" : valor.ToString();
            return t.Equals("null", StringComparison.OrdinalIgnoreCase) ? "" : t;
        }

        private void button_filtro_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.dataGridView_proveedores.DataSource = new BD_Proveedor().getProveedores(this.textBox_busqueda.Text, "Cualquiera", null);
                new S_Convertir().FillAllCells(this.dataGridView_proveedores, true);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void dataGridView_proveedores_Click(object sender, EventArgs e)
        {
            try
            {
                // With no cell selected, the index throws, and the fields keep their previous
                // values.
                DataGridViewRow fila = this.dataGridView_proveedores.SelectedCells[0].OwningRow;
                // Code and name are shown as stored, while the optional fields below pass through
                // texto.
                this.textBox_codProveedor.Text = fila.Cells["Código Proveedor"].Value.ToString();
                this.textBox_nombre.Text = fila.Cells["Nombre"].Value.ToString();
                this.textBox_direccion.Text = texto(fila.Cells["Dirección"].Value);
                this.textBox_telefono1.Text = texto(fila.Cells["Teléfono1"].Value);
                this.textBox_telefono2.Text = texto(fila.Cells["Teléfono2"].Value);
                this.textBox_email.Text = texto(fila.Cells["Email"].Value);
                // bool.Parse accepts "True" or "False" in any case.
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
                Obj_Proveedor p = new Obj_Proveedor();
                // Con código se actualiza; sin código se ingresa un proveedor nuevo
                bool actualizar = !this.textBox_codProveedor.Text.Equals("");
                if (actualizar)
                {
                    // The code box is read-only and is only filled from a grid click, so after
                    // Nuevo it is empty and the record is inserted.
                    p.Cod_Proveedor = this.textBox_codProveedor.Text;
                }
                p.Nombre = this.textBox_nombre.Text;
                p.Direccion = this.textBox_direccion.Text;
                p.Telefono1 = this.textBox_telefono1.Text;
                p.Telefono2 = this.textBox_telefono2.Text;
                p.Email = this.textBox_email.Text;
                p.Vigente = this.checkBox_vigente.Checked;
                new BD_Proveedor().setProveedor(p, actualizar);
                new S_GasExcepcion("I", "Proveedor guardado con éxito");
                // Clearing and reloading come after the save, so a failed save leaves the user's
                // input in place.
                this.limpiarDatos();
                this.button_filtro_Click(new object(), new EventArgs());
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }
    }
}
