/*
 * Reads and writes cylinder records. Each lookup builds its SQL text and passes it, with a
 * connection from S_ConexionBD, to S_ConsultasGenericas, which returns either an ArrayList or a
 * DataTable. setCilindro instead opens its own connection and runs the dbo.setCilindros procedure
 * with bound parameters. The two-argument getDescripcionCilindros chooses one of three queries by
 * which argument is null, and otherwise falls back to the unfiltered overload.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Util;
using System.Data.SqlClient;

namespace Control_de_Gas
{
    public class BD_Cilindro
    {

        public ArrayList getDescripcionCilindros()
        {
            // Sorting is by capacity rather than by description, so the descriptions come back
            // from the smallest cylinder to the largest.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from cilindros order by capacidad");
        }

        public ArrayList getDescripcionCilindros(String descripcion_aparato, String cod_red)
        {
            // Only one filter is applied at a time. If both arguments are null, or both are set,
            // the call falls through to the full list in the else branch.
            if (descripcion_aparato == null && cod_red != null)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from cilindros c, capacidad k where c.cod_cilindro=k.cod_cilindro and k.cod_red=" + cod_red + " order by descripcion");
            }
            else if (descripcion_aparato != null && cod_red == null)
            {
                // Quotes in the device description are doubled so the value stays inside the SQL
                // string literal. With no wildcard added, like compares against the whole
                // description.
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select c.descripcion from cilindros c, aparato a where a.cod_cilindro=c.cod_cilindro and a.descripcion like '" + descripcion_aparato.Replace("'", "''") + "'");
            }
            else
            {
                return getDescripcionCilindros();
            }
        }

        public DataTable getCilindros()
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "SELECT c.cod_cilindro as 'Código Cilindro', c.capacidad as 'Capacidad', c.unidad_medida as 'Unidad de Medida', c.descripcion as 'Descripción', c.tipo as 'Tipo' from cilindros c order by 'Capacidad'");
        }

        public void setCilindro(Obj_Cilindros c)
        {
            SqlConnection conex = null;
            try
            {
                conex = S_ConexionBD.getConexion();
                conex.Open();

                String sql = "exec dbo.setCilindros @cod_cilindro, @capacidad, @unidad_medida, @descripcion, @tipo";
                SqlCommand cmd = new SqlCommand(sql, conex);
                // A null property becomes DBNull.Value, so the procedure receives SQL NULL instead
                // of failing because a parameter was not supplied.
                cmd.Parameters.AddWithValue("@cod_cilindro", (object)c.Cod_Cilindro ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@capacidad", (object)c.Capacidad ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@unidad_medida", (object)c.Unidad_Medida ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@descripcion", (object)c.Descripcion ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@tipo", (object)c.Tipo ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // Any failure, including failure to open the connection, becomes one generic
                // S_GasExcepcion, so the underlying error message is not passed to the caller.
                throw new S_GasExcepcion("E","No se puede guardar el cilindro");
            }
            finally
            {
                // conex stays null if getConexion throws, so Close is only called on a connection
                // that was actually obtained.
                if (conex != null)
                {
                    conex.Close();
                }
            }
        }
    }
}
