/*
 * Drives each configuration window through its own controls using the Prueba helpers, then reads
 * back through the BD_ classes to confirm what was stored. Descriptions and names carry
 * Ayuda.Unico, so rows left by earlier runs on the same database cannot match. Tests of refused
 * input count rows before and after and expect exactly one message in Dialogos.Textos. Tests that
 * need a new code compute the expected value first with Maximo and compare it with what
 * button_asignar writes into the window.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_de_Gas;
using Xunit;

namespace Control_de_Gas.Tests
{
    /// <summary>
    /// Configuración windows: G_Cilindros, G_Aparato, G_TablaConsumo, G_Proveedor, G_Calendario,
    /// G_FechasInhabiles and G_Usuario, driven through their own controls.
    /// </summary>
    public class ConfiguracionTests : Prueba
    {
        /// <summary>
        /// Compares the ToString of both sides, so an int code matches a numeric or text column;
        /// for example valor 7 matches a cell holding "7". It returns every match, and callers use
        /// Single to assert exactly one.
        /// </summary>
        static DataRow[] Filas(DataTable dt, string columna, object valor)
        {
            return dt.Rows.Cast<DataRow>().Where(r => r[columna].ToString() == valor.ToString()).ToArray();
        }

        static int Maximo(ArrayList codigos)
        {
            // Parses each code as an int and takes the largest, or 0 for an empty list. The
            // comparison is numeric, not textual: for codes "3" and "12" it gives 12, so Maximo +
            // 1 is 13.
            return codigos.Cast<object>().Select(c => int.Parse(c.ToString())).DefaultIfEmpty(0).Max();
        }

        // ---- G_Cilindros ----

        [Fact]
        public void Cilindros_GuardaUnCilindroNuevo()
        {
            // A unique description is the only way the test finds its own row, since the stored
            // code is not known in advance.
            string descripcion = "PRUEBA CILINDRO " + Ayuda.Unico();
            Form f = Abrir(new G_Cilindros());
            Escribir(f, "textBox_capacidad", "45");
            Escribir(f, "comboBox_unidadMedida", "Kg");
            Escribir(f, "textBox_descripcion", descripcion);
            Escribir(f, "comboBox_tipo", "CILINDRO");
            Clic(f, "button_guardar");

            Assert.Contains("Cilindro guardado con éxito", Dialogos.Todos);
            // Single fails if the save stored no row or more than one row with this description.
            DataRow fila = Filas(new BD_Cilindro().getCilindros(), "Descripción", descripcion).Single();
            Assert.Equal("45", fila["Capacidad"].ToString());
            Assert.Equal("Kg", fila["Unidad de Medida"].ToString());
            Assert.Equal("CILINDRO", fila["Tipo"].ToString());
            // The window lists it
            Assert.Single(Filas((DataTable)C<DataGridView>(f, "dataGridView_cilindros").DataSource, "Descripción", descripcion));
        }

        [Fact]
        public void Cilindros_SinDescripcionMuestraElMensajeYNoGuarda()
        {
            int antes = new BD_Cilindro().getCilindros().Rows.Count;
            Form f = Abrir(new G_Cilindros());
            Escribir(f, "textBox_capacidad", "15");
            Escribir(f, "comboBox_unidadMedida", "Kg");
            Escribir(f, "comboBox_tipo", "CILINDRO");
            Clic(f, "button_guardar");

            // The whole message list must be just this one text, so validation stopped before any
            // success message, and the row count shows nothing was stored.
            Assert.Equal(new[] { "La descripción del cilindro no debe estar vacía" }, Dialogos.Textos);
            Assert.Equal(antes, new BD_Cilindro().getCilindros().Rows.Count);
        }

        // ---- G_Aparato ----

        [Fact]
        public void Aparato_GuardaAparatosNuevosConCodigosPropios()
        {
            string descripcion = "PRUEBA APARATO " + Ayuda.Unico();
            string otra = "PRUEBA APARATO " + Ayuda.Unico();
            Form f = Abrir(new G_Aparato());
            Escribir(f, "textBox_descripcion", descripcion);
            // Picks the first cylinder in the list; the stored row is expected to show the
            // cylinder "CONECTADO A LA INSTALACION DE GAS".
            C<ComboBox>(f, "comboBox_cilindro").SelectedIndex = 0;
            // A comma decimal separator is accepted: "1,25" is expected back as 1.25. The second
            // aparato uses a dot.
            Escribir(f, "textBox_consumoDiario", "1,25");
            Clic(f, "button_guardar");
            // A second new one must not take the first one's place
            Escribir(f, "textBox_descripcion", otra);
            Escribir(f, "textBox_consumoDiario", "0.5");
            Clic(f, "button_guardar");

            Assert.Contains("Aparato guardado con éxito", Dialogos.Todos);
            DataTable aparatos = new BD_Aparato().getAparatos();
            DataRow fila = Filas(aparatos, "Descripción", descripcion).Single();
            Assert.Equal("CONECTADO A LA INSTALACION DE GAS", fila["Cilindro"].ToString());
            Assert.Equal(1.25m, Convert.ToDecimal(fila["Consumo Diario"]));
            Assert.True(bool.Parse(fila["Vigente"].ToString()));
            DataRow segunda = Filas(aparatos, "Descripción", otra).Single();
            // Saving twice from the same open window must give two different codes, and
            // getCodigoAparato must map the first description back to its own code.
            Assert.NotEqual(fila["Código Aparato"].ToString(), segunda["Código Aparato"].ToString());
            Assert.Equal(fila["Código Aparato"].ToString(), new BD_Aparato().getCodigoAparato(descripcion));
        }

        // ---- G_TablaConsumo ----

        [Fact]
        public void TablaConsumo_GuardaUnaTablaNuevaConElSiguienteCodigo()
        {
            string descripcion = "PRUEBA TABLA " + Ayuda.Unico();
            // The expected code is the highest existing table code plus one, read before the
            // window opens.
            int siguiente = Maximo(new BD_TablaConsumo().getCodigosTablasConsumo(false)) + 1;
            Form f = Abrir(new G_TablaConsumo());
            // button_asignar writes the next code into textBox_codTabla; the assert checks it
            // matches the computed value.
            Clic(f, "button_asignar");
            Assert.Equal(siguiente.ToString(), C<TextBox>(f, "textBox_codTabla").Text);
            Escribir(f, "textBox_descripcion", descripcion);
            // Factors mix comma and dot separators; "0,125" must be stored as 0.125 and "0.5" as
            // 0.5.
            Escribir(f, "textBox_desayuno", "0,25");
            Escribir(f, "textBox_almuerzo", "0.5");
            Escribir(f, "textBox_once", "0,125");
            Escribir(f, "textBox_cena", "1");
            Escribir(f, "textBox_serviciosDesde", "1");
            Escribir(f, "textBox_serviciosHasta", "100");
            Clic(f, "button_guardar");

            Assert.Contains("Tabla de consumo guardada con éxito", Dialogos.Todos);
            DataRow fila = Filas(new BD_TablaConsumo().getTablasConsumo(), "Código Tabla", siguiente).Single();
            Assert.Equal(descripcion, fila["Descripción"].ToString());
            Assert.Equal(0.5m, Convert.ToDecimal(fila["Factor Almuerzo"]));
            Assert.Equal(0.125m, Convert.ToDecimal(fila["Factor Once"]));
            Assert.Equal("100", fila["Servicios Hasta"].ToString());
        }

        [Fact]
        public void TablaConsumo_SinFactorMuestraElMensajeYNoGuarda()
        {
            // The almuerzo factor is left empty while every other field is filled, so the only
            // refusal is for that factor.
            int antes = new BD_TablaConsumo().getTablasConsumo().Rows.Count;
            Form f = Abrir(new G_TablaConsumo());
            Clic(f, "button_asignar");
            Escribir(f, "textBox_descripcion", "PRUEBA TABLA " + Ayuda.Unico());
            Escribir(f, "textBox_desayuno", "0,25");
            Escribir(f, "textBox_once", "0,25");
            Escribir(f, "textBox_cena", "0,25");
            Escribir(f, "textBox_serviciosDesde", "1");
            Escribir(f, "textBox_serviciosHasta", "10");
            Clic(f, "button_guardar");

            Assert.Equal(new[] { "El factor de almuerzos no puede estar vacío" }, Dialogos.Textos);
            Assert.Equal(antes, new BD_TablaConsumo().getTablasConsumo().Rows.Count);
        }

        // ---- G_Proveedor ----

        [Fact]
        public void Proveedor_GuardaUnProveedorNuevoYLoActualiza()
        {
            string nombre = "PRUEBA PROVEEDOR " + Ayuda.Unico();
            Form f = Abrir(new G_Proveedor());
            Escribir(f, "textBox_nombre", nombre);
            Escribir(f, "textBox_telefono1", "221234567");
            Escribir(f, "textBox_email", "gas@prueba.cl");
            Clic(f, "button_guardar");

            Assert.Contains("Proveedor guardado con éxito", Dialogos.Todos);
            // Searching by the unique name in the "Nombre" column must return exactly one row.
            DataRow fila = new BD_Proveedor().getProveedores(nombre, "Nombre", null).Rows.Cast<DataRow>().Single();
            Assert.Equal("221234567", fila["Teléfono1"].ToString());
            Assert.Equal("gas@prueba.cl", fila["Email"].ToString());

            // Pick it from the list, change it and save again: same code, new data
            Escribir(f, "textBox_busqueda", nombre);
            Clic(f, "button_filtro");
            ElegirFila(f, "dataGridView_proveedores");
            Assert.Equal(fila["Código Proveedor"].ToString(), C<TextBox>(f, "textBox_codProveedor").Text);
            // Choosing the row loads the stored supplier back into the boxes; the address was
            // never entered, so its box is empty.
            Assert.Equal("", C<TextBox>(f, "textBox_direccion").Text);
            Escribir(f, "textBox_direccion", "Av. Prueba 123");
            C<CheckBox>(f, "checkBox_vigente").Checked = false;
            Clic(f, "button_guardar");

            DataRow nueva = new BD_Proveedor().getProveedores(nombre, "Nombre", null).Rows.Cast<DataRow>().Single();
            // The same supplier code after the second save means the row was updated, not inserted
            // again. The address comes back upper-cased and Vigente false.
            Assert.Equal(fila["Código Proveedor"].ToString(), nueva["Código Proveedor"].ToString());
            Assert.Equal("AV. PRUEBA 123", nueva["Dirección"].ToString());
            Assert.False(bool.Parse(nueva["Vigente"].ToString()));
        }

        // ---- G_Calendario ----

        [Fact]
        public void Calendario_GuardaUnCalendarioNuevoYSusFinesDeSemana()
        {
            string descripcion = "PRUEBA CALENDARIO " + Ayuda.Unico();
            // Same next-code rule as the consumption tables, applied to calendar codes.
            int siguiente = Maximo(new BD_Calendario().getCodigoCalendarios(false)) + 1;
            Form f = Abrir(new G_Calendario());
            Clic(f, "button_asignar");
            Assert.Equal(siguiente.ToString(), C<TextBox>(f, "textBox_codCalendario").Text);
            // Masked date boxes take day-month-year; the end date, with day 31, only parses in
            // that order.
            Escribir(f, "maskedTextBox_fechaInicio", "01-03-2027");
            Escribir(f, "maskedTextBox_fechaTermino", "31-03-2027");
            Escribir(f, "textBox_descripcion", descripcion);
            // With checkBox_finesDeSemana set, saving also stores every Saturday and Sunday in the
            // range as a non-working date.
            C<CheckBox>(f, "checkBox_finesDeSemana").Checked = true;
            Clic(f, "button_guardar");

            Assert.Contains("Calendario guardado con éxito", Dialogos.Todos);
            DataRow fila = Filas(new BD_Calendario().getCalendarios(), "Código Calendario", siguiente).Single();
            Assert.Equal(descripcion, fila["Descripción"].ToString());
            Assert.Equal(new DateTime(2027, 3, 1), ((DateTime)fila["Fecha Inicio"]).Date);
            Assert.Equal(new DateTime(2027, 3, 31), ((DateTime)fila["Fecha Término"]).Date);
            // Saturdays and Sundays of March 2027 became non-working dates
            var finesDeSemana = Enumerable.Range(1, 31).Select(d => new DateTime(2027, 3, d))
                .Where(d => d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday).ToList();
            // The stored dates are sorted so they compare in order with the weekend list built
            // above.
            var fechas = new BD_Calendario().getFechasInhabiles(siguiente.ToString()).Rows.Cast<DataRow>()
                .Select(r => ((DateTime)r["Fecha"]).Date).OrderBy(d => d).ToList();
            Assert.Equal(finesDeSemana, fechas);
        }

        [Fact]
        public void Calendario_SinFechaDeInicioMuestraElMensajeYNoGuarda()
        {
            // The start date is left empty while the end date and description are filled, so the
            // only refusal is for the start date.
            int antes = new BD_Calendario().getCalendarios().Rows.Count;
            Form f = Abrir(new G_Calendario());
            Clic(f, "button_asignar");
            Escribir(f, "maskedTextBox_fechaTermino", "31-12-2027");
            Escribir(f, "textBox_descripcion", "PRUEBA CALENDARIO " + Ayuda.Unico());
            Clic(f, "button_guardar");

            Assert.Equal(new[] { "La fecha de inicio no debe estar vacía" }, Dialogos.Textos);
            Assert.Equal(antes, new BD_Calendario().getCalendarios().Rows.Count);
        }

        // ---- G_FechasInhabiles ----

        [Fact]
        public void FechasInhabiles_AgregaYEliminaUnaFechaConSuDia()
        {
            // The calendar is stored directly through setCalendario with the next free code, so
            // the test depends only on G_FechasInhabiles.
            Obj_Calendario_Programa c = new Obj_Calendario_Programa();
            c.Cod_Calendario = (Maximo(new BD_Calendario().getCodigoCalendarios(false)) + 1).ToString();
            c.Fecha_Inicio = "01-03-2027";
            c.Fecha_Termino = "30-06-2027";
            c.Descripcion = "PRUEBA FECHAS " + Ayuda.Unico();
            c.Vigente = true;
            new BD_Calendario().setCalendario(c);

            Form f = Abrir(new G_FechasInhabiles());
            // Selecting the code in the combo fills label_descripcion with the stored description.
            C<ComboBox>(f, "comboBox_calendario").SelectedItem = c.Cod_Calendario;
            Assert.Equal(c.Descripcion, C<Label>(f, "label_descripcion").Text);
            Escribir(f, "maskedTextBox_fecha", "15-04-2027");
            Clic(f, "button_agregar");

            DataTable fechas = new BD_Calendario().getFechasInhabiles(c.Cod_Calendario);
            Assert.Equal(new DateTime(2027, 4, 15), ((DateTime)fechas.Rows.Cast<DataRow>().Single()["Fecha"]).Date);
            DataGridView grilla = C<DataGridView>(f, "dataGridView_fechas");
            Assert.Equal(1, grilla.Rows.Count);
            // The grid's "Día" column shows the weekday name of the added date in Spanish; the
            // comparison ignores case.
            Assert.Equal("jueves", grilla.Rows[0].Cells["Día"].Value.ToString(), StringComparer.OrdinalIgnoreCase);

            // The selected row is the one removed. Both the stored dates and the grid must then be
            // empty.
            grilla.Rows[0].Selected = true;
            Clic(f, "button_eliminar");
            Assert.Equal(0, new BD_Calendario().getFechasInhabiles(c.Cod_Calendario).Rows.Count);
            Assert.Equal(0, grilla.Rows.Count);
        }

        // ---- G_Usuario ----

        [Fact]
        public void Usuario_InsertaUnJefe()
        {
            string nombre = "prueba" + Ayuda.Unico();
            // The constructor argument picks the mode. "Insertar" takes a typed name, while
            // "Actualizar" picks an existing name from comboBox_nombreUsuario.
            Form f = Abrir(new G_Usuario("Insertar"));
            Escribir(f, "textBox_nombreUsuario", nombre);
            Escribir(f, "textBox_contrasena", "Prueba.2026x");
            C<RadioButton>(f, "radioButton_jefe").Checked = true;
            Clic(f, "button_guardar");

            Assert.Contains("Usuario guardado con éxito", Dialogos.Todos);
            // In the first row, column 0 holds the supervisor name, column 1 the Jefe flag and
            // column 2 the administrator flag, as text that bool.Parse reads.
            string[,] datos = new BD_Usuario().getDatosUsuarios(nombre);
            Assert.Equal("Ninguno", datos[0, 0]);
            Assert.True(bool.Parse(datos[0, 1]));
            Assert.False(bool.Parse(datos[0, 2]));
            // After a successful insert, the name box is cleared for the next user.
            Assert.Equal("", C<TextBox>(f, "textBox_nombreUsuario").Text);
        }

        [Fact]
        public void Usuario_ActualizaYEliminaUnUsuario()
        {
            string nombre = "prueba" + Ayuda.Unico();
            Obj_Usuario u = new Obj_Usuario();
            u.Nombre_usuario = nombre;
            u.Contrasena = "Prueba.2026x";
            u.Jefe = true;
            Obj_Supervisor s = new Obj_Supervisor();
            s.Nombre = "Ninguno";
            new BD_Usuario().setUsuario(u, s, "Insertar");

            Form f = Abrir(new G_Usuario("Actualizar"));
            // Selecting a name loads its roles into the radio buttons; the Jefe one must come up
            // checked.
            C<ComboBox>(f, "comboBox_nombreUsuario").SelectedItem = nombre;
            Assert.True(C<RadioButton>(f, "radioButton_jefe").Checked);
            C<RadioButton>(f, "radioButton_administrador").Checked = true;
            Clic(f, "button_guardar");

            Assert.Contains("Usuario guardado con éxito", Dialogos.Todos);
            string[,] datos = new BD_Usuario().getDatosUsuarios(nombre);
            Assert.False(bool.Parse(datos[0, 1]));
            Assert.True(bool.Parse(datos[0, 2]));

            // Deleting asks for confirmation with the user's name. The name must then be gone both
            // from the stored names and from the window's combo.
            Clic(f, "button_eliminar");
            Assert.Contains("¿Desea eliminar el usuario " + nombre + "?", Dialogos.Todos);
            Assert.DoesNotContain(nombre, new BD_Usuario().getNombresUsuarios().Cast<object>().Select(o => o.ToString()));
            Assert.DoesNotContain(nombre, C<ComboBox>(f, "comboBox_nombreUsuario").Items.Cast<object>().Select(o => o.ToString()));
        }

        [Fact]
        public void Usuario_NombreExistenteMuestraElMensaje15025()
        {
            Form f = Abrir(new G_Usuario("Insertar"));
            // Reusing the administrator's name is refused, and the administrator flag stays true,
            // so the jefe choice overwrote nothing.
            Escribir(f, "textBox_nombreUsuario", Ayuda.Administrador);
            Escribir(f, "textBox_contrasena", "Prueba.2026x");
            C<RadioButton>(f, "radioButton_jefe").Checked = true;
            Clic(f, "button_guardar");

            Assert.Equal(new[] { "Ese nombre de usuario ya existe" }, Dialogos.Textos);
            // The administrator is still an administrator
            Assert.True(bool.Parse(new BD_Usuario().getDatosUsuarios(Ayuda.Administrador)[0, 2]));
        }

        [Fact]
        public void Usuario_ContrasenaSimpleMuestraElMensaje15118YNoGuarda()
        {
            string nombre = "prueba" + Ayuda.Unico();
            Form f = Abrir(new G_Usuario("Insertar"));
            Escribir(f, "textBox_nombreUsuario", nombre);
            Escribir(f, "textBox_contrasena", "simple");
            C<RadioButton>(f, "radioButton_jefe").Checked = true;
            Clic(f, "button_guardar");

            // Exactly one message, a refusal, with no success message, and the name is not among
            // the stored users.
            Assert.Single(Dialogos.Textos);
            Assert.StartsWith("La contraseña es muy simple", Dialogos.Textos[0]);
            Assert.DoesNotContain(nombre, new BD_Usuario().getNombresUsuarios().Cast<object>().Select(o => o.ToString()));
        }
    }
}
