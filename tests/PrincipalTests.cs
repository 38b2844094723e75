/*
 * Exercises the main window G_Principal by reaching into its private fields through reflection:
 * menu items are looked up by field name, clicked with PerformClick, and Application.DoEvents lets
 * the windows they open appear before Application.OpenForms is inspected. Logins go through
 * Conectar, which opens G_Conectar from the menu and fills it in. ConectarNuevo first inserts a
 * user over the existing connection and then disconnects, so the login really runs through the
 * window. Results are judged by S_NivelAcceso, the window title, each menu item's Available flag
 * and the texts gathered by Dialogos. The start-up test invokes Program.Main itself and closes the
 * window from a WinForms timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Control_de_Gas;
using Xunit;

namespace Control_de_Gas.Tests
{
    /// <summary>
    /// The main window: start-up through Program (splash, then G_Principal), logging in through
    /// G_Conectar with each role, Desconectar, every menu item, Acerca de and Buscar Actualizaciones.
    /// </summary>
    public class PrincipalTests : Prueba
    {
        const string Titulo = "Sistema de Control de Gas";

        static T Campo<T>(object o, string nombre)
        {
            // GetField returns null for a missing name, so a renamed field fails the test with a
            // NullReferenceException; a field of another type fails the cast.
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static ToolStripMenuItem Menu(G_Principal p, string nombre)
        {
            // Designer field names get the suffix appended, e.g. "conectar" becomes
            // "conectarToolStripMenuItem"; names with a numeric suffix such as
            // "imprimirToolStripMenuItem1" must go through Campo directly.
            return Campo<ToolStripMenuItem>(p, nombre + "ToolStripMenuItem");
        }

        static G_Principal Principal()
        {
            G_Principal p = new G_Principal();
            // Show plus DoEvents lets the form's Load run before the caller looks at menus or
            // title.
            p.Show();
            Application.DoEvents();
            return p;
        }

        static List<Form> Abiertas()
        {
            // Copies the open forms into a list, so callers can dispose forms while iterating
            // without altering the collection they enumerate.
            return Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>Logs in through the menu's G_Conectar; returns the window (disposed on success).</summary>
        static G_Conectar Conectar(G_Principal p, string usuario, string clave)
        {
            Menu(p, "conectar").PerformClick();
            Application.DoEvents();
            // Single fails the test if the click opened no login window or if more than one is
            // open.
            G_Conectar c = Abiertas().OfType<G_Conectar>().Single();
            Escribir(c, "textBox_servidor", Ayuda.Servidor);
            Escribir(c, "textBox_usuario", usuario);
            Escribir(c, "textBox_contrasena", clave);
            Clic(c, "button_conectar");
            // The window is returned whether or not the login succeeded; callers use IsDisposed to
            // tell which.
            return c;
        }

        /// <summary>
        /// Creates a user with the administrator's connection and logs in with it through
        /// G_Conectar: its first connect must change the password in G_CambiaPassword.
        /// </summary>
        G_Principal ConectarNuevo(string usuario, bool jefe)
        {
            Obj_Usuario u = new Obj_Usuario();
            u.Nombre_usuario = usuario;
            // The user starts with this password, and the test expects its first connect to force
            // a change.
            u.Contrasena = "Inicial.123";
            u.Jefe = jefe;
            u.Administrador = false;
            Obj_Supervisor s = new Obj_Supervisor();
            s.Nombre = "Ninguno";
            new BD_Usuario().setUsuario(u, s, "Insertar");
            // The insert uses the current connection; dropping it afterwards makes the window's
            // login start with no session.
            S_ConexionBD.Desconectar();

            G_Principal p = Principal();
            int cambios = 0;
            Dialogos.Otra = f =>
            {
                if (f is G_CambiaPassword && cambios++ == 0)
                {
                    Escribir(f, "textBox_nueva", "Nueva.4567");
                    Escribir(f, "textBox_confirmar", "Nueva.4567");
                    // No DoEvents here: the dialog's own loop must see that it closed.
                    ((Button)f.Controls.Find("button_aceptar", true).Single()).PerformClick();
                }
                // Every form handed over gets true.
                return true;
            };
            G_Conectar c = Conectar(p, usuario, "Inicial.123");
            Assert.Equal(1, cambios);
            Assert.Contains("Contraseña cambiada con éxito", Dialogos.Todos);
            // The old password no longer connects: the window stays open for the new one.
            Assert.False(c.IsDisposed);
            // No user is recorded yet, so the login with the old password did not complete.
            Assert.Null(S_NivelAcceso.Nombre_Usuario);
            Assert.True(c.Enabled && p.Enabled, "las ventanas siguen deshabilitadas tras G_CambiaPassword");
            Escribir(c, "textBox_contrasena", "Nueva.4567");
            Clic(c, "button_conectar");
            Assert.True(c.IsDisposed, Dialogos.Todos);
            Assert.Equal(Titulo + " - " + usuario, p.Text);
            return p;
        }

        [Fact]
        public void Inicio_MuestraElSplashYLuegoLaVentanaPrincipal()
        {
            // Program is reached by reflection: its private static splash field is watched and its
            // non-public Main is run.
            Type program = typeof(G_Principal).Assembly.GetType("Control_de_Gas.Program");
            FieldInfo splash = program.GetField("splash", BindingFlags.Static | BindingFlags.NonPublic);
            bool splashVisto = false;
            bool fin = false;
            Thread mirar = new Thread(() =>
            {
                while (!Volatile.Read(ref fin))
                {
                    if (splash.GetValue(null) != null) splashVisto = true;
                    Thread.Sleep(20);
                }
            });
            mirar.IsBackground = true;
            mirar.Start();

            string titulo = null;
            bool splashAlMostrar = true;
            int ticks = 0;
            // Ticks every 200 ms on the UI thread inside Main's message loop. The first tick that
            // sees a visible G_Principal records its title and whether splash was still set, then
            // closes it.
            System.Windows.Forms.Timer cerrar = new System.Windows.Forms.Timer { Interval = 200 };
            cerrar.Tick += delegate
            {
                G_Principal p = Abiertas().OfType<G_Principal>().FirstOrDefault();
                if (p != null && p.Visible && titulo == null)
                {
                    titulo = p.Text;
                    splashAlMostrar = splash.GetValue(null) != null;
                    p.Close();
                }
                else if (++ticks > 100)
                {
                    Abiertas().ForEach(f => f.Dispose());
                }
            };
            cerrar.Start();
            try
            {
                // Main is static and takes no arguments, hence the null target and null arguments;
                // exceptions it throws arrive wrapped in TargetInvocationException.
                program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally
            {
                // Runs even if Main throws, so the timer stops and the watcher thread ends.
                cerrar.Dispose();
                Volatile.Write(ref fin, true);
                mirar.Join();
            }

            Assert.True(splashVisto, "no se vio el splash");
            // StartsWith, because the title may carry a " - user" suffix.
            Assert.StartsWith(Titulo, titulo);
            // G_Principal_Load closed the splash before the window showed.
            Assert.False(splashAlMostrar, "el splash seguía abierto");
            // After Main returns, the field has been cleared.
            Assert.Null(splash.GetValue(null));
        }

        [Fact]
        public void Conectar_Administrador_MuestraSusMenus()
        {
            // Dropping the connection first makes the window open with no session, so
            // configuración starts hidden.
            S_ConexionBD.Desconectar();
            G_Principal p = Principal();
            Assert.False(Menu(p, "configuración").Available);

            G_Conectar c = Conectar(p, Ayuda.Administrador, Ayuda.Clave);

            Assert.True(c.IsDisposed);
            // A successful administrator login shows no message at all.
            Assert.Empty(Dialogos.Textos);
            Assert.Equal(Ayuda.Administrador, S_NivelAcceso.Nombre_Usuario);
            Assert.Equal(Titulo + " - admin", p.Text);
            // The Settings class is read by reflection; its server value must equal the server
            // typed in the login window.
            object ajustes = typeof(G_Principal).Assembly.GetType("Control_de_Gas.Properties.Settings").GetProperty("Default").GetValue(null);
            Assert.Equal(Ayuda.Servidor, ajustes.GetType().GetProperty("server").GetValue(ajustes));
            foreach (string m in new[] { "búsquedasYConsultas", "redGas", "gas", "configuración", "estadisticas", "usuarios", "centroDeGas", "calcular", "registroDeActividades" })
                Assert.True(Menu(p, m).Available, m);
            Assert.False(Campo<ToolStripMenuItem>(p, "imprimirToolStripMenuItem1").Available);
            // The version this program wrote for the user
            Assert.Equal(typeof(G_Principal).Assembly.GetName().Version.ToString(),
                new Util.S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select version from usuario where nombre_usuario='admin'")[0].ToString());
        }

        [Fact]
        public void Conectar_JefeNuevo_CambiaLaClaveYVeSusMenus()
        {
            G_Principal p = ConectarNuevo("jefe" + Ayuda.Unico(), true);

            foreach (string m in new[] { "búsquedasYConsultas", "redGas", "gas", "configuración", "calcular", "registroDeActividades", "centroDeGas", "calendarioProgramaDeAlimentación" })
                Assert.True(Menu(p, m).Available, m);
            // Menus a jefe must not see.
            foreach (string m in new[] { "estadisticas", "usuarios", "supervisores", "proveedor" })
                Assert.False(Menu(p, m).Available, m);
        }

        [Fact]
        public void Conectar_SupervisorNuevo_CambiaLaClaveYVeSusMenus()
        {
            // Neither jefe nor administrator, so the supervisor set of menus applies.
            G_Principal p = ConectarNuevo("super" + Ayuda.Unico(), false);

            foreach (string m in new[] { "búsquedasYConsultas", "redGas", "gas", "buscadorIntegral", "detalleDeLaOrdenDeGas", "configurar" })
                Assert.True(Menu(p, m).Available, m);
            Assert.True(Campo<ToolStripMenuItem>(p, "imprimirToolStripMenuItem1").Available);
            foreach (string m in new[] { "configuración", "calcular", "anular", "registroDeActividades", "estadisticas", "centroDeGas", "raciones" })
                Assert.False(Menu(p, m).Available, m);
        }

        [Fact]
        public void Conectar_ClaveErrada_MuestraElMensajeYNoConecta()
        {
            G_Principal p = Principal();
            G_Conectar c = Conectar(p, Ayuda.Administrador, "Errada.999");

            // Exactly one message, with this text.
            Assert.Equal(new[] { "Error al conectar, verifique su nombre de usuario y contraseña" }, Dialogos.Textos);
            Assert.False(c.IsDisposed);
            // A failed attempt empties the password box but keeps the window open for a retry.
            Assert.Equal("", ((TextBox)c.Controls.Find("textBox_contrasena", true).Single()).Text);
            Assert.Null(S_NivelAcceso.Nombre_Usuario);
            Assert.Equal(Titulo, p.Text);
            Assert.False(Menu(p, "configuración").Available);
            Assert.False(Menu(p, "redGas").Available);
        }

        [Fact]
        public void Desconectar_OcultaLosMenus()
        {
            G_Principal p = Principal();
            Assert.True(Menu(p, "configuración").Available);

            Menu(p, "desconectar").PerformClick();

            Assert.Null(S_NivelAcceso.Nombre_Usuario);
            Assert.Equal(Titulo, p.Text);
            foreach (string m in new[] { "búsquedasYConsultas", "redGas", "gas", "configuración" })
                Assert.False(Menu(p, m).Available, m);
            // File and help menus stay available with no session.
            Assert.True(Menu(p, "archivo").Available);
            Assert.True(Menu(p, "ayuda").Available);
        }

        [Fact]
        public void CadaItemDelMenu_AbreSuVentana()
        {
            string[,] items = {
                { "conectar", "G_Conectar" }, { "buscadorIntegral", "G_BuscadorIntegral" },
                { "centroDeBúsquedas", "G_CentroBusqueda" }, { "registroDeActividades", "G_Registro" },
                { "estadisticas", "G_Estadistica" }, { "agregar", "G_OrdenCompra" },
                { "imprimir", "GP_OrdenCompra" }, { "desbloquearImpresiónDeÓrdenes", "G_DesbloquearOrdenes" },
                { "calcular", "G_CalcularOrdenes" }, { "anular", "G_AnularOrden" },
                { "detalleDeLaOrdenDeGas", "G_DetalleOrden" }, { "centroDeGas", "G_CentroGas" },
                { "ingresarToolStripMenuItem1", "G_RedGas" }, { "actualizarToolStripMenuItem1", "G_RedGas" },
                { "importarToolStripMenuItem2", "SG_Importar" }, { "configurar", "G_ConfigurarRedGas" },
                { "cambiarSupervisor", "G_CambiarSupervisor" }, { "cambiarCalendario", "G_CambiarCalendario" },
                { "detalleRedDeGas", "G_DetalleRedGas" }, { "ingresar", "G_Establecimiento" },
                { "actualizar", "G_Establecimiento" }, { "importar", "SG_Importar" },
                { "detalleEstablecimiento", "G_DetalleEstablecimiento" },
                { "agregarOActualizarToolStripMenuItem1", "G_Raciones" }, { "eliminarMasivamente", "G_RacionesEliminar" },
                { "importarToolStripMenuItem1", "SG_Importar" }, { "agregarOActualizarToolStripMenuItem2", "G_Calendario" },
                { "fechasInhábiles", "G_FechasInhabiles" }, { "agregarToolStripMenuItem1", "G_Usuario" },
                { "actualizarOEliminar", "G_Usuario" }, { "supervisores", "G_Supervisor" },
                { "cilindrosYDepositos", "G_Cilindros" }, { "bañosMaría", "G_Aparato" },
                { "tablasDeConsumo", "G_TablaConsumo" }, { "proveedor", "G_Proveedor" },
            };
            List<string> modales = new List<string>();
            Dialogos.Otra = f => { modales.Add(f.Name); f.DialogResult = DialogResult.Cancel; return true; };
            G_Principal p = Principal();
            List<string> faltan = new List<string>();
            for (int i = 0; i < items.GetLength(0); i++)
            {
                string campo = items[i, 0].Contains("ToolStripMenuItem") ? items[i, 0] : items[i, 0] + "ToolStripMenuItem";
                Campo<ToolStripMenuItem>(p, campo).PerformClick();
                Application.DoEvents();
                // Everything besides p counts as new. The expected type must be visible and owned
                // by p, and all new forms are disposed, so each item is checked from a clean
                // state.
                List<Form> nuevas = Abiertas().Where(f => f != p).ToList();
                if (!nuevas.Any(f => f.GetType().Name == items[i, 1] && f.Visible && f.Owner == p))
                    faltan.Add(campo + " -> " + items[i, 1]);
                nuevas.ForEach(f => f.Dispose());
                Application.DoEvents();
            }
            // Misses are collected and asserted once, so a single run reports every broken item.
            Assert.Empty(faltan);
            Assert.Empty(modales);
        }

        [Fact]
        public void AcercaDe_MuestraLaVersionYElHistorial_ySinArchivoSuMensaje()
        {
            // The file read at run time lives in StartupPath. The copy beside the test assembly
            // supplies the expected text, and any existing file is saved for the finally block.
            string archivo = Path.Combine(Application.StartupPath, "VersionHistory.txt");
            string copia = Path.Combine(Path.GetDirectoryName(typeof(PrincipalTests).Assembly.Location), "VersionHistory.txt");
            string original = File.Exists(archivo) ? File.ReadAllText(archivo) : null;
            G_Principal p = Principal();
            try
            {
                File.Copy(copia, archivo, true);
                Menu(p, "acercaDe").PerformClick();
                Application.DoEvents();
                Form a = Abiertas().Single(f => f.GetType().Name == "G_AcercaDe");
                // Line endings and trailing whitespace are normalised, since a RichTextBox stores
                // bare \n.
                Assert.Equal(File.ReadAllText(copia).Replace("\r", "").TrimEnd(), a.Controls.Find("richTextBox_versiones", true).Single().Text.Replace("\r", "").TrimEnd());
                Assert.Contains(typeof(G_Principal).Assembly.GetName().Version.ToString(), a.Controls.Find("label_version", true).Single().Text);
                a.Dispose();

                // With the file gone, the menu must show the message and open no G_AcercaDe.
                File.Delete(archivo);
                Menu(p, "acercaDe").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "No se puede encontrar el archivo: VersionHistory.txt" }, Dialogos.Textos);
                Assert.DoesNotContain(Abiertas(), f => f.GetType().Name == "G_AcercaDe");
            }
            finally
            {
                // Puts back the earlier file, or removes the copy if none existed.
                if (original != null) File.WriteAllText(archivo, original);
                else if (File.Exists(archivo)) File.Delete(archivo);
            }
        }

        [Fact]
        public void BuscarActualizaciones_FueraDeClickOnce_MuestraSuMensaje()
        {
            // Run from the test host, the update search is expected to report the error and open
            // no G_Actualizacion.
            G_Principal p = Principal();
            Menu(p, "buscarActualizaciones").PerformClick();
            Application.DoEvents();

            Assert.Equal(new[] { "Error, no se puede buscar actualizaciones para este tipo de instalación" }, Dialogos.Textos);
            Assert.DoesNotContain(Abiertas(), f => f.GetType().Name == "G_Actualizacion");
        }
    }
}
