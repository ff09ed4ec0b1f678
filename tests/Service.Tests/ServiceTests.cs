/*
 * Runs MiddleTier's online operations against the label service configured for the tests and
 * checks how syncs update the local SQLite copy. The constructor writes the AtualizaBanco.txt
 * marker and builds one CategoriaProdutoMT, so each test starts with the local copy overwritten
 * from the bundled database. Objects built with true call the service. In the AtualizarBancoLocal
 * tests, an online object changes data on the service and a local object pulls those changes in.
 * Names on the service are made unique so repeated runs don't collide with rows left behind. Tests
 * run one at a time because they share the copy, the working directory and the service data.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiddleTier;
using Xunit;
using Ajd = MiddleTier.AjudaWCF;
using Apr = MiddleTier.ApresentacaoWCF;
using Etq = MiddleTier.EtiquetaWCF;
using Prd = MiddleTier.ProdutoWCF;
using Tpl = MiddleTier.TemplateWCF;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Service.Tests
{
    /// <summary>
    /// MiddleTier's online jobs against the running label service stand-in (see App.config).
    /// Each test starts from a fresh copy of the bundled local database.
    /// </summary>
    public class ServiceTests
    {
        public ServiceTests()
        {
            // Makes the relative Database\AtualizaBanco.txt path resolve in the test output
            // folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A Label would install the WinForms context on this unpumped thread, and mono's WCF
            // client then at times waits for a continuation posted there (one-minute timeout).
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // The marker makes the next MT construction replace the local copy with the bundled
            // database. The CategoriaProdutoMT here is built only to trigger that.
            File.WriteAllText("Database\\AtualizaBanco.txt", "");
            new CategoriaProdutoMT();
        }

        private static string Unico(string prefixo)
        {
            // Appends the first 8 hex digits of a new GUID, giving for example "Produto 3f2a9c1b".
            // Filters by this name then match exactly one row on the shared service.
            return prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void CategoriaProdutoOnline_SalvaObtemListaEExclui()
        {
            // true selects the online path, so every call here goes to the service.
            CategoriaProdutoMT mt = new CategoriaProdutoMT(true);
            string nome = Unico("Produto");

            Prd.CategoriaProduto nova = mt.SalvarCategoria(new Prd.CategoriaProduto { Nome = nome, Descricao = "a", Ativo = true });
            Assert.True(nova.ID > 0);
            nova.Descricao = "b";
            // Saving an object that already has an ID updates it and keeps the same ID.
            Assert.Equal(nova.ID, mt.SalvarCategoria(nova).ID);
            Assert.Equal("b", mt.ObterCategoria(nova.ID).Descricao);
            Assert.Equal(nova.ID, Assert.Single(mt.ListarCategorias(new Prd.CategoriaProduto { Nome = nome })).ID);
            // Lowercase "cart%" finds "Cartões", so the service matches case-insensitively and
            // treats % as a wildcard.
            Assert.Contains(mt.ListarCategorias(new Prd.CategoriaProduto { Nome = "cart%" }), c => c.Nome == "Cartões");

            mt.ExcluirCategoria(nova.ID);
            // After deletion the online lookup returns null, whereas the local lookups below
            // return an object with ID 0.
            Assert.Null(mt.ObterCategoria(nova.ID));
            Assert.Empty(mt.ListarCategorias(new Prd.CategoriaProduto { Nome = nome }));
        }

        [Fact]
        public void CategoriaTemplateOnline_SalvaObtemListaEExclui()
        {
            CategoriaTemplateMT mt = new CategoriaTemplateMT(true);
            string descricao = Unico("Template");

            Tpl.CategoriaTemplate nova = mt.SalvarCategoria(new Tpl.CategoriaTemplate { Descricao = descricao, Ativo = true });
            Assert.True(nova.ID > 0);
            Assert.Equal(descricao, mt.ObterCategoria(nova.ID).Descricao);
            Assert.Equal(nova.ID, Assert.Single(mt.ListarCategorias(new Tpl.CategoriaTemplate { Descricao = descricao })).ID);
            // The check allows for extra categories already on the service.
            Assert.True(mt.ListarCategorias(null).Count >= 3);

            mt.ExcluirCategoria(nova.ID);
            Assert.Null(mt.ObterCategoria(nova.ID));
        }

        [Fact]
        public void CategoriaProdutoAtualizarBancoLocal_ApagaIncluiAlteraSoODepoisDaData()
        {
            CategoriaProdutoMT online = new CategoriaProdutoMT(true);
            CategoriaProdutoMT local = new CategoriaProdutoMT();
            Prd.CategoriaProduto alterada = online.SalvarCategoria(new Prd.CategoriaProduto { Nome = Unico("Alterada"), Ativo = true });
            Prd.CategoriaProduto excluida = online.SalvarCategoria(new Prd.CategoriaProduto { Nome = Unico("Excluida"), Ativo = true });
            // Waits over a second so the first sync below happens in a later second than these two
            // saves.
            Thread.Sleep(1100);

            Label texto = new Label();
            // The first sync pulls the service's categories into the local copy and sets the Label
            // to a completion message. Afterwards no local row 4 exists, while row 1 and the new
            // Excluida row do.
            local.AtualizarBancoLocal(0, texto);
            Assert.Equal("Categorias de produtos atualizadas.", texto.Text);
            Assert.Equal(0, local.ObterCategoria(4).ID);
            Assert.Equal("Etiquetas adesivas", local.ObterCategoria(1).Nome);
            Assert.Equal(excluida.Nome, local.ObterCategoria(excluida.ID).Nome);

            alterada.Nome += " nova";
            online.SalvarCategoria(alterada);
            online.ExcluirCategoria(excluida.ID);
            Prd.CategoriaProduto nova = online.SalvarCategoria(new Prd.CategoriaProduto { Nome = Unico("Nova"), Ativo = true });
            // Row 1 is removed only locally and is unchanged on the service. After the next sync
            // it must stay missing, while the rename, the deletion and the new row arrive, because
            // only later changes are applied.
            local.ExcluirCategoria(1);

            local.AtualizarBancoLocal(0, texto);
            Assert.Equal(alterada.Nome, local.ObterCategoria(alterada.ID).Nome);
            Assert.Equal(0, local.ObterCategoria(excluida.ID).ID);
            Assert.Equal(nova.Nome, local.ObterCategoria(nova.ID).Nome);
            Assert.Equal(0, local.ObterCategoria(1).ID);
        }

        [Fact]
        public void CategoriaTemplateAtualizarBancoLocal_ApagaIncluiAlteraSoODepoisDaData()
        {
            CategoriaTemplateMT online = new CategoriaTemplateMT(true);
            CategoriaTemplateMT local = new CategoriaTemplateMT();
            Tpl.CategoriaTemplate alterada = online.SalvarCategoria(new Tpl.CategoriaTemplate { Descricao = Unico("Alterada"), Ativo = true });
            Tpl.CategoriaTemplate excluida = online.SalvarCategoria(new Tpl.CategoriaTemplate { Descricao = Unico("Excluida"), Ativo = true });
            Thread.Sleep(1100);

            Label texto = new Label();
            local.AtualizarBancoLocal(0, texto);
            Assert.Equal("Categorias de templates atualizadas.", texto.Text);
            Assert.Equal(0, local.ObterCategoria(4).ID);
            Assert.Equal("Aniversário", local.ObterCategoria(1).Descricao);

            alterada.Descricao += " nova";
            online.SalvarCategoria(alterada);
            online.ExcluirCategoria(excluida.ID);
            Tpl.CategoriaTemplate nova = online.SalvarCategoria(new Tpl.CategoriaTemplate { Descricao = Unico("Nova"), Ativo = true });
            // Removes local row 1 without touching the service, so it must still be missing after
            // the next sync.
            local.ExecutarDelete(1, "CategoriaTemplate");

            local.AtualizarBancoLocal(0, texto);
            Assert.Equal(alterada.Descricao, local.ObterCategoria(alterada.ID).Descricao);
            Assert.Equal(0, local.ObterCategoria(excluida.ID).ID);
            Assert.Equal(nova.Descricao, local.ObterCategoria(nova.ID).Descricao);
            Assert.Equal(0, local.ObterCategoria(1).ID);
        }

        [Fact]
        public void ApresentacaoAtualizarBancoLocal_ApagaIncluiAlteraSoODepoisDaData()
        {
            ApresentacaoMT mt = new ApresentacaoMT();
            // Local row 3 does not exist on the service, and the sync below deletes it.
            mt.ExecutarScalar("INSERT INTO TelaApresentacao (ID, Nome) VALUES (@ID, @Nome)",
                new List<SQLiteParameter> { new SQLiteParameter("@ID", 3), new SQLiteParameter("@Nome", "velha") });

            Label texto = new Label();
            mt.AtualizarBancoLocal(0, texto);
            // This sync leaves the Label at its progress message, unlike the category syncs, which
            // end on a completion text.
            Assert.Equal("Obtendo atualização de Apresentação...", texto.Text);
            Assert.Empty(mt.ExecutarSelectObter("TelaApresentacao", null, 3));
            Assert.Equal("Volta às aulas", mt.ExecutarSelectObter("TelaApresentacao", null, 2)[0].Nome);
            Assert.Equal("Boas-vindas", mt.ExecutarSelectObter("TelaApresentacao", null, 1)[0].Nome);
            Assert.Equal(4, mt.ExecutarSelectObter("TelaApresentacao", null, 2)[0].Duracao);

            mt.ExecutarDelete(1, "TelaApresentacao");
            // As in the category tests, a second sync does not restore a row that was removed only
            // locally.
            mt.AtualizarBancoLocal(0, texto);
            Assert.Empty(mt.ExecutarSelectObter("TelaApresentacao", null, 1));
        }

        [Fact]
        public void Ajuda_ListaOnlineENuloOffline()
        {
            // Help lists come only from the service. With false, both list methods return null
            // rather than an empty list.
            AjudaMT mt = new AjudaMT(true);
            List<Ajd.CategoriaAjuda> categorias = mt.ListarCategorias(new Ajd.CategoriaAjuda());
            Assert.Contains(categorias, c => c.Descricao == "Impressão");

            List<Ajd.SubcategoriaAjuda> subcategorias = mt.ListarSubcategorias(new Ajd.SubcategoriaAjuda { CategoriaID = categorias.First(c => c.Descricao == "Impressão").ID });
            Assert.Equal("Ajustar margens", Assert.Single(subcategorias).Descricao);
            Assert.False(string.IsNullOrEmpty(subcategorias[0].PDF));

            Assert.Null(new AjudaMT(false).ListarCategorias(new Ajd.CategoriaAjuda()));
            Assert.Null(new AjudaMT(false).ListarSubcategorias(new Ajd.SubcategoriaAjuda()));
        }

        [Fact]
        public void Etiqueta_SalvaNovaSalvaDeNovoEAchaPorNomeELogin()
        {
            EtiquetaMT mt = new EtiquetaMT(true);
            string nome = Unico("Etiqueta");

            // A new label gets a positive ID, and DataCadastro is set on save.
            Etq.Etiqueta etq = mt.SalvarEtiqueta(new Etq.Etiqueta { Nome = nome, LoginID = 7, Conteudo = "<a/>", Ativo = true });
            Assert.True(etq.ID > 0);
            Assert.NotEqual(default(DateTime), etq.DataCadastro);

            etq.Conteudo = "<b/>";
            // Saving the same label again keeps its ID and sets DataUltimaAlteracao.
            Etq.Etiqueta outra = mt.SalvarEtiqueta(etq);
            Assert.Equal(etq.ID, outra.ID);
            Assert.NotNull(outra.DataUltimaAlteracao);

            // Nome and LoginID filter together: the same name with LoginID 8 finds nothing, and ID
            // alone finds the single row.
            Etq.Etiqueta achada = Assert.Single(mt.ListarEtiquetas(new Etq.Etiqueta { Nome = nome, LoginID = 7 }));
            Assert.Equal("<b/>", achada.Conteudo);
            Assert.Equal(etq.ID, Assert.Single(mt.ListarEtiquetas(new Etq.Etiqueta { ID = etq.ID })).ID);
            Assert.Empty(mt.ListarEtiquetas(new Etq.Etiqueta { Nome = nome, LoginID = 8 }));
        }
    }
}
