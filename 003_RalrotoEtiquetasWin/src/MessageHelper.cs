/*
 * Static wrappers over MessageBox.Show that give every box the same caption, Titulo. Each kind has
 * its own buttons and icon: OK with an error, warning or information icon, or Yes/No with a
 * question icon, whose answer Question returns.
 */
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// The editor's message boxes.
    /// </summary>
    public static class MessageHelper
    {
        private const string Titulo = "Editor de Etiquetas";

        public static void Error(string texto)
        {
            MessageBox.Show(texto, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Alert(string texto)
        {
            MessageBox.Show(texto, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Passing the owner window keeps the box over that form and modal to it.
        /// </summary>
        public static void Alert(IWin32Window dono, string texto)
        {
            MessageBox.Show(dono, texto, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Info(string texto)
        {
            MessageBox.Show(texto, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string texto)
        {
            return MessageBox.Show(texto, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
