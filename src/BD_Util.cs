using System;
using System.Data;
using System.Collections;
using Util;

namespace Control_de_Gas
{

    public class BD_Util
    {
        /// <summary>
        /// Duplica las comillas simples de un valor de texto para usarlo dentro de una consulta.
        /// </summary>
        internal static String escaparTexto(String valor)
        {
            // Doubling single quotes keeps the value inside a single-quoted SQL literal, e.g. a'b
            // becomes a''b. Null stays null and adds nothing when concatenated.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Duplica los corchetes de cierre de un nombre de columna para usarlo entre corchetes.
        /// </summary>
        internal static String escaparColumna(String columna)
        {
            // Inside brackets only ] ends the name, so a]b becomes a]]b and is read as [a]]b].
            return columna == null ? null : columna.Replace("]", "]]");
        }

        /// <summary>
        /// Trae el nombre de la columnas de la tabla.
        /// </summary>
        public ArrayList getNombreColumnas(String nombreTabla)
        {
            // Matches table_name exactly in every schema, so same-named tables in other schemas
            // add their columns too.
            return (new S_ConsultasGenericas()).Consultas_1_Dimension(S_ConexionBD.getConexion(), " SELECT column_name FROM information_schema.columns WHERE table_name = '" + escaparTexto(nombreTabla) + "'");
        }

        /// <summary>
        /// Trae los códigos de las regiones. Esta consulta es desde la tabla de regiones.
        /// Por lo tanto, si se quiere recargar los códigos de las regiones por la adición de una nueva región
        /// el método tiene que llamarse despues de haber grabado la nueva región.
        /// </summary>
        public ArrayList getCodigosRegiones()
        {
            return (new S_ConsultasGenericas()).Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_region from region order by cod_region");
        }
        /// <summary>
        /// Trae los nombres de las comunas. Si viene vacío el código de la región, trae todas las comunas.
        /// </summary>
        public ArrayList getNombreComunas(String cod_region)
        {
            // A null cod_region throws here; only the empty string means all comunas.
            if (cod_region.Equals(""))
            {
                return (new S_ConsultasGenericas()).Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna order by comuna");
            }
            else
            {
                return (new S_ConsultasGenericas()).Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna where cod_region='" + escaparTexto(cod_region) + "' order by comuna");
            }
        }


        /// <summary>
        /// Trae los registros de consultas por fecha información a mostrar letrero informativo.
        /// </summary>
        public DataTable getRegistro(String filtro1, String filtro_valor1, String filtro2, String filtro_valor2, String filtro3, String filtro_valor3, String rango_fecha, String fecha_desde, String fecha_hasta)
        {
            String filtros = "";

            // Each column and value pair is added only when its value is non-empty. A null value
            // throws.
            if (!filtro_valor1.Equals(""))
            {
                filtros += " and [" + escaparColumna(filtro1) + "] like '%" + escaparTexto(filtro_valor1) + "%' ";
            }
            if (!filtro_valor2.Equals(""))
            {
                filtros += " and [" + escaparColumna(filtro2) + "] like '%" + escaparTexto(filtro_valor2) + "%' ";
            }
            if (!filtro_valor3.Equals(""))
            {
                filtros += " and [" + escaparColumna(filtro3) + "] like '%" + escaparTexto(filtro_valor3) + "%' ";
            }
            if (!rango_fecha.Equals(""))
            {
                // between is inclusive, and " 23:59:59" is appended to fecha_hasta so the whole
                // last day is included. This assumes fecha_hasta carries no time part.
                filtros += " and [" + escaparColumna(rango_fecha) + "] between '" + escaparTexto(fecha_desde) + "' and '" + escaparTexto(fecha_hasta) + " 23:59:59'";
            }  

            // The self-comparison lets each filter start with " and". Rows with a null [Nombre
            // Usuario] are excluded.
            String consulta = "select  [Nombre Usuario], [Supervisor], [Fecha Registro], [Sección Afectada], [Acción Realizada], [Valor Original], [Valor Nuevo] from dbo.getRegistro where [Nombre Usuario]=[Nombre Usuario]" + filtros + " order by [Fecha Registro] desc";

            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), consulta);
        }

        /// <summary>
        /// Trae los registros de consultas por opción información a mostrar letrero informativo.
        /// </summary>
        public DataTable getRegistro(String filtro_valor)
        {

            // An empty value leaves no where clause, so every row is returned.
            if (!filtro_valor.Equals(""))
            {
                String valor = escaparTexto(filtro_valor);
                // Style 105 formats the date as dd-mm-yyyy, so typed day-month-year fragments can
                // match [Fecha Registro].
                filtro_valor = " where ( [Nombre Usuario] like '%" + valor + "%' or [Nombre Completo] like '%" + valor + "%' or convert(varchar,[Fecha Registro],105) like '%" + valor + "%' or [Sección Afectada] like '%" + valor + "%' or [Acción Realizada] like '%" + valor + "%' or [Valor Original] like '%" + valor + "%' or [Valor Nuevo] like '%" + valor + "%' )";
            }

            String consulta = "select  [Nombre Usuario], [Nombre Completo], [Fecha Registro], [Sección Afectada], [Acción Realizada], [Valor Original], [Valor Nuevo] from dbo.getRegistro " + filtro_valor + " order by [Fecha Registro] desc";

            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), consulta);
        }

    }//fin de clase BD_Util
}
