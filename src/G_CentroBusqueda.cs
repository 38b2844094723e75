using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Control_de_Gas.Properties;
using Microsoft.VisualBasic;
using Util;

namespace Control_de_Gas
{
	/// <summary>
	/// Each query is recognised only by its display text, so the same literal strings appear in
	/// setOpcionesConsulta, comboBox_consulta_Leave, doBusqueda and dataGridView_buscar_DoubleClick
	/// and must stay identical in all four.
	/// </summary>
	public class G_CentroBusqueda : Form
	{
		// Required by the Windows Form Designer 
		private IContainer components;

		/// <summary>
		/// Created in the constructor rather than by the designer, so F1 on the form opens the
		/// bundled help file at the search-centre topic.
		/// </summary>
		private HelpProvider ayuda;
		Button button_cerrar;
		GroupBox groupBox1;
		ComboBox comboBox_consulta;
		Label label1;
		Panel panel2;
		GroupBox groupBox2;
		GroupBox groupBox3;
		TableLayoutPanel tableLayoutPanel1;
		TableLayoutPanel tableLayoutPanel2;
		Button button_todo;
		TextBox textBox_buscar3;
		Label label5;
		ComboBox comboBox_buscar3;
		TextBox textBox_buscar2;
		Label label3;
		ComboBox comboBox_buscar2;
		Button button_filtrar;
		TextBox textBox_buscar1;
		ComboBox comboBox_buscar1;
		Label label7;
		DataGridView dataGridView_buscar;
		Button button_exportar2;
		Button button_exportar;
		TabControl tabControl1;
		TabPage tabPage1;
		Panel panel3;
		DateTimePicker dateTimePicker_hasta;
		Label label14;
		DateTimePicker dateTimePicker_desde;
		Label label13;
		ComboBox comboBox_fechas;
		CheckBox checkBox_habilitarFechas;
		Panel panel1;
		ComboBox comboBox_operador3;
		ComboBox comboBox_operador2;
		ComboBox comboBox_operador1;
		
		/// <summary>
		/// The order matters: controls must exist before help and filters are set up, and the query
		/// list must be filled before the Leave handler reads its text.
		/// </summary>
		public G_CentroBusqueda()
		{
			InitializeComponent ();
			ayuda = new HelpProvider();
			this.ayuda.HelpNamespace = Application.StartupPath + "\\ayudaGas.chm";
			this.ayuda.SetShowHelp( (Control) this , true );
			this.ayuda.SetHelpNavigator( (Control) this , HelpNavigator.Topic );
			this.ayuda.SetHelpKeyword( (Control) this , "OriginalHTML/centro_busquedas.html" );
			// Called directly because setting Checked to its current false value raises no event,
			// and the date controls would otherwise start enabled.
			checkBox_habilitarFechas_CheckedChanged( new object() , new EventArgs() );
			// Stays disabled until comboBox_consulta_Leave finds at least one date column.
			checkBox_habilitarFechas.Enabled = false;
			setOpcionesConsulta();
			// Run by hand so the column combos match the first query in the list before the user
			// touches anything.
			comboBox_consulta_Leave( new object() , new EventArgs() );
		}
		
		/// <summary>
		/// Función que plasma todas las posibles consultas de la aplicación
		/// </summary>
		private void setOpcionesConsulta()
		{
			// The order here is the order shown to the user, and the first entry becomes the
			// initial selection once the list is bound.
			ArrayList a = new ArrayList();
			a.Add( "Buscar Ordenes de Gas" );
			a.Add( "Buscar Redes de Gas" );
			a.Add( "Buscar Establecimientos" );
			a.Add( "Buscar Servicios" );
			a.Add( "Buscar Servicios Historicos" );
			a.Add( "Buscador de Asignaciones de Cilindros o Estanques" );
			a.Add( "Buscador de Asignaciones de Baños María o Aparatos" );
			comboBox_consulta.DataSource = a;
			// Index 0 is "Contiene", so every condition defaults to a substring match.
			comboBox_operador1.SelectedIndex = 0;
			comboBox_operador2.SelectedIndex = 0;
			comboBox_operador3.SelectedIndex = 0;
		}

		#region eventos
		/// <summary>
		/// Re-fits the grid columns on every resize; any exception, for example before a query has
		/// filled the grid, is ignored.
		/// </summary>
		void G_CentroInformacion_SizeChanged(object sender, EventArgs e)
		{
			try{
				// Función de autoajuste del tamaño de columna de la GridView
				new S_Convertir().FillAllCells( this.dataGridView_buscar , false );
			}catch{}
		}
		
