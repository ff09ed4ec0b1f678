using System.Collections.Generic;
using DrawingBoard2.Shapes;

namespace DrawingBoard2.Helpers
{
    /// <summary>
    /// One label of a sheet to print: its column (X), row (Y), shapes and the XML they came from.
    /// </summary>
    public class EtiquetaImpressao
    {
        public EtiquetaImpressao()
        {
            Formas = new List<ShapeElement>();
        }

        public int X { get; set; }

        public int Y { get; set; }

        public List<ShapeElement> Formas { get; set; }

        public string Xml { get; set; }
    }
}
