/*
 * Deletes the services of a range of establishments within one region. Choosing a region fills
 * both the "desde" and "hasta" combos with that region's establishment codes. The search buttons
 * open G_Buscador4 modally, and the search form hands its choice back through
 * setCodEstablecimiento. The destino field tells that callback which combo to fill, so it must be
 * set before the dialog is shown. Deleting checks the range numerically, asks for confirmation and
 * calls BD_Racion.delRacion.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_RacionesEliminar : Form
    {
        // Combo que recibe el establecimiento elegido en el buscador: "desde" o "hasta".
        private string destino = "desde";

        public G_RacionesEliminar()
        {
            InitializeComponent();
            try
            {
                this.comboBox_region.DataSource = new BD_Territorio().getCodigosRegiones();
            }
            catch { }
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue el establecimiento elegido y su región.
        /// </summary>
        public void setCodEstablecimiento(string region, string cod_establecimiento)
        {
            // Setting Text on this drop-down list selects the matching region. When that changes
            // the selection, the combos below are reloaded and "hasta" is reset to the last code.
            // Writing the establishment code afterwards keeps it from being overwritten.
            this.comboBox_region.Text = region;
            if (destino.Equals("hasta"))
                this.comboBox_hasta.Text = cod_establecimiento;
            else
                this.comboBox_desde.Text = cod_establecimiento;
        }

        private void comboBox_region_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Region r = new Obj_Region();
                r.Cod_Region = this.comboBox_region.Text;
                ArrayList codigos = new BD_Establecimiento().getCodigosEstablecimiento(r.Cod_Region);
                // Each combo gets its own copy of the list. Binding both to the same list object
                // would share one position through the form's BindingContext, and picking in one
                // combo would move the other.
                this.comboBox_desde.DataSource = codigos.Clone();
                this.comboBox_hasta.DataSource = codigos.Clone();
                // Defaults the range to end at the last code of the list. For an empty list, -1
                // leaves no selection.
                this.comboBox_hasta.SelectedIndex = this.comboBox_hasta.Items.Count - 1;
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void buscar(string destino)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Stored before ShowDialog, because setCodEstablecimiento reads it while the
                // search dialog is open.
                this.destino = destino;
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.Racion, true, null, false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_buscarDesde_Click(object sender, EventArgs e)
        {
            buscar("desde");
        }

        private void button_buscarHasta_Click(object sender, EventArgs e)
        {
            buscar("hasta");
        }

        private void button_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Establecimiento d = new Obj_Establecimiento();
                Obj_Establecimiento h = new Obj_Establecimiento();
                Obj_Region r = new Obj_Region();
                d.Cod_Establecimiento = this.comboBox_desde.Text;
                h.Cod_Establecimiento = this.comboBox_hasta.Text;
                r.Cod_Region = this.comboBox_region.Text;
                // Comparing as integers keeps "9" below "10", which a text comparison would not.
                // Empty or non-numeric text throws, the exception is swallowed, and nothing is
                // deleted.
                if (int.Parse(d.Cod_Establecimiento) > int.Parse(h.Cod_Establecimiento))
                {
                    throw new S_GasExcepcion("E", "El establecimiento desde no puede ser mayor que el establecimiento hasta");
                }
                if (new S_GasExcepcion().Pregunta("Se eliminarán todos los servicios de los establecimientos " + d.Cod_Establecimiento + " a " + h.Cod_Establecimiento + " de la región " + r.Cod_Region + "\n¿Desea continuar?", "Eliminar servicios") == DialogResult.Yes)
                {
                    new BD_Racion().delRacion(d, h, r);
                    new S_GasExcepcion("I", "Servicios eliminados con éxito");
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
