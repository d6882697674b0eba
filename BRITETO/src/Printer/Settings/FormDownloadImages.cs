/*
 * Turns each chosen image into a 1-bit raster, sends the whole batch in one port session, and can
 * print one stored image by its number. btnDownload_Click builds every command first, so an
 * unreadable file stops the batch before anything is sent. WithPort then writes a count header for
 * the FS q and ESC FS q forms and writes the images one at a time, updating the progress bar.
 * Raster is shared: BitImage reorders its rows into columns, and NvGraphics wraps the rows
 * unchanged in a GS ( L or GS 8 L command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Downloads the chosen image files, each made a 1-bit raster, into the printer's memory and
    /// prints a stored one: NV bit images (FS q, FS p) when not flash, NV graphics (GS ( L or
    /// GS 8 L, keys "01", "02", ...) when flash, and the STAR command set's NV logos (ESC FS q,
    /// ESC FS p) when the protocol is STAR.
    /// </summary>
    public class FormDownloadImages : Form
    {
        private BasePrinter printer;
        private bool flash;
        private int protocol;
        private ListBox lstFiles;
        private Button btnSelect;
        private Button btnDownload;
        private ProgressBar pbDownload;
        private Label lblStatus;
        private NumericUpDown nudImage;
        private Button btnPrint;

        public FormDownloadImages(BasePrinter printer, bool flash, int protocol)
        {
            this.printer = printer;
            this.flash = flash;
            this.protocol = protocol;
            InitializeComponent();
            this.Text = flash ? "Download image (flash)" : "Manage images";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, RestoreDirectory = true })
            {
                dialog.Filter = "Images (*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif|" + ResourceMine.allFile + "|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    lstFiles.Items.Clear();
                    lstFiles.Items.AddRange(dialog.FileNames);
                }
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (lstFiles.Items.Count == 0)
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }
            List<byte[]> images = new List<byte[]>();
            foreach (string fileName in lstFiles.Items)
            {
                try
                {
                    // STAR always uses the column bit image, and so does non-flash. Flash instead
                    // gets NV graphics keyed by the image's 1-based position, so the third file
                    // gets the key "03".
                    images.Add(protocol == BasePrinter.STAR_PROTOCOL || !flash ? BitImage(fileName) : NvGraphics(fileName, images.Count + 1));
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceMine.ImageUnreadable + fileName);
                    return;
                }
            }
            pbDownload.Maximum = images.Count;
            pbDownload.Value = 0;
            bool ok = WithPort(() =>
            {
                if (protocol == BasePrinter.STAR_PROTOCOL)
                {
                    // ESC FS q is followed by the image count as one byte; the images themselves
                    // then follow with no separators.
                    printer.WriteData(new byte[] { 0x1B, 0x1C, 0x71, (byte)images.Count }, 4);
                }
                else if (!flash)
                {
                    // FS q n announces the count; flash mode sends no header, because each NV
                    // graphics command stands alone under its own key.
                    printer.WriteData(new byte[] { 0x1C, 0x71, (byte)images.Count }, 3);
                }
                for (int i = 0; i < images.Count; i++)
                {
                    printer.WriteData(images[i], images[i].Length);
                    // The loop runs on the UI thread, which does not repaint while it is busy. The
                    // explicit Refresh calls make each step visible as it happens.
                    pbDownload.Value = i + 1;
                    lblStatus.Text = (i + 1) + " / " + images.Count;
                    lblStatus.Refresh();
                    pbDownload.Refresh();
                }
            });
            if (ok)
            {
                MessageBox.Show(ResourceMine.FontDownloadSuccess);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // nudImage limits n to 1–99. That keeps the flash key at two decimal digits, matching
            // NvGraphics: n = 7 gives "07", and n = 12 gives "12".
            byte n = (byte)nudImage.Value;
            // For GS ( L, pL = 6 counts m (48), fn (69), the two key codes, and the two scale
            // bytes (1, 1). The STAR and FS p forms end with a mode byte of 0.
            byte[] command = protocol == BasePrinter.STAR_PROTOCOL ? new byte[] { 0x1B, 0x1C, 0x70, n, 0 }
                : flash ? new byte[] { 0x1D, 0x28, 0x4C, 6, 0, 48, 69, (byte)('0' + n / 10), (byte)('0' + n % 10), 1, 1 }
                : new byte[] { 0x1C, 0x70, n, 0 };
            WithPort(() => printer.WriteData(command, command.Length));
        }

        /// <summary>
        /// Runs the sending with the port open (closing it again if it was closed); a failure is
        /// told with its cause. Returns whether it went through.
        /// </summary>
        private bool WithPort(Action send)
        {
            // The port's state is captured before OpenPort, so the finally block closes the port
            // only if this call opened it and leaves a caller's open port open.
            bool wasOpen = printer.IsPortOpen;
            try
            {
                printer.OpenPort();
                send();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ErrorExceptionHandler.MessageOf(ex));
                return false;
            }
            finally
            {
                if (!wasOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// The image as rows of (width + 7) / 8 bytes, the leftmost dot in the high bit, a dark
        /// dot 1; transparent parts are white.
        /// </summary>
        private static byte[] Raster(string fileName, out int width, out int height)
        {
            using (Image image = Image.FromFile(fileName))
            using (Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                width = image.Width;
                height = image.Height;
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Clearing to white before drawing makes transparent pixels white, so they
                    // never become dots.
                    g.Clear(Color.White);
                    g.DrawImage(image, 0, 0, width, height);
                }
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                // The copy uses the locked Stride, and the pixel index below also uses it, so any
                // row padding in the bitmap is skipped correctly.
                byte[] bgra = new byte[data.Stride * height];
                Marshal.Copy(data.Scan0, bgra, 0, bgra.Length);
                bitmap.UnlockBits(data);
                // The packed row length rounds up to whole bytes. A 10-dot width gives 2 bytes,
                // and the last 6 bits stay 0.
                int stride = (width + 7) / 8;
                byte[] rows = new byte[stride * height];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int at = y * data.Stride + x * 4;
                        // In 32bpp ARGB the bytes in memory are B, G, R, A. The weights
                        // 299/587/114 give brightness × 1000, and below 128000 (mid-grey) the dot
                        // is dark.
                        if (bgra[at + 2] * 299 + bgra[at + 1] * 587 + bgra[at] * 114 < 128000)
                        {
                            // The bit for x goes into byte x / 8 at mask 0x80 >> (x % 8). For x =
                            // 9 that is byte 1, mask 0x40.
                            rows[y * stride + x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                }
                return rows;
            }
        }

        /// <summary>
        /// One image of FS q (and of STAR's ESC FS q): xL xH yL yH in 8-dot units, then the
        /// columns from the left, each y bytes from the top, the top dot in the high bit.
        /// </summary>
        private static byte[] BitImage(string fileName)
        {
            int width, height;
            byte[] rows = Raster(fileName, out width, out height);
            // x and y are the 8-dot counts sent in the header. For a 20 × 10 image, x = 3 and y =
            // 2, so the array is 4 + 3 · 2 · 8 = 52 bytes; padded columns and rows stay 0.
            int x = (width + 7) / 8;
            int y = (height + 7) / 8;
            byte[] image = new byte[4 + x * y * 8];
            image[0] = (byte)x;
            image[1] = (byte)(x >> 8);
            image[2] = (byte)y;
            image[3] = (byte)(y >> 8);
            for (int column = 0; column < width; column++)
            {
                for (int row = 0; row < height; row++)
                {
                    if ((rows[row * x + column / 8] & (0x80 >> (column % 8))) != 0)
                    {
                        // Each column takes y consecutive bytes. In the 20 × 10 example, column 5,
                        // row 9 lands at 4 + 10 + 1 = 15, mask 0x40.
                        image[4 + column * y + row / 8] |= (byte)(0x80 >> (row % 8));
                    }
                }
            }
            return image;
        }

        /// <summary>
        /// GS ( L function 67 (GS 8 L when longer than GS ( L holds): the raster as 1-colour NV
        /// graphics under the key codes of the image's number ("01" for the first).
        /// </summary>
        private static byte[] NvGraphics(string fileName, int number)
        {
            int width, height;
            byte[] rows = Raster(fileName, out width, out height);
            // The 11 counts the parameters before the data: m, fn, a, two key codes, b, xL, xH,
            // yL, yH and c.
            int length = 11 + rows.Length;
            // The length goes in 2 bytes while it fits 0xFFFF, else in 4 bytes with GS 8 L. For
            // example, 384 × 100 dots gives 4800 + 11 = 4811, which takes the short form.
            byte[] head = length <= 0xFFFF ? new byte[] { 0x1D, 0x28, 0x4C, (byte)length, (byte)(length >> 8) }
                : new byte[] { 0x1D, 0x38, 0x4C, (byte)length, (byte)(length >> 8), (byte)(length >> 16), (byte)(length >> 24) };
            byte[] command = new byte[head.Length + length];
            head.CopyTo(command, 0);
            new byte[] { 48, 67, 48, (byte)('0' + number / 10), (byte)('0' + number % 10), 49, (byte)width, (byte)(width >> 8),
                (byte)height, (byte)(height >> 8), 49 }.CopyTo(command, head.Length);
            rows.CopyTo(command, head.Length + 11);
            return command;
        }

        private void InitializeComponent()
        {
            this.lstFiles = new ListBox { Location = new Point(10, 10), Size = new Size(300, 95), HorizontalScrollbar = true, TabIndex = 0 };
            this.btnSelect = new Button { Text = "Select...", Location = new Point(320, 10), Size = new Size(90, 25), TabIndex = 1 };
            this.btnDownload = new Button { Text = "Download", Location = new Point(320, 45), Size = new Size(90, 25), TabIndex = 2 };
            this.pbDownload = new ProgressBar { Location = new Point(10, 115), Size = new Size(400, 18), TabIndex = 3 };
            this.lblStatus = new Label { Location = new Point(10, 140), Size = new Size(400, 18), TabIndex = 4 };
            this.nudImage = new NumericUpDown { Location = new Point(120, 170), Width = 60, Minimum = 1, Maximum = 99, TabIndex = 6 };
            this.btnPrint = new Button { Text = "Print", Location = new Point(190, 167), Size = new Size(90, 25), TabIndex = 7 };
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.Controls.AddRange(new Control[] { lstFiles, btnSelect, btnDownload, pbDownload, lblStatus,
                new Label { Text = "Stored image", Location = new Point(10, 172), AutoSize = true, TabIndex = 5 }, nudImage, btnPrint });
            this.ClientSize = new Size(420, 205);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
