using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace DrawingBoard2.Shapes
{
    /// <summary>
    /// Picture read by name (NomeImagem) from the temp image folder. Transparency runs from 0 (opaque) to 1 (invisible).
    /// A background image (IsBackground) covers the whole label, EtiquetaComprimento x EtiquetaAltura mm.
    /// </summary>
    public class ImageBox : ShapeElement
    {
        /// <summary>
        /// Folder (ending in a separator) that holds the images named by NomeImagem; the editor points it at its own.
        /// </summary>
        public static string PastaImagensTemp = Path.Combine(Path.GetTempPath(), "ImagensEtiquetas") + Path.DirectorySeparatorChar;

        private Image _imagem;
        private Image _transparente;
        private Image _transparenteDe;
        private float _alfa;

        public ImageBox()
        {
            NomeImagem = "";
            ShowBorder = false;
        }

        public string NomeImagem { get; set; }

        public float Transparency { get; set; }

        public bool IsBackground { get; set; }

        public int EtiquetaComprimento { get; set; }

        public int EtiquetaAltura { get; set; }

        public bool ManterProporcoes { get; set; }

        /// <summary>
        /// The picture; when not set it is read from PastaImagensTemp + NomeImagem (null if that fails).
        /// </summary>
        [XmlIgnore]
        public Image Imagem
        {
            get
            {
                if (_imagem == null && !string.IsNullOrEmpty(NomeImagem))
                {
                    try
                    {
                        using (MemoryStream ms = new MemoryStream(LerArquivo(PastaImagensTemp + NomeImagem)))
                        using (Image lida = Image.FromStream(ms))
                            _imagem = new Bitmap(lida);
                    }
                    catch (Exception)
                    {
                    }
                }
                return _imagem;
            }
            set { _imagem = value; }
        }

        /// <summary>
        /// The picture with Transparency applied, made once per value (drawing with image attributes under a scaled
        /// transform is not reliable everywhere, so the faded copy is drawn plainly).
        /// </summary>
        private Image ImagemTransparente(Image imagem)
        {
            float alfa = 1f - Math.Max(0f, Math.Min(1f, Transparency));
            if (alfa >= 1f)
                return imagem;
            if (_transparente == null || _transparenteDe != imagem || _alfa != alfa)
            {
                if (_transparente != null)
                    _transparente.Dispose();
                _transparente = new Bitmap(imagem.Width, imagem.Height);
                using (Graphics g = Graphics.FromImage(_transparente))
                using (ImageAttributes atributos = new ImageAttributes())
                {
                    ColorMatrix matriz = new ColorMatrix();
                    matriz.Matrix33 = alfa;
                    atributos.SetColorMatrix(matriz);
                    g.DrawImage(imagem, new Rectangle(0, 0, imagem.Width, imagem.Height), 0, 0, imagem.Width, imagem.Height, GraphicsUnit.Pixel, atributos);
                }
                _transparenteDe = imagem;
                _alfa = alfa;
            }
            return _transparente;
        }

        private static byte[] LerArquivo(string caminho)
        {
            using (FileStream fs = new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (MemoryStream ms = new MemoryStream())
            {
                fs.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Drops the loaded picture so the next draw reads the file again.
        /// </summary>
        internal void Recarregar()
        {
            _imagem = null;
        }

        public override void Draw(Graphics g)
        {
            if (IsBackground)
                DesenharForma(g, new RectangleF(0, 0, EtiquetaComprimento, EtiquetaAltura));
            else
                base.Draw(g);
        }

        public override bool Contem(PointF p, float tolerancia)
        {
            return !IsBackground && base.Contem(p, tolerancia);
        }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            Image imagem = Imagem;
            if (imagem == null)
            {
                using (Pen p = new Pen(Color.Gray, 0.2f))
                    g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
                using (Font f = new Font(FontFamily.GenericSansSerif, 2.5f, FontStyle.Regular, GraphicsUnit.World))
                    g.DrawString("Imagem " + NomeImagem, f, Brushes.Gray, r);
                return;
            }

            RectangleF destino = r;
            if (ManterProporcoes)
            {
                float escala = Math.Min(r.Width / imagem.Width, r.Height / imagem.Height);
                destino = new RectangleF(r.X + (r.Width - imagem.Width * escala) / 2f, r.Y + (r.Height - imagem.Height * escala) / 2f,
                    imagem.Width * escala, imagem.Height * escala);
            }
            g.DrawImage(ImagemTransparente(imagem), destino);
            if (ShowBorder)
            {
                using (Pen p = CriarCaneta())
                    g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
            }
        }
    }
}
