using System.Collections.Generic;

namespace DrawingBoard2.Helpers
{
    /// <summary>
    /// Mail merge data: column names and rows of values, handed out one row per printed label.
    /// </summary>
    public class MalaDireta
    {
        private int _linhaAtual;

        public MalaDireta()
        {
            NomeColunas = new List<string>();
            Matriz = new List<List<string>>();
        }

        public List<string> NomeColunas { get; set; }

        public List<List<string>> Matriz { get; set; }

        /// <summary>
        /// Index of the next row ProximaLinha hands out.
        /// </summary>
        public int LinhaAtual
        {
            get { return _linhaAtual; }
        }

        /// <summary>
        /// Rewinds to the first row.
        /// </summary>
        public void ResetarLinha()
        {
            _linhaAtual = 0;
        }

        /// <summary>
        /// The next row, or null when every row has been used.
        /// </summary>
        public List<string> ProximaLinha()
        {
            if (_linhaAtual >= Matriz.Count)
                return null;
            return Matriz[_linhaAtual++];
        }

        /// <summary>
        /// The row's value for the named column, or null when the column or the value is missing.
        /// </summary>
        public string Valor(List<string> linha, string coluna)
        {
            int indice = NomeColunas.IndexOf(coluna);
            if (indice < 0 || indice >= linha.Count)
                return null;
            return linha[indice];
        }
    }
}
