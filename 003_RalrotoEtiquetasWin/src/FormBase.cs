using WeifenLuo.WinFormsUI.Docking;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Base of the editor's docked panels: each is built with the editor window that holds it.
    /// </summary>
    public class FormBase : DockContent
    {
        private FormEditorEtiquetas _pai;
        public FormEditorEtiquetas Pai
        {
            get { return _pai; }
            set { _pai = value; }
        }

        public FormBase(FormEditorEtiquetas pai)
        {
            _pai = pai;
        }
    }
}
