namespace Control_de_Gas
{
    partial class G_CambiarSupervisor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_porRed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codRed;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.Button button_ver;
        private System.Windows.Forms.Label label_nombreRed;
        private System.Windows.Forms.RadioButton radioButton_porSupervisor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_supervisorActual;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_supervisorNuevo;
        private System.Windows.Forms.Button button_cambiar;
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
            this.radioButton_porRed = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_codRed = new System.Windows.Forms.TextBox();
            this.button_buscar = new System.Windows.Forms.Button();
            this.button_ver = new System.Windows.Forms.Button();
            this.label_nombreRed = new System.Windows.Forms.Label();
            this.radioButton_porSupervisor = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_supervisorActual = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_supervisorNuevo = new System.Windows.Forms.ComboBox();
            this.button_cambiar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_porRed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_codRed);
            this.groupBox1.Controls.Add(this.button_buscar);
            this.groupBox1.Controls.Add(this.button_ver);
            this.groupBox1.Controls.Add(this.label_nombreRed);
            this.groupBox1.Controls.Add(this.radioButton_porSupervisor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_supervisorActual);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox_supervisorNuevo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 190);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cambiar supervisor";
            // 
            // radioButton_porRed
            // 
            this.radioButton_porRed.AutoSize = true;
            this.radioButton_porRed.Checked = true;
            this.radioButton_porRed.Location = new System.Drawing.Point(9, 19);
            this.radioButton_porRed.Name = "radioButton_porRed";
            this.radioButton_porRed.TabIndex = 1;
            this.radioButton_porRed.TabStop = true;
            this.radioButton_porRed.Text = "De una red de gas";
            this.radioButton_porRed.UseVisualStyleBackColor = true;
            this.radioButton_porRed.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "Código Red de Gas:";
            // 
            // textBox_codRed
            // 
            this.textBox_codRed.Location = new System.Drawing.Point(150, 42);
            this.textBox_codRed.Name = "textBox_codRed";
            this.textBox_codRed.Size = new System.Drawing.Size(80, 20);
            this.textBox_codRed.TabIndex = 3;
            this.textBox_codRed.TextChanged += new System.EventHandler(this.textBox_codRed_TextChanged);
            // 
            // button_buscar
            // 
            this.button_buscar.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscar.Location = new System.Drawing.Point(236, 40);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(35, 23);
            this.button_buscar.TabIndex = 4;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // button_ver
            // 
            this.button_ver.Image = global::Control_de_Gas.Properties.Resources.eye;
            this.button_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ver.Location = new System.Drawing.Point(277, 40);
            this.button_ver.Name = "button_ver";
            this.button_ver.Size = new System.Drawing.Size(57, 23);
            this.button_ver.TabIndex = 5;
            this.button_ver.Text = "Ver  ";
            this.button_ver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ver.UseVisualStyleBackColor = true;
            this.button_ver.Click += new System.EventHandler(this.button_ver_Click);
            // 
            // label_nombreRed
            // 
            this.label_nombreRed.AutoSize = true;
            this.label_nombreRed.Location = new System.Drawing.Point(26, 70);
            this.label_nombreRed.Name = "label_nombreRed";
            this.label_nombreRed.TabIndex = 6;
            this.label_nombreRed.Text = "";
            // 
            // radioButton_porSupervisor
            // 
            this.radioButton_porSupervisor.AutoSize = true;
            this.radioButton_porSupervisor.Location = new System.Drawing.Point(9, 95);
            this.radioButton_porSupervisor.Name = "radioButton_porSupervisor";
            this.radioButton_porSupervisor.TabIndex = 7;
            this.radioButton_porSupervisor.Text = "Todas las redes de un supervisor";
            this.radioButton_porSupervisor.UseVisualStyleBackColor = true;
            this.radioButton_porSupervisor.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 121);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "Supervisor actual:";
            // 
            // comboBox_supervisorActual
            // 
            this.comboBox_supervisorActual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_supervisorActual.FormattingEnabled = true;
            this.comboBox_supervisorActual.Location = new System.Drawing.Point(150, 118);
            this.comboBox_supervisorActual.Name = "comboBox_supervisorActual";
            this.comboBox_supervisorActual.Size = new System.Drawing.Size(250, 21);
            this.comboBox_supervisorActual.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 160);
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "Supervisor nuevo:";
            // 
            // comboBox_supervisorNuevo
            // 
            this.comboBox_supervisorNuevo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_supervisorNuevo.FormattingEnabled = true;
            this.comboBox_supervisorNuevo.Location = new System.Drawing.Point(150, 157);
            this.comboBox_supervisorNuevo.Name = "comboBox_supervisorNuevo";
            this.comboBox_supervisorNuevo.Size = new System.Drawing.Size(250, 21);
            this.comboBox_supervisorNuevo.TabIndex = 11;
            // 
            // button_cambiar
            // 
            this.button_cambiar.Image = global::Control_de_Gas.Properties.Resources.arrow_refresh;
            this.button_cambiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cambiar.Location = new System.Drawing.Point(316, 210);
            this.button_cambiar.Name = "button_cambiar";
            this.button_cambiar.Size = new System.Drawing.Size(75, 23);
            this.button_cambiar.TabIndex = 12;
            this.button_cambiar.Text = "Cambiar  ";
            this.button_cambiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cambiar.UseVisualStyleBackColor = true;
            this.button_cambiar.Click += new System.EventHandler(this.button_cambiar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(397, 210);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 13;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_CambiarSupervisor
            // 
            this.AcceptButton = this.button_cambiar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(484, 245);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_cambiar);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_CambiarSupervisor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cambiar Supervisor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