		/// <summary>
		/// Evento: Al cambiar el ítem de búsqueda, agrega los posibles parámetros
		/// </summary>
		void comboBox_consulta_Leave(object sender, EventArgs e)
		{
			// Stays empty when the query text matches no branch, which leaves the date-column list
			// empty and the date filter disabled.
			ArrayList lista = new ArrayList();
			// Se limpian los filtros
			checkBox_habilitarFechas.Checked = false;
			checkBox_habilitarFechas.Enabled = false;
			// Unbinds the old date columns before the new list is built at the end.
			comboBox_fechas.DataSource = null;
			textBox_buscar1.Clear();
			textBox_buscar2.Clear();
			textBox_buscar3.Clear();
			// Switch para los diferentes ítems de búsqueda, setea las columnas de los parámetros y las fechas
			if( comboBox_consulta.Text.Equals("Buscar Ordenes de Gas") ){
				// Each combo gets its own clone because combos bound to the same list share one
				// currency manager, and picking a column in one would move the other two.
				lista = (ArrayList)new BD_Util().getNombreColumnas("getOrdenes");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				// With DropDownList style, setting Text selects the matching item if it exists in
				// the column list; otherwise the selection stays at the first column.
				comboBox_buscar1.Text = "Nombre de Red de Gas" ;
			}else if(comboBox_consulta.Text.Equals("Buscar Redes de Gas")){
				lista = (ArrayList)new BD_Util().getNombreColumnas("getRedesGas");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				comboBox_buscar1.Text = "Nombre Establecimiento";
			}else if(comboBox_consulta.Text.Equals("Buscar Establecimientos")){
				lista = (ArrayList)new BD_Util().getNombreColumnas("getEstablecimientos");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				comboBox_buscar1.Text = "Nombre del Establecimiento";
			}else if(comboBox_consulta.Text.Equals("Buscar Servicios")){
				lista = (ArrayList)new BD_Util().getNombreColumnas("getRaciones");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				comboBox_buscar1.Text = "Nombre Establecimiento";
			}else if(comboBox_consulta.Text.Equals("Buscar Servicios Historicos")){
				lista = (ArrayList)new BD_Util().getNombreColumnas("getHistorialRaciones");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				comboBox_buscar1.Text = "Nombre Establecimiento";
			}else if(comboBox_consulta.Text.Equals("Buscador de Asignaciones de Cilindros o Estanques")){
				lista = (ArrayList)new BD_Util().getNombreColumnas("getCapacidades");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				comboBox_buscar1.Text = "Nombre de Red de Gas";
			}else if(comboBox_consulta.Text.Equals("Buscador de Asignaciones de Baños María o Aparatos")){
				lista = (ArrayList)new BD_Util().getNombreColumnas("getCantidadAparatos");
				comboBox_buscar1.DataSource = lista.Clone() ;
				comboBox_buscar2.DataSource = lista.Clone() ;
				comboBox_buscar3.DataSource = lista.Clone() ;
				comboBox_buscar1.Text = "Nombre de Red de Gas";
			}else{
				// No recognised query: filters and the result grid are emptied instead of keeping
				// stale data.
				comboBox_buscar1.DataSource = null ;
				comboBox_buscar2.DataSource = null ;
				comboBox_buscar3.DataSource = null ;
				dataGridView_buscar.DataSource = null ;
			}
			// carga si hay, campos con fechas
			ArrayList listaNueva = new ArrayList();
			// Only columns whose name starts with "Fecha" are offered for the date range; a column
			// called "Fecha Entrega" would qualify, "Entrega" would not.
			foreach( var item in lista ){
				if( item.ToString().StartsWith( "Fecha" ) )
					listaNueva.Add( item.ToString() );
			}
			this.comboBox_fechas.DataSource = listaNueva ;
			// The date filter can be switched on only when the chosen query has at least one such
			// column.
			if( comboBox_fechas.Items.Count > 0 )
				checkBox_habilitarFechas.Enabled = true;
		}

		/// <summary>
		/// Función para realizar la consulta a la BD, con filtro avanzado
		/// </summary>
		void button_filtrar_Click(object sender, EventArgs e)
		{
			// Uses the filter controls to build the condition.
			doBusqueda( false );
		}
		
