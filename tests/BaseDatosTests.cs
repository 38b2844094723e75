using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using Control_de_Gas;
using Util;
using Xunit;

namespace Control_de_Gas.Tests
{
    /// <summary>
    /// The database (db/04-06) through the BD_* calls the screens make: set/get round trips,
    /// Calcula_Gas on a fixture worked out by hand, printing, unlocking, cancelling, manual orders,
    /// statistics, the activity log and the history of ended services.
    /// </summary>
    public class BaseDatosTests : Prueba
    {
        /// <summary>
        /// Every NuevaRed supervisor and network is placed here; the statistics test expects the
        /// network under region "9" and not under "13".
        /// </summary>
        const string Region = "9", Comuna = "Temuco";

        /// <summary>
        /// One network in Temuco with a 45 KG cylinder, table 0.01 kg/breakfast and 0.02 kg/lunch, a
        /// calendar 01-03-2027..30-04-2027 with its weekends and the holiday 10-03-2027, and two
        /// schools: A (100 breakfasts, 100 lunches) and B (50 lunches). Daily kg = 100*0.01 + 150*0.02 = 4.
        /// </summary>
        class Red
        {
            /// <summary>
            /// Each field keeps the object exactly as it was saved, so later calls and assertions
            /// can reuse its codes and descriptions.
            /// </summary>
            public Obj_Supervisor S = new Obj_Supervisor();
            public Obj_Calendario_Programa Cal = new Obj_Calendario_Programa();
            public Obj_Tabla_Consumo T = new Obj_Tabla_Consumo();
            public Obj_Proveedor P = new Obj_Proveedor();
            public Obj_Cilindros Cil = new Obj_Cilindros();
            public Obj_Red_Gas R = new Obj_Red_Gas();
            /// <summary>
            /// Set last by NuevaRed, because Escuela needs the network to exist.
            /// </summary>
            public Obj_Establecimiento A, B;
        }

