/*
 * Builds a modal text dialog around one RichTextBox, with a toolbar that is shown only in rich
 * mode and acts on the current selection. Every toolbar action goes through AplicarFonte, which
 * builds a new selection font from the current one and replaces only the parts it is given. Moving
 * the selection copies its font size back into the size box. OK and Cancel close the dialog with
 * their DialogResult, and the caller then reads Rtf or Texto.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrawingBoard2.Controls;

namespace DrawingBoard2.Forms
{
    /// <summary>
    /// Text editor dialog. With rico the text is formatted (font, size, bold, italic, underline, colour) and read through
    /// Rtf; without it the toolbar is hidden and the plain text is read through Texto.
    /// </summary>
    public class RichTextBoxForm : Form
    {
        private readonly RichTextBox _editor;
        private readonly FontToolStripComboBox _comboFonte;
        private readonly ToolStripComboBox _comboTamanho;

        public RichTextBoxForm(bool rico)
        {
            Text = rico ? "Editar texto formatado" : "Editar texto";
            Size = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            _editor = new RichTextBox();
            _editor.Dock = DockStyle.Fill;
            _editor.AcceptsTab = true;

            ToolStrip barra = new ToolStrip();
            barra.Visible = rico;
            _comboFonte = new FontToolStripComboBox();
            _comboFonte.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList limits the choice to listed families; picking one applies it and keeps
            // the selection's size and style.
            _comboFonte.SelectedIndexChanged += (s, e) => AplicarFonte(_comboFonte.FontName, null, null);
            _comboTamanho = new ToolStripComboBox();
            _comboTamanho.Size = new Size(50, 25);
            foreach (int t in new[] { 6, 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36, 48, 72 })
                _comboTamanho.Items.Add(t.ToString());
            // The size box accepts typed text, so a typed size is applied when focus leaves it,
            // while a size picked from the list applies at once.
            _comboTamanho.SelectedIndexChanged += (s, e) => AplicarTamanho();
            _comboTamanho.Leave += (s, e) => AplicarTamanho();
            barra.Items.Add(_comboFonte);
            barra.Items.Add(_comboTamanho);
            barra.Items.Add(Botao("N", FontStyle.Bold));
            barra.Items.Add(Botao("I", FontStyle.Italic));
            barra.Items.Add(Botao("S", FontStyle.Underline));
            ToolStripButton cor = new ToolStripButton("Cor");
            cor.Click += (s, e) =>
            {
                using (ColorDialog dlg = new ColorDialog())
                {
                    dlg.Color = _editor.SelectionColor;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        _editor.SelectionColor = dlg.Color;
                }
            };
            barra.Items.Add(cor);
            _editor.SelectionChanged += (s, e) =>
            {
                // SelectionFont is null when the selection mixes fonts, and the size box then
                // keeps its last text.
                if (_editor.SelectionFont != null)
                    _comboTamanho.Text = _editor.SelectionFont.Size.ToString();
            };

            FlowLayoutPanel botoes = new FlowLayoutPanel();
            botoes.Dock = DockStyle.Bottom;
            botoes.FlowDirection = FlowDirection.RightToLeft;
            botoes.Height = 36;
            Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // With RightToLeft flow the first control added sits rightmost, so Cancel is at the
            // right and OK to its left.
            botoes.Controls.Add(cancelar);
            botoes.Controls.Add(ok);
            CancelButton = cancelar;

            // The filled editor is added before the toolbar and button panel so that they take
            // their edges and the editor gets the space left over.
            Controls.Add(_editor);
            Controls.Add(barra);
            Controls.Add(botoes);
        }

        public string Rtf
        {
            get { return _editor.Rtf; }
            set { _editor.Rtf = value; }
        }

        public string Texto
        {
            get { return _editor.Text; }
            set { _editor.Text = value; }
        }

        private ToolStripButton Botao(string texto, FontStyle estilo)
        {
            ToolStripButton botao = new ToolStripButton(texto);
            botao.Font = new Font(botao.Font, estilo);
            botao.Click += (s, e) =>
            {
                Font atual = _editor.SelectionFont ?? _editor.Font;
                // XOR toggles only this style, e.g. Bold|Italic ^ Bold gives Italic, and Italic ^
                // Bold gives Bold|Italic.
                AplicarFonte(null, null, atual.Style ^ estilo);
            };
            return botao;
        }

        private void AplicarTamanho()
        {
            float tamanho;
            // Text such as "abc", "0" or "-4" is ignored and leaves the font unchanged.
            if (float.TryParse(_comboTamanho.Text, out tamanho) && tamanho > 0)
                AplicarFonte(null, tamanho, null);
        }

        private void AplicarFonte(string nome, float? tamanho, FontStyle? estilo)
        {
            // For a mixed selection this falls back to the editor's own font, so the unchanged
            // parts across the whole selection become that font's.
            Font atual = _editor.SelectionFont ?? _editor.Font;
            _editor.SelectionFont = new Font(nome ?? atual.FontFamily.Name, tamanho ?? atual.Size, estilo ?? atual.Style);
            // Focus goes back to the editor so typing continues after a toolbar click.
            _editor.Focus();
        }
    }
}
