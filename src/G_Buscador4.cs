/*
 * Shows a search window with two tabs for one kind of record, chosen by tipo: a quick tab that
 * takes a single keyword, and an advanced tab with up to three column/operator/value conditions
 * plus an optional date range. At construction, setOpcionesConsulta loads that record type's
 * column names into the combos and resets every input. doBusqueda sends each search to the data
 * class for tipo, passing either the keyword or the filter string built by getFiltroAvanzado, and
 * fills the grid of the tab that asked. When Elegir is visible, pressing it or double-clicking a
 * grid passes values from the selected row to the calling form named by clase. The export buttons
 * write a grid to CSV on a new thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using Util;

namespace Control_de_Gas
{
    public partial class G_Buscador4 : Form
    {
        /// <summary>
        /// Name of the calling form's type. button_elegir_Click compares it against fixed strings
        /// to decide how to cast obj and which setter to call. A name that matches no branch makes
        /// Elegir do nothing.
        /// </summary>
        private string clase;
        /// <summary>
        /// Passed unchanged as the third argument to every data call in doBusqueda, for both quick
        /// and advanced searches.
        /// </summary>
        private string filtro_adicional;//El filtro adicional es usado cuando se necesitan obtener registros que cumplan una condición.
        //Por ejemplo, esta ventana se usa para buscar supervisores.Pero dependiendo de donde se le llame, también se le incluye un
        //filtro que lo hace devolver sólo los supervisores vigentes o la descripción de todos los supervisores.
        private object obj;// Al objeto es el que al llamar a esta ventana se retornará como resultado.
        /// <summary>
        /// setOpcionesConsulta and doBusqueda branch on the same values. A new type needs a branch
        /// in both, or its combos stay empty and its searches leave the grids as they were.
        /// </summary>
        private S_BusquedaEnum.Tipo tipo;//Indica el tipo de resultado que se quiere, Establecimientos, Supervisores u otro de los tipos
        //contenidos en la enum Tipo.

        #region Constructores
        public G_Buscador4(String clase, object obj, S_BusquedaEnum.Tipo tipo, bool boton_elegir, string filtro_adicional, bool buscar_todo)
        {
            // Must run first, because every later step touches controls that the designer code
            // creates.
            this.InitializeComponent();
            // Hiding Elegir also turns off selection by double-click, because both grid
            // double-click handlers check this visibility.
            this.button_elegir.Visible = boton_elegir;
            this.clase = clase;
            this.obj = obj;
            this.tipo = tipo;
            this.filtro_adicional = filtro_adicional;
            // Calling the handler directly makes the date combo and both pickers match the
            // unchecked box, so they start disabled; the designer leaves them enabled.
            checkBox_habilitarFechas_CheckedChanged(new Object(), new EventArgs());
            // Kept disabled here; setOpcionesConsulta enables it again only when the loaded
            // columns include at least one date column.
            this.checkBox_habilitarFechas.Enabled = false;
            setOpcionesConsulta();
            // With buscar_todo the advanced search runs at once. It has no conditions: the text
            // boxes were just cleared and the date box is unchecked, so getFiltroAvanzado returns
            // an empty string.
            if (buscar_todo)
            {
                button_filtrar_Click(new Object(), new EventArgs());
                // Index 1 is the advanced tab, because the quick tab (tabPage2) was added to
                // tabControl1 first.
                tabControl1.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// clase, obj and filtro_adicional stay null and tipo keeps its enum default; only the
        /// setup steps of the other constructor run.
        /// </summary>
        public G_Buscador4()
        {
            this.InitializeComponent();
            this.checkBox_habilitarFechas_CheckedChanged(new Object(), new EventArgs());
            this.checkBox_habilitarFechas.Enabled = false;
            this.setOpcionesConsulta();
        }
        #endregion

        #region Eventos grales.
        /// <summary>
        /// Runs when the form is first displayed, so the keyword box holds focus before the user
        /// types.
        /// </summary>
        private void G_Buscador4_Shown(object sender, EventArgs e)
        {
            this.textBox_buscarRapido.Focus();
            // The designer creates the tab control with TabStop off; it becomes a tab stop only
            // here, after focus is already in the keyword box.
            this.tabControl1.TabStop = true;
        }
        /// <summary>
        /// Every filter input and both grids are cleared before loading, so no values or results
        /// from before the call remain.
        /// </summary>
        private void setOpcionesConsulta()
        {
            //Ajusta las opciones seleccionables y los value
            //de los comboBox. También ajusta el título de la ventana según
            //el tipo de nformación que se le pida llamando a
            //la B.D., ej. si la búsqueda es de supervisores
            //el título cambia a una especifica para esta 
            //acción.
            this.comboBox_operador1.SelectedIndex = 0;
            this.comboBox_operador2.SelectedIndex = 0;
            this.comboBox_operador3.SelectedIndex = 0;
            // Starts empty, so for an unknown tipo the date scan below finds nothing and the date
            // checkbox stays disabled.
            ArrayList myControles = new ArrayList();
            // Stays unchecked and disabled until the date scan at the end of this method decides.
            this.checkBox_habilitarFechas.Checked = false;
            this.checkBox_habilitarFechas.Enabled = false;
            // Unbinds the previous date list before a new one is bound below.
            this.comboBox_fechas.DataSource = null;
            this.textBox_buscar1.Clear();
            this.textBox_buscar2.Clear();
            this.textBox_buscar3.Clear();
            this.textBox_buscarRapido.Clear();
            this.dataGridView_resultadosAvanzados.DataSource = null;
            this.dataGridView_resultadosRapidos.DataSource = null;            
            // Each branch asks BD_Util for the column names of one result set, loads them into the
            // three column combos, picks a default first column and sets the window title.
            if (tipo == S_BusquedaEnum.Tipo.Establecimiento)
            {
                myControles = new BD_Util().getNombreColumnas("getEstablecimientos");
                // Each combo gets its own copy. WinForms controls bound to the same list object
                // share one current position, so choosing a column in one combo would also change
                // the other two.
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                // Setting Text on a DropDownList combo selects the item with that text, which
                // makes it the default column for the first condition. The other two combos keep
                // their first item.
                this.comboBox_buscar1.Text = "Nombre del Establecimiento";
                this.Text = "Buscador de Establecimientos";
                
            }
            else if (tipo == S_BusquedaEnum.Tipo.RedGas)
            {
                myControles = new BD_Util().getNombreColumnas("getRedesGas");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Red de Gas";
                this.Text = "Buscador de Redes de Gas";
            }
            else if (tipo == S_BusquedaEnum.Tipo.TablaConsumo)
            {
                myControles = new BD_Util().getNombreColumnas("getTablasConsumo");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Descripción";
                this.Text = "Buscador de Tablas de Consumo";
            }
            else if (tipo == S_BusquedaEnum.Tipo.Racion)
            {
                myControles = new BD_Util().getNombreColumnas("getRaciones");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Establecimiento";
                this.Text = "Buscador de servicios";
            }
            else if (tipo == S_BusquedaEnum.Tipo.HistorialRacion)
            {
                myControles = new BD_Util().getNombreColumnas("getHistorialRaciones");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Establecimiento";
                this.Text = "Buscador de historial de servicios";
            }
            else if (tipo == S_BusquedaEnum.Tipo.OrdenCompra)
            {
                myControles = new BD_Util().getNombreColumnas("getOrdenes");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre de Red de Gas";
                this.Text = "Buscador de órdenes de gas";
            }
            else if (tipo == S_BusquedaEnum.Tipo.Supervisor)
            {
                myControles = new BD_Util().getNombreColumnas("getSupervisores");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Supervisor";
                this.Text = "Buscador de supervisores";
            }
            else if (tipo == S_BusquedaEnum.Tipo.Territorio)
            {
                myControles = new BD_Util().getNombreColumnas("getTerritorio");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Comuna";
                this.Text = "Buscador de regiones y comunas";
            }
            else if (tipo == S_BusquedaEnum.Tipo.Capacidad)
            {
                myControles = new BD_Util().getNombreColumnas("getCapacidades");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Red de Gas";
                this.Text = "Buscador de redes de gas";
            }
            else if (tipo == S_BusquedaEnum.Tipo.CantidadAparatos)
            {
                myControles = new BD_Util().getNombreColumnas("getCantidadAparatos");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Red de Gas";
                this.Text = "Buscador aparatos y baños marias";
            }
            else if (tipo == S_BusquedaEnum.Tipo.Estadisticas)
            {
                myControles = new BD_Util().getNombreColumnas("getEstadisticasRedGas");
                this.comboBox_buscar1.DataSource = myControles.Clone();
                this.comboBox_buscar2.DataSource = myControles.Clone();
                this.comboBox_buscar3.DataSource = myControles.Clone();
                this.comboBox_buscar1.Text = "Nombre Red de Gas";
                this.Text = "Buscador de estadisticas de las redes de gas.";
            }
            else
            {
                this.comboBox_buscar1.DataSource = null;
                this.comboBox_buscar2.DataSource = null;
                this.comboBox_buscar3.DataSource = null;
                this.dataGridView_resultadosAvanzados.DataSource = null;
            }

            // Collects the date columns, meaning names that start with "Fecha" (case-sensitive).
            // Example: from "Nombre Red de Gas", "Fecha Orden", "Monto" only "Fecha Orden" is
            // kept.
            ArrayList m1 = new ArrayList();
            foreach (object x in myControles)
            {
                if (x.ToString().StartsWith("Fecha"))
                    m1.Add(x.ToString());
            }

            this.comboBox_fechas.DataSource = m1;
            // The date filter can be switched on only when at least one date column exists.
            if (comboBox_fechas.Items.Count > 0)
                this.checkBox_habilitarFechas.Enabled = true;
        }
        private void G_Buscador_SizeChanged(object sender, EventArgs e)
        {
            //Cuando la ventana es modificada de tamaño
            //las partes de abajo de la hoja serán
            //las que aumentarán de tamaño, las partes
            //de arriba permanecerán estáticas para
            //togarle importancia a los resultados de
            //la búsqueda.
            try
            {
                // groupBox2 and groupBox5 stretch left and right, but panel2 and panel4 keep their
                // default anchoring, so they are recentred by hand and keep their Y. Example:
                // groupBox2 width 688 and panel2 width 676 give 344 - 338 = 6; widening the box to
                // 788 gives 394 - 338 = 56.
                this.panel2.Location = new System.Drawing.Point(this.groupBox2.Width / 2 - this.panel2.Width / 2, this.panel2.Location.Y);
                // Integer division truncates: panel4 is 399 wide, so its half is 199; with
                // groupBox5 at 692 the new X is 346 - 199 = 147.
                this.panel4.Location = new System.Drawing.Point(this.groupBox5.Width / 2 - this.panel4.Width / 2, this.panel4.Location.Y);
            }
            catch { }

        }
        #endregion
        #region Métodos de Búsqueda
        /// <summary>
        /// Quick search runs with the keyword, then the grid is passed to S_Convertir.FillAllCells
        /// with false.
        /// </summary>
        private void button_buscarRapido_Click(object sender, EventArgs e)
        {
            doBusqueda(true);
            new S_Convertir().FillAllCells(this.dataGridView_resultadosRapidos, false);
        }
        /// <summary>
        /// Also called by the constructor when buscar_todo is set.
        /// </summary>
        private void button_filtrar_Click(object sender, EventArgs e)
        {
            doBusqueda(false);
            new S_Convertir().FillAllCells(this.dataGridView_resultadosAvanzados, false);
        }
        /// <summary>
        /// busquedaRapida decides three things together: which input is sent, which mode string
        /// goes with it and which grid receives the result.
        /// </summary>
        private void doBusqueda(bool busquedaRapida)
        {
            try
            {
                //Se hace la búsqueda rápida o avanzada
                //con los filtros provenientes del 
                //form.            
                this.Cursor = Cursors.WaitCursor;

                // Quick searches send the raw keyword with mode "Cualquiera"; advanced searches
                // send getFiltroAvanzado's string with mode "Avanzado"; both send
                // filtro_adicional. The grid on the other tab is left untouched.
                if (tipo == S_BusquedaEnum.Tipo.Establecimiento)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Establecimiento().getEstablecimientos(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Establecimiento().getEstablecimientos(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.RedGas)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_RedGas().getRedesGas(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_RedGas().getRedesGas(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.TablaConsumo)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_TablaConsumo().getTablasConsumo(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_TablaConsumo().getTablasConsumo(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.Racion)
                {

                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Racion().getRaciones(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Racion().getRaciones(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.HistorialRacion)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Racion().getHistorialRaciones(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Racion().getHistorialRaciones(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.OrdenCompra)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Orden().getOrdenes(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Orden().getOrdenes(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.Supervisor)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Supervisor().getSupervisores(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Supervisor().getSupervisores(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.Territorio)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Territorio().getTerrritorio(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Territorio().getTerrritorio(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.Capacidad)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_RedGas().getCapacidades(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_RedGas().getCapacidades(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.CantidadAparatos)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_RedGas().getCantidadAparatos(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_RedGas().getCantidadAparatos(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }
                else if (tipo == S_BusquedaEnum.Tipo.Estadisticas)
                {
                    if (busquedaRapida)
                        this.dataGridView_resultadosRapidos.DataSource = new BD_Estadistica().getEstadisticasRedGas(this.textBox_buscarRapido.Text, "Cualquiera", filtro_adicional);
                    else
                        this.dataGridView_resultadosAvanzados.DataSource = new BD_Estadistica().getEstadisticasRedGas(getFiltroAvanzado(), "Avanzado", filtro_adicional);
                }

                // The count shown is RowCount minus one; for example, RowCount 6 gives "5
                // Resultados (Doble Click para Detalles)". Only the group box of the searched tab
                // changes, and it is updated even when tipo matched no branch.
                if (busquedaRapida)
                    this.groupBox4.Text = (this.dataGridView_resultadosRapidos.RowCount - 1) + " Resultados (Doble Click para Detalles)";
                else
                    this.groupBox3.Text = (this.dataGridView_resultadosAvanzados.RowCount - 1) + " Resultados (Doble Click para Detalles)";
            }
            catch (S_GasExcepcion) { }
            catch { new S_GasExcepcion("E", "No se puede realizar la búsqueda"); }
            finally
            { 
                // Runs after success and after either catch. An S_GasExcepcion is dropped
                // silently; any other error creates a new S_GasExcepcion with code "E" and a
                // message, which is built but not thrown.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Also called directly by both constructors to sync the controls with the checkbox.
        /// </summary>
        private void checkBox_habilitarFechas_CheckedChanged(object sender, EventArgs e)
        {
            //Habilita o deshabilita los controles correspondientes
            //a la selección de fechas, si es que se quiere o no
            //filtrar algun resultado por fechas.
            this.comboBox_fechas.Enabled = this.checkBox_habilitarFechas.Checked;
            this.dateTimePicker_desde.Enabled = this.checkBox_habilitarFechas.Checked;
            this.dateTimePicker_hasta.Enabled = this.checkBox_habilitarFechas.Checked;
        }
        /// <summary>
        /// Returns up to four clauses in this order: conditions 1, 2 and 3, then the date range.
        /// Each clause starts with " and ", and the result is an empty string when every value box
        /// is blank and no date range is set.
        /// </summary>
        private string getFiltroAvanzado()
        {
            //Genera el filtro para la búsqueda
            //de la B.D. de los datos del form
            //de la Búsqueda Avanzada.
            string query = "";
            string operador = "";
            // Single quotes are doubled so the text stays inside its SQL literal, and the value is
            // trimmed. A box holding only spaces therefore counts as blank, and its condition is
            // skipped.
            string buscar1 = this.textBox_buscar1.Text.Replace("'", "''").Trim();
            string buscar2 = this.textBox_buscar2.Text.Replace("'", "''").Trim();
            string buscar3 = this.textBox_buscar3.Text.Replace("'", "''").Trim();


            if (!buscar1.Equals(""))
            {
                // "Contiene" gives like '%v%' and "Igual a" gives = 'v', both keeping commas. The
                // ordering operators and "Distinto de" turn commas into dots. Example: column
                // Capacidad, "Mayor que", value "12,5" gives " and [Capacidad] > '12.5'".
                if (this.comboBox_operador1.Text.Equals("Contiene"))
                    operador = " like '%" + buscar1 + "%' ";
                else if (this.comboBox_operador1.Text.Equals("Igual a"))
                    operador = " = '" + buscar1 + "' ";
                else if (this.comboBox_operador1.Text.Equals("Mayor que"))
                    operador = " > '" + buscar1.Replace(",", ".") + "'";
                else if (this.comboBox_operador1.Text.Equals("Mayor o igual que"))
                    operador = " >= '" + buscar1.Replace(",", ".") + "'";
                else if (this.comboBox_operador1.Text.Equals("Menor que"))
                    operador = " < '" + buscar1.Replace(",", ".") + "'";
                else if (this.comboBox_operador1.Text.Equals("Menor o igual que"))
                    operador = " <= '" + buscar1.Replace(",", ".") + "'";
                else if (this.comboBox_operador1.Text.Equals("Distinto de"))
                    operador = " <> '" + buscar1.Replace(",", ".") + "'";
                // The column name goes in square brackets because names contain spaces, as in
                // [Nombre Red de Gas].
                query = query + " and [" + this.comboBox_buscar1.Text + "]" + operador;
            }
            // Second condition, built the same way from row two's combos; every condition is
            // joined with "and", so a row must match all of them.
            if (!buscar2.Equals(""))
            {
                if (this.comboBox_operador2.Text.Equals("Contiene"))
                    operador = " like '%" + buscar2 + "%' ";
                else if (this.comboBox_operador2.Text.Equals("Igual a"))
                    operador = " = '" + buscar2 + "' ";
                else if (this.comboBox_operador2.Text.Equals("Mayor que"))
                    operador = " > '" + buscar2.Replace(",", ".") + "'";
                else if (this.comboBox_operador2.Text.Equals("Mayor o igual que"))
                    operador = " >= '" + buscar2.Replace(",", ".") + "'";
                else if (this.comboBox_operador2.Text.Equals("Menor que"))
                    operador = " < '" + buscar2.Replace(",", ".") + "'";
                else if (this.comboBox_operador2.Text.Equals("Menor o igual que"))
                    operador = " <= '" + buscar2.Replace(",", ".") + "'";
                else if (this.comboBox_operador2.Text.Equals("Distinto de"))
                    operador = " <> '" + buscar2.Replace(",", ".") + "'";
                query = query + " and [" + this.comboBox_buscar2.Text + "]" + operador;
            }
            // Third condition, built the same way from row three's combos.
            if (!buscar3.Equals(""))
            {
                if (this.comboBox_operador3.Text.Equals("Contiene"))
                    operador = " like '%" + buscar3 + "%' ";
                else if (this.comboBox_operador3.Text.Equals("Igual a"))
                    operador = " = '" + buscar3 + "' ";
                else if (this.comboBox_operador3.Text.Equals("Mayor que"))
                    operador = " > '" + buscar3.Replace(",", ".") + "'";
                else if (this.comboBox_operador3.Text.Equals("Mayor o igual que"))
                    operador = " >= '" + buscar3.Replace(",", ".") + "'";
                else if (this.comboBox_operador3.Text.Equals("Menor que"))
                    operador = " < '" + buscar3.Replace(",", ".") + "'";
                else if (this.comboBox_operador3.Text.Equals("Menor o igual que"))
                    operador = " <= '" + buscar3.Replace(",", ".") + "'";
                else if (this.comboBox_operador3.Text.Equals("Distinto de"))
                    operador = " <> '" + buscar3.Replace(",", ".") + "'";
                query = query + " and [" + this.comboBox_buscar3.Text + "]" + operador;
            }

            // CONVERT style 105 reads the column as dd-mm-yyyy, the same layout used to format the
            // picker values. The upper bound gets 23:59:59 so rows on the end day are included.
            // Only the date part of each picker is used.
            if (this.checkBox_habilitarFechas.Checked)
                query = query + " and convert(datetime, [" + this.comboBox_fechas.Text + "],105) between '" + this.dateTimePicker_desde.Value.ToString("dd-MM-yyyy") + "' and '" + this.dateTimePicker_hasta.Value.ToString("dd-MM-yyyy") + " 23:59:59'";

            return query;
        }
        #endregion
        #region Eventos de Botones de Búsqueda
        /// <summary>
        /// Exports the quick grid with ";" as delimiter and a double quote as quote character. The
        /// work runs on a new thread, so the click returns as soon as the thread starts, and the
        /// try covers only creating and starting it.
        /// </summary>
        private void button_exportarRapido_Click(object sender, EventArgs e)
        {
            try
            {
                ThreadStart myThreadStart_GrupoCentralizable = new ThreadStart(()=>
                {
                    new S_Import_Export_CSV().ExportarCSV(dataGridView_resultadosRapidos, ";", "\"");
                });
                // A new Thread is a foreground thread by default, so the process keeps running
                // until the export ends.
                Thread myThreadGenerarInforme = new Thread(myThreadStart_GrupoCentralizable);
                myThreadGenerarInforme.Start();
            }
            catch { }     
        }
        /// <summary>
        /// Same as the quick export, but for the advanced grid.
        /// </summary>
        private void button_exportarAvanzado_Click(object sender, EventArgs e)
        {
            try
            {
                ThreadStart myThreadStart_GrupoCentralizable = new ThreadStart(()=>
                {
                    new S_Import_Export_CSV().ExportarCSV(dataGridView_resultadosAvanzados, ";", "\"");
                });
                Thread myThreadGenerarInforme = new Thread(myThreadStart_GrupoCentralizable);
                myThreadGenerarInforme.Start();
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Escape also reaches this handler, because button_cerrar is the form's CancelButton;
        /// Dispose closes the window and frees it.
        /// </summary>
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Index 0 is the quick tab and index 1 the advanced tab. Switching tabs moves the Enter
        /// key's accept button and the focus to the matching search.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                this.AcceptButton = button_buscarRapido;
                this.textBox_buscarRapido.Focus();
            }
            else if (this.tabControl1.SelectedIndex == 1)
            {
                this.AcceptButton = button_buscarAvanzado;
                this.textBox_buscar1.Focus();
            }
        }
        /// <summary>
        /// Double-clicking a row acts as Elegir only when Elegir is shown.
        /// </summary>
        private void dataGridView_resultadosRapidos_DoubleClick(object sender, EventArgs e)
        {
            if (this.button_elegir.Visible)
                button_elegir_Click(sender, e);
        }
        private void dataGridView_resultadosAvanzados_DoubleClick(object sender, EventArgs e)
        {
            if (this.button_elegir.Visible)
                button_elegir_Click(sender, e);
        }
        private void button_elegir_Click(object sender, EventArgs e)
        {
            try
            {
                //Se llama al form llamador con el objeto
                //que corresponda en este pour que se le ingresen
                //los datos que el usuario seleccionó.
                DataGridView gridView;
                // Uses the grid of the tab being shown.
                if (this.tabControl1.SelectedIndex == 0)
                    gridView = this.dataGridView_resultadosRapidos;
                else
                    gridView = this.dataGridView_resultadosAvanzados;

                // Each branch casts obj to the type named by clase and passes values from the row
                // of the first selected cell, read by column header text. If no cell is selected,
                // the cast fails or a column is missing, the exception is swallowed and the window
                // stays open.
                if (clase.Equals("G_Establecimiento"))
                {
                    G_Establecimiento my = (G_Establecimiento)obj; //Busqueda Consumo Establecimiento.
                    my.setCodEstablecimiento(gridView.SelectedCells[0].OwningRow.Cells["Código Establecimiento"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_RedGas"))
                {
                    G_RedGas my = (G_RedGas)obj;
                    my.setTablaConsumo(gridView.SelectedCells[0].OwningRow.Cells["Descripción"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_CambiarSupervisor"))
                {
                    G_CambiarSupervisor my = (G_CambiarSupervisor)obj;
                    my.setCodRed(gridView.SelectedCells[0].OwningRow.Cells["Código Red de Gas"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("GP_OrdenCompra"))
                {
                    // This branch and the G_AnularOrden branch do not call Close, so the search
                    // window stays open after the code is passed.
                    GP_OrdenCompra my = (GP_OrdenCompra)obj;
                    my.setCodOrden(gridView.SelectedCells[0].OwningRow.Cells["Código de Orden"].Value.ToString());
                }
                else if (clase.Equals("G_AnularOrden"))
                {
                    G_AnularOrden my = (G_AnularOrden)obj;
                    my.setCodOrden(gridView.SelectedCells[0].OwningRow.Cells["Código de Orden"].Value.ToString());
                }
                else if (clase.Equals("G_Supervisor"))
                {
                    G_Supervisor my = (G_Supervisor)obj;
                    // Passes four values from the same row in this order: code, name, region and
                    // the Vigente flag.
                    my.setCodSupervisor(gridView.SelectedCells[0].OwningRow.Cells["Código Supervisor"].Value.ToString(), gridView.SelectedCells[0].OwningRow.Cells["Nombre Supervisor"].Value.ToString(), gridView.SelectedCells[0].OwningRow.Cells["Región"].Value.ToString(), gridView.SelectedCells[0].OwningRow.Cells["Vigente"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_RacionesEliminar"))
                {
                    G_RacionesEliminar my = (G_RacionesEliminar)obj;
                    // Passes the region first and the establishment code second.
                    my.setCodEstablecimiento(gridView.SelectedCells[0].OwningRow.Cells["Región"].Value.ToString(), gridView.SelectedCells[0].OwningRow.Cells["Código Establecimiento"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_CambiarCalendario"))
                {
                    G_CambiarCalendario my = (G_CambiarCalendario)obj;
                    my.setCodRed(gridView.SelectedCells[0].OwningRow.Cells["Código Red de Gas"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_DetalleOrden"))
                {
                    G_DetalleOrden my = (G_DetalleOrden)obj;
                    my.setCodOrden(gridView.SelectedCells[0].OwningRow.Cells["Código de Orden"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_DetalleRedGas"))
                {
                    G_DetalleRedGas my = (G_DetalleRedGas)obj;
                    my.setCodRed(gridView.SelectedCells[0].OwningRow.Cells["Código Red de Gas"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_DetalleEstablecimiento"))
                {
                    G_DetalleEstablecimiento my = (G_DetalleEstablecimiento)obj;
                    my.setCodEstablecimiento(gridView.SelectedCells[0].OwningRow.Cells["Código Establecimiento"].Value.ToString());
                    this.Close();
                }
                else if (clase.Equals("G_DesbloquearOrdenes"))
                {
                    G_DesbloquearOrdenes my = (G_DesbloquearOrdenes)obj;
                    my.setCodOrden(gridView.SelectedCells[0].OwningRow.Cells["Código de Orden"].Value.ToString());
                    this.Close();
                }
            }
            catch { }
        }
    }
}
