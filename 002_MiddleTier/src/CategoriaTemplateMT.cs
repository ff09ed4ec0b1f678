/*
 * Serves template categories either from a remote WCF service or, offline, from a local SQLite
 * table through the BaseMT helpers. The constructor flag picks the mode once, and each public
 * method branches on it; offline writes do nothing or return an empty entity. AtualizarBancoLocal
 * copies server changes made since the last recorded sync into the local table, using the private
 * insert and update helpers, then stores the new sync time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;
using MiddleTier.TemplateWCF;

namespace MiddleTier
{
    public class CategoriaTemplateMT : BaseMT<CategoriaTemplate>
    {
        /// <summary>
        /// Created only when the instance is online and stays null offline, so each use of it is
        /// guarded by onLine.
        /// </summary>
        private TemplateClient wcf;
        private bool onLine;

        public CategoriaTemplateMT(bool OnLine = false)
        {
            onLine = OnLine;
            if (onLine)
                wcf = new TemplateClient();
        }

        /// <summary>
        /// Offline, nothing is stored and the caller gets a new, empty CategoriaTemplate rather
        /// than null.
        /// </summary>
        public CategoriaTemplate SalvarCategoria(CategoriaTemplate entidade)
        {
            if (onLine)
                return wcf.SalvarCategoria(entidade);
            else
                return new CategoriaTemplate();
        }

        public CategoriaTemplate ObterCategoria(int ID)
        {
            if (onLine)
                return wcf.ObterCategoria(ID);
            else
            {
                // Filters the local table with an entity that carries only the ID; an ID with no
                // match yields an empty entity instead of null.
                List<CategoriaTemplate> Lista = ExecutarSelect("CategoriaTemplate", new CategoriaTemplate { ID = ID });
                if (Lista.Count > 0)
                    return Lista[0];
                else
                    return new CategoriaTemplate();
            }
        }

        public List<CategoriaTemplate> ListarCategorias(CategoriaTemplate entidade)
        {
            if (onLine)
                return wcf.ListarCategorias(entidade).ToList();
            else
                return ExecutarSelect("CategoriaTemplate", entidade);
        }

        /// <summary>
        /// Offline, this call does nothing.
        /// </summary>
        public void ExcluirCategoria(Int32 ID)
        {
            if (onLine)
                wcf.ExcluirCategoria(ID);
        }

        /// <summary>
        /// Always opens its own service client, whatever the online mode, and reports progress
        /// through the label. It runs three passes over the service's change lists. If any call
        /// throws, the exception propagates after the client is closed, and the sync time is not
        /// advanced.
        /// </summary>
        public bool AtualizarBancoLocal(Int32 CodigoLogin, Label texto)
        {
            bool Retorno = true;
            texto.Text = "Procurando categorias de templates...";
            TemplateClient wcf = new TemplateClient();
            try
            {
                DateTime UltimaAtualizacao = this.Ultima(TipoAtualizacaoLocal.CategoriaTemplate);

                // Taken before querying, so the stored cutoff is no later than the moment the
                // fetch started.
                DateTime DataAgora = DateTime.Now;

                foreach (var c in wcf.ListarCategoriasAtualizacoes(false, UltimaAtualizacao, TipoAtualizacao.Alteracao).ToList())
                {
                    // Rows the service lists under the false flag with change type Alteracao are
                    // removed from the local table.
                    this.ExecutarDelete(c.ID, "CATEGORIATEMPLATE");
                }

                foreach (var c in wcf.ListarCategoriasAtualizacoes(true, UltimaAtualizacao, TipoAtualizacao.Inclusao).ToList())
                {
                    // Deleting first keeps a re-sent inclusion from adding a second row with the
                    // same ID.
                    this.ExecutarDelete(c.ID, "CATEGORIATEMPLATE");
                    this.InserirCategoriaTemplateLocal(c);
                }

                foreach (var c in wcf.ListarCategoriasAtualizacoes(true, UltimaAtualizacao, TipoAtualizacao.Alteracao).ToList())
                {
                    this.AlterarCategoriaTemplateLocal(c);
                }

                texto.Text = "Categorias de templates atualizadas.";

                // Recorded only after all three passes finish without an exception.
                Atualizar(TipoAtualizacaoLocal.CategoriaTemplate, DataAgora);
            }
            finally
            {
                wcf.Close();
            }

            return Retorno;
        }

        /// <summary>
        /// Writes the server's ID explicitly so that local and remote keys match; the returned
        /// value comes from ExecutarScalar.
        /// </summary>
        private Int32 InserirCategoriaTemplateLocal(CategoriaTemplate entidade)
        {
            StringBuilder cmdStr = new StringBuilder();

            cmdStr.Append(" INSERT INTO CATEGORIATEMPLATE");
            cmdStr.Append(" (ID, Descricao, DataUltimaAlteracao, DataCadastro)");
            cmdStr.Append(" VALUES (@ID, @Descricao, @DataUltimaAlteracao, @DataCadastro)");

            List<SQLiteParameter> sqlInsertParams = new List<SQLiteParameter>();

            sqlInsertParams.Add(new SQLiteParameter("@ID", entidade.ID));
            sqlInsertParams.Add(new SQLiteParameter("@Descricao", entidade.Descricao));

            sqlInsertParams.Add(new SQLiteParameter("@DataUltimaAlteracao", entidade.DataUltimaAlteracao));
            sqlInsertParams.Add(new SQLiteParameter("@DataCadastro", entidade.DataCadastro));

            return this.ExecutarScalar(cmdStr.ToString(), sqlInsertParams);
        }

        private Int32 AlterarCategoriaTemplateLocal(CategoriaTemplate entidade)
        {
            StringBuilder cmdStr = new StringBuilder();

            cmdStr.Append(" UPDATE CATEGORIATEMPLATE");
            cmdStr.Append(" SET Descricao = @Descricao, DataUltimaAlteracao = @DataUltimaAlteracao, DataCadastro = @DataCadastro");
            cmdStr.Append(" WHERE ID = @ID");

            List<SQLiteParameter> sqlInsertParams = new List<SQLiteParameter>();

            sqlInsertParams.Add(new SQLiteParameter("@ID", entidade.ID));
            sqlInsertParams.Add(new SQLiteParameter("@Descricao", entidade.Descricao));

            sqlInsertParams.Add(new SQLiteParameter("@DataUltimaAlteracao", entidade.DataUltimaAlteracao));
            sqlInsertParams.Add(new SQLiteParameter("@DataCadastro", entidade.DataCadastro));

            return this.ExecutarScalar(cmdStr.ToString(), sqlInsertParams);
        }
    }
}
