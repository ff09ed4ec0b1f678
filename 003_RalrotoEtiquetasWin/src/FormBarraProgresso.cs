/*
 * Shows a topmost progress window that the user cannot close from its title bar, with a label and
 * a bar whose range and position the caller sets through the properties.
 */
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// A modeless progress window. Its Cancelar button only raises the Cancelar flag; the caller
    /// reads it between steps and closes the window with FecharForm.
    /// </summary>
    public class FormBarraProgresso : FormDialogo
    {
        private Label lblTexto;
        private ProgressBar barra;

        public string Texto
        {
            get { return lblTexto.Text; }
            set
            {
                lblTexto.Text = value;
                // Refresh repaints the label immediately, so the new text appears even while the
                // caller's loop keeps the UI thread from handling paint messages.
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
            // ProgressBar rejects a value outside Minimum..Maximum with
            // ArgumentOutOfRangeException, so set the range before the value.
            set { barra.Value = value; }
        }

        public bool Cancelar { get; set; }

        public FormBarraProgresso()
            : base("Aguarde", 380, 110)
        {
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            TopMost = true;

            lblTexto = new Label { Name = "lblTexto" };
            lblTexto.SetBounds(12, 12, 356, 20);
            barra = new ProgressBar { Name = "barra" };
            barra.SetBounds(12, 38, 356, 22);
            Controls.AddRange(new Control[] { lblTexto, barra });
            Botao("btnCancelar", "Cancelar", DialogResult.None, 280, 70, 88, 28).Click += (s, e) => Cancelar = true;
        }

        public void FecharForm()
        {
            // After FecharForm the instance is disposed and must not be shown or updated again.
            Close();
            Dispose();
        }
    }
}
