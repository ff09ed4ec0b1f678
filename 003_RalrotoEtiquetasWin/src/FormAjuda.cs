/*
 * Builds a three-pane help browser in code: picking a category reloads the subcategory list from
 * the service, and picking a subcategory shows its PDF text in a read-only box. Each load creates
 * a new online AjudaMT, and the list items are the service's entity objects themselves, displayed
 * through their Descricao. Selecting the first category during construction triggers the first
 * subcategory load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiddleTier;
using MiddleTier.AjudaWCF;
using Util;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Help from the service: this system's categories, the chosen category's subcategories and
    /// the chosen subcategory's text. The categories are read when the form is built, so a service
    /// that cannot be reached fails here, before the form shows.
    /// </summary>
    public class FormAjuda : Form
    {
        private ListBox lstCategorias;
        private ListBox lstSubcategorias;
        private TextBox txtTexto;

        public FormAjuda()
        {
            Text = "Ajuda";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(760, 480);

            lstCategorias = new ListBox { Name = "lstCategorias", Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
            lstSubcategorias = new ListBox { Name = "lstSubcategorias", Dock = DockStyle.Left, Width = 220, IntegralHeight = false };
            txtTexto = new TextBox { Name = "txtTexto", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };
            // Docked controls are laid out starting from the last one added, so lstCategorias
            // takes the left edge first, lstSubcategorias sits beside it and txtTexto fills what
            // remains.
            Controls.AddRange(new Control[] { txtTexto, lstSubcategorias, lstCategorias });

            // Handlers are attached before the lists are filled so that setting SelectedIndex to 0
            // below already runs the subcategory load for the first category.
            lstCategorias.SelectedIndexChanged += lstCategorias_SelectedIndexChanged;
            lstSubcategorias.SelectedIndexChanged += lstSubcategorias_SelectedIndexChanged;

            foreach (CategoriaAjuda categoria in new AjudaMT(true).ListarCategorias(new CategoriaAjuda { TipoSistema = TipoSistemaEnum.Welvivan }))
            {
                lstCategorias.Items.Add(categoria);
            }
            lstCategorias.DisplayMember = "Descricao";
            if (lstCategorias.Items.Count > 0)
            {
                lstCategorias.SelectedIndex = 0;
            }
        }

        private void lstCategorias_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstSubcategorias.Items.Clear();
            txtTexto.Clear();
            CategoriaAjuda categoria = lstCategorias.SelectedItem as CategoriaAjuda;
            if (categoria == null)
            {
                return;
            }
            foreach (SubcategoriaAjuda sub in new AjudaMT(true).ListarSubcategorias(new SubcategoriaAjuda { CategoriaID = categoria.ID }))
            {
                lstSubcategorias.Items.Add(sub);
            }
            lstSubcategorias.DisplayMember = "Descricao";
        }

        private void lstSubcategorias_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubcategoriaAjuda sub = lstSubcategorias.SelectedItem as SubcategoriaAjuda;
            // A null PDF shows as empty text, and line breaks become Environment.NewLine so the
            // multiline box breaks them; "a\r\nb" is first reduced to "a\nb", then expanded back,
            // so existing \r\n pairs are not doubled.
            txtTexto.Text = sub == null ? "" : (sub.PDF ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
