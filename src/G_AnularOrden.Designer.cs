namespace Control_de_Gas
{
    partial class G_AnularOrden
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codOrden;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.Button button_agregar;
        private System.Windows.Forms.ListBox listBox_ordenes;
        private System.Windows.Forms.Button button_quitar;
        private System.Windows.Forms.Button button_anular;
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
            this.textBox_codOrden = new System.Windows.Forms.TextBox();
            this.button_buscar = new System.Windows.Forms.Button();
            this.button_agregar = new System.Windows.Forms.Button();
            this.listBox_ordenes = new System.Windows.Forms.ListBox();
            this.button_quitar = new System.Windows.Forms.Button();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_codOrden);
            this.groupBox1.Controls.Add(this.button_buscar);
            this.groupBox1.Controls.Add(this.button_agregar);
            this.groupBox1.Controls.Add(this.listBox_ordenes);
            this.groupBox1.Controls.Add(this.button_quitar);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Órdenes a anular";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Código de Orden:";
            // 
            // textBox_codOrden
            // 
            this.textBox_codOrden.Location = new System.Drawing.Point(100, 19);
            this.textBox_codOrden.MaxLength = 12;
            this.textBox_codOrden.Name = "textBox_codOrden";
            this.textBox_codOrden.Size = new System.Drawing.Size(100, 20);
            this.textBox_codOrden.TabIndex = 2;
            // 
            // button_buscar
            // 
            this.button_buscar.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscar.Location = new System.Drawing.Point(206, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(35, 23);
            this.button_buscar.TabIndex = 3;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // button_agregar
            // 
            this.button_agregar.Image = global::Control_de_Gas.Properties.Resources.add;
            this.button_agregar.Location = new System.Drawing.Point(247, 17);
            this.button_agregar.Name = "button_agregar";
            this.button_agregar.Size = new System.Drawing.Size(35, 23);
            this.button_agregar.TabIndex = 4;
            this.button_agregar.UseVisualStyleBackColor = true;
            this.button_agregar.Click += new System.EventHandler(this.button_agregar_Click);
            // 
            // listBox_ordenes
            // 
            this.listBox_ordenes.FormattingEnabled = true;
            this.listBox_ordenes.Location = new System.Drawing.Point(100, 46);
            this.listBox_ordenes.Name = "listBox_ordenes";
            this.listBox_ordenes.Size = new System.Drawing.Size(141, 147);
            this.listBox_ordenes.TabIndex = 5;
            // 
            // button_quitar
            // 
            this.button_quitar.Image = global::Control_de_Gas.Properties.Resources.minus;
            this.button_quitar.Location = new System.Drawing.Point(247, 46);
            this.button_quitar.Name = "button_quitar";
            this.button_quitar.Size = new System.Drawing.Size(35, 23);
            this.button_quitar.TabIndex = 6;
            this.button_quitar.UseVisualStyleBackColor = true;
            this.button_quitar.Click += new System.EventHandler(this.button_quitar_Click);
            // 
            // button_anular
            // 
            this.button_anular.Image = global::Control_de_Gas.Properties.Resources.delete;
            this.button_anular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_anular.Location = new System.Drawing.Point(156, 220);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 7;
            this.button_anular.Text = "Anular  ";
            this.button_anular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new System.EventHandler(this.button_anular_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(237, 220);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 8;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_AnularOrden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(324, 255);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_anular);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_AnularOrden";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anular Órdenes de Gas";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
