namespace Control_de_Gas
{
    partial class G_ConfigurarRedGas
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_codRed;
        private System.Windows.Forms.Label label_nombreRed;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_cilindros;
        private System.Windows.Forms.DataGridViewComboBoxColumn DGVCilindro;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_aparatos;
        private System.Windows.Forms.DataGridViewComboBoxColumn DGVAparato;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCantidad;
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
            this.comboBox_codRed = new System.Windows.Forms.ComboBox();
            this.label_nombreRed = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_cilindros = new System.Windows.Forms.DataGridView();
            this.DGVCilindro = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_aparatos = new System.Windows.Forms.DataGridView();
            this.DGVAparato = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DGVCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cilindros)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_aparatos)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_codRed);
            this.groupBox1.Controls.Add(this.label_nombreRed);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Red de Gas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.Text = "Código de Red de Gas:";
            // 
            // comboBox_codRed
            // 
            this.comboBox_codRed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_codRed.FormattingEnabled = true;
            this.comboBox_codRed.Location = new System.Drawing.Point(130, 19);
            this.comboBox_codRed.Name = "comboBox_codRed";
            this.comboBox_codRed.Size = new System.Drawing.Size(80, 21);
            this.comboBox_codRed.TabIndex = 0;
            this.comboBox_codRed.SelectedIndexChanged += new System.EventHandler(this.comboBox_codRed_SelectedIndexChanged);
            // 
            // label_nombreRed
            // 
            this.label_nombreRed.AutoSize = true;
            this.label_nombreRed.Location = new System.Drawing.Point(220, 22);
            this.label_nombreRed.Name = "label_nombreRed";
            this.label_nombreRed.Size = new System.Drawing.Size(0, 13);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_cilindros);
            this.groupBox2.Location = new System.Drawing.Point(12, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(275, 250);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cilindros y estanques";
            // 
            // dataGridView_cilindros
            // 
            this.dataGridView_cilindros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_cilindros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_cilindros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DGVCilindro });
            this.dataGridView_cilindros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_cilindros.Name = "dataGridView_cilindros";
            this.dataGridView_cilindros.TabIndex = 0;
            // 
            // DGVCilindro
            // 
            this.DGVCilindro.HeaderText = "Cilindro o Estanque";
            this.DGVCilindro.Name = "DGVCilindro";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_aparatos);
            this.groupBox3.Location = new System.Drawing.Point(297, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(275, 250);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Baños María y artefactos";
            // 
            // dataGridView_aparatos
            // 
            this.dataGridView_aparatos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_aparatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_aparatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DGVAparato, this.DGVCantidad });
            this.dataGridView_aparatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_aparatos.Name = "dataGridView_aparatos";
            this.dataGridView_aparatos.TabIndex = 0;
            // 
            // DGVAparato
            // 
            this.DGVAparato.FillWeight = 70F;
            this.DGVAparato.HeaderText = "Baño María o Aparato";
            this.DGVAparato.Name = "DGVAparato";
            // 
            // DGVCantidad
            // 
            this.DGVCantidad.FillWeight = 30F;
            this.DGVCantidad.HeaderText = "Cantidad";
            this.DGVCantidad.Name = "DGVCantidad";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_guardar);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 326);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 29);
            this.panel1.TabIndex = 3;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(416, 3);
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
            this.button_cerrar.Location = new System.Drawing.Point(497, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 1;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_ConfigurarRedGas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(584, 355);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_ConfigurarRedGas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar Red de Gas";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cilindros)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_aparatos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
