// Stand-in for the Zen.Barcode library, which no registry here serves: only the members that
// WinPrint calls. The Code128 encoding is handed on to ZXing.Net's Code128Writer.
using System.Drawing;
using ZXing.OneD;

namespace Zen.Barcode
{
    public enum BarcodeSymbology { Code128 }

    public static class BarcodeDrawFactory
    {
        public static BarcodeDraw GetSymbology(BarcodeSymbology symbology)
        {
            return new BarcodeDraw();
        }
    }

    public class BarcodeDraw
    {
        /// <summary>
        /// Draws the Code128 bars of text black on white, one pixel a module, maxBarHeight tall.
        /// </summary>
        public Image Draw(string text, int maxBarHeight)
        {
            bool[] modules = new Code128Writer().encode(text);
            Bitmap image = new Bitmap(modules.Length, maxBarHeight);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int x = 0; x < modules.Length; x++)
                {
                    if (modules[x])
                    {
                        g.FillRectangle(Brushes.Black, x, 0, 1, maxBarHeight);
                    }
                }
            }
            return image;
        }
    }
}
