namespace Control_de_Gas
{
    partial class G_Registro
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_resultados;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_buscarRapido;
        private System.Windows.Forms.Button button_buscarRapido;
        private System.Windows.Forms.ComboBox comboBox_filtro1;
        private System.Windows.Forms.TextBox textBox_valor1;
        private System.Windows.Forms.ComboBox comboBox_filtro2;
        private System.Windows.Forms.TextBox textBox_valor2;
        private System.Windows.Forms.ComboBox comboBox_filtro3;
        private System.Windows.Forms.TextBox textBox_valor3;
        private System.Windows.Forms.CheckBox checkBox_habilitarFechas;
        private System.Windows.Forms.DateTimePicker dateTimePicker_desde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_hasta;
        private System.Windows.Forms.Button button_buscarAvanzado;
        private System.Windows.Forms.DataGridView dataGridView_registro;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_cerrar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.groupBox_resultados = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_buscarRapido = new System.Windows.Forms.TextBox();
            this.button_buscarRapido = new System.Windows.Forms.Button();
            this.comboBox_filtro1 = new System.Windows.Forms.ComboBox();
            this.textBox_valor1 = new System.Windows.Forms.TextBox();
            this.comboBox_filtro2 = new System.Windows.Forms.ComboBox();
            this.textBox_valor2 = new System.Windows.Forms.TextBox();
            this.comboBox_filtro3 = new System.Windows.Forms.ComboBox();
            this.textBox_valor3 = new System.Windows.Forms.TextBox();
            this.checkBox_habilitarFechas = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_desde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_hasta = new System.Windows.Forms.DateTimePicker();
            this.button_buscarAvanzado = new System.Windows.Forms.Button();
            this.dataGridView_registro = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox_resultados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_registro)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 125);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBox_buscarRapido);
            this.tabPage1.Controls.Add(this.button_buscarRapido);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 99);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Búsqueda Rápida";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.Text = "Buscar en todas las columnas del registro:";
            // 
            // textBox_buscarRapido
            // 
            this.textBox_buscarRapido.Location = new System.Drawing.Point(220, 12);
            this.textBox_buscarRapido.Name = "textBox_buscarRapido";
            this.textBox_buscarRapido.Size = new System.Drawing.Size(300, 20);
            this.textBox_buscarRapido.TabIndex = 0;
            // 
            // button_buscarRapido
            // 
            this.button_buscarRapido.Image = Control_de_Gas.Properties.Resources.find;
            this.button_buscarRapido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarRapido.Location = new System.Drawing.Point(530, 10);
            this.button_buscarRapido.Name = "button_buscarRapido";
            this.button_buscarRapido.Size = new System.Drawing.Size(80, 23);
            this.button_buscarRapido.TabIndex = 1;
            this.button_buscarRapido.Text = "Buscar  ";
            this.button_buscarRapido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscarRapido.UseVisualStyleBackColor = true;
            this.button_buscarRapido.Click += new System.EventHandler(this.button_buscarRapido_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboBox_filtro1);
            this.tabPage2.Controls.Add(this.textBox_valor1);
            this.tabPage2.Controls.Add(this.comboBox_filtro2);
            this.tabPage2.Controls.Add(this.textBox_valor2);
            this.tabPage2.Controls.Add(this.comboBox_filtro3);
            this.tabPage2.Controls.Add(this.textBox_valor3);
            this.tabPage2.Controls.Add(this.checkBox_habilitarFechas);
            this.tabPage2.Controls.Add(this.dateTimePicker_desde);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.dateTimePicker_hasta);
            this.tabPage2.Controls.Add(this.button_buscarAvanzado);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 99);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Búsqueda Avanzada";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboBox_filtro1
            // 
            this.comboBox_filtro1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_filtro1.FormattingEnabled = true;
            this.comboBox_filtro1.Location = new System.Drawing.Point(6, 8);
            this.comboBox_filtro1.Name = "comboBox_filtro1";
            this.comboBox_filtro1.Size = new System.Drawing.Size(150, 21);
            this.comboBox_filtro1.TabIndex = 0;
            // 
            // textBox_valor1
            // 
            this.textBox_valor1.Location = new System.Drawing.Point(162, 8);
            this.textBox_valor1.Name = "textBox_valor1";
            this.textBox_valor1.Size = new System.Drawing.Size(200, 20);
            this.textBox_valor1.TabIndex = 1;
            // 
            // comboBox_filtro2
            // 
            this.comboBox_filtro2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_filtro2.FormattingEnabled = true;
            this.comboBox_filtro2.Location = new System.Drawing.Point(6, 36);
            this.comboBox_filtro2.Name = "comboBox_filtro2";
            this.comboBox_filtro2.Size = new System.Drawing.Size(150, 21);
            this.comboBox_filtro2.TabIndex = 2;
            // 
            // textBox_valor2
            // 
            this.textBox_valor2.Location = new System.Drawing.Point(162, 36);
            this.textBox_valor2.Name = "textBox_valor2";
            this.textBox_valor2.Size = new System.Drawing.Size(200, 20);
            this.textBox_valor2.TabIndex = 3;
            // 
            // comboBox_filtro3
            // 
            this.comboBox_filtro3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_filtro3.FormattingEnabled = true;
            this.comboBox_filtro3.Location = new System.Drawing.Point(6, 64);
            this.comboBox_filtro3.Name = "comboBox_filtro3";
            this.comboBox_filtro3.Size = new System.Drawing.Size(150, 21);
            this.comboBox_filtro3.TabIndex = 4;
            // 
            // textBox_valor3
            // 
            this.textBox_valor3.Location = new System.Drawing.Point(162, 64);
            this.textBox_valor3.Name = "textBox_valor3";
            this.textBox_valor3.Size = new System.Drawing.Size(200, 20);
            this.textBox_valor3.TabIndex = 5;
            // 
            // checkBox_habilitarFechas
            // 
            this.checkBox_habilitarFechas.AutoSize = true;
            this.checkBox_habilitarFechas.Location = new System.Drawing.Point(380, 10);
            this.checkBox_habilitarFechas.Name = "checkBox_habilitarFechas";
            this.checkBox_habilitarFechas.Size = new System.Drawing.Size(170, 17);
            this.checkBox_habilitarFechas.TabIndex = 6;
            this.checkBox_habilitarFechas.Text = "Fecha de registro entre:";
            this.checkBox_habilitarFechas.UseVisualStyleBackColor = true;
            this.checkBox_habilitarFechas.CheckedChanged += new System.EventHandler(this.checkBox_habilitarFechas_CheckedChanged);
            // 
            // dateTimePicker_desde
            // 
            this.dateTimePicker_desde.Enabled = false;
            this.dateTimePicker_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_desde.Location = new System.Drawing.Point(380, 36);
            this.dateTimePicker_desde.Name = "dateTimePicker_desde";
            this.dateTimePicker_desde.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_desde.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(486, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 13);
            this.label2.Text = "y";
            // 
            // dateTimePicker_hasta
            // 
            this.dateTimePicker_hasta.Enabled = false;
            this.dateTimePicker_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_hasta.Location = new System.Drawing.Point(504, 36);
            this.dateTimePicker_hasta.Name = "dateTimePicker_hasta";
            this.dateTimePicker_hasta.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_hasta.TabIndex = 8;
            // 
            // button_buscarAvanzado
            // 
            this.button_buscarAvanzado.Image = Control_de_Gas.Properties.Resources.find;
            this.button_buscarAvanzado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarAvanzado.Location = new System.Drawing.Point(660, 62);
            this.button_buscarAvanzado.Name = "button_buscarAvanzado";
            this.button_buscarAvanzado.Size = new System.Drawing.Size(80, 23);
            this.button_buscarAvanzado.TabIndex = 9;
            this.button_buscarAvanzado.Text = "Buscar  ";
            this.button_buscarAvanzado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscarAvanzado.UseVisualStyleBackColor = true;
            this.button_buscarAvanzado.Click += new System.EventHandler(this.button_buscarAvanzado_Click);
            // 
            // groupBox_resultados
            // 
            this.groupBox_resultados.Controls.Add(this.dataGridView_registro);
            this.groupBox_resultados.Location = new System.Drawing.Point(12, 143);
            this.groupBox_resultados.Name = "groupBox_resultados";
            this.groupBox_resultados.Size = new System.Drawing.Size(760, 330);
            this.groupBox_resultados.TabIndex = 1;
            this.groupBox_resultados.TabStop = false;
            this.groupBox_resultados.Text = "Resultados";
            // 
            // dataGridView_registro
            // 
            this.dataGridView_registro.AllowUserToAddRows = false;
            this.dataGridView_registro.AllowUserToDeleteRows = false;
            this.dataGridView_registro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_registro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_registro.Name = "dataGridView_registro";
            this.dataGridView_registro.ReadOnly = true;
            this.dataGridView_registro.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 481);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 29);
            this.panel1.TabIndex = 2;
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(697, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Registro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.groupBox_resultados);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Registro";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro de Actividades";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox_resultados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_registro)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
