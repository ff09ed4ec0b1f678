using System.Drawing;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Base of the editor's small fixed dialogs, built in code.
    /// </summary>
    public class FormDialogo : Form
    {
        public FormDialogo(string titulo, int largura, int altura)
        {
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(largura, altura);
        }

        /// <summary>
        /// Adds a button that closes the dialog with the given result (None leaves it open).
        /// </summary>
        protected Button Botao(string nome, string texto, DialogResult resultado, int x, int y, int largura, int altura)
        {
            Button botao = new Button { Name = nome, Text = texto, DialogResult = resultado };
            botao.SetBounds(x, y, largura, altura);
            Controls.Add(botao);
            return botao;
        }
    }
}
