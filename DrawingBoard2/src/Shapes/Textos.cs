using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DrawingBoard2.Forms;
using DrawingBoard2.Helpers;

namespace DrawingBoard2.Shapes
{
    /// <summary>
    /// Shape that writes one text in its rectangle with a point-size font, scaled to label millimetres.
    /// </summary>
    public abstract class TextShape : ShapeElement
    {
        protected TextShape()
        {
            Font = new Font("Arial", 12);
            FontColor = Color.Black;
            TextAlignment = StringAlignment.Near;
            ShowBorder = false;
        }

        public Font Font { get; set; }

        public Color FontColor { get; set; }

        public StringAlignment TextAlignment { get; set; }

        protected void DesenharTexto(Graphics g, string texto, RectangleF r)
        {
            using (GraphicsPath caminho = new GraphicsPath())
            {
                caminho.AddRectangle(r);
                PreencherEContornar(g, caminho, r);
            }
            using (Font f = FonteEmMm(Font))
            using (StringFormat sf = new StringFormat())
            using (Brush b = new SolidBrush(FontColor))
            {
                sf.Alignment = TextAlignment;
                // Laid out at the origin: under a rotation libgdiplus misplaces a layout rectangle that is not at (0, 0).
                GraphicsState estado = g.Save();
                g.TranslateTransform(r.X, r.Y);
                g.DrawString(texto ?? "", f, b, new RectangleF(0, 0, r.Width, r.Height), sf);
                g.Restore(estado);
            }
        }

        /// <summary>
        /// The same font sized in world units (mm), so it follows the caller's scale.
        /// </summary>
        internal static Font FonteEmMm(Font fonte)
        {
            return new Font(fonte.FontFamily, fonte.SizeInPoints * MmPorPonto, fonte.Style, GraphicsUnit.World);
        }

        /// <summary>
        /// What a data-bound shape shows when printed: the row's value, else "&lt;&lt;Field&gt;&gt;" in preview, else
        /// semDados.
        /// </summary>
        internal static string ValorVinculado(MalaDireta malaDireta, List<string> linha, string campo, string semDados, bool emPreview)
        {
            string valor = linha == null ? null : malaDireta.Valor(linha, campo);
            if (valor != null)
                return valor;
            return emPreview ? "<<" + campo + ">>" : semDados;
        }
    }

    public class SimpleTextBox : TextShape
    {
        /// <summary>
        /// True while the print preview is open.
        /// </summary>
        public static bool InPreview;

        /// <summary>
        /// Text given by the label being printed (null: its own Text).
        /// </summary>
        internal string TextoImpressao;

        public SimpleTextBox()
        {
            Text = "Texto";
            DataBindField = "";
        }

        public string Text { get; set; }

        public string DataBindField { get; set; }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            DesenharTexto(g, TextoImpressao ?? Text, r);
        }

        internal override void PrepararImpressao(MalaDireta malaDireta, List<string> linha, int? numero)
        {
            TextoImpressao = string.IsNullOrEmpty(DataBindField) ? null : ValorVinculado(malaDireta, linha, DataBindField, Text, InPreview);
        }

        internal override bool Editar()
        {
            using (RichTextBoxForm form = new RichTextBoxForm(false))
            {
                form.Texto = Text;
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
                Text = form.Texto;
                return true;
            }
        }
    }

    /// <summary>
    /// Text that stands for a merge column: it shows "&lt;&lt;Field&gt;&gt;" on the board and the row's value in print.
    /// </summary>
    public class DataBindTextBoxShape : TextShape
    {
        /// <summary>
        /// Text given by the label being printed (null: its own Text).
        /// </summary>
        internal string TextoImpressao;

        public DataBindTextBoxShape()
        {
            DataBindField = "";
            Text = "<<Não Vinculado>>";
        }

        public string Text { get; set; }

        public string DataBindField { get; set; }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            DesenharTexto(g, TextoImpressao ?? Text, r);
        }

        internal override void PrepararImpressao(MalaDireta malaDireta, List<string> linha, int? numero)
        {
            TextoImpressao = ValorVinculado(malaDireta, linha, DataBindField, "", SimpleTextBox.InPreview);
        }
    }

    /// <summary>
    /// A number from StartNumber to EndNumber by Increment, written with Prefix, Suffix and optional zero padding. On the
    /// board it shows StartNumber; in print, the number the generator gave its label.
    /// </summary>
    public class SequentialNumber : TextShape
    {
        /// <summary>
        /// Shared generator of the current print job (null outside printing).
        /// </summary>
        public static SequentialNumberGenerator NumberGenerator;

        /// <summary>
        /// Number given by the label being printed (null: StartNumber).
        /// </summary>
        internal int? NumeroImpressao;

        public SequentialNumber()
        {
            StartNumber = 1;
            EndNumber = 50;
            Increment = 1;
            Prefix = "";
            Suffix = "";
            PadLeftLenght = 5;
        }

        public int StartNumber { get; set; }

        public int EndNumber { get; set; }

        public int Increment { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }

        public bool PadLeft { get; set; }

        public int PadLeftLenght { get; set; }

        public string FormatNumber(int numero)
        {
            string texto = numero.ToString();
            if (PadLeft)
                texto = texto.PadLeft(PadLeftLenght, '0');
            return Prefix + texto + Suffix;
        }

        protected override void DesenharForma(Graphics g, RectangleF r)
        {
            DesenharTexto(g, FormatNumber(NumeroImpressao ?? StartNumber), r);
        }

        internal override void PrepararImpressao(MalaDireta malaDireta, List<string> linha, int? numero)
        {
            NumeroImpressao = numero;
        }
    }
}
