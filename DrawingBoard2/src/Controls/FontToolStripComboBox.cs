using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DrawingBoard2.Controls
{
    /// <summary>
    /// Tool strip combo listing the installed font families; FontName is the chosen one.
    /// </summary>
    public class FontToolStripComboBox : ToolStripComboBox
    {
        public FontToolStripComboBox()
        {
            using (InstalledFontCollection fontes = new InstalledFontCollection())
            {
                foreach (FontFamily familia in fontes.Families)
                    Items.Add(familia.Name);
            }
        }

        public FontToolStripComboBox(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// The selected family; setting a name that is not installed selects the family the system substitutes for it.
        /// </summary>
        public string FontName
        {
            get { return SelectedItem != null ? SelectedItem.ToString() : Text; }
            set
            {
                int indice = Items.IndexOf(value);
                if (indice < 0 && !string.IsNullOrEmpty(value))
                {
                    using (Font fonte = new Font(value, 10))
                        indice = Items.IndexOf(fonte.FontFamily.Name);
                }
                if (indice >= 0)
                    SelectedIndex = indice;
                else
                    Text = value;
            }
        }
    }
}
