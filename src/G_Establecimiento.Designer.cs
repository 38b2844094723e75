namespace Control_de_Gas
{
    partial class G_Establecimiento
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codEstablecimiento;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.Button button_asignar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_codRBD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_dvRBD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_nombre;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_idSia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_codRed;
        private System.Windows.Forms.Label label_red;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Button button_guardar;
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_codEstablecimiento = new System.Windows.Forms.TextBox();
            this.button_buscar = new System.Windows.Forms.Button();
            this.button_asignar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_codRBD = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_dvRBD = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_nombre = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_idSia = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_codRed = new System.Windows.Forms.ComboBox();
            this.label_red = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_codEstablecimiento);
            this.groupBox1.Controls.Add(this.button_buscar);
            this.groupBox1.Controls.Add(this.button_asignar);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_codRBD);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_dvRBD);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_nombre);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox_direccion);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox_idSia);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBox_codRed);
            this.groupBox1.Controls.Add(this.label_red);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkBox_vigente);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Establecimiento";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Código Establecimiento:";
            // 
            // textBox_codEstablecimiento
            // 
            this.textBox_codEstablecimiento.Location = new System.Drawing.Point(150, 19);
            this.textBox_codEstablecimiento.Name = "textBox_codEstablecimiento";
            this.textBox_codEstablecimiento.Size = new System.Drawing.Size(80, 20);
            this.textBox_codEstablecimiento.TabIndex = 2;
            // 
            // button_buscar
            // 
            this.button_buscar.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscar.Location = new System.Drawing.Point(236, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(35, 23);
            this.button_buscar.TabIndex = 3;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // button_asignar
            // 
            this.button_asignar.Image = global::Control_de_Gas.Properties.Resources.cog;
            this.button_asignar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_asignar.Location = new System.Drawing.Point(236, 17);
            this.button_asignar.Name = "button_asignar";
            this.button_asignar.Size = new System.Drawing.Size(75, 23);
            this.button_asignar.TabIndex = 4;
            this.button_asignar.Text = "Asignar  ";
            this.button_asignar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_asignar.UseVisualStyleBackColor = true;
            this.button_asignar.Visible = false;
            this.button_asignar.Click += new System.EventHandler(this.button_asignar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "Código RBD:";
            // 
            // textBox_codRBD
            // 
            this.textBox_codRBD.Location = new System.Drawing.Point(150, 45);
            this.textBox_codRBD.MaxLength = 10;
            this.textBox_codRBD.Name = "textBox_codRBD";
            this.textBox_codRBD.Size = new System.Drawing.Size(80, 20);
            this.textBox_codRBD.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 48);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "DV:";
            // 
            // textBox_dvRBD
            // 
            this.textBox_dvRBD.Location = new System.Drawing.Point(262, 45);
            this.textBox_dvRBD.MaxLength = 1;
            this.textBox_dvRBD.Name = "textBox_dvRBD";
            this.textBox_dvRBD.Size = new System.Drawing.Size(20, 20);
            this.textBox_dvRBD.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "Nombre:";
            // 
            // textBox_nombre
            // 
            this.textBox_nombre.Location = new System.Drawing.Point(150, 71);
            this.textBox_nombre.MaxLength = 50;
            this.textBox_nombre.Name = "textBox_nombre";
            this.textBox_nombre.Size = new System.Drawing.Size(300, 20);
            this.textBox_nombre.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "Dirección:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(150, 97);
            this.textBox_direccion.MaxLength = 50;
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(300, 20);
            this.textBox_direccion.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 126);
            this.label6.Name = "label6";
            this.label6.TabIndex = 13;
            this.label6.Text = "ID Sia:";
            // 
            // textBox_idSia
            // 
            this.textBox_idSia.Location = new System.Drawing.Point(150, 123);
            this.textBox_idSia.Name = "textBox_idSia";
            this.textBox_idSia.Size = new System.Drawing.Size(80, 20);
            this.textBox_idSia.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 153);
            this.label7.Name = "label7";
            this.label7.TabIndex = 15;
            this.label7.Text = "Código Red de Gas:";
            // 
            // comboBox_codRed
            // 
            this.comboBox_codRed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_codRed.FormattingEnabled = true;
            this.comboBox_codRed.Location = new System.Drawing.Point(150, 150);
            this.comboBox_codRed.Name = "comboBox_codRed";
            this.comboBox_codRed.Size = new System.Drawing.Size(80, 21);
            this.comboBox_codRed.TabIndex = 16;
            this.comboBox_codRed.TextChanged += new System.EventHandler(this.comboBox_codRed_TextChanged);
            // 
            // label_red
            // 
            this.label_red.AutoSize = true;
            this.label_red.Location = new System.Drawing.Point(236, 153);
            this.label_red.Name = "label_red";
            this.label_red.TabIndex = 17;
            this.label_red.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 180);
            this.label8.Name = "label8";
            this.label8.TabIndex = 18;
            this.label8.Text = "¿Vigente?:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Location = new System.Drawing.Point(150, 180);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.TabIndex = 19;
            this.checkBox_vigente.Text = "";
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(316, 230);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 20;
            this.button_guardar.Text = "Guardar  ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(397, 230);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 21;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Establecimiento
            // 
            this.AcceptButton = this.button_guardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(484, 265);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Establecimiento";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Establecimiento";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
