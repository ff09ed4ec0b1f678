/*
 * Modal dialog that takes one name of at most 100 characters. OK is enabled only while the trimmed
 * text is not empty, so a caller that gets DialogResult.OK reads a non-blank NomeEtiqueta.
 */
using System;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Asks the name a label is saved under in the cloud; OK only with a name.
    /// </summary>
    public class FormNomeArquivoNuvem : FormDialogo
    {
        private TextBox txtNome;
        private Button btnOk;

        public string NomeEtiqueta
        {
            get { return txtNome.Text.Trim(); }
            set { txtNome.Text = value; }
        }

        public FormNomeArquivoNuvem()
            : base("Salvar na nuvem", 360, 110)
        {

            Label lblNome = new Label();
            lblNome.Text = "Nome da etiqueta:";
            lblNome.SetBounds(12, 15, 336, 20);

            txtNome = new TextBox();
            txtNome.Name = "txtNome";
            txtNome.MaxLength = 100;
            txtNome.SetBounds(12, 38, 336, 22);
            txtNome.TextChanged += (s, e) => btnOk.Enabled = NomeEtiqueta.Length > 0;

            Controls.AddRange(new Control[] { lblNome, txtNome });
            btnOk = Botao("btnOk", "OK", DialogResult.OK, 166, 72, 88, 28);
            // OK starts disabled because the box is empty. Assigning NomeEtiqueta afterwards
            // raises TextChanged, which turns OK on for a name that is not blank.
            btnOk.Enabled = false;
            AcceptButton = btnOk;
            CancelButton = Botao("btnCancelar", "Cancelar", DialogResult.Cancel, 260, 72, 88, 28);
        }
    }
}
