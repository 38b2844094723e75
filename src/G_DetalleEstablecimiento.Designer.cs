namespace Control_de_Gas
{
    partial class G_DetalleEstablecimiento
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_ver;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.TextBox textBox_codEstablecimiento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.Label label_comuna;
        private System.Windows.Forms.Label label_supervisor;
        private System.Windows.Forms.Label label_direccion;
        private System.Windows.Forms.Label label_nombre;
        private System.Windows.Forms.Label label_codRBD;
        private System.Windows.Forms.Label label_codRed;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.DataGridView dataGridView_servicios;
        private System.Windows.Forms.Label label_idSia;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_ver = new System.Windows.Forms.Button();
            this.button_buscar = new System.Windows.Forms.Button();
            this.textBox_codEstablecimiento = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_idSia = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.label_comuna = new System.Windows.Forms.Label();
            this.label_supervisor = new System.Windows.Forms.Label();
            this.label_direccion = new System.Windows.Forms.Label();
            this.label_nombre = new System.Windows.Forms.Label();
            this.label_codRBD = new System.Windows.Forms.Label();
            this.label_codRed = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_servicios = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_servicios)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_ver);
            this.groupBox1.Controls.Add(this.button_buscar);
            this.groupBox1.Controls.Add(this.textBox_codEstablecimiento);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(559, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar un Establecimiento";
            // 
            // button_ver
            // 
            this.button_ver.Image = Control_de_Gas.Properties.Resources.eye;
            this.button_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ver.Location = new System.Drawing.Point(273, 17);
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
            this.button_buscar.Image = Control_de_Gas.Properties.Resources.find;
            this.button_buscar.Location = new System.Drawing.Point(238, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(29, 23);
            this.button_buscar.TabIndex = 1;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // textBox_codEstablecimiento
            // 
            this.textBox_codEstablecimiento.Location = new System.Drawing.Point(132, 19);
            this.textBox_codEstablecimiento.Name = "textBox_codEstablecimiento";
            this.textBox_codEstablecimiento.Size = new System.Drawing.Size(100, 20);
            this.textBox_codEstablecimiento.TabIndex = 0;
            this.textBox_codEstablecimiento.TextChanged += new System.EventHandler(this.textBox_codEstablecimiento_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código Establecimiento:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_idSia);
            this.groupBox2.Controls.Add(this.label_vigente);
            this.groupBox2.Controls.Add(this.label_comuna);
            this.groupBox2.Controls.Add(this.label_supervisor);
            this.groupBox2.Controls.Add(this.label_direccion);
            this.groupBox2.Controls.Add(this.label_nombre);
            this.groupBox2.Controls.Add(this.label_codRBD);
            this.groupBox2.Controls.Add(this.label_codRed);
            this.groupBox2.Location = new System.Drawing.Point(12, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(559, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle del Establecimiento";
            // 
            // label_idSia
            // 
            this.label_idSia.AutoSize = true;
            this.label_idSia.Location = new System.Drawing.Point(278, 80);
            this.label_idSia.Name = "label_idSia";
            this.label_idSia.Size = new System.Drawing.Size(34, 13);
            this.label_idSia.TabIndex = 9;
            this.label_idSia.Text = "id_sia";
            // 
            // label_vigente
            // 
            this.label_vigente.AutoSize = true;
            this.label_vigente.Location = new System.Drawing.Point(278, 105);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.Size = new System.Drawing.Size(35, 13);
            this.label_vigente.TabIndex = 8;
            this.label_vigente.Text = "label3";
            // 
            // label_comuna
            // 
            this.label_comuna.AutoSize = true;
            this.label_comuna.Location = new System.Drawing.Point(278, 55);
            this.label_comuna.Name = "label_comuna";
            this.label_comuna.Size = new System.Drawing.Size(35, 13);
            this.label_comuna.TabIndex = 6;
            this.label_comuna.Text = "label2";
            // 
            // label_supervisor
            // 
            this.label_supervisor.AutoSize = true;
            this.label_supervisor.Location = new System.Drawing.Point(278, 30);
            this.label_supervisor.Name = "label_supervisor";
            this.label_supervisor.Size = new System.Drawing.Size(35, 13);
            this.label_supervisor.TabIndex = 5;
            this.label_supervisor.Text = "label2";
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new System.Drawing.Point(6, 105);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new System.Drawing.Size(35, 13);
            this.label_direccion.TabIndex = 3;
            this.label_direccion.Text = "label2";
            // 
            // label_nombre
            // 
            this.label_nombre.AutoSize = true;
            this.label_nombre.Location = new System.Drawing.Point(6, 80);
            this.label_nombre.Name = "label_nombre";
            this.label_nombre.Size = new System.Drawing.Size(35, 13);
            this.label_nombre.TabIndex = 2;
            this.label_nombre.Text = "label2";
            // 
            // label_codRBD
            // 
            this.label_codRBD.AutoSize = true;
            this.label_codRBD.Location = new System.Drawing.Point(6, 55);
            this.label_codRBD.Name = "label_codRBD";
            this.label_codRBD.Size = new System.Drawing.Size(35, 13);
            this.label_codRBD.TabIndex = 1;
            this.label_codRBD.Text = "label2";
            // 
            // label_codRed
            // 
            this.label_codRed.AutoSize = true;
            this.label_codRed.Location = new System.Drawing.Point(6, 30);
            this.label_codRed.Name = "label_codRed";
            this.label_codRed.Size = new System.Drawing.Size(35, 13);
            this.label_codRed.TabIndex = 0;
            this.label_codRed.Text = "label2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_servicios);
            this.groupBox3.Location = new System.Drawing.Point(12, 204);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(559, 217);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Servicios prestados en el establecimiento";
            // 
            // dataGridView_servicios
            // 
            this.dataGridView_servicios.AllowUserToAddRows = false;
            this.dataGridView_servicios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_servicios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_servicios.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_servicios.Name = "dataGridView_servicios";
            this.dataGridView_servicios.ReadOnly = true;
            this.dataGridView_servicios.Size = new System.Drawing.Size(547, 192);
            this.dataGridView_servicios.StandardTab = true;
            this.dataGridView_servicios.TabIndex = 0;
            this.dataGridView_servicios.DoubleClick += new System.EventHandler(this.dataGridView_servicios_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(583, 29);
            this.panel1.TabIndex = 3;
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(496, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_DetalleEstablecimiento
            // 
            this.AcceptButton = this.button_ver;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(583, 456);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleEstablecimiento";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle del Establecimiento";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_servicios)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
