// Stand-in for the items of the Windows Forms ribbon control library (not served here): buttons,
// check boxes, combo boxes, labels and separators, each shown as a small child control of the ribbon.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public abstract class RibbonItem : RibbonElemento
    {
        public enum RibbonItemTextAlignment
        {
            Center
        }

        public string ToolTip { get; set; }

        public string ToolTipTitle { get; set; }

        public string Value { get; set; }

        public Size MinimumSize { get; set; }

        /// <summary>
        /// Kept but ignored in this stub; items' text is placed by the standard controls built in
        /// CriarControle.
        /// </summary>
        public RibbonItemTextAlignment TextAlignment { get; set; }

        /// <summary>
        /// MinSizeMode and MaxSizeMode are ignored in this stub, where only Grande picks the large
        /// layout, unlike the library, which sizes items between these modes as space allows.
        /// </summary>
        public RibbonElementSizeMode MinSizeMode { get; set; }

        public RibbonElementSizeMode MaxSizeMode { get; set; }

        /// <summary>
        /// A large item takes a whole column of its panel.
        /// </summary>
        internal virtual bool Grande
        {
            get { return false; }
        }

        /// <summary>
        /// The control that shows the item, sized; alturaGrande is the height of a whole column.
        /// </summary>
        internal abstract Control CriarControle(Font fonte, bool grande, int alturaGrande);

        internal static int LarguraTexto(string texto, Font fonte)
        {
            return string.IsNullOrEmpty(texto) ? 0 : TextRenderer.MeasureText(texto, fonte).Width;
        }

        /// <summary>
        /// Clicking these does not take the focus from the form's other controls.
        /// </summary>
        internal class BotaoSemFoco : Button
        {
            public BotaoSemFoco()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        internal class CaixaSemFoco : CheckBox
        {
            public CaixaSemFoco()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }
    }

    public class RibbonButton : RibbonItem
    {
        private Image _image;
        private Image _smallImage;

        public Image Image
        {
            get { return _image; }
            set { _image = value; Avisar(); }
        }

        public Image SmallImage
        {
            get { return _smallImage; }
            set { _smallImage = value; Avisar(); }
        }

        /// <summary>
        /// Kept but ignored in this stub; no drop-down arrow is drawn.
        /// </summary>
        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        public event EventHandler Click;

        internal override bool Grande
        {
            get { return Image != null && !string.IsNullOrEmpty(Text); }
        }

        internal override Control CriarControle(Font fonte, bool grande, int alturaGrande)
        {
            Image imagem = Reduzir(grande ? Image : (SmallImage ?? Image), grande ? 32 : 16);
            int larguraImagem = imagem == null ? 0 : imagem.Width;
            int larguraTexto = LarguraTexto(Text, fonte);
            BotaoSemFoco botao = new BotaoSemFoco();
            botao.FlatStyle = FlatStyle.Flat;
            botao.FlatAppearance.BorderSize = 0;
            botao.Image = imagem;
            botao.Text = Text ?? "";
            botao.Padding = Padding.Empty;
            if (grande)
            {
                botao.TextImageRelation = TextImageRelation.ImageAboveText;
                botao.Size = new Size(Math.Max(larguraImagem, larguraTexto) + 12, alturaGrande);
            }
            else
            {
                botao.TextImageRelation = TextImageRelation.ImageBeforeText;
                botao.Size = new Size(Math.Max(larguraImagem + larguraTexto + 12, MinimumSize.Width), Math.Max(22, MinimumSize.Height));
            }
            botao.Click += (s, e) => OnClick(EventArgs.Empty);
            return botao;
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        private static Image Reduzir(Image imagem, int lado)
        {
            if (imagem == null || (imagem.Width <= lado && imagem.Height <= lado))
                return imagem;
            float escala = Math.Min((float)lado / imagem.Width, (float)lado / imagem.Height);
            return new Bitmap(imagem, Math.Max(1, (int)(imagem.Width * escala)), Math.Max(1, (int)(imagem.Height * escala)));
        }
    }

    public class RibbonOrbRecentItem : RibbonButton
    {
    }

    public class RibbonDescriptionMenuItem : RibbonButton
    {
        /// <summary>
        /// Description is kept but never shown in this stub, unlike the library, which draws it
        /// under the item's text in its menu.
        /// </summary>
        public string Description { get; set; }

        public Rectangle DescriptionBounds { get; set; }
    }

    public class RibbonCheckBox : RibbonItem
    {
        private bool _checked;
        private CheckBox _caixa;

        /// <summary>
        /// Setting it from code does not raise CheckBoxCheckChanged; ticking the box does.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                if (_caixa != null && !_caixa.IsDisposed)
                    _caixa.Checked = value;
            }
        }

        public event EventHandler CheckBoxCheckChanged;

        internal override Control CriarControle(Font fonte, bool grande, int alturaGrande)
        {
            _caixa = new CaixaSemFoco();
            _caixa.AutoCheck = false;
            _caixa.Checked = _checked;
            _caixa.Text = Text ?? "";
            _caixa.Size = new Size(LarguraTexto(Text, fonte) + 24, 22);
            _caixa.Click += (s, e) =>
            {
                Checked = !Checked;
                OnCheckBoxCheckChanged(EventArgs.Empty);
            };
            return _caixa;
        }

        protected virtual void OnCheckBoxCheckChanged(EventArgs e)
        {
            if (CheckBoxCheckChanged != null)
                CheckBoxCheckChanged(this, e);
        }
    }

    public class RibbonLabel : RibbonItem
    {
        internal override Control CriarControle(Font fonte, bool grande, int alturaGrande)
        {
            Label rotulo = new Label();
            rotulo.Text = Text ?? "";
            rotulo.TextAlign = ContentAlignment.MiddleLeft;
            rotulo.Size = new Size(LarguraTexto(Text, fonte) + 6, 22);
            return rotulo;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        internal override bool Grande
        {
            get { return true; }
        }

        internal override Control CriarControle(Font fonte, bool grande, int alturaGrande)
        {
            Label linha = new Label();
            linha.BorderStyle = BorderStyle.Fixed3D;
            linha.Size = grande ? new Size(2, alturaGrande) : new Size(2, 22);
            return linha;
        }
    }

    /// <summary>
    /// Lists the texts of its visible drop-down items; choosing one makes it the SelectedItem.
    /// </summary>
    public class RibbonComboBox : RibbonItem
    {
        private RibbonItem _selecionado;
        private bool _allowTextEdit = true;
        private string _textBoxText;

        public RibbonComboBox()
        {
            DropDownItems = new RibbonCollection<RibbonItem>(i => i.Mudou = Avisar, AoMudarItens);
        }

        public RibbonCollection<RibbonItem> DropDownItems { get; private set; }

        public RibbonItem SelectedItem
        {
            get { return _selecionado; }
        }

        public bool AllowTextEdit
        {
            get { return _allowTextEdit; }
            set { _allowTextEdit = value; Avisar(); }
        }

        /// <summary>
        /// Kept but ignored in this stub; the standard ComboBox draws no icon bar.
        /// </summary>
        public bool DrawIconsBar { get; set; }

        public string TextBoxText
        {
            get { return _textBoxText; }
            set { _textBoxText = value; Avisar(); }
        }

        private void AoMudarItens()
        {
            if (_selecionado != null && !DropDownItems.Contains(_selecionado))
            {
                _selecionado = null;
                _textBoxText = null;
            }
            Avisar();
        }

        internal override Control CriarControle(Font fonte, bool grande, int alturaGrande)
        {
            List<RibbonItem> itens = DropDownItems.Where(i => i.Visible && !(i is RibbonSeparator)).ToList();
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = AllowTextEdit ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Width = Math.Max(120, MinimumSize.Width);
            foreach (RibbonItem item in itens)
                combo.Items.Add(item.Text ?? "");
            combo.SelectedIndex = itens.IndexOf(_selecionado);
            if (AllowTextEdit)
            {
                combo.Text = _textBoxText ?? "";
                combo.TextChanged += (s, e) => _textBoxText = combo.Text;
            }
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (combo.SelectedIndex >= 0)
                {
                    _selecionado = itens[combo.SelectedIndex];
                    _textBoxText = _selecionado.Text;
                }
            };
            return combo;
        }
    }
}