        /// <summary>
        /// Runs a query through the program's generic query helper on the program's connection and
        /// returns its first value as text; only used for queries that yield one value.
        /// </summary>
        static string Valor(string sql)
        {
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), sql)[0].ToString();
        }

        /// <summary>
        /// Next free code: the largest code below tope, plus one, or 1 on an empty table. For
        /// example, with codes 5, 7 and 950000 and tope 900000 it returns "8", so codes at or above
        /// the tope never push the result up.
        /// </summary>
        static string Libre(string tabla, string columna, int tope = 32000)
        {
            return Valor("select coalesce(max(" + columna + "),0)+1 from " + tabla + " where " + columna + " < " + tope);
        }

        /// <summary>
        /// A region carrying only its code, which is all the calls below are given.
        /// </summary>
        static Obj_Region Reg(string cod)
        {
            return new Obj_Region { Cod_Region = cod };
        }

        /// <summary>
        /// The school gets a fresh code below 900000 and an RBD of "9" followed by Ayuda.Unico(),
        /// so a later run does not repeat it; the returned object keeps that code for later
        /// lookups.
        /// </summary>
        static Obj_Establecimiento Escuela(Obj_Red_Gas r, string nombre)
        {
            Obj_Establecimiento e = new Obj_Establecimiento { Cod_Establecimiento = Libre("establecimiento", "cod_establecimiento", 900000),
                Cod_RBD = "9" + Ayuda.Unico(), DV_RBD = "", Nombre = nombre, Direccion = "AV " + nombre, ID_Sia = "", Vigente = true };
            new BD_Establecimiento().setEstablecimiento(e, r, "Insertar");
            return e;
        }

        /// <summary>
        /// Columns are plain text and named like the screens' grid columns, since the private
        /// setters read the table by those names.
        /// </summary>
        static DataTable Tabla(params string[] columnas)
        {
            DataTable dt = new DataTable();
            foreach (string c in columnas) dt.Columns.Add(c);
            return dt;
        }

        /// <summary>
        /// Each row is program, service type, number of services, assignment and start date. A call
        /// passes the network's full set for the school again, which is how
        /// Servicios_LosQueTerminanPasanAlHistorial ends a service.
        /// </summary>
        static void Servicios(Obj_Establecimiento e, params string[][] filas)
        {
            // Rows.Add fills columns by position, so the order here must match the order of the
            // values in each row.
            DataTable dt = Tabla("DGVPrograma", "DGVTipoServicio", "DGVServicios", "DGVAsignacion", "DGVFecha");
            foreach (string[] f in filas) dt.Rows.Add(f);
            // The setter is non-public and called through reflection; any exception it throws
            // reaches the caller wrapped in TargetInvocationException.
            typeof(BD_Racion).GetMethod("setRaciones", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new BD_Racion(), new object[] { e, dt });
        }

        /// <summary>
        /// Passes cylinder descriptions and appliance pairs (description, quantity) to the
        /// network's configuration setter, again by reflection.
        /// </summary>
        static void Configurar(Obj_Red_Gas r, string[] cilindros, params string[][] aparatos)
        {
            DataTable c = Tabla("DGVCilindro"), a = Tabla("DGVAparato", "DGVCantidad");
            foreach (string x in cilindros) c.Rows.Add(x);
            foreach (string[] x in aparatos) a.Rows.Add(x);
            typeof(BD_RedGas).GetMethod("setConfiguracionRG", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new BD_RedGas(), new object[] { r, c, a });
        }

        /// <summary>
        /// The order matters: supervisor, calendar, table, provider and cylinder must exist before
        /// setRedGas refers to them, the network before its configuration and schools, and each
        /// school before its services.
        /// </summary>
        static Red NuevaRed()
        {
            Red d = new Red();
            d.S.Cod_Supervisor = Libre("supervisor", "cod_supervisor", 900000);
            d.S.Nombre = "SUP BD " + d.S.Cod_Supervisor;
            d.S.Vigente = true;
            new BD_Supervisor().setSupervisor(d.S, Reg(Region));
            d.Cal.Cod_Calendario = Libre("calendario_programa", "cod_calendario");
            d.Cal.Fecha_Inicio = "01-03-2027";
            d.Cal.Fecha_Termino = "30-04-2027";
            d.Cal.Descripcion = "CAL BD " + d.Cal.Cod_Calendario;
            d.Cal.Vigente = true;
            BD_Calendario cal = new BD_Calendario();
            cal.setCalendario(d.Cal);
            // Marks every weekend day from Fecha_Inicio to Fecha_Termino: 8 in March and 8 in
            // April 2027, since 01-03-2027 is a Monday.
            cal.setFinDeSemana(d.Cal, false);
            d.Cal.Fecha_Inhabil = "10-03-2027";
            // The date is read from Fecha_Inhabil at the moment of the call; 10-03-2027 is a
            // Wednesday, so it adds one day not already marked.
            cal.setFechasInhabiles(d.Cal, "Agregar");
            d.T.Cod_Tabla = Libre("tabla_consumo", "cod_tabla");
            d.T.Descripcion = "TABLA BD " + d.T.Cod_Tabla;
            // Factors are text with a decimal point. Daily gas: A's 100 breakfasts × 0.01 = 1 kg
            // plus (100 + 50) lunches × 0.02 = 3 kg, so 4 kg.
            d.T.Desayuno = "0.01"; d.T.Almuerzo = "0.02"; d.T.Once = "0"; d.T.Cena = "0";
            // The range 0..1000 covers the 250 services the two schools get.
            d.T.Raciones_Desde = "0"; d.T.Raciones_Hasta = "1000";
            d.T.Vigente = false; // not offered to "Automático" networks of other tests
            new BD_TablaConsumo().setTablaConsumo(d.T);
            // No code is set: setProveedor with false inserts, and the code is not needed later in
            // this fixture.
            d.P.Nombre = "PROV BD " + Libre("proveedor", "cod_proveedor");
            d.P.Direccion = "";
            d.P.Vigente = true;
            new BD_Proveedor().setProveedor(d.P, false);
            d.Cil.Cod_Cilindro = Libre("cilindros", "cod_cilindro");
            // 45 kg at 4 kg a day lasts 45 / 4 = 11.25 working days, the duration every order test
            // expects.
            d.Cil.Capacidad = "45"; d.Cil.Unidad_Medida = "KG"; d.Cil.Tipo = "CILINDRO";
            d.Cil.Descripcion = "CIL BD " + d.Cil.Cod_Cilindro;
            new BD_Cilindro().setCilindro(d.Cil);
            d.R.CodRed = Libre("red_de_gas", "cod_red", 900000);
            d.R.Nombre = "RED BD " + d.R.CodRed;
            d.R.Direccion = "CALLE " + d.R.CodRed;
            // RedGas_IngresaYActualiza expects this empty text to be read back as DBNull.
            d.R.Consumo_Esperado = "";
            d.R.Observacion = "prueba";
            d.R.Vigente = true;
            new BD_RedGas().setRedGas(d.R, new Obj_Comuna { Comuna = Comuna }, d.T, d.Cal, d.S, d.P, "Insertar");
            // One cylinder and no appliances, so the orders come from the cylinder alone.
            Configurar(d.R, new[] { d.Cil.Descripcion });
            d.A = Escuela(d.R, "ESC A " + d.R.CodRed);
            d.B = Escuela(d.R, "ESC B " + d.R.CodRed);
            Servicios(d.A, new[] { "PAE", "DESAYUNO", "100", "JUNAEB", "01-03-2027" }, new[] { "PAE", "ALMUERZO", "100", "JUNAEB", "01-03-2027" });
            // B's date carries a time, and the statistics still count its 50 lunches from the same
            // start.
            Servicios(d.B, new[] { "PAE", "ALMUERZO", "50", "JUNAEB", "01-03-2027 0:00:00" });
            return d;
        }

        static void Calcular(Red d)
        {
            // Orders for March 2027 in region 9; the network object fills two parameters of the
            // call.
            new BD_Orden().calcularOrden(d.R, d.R, new Obj_Periodo { Mes = "3", Anio = "2027" }, Reg(Region));
        }

        static DataRow[] Ordenes(Red d)
        {
            // The assertions below rely on these rows coming back in the order of their start
            // dates.
            return new BD_Orden().getOrdenes(d.R.CodRed, "Código Red de Gas", null).Rows.Cast<DataRow>().ToArray();
        }

        static DataRow Una(DataTable dt)
        {
            // Single fails on zero rows or on more than one, so it also proves that a save updated
            // the row instead of adding a second one.
            return dt.Rows.Cast<DataRow>().Single();
        }

        // ---- Master data: set, then get as the screens read it ----

        [Fact]
        public void Supervisor_IngresaYActualiza()
        {
            // Inserted in region 13, then saved again under the same code with a new name,
            // inactive and in region 5; Una below fails if the second call added a row.
            Obj_Supervisor s = new Obj_Supervisor { Cod_Supervisor = Libre("supervisor", "cod_supervisor", 900000), Vigente = true };
            s.Nombre = "SUP NUEVO " + s.Cod_Supervisor;
            new BD_Supervisor().setSupervisor(s, Reg("13"));
            s.Nombre = s.Nombre + " B";
            s.Vigente = false;
            new BD_Supervisor().setSupervisor(s, Reg("5"));

            DataRow f = Una(new BD_Supervisor().getSupervisores(s.Cod_Supervisor, "Código Supervisor", null));
            Assert.Equal(s.Nombre, f["Nombre Supervisor"]);
            Assert.Equal("5", f["Región"].ToString());
            Assert.False(bool.Parse(f["Vigente"].ToString()));
            // A supervisor created this way has no user name.
            Assert.Equal(DBNull.Value, f["Nombre de Usuario"]);
        }

        [Fact]
        public void Proveedor_IngresaConCodigoNuevoYActualiza()
        {
            // No code is set here; the code is read back from the row found by the unique name.
            Obj_Proveedor p = new Obj_Proveedor { Nombre = "PROV NUEVO " + Libre("proveedor", "cod_proveedor"), Direccion = "", Telefono1 = "", Telefono2 = "", Email = "", Vigente = true };
            new BD_Proveedor().setProveedor(p, false);
            DataRow f = Una(new BD_Proveedor().getProveedores(p.Nombre, "Nombre", null));
            // Empty texts are expected to be stored as null.
            Assert.Equal(DBNull.Value, f["Dirección"]);
            Assert.Equal(DBNull.Value, f["Email"]);

            p.Cod_Proveedor = f["Código Proveedor"].ToString();
            p.Direccion = "Calle 1";
            p.Email = "ventas@gas.cl";
            p.Vigente = false;
            new BD_Proveedor().setProveedor(p, true);
            f = Una(new BD_Proveedor().getProveedores(p.Cod_Proveedor, "Código Proveedor", null));
            // The address is expected in upper case, while the email keeps its case.
            Assert.Equal("CALLE 1", f["Dirección"]);
            Assert.Equal("ventas@gas.cl", f["Email"]);
            Assert.Equal("False", f["Vigente"].ToString());
        }

        [Fact]
        public void CilindrosYAparatos_IngresaYActualiza()
        {
            Obj_Cilindros c = new Obj_Cilindros { Cod_Cilindro = Libre("cilindros", "cod_cilindro"), Capacidad = "15", Unidad_Medida = "KG", Tipo = "CILINDRO" };
            c.Descripcion = "CIL NUEVO " + c.Cod_Cilindro;
            // Saving the same code a second time updates the capacity instead of adding a row.
            new BD_Cilindro().setCilindro(c);
            c.Capacidad = "11";
            new BD_Cilindro().setCilindro(c);
            Assert.Equal("11", new BD_Cilindro().getCilindros().Rows.Cast<DataRow>().Single(r => r["Descripción"].ToString() == c.Descripcion)["Capacidad"].ToString());

            Obj_Aparato a = new Obj_Aparato { Cod_Aparato = Libre("aparato", "cod_aparato"), Consumo_Diario = "1.5", Vigente = true };
            a.Descripcion = "BAÑO MARIA " + a.Cod_Aparato;
            // The appliance is tied to cylinder c, which then appears as the only cylinder listed
            // for it.
            new BD_Aparato().setAparato(a, c);
            Assert.Equal(new[] { c.Descripcion }, new BD_Cilindro().getDescripcionCilindros(a.Descripcion, null).Cast<string>());
            // Only the description is set; the test expects it to move the appliance to the
            // installation entry.
            new BD_Aparato().setAparato(a, new Obj_Cilindros { Descripcion = "CONECTADO A LA INSTALACION DE GAS" });

            DataRow f = new BD_Aparato().getAparatos().Rows.Cast<DataRow>().Single(r => r["Descripción"].ToString() == a.Descripcion);
            Assert.Equal("CONECTADO A LA INSTALACION DE GAS", f["Cilindro"]);
            Assert.Equal(1.5m, Convert.ToDecimal(f["Consumo Diario"]));
            Assert.Equal(a.Cod_Aparato, new BD_Aparato().getCodigoAparato(a.Descripcion));
            // 11 / 1.5 = 7.333…, expected with two decimals.
            Assert.Equal(7.33m, decimal.Parse(new BD_Orden().getDuracionCilindroAparato(a.Descripcion, c.Descripcion))); // 11 kg / 1.5 kg a day
        }

        [Fact]
        public void TablaConsumo_IngresaYActualiza()
        {
            Obj_Tabla_Consumo t = new Obj_Tabla_Consumo { Cod_Tabla = Libre("tabla_consumo", "cod_tabla"), Desayuno = "0.00001", Almuerzo = "0.05",
                Once = "0.02", Cena = "0.1", Raciones_Desde = "0", Raciones_Hasta = "10", Vigente = false };
            t.Descripcion = "TABLA NUEVA " + t.Cod_Tabla;
            // The second save, with the same code, changes only the upper limit of services.
            new BD_TablaConsumo().setTablaConsumo(t); // 0.00001 travels as 1E-05
            t.Raciones_Hasta = "20";
            new BD_TablaConsumo().setTablaConsumo(t);

            DataRow f = Una(new BD_TablaConsumo().getTablasConsumo(t.Cod_Tabla, "Código Tabla de Consumo", null));
            Assert.Equal(t.Descripcion, f["Descripción"]);
            // The factor must come back as exactly 0.00001, not rounded.
            Assert.Equal(0.00001m, Convert.ToDecimal(f["Factor Desayuno"]));
            Assert.Equal(0.1m, Convert.ToDecimal(f["Factor Cena"]));
            Assert.Equal("20", f["Servicios Hasta"].ToString());
        }

        [Fact]
        public void Calendario_FinesDeSemanaYFechasInhabiles()
        {
            Red d = NuevaRed();
            BD_Calendario cal = new BD_Calendario();
            // March-April 2027: 16 weekend days + the holiday
            DataTable f = cal.getFechasInhabiles(d.Cal.Cod_Calendario);
            // March and April 2027 have 8 weekend days each, plus the holiday.
            Assert.Equal(17, f.Rows.Count);
            Assert.Equal("miércoles", f.Rows.Cast<DataRow>().Single(r => ((DateTime)r["Fecha"]) == new DateTime(2027, 3, 10))["Día"]);
            Assert.Equal("sábado", f.Rows.Cast<DataRow>().Single(r => ((DateTime)r["Fecha"]) == new DateTime(2027, 3, 6))["Día"]);
            // Without the guard against doubles, the count below would be 32 instead of 16.
            cal.setFinDeSemana(d.Cal, false); // again: nothing doubled
            d.Cal.Fecha_Inhabil = "10-03-2027";
            cal.setFechasInhabiles(d.Cal, "Eliminar");
            Assert.Equal(16, cal.getFechasInhabiles(d.Cal.Cod_Calendario).Rows.Count);
            // Fechas por rango: the weekend of May 1st
            d.Cal.Fecha_Desde = "01-05-2027";
            d.Cal.Fecha_Hasta = "03-05-2027";
            cal.setFinDeSemana(d.Cal, true);
            // 01-05-2027 is a Saturday and 03-05-2027 a Monday, so only the 1st and 2nd are added,
            // though they fall after Fecha_Termino: 16 + 2 = 18.
            Assert.Equal(18, cal.getFechasInhabiles(d.Cal.Cod_Calendario).Rows.Count);

            d.Cal.Fecha_Termino = "31-12-2027";
            d.Cal.Vigente = false;
            // Same code, so this updates the end date and the active flag of the existing
            // calendar.
            cal.setCalendario(d.Cal);
            DataRow c = cal.getCalendarios(false).Rows.Cast<DataRow>().Single(r => r["Descripción"].ToString() == d.Cal.Descripcion);
            Assert.Equal("01-03-2027", c["Fecha Inicio"]);
            Assert.Equal("31-12-2027", c["Fecha Termino"]);
            // The holiday was removed above, so 01-03 to 11-03 counts the 1st to 5th and the 8th
            // to 11th: 9 days.
            Assert.Equal("9", new BD_Orden().getDuracionPorFechas("01-03-2027", "11-03-2027", d.R.CodRed));
        }

        [Fact]
        public void RedGas_IngresaYActualiza()
        {
            Red d = NuevaRed();
            DataRow[] filas = new BD_RedGas().getRedesGas(d.R.CodRed, "Código Red de Gas", null).Rows.Cast<DataRow>().ToArray();
            // One row per school of the network, A before B.
            Assert.Equal(new[] { d.A.Cod_Establecimiento, d.B.Cod_Establecimiento }, filas.Select(r => r["Código Establecimiento"].ToString()));
            Assert.Equal("TEMUCO", filas[0]["Comuna Red de Gas"].ToString().ToUpper());
            Assert.Equal(Region, filas[0]["Región Red de Gas"].ToString());
            Assert.Equal(d.T.Descripcion, filas[0]["Tabla de Consumo"]);
            Assert.Equal(DBNull.Value, filas[0]["Consumo Esperado"]);
            Assert.False(bool.Parse(filas[0]["Gas Manual"].ToString()));

            d.R.Calculo_Manual = true;
            d.R.Consumo_Esperado = "120";
            d.R.Observacion = "";
            // The table is chosen by its description "AUTOMÁTICO" only, with manual calculation on
            // and an expected consumption of 120.
            new BD_RedGas().setRedGas(d.R, new Obj_Comuna { Comuna = Comuna }, new Obj_Tabla_Consumo { Descripcion = "AUTOMÁTICO" }, d.Cal, d.S, d.P, "Actualizar");
            DataRow f = new BD_RedGas().getRedesGas(d.R.CodRed, "Código Red de Gas", null).Rows[0];
            Assert.Equal("Automático", f["Tabla de Consumo"]);
            Assert.Equal("120", f["Consumo Esperado"].ToString());
            // An empty observation is expected to be stored as null.
            Assert.Equal(DBNull.Value, f["Observación"]);
            Assert.True(new BD_RedGas().getGasManual(d.R.CodRed));
        }

        [Fact]
        public void Establecimiento_ActualizaYElCodigoRepetidoDaSuMensaje()
        {
            Red d = NuevaRed();
            d.A.ID_Sia = "77";
            d.A.Vigente = false;
            new BD_Establecimiento().setEstablecimiento(d.A, d.R, "Actualizar");
            DataRow f = Una(new BD_Establecimiento().getEstablecimientos(d.A.Cod_Establecimiento, "Código Establecimiento", null));
            Assert.Equal("77", f["ID Sia"].ToString());
            Assert.Equal("False", f["Establecimiento Vigente"].ToString());
            Assert.Equal(d.R.Nombre, f["Nombre de la Red de Gas"]);

            // Inserting A again with its own code must throw and show the duplicate-code message.
            Assert.Throws<S_GasExcepcion>(() => new BD_Establecimiento().setEstablecimiento(d.A, d.R, "Insertar"));
            Assert.Contains("El código de establecimiento ya existe", Dialogos.Todos);
        }

        [Fact]
        public void Servicios_LosQueTerminanPasanAlHistorial()
        {
            Red d = NuevaRed();
            BD_Racion r = new BD_Racion();
            // The screen saves all services again: the lunch stays, the breakfast ends
            Servicios(d.A, new[] { "PAE", "ALMUERZO", "100", "JUNAEB", "01-03-2027" });
            Func<DataTable> historial = () => r.getHistorialRaciones(d.A.Cod_Establecimiento, "Código Establecimiento", null);
            // Only the breakfast ended, so the history holds one row, ended today and started on
            // its original date.
            DataRow h = Una(historial());
            Assert.Equal("DESAYUNO", h["Tipo de Servicio"]);
            Assert.Equal("01-03-2027", h["Fecha de Comienzo"]);
            Assert.Equal(DateTime.Today.ToString("dd-MM-yyyy"), h["Fecha de Fin"]);
            Assert.Equal("ALMUERZO", Una(r.getRaciones(d.A.Cod_Establecimiento, "Código Establecimiento", null))["Tipo de Servicio"]);

            // After this, the test expects no services left in the network; A's history holds both
            // services and B's holds its lunch.
            r.delRacion(d.A, d.B, Reg(Region));
            Assert.Empty(r.getRaciones(d.R.CodRed, "Código Red de Gas", null).Rows);
            Assert.Equal(2, historial().Rows.Count);
            Assert.Single(r.getHistorialRaciones(d.B.Cod_Establecimiento, "Código Establecimiento", null).Rows);
        }

        [Fact]
        public void ConfiguracionRed_ReemplazaCilindrosYAparatos()
        {
            Red d = NuevaRed();
            Obj_Aparato a = new Obj_Aparato { Cod_Aparato = Libre("aparato", "cod_aparato"), Consumo_Diario = "2", Vigente = true };
            a.Descripcion = "HORNO " + a.Cod_Aparato;
            new BD_Aparato().setAparato(a, d.Cil);
            Configurar(d.R, new[] { d.Cil.Descripcion }, new[] { a.Descripcion, "3" });
            // An add that fails leaves the configuration as it was.
            Exception e = Assert.Throws<TargetInvocationException>(() => Configurar(d.R, new[] { d.Cil.Descripcion }, new[] { "NO EXISTE " + a.Cod_Aparato, "1" }));
            Assert.IsType<S_Excepcion>(e.InnerException);

            Assert.Equal(d.Cil.Descripcion, Una(new BD_RedGas().getCapacidades(d.R.CodRed, "Código Red de Gas", null))["Cilindro o Estanque"]);
            DataRow f = Una(new BD_RedGas().getCantidadAparatos(d.R.CodRed, "Código Red de Gas", null));
            Assert.Equal(a.Descripcion, f["Baño María o Aparato"]);
            Assert.Equal("3", f["Cantidad de Aparatos"].ToString());
            Assert.Equal(new[] { a.Descripcion }, new BD_Aparato().getDescripcionAparatos(d.R.CodRed).Cast<string>());

            a.Cantidad = "5";
            // "Modificar" changes only the quantity of the appliance already configured.
            new BD_RedGas().setCantidadAparatos(d.R, a, "Modificar");
            Assert.Equal("5", new BD_RedGas().getCapacidadAparatos(d.R).Rows[0]["Cantidad"].ToString());
            new BD_RedGas().setCantidadAparatos(d.R, a, "Eliminar");
            new BD_RedGas().setCapacidadCilindros(d.R, d.Cil, "Eliminar");
            // After both "Eliminar" calls, the network has no cylinders and no appliances.
            Assert.Empty(new BD_RedGas().getCapacidadAparatos(d.R).Rows);
            Assert.Empty(new BD_RedGas().getCapacidadCilindros(d.R).Rows);
        }

        [Fact]
        public void CambiarSupervisor_DeUnaRedYDeTodas()
        {
            Red d = NuevaRed();
            Obj_Supervisor otro = new Obj_Supervisor { Cod_Supervisor = Libre("supervisor", "cod_supervisor", 900000), Vigente = true };
            otro.Nombre = "SUP OTRO " + otro.Cod_Supervisor;
            new BD_Supervisor().setSupervisor(otro, Reg(Region));

            // true changes only the given network from d.S to otro.
            new BD_Supervisor().cambiarSupervisor(true, d.R, d.S, otro);
            Assert.Equal(otro.Nombre, new BD_Supervisor().getNombreSupervisorEncargado(d.R.CodRed)[0]);
            // false with an empty network is expected to move every network of otro back to d.S,
            // this one included.
            new BD_Supervisor().cambiarSupervisor(false, new Obj_Red_Gas(), otro, d.S);
            Assert.Equal(d.S.Nombre, new BD_Supervisor().getNombreSupervisorEncargado(d.R.CodRed)[0]);
        }

        [Fact]
        public void CambiarCalendario_DeUnaRedYDeLaRegion()
        {
            Red d = NuevaRed();
            Obj_Calendario_Programa otro = new Obj_Calendario_Programa { Cod_Calendario = Libre("calendario_programa", "cod_calendario"),
                Fecha_Inicio = "01-01-2028", Fecha_Termino = "31-12-2028", Vigente = true };
            otro.Descripcion = "CAL OTRO " + otro.Cod_Calendario;
            new BD_Calendario().setCalendario(otro);

            // true changes only this network; the region is not used for the check.
            new BD_Calendario().cambiarCalendario(true, d.R, d.Cal, otro, new Obj_Region());
            Assert.Equal(otro.Descripcion, new BD_Calendario().getDescripcionCalendarios(d.R.CodRed)[0]);
            // false with region 13 must leave this region 9 network untouched, so it keeps otro.
            new BD_Calendario().cambiarCalendario(false, new Obj_Red_Gas(), otro, d.Cal, Reg("13"));
            Assert.Equal(otro.Descripcion, new BD_Calendario().getDescripcionCalendarios(d.R.CodRed)[0]);
            // The same call for region 9 moves the network back to its first calendar.
            new BD_Calendario().cambiarCalendario(false, new Obj_Red_Gas(), otro, d.Cal, Reg(Region));
            Assert.Equal(d.Cal.Descripcion, new BD_Calendario().getDescripcionCalendarios(d.R.CodRed)[0]);
        }

        // ---- Orders ----

        /// <summary>
        /// 4 kg a day, 45 kg cylinder: 11.25 working days. Working days of March 2027: 1-5, 8, 9,
        /// 11, 12, 15-19, 22-26, 29-31 (the 10th is a holiday). Order 1 runs from the 1st to the
        /// 12th working day (17-03); order 2 from there (position 11.25) to the 23rd, 01-04; a
        /// third would start on 01-04, after the month.
        /// </summary>
        [Fact]
        public void CalcularOrdenes_OrdenesYFechasCalculadasAMano()
        {
            Red d = NuevaRed();
            // 45 kg / 4 kg a day = 11.25.
            Assert.Equal(11.25m, decimal.Parse(new BD_Orden().getDuracionCilindro(d.R.CodRed, d.Cil.Descripcion)));
            Calcular(d);

            Assert.Contains("Órdenes de compra de gas calculadas con éxito", Dialogos.Todos);
            DataRow[] o = Ordenes(d);
            // Each order starts where the one before ends, so 17-03 is both the end of the first
            // and the start of the second.
            Assert.Equal(new[] { "01-03-2027", "17-03-2027" }, o.Select(r => r["Fecha de duración desde"].ToString()));
            Assert.Equal(new[] { "17-03-2027", "01-04-2027" }, o.Select(r => r["Fecha de duración hasta"].ToString()));
            foreach (DataRow r in o)
            {
                Assert.Equal(11.25m, Convert.ToDecimal(r["Duración del Cilindro"]));
                Assert.Equal(45m, Convert.ToDecimal(r["Cantidad de Gas"]));
                Assert.Equal("AUTOMATICA", r["Tipo de Orden"]);
                Assert.Equal(d.T.Descripcion, r["Tabla de Consumo"]);
                Assert.Equal("3", r["Mes de Cálculo"].ToString());
                Assert.Equal("False", r["Impresa"].ToString());
            }
            // Recalculating replaces the unprinted orders of the month
            Calcular(d);
            // Still 2, not 4: the first two orders were not printed, so they were replaced.
            Assert.Equal(2, Ordenes(d).Length);
        }

        [Fact]
        public void Imprimir_LasOrdenesDelSupervisorUnaSolaVezYUnaOrden()
        {
            Red d = NuevaRed();
            Calcular(d);
            BD_Orden bd = new BD_Orden();
            // Rows are orders and columns are the print fields: 0 the order code (used below), 1
            // to 3 the network's name, code and address, 4 the commune, 5 the supervisor, 6 the
            // gas text, 7 the duration and 8 to 9 the dates.
            string[,] p = bd.getDatosImpresion(d.S.Cod_Supervisor, null);
            Assert.Equal(2, p.GetLength(0));
            Assert.Equal(10, p.GetLength(1));
            // The duration prints as "11,25" because the thread runs in the es-CL culture.
            Assert.Equal(new[] { d.R.Nombre, d.R.CodRed, d.R.Direccion, d.S.Nombre, "45 KG de gas (" + d.Cil.Descripcion + ")", "11,25", "01-03-2027", "17-03-2027" },
                new[] { p[0, 1], p[0, 2], p[0, 3], p[0, 5], p[0, 6], p[0, 7], p[0, 8], p[0, 9] });
            // Only the commune's letters are compared, not their case.
            Assert.Equal("TEMUCO", p[0, 4].ToUpper());
            Assert.All(Ordenes(d), r => Assert.Equal("True", r["Impresa"].ToString()));

            // Both orders are now printed, so the same call throws and shows its message.
            Assert.Throws<S_GasExcepcion>(() => bd.getDatosImpresion(d.S.Cod_Supervisor, null));
            Assert.Contains("No existen órdenes para imprimir", Dialogos.Todos);

            // A single order, picked by its code, is printed again even though it is already
            // printed.
            string[,] una = bd.getDatosImpresion(null, p[1, 0]);
            Assert.Equal(1, una.GetLength(0));
            Assert.Equal("01-04-2027", una[0, 9]);
        }

        [Fact]
        public void Desbloquear_PorPeriodoYPorOrden()
        {
            Red d = NuevaRed();
            Calcular(d);
            BD_Orden bd = new BD_Orden();
            bd.getDatosImpresion(d.S.Cod_Supervisor, null);
            // The return value is the count of orders unlocked for the supervisor in March 2027:
            // both printed orders.
            Assert.Equal("2", bd.desbloquearOrdenes(d.S, new Obj_Periodo { Mes = "3", Anio = "2027" }));
            Assert.All(Ordenes(d), r => Assert.Equal("False", r["Impresa"].ToString()));

            string cod = Ordenes(d)[0]["Código de Orden"].ToString();
            Obj_Orden_Compra o = new Obj_Orden_Compra { Cod_Orden = cod };
            // The order is unlocked already, so this only shows a message and does not throw.
            bd.desbloquearOrdenes(o);
            Assert.Contains("La orden " + cod + " no ha sido impresa", Dialogos.Todos);
            bd.getDatosImpresion(null, cod);
            bd.desbloquearOrdenes(o);
            Assert.Equal("False", Ordenes(d)[0]["Impresa"].ToString());

            // A supervisor name no run has used, so the lookup finds nothing; the last message
            // must end in " no existe".
            Assert.Throws<S_GasExcepcion>(() => bd.desbloquearOrdenes(new Obj_Supervisor { Nombre = "NADIE " + Ayuda.Unico() }, new Obj_Periodo { Mes = "3", Anio = "2027" }));
            Assert.Contains(" no existe", Dialogos.Textos.Last());
        }

        [Fact]
        public void AnularOrden_LaMarcaYNoSeImprime()
        {
            Red d = NuevaRed();
            Calcular(d);
            string cod = Ordenes(d)[0]["Código de Orden"].ToString();
            // Takes a list of order codes.
            new BD_Orden().anularOrden(new ArrayList { cod });

            Assert.Equal("True", Ordenes(d)[0]["Anulada"].ToString());
            // The cancelled order is left out of printing, so only 1 of the 2 rows remains.
            Assert.Equal(1, new BD_Orden().getDatosImpresion(d.S.Cod_Supervisor, null).GetLength(0));
        }

        [Fact]
        public void OrdenManual_SeGuardaImpresaYDevuelveLasColumnasDeImpresion()
        {
            Red d = NuevaRed();
            Calcular(d);
            Obj_Orden_Compra o = new Obj_Orden_Compra { Duracion = "7.5", Observacion_Manual = "Fuga reparada" };
            // Without dates it starts where the last order ends (01-04-2027); 8th working day: 12-04-2027
            string[,] p = new BD_Orden().setOrden(new Obj_Aparato { Descripcion = "Ninguno" }, d.Cil, d.R, o, false);
            Assert.Equal(new[] { d.R.CodRed, "7,5", "01-04-2027", "12-04-2027" }, new[] { p[0, 2], p[0, 7], p[0, 8], p[0, 9] });
            DataRow f = Una(new BD_Orden().getOrdenes(p[0, 0], "Código de Orden", null));
            Assert.Equal("MANUAL", f["Tipo de Orden"]);
            Assert.Equal("Fuga reparada", f["Observación"]);
            Assert.Equal("True", f["Impresa"].ToString());
            // The test expects month 4, the month in which the order starts, and the order saved
            // as printed already.
            Assert.Equal("4", f["Mes de Cálculo"].ToString());

            o.Fecha_Desde = "05-04-2027";
            o.Fecha_Hasta = "09-04-2027";
            o.Duracion = "5";
            // With true, the given dates and duration are kept as they are.
            p = new BD_Orden().setOrden(new Obj_Aparato { Descripcion = "Ninguno" }, d.Cil, d.R, o, true);
            Assert.Equal(new[] { "5", "05-04-2027", "09-04-2027" }, new[] { p[0, 7], p[0, 8], p[0, 9] });
        }

        [Fact]
        public void OrdenesEmitidas_PorRedDeLaRegionEnElPeriodo()
        {
            Red d = NuevaRed();
            Calcular(d);
            // The second order is cancelled before the count.
            new BD_Orden().anularOrden(new ArrayList { Ordenes(d)[1]["Código de Orden"] });
            // The period is today to today, in the es-CL short format, and the test expects it to
            // take in the orders just made.
            string hoy = DateTime.Today.ToShortDateString();
            DataRow f = new BD_Estadistica().getOrdenesEmitidas(Region, hoy, hoy).Rows.Cast<DataRow>()
                .Single(r => r["Código Red de Gas"].ToString() == d.R.CodRed);
            Assert.Equal(new[] { d.R.Nombre, d.S.Nombre, d.Cil.Descripcion, "2", "1", "KG" },
                new[] { "Nombre Red de Gas", "Supervisor", "Cilindro", "Órdenes Emitidas", "Órdenes Anuladas", "Unidad de Medida" }.Select(c => f[c].ToString()));
            // 45 kg is a single cylinder, so the cancelled order's gas is not part of the total.
            Assert.Equal(45m, Convert.ToDecimal(f["Total Gas Enviado"]));
            Assert.DoesNotContain(new BD_Estadistica().getOrdenesEmitidas("13", hoy, hoy).Rows.Cast<DataRow>(), r => r["Código Red de Gas"].ToString() == d.R.CodRed);
        }

        /// <summary>2 orders of 45 kg over the 23 working days 01-03..01-04; 4 kg a day for 250 services.</summary>
        [Fact]
        public void Estadisticas_DeLaRedGas()
        {
            Red d = NuevaRed();
            Calcular(d);
            DataRow f = Una(new BD_Estadistica().getEstadisticasRedGas(d.R.Nombre, "Nombre Red de Gas", null));
            // 2 × 45 = 90 kg sent; 4 kg × 23 days = 92 in theory; 90 / 4 = 22.5 theoretical days;
            // 90 / 23 / 250 ≈ 0.01565 real against 4 / 250 = 0.016 theoretical kg per service, a
            // difference of -0.00035; 100 + 100 + 50 = 250 services.
            Assert.Equal(new[] { 2m, 45m, 90m, 92m, 23m, 22.5m, 0.01565m, 0.016m, -0.00035m, 250m },
                new[] { "Total Cilindros", "Tamaño", "Total Kg Gas Enviado", "Total Kg. Gas Teorico", "Dias de Abastecimiento RG REAL", "Días de Abastecimiento RG Teorico",
                    "Kg/Servicio Diario REAL", "Kg/Servicio Diario Teorico", "SobreConsumo", "Total Servicios" }.Select(c => Convert.ToDecimal(f[c])));
            // A search by the network code with criterion "Cualquiera" must still return exactly
            // one row for this network.
            Assert.Single(new BD_Estadistica().getEstadisticasRedGas(d.R.CodRed, "Cualquiera", null).Rows.Cast<DataRow>(), r => r["Nombre Red de Gas"].ToString() == d.R.Nombre);
        }

        // ---- Activity log ----

        [Fact]
        public void Registro_AnotaQuienCambioQue()
        {
            Obj_Supervisor s = new Obj_Supervisor { Cod_Supervisor = Libre("supervisor", "cod_supervisor", 900000), Vigente = true };
            s.Nombre = "SUP REGISTRO " + s.Cod_Supervisor;
            new BD_Supervisor().setSupervisor(s, Reg("13"));
            s.Vigente = false;
            // Saving the same code again updates the row, so the log gets one "Insertar" and one
            // "Actualizar".
            new BD_Supervisor().setSupervisor(s, Reg("13"));

            DataRow[] filas = new BD_Util().getRegistro(s.Nombre).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "Actualizar", "Insertar" }, filas.Select(r => r["Acción Realizada"].ToString()).OrderBy(x => x));
            DataRow act = filas.Single(r => r["Acción Realizada"].ToString() == "Actualizar");
            // The log records the user logged in by Prueba.
            Assert.Equal("admin", act["Nombre Usuario"]);
            Assert.Equal("Supervisor", act["Sección Afectada"]);
            // The log keeps the column values as text before and after the change.
            Assert.Contains("vigente=1", act["Valor Original"].ToString());
            Assert.Contains("vigente=0", act["Valor Nuevo"].ToString());
            Assert.Equal(DateTime.Today, ((DateTime)act["Fecha Registro"]).Date);

            string hoy = DateTime.Today.ToShortDateString();
            // Filters come as pairs of column and value; the empty user name and the
            // today-to-today range must still match both entries.
            Assert.Equal(2, new BD_Util().getRegistro("Sección Afectada", "Supervisor", "Valor Nuevo", s.Nombre, "Nombre Usuario", "", "Fecha Registro", hoy, hoy).Rows.Count);
        }
    }
}
