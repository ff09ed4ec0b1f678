using System.Drawing;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Asks where to save: Ignore for this computer, Retry for the cloud, Cancel for neither.
    /// </summary>
    public class FormLocalSalvar : Form
    {
        public FormLocalSalvar()
        {
            Text = "Salvar etiqueta";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 110);

            Label lblPergunta = new Label();
            lblPergunta.Text = "Onde deseja salvar a etiqueta?";
            lblPergunta.SetBounds(12, 15, 336, 20);

            Button btnComputador = new Button();
            btnComputador.Name = "btnComputador";
            btnComputador.Text = "Neste computador";
            btnComputador.DialogResult = DialogResult.Ignore;
            btnComputador.SetBounds(12, 60, 120, 30);

            Button btnNuvem = new Button();
            btnNuvem.Name = "btnNuvem";
            btnNuvem.Text = "Na nuvem";
            btnNuvem.DialogResult = DialogResult.Retry;
            btnNuvem.SetBounds(140, 60, 100, 30);

            Button btnCancelar = new Button();
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar";
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.SetBounds(248, 60, 100, 30);

            Controls.AddRange(new Control[] { lblPergunta, btnComputador, btnNuvem, btnCancelar });
            CancelButton = btnCancelar;
        }
    }
}
