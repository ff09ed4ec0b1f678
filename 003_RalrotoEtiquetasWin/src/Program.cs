using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MiddleTier;

namespace Ralroto.Etiquetas.Win
{
    public static class Program
    {
        /// <summary>
        /// Opens the editor on the product whose Referencia is the first argument (else the first
        /// product of the local database), signed in as the user App.config names, if any.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Under mono a synchronous service call made on a thread holding the WinForms
            // synchronization context can wait for its reply until it times out.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                ENT.Produto produto = ObterProduto(args.Length > 0 ? args[0] : null);
                if (produto == null)
                {
                    MessageHelper.Error("Produto não encontrado: " + args[0]);
                    return;
                }
                string login = ConfigurationManager.AppSettings["Usuario"];
                if (!string.IsNullOrEmpty(login))
                {
                    UsuarioLogado.ID = SignIn.Acesso.Entrar(login);
                    UsuarioLogado.Autenticado = true;
                }
                Application.Run(new FormEditorEtiquetas(produto, null, null));
            }
            catch (Exception ex)
            {
                MessageHelper.Error("Erro ao iniciar o editor - " + ex.Message);
            }
        }

        /// <summary>
        /// The local product with this reference, the first one when referencia is null, or null.
        /// </summary>
        public static ENT.Produto ObterProduto(string referencia)
        {
            List<ENT.Produto> produtos = new BaseMT<ENT.Produto>().ExecutarSelect("Produto", null);
            return referencia == null ? produtos.FirstOrDefault() : produtos.FirstOrDefault(p => p.Referencia == referencia);
        }
    }
}
