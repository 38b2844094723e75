/*
 * Windows Forms dialog for entering or editing a gas network record. The constructor reads a mode
 * string and lays the form out for it, then setDatos fills the lookup combos. In "Actualizar" mode
 * the user searches, clicks a grid row, and the row's full record is loaded into the edit fields.
 * "Guardar" copies the fields into fresh Obj_ instances and hands them, with the mode string, to
 * BD_RedGas.setRedGas. Both modes share the edit group and the limpiarDatos reset.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas {
    public class G_RedGas : Form {
        /// <summary>
        /// Mode string from the caller; besides choosing the layout, it is passed unchanged to
        /// setRedGas on every save.
        /// </summary>
        private string contexto;
        private HelpProvider ayuda;
        /// <summary>
        /// These six objects are rebuilt on each save, so between saves they hold the last values
        /// sent to the data layer.
        /// </summary>
        private Obj_Red_Gas r;
        private Obj_Comuna c;
        private Obj_Tabla_Consumo tc;
        private Obj_Calendario_Programa cp;
        private Obj_Supervisor s;
        private Obj_Proveedor p;

        private IContainer components;
        private GroupBox groupBox1;
        private Label label14;
        private RichTextBox richTextBox_observacion;
        private Label label12;
        private ComboBox comboBox_calendario;
        private Label label11;
        private ComboBox comboBox_proveedor;
        private Label label10;
        private ComboBox comboBox_supervisor;
        private Label label9;
        private Button button_buscarTabla;
        private ComboBox comboBox_tablaConsumo;
        private Label label8;
        private ComboBox comboBox_comuna;
        private Label label7;
        private ComboBox comboBox_region;
        private Label label6;
        private TextBox textBox_consumo;
        private Label label3;
        private Label label2;
        private TextBox textBox_direccion;
        private TextBox textBox_nombre;
        private Label label1;
        private TextBox textBox_codRed;
        private Label label4;
        private CheckBox checkBox_vigente;
        private Button button_cancelar;
        private Button button_guardar;
        private Label label5;
        private CheckBox checkBox_calculo_manual;
        private GroupBox groupBox5;
        private DataGridView dataGridView_redGas;
        private Label label13;
        private Button button_filtro;
        private TextBox textBox_busqueda;
        private Button button_asignar;

        public G_RedGas(string contexto) {
            InitializeComponent();
            this.contexto = contexto;
            // The help file is looked up next to the executable, and F1 on the form opens the
            // red_de_gas topic in it.
            ayuda = new HelpProvider {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/red_de_gas.html");
            if (contexto.Equals("Insertar")) {
                groupBox5.Visible = false;
                // With the search group hidden, the edit group moves up to its place; AutoSize
                // with GrowAndShrink then shrinks the form to fit.
                groupBox1.Location = new System.Drawing.Point(12, 12);
                button_asignar.Visible = true;
            }
            else if (contexto.Equals("Actualizar")) {
                // The code is the record's key when loading and saving, so it is locked while
                // editing an existing network.
                textBox_codRed.ReadOnly = true;
                button_asignar.Visible = false;
            }
            // Runs after InitializeComponent, because it needs the combos to exist and their
            // change handlers to be wired.
            setDatos();
        }

        private void setDatos() {
            try {
                // Binding the region list raises SelectedIndexChanged, which loads the comunas for
                // the first region.
                comboBox_region.DataSource = new BD_Territorio().getCodigosRegiones();
                ArrayList descripciones = new BD_TablaConsumo().getDescripcionesTablasConsumo(true);
                // Descriptions are appended after the designer's single "Automático" item, so
                // index 0 is still "Automático".
                foreach (object descripcion in descripciones) {
                    comboBox_tablaConsumo.Items.Add(descripcion.ToString());
                }
                // Selecting index 0 fires comboBox_tablaConsumo_SelectedIndexChanged, which
                // disables the observation box.
                comboBox_tablaConsumo.SelectedIndex = 0;
                comboBox_calendario.DataSource = new BD_Calendario().getDescripcionCalendarios(true);
                comboBox_supervisor.DataSource = new BD_Supervisor().getListaSupervisores(true);
                comboBox_proveedor.DataSource = new BD_Proveedor().getNombreProveedores(true);
                richTextBox_observacion.Enabled = false;
                checkBox_vigente.Checked = true;
                // Si usuario supervisor se limita a sus datos
                if (S_NivelAcceso.Supervisor()) {
                    comboBox_supervisor.Text = new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario);
                    comboBox_supervisor.Enabled = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Resets only the free-text fields, check boxes and consumption table. The code, region,
        /// comuna, calendar, supervisor and provider keep their values. Index 0 disables the
        /// observation box again through its handler.
        /// </summary>
        private void limpiarDatos() {
            textBox_nombre.Clear();
            textBox_direccion.Clear();
            textBox_consumo.Clear();
            richTextBox_observacion.Clear();
            checkBox_vigente.Checked = true;
            checkBox_calculo_manual.Checked = false;
            comboBox_tablaConsumo.SelectedIndex = 0;
        }

        /// <summary>
        /// Any change to the search text clears the form and the grid, so the fields never show a
        /// row from an earlier search.
        /// </summary>
        private void textBox_busqueda_TextChanged(object sender, EventArgs e) {
            limpiarDatos();
            dataGridView_redGas.DataSource = null;
        }

        private void button_filtro_Click(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                // Only rows with Vigente=1 are listed. The search text goes in with the
                // "Cualquiera" argument, and the label names name, address and supervisor as the
                // searched fields.
                dataGridView_redGas.DataSource = new BD_RedGas().getRedesGas(textBox_busqueda.Text, "Cualquiera", " and Vigente=1");
                // Columnas no visibles
                dataGridView_redGas.Columns["Código Red de Gas"].Visible = false;
                dataGridView_redGas.Columns["Región Red de Gas"].Visible = false;
                dataGridView_redGas.Columns["Tabla de Consumo"].Visible = false;
                dataGridView_redGas.Columns["Calendario"].Visible = false;
                dataGridView_redGas.Columns["Proveedor"].Visible = false;
                dataGridView_redGas.Columns["Consumo Esperado"].Visible = false;
                dataGridView_redGas.Columns["Observación"].Visible = false;
                dataGridView_redGas.Columns["Gas Manual"].Visible = false;
                dataGridView_redGas.Columns["Código Establecimiento"].Visible = false;
                dataGridView_redGas.Columns["Código RBD"].Visible = false;
                dataGridView_redGas.Columns["Nombre Establecimiento"].Visible = false;
                dataGridView_redGas.Columns["Supervisor"].Visible = false;
                dataGridView_redGas.Columns["Vigente"].Visible = false;
                new S_Convertir().FillAllCells(dataGridView_redGas, false);
            }
            catch {
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void dataGridView_redGas_Click(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                limpiarDatos();
                // This local shadows the field r. Only the code is read from the grid; everything
                // else comes from the fresh query below.
                Obj_Red_Gas r = new Obj_Red_Gas {
                    CodRed = dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString()
                };
                DataTable dt = new BD_RedGas().getRedesGas(r.CodRed, "Código Red de Gas", null);
                textBox_codRed.Text = r.CodRed;
                textBox_nombre.Text = dt.Rows[0]["Nombre Red de Gas"].ToString();
                textBox_direccion.Text = dt.Rows[0]["Dirección Red de Gas"].ToString();
                textBox_consumo.Text = dt.Rows[0]["Consumo Esperado"].ToString();
                comboBox_region.Text = dt.Rows[0]["Región Red de Gas"].ToString();
                // Set after the region, because the region change reloads the comuna list first,
                // so the stored comuna can be found in it.
                comboBox_comuna.Text = dt.Rows[0]["Comuna Red de Gas"].ToString();
                comboBox_tablaConsumo.Text = dt.Rows[0]["Tabla de Consumo"].ToString();
                comboBox_calendario.Text = dt.Rows[0]["Calendario"].ToString();
                comboBox_supervisor.Text = dt.Rows[0]["Supervisor"].ToString();
                comboBox_proveedor.Text = dt.Rows[0]["Proveedor"].ToString();
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();
                // bool.Parse accepts only "True" or "False" text (any case); another value throws,
                // and the manual-calculation box is not set.
                checkBox_vigente.Checked = bool.Parse(dt.Rows[0]["Vigente"].ToString());
                checkBox_calculo_manual.Checked = bool.Parse(dt.Rows[0]["Gas Manual"].ToString());
            }
            catch {
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void button_asignar_Click(object sender, EventArgs e) {
            try {
                // Fills the code box with a code supplied by the data layer, for use in insert
                // mode.
                textBox_codRed.Text = new BD_RedGas().getCodigoDisponible();
            }
            catch {
            }
        }

        private void comboBox_region_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                comboBox_comuna.DataSource = new BD_Territorio().getNombreComunas(comboBox_region.Text);
            }
            catch {
                new S_GasExcepcion("E", "No se pueden cargar las comunas la región seleccionada");
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        // Si no es automático, habilita observacion
        private void comboBox_tablaConsumo_SelectedIndexChanged(object sender, EventArgs e) {
            // Any table other than the exact text "Automático" enables the observation box, which
            // its label marks with an asterisk.
            if (!comboBox_tablaConsumo.Text.Equals("Automático")) {
                richTextBox_observacion.Enabled = true;
            }
            else {
                richTextBox_observacion.Enabled = false;
            }
        }

        private void button_buscarTabla_Click(object sender, EventArgs e) {
            // Opens a table-consumption search dialog modally, with this form's Name and the form
            // itself as arguments.
            new G_Buscador4(Name, this, S_BusquedaEnum.Tipo.TablaConsumo, true, null, false).ShowDialog(this);
        }

        /// <summary>
        /// Public so another form can set the selected consumption table by its description.
        /// </summary>
        public void setTablaConsumo(string descripcion) {
            comboBox_tablaConsumo.Text = descripcion;
        }

        private void button_guardar_Click(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                r = new Obj_Red_Gas();
                c = new Obj_Comuna();
                tc = new Obj_Tabla_Consumo();
                cp = new Obj_Calendario_Programa();
                s = new Obj_Supervisor();
                p = new Obj_Proveedor();
                r.CodRed = textBox_codRed.Text;
                r.Nombre = textBox_nombre.Text;
                r.Direccion = textBox_direccion.Text;
                c.Comuna = comboBox_comuna.Text;
                tc.Descripcion = comboBox_tablaConsumo.Text;
                cp.Descripcion = comboBox_calendario.Text;
                s.Nombre = comboBox_supervisor.Text;
                p.Nombre = comboBox_proveedor.Text;
                r.Vigente = checkBox_vigente.Checked;
                r.Observacion = richTextBox_observacion.Text;
                // Expected consumption is passed on as the raw text of the box, without conversion
                // here.
                r.Consumo_Esperado = textBox_consumo.Text;
                // Called only after Observacion is set, with the chosen table description, so it
                // sees the final text.
                r.checkObservacion(tc.Descripcion);
                r.Calculo_Manual = checkBox_calculo_manual.Checked;
                // Guardar
                new BD_RedGas().setRedGas(r, c, tc, cp, s, p, contexto);
                // The success message and the clearing below run only if setRedGas returns; when a
                // step throws, the entries stay on the form.
                new S_GasExcepcion("I", "Red de Gas guardada con éxito");
                limpiarDatos();
            }
            catch {
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void button_cancelar_Click(object sender, EventArgs e) {
            // Also reached with Esc, since this button is the form's CancelButton.
            Dispose();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. AcceptButton is the search button, so Enter runs the
        /// search, and the edit group starts at y 209 below the search group.
        /// </summary>
        private void InitializeComponent() {
            groupBox1 = new GroupBox();
            button_asignar = new Button();
            button_cancelar = new Button();
            label5 = new Label();
            button_guardar = new Button();
            checkBox_calculo_manual = new CheckBox();
            label4 = new Label();
            checkBox_vigente = new CheckBox();
            label3 = new Label();
            label2 = new Label();
            textBox_direccion = new TextBox();
            textBox_nombre = new TextBox();
            label1 = new Label();
            textBox_codRed = new TextBox();
            label14 = new Label();
            richTextBox_observacion = new RichTextBox();
            label12 = new Label();
            comboBox_calendario = new ComboBox();
            label11 = new Label();
            comboBox_proveedor = new ComboBox();
            label10 = new Label();
            comboBox_supervisor = new ComboBox();
            label9 = new Label();
            button_buscarTabla = new Button();
            comboBox_tablaConsumo = new ComboBox();
            label8 = new Label();
            comboBox_comuna = new ComboBox();
            label7 = new Label();
            comboBox_region = new ComboBox();
            label6 = new Label();
            textBox_consumo = new TextBox();
            groupBox5 = new GroupBox();
            dataGridView_redGas = new DataGridView();
            label13 = new Label();
            button_filtro = new Button();
            textBox_busqueda = new TextBox();
            groupBox1.SuspendLayout();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)dataGridView_redGas).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(button_asignar);
            groupBox1.Controls.Add(button_cancelar);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(button_guardar);
            groupBox1.Controls.Add(checkBox_calculo_manual);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(checkBox_vigente);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(textBox_direccion);
            groupBox1.Controls.Add(textBox_nombre);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(textBox_codRed);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(richTextBox_observacion);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(comboBox_calendario);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(comboBox_proveedor);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(comboBox_supervisor);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(button_buscarTabla);
            groupBox1.Controls.Add(comboBox_tablaConsumo);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(comboBox_comuna);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(comboBox_region);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(textBox_consumo);
            groupBox1.Location = new Point(12, 209);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(544, 259);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // button_asignar
            // 
            button_asignar.Image = Properties.Resources.cog;
            button_asignar.ImageAlign = ContentAlignment.MiddleLeft;
            button_asignar.Location = new Point(228, 17);
            button_asignar.Name = "button_asignar";
            button_asignar.Size = new Size(71, 23);
            button_asignar.TabIndex = 56;
            button_asignar.Text = "Asignar";
            button_asignar.TextAlign = ContentAlignment.MiddleRight;
            button_asignar.UseVisualStyleBackColor = true;
            button_asignar.Click += new EventHandler(button_asignar_Click);
            // 
            // button_cancelar
            // 
            button_cancelar.DialogResult = DialogResult.Cancel;
            button_cancelar.Image = Properties.Resources.cross;
            button_cancelar.ImageAlign = ContentAlignment.MiddleLeft;
            button_cancelar.Location = new Point(463, 225);
            button_cancelar.Name = "button_cancelar";
            button_cancelar.Size = new Size(75, 23);
            button_cancelar.TabIndex = 15;
            button_cancelar.Text = "Cerrar  ";
            button_cancelar.TextAlign = ContentAlignment.MiddleRight;
            button_cancelar.UseVisualStyleBackColor = true;
            button_cancelar.Click += new EventHandler(button_cancelar_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(305, 179);
            label5.Name = "label5";
            label5.Size = new Size(91, 13);
            label5.TabIndex = 55;
            label5.Text = "Sólo Gas Manual:";
            // 
            // button_guardar
            // 
            button_guardar.Image = Properties.Resources.disk;
            button_guardar.ImageAlign = ContentAlignment.MiddleLeft;
            button_guardar.Location = new Point(382, 225);
            button_guardar.Name = "button_guardar";
            button_guardar.Size = new Size(75, 23);
            button_guardar.TabIndex = 14;
            button_guardar.Text = "Guardar ";
            button_guardar.TextAlign = ContentAlignment.MiddleRight;
            button_guardar.UseVisualStyleBackColor = true;
            button_guardar.Click += new EventHandler(button_guardar_Click);
            // 
            // checkBox_calculo_manual
            // 
            checkBox_calculo_manual.AutoSize = true;
            checkBox_calculo_manual.Location = new Point(405, 179);
            checkBox_calculo_manual.Name = "checkBox_calculo_manual";
            checkBox_calculo_manual.Size = new Size(15, 14);
            checkBox_calculo_manual.TabIndex = 13;
            checkBox_calculo_manual.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(305, 157);
            label4.Name = "label4";
            label4.Size = new Size(58, 13);
            label4.TabIndex = 53;
            label4.Text = "¿Vigente?:";
            // 
            // checkBox_vigente
            // 
            checkBox_vigente.AutoSize = true;
            checkBox_vigente.Location = new Point(405, 156);
            checkBox_vigente.Name = "checkBox_vigente";
            checkBox_vigente.Size = new Size(15, 14);
            checkBox_vigente.TabIndex = 12;
            checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 74);
            label3.Name = "label3";
            label3.Size = new Size(130, 13);
            label3.TabIndex = 51;
            label3.Text = "Dirección de Red de Gas:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 48);
            label2.Name = "label2";
            label2.Size = new Size(122, 13);
            label2.TabIndex = 50;
            label2.Text = "Nombre de Red de Gas:";
            // 
            // textBox_direccion
            // 
            textBox_direccion.Location = new Point(142, 71);
            textBox_direccion.Name = "textBox_direccion";
            textBox_direccion.Size = new Size(100, 20);
            textBox_direccion.TabIndex = 2;
            // 
            // textBox_nombre
            // 
            textBox_nombre.Location = new Point(142, 45);
            textBox_nombre.Name = "textBox_nombre";
            textBox_nombre.Size = new Size(100, 20);
            textBox_nombre.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 22);
            label1.Name = "label1";
            label1.Size = new Size(118, 13);
            label1.TabIndex = 47;
            label1.Text = "Código de Red de Gas:";
            // 
            // textBox_codRed
            // 
            textBox_codRed.Location = new Point(142, 19);
            textBox_codRed.Name = "textBox_codRed";
            textBox_codRed.Size = new Size(80, 20);
            textBox_codRed.TabIndex = 0;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(305, 76);
            label14.Name = "label14";
            label14.Size = new Size(74, 13);
            label14.TabIndex = 45;
            label14.Text = "*Observación:";
            // 
            // richTextBox_observacion
            // 
            richTextBox_observacion.Location = new Point(405, 73);
            richTextBox_observacion.Name = "richTextBox_observacion";
            richTextBox_observacion.Size = new Size(121, 76);
            richTextBox_observacion.TabIndex = 11;
            richTextBox_observacion.Text = "";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(6, 207);
            label12.Name = "label12";
            label12.Size = new Size(60, 13);
            label12.TabIndex = 44;
            label12.Text = "Calendario:";
            // 
            // comboBox_calendario
            // 
            comboBox_calendario.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_calendario.DropDownWidth = 200;
            comboBox_calendario.FormattingEnabled = true;
            comboBox_calendario.Location = new Point(142, 204);
            comboBox_calendario.Name = "comboBox_calendario";
            comboBox_calendario.Size = new Size(121, 21);
            comboBox_calendario.TabIndex = 8;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(305, 48);
            label11.Name = "label11";
            label11.Size = new Size(94, 13);
            label11.TabIndex = 43;
            label11.Text = "Proveedor de gas:";
            // 
            // comboBox_proveedor
            // 
            comboBox_proveedor.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_proveedor.FormattingEnabled = true;
            comboBox_proveedor.Location = new Point(405, 46);
            comboBox_proveedor.Name = "comboBox_proveedor";
            comboBox_proveedor.Size = new Size(121, 21);
            comboBox_proveedor.TabIndex = 10;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(305, 22);
            label10.Name = "label10";
            label10.Size = new Size(60, 13);
            label10.TabIndex = 42;
            label10.Text = "Supervisor:";
            // 
            // comboBox_supervisor
            // 
            comboBox_supervisor.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_supervisor.DropDownWidth = 200;
            comboBox_supervisor.FormattingEnabled = true;
            comboBox_supervisor.Location = new Point(405, 19);
            comboBox_supervisor.Name = "comboBox_supervisor";
            comboBox_supervisor.Size = new Size(121, 21);
            comboBox_supervisor.TabIndex = 9;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(6, 180);
            label9.Name = "label9";
            label9.Size = new Size(99, 13);
            label9.TabIndex = 41;
            label9.Text = "Tabla de Consumo:";
            // 
            // button_buscarTabla
            // 
            button_buscarTabla.Image = Properties.Resources.find;
            button_buscarTabla.Location = new Point(228, 175);
            button_buscarTabla.Name = "button_buscarTabla";
            button_buscarTabla.Size = new Size(35, 23);
            button_buscarTabla.TabIndex = 7;
            button_buscarTabla.UseVisualStyleBackColor = true;
            button_buscarTabla.Click += new EventHandler(button_buscarTabla_Click);
            // 
            // comboBox_tablaConsumo
            // 
            comboBox_tablaConsumo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_tablaConsumo.DropDownWidth = 200;
            comboBox_tablaConsumo.FormattingEnabled = true;
            comboBox_tablaConsumo.Items.AddRange(new object[] { "Automático" });
            comboBox_tablaConsumo.Location = new Point(142, 177);
            comboBox_tablaConsumo.Name = "comboBox_tablaConsumo";
            comboBox_tablaConsumo.Size = new Size(80, 21);
            comboBox_tablaConsumo.TabIndex = 6;
            comboBox_tablaConsumo.SelectedIndexChanged += new EventHandler(comboBox_tablaConsumo_SelectedIndexChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(6, 153);
            label8.Name = "label8";
            label8.Size = new Size(49, 13);
            label8.TabIndex = 40;
            label8.Text = "Comuna:";
            // 
            // comboBox_comuna
            // 
            comboBox_comuna.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_comuna.FormattingEnabled = true;
            comboBox_comuna.Location = new Point(142, 150);
            comboBox_comuna.Name = "comboBox_comuna";
            comboBox_comuna.Size = new Size(121, 21);
            comboBox_comuna.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(6, 126);
            label7.Name = "label7";
            label7.Size = new Size(44, 13);
            label7.TabIndex = 37;
            label7.Text = "Región:";
            // 
            // comboBox_region
            // 
            comboBox_region.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_region.FormattingEnabled = true;
            comboBox_region.Location = new Point(142, 123);
            comboBox_region.Name = "comboBox_region";
            comboBox_region.Size = new Size(121, 21);
            comboBox_region.TabIndex = 4;
            comboBox_region.SelectedIndexChanged += new EventHandler(comboBox_region_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(6, 100);
            label6.Name = "label6";
            label6.Size = new Size(133, 13);
            label6.TabIndex = 36;
            label6.Text = "*Consumo Esperado Total:";
            // 
            // textBox_consumo
            // 
            textBox_consumo.Location = new Point(142, 97);
            textBox_consumo.Name = "textBox_consumo";
            textBox_consumo.Size = new Size(100, 20);
            textBox_consumo.TabIndex = 3;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox5.Controls.Add(dataGridView_redGas);
            groupBox5.Controls.Add(label13);
            groupBox5.Controls.Add(button_filtro);
            groupBox5.Controls.Add(textBox_busqueda);
            groupBox5.Location = new Point(12, 12);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(544, 191);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "1. Busque y seleccione la red de gas.";
            // 
            // dataGridView_redGas
            // 
            dataGridView_redGas.AllowUserToAddRows = false;
            dataGridView_redGas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_redGas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_redGas.Location = new Point(6, 45);
            dataGridView_redGas.Name = "dataGridView_redGas";
            dataGridView_redGas.ReadOnly = true;
            dataGridView_redGas.RowTemplate.Height = 18;
            dataGridView_redGas.Size = new Size(532, 140);
            dataGridView_redGas.StandardTab = true;
            dataGridView_redGas.TabIndex = 2;
            dataGridView_redGas.Click += new EventHandler(dataGridView_redGas_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(6, 22);
            label13.Name = "label13";
            label13.Size = new Size(231, 13);
            label13.TabIndex = 2;
            label13.Text = "Nombre, dirección o supervisor de Red de Gas:";
            // 
            // button_filtro
            // 
            button_filtro.Image = Properties.Resources.find;
            button_filtro.ImageAlign = ContentAlignment.MiddleLeft;
            button_filtro.Location = new Point(420, 17);
            button_filtro.Name = "button_filtro";
            button_filtro.Size = new Size(75, 23);
            button_filtro.TabIndex = 1;
            button_filtro.Text = "Buscar  ";
            button_filtro.TextAlign = ContentAlignment.MiddleRight;
            button_filtro.UseVisualStyleBackColor = true;
            button_filtro.Click += new EventHandler(button_filtro_Click);
            // 
            // textBox_busqueda
            // 
            textBox_busqueda.Location = new Point(243, 19);
            textBox_busqueda.Name = "textBox_busqueda";
            textBox_busqueda.Size = new Size(171, 20);
            textBox_busqueda.TabIndex = 0;
            textBox_busqueda.TextChanged += new EventHandler(textBox_busqueda_TextChanged);
            // 
            // G_RedGas
            // 
            AcceptButton = button_filtro;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = button_cancelar;
            ClientSize = new Size(568, 481);
            Controls.Add(groupBox5);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "G_RedGas";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Red de Gas";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)dataGridView_redGas).EndInit();
            ResumeLayout(false);
        }
    }
}
