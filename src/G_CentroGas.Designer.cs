namespace Control_de_Gas
{
    partial class G_CentroGas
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
            this.groupBox_red = new System.Windows.Forms.GroupBox();
            this.button_redIngresar = new System.Windows.Forms.Button();
            this.button_redActualizar = new System.Windows.Forms.Button();
            this.button_redImportar = new System.Windows.Forms.Button();
            this.button_redConfigurar = new System.Windows.Forms.Button();
            this.button_redSupervisor = new System.Windows.Forms.Button();
            this.button_redCalendario = new System.Windows.Forms.Button();
            this.button_redDetalle = new System.Windows.Forms.Button();
            this.groupBox_establecimiento = new System.Windows.Forms.GroupBox();
            this.button_estIngresar = new System.Windows.Forms.Button();
            this.button_estActualizar = new System.Windows.Forms.Button();
            this.button_estImportar = new System.Windows.Forms.Button();
            this.button_estDetalle = new System.Windows.Forms.Button();
            this.groupBox_servicios = new System.Windows.Forms.GroupBox();
            this.button_serAgregar = new System.Windows.Forms.Button();
            this.button_serEliminar = new System.Windows.Forms.Button();
            this.button_serImportar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox_red.SuspendLayout();
            this.groupBox_establecimiento.SuspendLayout();
            this.groupBox_servicios.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_red
            // 
            this.groupBox_red.Controls.Add(this.button_redIngresar);
            this.groupBox_red.Controls.Add(this.button_redActualizar);
            this.groupBox_red.Controls.Add(this.button_redImportar);
            this.groupBox_red.Controls.Add(this.button_redConfigurar);
            this.groupBox_red.Controls.Add(this.button_redSupervisor);
            this.groupBox_red.Controls.Add(this.button_redCalendario);
            this.groupBox_red.Controls.Add(this.button_redDetalle);
            this.groupBox_red.Location = new System.Drawing.Point(12, 12);
            this.groupBox_red.Name = "groupBox_red";
            this.groupBox_red.Size = new System.Drawing.Size(212, 227);
            this.groupBox_red.TabIndex = 0;
            this.groupBox_red.TabStop = false;
            this.groupBox_red.Text = "Red de Gas";
            // 
            // button_redIngresar
            // 
            this.button_redIngresar.Image = global::Control_de_Gas.Properties.Resources.page;
            this.button_redIngresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redIngresar.Location = new System.Drawing.Point(6, 20);
            this.button_redIngresar.Name = "button_redIngresar";
            this.button_redIngresar.Size = new System.Drawing.Size(200, 23);
            this.button_redIngresar.TabIndex = 0;
            this.button_redIngresar.Text = "Ingresar...";
            this.button_redIngresar.UseVisualStyleBackColor = true;
            this.button_redIngresar.Click += new System.EventHandler(this.button_redIngresar_Click);
            // 
            // button_redActualizar
            // 
            this.button_redActualizar.Image = global::Control_de_Gas.Properties.Resources.page_white_edit;
            this.button_redActualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redActualizar.Location = new System.Drawing.Point(6, 49);
            this.button_redActualizar.Name = "button_redActualizar";
            this.button_redActualizar.Size = new System.Drawing.Size(200, 23);
            this.button_redActualizar.TabIndex = 1;
            this.button_redActualizar.Text = "Actualizar...";
            this.button_redActualizar.UseVisualStyleBackColor = true;
            this.button_redActualizar.Click += new System.EventHandler(this.button_redActualizar_Click);
            // 
            // button_redImportar
            // 
            this.button_redImportar.Image = global::Control_de_Gas.Properties.Resources.import;
            this.button_redImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redImportar.Location = new System.Drawing.Point(6, 78);
            this.button_redImportar.Name = "button_redImportar";
            this.button_redImportar.Size = new System.Drawing.Size(200, 23);
            this.button_redImportar.TabIndex = 2;
            this.button_redImportar.Text = "Importar...";
            this.button_redImportar.UseVisualStyleBackColor = true;
            this.button_redImportar.Click += new System.EventHandler(this.button_redImportar_Click);
            // 
            // button_redConfigurar
            // 
            this.button_redConfigurar.Image = global::Control_de_Gas.Properties.Resources.cog;
            this.button_redConfigurar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redConfigurar.Location = new System.Drawing.Point(6, 107);
            this.button_redConfigurar.Name = "button_redConfigurar";
            this.button_redConfigurar.Size = new System.Drawing.Size(200, 23);
            this.button_redConfigurar.TabIndex = 3;
            this.button_redConfigurar.Text = "Configurar...";
            this.button_redConfigurar.UseVisualStyleBackColor = true;
            this.button_redConfigurar.Click += new System.EventHandler(this.button_redConfigurar_Click);
            // 
            // button_redSupervisor
            // 
            this.button_redSupervisor.Image = global::Control_de_Gas.Properties.Resources.group_edit;
            this.button_redSupervisor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redSupervisor.Location = new System.Drawing.Point(6, 136);
            this.button_redSupervisor.Name = "button_redSupervisor";
            this.button_redSupervisor.Size = new System.Drawing.Size(200, 23);
            this.button_redSupervisor.TabIndex = 4;
            this.button_redSupervisor.Text = "Cambiar Supervisor...";
            this.button_redSupervisor.UseVisualStyleBackColor = true;
            this.button_redSupervisor.Click += new System.EventHandler(this.button_redSupervisor_Click);
            // 
            // button_redCalendario
            // 
            this.button_redCalendario.Image = global::Control_de_Gas.Properties.Resources.calendar_2;
            this.button_redCalendario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redCalendario.Location = new System.Drawing.Point(6, 165);
            this.button_redCalendario.Name = "button_redCalendario";
            this.button_redCalendario.Size = new System.Drawing.Size(200, 23);
            this.button_redCalendario.TabIndex = 5;
            this.button_redCalendario.Text = "Cambiar Calendario...";
            this.button_redCalendario.UseVisualStyleBackColor = true;
            this.button_redCalendario.Click += new System.EventHandler(this.button_redCalendario_Click);
            // 
            // button_redDetalle
            // 
            this.button_redDetalle.Image = global::Control_de_Gas.Properties.Resources.eye;
            this.button_redDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_redDetalle.Location = new System.Drawing.Point(6, 194);
            this.button_redDetalle.Name = "button_redDetalle";
            this.button_redDetalle.Size = new System.Drawing.Size(200, 23);
            this.button_redDetalle.TabIndex = 6;
            this.button_redDetalle.Text = "Detalle Red de Gas...";
            this.button_redDetalle.UseVisualStyleBackColor = true;
            this.button_redDetalle.Click += new System.EventHandler(this.button_redDetalle_Click);
            // 
            // groupBox_establecimiento
            // 
            this.groupBox_establecimiento.Controls.Add(this.button_estIngresar);
            this.groupBox_establecimiento.Controls.Add(this.button_estActualizar);
            this.groupBox_establecimiento.Controls.Add(this.button_estImportar);
            this.groupBox_establecimiento.Controls.Add(this.button_estDetalle);
            this.groupBox_establecimiento.Location = new System.Drawing.Point(230, 12);
            this.groupBox_establecimiento.Name = "groupBox_establecimiento";
            this.groupBox_establecimiento.Size = new System.Drawing.Size(212, 227);
            this.groupBox_establecimiento.TabIndex = 1;
            this.groupBox_establecimiento.TabStop = false;
            this.groupBox_establecimiento.Text = "Establecimientos";
            // 
            // button_estIngresar
            // 
            this.button_estIngresar.Image = global::Control_de_Gas.Properties.Resources.page;
            this.button_estIngresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_estIngresar.Location = new System.Drawing.Point(6, 20);
            this.button_estIngresar.Name = "button_estIngresar";
            this.button_estIngresar.Size = new System.Drawing.Size(200, 23);
            this.button_estIngresar.TabIndex = 0;
            this.button_estIngresar.Text = "Ingresar...";
            this.button_estIngresar.UseVisualStyleBackColor = true;
            this.button_estIngresar.Click += new System.EventHandler(this.button_estIngresar_Click);
            // 
            // button_estActualizar
            // 
            this.button_estActualizar.Image = global::Control_de_Gas.Properties.Resources.page_white_edit;
            this.button_estActualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_estActualizar.Location = new System.Drawing.Point(6, 49);
            this.button_estActualizar.Name = "button_estActualizar";
            this.button_estActualizar.Size = new System.Drawing.Size(200, 23);
            this.button_estActualizar.TabIndex = 1;
            this.button_estActualizar.Text = "Actualizar...";
            this.button_estActualizar.UseVisualStyleBackColor = true;
            this.button_estActualizar.Click += new System.EventHandler(this.button_estActualizar_Click);
            // 
            // button_estImportar
            // 
            this.button_estImportar.Image = global::Control_de_Gas.Properties.Resources.import;
            this.button_estImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_estImportar.Location = new System.Drawing.Point(6, 78);
            this.button_estImportar.Name = "button_estImportar";
            this.button_estImportar.Size = new System.Drawing.Size(200, 23);
            this.button_estImportar.TabIndex = 2;
            this.button_estImportar.Text = "Importar...";
            this.button_estImportar.UseVisualStyleBackColor = true;
            this.button_estImportar.Click += new System.EventHandler(this.button_estImportar_Click);
            // 
            // button_estDetalle
            // 
            this.button_estDetalle.Image = global::Control_de_Gas.Properties.Resources.eye;
            this.button_estDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_estDetalle.Location = new System.Drawing.Point(6, 107);
            this.button_estDetalle.Name = "button_estDetalle";
            this.button_estDetalle.Size = new System.Drawing.Size(200, 23);
            this.button_estDetalle.TabIndex = 3;
            this.button_estDetalle.Text = "Detalle Establecimiento...";
            this.button_estDetalle.UseVisualStyleBackColor = true;
            this.button_estDetalle.Click += new System.EventHandler(this.button_estDetalle_Click);
            // 
            // groupBox_servicios
            // 
            this.groupBox_servicios.Controls.Add(this.button_serAgregar);
            this.groupBox_servicios.Controls.Add(this.button_serEliminar);
            this.groupBox_servicios.Controls.Add(this.button_serImportar);
            this.groupBox_servicios.Location = new System.Drawing.Point(448, 12);
            this.groupBox_servicios.Name = "groupBox_servicios";
            this.groupBox_servicios.Size = new System.Drawing.Size(212, 227);
            this.groupBox_servicios.TabIndex = 2;
            this.groupBox_servicios.TabStop = false;
            this.groupBox_servicios.Text = "Servicios";
            // 
            // button_serAgregar
            // 
            this.button_serAgregar.Image = global::Control_de_Gas.Properties.Resources.page;
            this.button_serAgregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_serAgregar.Location = new System.Drawing.Point(6, 20);
            this.button_serAgregar.Name = "button_serAgregar";
            this.button_serAgregar.Size = new System.Drawing.Size(200, 23);
            this.button_serAgregar.TabIndex = 0;
            this.button_serAgregar.Text = "Agregar o Actualizar...";
            this.button_serAgregar.UseVisualStyleBackColor = true;
            this.button_serAgregar.Click += new System.EventHandler(this.button_serAgregar_Click);
            // 
            // button_serEliminar
            // 
            this.button_serEliminar.Image = global::Control_de_Gas.Properties.Resources.page_white_delete;
            this.button_serEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_serEliminar.Location = new System.Drawing.Point(6, 49);
            this.button_serEliminar.Name = "button_serEliminar";
            this.button_serEliminar.Size = new System.Drawing.Size(200, 23);
            this.button_serEliminar.TabIndex = 1;
            this.button_serEliminar.Text = "Eliminar Masivamente...";
            this.button_serEliminar.UseVisualStyleBackColor = true;
            this.button_serEliminar.Click += new System.EventHandler(this.button_serEliminar_Click);
            // 
            // button_serImportar
            // 
            this.button_serImportar.Image = global::Control_de_Gas.Properties.Resources.import;
            this.button_serImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_serImportar.Location = new System.Drawing.Point(6, 78);
            this.button_serImportar.Name = "button_serImportar";
            this.button_serImportar.Size = new System.Drawing.Size(200, 23);
            this.button_serImportar.TabIndex = 2;
            this.button_serImportar.Text = "Importar...";
            this.button_serImportar.UseVisualStyleBackColor = true;
            this.button_serImportar.Click += new System.EventHandler(this.button_serImportar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 247);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(672, 29);
            this.panel1.TabIndex = 3;
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(585, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_CentroGas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(672, 276);
            this.Controls.Add(this.groupBox_red);
            this.Controls.Add(this.groupBox_establecimiento);
            this.Controls.Add(this.groupBox_servicios);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_CentroGas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Centro de Gas";
            this.groupBox_red.ResumeLayout(false);
            this.groupBox_establecimiento.ResumeLayout(false);
            this.groupBox_servicios.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_red;
        private System.Windows.Forms.Button button_redIngresar;
        private System.Windows.Forms.Button button_redActualizar;
        private System.Windows.Forms.Button button_redImportar;
        private System.Windows.Forms.Button button_redConfigurar;
        private System.Windows.Forms.Button button_redSupervisor;
        private System.Windows.Forms.Button button_redCalendario;
        private System.Windows.Forms.Button button_redDetalle;
        private System.Windows.Forms.GroupBox groupBox_establecimiento;
        private System.Windows.Forms.Button button_estIngresar;
        private System.Windows.Forms.Button button_estActualizar;
        private System.Windows.Forms.Button button_estImportar;
        private System.Windows.Forms.Button button_estDetalle;
        private System.Windows.Forms.GroupBox groupBox_servicios;
        private System.Windows.Forms.Button button_serAgregar;
        private System.Windows.Forms.Button button_serEliminar;
        private System.Windows.Forms.Button button_serImportar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_cerrar;
    }
}
