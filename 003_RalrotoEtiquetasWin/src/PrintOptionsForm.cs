/*
 * Builds the print dialog in code from a PrintObject and the editor. It lists the installed
 * printers, bounds the label range by the sheet size and shows a summary line. Clicking Imprimir
 * with a valid range stores the chosen printer in the PrintDocument settings. Only if that printer
 * is valid are the numeric choices copied into the PrintObject and the numbering mode into
 * editor.Tag, and the dialog then closes with OK. Cancel closes without writing anything.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DrawingBoard2.Shapes;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Print options: printer, copies, margin adjustment, the range De..Ate of labels on each sheet
    /// and the numbering order. OK fills printDoc (the PrintObject it was given) and sets the
    /// editor's Tag: "S1" numbers vertically, "S2" horizontally, null prints without numbers.
    /// </summary>
    public class PrintOptionsForm : FormDialogo
    {
        public PrintObject printDoc;
        private FormEditorEtiquetas editor;
        private ComboBox cmbImpressora;
        private NumericUpDown nudCopias;
        private NumericUpDown nudMargemEsquerda;
        private NumericUpDown nudMargemSuperior;
        private NumericUpDown nudDe;
        private NumericUpDown nudAte;
        private RadioButton rdbSemNumeros;
        private RadioButton rdbVertical;
        private RadioButton rdbHorizontal;

        /// <summary>
        /// po is only read, never reassigned, and printDoc holds that same object, so the caller
        /// sees the values btnOk_Click writes. paginas, inicio, fim and incremento feed only the
        /// summary label.
        /// </summary>
        public PrintOptionsForm(ref PrintObject po, int paginas, FormEditorEtiquetas editor, int inicio, int fim, int incremento)
            : base("Imprimir", 420, 330)
        {
            printDoc = po;
            this.editor = editor;

            cmbImpressora = new ComboBox();
            cmbImpressora.Name = "cmbImpressora";
            cmbImpressora.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string impressora in PrinterSettings.InstalledPrinters)
            {
                cmbImpressora.Items.Add(impressora);
            }
            // Preselects the document's current printer. If that name is not in the list, the
            // combo keeps no selection and btnOk_Click leaves the current printer name as it is.
            cmbImpressora.SelectedItem = po.PrintDocument.PrinterSettings.PrinterName;
            Adicionar("Impressora:", cmbImpressora, 12, 12, 390);

            nudCopias = Numero("nudCopias", 1, 999, 1);
            Adicionar("Cópias:", nudCopias, 12, 62, 80);
            nudMargemEsquerda = Numero("nudMargemEsquerda", -50, 50, 0);
            Adicionar("Ajuste esquerda (mm):", nudMargemEsquerda, 140, 62, 80);
            nudMargemSuperior = Numero("nudMargemSuperior", -50, 50, 0);
            Adicionar("Ajuste superior (mm):", nudMargemSuperior, 280, 62, 80);

            // Math.Max keeps the spin boxes usable when the sheet count is 0, giving a range of
            // 1..1. With QuantidadeX 3 and QuantidadeY 8, total is 24 and both boxes span 1..24,
            // starting at 1 and 24.
            int total = Math.Max(1, po.QuantidadeTotal);
            nudDe = Numero("nudDe", 1, total, 1);
            Adicionar("Da etiqueta:", nudDe, 12, 112, 80);
            nudAte = Numero("nudAte", 1, total, total);
            Adicionar("Até a etiqueta:", nudAte, 140, 112, 80);

            GroupBox grpOrdem = new GroupBox();
            grpOrdem.Text = "Ordem e numeração das etiquetas";
            grpOrdem.SetBounds(12, 160, 396, 75);
            // Sem números is checked by default, so editor.Tag becomes null unless a numbering
            // option is picked.
            rdbSemNumeros = new RadioButton { Name = "rdbSemNumeros", Text = "Sem números (vertical)", Checked = true };
            rdbSemNumeros.SetBounds(10, 20, 180, 22);
            rdbVertical = new RadioButton { Name = "rdbVertical", Text = "Numerar na vertical" };
            rdbVertical.SetBounds(200, 20, 180, 22);
            rdbHorizontal = new RadioButton { Name = "rdbHorizontal", Text = "Numerar na horizontal" };
            rdbHorizontal.SetBounds(200, 45, 180, 22);
            grpOrdem.Controls.AddRange(new Control[] { rdbSemNumeros, rdbVertical, rdbHorizontal });
            Controls.Add(grpOrdem);

            Label lblResumo = new Label();
            lblResumo.Name = "lblResumo";
            lblResumo.Text = "Páginas por cópia: " + paginas;
            // The sequence part of the summary appears only when the board holds at least one
            // SequentialNumber shape. For example, inicio 1, fim 50 and incremento 2 read "de 1 a
            // 50, de 2 em 2".
            if (editor.AreaDesenho.Desenho.ShapeManager.Shapes.Any(f => f is SequentialNumber))
            {
                lblResumo.Text += string.Format(" - Numeração sequencial de {0} a {1}, de {2} em {2}", inicio, fim, incremento);
            }
            lblResumo.SetBounds(12, 245, 396, 30);
            Controls.Add(lblResumo);

            // DialogResult.None stops the click from closing the dialog, so btnOk_Click can keep
            // it open on bad input and set OK itself.
            Button btnOk = Botao("btnOk", "Imprimir", DialogResult.None, 226, 288, 88, 30);
            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            CancelButton = Botao("btnCancelar", "Cancelar", DialogResult.Cancel, 320, 288, 88, 30);
        }

        /// <summary>
        /// Minimum and Maximum are set before Value, so the starting value is checked against the
        /// new limits instead of the default 0..100. A total of 120 would otherwise be rejected for
        /// nudAte.
        /// </summary>
        private NumericUpDown Numero(string nome, int minimo, int maximo, int valor)
        {
            NumericUpDown n = new NumericUpDown();
            n.Name = nome;
            n.Minimum = minimo;
            n.Maximum = maximo;
            n.Value = valor;
            return n;
        }

        /// <summary>
        /// Places a caption and its control as a pair. The caption sits at (x, y) and is never
        /// narrower than 130 px; the control goes 20 px below it, with the given width.
        /// </summary>
        private void Adicionar(string rotulo, Control controle, int x, int y, int largura)
        {
            Label lbl = new Label();
            lbl.Text = rotulo;
            lbl.SetBounds(x, y, Math.Max(largura, 130), 18);
            controle.SetBounds(x, y + 20, largura, 22);
            Controls.Add(lbl);
            Controls.Add(controle);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The range is checked first. On failure a warning shows over this dialog, which stays
            // open with nothing written.
            if (nudDe.Value > nudAte.Value)
            {
                MessageHelper.Alert(this, "A etiqueta inicial deve ser menor ou igual à final.");
                return;
            }
            if (cmbImpressora.SelectedItem != null)
            {
                printDoc.PrintDocument.PrinterSettings.PrinterName = cmbImpressora.SelectedItem.ToString();
            }
            // IsValid tests the printer now named in the settings. If it is not usable the dialog
            // stays open, but the name chosen above is already stored in the PrintDocument.
            if (!printDoc.PrintDocument.PrinterSettings.IsValid)
            {
                MessageHelper.Alert(this, "Selecione uma impressora válida.");
                return;
            }
            // NumericUpDown holds decimals. These casts drop nothing, because every box has
            // whole-number limits and no decimal places.
            printDoc.QuantidadeCopias = (int)nudCopias.Value;
            printDoc.AjusteMargemEsquerda = (int)nudMargemEsquerda.Value;
            printDoc.AjusteMargemSuperior = (int)nudMargemSuperior.Value;
            printDoc.De = (int)nudDe.Value;
            printDoc.Ate = (int)nudAte.Value;
            editor.Tag = rdbVertical.Checked ? "S1" : rdbHorizontal.Checked ? "S2" : null;
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
