/*
 * Shows the details of one gas network looked up by its code. limpiar resets every label to its
 * bare prefix and empties both grids; button_ver_Click queries the network and its establishments
 * and appends the values to those prefixes. Any edit of the code box calls limpiar, so shown
 * details never outlive the code they came from. Clicking an establishment row loads its services
 * into the second grid, and double-clicking opens that establishment's own detail form. setCodRed
 * and the constructor taking an Obj_Red_Gas both put a code in the box and load it at once.
 */
using System;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_DetalleRedGas : Form
    {
        public G_DetalleRedGas()
        {
            InitializeComponent();
            this.limpiar();
        }

        /// <summary>
        /// Opens already showing the network of r, so r must not be null. Setting Text fires
        /// TextChanged, which clears the form. The explicit limpiar still matters when CodRed
        /// equals the current empty text, since no event fires then.
        /// </summary>
        public G_DetalleRedGas(Obj_Red_Gas r)
        {
            InitializeComponent();
            this.textBox_codRed.Text = r.CodRed;
            this.limpiar();
            this.button_ver_Click(new object(), new EventArgs());
        }

        //METODOS
        private void limpiar()
        {      
            //Guardar los "baseText" en los labels
            this.label_nombre.Text = "Red de Gas: ";
            this.label_direccion.Text = "Dirección: ";
            this.label_comuna.Text = "Comuna: ";
            this.label_tabla.Text = "Tabla de Consumo: "; 
            this.label_calendario.Text = "Calendario: ";
            this.label_supervisor.Text = "Supervisor: ";
            this.label_proveedor.Text = "Proveedor: ";
            this.label_calculoManual.Text = "Cálculo Manual: ";
            this.label_vigente.Text = "Vigente: ";
            this.label_vigente.Font = new System.Drawing.Font(this.label_vigente.Font, System.Drawing.FontStyle.Regular);
            this.label_vigente.ForeColor = System.Drawing.Color.Black;
            this.richTextBox_observacion.Clear();
            this.dataGridView_establecimientos.DataSource = null;
            this.dataGridView_servicios.DataSource = null;
        }

        /// <summary>
        /// Clears the details at every keystroke, so they stay blank until Ver is pressed again.
        /// </summary>
        private void textBox_codRed_TextChanged(object sender, EventArgs e)
        {
            this.limpiar();
        }

        /// <summary>
        /// Opens a modal search for gas networks and passes this form and its Name to it. Any
        /// exception is swallowed, and the cursor is always restored.
        /// </summary>
        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                G_Buscador4 buscador = new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.RedGas, true, null, false);
                buscador.ShowDialog(this);
            }
            catch { } finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Setting the text clears the form through TextChanged, then the network is loaded with
        /// that code.
        /// </summary>
        public void setCodRed(String cod_red)
        {
            this.textBox_codRed.Text = cod_red;
            this.button_ver_Click(new object(), new EventArgs());

        }

        /// <summary>
        /// Only the first row of the query result is shown. An S_GasExcepcion is swallowed with no
        /// new message. Any other failure, such as a missing column name, builds an S_GasExcepcion
        /// of kind "E" that names the code.
        /// </summary>
        private void button_ver_Click(object sender, EventArgs e)
        {      
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Red_Gas redGas = new Obj_Red_Gas();
                redGas.CodRed = this.textBox_codRed.Text;

                BD_RedGas bd_redgas = new BD_RedGas();

                // Rows[0] throws when no network matches the code. The catch tells the user, and
                // fields written before the failure keep their new text.
                System.Data.DataTable dt = bd_redgas.getRedesGas(redGas.CodRed, "Código Red de Gas", null);

                //Obtengo los datos y los coloco en los labels
                
                this.label_nombre.Text = "Red de Gas: " + dt.Rows[0]["Nombre Red de Gas"].ToString();
                this.label_direccion.Text = "Dirección: " + dt.Rows[0]["Dirección Red de Gas"].ToString();
                this.label_comuna.Text = "Comuna: " + dt.Rows[0]["Comuna Red de Gas"].ToString() + " Región: " + dt.Rows[0]["Región Red de Gas"].ToString();

                this.label_tabla.Text = "Tabla de Consumo: " + dt.Rows[0]["Tabla de Consumo"].ToString();
                this.label_calendario.Text = "Calendario: " + dt.Rows[0]["Calendario"].ToString();
                this.label_supervisor.Text = "Supervisor: " + dt.Rows[0]["Supervisor"].ToString();
                this.label_proveedor.Text = "Proveedor: " + dt.Rows[0]["Proveedor"].ToString();
                this.label_calculoManual.Text = "Cálculo Manual: " + dt.Rows[0]["Gas Manual"].ToString();

                // The value is compared as text, so a boolean true, which gives "True", counts as
                // in force. False, DBNull or any other text shows "No" in bold red.
                if (dt.Rows[0]["Vigente"].ToString().Equals("True"))
                {
                    this.label_vigente.Text = "Vigente: Si";
                    this.label_vigente.ForeColor = System.Drawing.Color.Black;
                    this.label_vigente.Font = new System.Drawing.Font(this.label_vigente.Font, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    this.label_vigente.Text = "Vigente: No";
                    this.label_vigente.ForeColor = System.Drawing.Color.Red;
                    this.label_vigente.Font = new System.Drawing.Font(this.label_vigente.Font, System.Drawing.FontStyle.Bold);
                }

                this.richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();


                
                //Establecimiento
                BD_Establecimiento bd_est = new BD_Establecimiento();
                
                // Establishments are filtered by the same network code. The columns that repeat
                // the network's data are then hidden by name.
                this.dataGridView_establecimientos.DataSource = bd_est.getEstablecimientos(redGas.CodRed, "Código de Red de Gas", null);

                this.dataGridView_establecimientos.Columns["Código Establecimiento"].Visible = false;
                this.dataGridView_establecimientos.Columns["Establecimiento Vigente"].Visible = false;
                this.dataGridView_establecimientos.Columns["Código de Red de Gas"].Visible = false;
                this.dataGridView_establecimientos.Columns["Nombre de la Red de Gas"].Visible = false;
                this.dataGridView_establecimientos.Columns["Dirección de la Red de Gas"].Visible = false;
                this.dataGridView_establecimientos.Columns["Comuna Red de Gas"].Visible = false;
                this.dataGridView_establecimientos.Columns["Supervisor"].Visible = false;

                new S_Convertir().FillAllCells(this.dataGridView_establecimientos, true);
                }
                catch (S_GasExcepcion) { }
                catch { new S_GasExcepcion("E", "No se puede obtener la red de gas " + this.textBox_codRed.Text); }
                finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Uses the row of the first selected cell. For example, clicking any cell of a row whose
        /// first cell holds 105 loads the services of establishment 105.
        /// </summary>
        private void dataGridView_establecimientos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Establecimiento establecimiento = new Obj_Establecimiento();
                // Cells[0] must hold the establishment code, so the code column has to stay first.
                // With no selected cell this throws, after the services grid has been emptied.
                this.dataGridView_servicios.DataSource = null;
                establecimiento.Cod_Establecimiento = dataGridView_establecimientos.SelectedCells[0].OwningRow.Cells[0].Value.ToString();

                // Replaces the services grid each time, so only one establishment's services are
                // shown at a time.
                this.dataGridView_servicios.DataSource = new BD_Racion().getRaciones(establecimiento.Cod_Establecimiento, "Código Establecimiento", null);

                // Column names must match what getRaciones returns, or the lookup yields null and
                // the silent catch leaves the grid shown with every column.
                this.dataGridView_servicios.Columns["Código Establecimiento"].Visible = false;
                this.dataGridView_servicios.Columns["Código Red de Gas"].Visible = false;
                this.dataGridView_servicios.Columns["Código RBD"].Visible = false;
                this.dataGridView_servicios.Columns["Nombre Establecimiento"].Visible = false;
                this.dataGridView_servicios.Columns["Región"].Visible = false;
                this.dataGridView_servicios.Columns["Supervisor"].Visible = false;

                new S_Convertir().FillAllCells(this.dataGridView_servicios, true);
                        
                }
                catch { } finally { this.Cursor = Cursors.Default; }
             
        }

        /// <summary>
        /// Opens a non-modal detail form owned by this one. Several can be open at once, one for
        /// each double-click.
        /// </summary>
        private void dataGridView_establecimientos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Establecimiento establecimiento = new Obj_Establecimiento();
                establecimiento.Cod_Establecimiento = dataGridView_establecimientos.SelectedCells[0].OwningRow.Cells[0].Value.ToString();

                G_DetalleEstablecimiento det = new G_DetalleEstablecimiento(establecimiento);
                det.Show(this);
                }
                catch { } finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Escape also reaches here, because this button is the form's CancelButton.
        /// </summary>
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
