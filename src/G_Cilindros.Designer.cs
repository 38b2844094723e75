namespace Control_de_Gas
{
    partial class G_Cilindros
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
            this.dataGridView_cilindros = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_codCilindro = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_capacidad = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_unidadMedida = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_descripcion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_tipo = new System.Windows.Forms.ComboBox();
            this.button_nuevo = new System.Windows.Forms.Button();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cilindros)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_cilindros);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cilindros y estanques registrados";
            // 
            // dataGridView_cilindros
            // 
            this.dataGridView_cilindros.AllowUserToAddRows = false;
            this.dataGridView_cilindros.AllowUserToDeleteRows = false;
            this.dataGridView_cilindros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_cilindros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_cilindros.MultiSelect = false;
            this.dataGridView_cilindros.ReadOnly = true;
            this.dataGridView_cilindros.RowTemplate.Height = 18;
            this.dataGridView_cilindros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_cilindros.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_cilindros.Name = "dataGridView_cilindros";
            this.dataGridView_cilindros.Size = new System.Drawing.Size(524, 175);
            this.dataGridView_cilindros.TabIndex = 0;
            this.dataGridView_cilindros.Click += new System.EventHandler(this.dataGridView_cilindros_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBox_codCilindro);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_capacidad);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox_unidadMedida);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_descripcion);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.comboBox_tipo);
            this.groupBox2.Location = new System.Drawing.Point(12, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 104);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del cilindro o estanque";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            // 
            // textBox_codCilindro
            // 
            this.textBox_codCilindro.ReadOnly = true;
            this.textBox_codCilindro.Location = new System.Drawing.Point(110, 19);
            this.textBox_codCilindro.Name = "textBox_codCilindro";
            this.textBox_codCilindro.Size = new System.Drawing.Size(80, 20);
            this.textBox_codCilindro.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Capacidad:";
            // 
            // textBox_capacidad
            // 
            this.textBox_capacidad.Location = new System.Drawing.Point(110, 45);
            this.textBox_capacidad.Name = "textBox_capacidad";
            this.textBox_capacidad.Size = new System.Drawing.Size(80, 20);
            this.textBox_capacidad.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Unidad de Medida:";
            // 
            // comboBox_unidadMedida
            // 
            this.comboBox_unidadMedida.FormattingEnabled = true;
            this.comboBox_unidadMedida.Items.AddRange(new object[] {
            "Kg",
            "M3"});
            this.comboBox_unidadMedida.MaxLength = 2;
            this.comboBox_unidadMedida.Location = new System.Drawing.Point(110, 72);
            this.comboBox_unidadMedida.Name = "comboBox_unidadMedida";
            this.comboBox_unidadMedida.Size = new System.Drawing.Size(80, 21);
            this.comboBox_unidadMedida.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Descripción:";
            // 
            // textBox_descripcion
            // 
            this.textBox_descripcion.MaxLength = 50;
            this.textBox_descripcion.Location = new System.Drawing.Point(350, 19);
            this.textBox_descripcion.Name = "textBox_descripcion";
            this.textBox_descripcion.Size = new System.Drawing.Size(180, 20);
            this.textBox_descripcion.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Tipo:";
            // 
            // comboBox_tipo
            // 
            this.comboBox_tipo.FormattingEnabled = true;
            this.comboBox_tipo.Items.AddRange(new object[] {
            "CILINDRO",
            "ESTANQUE"});
            this.comboBox_tipo.Location = new System.Drawing.Point(350, 45);
            this.comboBox_tipo.Name = "comboBox_tipo";
            this.comboBox_tipo.Size = new System.Drawing.Size(180, 21);
            this.comboBox_tipo.TabIndex = 9;
            // 
            // button_nuevo
            // 
            this.button_nuevo.Image = global::Control_de_Gas.Properties.Resources.add;
            this.button_nuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nuevo.Location = new System.Drawing.Point(311, 330);
            this.button_nuevo.Name = "button_nuevo";
            this.button_nuevo.Size = new System.Drawing.Size(75, 23);
            this.button_nuevo.TabIndex = 2;
            this.button_nuevo.Text = "Nuevo  ";
            this.button_nuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_nuevo.UseVisualStyleBackColor = true;
            this.button_nuevo.Click += new System.EventHandler(this.button_nuevo_Click);
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(392, 330);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 3;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(473, 330);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 4;
            this.button_cerrar.Text = "Cerrar  ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Cilindros
            // 
            this.AcceptButton = this.button_guardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(560, 363);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.button_nuevo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Cilindros";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cilindros y estanques";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cilindros)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_cilindros;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codCilindro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_capacidad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_unidadMedida;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_descripcion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_tipo;
        private System.Windows.Forms.Button button_nuevo;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
