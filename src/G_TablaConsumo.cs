using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_TablaConsumo : Form
    {
        private HelpProvider ayuda;

        public G_TablaConsumo()
        {
            InitializeComponent();
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/tablas_de_consumo.html");
            this.checkBox_vigente.Checked = true;
            this.cargarTablas();
        }

        //METODOS
        private void cargarTablas()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.dataGridView_tablas.DataSource = new BD_TablaConsumo().getTablasConsumo();
                new S_Convertir().FillAllCells(this.dataGridView_tablas, true);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void limpiarDatos()
        {
            this.textBox_codTabla.Clear();
            this.textBox_descripcion.Clear();
            this.textBox_desayuno.Clear();
            this.textBox_almuerzo.Clear();
            this.textBox_once.Clear();
            this.textBox_cena.Clear();
            this.textBox_serviciosDesde.Clear();
            this.textBox_serviciosHasta.Clear();
            this.checkBox_vigente.Checked = true;
        }

        private void dataGridView_tablas_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = this.dataGridView_tablas.SelectedCells[0].OwningRow;
                this.textBox_codTabla.Text = fila.Cells["Código Tabla"].Value.ToString();
                this.textBox_descripcion.Text = fila.Cells["Descripción"].Value.ToString();
                this.textBox_desayuno.Text = fila.Cells["Factor Desayuno"].Value.ToString();
                this.textBox_almuerzo.Text = fila.Cells["Factor Almuerzo"].Value.ToString();
                this.textBox_once.Text = fila.Cells["Factor Once"].Value.ToString();
                this.textBox_cena.Text = fila.Cells["Factor Cena"].Value.ToString();
                this.textBox_serviciosDesde.Text = fila.Cells["Servicios Desde"].Value.ToString();
                this.textBox_serviciosHasta.Text = fila.Cells["Servicios Hasta"].Value.ToString();
                this.checkBox_vigente.Checked = bool.Parse(fila.Cells["Vigente"].Value.ToString());
            }
            catch { }
        }

        // Asigna el siguiente código libre
        private void button_asignar_Click(object sender, EventArgs e)
        {
            try
            {
                int codigo = 0;
                ArrayList codigos = new BD_TablaConsumo().getCodigosTablasConsumo(false);
                foreach (object cod in codigos)
                {
                    codigo = Math.Max(codigo, int.Parse(cod.ToString()));
                }
                this.limpiarDatos();
                this.textBox_codTabla.Text = (codigo + 1).ToString();
            }
            catch { }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Tabla_Consumo t = new Obj_Tabla_Consumo();
                t.Cod_Tabla = this.textBox_codTabla.Text;
                t.Descripcion = this.textBox_descripcion.Text;
                t.Desayuno = this.textBox_desayuno.Text;
                t.Almuerzo = this.textBox_almuerzo.Text;
                t.Once = this.textBox_once.Text;
                t.Cena = this.textBox_cena.Text;
                t.Raciones_Desde = this.textBox_serviciosDesde.Text;
                t.Raciones_Hasta = this.textBox_serviciosHasta.Text;
                t.Vigente = this.checkBox_vigente.Checked;
                new BD_TablaConsumo().setTablaConsumo(t);
                new S_GasExcepcion("I", "Tabla de consumo guardada con éxito");
                this.limpiarDatos();
                this.cargarTablas();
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
