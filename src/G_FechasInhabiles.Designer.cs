namespace Control_de_Gas
{
    partial class G_FechasInhabiles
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_calendario = new System.Windows.Forms.ComboBox();
            this.label_descripcion = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_fechas = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox_fecha = new System.Windows.Forms.MaskedTextBox();
            this.button_agregar = new System.Windows.Forms.Button();
            this.button_eliminar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_fechas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_calendario);
            this.groupBox1.Controls.Add(this.label_descripcion);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calendario";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Calendario:";
            // 
            // comboBox_calendario
            // 
            this.comboBox_calendario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_calendario.FormattingEnabled = true;
            this.comboBox_calendario.Location = new System.Drawing.Point(80, 19);
            this.comboBox_calendario.Name = "comboBox_calendario";
            this.comboBox_calendario.Size = new System.Drawing.Size(80, 21);
            this.comboBox_calendario.TabIndex = 1;
            this.comboBox_calendario.SelectedIndexChanged += new System.EventHandler(this.comboBox_calendario_SelectedIndexChanged);
            // 
            // label_descripcion
            // 
            this.label_descripcion.AutoSize = true;
            this.label_descripcion.Location = new System.Drawing.Point(6, 48);
            this.label_descripcion.Name = "label_descripcion";
            this.label_descripcion.Size = new System.Drawing.Size(20, 13);
            this.label_descripcion.TabIndex = 2;
            this.label_descripcion.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_fechas);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.maskedTextBox_fecha);
            this.groupBox2.Controls.Add(this.button_agregar);
            this.groupBox2.Controls.Add(this.button_eliminar);
            this.groupBox2.Location = new System.Drawing.Point(12, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(376, 280);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fechas inhábiles del calendario";
            // 
            // dataGridView_fechas
            // 
            this.dataGridView_fechas.AllowUserToAddRows = false;
            this.dataGridView_fechas.AllowUserToDeleteRows = false;
            this.dataGridView_fechas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_fechas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_fechas.ReadOnly = true;
            this.dataGridView_fechas.RowTemplate.Height = 18;
            this.dataGridView_fechas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_fechas.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_fechas.Name = "dataGridView_fechas";
            this.dataGridView_fechas.Size = new System.Drawing.Size(364, 222);
            this.dataGridView_fechas.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 253);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Fecha:";
            // 
            // maskedTextBox_fecha
            // 
            this.maskedTextBox_fecha.Mask = "00-00-0000";
            this.maskedTextBox_fecha.Location = new System.Drawing.Point(50, 250);
            this.maskedTextBox_fecha.Name = "maskedTextBox_fecha";
            this.maskedTextBox_fecha.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_fecha.TabIndex = 2;
            // 
            // button_agregar
            // 
            this.button_agregar.Image = global::Control_de_Gas.Properties.Resources.add;
            this.button_agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_agregar.Location = new System.Drawing.Point(136, 248);
            this.button_agregar.Name = "button_agregar";
            this.button_agregar.Size = new System.Drawing.Size(80, 23);
            this.button_agregar.TabIndex = 3;
            this.button_agregar.Text = "Agregar  ";
            this.button_agregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_agregar.UseVisualStyleBackColor = true;
            this.button_agregar.Click += new System.EventHandler(this.button_agregar_Click);
            // 
            // button_eliminar
            // 
            this.button_eliminar.Image = global::Control_de_Gas.Properties.Resources.delete;
            this.button_eliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_eliminar.Location = new System.Drawing.Point(290, 248);
            this.button_eliminar.Name = "button_eliminar";
            this.button_eliminar.Size = new System.Drawing.Size(80, 23);
            this.button_eliminar.TabIndex = 4;
            this.button_eliminar.Text = "Eliminar  ";
            this.button_eliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_eliminar.UseVisualStyleBackColor = true;
            this.button_eliminar.Click += new System.EventHandler(this.button_eliminar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(313, 374);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar  ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_FechasInhabiles
            // 
            this.AcceptButton = this.button_agregar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(400, 409);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_FechasInhabiles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fechas inhábiles";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_fechas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_calendario;
        private System.Windows.Forms.Label label_descripcion;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_fechas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_fecha;
        private System.Windows.Forms.Button button_agregar;
        private System.Windows.Forms.Button button_eliminar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
