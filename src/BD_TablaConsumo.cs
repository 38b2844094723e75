/*
 * Reads and saves consumption tables, each holding factors named desayuno, almuerzo, once and cena
 * plus a range of servicios. Code and description lists feed selectors, two grid methods return
 * DataTables, and setTablaConsumo saves one table through a stored procedure on a connection
 * opened and closed inside the method. Failures while saving are printed and become
 * S_GasExcepcion.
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
    public class BD_TablaConsumo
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
        /// With vigente true only tables marked vigente=1 are listed, sorted by code.
        /// </summary>
        public ArrayList getCodigosTablasConsumo(Boolean vigente)
        {
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_tabla from tabla_consumo where vigente=1 order by cod_tabla");
            }
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_tabla from tabla_consumo order by cod_tabla");
        }

        /// <summary>
        /// Uses the same filter and order as getCodigosTablasConsumo, so for one flag the two lists
        /// match by position.
        /// </summary>
        public ArrayList getDescripcionesTablasConsumo(Boolean vigente)
        {
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from tabla_consumo where vigente=1 order by cod_tabla");
            }
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from tabla_consumo order by cod_tabla");
        }

        public DataTable getTablasConsumo()
        {
            // Returns every table, unfiltered, with display headers.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select cod_tabla as 'Código Tabla',desayuno as 'Factor Desayuno',almuerzo as 'Factor Almuerzo', once as 'Factor Once', cena as 'Factor Cena',  raciones_desde as 'Servicios Desde',raciones_hasta as 'Servicios Hasta', vigente as Vigente, descripcion as 'Descripción' from tabla_consumo");
        }

        public void setTablaConsumo(Obj_Tabla_Consumo t)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // All numeric fields and Vigente go into the call unquoted, so their text form
                // must be valid in the call; only the description is quoted.
                new SqlCommand("exec dbo.setTablaConsumo " + t.Cod_Tabla + ",'" + sqlTexto(t.Descripcion) + "'," + t.Desayuno + "," + t.Almuerzo + "," + t.Once + "," + t.Cena + "," + t.Raciones_Desde + "," + t.Raciones_Hasta + "," + t.Vigente, con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se puede guardar la tabla de consumo"); }
            finally { if (con != null) { con.Close(); } }
        }

        /// <summary>
        /// Uses the same filter modes as the other search methods: Cualquiera searches every
        /// column, Avanzado appends the fragment as written, and any other name is one bracketed
        /// column compared with like.
        /// </summary>
        public DataTable getTablasConsumo(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }

            if (columna.Equals("Cualquiera"))
            {
                filtroValor = sqlTexto(filtroValor);
                filtroValor = " and ( [Código Tabla de Consumo] like '%" + filtroValor + "%' or Descripción like '%" + filtroValor + "%' or  [Factor Desayuno] like '%" + filtroValor + "%' or [Factor Almuerzo] like '%" + filtroValor + "%' or [Factor Once] like '%" + filtroValor + "%' or  [Factor Cena] like '%" + filtroValor + "%' or [Servicios Desde] like '%" + filtroValor + "%' or [Servicios Hasta] like '%" + filtroValor + "%' or  Vigente like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else { filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + sqlTexto(filtroValor) + "'"; }

            // The self-comparison on the code column gives the where clause a base condition, so
            // each filter fragment can begin with and.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Tabla de Consumo], Descripción, [Factor Desayuno], [Factor Almuerzo], [Factor Once], [Factor Cena], [Servicios Desde],  [Servicios Hasta], Vigente  from dbo.getTablasConsumo where [Código Tabla de Consumo]=[Código Tabla de Consumo] " + filtroValor + filtroAdicional);

        }
    }
}
