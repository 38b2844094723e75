/*
 * Looks up one establishment by its code, shows its details in labels and lists the services
 * linked to it in a read-only grid. The code reaches the text box by typing, through the public
 * setCodEstablecimiento, or through the constructor that takes an Obj_Establecimiento.
 * button_ver_Click then runs the two database queries. Any change to the text box calls limpiar,
 * so setting the code always clears the previous result before the new load. This keeps the labels
 * from ever showing data for a code other than the one in the box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Control_de_Gas
{
    public partial class G_DetalleEstablecimiento : Form
    {
        #region Constructores
        public G_DetalleEstablecimiento()
        {
            InitializeComponent();
            // Replaces the designer's placeholder label texts ("label2", "id_sia") with empty
            // captions before anything is shown.
            limpiar();
        }

        public G_DetalleEstablecimiento(Obj_Establecimiento es)
        {
            InitializeComponent();
            limpiar();
            // Setting Text fires TextChanged, which clears the labels again. The load on the next
            // line then starts from an empty state.
            this.textBox_codEstablecimiento.Text = es.Cod_Establecimiento;
            // The handler ignores sender and e, so throwaway arguments are enough to trigger the
            // load directly.
            button_ver_Click(new Object(), new EventArgs());
        }

        #endregion

        #region Eventos basicos
        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The search dialog receives this form instance and its Name and is shown modally.
                // It is disposed as soon as it closes.
                using (G_Buscador4 buscador = new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.Establecimiento, true, null, false))
                    buscador.ShowDialog(this);
                // The finally block still runs after this return, so the cursor is reset on
                // success too.
                return;
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This is the public entry point for loading an establishment by code. If the lookup
        /// fails, the labels keep the bare captions left by limpiar.
        /// </summary>
        public void setCodEstablecimiento(string cod_establecimiento)
        {
            this.textBox_codEstablecimiento.Text = cod_establecimiento;
            button_ver_Click(new Object(), new EventArgs());
        }

        private void textBox_codEstablecimiento_TextChanged(object sender, EventArgs e)
        {
            // Even a single typed character clears the shown details and empties the grid until
            // Ver is pressed again.
            limpiar();
        }

        private void dataGridView_servicios_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Only users for whom Supervisor() is false open the rations window. For
                // supervisors, a double-click does nothing.
                if (!S_NivelAcceso.Supervisor())
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The window is built from the code in the text box, not from the clicked row,
                    // so every row opens the same establishment. It is non-modal and owned by this
                    // form.
                    new G_Raciones(new Obj_Establecimiento { Cod_Establecimiento = this.textBox_codEstablecimiento.Text }).Show(this);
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
            // Esc also reaches this handler, because the button is the form's CancelButton.
            this.Dispose();
        }
        #endregion

        #region Metodos
        private void limpiar()
        {
            this.label_codRed.Text = "Código Red de Gas: ";
            this.label_codRBD.Text = "Código RBD: ";
            this.label_nombre.Text = "Nombre Establecimiento: ";
            this.label_direccion.Text = "Dirección Establecimiento: ";
            this.label_supervisor.Text = "Supervisor: ";
            this.label_comuna.Text = "Comuna: ";
            this.label_idSia.Text = "ID Sia: ";
            this.label_vigente.Text = "Vigente: ";
            // These lines restore the style because a non-current establishment leaves the label
            // red and bold.
            this.label_vigente.ForeColor = Color.Black;
            this.label_vigente.Font = new Font(this.label_vigente.Font, FontStyle.Regular);
            this.dataGridView_servicios.DataSource = null;
        }

        private void button_ver_Click(object sender, EventArgs e)
        {
            // Exceptions of type S_GasExcepcion end here with no further action. Any other error
            // constructs one with "E" and the typed code, e.g. "No se puede obtener el
            // establecimiento 123".
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Establecimiento es = new Obj_Establecimiento();
                es.Cod_Establecimiento = this.textBox_codEstablecimiento.Text;

                BD_Establecimiento bde = new BD_Establecimiento();
                // The lookup filters on the column "Código Establecimiento", and only the first
                // returned row is read.
                DataTable dt_es = bde.getEstablecimientos(es.Cod_Establecimiento, "Código Establecimiento", null);

                // When no site matches, Rows[0] throws and the catch tells the user; the labels
                // stay cleared.
                this.label_codRed.Text = "Código Red de Gas: " + dt_es.Rows[0]["Código de Red de Gas"].ToString();
                this.label_codRBD.Text = "Código RBD: " + dt_es.Rows[0]["Código RBD"].ToString();
                this.label_nombre.Text = "Nombre Establecimiento: " + dt_es.Rows[0]["Nombre del Establecimiento"].ToString();
                this.label_direccion.Text = "Dirección Establecimiento: " + dt_es.Rows[0]["Dirección del Establecimiento"].ToString();
                this.label_supervisor.Text = "Supervisor: " + dt_es.Rows[0]["Supervisor"].ToString();
                this.label_comuna.Text = "Comuna: " + dt_es.Rows[0]["Comuna Red de Gas"].ToString();
                this.label_idSia.Text = "ID Sia: " + dt_es.Rows[0]["ID Sia"].ToString();

                // A boolean column prints as "True". Any other value, including DBNull, which
                // prints as an empty string, shows "No" in red bold.
                if (dt_es.Rows[0]["Establecimiento Vigente"].ToString().Equals("True"))
                {
                    this.label_vigente.Text = "Vigente: Si";
                    this.label_vigente.ForeColor = Color.Black;
                    this.label_vigente.Font = new Font(this.label_vigente.Font, FontStyle.Regular);
                }
                else
                {
                    this.label_vigente.Text = "Vigente: No";
                    this.label_vigente.ForeColor = Color.Red;
                    this.label_vigente.Font = new Font(this.label_vigente.Font, FontStyle.Bold);
                }

                BD_Racion bdr = new BD_Racion();
                DataTable dt_raciones = bdr.getRaciones(es.Cod_Establecimiento, "Código Establecimiento", null);
                this.dataGridView_servicios.DataSource = dt_raciones;
                // These names must match the columns returned by getRaciones. The hidden columns
                // repeat data already shown in the labels above.
                this.dataGridView_servicios.Columns["Código Establecimiento"].Visible = false;
                this.dataGridView_servicios.Columns["Código Red de Gas"].Visible = false;
                this.dataGridView_servicios.Columns["Código RBD"].Visible = false;
                this.dataGridView_servicios.Columns["Nombre Establecimiento"].Visible = false;
                this.dataGridView_servicios.Columns["Región"].Visible = false;
                this.dataGridView_servicios.Columns["Supervisor"].Visible = false;

                Util.S_Convertir sc = new Util.S_Convertir();
                sc.FillAllCells(this.dataGridView_servicios, true);
                return;
            }
            catch (S_GasExcepcion) { }
            catch { new S_GasExcepcion("E", "No se puede obtener el establecimiento " + this.textBox_codEstablecimiento.Text); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
