/*
 * Saves label designs to .pim files, to templates and to the cloud store, then checks that another
 * editor reopens the same state. EditorComDesenho builds a reference design: shared shapes, two
 * labels with designs of their own, one image and two data columns. AssertMesmoDesenho compares
 * the shared XML, each thumbnail's position and XML, the columns, the image list and the sheet
 * grid between two editors; LivroComTexto and AssertLivroComTexto cover the CD booklet layout the
 * same way. The modal windows that saving, opening and closing raise are answered by Dialogos, so
 * no test blocks. The cloud test signs in as a demo user and always signs out in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrawingBoard2.Shapes;
using Ralroto.Etiquetas.Win;
using Util;
using Xunit;
using MT_WCF = MiddleTier.EtiquetaWCF;

namespace Editor.Tests
{
    [Collection("Editor")]
    public class FilesTests
    {
        static string Arquivo()
        {
            // A new path for each call, so no two tests share a file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pim");
        }

        /// <summary>
        /// Shared design with a rectangle, a text and an image; labels 1 and 4 with their own; two columns.
        /// </summary>
        static FormEditorEtiquetas EditorComDesenho(out string imagem)
        {
            // The default product is a 2 × 3 sheet of 60 × 50 mm labels.
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            imagem = Guid.NewGuid().ToString("N") + ".png";
            Directory.CreateDirectory(Pastas.PastaImagensTemp);
            using (Bitmap bmp = new Bitmap(8, 8))
                bmp.Save(Pastas.PastaImagensTemp + imagem, ImageFormat.Png);
            // Listing the image on the board is what makes saving take it along.
            editor.AreaDesenho.Desenho.ListaImagens.Add(imagem);
            EditorTeste.Desenhar(editor, EditorTeste.Retangulo(Color.Red), new SimpleTextBox { X = 5, Y = 5, Width = 40, Height = 10, Text = "Todas" },
                new ImageBox { NomeImagem = imagem, X = 30, Y = 20, Width = 20, Height = 20 });
            // Labels 1 and 4 get designs of their own; every other label keeps the shared one.
            EditorTeste.DesenharPropria(editor, 1, new Ellipse { X = 5, Y = 5, Width = 30, Height = 20 });
            EditorTeste.DesenharPropria(editor, 4, new Star { X = 10, Y = 10, Width = 20, Height = 20 });
            // Fills the data column combo with two column names, which the file must bring back.
            new List<string> { "Nome", "Cidade" }.PreencheRibbonCombo(EditorTeste.Campo<RibbonComboBox>(editor, "ribbonComboBox1"));
            return editor;
        }

        static void AssertMesmoDesenho(FormEditorEtiquetas esperado, FormEditorEtiquetas aberto)
        {
            // Position and XML are joined per thumbnail, so order, placement and content are
            // compared together.
            Func<FormEditorEtiquetas, IEnumerable<string>> etiquetas = e => e.Etiquetas.MiniEtiquetas.Select(m => m.PosicaoX + "," + m.PosicaoY + ":" + m.Xml);
            Assert.Equal(esperado.Etiquetas.EtiquetaTodasEditada.Xml, aberto.Etiquetas.EtiquetaTodasEditada.Xml);
            Assert.Equal(etiquetas(esperado), etiquetas(aberto));
            Assert.Equal(new[] { "Nome", "Cidade" }, EditorTeste.Colunas(aberto));
            Assert.Equal(esperado.AreaDesenho.Desenho.ListaImagens, aberto.AreaDesenho.Desenho.ListaImagens);
            // The grid comes from the file: 2 × 3 even when opened in an editor made for a 3 × 7
            // product.
            Assert.Equal(new[] { 2, 3 }, new[] { aberto.Etiquetas.QuantidadeEtiquetasX, aberto.Etiquetas.QuantidadeEtiquetasY });
        }

        /// <summary>
        /// A CD-LIVRO design with the text "Pagina" on the booklet page (part 2, mirrored to 3).
        /// </summary>
        static FormEditorEtiquetas LivroComTexto()
        {
            FormEditorEtiquetas livro = EditorJanelaTests.Abrir("CD-LIVRO");
            livro.Etiquetas.MiniEtiquetasCD[2].PerformClick();
            EditorTeste.Desenhar(livro, new SimpleTextBox { X = 5, Y = 5, Width = 40, Height = 10, Text = "Pagina" });
            return livro;
        }

        static void AssertLivroComTexto(FormEditorEtiquetas aberto)
        {
            Assert.Equal(DrawingBoard2.TipoForma.LivroDuplo, aberto.AreaDesenho.Desenho.TipoForma);
            Assert.Equal(6, EditorTeste.Campo<FlowLayoutPanel>(aberto.Etiquetas, "flowTodas").Controls.Count);
            // After reopening, part 2 must hold exactly the one text drawn on it.
            aberto.Etiquetas.MiniEtiquetasCD[2].PerformClick();
            Assert.Equal("Pagina", Assert.IsType<SimpleTextBox>(Assert.Single(aberto.AreaDesenho.Desenho.ShapeManager.Shapes)).Text);
        }

        [Fact]
        public void ArquivoSalvoEAbertoDevolveOMesmoDesenho()
        {
            string imagem, arquivo = Arquivo();
            FormEditorEtiquetas editor = EditorComDesenho(out imagem);
            EditorTeste.Chamar(editor, "SalvarArquivo", arquivo);
            // Saving first stores the board into the thumbnails, so labels 1 and 4 must have XML.
            Assert.DoesNotContain(new[] { 1, 4 }, i => string.IsNullOrEmpty(editor.Etiquetas.MiniEtiquetas[i].Xml));
            // The image file is deleted before opening; finding it again afterwards shows the .pim
            // file itself carries the image.
            File.Delete(Pastas.PastaImagensTemp + imagem);

            // Opened in an editor for another product size, so the checks show the file's grid
            // wins.
            FormEditorEtiquetas aberto = EditorTeste.Novo(EditorTeste.Produto(3, 7));
            Assert.True(aberto.AbrirArquivo(arquivo));

            AssertMesmoDesenho(editor, aberto);
            Assert.True(File.Exists(Pastas.PastaImagensTemp + imagem));
            // A design opened from a file counts as saved, at that file's path.
            Assert.True(aberto.ArquivoSalvo);
            Assert.Equal(arquivo, aberto.CaminhoArquivoSalvo);
            // With no shapes, this only switches to the "Uma" tab, where the thumbnails get
            // rendered.
            EditorTeste.DesenharPropria(aberto, 0);
            Assert.NotNull(aberto.Etiquetas.MiniEtiquetas[1].Image);
            Assert.NotNull(aberto.Etiquetas.MiniEtiquetas[4].Image);

            FormEditorEtiquetas livro = LivroComTexto();
            EditorTeste.Chamar(livro, "SalvarArquivo", arquivo);
            // The same editor then opens a booklet design over a standard one; the shape type and
            // the six parts follow the file.
            Assert.True(aberto.AbrirArquivo(arquivo));
            AssertLivroComTexto(aberto);
            File.Delete(arquivo);
            editor.Dispose();
            livro.Dispose();
            aberto.Dispose();
        }

        [Fact]
        public void ArquivoIlegivelNaoAbreNadaEMantemODesenho()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            EditorTeste.Desenhar(editor, EditorTeste.Retangulo(Color.Red));
            // Stores the board into the shared design before its XML is read, so the later
            // comparison holds the rectangle.
            editor.Etiquetas.AtualizarObjetoSerializavel();
            string xml = editor.Etiquetas.EtiquetaTodasEditada.Xml, arquivo = Arquivo();
            // Kept to check that a failed open does not replace the drawing area.
            FormAreaDesenho2 area = editor.AreaDesenho;
            File.WriteAllText(arquivo, "isto não é uma etiqueta");

            using (Dialogos dialogos = new Dialogos())
            {
                // The failed open returns false and shows one error message, answered by Dialogos.
                Assert.False(editor.AbrirArquivo(arquivo));
                Assert.StartsWith("Erro ao abrir etiqueta - ", Assert.Single(dialogos.Mensagens));
            }
            Assert.Same(area, editor.AreaDesenho);
            Assert.Equal(xml, editor.Etiquetas.EtiquetaTodasEditada.Xml);
            Assert.Null(editor.CaminhoArquivoSalvo);
            File.Delete(arquivo);
            editor.Dispose();
        }

        /// <summary>
        /// Salvar como to the cloud: FormLocalSalvar answers Retry, FormNomeArquivoNuvem the name.
        /// </summary>
        static void SalvarNaNuvem(FormEditorEtiquetas editor, string nome)
        {
            // Each handler is used once: the save-location window answers through its cloud
            // button, then the name window gets the name and OK.
            using (new Dialogos(Dialogos.Clicar<FormLocalSalvar>("btnNuvem"),
                Dialogos.Clicar<FormNomeArquivoNuvem>("btnOk", f => Dialogos.Controle<TextBox>(f, "txtNome").Text = nome)))
            {
                EditorTeste.Clicar(editor, "btnSalvarComo_Click");
            }
        }

        static void Salvar(FormEditorEtiquetas editor)
        {
            using (Dialogos dialogos = new Dialogos())
            {
                EditorTeste.Clicar(editor, "btnSalvar_Click");
                // Saving a design that already has a place shows only the confirmation.
                Assert.Equal(new[] { "Etiqueta salva!" }, dialogos.Mensagens);
            }
        }

        [Fact]
        public void NuvemSalvaEAbrePeloIdUmRegistroPorNome()
        {
            // Signs in as the demo user so the editor can reach the cloud store.
            UsuarioLogado.ID = SignIn.Acesso.Entrar("demo");
            UsuarioLogado.Autenticado = true;
            try
            {
                string imagem, nome = "Teste " + Guid.NewGuid().ToString("N");
                FormEditorEtiquetas editor = EditorComDesenho(out imagem);
                SalvarNaNuvem(editor, nome);
                int id = editor.CodigoEtiqueta;
                // A cloud save gives the design a positive record id and marks its origin as
                // Nuvem.
                Assert.True(id > 0);
                Assert.Equal(OrigemArquivo.Nuvem, editor.Origem);

                // Salvar in place, and Salvar como under the same name elsewhere, keep the one record.
                Salvar(editor);
                FormEditorEtiquetas outro = EditorTeste.Novo(EditorTeste.Produto());
                // A second editor saving under the same name gets the same id, and listing by name
                // and login finds a single record.
                SalvarNaNuvem(outro, nome);
                Assert.Equal(new[] { id, id }, new[] { editor.CodigoEtiqueta, outro.CodigoEtiqueta });
                Assert.Single(new MiddleTier.EtiquetaMT(true).ListarEtiquetas(new MT_WCF.Etiqueta { Nome = nome, LoginID = UsuarioLogado.ID }));

                Salvar(editor);
                FormEditorEtiquetas aberto = EditorTeste.Novo(EditorTeste.Produto());
                // ObtemObjetoDaNuvem fetches the stored design by id and AbrirXML loads it with
                // its name and id.
                Assert.True(aberto.AbrirXML(aberto.ObtemObjetoDaNuvem(id), nome, id));
                AssertMesmoDesenho(editor, aberto);
                Assert.True(aberto.ArquivoSalvo);
                Assert.Equal(id, aberto.CodigoEtiqueta);
                Assert.Equal(nome, aberto.NomeEtiquetaNuvem);
                // An edit after opening marks the design unsaved.
                aberto.AreaDesenho.Desenho.ShapeManager.SelectedElement = aberto.AreaDesenho.Desenho.ShapeManager.Shapes[0];
                EditorTeste.Clicar(aberto, "rbpDelete_Click");
                Assert.False(aberto.ArquivoSalvo);

                FormEditorEtiquetas livro = LivroComTexto();
                SalvarNaNuvem(livro, nome + " livro");
                Assert.True(aberto.AbrirXML(aberto.ObtemObjetoDaNuvem(livro.CodigoEtiqueta), nome + " livro", livro.CodigoEtiqueta));
                AssertLivroComTexto(aberto);
                editor.Dispose();
                outro.Dispose();
                livro.Dispose();
                aberto.Dispose();
            }
            finally
            {
                // Resets the login, so the tests that follow run signed out.
                UsuarioLogado.ID = 0;
                UsuarioLogado.Autenticado = false;
            }
        }

        [Fact]
        public void ModeloAbreSemEstarSalvo()
        {
            string imagem, arquivo = Arquivo();
            FormEditorEtiquetas editor = EditorComDesenho(out imagem);
            EditorTeste.Chamar(editor, "SalvarArquivo", arquivo);

            // The template carries the file's content as text, as if downloaded.
            FormEditorEtiquetas modelo = EditorTeste.Novo(EditorTeste.Produto(), new ENT.Template { ArquivoDownload = File.ReadAllText(arquivo) });

            AssertMesmoDesenho(editor, modelo);
            // A template opens as a new, unsaved design with no path and the default title.
            Assert.False(modelo.ArquivoSalvo);
            Assert.Null(modelo.CaminhoArquivoSalvo);
            Assert.Equal("Nova Etiqueta.pim", modelo.AreaDesenho.Text);
            File.Delete(arquivo);
            editor.Dispose();
            modelo.Dispose();
        }

        [Fact]
        public void PerguntaPorSalvarAposUmaEdicao()
        {
            FormEditorEtiquetas salvo = EditorTeste.Novo(EditorTeste.Produto());
            // A design saved right after opening closes without a question.
            EditorTeste.Chamar(salvo, "SalvarArquivo", Arquivo());
            using (Dialogos dialogos = new Dialogos())
            {
                salvo.Close();
                Assert.Empty(dialogos.Mensagens);
            }

            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            EditorTeste.Desenhar(editor, EditorTeste.Retangulo(Color.Red));
            EditorTeste.Chamar(editor, "SalvarArquivo", Arquivo());
            editor.AreaDesenho.Desenho.ShapeManager.SelectedElement = editor.AreaDesenho.Desenho.ShapeManager.Shapes[0];
            // Deleting a shape after saving marks the design unsaved again.
            EditorTeste.Clicar(editor, "rbpDelete_Click");
            Assert.False(editor.ArquivoSalvo);
            using (Dialogos dialogos = new Dialogos())
            {
                // Novo asks, then empties the board; an edit after its first save makes closing ask again.
                EditorTeste.Clicar(editor, "ribbonButton3_Click");
                // Dialogos answers the question No, and the board is still emptied.
                Assert.Empty(editor.AreaDesenho.Desenho.ShapeManager.Shapes);
                EditorTeste.Desenhar(editor, EditorTeste.Retangulo(Color.Red));
                EditorTeste.Chamar(editor, "SalvarArquivo", Arquivo());
                editor.AreaDesenho.Desenho.ShapeManager.SelectedElement = editor.AreaDesenho.Desenho.ShapeManager.Shapes[0];
                EditorTeste.Clicar(editor, "rbpDelete_Click");
                editor.Close();
                // Two questions: one from Novo, and one from Close after the design was saved and
                // edited again.
                Assert.Equal(2, dialogos.Mensagens.Count);
                Assert.All(dialogos.Mensagens, m => Assert.StartsWith("O arquivo atual não está salvo", m));
            }
        }
    }
}
