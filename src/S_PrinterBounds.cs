using System.Drawing.Printing;

namespace Control_de_Gas
{
    /// <summary>
    /// The printer's hard margins of the page being printed, in hundredths of an inch.
    /// </summary>
    public class S_PrinterBounds
    {
        public readonly int HardMarginLeft;
        public readonly int HardMarginTop;

        public S_PrinterBounds(PrintPageEventArgs e)
        {
            HardMarginLeft = (int)e.PageSettings.HardMarginX;
            HardMarginTop = (int)e.PageSettings.HardMarginY;
        }
    }
}
