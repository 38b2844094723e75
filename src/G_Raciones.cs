/*
 * Lets the user view and edit one establishment's services in a grid, then replaces that
 * establishment's stored services with the grid's rows. button_ver_Click loads the name label and
 * the grid for the code in the combo. The constructor that takes an establishment and the save
 * handler both call it, so the grid is refilled after each successful save. Saving first builds a
 * DataTable that mirrors the grid columns and rejects rows it cannot read or that repeat a key.
 * Only then does it ask for confirmation and call BD_Racion.setRaciones.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Servicios (raciones) de un establecimiento. Al guardar se reemplazan todos los servicios del
    /// establecimiento por los del grid (BD_Racion.setRaciones).
    /// </summary>
    public partial class G_Raciones : Form
    {
        public G_Raciones()
        {
            InitializeComponent();
            try
            {
                comboBox_codEstablecimiento.DataSource = new BD_Establecimiento().getCodigosEstablecimiento(false, true);
            }
            catch { }
        }

        /// <summary>
        /// Abre el formulario con los servicios del establecimiento ya cargados (desde
        /// G_DetalleEstablecimiento).
        /// </summary>
        public G_Raciones(Obj_Establecimiento e) : this()
        {
            try
            {
                comboBox_codEstablecimiento.Text = e.Cod_Establecimiento;
                // Calls the load handler directly with a placeholder sender, so the form opens
                // showing the given establishment's services.
                button_ver_Click(new object(), new EventArgs());
            }
            catch { }
        }

        private void button_ver_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Label and grid are cleared first. If the code is not found, Rows[0] throws, the
                // exception is swallowed, and the view stays empty instead of keeping the previous
                // establishment's data.
                label_establecimiento.Text = "";
                dataGridView_raciones.Rows.Clear();
                Obj_Establecimiento oe = new Obj_Establecimiento();
                oe.Cod_Establecimiento = comboBox_codEstablecimiento.Text;
                DataTable datos = new BD_Establecimiento().obtenerDatos(oe.Cod_Establecimiento);
                label_establecimiento.Text = datos.Rows[0]["Nombre Establecimiento"] + " - Red de Gas: " + datos.Rows[0]["Nombre Red Gas"] +
                    " - Supervisor: " + datos.Rows[0]["Nombre Supervisor"];
                foreach (DataRow fila in new BD_Racion().getRaciones(oe.Cod_Establecimiento, "Código Establecimiento", null).Rows)
                {
                    // Values are added by position, so their order must match the grid's column
                    // order (DGVPrograma through DGVFecha), which the save handler reads by name.
                    dataGridView_raciones.Rows.Add(fila["Programa"].ToString(), fila["Tipo de Servicio"].ToString(), fila["Servicios"].ToString(),
                        fila["Asignación"].ToString(), fila["Fecha de Comienzo"].ToString());
                }
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Establecimiento oe = new Obj_Establecimiento();
                oe.Cod_Establecimiento = comboBox_codEstablecimiento.Text;
                // Commits the cell still being edited, so its value is included in the rows read
                // below.
                dataGridView_raciones.EndEdit();
                // Column order here matches the positional Rows.Add further down.
                DataTable raciones = new DataTable();
                raciones.Columns.Add("DGVPrograma");
                raciones.Columns.Add("DGVTipoServicio");
                raciones.Columns.Add("DGVServicios");
                raciones.Columns.Add("DGVAsignacion");
                raciones.Columns.Add("DGVFecha");
                // Los servicios anteriores se borran antes de agregar los nuevos, así que cada
                // fila se revisa antes, incluidas las repetidas (mismo programa, tipo y asignación).
                ArrayList claves = new ArrayList();
                int n = 0;
                foreach (DataGridViewRow fila in dataGridView_raciones.Rows)
                {
                    // Skipping the placeholder row makes n the 1-based number of the visible row,
                    // which is used in the error messages.
                    if (fila.IsNewRow)
                    {
                        continue;
                    }
                    n++;
                    Obj_Racion r = new Obj_Racion();
                    try
                    {
                        r.Programa = Convert.ToString(fila.Cells["DGVPrograma"].Value);
                        r.Tipo_Servicio = Convert.ToString(fila.Cells["DGVTipoServicio"].Value);
                        r.Raciones = Convert.ToString(fila.Cells["DGVServicios"].Value);
                        r.Asignacion = Convert.ToString(fila.Cells["DGVAsignacion"].Value);
                        r.Fecha_Comienzo = Convert.ToString(fila.Cells["DGVFecha"].Value);
                    }
                    catch
                    {
                        throw new S_GasExcepcion("E", "Revise el servicio de la fila " + n);
                    }
                    // Quantity and start date are not part of the key. Rows A|B|C with different
                    // counts or dates therefore still count as duplicates.
                    String clave = r.Programa + "|" + r.Tipo_Servicio + "|" + r.Asignacion;
                    if (claves.Contains(clave))
                    {
                        // Any throw here ends the handler before the question and before
                        // setRaciones, so nothing stored is touched.
                        throw new S_GasExcepcion("E", "El servicio de la fila " + n + " está repetido (mismo programa, tipo de servicio y asignación)");
                    }
                    claves.Add(clave);
                    // An unparsable date makes DateTime.Parse throw outside the inner try. The
                    // outer catch swallows it and the save is abandoned with no row-specific
                    // message.
                    raciones.Rows.Add(r.Programa, r.Tipo_Servicio, r.Raciones, r.Asignacion, DateTime.Parse(r.Fecha_Comienzo).ToString("dd-MM-yyyy"));
                }
                String pregunta = "Se reemplazarán los servicios del establecimiento " + oe.Cod_Establecimiento + "\n¿Desea continuar?";
                // With n at 0, an empty table is still passed to setRaciones, so the warning
                // changes to say that everything will be removed.
                if (n == 0)
                {
                    pregunta = "Se eliminarán todos los servicios del establecimiento " + oe.Cod_Establecimiento + "\n¿Desea continuar?";
                }
                if (new S_GasExcepcion().Pregunta(pregunta, "Servicios") == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    new BD_Racion().setRaciones(oe, raciones);
                    new S_GasExcepcion("I", "Servicios guardados con éxito");
                    // Reloads from the database, so the grid shows what was stored, including the
                    // reformatted dates.
                    button_ver_Click(sender, e);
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
