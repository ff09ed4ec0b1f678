/*
 * Gives product categories one API that either goes through the ProdutoClient service proxy, when
 * built with OnLine true, or uses the local SQLite CategoriaProduto table through BaseMT. Offline,
 * saving stores nothing and returns a new CategoriaProduto, while get, list and delete act on the
 * local table. AtualizarBancoLocal pulls category changes made since the last recorded
 * CategoriaProduto sync. It applies them as deletes, replace-inserts and updates, then stores the
 * time the pass started.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MiddleTier.ProdutoWCF;
using System.Data.SQLite;
using System.Windows.Forms;

namespace MiddleTier
{
    public class CategoriaProdutoMT : BaseMT<CategoriaProduto>
    {
        private ProdutoClient wcf;
        private bool onLine;

        public CategoriaProdutoMT(bool OnLine = false)
        {
            onLine = OnLine;

            if (onLine)
            {
                wcf = new ProdutoClient();
            }
        }

        /// <summary>
        /// Metodo que salva nova CategoriaProduto
        /// </summary>
        /// <param name="entidade"></param>
        /// <returns></returns>
        public CategoriaProduto SalvarCategoria(CategoriaProduto entidade)
        {
            // Offline nothing is written, and the caller receives a new CategoriaProduto with
            // default values, whose int ID is 0.
            if (onLine)
            {
                return wcf.SalvarCategoria(entidade);
            }
            else
            {
                return new CategoriaProduto();
            }
        }
        /// <summary>
        /// Metodo que retorna CategoriaProduto conforme ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public CategoriaProduto ObterCategoria(int ID)
        {
            if(onLine)
            {
                return wcf.ObterCategoria(ID);
            }
            else
            {
                // Filtering by ID alone works because MontaSelect skips the null and default
                // properties of a fresh entity; ID 0 leaves no filter at all.
                List<CategoriaProduto> lista = this.ExecutarSelect("CategoriaProduto", new CategoriaProduto() { ID = ID });

                // An unknown ID yields a new CategoriaProduto rather than null, so callers should
                // check its ID instead of testing for null.
                if (lista.Count > 0)
                {
                    return lista[0];
                }
                else
                {
                    return new CategoriaProduto();
                }

            }
        }

        public List<CategoriaProduto> ListarCategorias(CategoriaProduto entidade)
        {
            if (onLine)
            {
                return wcf.ListarCategorias(entidade).ToList();
            }
            else
            {
                // A null entidade lists every local row. Otherwise the non-empty properties filter
                // the rows as MontaSelect describes.
                return this.ExecutarSelect("CategoriaProduto", entidade);
            }
        }

        public void ExcluirCategoria(int ID)
        {
            if (onLine)
            {
                wcf.ExcluirCategoria(ID);
            }
            else
            {
                // The upper-case table name still matches, because SQLite ignores case in table
                // names. A missing ID deletes nothing and raises no error.
                this.ExecutarDelete(ID, "CATEGORIAPRODUTO");
            }
        }

        /// <summary>
        /// Runs one incremental category sync and reports progress in the label. It builds its own
        /// ProdutoClient, so it works on an offline instance too, and closes that client in the
        /// finally block. Errors propagate to the caller, and otherwise it returns true.
        /// </summary>
        public bool AtualizarBancoLocal(int CodigoLogin, Label texto)
        {
            bool passou = true;

            texto.Text = "Procurando categorias de produtos...";

            ProdutoClient wcf = new ProdutoClient();
            try
            {
                // MinValue on the first run, or after an unreadable stored date, requests every
                // category change since the start.
                DateTime ultimaAtualizacao = this.Ultima(TipoAtualizacaoLocal.CategoriaProduto);
                // Taken before the service is called, so the saved mark never postdates the
                // requests for changes.
                DateTime dataAgora = DateTime.Now;

                // Records from the flag false, Alteracao list are only removed locally, and an ID
                // with no local row removes nothing.
                foreach (CategoriaProduto item in wcf.ListarCategoriasAtualizacoes(false, ultimaAtualizacao, TipoAtualizacao.Alteracao).ToList())
                {
                    this.ExecutarDelete(item.ID, "CATEGORIAPRODUTO");
                }

                // Each record is deleted by ID before it is inserted, so an ID already present
                // locally is replaced rather than duplicated.
                foreach (CategoriaProduto item in wcf.ListarCategoriasAtualizacoes(true, ultimaAtualizacao, TipoAtualizacao.Inclusao).ToList())
                {
                    this.ExecutarDelete(item.ID, "CATEGORIAPRODUTO");
                    this.InserirCategoriaProdutoLocal(item);
                }

                // Updates follow the inserts. An update for an ID missing locally changes zero
                // rows and is skipped silently.
                foreach (CategoriaProduto item in wcf.ListarCategoriasAtualizacoes(true, ultimaAtualizacao, TipoAtualizacao.Alteracao).ToList())
                {
                    this.AlterarCategoriaProdutoLocal(item);
                }

                texto.Text = "Categorias de produtos atualizadas.";

                // Skipped whenever an earlier step throws, so the next run starts again from the
                // previous mark.
                this.Atualizar(TipoAtualizacaoLocal.CategoriaProduto, dataAgora);
            }
            finally
            {
                wcf.Close();
            }

            return passou;
        }

        /// <summary>
        /// Keeps the server's ID in the local row and returns the affected-row count.
        /// </summary>
        private int InserirCategoriaProdutoLocal(CategoriaProduto entidade)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" INSERT INTO CATEGORIAPRODUTO");
            SQL.Append(" (ID, Nome, Descricao, DataDisponivel, Icone, DataUltimaAlteracao, DataCadastro)");
            SQL.Append(" VALUES (@ID, @Nome, @Descricao, @DataDisponivel, @Icone, @DataUltimaAlteracao, @DataCadastro)");

            List<SQLiteParameter> Parametros = new List<SQLiteParameter>();
            Parametros.Add(new SQLiteParameter("@ID", entidade.ID));
            Parametros.Add(new SQLiteParameter("@Nome", entidade.Nome));
            Parametros.Add(new SQLiteParameter("@Descricao", entidade.Descricao));
            Parametros.Add(new SQLiteParameter("@DataDisponivel", entidade.DataDisponivel));
            Parametros.Add(new SQLiteParameter("@Icone", entidade.Icone));
            Parametros.Add(new SQLiteParameter("@DataUltimaAlteracao", entidade.DataUltimaAlteracao));
            Parametros.Add(new SQLiteParameter("@DataCadastro", entidade.DataCadastro));

            return ExecutarScalar(SQL.ToString(), Parametros);
        }

        /// <summary>
        /// Rewrites every column of the row whose ID matches and returns 0 when no row has that ID.
        /// </summary>
        private int AlterarCategoriaProdutoLocal(CategoriaProduto entidade)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" UPDATE CATEGORIAPRODUTO");
            SQL.Append(" SET Nome = @Nome, Descricao = @Descricao, DataDisponivel = @DataDisponivel, Icone = @Icone, DataUltimaAlteracao = @DataUltimaAlteracao, DataCadastro = @DataCadastro");
            SQL.Append(" WHERE ID = @ID");

            List<SQLiteParameter> Parametros = new List<SQLiteParameter>();
            Parametros.Add(new SQLiteParameter("@ID", entidade.ID));
            Parametros.Add(new SQLiteParameter("@Nome", entidade.Nome));
            Parametros.Add(new SQLiteParameter("@Descricao", entidade.Descricao));
            Parametros.Add(new SQLiteParameter("@DataDisponivel", entidade.DataDisponivel));
            Parametros.Add(new SQLiteParameter("@Icone", entidade.Icone));
            Parametros.Add(new SQLiteParameter("@DataUltimaAlteracao", entidade.DataUltimaAlteracao));
            Parametros.Add(new SQLiteParameter("@DataCadastro", entidade.DataCadastro));

            return ExecutarScalar(SQL.ToString(), Parametros);
        }
    }
}
