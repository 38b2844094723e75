using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;


namespace Control_de_Gas
{
    /// <summary>
    /// Esta clase se encarga de manejar los stored procedures de la base de datos 
    /// con respecto a los establecimientos a los procedimientos de cálculos y
    /// todo lo que esté relacionado con las redes de gas
    /// </summary>
    public class BD_RedGas
    {
        #region Atributos

        /// <summary>
        /// verificarImportacion creates new instances of these fields on each call and overwrites
        /// them row by row. After a call they hold the values of the last row read.
        /// </summary>
        private Obj_Red_Gas rg;
        private Obj_Comuna c;
        private Obj_Region r;
        private Obj_Tabla_Consumo tc;
        private Obj_Calendario_Programa cp;
        private Obj_Supervisor s;
        private Obj_Proveedor p;
        #endregion
        
        #region Metodos

        /// <summary>
        /// Este método obtienen los codigos de redes de gas
        /// </summary>
        /// <returns>ArrayList</returns> 
        /// <param name="supervisor, vigente">Dependiendo del estado puede obtener el codigo deseado</param>
        public ArrayList getCodigosRedGas(Boolean por_supervisor,Boolean vigente)
        {
            // The four branches combine two filters. The first limits rows to the logged-in user's
            // supervisor code. The second adds vigente=1. Every branch orders by cod_red.
            if (por_supervisor)
            {
                if (vigente)
                {
                    S_ConsultasGenericas c = new S_ConsultasGenericas();
                    // The supervisor code is placed in the SQL without quotes, so it has to be
                    // numeric text for the query to parse.
                    ArrayList ar = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_red from red_de_gas where cod_supervisor=" + new BD_Supervisor().getCódigoSupervisor(S_NivelAcceso.Nombre_Usuario) + " and vigente=1 order by cod_red");

                    return ar;
                }
                else
                {
                    S_ConsultasGenericas c = new S_ConsultasGenericas();
                    ArrayList ar = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_red from red_de_gas where cod_supervisor=" + new BD_Supervisor().getCódigoSupervisor(S_NivelAcceso.Nombre_Usuario) + " order by cod_red");

                    return ar;
                }
            }
            else
            {
                if (vigente)
                {
                    S_ConsultasGenericas c = new S_ConsultasGenericas();
                    ArrayList ar = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_red from red_de_gas where vigente=1 order by cod_red");

                    return ar;
                }
                else
                {
                    S_ConsultasGenericas c = new S_ConsultasGenericas();
                    ArrayList ar = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_red from red_de_gas order by cod_red");

                    return ar;
                }
            }
        }
        /// <summary>
        /// Este método obtienen los códigos de redes de gas
        /// </summary>
        /// <returns>ArrayList</returns> 
        /// <param name="region">Region de la red de gas</param>
        public ArrayList getCodigosRedGas(String region)
        {
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // Appending "" turns a null region into an empty string before Replace. Doubling
            // single quotes keeps the value inside the literal, so O'X becomes 'O''X'.
            ArrayList ar = c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select r.cod_red from red_de_gas r, comuna c where c.cod_comuna=r.cod_comuna and c.cod_region='" + (region + "").Replace("'", "''") + "' order by cod_red");

            return ar;
        }
        
        /// <summary>
        /// Este método indica si una red de gas es calculada de manera manual o por la base de datos
        /// </summary>
        /// <returns>Bool</returns> 
        /// <param name="cod_red">Código de la red de gas</param>
        public Boolean getGasManual(String cod_red)
        {
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // This reads only the first value and throws if no row matches cod_red. Boolean.Parse
            // accepts only "True" or "False" (any case), so the column value must convert to that
            // text.
            return Boolean.Parse(c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select calculo_manual from red_de_gas where cod_red='" + (cod_red + "").Replace("'", "''") + "'").ToArray().GetValue(0).ToString());
        }
        
        /// <summary>
        /// Este método obtiene los cilindros que pertenecen a una red de gas
        /// </summary>
        /// <returns>DataTable</returns> 
        /// <param name="r">Red de gas</param>
        public DataTable getCapacidadCilindros(Obj_Red_Gas r)
        {
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // The column aliases become the headers of the returned DataTable.
            return  c.Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),"select k.cod_red as 'Código Red de Gas',c.descripcion as 'Cilindro' from cilindros c,capacidad k " +
                " where c.cod_cilindro=k.cod_cilindro and k.cod_red='" + (r.CodRed + "").Replace("'", "''") + "'");
        }
        
