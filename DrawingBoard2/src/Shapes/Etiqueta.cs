using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DrawingBoard2.Shapes
{
    /// <summary>
    /// The label outline and its sheet layout, all in millimetres. AjusteMargemEsquerda and AjusteMargemSuperior are the
    /// print-time shifts in half-millimetres.
    /// </summary>
    public class Etiqueta
    {
        public Etiqueta(int borderRadius, int onBorder, int width, int height, Color backColor, Color borderColor, bool defined, int id,
            int folhaFlowAfastamento, int folhaMargemEsquerdaInteira, int folhaMargemSuperiorInteira, int distanciaEntreColunas,
            int distanciaEntreLinhas, int folhaQuantidadeColunas, int folhaQuantidadeLinhas)
        {
            BorderRadius = borderRadius;
            OnBorder = onBorder;
            Dimensoes = new Size(width, height);
            BackColor = backColor;
            BorderColor = borderColor;
            Defined = defined;
            Id = id;
            FolhaFlowAfastamento = folhaFlowAfastamento;
            FolhaMargemEsquerdaInteira = folhaMargemEsquerdaInteira;
            FolhaMargemSuperiorInteira = folhaMargemSuperiorInteira;
            DistanciaEntreColunas = distanciaEntreColunas;
            DistanciaEntreLinhas = distanciaEntreLinhas;
            FolhaQuantidadeColunas = folhaQuantidadeColunas;
            FolhaQuantidadeLinhas = folhaQuantidadeLinhas;
        }

        /// <summary>
        /// Corner diameter of the outline in mm (0 = square).
        /// </summary>
        public int BorderRadius { get; set; }

        /// <summary>
        /// Outline thickness in points (0 = hairline).
        /// </summary>
        public int OnBorder { get; set; }

        public Size Dimensoes { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public bool Defined { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Free space left around the label on the board, in screen pixels.
        /// </summary>
        public int FolhaFlowAfastamento { get; set; }

        public int FolhaMargemEsquerdaInteira { get; set; }

        public int FolhaMargemSuperiorInteira { get; set; }

        public int DistanciaEntreColunas { get; set; }

        public int DistanciaEntreLinhas { get; set; }

        public int FolhaQuantidadeColunas { get; set; }

        public int FolhaQuantidadeLinhas { get; set; }

        public int AjusteMargemEsquerda { get; set; }

        public int AjusteMargemSuperior { get; set; }

        public Etiqueta Clone()
        {
            return (Etiqueta)MemberwiseClone();
        }

        /// <summary>
        /// The outline of part indice (0..5) of the disc/booklet strip: 0 and 5 are height x height squares, 1 and 4 the
        /// narrow spines (6/46 of the width), 2 and 3 the label itself.
        /// </summary>
        public Etiqueta ParteCD(int indice)
        {
            Etiqueta parte = Clone();
            int w = Dimensoes.Width, h = Dimensoes.Height;
            if (indice == 0 || indice == 5)
                parte.Dimensoes = new Size(h, h);
            else if (indice == 1 || indice == 4)
                parte.Dimensoes = new Size(Math.Max(1, (int)Math.Round(w * 6 / 46.0)), h);
            return parte;
        }

        /// <summary>
        /// Draws the label's background and outline at (0, 0) in label coordinates.
        /// </summary>
        public void Draw(Graphics g, bool arredondada)
        {
            RectangleF r = new RectangleF(0, 0, Dimensoes.Width, Dimensoes.Height);
            float arco = BorderRadius > 0 ? BorderRadius : (arredondada ? Math.Min(6, Math.Min(r.Width, r.Height) / 4f) : 0);
            using (GraphicsPath caminho = RoundedRect.Caminho(r, arco))
            using (Brush fundo = new SolidBrush(BackColor))
            using (Pen borda = new Pen(BorderColor, OnBorder * ShapeElement.MmPorPonto))
            {
                g.FillPath(fundo, caminho);
                g.DrawPath(borda, caminho);
            }
        }
    }
}
