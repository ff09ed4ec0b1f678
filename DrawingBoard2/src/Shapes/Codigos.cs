using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using BarcodeLib;
using DrawingBoard2.Helpers;
using ZXing;
using ZXing.Common;

namespace DrawingBoard2.Shapes
{
    /// <summary>
    /// Bar code of Texto (or of the merge column DataBindField when printing) in the symbology Tipo, with the text
    /// written under the bars when Legenda is set. The bars come from BarcodeLib.
    /// </summary>
    public class BarCodeShape : ShapeElement
    {
        /// <summary>
        /// Bar image resolution, in pixels per label millimetre.
        /// </summary>
        private const float PixelsPorMm = 8f;

        private string _textoImpressao;
        private string _chaveImagem;
        private Image _imagem;
        private string _erro;

        public BarCodeShape()
        {
            Texto = "123456789012";
            Tipo = TYPE.CODE128;
            Legenda = true;
            DataBindField = "";
            ShowBorder = false;
        }

        public string Texto { get; set; }

        public TYPE Tipo { get; set; }

        public bool Legenda { get; set; }

        public string DataBindField { get; set; }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            string texto = _textoImpressao ?? Texto ?? "";
            RectangleF barras = r;
            if (Legenda)
                barras.Height = r.Height * 0.78f;

            int largura = Math.Max(1, (int)(barras.Width * PixelsPorMm));
            int altura = Math.Max(1, (int)(barras.Height * PixelsPorMm));
            string chave = Tipo + "|" + texto + "|" + largura + "|" + altura;
            if (chave != _chaveImagem)
            {
                if (_imagem != null)
                    _imagem.Dispose();
                _imagem = null;
                _erro = null;
                try
                {
                    _imagem = new Barcode().Encode(Tipo, texto, Color.Black, Color.White, largura, altura);
                }
                catch (Exception ex)
                {
                    _erro = ex.Message;
                }
                _chaveImagem = chave;
            }

            if (_imagem == null)
            {
                DesenharErro(g, r, _erro);
                return;
            }
            InterpolationMode modo = g.InterpolationMode;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.DrawImage(_imagem, barras);
            g.InterpolationMode = modo;

            if (Legenda)
            {
                RectangleF legenda = new RectangleF(r.X, barras.Bottom, r.Width, r.Height - barras.Height);
                using (Font f = new Font(FontFamily.GenericSansSerif, legenda.Height * 0.8f, FontStyle.Regular, GraphicsUnit.World))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    g.FillRectangle(Brushes.White, legenda);
                    g.DrawString(texto, f, Brushes.Black, legenda, sf);
                }
            }
            if (ShowBorder)
            {
                using (Pen p = CriarCaneta())
                    g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
            }
        }

        internal static void DesenharErro(Graphics g, RectangleF r, string mensagem)
        {
            using (Pen p = new Pen(Color.Red, 0.3f))
            {
                g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
                g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(p, r.Right, r.Top, r.Left, r.Bottom);
            }
            using (Font f = new Font(FontFamily.GenericSansSerif, 2.5f, FontStyle.Regular, GraphicsUnit.World))
                g.DrawString(mensagem ?? "", f, Brushes.Red, r);
        }

        internal override void PrepararImpressao(MalaDireta malaDireta, List<string> linha, int? numero)
        {
            _textoImpressao = string.IsNullOrEmpty(DataBindField) ? null : TextShape.ValorVinculado(malaDireta, linha, DataBindField, Texto, false);
        }
    }

    /// <summary>
    /// QR code of Texto (or of the merge column DataBindField when printing), drawn module by module in the largest
    /// square that fits the shape.
    /// </summary>
    public class QRCode : ShapeElement
    {
        /// <summary>
        /// True while the print preview is open.
        /// </summary>
        public static bool InPreview;

        private string _textoImpressao;
        private string _textoMatriz;
        private BitMatrix _matriz;
        private string _erro;

        public QRCode()
        {
            Texto = "Texto";
            DataBindField = "";
            ShowBorder = false;
        }

        public string Texto { get; set; }

        public string DataBindField { get; set; }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            string texto = _textoImpressao ?? Texto ?? "";
            if (texto != _textoMatriz)
            {
                _matriz = null;
                _erro = null;
                try
                {
                    if (texto.Length == 0)
                        throw new Exception("QR Code sem texto");
                    Dictionary<EncodeHintType, object> dicas = new Dictionary<EncodeHintType, object>();
                    dicas[EncodeHintType.MARGIN] = 0;
                    dicas[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    _matriz = new ZXing.QrCode.QRCodeWriter().encode(texto, BarcodeFormat.QR_CODE, 0, 0, dicas);
                }
                catch (Exception ex)
                {
                    _erro = ex.Message;
                }
                _textoMatriz = texto;
            }
            if (_matriz == null)
            {
                BarCodeShape.DesenharErro(g, r, _erro);
                return;
            }

            float lado = Math.Min(r.Width, r.Height);
            float modulo = lado / _matriz.Width;
            if (FillEnabled)
            {
                using (Brush b = CriarPincel(r))
                    g.FillRectangle(b, r.X, r.Y, lado, lado);
            }
            using (GraphicsPath caminho = new GraphicsPath())
            {
                for (int y = 0; y < _matriz.Height; y++)
                {
                    int x = 0;
                    while (x < _matriz.Width)
                    {
                        if (!_matriz[x, y])
                        {
                            x++;
                            continue;
                        }
                        int inicio = x;
                        while (x < _matriz.Width && _matriz[x, y])
                            x++;
                        caminho.AddRectangle(new RectangleF(r.X + inicio * modulo, r.Y + y * modulo, (x - inicio) * modulo, modulo));
                    }
                }
                SmoothingMode suavizacao = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.None;
                using (Brush b = new SolidBrush(PenColor))
                    g.FillPath(b, caminho);
                g.SmoothingMode = suavizacao;
            }
        }

        internal override void PrepararImpressao(MalaDireta malaDireta, List<string> linha, int? numero)
        {
            _textoImpressao = string.IsNullOrEmpty(DataBindField) ? null : TextShape.ValorVinculado(malaDireta, linha, DataBindField, Texto, InPreview);
        }
    }
}
