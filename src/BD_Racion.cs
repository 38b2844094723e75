/*
 * Maintains the meal-ration (racion) rows of each establishment and queries them for grids.
 * setRaciones replaces one establishment's rows in a single batch. delRacion hands a code range
 * and a region to a stored procedure. Imported tables are meant to pass verificarImportacion,
 * which reads each row into Obj_Establecimiento and Obj_Racion, before setImportacion merges them
 * into the racion table through a data adapter. The two query methods build the same kind of
 * filter as the supplier queries. When the user is a supervisor, they also limit rows to that
 * supervisor's name.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public class BD_Racion
    {
        /// <summary>
        /// Scratch objects for verificarImportacion, recreated on each call and overwritten row by
        /// row.
        /// </summary>
        Obj_Establecimiento oe;
        Obj_Racion r;

        private static String escapar(String valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Sends one batch: a delete of every ration of the establishment, then one dbo.setRaciones
        /// call per grid row. An empty table therefore runs only the delete.
        /// </summary>
        internal void setRaciones(Obj_Establecimiento e, DataTable raciones)
        {
            SqlConnection cn=null;
            try
            {
                cn = S_ConexionBD.getConexion();
                cn.Open();
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@cod_establecimiento", (object)e.Cod_Establecimiento ?? "");
                String sql = " delete from racion where cod_establecimiento=@cod_establecimiento;";
                int i = 0;
                foreach (DataRow dr in raciones.Rows)
                {
                    // Each row gets its own parameter names, suffixed by its index, so two rows
                    // produce @programa0 and @programa1 within the same command.
                    sql = sql + " exec dbo.setRaciones @cod_establecimiento,@programa" + i
                                    + ",@tipo_servicio" + i
                                    + ",@servicios" + i
                                    + ",@asignacion" + i
                                    + ",@fecha" + i + ";";
                    // Programa, tipo de servicio and asignación are upper-cased before sending.
                    // Servicios and fecha are sent as their text.
                    command.Parameters.AddWithValue("@programa" + i, dr["DGVPrograma"].ToString().ToUpper());
                    command.Parameters.AddWithValue("@tipo_servicio" + i, dr["DGVTipoServicio"].ToString().ToUpper());
                    command.Parameters.AddWithValue("@servicios" + i, dr["DGVServicios"].ToString());
                    command.Parameters.AddWithValue("@asignacion" + i, dr["DGVAsignacion"].ToString().ToUpper());
                    command.Parameters.AddWithValue("@fecha" + i, dr["DGVFecha"].ToString());
                    i++;
                }
                command.CommandText = sql;
                command.Connection = cn;
                command.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                Console.Write(e1.Message);
                // Any failure, such as a row the procedure rejects, ends here with a message
                // suggesting repeated services.
                throw new S_GasExcepcion("E", "No se pueden guardar los servicios para este establecimiento\n¿Seguro que no estan repetidos?");
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Passes the codes of two establishments as a desde–hasta range, plus a region code, to
        /// dbo.delRacion. Null codes become empty strings. Any exception is replaced by a generic
        /// S_GasExcepcion.
        /// </summary>
        public void delRacion(Obj_Establecimiento d, Obj_Establecimiento h, Obj_Region r)
        {
            SqlConnection cn = null;
            try
            {
                cn = S_ConexionBD.getConexion();
                cn.Open();
                SqlCommand command = new SqlCommand("exec dbo.delRacion @desde,@hasta,@region", cn);
                command.Parameters.AddWithValue("@desde", (object)d.Cod_Establecimiento ?? "");
                command.Parameters.AddWithValue("@hasta", (object)h.Cod_Establecimiento ?? "");
                command.Parameters.AddWithValue("@region", (object)r.Cod_Region ?? "");
                command.ExecuteNonQuery();
            }
            catch
            {
                throw new S_GasExcepcion("E", "No se pueden eliminar los servicios");
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Walks every imported row and assigns columns 0 to 4 to the scratch objects, writing
        /// nothing to the database. If reading a column or a property setter throws, the error
        /// names the row being read. s1 is built before the assignments for that reason. For
        /// example, a row with code 101 and program PAE reports "101 en el programa: PAE".
        /// </summary>
        public void verificarImportacion(DataTable dt)
        {
            String s1 = "";
            try
            {
                oe = new Obj_Establecimiento();
                r = new Obj_Racion();

                foreach (DataRow dr in dt.Rows)
                {
                    s1 = dr[0].ToString();

                    s1 = s1 + " en el programa: " + dr[1].ToString();
                    oe.Cod_Establecimiento = dr[0].ToString();
                    r.Programa = dr[1].ToString();
                    r.Tipo_Servicio = dr[2].ToString();
                    r.Raciones = dr[3].ToString();
                    r.Asignacion = dr[4].ToString();
                }
            }
            catch
            {
                throw new S_GasExcepcion("E", "Se produjo un error al verificar los datos, el error corresponde al establecimiento: " + s1);
            }
        }

        /// <summary>
        /// Merges imported rows into racion. Each incoming row is marked Modified if it matches an
        /// existing row and Added otherwise. It is then copied into a table filled with the whole
        /// racion table, and the adapter sends updates first, then inserts. The adapter opens and
        /// closes the connection itself during Fill and Update.
        /// </summary>
        public void setImportacion(DataTable dt)
        {
            SqlConnection cn=null;
            try
            {
                cn = S_ConexionBD.getConexion();
                SqlDataAdapter da = new SqlDataAdapter("select COD_ESTABLECIMIENTO,PROGRAMA,TIPO_SERVICIO,RACIONES,ASIGNACION,FECHA_COMIENZO from racion", cn);
                DataTable dt1 = new DataTable();
                da.Fill(dt1);
                foreach (DataRow dr in dt.Rows)
                {
                    // Resetting the row to Unchanged clears whatever state it came with, so the
                    // checks below start from a known state.
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        dr.AcceptChanges();
                    }
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // A match needs equal code and raciones text, plus equal upper-cased
                        // programa, tipo de servicio and asignación. The date is not compared.
                        // Incoming 101, pae, desayuno, 50, normal matches stored 101, PAE,
                        // DESAYUNO, 50, NORMAL. With raciones 60 it would not match and becomes an
                        // insert.
                        if (dt1.Rows[i][0].ToString().Equals(dr[0].ToString())
                            && dt1.Rows[i][1].ToString().Equals(dr[1].ToString().ToUpper())
                            && dt1.Rows[i][2].ToString().Equals(dr[2].ToString().ToUpper())
                            && dt1.Rows[i][3].ToString().Equals(dr[3].ToString())
                            && dt1.Rows[i][4].ToString().Equals(dr[4].ToString().ToUpper())
                            && dr.RowState == DataRowState.Unchanged)
                        {
                            dr.SetModified();
                            break;
                        }
                    }
                    // A row still Unchanged here found no match in the loop above.
                    if (dr.RowState == DataRowState.Unchanged)
                    {
                        dr.SetAdded();
                    }
                    // ImportRow keeps the row state, so dt1 ends up holding the marked rows next
                    // to the unchanged rows it was filled with.
                    dt1.ImportRow(dr);
                }

                // The where clause repeats the five matching columns, so in effect only
                // fecha_comienzo changes for a matched row.
                da.UpdateCommand = new SqlCommand("update racion set cod_establecimiento=@cod_establecimiento,programa=upper(@programa),tipo_servicio=upper(@tipo_servicio), raciones=@raciones, asignacion=upper(@asignacion), fecha_comienzo=@fecha_comienzo where cod_establecimiento=@cod_establecimiento and  programa=upper(@programa) and tipo_servicio=upper(@tipo_servicio) and raciones=@raciones and asignacion=upper(@asignacion)", cn);
                da.UpdateCommand.Parameters.Add("@cod_establecimiento", SqlDbType.Decimal, 6, "COD_ESTABLECIMIENTO");
                da.UpdateCommand.Parameters.Add("@programa", SqlDbType.VarChar, 10, "PROGRAMA");
                da.UpdateCommand.Parameters.Add("@tipo_servicio", SqlDbType.VarChar, 20, "TIPO_SERVICIO");
                da.UpdateCommand.Parameters.Add("@raciones", SqlDbType.SmallInt, 5, "RACIONES");
                da.UpdateCommand.Parameters.Add("@asignacion", SqlDbType.VarChar, 20, "ASIGNACION");
                da.UpdateCommand.Parameters.Add("@fecha_comienzo", SqlDbType.DateTime, 30, "FECHA_COMIENZO");

                da.InsertCommand = new SqlCommand("insert into RACION (COD_ESTABLECIMIENTO, PROGRAMA, TIPO_SERVICIO, RACIONES, ASIGNACION, FECHA_COMIENZO) values (@cod_establecimiento, upper(@programa), upper(@tipo_servicio), @raciones,upper(@asignacion),@fecha_comienzo)", cn);
                da.InsertCommand.Parameters.Add("@cod_establecimiento", SqlDbType.Decimal, 6, "COD_ESTABLECIMIENTO");
                da.InsertCommand.Parameters.Add("@programa", SqlDbType.VarChar, 10, "PROGRAMA");
                da.InsertCommand.Parameters.Add("@tipo_servicio", SqlDbType.VarChar, 20, "TIPO_SERVICIO");
                da.InsertCommand.Parameters.Add("@raciones", SqlDbType.SmallInt, 5, "RACIONES");
                da.InsertCommand.Parameters.Add("@asignacion", SqlDbType.VarChar, 20, "ASIGNACION");
                da.InsertCommand.Parameters.Add("@fecha_comienzo", SqlDbType.DateTime, 30, "FECHA_COMIENZO");

                // Only modified rows, then only added rows, are passed to the adapter. The rows
                // loaded by Fill stay Unchanged and are never sent.
                da.Update(dt1.Select(null, null, DataViewRowState.ModifiedCurrent));
                da.Update(dt1.Select(null, null, DataViewRowState.Added));
            }
            catch (DBConcurrencyException)
            {
                throw new S_GasExcepcion("E", "Ocurrió un error de concurrencia, vaya a la ayuda del sistema para ver como resolver este problema");
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);
                // The user chooses whether to see the raw error text in G_Error. An exception is
                // still thrown afterwards, whatever the user answers.
                DialogResult dr = new S_GasExcepcion().Pregunta("No se puede realizar la importación de datos\n¿Desea mayor información al respecto?", "¿Desea más información?");
                if (dr == DialogResult.Yes)
                {
                    new G_Error(e1.Message).ShowDialog();
                }
                throw new S_GasExcepcion();
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Same modes as the supplier query: Cualquiera searches all ten listed columns, Avanzado
        /// appends raw condition text, and any other value names one column compared with LIKE.
        /// </summary>
        public DataTable getRaciones(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = escapar(filtroValor);
                filtroValor = " and ([Código Establecimiento] like '%" + filtroValor + "%' or [Código Red de Gas] like '%" + filtroValor +
                                                        "%' or  [Código RBD] like '%" + filtroValor + "%' or [Nombre Establecimiento] like '%" + filtroValor + "%' or Supervisor like '%" +
                                                        filtroValor + "%' or  Programa like '%" + filtroValor + "%' or Servicios like '%" + filtroValor + "%' or [Tipo de Servicio] like '%" +
                                                        filtroValor + "%' or Asignación like '%" + filtroValor + "%' or [Fecha de Comienzo] like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + escapar(filtroValor) + "'";
            }

            // Supervisors see only rows whose Supervisor column equals the name looked up for the
            // logged-in user. The name is quoted like any other value.
            if (S_NivelAcceso.Supervisor())
            {
                filtroAdicional += " and Supervisor='" + escapar(new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario)) + "'";
            }
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Establecimiento], [Código Red de Gas], [Código RBD], [Nombre Establecimiento], [Región], Supervisor, Programa, Servicios, [Tipo de Servicio], Asignación, [Fecha de Comienzo]  from dbo.getRaciones where [Código Establecimiento]=[Código Establecimiento] " + filtroValor + filtroAdicional);
        }

        /// <summary>
        /// Works like getRaciones over dbo.getHistorialRaciones. This view also has Fecha de Fin,
        /// searched in Cualquiera mode, but has no Red de Gas or Región columns.
        /// </summary>
        public DataTable getHistorialRaciones(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = escapar(filtroValor);
                filtroValor = " and ([Código Establecimiento] like '%" + filtroValor +
                                                        "%' or [Código RBD] like '%" + filtroValor + "%' or  [Nombre Establecimiento] like '%" + filtroValor + "%' or Supervisor like '%" +
                                                        filtroValor + "%' or Programa like '%" + filtroValor + "%' or  Servicios like '%" + filtroValor + "%' or [Tipo de Servicio] like '%" +
                                                        filtroValor + "%' or Asignación like '%" + filtroValor + "%' or [Fecha de Comienzo] like '%" + filtroValor + "%' or [Fecha de Fin] like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + escapar(filtroValor) + "'";
            }

            if (S_NivelAcceso.Supervisor())
            {
                filtroAdicional += " and Supervisor='" + escapar(new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario)) + "'";
            }
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Establecimiento], [Código RBD], [Nombre Establecimiento], Supervisor, Programa, Servicios, [Tipo de Servicio], Asignación, [Fecha de Comienzo], [Fecha de Fin]  from dbo.getHistorialRaciones where [Código Establecimiento]=[Código Establecimiento] " + filtroValor + filtroAdicional);
        }
    }
}
