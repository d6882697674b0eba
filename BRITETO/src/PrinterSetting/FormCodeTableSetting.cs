/*
 * Lets the user choose a printer code table from a list that depends on the printer model and
 * protocol, sends that choice to the printer, and for some models reads the current setting back
 * when the form opens. The caller must set WhichProtocol and call SetPrinter before the form is
 * shown, because the Load handler builds the combo box list from both and may query the printer.
 * The Setting button then takes one of three paths, chosen by model list: it calls the printer's
 * SetCodeTable, sends a text command for models in the CPCL list, or sends a raw byte command
 * built for the protocol. The handlers that open the port here release it in a finally block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Dialog with one drop-down list and two buttons. All printer traffic goes through the
    /// BasePrinter handed in by SetPrinter.
    /// </summary>
    public class FormCodeTableSetting : Form
    {
        #region "Protocol constants"
        /// <summary>
        /// WhichProtocol is compared only with TSPL_PROTOCOL and STAR_PROTOCOL. The value 0, the
        /// initial -1 and any other value all take the default ESC path in btnSetting_Click and the
        /// model-based lists in InitCodepageItem.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        #endregion

        /// <summary>
        /// Shared by the Load and Setting handlers, which both read ModelName and use it without a
        /// null check. It stays null until SetPrinter is called.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// Released in Dispose, but only when it is not null.
        /// </summary>
        private IContainer components;
        private Label label1;
        private ComboBox cmbCodeTable;
        private Button btnClose;
        private Button btnSetting;

        /// <summary>
        /// Waiting for setting printer protocol information.
        /// </summary>
        public int WhichProtocol = -1;
        /// <summary>
        /// InitializeComponent creates the controls, makes the combo a DropDownList so only listed
        /// items can be chosen, and wires the Load and Click handlers. The list itself stays empty
        /// until Load runs.
        /// </summary>
        public FormCodeTableSetting()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// set printer
        /// </summary>
        /// <param name="print">BasePrinter</param>
        public void SetPrinter(BasePrinter print)
        {
            // Only stores the reference; no port is opened here. Call it before the form is shown,
            // since the Load event needs the printer's model name.
            this.printer = print;
        }

        /// <summary>
        /// click setting button
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event paramter</param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Wrapping the model name in commas makes it match one whole comma-separated entry in
            // the list, not part of a longer model name. This list is checked first, so a model
            // that is in both this list and the CPCL list takes this branch.
            if (GlobalConst.CodepageSave.Contains("," + this.printer.ModelName + ","))
            {
                // The selected item's text is passed on, not its position. The call is not inside
                // a try here, so the success message appears only if SetCodeTable returns without
                // throwing.
                this.printer.SetCodeTable(cmbCodeTable.Text);

                MessageBox.Show(ResourceMine.SavingSettingOK);
            }
            else if (GlobalConst.CPCL_PrinterList.Contains("," + this.printer.ModelName + ","))
            {
                // OpenPort is called before the try block, so an exception from it is not caught
                // by the handler below.
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }

                try
                {
                    // A fixed byte prefix that is written before the text command on every CPCL
                    // code-table change.
                    byte[] escByte = { 0x21, 0x20, 0x30, 0x20, 0x30, 0x20, 0x32, 0x30, 0x30, 0x20, 0x33, 0x30, 0x30, 0x20, 0x31, 0x0D, 0x0A };
                    // The command is built from the item text as it stands; for example, choosing
                    // "CP850" produces "COUNTRY CP850" followed by CR LF.
                    string strSendCmd = "COUNTRY " + cmbCodeTable.Text + "\r\n";
                    // Every item in the CPCL list is plain ASCII, so each character maps to one
                    // byte.
                    byte[] byteCmd = Encoding.GetEncoding("ASCII").GetBytes(strSendCmd);

                    // The prefix and the command are written in two separate calls, prefix first.
                    this.printer.WriteData(escByte, escByte.Length);
                    this.printer.WriteData(byteCmd, byteCmd.Length);

                    MessageBox.Show(ResourceMine.SavingSettingOK);
                }
                catch (Exception)
                {
                    // Any exception from encoding or writing ends up here. The exception itself is
                    // discarded, and only the generic failure message is shown.
                    MessageBox.Show(ResourceMine.CodePageFailure);
                }
                finally
                {
                    // The port is closed whenever it is open, even one that was already open
                    // before the click. The Load handler behaves differently and closes only a
                    // port it opened itself.
                    if (this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
            else
            {
                // As in the CPCL branch, the port is opened outside the try block.
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }

                try
                {
                    byte[] codeTable;

                    // Reached only for models in neither list; the frame of the command depends on
                    // WhichProtocol.
                    switch (WhichProtocol)
                    {
                        // The TSPL and default branches build the same three-byte command, with
                        // only the last byte set from the selection.
                        case TSPL_PROTOCOL:
                            codeTable = new byte[] { 0x1b, 0x74, 0x00 };
                            // The index for the selected text goes into the last byte. For
                            // example, an index of 16 makes that byte 0x10. An index below 0 or
                            // above 255 makes Convert.ToByte throw OverflowException, and the
                            // catch then shows the failure message.
                            codeTable[2] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodeTable.Text, string.Empty));
                            break;
                        case STAR_PROTOCOL:
                            // This six-byte STAR command carries the index in its final byte,
                            // position 5.
                            codeTable = new byte[] { 0x1B, 0x1E, 0x7B, 0x7D, 0x07, 0x00 };

                            // Unlike the other branches, the lookup receives STAR_PROTOCOL as a
                            // third argument, so the STAR list text is resolved through that
                            // overload.
                            codeTable[5] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodeTable.Text, string.Empty, STAR_PROTOCOL));
                            break;
                        // Also handles WhichProtocol = -1 when the caller never set it.
                        default://esc_protocol
                            codeTable = new byte[] { 0x1b, 0x74, 0x00 };
                            codeTable[2] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodeTable.Text, string.Empty));
                            break;
                    }

                    // no check query up
                    this.printer.WriteData(codeTable, codeTable.Length);
                    // No reply is read after the write, so this message means only that the bytes
                    // were written without an exception.
                    MessageBox.Show(ResourceMine.SavingSettingOK);
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceMine.CodePageFailure);
                }
                finally
                {
                    if (this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// click close button
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event paramter</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing runs Dispose through the normal form teardown; the port is not touched here.
            this.Close();
        }

        /// <summary>
        /// Runs once, the first time the form is shown. The list is filled before any query, so the
        /// text read back can match an item in the freshly built list.
        /// </summary>
        private void FormCodeTableSetting_Load(object sender, EventArgs e)
        {
            this.InitCodepageItem();

            // Only models in IsbtnCodePageSetting_Read are queried; any other model opens with no
            // item selected.
            if (GlobalConst.IsbtnCodePageSetting_Read.Contains("," + this.printer.ModelName + ","))
            {
                // Remembers whether the port was already open, so the finally block closes only a
                // port this handler opened. Unlike the Setting handler, OpenPort here is inside
                // the try, so a failure to open is reported with the read-failure message.
                bool isOpen = this.printer.IsPortOpen;
                try
                {
                    if (!this.printer.IsPortOpen)
                    {
                        this.printer.OpenPort();
                    }

                    // A fixed query sent to ask the printer for its current setting.
                    byte[] codePageQuery = { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x08 };
                    this.printer.WriteData(codePageQuery, codePageQuery.Length);

                    // The 100 ms pause gives the printer time to answer before ReadData runs. A
                    // slower reply can produce a short read, and the value is then silently not
                    // applied.
                    System.Threading.Thread.Sleep(100);

                    byte[] byteRecv = new byte[6];
                    // Reads at most 6 bytes into the buffer; i is the number of bytes actually
                    // received.
                    int i = this.printer.ReadData(ref byteRecv, 0, byteRecv.Length);
                    // At least five bytes are needed, so that byteRecv[4] holds a received byte
                    // rather than the zero the array started with.
                    if (i > 4)
                    {
                        // Subtracting the char '0' from a byte gives an int. For example, a
                        // received 0x33 ('3') gives 3, which is passed as "3". The text returned
                        // by the lookup becomes the combo's text.
                        this.cmbCodeTable.Text = this.printer.GetPATCodeTableIndex(string.Empty, (byteRecv[4] - '0').ToString());
                    }
                }
                catch (Exception)
                {
                    // Covers failures while opening, writing, reading and looking up. The form
                    // stays open with the list filled.
                    MessageBox.Show(ResourceMine.readDIPFailure);
                }
                finally
                {
                    if (!isOpen && this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// init codepage item
        /// </summary>
        private void InitCodepageItem()
        {
            // Clearing first means a repeated call replaces the list instead of appending to it.
            this.cmbCodeTable.Items.Clear();
            // The protocol is checked before the model, so a STAR printer gets this list whatever
            // its model name is. This is why WhichProtocol must be set before the form loads.
            if (STAR_PROTOCOL == this.WhichProtocol)
            {
                this.cmbCodeTable.Items.Add("Normal");
                this.cmbCodeTable.Items.Add("PC437[USA,Std. Europe]");
                this.cmbCodeTable.Items.Add("Katakana");
                this.cmbCodeTable.Items.Add("PC437[USA,Std. Europe]");
                this.cmbCodeTable.Items.Add("PC858 [Multilingual]");
                this.cmbCodeTable.Items.Add("PC852 [Latin-2]");
                this.cmbCodeTable.Items.Add("PC860 [Portuguese]");
                this.cmbCodeTable.Items.Add("PC861 [Icelandic]");
                this.cmbCodeTable.Items.Add("PC863 (Canadian French)");
                this.cmbCodeTable.Items.Add("PC865 (Nordic)");
                this.cmbCodeTable.Items.Add("PC866 (Cyrillic Russian)");
                this.cmbCodeTable.Items.Add("PC855 (Cyrillic Bulgarian)");
                this.cmbCodeTable.Items.Add("PC857 (Turkey)");
                this.cmbCodeTable.Items.Add("PC862 (Israel(Hebrew))");
                this.cmbCodeTable.Items.Add("PC864 (Arabic)");
                this.cmbCodeTable.Items.Add("PC737 (Greek)");
                this.cmbCodeTable.Items.Add("PC851 (Greek)");
                this.cmbCodeTable.Items.Add("PC869 (Greek)");
                this.cmbCodeTable.Items.Add("PC928 (Greek)");
                this.cmbCodeTable.Items.Add("PC772 (Lithuanian)");
                this.cmbCodeTable.Items.Add("PC774 (Lithuanian)");
                this.cmbCodeTable.Items.Add("PC874 (Thai)");
                this.cmbCodeTable.Items.Add("1252(Windows Latin-1)");
                this.cmbCodeTable.Items.Add("1250(Windows Latin-2)");
                this.cmbCodeTable.Items.Add("1251(Windows Cyrillic)");
                this.cmbCodeTable.Items.Add("3840(IBM-Russian)");
                this.cmbCodeTable.Items.Add("3841(Gost)");
                this.cmbCodeTable.Items.Add("3843(Polish)");
                this.cmbCodeTable.Items.Add("3844(CS2)");
                this.cmbCodeTable.Items.Add("3845(Hungarian)");
                this.cmbCodeTable.Items.Add("3846(Turkish)");
                this.cmbCodeTable.Items.Add("3847(Brazil-ABNT)");
                this.cmbCodeTable.Items.Add("3848(Brazil)");
                this.cmbCodeTable.Items.Add("1001(Arabic)");
                this.cmbCodeTable.Items.Add("2001(Lithuanian-KBL)");
                this.cmbCodeTable.Items.Add("3001(Estonian-1)");
                this.cmbCodeTable.Items.Add("3002(Estonian-2)");
                this.cmbCodeTable.Items.Add("3011(Latvian-1)");
                this.cmbCodeTable.Items.Add("3012(Latvian-2)");
                this.cmbCodeTable.Items.Add("3021(Bulgarian)");
                this.cmbCodeTable.Items.Add("3041(Maltese)");
                this.cmbCodeTable.Items.Add("Thai 42");
                this.cmbCodeTable.Items.Add("Thai 11");
                this.cmbCodeTable.Items.Add("Thai 13");
                this.cmbCodeTable.Items.Add("Thai 14");
                this.cmbCodeTable.Items.Add("Thai 16");
                this.cmbCodeTable.Items.Add("Thai 17");
                this.cmbCodeTable.Items.Add("Thai 18");
                this.cmbCodeTable.Items.Add("Blank Code Page");
            }
            else
            {
                // Matches "DT" anywhere in the model name, and it is tested before every list. A
                // model whose name contains "DT" gets this list even if it also appears in a later
                // list.
                if (this.printer.ModelName.IndexOf("DT") != -1)
                {
                    this.cmbCodeTable.Items.Add("Default");
                    this.cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian-French)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("PC852(Latin 2)");
                    this.cmbCodeTable.Items.Add("PC858(Euro)");
                    this.cmbCodeTable.Items.Add("KU42");
                    this.cmbCodeTable.Items.Add("TIS11(Thai)");
                    this.cmbCodeTable.Items.Add("TIS18(Thai)");
                    this.cmbCodeTable.Items.Add("PC720");
                    this.cmbCodeTable.Items.Add("PC864(Arabic)");
                    this.cmbCodeTable.Items.Add("WPC1256");
                }
                else if (GlobalConst.CodeTableOneType.Contains("," + this.printer.ModelName + ","))
                {
                    this.cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                    this.cmbCodeTable.Items.Add("Katakana");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian-French)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                    this.cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                    this.cmbCodeTable.Items.Add("Iran");
                }
                else if (GlobalConst.CPCL_PrinterList.Contains("," + this.printer.ModelName + ","))
                {
                    this.cmbCodeTable.Items.Add("CP437");
                    this.cmbCodeTable.Items.Add("CP720");
                    this.cmbCodeTable.Items.Add("CP737");
                    this.cmbCodeTable.Items.Add("CP755");
                    this.cmbCodeTable.Items.Add("CP775");
                    this.cmbCodeTable.Items.Add("CP850");
                    this.cmbCodeTable.Items.Add("CP852");
                    this.cmbCodeTable.Items.Add("CP855");
                    this.cmbCodeTable.Items.Add("CP856");
                    this.cmbCodeTable.Items.Add("CP857");
                    this.cmbCodeTable.Items.Add("CP858");
                    this.cmbCodeTable.Items.Add("CP860");
                    this.cmbCodeTable.Items.Add("CP862");
                    this.cmbCodeTable.Items.Add("CP863");
                    this.cmbCodeTable.Items.Add("CP864");
                    this.cmbCodeTable.Items.Add("CP865");
                    this.cmbCodeTable.Items.Add("CP866");
                    this.cmbCodeTable.Items.Add("WPC1250");
                    this.cmbCodeTable.Items.Add("WPC1251");
                    this.cmbCodeTable.Items.Add("WPC1252");
                    this.cmbCodeTable.Items.Add("WPC1253");
                    this.cmbCodeTable.Items.Add("WPC1254");
                    this.cmbCodeTable.Items.Add("WPC1255");
                    this.cmbCodeTable.Items.Add("WPC1256");
                    this.cmbCodeTable.Items.Add("WPC1257");
                    this.cmbCodeTable.Items.Add("WPC1258");
                    this.cmbCodeTable.Items.Add("ISO8859-1");
                    this.cmbCodeTable.Items.Add("ISO8859-2");
                    this.cmbCodeTable.Items.Add("ISO8859-3");
                    this.cmbCodeTable.Items.Add("ISO8859-4");
                    this.cmbCodeTable.Items.Add("ISO8859-5");
                    this.cmbCodeTable.Items.Add("ISO8859-6");
                    this.cmbCodeTable.Items.Add("ISO8859-8");
                    this.cmbCodeTable.Items.Add("ISO8859-9");
                    this.cmbCodeTable.Items.Add("ISO8859-15");
                    this.cmbCodeTable.Items.Add("TIS18");
                }
                else if (GlobalConst.PAT_POS.Contains("," + this.printer.ModelName + ","))
                {
                    this.cmbCodeTable.Items.Add("PC437(Std.Europe)");
                    this.cmbCodeTable.Items.Add("CP_Katakana");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("PC857(Turkish)");
                    this.cmbCodeTable.Items.Add("PC737(Greek)");
                    this.cmbCodeTable.Items.Add("WPC1252");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("PC852(Latin 2)");
                    this.cmbCodeTable.Items.Add("PC858(Euro)");
                    this.cmbCodeTable.Items.Add("PC775(Baltic Rim)");
                    this.cmbCodeTable.Items.Add("PC855(Cyrillic)");
                    this.cmbCodeTable.Items.Add("PC862(Hebrew)");
                    this.cmbCodeTable.Items.Add("PC864(Arabic)");
                    this.cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                    this.cmbCodeTable.Items.Add("WPC1253(Greek)");
                    this.cmbCodeTable.Items.Add("WPC1254(Turkish)");
                    this.cmbCodeTable.Items.Add("WPC1255(Hebrew)");
                    this.cmbCodeTable.Items.Add("WPC1256(Arabic)");
                    this.cmbCodeTable.Items.Add("WPC1257(Baltic Rim)");
                    this.cmbCodeTable.Items.Add("PC928");
                }
                else if (this.printer.ModelName.Contains("DL"))
                {
                    this.cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                    this.cmbCodeTable.Items.Add("Katakana");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian-French)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                    this.cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                    this.cmbCodeTable.Items.Add("Iran");
                }
                else if (GlobalConst.NoABICOMP.Contains("," + this.printer.ModelName + ","))
                {
                    this.cmbCodeTable.Items.Add("Default");
                    this.cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                    this.cmbCodeTable.Items.Add("Katakana");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian-French)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("PC857(Turkish)");
                    this.cmbCodeTable.Items.Add("PC737(Greek)");
                    this.cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                    this.cmbCodeTable.Items.Add("WPC1252");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("PC852(Latin 2)");
                    this.cmbCodeTable.Items.Add("PC858(Euro)");
                    this.cmbCodeTable.Items.Add("KU42");
                    this.cmbCodeTable.Items.Add("TIS11(Thai)");
                    this.cmbCodeTable.Items.Add("TIS18(Thai)");
                    this.cmbCodeTable.Items.Add("PC720");
                    this.cmbCodeTable.Items.Add("WPC775");
                    this.cmbCodeTable.Items.Add("PC855(Cyrillic)");
                    this.cmbCodeTable.Items.Add("PC862(Hebrew)");
                    this.cmbCodeTable.Items.Add("PC864(Arabic)");
                    this.cmbCodeTable.Items.Add("ISO8859-2(Latin2)");
                    this.cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                    this.cmbCodeTable.Items.Add("WPC1250");
                    this.cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                    this.cmbCodeTable.Items.Add("WPC1253");
                    this.cmbCodeTable.Items.Add("WPC1254");
                    this.cmbCodeTable.Items.Add("WPC1255");
                    this.cmbCodeTable.Items.Add("WPC1256");
                    this.cmbCodeTable.Items.Add("WPC1257");
                    this.cmbCodeTable.Items.Add("WPC1258");
                    this.cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                    this.cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                    this.cmbCodeTable.Items.Add("Iran");
                    this.cmbCodeTable.Items.Add("Iran II");
                    this.cmbCodeTable.Items.Add("Latvian");
                    this.cmbCodeTable.Items.Add("ISO-8859-1(West Europe)");
                    this.cmbCodeTable.Items.Add("ISO-8859-3(Latin 3)");
                    this.cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-5(Cyrillic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-8(Hebrew)");
                    this.cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
                    this.cmbCodeTable.Items.Add("PC856");
                }
                else if (this.printer.ModelName == "CB5V")
                {
                    this.cmbCodeTable.Items.Add("Default");
                    this.cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                    this.cmbCodeTable.Items.Add("Katakana");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian-French)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("PC857(Turkish)");
                    this.cmbCodeTable.Items.Add("PC737(Greek)");
                    this.cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                    this.cmbCodeTable.Items.Add("WPC1252");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("PC852(Latin 2)");
                    this.cmbCodeTable.Items.Add("PC858(Euro)");
                    this.cmbCodeTable.Items.Add("KU42");
                    this.cmbCodeTable.Items.Add("TIS11(Thai)");
                    this.cmbCodeTable.Items.Add("TIS18(Thai)");
                    this.cmbCodeTable.Items.Add("PC720");
                    this.cmbCodeTable.Items.Add("WPC775");
                    this.cmbCodeTable.Items.Add("PC855(Cyrillic)");
                    this.cmbCodeTable.Items.Add("PC862(Hebrew)");
                    this.cmbCodeTable.Items.Add("PC864(Arabic)");
                    this.cmbCodeTable.Items.Add("ISO8859-2(Latin2)");
                    this.cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                    this.cmbCodeTable.Items.Add("WPC1250");
                    this.cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                    this.cmbCodeTable.Items.Add("WPC1253");
                    this.cmbCodeTable.Items.Add("WPC1254");
                    this.cmbCodeTable.Items.Add("WPC1255");
                    this.cmbCodeTable.Items.Add("WPC1256");
                    this.cmbCodeTable.Items.Add("WPC1257");
                    this.cmbCodeTable.Items.Add("WPC1258");
                    this.cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                    this.cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                    this.cmbCodeTable.Items.Add("Iran");
                    this.cmbCodeTable.Items.Add("Iran II");
                    this.cmbCodeTable.Items.Add("Latvian");
                    this.cmbCodeTable.Items.Add("ISO-8859-1(West Europe)");
                    this.cmbCodeTable.Items.Add("ISO-8859-3(Latin 3)");
                    this.cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-5(Cyrillic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-8(Hebrew)");
                    this.cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
                }
                else
                {
                    this.cmbCodeTable.Items.Add("Default");
                    this.cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                    this.cmbCodeTable.Items.Add("Katakana");
                    this.cmbCodeTable.Items.Add("PC850(Multilingual)");
                    this.cmbCodeTable.Items.Add("PC860(Portuguese)");
                    this.cmbCodeTable.Items.Add("PC863(Canadian-French)");
                    this.cmbCodeTable.Items.Add("PC865(Nordic)");
                    this.cmbCodeTable.Items.Add("PC857(Turkish)");
                    this.cmbCodeTable.Items.Add("PC737(Greek)");
                    this.cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                    this.cmbCodeTable.Items.Add("WPC1252");
                    this.cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                    this.cmbCodeTable.Items.Add("PC852(Latin 2)");
                    this.cmbCodeTable.Items.Add("PC858(Euro)");
                    this.cmbCodeTable.Items.Add("KU42");
                    this.cmbCodeTable.Items.Add("TIS11(Thai)");
                    this.cmbCodeTable.Items.Add("TIS18(Thai)");
                    this.cmbCodeTable.Items.Add("PC720");
                    this.cmbCodeTable.Items.Add("WPC775");
                    this.cmbCodeTable.Items.Add("PC855(Cyrillic)");
                    this.cmbCodeTable.Items.Add("PC862(Hebrew)");
                    this.cmbCodeTable.Items.Add("PC864(Arabic)");
                    this.cmbCodeTable.Items.Add("ISO8859-2(Latin2)");
                    this.cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                    this.cmbCodeTable.Items.Add("WPC1250");
                    this.cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                    this.cmbCodeTable.Items.Add("WPC1253");
                    this.cmbCodeTable.Items.Add("WPC1254");
                    this.cmbCodeTable.Items.Add("WPC1255");
                    this.cmbCodeTable.Items.Add("WPC1256");
                    this.cmbCodeTable.Items.Add("WPC1257");
                    this.cmbCodeTable.Items.Add("WPC1258");
                    this.cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                    this.cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                    this.cmbCodeTable.Items.Add("Iran");
                    this.cmbCodeTable.Items.Add("Iran II");
                    this.cmbCodeTable.Items.Add("Latvian");
                    this.cmbCodeTable.Items.Add("ISO-8859-1(West Europe)");
                    this.cmbCodeTable.Items.Add("ISO-8859-3(Latin 3)");
                    this.cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-5(Cyrillic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                    this.cmbCodeTable.Items.Add("ISO-8859-8(Hebrew)");
                    this.cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
                    this.cmbCodeTable.Items.Add("PC856");
                    this.cmbCodeTable.Items.Add("ABICOMP");
                }
            }
        }

        /// <summary>
        /// release used resources
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true, that is, on an
            // explicit Dispose or Close rather than during finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // Always called, so the base Form releases its own handles even when components is
            // null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// init form controls
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCodeTableSetting));
            this.label1 = new Label();
            this.cmbCodeTable = new ComboBox();
            this.btnClose = new Button();
            this.btnSetting = new Button();
            this.SuspendLayout();

            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";

            resources.ApplyResources(this.cmbCodeTable, "cmbCodeTable");
            this.cmbCodeTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCodeTable.FormattingEnabled = true;
            this.cmbCodeTable.Name = "cmbCodeTable";

            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.ImageKey = ResourceMine.String1;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbCodeTable);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCodeTableSetting";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.FormCodeTableSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
