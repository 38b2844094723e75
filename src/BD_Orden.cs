/*
 * Creates, queries, prints, annuls and unlocks gas purchase orders. calcularOrden runs the order
 * calculation for two network codes, a region, a month and a year; setOrden creates one order and
 * returns its rows for printing, and getDatosImpresion fetches printable rows by supervisor or by
 * order. The helper methods supply the figures an order form needs: the last covered date,
 * cylinder durations, and the number of days in a span minus non-working dates. Each method opens
 * and closes its own connection, and most turn failures into S_GasExcepcion.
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
    public class BD_Orden
    {
        /// <summary>
        /// Doubles single quotes for use inside quoted SQL literals; null passes through and
        /// concatenates as empty.
        /// </summary>
        private static String sqlTexto(String valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Passes the two network codes, the region code, month and year as the procedure's five
        /// arguments, in that order.
        /// </summary>
        public void calcularOrden(Obj_Red_Gas d, Obj_Red_Gas h, Obj_Periodo p, Obj_Region r)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                new SqlCommand("exec dbo.Calcula_Gas " + d.CodRed + "," + h.CodRed + "," + r.Cod_Region + "," + p.Mes + "," + p.Anio, con).ExecuteNonQuery();
                new S_GasExcepcion("I", "Órdenes de compra de gas calculadas con éxito");
            }
            catch (Exception n)
            {
                // Failures are not rethrown: the user is asked whether to see details, and only a
                // Yes opens G_Ayuda with the raw exception message.
                DialogResult resultado = new S_GasExcepcion().Pregunta("No se pueden calcular las órdenes de compra de gas\n¿Desea ver detalles del error?", "¿Desea mayor información?");
                if (resultado == DialogResult.Yes) { new G_Ayuda("Error al calcular órdenes de gas", n.Message, "Error").Show(); }
            }
            finally { if (con != null) { con.Close(); } }
        }

        /// <summary>
        /// Returns, as dd-mm-yyyy text, the fecha_hasta of the network's newest non-annulled order,
        /// or today's server date when isnull finds none; the value taken from DateTime.Now is
        /// always replaced by the query result.
        /// </summary>
        public String getFechaUltimoEnvio(String cod_red, Boolean aparato, String descripcion_aparato)
        {
            String almacen = "";
            String fecha = DateTime.Now.ToShortDateString();
            // With aparato, the newest order is searched only among that appliance's orders, after
            // its code is looked up from the description.
            if (aparato)
            {
                String cod_aparato = new BD_Aparato().getCodigoAparato(descripcion_aparato);
                almacen = " select isnull((select convert(varchar,fecha_hasta,105) from orden_compra where cod_orden=(select max(cod_orden) from orden_compra where cod_red=" + cod_red + " and anular=0 and cod_aparato=" + cod_aparato + ") and anular=0),convert(varchar,getdate(),105));";
            }
            else
            {
                // Without aparato, only orders whose tipo_orden is AUTOMATICA or MANUAL are
                // considered.
                almacen = " select isnull((select convert(varchar,fecha_hasta,105) from orden_compra where cod_orden=(select max(cod_orden) from orden_compra where cod_red=" + cod_red + " and (tipo_orden='AUTOMATICA' OR tipo_orden='MANUAL') and anular=0) and anular=0),convert(varchar,getdate(),105));";
            }
            // A select of an isnull expression with no from clause yields exactly one row, so
            // element 0 exists whenever the query succeeds.
            fecha = new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), almacen).ToArray().GetValue(0).ToString();
            return fecha;
        }

        /// <summary>
        /// Calls dbo.getDuracionCilindro in mode 1, by network and cylinder description with no
        /// appliance.
        /// </summary>
        public String getDuracionCilindro(String cod_red, String descripcion_cilindro)
        {
            String duracion = "0";
            String sql = " select dbo.getDuracionCilindro(" + cod_red + ",'" + sqlTexto(descripcion_cilindro) + "',null,1);";
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlDataReader datos = new SqlCommand(sql, con).ExecuteReader();
                // Only the first row is read; a null result turns into an empty string through
                // ToString and is returned as "0".
                datos.Read();
                duracion = datos[0].ToString();
                if (duracion.Equals("")) { duracion = "0"; }
            }
            catch (Exception n) { Console.WriteLine(n.Message); new S_GasExcepcion("A", "No se puede obtener la duración del cilindro\nVerifique que el establecimiento tenga servicios asignados"); }
            finally { if (con != null) { con.Close(); } }
            return duracion;
        }

        /// <summary>
        /// Calls the same function in mode 2, passing null for the network and looking the duration
        /// up by cylinder and appliance descriptions.
        /// </summary>
        public String getDuracionCilindroAparato(String descripcion_aparato, String descripcion_cilindro)
        {
            String duracion = "0";
            String sql = " select dbo.getDuracionCilindro(null,'" + sqlTexto(descripcion_cilindro) + "','" + sqlTexto(descripcion_aparato) + "',2)";
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlDataReader datos = new SqlCommand(sql, con).ExecuteReader();
                datos.Read();
                duracion = datos[0].ToString();
                if (duracion.Equals("")) { duracion = "0"; }
            }
            catch (Exception n) { Console.WriteLine(n.Message); new S_GasExcepcion("E", "No se puede obtener la duración del cilindro"); }
            finally { if (con != null) { con.Close(); } }
            // Returns "0" both for an empty result and after a failure, because the catch above
            // builds an S_GasExcepcion without throwing it.
            return duracion;
        }

        /// <summary>
        /// Counts the days from desde to hasta inclusive, both in dd-MM-yyyy form, then subtracts
        /// the non-working dates of the network's calendar that fall in the span. Example: if hasta
        /// is nine days after desde, Days is 9 and duracion starts at 10; with two fechas_inhabiles
        /// rows in range the result is "8".
        /// </summary>
        public String getDuracionPorFechas(String desde, String hasta, String cod_red)
        {
            int duracion = 0;
            // ParseExact throws FormatException for any other format; this happens before the try,
            // so that exception reaches the caller unchanged.
            TimeSpan diferencia = DateTime.ParseExact(hasta, "dd-MM-yyyy", null).Subtract(DateTime.ParseExact(desde, "dd-MM-yyyy", null));
            duracion = diferencia.Days + 1;
            try
            {
                // Appending 23:59:59 to hasta keeps stored dates that carry a time on the last day
                // inside the between range.
                duracion -= int.Parse(new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select count(f.fecha) from fechas_inhabiles f,calendario_programa c where f.cod_calendario=c.cod_calendario and c.cod_calendario=(select cod_calendario from red_de_gas where cod_red=" + cod_red + ") and f.fecha between '" + desde + "' and '" + hasta + " 23:59:59'").ToArray().GetValue(0).ToString());
            }
            catch { throw new S_GasExcepcion("E", "No se pueden descontar las fechas inhábiles del período"); }
            return duracion.ToString();
        }

        /// <summary>
        /// Sends one order to dbo.setOrdenCompra and returns the rows it yields as a String matrix
        /// of rows by columns. With con_fechas the order's Fecha_Desde and Fecha_Hasta are sent;
        /// otherwise both go as SQL null.
        /// </summary>
        public String[,] setOrden(Obj_Aparato a, Obj_Cilindros c, Obj_Red_Gas r, Obj_Orden_Compra o, Boolean con_fechas)
        {
            SqlConnection con = null;
            String[,] valores = null;
            // Declared outside the try so the catch can print the exact command that failed.
            String sql_actual = "";
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                if (con_fechas)
                {
                    sql_actual = " exec dbo.setOrdenCompra " + r.CodRed + ",'" + sqlTexto(a.Descripcion) + "','" + sqlTexto(c.Descripcion) + "'," + o.Duracion + ",'" + sqlTexto(o.Observacion) + "','" + o.Fecha_Desde + "','" + o.Fecha_Hasta + "'";
                }
                else
                {
                    sql_actual = " exec dbo.setOrdenCompra " + r.CodRed + ",'" + sqlTexto(a.Descripcion) + "','" + sqlTexto(c.Descripcion) + "'," + o.Duracion + ",'" + sqlTexto(o.Observacion) + "',null,null";
                }
                SqlDataAdapter datos = new SqlDataAdapter(sql_actual, con);
                DataTable dt = new DataTable();
                datos.Fill(dt);
                // Sized from the filled table; a procedure that yields no rows gives a zero-row
                // array rather than null.
                valores = new String[dt.Rows.Count, dt.Columns.Count];
                int a_i;
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    a_i = 0;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Cells are read by column position, and DBNull becomes an empty string
                        // through ToString.
                        valores[i, a_i] = dr[a_i].ToString();
                        a_i++;
                    }
                    i++;
                }
            }
            catch (Exception n) { Console.WriteLine(sql_actual + "\n" + n.Message); throw new S_GasExcepcion("E", "No se puede imprimir la orden\nSolicite ayuda a su jefe para reimprimir la orden"); }
            finally { if (con != null) { con.Close(); } }
            return valores;
        }

        /// <summary>
        /// Returns printable order rows: by supervisor when cod_supervisor is given, otherwise by a
        /// single cod_orden, which only a Jefe or Administrador may request. The permission check
        /// runs before any connection is opened.
        /// </summary>
        public String[,] getDatosImpresion(String cod_supervisor, String cod_orden)
        {
            String[,] arreglo = null;
            String sql_actual = "";
            SqlConnection con = null;
            if (cod_supervisor != null)
            {
                sql_actual = sql_actual = "exec dbo.printOrdenCompra " + cod_supervisor + ",null, 'Supervisor'";
            }
            else if (S_NivelAcceso.Jefe() || S_NivelAcceso.Administrador())
            {
                sql_actual = "exec dbo.printOrdenCompra null," + cod_orden + ", 'Orden'";
            }
            else { throw new S_GasExcepcion("E", "No tiene permiso para realizar esta acción"); }

            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlDataAdapter datos = new SqlDataAdapter(sql_actual, con);
                DataTable dt = new DataTable();
                datos.Fill(dt);
                // Same row-by-column copy as in setOrden.
                arreglo = new String[dt.Rows.Count, dt.Columns.Count];
                int a, i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    a = 0;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        arreglo[i, a] = dr[a].ToString();
                        a++;
                    }
                    i++;
                }
            }
            catch { throw new S_GasExcepcion("E", "No se puede obtener la información para imprimir"); }
            finally { if (con != null) { con.Close(); } }
            // An empty result is raised as an S_GasExcepcion of kind A instead of being returned;
            // a failed fill never gets here because the catch throws.
            if (arreglo.GetLength(0) < 1)
            {
                throw new S_GasExcepcion("A", "No existen órdenes para imprimir");
            }
            return arreglo;
        }

        /// <summary>
        /// Builds the order grid query from three filter modes. Cualquiera searches the value as a
        /// substring in every column; Avanzado appends filtroValor as written, so it must be a
        /// complete SQL fragment that fits after the where clause. Any other columna names one
        /// column, with ] doubled inside the brackets, compared with like and no added wildcards,
        /// so the caller supplies % for partial matches. A null filtroAdicional becomes empty.
        /// </summary>
        public DataTable getOrdenes(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }

            if (columna.Equals("Cualquiera"))
            {
                filtroValor = sqlTexto(filtroValor);
                filtroValor = " and ([Código de Orden] like '%" + filtroValor + "%' or [Cantidad de Gas] like '%" + filtroValor + "%' or [Unidad de Medida] like '%" + filtroValor + "%' or Cilindro like '%" + filtroValor + "%' or  Aparato like '%" + filtroValor + "%' or [Tabla de Consumo] like '%" + filtroValor + "%' or [Mes de Cálculo] like '%" + filtroValor + "%' or  [Año de Cálculo] like '%" + filtroValor + "%' or [Fecha de duración desde] like '%" + filtroValor + "%' or [Fecha de duración hasta] like '%" + filtroValor + "%' or  [Fecha de emisión] like '%" + filtroValor + "%' or [Duración del Cilindro] like '%" + filtroValor + "%' or [Tipo de Uso] like '%" + filtroValor + "%' or  [Tipo de Orden] like '%" + filtroValor + "%' or Observación like '%" + filtroValor + "%' or Anulada like '%" + filtroValor + "%' or  Impresa like '%" + filtroValor + "%' or [Código Red de Gas] like '%" + filtroValor + "%' or [Nombre de Red de Gas] like '%" + filtroValor + "%' or  [Dirección de Red de Gas] like '%" + filtroValor + "%' or [Comuna de Red de Gas] like '%" + filtroValor + "%' or Supervisor like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else { filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + sqlTexto(filtroValor) + "'"; }

            // Users with the supervisor role see only orders whose Supervisor matches the
            // supervisor tied to their user name; getNombreSupervisor throws if that user has
            // none.
            if (S_NivelAcceso.Supervisor())
            {
                filtroAdicional += " and Supervisor='" + sqlTexto(new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario)) + "'";
            }

            // The self-comparison on [Código de Orden] gives the where clause a base condition, so
            // every filter fragment can start with and.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código de Orden], [Cantidad de Gas], [Unidad de Medida], Cilindro, Aparato, [Tabla de Consumo], [Mes de Cálculo], [Año de Cálculo], [Fecha de duración desde],  [Fecha de duración hasta], [Fecha de emisión], [Duración del Cilindro], [Tipo de Uso], [Tipo de Orden], Observación, Anulada, Impresa, [Código Red de Gas],  [Nombre de Red de Gas], [Dirección de Red de Gas], [Comuna de Red de Gas], Supervisor  from dbo.getOrdenes where [Código de Orden]=[Código de Orden] " + filtroValor + filtroAdicional + " order by [Fecha de duración desde],[Código Red de Gas]");

        }

        /// <summary>
        /// Sets anular=1 on every order code in lista. Codes are joined with commas in list order,
        /// for example 12, 15 and 20 become 12,15,20. An empty list produces in (), which SQL
        /// Server rejects, so the method throws S_GasExcepcion.
        /// </summary>
        public void anularOrden(ArrayList lista)
        {
            String cod_ordenes = "";
            foreach (Object objeto in lista)
            {
                if (cod_ordenes.Equals(""))
                {
                    cod_ordenes = objeto.ToString();
                }
                else
                {
                    cod_ordenes += "," + objeto.ToString();
                }
            }

            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                new SqlCommand("update orden_compra set anular=1 where cod_orden in (" + cod_ordenes + ")", con).ExecuteNonQuery();
            }
            catch (Exception n) { Console.Write(n.Message); throw new S_GasExcepcion("E", "No se puede(n) anular la(s) orden(es) de compra"); }
            finally { if (con != null) { con.Close(); } }
            // Writes the joined codes to the console after the update succeeds.
            Console.WriteLine(cod_ordenes);
        }

        /// <summary>
        /// Unlocks printing for a supervisor's orders in month p.Mes and year p.Anio, passing null
        /// as the order code, and returns the first column of the last row the procedure yields, or
        /// an empty string if it yields none.
        /// </summary>
        public String desbloquearOrdenes(Obj_Supervisor s, Obj_Periodo p)
        {
            SqlConnection con = null;
            String cantidad = "";
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlDataReader datos = new SqlCommand("exec dbo.desbloquearOrdenes '" + sqlTexto(s.Nombre) + "'," + p.Mes + "," + p.Anio + ",null;", con).ExecuteReader();
                while (datos.Read())
                {
                    cantidad = datos[0].ToString();
                }
            }
            catch (SqlException sqle)
            {
                // Error number 50000 is what RAISERROR uses for ad hoc messages, so that text
                // comes from the procedure and is shown as it is; any other SQL error gets the
                // generic message.
                if (sqle.Number == 50000)
                {
                    throw new S_GasExcepcion("E", sqle.Message);
                }
                else { throw new S_GasExcepcion("E", "No se pueden desbloquear las impresiones."); }
            }
            catch { throw new S_GasExcepcion("E", "No se pueden desbloquear las impresiones."); }
            finally { if (con != null) { con.Close(); } }
            return cantidad;
        }

        /// <summary>
        /// Unlocks a single order by passing only Cod_Orden. The outer catch has no body and
        /// absorbs every S_GasExcepcion thrown inside, so the caller never sees a failure.
        /// </summary>
        public void desbloquearOrdenes(Obj_Orden_Compra o)
        {
            try
            {
                SqlConnection con = null;
                try
                {
                    con = S_ConexionBD.getConexion();
                    con.Open();
                    new SqlCommand("exec dbo.desbloquearOrdenes null,null,null," + o.Cod_Orden + ";", con).ExecuteReader();
                }
                catch (SqlException sqle)
                {
                    if (sqle.Number == 50000)
                    {
                        throw new S_GasExcepcion("E", sqle.Message);
                    }
                    else { throw new S_GasExcepcion("E", "No se puede desbloquear la impresión."); }
                }
                catch { throw new S_GasExcepcion("E", "No se puede desbloquear la impresión."); }
                finally { if (con != null) { con.Close(); } }
            }
            catch { }
        }
    }
}
