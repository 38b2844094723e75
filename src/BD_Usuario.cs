using System;
using System.Collections;
using System.Data.SqlClient;
using Util;

namespace Control_de_Gas
{
    /// <summary>
    /// Esta clase se encarga de manejar los stored procedures de la base de datos 
    /// con respecto a los usuarios y su funcionamiento en los mantenedores
    /// </summary>
    public class BD_Usuario
    {
        #region Metodos

        /// <summary>
        /// Este método retorna el nombre de todos los usuarios existentes en la base de datos
        /// </summary>
        /// <returns>ArrayList</returns> 
        public ArrayList getNombresUsuarios()
        {
            // A jefe sees only users who are neither administrador nor jefe. Everyone else sees
            // all users.
            if (S_NivelAcceso.Jefe())
            {
                S_ConsultasGenericas c = new S_ConsultasGenericas();
                ArrayList user = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_usuario from usuario where administrador=0 and jefe=0");

                return user;
            }
            else
            {
                S_ConsultasGenericas c = new S_ConsultasGenericas();
                ArrayList user = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_usuario from usuario");
                return user;
            }
        }
        /// <summary>
        /// Este método retorna los datos asociados a un nombre de usuario
        /// </summary>
        /// <returns>String[,]</returns> 
        /// <param name="nombre_usuario">Nombre del usuario</param>
        public String[,] getDatosUsuarios(String nombre_usuario)
        {
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // The supervisor column reads "Ninguno" when the user has no supervisor or the code
            // matches none. LIKE lets % or _ in the name match any characters.
            string[,] u = c.Consultas_2_Dimensiones_Array(S_ConexionBD.getConexion(), "select isnull((select nombre from supervisor where cod_supervisor=u.cod_supervisor),'Ninguno'),u.jefe,u.administrador from usuario u where u.nombre_usuario like '" + (nombre_usuario + "").Replace("'", "''") + "'");
            return u;
        }

        /// <summary>
        /// Este método se encarga de agregar, modificar o eliminar (dependiendo de opcion) un usuario
        /// </summary>
        /// <returns>Void</returns>
        /// <param name="u">Obj_usuario</param>
        /// <param name="s">Obj_supervisor</param>
        /// <param name="opcion">Agregar, modificar o eliminar</param>
        /// <exception cref="S_GasExcepcion">Error: Ese nombre de usuario ya existe</exception>
        /// <exception cref="S_GasExcepcion">Error: La contraseña es muy simple</exception>
        /// <exception cref="S_GasExcepcion">Error: El supervisor (#Supervisor) ya tiene un nombre de usuario</exception>
        /// <exception cref="S_GasExcepcion">Error: No se puede guardar el nombre de usuario</exception>
        public void setUsuario(Obj_Usuario u, Obj_Supervisor s, String opcion)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand stproc = new SqlCommand("exec dbo.setUsuario @nombre_usuario,@contrasena,@supervisor,@jefe,@administrador,@opcion", con);
                stproc.Parameters.AddWithValue("@nombre_usuario", u.Nombre_usuario);
                stproc.Parameters.AddWithValue("@contrasena", u.Contrasena ?? "");
                stproc.Parameters.AddWithValue("@supervisor", s.Nombre ?? "");
                stproc.Parameters.AddWithValue("@jefe", u.Jefe.ToString());
                stproc.Parameters.AddWithValue("@administrador", u.Administrador.ToString());
                stproc.Parameters.AddWithValue("@opcion", opcion ?? "");
                stproc.ExecuteNonQuery();
                
            }
            catch (SqlException e)
            {
                Console.WriteLine(e.Message);
                // 15025 and 15118 are the SQL Server errors for an existing principal and a failed
                // password policy check. 50000 is the number RAISERROR uses for ad hoc messages,
                // and here it is read as the supervisor already having a user.
                if (e.Number == 15025)
                    throw new S_GasExcepcion("E", "Ese nombre de usuario ya existe");
                else if (e.Number == 15118)
                    throw new S_GasExcepcion("E", "La contraseña es muy simple\nÉsta debe tener:\n- 8 carácteres mínimo\n- No debe ser parecida al nombre de usuario\n- Debe contener números\n- Debe contener un punto");
                else if (e.Number == 50000)
                    throw new S_GasExcepcion("E", "El supervisor " + s.Nombre + " ya tiene un nombre de usuario");
                else
                    throw new S_GasExcepcion("E", "No se puede guardar el nombre de usuario");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new S_GasExcepcion("E", "No se puede guardar el nombre de usuario");
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }
        

        /// <summary>
        /// Este método cambia la contraseña de un usuario, la que debe cumplir con las normas asignadas por el sistema SQL Server
        /// </summary>
        /// <returns>void</returns> 
        /// <param name="nueva">Obj_usuario</param>
        /// <exception cref="S_GasExcepcion">Error: Ese nombre de usuario ya existe</exception>
        /// <exception cref="S_GasExcepcion">Error: La contraseña es muy simple</exception>
        /// <exception cref="S_GasExcepcion">Error: No se puede guardar el nombre de usuario</exception>
        public void setCambiaContrasena(String con_str, Obj_Usuario nueva)
        {
            try
            {
                // ChangePassword opens its own connection from con_str rather than from
                // S_ConexionBD. It needs SQL Server authentication with the current user and
                // password in con_str.
                SqlConnection.ChangePassword(con_str, nueva.Contrasena);
            }
            catch (SqlException e)
            {
                Console.WriteLine(e.Message);
                if (e.Number == 15025)
                    throw new S_GasExcepcion("E", "Ese nombre de usuario ya existe");
                else if (e.Number == 15118)
                    throw new S_GasExcepcion("E", "La contraseña es muy simple\nÉsta debe tener:\n- 8 carácteres mínimo\n- No debe ser parecida al nombre de usuario\n- Debe contener números\n- Debe contener carácteres alfanuméricos\n- Debe contener un punto");
                else
                    throw new S_GasExcepcion("E", "No se puede guardar el nombre de usuario");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Failures that are not SqlException, such as an unusable connection string, get
                // this generic message.
                throw new S_GasExcepcion("E", "No se puede actualizar/eliminar el nombre de usuario");
            }
            
        }

        /// <summary>
        /// Este método almacena la versión del sistema que está siendo usada por cada nombre de usuario
        /// </summary>
        /// <returns>void</returns>
        public void setVersion()
        {
            // Every failure is swallowed, so recording the version never stops the caller.
            SqlConnection con=null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // Version.ToString yields dotted numbers such as 1.0.0.0. The user name goes in as
                // a parameter, and a null user name is sent as an empty string.
                SqlCommand stproc = new SqlCommand(" update usuario set version='" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "' where nombre_usuario=@nombre_usuario", con);
                stproc.Parameters.AddWithValue("@nombre_usuario", S_NivelAcceso.Nombre_Usuario ?? "");
                stproc.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }
        #endregion
        
    }
}
