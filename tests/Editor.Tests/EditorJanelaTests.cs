/*
 * Drives the label editor window by calling its private event handlers through reflection, in
 * place of real clicks and keys. Each test opens an editor on a product reference and works one
 * area: the ribbon and docking layout, the drawing tools, the properties panel, the labels panel,
 * zoom, cut/copy/paste/undo, panel visibility, or Voltar. It then checks the resulting shapes and
 * control state. Abrir sets the working directory before the editor is built, and Desenhar picks a
 * tool and then simulates a drag on the board. Fechar marks the design saved before closing, so
 * closing does not stop on the unsaved-changes question. The "Editor" collection keeps xUnit from
 * running these tests in parallel with the other editor tests.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrawingBoard2.Controls;
using DrawingBoard2.Shapes;
using ExHtmlEditor.ColorPicker;
using Ralroto.Etiquetas.Win;
using Ralroto.Etiquetas.Win.ControlesPropriedades;
using Util;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Editor.Tests
{
    /// <summary>
    /// The editor window from the start, driven through its own handlers: panels, tools,
    /// properties, labels, zoom, editing, the panel check boxes and Voltar.
    /// </summary>
    [Collection("Editor")]
    public class EditorJanelaTests
    {
        /// <summary>
        /// Points the current directory at the test assembly's folder before the product is looked
        /// up and the editor built, so both run from the same folder whichever runner started the
        /// tests; EditorTeste.Novo then builds and shows the editor.
        /// </summary>
        internal static FormEditorEtiquetas Abrir(string referencia)
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(EditorJanelaTests).Assembly.Location);
            return EditorTeste.Novo(Program.ObterProduto(referencia));
        }

        /// <summary>
        /// Closing an unsaved design asks "O arquivo atual não está salvo…" in a modal message box
        /// that nothing here would answer; setting ArquivoSalvo first lets Close go straight
        /// through.
        /// </summary>
        private static void Fechar(FormEditorEtiquetas editor)
        {
            editor.ArquivoSalvo = true;
            editor.Close();
        }

        /// <summary>
        /// Builds a left-button event at a fraction of the board's size, e.g. x = 0.3 on a
        /// 500-pixel-wide board gives 150 (the cast truncates), and invokes the protected Control
        /// method named by evento, so the board reacts as to real input without a pointer or focus.
        /// </summary>
        private static void Mouse(DrawingBoard board, string evento, float x, float y)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)(board.Width * x), (int)(board.Height * y), 0);
            typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(board, new object[] { e });
        }

        /// <summary>
        /// Picks a tool (its button handler, or a shapes menu entry "mnu...") and drags on the board.
        /// </summary>
        private static T Desenhar<T>(FormEditorEtiquetas editor, string ferramenta) where T : ShapeElement
        {
            // Names starting with "mnu" are fields of the shapes menu on the tools panel: the
            // menu's ItemClicked handler gets that item, as a click in the drop-down would. Any
            // other name is a Click handler called directly with a null sender.
            if (ferramenta.StartsWith("mnu"))
                EditorTeste.Chamar(editor.Ferramentas, "mnuFormas_ItemClicked", null,
                    new ToolStripItemClickedEventArgs(EditorTeste.Campo<ToolStripItem>(editor.Ferramentas, ferramenta)));
            else
                EditorTeste.Chamar(editor.Ferramentas, ferramenta, null, EventArgs.Empty);
            DrawingBoard board = editor.AreaDesenho.Desenho;
            // The drag runs from 30% to 50% of the board through a move at 40%, so the new shape
            // covers a non-empty area.
            Mouse(board, "OnMouseDown", 0.3f, 0.3f);
            Mouse(board, "OnMouseMove", 0.4f, 0.4f);
            Mouse(board, "OnMouseUp", 0.5f, 0.5f);
            // The new shape is expected at the end of the shape list; IsType fails the test if the
            // tool drew another type, and returns the shape typed as T.
            return Assert.IsType<T>(board.ShapeManager.Shapes.Last());
        }

        /// <summary>
        /// Sets the selection on the shape manager directly, as a click on the shape would; the
        /// properties panel follows it, as the Grupo checks show. Returning the shape lets a draw
        /// and a select chain in one expression.
        /// </summary>
        private static T Selecionar<T>(FormEditorEtiquetas editor, T forma) where T : ShapeElement
        {
            editor.AreaDesenho.Desenho.ShapeManager.SelectedElement = forma;
            return forma;
        }

        private static void Acao(object alvo, string handler, object argumento = null)
        {
            EditorTeste.Chamar(alvo, handler, null, argumento ?? EventArgs.Empty);
        }

        /// <summary>
        /// The menu item itself is passed as sender, so the handler gets the same object a real
        /// click would give it.
        /// </summary>
        private static void Menu(object alvo, string item)
        {
            EditorTeste.Chamar(alvo, item + "_Click", EditorTeste.Campo<ToolStripMenuItem>(alvo, item), EventArgs.Empty);
        }

        /// <summary>
        /// Campo walks up the class chain to find the named group control. The panel shows only the
        /// groups that fit the selected shape, so Visible tells which kind of shape the panel took.
        /// </summary>
        private static bool Grupo(PropriedadesBase painel, string nome)
        {
            return EditorTeste.Campo<Control>(painel, nome).Visible;
        }

        [Fact]
        public void AbreComFaixaPaineisEContornoDoProduto()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            Ribbon faixa = EditorTeste.Campo<Ribbon>(editor, "ribbon1");
            // DADOS stays hidden on a fresh design, and Desfazer is hidden while there is nothing
            // to undo.
            Assert.Equal(new[] { "ARQUIVO:True", "VISUALIZAR:True", "DADOS:False" }, faixa.Tabs.Select(t => t.Text + ":" + t.Visible));
            Assert.False(EditorTeste.Campo<RibbonButton>(editor, "rbbDesfazer").Visible);
            Assert.Equal(new[] { DockState.DockLeft, DockState.DockRight, DockState.DockRight, DockState.Document },
                new[] { editor.Ferramentas.DockState, editor.Propriedades.DockState, editor.Etiquetas.DockState, editor.AreaDesenho.DockState });
            Assert.Equal(new Size(63, 38), editor.AreaDesenho.Desenho.Etiqueta.Dimensoes);
            Assert.Equal("Código: A4-3X7", editor.AreaDesenho.lblProduto.Text);
            // One thumbnail for each label on the product's sheet.
            Assert.Equal(21, editor.Etiquetas.MiniEtiquetas.Count);
            Fechar(editor);
        }

        [Fact]
        public void ProdutoDeLivroMostraAsSeisPartes()
        {
            FormEditorEtiquetas editor = Abrir("CD-LIVRO");
            FlowLayoutPanel todas = EditorTeste.Campo<FlowLayoutPanel>(editor.Etiquetas, "flowTodas");
            Assert.Equal(6, todas.Controls.Count);
            // Each of the six part buttons must lie fully inside the flow panel's client area, so
            // none is clipped.
            Assert.All(todas.Controls.Cast<Control>(), c => Assert.True(todas.ClientRectangle.Contains(c.Bounds)));
            Assert.True(((RoundButton)todas.Controls[0]).CD && ((RoundButton)todas.Controls[5]).CD);
            Assert.Equal(DrawingBoard2.TipoForma.LivroDuplo, editor.AreaDesenho.Desenho.TipoForma);
            Assert.Equal(120, editor.AreaDesenho.Desenho.Etiqueta.Dimensoes.Height);
            // The "Uma" tab starts on part 0, and the board on that part's shape.
            EditorTeste.Campo<TabControl>(editor.Etiquetas, "tabEtiquetas").SelectedTab = EditorTeste.Campo<TabPage>(editor.Etiquetas, "tabUma");
            // Zero means the board is showing part 0.
            Assert.Equal(0, EditorTeste.Campo<int>(editor.AreaDesenho.Desenho, "_indiceCD"));
            Fechar(editor);
        }

        [Fact]
        public void CadaFerramentaEEntradaDoMenuDesenhaSuaForma()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            Desenhar<Line>(editor, "btnLinha_Click");
            Desenhar<SimpleTextBox>(editor, "btnTextoSimples_Click");
            Desenhar<RichTextBoxShape>(editor, "btnTexto_Click");
            Desenhar<DataBindTextBoxShape>(editor, "btnDataBind_Click");
            Desenhar<BarCodeShape>(editor, "btnCodigoBarras_Click");
            Desenhar<DrawingBoard2.Shapes.QRCode>(editor, "btnQRCode_Click");
            Desenhar<SequentialNumber>(editor, "btnNumeroSequencial_Click");
            Desenhar<Ellipse>(editor, "btnElipse_Click");
            // The five-point star tool is the handler named button1_Click.
            Desenhar<Star>(editor, "button1_Click");
            Desenhar<FourPointStar>(editor, "btnEstrela4Pontas_Click");
            // This button is the face of the shapes menu: its ImageIndex follows the last entry
            // used, 0 after the rectangle and 3 after the four-point star.
            Button formas = EditorTeste.Campo<Button>(editor.Ferramentas, "btnRetangulo");
            Desenhar<RoundedRect>(editor, "mnuRetangulo");
            Assert.Equal(0, formas.ImageIndex);
            Desenhar<Ellipse>(editor, "mnuElipse");
            Desenhar<Star>(editor, "mnuEstrela5Pontas");
            Desenhar<FourPointStar>(editor, "mnuEstrela4Pontas");
            Assert.Equal(3, formas.ImageIndex);
            // Ten tool buttons plus four menu entries give 14 shapes, none replaced.
            Assert.Equal(14, editor.AreaDesenho.Desenho.ShapeManager.Shapes.Count);
            Fechar(editor);
        }

        [Fact]
        public void PainelDePropriedadesEditaAFormaSelecionada()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            // The properties panel is the first control of the Propriedades dock.
            PropriedadesBase p = (PropriedadesBase)editor.Propriedades.Controls[0];
            // The ellipse drawn first gives the rectangle a neighbour, so send-to-back and
            // bring-to-front later give different first and last shapes.
            Desenhar<Ellipse>(editor, "btnElipse_Click");
            RoundedRect r = Selecionar(editor, Desenhar<RoundedRect>(editor, "mnuRetangulo"));
            Assert.True(Grupo(p, "grupoContorno") && Grupo(p, "grupoPreenchimento") && !Grupo(p, "grupoTexto"));
            // The width entry is expected to give PenWidth 3, the dash entry DashStyle.Dash.
            Menu(p, "ptToolStripMenuItem2");
            Menu(p, "traçosToolStripMenuItem");
            Acao(p, "selCorContorno_ColorSelected", new ColorSelectedArg(Color.Red));
            Assert.Equal(new object[] { 3, DashStyle.Dash, Color.Red.ToArgb() }, new object[] { r.PenWidth, r.DashStyle, r.PenColor.ToArgb() });
            // Set to true only to prove that the next edit clears it.
            editor.ArquivoSalvo = true;
            Menu(p, "semContornoToolStripMenuItem");
            Assert.False(r.ShowBorder || editor.ArquivoSalvo);
            // Solid fill takes the plain colour; the gradient entry then turns on UseGradientColor
            // and a second colour, and "sem preenchimento" switches fill off.
            Menu(p, "selSolida");
            Acao(p, "selCorPreenchimento_ColorSelected", new ColorSelectedArg(Color.Blue));
            Assert.True(r.FillEnabled && !r.UseGradientColor && r.FillColor.ToArgb() == Color.Blue.ToArgb());
            Menu(p, "selGradiente");
            Acao(p, "selCorPreenchimentoGradiente_ColorSelected", new ColorSelectedArg(Color.Yellow));
            Assert.True(r.UseGradientColor && r.GradientColor.ToArgb() == Color.Yellow.ToArgb());
            Menu(p, "selSemPreenchimento");
            Assert.False(r.FillEnabled);
            // Rotating right sets 90°; the reset runs before the order buttons, and the 0° check
            // at the end shows it held.
            Acao(p, "btnRotacionarDireita_Click");
            Assert.Equal(90f, r.Rotation);
            Acao(p, "btnResetarRotacao_Click");
            Acao(p, "btnEnviarTras_Click");
            Assert.Same(r, editor.AreaDesenho.Desenho.ShapeManager.Shapes.First());
            Acao(p, "btnTrazerFrente_Click");
            Assert.Same(r, editor.AreaDesenho.Desenho.ShapeManager.Shapes.Last());
            Assert.Equal(0f, r.Rotation);

            SimpleTextBox t = Selecionar(editor, Desenhar<SimpleTextBox>(editor, "btnTextoSimples_Click"));
            Assert.True(Grupo(p, "grupoTexto"));
            EditorTeste.Campo<TextBox>(p, "txtTexto").Text = "Olá";
            Acao(p, "selNegrito_Click");
            Acao(p, "btnAlinharCentro_Click");
            Acao(p, "btnCorTexto_ColorSelected", new ColorSelectedArg(Color.Green));
            EditorTeste.Campo<ToolStripComboBox>(p, "selFontSize").Text = "20";
            Acao(p, "selFontSize_SelectedIndexChanged");
            Assert.Equal(new object[] { "Olá", true, StringAlignment.Center, Color.Green.ToArgb(), 20f },
                new object[] { t.Text, t.Font.Bold, t.TextAlignment, t.FontColor.ToArgb(), t.Font.Size });

            SequentialNumber n = Selecionar(editor, Desenhar<SequentialNumber>(editor, "btnNumeroSequencial_Click"));
            // The end goes in first, so the start of 5 never lies above it and neither value is
            // pushed by the rule checked below.
            p.txtFinal.Value = 90;
            p.txtInicial.Value = 5;
            EditorTeste.Campo<NumericUpDown>(p, "txtIncremento").Value = 2;
            EditorTeste.Campo<TextBox>(p, "txtPrefixo").Text = "N-";
            EditorTeste.Campo<TextBox>(p, "txtSulfixo").Text = "/A";
            EditorTeste.Campo<CheckBox>(p, "chkPadLeft").Checked = true;
            EditorTeste.Campo<NumericUpDown>(p, "txtQtdCaracteres").Value = 4;
            Assert.Equal(new object[] { 5, 90, 2, "N-", "/A", true, 4 },
                new object[] { n.StartNumber, n.EndNumber, n.Increment, n.Prefix, n.Suffix, n.PadLeft, n.PadLeftLenght });
            // A start above the end moves the end, an end below the start moves the start.
            p.txtInicial.Value = 95;
            // A start of 95 above the end of 90 pushes the end to start + 1, giving 96.
            Assert.Equal(new[] { 95, 96 }, new[] { n.StartNumber, n.EndNumber });
            p.txtFinal.Value = 50;
            // An end of 50 below the start of 95 pulls the start to end − 1, giving 49.
            Assert.Equal(new[] { 49, 50 }, new[] { n.StartNumber, n.EndNumber });
            // Selecting a sequence that starts above the shown end keeps its own end.
            SequentialNumber m = new SequentialNumber { StartNumber = 300, EndNumber = 400 };
            // Added straight to the list, not drawn, so the shape arrives with its own 300–400
            // range when selected.
            editor.AreaDesenho.Desenho.ShapeManager.Shapes.Add(m);
            Selecionar(editor, m);
            Assert.Equal(new[] { 300, 400, 400 }, new[] { m.StartNumber, m.EndNumber, (int)p.txtFinal.Value });

            BarCodeShape c = Selecionar(editor, Desenhar<BarCodeShape>(editor, "btnCodigoBarras_Click"));
            p.ddlTipo.SelectedItem = "EAN-13";
            // The caption flag is flipped from its current value, so the check sees a change
            // whatever the default is.
            p.chkLegenda.Checked = !c.Legenda;
            Assert.Equal(BarcodeLib.TYPE.EAN13, c.Tipo);
            Assert.Equal(p.chkLegenda.Checked, c.Legenda);

            // A unique file name keeps runs apart; the 4×4 PNG goes into the temp image folder,
            // where the ImageBox is given it by name.
            string nome = "janela_" + Guid.NewGuid().ToString("N") + ".png";
            Directory.CreateDirectory(Pastas.PastaImagensTemp);
            using (Bitmap bmp = new Bitmap(4, 4))
                bmp.Save(Pastas.PastaImagensTemp + nome, System.Drawing.Imaging.ImageFormat.Png);
            ImageBox i = new ImageBox { NomeImagem = nome, X = 5, Y = 5, Width = 20, Height = 10 };
            editor.AreaDesenho.Desenho.ShapeManager.Shapes.Add(i);
            Selecionar(editor, i);
            Assert.True(Grupo(p, "grpImagem"));
            EditorTeste.Campo<TrackBar>(p, "tckTransparencia").Value = 40;
            // The slider value is applied only through the Scroll handler: 40 becomes a
            // Transparency of 0.4.
            Acao(p, "tckTransparencia_Scroll");
            EditorTeste.Campo<CheckBox>(p, "chkManterProporções").Checked = true;
            // As a background image the picture takes the label's 63 × 38 size, moves to the front
            // of the shape list, and the panel shows the label group instead of the contour group.
            p.chkUtilizarImagemFundo.Checked = true;
            Assert.Equal(new object[] { 0.4f, true, true, 63, 38 },
                new object[] { i.Transparency, i.ManterProporcoes, i.IsBackground, i.EtiquetaComprimento, i.EtiquetaAltura });
            Assert.Same(i, editor.AreaDesenho.Desenho.ShapeManager.Shapes.First());
            Assert.True(Grupo(p, "grupoEtiqueta") && !Grupo(p, "grupoContorno"));
            Fechar(editor);
        }

        [Fact]
        public void PainelDeEtiquetasTodasUmaMiniaturasEClonar()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            FormEtiquetas painel = editor.Etiquetas;
            TabControl abas = EditorTeste.Campo<TabControl>(painel, "tabEtiquetas");
            Desenhar<Line>(editor, "btnLinha_Click");
            abas.SelectedTab = EditorTeste.Campo<TabPage>(painel, "tabUma");
            // Switching to the "Uma" tab stores the shared design, which now holds the line; every
            // thumbnail is rendered.
            Assert.Contains("<Line", painel.EtiquetaTodasEditada.Xml);
            Assert.All(painel.MiniEtiquetas, e => Assert.NotNull(e.Image));

            // Label 4 is chosen, an ellipse is drawn on it, then label 0 is chosen: label 4 keeps
            // the ellipse, label 0 has no design of its own, and the board shows only the shared
            // line.
            EditorTeste.Chamar(painel, "miniEtiquetas_Click", painel.MiniEtiquetas[4], EventArgs.Empty);
            Desenhar<Ellipse>(editor, "btnElipse_Click");
            EditorTeste.Chamar(painel, "miniEtiquetas_Click", painel.MiniEtiquetas[0], EventArgs.Empty);
            Assert.Contains("<Ellipse", painel.MiniEtiquetas[4].Xml);
            Assert.True(string.IsNullOrEmpty(painel.MiniEtiquetas[0].Xml));
            Assert.IsType<Line>(Assert.Single(editor.AreaDesenho.Desenho.ShapeManager.Shapes));

            EditorTeste.Chamar(painel, "miniEtiquetas_Click", painel.MiniEtiquetas[4], EventArgs.Empty);
            // Clonar takes the current label (4) as source and waits for the next thumbnail click
            // as the destination.
            Acao(painel, "btnClonar_Click");
            Assert.Equal("Selecione a etiqueta destino", editor.Mensagem);
            EditorTeste.Chamar(painel, "miniEtiquetas_Click", painel.MiniEtiquetas[7], EventArgs.Empty);
            Assert.Equal(painel.MiniEtiquetas[4].Xml, painel.MiniEtiquetas[7].Xml);
            // Label 7 now shows the two shapes label 4 held: the shared line and the ellipse.
            Assert.Equal(2, editor.AreaDesenho.Desenho.ShapeManager.Shapes.Count);

            abas.SelectedTab = EditorTeste.Campo<TabPage>(painel, "tabTodas");
            // Back on the "Todas" tab the board shows the shared design again.
            Assert.IsType<Line>(Assert.Single(editor.AreaDesenho.Desenho.ShapeManager.Shapes));
            Fechar(editor);
        }

        [Fact]
        public void BotoesDeZoom()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            DrawingBoard board = editor.AreaDesenho.Desenho;
            // The zoom the editor chose on opening, before any button.
            float ajustado = board.Zoom;
            EditorTeste.Clicar(editor, "btnZoomMais_Click");
            // Zoom in multiplies by 1.25 and zoom out divides back, to three decimals.
            Assert.Equal(ajustado * 1.25f, board.Zoom, 3);
            EditorTeste.Clicar(editor, "btnZoomMenos_Click");
            Assert.Equal(ajustado, board.Zoom, 3);
            EditorTeste.Clicar(editor, "btnZoom100_Click");
            Assert.Equal(1f, board.Zoom);
            EditorTeste.Clicar(editor, "btnZoomEtiqueta_Click");
            using (Graphics g = board.CreateGraphics())
                Assert.InRange(63 * board.Zoom * g.DpiX / 25.4f, editor.AreaDesenho.Width / 2f, editor.AreaDesenho.Width);
            Fechar(editor);
        }

        /// <summary>
        /// The Editar buttons, and their keys (Ctrl+X, Ctrl+C, Ctrl+V, Delete, Ctrl+Z) on the focused board.
        /// </summary>
        [Fact]
        public void RecortarCopiarColarExcluirEDesfazer()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            DrawingBoard2.ShapeManager formas = editor.AreaDesenho.Desenho.ShapeManager;
            // Keys go to the form's OnKeyDown, which handles the editor shortcuts.
            Action<Keys> tecla = k => EditorTeste.Chamar(editor, "OnKeyDown", new KeyEventArgs(k));
            RoundedRect r = Selecionar(editor, Desenhar<RoundedRect>(editor, "mnuRetangulo"));
            // Drawing leaves the board focused, which is what lets the shortcuts act on shapes.
            Assert.True(editor.AreaDesenho.Desenho.Focused);
            tecla(Keys.Control | Keys.C);
            tecla(Keys.Control | Keys.V);
            Assert.NotSame(r, Assert.IsType<RoundedRect>(formas.Shapes[1]));
            // The paste leaves its copy selected, so Delete removes the copy and r stays.
            tecla(Keys.Delete);
            Assert.Same(r, Assert.Single(formas.Shapes));
            tecla(Keys.Control | Keys.Z);
            Assert.Equal(2, formas.Shapes.Count);
            Selecionar(editor, formas.Shapes[1]);
            // Deletes the restored copy from the ribbon; cutting r then empties the board, and
            // Ctrl+V puts the cut shape back.
            EditorTeste.Clicar(editor, "rbpDelete_Click");
            Selecionar(editor, formas.Shapes[0]);
            EditorTeste.Clicar(editor, "rbbRecortar_Click");
            Assert.Empty(formas.Shapes);
            tecla(Keys.Control | Keys.V);
            Assert.IsType<RoundedRect>(Assert.Single(formas.Shapes));
            // Desfazer undoes that paste, so the board is empty again.
            EditorTeste.Clicar(editor, "rbbDesfazer_Click");
            Assert.Empty(formas.Shapes);

            // A text box of the properties panel keeps its own keys.
            Selecionar(editor, Desenhar<SimpleTextBox>(editor, "btnTextoSimples_Click"));
            // With the text box focused, Delete edits the text and no shape is removed.
            EditorTeste.Campo<TextBox>(editor.Propriedades.Controls[0], "txtTexto").Focus();
            tecla(Keys.Delete);
            Assert.Single(formas.Shapes);
            Fechar(editor);
        }

        [Fact]
        public void CaixasDeExibirEscondemEMostramOsPaineis()
        {
            FormEditorEtiquetas editor = Abrir("A4-3X7");
            // In the order of ribbonCheckBox1, 2 and 3.
            DockContent[] paineis = { editor.Ferramentas, editor.Etiquetas, editor.Propriedades };
            for (int i = 0; i < 3; i++)
            {
                RibbonCheckBox caixa = EditorTeste.Campo<RibbonCheckBox>(editor, "ribbonCheckBox" + (i + 1));
                foreach (bool marcada in new[] { false, true })
                {
                    // The handler reads Checked, so it is set before the handler runs: unchecked
                    // hides the panel, checked shows it again.
                    caixa.Checked = marcada;
                    EditorTeste.Clicar(editor, "ribbonCheckBox" + (i + 1) + "_CheckBoxCheckChanged");
                    Assert.Equal(!marcada, paineis[i].IsHidden);
                }
            }
            // Hiding and showing keeps the same panel instances on the editor.
            Assert.Equal(paineis, new DockContent[] { editor.Ferramentas, editor.Etiquetas, editor.Propriedades });
            Fechar(editor);
        }

        [Fact]
        public void VoltarFechaOEditorERestauraAJanelaPai()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(EditorJanelaTests).Assembly.Location);
            using (Form pai = new Form())
            {
                FormEditorEtiquetas editor = new FormEditorEtiquetas(Program.ObterProduto(null), null, pai);
                editor.Show();
                // Saved, so Voltar closes without the unsaved-changes question.
                editor.ArquivoSalvo = true;
                EditorTeste.Clicar(editor, "btnVoltar_Click");
                Assert.True(editor.IsDisposed);
                // Closing the editor disposes it and brings the parent window back maximized.
                Assert.Equal(FormWindowState.Maximized, pai.WindowState);
            }
        }
    }
}
