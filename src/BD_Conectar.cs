namespace Control_de_Gas
{
    /// <summary>
    /// Esta clase se encarga de manejar la conexión con la base de datos según el login del usuario.
    /// </summary>
    public class BD_Conectar
    {
        #region Metodos

        /// <summary>
        /// Este método se conecta a la base de datos con el login indicado
        /// </summary>
        /// <returns>void</returns> 
        /// <param name="con">Objeto conexión</param>
        /// <exception cref="S_GasExcepcion">Error: No se puede establecer una conexión con la base de datos</exception>
        public void Conectar(Obj_Conectar con)
        {
            // Any failure here calls Desconectar before raising S_GasExcepcion, so callers only
            // ever see that one exception type.
            try
            {
                S_ConexionBD.setConnectionStringBuilder(con);
                if(S_ConexionBD.getConexion()!=null)
                {
                    // The user name is recorded only when getConexion returns a connection.
                    S_NivelAcceso.Nombre_Usuario = con.Nombre_Usuario;
                }
                
            }
            catch
            {
                S_ConexionBD.Desconectar();
                throw new S_GasExcepcion();
            }
        }
        #endregion
        
    }
}
