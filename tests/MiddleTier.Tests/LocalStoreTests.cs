/*
 * Tests MiddleTier's offline data layer against a per-user copy of the local SQLite database, plus
 * two entity checks that need no database. The test class constructor points the working directory
 * at the test binaries and deletes that copy. The first MT object built in a test then creates a
 * new copy, so each test sees the seeded rows again. Tests read and write through ExecutarSelect,
 * ExecutarSelectObter, ExecutarScalar and ExecutarDelete and check counts and values from the
 * seed. Parallel runs are off for the assembly because every test shares one copy file and the
 * process working directory.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Security.Claims;
using ENT;
using MiddleTier;
using Microsoft.AspNet.Identity;
using Util;
using Xunit;
using CategoriaProduto = MiddleTier.ProdutoWCF.CategoriaProduto;
using CategoriaTemplate = MiddleTier.TemplateWCF.CategoriaTemplate;
using TelaApresentacao = MiddleTier.ApresentacaoWCF.TelaApresentacao;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiddleTier.Tests
{
    /// <summary>
    /// Each test starts from a fresh per-user copy of the bundled database.
    /// </summary>
    public class LocalStoreTests
    {
        /// <summary>
        /// Used as a file name in the path below, not as a full connection string.
        /// </summary>
        private static readonly string Nome = ConfigurationManager.ConnectionStrings["SQLiteConnection"].ToString();
        /// <summary>
        /// The copy lives at LocalApplicationData\APData\&lt;Nome&gt;; deleting it makes the next
        /// MT construction copy the bundled database again.
        /// </summary>
        private static readonly string CopiaUsuario = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "APData", Nome);

        public LocalStoreTests()
        {
            // Makes relative paths such as Path.Combine("Database", ...) below resolve beside the
            // test binaries.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(LocalStoreTests).Assembly.Location);
            // xUnit builds a new instance for each test, so the copy is removed before every test.
            if (File.Exists(CopiaUsuario))
            {
                File.Delete(CopiaUsuario);
            }
        }

        [Fact]
        public void CopiaBancoNoPrimeiroUsoESobrescreveUmaVezComAtualizaBanco()
        {
            // No copy exists yet, so this construction creates one; the delete below changes only
            // that copy.
            var mt = new BaseMT<CategoriaProduto>();
            Assert.True(File.Exists(CopiaUsuario));
            mt.ExecutarDelete(1, "CategoriaProduto");

            // A construction while the copy exists leaves it untouched, so row 1 stays deleted.
            new BaseMT<CategoriaProduto>();
            Assert.Empty(mt.ExecutarSelectObter("CategoriaProduto", null, 1));

            // The empty AtualizaBanco.txt marker makes the next construction overwrite the copy
            // and delete the marker. The earlier mt instance then reads the restored row 1.
            File.WriteAllText(Path.Combine("Database", "AtualizaBanco.txt"), "");
            new BaseMT<CategoriaProduto>();
            Assert.False(File.Exists(Path.Combine("Database", "AtualizaBanco.txt")));
            Assert.Single(mt.ExecutarSelectObter("CategoriaProduto", null, 1));
        }

        [Fact]
        public void AtualizarGuardaUmaDataPorTipo()
        {
            var mt = new BaseMT<CategoriaProduto>();
            // A type that has never been recorded reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, mt.Ultima(BaseMT<CategoriaProduto>.TipoAtualizacaoLocal.Produto));

            var data = new DateTime(2026, 3, 4, 5, 6, 7);
            // After saving the day before and then data, Ultima returns data, while Template stays
            // unset, so each type keeps its own date.
            Assert.True(mt.Atualizar(BaseMT<CategoriaProduto>.TipoAtualizacaoLocal.Produto, data.AddDays(-1)));
            Assert.True(mt.Atualizar(BaseMT<CategoriaProduto>.TipoAtualizacaoLocal.Produto, data));

            Assert.Equal(data, mt.Ultima(BaseMT<CategoriaProduto>.TipoAtualizacaoLocal.Produto));
            Assert.Equal(DateTime.MinValue, mt.Ultima(BaseMT<CategoriaProduto>.TipoAtualizacaoLocal.Template));
        }

        [Fact]
        public void SelectsFiltramPelosCamposPreenchidos()
        {
            var mt = new BaseMT<Produto>();

            // A null filter returns all three seeded Produto rows.
            Assert.Equal(3, mt.ExecutarSelect("Produto", null).Count);

            Produto cd = mt.ExecutarSelect("Produto", null).Find(p => p.Referencia == "CD-LIVRO");
            Assert.Equal(FormatoProdutoEnum.LivroDuplo, cd.Formato);
            Assert.Equal(3, cd.FolhaQuantidadeColunas);
            Assert.Equal(46m, cd.EtiquetaComprimento);
            // Only filled fields filter, and the % in Nome "CD%" acts as a wildcard that matches
            // the one category "CD e DVD".
            Assert.Single(new BaseMT<CategoriaProduto>().ExecutarSelect("CategoriaProduto", new CategoriaProduto { Nome = "CD%" }));

            // Raw SQL rows are mapped into Produto; two seeded rows meet either condition.
            Assert.Equal(2, mt.ExecutarCustomSelect("SELECT * FROM Produto WHERE FolhaQuantidadeLinhas > 2 OR Formato = 7").Count);
            Assert.Equal("A4-INTEIRA", mt.ExecutarSelectObter("Produto", null, 3)[0].Referencia);
        }

        [Fact]
        public void ScalarEDeleteAlteramALinha()
        {
            var mt = new BaseMT<TelaApresentacao>();
            // For an insert, ExecutarScalar returns the affected row count (1), and values are
            // bound through the SQLiteParameter list.
            int inseridas = mt.ExecutarScalar("INSERT INTO TelaApresentacao (ID, Nome, Duracao) VALUES (@ID, @Nome, @Duracao)",
                new List<SQLiteParameter> { new SQLiteParameter("@ID", 9), new SQLiteParameter("@Nome", "Nova"), new SQLiteParameter("@Duracao", 3) });

            Assert.Equal(1, inseridas);
            TelaApresentacao tela = mt.ExecutarSelectObter("TelaApresentacao", null, 9)[0];
            Assert.Equal("Nova", tela.Nome);
            Assert.Equal(3, tela.Duracao);

            // Returns true when a row was removed and false once ID 9 is already gone.
            Assert.True(mt.ExecutarDelete(9, "TelaApresentacao"));
            Assert.False(mt.ExecutarDelete(9, "TelaApresentacao"));
        }

        [Fact]
        public void CategoriasOffline()
        {
            // Built with no argument, the class works on the local copy.
            var produtos = new CategoriaProdutoMT();
            Assert.Equal("CD e DVD", produtos.ObterCategoria(2).Nome);
            // A missing ID gives back an object whose Nome is null, not a null reference.
            Assert.Null(produtos.ObterCategoria(99).Nome);
            Assert.Equal(3, produtos.ListarCategorias(null).Count);
            // An empty filter object lists everything, the same as null.
            Assert.Equal(3, produtos.ListarCategorias(new CategoriaProduto()).Count);
            Assert.Equal(0, produtos.SalvarCategoria(new CategoriaProduto { Nome = "X" }).ID);
            // The list goes from 3 to 2, which also shows that the offline save above, returning
            // ID 0, added no row.
            produtos.ExcluirCategoria(2);
            Assert.Equal(2, produtos.ListarCategorias(null).Count);

            var templates = new CategoriaTemplateMT();
            Assert.Equal("Escola", templates.ObterCategoria(2).Descricao);
            Assert.Equal(0, templates.ObterCategoria(99).ID);
            Assert.Single(templates.ListarCategorias(new CategoriaTemplate { Descricao = "Escola" }));
            // Offline saving of a template returns an object with Descricao null.
            Assert.Null(templates.SalvarCategoria(new CategoriaTemplate { Descricao = "X" }).Descricao);
        }

        [Fact]
        public void SplashScreenVigente()
        {
            var mt = new ApresentacaoMT();
            // No seeded screen has a validity window that covers the current time.
            Assert.Null(mt.ObterSplashScreenVigente());

            // A window from yesterday to tomorrow brackets now, so this row becomes the current
            // splash screen.
            mt.ExecutarScalar("INSERT INTO TelaApresentacao (ID, Nome, InicioVigencia, FimVigencia) VALUES (5, 'Atual', @Inicio, @Fim)",
                new List<SQLiteParameter> { new SQLiteParameter("@Inicio", DateTime.UtcNow.AddDays(-1)), new SQLiteParameter("@Fim", DateTime.UtcNow.AddDays(1)) });

            Assert.Equal("Atual", mt.ObterSplashScreenVigente().Nome);
        }
    }

    public class EntidadesTests
    {
        [Fact]
        public void ModeloDoArquivoVoltaAoProdutoComOFormatoRemapeado()
        {
            var produto = new Produto { Referencia = "R", Nome = "N", Formato = FormatoProdutoEnum.Adesiva, FolhaAltura = 297.5m,
                FolhaQuantidadeColunas = 2, EtiquetaDistanciaEntreLinhas = 1.5m };

            // The model stores Formato as the enum's int value.
            var modelo = new ArquivoEtiquetasModelo(produto);
            Assert.Equal((int)FormatoProdutoEnum.Adesiva, modelo.Formato);

            // Converting back maps Adesiva to Carta, keeps PadraoA4 and LivroDuplo, and turns an
            // unknown value such as 99 into Padrao. The measurements and column count return
            // unchanged.
            Produto volta = modelo.ToProduto();
            Assert.Equal(FormatoProdutoEnum.Carta, volta.Formato);
            Assert.Equal(297.5m, volta.FolhaAltura);
            Assert.Equal(1.5m, volta.EtiquetaDistanciaEntreLinhas);
            Assert.Equal(2, volta.FolhaQuantidadeColunas);

            modelo.Formato = (int)FormatoProdutoEnum.PadraoA4;
            Assert.Equal(FormatoProdutoEnum.PadraoA4, modelo.ToProduto().Formato);
            modelo.Formato = (int)FormatoProdutoEnum.LivroDuplo;
            Assert.Equal(FormatoProdutoEnum.LivroDuplo, modelo.ToProduto().Formato);
            modelo.Formato = 99;
            Assert.Equal(FormatoProdutoEnum.Padrao, modelo.ToProduto().Formato);
        }

        [Fact]
        public async System.Threading.Tasks.Task IdentidadeDoUsuario()
        {
            var usuario = new AspNetUsers { UserName = "maria" };

            // The identity has the application-cookie type, the user name as Name, and the user's
            // Id as the NameIdentifier claim.
            ClaimsIdentity identidade = await usuario.GenerateUserIdentityAsync(new UserManager<AspNetUsers>());

            Assert.Equal(DefaultAuthenticationTypes.ApplicationCookie, identidade.AuthenticationType);
            Assert.Equal("maria", identidade.Name);
            Assert.Equal(usuario.Id, identidade.FindFirst(ClaimTypes.NameIdentifier).Value);
        }
    }
}
