namespace Control_de_Gas
{
    partial class G_Buscador4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G_Buscador4));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_resultadosAvanzados = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox_operador3 = new System.Windows.Forms.ComboBox();
            this.comboBox_operador2 = new System.Windows.Forms.ComboBox();
            this.comboBox_operador1 = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_hasta = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.dateTimePicker_desde = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_fechas = new System.Windows.Forms.ComboBox();
            this.checkBox_habilitarFechas = new System.Windows.Forms.CheckBox();
            this.textBox_buscar3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_buscar3 = new System.Windows.Forms.ComboBox();
            this.textBox_buscar2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_buscar2 = new System.Windows.Forms.ComboBox();
            this.button_buscarAvanzado = new System.Windows.Forms.Button();
            this.textBox_buscar1 = new System.Windows.Forms.TextBox();
            this.comboBox_buscar1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button_exportarRapido = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridView_resultadosRapidos = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.button_buscarRapido = new System.Windows.Forms.Button();
            this.textBox_buscarRapido = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_exportarAvanzado = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_cerrar = new System.Windows.Forms.Button();
            this.button_elegir = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultadosAvanzados)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultadosRapidos)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dataGridView_resultadosAvanzados);
            this.groupBox3.Location = new System.Drawing.Point(6, 163);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(688, 334);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Resultados (Doble Click para Detalles)";
            // 
            // dataGridView_resultadosAvanzados
            // 
            this.dataGridView_resultadosAvanzados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_resultadosAvanzados.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView_resultadosAvanzados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_resultadosAvanzados.Location = new System.Drawing.Point(7, 20);
            this.dataGridView_resultadosAvanzados.Name = "dataGridView_resultadosAvanzados";
            this.dataGridView_resultadosAvanzados.ReadOnly = true;
            this.dataGridView_resultadosAvanzados.Size = new System.Drawing.Size(675, 306);
            this.dataGridView_resultadosAvanzados.StandardTab = true;
            this.dataGridView_resultadosAvanzados.TabIndex = 0;
            this.dataGridView_resultadosAvanzados.DoubleClick += new System.EventHandler(this.dataGridView_resultadosAvanzados_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 151);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox_operador3);
            this.panel2.Controls.Add(this.comboBox_operador2);
            this.panel2.Controls.Add(this.comboBox_operador1);
            this.panel2.Controls.Add(this.dateTimePicker_hasta);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.dateTimePicker_desde);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.comboBox_fechas);
            this.panel2.Controls.Add(this.checkBox_habilitarFechas);
            this.panel2.Controls.Add(this.textBox_buscar3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.comboBox_buscar3);
            this.panel2.Controls.Add(this.textBox_buscar2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBox_buscar2);
            this.panel2.Controls.Add(this.button_buscarAvanzado);
            this.panel2.Controls.Add(this.textBox_buscar1);
            this.panel2.Controls.Add(this.comboBox_buscar1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(6, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(676, 126);
            this.panel2.TabIndex = 12;
            this.toolTip1.SetToolTip(this.panel2, "Seleccione lo que desea buscar, el operador que desea\r\naplicar con el filtro y fi" +
                    "nalmente el valor o palabra a filtrar.");
            // 
            // comboBox_operador3
            // 
            this.comboBox_operador3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_operador3.FormattingEnabled = true;
            this.comboBox_operador3.Items.AddRange(new object[] {
            "Contiene",
            "Igual a",
            "Mayor que",
            "Mayor o igual que",
            "Menor que",
            "Menor o igual que",
            "Distinto de"});
            this.comboBox_operador3.Location = new System.Drawing.Point(226, 61);
            this.comboBox_operador3.Name = "comboBox_operador3";
            this.comboBox_operador3.Size = new System.Drawing.Size(100, 21);
            this.comboBox_operador3.TabIndex = 33;
            // 
            // comboBox_operador2
            // 
            this.comboBox_operador2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_operador2.FormattingEnabled = true;
            this.comboBox_operador2.Items.AddRange(new object[] {
            "Contiene",
            "Igual a",
            "Mayor que",
            "Mayor o igual que",
            "Menor que",
            "Menor o igual que",
            "Distinto de"});
            this.comboBox_operador2.Location = new System.Drawing.Point(228, 33);
            this.comboBox_operador2.Name = "comboBox_operador2";
            this.comboBox_operador2.Size = new System.Drawing.Size(100, 21);
            this.comboBox_operador2.TabIndex = 32;
            // 
            // comboBox_operador1
            // 
            this.comboBox_operador1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_operador1.FormattingEnabled = true;
            this.comboBox_operador1.Items.AddRange(new object[] {
            "Contiene",
            "Igual a",
            "Mayor que",
            "Mayor o igual que",
            "Menor que",
            "Menor o igual que",
            "Distinto de"});
            this.comboBox_operador1.Location = new System.Drawing.Point(228, 5);
            this.comboBox_operador1.Name = "comboBox_operador1";
            this.comboBox_operador1.Size = new System.Drawing.Size(100, 21);
            this.comboBox_operador1.TabIndex = 31;
            // 
            // dateTimePicker_hasta
            // 
            this.dateTimePicker_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_hasta.Location = new System.Drawing.Point(376, 88);
            this.dateTimePicker_hasta.Name = "dateTimePicker_hasta";
            this.dateTimePicker_hasta.Size = new System.Drawing.Size(101, 20);
            this.dateTimePicker_hasta.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(334, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "hasta:";
            // 
            // dateTimePicker_desde
            // 
            this.dateTimePicker_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_desde.Location = new System.Drawing.Point(228, 88);
            this.dateTimePicker_desde.Name = "dateTimePicker_desde";
            this.dateTimePicker_desde.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_desde.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(183, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "desde:";
            // 
            // comboBox_fechas
            // 
            this.comboBox_fechas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fechas.FormattingEnabled = true;
            this.comboBox_fechas.Location = new System.Drawing.Point(56, 88);
            this.comboBox_fechas.Name = "comboBox_fechas";
            this.comboBox_fechas.Size = new System.Drawing.Size(121, 21);
            this.comboBox_fechas.TabIndex = 7;
            // 
            // checkBox_habilitarFechas
            // 
            this.checkBox_habilitarFechas.Location = new System.Drawing.Point(35, 91);
            this.checkBox_habilitarFechas.Name = "checkBox_habilitarFechas";
            this.checkBox_habilitarFechas.Size = new System.Drawing.Size(15, 14);
            this.checkBox_habilitarFechas.TabIndex = 6;
            this.checkBox_habilitarFechas.UseVisualStyleBackColor = true;
            this.checkBox_habilitarFechas.CheckedChanged += new System.EventHandler(this.checkBox_habilitarFechas_CheckedChanged);
            // 
            // textBox_buscar3
            // 
            this.textBox_buscar3.Location = new System.Drawing.Point(337, 61);
            this.textBox_buscar3.Name = "textBox_buscar3";
            this.textBox_buscar3.Size = new System.Drawing.Size(202, 20);
            this.textBox_buscar3.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBox_buscar3, resources.GetString("textBox_buscar3.ToolTip"));
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(38, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "y";
            // 
            // comboBox_buscar3
            // 
            this.comboBox_buscar3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_buscar3.FormattingEnabled = true;
            this.comboBox_buscar3.Location = new System.Drawing.Point(56, 61);
            this.comboBox_buscar3.Name = "comboBox_buscar3";
            this.comboBox_buscar3.Size = new System.Drawing.Size(164, 21);
            this.comboBox_buscar3.TabIndex = 4;
            // 
            // textBox_buscar2
            // 
            this.textBox_buscar2.Location = new System.Drawing.Point(337, 33);
            this.textBox_buscar2.Name = "textBox_buscar2";
            this.textBox_buscar2.Size = new System.Drawing.Size(202, 20);
            this.textBox_buscar2.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_buscar2, resources.GetString("textBox_buscar2.ToolTip"));
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(38, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "y";
            // 
            // comboBox_buscar2
            // 
            this.comboBox_buscar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_buscar2.FormattingEnabled = true;
            this.comboBox_buscar2.Location = new System.Drawing.Point(56, 33);
            this.comboBox_buscar2.Name = "comboBox_buscar2";
            this.comboBox_buscar2.Size = new System.Drawing.Size(164, 21);
            this.comboBox_buscar2.TabIndex = 2;
            // 
            // button_buscarAvanzado
            // 
            this.button_buscarAvanzado.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscarAvanzado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarAvanzado.Location = new System.Drawing.Point(598, 87);
            this.button_buscarAvanzado.Name = "button_buscarAvanzado";
            this.button_buscarAvanzado.Size = new System.Drawing.Size(75, 23);
            this.button_buscarAvanzado.TabIndex = 10;
            this.button_buscarAvanzado.Text = "Buscar    ";
            this.button_buscarAvanzado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscarAvanzado.UseVisualStyleBackColor = true;
            this.button_buscarAvanzado.Click += new System.EventHandler(this.button_filtrar_Click);
            // 
            // textBox_buscar1
            // 
            this.textBox_buscar1.Location = new System.Drawing.Point(337, 5);
            this.textBox_buscar1.Name = "textBox_buscar1";
            this.textBox_buscar1.Size = new System.Drawing.Size(202, 20);
            this.textBox_buscar1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_buscar1, resources.GetString("textBox_buscar1.ToolTip"));
            // 
            // comboBox_buscar1
            // 
            this.comboBox_buscar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_buscar1.FormattingEnabled = true;
            this.comboBox_buscar1.Location = new System.Drawing.Point(56, 5);
            this.comboBox_buscar1.Name = "comboBox_buscar1";
            this.comboBox_buscar1.Size = new System.Drawing.Size(164, 21);
            this.comboBox_buscar1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Buscar ";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(713, 563);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.SizeChanged += new System.EventHandler(this.G_Buscador_SizeChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(705, 537);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Búsqueda Rápida";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.button_exportarRapido);
            this.panel5.Location = new System.Drawing.Point(3, 503);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(698, 31);
            this.panel5.TabIndex = 4;
            // 
            // button_exportarRapido
            // 
            this.button_exportarRapido.Image = global::Control_de_Gas.Properties.Resources.LO_16_icon;
            this.button_exportarRapido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_exportarRapido.Location = new System.Drawing.Point(9, 3);
            this.button_exportarRapido.Name = "button_exportarRapido";
            this.button_exportarRapido.Size = new System.Drawing.Size(75, 23);
            this.button_exportarRapido.TabIndex = 0;
            this.button_exportarRapido.Text = "Exportar";
            this.button_exportarRapido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.button_exportarRapido, "Haga click aquí si desea obtener el listado de resultados en una planilla de cálc" +
                    "ulo.");
            this.button_exportarRapido.UseVisualStyleBackColor = true;
            this.button_exportarRapido.Click += new System.EventHandler(this.button_exportarRapido_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dataGridView_resultadosRapidos);
            this.groupBox4.Location = new System.Drawing.Point(6, 76);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(692, 421);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // dataGridView_resultadosRapidos
            // 
            this.dataGridView_resultadosRapidos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_resultadosRapidos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView_resultadosRapidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_resultadosRapidos.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_resultadosRapidos.Name = "dataGridView_resultadosRapidos";
            this.dataGridView_resultadosRapidos.ReadOnly = true;
            this.dataGridView_resultadosRapidos.Size = new System.Drawing.Size(680, 396);
            this.dataGridView_resultadosRapidos.StandardTab = true;
            this.dataGridView_resultadosRapidos.TabIndex = 0;
            this.dataGridView_resultadosRapidos.DoubleClick += new System.EventHandler(this.dataGridView_resultadosRapidos_DoubleClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.panel4);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(692, 64);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.button_buscarRapido);
            this.panel4.Controls.Add(this.textBox_buscarRapido);
            this.panel4.Location = new System.Drawing.Point(118, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(399, 36);
            this.panel4.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Palabra clave:";
            // 
            // button_buscarRapido
            // 
            this.button_buscarRapido.Image = global::Control_de_Gas.Properties.Resources.find;
            this.button_buscarRapido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarRapido.Location = new System.Drawing.Point(296, 6);
            this.button_buscarRapido.Name = "button_buscarRapido";
            this.button_buscarRapido.Size = new System.Drawing.Size(75, 23);
            this.button_buscarRapido.TabIndex = 1;
            this.button_buscarRapido.Text = "Buscar  ";
            this.button_buscarRapido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.button_buscarRapido, "Haga click en este botón para encontrar las coincidencias.");
            this.button_buscarRapido.UseVisualStyleBackColor = true;
            this.button_buscarRapido.Click += new System.EventHandler(this.button_buscarRapido_Click);
            // 
            // textBox_buscarRapido
            // 
            this.textBox_buscarRapido.Location = new System.Drawing.Point(101, 8);
            this.textBox_buscarRapido.Name = "textBox_buscarRapido";
            this.textBox_buscarRapido.Size = new System.Drawing.Size(189, 20);
            this.textBox_buscarRapido.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_buscarRapido, resources.GetString("textBox_buscarRapido.ToolTip"));
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(705, 537);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Búsqueda Avanzada";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.button_exportarAvanzado);
            this.panel3.Location = new System.Drawing.Point(3, 503);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(698, 31);
            this.panel3.TabIndex = 3;
            // 
            // button_exportarAvanzado
            // 
            this.button_exportarAvanzado.Image = global::Control_de_Gas.Properties.Resources.LO_16_icon;
            this.button_exportarAvanzado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_exportarAvanzado.Location = new System.Drawing.Point(3, 3);
            this.button_exportarAvanzado.Name = "button_exportarAvanzado";
            this.button_exportarAvanzado.Size = new System.Drawing.Size(75, 23);
            this.button_exportarAvanzado.TabIndex = 0;
            this.button_exportarAvanzado.Text = "Exportar";
            this.button_exportarAvanzado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.button_exportarAvanzado, "Haga click aquí si desea obtener el listado de resultados en una planilla de cálc" +
                    "ulo.");
            this.button_exportarAvanzado.UseVisualStyleBackColor = true;
            this.button_exportarAvanzado.Click += new System.EventHandler(this.button_exportarAvanzado_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // button_cerrar
            // 
            this.button_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(650, 581);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // button_elegir
            // 
            this.button_elegir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_elegir.Image = global::Control_de_Gas.Properties.Resources.hand_point;
            this.button_elegir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_elegir.Location = new System.Drawing.Point(12, 581);
            this.button_elegir.Name = "button_elegir";
            this.button_elegir.Size = new System.Drawing.Size(75, 23);
            this.button_elegir.TabIndex = 4;
            this.button_elegir.Text = "Elegir  ";
            this.button_elegir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_elegir.UseVisualStyleBackColor = true;
            this.button_elegir.Click += new System.EventHandler(this.button_elegir_Click);
            // 
            // G_Buscador4
            // 
            this.AcceptButton = this.button_buscarRapido;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(737, 611);
            this.Controls.Add(this.button_elegir);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.tabControl1);
            this.HelpButton = true;
            this.Name = "G_Buscador4";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Centro de Búsquedas";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Shown += new System.EventHandler(this.G_Buscador4_Shown);
            this.SizeChanged += new System.EventHandler(this.G_Buscador_SizeChanged);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultadosAvanzados)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultadosRapidos)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_buscar3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_buscar3;
        private System.Windows.Forms.TextBox textBox_buscar2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_buscar2;
        private System.Windows.Forms.Button button_buscarAvanzado;
        private System.Windows.Forms.TextBox textBox_buscar1;
        private System.Windows.Forms.ComboBox comboBox_buscar1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_resultadosAvanzados;
        private System.Windows.Forms.Button button_exportarAvanzado;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_hasta;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dateTimePicker_desde;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_fechas;
        private System.Windows.Forms.CheckBox checkBox_habilitarFechas;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridView_resultadosRapidos;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_buscarRapido;
        private System.Windows.Forms.TextBox textBox_buscarRapido;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button_exportarRapido;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox_operador3;
        private System.Windows.Forms.ComboBox comboBox_operador2;
        private System.Windows.Forms.ComboBox comboBox_operador1;
        private System.Windows.Forms.Button button_elegir;
    }
}
