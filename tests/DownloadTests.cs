using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;

namespace Tests
{
    public class DownloadTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public DownloadTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void FontFileArrivesWholeInCountedPackets()
        {
            // 5 * 1024 + 100 = 5220 bytes is five full 1024-byte packets plus one of 100, hence
            // the maximum of 6 and "6 / 6"; the fixed seed keeps the content the same on every
            // run.
            byte[] font = new byte[5 * 1024 + 100];
            new Random(7).NextBytes(font);
            using (FormDownloadFonts form = new FormDownloadFonts(standIn.Connect("N31"), "DownloadGDSFont"))
            {
                uscDownloadUserFonts fonts = Show(form, font);
                List<string> boxes = Dialogs.Run(() => Download(fonts, null));
                Assert.Equal(new[] { ResourceMine.FontDownloadSuccess }, boxes);
                Assert.Equal(font, standIn.Printer.Fonts["DownloadGDSFont gb18030"]);
                // N31 sends 1024-byte packets
                Assert.Equal(6, Dialogs.Field<ProgressBar>(fonts, "pbDownload").Maximum);
                Assert.Equal("6 / 6", Dialogs.Field<Label>(fonts, "lblStatus").Text);
            }
        }

        [Fact]
        public void CancelStopsTheFontDownloadBeforeTheNextOne()
        {
            // The first font is all zeros because only its length matters; the replacement has
            // random content, so the stored bytes show which download finished.
            byte[] font = new byte[20000];
            byte[] next = new byte[4000];
            new Random(5).NextBytes(next);
            using (FormDownloadFonts form = new FormDownloadFonts(standIn.Connect("TP80BE"), "HeadFile"))
            {
                uscDownloadUserFonts fonts = Show(form, font);
                // each worker waits for the UI thread at its first notice, after the head
                List<string> boxes = Dialogs.Run(() => Download(fonts, () =>
                {
                    // Waiting for the 20000-byte header in the capture makes the cancel press land
                    // while that download is under way.
                    standIn.WaitFor(() => Encoding.ASCII.GetString(standIn.Capture()).Contains("download HeadFile gb18030 20000"));
                    Dialogs.Press(fonts, "btnCancel_Click", "btnCancel");
                    Assert.False(standIn.Printer.Fonts.ContainsKey("HeadFile gb18030"));
                    Assert.True(Dialogs.Field<Button>(fonts, "btnDownload").Visible);
                    // This overwrites the same selected file, so the second press sends the
                    // 4000-byte content under the same name.
                    File.WriteAllBytes(Dialogs.Field<TextBox>(fonts, "txtSelectedFile").Text, next);
                    Dialogs.Press(fonts, "btnDownload_Click", "btnDownload");
                    standIn.WaitFor(() => Encoding.ASCII.GetString(standIn.Capture()).Contains("download HeadFile gb18030 4000"));
                }));
                // The cancelled download raises no box; the one box is the success of the second
                // download.
                Assert.Equal(new[] { ResourceMine.FontDownloadSuccess }, boxes);
                Assert.Equal(next, standIn.Printer.Fonts["HeadFile gb18030"]);
            }
        }

