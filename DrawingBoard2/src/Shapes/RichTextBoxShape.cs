using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DrawingBoard2.Forms;

namespace DrawingBoard2.Shapes
{
    /// <summary>
    /// Formatted text kept as RTF (fonts, sizes, bold/italic/underline, colours, lines), word-wrapped in its rectangle.
    /// </summary>
    public class RichTextBoxShape : ShapeElement
    {
        private string _rtfLido;
        private List<List<TrechoRtf>> _linhas;

        public RichTextBoxShape()
        {
            Rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\fs24 Texto\par}";
            ShowBorder = false;
        }

        public string Rtf { get; set; }

        /// <summary>
        /// Opens the editor on this shape's text; on OK the text is replaced and the board redrawn.
        /// </summary>
        public bool ShowRichEditor(RichTextBoxForm form)
        {
            form.Rtf = Rtf;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            Rtf = form.Rtf;
            if (Quadro != null)
                Quadro.ReDraw(false, this, true);
            return true;
        }

        internal override bool Editar()
        {
            using (RichTextBoxForm form = new RichTextBoxForm(true))
                return ShowRichEditor(form);
        }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            if (Rtf != _rtfLido)
            {
                _linhas = LeitorRtf.Ler(Rtf ?? "");
                _rtfLido = Rtf;
            }
            GraphicsState estado = g.Save();
            g.SetClip(r, CombineMode.Intersect);
            using (StringFormat sf = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                // Lays the words out in lines first, then draws them on each line's common baseline.
                List<Tuple<string, TrechoRtf, float, int>> pecas = new List<Tuple<string, TrechoRtf, float, int>>();
                List<float> subidas = new List<float>(), alturas = new List<float>();
                foreach (List<TrechoRtf> linha in _linhas)
                {
                    float x = 0;
                    subidas.Add(Subida(TrechoPadrao));
                    alturas.Add(TrechoPadrao.Tamanho * MmPorPonto * 1.2f);
                    foreach (TrechoRtf trecho in linha)
                    {
                        float altura = trecho.Tamanho * MmPorPonto * 1.2f, subida = Subida(trecho);
                        using (Font medida = new Font(trecho.Fonte, trecho.Tamanho * MmPorPonto * 100, trecho.Estilo, GraphicsUnit.Pixel))
                        {
                            foreach (string palavra in Palavras(trecho.Texto))
                            {
                                float largura = Medir(palavra, medida, sf);
                                if (x > 0 && x + largura > r.Width && palavra.Trim().Length > 0)
                                {
                                    x = 0;
                                    subidas.Add(0);
                                    alturas.Add(0);
                                }
                                int n = alturas.Count - 1;
                                alturas[n] = x == 0 ? altura : Math.Max(alturas[n], altura);
                                subidas[n] = x == 0 ? subida : Math.Max(subidas[n], subida);
                                pecas.Add(Tuple.Create(palavra, trecho, x, subidas.Count - 1));
                                x += largura;
                            }
                        }
                    }
                }
                float[] topos = new float[alturas.Count];
                for (int i = 1; i < topos.Length; i++)
                    topos[i] = topos[i - 1] + alturas[i - 1];
                foreach (Tuple<string, TrechoRtf, float, int> peca in pecas)
                {
                    TrechoRtf trecho = peca.Item2;
                    using (Font f = new Font(trecho.Fonte, trecho.Tamanho * MmPorPonto, trecho.Estilo, GraphicsUnit.World))
                    using (Brush b = new SolidBrush(trecho.Cor))
                        g.DrawString(peca.Item1, f, b, r.X + peca.Item3, r.Y + topos[peca.Item4] + subidas[peca.Item4] - Subida(trecho), sf);
                }
            }
            g.Restore(estado);
            if (ShowBorder)
            {
                using (Pen p = CriarCaneta())
                    g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
            }
        }

        private static readonly TrechoRtf TrechoPadrao = new TrechoRtf { Fonte = "Arial", Tamanho = 12 };

        /// <summary>
        /// Height in mm from the top of a run's text to its baseline.
        /// </summary>
        private static float Subida(TrechoRtf trecho)
        {
            using (Font fonte = new Font(trecho.Fonte, 10))
                return trecho.Tamanho * MmPorPonto * fonte.FontFamily.GetCellAscent(trecho.Estilo) / fonte.FontFamily.GetEmHeight(trecho.Estilo);
        }

        private static readonly Graphics Medidor = Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>
        /// Width in mm of a text, measured at 100 times the size (libgdiplus rounds measures to whole units).
        /// </summary>
        private static float Medir(string texto, Font fonteX100, StringFormat sf)
        {
            lock (Medidor)
                return Medidor.MeasureString(texto, fonteX100, PointF.Empty, sf).Width / 100f;
        }

        /// <summary>
        /// Splits a text into words, each keeping the spaces that follow it.
        /// </summary>
        private static IEnumerable<string> Palavras(string texto)
        {
            int inicio = 0;
            for (int i = 1; i <= texto.Length; i++)
            {
                if (i == texto.Length || (texto[i] != ' ' && texto[i - 1] == ' '))
                {
                    yield return texto.Substring(inicio, i - inicio);
                    inicio = i;
                }
            }
        }
    }

    internal class TrechoRtf
    {
        public string Texto;
        public string Fonte;
        public float Tamanho;
        public FontStyle Estilo;
        public Color Cor;
    }

    /// <summary>
    /// Reads the character formatting of an RTF text into lines of runs. Paragraph layout, tables and pictures are
    /// ignored.
    /// </summary>
    internal static class LeitorRtf
    {
        private enum Destino { Texto, Fontes, Cores, Ignorar }

        private class Estado
        {
            public Destino Destino;
            public int Fonte;
            public float Tamanho = 12;
            public FontStyle Estilo;
            public int Cor;

            public Estado Copia()
            {
                return (Estado)MemberwiseClone();
            }
        }

        private static readonly HashSet<string> Ignorados = new HashSet<string>
        {
            "stylesheet", "info", "pict", "object", "header", "footer", "generator", "themedata", "colorschememapping",
            "latentstyles", "datastore", "listtable", "listoverridetable", "rsidtbl", "xmlnstbl", "fldinst"
        };

        public static List<List<TrechoRtf>> Ler(string rtf)
        {
            Dictionary<int, string> fontes = new Dictionary<int, string>();
            List<Color> cores = new List<Color>();
            List<List<TrechoRtf>> linhas = new List<List<TrechoRtf>> { new List<TrechoRtf>() };
            Stack<Estado> pilha = new Stack<Estado>();
            Estado e = new Estado();
            StringBuilder texto = new StringBuilder();
            int fonteTabela = 0, vermelho = 0, verde = 0, azul = 0;

            Action descarregar = () =>
            {
                if (texto.Length == 0)
                    return;
                if (e.Destino == Destino.Texto)
                {
                    string nome;
                    linhas[linhas.Count - 1].Add(new TrechoRtf
                    {
                        Texto = texto.ToString(),
                        Fonte = fontes.TryGetValue(e.Fonte, out nome) ? nome : "Arial",
                        Tamanho = e.Tamanho,
                        Estilo = e.Estilo,
                        Cor = e.Cor > 0 && e.Cor < cores.Count ? cores[e.Cor] : Color.Black
                    });
                }
                texto.Clear();
            };

            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i++];
                if (c == '{')
                {
                    descarregar();
                    pilha.Push(e.Copia());
                }
                else if (c == '}')
                {
                    descarregar();
                    if (pilha.Count > 0)
                        e = pilha.Pop();
                }
                else if (c == '\r' || c == '\n')
                {
                }
                else if (c != '\\')
                {
                    if (e.Destino == Destino.Fontes && c == ';')
                    {
                        fontes[fonteTabela] = texto.ToString().Trim();
                        texto.Clear();
                    }
                    else if (e.Destino == Destino.Cores && c == ';')
                    {
                        cores.Add(Color.FromArgb(vermelho, verde, azul));
                        vermelho = verde = azul = 0;
                    }
                    else if (e.Destino == Destino.Texto || e.Destino == Destino.Fontes)
                        texto.Append(c);
                }
                else if (i < rtf.Length && !char.IsLetter(rtf[i]))
                {
                    char s = rtf[i++];
                    if (s == '\'' && i + 2 <= rtf.Length)
                    {
                        texto.Append((char)byte.Parse(rtf.Substring(i, 2), NumberStyles.HexNumber));
                        i += 2;
                    }
                    else if (s == '*')
                        e.Destino = Destino.Ignorar;
                    else if (s == '~')
                        texto.Append('\u00A0');
                    else if (s == '\r' || s == '\n')
                    {
                        descarregar();
                        linhas.Add(new List<TrechoRtf>());
                    }
                    else if (s != '-' && s != '_')
                        texto.Append(s);
                }
                else
                {
                    int inicio = i;
                    while (i < rtf.Length && char.IsLetter(rtf[i]))
                        i++;
                    string palavra = rtf.Substring(inicio, i - inicio);
                    int inicioNumero = i;
                    if (i < rtf.Length && rtf[i] == '-')
                        i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i]))
                        i++;
                    int? parametro = null;
                    if (i > inicioNumero)
                        parametro = int.Parse(rtf.Substring(inicioNumero, i - inicioNumero), CultureInfo.InvariantCulture);
                    if (i < rtf.Length && rtf[i] == ' ')
                        i++;

                    if (e.Destino == Destino.Fontes)
                    {
                        if (palavra == "f")
                            fonteTabela = parametro ?? 0;
                        continue;
                    }
                    if (e.Destino == Destino.Cores)
                    {
                        if (palavra == "red") vermelho = parametro ?? 0;
                        else if (palavra == "green") verde = parametro ?? 0;
                        else if (palavra == "blue") azul = parametro ?? 0;
                        continue;
                    }
                    if (e.Destino == Destino.Ignorar)
                        continue;

                    descarregar();
                    bool liga = parametro != 0;
                    switch (palavra)
                    {
                        case "fonttbl": e.Destino = Destino.Fontes; break;
                        case "colortbl": e.Destino = Destino.Cores; break;
                        case "par":
                        case "line": linhas.Add(new List<TrechoRtf>()); break;
                        case "tab": texto.Append("    "); break;
                        case "b": e.Estilo = liga ? e.Estilo | FontStyle.Bold : e.Estilo & ~FontStyle.Bold; break;
                        case "i": e.Estilo = liga ? e.Estilo | FontStyle.Italic : e.Estilo & ~FontStyle.Italic; break;
                        case "ul": e.Estilo = liga ? e.Estilo | FontStyle.Underline : e.Estilo & ~FontStyle.Underline; break;
                        case "ulnone": e.Estilo &= ~FontStyle.Underline; break;
                        case "strike": e.Estilo = liga ? e.Estilo | FontStyle.Strikeout : e.Estilo & ~FontStyle.Strikeout; break;
                        case "fs": e.Tamanho = (parametro ?? 24) / 2f; break;
                        case "f": e.Fonte = parametro ?? 0; break;
                        case "cf": e.Cor = parametro ?? 0; break;
                        case "plain": e.Estilo = FontStyle.Regular; e.Tamanho = 12; e.Cor = 0; break;
                        case "u":
                            texto.Append((char)((parametro ?? 0) < 0 ? parametro + 65536 : parametro));
                            if (i < rtf.Length && rtf[i] == '\\' && i + 1 < rtf.Length && rtf[i + 1] == '\'')
                                i += 4;
                            else if (i < rtf.Length)
                                i++;
                            break;
                        default:
                            if (Ignorados.Contains(palavra))
                                e.Destino = Destino.Ignorar;
                            break;
                    }
                }
            }
            descarregar();
            while (linhas.Count > 1 && linhas[linhas.Count - 1].Count == 0)
                linhas.RemoveAt(linhas.Count - 1);
            return linhas;
        }
    }
}
