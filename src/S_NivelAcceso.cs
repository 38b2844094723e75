/*
 * Works out which role the logged-in user holds by querying the usuario table over the SQL
 * connection from S_ConexionBD. Nombre_Usuario must be set first, because every role check returns
 * false while it is null. The role comes from the jefe and administrador flags: neither set means
 * supervisor, only jefe means jefe, and only administrador means administrador. Each call queries
 * again and overwrites its cached field before returning it.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
namespace Control_de_Gas
{
    public static class S_NivelAcceso
    {
        private static bool supervisor;
        private static bool jefe;
        private static bool administrador;

        public static bool Supervisor()
        {
            // Reset first so a stale true from an earlier call or user never survives the early
            // return or a failure.
            supervisor = false;
            Util.S_ConsultasGenericas CG = new Util.S_ConsultasGenericas();
            try
            {
                if (Nombre_Usuario == null)
                {
                    return false;
                }
                String consulta = "";
                // The user name is a string literal in the query, so each quote is doubled: O'Neil
                // becomes O''Neil. If no row matches, isnull yields 0, which prints as "0". That
                // is neither "true" nor "false", so the result stays false.
                consulta = CG.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull((select case when jefe=0 and administrador=0 then 'true' else 'false' end from usuario where nombre_usuario='" + S_NivelAcceso.Nombre_Usuario.Replace("'", "''") + "'),0)").ToArray().GetValue(0).ToString();
                if (consulta.Equals("true"))
                {
                    supervisor = true;
                }
                else if (consulta.Equals("false"))
                {
                    supervisor = false;
                }
            }
            catch
            {
                supervisor = false;
            }
            return supervisor;
        }

        public static bool Jefe()
        {
            jefe = false;
            Util.S_ConsultasGenericas CG = new Util.S_ConsultasGenericas();
            try
            {
                if (Nombre_Usuario == null)
                {
                    return false;
                }
                String consulta = "";
                // With jefe=1 and administrador=1, this check and the other two all return false.
                consulta = CG.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull((select case when jefe=1 and administrador=0 then 'true' else 'false' end from usuario where nombre_usuario='" + S_NivelAcceso.Nombre_Usuario.Replace("'", "''") + "'),0)").ToArray().GetValue(0).ToString();
                if (consulta.Equals("true"))
                {
                    jefe = true;
                }
                else if (consulta.Equals("false"))
                {
                    jefe = false;
                }
            }
            catch
            {
                jefe = false;
            }
            return jefe;
        }

        public static bool Administrador()
        {
            administrador = false;
            Util.S_ConsultasGenericas CG = new Util.S_ConsultasGenericas();
            try
            {
                if (Nombre_Usuario == null)
                {
                    return false;
                }
                String consulta = "";
                consulta = CG.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull((select case when jefe=0 and administrador=1 then 'true' else 'false' end from usuario where nombre_usuario='" + S_NivelAcceso.Nombre_Usuario.Replace("'", "''") + "'),0)").ToArray().GetValue(0).ToString();
                if (consulta.Equals("true"))
                {
                    administrador = true;
                }
                else if (consulta.Equals("false"))
                {
                    administrador = false;
                }
            }
            catch
            {
                administrador = false;
            }
            return administrador;
        }

        /// <summary>
        /// Cleared by S_ConexionBD.Desconectar, which makes every role check false until it is set
        /// again.
        /// </summary>
        private static String nombre_usuario = null;
        public static String Nombre_Usuario
        {
            get
            {
                return nombre_usuario;
            }
            set
            {
                nombre_usuario = value;
            }
        }
    }
}
