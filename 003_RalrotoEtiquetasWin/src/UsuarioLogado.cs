namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// The signed-in user. Set once by the start through the sign-in; until then the user is
    /// signed out and labels are saved only on this computer.
    /// </summary>
    public static class UsuarioLogado
    {
        /// <summary>
        /// Login ID under which cloud labels are saved and found.
        /// </summary>
        public static int ID { get; set; }

        public static bool Autenticado { get; set; }
    }
}
