using System;
using System.Drawing;
using System.Windows.Forms;
using DrawingBoard2.Controls;
using Ralroto.Etiquetas.Win.ControlesPropriedades;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// The properties panel: hosts PropriedadesBase on the editor's board and reloads it whenever
    /// the board's selection changes (a shape shows its groups, none shows the label group).
    /// </summary>
    public class FormPropriedades : FormBase
    {
        private PropriedadesBase propriedades;
        private DrawingBoard _desenho;
        private int larguraGrupos;

        public FormPropriedades(FormEditorEtiquetas pai)
            : base(pai)
        {
            _desenho = pai.AreaDesenho.Desenho;
            propriedades = new PropriedadesBase();
            propriedades.Desenho = _desenho;
            larguraGrupos = propriedades.Width;
            propriedades.Dock = DockStyle.Fill;
            propriedades.AutoScroll = true;
            Controls.Add(propriedades);
            BackColor = Color.FromArgb(255, 233, 185);
            Name = "FormPropriedades";
            Text = "Propriedades";
            _desenho.SelectionChanged += Desenho_SelectionChanged;
        }

        /// <summary>
        /// The right dock (shared with the labels panel) gets the width the groups were laid out
        /// for, so their tool strips do not overlap.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Pai.PainelDock.DockRightPortion = larguraGrupos + SystemInformation.VerticalScrollBarWidth + 8;
        }

        private void Desenho_SelectionChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
                propriedades.CarregarFerramentas(_desenho.ShapeManager.SelectedElement);
        }

        /// <summary>
        /// Sets the background image check box from the board's shapes.
        /// </summary>
        public void IniciaBackgroundCheck()
        {
            propriedades.CarregarFerramentas(null);
        }

        public void CarregarColunasDataBind(RibbonComboBox comboColunas)
        {
            propriedades.CarregarColunasDataBind(comboColunas);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _desenho.SelectionChanged -= Desenho_SelectionChanged;
            base.Dispose(disposing);
        }
    }
}
