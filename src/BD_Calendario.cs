/*
 * Reads and writes calendar data for the gas program: calendars, their weekend and non-working
 * dates, and which calendar a network or region uses. Each write method opens its own connection
 * from S_ConexionBD, runs one stored procedure built as command text, and closes the connection in
 * finally. On failure a write method prints the message to the console and throws S_GasExcepcion
 * with a Spanish user message. Read methods hand a SQL string to S_ConsultasGenericas and return
 * its DataTable or ArrayList. The methods share no state, so they can be called in any order.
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
    public class BD_Calendario
    {
        /// <summary>
        /// Doubles every single quote so a text value can sit between quotes in the SQL string;
        /// null is returned unchanged and concatenates as an empty literal.
        /// </summary>
        private static String sqlTexto(String valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Cod_Calendario and Vigente go into the call unquoted, while the two dates and the
        /// description are quoted; the dates are inserted through their own ToString.
        /// </summary>
        public void setCalendario(Obj_Calendario_Programa c)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                new SqlCommand("exec dbo.setCalendarios " + c.Cod_Calendario + ",'" + c.Fecha_Inicio + "','" + c.Fecha_Termino + "','" + sqlTexto(c.Descripcion) + "'," + c.Vigente, con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se puede guardar el calendario"); }
            finally { if (con != null) { con.Close(); } }
        }

        public DataTable getCalendarios()
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " SELECT cod_calendario as 'Código Calendario', fecha_inicio as 'Fecha Inicio', fecha_termino as 'Fecha Término', descripcion as 'Descripción', vigente as 'Vigente' from calendario_programa order by 'Fecha Inicio' desc");
        }

        /// <summary>
        /// With por_fechas true the procedure receives Fecha_Desde and Fecha_Hasta as the span;
        /// with false both bounds are sent as the SQL keyword null and the procedure decides the
        /// span.
        /// </summary>
        public void setFinDeSemana(Obj_Calendario_Programa c, Boolean por_fechas)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                if (por_fechas)
                {
                    new SqlCommand("exec dbo.setFinDeSemana " + c.Cod_Calendario + ",'" + c.Fecha_Desde + "','" + c.Fecha_Hasta + "'", con).ExecuteNonQuery();
                }
                else
                {
                    new SqlCommand("exec dbo.setFinDeSemana " + c.Cod_Calendario + ",null,null", con).ExecuteNonQuery();
                }
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se pueden determinar y guardar los fines de semana para este calendario"); }
            finally { if (con != null) { con.Close(); } }
        }

        /// <summary>
        /// opcion is passed as written as the third, quoted argument, after the calendar code and
        /// Fecha_Inhabil.
        /// </summary>
        public void setFechasInhabiles(Obj_Calendario_Programa c, String opcion)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                new SqlCommand("exec dbo.setFechasInhabiles " + c.Cod_Calendario + ",'" + c.Fecha_Inhabil + "','" + opcion + "'", con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se puede guardar la fecha inhábil"); }
            finally { if (con != null) { con.Close(); } }
        }

        public DataTable getFechasInhabiles(String cod_calendario)
        {
            // cod_calendario goes in unquoted, so it must be numeric text; datename(dw, ...) adds
            // the weekday name in the server's language.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select fecha as Fecha, datename(dw,fecha) as 'Día' from fechas_inhabiles where cod_calendario=" + cod_calendario + " order by fecha desc");
        }

        /// <summary>
        /// With vigente true only calendars marked vigente=1 are listed; both branches sort by
        /// code.
        /// </summary>
        public ArrayList getCodigoCalendarios(Boolean vigente)
        {
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_calendario from calendario_programa where vigente=1 order by cod_calendario");
            }
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_calendario from calendario_programa order by cod_calendario");
        }

        public ArrayList getDescripcionCalendarios(String cod_red)
        {
            // Returns the description of the calendar linked to network cod_red through
            // red_de_gas; the list is empty if no network has that code.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from calendario_programa c, red_de_gas r where c.cod_calendario=r.cod_calendario and r.cod_red=" + cod_red);
        }

        public String getDescripcionCalendario(String cod_calendario)
        {
            // Takes the first description found; if the code matches no row, GetValue(0) on the
            // empty array throws IndexOutOfRangeException to the caller.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from calendario_programa where cod_calendario=" + cod_calendario).ToArray().GetValue(0).ToString();
        }

        /// <summary>
        /// Uses the same filter and order as getCodigoCalendarios, so for the same flag the two
        /// lists line up by position.
        /// </summary>
        public ArrayList getDescripcionCalendarios(Boolean vigente)
        {
            if (vigente)
            {
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from calendario_programa where vigente=1 order by cod_calendario");
            }
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select descripcion from calendario_programa order by cod_calendario");
        }

        public void cambiarCalendario(Boolean por_red, Obj_Red_Gas r, Obj_Calendario_Programa c1, Obj_Calendario_Programa c2, Obj_Region re)
        {
            SqlConnection con = null;
            try
            {
                // A missing network or region code becomes the SQL keyword null, so the procedure
                // receives a real null rather than an empty value.
                String cod_red = "null", cod_region = "null";
                if (r.CodRed != null)
                {
                    cod_red = r.CodRed;
                }

                if (re.Cod_Region != null)
                {
                    cod_region = re.Cod_Region;
                }

                con = S_ConexionBD.getConexion();
                con.Open();
                
                // Writes the command text to the console before running it.
                Console.Write("exec dbo.cambiaCalendario '" + c1.Descripcion + "','" + c2.Descripcion + "'," + cod_red + "," + por_red + "," + cod_region);

                // Both calendars are identified by description with quotes doubled; por_red is
                // concatenated as the text True or False.
                new SqlCommand("exec dbo.cambiaCalendario '" + sqlTexto(c1.Descripcion) + "','" + sqlTexto(c2.Descripcion) + "'," + cod_red + "," + por_red + "," + cod_region, con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.WriteLine(n.Message); throw new S_GasExcepcion("E", "No se puede cambiar el calendario"); }
            finally { if (con != null) { con.Close(); } }
        }

        public DataTable getCalendarios(Boolean vigente)
        {
            // An empty filter returns every calendar; vigente adds a where clause.
            String filtro = "";
            if (vigente)
            {
                filtro = " where vigente=1";
            }

            // convert style 105 returns the dates as dd-mm-yyyy text, the same form
            // getDuracionPorFechas parses.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select  COD_CALENDARIO as 'Código Calendario', DESCRIPCION as 'Descripción', convert(varchar,FECHA_INICIO,105) as 'Fecha Inicio', convert(varchar,FECHA_TERMINO,105) as 'Fecha Termino' from CALENDARIO_PROGRAMA"+filtro);

        }
    }
}
