using System;
using System.Collections;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Calcula las órdenes de gas automáticas de un período para un rango de redes de gas de una
    /// región (dbo.Calcula_Gas).
    /// </summary>
    public partial class G_CalcularOrdenes : Form
    {
        public G_CalcularOrdenes()
        {
            InitializeComponent();
            try
            {
                comboBox_mes.SelectedIndex = DateTime.Now.Month - 1;
                textBox_anio.Text = DateTime.Now.Year.ToString();
                // Al asignar las regiones se selecciona la primera y se cargan sus redes de gas.
                comboBox_region.DataSource = new BD_Util().getCodigosRegiones();
            }
            catch { }
        }

        private void comboBox_region_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ArrayList redes = new BD_RedGas().getCodigosRedGas(comboBox_region.Text);
                // Cada combo con su propia copia, para que no compartan la posición.
                comboBox_desde.DataSource = redes.Clone();
                comboBox_hasta.DataSource = redes.Clone();
                comboBox_hasta.SelectedIndex = comboBox_hasta.Items.Count - 1;
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_calcular_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Red_Gas d = new Obj_Red_Gas();
                Obj_Red_Gas h = new Obj_Red_Gas();
                Obj_Region r = new Obj_Region();
                Obj_Periodo p = new Obj_Periodo();
                r.Cod_Region = comboBox_region.Text;
                d.CodRed = comboBox_desde.Text;
                h.CodRed = comboBox_hasta.Text;
                p.Mes = comboBox_mes.Text;
                p.Anio = textBox_anio.Text;
                DialogResult confirmar = new S_GasExcepcion().Pregunta("¿Desea calcular las órdenes de gas desde la red " + d.CodRed + " hasta la red " + h.CodRed +
                    ", región " + r.Cod_Region + ", período " + p.Mes + "/" + p.Anio + "?", "Calcular órdenes de gas");
                if (confirmar == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // calcularOrden muestra su propio mensaje de éxito o de error.
                    new BD_Orden().calcularOrden(d, h, p, r);
                }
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
