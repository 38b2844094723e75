/*
 * Tests login and user accounts, with checks that read what the data layer stored. A wrong
 * password throws S_GasExcepcion and leaves no session and no connection. A new user's first login
 * opens G_CambiaPassword, and that login ends without a session, so only the new password works
 * afterwards. The role follows the Jefe flag or the linked supervisor. BD_Usuario.setUsuario
 * refuses duplicate names, simple passwords and a second user for the same supervisor.
 * Dialogos.Otra is set before Conectar to drive whatever window opens, and Dialogos.Textos holds
 * the message texts the tests check.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Control_de_Gas.Tests
{
    public class ConexionTests : Prueba
    {
        /// <summary>
        /// Stores a supervisor in region "13" and returns it so a later setUsuario can link a user
        /// to it; both code and name come from Ayuda.Unico, so no earlier row collides with them.
        /// </summary>
        static Obj_Supervisor NuevoSupervisor()
        {
            Obj_Supervisor s = new Obj_Supervisor();
            s.Cod_Supervisor = Ayuda.Unico().ToString();
            s.Nombre = "SUPERVISOR " + s.Cod_Supervisor;
            s.Vigente = true;
            Obj_Region r = new Obj_Region();
            r.Cod_Region = "13";
            new BD_Supervisor().setSupervisor(s, r);
            return s;
        }

        /// <summary>
        /// Builds the user only in memory; nothing is stored until setUsuario is called, and the
        /// "u" prefix plus Ayuda.Unico keeps the name unique.
        /// </summary>
        static Obj_Usuario NuevoUsuario(string clave, bool jefe)
        {
            Obj_Usuario u = new Obj_Usuario();
            u.Nombre_usuario = "u" + Ayuda.Unico();
            u.Contrasena = clave;
            u.Jefe = jefe;
            return u;
        }

        /// <summary>
        /// Placeholder supervisor for users without one; only the name is set, and
        /// Usuario_InsertaUnJefe expects getDatosUsuarios to return this same name for such a user.
        /// </summary>
        static Obj_Supervisor Ninguno()
        {
            Obj_Supervisor s = new Obj_Supervisor();
            s.Nombre = "Ninguno";
            return s;
        }

        [Fact]
        public void ElAdministradorSeConectaConSuClave()
        {
            // The session open when the test starts belongs to the administrator and has only that
            // role, with neither Jefe nor Supervisor.
            Assert.Equal(Ayuda.Administrador, S_NivelAcceso.Nombre_Usuario);
            Assert.True(S_NivelAcceso.Administrador());
            Assert.False(S_NivelAcceso.Jefe());
            Assert.False(S_NivelAcceso.Supervisor());
        }

        [Fact]
        public void UnaClaveEquivocadaNoConecta()
        {
            // A failed Conectar throws, records the message and clears both the user name and the
            // connection, so the administrator's earlier session is gone as well.
            Assert.Throws<S_GasExcepcion>(() => Ayuda.Conectar(Ayuda.Administrador, "Otra.2026"));
            Assert.Contains("Error al conectar, verifique su nombre de usuario y contraseña", Dialogos.Textos);
            Assert.Null(S_NivelAcceso.Nombre_Usuario);
            Assert.Null(S_ConexionBD.getConexion());
        }

        [Fact]
        public void UnUsuarioNuevoCambiaSuClaveAlPrimerIngresoYTieneSuRol()
        {
            Obj_Supervisor s = NuevoSupervisor();
            Obj_Usuario sup = NuevoUsuario("Primera.1", false);
            Obj_Usuario jefe = NuevoUsuario("Primera.1", true);
            new BD_Usuario().setUsuario(sup, s, "Insertar");
            new BD_Usuario().setUsuario(jefe, Ninguno(), "Insertar");

            // The supervisor user and the jefe user go through the same first-login path, each
            // starting with the temporary password.
            foreach (Obj_Usuario u in new[] { sup, jefe })
            {
                // The callback receives the window opened during Conectar, fills both password
                // boxes with the same value and accepts; any other window type fails the test.
                Dialogos.Otra = f =>
                {
                    Assert.IsType<G_CambiaPassword>(f);
                    f.Controls.Find("textBox_nueva", true)[0].Text = "Segunda.2";
                    f.Controls.Find("textBox_confirmar", true)[0].Text = "Segunda.2";
                    ((Button)f.Controls.Find("button_aceptar", true)[0]).PerformClick();
                    return true;
                };
                // The login that forces a password change opens no session. After it, the old
                // password throws and only the new one connects.
                Ayuda.Conectar(u.Nombre_usuario, "Primera.1");
                Assert.Null(S_NivelAcceso.Nombre_Usuario);
                Assert.Contains(Dialogos.Textos, t => t.StartsWith("Contraseña cambiada con éxito"));
                Assert.Throws<S_GasExcepcion>(() => Ayuda.Conectar(u.Nombre_usuario, "Primera.1"));
                Ayuda.Conectar(u.Nombre_usuario, "Segunda.2");
                Assert.Equal(u.Nombre_usuario, S_NivelAcceso.Nombre_Usuario);
            }
            // The loop ends connected as the jefe user, so the Jefe role is checked first. The
            // supervisor user is then reconnected to check that a linked supervisor gives the
            // Supervisor role and not Jefe.
            Assert.True(S_NivelAcceso.Jefe());
            Assert.False(S_NivelAcceso.Administrador());
            Ayuda.Conectar(sup.Nombre_usuario, "Segunda.2");
            Assert.True(S_NivelAcceso.Supervisor());
            Assert.False(S_NivelAcceso.Jefe());
        }

        [Fact]
        public void UnaClaveCaducadaSinCambiarNoConecta()
        {
            Obj_Usuario u = NuevoUsuario("Primera.1", true);
            new BD_Usuario().setUsuario(u, Ninguno(), "Insertar");
            // The user closes the window of the new password without changing it.
            Dialogos.Otra = f => { f.Close(); return true; };
            // No exception is expected here; the login just ends with no user and no connection.
            Ayuda.Conectar(u.Nombre_usuario, "Primera.1");
            Assert.Null(S_NivelAcceso.Nombre_Usuario);
            Assert.Null(S_ConexionBD.getConexion());
        }

        [Fact]
        public void SetUsuarioRechazaNombreRepetidoClaveSimpleYSupervisorConUsuario()
        {
            Obj_Supervisor s = NuevoSupervisor();
            Obj_Usuario u = NuevoUsuario("Primera.1", false);
            new BD_Usuario().setUsuario(u, s, "Insertar");

            // Three refusals in a row, each checked by the last message: u's name again, a simple
            // password, and a second user for s, which already has u.
            Assert.Throws<S_GasExcepcion>(() => new BD_Usuario().setUsuario(u, Ninguno(), "Insertar"));
            Assert.Equal("Ese nombre de usuario ya existe", Dialogos.Textos.Last());
            Assert.Throws<S_GasExcepcion>(() => new BD_Usuario().setUsuario(NuevoUsuario("simple", false), Ninguno(), "Insertar"));
            Assert.StartsWith("La contraseña es muy simple", Dialogos.Textos.Last());
            Assert.Throws<S_GasExcepcion>(() => new BD_Usuario().setUsuario(NuevoUsuario("Primera.1", false), s, "Insertar"));
            Assert.Equal("El supervisor " + s.Nombre + " ya tiene un nombre de usuario", Dialogos.Textos.Last());
            // Exactly one name equals u's, so none of the refused calls added a row.
            Assert.Single(new BD_Usuario().getNombresUsuarios().Cast<string>(), n => n.Equals(u.Nombre_usuario));
        }

        [Fact]
        public void LasRegionesYComunasEstanCargadas()
        {
            // Sixteen region codes. A comune named Santiago is in region "13", and a search for a
            // name with an apostrophe returns exactly one row.
            Assert.Equal(16, new BD_Territorio().getCodigosRegiones().Count);
            Assert.Contains("Santiago", new BD_Territorio().getNombreComunas("13").Cast<string>());
            Assert.Equal(1, new BD_Territorio().getTerrritorio("O'Higgins", "Comuna", null).Rows.Count);
        }
    }
}
