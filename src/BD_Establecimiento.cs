/*
 * Data access for establishments: code lists scoped by the logged-in supervisor or by validity, a
 * detail table, a filtered search over dbo.getEstablecimientos, a single save through the
 * dbo.setEstablecimiento procedure, and a bulk import. verificarImportacion only parses each row
 * of an incoming DataTable into the oe and r fields to check that the values convert, and writes
 * nothing. setImportacion merges the same kind of table into a snapshot of the establishment table
 * and sends updates and inserts through a SqlDataAdapter. Supervisor scoping reads
 * S_NivelAcceso.Nombre_Usuario and looks up the supervisor through BD_Supervisor.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Util;
using System.Data.SqlClient;

namespace Control_de_Gas
{
    public class BD_Establecimiento
    {

        /// <summary>
        /// These scratch objects are overwritten for each row by verificarImportacion, so after its
        /// loop they hold only the last row's values. No other method here reads them, because
        /// setEstablecimiento uses parameters with the same names.
        /// </summary>
        private Obj_Establecimiento oe;
        private Obj_Red_Gas r;

        public ArrayList getCodigosEstablecimiento(Boolean por_supervisor, Boolean vigente)
        {
            // The two flags select one of four queries. por_supervisor keeps only networks whose
            // cod_supervisor belongs to the current user, vigente keeps only rows with vigente=1,
            // and both false returns every code.
            if (por_supervisor)
            {
                if (vigente)//codigos supervisor+vigentes
                {
                    // The supervisor code is looked up again on every call from the current user
                    // name.
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_establecimiento from establecimiento e, red_de_gas r where r.cod_red=e.cod_red and  r.cod_supervisor=" + new BD_Supervisor().getCódigoSupervisor(S_NivelAcceso.Nombre_Usuario) + " and e.vigente=1 order by cod_establecimiento");
                }
                else//codigos supervisor
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_establecimiento from establecimiento e, red_de_gas r where r.cod_red=e.cod_red and  r.cod_supervisor=" + new BD_Supervisor().getCódigoSupervisor(S_NivelAcceso.Nombre_Usuario) + " order by cod_establecimiento");
                }
            }
            else
            {
                if (vigente)//codigos vigentes
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_establecimiento from establecimiento where vigente=1 order by cod_establecimiento");
                }
                else//todos
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_establecimiento from establecimiento order by cod_establecimiento");
                }
            }
        }

        public ArrayList getCodigosEstablecimiento(String cod_region)
        {
            // The region is reached through two joins: establishment to gas network on cod_red,
            // then network to commune on cod_comuna, before filtering on the commune's cod_region.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select e.cod_establecimiento from establecimiento e,red_de_gas r, comuna c where e.cod_red=r.cod_red and r.cod_comuna=c.cod_comuna and c.cod_region=" + cod_region + " order by cod_establecimiento");
        }

        public void setEstablecimiento(Obj_Establecimiento oe, Obj_Red_Gas r, String opcion)
        {
            SqlConnection conex = null;

            try
            {
                conex = S_ConexionBD.getConexion();
                conex.Open();
                // opcion is passed to the procedure unchanged; this method does not interpret it.
                String sql = "exec dbo.setEstablecimiento @cod_establecimiento, @cod_red, @cod_rbd, @dv_rbd, @nombre, @direccion, @id_sia, @vigente, @opcion";
                SqlCommand cmd = new SqlCommand(sql, conex);
                // Each null value becomes DBNull.Value, so the procedure receives SQL NULL instead
                // of raising a missing-parameter error.
                cmd.Parameters.AddWithValue("@cod_establecimiento", (object)oe.Cod_Establecimiento ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@cod_red", (object)r.CodRed ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@cod_rbd", (object)oe.Cod_RBD ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@dv_rbd", (object)oe.DV_RBD ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@nombre", (object)oe.Nombre ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@direccion", (object)oe.Direccion ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@id_sia", (object)oe.ID_Sia ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@vigente", (object)oe.Vigente ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@opcion", (object)opcion ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException x)
            {
                // SQL Server error 2627 is a primary key or unique constraint violation, reported
                // here as a duplicate establishment code. Every other SQL error gets the generic
                // message.
                if (x.Number == 2627)
                {
                    throw new S_GasExcepcion("E","El código de establecimiento ya existe");
                }
                throw new S_GasExcepcion("E","No se puede guardar el establecimiento.");
            }
            catch
            {
                // Non-SQL failures get the same generic message, for example a null oe or r
                // throwing while the parameters are being built.
                throw new S_GasExcepcion("E","No se puede guardar el establecimiento.");
            }
            finally
            {
                if (conex != null)
                {
                    conex.Close();
                }
            }
        }

        public DataTable obtenerDatos(String cod_establecimiento)
        {
            // This is an inner join across establishment, network and supervisor, so an
            // establishment whose network has no matching supervisor row yields an empty table.
            // The quoted aliases become the DataTable column names.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select e.cod_rbd as [Código RBD], e.dv_rbd as [DV RBD], e.nombre as 'Nombre Establecimiento', e.direccion as 'Dirección Establecimiento', e.id_sia as [ID Sia], e.cod_red as [Código Red Gas], e.VIGENTE as 'Establecimiento Vigente', r.DIRECCION as 'Dirección Red Gas', r.NOMBRE as 'Nombre Red Gas', s.NOMBRE as 'Nombre Supervisor' from establecimiento e, red_de_gas r, SUPERVISOR s where e.COD_RED=r.COD_RED and r.COD_SUPERVISOR=s.COD_SUPERVISOR and cod_establecimiento=" + cod_establecimiento);
        }

        public void verificarImportacion(DataTable dt)
        {
            // cod holds the current row's first column so the error message can name the failing
            // establishment. It is still empty if the failure happens before the first row is
            // read.
            String cod = "";
            try
            {
                oe = new Obj_Establecimiento();
                r = new Obj_Red_Gas();
                // Only conversion is checked. A table with fewer than eight columns throws. Column
                // 7 must be text Boolean.Parse accepts, such as True or false, so values like 1, 0
                // or an empty cell throw and end the loop at that row.
                foreach (DataRow dr in dt.Rows)
                {
                    cod = dr[0].ToString();
                    oe.Cod_Establecimiento = dr[0].ToString();
                    r.CodRed= dr[1].ToString();
                    oe.Cod_RBD = dr[2].ToString();
                    oe.DV_RBD = dr[3].ToString();
                    oe.Nombre = dr[4].ToString();
                    oe.Direccion = dr[5].ToString();
                    oe.ID_Sia = dr[6].ToString();
                    oe.Vigente=Boolean.Parse(dr[7].ToString());
                }
            }
            catch
            {
                throw new S_GasExcepcion("E","Se produjo un error al verificar los datos, el error corresponde al establecimiento: "+cod);
            }
        }

        public void setImportacion(DataTable dt)
        {
            SqlConnection conex = null;
            try
            {
                conex = S_ConexionBD.getConexion();
                // BD is loaded with the whole current establishment table. Fill opens and closes
                // the still-closed connection by itself, and the same adapter later performs the
                // writes.
                SqlDataAdapter miAdap = new SqlDataAdapter("select COD_ESTABLECIMIENTO,COD_RED,COD_RBD,DV_RBD,NOMBRE,DIRECCION,ID_SIA,VIGENTE from establecimiento", conex);
                DataTable BD = new DataTable();
                miAdap.Fill(BD);
                foreach (DataRow dr in dt.Rows)
                {
                    // Each imported row is first reset to Unchanged, because SetModified and
                    // SetAdded below only work on rows in the Unchanged state.
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        dr.AcceptChanges();
                    }
                    // Codes are compared as text in a linear scan of BD. A match marks the row
                    // Modified, which becomes an UPDATE; otherwise it is marked Added, which
                    // becomes an INSERT. For example, if BD holds 10 and 11 and the import holds
                    // 11 and 12, then 11 is updated and 12 is inserted. A code written as 011
                    // would not match 11.
                    for (int i = 0; i < BD.Rows.Count; i++)
                    {
                        if (BD.Rows[i][0].ToString().Equals(dr[0].ToString()) && dr.RowState == DataRowState.Unchanged)
                        {
                            dr.SetModified();
                            break;
                        }
                    }
                    if (dr.RowState == DataRowState.Unchanged)
                    {
                        dr.SetAdded();
                    }

                    // ImportRow copies the row with its state into BD, matching columns by name,
                    // so the imported column names must match the select list. The existing BD row
                    // with the same code stays Unchanged and is never written.
                    BD.ImportRow(dr);
                }
                // Both commands upper-case nombre and direccion on the server. Parameters are
                // bound to source columns, so each row's current values fill the statement.
                miAdap.UpdateCommand = new SqlCommand("update establecimiento set cod_red=@cod_red, cod_rbd=@cod_rbd, dv_rbd=@dv_rbd, nombre=upper(@nombre), direccion=upper(@direccion), id_sia=@id_sia, vigente=@vigente where cod_establecimiento=@cod_establecimiento", conex);
                miAdap.UpdateCommand.Parameters.Add("@cod_red", SqlDbType.SmallInt,5,"COD_RED");
                miAdap.UpdateCommand.Parameters.Add("@cod_rbd", SqlDbType.VarChar,10,"COD_RBD");
                miAdap.UpdateCommand.Parameters.Add("@dv_rbd", SqlDbType.Char,1,"DV_RBD");
                miAdap.UpdateCommand.Parameters.Add("@nombre", SqlDbType.VarChar,50,"NOMBRE");
                miAdap.UpdateCommand.Parameters.Add("@direccion", SqlDbType.VarChar,50,"DIRECCION");
                miAdap.UpdateCommand.Parameters.Add("@id_sia", SqlDbType.Int, 10, "ID_SIA");
                miAdap.UpdateCommand.Parameters.Add("@vigente", SqlDbType.Bit,1,"VIGENTE");
                // The key parameter takes the imported row's COD_ESTABLECIMIENTO, which equals the
                // matched code, so the WHERE clause targets the existing record.
                miAdap.UpdateCommand.Parameters.Add("@cod_establecimiento", SqlDbType.SmallInt,5,"COD_ESTABLECIMIENTO");
                miAdap.InsertCommand = new SqlCommand("insert into ESTABLECIMIENTO (COD_ESTABLECIMIENTO, COD_RED, COD_RBD, DV_RBD, NOMBRE, DIRECCION, ID_SIA, VIGENTE)  values (@cod_establecimiento, @cod_red,@cod_rbd, @dv_rbd, upper(@nombre), upper(@direccion), @id_sia, @vigente)",conex);
                miAdap.InsertCommand.Parameters.Add("@cod_red", SqlDbType.SmallInt, 5,"COD_RED");
                miAdap.InsertCommand.Parameters.Add("@cod_rbd", SqlDbType.VarChar,10,"COD_RBD");
                miAdap.InsertCommand.Parameters.Add("@dv_rbd", SqlDbType.Char,1,"DV_RBD");
                miAdap.InsertCommand.Parameters.Add("@nombre", SqlDbType.VarChar,50,"NOMBRE");
                miAdap.InsertCommand.Parameters.Add("@direccion", SqlDbType.VarChar,50,"DIRECCION");
                miAdap.InsertCommand.Parameters.Add("@id_sia", SqlDbType.Int,10,"ID_SIA");
                miAdap.InsertCommand.Parameters.Add("@vigente", SqlDbType.Bit,1,"VIGENTE");
                miAdap.InsertCommand.Parameters.Add("@cod_establecimiento", SqlDbType.SmallInt,5,"COD_ESTABLECIMIENTO");
                // Updates are sent before inserts, each taken as the rows in that state. No
                // transaction wraps these calls, so rows written before a failure stay written.
                miAdap.Update(BD.Select(null, null, DataViewRowState.ModifiedCurrent));
                miAdap.Update(BD.Select(null, null, DataViewRowState.Added));
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
                // The user is asked whether to see the underlying message in G_Error. In either
                // case a parameterless S_GasExcepcion is thrown, so the caller still learns that
                // the import failed.
                DialogResult dr = new S_GasExcepcion().Pregunta("No se puede realizar la importación de datos\n¿Desea mayor información al respecto?", "¿Desea más información?");
                if (dr == DialogResult.Yes)
                {
                    new G_Error(x.Message).ShowDialog();
                }
                throw new S_GasExcepcion();
            }
            finally
            {
                if (conex != null)
                {
                    conex.Close();
                }
            }
        }

        public DataTable getEstablecimientos(String filtroValor, String columna, String filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }
            // columna selects the filter mode. Cualquiera searches the text with surrounding % in
            // every column, Avanzado appends filtroValor as raw SQL after a space, so it has to
            // begin with its own and. Any other value is treated as a column name matched with
            // like exactly as given. For example, Comuna Red de Gas with San% gives " and [Comuna
            // Red de Gas] like 'San%'".
            if (columna.Equals("Cualquiera"))
            {
                if (filtroValor != null) filtroValor = filtroValor.Replace("'", "''");
                filtroValor = " and ([Código Establecimiento] like '%" + filtroValor + "%' or [Código RBD] like '%" + filtroValor + "%' or  [Nombre del Establecimiento] like '%" + filtroValor + "%' or [Dirección del Establecimiento] like '%" + filtroValor + "%' or  [ID Sia] like '%" + filtroValor + "%' or [Establecimiento Vigente] like '%" + filtroValor + "%' or  [Código de Red de Gas] like '%" + filtroValor + "%' or [Nombre de la Red de Gas] like '%" + filtroValor + "%' or  [Dirección de la Red de Gas] like '%" + filtroValor + "%' or [Comuna Red de Gas] like '%" + filtroValor + "%' or  Supervisor like '%" + filtroValor + "%')";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                if (filtroValor != null) filtroValor = filtroValor.Replace("'", "''");
                // Doubling ] keeps the column name inside the bracketed identifier.
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            // Supervisors are additionally limited to rows whose Supervisor column equals their
            // own name, appended after any filter from the caller.
            if (S_NivelAcceso.Supervisor())
            {
                String nombreSupervisor = Convert.ToString(new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario));
                filtroAdicional = filtroAdicional + " and Supervisor='" + nombreSupervisor.Replace("'", "''") + "'";
            }

            // The self-comparison in WHERE lets every filter start with and; it also drops rows
            // whose code is NULL.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Establecimiento], [Código RBD], [Nombre del Establecimiento], [Dirección del Establecimiento], [ID Sia], [Establecimiento Vigente], [Código de Red de Gas], [Nombre de la Red de Gas], [Dirección de la Red de Gas], [Comuna Red de Gas], Supervisor from dbo.getEstablecimientos where [Código Establecimiento]=[Código Establecimiento] " + filtroValor + filtroAdicional + " order by [Comuna Red de Gas],[Supervisor]");
        }

        public String getCodigoDisponible()
        {
            // The next code is the current maximum plus one, or 0 on an empty table, because max
            // returns NULL there and isnull replaces it. For example, codes 5 and 9 give 10. The
            // first element of the one-column result is returned as text.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),"select isnull(max(cod_establecimiento)+1,0) from establecimiento").ToArray().GetValue(0).ToString();
        }
    }
}
