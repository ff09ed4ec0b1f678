/*
 * These tests drive PrintLabel.Print with a Graphics over an A4-sized bitmap and then read pixels
 * back to check label placement, the printer margin and adjustments, and corner numbers. They also
 * check the order in which mail-merge rows and sequential numbers reach the labels, and a booklet
 * position. Each test builds fresh sheets and labels through Folha and Etiquetas. The one piece of
 * shared state is the static SequentialNumber.NumberGenerator, which the merge test sets and then
 * clears in a finally block.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DrawingBoard2.Helpers;
using DrawingBoard2.Shapes;
using Xunit;

namespace DrawingBoard2.Tests
{
    /// <summary>
    /// A 2 x 3 sheet of 40 x 20 mm labels, 10 mm from the left, 15 mm from the top, 5 mm between columns and 4 mm between
    /// rows, printed into a bitmap whose pixels are hundredths of an inch, as a printer page is.
    /// </summary>
    public class ImpressaoTests
    {
        /// <summary>
        /// Pixels per millimetre at 100 pixels per inch, about 3.937. For example, 10 mm becomes
        /// 39.37, and 39 after the int cast in Preto.
        /// </summary>
        private const float Px = 100f / 25.4f;

        /// <summary>
        /// Column pitch is 40 + 5 = 45 mm and row pitch is 20 + 4 = 24 mm. The tests reach label
        /// (x, y) at 10 + 45x, 15 + 24y mm. For example, label (1, 2) spans 55..95 mm across and
        /// 63..83 mm down.
        /// </summary>
        private static Etiqueta Folha()
        {
            return new Etiqueta(borderRadius: 0, onBorder: 0, width: 40, height: 20, backColor: Color.White, borderColor: Color.Black, defined: true,
                id: 2, folhaFlowAfastamento: 15, folhaMargemEsquerdaInteira: 10, folhaMargemSuperiorInteira: 15, distanciaEntreColunas: 5,
                distanciaEntreLinhas: 4, folhaQuantidadeColunas: 2, folhaQuantidadeLinhas: 3);
        }

        /// <summary>
        /// The six labels in row order, each a black block with a merge field and a sequential number.
        /// </summary>
        private static List<EtiquetaImpressao> Etiquetas()
        {
            List<EtiquetaImpressao> lista = new List<EtiquetaImpressao>();
            for (int y = 0; y < 3; y++)
            {
                for (int x = 0; x < 2; x++)
                {
                    // X is the column and Y the row. Because x is the inner loop, list index = 2y
                    // + x, so index 3 is column 1, row 1. The merge test relies on this row order.
                    EtiquetaImpressao etiqueta = new EtiquetaImpressao { X = x, Y = y };
                    // The filled, borderless block covers the whole 40 x 20 label, so any pixel
                    // inside it reads dark. Formas[1] and Formas[2] are the field and the number
                    // that the merge test reads back, so the order of these three adds matters.
                    etiqueta.Formas.Add(new RoundedRect { Width = 40, Height = 20, FillEnabled = true, FillColor = Color.Black, ShowBorder = false });
                    etiqueta.Formas.Add(new DataBindTextBoxShape { DataBindField = "Nome", Width = 40, Height = 10 });
                    etiqueta.Formas.Add(new SequentialNumber { Y = 10, Width = 40, Height = 10 });
                    lista.Add(etiqueta);
                }
            }
            return lista;
        }

        private static Bitmap Imprimir(PrintLabel impressao, List<EtiquetaImpressao> etiquetas, bool preview, float margemFisica,
            MalaDireta malaDireta = null, bool exibeNumeros = false, PrintLabel.enumDirecaoImpressao direcao = PrintLabel.enumDirecaoImpressao.vertical)
        {
            // 827 x 1169 pixels is A4 (210 x 297 mm) at 100 per inch: 210 × 3.937 ≈ 826.8 and 297
            // × 3.937 ≈ 1169.3. The caller owns the returned bitmap and must dispose it. Only the
            // Graphics is disposed here.
            Bitmap pagina = new Bitmap(827, 1169);
            using (Graphics g = Graphics.FromImage(pagina))
            {
                g.Clear(Color.White);
                // The page and margin rectangles are both the whole bitmap, and no page settings
                // are given. margemFisica is passed as both the horizontal and the vertical
                // margin, with one copy.
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), null);
                impressao.Print(e, margemFisica, margemFisica, preview, 1, etiquetas, malaDireta, exibeNumeros, direcao, TipoForma.Retangulo);
            }
            return pagina;
        }

        private static bool Preto(Bitmap pagina, float xMm, float yMm)
        {
            // A brightness below 0.2 counts as label black. The millimetre point is scaled and
            // truncated: for example, (11, 16) mm samples pixel (43, 62).
            return pagina.GetPixel((int)(xMm * Px), (int)(yMm * Px)).GetBrightness() < 0.2f;
        }

        [Fact]
        public void Print_ColocaCadaEtiquetaOndeAFolhaManda()
        {
            using (Bitmap pagina = Imprimir(new PrintLabel(Folha()), Etiquetas(), true, 0))
            {
                foreach (int x in new[] { 0, 1 })
                {
                    foreach (int y in new[] { 0, 1, 2 })
                    {
                        // Samples 1 mm inside two opposite corners of each label. For label (1, 2)
                        // these are (56, 64) and (94, 82) mm.
                        Assert.True(Preto(pagina, 10 + x * 45 + 1, 15 + y * 24 + 1), "canto " + x + "," + y);
                        Assert.True(Preto(pagina, 10 + x * 45 + 39, 15 + y * 24 + 19), "canto oposto " + x + "," + y);
                    }
                }
                // Each false check must fall on white paper. 9 mm is left of the 10 mm margin.
                // 52.5 mm is the middle of the 50..55 column gap. 37 mm lies in the 35..39 gap
                // between rows 0 and 1. 101 mm is past the last column, which ends at 95 mm.
                Assert.False(Preto(pagina, 9, 16), "margem esquerda");
                Assert.False(Preto(pagina, 52.5f, 16), "entre colunas");
                Assert.False(Preto(pagina, 11, 37), "entre linhas");
                Assert.False(Preto(pagina, 101, 16), "depois da última coluna");
            }
        }

        [Fact]
        public void Print_NaImpressoraDescontaAMargemFisica_ESomaOsAjustes()
        {
            Etiqueta folha = Folha();
            folha.AjusteMargemEsquerda = 10;
            folha.AjusteMargemSuperior = -4;
            // Preview is off, and the margin is 25.4 × Px / 2 ≈ 50 pixels, which is half an inch
            // or 12.7 mm.
            using (Bitmap pagina = Imprimir(new PrintLabel(folha), Etiquetas(), false, 25.4f * Px / 2f))
            {
                // 5 mm right, 2 mm up, then 12.7 mm back to the printable corner
                Assert.True(Preto(pagina, 10 + 5 - 12.7f + 1, 15 - 2 - 12.7f + 1));
                // 1.3 mm across is 1 mm left of the shifted left edge at 2.3 mm, so it must stay
                // white.
                Assert.False(Preto(pagina, 10 + 5 - 12.7f - 1, 15 - 2 - 12.7f + 1));
                // Label (1, 2) starts at 55, 63 mm. Its shifted opposite corner is sampled at
                // 86.3, 67.3 mm.
                Assert.True(Preto(pagina, 55 + 5 - 12.7f + 39, 63 - 2 - 12.7f + 19));
            }
        }

        [Theory]
        [InlineData(PrintLabel.enumDirecaoImpressao.vertical, new[] { "A", "D", "B", "E", "C", null })]
        [InlineData(PrintLabel.enumDirecaoImpressao.horizontal, new[] { "A", "B", "C", "D", "E", null })]
        public void Print_PreencheAsLinhasDaMalaDiretaENumeraNaOrdem(PrintLabel.enumDirecaoImpressao direcao, string[] nomes)
        {
            MalaDireta malaDireta = new MalaDireta();
            // Each row is ("x", name). Valor looks a cell up by column name, so the column order
            // here matters only to that lookup.
            malaDireta.NomeColunas.AddRange(new[] { "Codigo", "Nome" });
            foreach (string nome in new[] { "A", "B", "C", "D", "E" })
                malaDireta.Matriz.Add(new List<string> { "x", nome });
            // Numbers run 5, 10, … 100. The generator is static, so the finally block sets it back
            // to null, keeping it from reaching other tests even when Print throws.
            SequentialNumber.NumberGenerator = new SequentialNumberGenerator(new SequentialNumber { StartNumber = 5, EndNumber = 100, Increment = 5 });
            List<EtiquetaImpressao> etiquetas = Etiquetas();
            try
            {
                // The list is passed reversed, so the expected order can only come from each
                // label's X and Y, not from its position in the list. The bitmap is disposed at
                // once because only the labels' printed values are checked.
                Imprimir(new PrintLabel(Folha()), etiquetas.AsEnumerable().Reverse().ToList(), true, 0, malaDireta, false, direcao).Dispose();
            }
            finally
            {
                SequentialNumber.NumberGenerator = null;
            }

            // etiquetas is in row order; the last label found no row left and stays blank.
            Assert.Equal(nomes, etiquetas.Select(f => ((DataBindTextBoxShape)f.Formas[1]).TextoImpressao));
            // The nth row used gets number 5n. For example, D is the fourth name, so its label
            // gets 5 × 4 = 20. The blank sixth label gets no number.
            Assert.Equal(nomes.Select(n => n == null ? (int?)null : 5 * (1 + "ABCDE".IndexOf(n))), etiquetas.Select(f => ((SequentialNumber)f.Formas[2]).NumeroImpressao));
            // After five rows have been taken, ResetarLinha must make ProximaLinha start again
            // from A.
            Assert.Equal(5, malaDireta.LinhaAtual);
            malaDireta.ResetarLinha();
            Assert.Equal("A", malaDireta.Valor(malaDireta.ProximaLinha(), "Nome"));
        }

        [Fact]
        public void Print_ExibeNumeros_EscreveONumeroNoCantoDeCadaEtiqueta()
        {
            // Six labels with no shapes. i % 2 gives the column and i / 2 the row, so the list is
            // in row order.
            List<EtiquetaImpressao> vazias = Enumerable.Range(0, 6).Select(i => new EtiquetaImpressao { X = i % 2, Y = i / 2 }).ToList();
            using (Bitmap com = Imprimir(new PrintLabel(Folha()), vazias, false, 0, null, true))
            using (Bitmap sem = Imprimir(new PrintLabel(Folha()), vazias, false, 0, null, false))
            {
                foreach (EtiquetaImpressao etiqueta in vazias)
                {
                    // A 4 x 4 mm box at each label's top-left corner, in pixels. The test expects
                    // something dark there only when exibeNumeros is true.
                    RectangleF canto = new RectangleF((10 + etiqueta.X * 45) * Px, (15 + etiqueta.Y * 24) * Px, 4 * Px, 4 * Px);
                    Assert.True(Escuros(com, canto) > 0, "número em " + etiqueta.X + "," + etiqueta.Y);
                    Assert.Equal(0, Escuros(sem, canto));
                }
            }
        }

        [Fact]
        public void Posicao_NoLivroCadaLinhaJuntaSuasPartes()
        {
            // 3 x 2 booklet of 46 x 120 mm parts: row 0 is square, narrow, page; row 1 is page, narrow, square.
            Etiqueta folha = new Etiqueta(borderRadius: 0, onBorder: 0, width: 46, height: 120, backColor: Color.White, borderColor: Color.Black,
                defined: true, id: 2, folhaFlowAfastamento: 15, folhaMargemEsquerdaInteira: 17, folhaMargemSuperiorInteira: 28,
                distanciaEntreColunas: 2, distanciaEntreLinhas: 0, folhaQuantidadeColunas: 3, folhaQuantidadeLinhas: 2);
            PrintLabel impressao = new PrintLabel(folha);

            Assert.Equal(new PointF(17 + 120 + 2 + 6 + 2, 28), impressao.Posicao(2, 0, true));
            Assert.Equal(new PointF(17 + 46 + 2 + 6 + 2, 148), impressao.Posicao(2, 1, true));
        }

        private static int Escuros(Bitmap pagina, RectangleF area)
        {
            int total = 0;
            // The loops start from the truncated left and top and stop before right and bottom. A
            // 0.6 threshold also counts grey pixels, not only the near-black ones Preto accepts.
            for (int x = (int)area.Left; x < area.Right; x++)
            {
                for (int y = (int)area.Top; y < area.Bottom; y++)
                {
                    if (pagina.GetPixel(x, y).GetBrightness() < 0.6f)
                        total++;
                }
            }
            return total;
        }
    }
}
