/*
 * A property panel for the drawing board: it shows the group boxes that fit the selected shape and
 * writes each edit straight back into that shape. CarregarFerramentas is the entry point. It
 * stores the shape in _forma, hides every group except "Etiqueta", then shows and fills the groups
 * that apply. Every event handler afterwards reads or changes _forma and then asks the board to
 * repaint. The handlers reach the board through ParentForm cast to FormPropriedades and its Pai,
 * so the control must sit inside that form. The Desenho property must be set before the
 * background-image code runs, because that code walks _desenho's shapes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarcodeLib;
using DrawingBoard2.Forms;
using DrawingBoard2.Helpers;
using DrawingBoard2.Shapes;
using Ralroto.Etiquetas.Win;
using Ralroto.Etiquetas.Win.Properties;
using ExHtmlEditor.ColorPicker;

namespace Ralroto.Etiquetas.Win.ControlesPropriedades
{
    public partial class PropriedadesBase : UserControl
    {
        #region Layout

        /// <summary>
        /// The shape being edited. It is null before the first load, when nothing is selected, and
        /// after the background checkbox clears it. Several handlers cast it directly without a
        /// type test, so they rely on CarregarFerramentas having shown their group only for the
        /// matching shape type.
        /// </summary>
        protected DrawingBoard2.Shapes.ShapeElement _forma = null;

        /// <summary>
        /// Only builds the designer controls; the panel does nothing useful until
        /// CarregarFerramentas supplies a shape.
        /// </summary>
        public PropriedadesBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Later visibility assignments override earlier ones, so the order of the blocks decides
        /// what the user finally sees. With null it only refreshes the background checkbox. A
        /// DataBindTextBoxShape fills the "Dados" group and returns early. A RichTextBoxShape gets
        /// only its own group. Every other shape passes through the Contorno and Preenchimento
        /// blocks, then through the type blocks below them.
        /// </summary>
        public void CarregarFerramentas(DrawingBoard2.Shapes.ShapeElement forma)
        {
            // Assigned first because some values set below (txtTexto.Text, txtCantos.Text,
            // NumericUpDown values, CheckBox states) raise their change handlers. Those handlers
            // write into _forma, so it must already point at the new shape. Otherwise the old
            // shape's handlers would receive the new shape's values.
            _forma = forma;
            // Start from a blank panel so that each path only has to turn on the groups it needs.
            this.grupoEtiqueta.Visible = true;
            this.grupoContorno.Visible = false;
            this.grupoDataBind.Visible = false;
            this.grupoOutros.Visible = false;
            this.grupoPreenchimento.Visible = false;
            this.grupoSequencial.Visible = false;
            this.grupoTexto.Visible = false;
            this.grupoTipoCodBarra.Visible = false;
            this.grupoRichTextBox.Visible = false;
            this.grpImagem.Visible = false;
            // No selection: scan the board for an ImageBox marked as background. This loop only
            // ever ticks the box and never unticks it, so a tick already present stays.
            if (forma == null)
            {
                // Reads _desenho, so the Desenho property must have been assigned by the host
                // before a null load.
                foreach (DrawingBoard2.Shapes.ShapeElement shape in _desenho.ShapeManager.Shapes)
                {
                    if (shape is DrawingBoard2.Shapes.ImageBox)
                    {
                        if (((DrawingBoard2.Shapes.ImageBox)shape).IsBackground)
                            chkUtilizarImagemFundo.Checked = true;
                    }
                }
                // With nothing selected, the box is usable only when a background already exists,
                // so the only action left is to turn the background off.
                chkUtilizarImagemFundo.Enabled = chkUtilizarImagemFundo.Checked;
                return;
            }
            // An ImageBox can become the background, so the box is enabled for it. For any other
            // shape it is enabled only while ticked, leaving only the option to untick it.
            if (_forma is DrawingBoard2.Shapes.ImageBox)
                chkUtilizarImagemFundo.Enabled = true;
            else
                chkUtilizarImagemFundo.Enabled = chkUtilizarImagemFundo.Checked;

            ((FormPropriedades)ParentForm).Pai.ExibeJanelaPropriedadesFerramentas();

            // Data-bound text uses its own toolbar set (selFontDB, btnNegritoDB and so on) rather
            // than the "Texto" group. The early return skips every general block below.
            if (forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                selFontDB.Text = dataBindTextBoxShape.Font.FontFamily.Name;
                // The size is shown with float formatting, so 12 gives "12" but 9.75 gives "9.75".
                // The size handlers parse with int.TryParse, so only whole sizes are accepted back
                // from this box.
                selFontSizeDB.Text = dataBindTextBoxShape.Font.Size.ToString();
                btnNegritoDB.Checked = dataBindTextBoxShape.Font.Bold;
                btnItalicoDB.Checked = dataBindTextBoxShape.Font.Italic;
                btnSublinhadoDB.Checked = dataBindTextBoxShape.Font.Underline;
                // Each alignment button is compared with one StringAlignment value: Near is left,
                // Center is centre and Far is right. This leaves exactly one of the three checked.
                btnEsquerdaDB.Checked = (dataBindTextBoxShape.TextAlignment == StringAlignment.Near);
                btnCentroDB.Checked = (dataBindTextBoxShape.TextAlignment == StringAlignment.Center);
                btnDireitaDB.Checked = (dataBindTextBoxShape.TextAlignment == StringAlignment.Far);
                btnCorDB.Color = dataBindTextBoxShape.FontColor;
                // cmbDataBind is a drop-down list, so the stored field is shown only if it matches
                // one of the columns loaded by CarregarColunasDataBind.
                cmbDataBind.Text = dataBindTextBoxShape.DataBindField;
                grupoDataBind.Visible = true;
                grupoTexto.Visible = false;
                grupoContorno.Visible = false;
                grupoOutros.Visible = false;
                grupoPreenchimento.Visible = false;
                grupoSequencial.Visible = false;
                grupoRichTextBox.Visible = false;
                grupoTipoCodBarra.Visible = false;
                return;
            }
            else
            {
                // General path. Everything is switched on first, then narrowed by type in the
                // lines that follow. For a Line, for example, fill is hidden by 1930 and text by
                // 1931, and the data group follows text, so it is hidden too.
                if (!(forma is DrawingBoard2.Shapes.RichTextBoxShape))
                {
                    grupoContorno.Visible = true;
                    grupoDataBind.Visible = true;
                    grupoOutros.Visible = true;
                    grupoPreenchimento.Visible = true;
                    grupoSequencial.Visible = true;
                    grupoTexto.Visible = true;
                    grupoRichTextBox.Visible = false;
                    btnRotacionarEsquerda.Visible = true;
                    btnRotacionarDireita.Visible = true;
                    btnResetarRotacao.Visible = true;
                    // These two are set again from the shape type a few lines down; the false here
                    // is the value kept for shapes that match none of those tests.
                    grupoSequencial.Visible = false;
                    grupoTexto.Visible = false;
                    // The barcode-type group is only meaningful for BarCodeShape.
                    grupoTipoCodBarra.Visible = forma is BarCodeShape;
                    // Lines and barcodes have no fill. QRCode and ImageBox hide the fill group
                    // again in their own blocks further down.
                    grupoPreenchimento.Visible = !(forma is Line) && !(forma is BarCodeShape);
                    // Only these three shapes use the shared txtTexto box. txtTexto_TextChanged
                    // routes its text to the property each of them uses.
                    grupoTexto.Visible = forma is SimpleTextBox || forma is BarCodeShape || forma is QRCode;
                    grupoDataBind.Visible = grupoTexto.Visible;

                    // The text box row sits near the top of the group. The font toolbars start at
                    // y 49 and y 83, so a height of 52 shows only the text field for barcodes and
                    // QR codes, while 118 shows every row.
                    if ((forma is BarCodeShape || forma is QRCode))
                        grupoTexto.Height = 52;
                    else
                        grupoTexto.Height = 118;

                    // The corner-radius field applies only to RoundedRect. Writing its Text raises
                    // txtCantos_TextChanged, which stores the same ArcsWidth back and repaints.
                    if (!(forma is RoundedRect))
                    {
                        txtCantos.Visible = false;
                        lblCantos.Visible = false;
                    }
                    else
                    {
                        txtCantos.Visible = true;
                        lblCantos.Visible = true;
                        txtCantos.Text = ((RoundedRect)_forma).ArcsWidth.ToString();
                    }

                    // Sequence settings appear only for SequentialNumber, independent of what the
                    // text group decided above.
                    grupoSequencial.Visible = forma is SequentialNumber;

                    #region Contorno

                    // Each thickness item's Tag holds "1" to "5" and is compared with PenWidth as
                    // text. A width with no matching Tag, such as 6, leaves every item unchecked.
                    foreach (ToolStripMenuItem mnuButton in btnEspessura.DropDownItems)
                    {
                        mnuButton.Checked = false;
                        if (mnuButton.Tag.ToString() == _forma.PenWidth.ToString())
                            mnuButton.Checked = true;
                    }
                    // Clear all style items so that only the one matching the shape is checked
                    // afterwards.
                    foreach (ToolStripMenuItem mnuButton in selEstiloLinha.DropDownItems)
                        mnuButton.Checked = false;
                    // A hidden border always shows as "Sem Contorno", whatever DashStyle still
                    // holds. The style items set ShowBorder back to true when picked.
                    if (!_forma.ShowBorder)
                        semContornoToolStripMenuItem.Checked = true;
                    else
                    {
                        switch (_forma.DashStyle)
                        {
                            case DashStyle.Dash:
                                traçosToolStripMenuItem.Checked = true;
                                break;

                            case DashStyle.DashDot:
                                pontoTraçoToolStripMenuItem.Checked = true;
                                break;

                            case DashStyle.Dot:
                                pontosToolStripMenuItem.Checked = true;
                                break;

                            case DashStyle.Solid:
                                sólidaToolStripMenuItem.Checked = true;
                                break;

                            // Styles outside the four offered, such as DashDotDot or Custom, are
                            // shown as "Sem Contorno" even while the border is on.
                            default:
                                semContornoToolStripMenuItem.Checked = true;
                                break;
                        }
                    }
                    // The outline picker starts on the shape's pen colour, so a click on the
                    // button's main part keeps it unless another colour is chosen.
                    selCorContorno.Color = _forma.PenColor;

                    #endregion Contorno

                    #region Preenchimento

                    // Gradient takes precedence: the "Gradiente" item is checked whenever
                    // UseGradientColor is set, whatever FillEnabled holds. Otherwise FillEnabled
                    // chooses between "Sem Preenchimento" and "Cor Sólida".
                    if (_forma.UseGradientColor)
                        selGradiente.Checked = true;
                    else
                    {
                        selSemPreenchimento.Checked = !forma.FillEnabled;
                        selSolida.Checked = forma.FillEnabled;
                    }

                    selCorPreenchimento.Color = _forma.FillColor;
                    // The second colour picker is visible only in gradient mode, matching what the
                    // three fill-style handlers do.
                    selCorPreenchimentoGradiente.Visible = _forma.UseGradientColor;
                    selCorPreenchimentoGradiente.Color = _forma.GradientColor;

                    #endregion Preenchimento

                    #region SimpleTextBoxShape

                    // Loading the text box values raises txtTexto_TextChanged and
                    // chkExibirContornos_CheckedChanged whenever the shown value differs. Those
                    // handlers store the same values back into the shape and repaint.
                    if (_forma is SimpleTextBox)
                    {
                        SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                        // The text is assigned before the font controls, so the repaint it may
                        // trigger already uses the current shape.
                        txtTexto.Text = simpleTextBoxShape.Text;
                        selFont.Text = simpleTextBoxShape.Font.FontFamily.Name;
                        selFontSize.Text = simpleTextBoxShape.Font.Size.ToString();
                        // The style buttons use CheckOnClick, and their handlers flip the font bit
                        // with XOR. Loading their state from the font here keeps button and font
                        // in step.
                        selNegrito.Checked = simpleTextBoxShape.Font.Bold;
                        btnItalico.Checked = simpleTextBoxShape.Font.Italic;
                        btnSublinhado.Checked = simpleTextBoxShape.Font.Underline;
                        chkExibirContornos.Checked = simpleTextBoxShape.ShowBorder;
                        btnAlinharEsquerda.Checked = (simpleTextBoxShape.TextAlignment == StringAlignment.Near);
                        btnAlinharCentro.Checked = (simpleTextBoxShape.TextAlignment == StringAlignment.Center);
                        btnAlinharDireita.Checked = (simpleTextBoxShape.TextAlignment == StringAlignment.Far);
                        btnCorTexto.Color = simpleTextBoxShape.FontColor;
                        grupoDataBind.Visible = false;
                    }

                    #endregion SimpleTextBoxShape

                    #region SequentialNumber

                    // txtInicial, txtFinal and the other sequence controls raise ValueChanged
                    // handlers that write straight into this shape. Loading them therefore also
                    // re-stores the values the shape already has.
                    if (_forma is SequentialNumber)
                    {
                        SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                        // The end is read first: a start above the end still shown moves that end,
                        // and the handler stores the moved end into this shape.
                        int final = sequentialNumber.EndNumber;
                        txtInicial.Value = sequentialNumber.StartNumber;
                        txtFinal.Value = final;
                        txtIncremento.Value = sequentialNumber.Increment;
                        txtPrefixo.Text = sequentialNumber.Prefix;
                        txtSulfixo.Text = sequentialNumber.Suffix;
                        // Setting Checked raises chkPadLeft_CheckedChanged only when the state
                        // changes; that handler also shows or hides the character-count controls.
                        chkPadLeft.Checked = sequentialNumber.PadLeft;
                        txtQtdCaracteres.Value = sequentialNumber.PadLeftLenght;
                        selFontSeq.Text = sequentialNumber.Font.FontFamily.Name;
                        selFontSizeSeq.Text = sequentialNumber.Font.Size.ToString();
                        btnNegritoSeq.Checked = sequentialNumber.Font.Bold;
                        btnItalicoSeq.Checked = sequentialNumber.Font.Italic;
                        btnSublinhadoSeq.Checked = sequentialNumber.Font.Underline;
                        btnEsquerdaSeq.Checked = (sequentialNumber.TextAlignment == StringAlignment.Near);
                        btnCentroSeq.Checked = (sequentialNumber.TextAlignment == StringAlignment.Center);
                        btnDireitaSeq.Checked = (sequentialNumber.TextAlignment == StringAlignment.Far);
                        selCorSeq.Color = sequentialNumber.FontColor;
                    }

                    #endregion SequentialNumber

                    #region BarCodeShape

                    // Barcodes reuse txtTexto for their content, and their rotation buttons are
                    // hidden.
                    if (_forma is BarCodeShape)
                    {
                        BarCodeShape barCodeShape = (BarCodeShape)_forma;
                        txtTexto.Text = barCodeShape.Texto;
                        chkLegenda.Checked = barCodeShape.Legenda;
                        // UNSPECIFIED leaves the list as it was. Otherwise the type's list text is
                        // written to ddlTipo.Text, which selects that item and can raise
                        // ddlTipo_SelectedIndexChanged, storing the same type back.
                        if (barCodeShape.Tipo != TYPE.UNSPECIFIED)
                            ddlTipo.Text = BarCodeTypeToString(barCodeShape.Tipo);
                        btnRotacionarEsquerda.Visible = false;
                        btnRotacionarDireita.Visible = false;
                        btnResetarRotacao.Visible = false;
                        grupoDataBind.Visible = false;
                        grupoPreenchimento.Visible = false;
                    }

                    #endregion BarCodeShape

                    #region QRCode

                    // QR codes get the same treatment as barcodes: shared text box, no rotation
                    // buttons, no fill and no data group.
                    if (_forma is QRCode)
                    {
                        QRCode qrCode = (QRCode)_forma;
                        txtTexto.Text = qrCode.Texto;
                        btnRotacionarEsquerda.Visible = false;
                        btnRotacionarDireita.Visible = false;
                        btnResetarRotacao.Visible = false;
                        grupoDataBind.Visible = false;
                        grupoPreenchimento.Visible = false;
                    }

                    #endregion QRCode

                    #region ImageBox

                    // ImageBox overrides the earlier decisions: it shows the image, position and
                    // outline groups and hides the others.
                    grpImagem.Visible = false;
                    if (_forma is ImageBox)
                    {
                        grpImagem.Visible = true;
                        grupoOutros.Visible = true;
                        grupoContorno.Visible = true;
                        grupoTexto.Visible = false;
                        grupoPreenchimento.Visible = false;
                        grupoSequencial.Visible = false;
                        grupoRichTextBox.Visible = false;
                        grupoTipoCodBarra.Visible = false;
                        // Transparency is stored as a fraction and the track bar runs from 0 to
                        // 100, so 0.35 becomes 35. The cast truncates, so 0.357 also becomes 35. A
                        // value outside 0 to 1 would fall outside the bar's range, which TrackBar
                        // rejects with an exception.
                        tckTransparencia.Value = (int)(((ImageBox)_forma).Transparency * 100);
                        chkManterProporções.Checked = ((ImageBox)_forma).ManterProporcoes;
                    }

                    #endregion ImageBox

                    #region Line

                    // Lines keep every group chosen above but lose the three rotation buttons.
                    if (_forma is Line)
                    {
                        btnRotacionarEsquerda.Visible = false;
                        btnRotacionarDireita.Visible = false;
                        btnResetarRotacao.Visible = false;
                    }

                    #endregion Line
                }
                else
                {
                    // Rich text shapes are edited through their own editor window, so only the
                    // "Texto" rich group with its border checkbox is shown.
                    grupoContorno.Visible = false;
                    grupoDataBind.Visible = false;
                    grupoOutros.Visible = false;
                    grupoPreenchimento.Visible = false;
                    grupoSequencial.Visible = false;
                    grupoTexto.Visible = false;
                    grupoTipoCodBarra.Visible = false;
                    grupoRichTextBox.Visible = true;
                    // This assignment raises chkRichExibirContorno_CheckedChanged when the state
                    // changes, which writes the same value back and repaints.
                    chkRichExibirContorno.Checked = (_forma as RichTextBoxShape).ShowBorder;
                }
            }
        }

        /// <summary>
        /// Replaces the data-field list with the text of each entry in the ribbon combo. It must
        /// run before CarregarFerramentas for a stored field to be found in cmbDataBind.
        /// </summary>
        public void CarregarColunasDataBind(RibbonComboBox comboColunas)
        {
            cmbDataBind.Items.Clear();
            // The foreach casts each drop-down entry to RibbonLabel, so the ribbon combo may
            // contain only labels.
            foreach (RibbonLabel label in comboColunas.DropDownItems)
            {
                cmbDataBind.Items.Add(label.Text);
            }
        }

        /// <summary>
        /// The three fill styles map to two flags: none is (FillEnabled false, UseGradientColor
        /// false), solid is (true, false) and gradient is (true, true). CheckarControles keeps
        /// exactly one of the three menu items checked.
        /// </summary>
        private void selSemPreenchimento_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            selCorPreenchimentoGradiente.Visible = false;
            _forma.FillEnabled = false;
            _forma.UseGradientColor = false;
            Redesenhar();
        }

        /// <summary>
        /// Solid fill hides the second colour picker; FillColor from the first picker is the only
        /// colour used.
        /// </summary>
        private void selSolida_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            selCorPreenchimentoGradiente.Visible = false;
            _forma.FillEnabled = true;
            _forma.UseGradientColor = false;
            Redesenhar();
        }

        /// <summary>
        /// Gradient shows the second picker, whose colour goes to GradientColor; the first picker
        /// still sets FillColor.
        /// </summary>
        private void selGradiente_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            selCorPreenchimentoGradiente.Visible = true;
            _forma.FillEnabled = true;
            _forma.UseGradientColor = true;
            Redesenhar();
        }

        /// <summary>
        /// The fill colour is stored whatever the fill style is, so it is kept for when fill is
        /// turned on later.
        /// </summary>
        private void selCorPreenchimento_ColorSelected(object sender, ColorSelectedArg e)
        {
            _forma.FillColor = e.Color;
            Redesenhar();
        }

        /// <summary>
        /// A click on the picker's main part while fill is off switches to solid fill, so the
        /// chosen colour becomes visible. This handler does not repaint on its own.
        /// </summary>
        private void selCorPreenchimento_Click(object sender, EventArgs e)
        {
            if (!_forma.FillEnabled && selSemPreenchimento.Checked)
            {
                selSemPreenchimento.Checked = false;
                selSolida.Checked = true;
                _forma.FillEnabled = true;
            }
        }

        /// <summary>
        /// Only the gradient's second colour changes here; the fill style flags are left alone.
        /// </summary>
        private void selCorPreenchimentoGradiente_ColorSelected(object sender, ColorSelectedArg e)
        {
            _forma.GradientColor = e.Color;
            Redesenhar();
        }

        /// <summary>
        /// Text that is not an integer, such as "" after clearing the field or "3a", is replaced by
        /// "0". That raises this handler again, which now parses 0 and stores ArcsWidth 0. Negative
        /// numbers parse and are stored as they are.
        /// </summary>
        private void txtCantos_TextChanged(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(txtCantos.Text, out num))
            {
                txtCantos.Text = "0";
            }
            else if (_forma is RoundedRect)
            {
                ((RoundedRect)_forma).ArcsWidth = num;
                Redesenhar();
            }
        }

        /// <summary>
        /// The five thickness items set PenWidth to 1 through 5, matching their Tag values so that
        /// CarregarFerramentas can find the right item again on the next load.
        /// </summary>
        private void ptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.PenWidth = 1;
            Redesenhar();
        }

        private void ptToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.PenWidth = 2;
            Redesenhar();
        }

        private void ptToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.PenWidth = 3;
            Redesenhar();
        }

        private void ptToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.PenWidth = 4;
            Redesenhar();
        }

        private void ptToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.PenWidth = 5;
            Redesenhar();
        }

        /// <summary>
        /// The outline colour goes to PenColor; border visibility and style are untouched.
        /// </summary>
        private void selCorContorno_ColorSelected(object sender, ColorSelectedArg e)
        {
            _forma.PenColor = e.Color;
            Redesenhar();
        }

        /// <summary>
        /// Only ShowBorder is cleared; DashStyle keeps its value, but CarregarFerramentas shows
        /// "Sem Contorno" whenever ShowBorder is false.
        /// </summary>
        private void semContornoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.ShowBorder = false;
            Redesenhar();
        }

        /// <summary>
        /// Each line-style item sets ShowBorder to true as well as DashStyle, which undoes an
        /// earlier "Sem Contorno".
        /// </summary>
        private void sólidaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.ShowBorder = true;
            _forma.DashStyle = DashStyle.Solid;
            Redesenhar();
        }

        private void pontosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.ShowBorder = true;
            _forma.DashStyle = DashStyle.Dot;
            Redesenhar();
        }

        private void traçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.ShowBorder = true;
            _forma.DashStyle = DashStyle.Dash;
            Redesenhar();
        }

        private void pontoTraçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckarControles(sender);
            _forma.ShowBorder = true;
            _forma.DashStyle = DashStyle.DashDot;
            Redesenhar();
        }

        /// <summary>
        /// No shape is passed in; the board call works from the board's own state rather than from
        /// _forma.
        /// </summary>
        private void btnTrazerFrente_Click(object sender, EventArgs e)
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.BringToFront();
        }

        /// <summary>
        /// The background checkbox state is passed along with the send-to-back call.
        /// </summary>
        private void btnEnviarTras_Click(object sender, EventArgs e)
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.SendToBack(chkUtilizarImagemFundo.Checked);
        }

        /// <summary>
        /// Rotation goes through the board, like stacking order. These buttons are hidden for
        /// barcodes, QR codes and lines.
        /// </summary>
        private void btnRotacionarDireita_Click(object sender, EventArgs e)
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.RotateRight();
        }

        private void btnRotacionarEsquerda_Click(object sender, EventArgs e)
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.RotateLeft();
        }

        private void btnResetarRotacao_Click(object sender, EventArgs e)
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.ResetRotation();
        }

        #endregion Layout

        #region SimpleTextBoxShape

        /// <summary>
        /// One text box serves three shape types, each with its own property (Text or Texto). Every
        /// keystroke writes the text and repaints; other shape types ignore the box.
        /// </summary>
        private void txtTexto_TextChanged(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.Text = txtTexto.Text;
                Redesenhar();
            }
            else if (_forma is BarCodeShape)
            {
                BarCodeShape barCodeShape = (BarCodeShape)_forma;
                barCodeShape.Texto = txtTexto.Text;
                Redesenhar();
            }
            else if (_forma is QRCode)
            {
                QRCode qrCodeShape = (QRCode)_forma;
                qrCodeShape.Texto = txtTexto.Text;
                Redesenhar();
            }
        }

        /// <summary>
        /// Only a SimpleTextBox takes this colour; sequence and data-bound text have their own
        /// pickers.
        /// </summary>
        private void btnCorTexto_ColorSelected(object sender, ColorSelectedArg e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.FontColor = e.Color;
                Redesenhar();
            }
        }

        /// <summary>
        /// XOR flips only the bold bit, so Bold|Italic becomes Italic and Italic becomes
        /// Bold|Italic. The Font(prototype, style) constructor keeps the family and size. The
        /// italic and underline handlers below work the same way.
        /// </summary>
        private void selNegrito_Click(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.Font = new Font(simpleTextBoxShape.Font, simpleTextBoxShape.Font.Style ^ FontStyle.Bold);
                Redesenhar();
            }
        }

        private void btnItalico_Click(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.Font = new Font(simpleTextBoxShape.Font, simpleTextBoxShape.Font.Style ^ FontStyle.Italic);
                Redesenhar();
            }
        }

        private void btnSublinhado_Click(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.Font = new Font(simpleTextBoxShape.Font, simpleTextBoxShape.Font.Style ^ FontStyle.Underline);
                Redesenhar();
            }
        }

        /// <summary>
        /// The three alignment handlers map left, centre and right to Near, Center and Far, the
        /// same mapping CarregarFerramentas reads back.
        /// </summary>
        private void btnAlinharEsquerda_Click(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.TextAlignment = StringAlignment.Near;
                Redesenhar();
            }
        }

        private void btnAlinharCentro_Click(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.TextAlignment = StringAlignment.Center;
                Redesenhar();
            }
        }

        private void btnAlinharDireita_Click(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                simpleTextBoxShape.TextAlignment = StringAlignment.Far;
                Redesenhar();
            }
        }

        /// <summary>
        /// A new family may lack the current style. The style is kept if the family supports it,
        /// otherwise Regular is used, otherwise Italic. If the family has neither, the old style is
        /// passed unchanged. The temporary FontFamily exists only for these checks and is disposed
        /// before the font is built.
        /// </summary>
        private void selFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            FontFamily family = new FontFamily(selFont.FontName);
            FontStyle style = ((SimpleTextBox)_forma).Font.Style;
            // For example, Bold moving to a family without bold becomes Regular, while Bold moving
            // to a family offering only Italic becomes Italic.
            if ((family != null) && !family.IsStyleAvailable(style))
            {
                if (family.IsStyleAvailable(FontStyle.Regular))
                    style = FontStyle.Regular;
                else if (family.IsStyleAvailable(FontStyle.Italic))
                    style = FontStyle.Italic;
            }
            family.Dispose();
            if (_forma is SimpleTextBox)
            {
                SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                // The font is rebuilt by name with the previous size and the style chosen above.
                simpleTextBoxShape.Font = new Font(selFont.FontName, simpleTextBoxShape.Font.Size, style);
            }
            Redesenhar();
        }

        /// <summary>
        /// Sizes must be whole numbers: "12" gives a 12 pt font, while "10.5" or "" shows an error
        /// and leaves the font unchanged.
        /// </summary>
        private void selFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num;
            // TryParse rejects the text without throwing, so a bad entry costs only the message.
            if (!int.TryParse(selFontSize.Text, out num))
            {
                MessageHelper.Error("Tamanho informado deve ser um número.");
            }
            else
            {
                if (_forma is SimpleTextBox)
                {
                    SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                    simpleTextBoxShape.Font = new Font(simpleTextBoxShape.Font.FontFamily.Name, num, simpleTextBoxShape.Font.Style);
                    Redesenhar();
                }
            }
        }

        /// <summary>
        /// TextUpdate fires on every keystroke, so typing "14" first applies 1 pt and then 14 pt.
        /// Deleting all characters shows the error once the box is empty.
        /// </summary>
        private void selFontSize_TextUpdate(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(selFontSize.Text, out num))
            {
                MessageHelper.Error("Tamanho informado deve ser um número.");
            }
            else
            {
                if (_forma is SimpleTextBox)
                {
                    SimpleTextBox simpleTextBoxShape = (SimpleTextBox)_forma;
                    simpleTextBoxShape.Font = new Font(simpleTextBoxShape.Font.FontFamily.Name, num, simpleTextBoxShape.Font.Style);
                    Redesenhar();
                }
            }
        }

        #endregion SimpleTextBoxShape

        #region SequentialNumber

        /// <summary>
        /// Same parsing as the SimpleTextBox size box, applied to SequentialNumber; it returns
        /// early after the error instead of using else.
        /// </summary>
        private void selFontSizeSeq_TextUpdate(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(selFontSizeSeq.Text, out num))
            {
                MessageHelper.Error("Tamanho informado deve ser um número.");
                return;
            }
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.Font = new Font(sequentialNumber.Font.FontFamily.Name, num, sequentialNumber.Font.Style);
                Redesenhar();
            }
        }

        /// <summary>
        /// Same family and style fallback as selFont_SelectedIndexChanged, for the sequence font.
        /// </summary>
        private void selFontSeq_SelectedIndexChanged(object sender, EventArgs e)
        {
            FontFamily family = new FontFamily(selFontSeq.FontName);
            FontStyle style = ((SequentialNumber)_forma).Font.Style;
            if ((family != null) && !family.IsStyleAvailable(style))
            {
                if (family.IsStyleAvailable(FontStyle.Regular))
                    style = FontStyle.Regular;
                else if (family.IsStyleAvailable(FontStyle.Italic))
                    style = FontStyle.Italic;
            }
            family.Dispose();
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.Font = new Font(selFontSeq.FontName, sequentialNumber.Font.Size, style);
            }
            Redesenhar();
        }

        /// <summary>
        /// Selecting a size from the sequence list goes through the same integer parsing as typing
        /// one.
        /// </summary>
        private void selFontSizeSeq_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(selFontSizeSeq.Text, out num))
            {
                MessageHelper.Error("Tamanho informado deve ser um número.");
                return;
            }
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.Font = new Font(sequentialNumber.Font.FontFamily.Name, num, sequentialNumber.Font.Style);
                Redesenhar();
            }
        }

        /// <summary>
        /// The character-count controls are visible only while padding is on. The cast relies on
        /// this checkbox living in the sequence group, which is shown only for SequentialNumber.
        /// </summary>
        private void chkPadLeft_CheckedChanged(object sender, EventArgs e)
        {
            lblQtdCaracteres.Visible = chkPadLeft.Checked;
            txtQtdCaracteres.Visible = chkPadLeft.Checked;
            ((SequentialNumber)_forma).PadLeft = chkPadLeft.Checked;
            Redesenhar();
        }

        private void txtInicial_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps Inicial no greater than Final by moving the other bound. For example, a
                // start of 60 against an end of 50 moves the end to 61. Assigning txtFinal.Value
                // raises txtFinal_ValueChanged, which now sees 60 ≤ 61 and stores EndNumber itself;
                // the next line stores the new start. NumericUpDown throws
                // ArgumentOutOfRangeException when the new value leaves its range, which is 0 to
                // 9999999 here. A start of 9999999 would ask for an end of 10000000, and the catch
                // shows that message as an alert.
                if ((int)txtInicial.Value > (int)txtFinal.Value)
                {
                    txtFinal.Value = txtInicial.Value + 1M;
                    ((SequentialNumber)_forma).StartNumber = (int)txtInicial.Value;
                    Redesenhar();
                }
                else
                {
                    ((SequentialNumber)_forma).StartNumber = (int)txtInicial.Value;
                    Redesenhar();
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Alert(exception.Message);
            }
        }

        private void txtFinal_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the start rule: an end of 5 against a start of 10 moves the start to 4.
                // Assigning txtInicial.Value raises txtInicial_ValueChanged, which stores
                // StartNumber; the next line stores the new end. At an end of 0 the start would
                // become -1, below the control's default Minimum of 0, and the exception is shown
                // as an alert.
                if ((int)txtInicial.Value > (int)txtFinal.Value)
                {
                    txtInicial.Value = txtFinal.Value - 1M;
                    ((SequentialNumber)_forma).EndNumber = (int)txtFinal.Value;
                    Redesenhar();
                }
                else
                {
                    ((SequentialNumber)_forma).EndNumber = (int)txtFinal.Value;
                    Redesenhar();
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Alert(exception.Message);
            }
        }

        /// <summary>
        /// NumericUpDown keeps its default of zero decimal places here, so the int cast takes a
        /// whole number.
        /// </summary>
        private void txtIncremento_ValueChanged(object sender, EventArgs e)
        {
            ((SequentialNumber)_forma).Increment = (int)txtIncremento.Value;
            Redesenhar();
        }

        /// <summary>
        /// Prefix and suffix are stored on every keystroke; an empty box stores an empty string.
        /// </summary>
        private void txtPrefixo_TextChanged(object sender, EventArgs e)
        {
            ((SequentialNumber)_forma).Prefix = txtPrefixo.Text;
            Redesenhar();
        }

        private void txtSulfixo_TextChanged(object sender, EventArgs e)
        {
            ((SequentialNumber)_forma).Suffix = txtSulfixo.Text;
            Redesenhar();
        }

        /// <summary>
        /// The sequence style handlers mirror the SimpleTextBox ones: XOR toggles for bold, italic
        /// and underline, and Near, Center or Far for alignment, each applied only when _forma is a
        /// SequentialNumber.
        /// </summary>
        private void btnNegritoSeq_Click(object sender, EventArgs e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.Font = new Font(sequentialNumber.Font, sequentialNumber.Font.Style ^ FontStyle.Bold);
                Redesenhar();
            }
        }

        private void btnItalicoSeq_Click(object sender, EventArgs e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.Font = new Font(sequentialNumber.Font, sequentialNumber.Font.Style ^ FontStyle.Italic);
                Redesenhar();
            }
        }

        private void btnSublinhadoSeq_Click(object sender, EventArgs e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.Font = new Font(sequentialNumber.Font, sequentialNumber.Font.Style ^ FontStyle.Underline);
                Redesenhar();
            }
        }

        private void btnEsquerdaSeq_Click(object sender, EventArgs e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.TextAlignment = StringAlignment.Near;
                Redesenhar();
            }
        }

        private void btnCentroSeq_Click(object sender, EventArgs e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.TextAlignment = StringAlignment.Center;
                Redesenhar();
            }
        }

        private void btnDireitaSeq_Click(object sender, EventArgs e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.TextAlignment = StringAlignment.Far;
                Redesenhar();
            }
        }

        /// <summary>
        /// The sequence colour goes to FontColor, separate from the SimpleTextBox and data-bound
        /// pickers.
        /// </summary>
        private void selCorSeq_ColorSelected(object sender, ColorSelectedArg e)
        {
            if (_forma is SequentialNumber)
            {
                SequentialNumber sequentialNumber = (SequentialNumber)_forma;
                sequentialNumber.FontColor = e.Color;
                Redesenhar();
            }
        }

        #endregion SequentialNumber

        #region Métodos Genéricos

        /// <summary>
        /// Radio-style checking inside a drop-down: the clicked item is checked and every sibling
        /// in the same drop-down is unchecked.
        /// </summary>
        private void CheckarControles(object sender)
        {
            ToolStripMenuItem mnuButton;
            // GetCurrentParent returns the drop-down that holds the clicked item. The foreach
            // casts each sibling to ToolStripMenuItem, which holds for the thickness, line-style
            // and fill-style drop-downs because they contain no separators.
            foreach (ToolStripMenuItem item in ((ToolStripMenuItem)sender).GetCurrentParent().Items)
            {
                mnuButton = item;
                if (mnuButton == sender)
                    mnuButton.Checked = true;
                if ((mnuButton != null) && (mnuButton != sender))
                    mnuButton.Checked = false;
            }
        }

        /// <summary>
        /// Repaint used after a single property edit. It differs from RedesenharTudo only in the
        /// first argument passed to ReDraw.
        /// </summary>
        private void Redesenhar()
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.ReDraw(false, null, true);
        }

        /// <summary>
        /// Used only after the background image changes, with true as the first ReDraw argument.
        /// </summary>
        private void RedesenharTudo()
        {
            ((FormPropriedades)ParentForm).Pai.AreaDesenho.Desenho.ReDraw(true, null, true);
        }

        #endregion Métodos Genéricos

        /// <summary>
        /// Stores the chosen column name on whichever shape type supports binding. This handler
        /// itself does not call Redesenhar.
        /// </summary>
        private void cmbDataBind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
                ((SimpleTextBox)_forma).DataBindField = cmbDataBind.Text;
            else
            {
                if (_forma is DataBindTextBoxShape)
                {
                    // A data-bound text shows its field as a placeholder, so choosing "Preco"
                    // displays "<<Preco>>". An empty choice clears the field and shows "<<Não
                    // Vinculado>>".
                    if (!string.IsNullOrEmpty(cmbDataBind.Text))
                    {
                        ((DataBindTextBoxShape)_forma).DataBindField = cmbDataBind.Text;
                        ((DataBindTextBoxShape)_forma).Text = "<<" + cmbDataBind.Text + ">>";
                    }
                    else
                    {
                        ((DataBindTextBoxShape)_forma).DataBindField = string.Empty;
                        ((DataBindTextBoxShape)_forma).Text = "<<Não Vinculado>>";
                    }
                }
                else
                {
                    if (_forma is BarCodeShape)
                        ((BarCodeShape)_forma).DataBindField = cmbDataBind.Text;
                    else
                    {
                        if (_forma is QRCode)
                        {
                            ((QRCode)_forma).DataBindField = cmbDataBind.Text;
                        }
                    }
                }
            }
        }

        #region ConfPropriedadesPadrões

        /// <summary>
        /// The pad length is stored as an int; padding is applied only while chkPadLeft is ticked.
        /// </summary>
        private void txtQtdCaracteres_ValueChanged(object sender, EventArgs e)
        {
            ((SequentialNumber)_forma).PadLeftLenght = (int)txtQtdCaracteres.Value;
            Redesenhar();
        }

        #endregion ConfPropriedadesPadrões

        #region Data Bind Propriedades

        /// <summary>
        /// Turns the chosen list text into a BarcodeLib type. The list in the designer has 27
        /// entries and each one has a case below, so the default branch is reached only for text
        /// outside that list.
        /// </summary>
        private void ddlTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TYPE type = TYPE.UNSPECIFIED;

            // Trim means surrounding spaces in the item text do not affect the match.
            switch (ddlTipo.SelectedItem.ToString().Trim()) //Set Barcode Type.
            {
                case "UPC-A":
                    type = TYPE.UPCA;
                    break;

                case "UPC-E":
                    type = TYPE.UPCE;
                    break;

                case "UPC 2 Digit Ext.":
                    type = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                    break;

                case "UPC 5 Digit Ext.":
                    type = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                    break;

                case "EAN-13":
                    type = TYPE.EAN13;
                    break;

                case "JAN-13":
                    type = TYPE.JAN13;
                    break;

                case "EAN-8":
                    type = TYPE.EAN8;
                    break;

                case "ITF-14":
                    type = TYPE.ITF14;
                    break;

                case "Codabar":
                    type = TYPE.Codabar;
                    break;

                case "PostNet":
                    type = TYPE.PostNet;
                    break;

                case "Bookland/ISBN":
                    type = TYPE.BOOKLAND;
                    break;

                case "Code 11":
                    type = TYPE.CODE11;
                    break;

                case "Code 39":
                    type = TYPE.CODE39;
                    break;

                case "Code 39 Extended":
                    type = TYPE.CODE39Extended;
                    break;

                case "Code 39 Mod 43":
                    type = TYPE.CODE39_Mod43;
                    break;

                case "Code 93":
                    type = TYPE.CODE93;
                    break;

                case "LOGMARS":
                    type = TYPE.LOGMARS;
                    break;

                case "MSI":
                    type = TYPE.MSI_Mod10;
                    break;

                case "Interleaved 2 of 5":
                    type = TYPE.Interleaved2of5;
                    break;

                case "Standard 2 of 5":
                    type = TYPE.Standard2of5;
                    break;

                case "Code 128":
                    type = TYPE.CODE128;
                    break;

                case "Code 128-A":
                    type = TYPE.CODE128A;
                    break;

                case "Code 128-B":
                    type = TYPE.CODE128B;
                    break;

                case "Code 128-C":
                    type = TYPE.CODE128C;
                    break;

                case "Telepen":
                    type = TYPE.TELEPEN;
                    break;

                case "FIM":
                    type = TYPE.FIM;
                    break;

                case "Pharmacode":
                    type = TYPE.PHARMACODE;
                    break;

                // With no match the type stays UNSPECIFIED, and the check below leaves the shape
                // unchanged.
                default:
                    MessageHelper.Alert("Please specify the encoding type.");
                    break;
            }
            // The cast relies on ddlTipo being shown only for BarCodeShape.
            if (type != TYPE.UNSPECIFIED)
            {
                ((BarCodeShape)_forma).Tipo = type;
                Redesenhar();
            }
        }

        /// <summary>
        /// Inverse of ddlTipo_SelectedIndexChanged: each type handled there maps back to its exact
        /// list text. Adding a type means updating the designer list and both switches together.
        /// </summary>
        private string BarCodeTypeToString(TYPE type)
        {
            switch (type)
            {
                case TYPE.UPCA:
                    return "UPC-A";

                case TYPE.UPCE:
                    return "UPC-E";

                case TYPE.UPC_SUPPLEMENTAL_2DIGIT:
                    return "UPC 2 Digit Ext.";

                case TYPE.UPC_SUPPLEMENTAL_5DIGIT:
                    return "UPC 5 Digit Ext.";

                case TYPE.EAN13:
                    return "EAN-13";

                case TYPE.JAN13:
                    return "JAN-13";

                case TYPE.EAN8:
                    return "EAN-8";

                case TYPE.ITF14:
                    return "ITF-14";

                case TYPE.Codabar:
                    return "Codabar";

                case TYPE.PostNet:
                    return "PostNet";

                case TYPE.BOOKLAND:
                    return "Bookland/ISBN";

                case TYPE.CODE11:
                    return "Code 11";

                case TYPE.CODE39:
                    return "Code 39";

                case TYPE.CODE39Extended:
                    return "Code 39 Extended";

                case TYPE.CODE39_Mod43:
                    return "Code 39 Mod 43";

                case TYPE.CODE93:
                    return "Code 93";

                case TYPE.LOGMARS:
                    return "LOGMARS";

                case TYPE.MSI_Mod10:
                    return "MSI";

                case TYPE.Interleaved2of5:
                    return "Interleaved 2 of 5";

                case TYPE.Standard2of5:
                    return "Standard 2 of 5";

                case TYPE.CODE128:
                    return "Code 128";

                case TYPE.CODE128A:
                    return "Code 128-A";

                case TYPE.CODE128B:
                    return "Code 128-B";

                case TYPE.CODE128C:
                    return "Code 128-C";

                case TYPE.TELEPEN:
                    return "Telepen";

                case TYPE.FIM:
                    return "FIM";

                case TYPE.PHARMACODE:
                    return "Pharmacode";

                // Types without a list entry give an empty string. CarregarFerramentas calls this
                // method only for types other than UNSPECIFIED.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The legend flag goes straight to the barcode; the cast relies on the barcode group being
        /// shown only for BarCodeShape.
        /// </summary>
        private void chkLegenda_CheckedChanged(object sender, EventArgs e)
        {
            ((BarCodeShape)_forma).Legenda = chkLegenda.Checked;
            Redesenhar();
        }

        #endregion Data Bind Propriedades

        #region Rich TextBox Propriedades

        /// <summary>
        /// Acts only when the edited shape is a RichTextBoxShape.
        /// </summary>
        private void btnRtbPropriedades_Click(object sender, EventArgs e)
        {
            if (_forma is RichTextBoxShape)
            {
                // A new editor form is created on each click and handed to the shape, which opens
                // it itself.
                RichTextBoxForm rtbForm = new RichTextBoxForm(true);
                (_forma as RichTextBoxShape).ShowRichEditor(rtbForm);
            }
        }

        #endregion Rich TextBox Propriedades

        #region Data Bind Textbox Propriedades

        /// <summary>
        /// Same family and style fallback as the other font pickers, applied to
        /// DataBindTextBoxShape.
        /// </summary>
        private void selFontDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FontFamily family = new FontFamily(selFontDB.FontName);
            FontStyle style = ((DataBindTextBoxShape)_forma).Font.Style;
            if ((family != null) && !family.IsStyleAvailable(style))
            {
                if (family.IsStyleAvailable(FontStyle.Regular))
                    style = FontStyle.Regular;
                else if (family.IsStyleAvailable(FontStyle.Italic))
                    style = FontStyle.Italic;
            }
            family.Dispose();
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.Font = new Font(selFontDB.FontName, dataBindTextBoxShape.Font.Size, style);
            }
            Redesenhar();
        }

        /// <summary>
        /// Same whole-number rule as the other size boxes. This box has no TextUpdate handler, so
        /// only a size picked from the list is applied.
        /// </summary>
        private void selFontSizeDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(selFontSizeDB.Text, out num))
            {
                MessageHelper.Error("Tamanho informado deve ser um número.");
            }
            else
            {
                if (_forma is DataBindTextBoxShape)
                {
                    DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                    dataBindTextBoxShape.Font = new Font(dataBindTextBoxShape.Font.FontFamily.Name, num, dataBindTextBoxShape.Font.Style);
                    Redesenhar();
                }
            }
        }

        /// <summary>
        /// The data-bound bold, italic and underline toggles use the same XOR on the style bits as
        /// the other toolbars.
        /// </summary>
        private void btnNegritoDB_Click(object sender, EventArgs e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.Font = new Font(dataBindTextBoxShape.Font, dataBindTextBoxShape.Font.Style ^ FontStyle.Bold);
                Redesenhar();
            }
        }

        private void btnItalicoDB_Click(object sender, EventArgs e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.Font = new Font(dataBindTextBoxShape.Font, dataBindTextBoxShape.Font.Style ^ FontStyle.Italic);
                Redesenhar();
            }
        }

        private void btnSublinhadoDB_Click(object sender, EventArgs e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.Font = new Font(dataBindTextBoxShape.Font, dataBindTextBoxShape.Font.Style ^ FontStyle.Underline);
                Redesenhar();
            }
        }

        /// <summary>
        /// Alignment for data-bound text uses the same Near, Center and Far mapping read back by
        /// CarregarFerramentas.
        /// </summary>
        private void btnEsquerdaDB_Click(object sender, EventArgs e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.TextAlignment = StringAlignment.Near;
                Redesenhar();
            }
        }

        private void btnCentroDB_Click(object sender, EventArgs e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.TextAlignment = StringAlignment.Center;
                Redesenhar();
            }
        }

        private void btnDireitaDB_Click(object sender, EventArgs e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.TextAlignment = StringAlignment.Far;
                Redesenhar();
            }
        }

        /// <summary>
        /// The data-bound text colour goes to FontColor only when the shape is a
        /// DataBindTextBoxShape.
        /// </summary>
        private void btnCorDB_ColorSelected(object sender, ColorSelectedArg e)
        {
            if (_forma is DataBindTextBoxShape)
            {
                DataBindTextBoxShape dataBindTextBoxShape = (DataBindTextBoxShape)_forma;
                dataBindTextBoxShape.FontColor = e.Color;
                Redesenhar();
            }
        }

        #endregion Data Bind Textbox Propriedades

        #region ImageBox Propriedades

        private void tckTransparencia_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only when the user moves the slider, so loading the value in
            // CarregarFerramentas does not write it back. A slider at 35 stores 0.35.
            if (_forma is ImageBox)
            {
                ((ImageBox)_forma).Transparency = tckTransparencia.Value / 100F;
                Redesenhar();
            }
        }

        /// <summary>
        /// Ticking the box with an ImageBox selected turns that image into the label background.
        /// Unticking clears the background flag on every ImageBox. Either way the selection is
        /// dropped and the panel reloads with no shape. When CarregarFerramentas(null) ticks the
        /// box itself, this handler runs with _forma null, skips both branches and only reloads
        /// once more; the second load sets Checked to true again without a change, so no further
        /// event follows.
        /// </summary>
        private void chkUtilizarImagemFundo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUtilizarImagemFundo.Checked
                && _forma is ImageBox)
            {
                ((ImageBox)_forma).EtiquetaComprimento = _desenho.Etiqueta.Dimensoes.Width;
                ((ImageBox)_forma).EtiquetaAltura = _desenho.Etiqueta.Dimensoes.Height;
                ((ImageBox)_forma).IsBackground = true;
                ((FormPropriedades)this.ParentForm).Pai.AreaDesenho.Desenho.SendToBack();
                // The image becomes the background, so the selection and _forma are cleared to
                // leave no shape being edited.
                _desenho.DeselectAll();
                _forma = null;
            }
            else if (!chkUtilizarImagemFundo.Checked)
            {
                // Every ImageBox loses the flag, so at most the one ticked later becomes the
                // background again.
                foreach (DrawingBoard2.Shapes.ShapeElement shape in _desenho.ShapeManager.Shapes)
                {
                    if (shape is DrawingBoard2.Shapes.ImageBox)
                        ((DrawingBoard2.Shapes.ImageBox)shape).IsBackground = false;
                }
                _desenho.DeselectAll();
                _forma = null;
            }
            // The reload with null refreshes the checkbox state; the full redraw shows the
            // background change across the whole label.
            CarregarFerramentas(null);
            RedesenharTudo();
        }

        #endregion ImageBox Propriedades

        #region Simple Textbox Propriedades

        /// <summary>
        /// This checkbox sets ShowBorder on a SimpleTextBox only; for other shapes it does nothing.
        /// </summary>
        private void chkExibirContornos_CheckedChanged(object sender, EventArgs e)
        {
            if (_forma is SimpleTextBox)
            {
                ((SimpleTextBox)_forma).ShowBorder = chkExibirContornos.Checked;
                Redesenhar();
            }
        }

        #endregion Simple Textbox Propriedades

        #region ImageBox Propriedades

        /// <summary>
        /// The keep-proportions flag is stored on the ImageBox, and the repaint applies it right
        /// away.
        /// </summary>
        private void chkManterProporções_CheckedChanged(object sender, EventArgs e)
        {
            if (_forma is ImageBox)
            {
                ((ImageBox)_forma).ManterProporcoes = chkManterProporções.Checked;
                Redesenhar();
            }
        }

        #endregion ImageBoxPropriedades

        #region RichTextBoxshape Propriedades

        /// <summary>
        /// The border flag reaches the shape only when the edited shape is a RichTextBoxShape.
        /// </summary>
        private void chkRichExibirContorno_CheckedChanged(object sender, EventArgs e)
        {
            if (_forma is RichTextBoxShape)
            {
                ((RichTextBoxShape)_forma).ShowBorder = chkRichExibirContorno.Checked;
                Redesenhar();
            }
        }

        /// <summary>
        /// A file-selection form is shown first; the using block disposes it once it closes.
        /// </summary>
        private void btnCarregarArquivo_Click(object sender, EventArgs e)
        {
            using (frmAbrirMalaDireta carregarArquivo = new frmAbrirMalaDireta())
            {
                // Only an OK result leads to the main form's file dialog, shown with this control
                // as its owner.
                if (carregarArquivo.ShowDialog() == DialogResult.OK)
                    ((FormPropriedades)this.ParentForm).Pai.openFileDialog1.ShowDialog(this);
            }
        }

        #endregion RichTextBoxshape Propriedades
    }
}
