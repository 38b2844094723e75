/*
 * Tests the order, gas-network, servings, import, audit-log and purchase-order windows against
 * rows inserted directly with Sql. Base adds a supervisor, calendar, consumption table, supplier
 * and 45 kg cylinder, all named after one free supervisor code. NuevaRed builds a network in one
 * comune around those rows, with one establishment and optionally 100 lunches. Each test drives a
 * window and then counts rows with Sql. ResponderDialogos answers print and open-file windows
 * through Dialogos.Otra. The printing tests wait for a new .ps file in a folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Control_de_Gas;
using Xunit;

namespace Control_de_Gas.Tests
{
    /// <summary>
    /// Órdenes, Red de Gas and Búsquedas windows: G_CalcularOrdenes, G_OrdenesEmitidas,
    /// G_ConfigurarRedGas, G_Raciones, SG_Importar, G_Registro and G_OrdenCompra (with printing to
    /// the printer stand-in), driven through their own controls.
    /// </summary>
    public class OrdenesRedTests : Prueba
    {
        // Comuna Valdivia, region 14 (db/02_territorio.sql).
        const int Comuna = 14101;
        /// <summary>
        /// Region code of Comuna; it matches the cod_region 14 that Base gives the supervisor, so
        /// region filters in the windows find these networks.
        /// </summary>
        const string Region = "14";

        /// <summary>Supervisor, calendar for this month, consumption table, supplier and a 45 kg cylinder.</summary>
        class Datos
        {
            /// <summary>
            /// U and Sup hold the same value; U is only the suffix that makes names unique.
            /// </summary>
            public int U, Sup, Cal, Tabla, Prov, Cil;
            public string SupNombre, CalNombre, Cilindro;
        }

        /// <summary>A free code below 32000: the imports send several codes as smallint.</summary>
        static int Libre(string tabla, string columna)
        {
            // Highest code below 32000 plus one, or 1 when there is none; for example, with codes
            // 5, 40 and 32500 it returns 41, because 32500 is ignored.
            return Convert.ToInt32(Sql("select coalesce(max(" + columna + "),0)+1 from " + tabla + " where " + columna + " < 32000"));
        }

        static Datos Base()
        {
            // Names carry the new supervisor code: unique even across runs on the same database.
            Datos d = new Datos();
            DateTime hoy = DateTime.Today;
            // The free supervisor code also becomes U, so every name Base builds carries it.
            d.Sup = d.U = Libre("supervisor", "cod_supervisor");
            d.SupNombre = "SUP ORD " + d.U;
            Sql("insert into supervisor (cod_supervisor, nombre, cod_region, vigente) values (@p0, @p1, 14, 1)", d.Sup, d.SupNombre);
            d.Cal = Libre("calendario_programa", "cod_calendario");
            d.CalNombre = "CAL ORD " + d.U;
            // The calendar runs from one month back to eleven months ahead, so today always falls
            // inside it.
            Sql("insert into calendario_programa (cod_calendario, fecha_inicio, fecha_termino, descripcion, vigente) values (@p0, @p1, @p2, @p3, 1)",
                d.Cal, hoy.AddMonths(-1), hoy.AddMonths(11), d.CalNombre);
            d.Tabla = Libre("tabla_consumo", "cod_tabla");
            // The lunch factor is 0.05 kg per serving and the range covers 0 to 1000 servings. The
            // manual-order test derives its duration from these numbers.
            Sql("insert into tabla_consumo (cod_tabla, descripcion, desayuno, almuerzo, once, cena, raciones_desde, raciones_hasta, vigente) values (@p0, @p1, 0.02, 0.05, 0.02, 0.05, 0, 1000, 1)",
                d.Tabla, "TABLA ORD " + d.U);
            Sql("insert into proveedor (nombre, vigente) values (@p0, 1)", "PROV ORD " + d.U);
            // The supplier code is chosen by the database, so it is read back by its unique name.
            d.Prov = Convert.ToInt32(Sql("select cod_proveedor from proveedor where nombre = @p0", "PROV ORD " + d.U));
            d.Cil = Libre("cilindros", "cod_cilindro");
            d.Cilindro = "CIL ORD " + d.U;
            // The 45 kg capacity is the quantity the order tests expect and the numerator of the
            // 9-day duration.
            Sql("insert into cilindros (cod_cilindro, capacidad, unidad_medida, descripcion, tipo) values (@p0, 45, 'KG', @p1, 'CILINDRO')", d.Cil, d.Cilindro);
            return d;
        }

        /// <summary>Network cod in Valdivia with the cylinder, one school and (optionally) its 100 lunches.</summary>
        static int NuevaRed(Datos d, int cod, bool servicios = true)
        {
            // An active network with calculo_manual 0, linked to all of Base's rows.
            Sql("insert into red_de_gas (cod_red, cod_supervisor, cod_proveedor, cod_tabla, cod_calendario, cod_comuna, nombre, direccion, vigente, calculo_manual) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 1, 0)",
                cod, d.Sup, d.Prov, d.Tabla, d.Cal, Comuna, "RED ORDENES " + cod, "CALLE " + cod);
            // A capacidad row gives the network its cylinder; order calculation and
            // G_ConfigurarRedGas read it from here.
            Sql("insert into capacidad (cod_red, cod_cilindro) values (@p0, @p1)", cod, d.Cil);
            int est = Libre("establecimiento", "cod_establecimiento");
            Sql("insert into establecimiento (cod_establecimiento, cod_red, cod_rbd, nombre, direccion, vigente) values (@p0, @p1, @p2, @p3, 'AV UNO', 1)",
                est, cod, "R" + est, "ESC ORDENES " + est);
            if (servicios)
            {
                // 100 lunches starting a month ago, so the servings are in effect today.
                Sql("insert into racion (cod_establecimiento, programa, tipo_servicio, raciones, asignacion, fecha_comienzo) values (@p0, 'PAE', 'ALMUERZO', 100, 'JUNAEB', @p1)",
                    est, DateTime.Today.AddMonths(-1));
            }
            return est;
        }

        static int Contar(string sql, params object[] valores)
        {
            return Convert.ToInt32(Sql(sql, valores));
        }

        static void Elegir(Form f, string combo, object valor)
        {
            // Selects by the text form of the value, then processes pending window messages so the
            // window reacts to the selection before the next step.
            C<ComboBox>(f, combo).SelectedItem = valor.ToString();
            Application.DoEvents();
        }

        /// <summary>Answers the print dialog with OK, and the open-file dialog with the given file.</summary>
        void ResponderDialogos(string archivo)
        {
            // The callback skips closed or hidden windows and any window without an "OK" or "Open"
            // button by returning false. For an open-file window, it types the path into the first
            // editable plain ComboBox before clicking. The exact type check excludes ComboBox
            // subclasses, and DropDownList is excluded because it takes no typed text.
            Dialogos.Otra = delegate (Form f)
            {
                if (f.IsDisposed || !f.Visible)
                {
                    return false;
                }
                Button ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "Open");
                if (ok == null)
                {
                    return false;
                }
                if (ok.Text == "Open")
                {
                    f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = archivo;
                }
                ok.PerformClick();
                return true;
            };
        }

        // ---- G_CalcularOrdenes ----

        [Fact]
        public void CalcularOrdenes_CalculaElMesDeLasRedesDelRango()
        {
            Datos d = Base();
            // Three consecutive networks; the range in the window covers only the first two.
            int a = Libre("red_de_gas", "cod_red");
            for (int i = 0; i < 3; i++)
            {
                NuevaRed(d, a + i);
            }
            DateTime hoy = DateTime.Today;
            Form f = Abrir(new G_CalcularOrdenes());
            Elegir(f, "comboBox_region", Region);
            Elegir(f, "comboBox_desde", a);
            Elegir(f, "comboBox_hasta", a + 1);
            // Month and year come up set to today's, so the calculation covers the current month.
            Assert.Equal(hoy.Month.ToString(), C<ComboBox>(f, "comboBox_mes").Text);
            Assert.Equal(hoy.Year.ToString(), C<TextBox>(f, "textBox_anio").Text);
            Clic(f, "button_calcular");

            Assert.Contains("Órdenes de compra de gas calculadas con éxito", Dialogos.Todos);
            // An automatic order is expected, unprinted and not annulled, for the network's 45 kg
            // cylinder in the current month.
            const string ordenes = "select count(*) from orden_compra where cod_red = @p0 and tipo_orden = 'AUTOMATICA' and mes = @p1 and anio = @p2 and cod_cilindro = @p3 and cantidad = 45 and impresa = 0 and anular = 0";
            Assert.True(Contar(ordenes, a, hoy.Month, hoy.Year, d.Cil) > 0);
            Assert.True(Contar(ordenes, a + 1, hoy.Month, hoy.Year, d.Cil) > 0);
            // The network outside the range gets no order of any kind.
            Assert.Equal(0, Contar("select count(*) from orden_compra where cod_red = @p0", a + 2));
        }

        // ---- G_OrdenesEmitidas ----

        [Fact]
        public void OrdenesEmitidas_CuentaLasOrdenesDeLaRegionEnElPeriodo()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            DateTime hoy = DateTime.Today;
            // All three orders are for the same network. Two are issued today and one 60 days ago,
            // so a seven-day window counts 2.
            const string orden = "insert into orden_compra (cod_red, cod_cilindro, cantidad, mes, anio, fecha_desde, fecha_hasta, fecha_emision, duracion, tipo_orden) values (@p0, @p1, 45, 1, 2020, @p2, @p2, @p2, 10, 'MANUAL')";
            Sql(orden, red, d.Cil, hoy);
            Sql(orden, red, d.Cil, hoy);
            Sql(orden, red, d.Cil, hoy.AddDays(-60));

            Form f = Abrir(new G_OrdenesEmitidas());
            Elegir(f, "comboBox_region", Region);
            C<DateTimePicker>(f, "dateTimePicker_desde").Value = hoy.AddDays(-7);
            C<DateTimePicker>(f, "dateTimePicker_hasta").Value = hoy;
            Clic(f, "button_buscar");

            DataTable dt = (DataTable)C<DataGridView>(f, "dataGridView_ordenes").DataSource;
            DataRow fila = dt.Rows.Cast<DataRow>().Single(r => r["Código Red de Gas"].ToString() == red.ToString());
            // The count is per network, and the cylinder column shows the description of Base's
            // cylinder.
            Assert.Equal("2", fila["Órdenes Emitidas"].ToString());
            Assert.Equal(d.Cilindro, fila["Cilindro"].ToString());
        }

        // ---- G_ConfigurarRedGas ----

        [Fact]
        public void ConfigurarRedGas_ReemplazaCilindrosYAparatos()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            int apa = Libre("aparato", "cod_aparato");
            string aparato = "APA ORD " + d.U;
            // The aparato is inserted directly so it appears among the choices in the window.
            Sql("insert into aparato (cod_aparato, cod_cilindro, descripcion, consumo_diario, vigente) values (@p0, @p1, @p2, 1.5, 1)", apa, d.Cil, aparato);

            Form f = Abrir(new G_ConfigurarRedGas());
            Elegir(f, "comboBox_codRed", red);
            DataGridView cilindros = C<DataGridView>(f, "dataGridView_cilindros");
            DataGridView aparatos = C<DataGridView>(f, "dataGridView_aparatos");
            // Choosing the network loads its one capacidad row into the cylinder grid and its name
            // into the label.
            Assert.Equal(d.Cilindro, cilindros.Rows[0].Cells["DGVCilindro"].Value);
            Assert.Contains("RED ORDENES " + red, C<Label>(f, "label_nombreRed").Text);
            // The row is added with a description and quantity 3; saving stores it as the
            // network's only aparato while the cylinder stays unchanged.
            aparatos.Rows.Add(aparato, "3");
            Clic(f, "button_guardar");

            Assert.Contains("Configuración guardada con éxito", Dialogos.Todos);
            Obj_Red_Gas r = new Obj_Red_Gas { CodRed = red.ToString() };
            Assert.Equal(d.Cilindro, new BD_RedGas().getCapacidadCilindros(r).Rows.Cast<DataRow>().Single()["Cilindro"].ToString());
            DataRow fila = new BD_RedGas().getCapacidadAparatos(r).Rows.Cast<DataRow>().Single();
            Assert.Equal(aparato, fila["Descripción"].ToString());
            Assert.Equal("3", fila["Cantidad"].ToString());
        }

        [Fact]
        public void ConfigurarRedGas_RechazaUnCilindroRepetido()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);

            Form f = Abrir(new G_ConfigurarRedGas());
            Elegir(f, "comboBox_codRed", red);
            // Adding the cylinder the network already has makes the save refuse with a single
            // message, and the single capacidad row stays.
            C<DataGridView>(f, "dataGridView_cilindros").Rows.Add(d.Cilindro);
            Clic(f, "button_guardar");

            Assert.Equal(new[] { "El cilindro o estanque " + d.Cilindro + " está repetido" }, Dialogos.Textos);
            Assert.Equal(1, Contar("select count(*) from capacidad where cod_red = @p0", red));
        }

        // ---- G_Raciones ----

        [Fact]
        public void Raciones_AgregaYReemplazaLosServicios()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            int est = NuevaRed(d, red);

            // The window opens on the establishment from NuevaRed, with its 100 lunches already in
            // the grid.
            Form f = Abrir(new G_Raciones(new Obj_Establecimiento { Cod_Establecimiento = est.ToString() }));
            DataGridView g = C<DataGridView>(f, "dataGridView_raciones");
            Assert.Equal("PAE", g.Rows[0].Cells["DGVPrograma"].Value);
            Assert.Contains("ESC ORDENES " + est, C<Label>(f, "label_establecimiento").Text);
            // "pae-2" is expected stored as "PAE2". The day-month-year date is expected as that
            // day in the database, and the values as typed otherwise.
            g.Rows.Add("pae-2", "DESAYUNO", "50", "JUNJI", "02-03-2026");
            Clic(f, "button_guardar");

            Assert.Contains("Servicios guardados con éxito", Dialogos.Todos);
            Assert.Equal(2, Contar("select count(*) from racion where cod_establecimiento = @p0", est));
            Assert.Equal(50, Contar("select raciones from racion where cod_establecimiento = @p0 and programa = 'PAE2' and tipo_servicio = 'DESAYUNO' and asignacion = 'JUNJI' and fecha_comienzo = '2026-03-02'", est));

            // Replace them all with a single service
            g.Rows.Clear();
            g.Rows.Add("PAE3", "ONCE", "30", "INTEGRA", "01-04-2026");
            Clic(f, "button_guardar");

            // Saving the cleared grid with one row leaves exactly that row, so the save replaces
            // all the servings rather than adding to them.
            Assert.Equal(1, Contar("select count(*) from racion where cod_establecimiento = @p0", est));
            Assert.Equal(30, Contar("select raciones from racion where cod_establecimiento = @p0 and programa = 'PAE3' and tipo_servicio = 'ONCE' and asignacion = 'INTEGRA'", est));
            // The count excludes the grid's placeholder new row, so only the saved service
            // remains.
            Assert.Equal(1, g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void Raciones_RechazaUnServicioRepetido()
        {
            Datos d = Base();
            int est = NuevaRed(d, Libre("red_de_gas", "cod_red"));

            Form f = Abrir(new G_Raciones(new Obj_Establecimiento { Cod_Establecimiento = est.ToString() }));
            // Same program, service type and allocation as the existing row, so the added row,
            // numbered 2, is refused and the stored 100 stays.
            C<DataGridView>(f, "dataGridView_raciones").Rows.Add("PAE", "ALMUERZO", "80", "JUNAEB", "01-03-2026");
            Clic(f, "button_guardar");

            Assert.Equal(new[] { "El servicio de la fila 2 está repetido (mismo programa, tipo de servicio y asignación)" }, Dialogos.Textos);
            Assert.Equal(100, Contar("select raciones from racion where cod_establecimiento = @p0", est));
        }

        // ---- SG_Importar ----

        /// <summary>Writes the CSV (export dialect), picks it in the window and imports it.</summary>
        Form Importar(string tipo, params string[] lineas)
        {
            // A unique temp file name, written as UTF-8 with a byte order mark.
            string archivo = Path.Combine(Path.GetTempPath(), "importar-" + tipo + "-" + Ayuda.Unico() + ".csv");
            File.WriteAllLines(archivo, lineas, new UTF8Encoding(true));
            // The answer must be set before button_examinar, which opens the file window that the
            // callback fills with this path.
            ResponderDialogos(archivo);
            Form f = Abrir(new SG_Importar(tipo));
            Clic(f, "button_examinar");
            Assert.Equal(archivo, C<TextBox>(f, "textBox_archivo").Text);
            // The label counts data lines without the header; one header and two rows give "2
            // registros".
            Assert.Equal((lineas.Length - 1) + " registros", C<Label>(f, "label_registros").Text);
            Clic(f, "button_importar");
            return f;
        }

        [Fact]
        public void Importar_RedesDeGas()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            // Quoted fields use doubled quotes for a quote and may hold a semicolon. The empty
            // Tabla field is expected stored as NULL.
            Importar("Red_de_Gas",
                "\"Código\";\"Supervisor\";\"Proveedor\";\"Tabla\";\"Calendario\";\"Comuna\";\"Nombre\";\"Dirección\";\"Consumo\";\"Vigente\";\"Observación\";\"Manual\"",
                "\"" + red + "\";\"" + d.Sup + "\";\"" + d.Prov + "\";\"\";\"" + d.Cal + "\";\"" + Comuna + "\";\"Red \"\"Importada\"\"\";\"Calle; 5\";\"\";\"True\";\"\";\"False\"");

            Assert.Contains("Importación realizada con éxito", Dialogos.Todos);
            DataRow fila = new BD_RedGas().getRedesGas(red.ToString(), "Código Red de Gas", null).Rows.Cast<DataRow>().Single();
            // Text fields come back upper-cased, with the inner quotes and the semicolon kept.
            Assert.Equal("RED \"IMPORTADA\"", fila["Nombre Red de Gas"].ToString());
            Assert.Equal("CALLE; 5", fila["Dirección Red de Gas"].ToString());
            Assert.Equal(d.SupNombre, fila["Supervisor"].ToString());
            Assert.Equal(d.CalNombre, fila["Calendario"].ToString());
            Assert.Equal(DBNull.Value, Sql("select cod_tabla from red_de_gas where cod_red = @p0", red));
        }

        [Fact]
        public void Importar_Establecimientos()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            int est = Libre("establecimiento", "cod_establecimiento");
            // The same import also reads fields without quotes; the empty ID Sia must become NULL.
            Importar("Establecimiento",
                "Código;Red;RBD;DV;Nombre;Dirección;ID Sia;Vigente",
                est + ";" + red + ";12345;K;Escuela Importada;Pasaje 1;;True");

            Assert.Contains("Importación realizada con éxito", Dialogos.Todos);
            Assert.Equal("ESCUELA IMPORTADA", Sql("select nombre from establecimiento where cod_establecimiento = @p0 and cod_red = @p1 and cod_rbd = '12345' and dv_rbd = 'K' and id_sia is null", est, red));
        }

        [Fact]
        public void Importar_Servicios()
        {
            Datos d = Base();
            int est = NuevaRed(d, Libre("red_de_gas", "cod_red"), false);
            // Mixed-case values are expected upper-cased, and day-month-year dates stored as those
            // days.
            Importar("Racion",
                "Establecimiento;Programa;Tipo;Servicios;Asignación;Fecha",
                est + ";PAE;Almuerzo;80;Junaeb;01-03-2026",
                est + ";PAE;Once;40;Junji;15-03-2026");

            Assert.Contains("Importación realizada con éxito", Dialogos.Todos);
            Assert.Equal(80, Contar("select raciones from racion where cod_establecimiento = @p0 and programa = 'PAE' and tipo_servicio = 'ALMUERZO' and asignacion = 'JUNAEB' and fecha_comienzo = '2026-03-01'", est));
            Assert.Equal(40, Contar("select raciones from racion where cod_establecimiento = @p0 and tipo_servicio = 'ONCE' and asignacion = 'JUNJI' and fecha_comienzo = '2026-03-15'", est));
        }

        [Fact]
        public void Importar_UnaFilaMalaDetieneLaImportacion()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            int est = Libre("establecimiento", "cod_establecimiento");
            // The second row has an empty name. The error names its code, and neither row is
            // stored, so the valid first row is not kept either.
            Importar("Establecimiento",
                "Código;Red;RBD;DV;Nombre;Dirección;ID Sia;Vigente",
                est + ";" + red + ";111;;Buena;Calle 1;;True",
                (est + 1) + ";" + red + ";222;;;Calle 2;;True");

            Assert.Contains("Se produjo un error al verificar los datos, el error corresponde al establecimiento: " + (est + 1), Dialogos.Todos);
            Assert.DoesNotContain("Importación realizada con éxito", Dialogos.Todos);
            Assert.Equal(0, Contar("select count(*) from establecimiento where cod_establecimiento in (@p0, @p1)", est, est + 1));
        }

        // ---- G_Registro ----

        [Fact]
        public void Registro_BusquedaRapidaYAvanzada()
        {
            Datos d = Base();
            // Base's inserts are expected in the audit log. A quick search by the supervisor's
            // unique name finds exactly its one insert row, made by the connected user.
            Form f = Abrir(new G_Registro());
            C<TextBox>(f, "textBox_buscarRapido").Text = d.SupNombre;
            Clic(f, "button_buscarRapido");

            DataTable dt = (DataTable)C<DataGridView>(f, "dataGridView_registro").DataSource;
            DataRow fila = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal("Supervisor", fila["Sección Afectada"].ToString());
            Assert.Contains("nombre=" + d.SupNombre, fila["Valor Nuevo"].ToString());
            Assert.Equal("admin", fila["Nombre Usuario"].ToString());
            Assert.Equal("1 Resultados", C<GroupBox>(f, "groupBox_resultados").Text);

            // Advanced: the calendar's row, today; none in a range of last year
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            // Two filters, on the new value and on the affected section, combined with today's
            // date range, must find only the calendar's insert.
            Elegir(f, "comboBox_filtro1", "Valor Nuevo");
            C<TextBox>(f, "textBox_valor1").Text = d.CalNombre;
            Elegir(f, "comboBox_filtro2", "Sección Afectada");
            C<TextBox>(f, "textBox_valor2").Text = "Calendario";
            C<CheckBox>(f, "checkBox_habilitarFechas").Checked = true;
            C<DateTimePicker>(f, "dateTimePicker_desde").Value = DateTime.Today;
            C<DateTimePicker>(f, "dateTimePicker_hasta").Value = DateTime.Today;
            Clic(f, "button_buscarAvanzado");
            dt = (DataTable)C<DataGridView>(f, "dataGridView_registro").DataSource;
            Assert.Equal("Insertar", dt.Rows.Cast<DataRow>().Single()["Acción Realizada"].ToString());

            // The same filters over a range a year back find nothing.
            C<DateTimePicker>(f, "dateTimePicker_desde").Value = DateTime.Today.AddYears(-1);
            C<DateTimePicker>(f, "dateTimePicker_hasta").Value = DateTime.Today.AddYears(-1).AddDays(10);
            Clic(f, "button_buscarAvanzado");
            Assert.Equal(0, ((DataTable)C<DataGridView>(f, "dataGridView_registro").DataSource).Rows.Count);
        }

        // ---- G_OrdenCompra (manual order) ----

        /// <summary>G_OrdenCompra with network red found and chosen; Aparato stays "Ninguno".</summary>
        static Form OrdenManual(int red)
        {
            // Finds the network by its name, chooses it, and leaves the aparato as "Ninguno", so
            // duration comes from the servings only.
            Form f = Abrir(new G_OrdenCompra());
            C<TextBox>(f, "textBox_busqueda").Text = "RED ORDENES " + red;
            Clic(f, "button_filtro");
            ElegirFila(f, "dataGridView_redGas");
            Assert.Equal("Ninguno", C<ComboBox>(f, "comboBox_aparato").Text);
            return f;
        }

        [Fact]
        public void OrdenCompra_GuardaEImprimeUnaOrdenManual()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            // Output folder from IMPRESORA_DIR, or a folder relative to the test assembly. Files
            // present before printing are listed so only the new one is checked.
            string carpeta = Environment.GetEnvironmentVariable("IMPRESORA_DIR")
                ?? Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(OrdenesRedTests).Assembly.Location), "../../../../.run/impresiones"));
            Directory.CreateDirectory(carpeta);
            string[] antes = Directory.GetFiles(carpeta, "*.ps");
            ResponderDialogos(null);

            Form f = OrdenManual(red);
            Assert.Equal(d.Cilindro, C<ComboBox>(f, "comboBox_cilindro").Text);
            // 45 kg / (100 lunches x 0,05 kg) = 9 days
            Assert.Equal(9m, decimal.Parse(C<TextBox>(f, "textBox_duracion").Text));
            C<RichTextBox>(f, "richTextBox_observacion").Text = "Orden de prueba " + d.U;
            // Printing also saves the order: manual, duration 9, marked printed, with the typed
            // observation.
            Clic(f, "button_imprimir");

            Assert.Equal(1, Contar("select count(*) from orden_compra where cod_red = @p0 and tipo_orden = 'MANUAL' and cod_cilindro = @p1 and duracion = 9 and impresa = 1 and observacion = @p2",
                red, d.Cil, "Orden de prueba " + d.U));
            Assert.DoesNotContain("Error de impresión", Dialogos.Todos);
            string[] nuevos = new string[0];
            // Checks every half second, up to 30 seconds, until a .ps file that was not there
            // before appears.
            for (int i = 0; i < 60 && nuevos.Length == 0; i++)
            {
                Thread.Sleep(500);
                nuevos = Directory.GetFiles(carpeta, "*.ps").Except(antes).ToArray();
            }
            Assert.Single(nuevos);
            // The new file must be one PostScript document.
            Assert.StartsWith("%!PS", File.ReadAllText(nuevos[0]));
        }

        [Fact]
        public void OrdenCompra_OpcionesAvanzadasSinAparato_ParteAlTerminarLaUltimaOrden()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            DateTime fin = DateTime.Today.AddDays(20);
            // An automatic order ending 20 days from today; the manual order must start where it
            // ends.
            Sql("insert into orden_compra (cod_red, cod_cilindro, cantidad, mes, anio, fecha_desde, fecha_hasta, duracion, tipo_orden) values (@p0, @p1, 45, @p2, @p3, @p4, @p5, 9, 'AUTOMATICA')",
                red, d.Cil, fin.Month, fin.Year, fin.AddDays(-9), fin);

            Form f = OrdenManual(red);
            double duracion = double.Parse(C<TextBox>(f, "textBox_duracion").Text);
            LinkLabel l = C<LinkLabel>(f, "linkLabel_opcionesAvanzadas");
            // LinkLabel and DateTimePicker have no public way to raise these events, so the
            // protected OnLinkClicked and OnCloseUp are called through reflection.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
            Application.DoEvents();
            Assert.Equal(fin, C<DateTimePicker>(f, "dateTimePicker_desde").Value.Date);
            // The end date is the start plus the duration already shown.
            Assert.Equal(fin.AddDays(duracion), C<DateTimePicker>(f, "dateTimePicker_hasta").Value.Date);

            // Closing the calendar of "hasta" computes the days; a range that ends before it starts is refused.
            DateTimePicker desde = C<DateTimePicker>(f, "dateTimePicker_desde"), hasta = C<DateTimePicker>(f, "dateTimePicker_hasta");
            Action cerrar = () => typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(hasta, new object[] { EventArgs.Empty });
            // Ten days after the start gives "11", so both ends count as days. An end before the
            // start shows the refusal and sets the duration to "0".
            hasta.Value = fin.AddDays(10);
            cerrar();
            Assert.Equal("11", C<TextBox>(f, "textBox_duracion").Text);
            hasta.Value = fin.AddDays(-2);
            cerrar();
            Assert.Equal("La fecha hasta no puede ser menor que la fecha desde", Dialogos.Textos.Last());
            Assert.Equal("0", C<TextBox>(f, "textBox_duracion").Text);

            // Dates changed after the days were computed: the order is saved with the days of its dates.
            hasta.Value = fin.AddDays(10);
            cerrar();
            // The start moves five days later after the duration was computed as 11; the saved
            // order must have 6 days, counted from its own dates, and the new start date.
            desde.Value = fin.AddDays(5);
            C<RichTextBox>(f, "richTextBox_observacion").Text = "Fuga reparada";
            ResponderDialogos(null);
            Clic(f, "button_imprimir");
            Assert.Equal(1, Contar("select count(*) from orden_compra where cod_red = @p0 and tipo_orden = 'MANUAL' and duracion = 6 and fecha_desde = @p1", red, fin.AddDays(5)));
        }

        // ---- G_Principal: a supervisor prints the automatic orders of its networks ----

        [Fact]
        public void ImprimirOrdenesAutomaticas_ElSupervisorImprimeLasDeSusRedes()
        {
            Datos d = Base();
            int red = Libre("red_de_gas", "cod_red");
            NuevaRed(d, red);
            const string orden = "insert into orden_compra (cod_red, cod_cilindro, cantidad, mes, anio, fecha_desde, fecha_hasta, duracion, tipo_orden) values (@p0, @p1, 45, @p2, @p3, @p4, @p5, 9, 'AUTOMATICA')";
            DateTime hoy = DateTime.Today;
            // Two automatic orders for the supervisor's network, both unprinted.
            Sql(orden, red, d.Cil, hoy.Month, hoy.Year, hoy, hoy.AddDays(9));
            Sql(orden, red, d.Cil, hoy.Month, hoy.Year, hoy.AddDays(9), hoy.AddDays(18));
            Obj_Usuario u = new Obj_Usuario();
            u.Nombre_usuario = "imprime" + d.U;
            u.Contrasena = "Imprime.123";
            Obj_Supervisor s = new Obj_Supervisor();
            s.Nombre = d.SupNombre;
            // The user is linked to the supervisor by name, which gives the Supervisor role and
            // access to its networks.
            new BD_Usuario().setUsuario(u, s, "Insertar");
            // Actualizar sets the password again without expiring it, so no G_CambiaPassword.
            new BD_Usuario().setUsuario(u, s, "Actualizar");
            Ayuda.Conectar(u.Nombre_usuario, "Imprime.123");
            string carpeta = Environment.GetEnvironmentVariable("IMPRESORA_DIR")
                ?? Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(OrdenesRedTests).Assembly.Location), "../../../../.run/impresiones"));
            Directory.CreateDirectory(carpeta);
            string[] antes = Directory.GetFiles(carpeta, "*.ps");
            ResponderDialogos(null);

            G_Principal p = Abrir(new G_Principal());
            // The menu item is a private field, read through reflection. It must be available for
            // a supervisor.
            ToolStripMenuItem imprimir = (ToolStripMenuItem)typeof(G_Principal).GetField("imprimirToolStripMenuItem1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p);
            Assert.True(imprimir.Available);
            imprimir.PerformClick();

            // The first message is the warning shown before printing.
            Assert.StartsWith("Antes de Continuar verifique", Dialogos.Textos[0]);
            Assert.Equal(2, Contar("select count(*) from orden_compra where cod_red = @p0 and impresa = 1", red));
            string[] nuevos = new string[0];
            for (int i = 0; i < 60 && nuevos.Length == 0; i++)
            {
                Thread.Sleep(500);
                nuevos = Directory.GetFiles(carpeta, "*.ps").Except(antes).ToArray();
            }
            Assert.Single(nuevos);
            // Both orders go into a single new file, one page each.
            Assert.Equal(2, File.ReadAllLines(nuevos[0]).Count(l => l.StartsWith("%%Page:")));
        }
    }
}
