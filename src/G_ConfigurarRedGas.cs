using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Cilindros o estanques y baños maría o aparatos de una red de gas. Al guardar se reemplaza la
    /// configuración completa de la red (BD_RedGas.setConfiguracionRG).
    /// </summary>
    public partial class G_ConfigurarRedGas : Form
    {
        public G_ConfigurarRedGas()
        {
            InitializeComponent();
            try
            {
                foreach (object cilindro in new BD_Cilindro().getDescripcionCilindros())
                {
                    DGVCilindro.Items.Add(cilindro.ToString());
                }
                foreach (object aparato in new BD_Aparato().getDescripcionAparatos(true))
                {
                    DGVAparato.Items.Add(aparato.ToString());
                }
                // Un supervisor ve sólo sus redes de gas. Al asignar se selecciona la primera y se
                // carga su configuración.
                comboBox_codRed.DataSource = new BD_RedGas().getCodigosRedGas(S_NivelAcceso.Supervisor(), true);
            }
            catch { }
        }

        private void comboBox_codRed_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                label_nombreRed.Text = "";
                dataGridView_cilindros.Rows.Clear();
                dataGridView_aparatos.Rows.Clear();
                Obj_Red_Gas r = new Obj_Red_Gas();
                r.CodRed = comboBox_codRed.Text;
                foreach (DataRow fila in new BD_RedGas().getCapacidadCilindros(r).Rows)
                {
                    String cilindro = fila["Cilindro"].ToString();
                    // Un valor que no está en la lista del combo no se puede mostrar en la celda.
                    if (!DGVCilindro.Items.Contains(cilindro))
                    {
                        DGVCilindro.Items.Add(cilindro);
                    }
                    dataGridView_cilindros.Rows.Add(cilindro);
                }
                foreach (DataRow fila in new BD_RedGas().getCapacidadAparatos(r).Rows)
                {
                    String aparato = fila["Descripción"].ToString();
                    if (!DGVAparato.Items.Contains(aparato))
                    {
                        DGVAparato.Items.Add(aparato);
                    }
                    dataGridView_aparatos.Rows.Add(aparato, fila["Cantidad"].ToString());
                }
                label_nombreRed.Text = new BD_RedGas().getNombreRedGas(r.CodRed);
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Copia las filas del grid (sin la fila nueva) a una tabla con una columna por columna del
        /// grid, con el nombre de la columna.
        /// </summary>
        private DataTable getTabla(DataGridView grid)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn columna in grid.Columns)
            {
                dt.Columns.Add(columna.Name);
            }
            foreach (DataGridViewRow fila in grid.Rows)
            {
                if (fila.IsNewRow)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                foreach (DataGridViewColumn columna in grid.Columns)
                {
                    dr[columna.Name] = Convert.ToString(fila.Cells[columna.Index].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Red_Gas r = new Obj_Red_Gas();
                r.CodRed = comboBox_codRed.Text;
                dataGridView_cilindros.EndEdit();
                dataGridView_aparatos.EndEdit();
                DataTable cilindros = getTabla(dataGridView_cilindros);
                DataTable aparatos = getTabla(dataGridView_aparatos);
                // La configuración anterior se borra antes de agregar la nueva, así que una fila
                // repetida dejaría la red a medio guardar: se revisa antes.
                ArrayList vistos = new ArrayList();
                foreach (DataRow fila in cilindros.Rows)
                {
                    Obj_Cilindros c = new Obj_Cilindros();
                    c.Descripcion = fila["DGVCilindro"].ToString();
                    if (vistos.Contains(c.Descripcion))
                    {
                        throw new S_GasExcepcion("E", "El cilindro o estanque " + c.Descripcion + " está repetido");
                    }
                    vistos.Add(c.Descripcion);
                }
                vistos.Clear();
                foreach (DataRow fila in aparatos.Rows)
                {
                    Obj_Aparato a = new Obj_Aparato();
                    a.Descripcion = fila["DGVAparato"].ToString();
                    a.Cantidad = fila["DGVCantidad"].ToString();
                    if (vistos.Contains(a.Descripcion))
                    {
                        throw new S_GasExcepcion("E", "El baño maría o aparato " + a.Descripcion + " está repetido");
                    }
                    vistos.Add(a.Descripcion);
                }
                DialogResult confirmar = new S_GasExcepcion().Pregunta("Se reemplazará la configuración de la red de gas " + r.CodRed + "\n¿Desea continuar?", "Configurar Red de Gas");
                if (confirmar == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    new BD_RedGas().setConfiguracionRG(r, cilindros, aparatos);
                    new S_GasExcepcion("I", "Configuración guardada con éxito");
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
