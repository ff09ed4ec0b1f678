/*
 * Prints test designs through the editor's print button and checks where labels land on the sheet
 * by sampling pixels of the page images. Imprimir swaps the print document's controller for a
 * preview controller, lets a caller's action set the print options form before its OK button is
 * clicked, and returns one bitmap per page; Cor, Centro and Preenchida turn millimetre positions
 * into pixels on those bitmaps. Two builders set up either a red shared design with one blue label
 * of its own, or a sequential number from 1 to 10. The tests cover placement, a label range,
 * copies, number steps, fill order, margin offsets and the warning when no valid printer is set.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DrawingBoard2.Shapes;
using Ralroto.Etiquetas.Win;
using Xunit;

namespace Editor.Tests
{
    /// <summary>
    /// Imprimir through PrintOptionsForm, printed into bitmaps (100 pixels an inch) by a preview
    /// controller instead of the printer. Sheet: labels of 60 x 50 mm, 10 mm margins and gaps.
    /// </summary>
    [Collection("Editor")]
    public class PrintTests
    {
        static Bitmap[] Imprimir(FormEditorEtiquetas editor, Action<Form> opcoes)
        {
            PreviewPrintController controlador = new PreviewPrintController();
            // Replacing the controller keeps the job off a real printer: the preview controller
            // renders each page to an image that is read back below.
            EditorTeste.Campo<PrintDocument>(editor, "printDocument").PrintController = controlador;
            // The options form is handled by running opcoes on it and then clicking btnOk; an
            // action that does nothing prints with the defaults.
            using (new Dialogos(Dialogos.Clicar<PrintOptionsForm>("btnOk", opcoes)))
            {
                EditorTeste.Clicar(editor, "btnImprimir_Click");
            }
            return controlador.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
        }

        static void Valor(Form f, string nome, int valor)
        {
            // Sets a numeric field of the options form by control name; the margin test also
            // passes a negative value here.
            Dialogos.Controle<NumericUpDown>(f, nome).Value = valor;
        }

        static int Cor(Bitmap pagina, double xMm, double yMm)
        {
            // Millimetres to pixels at 100 an inch, truncated: 40 mm is pixel 157.
            return pagina.GetPixel((int)(xMm * 100 / 25.4), (int)(yMm * 100 / 25.4)).ToArgb();
        }

        static int Centro(Bitmap pagina, int coluna, int linha)
        {
            // A label spans 10 + 70·coluna to 70 + 70·coluna mm across and 10 + 60·linha to 60 +
            // 60·linha down, so (1,1) is sampled at its centre, 110 by 95 mm.
            return Cor(pagina, 40 + coluna * 70, 35 + linha * 60);
        }

        /// <summary>
        /// Whether anything is drawn inside label (coluna, linha), away from its outline and number.
        /// </summary>
        static bool Preenchida(Bitmap pagina, int coluna, int linha)
        {
            // Scans 15 to 65 by 15 to 55 mm in half-millimetre steps, 5 mm inside the label, and
            // stops at the first pixel darker than 0.9 brightness, so any ink counts.
            for (double x = 15; x < 65; x += 0.5)
                for (double y = 15; y < 55; y += 0.5)
                    if (Color.FromArgb(Cor(pagina, x + coluna * 70, y + linha * 60)).GetBrightness() < 0.9)
                        return true;
            return false;
        }

        static bool[] Preenchidas(Bitmap pagina)
        {
            // Index i maps to column i / 3 and row i % 3, so the array is in vertical order:
            // (0,0), (0,1), (0,2), (1,0), (1,1), (1,2).
            return Enumerable.Range(0, 6).Select(i => Preenchida(pagina, i / 3, i % 3)).ToArray();
        }

        /// <summary>
        /// Red shared design; label (1,1) blue of its own.
        /// </summary>
        static FormEditorEtiquetas EditorVermelhoComUmaAzul()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            EditorTeste.Desenhar(editor, EditorTeste.Retangulo(Color.Red));
            // The 3 here picks label (1,1), as the blue check in CadaEtiquetaSaiNoSeuLugar shows.
            EditorTeste.DesenharPropria(editor, 3, EditorTeste.Retangulo(Color.Blue));
            return editor;
        }

        [Fact]
        public void CadaEtiquetaSaiNoSeuLugar()
        {
            FormEditorEtiquetas editor = EditorVermelhoComUmaAzul();
            Bitmap pagina = Assert.Single(Imprimir(editor, f => { }));

            // 629 by 787 pixels at 100 an inch is about 160 by 200 mm.
            Assert.Equal(new Size(629, 787), pagina.Size);
            // Here i runs across rows: column i % 2, row i / 2, so i = 3 is (1,1).
            for (int i = 0; i < 6; i++)
                Assert.Equal(i == 3 ? Color.Blue.ToArgb() : Color.Red.ToArgb(), Centro(pagina, i % 2, i / 2));
            // 75 mm falls in the 10 mm gap between the first two columns, which stays white.
            Assert.Equal(Color.White.ToArgb(), Cor(pagina, 75, 35));
            editor.Dispose();
        }

        [Fact]
        public void DeTresAteCincoImprimeSoEssas()
        {
            FormEditorEtiquetas editor = EditorVermelhoComUmaAzul();
            Bitmap pagina = Imprimir(editor, f => { Valor(f, "nudDe", 3); Valor(f, "nudAte", 5); })[0];

            // Vertical order: column 0 rows 0..2, then column 1.
            Assert.Equal(new[] { false, false, true, true, true, false }, Preenchidas(pagina));
            Assert.Equal(Color.Blue.ToArgb(), Centro(pagina, 1, 1));
            // The range chosen in the options form does not stay on the editor: De and Ate are
            // back to 1 and 6 after printing.
            Assert.Equal(new[] { 1, 6 }, new[] { editor.De, editor.Ate });
            editor.Dispose();
        }

        /// <summary>
        /// Numbers 1 to 10 on the shared design: two pages of six labels.
        /// </summary>
        static FormEditorEtiquetas EditorNumerado()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            // Ten numbers at six labels a page: six on the first page, four on the second.
            EditorTeste.Desenhar(editor, new SequentialNumber
            {
                X = 15, Y = 15, Width = 40, Height = 30, StartNumber = 1, EndNumber = 10, Increment = 1,
                Font = new Font(FontFamily.GenericSansSerif, 40), FontColor = Color.Black
            });
            return editor;
        }

        [Fact]
        public void DuasCopiasRepetemAsPaginasEOsNumeros()
        {
            FormEditorEtiquetas editor = EditorNumerado();
            Bitmap[] paginas = Imprimir(editor, f => Valor(f, "nudCopias", 2));

            // Two copies of the two-page job give four pages.
            Assert.Equal(4, paginas.Length);
            // The second page holds numbers 7 to 10 in the first four vertical places.
            Assert.Equal(new[] { true, true, true, true, false, false }, Preenchidas(paginas[1]));
            // The copy pages match the originals place for place.
            Assert.Equal(paginas.Take(2).Select(Preenchidas), paginas.Skip(2).Select(Preenchidas));
            editor.Dispose();
        }

        [Fact]
        public void PassoQueNaoDivideOIntervaloImprimeOUltimoNumero()
        {
            FormEditorEtiquetas editor = EditorNumerado();
            SequentialNumber numero = (SequentialNumber)editor.AreaDesenho.Desenho.ShapeManager.Shapes[0];
            // The shape is changed in place after it was drawn, and printing uses its current
            // values.
            numero.EndNumber = 19;
            numero.Increment = 3;
            Bitmap[] paginas = Imprimir(editor, f => { });

            // 1, 4, ..., 19: seven numbers, the last alone on a second page.
            Assert.Equal(2, paginas.Length);
            // Six numbers fill the first page; 19 alone takes the first place of the second.
            Assert.Equal(new[] { true, false, false, false, false, false }, Preenchidas(paginas[1]));
            editor.Dispose();
        }

        [Theory]
        [InlineData("rdbVertical", "S1")]
        [InlineData("rdbHorizontal", "S2")]
        public void NumeroSequencialSegueAOrdemEscolhida(string ordem, string tag)
        {
            FormEditorEtiquetas editor = EditorNumerado();
            string tagLida = null;
            // BeginPrint is subscribed before printing so it sees the Tag value set for this job:
            // S1 for vertical, S2 for horizontal in these cases.
            EditorTeste.Campo<PrintDocument>(editor, "printDocument").BeginPrint += (s, e) => tagLida = (string)editor.Tag;
            Bitmap[] paginas = Imprimir(editor, f => Dialogos.Controle<RadioButton>(f, ordem).Checked = true);

            Assert.Equal(tag, tagLida);
            // The Tag is cleared once the job ends.
            Assert.Null(editor.Tag);
            Assert.Equal(2, paginas.Length);
            Assert.All(Preenchidas(paginas[0]), Assert.True);
            // Numbers 7 to 10 fill the first four places of the chosen order.
            bool v = tag == "S1";
            // Vertical order fills (0,0), (0,1), (0,2), (1,0); horizontal fills (0,0), (1,0),
            // (0,1), (1,1); in this array's vertical order that reads true, true, v, true, !v,
            // false.
            Assert.Equal(new[] { true, true, v, true, !v, false }, Preenchidas(paginas[1]));
            editor.Dispose();
        }

        [Fact]
        public void AjusteDeMargemMoveTudo()
        {
            FormEditorEtiquetas editor = EditorVermelhoComUmaAzul();
            Bitmap pagina = Imprimir(editor, f => { Valor(f, "nudMargemEsquerda", 5); Valor(f, "nudMargemSuperior", -4); })[0];

            // 5 mm right and 4 mm up: label (0,0) now spans 15..75 x 6..56 mm, label (1,1) 85..145 x 66..116.
            Assert.Equal(Color.White.ToArgb(), Cor(pagina, 12, 12));
            // (16,7) lies just inside the new top left corner of label (0,0), which starts at 15
            // by 6 mm; (12,12) above is now left of it.
            Assert.Equal(Color.Red.ToArgb(), Cor(pagina, 16, 7));
            // (142,67) is inside the moved label (1,1), so its own blue design moved with it.
            Assert.Equal(Color.Blue.ToArgb(), Cor(pagina, 142, 67));
            // The adjustment applies to this print only; the editor's stored value stays 0.
            Assert.Equal(0, editor.AjusteMargemEsquerda);
            editor.Dispose();
        }

        [Fact]
        public void SemImpressoraValidaAvisaENaoImprime()
        {
            FormEditorEtiquetas editor = EditorVermelhoComUmaAzul();
            PrintDocument documento = EditorTeste.Campo<PrintDocument>(editor, "printDocument");
            try
            {
                documento.PrinterSettings.PrinterName = "Impressora inexistente";
            }
            catch (NullReferenceException)
            {
                // Mono takes the name, then fails loading the settings of a printer it lacks.
            }
            int paginas = 0;
            // Counts pages actually printed; it must stay zero because the warning stops the job.
            documento.PrintPage += (s, e) => paginas++;
            using (Dialogos dialogos = new Dialogos())
            {
                EditorTeste.Clicar(editor, "btnImprimir_Click");
                Assert.Equal(new[] { "Não foi encontrada uma impressora padrão válida. Por favor verifique as impressoras nas configurações do computador e tente novamente." }, dialogos.Mensagens);
            }
            Assert.Equal(0, paginas);
            editor.Dispose();
        }
    }
}