        /// <summary>
        /// Este método obtiene los aparatos que pertecen a una red de gas
        /// </summary>
        /// <returns>DataTable</returns> 
        /// <param name="r">Red de gas</param>
        public DataTable getCapacidadAparatos(Obj_Red_Gas r)
        {
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            return c.Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select c.cod_red as 'Código Red de Gas',a.descripcion as 'Descripción',c.cantidad as 'Cantidad' from cantidad_aparato c,aparato a " +
                " where c.cod_aparato=a.cod_aparato and c.cod_red='" + (r.CodRed + "").Replace("'", "''") + "'");
        }
        
        /// <summary>
        /// Este método agrega, modifica o elimina (dependiendo de opcion), la cantidad de aparatos a una red de gas
        /// </summary>
        /// <returns>Void</returns> 
        /// <param name="r">Red de gas</param>
        /// <param name="a">Aparato</param>
        /// <param name="opcion">Agregar, modificar o eliminar</param>
        /// <exception cref="S_GasExcepcion">Error: No se puede guardar la cantidad de aparatos para esta red de gas</exception>
        public void setCantidadAparatos(Obj_Red_Gas r, Obj_Aparato a, String opcion)
        {
            // Each call opens its own connection and closes it in finally, whether the procedure
            // succeeds or fails.
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // Null description and option are sent as empty strings. CodRed is passed as it
                // is.
                SqlCommand stproc = new SqlCommand("exec dbo.setCantidadAparato @cod_red,@descripcion,@cantidad,@opcion", con);
                stproc.Parameters.AddWithValue("@cod_red", r.CodRed);
                stproc.Parameters.AddWithValue("@descripcion", a.Descripcion ?? "");
                stproc.Parameters.AddWithValue("@cantidad", a.Cantidad);
                stproc.Parameters.AddWithValue("@opcion", opcion ?? "");
                stproc.ExecuteNonQuery();
            }
            catch
            {
                // The original SqlException is discarded, so callers receive only this message.
                throw new S_GasExcepcion("E", "No se puede guardar la cantidad de aparatos para esta red de gas");
            }
            finally
            {
                if (con != null)
                    con.Close();
            }

        }
        
        /// <summary>
        /// Este método agrega, modifica o elimina (dependiendo de opcion), la capacidad de cilindros a una red de gas
        /// </summary>
        /// <returns>Void</returns> 
        /// <param name="r">Red de gas</param>
        /// <param name="c">Cilindros</param>
        /// <param name="opcion">Agregar, modificar o eliminar</param>
        /// <exception cref="S_GasExcepcion">Error: No se puede guardar la capacidad de cilindros para esta red de gas</exception>
        public void setCapacidadCilindros(Obj_Red_Gas r, Obj_Cilindros c, String opcion)
        {
            SqlConnection con=null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand stproc = new SqlCommand("exec dbo.setCapacidadCilindros @cod_red,@descripcion,@opcion", con);
                stproc.Parameters.AddWithValue("@cod_red", r.CodRed);
                stproc.Parameters.AddWithValue("@descripcion", c.Descripcion ?? "");
                stproc.Parameters.AddWithValue("@opcion", opcion ?? "");
                stproc.ExecuteNonQuery();
            }
            catch
            {
                throw new S_GasExcepcion("E", "No se puede guardar la capacidad de cilindros para esta red de gas");
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }
        
        /// <summary>
        /// Este método modifica todas las configuraciones de una red de gas
        /// </summary>
        /// <returns>void</returns> 
        /// <param name="rg">Red de gas</param>
        /// <param name="cilindros">Cilindros asociados a la red de gas</param>
        /// <param name="aparatos">Aparatos asociados a la red de gas</param>
        /// <exception cref="Util.S_Excepcion">Error: No se puede guardar la configuración de cilindros y aparatos para esta red de gas</exception>
        internal void setConfiguracionRG(Obj_Red_Gas rg, System.Data.DataTable cilindros, System.Data.DataTable aparatos)
        {
            // This builds one batch that deletes every capacity and appliance row of the red and
            // then re-adds one per grid row. Each row gets its own numbered parameters, so two
            // cylinder rows give @cilindro0 and @cilindro1.
            SqlConnection con = null;
            SqlTransaction transaccion = null;
            try
            {
                SqlCommand stproc = new SqlCommand();
                stproc.Parameters.AddWithValue("@cod_red", rg.CodRed);
                String sql = "delete from capacidad where cod_red=@cod_red; " +
                            "delete from cantidad_aparato where cod_red=@cod_red; ";

                int i = 0;
                foreach (DataRow r in cilindros.Rows)
                {
                    sql += " exec dbo.setCapacidadCilindros @cod_red,@cilindro" + i + ",'Agregar' ;";
                    stproc.Parameters.AddWithValue("@cilindro" + i, r["DGVCilindro"].ToString());
                    i++;
                }
                // Appliances restart their own counter. The prefixes differ, so @cilindro0 and
                // @aparato0 do not collide.
                i = 0;
                foreach (DataRow r in aparatos.Rows)
                {
                    sql += "exec dbo.setCantidadAparato @cod_red,@aparato" + i + ",@cantidad" + i + ",'Agregar'";
                    stproc.Parameters.AddWithValue("@aparato" + i, r["DGVAparato"].ToString());
                    // The quantity is sent as the grid cell's text, not as a number.
                    stproc.Parameters.AddWithValue("@cantidad" + i, r["DGVCantidad"].ToString());
                    i++;
                }
                // The connection is opened only after the whole batch is built. A missing grid
                // column fails before any connection or transaction exists.
                con = S_ConexionBD.getConexion();
                con.Open();
                // Los borrados y los agregados se guardan juntos: si uno falla, la configuración anterior queda.
                transaccion = con.BeginTransaction();
                // The transaction must be set on the command before executing. SqlCommand throws
                // on a connection that has a pending local transaction the command does not carry.
                stproc.CommandText = sql;
                stproc.Connection = con;
                stproc.Transaction = transaccion;
                stproc.ExecuteNonQuery();
                transaccion.Commit();
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                // transaccion is null when the failure came before BeginTransaction, and then
                // there is nothing to roll back.
                if (transaccion != null)
                    transaccion.Rollback();
                // This method throws S_Excepcion, not S_GasExcepcion as the other setters do.
                throw new S_Excepcion("E", "No se puede guardar la configuración de cilindros y aparatos para esta red de gas.");
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }
        
        /// <summary>
        /// Este método modifica todos los datos de una red de gas
        /// </summary>
        /// <returns>Void</returns> 
        /// <param name="r">Red de gas</param>
        /// <param name="c">Comuna</param>
        /// <param name="tc">Tabla de cosumo</param>
        /// <param name="cp">Calendario programa</param>
        /// <param name="s">Supervisor</param>
        /// <param name="p">Proveedor</param>
        /// <param name="opcion">Agregar, modificar o eliminar</param>
        /// <exception cref="S_GasExcepcion">Error: No se puede guardar el establecimiento</exception>
        public void setRedGas(Obj_Red_Gas r, Obj_Comuna c, Obj_Tabla_Consumo tc, Obj_Calendario_Programa cp, Obj_Supervisor s, Obj_Proveedor p, String opcion)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // The procedure receives names and descriptions, not codes, for comuna, tabla,
                // calendario, supervisor and proveedor.
                SqlCommand stproc = new SqlCommand("exec dbo.setRedGas @cod_red,@nombre,@direccion,@comuna,@tabla,@calendario,@supervisor,@proveedor,@vigente,@observacion,@consumo_esperado,@calculo_manual,@opcion",con);
                stproc.Parameters.AddWithValue("@cod_red", r.CodRed);
                stproc.Parameters.AddWithValue("@nombre", r.Nombre ?? "");
                stproc.Parameters.AddWithValue("@direccion", r.Direccion ?? "");
                stproc.Parameters.AddWithValue("@comuna", c.Comuna ?? "");
                stproc.Parameters.AddWithValue("@tabla", tc.Descripcion ?? "");
                stproc.Parameters.AddWithValue("@calendario", cp.Descripcion ?? "");
                stproc.Parameters.AddWithValue("@supervisor", s.Nombre ?? "");
                stproc.Parameters.AddWithValue("@proveedor", p.Nombre ?? "");
                // bool.ToString gives "True" or "False", and that text is what the procedure
                // receives.
                stproc.Parameters.AddWithValue("@vigente", r.Vigente.ToString());
                stproc.Parameters.AddWithValue("@observacion", r.Observacion ?? "");
                stproc.Parameters.AddWithValue("@consumo_esperado", r.Consumo_Esperado);
                stproc.Parameters.AddWithValue("@calculo_manual", r.Calculo_Manual.ToString());
                stproc.Parameters.AddWithValue("@opcion", opcion ?? "");
                stproc.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                throw new S_GasExcepcion("E", "No se puede guardar el establecimiento");
            }finally{
                if(con!=null)
                    con.Close();
            }
        }
        
        /// <summary>
        /// Este método comprueba que la importación de datos a la planilla sea correcta
        /// </summary>
        /// <returns>Void</returns> 
        /// <param name="dt">Datatable con los datos</param>
        /// <exception cref="S_GasExcepcion">Error: "Se produjo un error al verificar los datos, el error corresponde al establecimiento: " + {Código del establecimiento}</exception>
        public void verificarImportacion(DataTable dt)
        {
            // x is set from column 0 before any other column is read, so the error message names
            // the row whose parsing failed. On an empty table nothing is read and nothing is
            // thrown.
            String x = "";
            try
            {
                rg= new Obj_Red_Gas();
                c = new Obj_Comuna();
                r = new Obj_Region();
                tc=new Obj_Tabla_Consumo();
                cp= new Obj_Calendario_Programa();
                s=new Obj_Supervisor();
                p = new Obj_Proveedor();

                
                // Nothing is written to the database. The loop only checks that every row has at
                // least 12 columns in this fixed order and that columns 9 and 11 parse as
                // booleans.
                foreach (DataRow row in dt.Rows)
                {
                    x = row[0].ToString();
                    rg.CodRed = row[0].ToString();
                    s.Cod_Supervisor = row[1].ToString();
                    p.Cod_Proveedor = row[2].ToString();
                    // An empty table code leaves Cod_Tabla with the value from the previous row,
                    // or the object's default for the first row.
                    if(!row[3].ToString().Equals(""))
                        tc.Cod_Tabla = row[3].ToString();
                    cp.Cod_Calendario = row[4].ToString();
                    c.Cod_Comuna = row[5].ToString();
                    rg.Nombre = row[6].ToString();
                    rg.Direccion = row[7].ToString();
                    rg.Consumo_Esperado = row[8].ToString();
                    rg.Vigente = Boolean.Parse(row[9].ToString());
                    rg.Observacion = row[10].ToString();
                    rg.Calculo_Manual = Boolean.Parse(row[11].ToString());
                    
                }
            }
            catch
            {
                throw new S_GasExcepcion("E", "Se produjo un error al verificar los datos, el error corresponde al establecimiento: " + x);
            }
            
        }
        
        /// <summary>
        /// Este método se encarga de actualizar los datos desde la planilla de datos
        /// </summary>
        /// <returns>Void</returns> 
        /// <param name="dt">Datatable con los datos</param>
        /// <exception cref="S_GasExcepcion">Error: No se puede realizar la importación de los datos</exception>
        public void setImportacion(DataTable dt)
        {
            // All of red_de_gas is loaded, and each imported row is then marked Modified if its
            // code already exists, or Added if not. Both groups are written through the adapter.
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                SqlDataAdapter da = new SqlDataAdapter(@"select COD_RED, COD_SUPERVISOR, COD_PROVEEDOR, COD_TABLA, COD_CALENDARIO, COD_COMUNA, NOMBRE, DIRECCION, CONSUMO_ESPERADO, VIGENTE, OBSERVACION, CALCULO_MANUAL from red_de_gas", con);
                DataTable original = new DataTable();
                da.Fill(original);

                foreach (DataRow row in dt.Rows)
                {
                    // AcceptChanges puts every row back to Unchanged first. SetModified and
                    // SetAdded throw InvalidOperationException on a row that is not Unchanged.
                    if (row.RowState != DataRowState.Unchanged)
                        row.AcceptChanges();

                    // Codes are compared as text, so "7" and "07" do not match. The cost is one
                    // pass over original for each imported row.
                    for (int i = 0; i < original.Rows.Count; i++)
                    {
                        // The RowState check stops the marking at the first matching code.
                        if (original.Rows[i][0].ToString().Equals(row[0].ToString()) && row.RowState == DataRowState.Unchanged)
                        {
                            row.SetModified();
                            break;
                        }
                    }
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();

                    // ImportRow keeps the row's state and copies values into the columns whose
                    // names match. Because imported rows join original, a second row with the same
                    // code matches the first and is marked Modified.
                    original.ImportRow(row);
                }

                // Parameters are bound to source columns by name. The server stores nombre and
                // direccion in upper case.
                da.UpdateCommand =
                    new SqlCommand(@"update red_de_gas set cod_comuna=@cod_comuna,cod_supervisor=@cod_supervisor,cod_proveedor=@cod_proveedor, cod_tabla=@cod_tabla, cod_calendario=@cod_calendario, nombre=upper(@nombre), direccion=upper(@direccion), consumo_esperado=@consumo_esperado, vigente=@vigente, observacion=@observacion, calculo_manual=@calculo_manual where cod_red=@cod_red", con);
                da.UpdateCommand.Parameters.Add("@cod_comuna", SqlDbType.SmallInt, 5, "COD_COMUNA");
                da.UpdateCommand.Parameters.Add("@cod_supervisor", SqlDbType.SmallInt, 5, "COD_SUPERVISOR");
                da.UpdateCommand.Parameters.Add("@cod_proveedor", SqlDbType.SmallInt, 5, "COD_PROVEEDOR");
                da.UpdateCommand.Parameters.Add("@cod_tabla", SqlDbType.SmallInt, 5, "COD_TABLA");
                da.UpdateCommand.Parameters.Add("@cod_calendario", SqlDbType.SmallInt, 5, "COD_CALENDARIO");
                da.UpdateCommand.Parameters.Add("@nombre", SqlDbType.VarChar, 50, "NOMBRE");
                da.UpdateCommand.Parameters.Add("@direccion", SqlDbType.VarChar, 50, "DIRECCION");
                da.UpdateCommand.Parameters.Add("@consumo_esperado", SqlDbType.SmallInt, 5, "CONSUMO_ESPERADO");
                da.UpdateCommand.Parameters.Add("@vigente", SqlDbType.Bit, 1, "VIGENTE");
                da.UpdateCommand.Parameters.Add("@observacion", SqlDbType.VarChar, 200, "OBSERVACION");
                // COD_RED is bound as Decimal. The columns bound as SmallInt only hold values up
                // to 32767.
                da.UpdateCommand.Parameters.Add("@cod_red", SqlDbType.Decimal, 6, "COD_RED");
                da.UpdateCommand.Parameters.Add("@calculo_manual", SqlDbType.Bit, 1, "CALCULO_MANUAL");


                da.InsertCommand =
                    new SqlCommand(@"insert into RED_DE_GAS (COD_RED, COD_COMUNA, COD_SUPERVISOR, COD_PROVEEDOR, COD_TABLA, COD_CALENDARIO, NOMBRE, DIRECCION, CONSUMO_ESPERADO, VIGENTE, OBSERVACION,CALCULO_MANUAL)  values (@cod_red, @cod_comuna, @cod_supervisor, @cod_proveedor, @cod_tabla, @cod_calendario, upper(@nombre), upper(@direccion), @consumo_esperado, @vigente, @observacion,@calculo_manual)", con);

                da.InsertCommand.Parameters.Add("@cod_comuna", SqlDbType.SmallInt, 5, "COD_COMUNA");
                da.InsertCommand.Parameters.Add("@cod_supervisor", SqlDbType.SmallInt, 5, "COD_SUPERVISOR");
                da.InsertCommand.Parameters.Add("@cod_proveedor", SqlDbType.SmallInt, 5, "COD_PROVEEDOR");
                da.InsertCommand.Parameters.Add("@cod_tabla", SqlDbType.SmallInt, 5, "COD_TABLA");
                da.InsertCommand.Parameters.Add("@cod_calendario", SqlDbType.SmallInt, 5, "COD_CALENDARIO");
                da.InsertCommand.Parameters.Add("@nombre", SqlDbType.VarChar, 50, "NOMBRE");
                da.InsertCommand.Parameters.Add("@direccion", SqlDbType.VarChar, 50, "DIRECCION");
                da.InsertCommand.Parameters.Add("@consumo_esperado", SqlDbType.SmallInt, 5, "CONSUMO_ESPERADO");
                da.InsertCommand.Parameters.Add("@vigente", SqlDbType.Bit, 1, "VIGENTE");
                da.InsertCommand.Parameters.Add("@observacion", SqlDbType.VarChar, 200, "OBSERVACION");
                da.InsertCommand.Parameters.Add("@cod_red", SqlDbType.Decimal, 6, "COD_RED");
                da.InsertCommand.Parameters.Add("@calculo_manual", SqlDbType.Bit, 1, "CALCULO_MANUAL");
                

                // Modified rows are written before Added rows, with no transaction. The adapter
                // opens and closes the connection itself, and rows saved before a failing row stay
                // saved. An update for a code that is not yet stored affects no rows, which
                // SqlDataAdapter reports as a concurrency error.
                da.Update(original.Select(null, null, DataViewRowState.ModifiedCurrent));
                da.Update(original.Select(null, null, DataViewRowState.Added));

            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                // The user only chooses whether to see the raw message. S_GasExcepcion is thrown
                // either way.
                DialogResult d = new S_GasExcepcion().Pregunta("No se puede realizar la importación de datos\n¿Desea mayor información al respecto?", "¿Desea más información?");
                if (d == DialogResult.Yes)
                {
                    new G_Error(e.Message).ShowDialog();
                }
                throw new S_GasExcepcion();
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Este método retorna los establecimientos pertenecientes a una red de gas
        /// </summary>
        /// <returns>DataTable</returns> 
        /// <param name="filtroValor">Valor a buscar</param>
        /// <param name="columna">Columna en donde de se buscará (cualquiera o sólo algunas)</param>
        /// <param name="filtroAdicional">Filtros adicionales</param>
        public DataTable getRedesGas(String filtroValor, String columna, String filtroAdicional)
        {
            // There are three modes. "Cualquiera" does a substring match over every listed column.
            // "Avanzado" appends filtroValor as written, so it must be a condition starting with
            // and/or. Any other value does a LIKE on that column, and the caller supplies any
            // wildcards.
            if (filtroAdicional==null)
                filtroAdicional = "";
            // columna must not be null, since Equals is called on it.
            if (!columna.Equals("Avanzado") && filtroValor != null)
                filtroValor = filtroValor.Replace("'", "''");
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Red de Gas] like '%" + filtroValor + "%' or [Nombre Red de Gas] like '%" + filtroValor + "%' or  [Dirección Red de Gas] like '%" + filtroValor + "%' or [Comuna Red de Gas] like '%" + filtroValor + "%' or [Región Red de Gas] like '%" + filtroValor + "%' or "+
                " Supervisor like '%"+filtroValor+"%' or [Tabla de Consumo] like '%"+filtroValor+"%' or Calendario like '%"+filtroValor+"%' or " +
                " Proveedor like '%" + filtroValor + "%' or [Consumo Esperado] like '%" + filtroValor + "%' or Observación like '%" + filtroValor + "%' or " +
                " [Gas Manual] like '%" + filtroValor + "%' or Vigente like '%" + filtroValor + "%' or [Código Establecimiento] like '%" + filtroValor + "%' or " +
                " [Código RBD] like '%" + filtroValor + "%' or [Nombre Establecimiento] like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                // Doubling ']' keeps the name inside its brackets, so a]b becomes [a]]b].
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            // A supervisor only sees rows whose Supervisor matches their name, compared by name
            // rather than code.
            if (S_NivelAcceso.Supervisor())
            {
                filtroAdicional += " and Supervisor='" + new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario).Replace("'", "''") + "'";
            }
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // The always-true comparison gives a WHERE clause that every filter can extend with
            // "and ...". Rows with a null code are left out.
            DataTable dt = c.Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Red de Gas], [Nombre Red de Gas], [Dirección Red de Gas], [Comuna Red de Gas], [Región Red de Gas], Supervisor, [Tabla de Consumo], " +
                " Calendario, Proveedor, [Consumo Esperado], Observación, [Gas Manual], Vigente, [Código Establecimiento], [Código RBD], [Nombre Establecimiento] "+
                " from dbo.getRedesGas "+
                "where [Código Red de Gas]=[Código Red de Gas] " + filtroValor + filtroAdicional + " order by [Código Red de Gas],[Código Establecimiento],[Código RBD]");
            return dt;
        }
        
        /// <summary>
        /// Este método retorna la capacidad total de los cilindros de un establecimiento o red de gas
        /// </summary>
        /// <returns>DataTable</returns> 
        /// <param name="filtroValor">Valor a buscar</param>
        /// <param name="columna">Columna en donde de se buscará (cualquiera o sólo algunas)</param>
        /// <param name="filtroAdicional">Filtros adicionales</param>
        public DataTable getCapacidades(String filtroValor, String columna, String filtroAdicional)
        {
            // The filtering follows getRedesGas, with "Cualquiera" covering only the five listed
            // columns.
            if (filtroAdicional == null)
                filtroAdicional = "";
            if (!columna.Equals("Avanzado") && filtroValor != null)
                filtroValor = filtroValor.Replace("'", "''");

            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Red de Gas] like '%" + filtroValor + "%' or [Nombre Red de Gas] like '%" + filtroValor + "%' or  [Dirección Red de Gas] like '%" + filtroValor + "%' or [Cilindro o Estanque] like '%" + filtroValor + "%' or Supervisor like '%" + filtroValor + "%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            
            // Supervisors are limited to their own rows, matched by name.
            if(S_NivelAcceso.Supervisor())
            {
                filtroAdicional += " and Supervisor='"+new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario).Replace("'", "''")+"'";
            }

            S_ConsultasGenericas c = new S_ConsultasGenericas();
            DataTable dt = c.Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Red de Gas], [Nombre Red de Gas], [Dirección Red de Gas], [Cilindro o Estanque], Supervisor " +
                " from dbo.getCapacidades "+
                "where [Código Red de Gas]=[Código Red de Gas] " + filtroValor + filtroAdicional + " order by [Código Red de Gas]");
            return dt;
        }

        /// <summary>
        /// Este método retorna la cantidad de aparatos de un establecimiento o red de gas
        /// </summary>
        /// <returns>DataTable</returns> 
        /// <param name="filtroValor">Valor a buscar</param>
        /// <param name="columna">Columna en donde de se buscará (cualquiera o sólo algunas)</param>
        /// <param name="filtroAdicional">Filtros adicionales</param>
        public DataTable getCantidadAparatos(String filtroValor, String columna, String filtroAdicional)
        {
            // The filtering follows getRedesGas, with "Cualquiera" covering the six appliance-view
            // columns.
            if (filtroAdicional == null)
                filtroAdicional = "";
            if (!columna.Equals("Avanzado") && filtroValor != null)
                filtroValor = filtroValor.Replace("'", "''");

            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Baño María o Aparato] like '%" + filtroValor + "%' or [Cantidad de Aparatos] like '%" + filtroValor + "%' or  [Código Red de Gas] like '%" + filtroValor + "%' or [Nombre Red de Gas] like '%" + filtroValor + "%' or [Dirección Red de Gas] like '%" + filtroValor + "%' or "+
                " Supervisor like '%"+filtroValor+"%' )";
            }
            else if (columna.Equals("Avanzado"))
            {
                filtroValor = " " + filtroValor;
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            // Supervisors are limited to their own rows, matched by name.
            if (S_NivelAcceso.Supervisor())
            {
                filtroAdicional += " and Supervisor='" + new BD_Supervisor().getNombreSupervisor(S_NivelAcceso.Nombre_Usuario).Replace("'", "''") + "'";
            }
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            DataTable dt = c.Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Baño María o Aparato], [Cantidad de Aparatos], [Código Red de Gas], [Nombre Red de Gas], [Dirección Red de Gas], Supervisor "+
                " from dbo.getCantidadAparatos "+
                "where [Código Red de Gas]=[Código Red de Gas] " + filtroValor+filtroAdicional + " order by [Código Red de Gas]");
            return dt;
        }
        
        /// <summary>
        /// Este método obtiene el nombre de una red de gas
        /// </summary>
        /// <returns>String</returns> 
        /// <param name="cod_red">Código de red de gas</param>
        public String getNombreRedGas(String cod_red)
        {
            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // LIKE lets % or _ in cod_red match any characters. Only the first result is returned,
            // and this throws when nothing matches. The text is built as "nombre - comuna -
            // supervisor".
            return c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select r.nombre + ' - ' + c.comuna + ' - ' + s.nombre from red_de_gas r, comuna c, supervisor s where r.cod_comuna=c.cod_comuna and r.cod_supervisor=s.cod_supervisor and cod_red like '" + (cod_red + "").Replace("'", "''") + "'").ToArray().GetValue(0).ToString();
        }

        /// <summary>
        /// Este método retorna el próximo código de red de gas disponible
        /// </summary>
        /// <returns>String</returns> 
        public String getCodigoDisponible()
        {

            S_ConsultasGenericas c = new S_ConsultasGenericas();
            // isnull makes an empty table yield 1. Otherwise the result is the highest code plus
            // one, so codes 1, 2 and 5 give 6. The code is not reserved, so two callers reading
            // before either saves get the same value.
            return c.Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull(max(cod_red),0)+1 from red_de_gas").ToArray().GetValue(0).ToString();
        }
        #endregion

    }
}
