// Stand-in for the sign-in service that identifies the user before the editor opens. It looks
// the login up in Usuarios.txt beside the program (one "ID;Login" per line, # starts a comment).
using System;
using System.IO;

namespace SignIn
{
    public static class Acesso
    {
        /// <summary>
        /// The ID of the user with this login (case ignored). Throws when it is not found.
        /// </summary>
        public static int Entrar(string login)
        {
            string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Usuarios.txt");
            foreach (string linha in File.ReadAllLines(arquivo))
            {
                string[] campos = linha.Split(';');
                if (linha.StartsWith("#") || campos.Length < 2)
                {
                    continue;
                }
                if (string.Equals(campos[1].Trim(), login.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return int.Parse(campos[0].Trim());
                }
            }
            throw new Exception("Usuário não encontrado: " + login);
        }
    }
}
