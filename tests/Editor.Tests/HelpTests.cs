/*
 * Drives the editor's help window through its button handler and checks what it lists, how
 * choosing a category refills the subcategory list and the text shown, and that a second click
 * reuses the open window while a click after closing builds a new one. A second test runs the same
 * click inside a separate application domain whose configuration names an unreachable service
 * address, and checks the single message shown to the user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiddleTier.AjudaWCF;
using Ralroto.Etiquetas.Win;
using Xunit;

namespace Editor.Tests
{
    [Collection("Editor")]
    public class HelpTests
    {
        [Fact]
        public void AjudaListaCategoriasESubcategoriasDoServico()
        {
            FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
            EditorTeste.Clicar(editor, "btnAjuda_Click");
            // The help form is read from the editor's private field, so the later Same and NotSame
            // checks compare the instance the editor itself holds.
            FormAjuda ajuda = EditorTeste.Campo<FormAjuda>(editor, "formAjuda");
            Assert.True(ajuda.Visible);

            ListBox categorias = EditorTeste.Campo<ListBox>(ajuda, "lstCategorias");
            ListBox subcategorias = EditorTeste.Campo<ListBox>(ajuda, "lstSubcategorias");
            Assert.Equal(new[] { "Primeiros passos", "Impressão" }, categorias.Items.Cast<CategoriaAjuda>().Select(c => c.Descricao));
            // The subcategory list is already filled before any selection is made.
            Assert.Equal(new[] { "Criar uma etiqueta", "Salvar na nuvem" }, subcategorias.Items.Cast<SubcategoriaAjuda>().Select(c => c.Descricao));
            // Selecting the second category replaces the subcategory list; selecting its first
            // entry puts that entry's text in the text box, which is checked only by its opening
            // words.
            categorias.SelectedIndex = 1;
            subcategorias.SelectedIndex = 0;
            Assert.Equal("Ajustar margens", ((SubcategoriaAjuda)subcategorias.SelectedItem).Descricao);
            Assert.StartsWith("Se a impressão sair deslocada", EditorTeste.Campo<TextBox>(ajuda, "txtTexto").Text);

            // The same window is brought forward; once closed, a new one opens.
            EditorTeste.Clicar(editor, "btnAjuda_Click");
            Assert.Same(ajuda, EditorTeste.Campo<FormAjuda>(editor, "formAjuda"));
            // Closing the window is what makes the next click create a fresh instance instead of
            // reusing this one.
            ajuda.Close();
            EditorTeste.Clicar(editor, "btnAjuda_Click");
            Assert.NotSame(ajuda, EditorTeste.Campo<FormAjuda>(editor, "formAjuda"));
            EditorTeste.Campo<FormAjuda>(editor, "formAjuda").Close();
            editor.Dispose();
        }

        /// <summary>
        /// Runs Ajuda in a domain whose config points the service at a port where nothing listens.
        /// </summary>
        public class SemServico : MarshalByRefObject
        {
            /// <summary>
            /// The caller holds only a proxy to this MarshalByRefObject, so the method runs in the
            /// domain the object was created in; the string array result crosses the domain
            /// boundary by value.
            /// </summary>
            public string[] Ajuda()
            {
                FormEditorEtiquetas editor = EditorTeste.Novo(EditorTeste.Produto());
                // The editor is disposed before the messages are read, so the array holds
                // everything shown during the click.
                using (Dialogos dialogos = new Dialogos())
                {
                    EditorTeste.Clicar(editor, "btnAjuda_Click");
                    editor.Dispose();
                    return dialogos.Mensagens.ToArray();
                }
            }
        }

        [Fact]
        public void SemServicoAjudaMostraOAvisoDeConexao()
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            // The running configuration is copied with only the service address text changed, so
            // every other setting matches the normal run; a domain's configuration file is fixed
            // when the domain is set up, hence a new domain instead of editing this one.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("localhost:8731", "localhost:1"));
            // ApplicationBase is the current base directory, so the new domain loads the same test
            // and editor assemblies.
            AppDomain dominio = AppDomain.CreateDomain("SemServico", null, new AppDomainSetup { ApplicationBase = pasta, ConfigurationFile = config });
            try
            {
                // Creating the object inside the new domain returns a proxy; calling Ajuda on it
                // runs the click there.
                SemServico semServico = (SemServico)dominio.CreateInstanceAndUnwrap(typeof(SemServico).Assembly.FullName, typeof(SemServico).FullName);
                Assert.Equal(new[] { "Não foi identificada uma conexão com a internet. A ajuda não está disponível sem conexão." }, semServico.Ajuda());
            }
            finally
            {
                // Unloading and deleting sit in finally, so a failed assertion still leaves no
                // extra domain or temp file behind.
                AppDomain.Unload(dominio);
                File.Delete(config);
            }
        }
    }
}
