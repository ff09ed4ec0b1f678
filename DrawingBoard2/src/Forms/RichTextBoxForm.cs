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
        private readonly RichTextBox _texto;
        private readonly FontToolStripComboBox _fonte;
        private readonly ToolStripComboBox _tamanho;

        public RichTextBoxForm(bool rico)
        {
            Text = rico ? "Editar texto formatado" : "Editar texto";
            Size = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            _texto = new RichTextBox();
            _texto.Dock = DockStyle.Fill;
            _texto.AcceptsTab = true;

            ToolStrip barra = new ToolStrip();
            barra.Visible = rico;
            _fonte = new FontToolStripComboBox();
            _fonte.DropDownStyle = ComboBoxStyle.DropDownList;
            _fonte.SelectedIndexChanged += (s, e) => AplicarFonte(_fonte.FontName, null, null);
            _tamanho = new ToolStripComboBox();
            _tamanho.Size = new Size(50, 25);
            foreach (int t in new[] { 6, 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36, 48, 72 })
                _tamanho.Items.Add(t.ToString());
            _tamanho.SelectedIndexChanged += (s, e) => AplicarTamanho();
            _tamanho.Leave += (s, e) => AplicarTamanho();
            barra.Items.Add(_fonte);
            barra.Items.Add(_tamanho);
            barra.Items.Add(Botao("N", FontStyle.Bold));
            barra.Items.Add(Botao("I", FontStyle.Italic));
            barra.Items.Add(Botao("S", FontStyle.Underline));
            ToolStripButton cor = new ToolStripButton("Cor");
            cor.Click += (s, e) =>
            {
                using (ColorDialog dlg = new ColorDialog())
                {
                    dlg.Color = _texto.SelectionColor;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        _texto.SelectionColor = dlg.Color;
                }
            };
            barra.Items.Add(cor);
            _texto.SelectionChanged += (s, e) =>
            {
                if (_texto.SelectionFont != null)
                    _tamanho.Text = _texto.SelectionFont.Size.ToString();
            };

            FlowLayoutPanel botoes = new FlowLayoutPanel();
            botoes.Dock = DockStyle.Bottom;
            botoes.FlowDirection = FlowDirection.RightToLeft;
            botoes.Height = 36;
            Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            botoes.Controls.Add(cancelar);
            botoes.Controls.Add(ok);
            CancelButton = cancelar;

            Controls.Add(_texto);
            Controls.Add(barra);
            Controls.Add(botoes);
        }

        public string Rtf
        {
            get { return _texto.Rtf; }
            set { _texto.Rtf = value; }
        }

        public string Texto
        {
            get { return _texto.Text; }
            set { _texto.Text = value; }
        }

        private ToolStripButton Botao(string texto, FontStyle estilo)
        {
            ToolStripButton botao = new ToolStripButton(texto);
            botao.Font = new Font(botao.Font, estilo);
            botao.Click += (s, e) =>
            {
                Font atual = _texto.SelectionFont ?? _texto.Font;
                AplicarFonte(null, null, atual.Style ^ estilo);
            };
            return botao;
        }

        private void AplicarTamanho()
        {
            float tamanho;
            if (float.TryParse(_tamanho.Text, out tamanho) && tamanho > 0)
                AplicarFonte(null, tamanho, null);
        }

        private void AplicarFonte(string nome, float? tamanho, FontStyle? estilo)
        {
            Font atual = _texto.SelectionFont ?? _texto.Font;
            _texto.SelectionFont = new Font(nome ?? atual.FontFamily.Name, tamanho ?? atual.Size, estilo ?? atual.Style);
            _texto.Focus();
        }
    }
}
