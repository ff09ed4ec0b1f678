/*
 * Exercises the editor's spreadsheet import for mail merge: one helper writes a throwaway workbook
 * with ClosedXML, another passes its path straight to the file dialog's accept handler, and the
 * tests then read the imported rows through the editor's private merge object. They cover the
 * column names offered in the editor and in the property panel, the print preview giving one label
 * per row across pages, cancelling the import part way from its progress window, and the error
 * shown for a file that is not a workbook. Windows the editor opens are answered by the handlers
 * passed to Dialogos while its block is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DrawingBoard2.Helpers;
using DrawingBoard2.Shapes;
using Ralroto.Etiquetas.Win;
using Ralroto.Etiquetas.Win.ControlesPropriedades;
using Xunit;

namespace Editor.Tests
{
    [Collection("Editor")]
    public class MailMergeTests
    {
        /// <summary>
        /// Columns Nome, Cidade, Codigo; row i holds Nome{i}, Cidade{i}, i.
        /// </summary>
        static string Planilha(int linhas)
        {
            // Each workbook gets a unique temp name so tests never share a file; the caller owns
            // it, and Importar deletes it.
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (XLWorkbook livro = new XLWorkbook())
            {
                IXLWorksheet folha = livro.AddWorksheet("Dados");
                folha.Cell(1, 1).Value = "Nome";
                folha.Cell(1, 2).Value = "Cidade";
                folha.Cell(1, 3).Value = "Codigo";
                // Row 1 holds the headers, so data row i sits on sheet row i + 1; Planilha(5)
                // fills sheet rows 2 to 6.
                for (int i = 1; i <= linhas; i++)
                {
                    folha.Cell(i + 1, 1).Value = "Nome" + i;
                    folha.Cell(i + 1, 2).Value = "Cidade" + i;
                    // Codigo is stored as a number; the import turns it into text, as the
                    // expectation of "5" for the fifth row shows.
                    folha.Cell(i + 1, 3).Value = i;
                }
                livro.SaveAs(arquivo);
            }
            return arquivo;
        }

        /// <summary>
        /// What the file dialog does when the user picks the file.
        /// </summary>
        static void Importar(FormEditorEtiquetas editor, string arquivo)
        {
            editor.openFileDialog1.FileName = arquivo;
            // Calls the accept handler directly with a fresh CancelEventArgs, the path the dialog
            // takes on OK, without showing the dialog.
            EditorTeste.Chamar(editor, "openFileDialog1_FileOk", editor.openFileDialog1, new CancelEventArgs());
            // The file is deleted once the handler returns, so the import must be finished with it
            // by then.
            File.Delete(arquivo);
        }

        static MalaDireta Mala(FormEditorEtiquetas editor)
        {
            // Reads the non-public instance property by name; if it were renamed, GetProperty
            // would return null and GetValue would throw.
            return (MalaDireta)typeof(FormEditorEtiquetas).GetProperty("malaDireta", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
        }

        [Fact]
        public void PlanilhaDeTresColunasECincoLinhas()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            // Importar arquivo: the notice, then the file dialog (cancelled here; the pick is Importar).
            using (new Dialogos(Dialogos.Clicar<frmAbrirMalaDireta>("btnOk"),
                f => { if (f.Text != "Selecione a planilha") return false; f.DialogResult = DialogResult.Cancel; return true; }))
            {
                // The second handler returns false for any window not titled as the file picker,
                // leaving that window to the first handler.
                EditorTeste.Clicar(editor, "rbtnImportArquivo_Click");
            }
            Importar(editor, Planilha(5));

            string[] colunas = { "Nome", "Cidade", "Codigo" };
            Assert.Equal(colunas, EditorTeste.Colunas(editor));
            // The data-bind combo lives in the property panel held by the editor's Propriedades
            // control and lists the same columns in sheet order.
            PropriedadesBase painel = EditorTeste.Campo<PropriedadesBase>(editor.Propriedades, "propriedades");
            Assert.Equal(colunas, EditorTeste.Campo<ComboBox>(painel, "cmbDataBind").Items.Cast<string>());
            // Five data rows give five matrix rows; the header row is not counted, so index 4 is
            // the last row.
            Assert.Equal(5, Mala(editor).Matriz.Count);
            Assert.Equal(new[] { "Nome5", "Cidade5", "5" }, Mala(editor).Matriz[4]);
            editor.Dispose();
        }

        [Fact]
        public void PreviaPreencheCadaEtiquetaComALinhaSeguinte()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto(2, 2));
            Importar(editor, Planilha(5));
            // A text shape bound to the Nome column: each label prints the Nome of its own row, so
            // the five filled labels must all differ.
            EditorTeste.Desenhar(editor, new DataBindTextBoxShape
            {
                X = 5, Y = 10, Width = 50, Height = 30, DataBindField = "Nome", Text = "<<Nome>>",
                Font = new Font(FontFamily.GenericSansSerif, 28), FontColor = Color.Black
            });
            // Five rows at four labels a page need two pages.
            Assert.Equal(2, editor.QtdPaginas);

            Bitmap[] paginas = null;
            using (new Dialogos(f =>
            {
                PrintPreviewDialog previa = f as PrintPreviewDialog;
                // Reads the pages from the preview control's non-public page_infos field; a window
                // that is not a preview, or a preview with no pages yet, gets false.
                PreviewPageInfo[] info = previa == null ? null : (PreviewPageInfo[])typeof(PrintPreviewControl)
                    .GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(previa.PrintPreviewControl);
                if (info == null || info.Length == 0) return false;
                // Each page image is copied into a new Bitmap before the dialog is closed, so the
                // test keeps images of its own.
                paginas = info.Select(p => new Bitmap(p.Image)).ToArray();
                f.Close();
                return true;
            }))
            {
                EditorTeste.Clicar(editor, "btnVisualizarImpressao_Click");
            }

            Assert.Equal(2, paginas.Length);
            // Vertical order: (0,0) (0,1) (1,0) (1,1), then the second page's (0,0); the rest blank.
            string[] etiquetas = { Tinta(paginas[0], 0, 0), Tinta(paginas[0], 0, 1), Tinta(paginas[0], 1, 0), Tinta(paginas[0], 1, 1), Tinta(paginas[1], 0, 0) };
            // No blank label among the first five and five distinct ink patterns: Tinta measures
            // points from each label's own offset, so equal text would give equal strings.
            Assert.DoesNotContain("", etiquetas);
            Assert.Equal(5, etiquetas.Distinct().Count());
            // The sixth to eighth places have no row left, so they print no text.
            Assert.Equal(new[] { "", "", "" }, new[] { Tinta(paginas[1], 0, 1), Tinta(paginas[1], 1, 0), Tinta(paginas[1], 1, 1) });
            // The preview outlines every label, blank ones too: the left edge of (1,1) lies at 80 mm.
            Assert.Contains(Enumerable.Range(313, 4), x => paginas[1].GetPixel(x, 370).GetBrightness() < 0.9);
            editor.Dispose();
        }

        /// <summary>
        /// The dark pixels inside label (coluna, linha), as text: "" when it is blank.
        /// </summary>
        static string Tinta(Bitmap pagina, int coluna, int linha)
        {
            // Millimetres to pixels at 100 pixels an inch, truncated: 80 mm gives 314.
            Func<double, int> px = mm => (int)(mm * 100 / 25.4);
            List<string> pontos = new List<string>();
            // The scan spans 12 to 68 mm across and 12 to 58 mm down, shifted 70 mm per column and
            // 60 per row; for coluna 1, x runs from pixel 322 to 542.
            for (int x = px(12 + coluna * 70); x < px(68 + coluna * 70); x++)
                for (int y = px(12 + linha * 60); y < px(58 + linha * 60); y++)
                    if (pagina.GetPixel(x, y).GetBrightness() < 0.5)
                        pontos.Add((x - px(coluna * 70)) + "," + (y - px(linha * 60)));
            return string.Join(" ", pontos);
        }

        [Fact]
        public void CancelarGuardaAsLinhasLidasEEsvaziaAsColunas()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            // 400 rows make the import long enough for the timer to cancel it part way.
            string arquivo = Planilha(400);
            // A Windows Forms timer ticks on this thread, so it can fire during the synchronous
            // Importar call only while the import pumps messages with its progress form open.
            using (Timer cancelar = new Timer { Interval = 10 })
            {
                cancelar.Tick += (s, e) =>
                {
                    FormBarraProgresso barra = Application.OpenForms.OfType<FormBarraProgresso>().FirstOrDefault();
                    // Waiting until at least three rows are counted guarantees some rows are kept
                    // when cancelling.
                    if (barra != null && barra.ValorAtual >= 3)
                        Dialogos.Controle<Button>(barra, "btnCancelar").PerformClick();
                };
                cancelar.Start();
                Importar(editor, arquivo);
            }

            List<List<string>> linhas = Mala(editor).Matriz;
            // Between 3 and 399 rows: the rows read before cancelling stay, and the cancel came
            // before the end.
            Assert.InRange(linhas.Count, 3, 399);
            // The kept rows are the first ones, in sheet order, with none skipped.
            Assert.Equal(Enumerable.Range(1, linhas.Count).Select(i => "Nome" + i), linhas.Select(l => l[0]));
            // Cancelling leaves no columns offered even though rows were kept.
            Assert.Empty(EditorTeste.Colunas(editor));
            Assert.Empty(Application.OpenForms.OfType<FormBarraProgresso>());
            editor.Dispose();
        }

        [Fact]
        public void ArquivoQueNaoEPlanilhaMostraOErro()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            // A text file with a workbook extension makes the reader fail.
            File.WriteAllText(arquivo, "isto não é uma planilha");
            using (Dialogos dialogos = new Dialogos())
            {
                Importar(editor, arquivo);
                Assert.Equal(new[] { "Ocorreu um erro com a importação do arquivo. Verifique se não tem nenhuma menssagem aberta do Excel e tente novamente" }, dialogos.Mensagens);
            }
            // The progress form is closed on the error path too.
            Assert.Empty(Application.OpenForms.OfType<FormBarraProgresso>());
            editor.Dispose();
        }
    }
}
