namespace Control_de_Gas
{
    partial class G_TablaConsumo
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
            this.dataGridView_tablas = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_codTabla = new System.Windows.Forms.TextBox();
            this.button_asignar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_descripcion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_serviciosDesde = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_serviciosHasta = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_desayuno = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_almuerzo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_once = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_cena = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_tablas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_tablas);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tablas de consumo registradas";
            // 
            // dataGridView_tablas
            // 
            this.dataGridView_tablas.AllowUserToAddRows = false;
            this.dataGridView_tablas.AllowUserToDeleteRows = false;
            this.dataGridView_tablas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_tablas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_tablas.MultiSelect = false;
            this.dataGridView_tablas.ReadOnly = true;
            this.dataGridView_tablas.RowTemplate.Height = 18;
            this.dataGridView_tablas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_tablas.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_tablas.Name = "dataGridView_tablas";
            this.dataGridView_tablas.Size = new System.Drawing.Size(604, 175);
            this.dataGridView_tablas.TabIndex = 0;
            this.dataGridView_tablas.Click += new System.EventHandler(this.dataGridView_tablas_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBox_codTabla);
            this.groupBox2.Controls.Add(this.button_asignar);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_descripcion);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox_serviciosDesde);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_serviciosHasta);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_desayuno);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox_almuerzo);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_once);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox_cena);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.checkBox_vigente);
            this.groupBox2.Location = new System.Drawing.Point(12, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(616, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos de la tabla de consumo";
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
            // textBox_codTabla
            // 
            this.textBox_codTabla.ReadOnly = true;
            this.textBox_codTabla.Location = new System.Drawing.Point(110, 19);
            this.textBox_codTabla.Name = "textBox_codTabla";
            this.textBox_codTabla.Size = new System.Drawing.Size(60, 20);
            this.textBox_codTabla.TabIndex = 1;
            // 
            // button_asignar
            // 
            this.button_asignar.Image = global::Control_de_Gas.Properties.Resources.cog;
            this.button_asignar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_asignar.Location = new System.Drawing.Point(176, 17);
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
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Descripción:";
            // 
            // textBox_descripcion
            // 
            this.textBox_descripcion.MaxLength = 50;
            this.textBox_descripcion.Location = new System.Drawing.Point(110, 45);
            this.textBox_descripcion.Name = "textBox_descripcion";
            this.textBox_descripcion.Size = new System.Drawing.Size(200, 20);
            this.textBox_descripcion.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Servicios Desde:";
            // 
            // textBox_serviciosDesde
            // 
            this.textBox_serviciosDesde.Location = new System.Drawing.Point(110, 71);
            this.textBox_serviciosDesde.Name = "textBox_serviciosDesde";
            this.textBox_serviciosDesde.Size = new System.Drawing.Size(60, 20);
            this.textBox_serviciosDesde.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Servicios Hasta:";
            // 
            // textBox_serviciosHasta
            // 
            this.textBox_serviciosHasta.Location = new System.Drawing.Point(110, 97);
            this.textBox_serviciosHasta.Name = "textBox_serviciosHasta";
            this.textBox_serviciosHasta.Size = new System.Drawing.Size(60, 20);
            this.textBox_serviciosHasta.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Factor Desayuno:";
            // 
            // textBox_desayuno
            // 
            this.textBox_desayuno.Location = new System.Drawing.Point(440, 19);
            this.textBox_desayuno.Name = "textBox_desayuno";
            this.textBox_desayuno.Size = new System.Drawing.Size(80, 20);
            this.textBox_desayuno.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Factor Almuerzo:";
            // 
            // textBox_almuerzo
            // 
            this.textBox_almuerzo.Location = new System.Drawing.Point(440, 45);
            this.textBox_almuerzo.Name = "textBox_almuerzo";
            this.textBox_almuerzo.Size = new System.Drawing.Size(80, 20);
            this.textBox_almuerzo.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Factor Once:";
            // 
            // textBox_once
            // 
            this.textBox_once.Location = new System.Drawing.Point(440, 71);
            this.textBox_once.Name = "textBox_once";
            this.textBox_once.Size = new System.Drawing.Size(80, 20);
            this.textBox_once.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Factor Cena:";
            // 
            // textBox_cena
            // 
            this.textBox_cena.Location = new System.Drawing.Point(440, 97);
            this.textBox_cena.Name = "textBox_cena";
            this.textBox_cena.Size = new System.Drawing.Size(80, 20);
            this.textBox_cena.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(200, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "¿Vigente?:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            this.checkBox_vigente.Location = new System.Drawing.Point(270, 73);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 18;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(472, 356);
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
            this.button_cerrar.Location = new System.Drawing.Point(553, 356);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 3;
            this.button_cerrar.Text = "Cerrar  ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_TablaConsumo
            // 
            this.AcceptButton = this.button_guardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(640, 389);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_TablaConsumo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tablas de consumo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_tablas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_tablas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codTabla;
        private System.Windows.Forms.Button button_asignar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_descripcion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_serviciosDesde;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_serviciosHasta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_desayuno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_almuerzo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_once;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_cena;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
