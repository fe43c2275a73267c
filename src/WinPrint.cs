/*
 * Prints fixed-layout receipts through System.Drawing printing: cancel receipts, claim receipts,
 * retailer sale reports and game tickets with an optional Code128 barcode. Each public Print
 * method copies its arguments into instance fields, records which layout to use, then prints a
 * PrintDocument whose PrintPage event runs printHandler. printHandler draws a shared header of
 * slogan, logo image and brand line, then switches on the chosen layout and reads back only the
 * fields that the matching public method set. Because all per-print data lives in instance fields,
 * calls on one instance must not overlap, or one print could read another's values.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using WinPrinting.Properties;
using Zen.Barcode;

namespace WinPrinting
{
    /// <summary>
    /// Holds the data for the print in progress between a public Print method and printHandler;
    /// every layout is drawn on a single page, since the handler never sets HasMorePages.
    /// </summary>
    public class WinPrint
    {
        /// <summary>
        /// Set by every public Print method; printHandler does not draw it.
        /// </summary>
        private string _printBrandName;

        private string _retailerCode;
        private string _terminalName;
        private string _drawName;
        /// <summary>
        /// Ticket and game IDs are printed through int.ToString, so a zero shows as "0" on the
        /// receipt.
        /// </summary>
        private int _ticketID = 0;
        private int _gameID = 0;
        private DateTime _drawTime;
        private decimal _playPoint = 0;

        //Cancel
        private DateTime _cancelTime;

        //Claim
        private decimal _claimPoint = 0;
        private DateTime _claimTime;

        //reportPrint
        private DateTime _reportDateFrom;

        private DateTime _reportDateTo;

        /// <summary>
        /// Holds the total sale points for the sale report and the total points for a ticket,
        /// depending on which method ran last.
        /// </summary>
        private decimal _totalSalePoint = 0;

        private decimal _totalCommiPoint = 0;
        private decimal _totalBonusPoint = 0;
        private decimal _totalNTP = 0;
        private DateTime _reportTime;

        //ticketPrint
        private DateTime _ticketTime;

        /// <summary>
        /// The ticket barcode text. When it is null or empty, the ticket has no barcode image and
        /// no barcode caption.
        /// </summary>
        private string _barcode;
        private string _logo;
        /// <summary>
        /// When true, the ticket ends with a centred "**Duplicate**" line in the small bold font.
        /// </summary>
        private bool _DuplicatePrint = false;

        //retailer reprint
        private bool _PrintOptrCommi;

        /// <summary>
        /// Set by PrintSaleReport; printHandler does not read it.
        /// </summary>
        private decimal _RetailerBalance = 0;

        //Ticket detail
        private bool _DoubleRow;

        /// <summary>
        /// The ticket's item and point pairs, printed in the order of the list. PrintTicket stores
        /// the caller's list itself rather than a copy, and printHandler reads Count from it, so it
        /// must not be null for a ticket.
        /// </summary>
        private System.Collections.Generic.List<PrintItems> _details;

        /// <summary>
        /// Chooses the branch of the switch in printHandler. Each public Print method sets it just
        /// before printing.
        /// </summary>
        private enum ReportType { CancelPrint, ClaimPrint, ReportPrint, TicketPrint }
        private ReportType _SelectedReport;

        //begin::Print Fonts
        private Font _printFontHeader = new Font("Arial", 11, FontStyle.Bold);

        /// <summary>
        /// Largest font in the set. It and several others are not used by the layouts in
        /// printHandler.
        /// </summary>
        private Font _printFontHeaderbrand = new Font("Arial", 15, FontStyle.Bold);
        private Font _printFontReportName = new Font("Arial", 10, FontStyle.Regular);
        private Font _printFontReportDatas = new Font("Arial", 8, FontStyle.Regular);
        private Font _printFontDetailsData = new Font("Arial", 9, FontStyle.Bold);
        private Font _printFontReportDatasBold = new Font("Arial", 9, FontStyle.Bold);
        private Font _printFontSmall = new Font("Arial", 7, FontStyle.Bold);
        private Font _printFontBarcode = new Font("Arial", 9, FontStyle.Regular);
        private Font _printFontHeaderbrandtwo = new Font("Arial", 9, FontStyle.Regular);

        //end

        //begin:Print variables
        private int intMargin = 10;

        /// <summary>
        /// Printable width used only for centring, as (intDocumentSize - itemWidth) / 2. For
        /// example, text 80 units wide is drawn at x = 60.
        /// </summary>
        private int intDocumentSize = 200;
        /// <summary>
        /// Vertical steps added to the running y position after each drawn line. The small step of
        /// 18 is used for receipts, and the ultra-small step of 13 keeps the denser report and
        /// ticket rows close together.
        /// </summary>
        private int intOffset_Small = 18;
        private int intOffset_Smallultra = 13;
        private int intOffset_Medium = 25;
        private int intOffset_Mediumbrand = 27;
        private int intOffset_Large = 40;
        /// <summary>
        /// Bar height passed to the barcode drawer. It is also the amount added to y after the
        /// barcode, so the caption lands below the bars.
        /// </summary>
        private int intBarcodeHeight = 40;

        //end

        public void PrintCancel(string printBrandName, string terminalName, int ticketID, int gameID, DateTime drawtime
            , decimal playPoint, DateTime cancelTime, string logo)
        {
            // Only the fields the cancel layout reads are set. Other fields keep values from
            // earlier calls, but the CancelPrint branch never reads them.
            _printBrandName = printBrandName;
            _terminalName = terminalName;
            _ticketID = ticketID;
            _gameID = gameID;
            _drawTime = drawtime;
            _playPoint = playPoint;
            _cancelTime = cancelTime;
            _logo = logo;
            _SelectedReport = ReportType.CancelPrint;

            // Disposing the document after Print() returns is safe because Print raises the
            // PrintPage event and runs printHandler before it returns.
            using (PrintDocument pDoc = new PrintDocument())
            {
                // Margins of 10 match intMargin, which printHandler also uses as its starting x
                // and y.
                pDoc.DefaultPageSettings.Margins.Left = intMargin;
                pDoc.DefaultPageSettings.Margins.Right = intMargin;
                pDoc.DefaultPageSettings.Margins.Top = intMargin;
                pDoc.DefaultPageSettings.Margins.Bottom = intMargin;
                // A new document is created for each call, so the handler is attached once per
                // print and is never doubled on an earlier document.
                pDoc.PrintPage += new PrintPageEventHandler(printHandler);
                pDoc.Print();
            }
        }

        /// <summary>
        /// Same flow as PrintCancel, with the claim points and claim time added for the ClaimPrint
        /// layout.
        /// </summary>
        public void PrintClaim(string printBrandName, string terminalName, int ticketID, int gameID, DateTime drawtime
           , decimal playPoint, decimal claimPoint, DateTime ClaimTime, string logo)
        {
            _printBrandName = printBrandName;
            _terminalName = terminalName;
            _ticketID = ticketID;
            _gameID = gameID;
            _drawTime = drawtime;
            _playPoint = playPoint;
            _claimPoint = claimPoint;
            _claimTime = ClaimTime;
            _logo = logo;
            _SelectedReport = ReportType.ClaimPrint;

            using (PrintDocument pDoc = new PrintDocument())
            {
                pDoc.DefaultPageSettings.Margins.Left = intMargin;
                pDoc.DefaultPageSettings.Margins.Right = intMargin;
                pDoc.DefaultPageSettings.Margins.Top = intMargin;
                pDoc.DefaultPageSettings.Margins.Bottom = intMargin;
                pDoc.PrintPage += new PrintPageEventHandler(printHandler);
                pDoc.Print();
            }
        }

        /// <summary>
        /// Prints the retailer sale report. PrintOptrCommi controls whether the commission line
        /// appears.
        /// </summary>
        public void PrintSaleReport(string printBrandName, string retailerCode, string retailerName, DateTime reportDateFrom
            , DateTime reportDateTo, decimal totalSalePoint, decimal totalClaimPoint, decimal totalCommiPoint, decimal totalBonusPoint, decimal totalNTP, DateTime reportTime, string logo
            , bool PrintOptrCommi = true, decimal RetailerBalance = 0)
        {
            _printBrandName = printBrandName;
            _retailerCode = retailerCode;
            // The retailer name goes into _terminalName and prints as "Terminal Name", while
            // retailerCode prints as "Terminal Code".
            _terminalName = retailerName;
            _reportDateFrom = reportDateFrom;
            _reportDateTo = reportDateTo;
            _totalSalePoint = totalSalePoint;
            // Reuses the claim field for the report's total claim points, so the ReportPrint
            // branch reads _claimPoint as the total.
            _claimPoint = totalClaimPoint;
            _totalCommiPoint = totalCommiPoint;
            _totalBonusPoint = totalBonusPoint;
            _totalNTP = totalNTP;
            _reportTime = reportTime;
            _logo = logo;
            _SelectedReport = ReportType.ReportPrint;
            _PrintOptrCommi = PrintOptrCommi;
            _RetailerBalance = RetailerBalance;

            using (PrintDocument pDoc = new PrintDocument())
            {
                pDoc.DefaultPageSettings.Margins.Left = intMargin;
                pDoc.DefaultPageSettings.Margins.Right = intMargin;
                pDoc.DefaultPageSettings.Margins.Top = intMargin;
                pDoc.DefaultPageSettings.Margins.Bottom = intMargin;
                pDoc.PrintPage += new PrintPageEventHandler(printHandler);
                pDoc.Print();
            }
        }

        /// <summary>
        /// Prints a game ticket. Details gives the item rows, and DoubleRow chooses two item/point
        /// pairs per line instead of one.
        /// </summary>
        public void PrintTicket(string printBrandName, string agent, int gameID, string drawName, DateTime drawTime
            , DateTime TicketTime, decimal totalPoint, System.Collections.Generic.List<PrintItems> Details
            , string barcode, string logo, bool Duplicate, bool DoubleRow = true)
        {
            _printBrandName = printBrandName;
            _terminalName = agent;
            _gameID = gameID;
            _drawName = drawName;
            _drawTime = drawTime;
            _ticketTime = TicketTime;
            _totalSalePoint = totalPoint;
            _details = Details;
            _barcode = barcode;
            _logo = logo;
            _DuplicatePrint = Duplicate;
            _SelectedReport = ReportType.TicketPrint;
            _DoubleRow = DoubleRow;

            using (PrintDocument pDoc = new PrintDocument())
            {
                pDoc.DefaultPageSettings.Margins.Left = intMargin;
                pDoc.DefaultPageSettings.Margins.Right = intMargin;
                pDoc.DefaultPageSettings.Margins.Top = intMargin;
                pDoc.DefaultPageSettings.Margins.Bottom = intMargin;
                pDoc.PrintPage += new PrintPageEventHandler(printHandler);
                pDoc.Print();
            }
        }

        /// <summary>
        /// PrintPage handler. yLA is a running cursor that each drawn line advances, so the order
        /// of the draw calls is the vertical order on paper; moving a call without moving its
        /// offset shifts everything below it.
        /// </summary>
        private void printHandler(Object sender, PrintPageEventArgs e)
        {
            //Left Alignment
            int xLA = intMargin;
            int yLA = intMargin;
            SizeF stringSize;

            #region "Common Printing"

            //Begin::Slogan Printing
            stringSize = e.Graphics.MeasureString("For Amusement Only", _printFontReportDatas);
            // Centred slogan using the measured width.
            e.Graphics.DrawString("For Amusement Only", _printFontReportDatas, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);
            yLA += intOffset_Smallultra;
            //End::Slogan Printing

            //Begin::Logo Printing
            Image image = Resources.logo;
            // Draws the logo from the project's embedded resources, centred by its pixel width, at
            // its own size.
            e.Graphics.DrawImage(image, (intDocumentSize - image.Width) / 2, yLA, image.Width, image.Height);
            image.Dispose();
            // Advances a fixed 27 whatever the image height, so a taller logo would overlap the
            // brand line.
            yLA += intOffset_Mediumbrand;
            //End::Logo Printing

            stringSize = e.Graphics.MeasureString("KHELO INDIA KHELO", _printFontHeaderbrandtwo);
            e.Graphics.DrawString("KHELO INDIA KHELO", _printFontHeaderbrandtwo, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);
            yLA += intOffset_Small;

            #endregion "Common Printing"

            //Selecting printing Type
            switch (_SelectedReport)
            {
                case ReportType.CancelPrint:
                    //Begin::Report name printing
                    stringSize = e.Graphics.MeasureString("CANCEL RECEIPT", _printFontReportName);
                    e.Graphics.DrawString("CANCEL RECEIPT", _printFontReportName, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);
                    yLA += intOffset_Medium;
                    //End::Report name printing

                    //Begin::Datas Printing
                    e.Graphics.DrawString("Terminal Code : " + _terminalName, _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Ticket ID : " + _ticketID.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Game ID : " + _gameID.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    // The hh with tt pattern gives 12-hour time with an AM/PM marker using the
                    // current culture; this cancel receipt omits seconds, unlike the claim
                    // receipt.
                    e.Graphics.DrawString("Draw Time : " + _drawTime.ToString("dd-MM-yyyy hh:mm tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Play Point : " + _playPoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Cancel Time : " + _cancelTime.ToString("dd-MM-yyyy hh:mm:ss tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    //End::Datas Printing

                    break;

                case ReportType.ClaimPrint:
                    //Begin::Report name printing
                    stringSize = e.Graphics.MeasureString("CLAIM RECEIPT", _printFontReportName);
                    e.Graphics.DrawString("CLAIM RECEIPT", _printFontReportName, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);
                    yLA += intOffset_Medium;
                    //End::Report name printing

                    //Begin::Datas Printing
                    e.Graphics.DrawString("Terminal Code : " + _terminalName, _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Ticket ID : " + _ticketID.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Game ID : " + _gameID.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Draw Time : " + _drawTime.ToString("dd-MM-yyyy hh:mm:ss tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Play Point : " + _playPoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Claim Point : " + _claimPoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Small;
                    e.Graphics.DrawString("Claim Time : " + _claimTime.ToString("dd-MM-yyyy hh:mm:ss tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    //End::Datas Printing

                    break;

                // The report title uses the small data font and 13-unit steps, so the longer
                // report fits in a tighter space than the receipts.
                case ReportType.ReportPrint:
                    //Begin::Report name printing
                    stringSize = e.Graphics.MeasureString("RETAILER SALE REPORT", _printFontReportDatas);
                    e.Graphics.DrawString("RETAILER SALE REPORT", _printFontReportDatas, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);
                    yLA += intOffset_Smallultra;
                    //End::Report name printing

                    //Begin::Datas Printing
                    e.Graphics.DrawString("Terminal Code : " + _retailerCode, _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Terminal Name : " + _terminalName, _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    // InvariantCulture keeps the "/" separators literal; under the current culture
                    // "/" would become the local date separator.
                    e.Graphics.DrawString("Date from : " + _reportDateFrom.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Date To : " + _reportDateTo.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Total Sale Point : " + _totalSalePoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Total Claim Point : " + _claimPoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    // When the commission line is skipped, y does not advance, so the following
                    // lines move up with no gap.
                    if (_PrintOptrCommi)
                    {
                        e.Graphics.DrawString("Total Commi Point : " + _totalCommiPoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                        yLA += intOffset_Smallultra;
                    }
                    e.Graphics.DrawString("Total Bonus Point : " + _totalBonusPoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Total NTP : " + _totalNTP.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Report Time : " + _reportTime.ToString("yyyy-MM-dd hh:mm:ss tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    //End::Datas Printing

                    break;

                case ReportType.TicketPrint:

                    //Begin::Datas Printing
                    e.Graphics.DrawString("Agent : " + _terminalName, _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Game ID : " + _gameID.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Game Name : " + _drawName, _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Draw Time : " + _drawTime.ToString("yyyy-MM-dd hh:mm:ss tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Ticket Time : " + _ticketTime.ToString("yyyy-MM-dd hh:mm:ss tt"), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;
                    e.Graphics.DrawString("Total Point : " + _totalSalePoint.ToString(), _printFontReportDatas, Brushes.Black, xLA, yLA);
                    yLA += intOffset_Smallultra;

                    // Column spacing in units. Double-row columns start at x = 10, 60, 110 and
                    // 160; single-row prints item at 10 and point at 110.
                    int _Width = 50;
                    if (_DoubleRow)
                    {
                        e.Graphics.DrawString("Item", _printFontReportDatas, Brushes.Black, xLA, yLA);
                        e.Graphics.DrawString("point", _printFontReportDatas, Brushes.Black, xLA + _Width, yLA);
                        e.Graphics.DrawString("Item", _printFontReportDatas, Brushes.Black, xLA + (_Width * 2), yLA);
                        e.Graphics.DrawString("point", _printFontReportDatas, Brushes.Black, xLA + (_Width * 3), yLA);
                    }
                    else
                    {
                        e.Graphics.DrawString("Item", _printFontReportDatas, Brushes.Black, xLA, yLA);
                        e.Graphics.DrawString("point", _printFontReportDatas, Brushes.Black, xLA + (_Width + _Width), yLA);
                    }
                    // The header row steps 18 before the items begin.
                    yLA += intOffset_Small;

                    //List items printing
                    int _TotalRecords = _details.Count;
                    // Double-row layout puts items 0 and 1 on the first line, 2 and 3 on the next,
                    // and so on.
                    if (_DoubleRow)
                    {
                        // Steps by two. With 5 items, _I runs 0, 2, 4, giving 3 lines.
                        for (int _I = 0; _I < _TotalRecords; _I += 2)
                        {
                            e.Graphics.DrawString(_details[_I].Item, _printFontReportDatas, Brushes.Black, xLA, yLA);
                            e.Graphics.DrawString(_details[_I].Point, _printFontReportDatas, Brushes.Black, xLA + _Width, yLA);
                            // Guards the right-hand pair on the last line of an odd count. With 5
                            // items, _I = 4 fails 4 < 4, so only the left pair prints.
                            if (_I < _TotalRecords - 1)
                            {
                                e.Graphics.DrawString(_details[_I + 1].Item, _printFontReportDatas, Brushes.Black, xLA + (_Width * 2), yLA);
                                e.Graphics.DrawString(_details[_I + 1].Point, _printFontReportDatas, Brushes.Black, xLA + (_Width * 3), yLA);
                            }
                            yLA += intOffset_Smallultra;
                        }
                    }
                    else
                    {
                        // Single-row layout gives each item its own line with the wider 18 step,
                        // so the same items take more height than in double-row mode.
                        for (int _I = 0; _I < _TotalRecords; _I++)
                        {
                            e.Graphics.DrawString(_details[_I].Item, _printFontReportDatas, Brushes.Black, xLA, yLA);
                            e.Graphics.DrawString(_details[_I].Point, _printFontReportDatas, Brushes.Black, xLA + (_Width + _Width), yLA);
                            yLA += intOffset_Small;
                        }
                    }

                    // Extra gap between the item list and the barcode or duplicate mark.
                    yLA += intOffset_Smallultra;

                    //*************** Barcode Printing *********************
                    if (!string.IsNullOrEmpty(_barcode))
                    {
                        // Code128 symbology from the Zen.Barcode library encodes the full barcode
                        // text.
                        BarcodeDraw barcodeDraw = BarcodeDrawFactory.GetSymbology(BarcodeSymbology.Code128);

                        // Code128 image with bars intBarcodeHeight tall. Its width depends on the
                        // length of the text.
                        Image _BarCodeImage = barcodeDraw.Draw(_barcode, intBarcodeHeight);
                        // Stretches the image to 1.2 times its width while keeping its height,
                        // then centres the stretched width. For example, a 150-wide image is drawn
                        // 180 wide at x = (200 - 180) / 2 = 10.
                        e.Graphics.DrawImage(_BarCodeImage, ((intDocumentSize - (_BarCodeImage.Width * 1.2f)) / 2), yLA, _BarCodeImage.Width * 1.2f, _BarCodeImage.Height);
                        // The image is drawn before it is disposed, so disposing here is safe.
                        _BarCodeImage.Dispose();
                        // Moves below the bars plus a small gap, so the human-readable text sits
                        // under the barcode.
                        yLA += intBarcodeHeight + intOffset_Small;

                        stringSize = e.Graphics.MeasureString(_barcode, _printFontBarcode);
                        e.Graphics.DrawString(_barcode, _printFontBarcode, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);

                        yLA += intOffset_Smallultra;
                    }

                    // Drawn last, after the barcode if there is one, or right after the item list
                    // if there is not.
                    if (_DuplicatePrint)
                    {
                        stringSize = e.Graphics.MeasureString("**Duplicate**", _printFontSmall);
                        e.Graphics.DrawString("**Duplicate**", _printFontSmall, Brushes.Black, (intDocumentSize - stringSize.Width) / 2, yLA);
                    }
                    //End::Datas Printing

                    break;
            }
        }
    }

    /// <summary>
    /// One ticket line passed to PrintTicket. Item and Point are drawn as given, with no
    /// formatting, and Qnty is not printed by printHandler.
    /// </summary>
    public class PrintItems
    {
        public string Item { get; set; }
        public string Point { get; set; }
        public string Qnty { get; set; }
    }
}
