using System;
using System.Drawing;
using System.Windows.Forms;
using DrawingBoard2;
using DrawingBoard2.Controls;
using DrawingBoard2.Shapes;
using Util;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// The editor's document: the drawing board filling it, and a bottom line with the product
    /// code (lblProduto) and the current message (BarraMensagem).
    /// </summary>
    public class FormAreaDesenho2 : DockContent
    {
        private FormEditorEtiquetas _pai;
        private DrawingBoard _desenho;
        private Label lblMensagem;
        public Label lblProduto;

        public DrawingBoard Desenho
        {
            get { return _desenho; }
        }

        public FormEditorEtiquetas Pai
        {
            get { return _pai; }
        }

        public string BarraMensagem
        {
            get { return lblMensagem.Text; }
            set { lblMensagem.Text = value; }
        }

        public FormAreaDesenho2(FormEditorEtiquetas pai, TipoForma tipoForma)
        {
            _pai = pai;
            // The board reads and writes the design's images in the editor's temp image folder.
            ImageBox.PastaImagensTemp = Pastas.PastaImagensTemp;

            _desenho = new DrawingBoard();
            _desenho.Dock = DockStyle.Fill;
            _desenho.TipoForma = tipoForma;

            Panel barra = new Panel();
            barra.Dock = DockStyle.Bottom;
            barra.Height = 22;
            barra.BackColor = Color.FromArgb(255, 233, 185);
            lblProduto = new Label();
            lblProduto.Dock = DockStyle.Right;
            lblProduto.AutoSize = true;
            lblProduto.Padding = new Padding(0, 4, 6, 0);
            lblMensagem = new Label();
            lblMensagem.Dock = DockStyle.Fill;
            lblMensagem.Padding = new Padding(6, 4, 0, 0);
            lblMensagem.ForeColor = Color.DarkRed;
            barra.Controls.Add(lblMensagem);
            barra.Controls.Add(lblProduto);

            Controls.Add(_desenho);
            Controls.Add(barra);
            Name = "FormAreaDesenho2";
            Text = "Nova Etiqueta";
            DockAreas = DockAreas.Document;

            // With a window manager, the editor reaches its maximized size only after it is
            // shown, so a board made with the editor fits the label again when the editor is
            // first activated.
            if (!pai.Visible)
            {
                EventHandler ativado = null;
                ativado = delegate { pai.Activated -= ativado; AjustarEtiqueta(); };
                pai.Activated += ativado;
            }
        }

        /// <summary>
        /// The editor fits the label before its window has its final size, so once the document
        /// is shown and laid out the label is fitted again to the board's real size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BeginInvoke((MethodInvoker)AjustarEtiqueta);
        }

        private void AjustarEtiqueta()
        {
            if (!_desenho.IsDisposed)
                _desenho.ZoomToFit(_desenho.Width, _desenho.Height);
        }
    }
}
