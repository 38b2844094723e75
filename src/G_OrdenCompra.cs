/*
 * Runs a gas purchase-order dialog in steps. A search fills the grid with networks, and clicking a
 * row enables the order panel and loads that network's appliances. Picking an appliance, or
 * "Ninguno", loads cylinders, and picking a cylinder fetches a duration in days. The advanced view
 * replaces the typed duration with a date range that starts at the last shipment date, and the
 * days are recomputed when the end-date picker closes. Several handlers read the network code from
 * the first cell of the row that owns the first selected grid cell. Saving stores the order
 * through BD_Orden, prints the result and disposes the form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Control_de_Gas
{
	public class G_OrdenCompra : Form
	{
		/// <summary>
		/// The order, network, appliance and cylinder objects are filled by the print handler and
		/// passed together to BD_Orden.setOrden.
		/// </summary>
		Obj_Orden_Compra oc;
		Obj_Red_Gas r;
		Obj_Aparato a;
		Obj_Cilindros c;
		HelpProvider ayuda;
		
		#region Componentes
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_cilindro;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button_imprimir;
		private System.Windows.Forms.Button button_cancelar;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.RichTextBox richTextBox_observacion;
		private System.Windows.Forms.DateTimePicker dateTimePicker_desde;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox_aparato;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateTimePicker_hasta;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox_duracion;
		private System.Windows.Forms.LinkLabel linkLabel_opcionesAvanzadas;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.DataGridView dataGridView_redGas;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button_filtro;
		private System.Windows.Forms.TextBox textBox_busqueda;
		private System.ComponentModel.IContainer components;
		#endregion
		public G_OrdenCompra()
		{
			InitializeComponent();
			
			// F1 and the title-bar help button open the help file in the startup folder at the
			// topic set below.
			ayuda = new HelpProvider();
			ayuda.HelpNamespace = Application.StartupPath + @"\ayudaGas.chm";
			ayuda.SetShowHelp(this, true);
			ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
			ayuda.SetHelpKeyword(this, "OriginalHTML/imprimir.html");
			
			// Supervisors start with the start date locked; a grid click unlocks it only when
			// getGasManual returns true for the chosen network.
			if(S_NivelAcceso.Supervisor())
			{
				dateTimePicker_desde.Enabled = false;
			}
			setDatos();
		}
		/// <summary>
		/// Sets the initial state: the order panel and print button stay disabled until a row is
		/// clicked, and the date controls stay hidden until the advanced view opens.
		/// </summary>
		public void setDatos()
		{
			groupBox1.Enabled = false;
			button_imprimir.Enabled = false;
			dateTimePicker_desde.Visible = false;
			dateTimePicker_hasta.Visible = false;
			label3.Visible = false;
			label9.Visible = false;
		}
		/// <summary>
		/// Any edit to the search text clears the results and every choice that depends on them,
		/// and disables printing until a row from a new search is clicked.
		/// </summary>
		void textBox_busqueda_TextChanged(object sender, EventArgs e)
		{
			dataGridView_redGas.DataSource = null;
			comboBox_aparato.Items.Clear();
			comboBox_cilindro.Items.Clear();
			textBox_duracion.Clear();
			richTextBox_observacion.Clear();
			groupBox1.Enabled = false;
			button_imprimir.Enabled = false;
		}
		void button_filtro_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// The extra condition keeps only rows whose Vigente is 1.
				dataGridView_redGas.DataSource = new BD_RedGas().getRedesGas(textBox_busqueda.Text,"Cualquiera", " and Vigente=1");
				
				// Hidden columns still hold their values, so the handlers that read Cells[0] of
				// the selected row still get it.
				dataGridView_redGas.Columns["Código Red de Gas"].Visible = false;
				dataGridView_redGas.Columns["Región Red de Gas"].Visible = false;
				dataGridView_redGas.Columns["Tabla de Consumo"].Visible = false;
				dataGridView_redGas.Columns["Calendario"].Visible = false;
				dataGridView_redGas.Columns["Proveedor"].Visible = false;
				dataGridView_redGas.Columns["Consumo Esperado"].Visible = false;
				dataGridView_redGas.Columns["Observación"].Visible = false;
				dataGridView_redGas.Columns["Gas Manual"].Visible = false;
				dataGridView_redGas.Columns["Código Establecimiento"].Visible = false;
				dataGridView_redGas.Columns["Código RBD"].Visible = false;
				dataGridView_redGas.Columns["Nombre Establecimiento"].Visible = false;
				dataGridView_redGas.Columns["Supervisor"].Visible = false;
				dataGridView_redGas.Columns["Vigente"].Visible = false;
				
				new Util.S_Convertir().FillAllCells(dataGridView_redGas,true);
			}
			catch(S_GasExcepcion){}
			catch{ new S_GasExcepcion("E", "No se pueden buscar las redes de gas"); }
			finally{Cursor = Cursors.Default;}
		}
		/// <summary>
		/// Refills the appliance list with "Ninguno" first. Setting SelectedIndex to 0 raises
		/// comboBox_aparato_SelectedIndexChanged, which loads cylinders for the new network. Any
		/// failure, such as a click with no selected cell, locks the panel and the print button
		/// again.
		/// </summary>
		void dataGridView_redGas_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				Obj_Red_Gas r = new Obj_Red_Gas();
				r.CodRed = dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
				groupBox1.Enabled = true;
				button_imprimir.Enabled = true;
				comboBox_aparato.Items.Clear();
				comboBox_aparato.Items.Add("Ninguno");
				ArrayList aparatos = new BD_Aparato().getDescripcionAparatos(r.CodRed);
				foreach(Object aparato in aparatos)
				{
					comboBox_aparato.Items.Add(aparato.ToString());
				}
				comboBox_aparato.SelectedIndex = 0;
				// Only supervisors have the start date toggled here: it is open only for networks
				// marked as manual gas.
				if(S_NivelAcceso.Supervisor())
				{
					if(new BD_RedGas().getGasManual(r.CodRed))
					{
						dateTimePicker_desde.Enabled = true;
					}
					else
					{
						dateTimePicker_desde.Enabled = false;
					}
				}
			}
			catch
			{
				groupBox1.Enabled = false;
				button_imprimir.Enabled = false;
			}
			finally{Cursor = Cursors.Default;}
		}
		/// <summary>
		/// With a real appliance, cylinders are looked up by its description; with "Ninguno", by
		/// the selected network code. Selecting the first cylinder starts the duration lookup, and
		/// an empty list sets the duration to "0".
		/// </summary>
		void comboBox_aparato_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				if(!comboBox_aparato.Text.Equals("Ninguno"))
				{
					comboBox_cilindro.Items.Clear();
					ArrayList cilindros = new BD_Cilindro().getDescripcionCilindros(
						comboBox_aparato.Text, null);
					foreach(Object cilindro in cilindros)
					{
						comboBox_cilindro.Items.Add(cilindro.ToString());
					}
					if(comboBox_cilindro.Items.Count>0)
					{
						comboBox_cilindro.SelectedIndex = 0;
					}
					else
					{
						textBox_duracion.Text = "0";
					}
				}
				else
				{
					comboBox_cilindro.Items.Clear();
					ArrayList cilindros = new BD_Cilindro().getDescripcionCilindros(
						null,dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
					foreach(Object cilindro in cilindros)
					{
						comboBox_cilindro.Items.Add(cilindro.ToString());
					}
					if(comboBox_cilindro.Items.Count>0)
					{
						comboBox_cilindro.SelectedIndex = 0;
					}
					else
					{
						textBox_duracion.Text = "0";
					}
				}
			}
			catch(S_GasExcepcion){}
			catch{ new S_GasExcepcion("E", "No se pueden obtener los cilindros de la red de gas"); }
			finally{Cursor = Cursors.Default;}
		}
		/// <summary>
		/// Looks up the duration per appliance, or per network for "Ninguno". If the advanced view
		/// is open, calling the link handler closes it, so the new duration shows as a typed value.
		/// </summary>
		void comboBox_cilindro_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if(!comboBox_aparato.Text.Equals("Ninguno"))
			{
				textBox_duracion.Text = new BD_Orden().getDuracionCilindroAparato(comboBox_aparato.Text, comboBox_cilindro.Text);
				if(linkLabel_opcionesAvanzadas.Text.Equals("Ocultar <<"))
				{
					linkLabel_opcionesAvanzadas_LinkClicked(sender, new LinkLabelLinkClickedEventArgs(linkLabel_opcionesAvanzadas.Links[0]));
				}
			}
			else
			{
				textBox_duracion.Text = new BD_Orden().getDuracionCilindro(dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString(), comboBox_cilindro.Text);
				if(linkLabel_opcionesAvanzadas.Text.Equals("Ocultar <<"))
				{
					linkLabel_opcionesAvanzadas_LinkClicked(sender, new LinkLabelLinkClickedEventArgs(linkLabel_opcionesAvanzadas.Links[0]));
				}
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Works as a toggle keyed on the link text. On opening, it keeps the typed duration, seeds
		/// the start date with the last shipment date, and sets the end date that many days later.
		/// For example, a duration of 30 places the end 30 days after the start, and non-numeric
		/// text gives 0, so the end equals the start.
		/// </summary>
		void linkLabel_opcionesAvanzadas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(linkLabel_opcionesAvanzadas.Text.Equals("Opciones Avanzadas >>"))
			{
				Cursor = Cursors.WaitCursor;
				linkLabel_opcionesAvanzadas.Text = "Ocultar <<";
				dateTimePicker_desde.Visible = true;
				dateTimePicker_hasta.Visible = true;
				label3.Visible = true;
				label9.Visible = true;
				textBox_duracion.Enabled = false;
				double duracion = 0;
				try{duracion = double.Parse(textBox_duracion.Text);}catch{}
				// "0" marks that the date range has not yet been turned into days.
				textBox_duracion.Text = "0";
				Obj_Red_Gas r = new Obj_Red_Gas();
				r.CodRed = dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
				if(!comboBox_aparato.Text.Equals("Ninguno"))
				{
					dateTimePicker_desde.Text = new BD_Orden().getFechaUltimoEnvio(r.CodRed,true,comboBox_aparato.Text);
					// The end picker first copies the start text, so it can be parsed as
					// dd-MM-yyyy and moved forward by duracion days.
					dateTimePicker_hasta.Text = dateTimePicker_desde.Text;
					dateTimePicker_hasta.Text = DateTime.ParseExact(dateTimePicker_hasta.Text,"dd-MM-yyyy",null).AddDays(duracion).ToShortDateString();
				}
				else
				{
					dateTimePicker_desde.Text = new BD_Orden().getFechaUltimoEnvio(r.CodRed,false,null);
					dateTimePicker_hasta.Text = dateTimePicker_desde.Text;
					dateTimePicker_hasta.Text = DateTime.ParseExact(dateTimePicker_hasta.Text,"dd-MM-yyyy",null).AddDays(duracion).ToShortDateString();
				}
			}
			else
			{
				linkLabel_opcionesAvanzadas.Text = "Opciones Avanzadas >>";
				dateTimePicker_desde.Visible = false;
				dateTimePicker_hasta.Visible = false;
				label3.Visible = false;
				label9.Visible = false;
				textBox_duracion.Enabled = true;
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Builds a new order from the two picker texts, runs checkFechas on it, and asks BD_Orden
		/// for the days between the dates for the selected network.
		/// </summary>
		void dateTimePicker_hasta_CloseUp(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				Obj_Red_Gas r = new Obj_Red_Gas();
				r.CodRed = dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
				oc = new Obj_Orden_Compra();
				oc.Fecha_Desde = dateTimePicker_desde.Text;
				oc.Fecha_Hasta = dateTimePicker_hasta.Text;
				oc.checkFechas();
				textBox_duracion.Text = new BD_Orden().getDuracionPorFechas(oc.Fecha_Desde, oc.Fecha_Hasta, r.CodRed);
			}
			// Dates that fail the check leave the days uncomputed, so the order can't be saved with them.
			catch{ textBox_duracion.Text = "0"; }
			finally{Cursor = Cursors.Default;}
		}
		/// <summary>
		/// Gathers the network, appliance, cylinder, duration and note, then asks the user to
		/// confirm the printer. It saves with setOrden and prints what that call returns. Any
		/// exception is swallowed and leaves the form open.
		/// </summary>
		void button_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				oc = new Obj_Orden_Compra();
				r = new Obj_Red_Gas();
				a = new Obj_Aparato();
				c = new Obj_Cilindros();
				r.CodRed = dataGridView_redGas.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
				a.Descripcion = comboBox_aparato.Text;
				c.Descripcion = comboBox_cilindro.Text;
				// In the advanced view the days are computed again from the dates shown now, before
				// Duracion is read: either date may have changed since CloseUp last ran.
				if(linkLabel_opcionesAvanzadas.Text.Equals("Ocultar <<"))
				{
					// CloseUp assigns a new instance to oc, which is why Duracion and the other
					// order fields are set only after this call.
					dateTimePicker_hasta_CloseUp(new Object(), new EventArgs());
				}
				oc.Duracion = textBox_duracion.Text;
				oc.Observacion_Manual = richTextBox_observacion.Text;
				DialogResult confirmar = new S_GasExcepcion().Pregunta("Antes de Continuar verifique:\n- Que la impresora predeterminada sea la correcta.\n- Que esté en estado de \"lista\".\n- Que tenga papel.\n\n¿Desea Continuar?","¿Desea Continuar?");
				if(confirmar == DialogResult.Yes)
				{
					Cursor = Cursors.WaitCursor;
					// Only the advanced view passes true and sends the picker dates with the
					// order.
					if(linkLabel_opcionesAvanzadas.Text.Equals("Ocultar <<"))
					{
						oc.Fecha_Desde = dateTimePicker_desde.Text;
						oc.Fecha_Hasta = dateTimePicker_hasta.Text;
						new P_OrdenCompra().Imprimir(new BD_Orden().setOrden(a,c,r,oc,true));
					}
					else
					{
						new P_OrdenCompra().Imprimir(new BD_Orden().setOrden(a,c,r,oc,false));
					}
					// The form closes only after a confirmed save and print.
					Dispose();
				}
			}
			catch{}
			finally{Cursor = Cursors.Default;}
		}
		
		/// <summary>
		/// The button is also the form's CancelButton, so pressing Esc runs this handler as well.
		/// </summary>
		void button_cancelar_Click(object sender, EventArgs e)
		{
			Dispose();
		}
		#region  Windows Forms Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The search button is the AcceptButton, so Enter runs the search, and
		/// the appliance list starts with the single item "Ninguno".
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.linkLabel_opcionesAvanzadas = new System.Windows.Forms.LinkLabel();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_duracion = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePicker_hasta = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker_desde = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox_aparato = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox_cilindro = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button_cancelar = new System.Windows.Forms.Button();
			this.button_imprimir = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.dataGridView_redGas = new System.Windows.Forms.DataGridView();
			this.label5 = new System.Windows.Forms.Label();
			this.button_filtro = new System.Windows.Forms.Button();
			this.textBox_busqueda = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_redGas)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.linkLabel_opcionesAvanzadas);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.textBox_duracion);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.dateTimePicker_hasta);
			this.groupBox1.Controls.Add(this.dateTimePicker_desde);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBox_aparato);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.richTextBox_observacion);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.comboBox_cilindro);
			this.groupBox1.Location = new System.Drawing.Point(12, 209);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(669, 176);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "2. Complete la información para crear una nueva orden";
			// 
			// linkLabel_opcionesAvanzadas
			// 
			this.linkLabel_opcionesAvanzadas.AutoSize = true;
			this.linkLabel_opcionesAvanzadas.Location = new System.Drawing.Point(128, 96);
			this.linkLabel_opcionesAvanzadas.Name = "linkLabel_opcionesAvanzadas";
			this.linkLabel_opcionesAvanzadas.Size = new System.Drawing.Size(123, 13);
			this.linkLabel_opcionesAvanzadas.TabIndex = 3;
			this.linkLabel_opcionesAvanzadas.TabStop = true;
			this.linkLabel_opcionesAvanzadas.Text = "Opciones Avanzadas >>";
			this.linkLabel_opcionesAvanzadas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_opcionesAvanzadas_LinkClicked);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(237, 76);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 13);
			this.label10.TabIndex = 27;
			this.label10.Text = "días";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 76);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "Duración:";
			// 
			// textBox_duracion
			// 
			this.textBox_duracion.Location = new System.Drawing.Point(131, 73);
			this.textBox_duracion.Name = "textBox_duracion";
			this.textBox_duracion.Size = new System.Drawing.Size(100, 20);
			this.textBox_duracion.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 152);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(82, 13);
			this.label9.TabIndex = 23;
			this.label9.Text = "Duración hasta:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(5, 126);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(85, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Duración desde:";
			// 
			// dateTimePicker_hasta
			// 
			this.dateTimePicker_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_hasta.Location = new System.Drawing.Point(131, 148);
			this.dateTimePicker_hasta.Name = "dateTimePicker_hasta";
			this.dateTimePicker_hasta.Size = new System.Drawing.Size(100, 20);
			this.dateTimePicker_hasta.TabIndex = 5;
			this.dateTimePicker_hasta.CloseUp += new System.EventHandler(this.dateTimePicker_hasta_CloseUp);
			// 
			// dateTimePicker_desde
			// 
			this.dateTimePicker_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_desde.Location = new System.Drawing.Point(131, 122);
			this.dateTimePicker_desde.Name = "dateTimePicker_desde";
			this.dateTimePicker_desde.Size = new System.Drawing.Size(100, 20);
			this.dateTimePicker_desde.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "Aparato:";
			// 
			// comboBox_aparato
			// 
			this.comboBox_aparato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_aparato.DropDownWidth = 300;
			this.comboBox_aparato.FormattingEnabled = true;
			this.comboBox_aparato.Items.AddRange(new object[] {
            "Ninguno"});
			this.comboBox_aparato.Location = new System.Drawing.Point(131, 19);
			this.comboBox_aparato.Name = "comboBox_aparato";
			this.comboBox_aparato.Size = new System.Drawing.Size(121, 21);
			this.comboBox_aparato.TabIndex = 0;
			this.comboBox_aparato.SelectedIndexChanged += new System.EventHandler(this.comboBox_aparato_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(378, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Observación:";
			// 
			// richTextBox_observacion
			// 
			this.richTextBox_observacion.Location = new System.Drawing.Point(381, 38);
			this.richTextBox_observacion.MaxLength = 200;
			this.richTextBox_observacion.Name = "richTextBox_observacion";
			this.richTextBox_observacion.Size = new System.Drawing.Size(244, 130);
			this.richTextBox_observacion.TabIndex = 6;
			this.richTextBox_observacion.Text = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Cilindro:";
			// 
			// comboBox_cilindro
			// 
			this.comboBox_cilindro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_cilindro.DropDownWidth = 250;
			this.comboBox_cilindro.FormattingEnabled = true;
			this.comboBox_cilindro.Location = new System.Drawing.Point(131, 46);
			this.comboBox_cilindro.Name = "comboBox_cilindro";
			this.comboBox_cilindro.Size = new System.Drawing.Size(121, 21);
			this.comboBox_cilindro.TabIndex = 1;
			this.comboBox_cilindro.SelectedIndexChanged += new System.EventHandler(this.comboBox_cilindro_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button_cancelar);
			this.panel1.Controls.Add(this.button_imprimir);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 394);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(695, 29);
			this.panel1.TabIndex = 2;
			// 
			// button_cancelar
			// 
			this.button_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancelar.Image = global::Control_de_Gas.Properties.Resources.cross;
			this.button_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_cancelar.Location = new System.Drawing.Point(608, 3);
			this.button_cancelar.Name = "button_cancelar";
			this.button_cancelar.Size = new System.Drawing.Size(75, 23);
			this.button_cancelar.TabIndex = 1;
			this.button_cancelar.Text = "Cerrar  ";
			this.button_cancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_cancelar.UseVisualStyleBackColor = true;
			this.button_cancelar.Click += new System.EventHandler(this.button_cancelar_Click);
			// 
			// button_imprimir
			// 
			this.button_imprimir.Image = global::Control_de_Gas.Properties.Resources.printerDisk;
			this.button_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_imprimir.Location = new System.Drawing.Point(485, 3);
			this.button_imprimir.Name = "button_imprimir";
			this.button_imprimir.Size = new System.Drawing.Size(117, 23);
			this.button_imprimir.TabIndex = 0;
			this.button_imprimir.Text = "Guardar e Imprimir";
			this.button_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_imprimir.UseVisualStyleBackColor = true;
			this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.dataGridView_redGas);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.button_filtro);
			this.groupBox5.Controls.Add(this.textBox_busqueda);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(669, 191);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "1. Busque y seleccione la red de gas.";
			// 
			// dataGridView_redGas
			// 
			this.dataGridView_redGas.AllowUserToAddRows = false;
			this.dataGridView_redGas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView_redGas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_redGas.Location = new System.Drawing.Point(6, 45);
			this.dataGridView_redGas.Name = "dataGridView_redGas";
			this.dataGridView_redGas.ReadOnly = true;
			this.dataGridView_redGas.RowTemplate.Height = 18;
			this.dataGridView_redGas.Size = new System.Drawing.Size(657, 140);
			this.dataGridView_redGas.StandardTab = true;
			this.dataGridView_redGas.TabIndex = 2;
			this.dataGridView_redGas.Click += new System.EventHandler(this.dataGridView_redGas_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(231, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Nombre, dirección o supervisor de Red de Gas:";
			// 
			// button_filtro
			// 
			this.button_filtro.Image = global::Control_de_Gas.Properties.Resources.find;
			this.button_filtro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_filtro.Location = new System.Drawing.Point(420, 17);
			this.button_filtro.Name = "button_filtro";
			this.button_filtro.Size = new System.Drawing.Size(75, 23);
			this.button_filtro.TabIndex = 1;
			this.button_filtro.Text = "Buscar  ";
			this.button_filtro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_filtro.UseVisualStyleBackColor = true;
			this.button_filtro.Click += new System.EventHandler(this.button_filtro_Click);
			// 
			// textBox_busqueda
			// 
			this.textBox_busqueda.Location = new System.Drawing.Point(243, 19);
			this.textBox_busqueda.Name = "textBox_busqueda";
			this.textBox_busqueda.Size = new System.Drawing.Size(171, 20);
			this.textBox_busqueda.TabIndex = 0;
			this.textBox_busqueda.TextChanged += new System.EventHandler(this.textBox_busqueda_TextChanged);
			// 
			// G_OrdenCompra
			// 
			this.AcceptButton = this.button_filtro;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.button_cancelar;
			this.ClientSize = new System.Drawing.Size(695, 423);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "G_OrdenCompra";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Orden de Compra de Gas";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_redGas)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
