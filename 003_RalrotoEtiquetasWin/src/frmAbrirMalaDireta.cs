/*
 * A text-only dialog whose label is its sole content. The caller learns only whether it was closed
 * with OK, or with Cancel or Esc.
 */
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// Tells what the spreadsheet must hold before the file dialog opens; OK goes on.
    /// </summary>
    public class frmAbrirMalaDireta : FormDialogo
    {
        public frmAbrirMalaDireta()
            : base("Importar planilha", 420, 190)
        {

            Label lblInstrucoes = new Label();
            lblInstrucoes.Name = "lblInstrucoes";
            // Describes what the import expects: the first sheet, column names in row 1 from
            // column A with no gaps, and data from row 2 up to the first empty row, one label per
            // row.
            lblInstrucoes.Text =
                "A planilha (.xls ou .xlsx) é lida da primeira aba:\n\n" +
                "- a linha 1 traz os nomes das colunas, um por célula, a partir da coluna A e sem células vazias entre eles;\n" +
                "- os dados começam na linha 2, um registro por linha, e terminam na primeira linha vazia;\n" +
                "- cada linha preenche uma etiqueta.\n\n" +
                "Feche a planilha em outros programas antes de importá-la.";
            lblInstrucoes.SetBounds(12, 12, 396, 130);

            Controls.Add(lblInstrucoes);
            AcceptButton = Botao("btnOk", "OK", DialogResult.OK, 226, 150, 88, 28);
            CancelButton = Botao("btnCancelar", "Cancelar", DialogResult.Cancel, 320, 150, 88, 28);
        }
    }
}
