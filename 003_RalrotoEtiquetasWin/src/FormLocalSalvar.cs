using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Asks where to save: Ignore for this computer, Retry for the cloud, Cancel for neither.
    /// </summary>
    public class FormLocalSalvar : FormDialogo
    {
        public FormLocalSalvar()
            : base("Salvar etiqueta", 360, 110)
        {

            Label lblPergunta = new Label();
            lblPergunta.Text = "Onde deseja salvar a etiqueta?";
            lblPergunta.SetBounds(12, 15, 336, 20);

            Controls.Add(lblPergunta);
            Botao("btnComputador", "Neste computador", DialogResult.Ignore, 12, 60, 120, 30);
            Botao("btnNuvem", "Na nuvem", DialogResult.Retry, 140, 60, 100, 30);
            CancelButton = Botao("btnCancelar", "Cancelar", DialogResult.Cancel, 248, 60, 100, 30);
        }
    }
}
