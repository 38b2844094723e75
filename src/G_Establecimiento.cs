/*
 * Edits one establishment record (RBD code and check digit, name, address, SIA id, gas network and
 * vigente flag) in one of two modes fixed by the constructor string. In "Insertar" the code comes
 * from getCodigoDisponible; in "Actualizar" the code is read-only and the fields are filled by
 * setCodEstablecimiento after the search dialog is used. Saving passes the fields plus the mode to
 * setEstablecimiento, then clears everything except code and network. Every step except closing
 * catches its own errors, so a failed call leaves the form open with its current values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Establecimiento : Form
    {
        /// <summary>
        /// Mode string kept for the whole life of the form and handed to setEstablecimiento on
        /// save, so the same button inserts or updates; values other than the two checked below
        /// leave the designer's visibility untouched.
        /// </summary>
        private string contexto;

        public G_Establecimiento(string contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            // Como G_RedGas: "Insertar" asigna códigos nuevos, "Actualizar" sólo carga los
            // establecimientos elegidos en el buscador.
            if (contexto.Equals("Insertar"))
            {
                this.button_buscar.Visible = false;
                this.button_asignar.Visible = true;
            }
            else if (contexto.Equals("Actualizar"))
            {
                this.textBox_codEstablecimiento.ReadOnly = true;
                this.button_asignar.Visible = false;
            }
            // New records start as vigente; limpiarDatos restores the same default after each
            // save.
            this.checkBox_vigente.Checked = true;
            try
            {
                // If the network list cannot be loaded the combo stays empty and the form still
                // opens.
                this.comboBox_codRed.DataSource = new BD_RedGas().getCodigosRedGas(false, true);
            }
            catch { }
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue el establecimiento elegido.
        /// </summary>
        public void setCodEstablecimiento(string cod_establecimiento)
        {
            this.textBox_codEstablecimiento.Text = cod_establecimiento;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Establecimiento oe = new Obj_Establecimiento();
                oe.Cod_Establecimiento = cod_establecimiento;
                // Loads the row for the code; only the first row is read below.
                DataTable dt = new BD_Establecimiento().obtenerDatos(oe.Cod_Establecimiento);
                if (dt.Rows.Count == 0)
                {
                    // Throwing here skips every field assignment, so an unknown code leaves the
                    // previous values on screen apart from the code box set above.
                    throw new S_GasExcepcion("E", "No se encontró el establecimiento");
                }
                this.textBox_codRBD.Text = dt.Rows[0]["Código RBD"].ToString();
                this.textBox_dvRBD.Text = dt.Rows[0]["DV RBD"].ToString();
                this.textBox_nombre.Text = dt.Rows[0]["Nombre Establecimiento"].ToString();
                this.textBox_direccion.Text = dt.Rows[0]["Dirección Establecimiento"].ToString();
                this.textBox_idSia.Text = dt.Rows[0]["ID Sia"].ToString();
                // Setting the combo text raises comboBox_codRed_TextChanged, which refreshes the
                // network name label.
                this.comboBox_codRed.Text = dt.Rows[0]["Código Red Gas"].ToString();
                // The flag column is read through its string form, so a boolean true gives "True"
                // and checks the box; any other text, including an empty value, unchecks it.
                this.checkBox_vigente.Checked = dt.Rows[0]["Establecimiento Vigente"].ToString().Equals("True");
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deja el código y la red de gas.
        /// </summary>
        private void limpiarDatos()
        {
            this.textBox_codRBD.Clear();
            this.textBox_dvRBD.Clear();
            this.textBox_nombre.Clear();
            this.textBox_direccion.Clear();
            this.textBox_idSia.Clear();
            this.checkBox_vigente.Checked = true;
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Modal with this form as owner, so the handler returns only after the search
                // dialog closes.
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.Establecimiento, true, null, false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_asignar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only visible in "Insertar" mode; a failed lookup leaves the code box as it was.
                this.textBox_codEstablecimiento.Text = new BD_Establecimiento().getCodigoDisponible();
            }
            catch { }
        }

        private void comboBox_codRed_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every text change, including typing and the assignment from
                // setCodEstablecimiento; any failure blanks the label instead of keeping a stale
                // name.
                this.label_red.Text = new BD_RedGas().getNombreRedGas(new Obj_Red_Gas { CodRed = this.comboBox_codRed.Text }.CodRed);
            }
            catch
            {
                this.label_red.Text = "";
            }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Establecimiento oe = new Obj_Establecimiento();
                Obj_Red_Gas r = new Obj_Red_Gas();
                oe.Cod_Establecimiento = this.textBox_codEstablecimiento.Text;
                r.CodRed = this.comboBox_codRed.Text;
                oe.Cod_RBD = this.textBox_codRBD.Text;
                oe.DV_RBD = this.textBox_dvRBD.Text;
                oe.Nombre = this.textBox_nombre.Text;
                oe.Direccion = this.textBox_direccion.Text;
                oe.ID_Sia = this.textBox_idSia.Text;
                oe.Vigente = this.checkBox_vigente.Checked;
                // The network code travels in its own object next to the establishment data.
                new BD_Establecimiento().setEstablecimiento(oe, r, contexto);
                new S_GasExcepcion("I", "Establecimiento guardado con éxito");
                // Code and network stay filled, so several establishments can be saved one after
                // another on the same network.
                limpiarDatos();
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and releases its controls.
            this.Dispose();
        }
    }
}
