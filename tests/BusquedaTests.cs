/*
 * Runs the search dialog G_Buscador4 and the windows that open it against the database reached
 * through Sql, driving their private controls and handlers by reflection. Each test first calls
 * Crear, which inserts one linked set of rows under codes built from a free value U and keeps
 * those codes and names in a Datos. C, Clic and Invocar reach private fields and handlers, then
 * pump messages so results are in place before the asserts. AlBuscar and AlBuscarEstadisticas
 * install a one-shot handler in Dialogos.Otra before the click that opens the dialog, so the
 * search and the choice happen while that dialog is modal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Tipo = Control_de_Gas.S_BusquedaEnum.Tipo;

namespace Control_de_Gas.Tests
{
    /// <summary>
    /// G_Buscador4 and the windows that receive the row chosen in it (issue 7).
    /// </summary>
    public class BusquedaTests : Prueba
    {
        #region Datos propios
        /// <summary>Codes and names of one set of data made by Crear; U, U+100000 and U+200000 are free codes.</summary>
        class Datos
        {
            /// <summary>
            /// U is the code of the first supervisor, the first network and the school alike; Sup2
            /// and Red2 are both U+100000.
            /// </summary>
            public int U, Sup2, Red2;
            /// <summary>
            /// Orden is the lower and Orden2 the higher code of the two orders Crear makes on
            /// network U.
            /// </summary>
            public long Orden, Orden2;
            /// <summary>
            /// Every name ends in U, so a search by name can be matched to the rows of this one
            /// set.
            /// </summary>
            public string Sup, Red, Est, Cal, Cal2, Tabla, Prov;
        }

        /// <summary>
        /// Next free code of a column: the maximum plus one, or 1 on an empty table thanks to
        /// coalesce; with a maximum of 41 it gives 42. Table and column are pasted into the SQL
        /// text, so only literal names are passed here.
        /// </summary>
        static int Siguiente(string tabla, string columna)
        {
            return Convert.ToInt32(Sql("select coalesce(max(" + columna + "),0)+1 from " + tabla));
        }

        /// <summary>
        /// Two supervisors and two calendars; networks U and U+100000 of the first ones in the comuna
        /// O'Higgins (region 11); school U with a current and an ended service; a consumption table, a
        /// cylinder and an appliance on network U; two printed orders of this month.
        /// </summary>
        static Datos Crear()
        {
            // Draws values until U, U+100000 and U+200000 are all unused as supervisor, network
            // and school codes, so the inserts below cannot collide and U+200000 can later be
            // inserted as a new code or used as a code that matches nothing.
            int u;
            do
            {
                u = Ayuda.Unico();
            }
            while (Convert.ToInt32(Sql("select (select count(*) from supervisor where cod_supervisor in (@p0, @p1, @p2)) + (select count(*) from red_de_gas where cod_red in (@p0, @p1, @p2)) + (select count(*) from establecimiento where cod_establecimiento in (@p0, @p1, @p2))", u, u + 100000, u + 200000)) > 0);
            // Sup2 and Red2 share the value U+100000 but live in different tables.
            Datos d = new Datos { U = u, Sup2 = u + 100000, Red2 = u + 100000, Sup = "SUP BUSQ " + u, Red = "RED BUSQ " + u, Est = "ESC BUSQ " + u, Cal = "CAL BUSQ " + u, Cal2 = "CAL2 BUSQ " + u, Tabla = "TABLA BUSQ " + u, Prov = "PROV BUSQ " + u };
            // Dates are relative to today: calendars span it, the current service starts on it,
            // the historic one ends on it and the orders fall in its month.
            DateTime hoy = DateTime.Today;
            // Supervisor U is the one both networks below point to, in region 11.
            Sql("insert into supervisor (cod_supervisor, nombre, cod_region, vigente) values (@p0, @p1, 11, 1)", u, d.Sup);
            // Second supervisor of the same region, the target when CambiarSupervisor moves
            // networks away from U.
            Sql("insert into supervisor (cod_supervisor, nombre, cod_region, vigente) values (@p0, @p1, 11, 1)", d.Sup2, "SUP2 BUSQ " + u);
            int cal = Siguiente("calendario_programa", "cod_calendario");
            // From a month ago to eleven months ahead, so today falls inside the calendar.
            Sql("insert into calendario_programa (cod_calendario, fecha_inicio, fecha_termino, descripcion, vigente) values (@p0, @p1, @p2, @p3, 1)", cal, hoy.AddMonths(-1), hoy.AddMonths(11), d.Cal);
            // Takes cal+1, the code right after the first calendar, with the same span; it is the
            // calendar networks are moved to.
            Sql("insert into calendario_programa (cod_calendario, fecha_inicio, fecha_termino, descripcion, vigente) values (@p0, @p1, @p2, @p3, 1)", cal + 1, hoy.AddMonths(-1), hoy.AddMonths(11), d.Cal2);
            // Rations from 0 to 500 cover the 100 rations of the school's service.
            Sql("insert into tabla_consumo (cod_tabla, descripcion, desayuno, almuerzo, once, cena, raciones_desde, raciones_hasta, vigente) values (@p0, @p1, 0.01, 0.02, 0.01, 0.02, 0, 500, 1)", Siguiente("tabla_consumo", "cod_tabla"), d.Tabla);
            // No provider code is given here, so it is read back by its unique name on the next
            // line.
            Sql("insert into proveedor (nombre, vigente) values (@p0, 1)", d.Prov);
            // Its value becomes cod_proveedor of both networks.
            object prov = Sql("select cod_proveedor from proveedor where nombre = @p0", d.Prov);
            // The comuna name contains an apostrophe and is passed as a parameter; the apostrophe
            // test searches for it.
            object comuna = Sql("select cod_comuna from comuna where comuna = @p0", "O'Higgins");
            // Both networks share supervisor U, calendar cal and the comuna, so a change per
            // supervisor or per calendar reaches both while a change of one network reaches only
            // U.
            foreach (int red in new[] { u, d.Red2 })
            {
                Sql("insert into red_de_gas (cod_red, cod_supervisor, cod_proveedor, cod_calendario, cod_comuna, nombre, direccion, vigente, calculo_manual) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 1, 0)", red, u, prov, cal, comuna, red == u ? d.Red : "RED2 BUSQ " + u, "CALLE " + u);
            }
            // @p0 fills both cod_establecimiento and cod_red, so school U hangs from network U.
            Sql("insert into establecimiento (cod_establecimiento, cod_red, cod_rbd, nombre, direccion, vigente) values (@p0, @p0, @p1, @p2, @p3, 1)", u, "R" + u, d.Est, "AV " + u);
            // Current service starting today: a date filter on Fecha de Comienzo finds it today
            // and not a year earlier.
            Sql("insert into racion (cod_establecimiento, programa, tipo_servicio, raciones, asignacion, fecha_comienzo) values (@p0, 'PBUSQ', 'ALMUERZO', 100, 'JUNAEB', @p1)", u, hoy);
            // Ended service, two months ago to today, which the Fecha de Fin filter finds.
            Sql("insert into historial_racion (cod_establecimiento, programa, tipo_servicio, raciones, asignacion, fecha_comienzo, fecha_fin) values (@p0, 'PHIST', 'ONCE', 50, 'JUNJI', @p1, @p2)", u, hoy.AddMonths(-2), hoy);
            // Cylinder, capacity, appliance and its quantity of 2 all point at network U, so the
            // Capacidad and CantidadAparatos searches can list it.
            int cil = Siguiente("cilindros", "cod_cilindro");
            Sql("insert into cilindros (cod_cilindro, capacidad, unidad_medida, descripcion, tipo) values (@p0, 45, 'KG', @p1, 'CILINDRO')", cil, "CIL BUSQ " + u);
            Sql("insert into capacidad (cod_red, cod_cilindro) values (@p0, @p1)", u, cil);
            int apa = Siguiente("aparato", "cod_aparato");
            Sql("insert into aparato (cod_aparato, cod_cilindro, descripcion, consumo_diario, vigente) values (@p0, @p1, @p2, 1.5, 1)", apa, cil, "APA BUSQ " + u);
            Sql("insert into cantidad_aparato (cod_red, cod_aparato, cantidad) values (@p0, @p1, 2)", u, apa);
            // Two identical printed orders of this month; only their codes, taken by the database,
            // tell them apart.
            for (int i = 0; i < 2; i++)
            {
                Sql("insert into orden_compra (cod_red, cod_cilindro, cantidad, mes, anio, fecha_desde, fecha_hasta, duracion, tipo_orden, anular, impresa) values (@p0, @p1, 45, @p2, @p3, @p4, @p5, 10, 'AUTOMATICA', 0, 1)", u, cil, hoy.Month, hoy.Year, hoy, hoy.AddDays(10));
            }
            // min and max of the network's codes single out the first and second order.
            d.Orden = Convert.ToInt64(Sql("select min(cod_orden) from orden_compra where cod_red = @p0", u));
            d.Orden2 = Convert.ToInt64(Sql("select max(cod_orden) from orden_compra where cod_red = @p0", u));
            return d;
        }
        #endregion

        #region Ventanas
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and
        /// GetValue throw NullReferenceException; a field of another type fails the cast.
        /// </summary>
        static T C<T>(object ventana, string campo)
        {
            return (T)ventana.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ventana);
        }

        static void Clic(object ventana, string boton)
        {
            // PerformClick raises Click directly; DoEvents then lets the messages it queued run
            // before the caller reads the window.
            C<Button>(ventana, boton).PerformClick();
            Application.DoEvents();
        }

        static void Invocar(object ventana, string metodo, EventArgs e = null)
        {
            // Calls a private handler as the framework would, with the window as sender and
            // EventArgs.Empty when no e is given, so only two-parameter handlers fit.
            ventana.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ventana, new object[] { ventana, e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        static DataTable Filas(G_Buscador4 b, bool rapida)
        {
            // The grid's DataSource is cast to DataTable, so a grid bound to another kind of
            // source throws here.
            return (DataTable)C<DataGridView>(b, rapida ? "dataGridView_resultadosRapidos" : "dataGridView_resultadosAvanzados").DataSource;
        }

        static bool Tiene(DataTable filas, string columna, object valor)
        {
            // Compares as strings ignoring case, so an int code such as 123 matches a cell holding
            // "123"; a null table gives false and an unknown column throws.
            return filas != null && filas.Rows.Cast<DataRow>().Any(f => f[columna].ToString().Equals(valor.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        static void BuscarRapido(G_Buscador4 b, string texto)
        {
            // Text is set first because the click handler reads it when it runs.
            C<TextBox>(b, "textBox_buscarRapido").Text = texto;
            Clic(b, "button_buscarRapido");
        }

        /// <summary>Advanced search "columna Igual a valor", optionally within today's dates of fecha.</summary>
        static DataTable BuscarAvanzado(G_Buscador4 b, string columna, string valor, string fecha, DateTime dia)
        {
            // Index 1 is the advanced tab, whose controls are set below.
            C<TabControl>(b, "tabControl1").SelectedIndex = 1;
            C<ComboBox>(b, "comboBox_buscar1").Text = columna;
            C<ComboBox>(b, "comboBox_operador1").Text = "Igual a";
            C<TextBox>(b, "textBox_buscar1").Text = valor;
            // The date filter is switched on only when a date column is named, and then both
            // bounds are the same day.
            C<CheckBox>(b, "checkBox_habilitarFechas").Checked = fecha != null;
            if (fecha != null)
            {
                C<ComboBox>(b, "comboBox_fechas").Text = fecha;
                C<DateTimePicker>(b, "dateTimePicker_desde").Value = dia;
                C<DateTimePicker>(b, "dateTimePicker_hasta").Value = dia;
            }
            Clic(b, "button_buscarAvanzado");
            return Filas(b, false);
        }

        /// <summary>Chooses in the quick results the row whose columna holds valor (Elegir).</summary>
        static void Elegir(G_Buscador4 b, string columna, object valor)
        {
            DataGridView grilla = C<DataGridView>(b, "dataGridView_resultadosRapidos");
            // First throws when no row holds the value, so a search that missed the row fails here
            // instead of choosing another.
            DataGridViewRow fila = grilla.Rows.Cast<DataGridViewRow>().First(f => f.Cells[columna].Value.ToString().Equals(valor.ToString(), StringComparison.OrdinalIgnoreCase));
            // Clears earlier selections so the current cell set next marks the only selected row
            // when Elegir is pressed.
            grilla.ClearSelection();
            grilla.CurrentCell = fila.Cells[columna];
            // No DoEvents: under Mono, pumping messages after the dialog disposed itself keeps
            // its ShowDialog from returning.
            C<Button>(b, "button_elegir").PerformClick();
        }

        /// <summary>
        /// The next G_Buscador4 a window opens as a dialog gets the quick search texto, then each valor of
        /// columna is chosen, and it is closed if it stays open.
        /// </summary>
        void AlBuscar(string texto, string columna, params object[] valores)
        {
            // hecho makes the handler act once, so later dialogs that reach Dialogos.Otra are
            // passed over with false.
            bool hecho = false;
            // Setting Otra replaces any earlier handler, so AlBuscar must be called again before
            // each click that opens a dialog.
            Dialogos.Otra = f =>
            {
                G_Buscador4 b = f as G_Buscador4;
                // Other forms, and a G_Buscador4 not yet visible, are left alone; returning false
                // tells the caller nothing was done.
                if (b == null || hecho || !b.Visible) return false;
                hecho = true;
                try
                {
                    BuscarRapido(b, texto);
                    // Values are chosen in order with the same dialog open, as when two orders are
                    // added in one search.
                    foreach (object valor in valores) Elegir(b, columna, valor);
                }
                finally
                {
                    // Runs even when the search or a choice throws, so ShowDialog returns and the
                    // test does not hang; a dialog already closed by the choice is skipped.
                    if (!b.IsDisposed) b.DialogResult = DialogResult.Cancel;
                }
                return true;
            };
        }
        #endregion

        /// <summary>
        /// Each case gives a search type, a result column, a key into Datos or a literal value, and
        /// the date column for types with a date filter.
        /// </summary>
        [Theory]
        [InlineData(Tipo.Establecimiento, "Nombre del Establecimiento", "est", null)]
        [InlineData(Tipo.RedGas, "Nombre Red de Gas", "red", null)]
        [InlineData(Tipo.TablaConsumo, "Descripción", "tabla", null)]
        [InlineData(Tipo.Racion, "Nombre Establecimiento", "est", "Fecha de Comienzo")]
        [InlineData(Tipo.HistorialRacion, "Nombre Establecimiento", "est", "Fecha de Fin")]
        [InlineData(Tipo.OrdenCompra, "Nombre de Red de Gas", "red", "Fecha de emisión")]
        [InlineData(Tipo.Supervisor, "Nombre Supervisor", "sup", null)]
        [InlineData(Tipo.Territorio, "Comuna", "Coyhaique", null)]
        [InlineData(Tipo.Capacidad, "Nombre Red de Gas", "red", null)]
        [InlineData(Tipo.CantidadAparatos, "Nombre Red de Gas", "red", null)]
        [InlineData(Tipo.Estadisticas, "Nombre Red de Gas", "red", null)]
        public void Buscador_encuentra_cada_tipo_rapido_y_avanzado(Tipo tipo, string columna, string clave, string fecha)
        {
            Datos d = Crear();
            // Known keys map to a name from Crear; anything else, such as "Coyhaique", is searched
            // as it stands.
            string valor = clave == "est" ? d.Est : clave == "red" ? d.Red : clave == "tabla" ? d.Tabla : clave == "sup" ? d.Sup : clave;
            G_Buscador4 b = Abrir(new G_Buscador4(null, null, tipo, false, null, false));

            BuscarRapido(b, valor);
            Assert.True(Tiene(Filas(b, true), columna, valor), "rápida");
            Assert.True(Tiene(BuscarAvanzado(b, columna, valor, fecha, DateTime.Today), columna, valor), "avanzada");
            if (fecha != null)
            {
                // A date a year back must exclude the same rows, which shows the date filter
                // really narrows the advanced search.
                Assert.False(Tiene(BuscarAvanzado(b, columna, valor, fecha, DateTime.Today.AddYears(-1)), columna, valor), "fuera del rango de fechas");
            }
        }

        [Fact]
        public void Buscador_con_apostrofo_encuentra_OHiggins()
        {
            Datos d = Crear();
            G_Buscador4 b = Abrir(new G_Buscador4(null, null, Tipo.RedGas, false, null, false));

            // Network U is found by its comuna, whose name contains an apostrophe, and matched by
            // code.
            BuscarRapido(b, "O'Higgins");
            Assert.True(Tiene(Filas(b, true), "Código Red de Gas", d.U));
            Assert.True(Tiene(BuscarAvanzado(b, "Comuna Red de Gas", "O'Higgins", null, DateTime.Today), "Código Red de Gas", d.U));
            // Searching again finds the same: the typed text stays as typed.
            Clic(b, "button_buscarAvanzado");
            Assert.Equal("O'Higgins", C<TextBox>(b, "textBox_buscar1").Text);
            Assert.True(Tiene(Filas(b, false), "Código Red de Gas", d.U));
        }

        [Fact]
        public void CentroBusqueda_consulta_filtra_y_abre_el_detalle()
        {
            Datos d = Crear();
            G_CentroBusqueda c = Abrir(new G_CentroBusqueda());
            ComboBox columna = C<ComboBox>(c, "comboBox_buscar1");
            // The query offers the order code as a column to filter on.
            Assert.Contains("Código de Orden", columna.Items.Cast<object>().Select(x => x.ToString()));

            columna.Text = "Código de Orden";
            C<ComboBox>(c, "comboBox_operador1").Text = "Igual a";
            C<TextBox>(c, "textBox_buscar1").Text = d.Orden.ToString();
            Clic(c, "button_filtrar");
            DataGridView grilla = C<DataGridView>(c, "dataGridView_buscar");
            // An order code is unique, so the filter leaves exactly one row.
            Assert.Equal(1, grilla.Rows.Count);
            grilla.CurrentCell = grilla.Rows[0].Cells[0];
            // The double-click handler opens the order's detail window; Single also asserts just
            // one is open.
            Invocar(c, "dataGridView_buscar_DoubleClick");
            G_DetalleOrden detalle = Application.OpenForms.OfType<G_DetalleOrden>().Single();
            Assert.Contains(d.U.ToString(), C<Label>(detalle, "label_codRed").Text);

            // Switching the query to historic services and leaving the combo refreshes the date
            // columns offered, Fecha de Fin among them.
            C<ComboBox>(c, "comboBox_consulta").SelectedItem = "Buscar Servicios Historicos";
            Invocar(c, "comboBox_consulta_Leave");
            Assert.Contains("Fecha de Fin", C<ComboBox>(c, "comboBox_fechas").Items.Cast<object>().Select(x => x.ToString()));

            // Filtering after the user disconnected from the main window says so.
            S_ConexionBD.Desconectar();
            Clic(c, "button_filtrar");
            // Textos.Last is the latest message shown, here the one raised by the failed filter.
            Assert.Equal("No se puede realizar la búsqueda", Dialogos.Textos.Last());
        }

        [Fact]
        public void Detalles_muestran_la_red_el_establecimiento_y_la_orden_elegidos()
        {
            Datos d = Crear();
            G_DetalleRedGas red = Abrir(new G_DetalleRedGas());
            // Each detail window opens the dialog from button_buscar, so the handler is installed
            // before each click.
            AlBuscar(d.Red, "Código Red de Gas", d.U);
            Clic(red, "button_buscar");
            Assert.Contains(d.Red, C<Label>(red, "label_nombre").Text);

            G_DetalleEstablecimiento est = Abrir(new G_DetalleEstablecimiento());
            AlBuscar(d.Est, "Código Establecimiento", d.U);
            Clic(est, "button_buscar");
            Assert.Contains(d.Est, C<Label>(est, "label_nombre").Text);

            G_DetalleOrden orden = Abrir(new G_DetalleOrden());
            AlBuscar(d.Red, "Código de Orden", d.Orden);
            Clic(orden, "button_buscar");
            Assert.Contains(d.U.ToString(), C<Label>(orden, "label_codRed").Text);

            // A network code that matches nothing says so.
            string nada = (d.U + 200000).ToString();
            // button_ver reads the typed code directly, without the search dialog.
            C<TextBox>(red, "textBox_codRed").Text = nada;
            Clic(red, "button_ver");
            Assert.Equal("No se puede obtener la red de gas " + nada, Dialogos.Textos.Last());
        }

        [Fact]
        public void RedGas_se_ingresa_y_se_actualiza()
        {
            Datos d = Crear();
            // U+200000 was checked free in Crear, so the insert below does not clash.
            int cod = d.U + 200000;
            G_RedGas f = Abrir(new G_RedGas("Insertar"));
            C<TextBox>(f, "textBox_codRed").Text = cod.ToString();
            C<TextBox>(f, "textBox_nombre").Text = "RED NUEVA " + d.U;
            C<TextBox>(f, "textBox_direccion").Text = "CALLE UNO";
            C<ComboBox>(f, "comboBox_region").Text = "11";
            C<ComboBox>(f, "comboBox_comuna").Text = "Coyhaique";
            C<ComboBox>(f, "comboBox_calendario").Text = d.Cal;
            C<ComboBox>(f, "comboBox_supervisor").Text = d.Sup;
            C<ComboBox>(f, "comboBox_proveedor").Text = d.Prov;
            // The consumption table is chosen in the dialog by its description, which then fills
            // the window's combo.
            AlBuscar(d.Tabla, "Descripción", d.Tabla);
            Clic(f, "button_buscarTabla");
            // The final true makes the comparison ignore case.
            Assert.Equal(d.Tabla, C<ComboBox>(f, "comboBox_tablaConsumo").Text, true);
            C<RichTextBox>(f, "richTextBox_observacion").Text = "tabla manual";
            Clic(f, "button_guardar");
            Assert.Equal("RED NUEVA " + d.U, Sql("select nombre from red_de_gas where cod_red = @p0", cod).ToString(), true);

            G_RedGas g = Abrir(new G_RedGas("Actualizar"));
            C<TextBox>(g, "textBox_busqueda").Text = "RED NUEVA " + d.U;
            // Filtering on the new unique name is expected to leave the network as the first row,
            // whose click loads it into the fields.
            Clic(g, "button_filtro");
            DataGridView grilla = C<DataGridView>(g, "dataGridView_redGas");
            grilla.CurrentCell = grilla.Rows[0].Cells[1];
            Invocar(g, "dataGridView_redGas_Click");
            Assert.Equal(cod.ToString(), C<TextBox>(g, "textBox_codRed").Text);
            C<TextBox>(g, "textBox_direccion").Text = "CALLE DOS";
            Clic(g, "button_guardar");
            Assert.Equal("CALLE DOS", Sql("select direccion from red_de_gas where cod_red = @p0", cod).ToString(), true);
        }

        [Fact]
        public void Establecimiento_se_ingresa_y_se_actualiza()
        {
            Datos d = Crear();
            int cod = d.U + 200000;
            G_Establecimiento f = Abrir(new G_Establecimiento("Insertar"));
            Clic(f, "button_asignar");
            // The proposed code is checked against the maximum plus one read right after the
            // click.
            Assert.Equal(Siguiente("establecimiento", "cod_establecimiento").ToString(), C<TextBox>(f, "textBox_codEstablecimiento").Text);
            C<TextBox>(f, "textBox_codEstablecimiento").Text = cod.ToString();
            C<TextBox>(f, "textBox_codRBD").Text = "N" + d.U;
            C<TextBox>(f, "textBox_nombre").Text = "ESC NUEVA " + d.U;
            C<TextBox>(f, "textBox_direccion").Text = "PASAJE UNO";
            // The new school is placed on network U from Crear.
            C<ComboBox>(f, "comboBox_codRed").Text = d.U.ToString();
            Clic(f, "button_guardar");
            Assert.Contains("Establecimiento guardado con éxito", Dialogos.Todos);
            Assert.Equal("ESC NUEVA " + d.U, Sql("select nombre from establecimiento where cod_establecimiento = @p0", cod).ToString(), true);

            G_Establecimiento g = Abrir(new G_Establecimiento("Actualizar"));
            // Update mode finds the school through the dialog and loads its fields, the RBD code
            // included.
            AlBuscar("ESC NUEVA " + d.U, "Código Establecimiento", cod);
            Clic(g, "button_buscar");
            Assert.Equal("N" + d.U, C<TextBox>(g, "textBox_codRBD").Text);
            C<TextBox>(g, "textBox_direccion").Text = "PASAJE DOS";
            Clic(g, "button_guardar");
            Assert.Equal("PASAJE DOS", Sql("select direccion from establecimiento where cod_establecimiento = @p0", cod).ToString(), true);
        }

        [Fact]
        public void CambiarSupervisor_de_una_red_y_de_todas()
        {
            Datos d = Crear();
            G_CambiarSupervisor f = Abrir(new G_CambiarSupervisor());
            AlBuscar(d.Red, "Código Red de Gas", d.U);
            Clic(f, "button_buscar");
            Assert.Contains(d.Red, C<Label>(f, "label_nombreRed").Text);
            C<ComboBox>(f, "comboBox_supervisorNuevo").Text = "SUP2 BUSQ " + d.U;
            Clic(f, "button_cambiar");
            // The single change moves only network U to the second supervisor.
            Assert.Equal(d.Sup2, Convert.ToInt32(Sql("select cod_supervisor from red_de_gas where cod_red = @p0", d.U)));
            // Red2 still has supervisor U after the single change.
            Assert.Equal(d.U, Convert.ToInt32(Sql("select cod_supervisor from red_de_gas where cod_red = @p0", d.Red2)));

            // Changing by supervisor moves every network of d.Sup; only Red2 is left on it now.
            C<RadioButton>(f, "radioButton_porSupervisor").Checked = true;
            C<ComboBox>(f, "comboBox_supervisorActual").Text = d.Sup;
            Clic(f, "button_cambiar");
            Assert.Equal(d.Sup2, Convert.ToInt32(Sql("select cod_supervisor from red_de_gas where cod_red = @p0", d.Red2)));
        }

        [Fact]
        public void CambiarSupervisor_al_mismo_supervisor_avisa_y_no_cambia()
        {
            Datos d = Crear();
            G_CambiarSupervisor f = Abrir(new G_CambiarSupervisor());
            // The network code is typed directly, without the search dialog.
            C<TextBox>(f, "textBox_codRed").Text = d.U.ToString();
            C<ComboBox>(f, "comboBox_supervisorNuevo").Text = d.Sup;
            Clic(f, "button_cambiar");
            Assert.Contains("El supervisor nuevo debe ser distinto del actual", Dialogos.Todos);
            // The database keeps supervisor U when new and current are the same.
            Assert.Equal(d.U, Convert.ToInt32(Sql("select cod_supervisor from red_de_gas where cod_red = @p0", d.U)));
        }

        [Fact]
        public void CambiarCalendario_de_una_red_y_de_todas_las_de_una_region()
        {
            Datos d = Crear();
            string desc = "select c.descripcion from red_de_gas r, calendario_programa c where r.cod_calendario = c.cod_calendario and r.cod_red = @p0";
            G_CambiarCalendario f = Abrir(new G_CambiarCalendario());
            AlBuscar(d.Red, "Código Red de Gas", d.U);
            Clic(f, "button_buscar");
            // The label shows the network's current calendar, here d.Cal.
            Assert.Contains(d.Cal, C<Label>(f, "label_nombreRed").Text);
            C<ComboBox>(f, "comboBox_calendarioNuevo").Text = d.Cal2;
            Clic(f, "button_cambiar");
            Assert.Equal(d.Cal2, Sql(desc, d.U).ToString(), true);
            // Red2 keeps the first calendar after the single change.
            Assert.Equal(d.Cal, Sql(desc, d.Red2).ToString(), true);

            // By calendar and region 11, every network still on d.Cal is moved, Red2 included.
            C<RadioButton>(f, "radioButton_porCalendario").Checked = true;
            C<ComboBox>(f, "comboBox_calendarioActual").Text = d.Cal;
            C<ComboBox>(f, "comboBox_region").Text = "11";
            Clic(f, "button_cambiar");
            Assert.Equal(d.Cal2, Sql(desc, d.Red2).ToString(), true);
        }

        [Fact]
        public void Supervisor_se_agrega_y_se_elige()
        {
            Datos d = Crear();
            int cod = d.U + 200000;
            G_Supervisor f = Abrir(new G_Supervisor());
            Clic(f, "button_asignar");
            // The proposed code is the maximum plus one read right after the click.
            Assert.Equal(Siguiente("supervisor", "cod_supervisor").ToString(), C<TextBox>(f, "textBox_codSupervisor").Text);
            C<TextBox>(f, "textBox_codSupervisor").Text = cod.ToString();
            C<TextBox>(f, "textBox_nombre").Text = "SUP NUEVO " + d.U;
            C<ComboBox>(f, "comboBox_region").Text = "11";
            Clic(f, "button_guardar");
            Assert.Equal("SUP NUEVO " + d.U, Sql("select nombre from supervisor where cod_supervisor = @p0", cod).ToString(), true);

            G_Supervisor g = Abrir(new G_Supervisor());
            // The new supervisor is found by name and chosen by code, which loads its name, region
            // and status.
            AlBuscar("SUP NUEVO " + d.U, "Código Supervisor", cod);
            Clic(g, "button_buscar");
            Assert.Equal("SUP NUEVO " + d.U, C<TextBox>(g, "textBox_nombre").Text, true);
            Assert.Equal("11", C<ComboBox>(g, "comboBox_region").Text);
            Assert.True(C<CheckBox>(g, "checkBox_vigente").Checked);
        }

        [Fact]
        public void RacionesEliminar_quita_los_servicios_del_rango_de_una_region()
        {
            Datos d = Crear();
            // A second school, code U+100000, on network U with a service today; being above U, it
            // falls outside the range U to U.
            int fuera = d.U + 100000;
            Sql("insert into establecimiento (cod_establecimiento, cod_red, cod_rbd, nombre, direccion, vigente) values (@p0, @p1, 'X', 'ESC FUERA', 'AV', 1)", fuera, d.U);
            Sql("insert into racion (cod_establecimiento, programa, tipo_servicio, raciones, asignacion, fecha_comienzo) values (@p0, 'PBUSQ', 'CENA', 10, 'JUNAEB', @p1)", fuera, DateTime.Today);
            G_RacionesEliminar f = Abrir(new G_RacionesEliminar());
            // Both range bounds come from a dialog, each needing its own one-shot handler.
            AlBuscar(d.Est, "Código Establecimiento", d.U);
            Clic(f, "button_buscarDesde");
            AlBuscar(d.Est, "Código Establecimiento", d.U);
            Clic(f, "button_buscarHasta");
            // Choosing the school fills in its region, 11, from its network's supervisor.
            Assert.Equal("11", C<ComboBox>(f, "comboBox_region").Text);
            Assert.Equal(d.U.ToString(), C<ComboBox>(f, "comboBox_hasta").Text);
            Clic(f, "button_eliminar");
            // The service of school U inside the range is gone.
            Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from racion where cod_establecimiento = @p0", d.U)));
            // The service of the school outside the range stays.
            Assert.Equal(1, Convert.ToInt32(Sql("select count(*) from racion where cod_establecimiento = @p0", fuera)));
        }

        [Fact]
        public void OrdenCompra_imprime_la_orden_elegida()
        {
            Datos d = Crear();
            GP_OrdenCompra f = Abrir(new GP_OrdenCompra());
            AlBuscar(d.Red, "Código de Orden", d.Orden);
            Clic(f, "button_buscar");
            Assert.Equal(d.Orden.ToString(), C<TextBox>(f, "textBox_codOrden").Text);
            // The print dialog is answered OK: the stand-in printer writes each job into a folder.
            string carpeta = Environment.GetEnvironmentVariable("IMPRESORA_DIR")
                ?? Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(BusquedaTests).Assembly.Location), "../../../../.run/impresiones"));
            // Files present before printing, so only a new job counts.
            int antes = Directory.Exists(carpeta) ? Directory.GetFiles(carpeta).Length : 0;
            // The next dialog, the print dialog, is answered OK.
            Dialogos.Otra = x => { x.DialogResult = DialogResult.OK; return true; };
            Clic(f, "button_imprimir");
            // Polls every 200 ms, at most 100 times or about 20 seconds, until the folder exists
            // and holds more files than before.
            for (int i = 0; i < 100 && (!Directory.Exists(carpeta) || Directory.GetFiles(carpeta).Length == antes); i++)
            {
                Thread.Sleep(200);
            }
            Assert.True(Directory.GetFiles(carpeta).Length > antes, "no llegó el trabajo a la impresora");
            // No error message was shown while printing.
            Assert.DoesNotContain("No se puede", Dialogos.Todos);
        }

        [Fact]
        public void AnularOrden_anula_dos_ordenes()
        {
            Datos d = Crear();
            G_AnularOrden f = Abrir(new G_AnularOrden());
            // Both orders are chosen in a single dialog, each added to the list.
            AlBuscar(d.Red, "Código de Orden", d.Orden, d.Orden2);
            Clic(f, "button_buscar");
            // Both chosen orders are listed before they are voided.
            Assert.Equal(2, C<ListBox>(f, "listBox_ordenes").Items.Count);
            Clic(f, "button_anular");
            Assert.Equal(2, Convert.ToInt32(Sql("select count(*) from orden_compra where cod_red = @p0 and anular = 1", d.U)));
        }

        [Fact]
        public void AnularOrden_sin_ordenes_avisa_y_no_anula()
        {
            Datos d = Crear();
            G_AnularOrden f = Abrir(new G_AnularOrden());
            // With an empty list, voiding shows a warning and touches no order.
            Clic(f, "button_anular");
            Assert.Contains("Debe agregar al menos una orden", Dialogos.Todos);
            Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from orden_compra where cod_red = @p0 and anular = 1", d.U)));
        }

        [Fact]
        public void DesbloquearOrdenes_una_orden_y_un_periodo_de_un_supervisor()
        {
            Datos d = Crear();
            string impresa = "select impresa from orden_compra where cod_orden = @p0";
            G_DesbloquearOrdenes f = Abrir(new G_DesbloquearOrdenes());
            AlBuscar(d.Red, "Código de Orden", d.Orden);
            Clic(f, "button_buscar");
            Clic(f, "button_desbloquearOrden");
            // Only the chosen order is unlocked; the other stays printed.
            Assert.False(Convert.ToBoolean(Sql(impresa, d.Orden)));
            Assert.True(Convert.ToBoolean(Sql(impresa, d.Orden2)));

            // Unlocking the period for supervisor U reaches the second order too; the count is 1
            // because the first was already unlocked.
            C<ComboBox>(f, "comboBox_supervisor").Text = d.Sup;
            Clic(f, "button_desbloquearPeriodo");
            Assert.False(Convert.ToBoolean(Sql(impresa, d.Orden2)));
            Assert.Contains("Se desbloquearon 1 órdenes", Dialogos.Todos);
        }

        /// <summary>Searches d.Red in the next G_Buscador4 shown as a dialog; gives its title and rows.</summary>
        Func<Tuple<string, DataTable>> AlBuscarEstadisticas(Datos d)
        {
            // visto stays null until the dialog is handled, which also makes the handler act only
            // once.
            Tuple<string, DataTable> visto = null;
            Dialogos.Otra = x =>
            {
                G_Buscador4 b = x as G_Buscador4;
                if (b == null || visto != null || !b.Visible) return false;
                BuscarRapido(b, d.Red);
                // Title and quick results are kept before the dialog is cancelled, since they
                // cannot be read after it closes.
                visto = Tuple.Create(b.Text, Filas(b, true));
                b.DialogResult = DialogResult.Cancel;
                return true;
            };
            // The caller reads the result after the click that shows the dialog.
            return () => visto;
        }

        [Fact]
        public void BuscadorIntegral_abre_la_busqueda_elegida()
        {
            Datos d = Crear();
            G_BuscadorIntegral f = Abrir(new G_BuscadorIntegral());
            ComboBox tipo = C<ComboBox>(f, "comboBox_tipo");
            // The last type in the combo opens the search over network statistics.
            tipo.SelectedIndex = tipo.Items.Count - 1;
            Func<Tuple<string, DataTable>> visto = AlBuscarEstadisticas(d);
            Clic(f, "button_buscar");
            // The dialog's title shows which search opened.
            Assert.Equal("Buscador de estadisticas de las redes de gas.", visto().Item1);
            Assert.True(Tiene(visto().Item2, "Código Red de Gas", d.U));
        }

        [Fact]
        public void Estadistica_busca_los_consumos_de_las_redes()
        {
            Datos d = Crear();
            G_Estadistica f = Abrir(new G_Estadistica());
            Func<Tuple<string, DataTable>> visto = AlBuscarEstadisticas(d);
            // The link handler is called directly with event args holding no link; the dialog it
            // opens is handled by AlBuscarEstadisticas.
            Invocar(f, "linkLabel_consumosRG_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.True(Tiene(visto().Item2, "Código Red de Gas", d.U));
        }
    }
}
