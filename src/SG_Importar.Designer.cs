namespace Control_de_Gas
{
    partial class SG_Importar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_archivo;
        private System.Windows.Forms.Button button_examinar;
        private System.Windows.Forms.Label label_columnas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_datos;
        private System.Windows.Forms.Label label_registros;
        private System.Windows.Forms.OpenFileDialog openFileDialog_archivo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_importar;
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
            this.textBox_archivo = new System.Windows.Forms.TextBox();
            this.button_examinar = new System.Windows.Forms.Button();
            this.label_columnas = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_datos = new System.Windows.Forms.DataGridView();
            this.label_registros = new System.Windows.Forms.Label();
            this.openFileDialog_archivo = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_importar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_datos)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_archivo);
            this.groupBox1.Controls.Add(this.button_examinar);
            this.groupBox1.Controls.Add(this.label_columnas);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Archivo CSV (separado por ; con encabezado)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.Text = "Archivo:";
            // 
            // textBox_archivo
            // 
            this.textBox_archivo.Location = new System.Drawing.Point(58, 19);
            this.textBox_archivo.Name = "textBox_archivo";
            this.textBox_archivo.ReadOnly = true;
            this.textBox_archivo.Size = new System.Drawing.Size(550, 20);
            this.textBox_archivo.TabIndex = 0;
            // 
            // button_examinar
            // 
            this.button_examinar.Image = Control_de_Gas.Properties.Resources.find;
            this.button_examinar.Location = new System.Drawing.Point(614, 17);
            this.button_examinar.Name = "button_examinar";
            this.button_examinar.Size = new System.Drawing.Size(35, 23);
            this.button_examinar.TabIndex = 1;
            this.button_examinar.UseVisualStyleBackColor = true;
            this.button_examinar.Click += new System.EventHandler(this.button_examinar_Click);
            // 
            // label_columnas
            // 
            this.label_columnas.Location = new System.Drawing.Point(6, 45);
            this.label_columnas.Name = "label_columnas";
            this.label_columnas.Size = new System.Drawing.Size(648, 30);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_datos);
            this.groupBox2.Controls.Add(this.label_registros);
            this.groupBox2.Location = new System.Drawing.Point(12, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(660, 295);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos a importar";
            // 
            // dataGridView_datos
            // 
            this.dataGridView_datos.AllowUserToAddRows = false;
            this.dataGridView_datos.AllowUserToDeleteRows = false;
            this.dataGridView_datos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_datos.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_datos.Name = "dataGridView_datos";
            this.dataGridView_datos.ReadOnly = true;
            this.dataGridView_datos.Size = new System.Drawing.Size(648, 250);
            this.dataGridView_datos.TabIndex = 0;
            // 
            // label_registros
            // 
            this.label_registros.AutoSize = true;
            this.label_registros.Location = new System.Drawing.Point(6, 275);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(61, 13);
            this.label_registros.Text = "0 registros";
            // 
            // openFileDialog_archivo
            // 
            this.openFileDialog_archivo.Filter = "Archivos CSV (*.csv)|*.csv|Todos los archivos (*.*)|*.*";
            this.openFileDialog_archivo.Title = "Archivo a importar";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_importar);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 29);
            this.panel1.TabIndex = 2;
            // 
            // button_importar
            // 
            this.button_importar.Enabled = false;
            this.button_importar.Image = Control_de_Gas.Properties.Resources.import;
            this.button_importar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_importar.Location = new System.Drawing.Point(516, 3);
            this.button_importar.Name = "button_importar";
            this.button_importar.Size = new System.Drawing.Size(75, 23);
            this.button_importar.TabIndex = 0;
            this.button_importar.Text = "Importar  ";
            this.button_importar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_importar.UseVisualStyleBackColor = true;
            this.button_importar.Click += new System.EventHandler(this.button_importar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(597, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 1;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // SG_Importar
            // 
            this.AcceptButton = this.button_examinar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(684, 430);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SG_Importar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_datos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
