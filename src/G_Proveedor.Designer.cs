namespace Control_de_Gas
{
    partial class G_Proveedor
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
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_busqueda = new System.Windows.Forms.TextBox();
            this.button_filtro = new System.Windows.Forms.Button();
            this.dataGridView_proveedores = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_codProveedor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_nombre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_telefono1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_telefono2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.button_nuevo = new System.Windows.Forms.Button();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_proveedores)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox_busqueda);
            this.groupBox1.Controls.Add(this.button_filtro);
            this.groupBox1.Controls.Add(this.dataGridView_proveedores);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Proveedores registrados";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(186, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Nombre, dirección, teléfono o email:";
            // 
            // textBox_busqueda
            // 
            this.textBox_busqueda.Location = new System.Drawing.Point(200, 19);
            this.textBox_busqueda.Name = "textBox_busqueda";
            this.textBox_busqueda.Size = new System.Drawing.Size(214, 20);
            this.textBox_busqueda.TabIndex = 1;
            // 
            // button_filtro
            // 
            this.button_filtro.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_filtro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_filtro.Location = new System.Drawing.Point(420, 17);
            this.button_filtro.Name = "button_filtro";
            this.button_filtro.Size = new System.Drawing.Size(75, 23);
            this.button_filtro.TabIndex = 2;
            this.button_filtro.Text = "Buscar  ";
            this.button_filtro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_filtro.UseVisualStyleBackColor = true;
            this.button_filtro.Click += new System.EventHandler(this.button_filtro_Click);
            // 
            // dataGridView_proveedores
            // 
            this.dataGridView_proveedores.AllowUserToAddRows = false;
            this.dataGridView_proveedores.AllowUserToDeleteRows = false;
            this.dataGridView_proveedores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_proveedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_proveedores.MultiSelect = false;
            this.dataGridView_proveedores.ReadOnly = true;
            this.dataGridView_proveedores.RowTemplate.Height = 18;
            this.dataGridView_proveedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_proveedores.Location = new System.Drawing.Point(6, 45);
            this.dataGridView_proveedores.Name = "dataGridView_proveedores";
            this.dataGridView_proveedores.Size = new System.Drawing.Size(524, 158);
            this.dataGridView_proveedores.TabIndex = 3;
            this.dataGridView_proveedores.Click += new System.EventHandler(this.dataGridView_proveedores_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBox_codProveedor);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_nombre);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox_direccion);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.checkBox_vigente);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_telefono1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_telefono2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox_email);
            this.groupBox2.Location = new System.Drawing.Point(12, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del proveedor";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            // 
            // textBox_codProveedor
            // 
            this.textBox_codProveedor.ReadOnly = true;
            this.textBox_codProveedor.Location = new System.Drawing.Point(80, 19);
            this.textBox_codProveedor.Name = "textBox_codProveedor";
            this.textBox_codProveedor.Size = new System.Drawing.Size(80, 20);
            this.textBox_codProveedor.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nombre:";
            // 
            // textBox_nombre
            // 
            this.textBox_nombre.MaxLength = 50;
            this.textBox_nombre.Location = new System.Drawing.Point(80, 45);
            this.textBox_nombre.Name = "textBox_nombre";
            this.textBox_nombre.Size = new System.Drawing.Size(180, 20);
            this.textBox_nombre.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Dirección:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.MaxLength = 50;
            this.textBox_direccion.Location = new System.Drawing.Point(80, 71);
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(180, 20);
            this.textBox_direccion.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "¿Vigente?:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            this.checkBox_vigente.Location = new System.Drawing.Point(80, 99);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Teléfono 1:";
            // 
            // textBox_telefono1
            // 
            this.textBox_telefono1.MaxLength = 20;
            this.textBox_telefono1.Location = new System.Drawing.Point(350, 19);
            this.textBox_telefono1.Name = "textBox_telefono1";
            this.textBox_telefono1.Size = new System.Drawing.Size(120, 20);
            this.textBox_telefono1.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Teléfono 2:";
            // 
            // textBox_telefono2
            // 
            this.textBox_telefono2.MaxLength = 20;
            this.textBox_telefono2.Location = new System.Drawing.Point(350, 45);
            this.textBox_telefono2.Name = "textBox_telefono2";
            this.textBox_telefono2.Size = new System.Drawing.Size(120, 20);
            this.textBox_telefono2.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(280, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Email:";
            // 
            // textBox_email
            // 
            this.textBox_email.MaxLength = 50;
            this.textBox_email.Location = new System.Drawing.Point(350, 71);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(180, 20);
            this.textBox_email.TabIndex = 13;
            // 
            // button_nuevo
            // 
            this.button_nuevo.Image = global::Control_de_Gas.Properties.Resources.add;
            this.button_nuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nuevo.Location = new System.Drawing.Point(311, 366);
            this.button_nuevo.Name = "button_nuevo";
            this.button_nuevo.Size = new System.Drawing.Size(75, 23);
            this.button_nuevo.TabIndex = 2;
            this.button_nuevo.Text = "Nuevo  ";
            this.button_nuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_nuevo.UseVisualStyleBackColor = true;
            this.button_nuevo.Click += new System.EventHandler(this.button_nuevo_Click);
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Control_de_Gas.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(392, 366);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 3;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(473, 366);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 4;
            this.button_cerrar.Text = "Cerrar  ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Proveedor
            // 
            this.AcceptButton = this.button_filtro;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(560, 415);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.button_nuevo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Proveedor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proveedores";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_proveedores)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_busqueda;
        private System.Windows.Forms.Button button_filtro;
        private System.Windows.Forms.DataGridView dataGridView_proveedores;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_codProveedor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_nombre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_telefono1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_telefono2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.Button button_nuevo;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