		/// <summary>
		/// Función para realizar la consulta a la BD, sin parámetros
		/// </summary>
		void button_todo_Click(object sender, EventArgs e)
		{
			// Ignores every filter control, including the date range.
			doBusqueda( true );
		}

		/// <summary>
		/// Función para realizar la consulta a la BD
		/// </summary>
		/// <param name="todo">Si todo es falso, entonces el query se hace dentro de un filtro
		///  avanzado, por el contrario, se muestran todos los datos</param>
		void doBusqueda( bool todo )
		{
			// Exceptions already of type S_GasExcepcion are swallowed; any other exception raises
			// a generic search error; the cursor is reset in every case.
			try{
				// Shown during the data call; the finally block restores the default cursor even
				// on failure.
				this.Cursor = Cursors.WaitCursor;
				// Acá se elige el método que consultará a la BD
				if( comboBox_consulta.Text.Equals("Buscar Ordenes de Gas") ){
					if( todo )
						dataGridView_buscar.DataSource = new BD_Orden().getOrdenes("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_Orden().getOrdenes(getFiltroAvanzado(),"Avanzado",null);
					
				}else if(comboBox_consulta.Text.Equals("Buscar Redes de Gas")){
					// Redes de Gas and both assignment queries all go through BD_RedGas, each with
					// its own method.
					if( todo )
						dataGridView_buscar.DataSource = new BD_RedGas().getRedesGas("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_RedGas().getRedesGas(getFiltroAvanzado(),"Avanzado",null);
				}else if(comboBox_consulta.Text.Equals("Buscar Establecimientos")){
					if( todo )
						dataGridView_buscar.DataSource = new BD_Establecimiento().getEstablecimientos("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_Establecimiento().getEstablecimientos(getFiltroAvanzado(),"Avanzado",null);
				}else if(comboBox_consulta.Text.Equals("Buscar Servicios")){
					// "Servicios" and "Servicios Historicos" share BD_Racion but call different
					// methods.
					if( todo )
						dataGridView_buscar.DataSource = new BD_Racion().getRaciones("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_Racion().getRaciones(getFiltroAvanzado(),"Avanzado",null);
				}else if(comboBox_consulta.Text.Equals("Buscar Servicios Historicos")){
					if( todo )
						dataGridView_buscar.DataSource = new BD_Racion().getHistorialRaciones("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_Racion().getHistorialRaciones(getFiltroAvanzado(),"Avanzado",null);
				}else if(comboBox_consulta.Text.Equals("Buscador de Asignaciones de Cilindros o Estanques")){
					if( todo )
						dataGridView_buscar.DataSource = new BD_RedGas().getCapacidades("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_RedGas().getCapacidades(getFiltroAvanzado(),"Avanzado",null);
				}else if(comboBox_consulta.Text.Equals("Buscador de Asignaciones de Baños María o Aparatos")){
					// When no branch matches, the grid keeps its current data, and the count and
					// column fit below still run.
					if( todo )
						dataGridView_buscar.DataSource = new BD_RedGas().getCantidadAparatos("","Cualquiera",null);
					else
						dataGridView_buscar.DataSource = new BD_RedGas().getCantidadAparatos(getFiltroAvanzado(),"Avanzado",null);
				}
				// Acá se añade en el título de GroupBox las filas totales resultantes de la consulta
				groupBox3.Text = dataGridView_buscar.RowCount.ToString() + " Resultados (Doble Click para Detalles)";
				// Función de autoajuste del tamaño de columna de la GridView
				new S_Convertir().FillAllCells( this.dataGridView_buscar , false );
			}catch(S_GasExcepcion){}
			catch{ new S_GasExcepcion("E" , "No se puede realizar la búsqueda" ); }
			finally{this.Cursor = Cursors.Default;}
		}
		
		/// <summary>
		/// Evento abrir detalles del ítem seleccionado
		/// </summary>
		void dataGridView_buscar_DoubleClick(object sender, EventArgs e)
		{
			// Details exist only for orders and gas networks; every other query shows an
			// information message.
			if( this.comboBox_consulta.Text.Equals("Buscar Ordenes de Gas") ){
				try{
					// The code is read from the first cell of the row holding the first selected
					// cell, so that column must carry the order code; with no selection or a null
					// cell the catch shows the error.
					new G_DetalleOrden( new Obj_Orden_Compra{ Cod_Orden =  this.dataGridView_buscar.SelectedCells[0].OwningRow.Cells[0].Value.ToString() } ).Show( this );
				}
				catch{ new S_GasExcepcion("E" , "Seleccione una fila que contenga el código del producto" ); }
			}else if( this.comboBox_consulta.Text.Equals("Buscar Redes de Gas") ){
				try{
					// Same rule as orders: the first column of the row is taken as the network
					// code.
					new G_DetalleRedGas( new Obj_Red_Gas{ CodRed = this.dataGridView_buscar.SelectedCells[0].OwningRow.Cells[0].Value.ToString() } ).Show( this );
				}
				catch{ new S_GasExcepcion("E" , "Seleccione una fila que contenga el código de la Orden de compra" ); }
			}else{ new S_GasExcepcion("I", "No hay detalles para este ítem" ); }
		}

		/// <summary>
		/// Evento: Cambiar filtros de fecha en caso de no ser true
		/// </summary>
		void checkBox_habilitarFechas_CheckedChanged(object sender, EventArgs e)
		{
			// The column combo and both pickers follow the checkbox together; getFiltroAvanzado
			// reads only the checkbox, not these Enabled states.
			comboBox_fechas.Enabled = checkBox_habilitarFechas.Checked ;
			dateTimePicker_desde.Enabled = checkBox_habilitarFechas.Checked ;
			dateTimePicker_hasta.Enabled = checkBox_habilitarFechas.Checked ;
		}

		/// <summary>
		/// Evento: exportar el resultado final de la DataGridView a un CSV
		/// </summary>
		void button_exportar_Click(object sender, EventArgs e)
		{
			// The export runs on a new thread with ";" as separator and a double quote as text
			// delimiter; the try covers only creating and starting the thread, not errors inside
			// the export.
			try{ new Thread( delegate(){
				    		new S_Import_Export_CSV().ExportarCSV( this.dataGridView_buscar , ";" , "\"" ) ;
				    		}).Start();
			}catch{}			
		}
		
		/// <summary>
		/// Evento: exportar el resultado final de la DataGridView a un CSV, con separador y delimitador
		/// </summary>
		void button_exportar2_Click(object sender, EventArgs e)
		{
			try{
				// The prompt appears at the form's top-left corner, with ";" prefilled.
				string separador = Microsoft.VisualBasic.Interaction.InputBox("Ingrese el separador del CSV", "Separador de CSV", ";", this.Location.X, this.Location.Y);
				// InputBox da "" al cancelar: no se exporta.
				if( separador.Equals("") ) return;
				// Unlike the separator, an empty delimiter is passed through to the export
				// unchanged.
				string delimitador = Microsoft.VisualBasic.Interaction.InputBox("Ingrese el delimitador de texto del CSV", "Delimitador de CSV", "\"", this.Location.X, this.Location.Y);
	
				// The lambda captures both strings entered above, so each export keeps the values
				// chosen for it.
				new Thread( ()=>{
				    		new S_Import_Export_CSV().ExportarCSV( this.dataGridView_buscar , separador , delimitador ) ;}
				    		).Start();
			}catch{}			
		}
		#endregion
		
		/// <summary>
		/// Disposing the form closes it; the same button is the form's CancelButton, so Escape does
		/// the same.
		/// </summary>
		void button_cerrar_Click(object sender, EventArgs e)
		{
			Dispose();
		}
		
		/// <summary>
		/// Función para crear el query de consulta, a partir de los operadores y los valores que coloque el usuario
		/// </summary>
		/// <returns>Retorna el filtro de búsqueda</returns>
		string getFiltroAvanzado()
		{
			// Stays empty when no text box is filled and dates are off, which makes "Filtrar"
			// equivalent to passing no conditions.
			string filtro = "";
			string operador = "";
			// Single quotes are doubled and outer spaces trimmed, so typing " a'b " yields a''b
			// inside the quoted literal.
			string buscar1 = textBox_buscar1.Text.Replace( "'", "''" ).Trim();
			string buscar2 = textBox_buscar2.Text.Replace( "'", "''" ).Trim();
			string buscar3 = textBox_buscar3.Text.Replace( "'", "''" ).Trim();
			// A row contributes a condition only when its text box is non-empty; its column and
			// operator are ignored otherwise.
			if( !buscar1.Equals("") )
			{	// Se hace un switch de los valores del operador
				// Only the comparison operators turn commas into dots, so "3,5" becomes '3.5';
				// "Contiene" and "Igual a" keep the text as typed.
				if( comboBox_operador1.Text.Equals("Contiene") ) operador = " like '%" + buscar1 + "%' "; 
				else if( comboBox_operador1.Text.Equals("Igual a") ) operador = " = '" + buscar1 + "' ";   
				else if( comboBox_operador1.Text.Equals("Mayor que") ) operador = " > '" + buscar1.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador1.Text.Equals("Mayor o igual que") ) operador = " >= '" + buscar1.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador1.Text.Equals("Menor que") ) operador = " < '" + buscar1.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador1.Text.Equals("Menor o igual que") ) operador = " <= '" + buscar1.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador1.Text.Equals("Distinto de") ) operador = " <> '" + buscar1.Replace( "," ,"." ) + "'" ;   
				// Every clause starts with " and ": text "gas" with "Contiene" on column Nombre
				// gives " and [Nombre] like '%gas%' ".
				filtro += " and [" + comboBox_buscar1.Text + "]" + operador ;
			}
			if( !buscar2.Equals("") ){
				if( comboBox_operador2.Text.Equals("Contiene") ) operador = " like '%" + buscar2 + "%' "; 
				else if( comboBox_operador2.Text.Equals("Igual a") ) operador = " = '" + buscar2 + "' ";   
				else if( comboBox_operador2.Text.Equals("Mayor que") ) operador = " > '" + buscar2.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador2.Text.Equals("Mayor o igual que") ) operador = " >= '" + buscar2.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador2.Text.Equals("Menor que") ) operador = " < '" + buscar2.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador2.Text.Equals("Menor o igual que") ) operador = " <= '" + buscar2.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador2.Text.Equals("Distinto de") ) operador = " <> '" + buscar2.Replace( "," ,"." ) + "'" ;  
				// Rows are independent, so filling rows 1 and 3 but not 2 still gives two clauses.
				filtro += " and [" + comboBox_buscar2.Text + "]" + operador ;
			}if( !buscar3.Equals("") ){
				// The operator combos are DropDownList with the seven fixed texts, so one branch
				// always sets operador here.
				if( comboBox_operador3.Text.Equals("Contiene") ) operador = " like '%" + buscar3 + "%' "; 
				else if( comboBox_operador3.Text.Equals("Igual a") ) operador = " = '" + buscar3 + "' ";   
				else if( comboBox_operador3.Text.Equals("Mayor que") ) operador = " > '" + buscar3.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador3.Text.Equals("Mayor o igual que") ) operador = " >= '" + buscar3.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador3.Text.Equals("Menor que") ) operador = " < '" + buscar3.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador3.Text.Equals("Menor o igual que") ) operador = " <= '" + buscar3.Replace( "," ,"." ) + "'" ;   
				else if( comboBox_operador3.Text.Equals("Distinto de") ) operador = " <> '" + buscar3.Replace( "," ,"." ) + "'" ;   
				// Same column-in-brackets form as the first two rows.
				filtro += " and [" + comboBox_buscar3.Text + "]" + operador ;
			}if(checkBox_habilitarFechas.Checked){				
				// The column is converted with SQL Server style 105 (dd-mm-yyyy) and both bounds
				// are written the same way; the upper bound gets 23:59:59 so rows on the last
				// chosen day are included.
				filtro += " and convert(datetime, [" + comboBox_fechas.Text + "],105) between '" + this.dateTimePicker_desde.Value.ToString("dd-MM-yyyy") + "' and '" + this.dateTimePicker_hasta.Value.ToString("dd-MM-yyyy") + " 23:59:59'";
			}
			
			// The result is either empty or a chain of " and ..." clauses.
			return filtro;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; ayuda is created outside it.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.dataGridView_buscar = new System.Windows.Forms.DataGridView();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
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
			this.button_todo = new System.Windows.Forms.Button();
			this.textBox_buscar3 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox_buscar3 = new System.Windows.Forms.ComboBox();
			this.textBox_buscar2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_buscar2 = new System.Windows.Forms.ComboBox();
			this.button_filtrar = new System.Windows.Forms.Button();
			this.textBox_buscar1 = new System.Windows.Forms.TextBox();
			this.comboBox_buscar1 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBox_consulta = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button_cerrar = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.button_exportar2 = new System.Windows.Forms.Button();
			this.button_exportar = new System.Windows.Forms.Button();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_buscar)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();

			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.dataGridView_buscar);
			this.groupBox3.Location = new System.Drawing.Point(6, 222);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(688, 275);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Resultados (Doble Click para Detalles)";
			
			// 
			// dataGridView_buscar
			// 
			this.dataGridView_buscar.AllowUserToAddRows = false;
			this.dataGridView_buscar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView_buscar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView_buscar.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dataGridView_buscar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_buscar.Location = new System.Drawing.Point(7, 20);
			this.dataGridView_buscar.Name = "dataGridView_buscar";
			this.dataGridView_buscar.ReadOnly = true;
			this.dataGridView_buscar.RowHeadersWidth = 15;
			this.dataGridView_buscar.Size = new System.Drawing.Size(675, 247);
			this.dataGridView_buscar.StandardTab = true;
			this.dataGridView_buscar.TabIndex = 0;
			this.dataGridView_buscar.DoubleClick += new System.EventHandler(this.dataGridView_buscar_DoubleClick);

			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.tableLayoutPanel2);			
			this.groupBox2.Location = new System.Drawing.Point(6, 65);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(688, 151);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;

			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 12);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(676, 133);
			this.tableLayoutPanel2.TabIndex = 13;

			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel2.Controls.Add(this.comboBox_operador3);
			this.panel2.Controls.Add(this.comboBox_operador2);
			this.panel2.Controls.Add(this.comboBox_operador1);
			this.panel2.Controls.Add(this.dateTimePicker_hasta);
			this.panel2.Controls.Add(this.label14);
			this.panel2.Controls.Add(this.dateTimePicker_desde);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.comboBox_fechas);
			this.panel2.Controls.Add(this.checkBox_habilitarFechas);
			this.panel2.Controls.Add(this.button_todo);
			this.panel2.Controls.Add(this.textBox_buscar3);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.comboBox_buscar3);
			this.panel2.Controls.Add(this.textBox_buscar2);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.comboBox_buscar2);
			this.panel2.Controls.Add(this.button_filtrar);
			this.panel2.Controls.Add(this.textBox_buscar1);
			this.panel2.Controls.Add(this.comboBox_buscar1);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(670, 126);
			this.panel2.TabIndex = 12;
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
			this.comboBox_operador3.TabIndex = 36;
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
			this.comboBox_operador2.Location = new System.Drawing.Point(226, 33);
			this.comboBox_operador2.Name = "comboBox_operador2";
			this.comboBox_operador2.Size = new System.Drawing.Size(100, 21);
			this.comboBox_operador2.TabIndex = 35;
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
			this.comboBox_operador1.Location = new System.Drawing.Point(226, 5);
			this.comboBox_operador1.Name = "comboBox_operador1";
			this.comboBox_operador1.Size = new System.Drawing.Size(100, 21);
			this.comboBox_operador1.TabIndex = 34;
			// 
			// dateTimePicker_hasta
			// 
			this.dateTimePicker_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_hasta.Location = new System.Drawing.Point(376, 88);
			this.dateTimePicker_hasta.Name = "dateTimePicker_hasta";
			this.dateTimePicker_hasta.Size = new System.Drawing.Size(101, 20);
			this.dateTimePicker_hasta.TabIndex = 31;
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
			this.dateTimePicker_desde.TabIndex = 29;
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
			this.comboBox_fechas.TabIndex = 27;
			// 
			// checkBox_habilitarFechas
			// 
			this.checkBox_habilitarFechas.Location = new System.Drawing.Point(35, 91);
			this.checkBox_habilitarFechas.Name = "checkBox_habilitarFechas";
			this.checkBox_habilitarFechas.Size = new System.Drawing.Size(15, 14);
			this.checkBox_habilitarFechas.TabIndex = 26;
			this.checkBox_habilitarFechas.UseVisualStyleBackColor = true;
			this.checkBox_habilitarFechas.CheckedChanged += new System.EventHandler(this.checkBox_habilitarFechas_CheckedChanged);
			// 
			// button_todo
			// 
			this.button_todo.Image = global::Control_de_Gas.Properties.Resources.eye;
			this.button_todo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_todo.Location = new System.Drawing.Point(574, 86);
			this.button_todo.Name = "button_todo";
			this.button_todo.Size = new System.Drawing.Size(93, 23);
			this.button_todo.TabIndex = 7;
			this.button_todo.Text = "Ver Todo   ";
			this.button_todo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_todo.UseVisualStyleBackColor = true;
			this.button_todo.Click += new System.EventHandler(this.button_todo_Click);
			// 
			// textBox_buscar3
			// 
			this.textBox_buscar3.Location = new System.Drawing.Point(332, 61);
			this.textBox_buscar3.Name = "textBox_buscar3";
			this.textBox_buscar3.Size = new System.Drawing.Size(202, 20);
			this.textBox_buscar3.TabIndex = 5;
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
			this.textBox_buscar2.Location = new System.Drawing.Point(332, 33);
			this.textBox_buscar2.Name = "textBox_buscar2";
			this.textBox_buscar2.Size = new System.Drawing.Size(202, 20);
			this.textBox_buscar2.TabIndex = 3;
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
			// button_filtrar
			// 
			this.button_filtrar.Image = global::Control_de_Gas.Properties.Resources.find;
			this.button_filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_filtrar.Location = new System.Drawing.Point(592, 59);
			this.button_filtrar.Name = "button_filtrar";
			this.button_filtrar.Size = new System.Drawing.Size(75, 23);
			this.button_filtrar.TabIndex = 6;
			this.button_filtrar.Text = "Filtrar    ";
			this.button_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_filtrar.UseVisualStyleBackColor = true;
			this.button_filtrar.Click += new System.EventHandler(this.button_filtrar_Click);
			// 
			// textBox_buscar1
			// 
			this.textBox_buscar1.Location = new System.Drawing.Point(332, 5);
			this.textBox_buscar1.Name = "textBox_buscar1";
			this.textBox_buscar1.Size = new System.Drawing.Size(202, 20);
			this.textBox_buscar1.TabIndex = 1;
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
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Location = new System.Drawing.Point(6, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(688, 51);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 9);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(676, 36);
			this.tableLayoutPanel1.TabIndex = 3;
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel1.Controls.Add(this.comboBox_consulta);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(166, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(344, 30);
			this.panel1.TabIndex = 2;
			// 
			// comboBox_consulta
			// 
			this.comboBox_consulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_consulta.FormattingEnabled = true;
			this.comboBox_consulta.Location = new System.Drawing.Point(119, 5);
			this.comboBox_consulta.Name = "comboBox_consulta";
			this.comboBox_consulta.Size = new System.Drawing.Size(215, 21);
			this.comboBox_consulta.TabIndex = 0;
			this.comboBox_consulta.Leave += new System.EventHandler(this.comboBox_consulta_Leave);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Seleccione Consulta:";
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
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);			
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(712, 563);
			this.tabControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panel3);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(704, 537);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Información General";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.button_exportar2);
			this.panel3.Controls.Add(this.button_exportar);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(3, 503);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(698, 31);
			this.panel3.TabIndex = 3;
			// 
			// button_exportar2
			// 
			this.button_exportar2.Image = global::Control_de_Gas.Properties.Resources.OO_Calc3;
			this.button_exportar2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_exportar2.Location = new System.Drawing.Point(91, 3);
			this.button_exportar2.Name = "button_exportar2";
			this.button_exportar2.Size = new System.Drawing.Size(81, 23);
			this.button_exportar2.TabIndex = 1;
			this.button_exportar2.Text = "Exportar...";
			this.button_exportar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_exportar2.UseVisualStyleBackColor = true;
			this.button_exportar2.Click += new System.EventHandler(this.button_exportar2_Click);
			// 
			// button_exportar
			// 
			this.button_exportar.Image = global::Control_de_Gas.Properties.Resources.OO_Calc3;
			this.button_exportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_exportar.Location = new System.Drawing.Point(10, 3);
			this.button_exportar.Name = "button_exportar";
			this.button_exportar.Size = new System.Drawing.Size(75, 23);
			this.button_exportar.TabIndex = 0;
			this.button_exportar.Text = "Exportar";
			this.button_exportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_exportar.UseVisualStyleBackColor = true;
			this.button_exportar.Click += new System.EventHandler(this.button_exportar_Click);
			// 
			// G_CentroBusqueda
			// 
			this.AcceptButton = this.button_filtrar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cerrar;
			this.ClientSize = new System.Drawing.Size(737, 607);
			this.Controls.Add(this.button_cerrar);
			this.Controls.Add(this.tabControl1);			
			this.HelpButton = true;
			this.Name = "G_CentroBusqueda";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Centro de Búsqueda";
			this.SizeChanged += new System.EventHandler(this.G_CentroInformacion_SizeChanged);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_buscar)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
