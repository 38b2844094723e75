/*
 * Reads and writes appliance records in the gas database. Most reads either pass a fixed query to
 * S_ConsultasGenericas with a connection from S_ConexionBD, or go through the private
 * Consultar_1_Dimension helper, which binds one named parameter and collects the first column of
 * each row as strings. setAparato runs the dbo.setAparato stored procedure with its values joined
 * into the command text. It turns any failure into an S_GasExcepcion, whose constructor shows the
 * error box as it is built.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Util;

namespace Control_de_Gas
{
    public class BD_Aparato
    {
        //Retorna Aparatos del Sistema
        public ArrayList getDescripcionAparatos(Boolean vigente)
        {
            // When vigente is true, only rows with vigente=1 are listed; otherwise every appliance
            // is listed. Both cases sort by description.
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from aparato where vigente=1 order by descripcion");
            }
            else {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from aparato order by descripcion");
            }   
        }

        //Retorna Aparatos de una red de gas que usan cilindro
        public ArrayList getDescripcionAparatos(string cod_red)
        {
            // Joins cantidad_aparato to aparato on cod_aparato and keeps, for the given network,
            // only appliances that have a cilindro code.
            return Consultar_1_Dimension("select descripcion from aparato a, cantidad_aparato k where k.cod_aparato=a.cod_aparato and k.cod_red=@cod_red and a.cod_cilindro is not null order by descripcion", "@cod_red", cod_red);
        }

        //Guarda un aparato en el sistema
        public void setAparato(Obj_Aparato a, Obj_Cilindros c)
        {
            SqlConnection conexion = null;
            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();
                // The argument order is code, cylinder description, appliance description, daily
                // consumption and vigente; only the two descriptions are wrapped in quotes, and
                // the rest go in as their ToString text.
                SqlCommand command = new SqlCommand("exec dbo.setAparato " + a.Cod_Aparato + ",'" + c.Descripcion + "','" +
                    a.Descripcion + "'," + a.Consumo_Diario + "," + a.Vigente, conexion);
                command.ExecuteNonQuery();
            }
            catch
            {
                // Any error, from opening the connection or from running the procedure, is
                // replaced by this exception, so callers see only this message.
                throw new S_GasExcepcion("E", "No se puede guardar el aparato");
            }
            finally
            {
                // The connection is still null here if getConexion itself threw.
                if (conexion != null)
                    conexion.Close();
            }
        }

        //Trae Aparatos del Sistema
        public DataTable getAparatos()
        {
            // Appliances with no cylinder show 'CONECTADO A LA INSTALACION DE GAS' in the Cilindro
            // column; the aliases are the column headers shown to the user.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " SELECT a.cod_aparato as 'Código Aparato',\t isnull((select c.descripcion from cilindros c where c.cod_cilindro=a.cod_cilindro),'CONECTADO A LA INSTALACION DE GAS') as 'Cilindro',\t a.consumo_diario as 'Consumo Diario',\t a.descripcion as 'Descripción',  a.vigente as 'Vigente' from aparato a order by 'Código Aparato'");
        }

        //Retorna el código de un aparato según su descripción
        public string getCodigoAparato(string descripcion)
        {
            // The isnull wrapper always yields exactly one row, so element 0 exists: it is "0"
            // when no description matches.
            return Consultar_1_Dimension("select isnull((select cod_aparato from aparato where descripcion like @descripcion),0)", "@descripcion", descripcion).ToArray().GetValue(0).ToString();
        }

        /// <summary>
        /// Runs a query with one named parameter and returns the first column of each row as a
        /// string, or an empty list when no rows come back.
        /// </summary>
        private ArrayList Consultar_1_Dimension(string consulta, string nombreParametro, object valor)
        {
            ArrayList lista = new ArrayList();
            SqlConnection conexion = S_ConexionBD.getConexion();
            try
            {
            using (SqlCommand command = new SqlCommand(consulta, conexion))
            {
                // A null valor is sent as DBNull.Value, so it reaches SQL as NULL instead of
                // leaving the parameter without a value.
                command.Parameters.AddWithValue(nombreParametro, (object)valor ?? DBNull.Value);
                // Opening inside the try lets the finally close the connection even when the
                // reader throws.
                conexion.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lista.Add(reader[0].ToString());
                    }
                }
            }
            }
            finally { conexion.Close(); }
            return lista;
        }
    }
}
