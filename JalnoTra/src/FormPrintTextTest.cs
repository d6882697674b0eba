/*
 * Sends text typed by the user to the current printer as a test print. btnPrint_Click picks a
 * numbered route from the printer's model name and protocol, then either builds a command string
 * (ZPL-style, TSPL-style or a short label block) or hands raw text to a printer method. SetPrinter
 * must run before printing, because the click handler and SetPrinter use printer without a null
 * check. The two position/size boxes are filtered on key press and clamped to 10..500 on leave.
 * The language combo stores an encoding name in its Tag, which is used only while
 * chkSelectLanguage is checked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using BRITETO.Printer;
namespace JalnoTra
{
    public partial class FormPrintTextTest : Form
    {
        /// <summary>
        /// Compared with printer.TSPL_Protocol to choose the TSPL route. SetPrinter also reads it,
        /// so it must be set before SetPrinter is called.
        /// </summary>
        public int WhichProtocol = BasePrinter.TSPL_PROTOCOL;
        private BasePrinter printer;
        public FormPrintTextTest()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows the TSPL width/height group only when WhichProtocol matches the printer's TSPL
        /// protocol value.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter pr)
        {
            printer = pr;
            grgTSPL.Visible = WhichProtocol==printer.TSPL_Protocol;
        }

        /// <summary>
        /// Routing order: the FTN lookups run first (tags 53, 54); if neither matches, the model
        /// lists and then the protocol decide (52, 51, 1, 2, 3, 4). Any exception from parsing or
        /// printing ends up in the catch block.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool isExist = false;
            string ftn="";
            int printtag = 0;           
            try
            {
                if (!isExist)
                {
                    if (BRITETO.Printer.GlobalDalnerixFuncFTN.GetFTNIsByModelName(printer.ModelName, BRITETO.Printer.GlobalConstVar.CFTNNo_PrintText_TP80BE, ref ftn))
                    {
                        printtag = 53;
                        isExist = true;
                    }
                    else if (BRITETO.Printer.GlobalDalnerixFuncFTN.GetFTNIsByModelName(printer.ModelName, BRITETO.Printer.GlobalConstVar.CFTNNo_PrintText_N31BT, ref ftn))
                    {
                        printtag = 54;
                        isExist = true;
                    }
                }
                if (!isExist)
                {
                    // The model name is wrapped in commas, so only a whole comma-delimited entry
                    // matches: a model "X1" is not found inside ",X10,".
                    if (BRITETO.Printer.GlobalConst.PrintText_TP585.Contains("," + printer.ModelName + ","))
                    {
                        printtag = 52;
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintText_T300PRO.Contains("," + printer.ModelName + ","))
                    {
                        printtag = 51;
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintCnTextByZPL.Contains("," + printer.ModelName + ","))
                    {
                        printtag = 1;
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintTextByZPL.Contains("," + printer.ModelName + ","))
                    {
                        printtag = 2;
                    }
                    else if (WhichProtocol != printer.TSPL_Protocol)
                    {
                        printtag = 3;
                    }
                    else
                    {
                        printtag = 4;
                    }	
                }
                if (printtag == 1)
                {
                    // The width and height box values are used as the ^FO x,y origin, not as a
                    // size.
                    string str = "^XA\r\n^CI14^FO" + txtPrintableWidth.Text + "," + txtPrintableHeigh.Text + "^A@N,25,25,SIMSUN.TTF^FD" + this.txtPrintText.Text + "^FS\r\n^XZ\r\n";
                    this.printer.PrintText(str, "", 3, false);
                }
                else if (printtag == 2)
                {
                    string str1 = "^XA\r\n^FO" + txtPrintableWidth.Text + "," + txtPrintableHeigh.Text + "^AE^FD" + this.txtPrintText.Text + "^FS\r\n^XZ\r\n";
                    this.printer.PrintText(str1, "", 3, false);
                }
                else if (printtag == 3)
                {
                    // This route sends the trimmed text without wrapping it in a command. An empty
                    // encoding string is passed when no language is chosen.
                    printer.PrintText(txtPrintText.Text.Trim(), chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 3, false);
				}
                else if (printtag == 4)
                {
                    string str3 = "";
                    str3 = "CLS\r\n";
                    // Here the boxes are read as the label size in millimetres. int.Parse throws
                    // on non-numeric text, which goes to the catch message.
                    str3 = str3 + string.Format("SIZE {0} mm,{1} mm\r\n", int.Parse(txtPrintableWidth.Text), int.Parse(txtPrintableHeigh.Text));

                    // Normalising CRLF to LF lets a single split on '\n' produce one entry per
                    // typed line.
                    string[] lines = this.txtPrintText.Text.Replace("\r\n", "\n").Split('\n');
                    int left = 10;
                    int top = 10;
                    foreach (string line in lines)
                    {
                        // Vector-font models use font "9" at 50x50 with a 40-dot line step; others
                        // use font "0" with a 30-dot step. For example, three lines print at top
                        // 10, 50, 90 or at 10, 40, 70.
                        if (BRITETO.Printer.GlobalConst.IsbtnFontDownload_Vector.Contains(printer.ModelName))
                        {
                            str3 += string.Format("TEXT {0},{1},\"9\",0,50,50,\"{2}\"", left, top, line) + "\r\n";
                            top += 40;
                        }
                        else
                        {
                            str3 += string.Format("TEXT {0},{1},\"0\",0,1,1,\"{2}\"", left, top, line) + "\r\n";
                            top += 30;
                        }
                    }

                    str3 += "PRINT 1\r\n";
                    printer.PrintText(str3, chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 0, false);
                }
                else if (printtag == 51)//t300pro
                {
                    string[] arr = txtPrintText.Lines;
                    int iTop = int.Parse(this.txtPrintableHeigh.Text.Trim());
                    string str4 = "^XA\r\n";
                    // The label length grows by 54 per line: 3 lines give ^LL262, and line i is
                    // placed at the height value + 54*i.
                    str4 = str4 + "^LL" + (100 + arr.Length * 54).ToString() + "\r\n";
                    for (int i = 0; i < arr.Length; i++)
                    {
                        str4 = str4 + "^FO" + this.txtPrintableWidth.Text + "," + (iTop + 54 * i).ToString() + "^A@N,50,50,E:SIMSUN.TTF^FD" + arr[i] + "^FS\r\n";
                    }
                    str4 = str4 + "^XZ\r\n";
                    printer.PrintText(str4, "", 3, false);
                }
                else if (printtag == 52)
                {
                    printer.PrintText_TP585(txtPrintText.Text.Trim(), chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 3, false);
                }
                else if (printtag == 53)
                {
                    PrintTextTP80BE(txtPrintText.Text.Trim(), chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 3, false);
                }
                else if (printtag == 54)
                {
                    // An empty encoding makes PrintTextN31BT fall back to the printer's language
                    // string. This route sends the text untrimmed, with 3 feed lines and no cut.
                    string message = "";
                    string encoding = "";
                    int autoFeedLine = 3;
                    bool cutPaper = false;
                    message = txtPrintText.Text;
                    PrintTextN31BT(message, encoding, autoFeedLine, cutPaper);
                }
            }
            catch (Exception ex)
            {
                // The whole exception, including its stack trace, is appended to the localized
                // message.
                MessageBox.Show(MyResources.PrintTextError + ex);
            }

          

        }

        /// <summary>
        /// Builds a three-line command (header, TEXT with font 5 at 30,40, PRINT) and encodes it
        /// with the given or default encoding. The null-printer check comes only after the command
        /// string is built.
        /// </summary>
        public void PrintTextN31BT(string tmpf_message, string tmpf_encoding, int tmpf_autoFeedLine, bool tmpf_cutPaper)
        {
            string tmpl_cmd = "";
            string tmpl_encoding = "";
            string x_pos = "30";
            string y_pos = "40";
            if (tmpf_encoding == "")
            {
                tmpl_encoding = printer.GetLanguageString();
            }
            else
            {
                tmpl_encoding = tmpf_encoding;
            }

            tmpl_cmd = "";
            tmpl_cmd += "! 0 200 200 80 1\r\n";
            tmpl_cmd += "TEXT 5 0 " + x_pos + " " + y_pos + " " + tmpf_message + "\r\n";
            tmpl_cmd += "PRINT\r\n";
            

            if (printer == null)
            {
                return;
            }

            // The port is opened only if it was closed, and the finally block closes it only in
            // that case. A connection the caller already had open therefore stays open.
            bool tmpl_bIsPortOpenBefore = printer.IsPortOpen;
            try
            {
                if (!tmpl_bIsPortOpenBefore)
                {
                    printer.OpenPort();
                }

                byte[] buffer = null;
                // GetEncoding throws for an unknown encoding name. At that point the port may
                // already be open, and the finally block still closes it.
                buffer = System.Text.Encoding.GetEncoding(tmpl_encoding).GetBytes(tmpl_cmd);
                printer.WriteData(buffer, 0, buffer.Length);

                // One CR LF pair is written per feed line. A count of zero or less writes none.
                byte[] buffer2 = { 0x0d, 0x0a};
                for (int i = 0; i < tmpf_autoFeedLine; i++)
                {
                    printer.WriteData(buffer2, 0, 2);
                }

                if (tmpf_cutPaper)
                {
                    // The cut bytes are written after the feeds, so the cut falls after the fed
                    // lines.
                    byte[] buffer3 = { 0x1d, 0x56, 0x42, 0x01 };
                    printer.WriteData(buffer3, 0, 4);
                }
            }
            finally
            {
                if (!tmpl_bIsPortOpenBefore)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        /// <summary>
        /// Writes the message as raw encoded bytes with no command wrapping, then adds the feed
        /// lines and an optional cut, using the same open/close rule as PrintTextN31BT.
        /// </summary>
        public void PrintTextTP80BE(string message, string encoding, int autoFeedLine, bool cutPaper)
        {
            if (printer == null)
            {
                return;
            }


            bool iswasopen = printer.IsPortOpen;
            try
            {
                if (!iswasopen)
                {
                    printer.OpenPort();
                }
                // This two-byte command is written before the text only when the printer is on the
                // ESC protocol.
                if (printer.iWhichProtocol == printer.ESC_Protocol)
                {
                    byte[] SISO_cmd = { 0x1b, 0x53 };
                    printer.WriteData(SISO_cmd, 0, 2);
                }
                byte[] buffer = null;
                if (encoding != "")
                    buffer = Encoding.GetEncoding(encoding).GetBytes(message);
                else
                    buffer = Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(message);
                printer.WriteData(buffer, 0, buffer.Length);

                byte[] buffer2 = { 0x0d, 0x0a };
                for (int i = 0; i < autoFeedLine; i++)
                {
                    printer.WriteData(buffer2, 0, 2);
                }

                if (cutPaper)
                {
                    byte[] buffer3 = { 0x1d, 0x56, 0x42, 0x01 };
                    printer.WriteData(buffer3, 0, 4);
                }
            }
            finally
            {
                if (!iswasopen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Blocks every key except digits, '.' and backspace. Pasted text is not filtered here and
        /// is handled by CheckValue on leave.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Resets non-integer text to 10, then clamps the value to 10..500. Examples: "12.5"
        /// becomes "10", "700" becomes "500", "3" becomes "10". Each re-parse reads the text left
        /// by the step before it.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int value;
            if (sender == txtPrintableWidth)
            {
                if (!int.TryParse(txtPrintableWidth.Text.Trim(), out value))
                {
                    txtPrintableWidth.Text = "10";
                }
                if (int.Parse(txtPrintableWidth.Text.Trim()) > 500)
                {
                    txtPrintableWidth.Text = "500";
                }
                if (int.Parse(txtPrintableWidth.Text.Trim()) < 10)
                {
                    txtPrintableWidth.Text = "10";
                }
            }
            else if (sender == txtPrintableHeigh)
            {
                if (!int.TryParse(txtPrintableHeigh.Text.Trim(), out value))
                {
                    txtPrintableHeigh.Text = "10";
                }
                if (int.Parse(txtPrintableHeigh.Text.Trim()) > 500)
                {
                    txtPrintableHeigh.Text = "500";
                }
                if (int.Parse(txtPrintableHeigh.Text.Trim()) < 10)
                {
                    txtPrintableHeigh.Text = "10";
                }
            }
        }

        private void FormPrintTextTest_Load(object sender, EventArgs e)
        {
            // The combo stays disabled until the checkbox enables it.
            cmbLanguage.Enabled = false;
        }

        /// <summary>
        /// The index maps to an encoding name, so this list must stay in the same order as the
        /// combo's ten resource items. Its Tag is read by the print routes.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            list.Add("gb2312");
            list.Add("big5");
            list.Add("iso-8859-1");
            list.Add("Shift_JIS");
            list.Add("utf-8");
            list.Add("windows-874");
            list.Add("windows-1256");
            list.Add("cp866");
            list.Add("euc-kr");
            list.Add("CP857");
            cmbLanguage.Tag = list[cmbLanguage.SelectedIndex];
        }

        private void chkSelectLanguage_CheckedChanged(object sender, EventArgs e)
        {
            cmbLanguage.Enabled = chkSelectLanguage.Checked;
            // Setting index 0 when nothing has been selected fires SelectedIndexChanged, which
            // stores "gb2312" in Tag. This keeps Tag.ToString() from running on null when
            // printing.
            if (chkSelectLanguage.Checked && cmbLanguage.Tag == null)
            {
                cmbLanguage.SelectedIndex = 0;
            }
        }
    }
}
