// Stand-in for the spreadsheet program's automation interop (Microsoft.Office.Interop.Excel), which no
// registry serves here. It reads .xlsx and .xls files with ExcelDataReader and offers the objects the
// mailing-list import walks: Application, Workbooks, Workbook, Sheets, Worksheet and Range.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks _workbooks = new Workbooks();

        /// <summary>No window is ever shown; kept because callers set it.</summary>
        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }
    }

    public class Workbooks
    {
        /// <summary>Reads every sheet of the file; a file that is not a spreadsheet throws.</summary>
        public Workbook Open(string Filename)
        {
            List<Worksheet> folhas = new List<Worksheet>();
            using (FileStream arquivo = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader leitor = ExcelReaderFactory.CreateReader(arquivo))
            {
                do
                {
                    List<object[]> linhas = new List<object[]>();
                    while (leitor.Read())
                    {
                        object[] valores = new object[leitor.FieldCount];
                        for (int i = 0; i < valores.Length; i++)
                            valores[i] = leitor.GetValue(i);
                        linhas.Add(valores);
                    }
                    folhas.Add(new Worksheet(linhas));
                }
                while (leitor.NextResult());
            }
            return new Workbook(folhas);
        }
    }

    public class Workbook
    {
        private readonly Sheets _sheets;

        internal Workbook(List<Worksheet> folhas)
        {
            _sheets = new Sheets(folhas);
        }

        public Sheets Sheets
        {
            get { return _sheets; }
        }

        public void Close()
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> _folhas;

        internal Sheets(List<Worksheet> folhas)
        {
            _folhas = folhas;
        }

        /// <summary>Sheets are numbered from 1.</summary>
        public Worksheet this[int index]
        {
            get { return _folhas[index - 1]; }
        }
    }

    public class Worksheet
    {
        /// <summary>Rows in a sheet of the current file format, which is what Rows.Count reports.</summary>
        internal const int TotalLinhas = 1048576;

        private readonly List<object[]> _linhas;

        internal Worksheet(List<object[]> linhas)
        {
            _linhas = linhas;
        }

        public Range Rows
        {
            get { return new Range(this, 0, 0); }
        }

        /// <summary>Value of a cell, both numbered from 1; null when empty or beyond the data.</summary>
        internal object Valor(int linha, int coluna)
        {
            if (linha > _linhas.Count || coluna > _linhas[linha - 1].Length)
                return null;
            object valor = _linhas[linha - 1][coluna - 1];
            return valor is System.DBNull ? null : valor;
        }
    }

    /// <summary>The rows of a sheet, one row, or one cell; rows and cells are numbered from 1.</summary>
    public class Range
    {
        private readonly Worksheet _folha;
        private readonly int _linha;
        private readonly int _coluna;

        internal Range(Worksheet folha, int linha, int coluna)
        {
            _folha = folha;
            _linha = linha;
            _coluna = coluna;
        }

        /// <summary>On the sheet's rows, row i; on a row, its cell i.</summary>
        public Range this[int index]
        {
            get { return _linha == 0 ? new Range(_folha, index, 0) : new Range(_folha, _linha, index); }
        }

        public Range Cells
        {
            get { return this; }
        }

        /// <summary>Number of rows of the sheet (callers count only Worksheet.Rows).</summary>
        public int Count
        {
            get { return Worksheet.TotalLinhas; }
        }

        /// <summary>The cell's value: text as string, numbers as double, null when empty.</summary>
        public object Value
        {
            get { return _folha.Valor(_linha, _coluna); }
        }
    }
}
