namespace Control_de_Gas
{
    partial class G_DesbloquearOrdenes
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_supervisor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_mes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_anio;
        private System.Windows.Forms.Button button_desbloquearPeriodo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_codOrden;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.Button button_desbloquearOrden;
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
            this.comboBox_supervisor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_mes = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_anio = new System.Windows.Forms.TextBox();
            this.button_desbloquearPeriodo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_codOrden = new System.Windows.Forms.TextBox();
            this.button_buscar = new System.Windows.Forms.Button();
            this.button_desbloquearOrden = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_supervisor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_mes);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_anio);
            this.groupBox1.Controls.Add(this.button_desbloquearPeriodo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Por supervisor y período";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Supervisor:";
            // 
            // comboBox_supervisor
            // 
            this.comboBox_supervisor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_supervisor.FormattingEnabled = true;
            this.comboBox_supervisor.Location = new System.Drawing.Point(100, 19);
            this.comboBox_supervisor.Name = "comboBox_supervisor";
            this.comboBox_supervisor.Size = new System.Drawing.Size(250, 21);
            this.comboBox_supervisor.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Mes:";
            // 
            // comboBox_mes
            // 
            this.comboBox_mes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mes.FormattingEnabled = true;
            this.comboBox_mes.Location = new System.Drawing.Point(100, 46);
            this.comboBox_mes.Name = "comboBox_mes";
            this.comboBox_mes.Size = new System.Drawing.Size(50, 21);
            this.comboBox_mes.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(160, 49);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Año:";
            // 
            // textBox_anio
            // 
            this.textBox_anio.Location = new System.Drawing.Point(190, 46);
            this.textBox_anio.MaxLength = 4;
            this.textBox_anio.Name = "textBox_anio";
            this.textBox_anio.Size = new System.Drawing.Size(50, 20);
            this.textBox_anio.TabIndex = 6;
            // 
            // button_desbloquearPeriodo
            // 
            this.button_desbloquearPeriodo.Image = global::Control_de_Gas.Properties.Resources.key;
            this.button_desbloquearPeriodo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_desbloquearPeriodo.Location = new System.Drawing.Point(250, 78);
            this.button_desbloquearPeriodo.Name = "button_desbloquearPeriodo";
            this.button_desbloquearPeriodo.Size = new System.Drawing.Size(100, 23);
            this.button_desbloquearPeriodo.TabIndex = 7;
            this.button_desbloquearPeriodo.Text = "Desbloquear  ";
            this.button_desbloquearPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_desbloquearPeriodo.UseVisualStyleBackColor = true;
            this.button_desbloquearPeriodo.Click += new System.EventHandler(this.button_desbloquearPeriodo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_codOrden);
            this.groupBox2.Controls.Add(this.button_buscar);
            this.groupBox2.Controls.Add(this.button_desbloquearOrden);
            this.groupBox2.Location = new System.Drawing.Point(12, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 55);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Por orden";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "Código de Orden:";
            // 
            // textBox_codOrden
            // 
            this.textBox_codOrden.Location = new System.Drawing.Point(100, 19);
            this.textBox_codOrden.MaxLength = 12;
            this.textBox_codOrden.Name = "textBox_codOrden";
            this.textBox_codOrden.Size = new System.Drawing.Size(100, 20);
            this.textBox_codOrden.TabIndex = 10;
            // 
            // button_buscar
            // 
            this.button_buscar.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscar.Location = new System.Drawing.Point(206, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(35, 23);
            this.button_buscar.TabIndex = 11;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // button_desbloquearOrden
            // 
            this.button_desbloquearOrden.Image = global::Control_de_Gas.Properties.Resources.key;
            this.button_desbloquearOrden.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_desbloquearOrden.Location = new System.Drawing.Point(250, 17);
            this.button_desbloquearOrden.Name = "button_desbloquearOrden";
            this.button_desbloquearOrden.Size = new System.Drawing.Size(100, 23);
            this.button_desbloquearOrden.TabIndex = 12;
            this.button_desbloquearOrden.Text = "Desbloquear  ";
            this.button_desbloquearOrden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_desbloquearOrden.UseVisualStyleBackColor = true;
            this.button_desbloquearOrden.Click += new System.EventHandler(this.button_desbloquearOrden_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(297, 191);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 13;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_DesbloquearOrdenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(384, 226);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DesbloquearOrdenes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desbloquear Impresión de Órdenes";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
