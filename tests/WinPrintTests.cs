/*
 * Checks each WinPrint slip end to end. A test wraps its print call in PrintSlip, which hands back
 * the new PDF. Lines turns that PDF into normalised text lines, and AssertSlip compares them as
 * whole lines. For tickets, Barcode renders the page and decodes it with ZXing. Every external
 * tool (lpstat, pdftotext, pdftoppm) goes through Run, which returns its standard output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using ZXing;

namespace WinPrinting.Tests
{
    /// <summary>
    /// Prints through the default printer, which stubs/printer.sh makes a CUPS-PDF queue, and
    /// reads back the text of each slip's PDF. The tests of one class run one after another.
    /// </summary>
    public class WinPrintTests
    {
        /// <summary>
        /// PrintSlip lists the *.pdf files here before and after each print to find the slip's
        /// file.
        /// </summary>
        private const string SlipFolder = "/tmp/winprinting-slips";
        /// <summary>
        /// Expected times below derive from 15:30 on 13 Dec 2026; for example, AddSeconds(-75)
        /// gives 03:28:45 PM and AddHours(-3) gives 12:30:00 PM.
        /// </summary>
        private static readonly DateTime DrawTime = new DateTime(2026, 12, 13, 15, 30, 0);

        private static string Run(string file, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so a child that fills the
                // pipe cannot block while this process waits.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Runs print and returns the PDF it left, once CUPS holds no unfinished job.
        /// </summary>
        private static string PrintSlip(Action print)
        {
            // Snapshot of earlier PDFs, so any leftover file from a previous test is not taken as
            // this slip.
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(SlipFolder, "*.pdf"));
            print();
            // Polls up to 300 times at 100 ms, about 30 seconds in all, before giving up.
            for (int i = 0; i < 300; i++)
            {
                string pdf = Directory.GetFiles(SlipFolder, "*.pdf").FirstOrDefault(f => !before.Contains(f));
                // A new file alone is not enough: the lpstat -o listing must also be empty,
                // meaning CUPS lists no job still pending.
                if (pdf != null && Run("lpstat", "-o") == "")
                {
                    return pdf;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("No slip reached " + SlipFolder);
        }

        private static string[] Lines(string pdf)
        {
            // The "-" sends text to standard output. Each line is trimmed and its whitespace runs
            // collapsed, so layout-padded columns compare as "Ticket ID : 5001".
            return Run("pdftotext", "-layout \"" + pdf + "\" -").Split('\n').Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).ToArray();
        }

        private static void AssertSlip(string[] lines, params string[] expected)
        {
            // The two banner lines are required on every slip, ahead of the caller's lines. Each
            // entry must match one whole line exactly.
            foreach (string line in new[] { "For Amusement Only", "KHELO INDIA KHELO" }.Concat(expected))
            {
                Assert.Contains(line, lines);
            }
        }

        /// <summary>
        /// The text of the barcode that a reader finds on the slip's page, or null.
        /// </summary>
        private static string Barcode(string pdf)
        {
            string png = Path.Combine(Path.GetTempPath(), Path.GetFileName(pdf));
            // pdftoppm with -singlefile appends ".png" to the given root, so the image is read
            // from png + ".png".
            Run("pdftoppm", "-r 300 -png -singlefile \"" + pdf + "\" \"" + png + "\"");
            using (Bitmap page = new Bitmap(png + ".png"))
            {
                // TryHarder widens the search. When nothing decodes, Decode gives null and ?.Text
                // yields null.
                return new BarcodeReader { Options = { TryHarder = true } }.Decode(page)?.Text;
            }
        }

        private static List<PrintItems> Items(int count)
        {
            // Items(3) gives N1/10, N2/20 and N3/30.
            return Enumerable.Range(1, count).Select(n => new PrintItems { Item = "N" + n, Point = (n * 10).ToString() }).ToList();
        }

        [Fact]
        public void PrintCancel_PrintsCancelReceipt()
        {
            string pdf = PrintSlip(() => new WinPrint().PrintCancel("Brand", "T-1001", 5001, 7, DrawTime, 40, DrawTime.AddSeconds(-75), "logo"));

            AssertSlip(Lines(pdf), "CANCEL RECEIPT", "Terminal Code : T-1001", "Ticket ID : 5001", "Game ID : 7",
                "Draw Time : 13-12-2026 03:30 PM", "Play Point : 40", "Cancel Time : 13-12-2026 03:28:45 PM");
        }

        [Fact]
        public void PrintClaim_PrintsClaimReceipt()
        {
            string pdf = PrintSlip(() => new WinPrint().PrintClaim("Brand", "T-1002", 5002, 8, DrawTime, 40, 360, DrawTime.AddMinutes(10), "logo"));

            AssertSlip(Lines(pdf), "CLAIM RECEIPT", "Terminal Code : T-1002", "Ticket ID : 5002", "Game ID : 8",
                "Draw Time : 13-12-2026 03:30:00 PM", "Play Point : 40", "Claim Point : 360", "Claim Time : 13-12-2026 03:40:00 PM");
        }

        [Fact]
        public void PrintSaleReport_PrintsRetailerTotals()
        {
            string pdf = PrintSlip(() => new WinPrint().PrintSaleReport("Brand", "R-77", "Corner Shop", DrawTime.AddDays(-7), DrawTime,
                12000, 8000, 600, 150, 3400, DrawTime.AddHours(-3), "logo"));

            AssertSlip(Lines(pdf), "RETAILER SALE REPORT", "Terminal Code : R-77", "Terminal Name : Corner Shop",
                "Date from : 06/12/2026", "Date To : 13/12/2026", "Total Sale Point : 12000", "Total Claim Point : 8000",
                "Total Commi Point : 600", "Total NTP : 3400", "Report Time : 2026-12-13 12:30:00 PM");

            // The same report with a trailing false must leave out the commission line.
            pdf = PrintSlip(() => new WinPrint().PrintSaleReport("Brand", "R-77", "Corner Shop", DrawTime.AddDays(-7), DrawTime,
                12000, 8000, 600, 150, 3400, DrawTime.AddHours(-3), "logo", false));

            Assert.DoesNotContain("Total Commi Point : 600", Lines(pdf));
        }

        [Fact]
        public void PrintTicket_PrintsItemsTwoToARowWithBarcodeAndDuplicateMark()
        {
            string pdf = PrintSlip(() => new WinPrint().PrintTicket("Brand", "T-1003", 9, "Evening Draw", DrawTime, DrawTime.AddMinutes(-20),
                60, Items(3), "TK5003", "logo", true));
            string[] lines = Lines(pdf);

            // With three items at two to a row, the rows are "N1 10 N2 20" and then "N3 30", under
            // a doubled header.
            AssertSlip(lines, "Agent : T-1003", "Game ID : 9", "Game Name : Evening Draw", "Draw Time : 2026-12-13 03:30:00 PM",
                "Ticket Time : 2026-12-13 03:10:00 PM", "Total Point : 60", "Item point Item point", "N1 10 N2 20", "N3 30",
                "TK5003", "**Duplicate**");
            Assert.Equal("TK5003", Barcode(pdf));
        }

        [Fact]
        public void PrintTicket_OneToARowWithoutBarcodeOrDuplicateMark()
        {
            // An empty barcode text, and false for the last two arguments, must print one item to
            // a row, with no duplicate mark and no readable barcode.
            string pdf = PrintSlip(() => new WinPrint().PrintTicket("Brand", "T-1004", 9, "Evening Draw", DrawTime, DrawTime,
                30, Items(2), "", "logo", false, false));
            string[] lines = Lines(pdf);

            AssertSlip(lines, "Item point", "N1 10", "N2 20");
            Assert.DoesNotContain("**Duplicate**", lines);
            Assert.Null(Barcode(pdf));
        }
    }
}
