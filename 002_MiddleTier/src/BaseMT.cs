/*
 * Generic SQLite data layer for the MT classes that maps table rows onto objects of type T by
 * matching column names to T's public property names through reflection. The constructor finds or
 * seeds a per-user database file under LocalApplicationData\APData and builds the connection
 * string that every method uses. Each method opens and closes its own connection. Query-by-example
 * relies on two methods that must apply identical skip rules: MontaSelect writes the WHERE clause
 * and ParaListaParametros supplies the matching parameters. Atualizar and Ultima keep one sync
 * date per TipoAtualizacaoLocal kind in table AtualizacaoLocal.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.Reflection;
using MiddleTier.ApresentacaoWCF;
using System.Configuration;
using System.IO;

namespace MiddleTier
{
    public class BaseMT<T> where T : new()
    {
        /// <summary>
        /// Kinds of local data whose last sync date is kept. The member name, produced by ToString,
        /// is the key stored in the AtualizacaoLocal Tipo column, so renaming a member orphans its
        /// stored date.
        /// </summary>
        public enum TipoAtualizacaoLocal
        {
            CategoriaTemplate, CategoriaProduto, ProdutoTemplate, Apresentacao, Produto, Template
        }

        /// <summary>
        /// Data Source string for the per-user database copy, set once in the constructor and
        /// shared by every query.
        /// </summary>
        private string strConn;

        /// <summary>
        /// The SQLiteConnection config entry is used as a bare file name, not as a connection
        /// string. The Database folder path is relative to the process's current directory. The
        /// bundled file is copied out only when the user copy is missing, so synced data survives
        /// restarts.
        /// </summary>
        public BaseMT()
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\APData"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\APData");
            }

            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\APData\\" + ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString()))
            {
                File.Copy("Database\\" + ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString(), Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\APData\\" + ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString());
            }

            //Condição para atualizar o arquivo de dados de forma automatizada para a máquina do cliente
            if (File.Exists(Path.Combine("Database", "AtualizaBanco.txt")))
            {
                // Overwrites the user copy with the bundled file, discarding all synced rows and
                // stored sync dates. The marker file is then deleted, so the overwrite happens
                // once per marker placed.
                File.Copy("Database\\" + ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString(), Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\APData\\" + ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString(), true);

                File.Delete(Path.Combine("Database", "AtualizaBanco.txt"));
            }

            strConn = "Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\APData\\" + ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString();
        }

        /// <summary>
        /// Replaces the stored date for a kind by deleting and then inserting, which leaves at most
        /// one row per kind. The two statements share a connection but no transaction. It returns
        /// true when the insert wrote a row.
        /// </summary>
        public bool Atualizar(TipoAtualizacaoLocal tipo, DateTime data)
        {
            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM AtualizacaoLocal WHERE Tipo = @Tipo", con))
                {
                    cmd.Parameters.Add(new SQLiteParameter("@Tipo", tipo.ToString()));
                    cmd.ExecuteNonQuery();
                }

                var sql = "INSERT INTO AtualizacaoLocal (Data, Tipo) VALUES (@Data, @Tipo)";

                int status = 0;

                using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
                {
                    // The date is stored as text in the current culture's ToString format. Ultima
                    // reads it back with DateTime.TryParse under the culture in effect at that
                    // time.
                    cmd.Parameters.Add(new SQLiteParameter("@Data", data.ToString()));
                    cmd.Parameters.Add(new SQLiteParameter("@Tipo", tipo.ToString()));

                    status = cmd.ExecuteNonQuery();
                }
                con.Close();

                return status > 0;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when the kind has no row or its text fails to parse, which
        /// makes the sync callers request every change from the start.
        /// </summary>
        public DateTime Ultima(TipoAtualizacaoLocal tipo)
        {
            string ret = "";

            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand("SELECT Data FROM AtualizacaoLocal WHERE Tipo = @Tipo", con))
                {
                    cmd.Parameters.Add(new SQLiteParameter("@Tipo", tipo.ToString()));

                    SQLiteDataReader reader = cmd.ExecuteReader();

                    // Only the first row is read, because Atualizar keeps a single row per kind.
                    if (reader.Read())
                    {
                        ret = reader.GetString(0);
                    }

                    reader.Close();
                }

                con.Close();
            }

            DateTime temp;

            if (string.IsNullOrEmpty(ret) || !DateTime.TryParse(ret, out temp))
            {
                return DateTime.MinValue;
            }

            return temp;
        }        

        /// <summary>
        /// Executa o SELECT na tabela passada por parametro.
        /// Caso a entidade não seja null, ele cria o SELECT dinamico somente para as propriedades que possuem
        /// algum tipo de valor na entidade passada NÃO serão tratados as propriedades com valor NULL.
        /// 
        /// EXEMPLO
        /// ExecutarSelect("Usuario", entidadeUsuario); -- Retorna todos os usuarios que possuirem o valor
        /// 
        /// ExecutarSelect("Usuario",null);  -- Retorna TODOS os usuarios
        /// 
        /// Cada List<T> está associado a uma Entidade, que pode ser Usuario, UsuarioPagina, Pagina, Menu...
        /// </summary>
        /// <param name="tabela"></param>
        /// <param name="entidade"></param>
        /// <returns></returns>
        public List<T> ExecutarSelect(string tabela, T entidade)
        {
            // For an entity {ID = 5, Nome = "ab"} with everything else skipped, the SQL becomes
            // SELECT * FROM tabela WHERE  ID = @ID AND  Nome LIKE @Nome, in the order
            // GetProperties returns. The parameters ID = 5 and Nome = "ab" fill those
            // placeholders.
            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                List<T> retorno = new List<T>();

                string SQL;

                if (entidade == null)
                {
                    SQL = "SELECT * FROM " + tabela;
                }
                else
                {
                    SQL = "SELECT * FROM " + tabela + this.MontaSelect(entidade);
                }

                using (SQLiteCommand cmd = new SQLiteCommand(SQL, con))
                {
                    // ParaListaParametros returns an empty list for a null entity, so the
                    // unfiltered SELECT gets no parameters.
                    foreach (SQLiteParameter item in ParaListaParametros(entidade))
                    {
                        cmd.Parameters.Add(item);
                    }

                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        retorno.AddRange(ParaListaEntidade(reader));
                }

                con.Close();

                return retorno;
            }
        }

        /// <summary>
        /// Runs caller-written SQL with no parameters. The result set must offer a column named
        /// after each property of T, because ParaListaEntidade looks every property up by column
        /// name.
        /// </summary>
        public List<T> ExecutarCustomSelect(string sql)
        {
            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                List<T> retorno = new List<T>();

                using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        retorno.AddRange(ParaListaEntidade(reader));
                }

                con.Close();

                return retorno;
            }
        }

        /// <summary>
        /// Tem a mesma função do Select, porém este trará apenas um registro para a List<T>.
        /// Apenas passar o ID do registro.
        /// </summary>
        /// <param name="tabela"></param>
        /// <param name="entidade"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<T> ExecutarSelectObter(string tabela, T entidade, int ID)
        {
            // Filters only on the ID column, whose value is written as a number into the SQL text.
            // The list holds at most one element when ID is unique in the table.
            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                List<T> retorno = new List<T>();

                using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM " + tabela + " WHERE ID = " + ID.ToString(), con))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        retorno.AddRange(ParaListaEntidade(reader));
                }

                con.Close();

                return retorno;
            }
        }

        /// <summary>
        /// Passa somente o ID e a Tabela que será deletada o registro. Importante: O ID da Tabela deverá possuir o campo nomeado "ID".
        /// </summary>
        public bool ExecutarDelete(int ID, string NomeTabela)
        {
            // Returns true when at least one row was removed and false for an ID that does not
            // exist. SQLite matches table names without regard to case, so callers can pass
            // CATEGORIAPRODUTO for CategoriaProduto.
            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                string SQL = "DELETE FROM " + NomeTabela + " WHERE ID = " + ID.ToString();

                int ret = 0;

                using (SQLiteCommand cmd = new SQLiteCommand(SQL, con))
                {
                    ret = cmd.ExecuteNonQuery();
                }

                con.Close();

                return ret > 0;
            }
        }

        /// <summary>
        /// Executar INSERT OU UPDATE em uma coluna
        /// </summary>
        public int ExecutarScalar(string SQL, List<SQLiteParameter> Parametros)
        {
            // Calls ExecuteNonQuery and returns the number of rows affected, not a scalar value.
            // An UPDATE that matches nothing returns 0.
            int ret = 0;

            using (SQLiteConnection con = new SQLiteConnection(strConn))
            {
                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand(SQL, con))
                {
                    
                    foreach (var item in Parametros)
                    {
                        cmd.Parameters.Add(item);
                    }

                    ret = cmd.ExecuteNonQuery();
                }

                con.Close();
            }

            return ret;
        }

        /// <summary>
        /// Identifica as propriedades com valores na entidade, utiliza esta classe para criar um SQL dinamico com base na entidade
        /// </summary>
        public string MontaSelect(T entidade)
        {
            // A property becomes a filter unless it is named Ativo, its text is null or empty, its
            // text equals a default DateTime, or its name contains ID and its value is 0. Bool
            // properties and numbers whose names lack ID are kept even when false or 0. Example: a
            // new entity with ID = 7 and no other values set yields " WHERE  ID = @ID".
            if (entidade != null)
            {
                StringBuilder SQL = new StringBuilder();

                PropertyInfo[] Propriedades = typeof(T).GetProperties();

                SQL.Append(" WHERE ");

                foreach (PropertyInfo item in Propriedades)
                {
                    string nomePropriedade = item.Name;

                    if(nomePropriedade != "Ativo")
                    {
                        // Convert.ToString returns an empty string for null, so a null value stops
                        // here before the later ToString call can run on it.
                        if (System.Convert.ToString(item.GetValue(entidade, null)) != null && System.Convert.ToString(item.GetValue(entidade, null)) != "" && item.GetValue(entidade, null).ToString() != new DateTime().ToString())
                        {
                            // The name test is case-sensitive and matches anywhere in the name, so
                            // a property such as IDCategoria with value 0 is skipped as well.
                            if (!nomePropriedade.Contains("ID") || item.GetValue(entidade, null).ToString() != "0")
                            {
                                // The first kept property follows WHERE directly, and each later
                                // one is joined with AND.
                                if (SQL.ToString() != " WHERE ")
                                {
                                    SQL.Append(" AND ");
                                }

                                // Strings are compared with LIKE, so % and _ in the value act as
                                // wildcards. Without them the match is an equality that ignores
                                // ASCII case in SQLite.
                                if (item.PropertyType.ToString() == "System.String")
                                {
                                    SQL.Append(" " + nomePropriedade + " LIKE @" + nomePropriedade + "");
                                }
                                else
                                {
                                    SQL.Append(" " + nomePropriedade + " = @" + nomePropriedade + "");
                                }
                            }
                        }
                    }
                }

                // If every property is skipped, there is no filter and every row is returned.
                return SQL.ToString() == " WHERE " ? "" : SQL.ToString();
            }

            return "";
        }

        /// <summary>
        /// Monta um ObjetoGenérico a partir dos valores encontrados no SQLiteDataReader
        /// </summary>
        public List<T> ParaListaEntidade(SQLiteDataReader reader)
        {
            // Builds one new T per row and fills each public property from the column with the
            // same name. DBNull sets the property to null through SetValue, which stores the
            // default for a value-type property.
            List<T> Retorno = new List<T>();

            while (reader.Read())
            {
                var item = new T();

                foreach (PropertyInfo subItem in typeof(T).GetProperties())
                {
                    string nomePropriedade = subItem.Name;
                    int ordinal = reader.GetOrdinal(nomePropriedade);

                    if (ordinal < 0)
                    {
                        subItem.SetValue(item, null, null);
                        continue;
                    }
                    else
                        if (reader.GetValue(ordinal) == System.DBNull.Value)
                            subItem.SetValue(item, null, null);
                        else
                        {
                            // The property type's name selects the typed getter. A type not listed
                            // here, such as a nullable int, keeps the value new T gave it unless
                            // its type name contains enum in any case.
                            switch (subItem.PropertyType.ToString())
                            {
                                case "System.Byte":
                                    subItem.SetValue(item, reader.GetByte(ordinal), null);
                                    break;
                                case "System.Byte[]":
                                    subItem.SetValue(item, (byte[])reader[ordinal], null);
                                    break;

                                case "System.Int16":
                                    subItem.SetValue(item, reader.GetInt16(ordinal), null);
                                    break;

                                case "System.Int32":
                                    subItem.SetValue(item, reader.GetInt32(ordinal), null);
                                    break;

                                case "System.Int64":
                                    subItem.SetValue(item, reader.GetInt64(ordinal), null);
                                    break;

                                case "System.String":
                                    subItem.SetValue(item, reader.GetString(ordinal), null);
                                    break;

                                case "System.Boolean":
                                    subItem.SetValue(item, reader.GetBoolean(ordinal), null);
                                    break;

                                case "System.DateTime":
                                    subItem.SetValue(item, reader.GetDateTime(ordinal), null);
                                    break;

                                case "System.Decimal":
                                    subItem.SetValue(item, reader.GetDecimal(ordinal), null);
                                    break;

                                case "System.Double":
                                    subItem.SetValue(item, reader.GetDouble(ordinal), null);
                                    break;
                            }
                            // Matches on the text of the type name only, so it applies just to
                            // types whose name includes enum, and reads the column as an int.
                            if (subItem.PropertyType.ToString().ToUpper().Contains("ENUM"))
                            {
                                subItem.SetValue(item, reader.GetInt32(ordinal), null);
                            }
                        }
                }

                Retorno.Add(item);
            }

            return Retorno;
        }

        /// <summary>
        /// Monta a Lista de Parametros na interface SQLiteParameter para inserir depois no SELECT
        /// </summary>
        public List<SQLiteParameter> ParaListaParametros(T entidade)
        {
            // Repeats MontaSelect's skip rules step for step, so each placeholder in the WHERE
            // clause gets exactly one parameter. Changing the rules in only one of the two methods
            // leaves placeholders unbound or adds extra parameters.
            List<SQLiteParameter> retorno = new List<SQLiteParameter>();

            if (entidade != null)
            {
                PropertyInfo[] Propriedades = typeof(T).GetProperties();

                foreach (PropertyInfo item in Propriedades)
                {
                    string nomePropriedade = item.Name;

                    if(nomePropriedade != "Ativo")
                    {
                        if (System.Convert.ToString(item.GetValue(entidade, null)) != null && System.Convert.ToString(item.GetValue(entidade, null)) != "" && item.GetValue(entidade, null).ToString() != new DateTime().ToString())
                        {
                            if (!nomePropriedade.Contains("ID") || item.GetValue(entidade, null).ToString() != "0")
                            {
                                // Named after the property without the @ prefix that appears in
                                // the SQL text, and carries the raw property value.
                                SQLiteParameter novoParametro = new SQLiteParameter(nomePropriedade, item.GetValue(entidade));

                                retorno.Add(novoParametro);
                            }
                        }
                    }
                }
            }

            return retorno;
        }
        
    }
}
