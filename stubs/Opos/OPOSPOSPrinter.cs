// Stand-in for the OPOS POS printer control object (see OposControl.cs), not the real thing: what
// it would print is written to the output file as text.
namespace OposPOSPrinter_CCO
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using OposStandIn;

    public delegate void OutputCompleteEventHandler(int outputID);

    public delegate void StatusUpdateEventHandler(int data);

    /// <summary>
    /// The printer "PosPrinter": one receipt station (2), 512 dots to a line, 42 characters of 12
    /// dots. An escape sequence is written as "ESC|..." unless it prints something stored: ESC|nB
    /// (bitmap n), ESC|tL and ESC|bL (the top and bottom logo). Output held by a transaction, page
    /// mode or rotation is written when it ends.
    /// </summary>
    public class OPOSPOSPrinter : OposControl
    {
        private const int Receipt = 2, LineDots = 512, PageDots = 1662, CharDots = 12;
        private static readonly Regex Escape = new Regex("\x1B\\|([^A-Z]*)([A-Z])");
        private readonly string[] bitmaps = new string[21];
        private readonly Queue<KeyValuePair<int, string>> queued = new Queue<KeyValuePair<int, string>>();
        private string topLogo = "", bottomLogo = "", pageArea = "";
        private StringBuilder transaction, rotated;
        private List<Tuple<int, int, string>> page;
        private int pageX, pageY;
        private bool async;

        public OPOSPOSPrinter() : base("PosPrinter")
        {
        }

        public event OutputCompleteEventHandler OutputCompleteEvent;

        /// <summary>
        /// Never raised: the stand-in has no cover or paper whose state could change.
        /// </summary>
        public event StatusUpdateEventHandler StatusUpdateEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// PTR_CS_UNICODE: text goes to the output file as Unicode.
        /// </summary>
        public int CharacterSet
        {
            get { return 997; }
        }

        public bool CapRecBitmap
        {
            get { return true; }
        }

        public bool CapRecBarCode
        {
            get { return true; }
        }

        public int RecLineChars
        {
            get { return LineDots / CharDots; }
        }

        public string PageModeArea
        {
            get { return LineDots + "," + PageDots; }
        }

        public int PageModeStation
        {
            set { Station(value); }
        }

        public string PageModePrintArea
        {
            set
            {
                if (Ready() == Success)
                {
                    pageArea = value;
                }
            }
        }

        public int PageModeHorizontalPosition
        {
            set
            {
                if (Ready() == Success)
                {
                    pageX = value;
                }
            }
        }

        public int PageModeVerticalPosition
        {
            get { return pageY; }
            set
            {
                if (Ready() == Success)
                {
                    pageY = value;
                }
            }
        }

        public bool AsyncMode
        {
            set
            {
                if (Ready() == Success)
                {
                    async = value;
                }
            }
        }

        /// <summary>
        /// The ID given to the last request queued in async mode.
        /// </summary>
        public int OutputID { get; private set; }

        public int CheckHealth(int level)
        {
            if (Ready() != Success)
            {
                return ResultCode;
            }
            if (level < 1 || level > 3)
            {
                return Result(Illegal);
            }
            string check = new[] { "Internal", "External", "Interactive" }[level - 1] + " HCheck: ";
            try
            {
                // The check prints a test line, as a printer prints its test page.
                Write("[" + check + "test print]\n");
                CheckHealthText = check + "Successful";
                return Result(Success);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                CheckHealthText = check + "Failed, " + e.Message;
                return Result(Failure);
            }
        }

        public int CutPaper(int percentage)
        {
            if (Ready() == Success)
            {
                if (percentage < 0 || percentage > 100)
                {
                    return Result(Illegal);
                }
                Emit("[cut " + percentage + "%]\n");
            }
            return ResultCode;
        }

        /// <summary>
        /// control 11 (PTR_TP_TRANSACTION) holds the output, 12 (PTR_TP_NORMAL) prints it.
        /// </summary>
        public int TransactionPrint(int station, int control)
        {
            if (Station(station) != Success)
            {
                return ResultCode;
            }
            if (control == 11 && transaction == null)
            {
                transaction = new StringBuilder();
            }
            else if (control == 12 && transaction != null)
            {
                string held = transaction.ToString();
                transaction = null;
                Emit(held);
            }
            else
            {
                return Result(Illegal);
            }
            return ResultCode;
        }

        /// <summary>
        /// location 1 is the top logo, 2 the bottom one.
        /// </summary>
        public int SetLogo(int location, string data)
        {
            if (Ready() == Success)
            {
                if (location == 1)
                {
                    topLogo = data;
                }
                else if (location == 2)
                {
                    bottomLogo = data;
                }
                else
                {
                    Result(Illegal);
                }
            }
            return ResultCode;
        }

        public int SetBitmap(int bitmapNumber, int station, string fileName, int width, int alignment)
        {
            if (Station(station) == Success)
            {
                if (bitmapNumber < 1 || bitmapNumber > 20)
                {
                    return Result(Illegal);
                }
                string bitmap = Bitmap(fileName, width, alignment);
                if (bitmap != null)
                {
                    bitmaps[bitmapNumber] = bitmap;
                }
            }
            return ResultCode;
        }

        /// <summary>
        /// In async mode the request is queued with a new OutputID and printed later, then
        /// reported by OutputCompleteEvent.
        /// </summary>
        public int PrintNormal(int station, string data)
        {
            if (Station(station) != Success)
            {
                return ResultCode;
            }
            if (!async)
            {
                Emit(Render(data));
                return ResultCode;
            }
            OutputID++;
            queued.Enqueue(new KeyValuePair<int, string>(OutputID, Render(data)));
            if (queued.Count == 1)
            {
                Raise(Complete);
            }
            return ResultCode;
        }

        /// <summary>
        /// alignment -1 left, -2 centre, -3 right; textPosition -11 none, -12 above, -13 below.
        /// </summary>
        public int PrintBarCode(int station, string data, int symbology, int height, int width, int alignment, int textPosition)
        {
            if (Station(station) != Success)
            {
                return ResultCode;
            }
            if (textPosition > -11 || textPosition < -13)
            {
                return Result(Illegal);
            }
            string name = symbology == 110 ? "Code128" : symbology == 204 ? "QR code" : "symbology " + symbology;
            Emit("[" + name + " barcode \"" + data + "\", height " + height + ", width " + width + ", " + Align(alignment) + ", "
                + new[] { "no text", "text above", "text below" }[-11 - textPosition] + "]\n");
            return ResultCode;
        }

        public int PrintBitmap(int station, string fileName, int width, int alignment)
        {
            if (Station(station) == Success)
            {
                string bitmap = Bitmap(fileName, width, alignment);
                if (bitmap != null)
                {
                    Emit(bitmap);
                }
            }
            return ResultCode;
        }

        /// <summary>
        /// control 1 (PTR_PM_PAGE_MODE) starts a page, 3 (PTR_PM_NORMAL) prints it, each row at its
        /// vertical position.
        /// </summary>
        public int PageModePrint(int control)
        {
            if (Ready() != Success)
            {
                return ResultCode;
            }
            if (control == 1 && page == null)
            {
                page = new List<Tuple<int, int, string>>();
            }
            else if (control == 3 && page != null)
            {
                StringBuilder text = new StringBuilder("[page, area " + pageArea + "]\n");
                foreach (var row in page.OrderBy(p => p.Item1).ThenBy(p => p.Item2).GroupBy(p => p.Item1))
                {
                    text.Append("[at " + row.First().Item2 + "," + row.Key + "] " + string.Concat(row.Select(p => p.Item3)).TrimEnd('\n') + "\n");
                }
                page = null;
                Emit(text + "[end of page]\n");
            }
            else
            {
                return Result(Illegal);
            }
            return ResultCode;
        }

        /// <summary>
        /// 257 right 90, 258 left 90 or 259 180 (plus 4096 for barcodes, 8192 for bitmaps) holds the
        /// output; 1 (PTR_RP_NORMAL) prints it.
        /// </summary>
        public int RotatePrint(int station, int rotation)
        {
            if (Station(station) != Success)
            {
                return ResultCode;
            }
            int turn = rotation & 0xFFF;
            if (turn == 1 && rotated != null)
            {
                string held = rotated.ToString();
                rotated = null;
                Emit(held + "[end of rotation]\n");
            }
            else if (turn >= 257 && turn <= 259 && rotated == null)
            {
                rotated = new StringBuilder("[rotated " + new[] { "right 90", "left 90", "180" }[turn - 257]
                    + ((rotation & 4096) != 0 ? ", barcodes too" : "") + ((rotation & 8192) != 0 ? ", bitmaps too" : "") + "]\n");
            }
            else
            {
                return Result(Illegal);
            }
            return ResultCode;
        }

        /// <summary>
        /// Prints the oldest queued request and reports it; the next one follows once the handler
        /// has returned.
        /// </summary>
        private void Complete()
        {
            KeyValuePair<int, string> request = queued.Peek();
            Emit(request.Value);
            OutputCompleteEvent?.Invoke(request.Key);
            queued.Dequeue();
            if (queued.Count > 0)
            {
                Raise(Complete);
            }
        }

        private int Station(int station)
        {
            return Ready() == Success && station != Receipt ? Result(Illegal) : ResultCode;
        }

        /// <summary>
        /// Sends text to the innermost of page, rotation and transaction that holds output, else to
        /// the file.
        /// </summary>
        private void Emit(string text)
        {
            if (page != null)
            {
                page.Add(Tuple.Create(pageY, pageX, text));
            }
            else if (rotated != null)
            {
                rotated.Append(text);
            }
            else if (transaction != null)
            {
                transaction.Append(text);
            }
            else
            {
                Write(text);
            }
        }

        private string Render(string data)
        {
            return Escape.Replace(data, m =>
            {
                int number;
                if (m.Value == "\x1B|tL" || m.Value == "\x1B|bL")
                {
                    return Render(m.Value == "\x1B|tL" ? topLogo : bottomLogo);
                }
                if (m.Groups[2].Value == "B" && int.TryParse(m.Groups[1].Value, out number) && number >= 1 && number <= 20)
                {
                    return bitmaps[number] ?? "";
                }
                return "ESC|" + m.Groups[1].Value + m.Groups[2].Value;
            });
        }

        /// <summary>
        /// The line printed for a bitmap file (relative to the current folder), or null with
        /// ResultCode 109 when there is no such file.
        /// </summary>
        private string Bitmap(string fileName, int width, int alignment)
        {
            if (!File.Exists(fileName))
            {
                Result(NoExist);
                return null;
            }
            using (Image image = Image.FromFile(fileName))
            {
                return "[bitmap " + fileName + ", " + image.Width + "x" + image.Height + " dots, " + (width == -11 ? "as is" : "width " + width)
                    + ", " + Align(alignment) + "]\n";
            }
        }

        private static string Align(int alignment)
        {
            return alignment == -1 ? "left" : alignment == -2 ? "centre" : alignment == -3 ? "right" : "at " + alignment;
        }
    }
}
