// Stand-in for the colour picker tool strip split button of an HTML editor control library (not
// served here), written from the properties panel's calls: the button part opens a colour dialog,
// the drop-down offers a small palette; either sets Color and raises ColorSelected.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExHtmlEditor.ColorPicker
{
    public class ColorSelectedArg : EventArgs
    {
        public ColorSelectedArg(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public class ThemeColorPickerToolStripSplitButton : ToolStripSplitButton
    {
        public delegate void colorSelected(object sender, ColorSelectedArg e);

        private static readonly Color[] Paleta =
        {
            Color.Black, Color.White, Color.Gray, Color.Silver, Color.Red, Color.Orange,
            Color.Yellow, Color.Green, Color.Cyan, Color.Blue, Color.Purple, Color.Brown
        };

        private static readonly string[] NomesPaleta =
        {
            "Preto", "Branco", "Cinza", "Prata", "Vermelho", "Laranja",
            "Amarelo", "Verde", "Ciano", "Azul", "Roxo", "Marrom"
        };

        private Color _color = Color.Black;

        public ThemeColorPickerToolStripSplitButton()
        {
            ImageWidth = 16;
            ImageHeight = 16;
            for (int i = 0; i < Paleta.Length; i++)
            {
                Color cor = Paleta[i];
                Bitmap amostra = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(amostra))
                {
                    g.Clear(cor);
                    g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
                }
                DropDownItems.Add(new ToolStripMenuItem(NomesPaleta[i], amostra, (s, e) => Escolher(cor)));
            }
            DropDownItems.Add(new ToolStripSeparator());
            DropDownItems.Add(new ToolStripMenuItem("Mais cores...", null, (s, e) => AbrirDialogo()));
        }

        public event colorSelected ColorSelected;

        /// <summary>
        /// The colour shown in the bar under the image.
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set { _color = value; Invalidate(); }
        }

        /// <summary>
        /// Width and height of the image area; the colour bar is as wide and lies along its bottom.
        /// </summary>
        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);
            // Deferred, so the item's Click handlers run before the colour is chosen.
            if (Owner != null && Owner.IsHandleCreated)
                Owner.BeginInvoke((MethodInvoker)AbrirDialogo);
            else
                AbrirDialogo();
        }

        private void AbrirDialogo()
        {
            using (ColorDialog dialogo = new ColorDialog())
            {
                dialogo.Color = Color;
                if (dialogo.ShowDialog() == DialogResult.OK)
                    Escolher(dialogo.Color);
            }
        }

        private void Escolher(Color cor)
        {
            Color = cor;
            if (ColorSelected != null)
                ColorSelected(this, new ColorSelectedArg(cor));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle botao = ButtonBounds;
            int largura = Math.Min(ImageWidth, botao.Width - 4);
            int y = botao.Y + (botao.Height + ImageHeight) / 2 - 4;
            using (Brush pincel = new SolidBrush(Color))
                e.Graphics.FillRectangle(pincel, botao.X + (botao.Width - largura) / 2, y, largura, 4);
        }
    }
}
