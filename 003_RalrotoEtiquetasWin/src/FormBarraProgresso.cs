using System.Drawing;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// A modeless progress window. Its Cancelar button only raises the Cancelar flag; the caller
    /// reads it between steps and closes the window with FecharForm.
    /// </summary>
    public class FormBarraProgresso : Form
    {
        private Label lblTexto;
        private ProgressBar barra;

        public string Texto
        {
            get { return lblTexto.Text; }
            set
            {
                lblTexto.Text = value;
                lblTexto.Refresh();
            }
        }

        public int ValoMinimo
        {
            get { return barra.Minimum; }
            set { barra.Minimum = value; }
        }

        public int ValorMaximo
        {
            get { return barra.Maximum; }
            set { barra.Maximum = value; }
        }

        public int ValorAtual
        {
            get { return barra.Value; }
            set { barra.Value = value; }
        }

        public bool Cancelar { get; set; }

        public FormBarraProgresso()
        {
            Text = "Aguarde";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(380, 110);

            lblTexto = new Label { Name = "lblTexto" };
            lblTexto.SetBounds(12, 12, 356, 20);
            barra = new ProgressBar { Name = "barra" };
            barra.SetBounds(12, 38, 356, 22);
            Button btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar" };
            btnCancelar.SetBounds(280, 70, 88, 28);
            btnCancelar.Click += (s, e) => Cancelar = true;

            Controls.AddRange(new Control[] { lblTexto, barra, btnCancelar });
        }

        public void FecharForm()
        {
            Close();
            Dispose();
        }
    }
}
