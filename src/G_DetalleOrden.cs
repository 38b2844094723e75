/*
 * A Windows Forms dialog that looks up one gas purchase order by its code and shows its
 * installation and gas details, with an option to annul it. Every path that loads an order,
 * whether the Ver button, Enter, the constructor that takes an order or setCodOrden, goes through
 * button_ver_Click. That method resets the labels with limpiar and then fills them from the first
 * row BD_Orden returns. Editing the code text also calls limpiar, so the labels never describe a
 * code that differs from the one in the box. Annulling writes to the database and then reloads the
 * same code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public class G_DetalleOrden : Form
    {
        #region Atributos

        private IContainer components = null;
        private GroupBox groupBox1;
        private Button button_buscar;
        private TextBox textBox_codOrden;
        private Label label1;
        private GroupBox groupBox2;
        private Label label_codRed;
        private Label label_establecimiento;
        private Label label_comuna;
        private Label label_direccion;
        private Label label_supervisor;
        private Label label_capacidad;
        private GroupBox groupBox3;
        private Label label_duracion;
        private Panel panel1;
        private Button button_cerrar;
        private Button button_ver;
        private Button button_anular;
        private Label label_anulada;

        #endregion

        #region Constructores

        public G_DetalleOrden()
        {
            InitializeComponent();

            limpiar();
        }

        /// <summary>
        /// Setting the text box raises TextChanged, which clears the labels before the order is
        /// loaded right after.
        /// </summary>
        public G_DetalleOrden(Obj_Orden_Compra o)
        {
            InitializeComponent();

            limpiar();

            textBox_codOrden.Text = o.Cod_Orden;

            this.button_ver_Click(new Object(), new EventArgs());
        }

        #endregion
        
        #region Metodos

        /// <summary>
        /// Puts every detail label back to its bare caption and the annulled flag back to black
        /// regular text. It also shows the annul button only when S_NivelAcceso reports
        /// Administrador or Jefe, so the check is repeated on every reload.
        /// </summary>
        private void limpiar()
        {
            this.label_codRed.Text = "Código Red:";
            this.label_establecimiento.Text = "Establecimiento:";
            this.label_direccion.Text = "Dirección:";
            this.label_comuna.Text = "Comuna:";
            this.label_supervisor.Text = "Supervisor:";
            this.label_capacidad.Text = "Capacidad de Gas:";
            this.label_duracion.Text = "Duración:";
            this.label_anulada.Text = "Anulada: ";
            this.label_anulada.ForeColor = Color.Black;
            this.label_anulada.Font = new Font(label_anulada.Font, FontStyle.Regular);

            // Visibility is the only gate here; button_anular_Click does not check the access
            // level again.
            if ( S_NivelAcceso.Administrador() || S_NivelAcceso.Jefe())
                this.button_anular.Visible = true;
            else
                this.button_anular.Visible = false;
        }
        #endregion

        #region Componentes

        // Metodo Interno
        private void textBox_codOrden_TextChanged(object sender, EventArgs e)
        {
            limpiar();
        }

        /// <summary>
        /// Opens G_Buscador4 as a modal dialog with this form as its owner. The cursor stays a wait
        /// cursor until the dialog closes, and any exception from it is caught with no message.
        /// </summary>
        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Cambiamos la forma del Cursor
                this.Cursor = Cursors.WaitCursor;

                using (G_Buscador4 form = new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.OrdenCompra, true, null, false))
                    form.ShowDialog(this);
            }
            catch
            {
            }
            finally
            {
                // Devolvemos la forma del Cursor
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Public way to load an order from outside the form: it fills the code box and then runs
        /// the same load as the Ver button.
        /// </summary>
        public void setCodOrden(string cod_orden)
        {
            textBox_codOrden.Text = cod_orden;

            button_ver_Click(new Object(), new EventArgs());
        }

        // Metodo Interno
        private void button_ver_Click(object sender, EventArgs e)
        {
            try
            {
                // Cambiamos la forma del Cursor
                this.Cursor = Cursors.WaitCursor;
                // The details of the order shown before are cleared first.
                limpiar();

                Obj_Orden_Compra obj_Orden = new Obj_Orden_Compra();
                obj_Orden.Cod_Orden = (textBox_codOrden.Text);

                // Buscamos la orden en la DB
                BD_Orden bd_Orden = new BD_Orden();
                // If no order matches, Rows[0] throws and the catch tells the user. Labels set
                // before the throw keep their new text and the rest stay cleared.
                DataTable orden = bd_Orden.getOrdenes(obj_Orden.Cod_Orden, "Código de Orden" ,null);
                
                this.label_codRed.Text = "Código Red: " + orden.Rows[0]["Código Red de Gas"].ToString();
                this.label_establecimiento.Text = "Establecimiento: " + orden.Rows[0]["Nombre de Red de Gas"].ToString();
                this.label_direccion.Text = "Dirección: " + orden.Rows[0]["Dirección de Red de Gas"].ToString();
                this.label_comuna.Text = "Comuna: " + orden.Rows[0]["Comuna de Red de Gas"].ToString();
                this.label_supervisor.Text = "Supervisor: " + orden.Rows[0]["Supervisor"].ToString();
                this.label_capacidad.Text = "Capacidad de Gas: " + orden.Rows[0]["Cilindro"].ToString();

                // Builds one line from three columns, for example a duration of 30 gives
                // "Duración: 30 días, desde el  " followed by both dates in short date form. The
                // date columns are read as text and parsed with DateTime.Parse.
                this.label_duracion.Text = "Duración: " + orden.Rows[0]["Duración del Cilindro"].ToString() + " días, desde el  "
                                           + DateTime.Parse(orden.Rows[0]["Fecha de duración desde"].ToString()).ToShortDateString()
                                           + "  hasta el  " + DateTime.Parse(orden.Rows[0]["Fecha de duración hasta"].ToString()).ToShortDateString();

                // A boolean column converts to the text "True" or "False", so only a true value
                // marks the order as annulled in red bold.
                if ( orden.Rows[0]["Anulada"].ToString().Equals("True"))
                {
                    this.label_anulada.Text = "Anulada: Si";
                    this.label_anulada.ForeColor = Color.Red;
                    this.label_anulada.Font = new Font(label_anulada.Font, FontStyle.Bold);
                }
                else
                {
                    this.label_anulada.Text = "Anulada: No";
                    this.label_anulada.ForeColor = Color.Black;
                    this.label_anulada.Font = new Font(label_anulada.Font, FontStyle.Regular);
                }
            }
            catch (S_GasExcepcion)
            {
            }
            catch
            {
                // The object is created only to report the failure, with "E" and the code that was
                // searched.
                new S_GasExcepcion("E", "No se puede obtener la orden de compra " + textBox_codOrden.Text);
            }
            finally
            {
                // Devolvemos la forma del Cursor
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Annuls only the order whose code is in the box, passed as a one-element list. The "I"
        /// message reports success, and the reload then shows "Anulada: Si". If anything throws,
        /// the rest of the steps are skipped, nothing is reported here and only the cursor is
        /// restored.
        /// </summary>
        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                // Cambiamos la forma del Cursor
                this.Cursor = Cursors.WaitCursor;

                Obj_Orden_Compra obj_Orden = new Obj_Orden_Compra();
                obj_Orden.Cod_Orden = (textBox_codOrden.Text);

                ArrayList lista_Ordenes = new ArrayList();
                lista_Ordenes.Add(obj_Orden.Cod_Orden);

                // Anulamos la orden en la DB
                BD_Orden bd_Orden = new BD_Orden();
                bd_Orden.anularOrden(lista_Ordenes);

                new S_GasExcepcion("I", "Orden anulada con éxito");

                this.button_ver_Click(new Object(), new EventArgs());
            }
            catch
            {
            }
            finally
            {
                // Devolvemos la forma del Cursor
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Dispose closes the form. The Escape key also reaches this handler, because button_cerrar
        /// is the CancelButton.
        /// </summary>
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #endregion

        #region Diseño

        /// <summary>
        /// Frees the designer container only when disposing is requested and the container was
        /// created, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, nests them in three group boxes and the bottom panel, and wires
        /// the four event handlers. Layout is suspended while these are set and resumed at the end.
        /// label_capacidad, label_duracion and label_anulada sit in groupBox3, and button_ver is
        /// the AcceptButton, so Enter loads the typed code.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.button_ver = new Button();
            this.button_buscar = new Button();
            this.textBox_codOrden = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.label_supervisor = new Label();
            this.label_comuna = new Label();
            this.label_direccion = new Label();
            this.label_establecimiento = new Label();
            this.label_codRed = new Label();
            this.label_capacidad = new Label();
            this.groupBox3 = new GroupBox();
            this.label_duracion = new Label();
            this.panel1 = new Panel();
            this.button_anular = new Button();
            this.button_cerrar = new Button();
            this.label_anulada = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_ver);
            this.groupBox1.Controls.Add(this.button_buscar);
            this.groupBox1.Controls.Add(this.textBox_codOrden);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(440, 54);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar Orden";
            // 
            // button_ver
            // 
            this.button_ver.Image = Properties.Resources.eye;
            this.button_ver.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_ver.Location = new Point(228, 17);
            this.button_ver.Name = "button_ver";
            this.button_ver.Size = new Size(57, 23);
            this.button_ver.TabIndex = 2;
            this.button_ver.Text = "Ver  ";
            this.button_ver.TextAlign = ContentAlignment.MiddleRight;
            this.button_ver.UseVisualStyleBackColor = true;
            this.button_ver.Click += new EventHandler(this.button_ver_Click);
            // 
            // button_buscar
            // 
            this.button_buscar.DialogResult = DialogResult.Cancel;
            this.button_buscar.Image = Properties.Resources.find;
            this.button_buscar.Location = new Point(193, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new Size(29, 23);
            this.button_buscar.TabIndex = 1;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new EventHandler(this.button_buscar_Click);
            // 
            // textBox_codOrden
            // 
            this.textBox_codOrden.Location = new Point(87, 19);
            this.textBox_codOrden.Name = "textBox_codOrden";
            this.textBox_codOrden.Size = new Size(100, 20);
            this.textBox_codOrden.TabIndex = 0;
            this.textBox_codOrden.TextChanged += new EventHandler(this.textBox_codOrden_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código Orden:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_supervisor);
            this.groupBox2.Controls.Add(this.label_comuna);
            this.groupBox2.Controls.Add(this.label_direccion);
            this.groupBox2.Controls.Add(this.label_establecimiento);
            this.groupBox2.Controls.Add(this.label_codRed);
            this.groupBox2.Location = new Point(12, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(440, 160);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle de la instalación";
            // 
            // label_supervisor
            // 
            this.label_supervisor.AutoSize = true;
            this.label_supervisor.Location = new Point(6, 130);
            this.label_supervisor.Name = "label_supervisor";
            this.label_supervisor.Size = new Size(60, 13);
            this.label_supervisor.TabIndex = 4;
            this.label_supervisor.Text = "Supervisor:";
            // 
            // label_comuna
            // 
            this.label_comuna.AutoSize = true;
            this.label_comuna.Location = new Point(6, 105);
            this.label_comuna.Name = "label_comuna";
            this.label_comuna.Size = new Size(49, 13);
            this.label_comuna.TabIndex = 3;
            this.label_comuna.Text = "Comuna:";
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new Point(6, 80);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new Size(55, 13);
            this.label_direccion.TabIndex = 2;
            this.label_direccion.Text = "Dirección:";
            // 
            // label_establecimiento
            // 
            this.label_establecimiento.AutoSize = true;
            this.label_establecimiento.Location = new Point(6, 55);
            this.label_establecimiento.Name = "label_establecimiento";
            this.label_establecimiento.Size = new Size(84, 13);
            this.label_establecimiento.TabIndex = 1;
            this.label_establecimiento.Text = "Establecimiento:";
            // 
            // label_codRed
            // 
            this.label_codRed.AutoSize = true;
            this.label_codRed.Location = new Point(6, 30);
            this.label_codRed.Name = "label_codRed";
            this.label_codRed.Size = new Size(66, 13);
            this.label_codRed.TabIndex = 0;
            this.label_codRed.Text = "Código Red:";
            // 
            // label_capacidad
            // 
            this.label_capacidad.AutoSize = true;
            this.label_capacidad.Location = new Point(6, 30);
            this.label_capacidad.Name = "label_capacidad";
            this.label_capacidad.Size = new Size(98, 13);
            this.label_capacidad.TabIndex = 5;
            this.label_capacidad.Text = "Capacidad de Gas:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_anulada);
            this.groupBox3.Controls.Add(this.label_duracion);
            this.groupBox3.Controls.Add(this.label_capacidad);
            this.groupBox3.Location = new Point(12, 238);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(440, 99);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalle del Gas";
            // 
            // label_duracion
            // 
            this.label_duracion.AutoSize = true;
            this.label_duracion.Location = new Point(6, 55);
            this.label_duracion.Name = "label_duracion";
            this.label_duracion.Size = new Size(53, 13);
            this.label_duracion.TabIndex = 6;
            this.label_duracion.Text = "Duración:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_anular);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 348);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(464, 29);
            this.panel1.TabIndex = 3;
            // 
            // button_anular
            // 
            this.button_anular.Image = Properties.Resources.delete;
            this.button_anular.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_anular.Location = new Point(12, 3);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new Size(75, 23);
            this.button_anular.TabIndex = 0;
            this.button_anular.Text = "Anular  ";
            this.button_anular.TextAlign = ContentAlignment.MiddleRight;
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new EventHandler(this.button_anular_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = DialogResult.Cancel;
            this.button_cerrar.Image = Properties.Resources.cross;
            this.button_cerrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new Point(377, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new Size(75, 23);
            this.button_cerrar.TabIndex = 1;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new EventHandler(this.button_cerrar_Click);
            // 
            // label_anulada
            // 
            this.label_anulada.AutoSize = true;
            this.label_anulada.Location = new Point(6, 80);
            this.label_anulada.Name = "label_anulada";
            this.label_anulada.Size = new Size(49, 13);
            this.label_anulada.TabIndex = 7;
            this.label_anulada.Text = "Anulada:";
            // 
            // G_DetalleOrden
            // 
            this.AcceptButton = this.button_ver;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new Size(464, 377);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleOrden";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Detalle Orden de Gas";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
