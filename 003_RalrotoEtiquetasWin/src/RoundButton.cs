/*
 * Shapes a button through its Region: a rounded rectangle by default, an ellipse when CD is set,
 * or the full rectangle when only NormalButton is set. Changing either flag or the size rebuilds
 * the region. OnPaint traces the same path one pixel smaller, so the clipped edge gets a grey
 * outline.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// A label thumbnail button. NormalButton keeps the plain rectangle; otherwise the corners are
    /// rounded, and a CD part is cut as a disc.
    /// </summary>
    public class RoundButton : Button
    {
        private bool _normalButton;
        public bool NormalButton
        {
            get { return _normalButton; }
            set { _normalButton = value; AtualizarRegiao(); }
        }

        private bool _cd;
        public bool CD
        {
            get { return _cd; }
            set { _cd = value; AtualizarRegiao(); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            AtualizarRegiao();
        }

        /// <summary>
        /// The region clips the button's own border, so the outline is drawn along it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Skipped for the plain rectangle, where Region is null and the button draws its own
            // border.
            if ((_cd || !_normalButton) && Width > 1 && Height > 1)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath contorno = Contorno(Width - 1, Height - 1))
                using (Pen caneta = new Pen(Color.DimGray))
                    e.Graphics.DrawPath(caneta, contorno);
            }
        }

        private void AtualizarRegiao()
        {
            // Returns early for a zero width or height; OnSizeChanged rebuilds the region once the
            // size is real.
            if (Width < 1 || Height < 1)
                return;
            if (_cd || !_normalButton)
            {
                // The region uses the full size, while the painted outline uses size minus one so
                // it lands on the last visible pixel.
                using (GraphicsPath contorno = Contorno(Width, Height))
                    Region = new Region(contorno);
            }
            else
            {
                Region = null;
            }
            Invalidate();
        }

        private GraphicsPath Contorno(int largura, int altura)
        {
            GraphicsPath caminho = new GraphicsPath();
            if (_cd)
            {
                caminho.AddEllipse(0, 0, largura, altura);
                return caminho;
            }
            // The corner diameter is two fifths of the shorter side, dividing first. An 80 x 50
            // button gives 50 / 5 * 2 = 20; any side under 10 px still gets 4.
            int diametro = Math.Max(4, Math.Min(largura, altura) / 5 * 2);
            caminho.AddArc(0, 0, diametro, diametro, 180, 90);
            caminho.AddArc(largura - diametro, 0, diametro, diametro, 270, 90);
            caminho.AddArc(largura - diametro, altura - diametro, diametro, diametro, 0, 90);
            caminho.AddArc(0, altura - diametro, diametro, diametro, 90, 90);
            caminho.CloseFigure();
            return caminho;
        }
    }
}
