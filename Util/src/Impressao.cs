using System.Drawing.Printing;

namespace Util
{
    public static class Impressao
    {
        /// <summary>
        /// The printer's unprintable margins for the page being printed, in hundredths of an inch.
        /// A printer draws from its printable area, so the label positions are moved back by these.
        /// </summary>
        public class PrinterBounds
        {
            public float HardMarginLeft { get; private set; }

            public float HardMarginTop { get; private set; }

            public PrinterBounds(PrintPageEventArgs e)
            {
                HardMarginLeft = e.PageSettings.HardMarginX;
                HardMarginTop = e.PageSettings.HardMarginY;
            }
        }
    }
}
