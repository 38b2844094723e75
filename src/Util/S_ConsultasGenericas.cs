using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Util
{
    /// <summary>
    /// Runs a text query on the connection S_ConexionBD hands out: it is cached and arrives closed,
    /// so it is opened only if closed and closed again afterwards, never disposed. Errors go to the caller.
    /// </summary>
    public class S_ConsultasGenericas
    {
        //Retorna la primera columna de cada fila
        public ArrayList Consultas_1_Dimension(SqlConnection con, string sql)
        {
            ArrayList lista = new ArrayList();
            Consultar(con, sql, delegate(SqlCommand command)
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lista.Add(reader.IsDBNull(0) ? "" : reader.GetValue(0).ToString());
                    }
                }
            });
            return lista;
        }

        //Retorna el resultado como tabla, con los nombres de columna de la consulta
        public DataTable Consultas_2_Dimensiones_DT(SqlConnection con, string sql)
        {
            DataTable dt = new DataTable();
            Consultar(con, sql, delegate(SqlCommand command) { new SqlDataAdapter(command).Fill(dt); });
            return dt;
        }

        //Retorna el resultado como arreglo de textos [filas, columnas]
        public string[,] Consultas_2_Dimensiones_Array(SqlConnection con, string sql)
        {
            DataTable dt = Consultas_2_Dimensiones_DT(con, sql);
            string[,] valores = new string[dt.Rows.Count, dt.Columns.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    valores[i, j] = dt.Rows[i][j].ToString();
                }
            }
            return valores;
        }

        private void Consultar(SqlConnection con, string sql, Action<SqlCommand> leer)
        {
            if (con == null)
            {
                throw new InvalidOperationException("No existe conexión con la base de datos");
            }
            bool abrio = false;
            try
            {
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                    abrio = true;
                }
                using (SqlCommand command = new SqlCommand(sql, con))
                {
                    command.CommandType = CommandType.Text;
                    leer(command);
                }
            }
            finally
            {
                if (abrio)
                {
                    con.Close();
                }
            }
        }
    }
}
