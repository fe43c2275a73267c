/*
 * Builds one WinPrint and sends it a cancel slip, a claim slip, a retailer sale report and a
 * three-item ticket, all timed from one fixed draw time, then reports on the console.
 */
using System;
using System.Collections.Generic;
using WinPrinting;

namespace Example
{
    /// <summary>
    /// Prints one slip of each kind to the default printer.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            WinPrint printer = new WinPrint();
            // A fixed time keeps every slip's printed times the same on each run.
            DateTime drawTime = new DateTime(2026, 12, 13, 15, 30, 0);

            printer.PrintCancel("Demo", "T-1001", 5001, 7, drawTime, 40, drawTime.AddMinutes(-5), "logo");
            printer.PrintClaim("Demo", "T-1001", 5002, 7, drawTime, 40, 360, drawTime.AddMinutes(10), "logo");
            printer.PrintSaleReport("Demo", "R-77", "Corner Shop", drawTime.AddDays(-7), drawTime, 12000, 8000, 600, 150, 3400,
                drawTime.AddHours(2), "logo");

            // The three points sum to 60, the total point value passed to PrintTicket below.
            List<PrintItems> items = new List<PrintItems>
            {
                new PrintItems { Item = "A-01", Point = "10" },
                new PrintItems { Item = "B-02", Point = "20" },
                new PrintItems { Item = "C-03", Point = "30" },
            };
            printer.PrintTicket("Demo", "T-1001", 7, "Evening Draw", drawTime, drawTime.AddMinutes(-20), 60, items,
                "TK5003", "logo", true);
            Console.WriteLine("Printed four slips to the default printer.");
        }
    }
}
