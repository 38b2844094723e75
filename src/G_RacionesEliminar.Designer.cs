namespace Control_de_Gas
{
    partial class G_RacionesEliminar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_region;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_desde;
        private System.Windows.Forms.Button button_buscarDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_hasta;
        private System.Windows.Forms.Button button_buscarHasta;
        private System.Windows.Forms.Button button_eliminar;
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
            this.comboBox_region = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_desde = new System.Windows.Forms.ComboBox();
            this.button_buscarDesde = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_hasta = new System.Windows.Forms.ComboBox();
            this.button_buscarHasta = new System.Windows.Forms.Button();
            this.button_eliminar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_region);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_desde);
            this.groupBox1.Controls.Add(this.button_buscarDesde);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox_hasta);
            this.groupBox1.Controls.Add(this.button_buscarHasta);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Establecimientos cuyos servicios se eliminarán";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Región:";
            // 
            // comboBox_region
            // 
            this.comboBox_region.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_region.FormattingEnabled = true;
            this.comboBox_region.Location = new System.Drawing.Point(120, 19);
            this.comboBox_region.Name = "comboBox_region";
            this.comboBox_region.Size = new System.Drawing.Size(80, 21);
            this.comboBox_region.TabIndex = 2;
            this.comboBox_region.SelectedIndexChanged += new System.EventHandler(this.comboBox_region_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Desde establecimiento:";
            // 
            // comboBox_desde
            // 
            this.comboBox_desde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_desde.FormattingEnabled = true;
            this.comboBox_desde.Location = new System.Drawing.Point(120, 46);
            this.comboBox_desde.Name = "comboBox_desde";
            this.comboBox_desde.Size = new System.Drawing.Size(80, 21);
            this.comboBox_desde.TabIndex = 4;
            // 
            // button_buscarDesde
            // 
            this.button_buscarDesde.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscarDesde.Location = new System.Drawing.Point(206, 44);
            this.button_buscarDesde.Name = "button_buscarDesde";
            this.button_buscarDesde.Size = new System.Drawing.Size(35, 23);
            this.button_buscarDesde.TabIndex = 5;
            this.button_buscarDesde.UseVisualStyleBackColor = true;
            this.button_buscarDesde.Click += new System.EventHandler(this.button_buscarDesde_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Hasta establecimiento:";
            // 
            // comboBox_hasta
            // 
            this.comboBox_hasta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_hasta.FormattingEnabled = true;
            this.comboBox_hasta.Location = new System.Drawing.Point(120, 73);
            this.comboBox_hasta.Name = "comboBox_hasta";
            this.comboBox_hasta.Size = new System.Drawing.Size(80, 21);
            this.comboBox_hasta.TabIndex = 7;
            // 
            // button_buscarHasta
            // 
            this.button_buscarHasta.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscarHasta.Location = new System.Drawing.Point(206, 71);
            this.button_buscarHasta.Name = "button_buscarHasta";
            this.button_buscarHasta.Size = new System.Drawing.Size(35, 23);
            this.button_buscarHasta.TabIndex = 8;
            this.button_buscarHasta.UseVisualStyleBackColor = true;
            this.button_buscarHasta.Click += new System.EventHandler(this.button_buscarHasta_Click);
            // 
            // button_eliminar
            // 
            this.button_eliminar.Image = global::Control_de_Gas.Properties.Resources.page_white_delete;
            this.button_eliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_eliminar.Location = new System.Drawing.Point(216, 130);
            this.button_eliminar.Name = "button_eliminar";
            this.button_eliminar.Size = new System.Drawing.Size(75, 23);
            this.button_eliminar.TabIndex = 9;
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
            this.button_cerrar.Location = new System.Drawing.Point(297, 130);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 10;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_RacionesEliminar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_eliminar);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_RacionesEliminar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eliminar Servicios";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
