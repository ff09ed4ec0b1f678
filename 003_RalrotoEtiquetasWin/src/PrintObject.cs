using System.Drawing.Printing;

namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// What PrintOptionsForm asks for a print job. De and Ate count labels from 1 in print order;
    /// QuantidadeTotal is the number of labels on a sheet.
    /// </summary>
    public class PrintObject
    {
        public PrintDocument PrintDocument { get; set; }

        public int QuantidadeX { get; set; }

        public int QuantidadeY { get; set; }

        public int QuantidadeCopias { get; set; }

        public int AjusteMargemEsquerda { get; set; }

        public int AjusteMargemSuperior { get; set; }

        public int De { get; set; }

        public int Ate { get; set; }

        public int QuantidadeTotal
        {
            get { return QuantidadeX * QuantidadeY; }
        }
    }
}
