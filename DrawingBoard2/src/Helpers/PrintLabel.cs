using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using DrawingBoard2.Shapes;

namespace DrawingBoard2.Helpers
{
    /// <summary>
    /// Prints one sheet of labels laid out by Etiqueta (margins, label size and gaps in mm).
    /// </summary>
    public class PrintLabel
    {
        /// <summary>
        /// Order in which labels take merge rows and numbers: vertical goes down each column, horizontal along each row.
        /// </summary>
        public enum enumDirecaoImpressao
        {
            vertical,
            horizontal
        }

        /// <summary>
        /// Page units (hundredths of an inch) per label millimetre.
        /// </summary>
        public const float CentesimosPorMm = 100f / 25.4f;

        public PrintLabel(Etiqueta etiqueta)
        {
            Etiqueta = etiqueta;
        }

        public Etiqueta Etiqueta { get; set; }

        /// <summary>
        /// Draws every label of the sheet at its place. Hard margins (hundredths of an inch) are taken off only on a
        /// printer. A label with shapes takes the next merge row and sequence number; when either runs out it stays
        /// blank. exibeNumeros writes each slot's order number from numeroInicial; the preview also draws outlines.
        /// </summary>
        public void Print(PrintPageEventArgs e, float hardMarginLeft, float hardMarginTop, bool preview, int numeroInicial,
            List<EtiquetaImpressao> etiquetas, MalaDireta malaDireta, bool exibeNumeros, enumDirecaoImpressao direcao, TipoForma tipoForma)
        {
            Graphics g = e.Graphics;
            GraphicsState estado = g.Save();
            if (!preview)
                g.TranslateTransform(-hardMarginLeft, -hardMarginTop);
            g.ScaleTransform(CentesimosPorMm, CentesimosPorMm);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            bool cd = tipoForma == TipoForma.LivroDuplo || tipoForma == TipoForma.LivroSimples;
            IEnumerable<EtiquetaImpressao> ordem = direcao == enumDirecaoImpressao.vertical
                ? etiquetas.OrderBy(f => f.X).ThenBy(f => f.Y)
                : etiquetas.OrderBy(f => f.Y).ThenBy(f => f.X);

            int numero = numeroInicial;
            foreach (EtiquetaImpressao etiqueta in ordem)
            {
                Etiqueta contorno = cd ? Etiqueta.ParteCD(etiqueta.Y * Etiqueta.FolhaQuantidadeColunas + etiqueta.X) : Etiqueta;
                PointF posicao = Posicao(etiqueta.X, etiqueta.Y, cd);
                GraphicsState estadoEtiqueta = g.Save();
                g.TranslateTransform(posicao.X, posicao.Y);
                if (preview)
                    contorno.Draw(g, tipoForma == TipoForma.RetanguloArredondado);
                if (etiqueta.Formas.Count > 0 && Preparar(etiqueta.Formas, malaDireta))
                {
                    g.SetClip(new RectangleF(0, 0, contorno.Dimensoes.Width, contorno.Dimensoes.Height), CombineMode.Intersect);
                    foreach (ShapeElement forma in etiqueta.Formas)
                        forma.Draw(g);
                    g.ResetClip();
                }
                if (exibeNumeros)
                {
                    using (Font f = new Font(FontFamily.GenericSansSerif, 2.5f, FontStyle.Regular, GraphicsUnit.World))
                        g.DrawString(numero.ToString(), f, Brushes.DimGray, 0.5f, 0.5f);
                }
                numero++;
                g.Restore(estadoEtiqueta);
            }
            g.Restore(estado);
        }

        /// <summary>
        /// Top-left corner of label (x, y) on the page, in mm, with the margin adjustments.
        /// </summary>
        public PointF Posicao(int x, int y, bool cd)
        {
            float esquerda = Etiqueta.FolhaMargemEsquerdaInteira + Etiqueta.AjusteMargemEsquerda / 2f;
            if (cd)
            {
                for (int i = 0; i < x; i++)
                    esquerda += Etiqueta.ParteCD(y * Etiqueta.FolhaQuantidadeColunas + i).Dimensoes.Width + Etiqueta.DistanciaEntreColunas;
            }
            else
                esquerda += x * (Etiqueta.Dimensoes.Width + Etiqueta.DistanciaEntreColunas);
            float topo = Etiqueta.FolhaMargemSuperiorInteira + Etiqueta.AjusteMargemSuperior / 2f
                + y * (Etiqueta.Dimensoes.Height + Etiqueta.DistanciaEntreLinhas);
            return new PointF(esquerda, topo);
        }

        private static bool Preparar(List<ShapeElement> formas, MalaDireta malaDireta)
        {
            List<string> linha = null;
            if (malaDireta != null)
            {
                linha = malaDireta.ProximaLinha();
                if (linha == null)
                    return false;
            }
            int? numero = null;
            SequentialNumberGenerator gerador = SequentialNumber.NumberGenerator;
            if (gerador != null && formas.Any(f => f is SequentialNumber))
            {
                if (!gerador.HasNext)
                    return false;
                numero = gerador.Next();
            }
            foreach (ShapeElement forma in formas)
                forma.PrepararImpressao(malaDireta, linha, numero);
            return true;
        }
    }
}
