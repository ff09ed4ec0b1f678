using System.Collections.Generic;
using System.Windows.Forms;
using DrawingBoard2;

namespace Util
{
    /// <summary>
    /// Extension methods the editor calls.
    /// </summary>
    public static class Extensoes
    {
        /// <summary>
        /// The label outline the board draws for a product format.
        /// </summary>
        public static TipoForma ParaTipoForma(this FormatoProdutoEnum formato)
        {
            switch (formato)
            {
                case FormatoProdutoEnum.PadraoL7160:
                case FormatoProdutoEnum.Adesiva:
                    return TipoForma.RetanguloArredondado;
                case FormatoProdutoEnum.LivroDuplo:
                    return TipoForma.LivroDuplo;
                case FormatoProdutoEnum.LivroSimples:
                    return TipoForma.LivroSimples;
                default:
                    return TipoForma.Retangulo;
            }
        }

        /// <summary>
        /// Millimetres to hundredths of an inch, the unit of PaperSize: 210 mm gives 826.77.
        /// </summary>
        public static decimal ToInch(this decimal milimetros)
        {
            return milimetros / 25.4m * 100m;
        }

        /// <summary>
        /// The texts of the combo's items: the data-bind columns, as saved in the label file.
        /// </summary>
        public static List<string> ParaListaString(this RibbonComboBox combo)
        {
            List<string> colunas = new List<string>();
            foreach (RibbonItem item in combo.DropDownItems)
            {
                colunas.Add(item.Text);
            }
            return colunas;
        }

        /// <summary>
        /// Replaces the combo's items with one label per column; no list (an older file) leaves it
        /// empty.
        /// </summary>
        public static void PreencheRibbonCombo(this List<string> colunas, RibbonComboBox combo)
        {
            combo.DropDownItems.Clear();
            if (colunas == null)
            {
                return;
            }
            foreach (string coluna in colunas)
            {
                combo.DropDownItems.Add(new RibbonLabel { Text = coluna });
            }
        }
    }
}
