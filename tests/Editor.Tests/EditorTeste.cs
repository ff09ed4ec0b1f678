using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrawingBoard2.Shapes;
using Ralroto.Etiquetas.Win;
using Xunit;

namespace Editor.Tests
{
    /// <summary>
    /// Builds editors on a product and reaches their private handlers, as the ribbon would.
    /// </summary>
    static class EditorTeste
    {
        const BindingFlags Todos = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// A sheet of colunas x linhas labels of 60 x 50 mm, 10 mm margins and gaps.
        /// </summary>
        public static ENT.Produto Produto(int colunas = 2, int linhas = 3)
        {
            return new ENT.Produto
            {
                Referencia = "TESTE", Formato = Util.FormatoProdutoEnum.Padrao,
                FolhaComprimento = 20 + colunas * 70, FolhaAltura = 20 + linhas * 60,
                FolhaMargemEsquerda = 10, FolhaMargemSuperior = 10,
                FolhaQuantidadeColunas = colunas, FolhaQuantidadeLinhas = linhas,
                EtiquetaComprimento = 60, EtiquetaAltura = 50,
                EtiquetaDistanciaEntreColunas = 10, EtiquetaDistanciaEntreLinhas = 10
            };
        }

        public static FormEditorEtiquetas Novo(ENT.Produto produto, ENT.Template template = null)
        {
            // As the start does: under mono a service call waits out its timeout on a thread
            // holding the WinForms synchronization context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            FormEditorEtiquetas editor;
            using (Dialogos dialogos = new Dialogos())
            {
                editor = new FormEditorEtiquetas(produto, template, null);
                Assert.Empty(dialogos.Mensagens);
            }
            editor.Show();
            Application.DoEvents();
            return editor;
        }

        public static object Chamar(object alvo, string metodo, params object[] args)
        {
            try
            {
                return alvo.GetType().GetMethod(metodo, Todos).Invoke(alvo, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Clicar(FormEditorEtiquetas editor, string handler)
        {
            Chamar(editor, handler, editor, EventArgs.Empty);
        }

        public static T Campo<T>(object alvo, string nome)
        {
            Type tipo = alvo.GetType();
            while (tipo.GetField(nome, Todos) == null)
                tipo = tipo.BaseType;
            return (T)tipo.GetField(nome, Todos).GetValue(alvo);
        }

        /// <summary>
        /// Draws on the board, which holds the shared design until a label of its own is chosen.
        /// </summary>
        public static void Desenhar(FormEditorEtiquetas editor, params ShapeElement[] formas)
        {
            editor.AreaDesenho.Desenho.ShapeManager.Shapes.AddRange(formas);
            editor.AreaDesenho.Desenho.ReDraw();
        }

        /// <summary>
        /// As the user: the "Uma" tab, a click on the label at indice, then a new drawing on it.
        /// </summary>
        public static void DesenharPropria(FormEditorEtiquetas editor, int indice, params ShapeElement[] formas)
        {
            Campo<TabControl>(editor.Etiquetas, "tabEtiquetas").SelectedTab = Campo<TabPage>(editor.Etiquetas, "tabUma");
            Application.DoEvents();
            editor.Etiquetas.MiniEtiquetas[indice].PerformClick();
            editor.AreaDesenho.Desenho.Clear();
            Desenhar(editor, formas);
        }

        public static RoundedRect Retangulo(Color cor)
        {
            return new RoundedRect { Width = 60, Height = 50, FillEnabled = true, FillColor = cor, ShowBorder = false };
        }

        public static List<string> Colunas(FormEditorEtiquetas editor)
        {
            return Campo<RibbonComboBox>(editor, "ribbonComboBox1").DropDownItems.Cast<RibbonItem>().Select(i => i.Text).ToList();
        }
    }

    /// <summary>
    /// Answers the modal windows opened while it lives: message boxes are recorded and answered
    /// No; any other window goes to the first handler that takes it.
    /// </summary>
    class Dialogos : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly List<Func<Form, bool>> tratadores;
        readonly HashSet<Form> vistos = new HashSet<Form>();
        public readonly List<string> Mensagens = new List<string>();

        public Dialogos(params Func<Form, bool>[] tratadores)
        {
            this.tratadores = tratadores.ToList();
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !vistos.Contains(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Mensagens.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.No;
                        vistos.Add(f);
                        continue;
                    }
                    Func<Form, bool> tratador = this.tratadores.FirstOrDefault(t => t(f));
                    if (tratador != null)
                    {
                        vistos.Add(f);
                        this.tratadores.Remove(tratador);
                    }
                }
            };
            timer.Start();
        }

        public static T Controle<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true)[0];
        }

        /// <summary>
        /// A handler that clicks the named button of the first window of type T.
        /// </summary>
        public static Func<Form, bool> Clicar<T>(string botao, Action<Form> antes = null) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                if (antes != null) antes(f);
                Controle<Button>(f, botao).PerformClick();
                return true;
            };
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
