using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Asks the name a label is saved under in the cloud; OK only with a name.
    /// </summary>
    public class FormNomeArquivoNuvem : Form
    {
        private TextBox txtNome;
        private Button btnOk;

        public string NomeEtiqueta
        {
            get { return txtNome.Text.Trim(); }
            set { txtNome.Text = value; }
        }

        public FormNomeArquivoNuvem()
        {
            Text = "Salvar na nuvem";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 110);

            Label lblNome = new Label();
            lblNome.Text = "Nome da etiqueta:";
            lblNome.SetBounds(12, 15, 336, 20);

            txtNome = new TextBox();
            txtNome.Name = "txtNome";
            txtNome.MaxLength = 100;
            txtNome.SetBounds(12, 38, 336, 22);
            txtNome.TextChanged += (s, e) => btnOk.Enabled = NomeEtiqueta.Length > 0;

            btnOk = new Button();
            btnOk.Name = "btnOk";
            btnOk.Text = "OK";
            btnOk.Enabled = false;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(166, 72, 88, 28);

            Button btnCancelar = new Button();
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar";
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.SetBounds(260, 72, 88, 28);

            Controls.AddRange(new Control[] { lblNome, txtNome, btnOk, btnCancelar });
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
        }
    }
}
