/*
 * Reads the splash screen currently in force from the local SQLite table TelaApresentacao and
 * keeps that table in step with the Apresentacao service. AtualizarBancoLocal reads the last sync
 * date for the Apresentacao kind through BaseMT.Ultima and asks the service for three change
 * lists. It applies them in turn as deletes, replace-inserts and updates, then records the moment
 * the pass began through BaseMT.Atualizar. The constructor's Online flag only decides whether the
 * wcf field is built, because the sync method creates its own client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MiddleTier.ApresentacaoWCF;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MiddleTier
{
    public class ApresentacaoMT : BaseMT<TelaApresentacao>
    {
        private ApresentacaoClient wcf;
        private bool online;

        public ApresentacaoMT(bool Online = false)
        {
            online = Online;

            if (Online)
            {
                wcf = new ApresentacaoClient();
            }
        }

        public TelaApresentacao ObterSplashScreenVigente()
        {
            // Only rows whose validity window contains the current local time, the time the dates
            // were stored in, qualify; with overlaps, the one that started earliest wins. Returns
            // null when none is current.
            List<TelaApresentacao> lista = ExecutarCustomSelect("select * from TelaApresentacao where InicioVigencia <= datetime('now', 'localtime') and FimVigencia >= datetime('now', 'localtime') order by InicioVigencia");
            if (lista.Count > 0)
            {
                return lista[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Runs one incremental sync pass and shows progress in the given label. It returns true
        /// when every step completes. A service or database error propagates to the caller once the
        /// finally block has closed the client.
        /// </summary>
        public bool AtualizarBancoLocal(int CodigoLogin, Label texto)
        {
            bool passou = true;
            texto.Text = "Obtendo atualização de Apresentação...";

            // A local client, separate from the wcf field, so the sync also runs on an instance
            // built offline. The finally block closes it on both success and error.
            ApresentacaoClient wcf = new ApresentacaoClient();
            try
            {
                // Ultima yields DateTime.MinValue when no sync has been recorded or the stored
                // text does not parse, so the first pass asks for every change since the
                // beginning.
                DateTime ultimaAtualizacao = Ultima(TipoAtualizacaoLocal.Apresentacao);
                // Captured before any service call, so the mark saved at the end is never later
                // than the moment the change lists were requested.
                DateTime dataAgora = DateTime.Now;

                // Records returned for flag false with Alteracao are only deleted locally by ID.
                // An ID with no local row deletes nothing and raises no error.
                foreach (TelaApresentacao item in wcf.ListarAtualizacoes(false, ultimaAtualizacao, TipoAtualizacao.Alteracao).ToList())
                {
                    this.ExecutarDelete(item.ID, "TelaApresentacao");
                }

                // Each inserted record is deleted by ID first, so an ID already present locally is
                // replaced rather than duplicated or rejected by a key.
                foreach (TelaApresentacao item in wcf.ListarAtualizacoes(true, ultimaAtualizacao, TipoAtualizacao.Inclusao).ToList())
                {
                    this.ExecutarDelete(item.ID, "TelaApresentacao");
                    this.InserirTelaApresentacaoLocal(item);
                }

                // Updates run after the inserts. An update whose ID is not in the local table
                // affects zero rows and is passed over silently.
                foreach(TelaApresentacao item in wcf.ListarAtualizacoes(true, ultimaAtualizacao, TipoAtualizacao.Alteracao).ToList())
                {
                    this.AlterarTelaApresentacaoLocal(item);
                }

                // Reached only if every step above succeeded. An exception skips it, which leaves
                // the old mark in place so the next pass requests the same changes again.
                Atualizar(TipoAtualizacaoLocal.Apresentacao, dataAgora);
            }
            finally
            {
                wcf.Close();
            }

            return passou;
        }

        /// <summary>
        /// Copies every column of a service record, including its server ID, so local rows keep the
        /// server's keys. It returns the affected-row count that ExecutarScalar reports.
        /// </summary>
        private int InserirTelaApresentacaoLocal(TelaApresentacao entidade)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" INSERT INTO TelaApresentacao");
            SQL.Append(" (ID, Nome, Duracao, InicioVigencia, FimVigencia, Imagem, ImagemDesktop, DataCadastro, DataUltimaAlteracao)");
            SQL.Append(" VALUES (@ID, @Nome, @Duracao, @InicioVigencia, @FimVigencia, @Imagem, @ImagemDesktop, @DataCadastro, @DataUltimaAlteracao)");

            List<SQLiteParameter> Parametros = new List<SQLiteParameter>();
            Parametros.Add(new SQLiteParameter("@ID", entidade.ID));
            Parametros.Add(new SQLiteParameter("@Nome", entidade.Nome));
            Parametros.Add(new SQLiteParameter("@Duracao", entidade.Duracao));
            Parametros.Add(new SQLiteParameter("@InicioVigencia", entidade.InicioVigencia));
            Parametros.Add(new SQLiteParameter("@FimVigencia", entidade.FimVigencia));
            Parametros.Add(new SQLiteParameter("@Imagem", entidade.Imagem));
            Parametros.Add(new SQLiteParameter("@ImagemDesktop", entidade.ImagemDesktop));
            Parametros.Add(new SQLiteParameter("@DataCadastro", entidade.DataCadastro));
            Parametros.Add(new SQLiteParameter("@DataUltimaAlteracao", entidade.DataUltimaAlteracao));

            return ExecutarScalar(SQL.ToString(), Parametros);
        }

        /// <summary>
        /// Overwrites every column of the row whose ID matches. It returns 0 when no such row
        /// exists.
        /// </summary>
        private int AlterarTelaApresentacaoLocal(TelaApresentacao entidade)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" UPDATE TelaApresentacao");
            SQL.Append(" SET Nome = @Nome, Duracao = @Duracao, InicioVigencia = @InicioVigencia, FimVigencia = @FimVigencia, Imagem = @Imagem, ImagemDesktop = @ImagemDesktop, DataCadastro = @DataCadastro, DataUltimaAlteracao = @DataUltimaAlteracao");
            SQL.Append(" WHERE ID = @ID");

            List<SQLiteParameter> Parametros = new List<SQLiteParameter>();
            Parametros.Add(new SQLiteParameter("@ID", entidade.ID));
            Parametros.Add(new SQLiteParameter("@Nome", entidade.Nome));
            Parametros.Add(new SQLiteParameter("@Duracao", entidade.Duracao));
            Parametros.Add(new SQLiteParameter("@InicioVigencia", entidade.InicioVigencia));
            Parametros.Add(new SQLiteParameter("@FimVigencia", entidade.FimVigencia));
            Parametros.Add(new SQLiteParameter("@Imagem", entidade.Imagem));
            Parametros.Add(new SQLiteParameter("@ImagemDesktop", entidade.ImagemDesktop));
            Parametros.Add(new SQLiteParameter("@DataCadastro", entidade.DataCadastro));
            Parametros.Add(new SQLiteParameter("@DataUltimaAlteracao", entidade.DataUltimaAlteracao));

            return ExecutarScalar(SQL.ToString(), Parametros);
        }
    }
}