        [Fact]
        public void AFailedFontDownloadIsToldOnceWithItsCause()
        {
            BasePrinter printer = PrinterUtility.CreatePrinterObject("TP80BE");
            printer.SetPortsettings(new USBSettings { ModelName = "TP80BE", DeviceFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) });
            using (FormDownloadFonts form = new FormDownloadFonts(printer))
            {
                uscDownloadUserFonts fonts = Show(form, new byte[10]);
                List<string> boxes = Dialogs.Run(() => Download(fonts, null));
                // Exactly one box appears, and its text is the failure message, the cause label
                // and the missing-USB-printer message joined in that order.
                Assert.Equal(new[] { ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ResourceMine.cannotFindUSBPrinter }, boxes);
            }
        }

        [Theory]
        [InlineData(false, 0, "FS q ", "2")]
        [InlineData(true, 0, "GS ( L ", "02")]
        [InlineData(false, 2, "ESC FS q ", "2")]
        public void ImagesArriveAsTheirRastersAndAStoredOnePrints(bool flash, int protocol, string stored, string second)
        {
            // the second is too long for GS ( L: it goes by GS 8 L
            string[] files = { ImageFile(24, 16), ImageFile(1024, 520) };
            using (FormDownloadImages form = new FormDownloadImages(standIn.Connect("TP80BE"), flash, protocol))
            {
                Dialogs.Field<ListBox>(form, "lstFiles").Items.AddRange(files);
                List<string> boxes = Dialogs.Run(() => Dialogs.Press(form, "btnDownload_Click", "btnDownload"));
                standIn.WaitFor(() => standIn.Printer.Images.ContainsKey(stored + second));
                Dialogs.Field<NumericUpDown>(form, "nudImage").Value = 2;
                Dialogs.Press(form, "btnPrint_Click", "btnPrint");
                standIn.WaitFor(() => standIn.Printer.ImagesPrinted.Contains(stored + second));
                Assert.Equal(new[] { ResourceMine.FontDownloadSuccess }, boxes);
                Assert.Equal(Raster(24, 16), standIn.Printer.Images[stored + second.Replace('2', '1')].Rows);
                Assert.Equal(Raster(1024, 520), standIn.Printer.Images[stored + second].Rows);
            }
        }

        [Fact]
        public void DownloadWithoutImagesAsksForOne()
        {
            using (FormDownloadImages form = new FormDownloadImages(standIn.Connect("TP80BE"), false, 0))
            {
                Assert.Equal(new[] { ResourceMine.noChoiceFile }, Dialogs.Run(() => Dialogs.Press(form, "btnDownload_Click", "btnDownload")));
            }
        }

        [Fact]
        public void AnUnreadableImageIsToldAndNothingSent()
        {
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not an image");
            // The capture length is taken before the form acts, because the shared capture already
            // holds bytes from earlier tests.
            int sent = standIn.Capture().Length;
            using (FormDownloadImages form = new FormDownloadImages(standIn.Connect("TP80BE"), true, 0))
            {
                Dialogs.Field<ListBox>(form, "lstFiles").Items.AddRange(new[] { ImageFile(24, 16), text });
                Assert.Equal(new[] { ResourceMine.ImageUnreadable + text }, Dialogs.Run(() => Dialogs.Press(form, "btnDownload_Click", "btnDownload")));
            }
            // The length is unchanged, so the readable first file is not sent either when the
            // second one fails.
            Assert.Equal(sent, standIn.Capture().Length);
        }

        /// <summary>
        /// Shows the form and sets the font file to the bytes.
        /// </summary>
        private static uscDownloadUserFonts Show(FormDownloadFonts form, byte[] font)
        {
            // The font goes to a new temp file, and the user control's path box points at it, as
            // if the user had chosen it.
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, font);
            form.Show();
            uscDownloadUserFonts fonts = Dialogs.Field<uscDownloadUserFonts>(form, "uscDownloadUserFonts1");
            Dialogs.Field<TextBox>(fonts, "txtSelectedFile").Text = file;
            return fonts;
        }

        /// <summary>
        /// Presses Download, runs then (if any), and lets the UI run until the download's thread ends.
        /// </summary>
        private static void Download(uscDownloadUserFonts fonts, Action then)
        {
            Dialogs.Press(fonts, "btnDownload_Click", "btnDownload");
            if (then != null)
            {
                then();
            }
            // The loop pumps events so the worker's posts to the UI thread are handled and the
            // Dialogs timer can answer boxes. After 10 seconds it stops waiting without failing,
            // and the last DoEvents handles what the worker posted as it ended.
            Thread worker = Dialogs.Field<Thread>(fonts, "downloadThread");
            for (DateTime end = DateTime.Now.AddSeconds(10); worker.IsAlive && DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
            Application.DoEvents();
        }

        private static bool Dark(int x, int y)
        {
            // For example, (0,0) gives 0 and is dark, (3,0) gives 1 and is light, and (1,1) is
            // dark through x == y.
            return (x / 3 + y / 2) % 3 == 0 || x == y;
        }

        private static string ImageFile(int width, int height)
        {
            // The name depends only on the size, so a later call with the same size overwrites the
            // same file.
            string file = Path.Combine(Path.GetTempPath(), "download-test-" + width + "x" + height + ".png");
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                }
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        if (Dark(x, y))
                        {
                            bitmap.SetPixel(x, y, Color.Black);
                        }
                    }
                }
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        private static byte[] Raster(int width, int height)
        {
            // Raster uses one bit per pixel, most significant bit first, with rows of width / 8
            // bytes and no padding; both widths used are multiples of 8. For example, at width 24,
            // pixel (10,1) sets byte 1 * 24 / 8 + 10 / 8 = 4 with bit 0x80 >> 2 = 0x20.
            byte[] rows = new byte[width / 8 * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (Dark(x, y))
                    {
                        rows[y * width / 8 + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return rows;
        }
    }
}
