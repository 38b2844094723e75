/*
 * Lookups for regions and communes: code and name lists through the shared query helper, and a
 * filterable region and commune table read from dbo.getTerritorio. The table's filter uses the
 * same three modes as the establishment search, but with no supervisor restriction.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Util;
using System.Data.SqlClient;

namespace Control_de_Gas
{
   public class BD_Territorio
    {
        public ArrayList getCodigosRegiones()
        {
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_region from region order by cod_region");
        }

        public ArrayList getNombreComunas(String cod_region)
        {
            // Commune names for the given region come back sorted alphabetically.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna where cod_region=" + cod_region + " order by comuna");
        }

        public DataTable getTerrritorio(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }
            // Cualquiera wraps the text in % across all four columns, Avanzado appends raw SQL,
            // and any other value is a bracketed column matched with like as given.
            // filtroAdicional is appended after the filter unchanged.
            if (columna.Equals("Cualquiera"))
            {
                if (filtroValor != null) filtroValor = filtroValor.Replace("'", "''");
                filtroValor = " and ( [Código Región] like '%" + filtroValor + "%' or Región like '%" + filtroValor + "%' or  [Código Comuna] like '%" + filtroValor + "%' or Comuna like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                if (filtroValor != null) filtroValor = filtroValor.Replace("'", "''");
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            // There is no order by, so the rows come back in whatever order the server returns
            // them.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Región], Región, [Código Comuna], Comuna  from dbo.getTerritorio where [Código Región]=[Código Región] " + filtroValor + filtroAdicional);
        }

    }
}
