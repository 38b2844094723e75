namespace Control_de_Gas
{
    partial class G_Raciones
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_codEstablecimiento;
        private System.Windows.Forms.Button button_ver;
        private System.Windows.Forms.Label label_establecimiento;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_raciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrograma;
        private System.Windows.Forms.DataGridViewComboBoxColumn DGVTipoServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVServicios;
        private System.Windows.Forms.DataGridViewComboBoxColumn DGVAsignacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVFecha;
        private System.Windows.Forms.Panel panel1;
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
            this.comboBox_codEstablecimiento = new System.Windows.Forms.ComboBox();
            this.button_ver = new System.Windows.Forms.Button();
            this.label_establecimiento = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_raciones = new System.Windows.Forms.DataGridView();
            this.DGVPrograma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTipoServicio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DGVServicios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVAsignacion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DGVFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_raciones)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_codEstablecimiento);
            this.groupBox1.Controls.Add(this.button_ver);
            this.groupBox1.Controls.Add(this.label_establecimiento);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Establecimiento";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.Text = "Código del Establecimiento:";
            // 
            // comboBox_codEstablecimiento
            // 
            this.comboBox_codEstablecimiento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_codEstablecimiento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_codEstablecimiento.FormattingEnabled = true;
            this.comboBox_codEstablecimiento.Location = new System.Drawing.Point(152, 19);
            this.comboBox_codEstablecimiento.Name = "comboBox_codEstablecimiento";
            this.comboBox_codEstablecimiento.Size = new System.Drawing.Size(80, 21);
            this.comboBox_codEstablecimiento.TabIndex = 0;
            // 
            // button_ver
            // 
            this.button_ver.Image = Control_de_Gas.Properties.Resources.eye;
            this.button_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ver.Location = new System.Drawing.Point(238, 17);
            this.button_ver.Name = "button_ver";
            this.button_ver.Size = new System.Drawing.Size(57, 23);
            this.button_ver.TabIndex = 1;
            this.button_ver.Text = "Ver  ";
            this.button_ver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ver.UseVisualStyleBackColor = true;
            this.button_ver.Click += new System.EventHandler(this.button_ver_Click);
            // 
            // label_establecimiento
            // 
            this.label_establecimiento.AutoSize = true;
            this.label_establecimiento.Location = new System.Drawing.Point(6, 47);
            this.label_establecimiento.Name = "label_establecimiento";
            this.label_establecimiento.Size = new System.Drawing.Size(0, 13);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_raciones);
            this.groupBox2.Location = new System.Drawing.Point(12, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(620, 250);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Servicios del establecimiento (Supr elimina la fila seleccionada)";
            // 
            // dataGridView_raciones
            // 
            this.dataGridView_raciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_raciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_raciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVPrograma,
            this.DGVTipoServicio,
            this.DGVServicios,
            this.DGVAsignacion,
            this.DGVFecha});
            this.dataGridView_raciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_raciones.Name = "dataGridView_raciones";
            this.dataGridView_raciones.TabIndex = 0;
            // 
            // DGVPrograma
            // 
            this.DGVPrograma.HeaderText = "Programa";
            this.DGVPrograma.MaxInputLength = 10;
            this.DGVPrograma.Name = "DGVPrograma";
            // 
            // DGVTipoServicio
            // 
            this.DGVTipoServicio.HeaderText = "Tipo de Servicio";
            this.DGVTipoServicio.Items.AddRange(new object[] { "DESAYUNO", "ALMUERZO", "ONCE", "CENA" });
            this.DGVTipoServicio.Name = "DGVTipoServicio";
            // 
            // DGVServicios
            // 
            this.DGVServicios.HeaderText = "Servicios";
            this.DGVServicios.Name = "DGVServicios";
            // 
            // DGVAsignacion
            // 
            this.DGVAsignacion.HeaderText = "Asignación";
            this.DGVAsignacion.Items.AddRange(new object[] { "JUNAEB", "JUNJI", "INTEGRA", "MANIPULADORA", "PERSONAL" });
            this.DGVAsignacion.Name = "DGVAsignacion";
            // 
            // DGVFecha
            // 
            this.DGVFecha.HeaderText = "Fecha de Comienzo (dd-mm-aaaa)";
            this.DGVFecha.Name = "DGVFecha";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_guardar);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(644, 29);
            this.panel1.TabIndex = 2;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(476, 3);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 0;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(557, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 1;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Raciones
            // 
            this.AcceptButton = this.button_ver;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(644, 375);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Raciones";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servicios del Establecimiento";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_raciones)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
