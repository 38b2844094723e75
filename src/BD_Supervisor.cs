/*
 * Reads and maintains supervisors: lists of names, the supervisor of a network or a user,
 * reassignment between two supervisors, saving a supervisor, and a filtered grid. Reads go through
 * S_ConsultasGenericas; writes open their own connection, run one stored procedure and close it in
 * finally, turning any failure into S_GasExcepcion. getNombreSupervisor is also called by
 * BD_Orden.getOrdenes to limit the order grid for users with the supervisor role.
 */
using Control_de_Gas;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public class BD_Supervisor
    {
        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal; null passes through
        /// and concatenates as empty.
        /// </summary>
        private static String sqlTexto(String valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// With vigente true only active supervisors are listed; both lists are sorted by name.
        /// </summary>
        public ArrayList getListaSupervisores(Boolean vigente)
        {
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre from supervisor where vigente=1 order by nombre");
            }
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre from supervisor order by nombre");

        }

        /// <summary>
        /// The isnull wrapper makes the query return exactly one row, holding an empty string when
        /// the network has no supervisor.
        /// </summary>
        public ArrayList getNombreSupervisorEncargado(String cod_red)
        {
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull((select s.nombre from supervisor s, red_de_gas r where r.cod_supervisor=s.cod_supervisor and r.cod_red=" + cod_red + "),'')");
        }

        /// <summary>
        /// Finds the supervisor linked to a user name through usuario.cod_supervisor; no match
        /// makes GetValue(0) fail, and every failure is replaced by S_GasExcepcion.
        /// </summary>
        public String getNombreSupervisor(String nombre_usuario)
        {
            try
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre from supervisor s, usuario u where s.cod_supervisor=u.cod_supervisor and nombre_usuario='" + sqlTexto(nombre_usuario) + "'").ToArray().GetValue(0).ToString();

            }
            catch { throw new S_GasExcepcion("E", "No se puede obtener el nombre del supervisor"); }
        }

        /// <summary>
        /// Returns usuario.cod_supervisor as text; a null column gives an empty string, and an
        /// unknown user raises S_GasExcepcion.
        /// </summary>
        public String getCódigoSupervisor(String nombre_usuario)
        {
            try
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_supervisor from usuario where nombre_usuario='" + sqlTexto(nombre_usuario) + "'").ToArray().GetValue(0).ToString();
            }
            catch { throw new S_GasExcepcion("E", "No se puede obtener el código de supervisor"); }
        }

        /// <summary>
        /// Both supervisors are identified by name, not code; cod_red becomes the SQL keyword null
        /// when absent, and por_red is concatenated as True or False.
        /// </summary>
        public void cambiarSupervisor(Boolean por_red, Obj_Red_Gas r, Obj_Supervisor s1, Obj_Supervisor s2)
        {
            SqlConnection con = null;
            try
            {
                String cod_red = "null";
                if (r.CodRed != null)
                {
                    cod_red = r.CodRed;
                }

                con = S_ConexionBD.getConexion();
                con.Open();

                // Writes the command text to the console before running it.
                Console.Write("exec dbo.cambiaSupervisor '" + s1.Nombre + "','" + s2.Nombre + "'," + cod_red + "," + por_red);

                new SqlCommand("exec dbo.cambiaSupervisor '" + sqlTexto(s1.Nombre) + "','" + sqlTexto(s2.Nombre) + "'," + cod_red + "," + por_red, con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se puede cambiar al supervisor"); }
            finally { if (con != null) { con.Close(); } }
        }

        /// <summary>
        /// Cod_Supervisor, the region code and Vigente go into the call unquoted; only the name is
        /// quoted.
        /// </summary>
        public void setSupervisor(Obj_Supervisor s, Obj_Region r)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                new SqlCommand("exec dbo.setSupervisor " + s.Cod_Supervisor + ",'" + sqlTexto(s.Nombre) + "'," + r.Cod_Region + "," + s.Vigente, con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se puede guardar el supervisor"); }
            finally { if (con != null) { con.Close(); } }
        }

        /// <summary>
        /// Uses the same three filter modes as BD_Orden.getOrdenes: Cualquiera searches every
        /// column, Avanzado appends the fragment as written, and anything else is one bracketed
        /// column compared with like and no added wildcards. The self-comparison on [Código
        /// Supervisor] lets each fragment start with and; a null filtroAdicional becomes empty.
        /// </summary>
        public DataTable getSupervisores(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }

            if (columna.Equals("Cualquiera"))
            {
                filtroValor = sqlTexto(filtroValor);
                filtroValor = " and ( [Código Supervisor] like '%" + filtroValor + "%' or [Nombre Supervisor] like '%" + filtroValor + "%' or  [Nombre de Usuario] like '%" + filtroValor + "%' or Región like '%" + filtroValor + "%' or Vigente like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else { filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + sqlTexto(filtroValor) + "'"; }

            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Supervisor], [Nombre Supervisor], [Nombre de Usuario], Región, Vigente  from dbo.getSupervisores where [Código Supervisor]=[Código Supervisor] " + filtroValor + filtroAdicional);

        }
    }
}
