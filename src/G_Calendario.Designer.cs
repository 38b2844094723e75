namespace Control_de_Gas
{
    partial class G_Calendario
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
            this.dataGridView_calendarios = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_codCalendario = new System.Windows.Forms.TextBox();
            this.button_asignar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox_fechaInicio = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBox_fechaTermino = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_descripcion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.checkBox_finesDeSemana = new System.Windows.Forms.CheckBox();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_calendarios)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_calendarios);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calendarios registrados";
            // 
            // dataGridView_calendarios
            // 
            this.dataGridView_calendarios.AllowUserToAddRows = false;
            this.dataGridView_calendarios.AllowUserToDeleteRows = false;
            this.dataGridView_calendarios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_calendarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_calendarios.MultiSelect = false;
            this.dataGridView_calendarios.ReadOnly = true;
            this.dataGridView_calendarios.RowTemplate.Height = 18;
            this.dataGridView_calendarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_calendarios.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_calendarios.Name = "dataGridView_calendarios";
            this.dataGridView_calendarios.Size = new System.Drawing.Size(524, 175);
            this.dataGridView_calendarios.TabIndex = 0;
            this.dataGridView_calendarios.Click += new System.EventHandler(this.dataGridView_calendarios_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBox_codCalendario);
            this.groupBox2.Controls.Add(this.button_asignar);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.maskedTextBox_fechaInicio);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.maskedTextBox_fechaTermino);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_descripcion);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.checkBox_vigente);
            this.groupBox2.Controls.Add(this.checkBox_finesDeSemana);
            this.groupBox2.Location = new System.Drawing.Point(12, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del calendario";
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
            // textBox_codCalendario
            // 
            this.textBox_codCalendario.ReadOnly = true;
            this.textBox_codCalendario.Location = new System.Drawing.Point(100, 19);
            this.textBox_codCalendario.Name = "textBox_codCalendario";
            this.textBox_codCalendario.Size = new System.Drawing.Size(60, 20);
            this.textBox_codCalendario.TabIndex = 1;
            // 
            // button_asignar
            // 
            this.button_asignar.Image = global::Control_de_Gas.Properties.Resources.cog;
            this.button_asignar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_asignar.Location = new System.Drawing.Point(166, 17);
            this.button_asignar.Name = "button_asignar";
            this.button_asignar.Size = new System.Drawing.Size(75, 23);
            this.button_asignar.TabIndex = 2;
            this.button_asignar.Text = "Nuevo  ";
            this.button_asignar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_asignar.UseVisualStyleBackColor = true;
            this.button_asignar.Click += new System.EventHandler(this.button_asignar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha Inicio:";
            // 
            // maskedTextBox_fechaInicio
            // 
            this.maskedTextBox_fechaInicio.Mask = "00-00-0000";
            this.maskedTextBox_fechaInicio.Location = new System.Drawing.Point(100, 45);
            this.maskedTextBox_fechaInicio.Name = "maskedTextBox_fechaInicio";
            this.maskedTextBox_fechaInicio.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_fechaInicio.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Fecha Término:";
            // 
            // maskedTextBox_fechaTermino
            // 
            this.maskedTextBox_fechaTermino.Mask = "00-00-0000";
            this.maskedTextBox_fechaTermino.Location = new System.Drawing.Point(100, 71);
            this.maskedTextBox_fechaTermino.Name = "maskedTextBox_fechaTermino";
            this.maskedTextBox_fechaTermino.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_fechaTermino.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Descripción:";
            // 
            // textBox_descripcion
            // 
            this.textBox_descripcion.MaxLength = 200;
            this.textBox_descripcion.Location = new System.Drawing.Point(330, 19);
            this.textBox_descripcion.Name = "textBox_descripcion";
            this.textBox_descripcion.Size = new System.Drawing.Size(200, 20);
            this.textBox_descripcion.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "¿Vigente?:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            this.checkBox_vigente.Location = new System.Drawing.Point(330, 47);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 10;
            // 
            // checkBox_finesDeSemana
            // 
            this.checkBox_finesDeSemana.AutoSize = true;
            this.checkBox_finesDeSemana.Text = "Registrar los fines de semana del calendario como fechas inhábiles";
            this.checkBox_finesDeSemana.UseVisualStyleBackColor = true;
            this.checkBox_finesDeSemana.Location = new System.Drawing.Point(6, 102);
            this.checkBox_finesDeSemana.Name = "checkBox_finesDeSemana";
            this.checkBox_finesDeSemana.Size = new System.Drawing.Size(416, 17);
            this.checkBox_finesDeSemana.TabIndex = 11;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(392, 356);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 2;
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
            this.button_cerrar.Location = new System.Drawing.Point(473, 356);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 3;
            this.button_cerrar.Text = "Cerrar  ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Calendario
            // 
            this.AcceptButton = this.button_guardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(560, 389);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Calendario";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calendario PAE";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_calendarios)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_calendarios;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codCalendario;
        private System.Windows.Forms.Button button_asignar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_fechaInicio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_fechaTermino;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_descripcion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.CheckBox checkBox_finesDeSemana;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
