// Stand-in, not a printer: the font downloads and the stored (NV) images.
using System;
using System.Collections.Generic;
using System.Text;

namespace PrinterStandIn
{
    /// <summary>
    /// A 1-bit image: rows of (Width + 7) / 8 bytes, the leftmost dot in the high bit, 1 black.
    /// </summary>
    public class Raster
    {
        public int Width;
        public int Height;
        public byte[] Rows;
    }

    public partial class StandIn
    {
        /// <summary>
        /// The font files received whole, by the kind and font type their download named.
        /// </summary>
        public readonly Dictionary<string, byte[]> Fonts = new Dictionary<string, byte[]>();
        /// <summary>
        /// The stored images: "FS q N" and "ESC FS q N" (N from 1), "GS ( L KEY" (its two key
        /// codes).
        /// </summary>
        public readonly Dictionary<string, Raster> Images = new Dictionary<string, Raster>();
        /// <summary>
        /// The stored images printed, by their name in Images, in order.
        /// </summary>
        public readonly List<string> ImagesPrinted = new List<string>();

        private int fontPacketsAcked;
        private DateTime fontLastSeen;

        /// <summary>
        /// The font download on the key framing, then the standard ESC/POS NV images: FS q n
        /// [xL xH yL yH d...]... defines them all (x and y in 8-dot units, columns of y bytes),
        /// FS p n m prints one; GS ( L / GS 8 L function 67 defines NV graphics under two key
        /// codes (raster rows), function 69 prints it. For STAR, the STAR command set's own NV
        /// logo commands ESC FS q (the layout of FS q) and ESC FS p n m.
        /// </summary>
        private void AddDownloadCommands()
        {
            On(FontDownload, Encoding.ASCII.GetBytes("\x1B\x1C& V1 download "));
            On((s, d, i, n) => DefineBitImages(d, i, n, 2, "FS q "), 0x1C, 0x71);
            On((s, d, i, n) => DefineBitImages(d, i, n, 3, "ESC FS q "), 0x1B, 0x1C, 0x71);
            On((s, d, i, n) => n < 4 ? 0 : Take(4, () => Print("FS q " + d[i + 2])), 0x1C, 0x70);
            On((s, d, i, n) => n < 5 ? 0 : Take(5, () => Print("ESC FS q " + d[i + 3])), 0x1B, 0x1C, 0x70);
            On((s, d, i, n) => Graphics(d, i, n, 5, n < 5 ? -1 : d[i + 3] | (d[i + 4] << 8)), 0x1D, 0x28, 0x4C);
            On((s, d, i, n) => Graphics(d, i, n, 7, n < 7 ? -1L : BitConverter.ToUInt32(d, i + 3)), 0x1D, 0x38, 0x4C);
        }

        /// <summary>
        /// "download KIND SIZE PACKETSIZE\r\n" then SIZE bytes: each packet is acknowledged (06)
        /// as it is complete; the file is kept when whole. A pause longer than the read timeout
        /// (300 ms) ends an unfinished transfer, as a printer gives up on one.
        /// </summary>
        private int FontDownload(Session s, byte[] d, int i, int n)
        {
            int end = IndexOf(d, i, n, 0x0D, 0x0A);
            if (end < 0)
            {
                return 0;
            }
            if ((DateTime.Now - fontLastSeen).TotalMilliseconds > 300)
            {
                fontPacketsAcked = 0;
            }
            fontLastSeen = DateTime.Now;
            loaderSince = DateTime.MaxValue;
            string[] words = Encoding.ASCII.GetString(d, i + 7, end - i - 7).Split(' ');
            int size = int.Parse(words[words.Length - 2]);
            int packet = int.Parse(words[words.Length - 1]);
            int got = Math.Min(n - (end + 2 - i), size);
            while ((fontPacketsAcked + 1) * packet <= got || (got == size && fontPacketsAcked * packet < size))
            {
                fontPacketsAcked++;
                s.Reply(0x06);
            }
            if (got < size)
            {
                return 0;
            }
            byte[] file = new byte[size];
            Array.Copy(d, end + 2, file, 0, size);
            if (words[1] == "firmware")
            {
                KeepFirmware(file);
            }
            else
            {
                Fonts[string.Join(" ", words, 1, words.Length - 3)] = file;
            }
            fontPacketsAcked = 0;
            return end + 2 + size - i;
        }

        /// <summary>
        /// The head bytes, then n [xL xH yL yH d...]...: replaces all the images of the prefix.
        /// </summary>
        private int DefineBitImages(byte[] d, int i, int n, int head, string prefix)
        {
            if (n <= head)
            {
                return 0;
            }
            List<Raster> images = new List<Raster>();
            int pos = i + head + 1;
            for (int k = 0; k < d[i + head]; k++)
            {
                if (pos + 4 > i + n)
                {
                    return 0;
                }
                int x = d[pos] | (d[pos + 1] << 8);
                int y = d[pos + 2] | (d[pos + 3] << 8);
                if (pos + 4 + (long)x * y * 8 > i + n)
                {
                    return 0;
                }
                Raster image = new Raster { Width = x * 8, Height = y * 8, Rows = new byte[x * y * 8] };
                for (int column = 0; column < x * 8; column++)
                {
                    for (int row = 0; row < y * 8; row++)
                    {
                        if ((d[pos + 4 + column * y + row / 8] & (0x80 >> (row % 8))) != 0)
                        {
                            image.Rows[row * x + column / 8] |= (byte)(0x80 >> (column % 8));
                        }
                    }
                }
                images.Add(image);
                pos += 4 + x * y * 8;
            }
            foreach (string key in new List<string>(Images.Keys))
            {
                if (key.StartsWith(prefix))
                {
                    Images.Remove(key);
                }
            }
            for (int k = 0; k < images.Count; k++)
            {
                Images[prefix + (k + 1)] = images[k];
            }
            return pos - i;
        }

        /// <summary>
        /// GS ( L or GS 8 L (head bytes, then length bytes of m fn ...): function 67 keeps the
        /// graphics "48 67 48 kc1 kc2 49 xL xH yL yH 49 d...", function 69 "48 69 kc1 kc2 x y"
        /// prints it; other functions are taken and ignored.
        /// </summary>
        private int Graphics(byte[] d, int i, int n, int head, long length)
        {
            if (length < 0 || n < head + length)
            {
                return 0;
            }
            int p = i + head;
            int function = length < 6 ? 0 : d[p + 1];
            if (function == 67 && length >= 11)
            {
                int width = d[p + 6] | (d[p + 7] << 8);
                int height = d[p + 8] | (d[p + 9] << 8);
                Raster image = new Raster { Width = width, Height = height, Rows = new byte[Math.Min((width + 7) / 8 * height, length - 11)] };
                Array.Copy(d, p + 11, image.Rows, 0, image.Rows.Length);
                Images["GS ( L " + Encoding.ASCII.GetString(d, p + 3, 2)] = image;
            }
            else if (function == 69)
            {
                Print("GS ( L " + Encoding.ASCII.GetString(d, p + 2, 2));
            }
            return (int)(head + length);
        }

        private void Print(string image)
        {
            if (Images.ContainsKey(image))
            {
                ImagesPrinted.Add(image);
            }
        }
    }
}
