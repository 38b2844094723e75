/*
 * Reads and writes supplier records in SQL Server. Name lists and the filterable grid table come
 * from S_ConsultasGenericas, using SQL text built here. Saving opens its own connection from
 * S_ConexionBD and runs dbo.setProveedor with parameters. Search values pass through escapar
 * before they are placed inside quoted literals. The advanced filter and the extra filter are
 * appended exactly as received.
 */
using System;
using System.Linq;
using Util;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Control_de_Gas
{
    public class BD_Proveedor
    {

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in SQL text, so O'Higgins
        /// becomes O''Higgins. A null value yields an empty string.
        /// </summary>
        private static String escapar(String valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns supplier names in alphabetical order. When vigente is true, only rows whose
        /// vigente column equals 1 are included.
        /// </summary>
        public ArrayList getNombreProveedores(bool vigente)
        {
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre from proveedor where vigente=1 order by nombre");
            }
            else
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre from proveedor order by nombre");
            }
        }

        /// <summary>
        /// The columna argument picks the search mode. 'Cualquiera' looks for the value anywhere in
        /// any of the seven columns. 'Avanzado' appends filtroValor as a complete condition that
        /// must start with a connector such as and. Any other value is used as a column name
        /// compared with LIKE and no added wildcards, so Email with a@b gives " and [Email] like
        /// 'a@b'". A non-null filtroAdicional follows unchanged.
        /// </summary>
        public DataTable getProveedores(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = escapar(filtroValor);
                filtroValor = " and ([Código Proveedor] like '%" + filtroValor + "%' or Nombre like '%" + filtroValor +
                "%' or Dirección like '%" + filtroValor + "%' or  Teléfono1 like '%" + filtroValor +
                "%' or Teléfono2 like '%" + filtroValor + "%' or Email like '%" + filtroValor +
                "%' or Vigente like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + escapar(filtroValor) + "'";
            }
            // Comparing the code column with itself is true for every row whose code is not null,
            // so each filter above can begin with " and".
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Proveedor], Nombre, Dirección, Teléfono1, Teléfono2, Email, Vigente from dbo.getProveedores where [Código Proveedor]=[Código Proveedor] " + filtroValor + filtroAdicional);
        }

        /// <summary>
        /// With actualizar true, the existing code is sent; otherwise the procedure receives null
        /// in its place. Null properties are sent as empty strings. A failure is printed to the
        /// console and rethrown as an S_GasExcepcion, and the connection is closed either way.
        /// </summary>
        public void setProveedor(Obj_Proveedor p, Boolean actualizar)
        {
            SqlConnection cn = null;
            try
            {
                cn = S_ConexionBD.getConexion();
                cn.Open();
                if (actualizar)
                {
                    SqlCommand command = new SqlCommand("exec dbo.setProveedor @cod_proveedor,@nombre,@direccion,@telefono1,@telefono2,@email,@vigente", cn);
                    command.Parameters.AddWithValue("@cod_proveedor", (object)p.Cod_Proveedor ?? "");
                    command.Parameters.AddWithValue("@nombre", (object)p.Nombre ?? "");
                    command.Parameters.AddWithValue("@direccion", (object)p.Direccion ?? "");
                    command.Parameters.AddWithValue("@telefono1", (object)p.Telefono1 ?? "");
                    command.Parameters.AddWithValue("@telefono2", (object)p.Telefono2 ?? "");
                    command.Parameters.AddWithValue("@email", (object)p.Email ?? "");
                    command.Parameters.AddWithValue("@vigente", (object)p.Vigente ?? "");
                    command.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand command = new SqlCommand("exec dbo.setProveedor null,@nombre,@direccion,@telefono1,@telefono2,@email,@vigente", cn);
                    command.Parameters.AddWithValue("@nombre", (object)p.Nombre ?? "");
                    command.Parameters.AddWithValue("@direccion", (object)p.Direccion ?? "");
                    command.Parameters.AddWithValue("@telefono1", (object)p.Telefono1 ?? "");
                    command.Parameters.AddWithValue("@telefono2", (object)p.Telefono2 ?? "");
                    command.Parameters.AddWithValue("@email", (object)p.Email ?? "");
                    command.Parameters.AddWithValue("@vigente", (object)p.Vigente ?? "");
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new S_GasExcepcion("E", "No se puede ingresar el proveedor");
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

    }
}
