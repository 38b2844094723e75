namespace Control_de_Gas
{
    partial class G_DetalleRedGas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_ver = new System.Windows.Forms.Button();
            this.button_buscar = new System.Windows.Forms.Button();
            this.textBox_codRed = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.label_calculoManual = new System.Windows.Forms.Label();
            this.label_proveedor = new System.Windows.Forms.Label();
            this.label_supervisor = new System.Windows.Forms.Label();
            this.label_calendario = new System.Windows.Forms.Label();
            this.label_tabla = new System.Windows.Forms.Label();
            this.label_comuna = new System.Windows.Forms.Label();
            this.label_direccion = new System.Windows.Forms.Label();
            this.label_nombre = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_servicios = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView_establecimientos = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_servicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_establecimientos)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_ver);
            this.groupBox1.Controls.Add(this.button_buscar);
            this.groupBox1.Controls.Add(this.textBox_codRed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(690, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar una Red de Gas";
            // 
            // button_ver
            // 
            this.button_ver.Image = global::Control_de_Gas.Properties.Resources.eye;
            this.button_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ver.Location = new System.Drawing.Point(256, 17);
            this.button_ver.Name = "button_ver";
            this.button_ver.Size = new System.Drawing.Size(57, 23);
            this.button_ver.TabIndex = 2;
            this.button_ver.Text = "Ver  ";
            this.button_ver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ver.UseVisualStyleBackColor = true;
            this.button_ver.Click += new System.EventHandler(this.button_ver_Click);
            // 
            // button_buscar
            // 
            this.button_buscar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_buscar.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscar.Location = new System.Drawing.Point(221, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(29, 23);
            this.button_buscar.TabIndex = 1;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // textBox_codRed
            // 
            this.textBox_codRed.Location = new System.Drawing.Point(115, 19);
            this.textBox_codRed.Name = "textBox_codRed";
            this.textBox_codRed.Size = new System.Drawing.Size(100, 20);
            this.textBox_codRed.TabIndex = 0;
            this.textBox_codRed.TextChanged += new System.EventHandler(this.textBox_codRed_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código Red de Gas:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.richTextBox_observacion);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label_vigente);
            this.groupBox2.Controls.Add(this.label_calculoManual);
            this.groupBox2.Controls.Add(this.label_proveedor);
            this.groupBox2.Controls.Add(this.label_supervisor);
            this.groupBox2.Controls.Add(this.label_calendario);
            this.groupBox2.Controls.Add(this.label_tabla);
            this.groupBox2.Controls.Add(this.label_comuna);
            this.groupBox2.Controls.Add(this.label_direccion);
            this.groupBox2.Controls.Add(this.label_nombre);
            this.groupBox2.Location = new System.Drawing.Point(12, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(690, 178);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle de la Red de Gas";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(447, 130);
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.ReadOnly = true;
            this.richTextBox_observacion.Size = new System.Drawing.Size(237, 37);
            this.richTextBox_observacion.TabIndex = 10;
            this.richTextBox_observacion.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(377, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Observación:";
            // 
            // label_vigente
            // 
            this.label_vigente.AutoSize = true;
            this.label_vigente.Location = new System.Drawing.Point(377, 105);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.Size = new System.Drawing.Size(35, 13);
            this.label_vigente.TabIndex = 8;
            this.label_vigente.Text = "label3";
            // 
            // label_calculoManual
            // 
            this.label_calculoManual.AutoSize = true;
            this.label_calculoManual.Location = new System.Drawing.Point(377, 80);
            this.label_calculoManual.Name = "label_calculoManual";
            this.label_calculoManual.Size = new System.Drawing.Size(35, 13);
            this.label_calculoManual.TabIndex = 7;
            this.label_calculoManual.Text = "label2";
            // 
            // label_proveedor
            // 
            this.label_proveedor.AutoSize = true;
            this.label_proveedor.Location = new System.Drawing.Point(377, 55);
            this.label_proveedor.Name = "label_proveedor";
            this.label_proveedor.Size = new System.Drawing.Size(35, 13);
            this.label_proveedor.TabIndex = 6;
            this.label_proveedor.Text = "label2";
            // 
            // label_supervisor
            // 
            this.label_supervisor.AutoSize = true;
            this.label_supervisor.Location = new System.Drawing.Point(377, 30);
            this.label_supervisor.Name = "label_supervisor";
            this.label_supervisor.Size = new System.Drawing.Size(35, 13);
            this.label_supervisor.TabIndex = 5;
            this.label_supervisor.Text = "label2";
            // 
            // label_calendario
            // 
            this.label_calendario.AutoSize = true;
            this.label_calendario.Location = new System.Drawing.Point(6, 130);
            this.label_calendario.Name = "label_calendario";
            this.label_calendario.Size = new System.Drawing.Size(35, 13);
            this.label_calendario.TabIndex = 4;
            this.label_calendario.Text = "label2";
            // 
            // label_tabla
            // 
            this.label_tabla.AutoSize = true;
            this.label_tabla.Location = new System.Drawing.Point(6, 105);
            this.label_tabla.Name = "label_tabla";
            this.label_tabla.Size = new System.Drawing.Size(35, 13);
            this.label_tabla.TabIndex = 3;
            this.label_tabla.Text = "label2";
            // 
            // label_comuna
            // 
            this.label_comuna.AutoSize = true;
            this.label_comuna.Location = new System.Drawing.Point(6, 80);
            this.label_comuna.Name = "label_comuna";
            this.label_comuna.Size = new System.Drawing.Size(80, 13);
            this.label_comuna.TabIndex = 2;
            this.label_comuna.Text = "comuna+region";
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new System.Drawing.Point(6, 55);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new System.Drawing.Size(35, 13);
            this.label_direccion.TabIndex = 1;
            this.label_direccion.Text = "label2";
            // 
            // label_nombre
            // 
            this.label_nombre.AutoSize = true;
            this.label_nombre.Location = new System.Drawing.Point(6, 30);
            this.label_nombre.Name = "label_nombre";
            this.label_nombre.Size = new System.Drawing.Size(35, 13);
            this.label_nombre.TabIndex = 0;
            this.label_nombre.Text = "label2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 543);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(714, 29);
            this.panel1.TabIndex = 3;
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(627, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_servicios);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.dataGridView_establecimientos);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(12, 252);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(690, 285);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Establecimientos y Servicios";
            // 
            // dataGridView_servicios
            // 
            this.dataGridView_servicios.AllowUserToAddRows = false;
            this.dataGridView_servicios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_servicios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_servicios.Location = new System.Drawing.Point(6, 154);
            this.dataGridView_servicios.Name = "dataGridView_servicios";
            this.dataGridView_servicios.ReadOnly = true;
            this.dataGridView_servicios.Size = new System.Drawing.Size(678, 125);
            this.dataGridView_servicios.StandardTab = true;
            this.dataGridView_servicios.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Servicios para el establecimiento seleccionado:";
            // 
            // dataGridView_establecimientos
            // 
            this.dataGridView_establecimientos.AllowUserToAddRows = false;
            this.dataGridView_establecimientos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_establecimientos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_establecimientos.Location = new System.Drawing.Point(6, 32);
            this.dataGridView_establecimientos.Name = "dataGridView_establecimientos";
            this.dataGridView_establecimientos.ReadOnly = true;
            this.dataGridView_establecimientos.Size = new System.Drawing.Size(678, 103);
            this.dataGridView_establecimientos.StandardTab = true;
            this.dataGridView_establecimientos.TabIndex = 1;
            this.dataGridView_establecimientos.Click += new System.EventHandler(this.dataGridView_establecimientos_Click);
            this.dataGridView_establecimientos.DoubleClick += new System.EventHandler(this.dataGridView_establecimientos_DoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(171, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Establecimientos dentro de la Red:";
            // 
            // G_DetalleRedGas
            // 
            this.AcceptButton = this.button_ver;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(714, 572);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleRedGas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle Red de Gas";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_servicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_establecimientos)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_codRed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_ver;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_nombre;
        private System.Windows.Forms.Label label_direccion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.Label label_comuna;
        private System.Windows.Forms.Label label_tabla;
        private System.Windows.Forms.Label label_calendario;
        private System.Windows.Forms.Label label_supervisor;
        private System.Windows.Forms.Label label_proveedor;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.Label label_calculoManual;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_servicios;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridView_establecimientos;
        private System.Windows.Forms.Label label3;
    }
}
