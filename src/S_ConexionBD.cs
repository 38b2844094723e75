using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Maneja la conexion tanto a la base de datos de sql como a la local (access)
    /// </summary>
    public static class S_ConexionBD
    {

        /// <summary>
        /// Stays null until setConnectionStringBuilder runs and after a failed connect or
        /// Desconectar; while null, getConexion opens nothing and returns whatever ConexionSQL
        /// holds.
        /// </summary>
        static String StringConexion;
        private static SqlConnection ConexionSQL;
        /// <summary>
        /// Genera la cadena de conexion
        /// </summary>
        /// <param name="c">El objeto conectar que se encuentra en el login</param>
        public static void setConnectionStringBuilder(Obj_Conectar c)
        {
            // The catalog is always "Gas"; only the server, user and password come from the login
            // object.
            SqlConnectionStringBuilder SCSB = new SqlConnectionStringBuilder();
            SCSB.DataSource = c.Servidor;
            SCSB.InitialCatalog = "Gas";
            SCSB.UserID = c.Nombre_Usuario;
            SCSB.Password = c.Contrasena;
            StringConexion = SCSB.ConnectionString;
        }
        /// <summary>
        /// Abre la conexion con el servidor
        /// </summary>
        /// <returns>La conexion establecida</returns>
        public static SqlConnection getConexion()
        {
            
            if (StringConexion != null)
            {
                // The connection is built and tested once, then cached; later calls return it
                // without testing again.
                if (ConexionSQL == null)
                {

                    try
                    {
                        ConexionSQL = new SqlConnection(StringConexion);
                        // Opening and closing here only checks the credentials, so callers get the
                        // connection closed and must open it themselves.
                        ConexionSQL.Open();
                        ConexionSQL.Close();
                    }
                    catch (SqlException ex)
                    {

                        //Caduquo la contraseña
                        if (ex.Number == 18488)
                        {
                            //Instanciar la interfaz para cambiar la contraseña del login y enviar el string
                            G_CambiaPassword cpassword = new G_CambiaPassword(StringConexion);
                            cpassword.ShowDialog();
                            // The connection built with the expired password is dropped whether or
                            // not it was changed: this call returns null and the user connects again.
                            ConexionSQL = null;
                            StringConexion = null;
                        }
                        else
                        {
                            // Clearing both means setConnectionStringBuilder must run again before
                            // the next attempt.
                            ConexionSQL = null;
                            StringConexion = null;
                            //error al conectarse a la base (usuario o contraseña incorrecta
                            throw new S_GasExcepcion("E", "Error al conectar, verifique su nombre de usuario y contraseña");
                        }
                    }
                    catch
                    {
                        ConexionSQL = null;
                        StringConexion = null;
                        //error al conectarse a la base (usuario o contraseña incorrecta
                        throw new S_GasExcepcion("E", "Error al conectar, verifique su nombre de usuario y contraseña");
                    }
                }
            }
            else
            {
                if (ConexionSQL == null)
                {
                    ConexionSQL = null;
                }
            }
            return ConexionSQL;
        }
        /// <summary>
        /// Abre la conexion con la base de datos local
        /// </summary>
        /// <returns>La conexion establecida</returns>
        public static OleDbConnection getConexionLocal()
        {
            OleDbConnection OLE = null;
            try
            {
                // The file is temp.mdb next to the executable; the connection comes back unopened.
                OLE = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\temp.mdb;Jet OLEDB:Database Password=LOCAL_DB_PASSWORD;"); 
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                new S_GasExcepcion("E", "Error al conectarse a temp.mdb\nSincronize la base, si el problema persiste desmarque la opción de optimización para internet");
                
            }
            return OLE;
        }

        /// <summary>
        /// Cierra la conexion con el servidor de SQL y desconecta el nivel de acceso del usuario
        /// </summary>
        public static void Desconectar()
        {
            try
            {
                // From here on getConexion returns null until new credentials are set.
                StringConexion = null;
                if (ConexionSQL != null)
                {
                    ConexionSQL.Dispose();
                }
                ConexionSQL = null;
                // With the name cleared, every S_NivelAcceso role check returns false without a
                // query.
                S_NivelAcceso.Nombre_Usuario = null;
            }
            catch
            {
                new S_GasExcepcion("E", "Error al desconectar del servidor");
            }
        }
    }

}
