/*
 * Reads, writes and prints a printer's identity fields (ID, serial number, model name,
 * manufacturer, MAC and an HT model entry), with checkboxes choosing which fields take part.
 * SetPrinter has to run before the form loads, because the Load handler and DoAction rely on the
 * printer, the PrinterGDS and Command_Key helpers and the comma-wrapped PrinterName it sets. Load
 * decides from the model which command path to use (GDS, key command, TSPL or plain commands),
 * adjusts the controls and immediately performs a Read. The Read, Write and Print buttons share
 * DO, which calls DoAction, and a successful Write saves model, factory, SN length and HT model as
 * one comma-separated line that the next Read restores.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using BRITETO.Printer;


using BRITETO;



namespace JalnoTra
{
    public partial class FormSetingIDSN : Form
    {
        /// <summary>
        /// These three strings are filled from MyResources by readResources; noEmpty and tooLong
        /// are the text checkOne places after a field name in its warnings.
        /// </summary>
        private string factoryInfo = "";
        private string noEmpty = "";
        private string tooLong = "";
        /// <summary>
        /// Set by SetPrinter to the model name with a comma on each side, so a model X becomes
        /// ",X,"; every GlobalConst membership test in this form uses this wrapped form, and it
        /// stays empty until SetPrinter runs.
        /// </summary>
        private string PrinterName = "";
        /// <summary>
        /// Full paths under the writable app-data folder, built in the constructor: SaveFilePath
        /// holds the last written values, ManufacturerFilePath fills the factory list, and
        /// PrinterListFilePath is an INI file whose section per factory holds a PL key of
        /// comma-separated model names.
        /// </summary>
        private string SaveFilePath = "";
        private string ManufacturerFilePath = "";
        private string PrinterListFilePath = "";


        /// <summary>
        /// Setting IsFactory also shows or hides btnWrite, but FormSetingIDSN_Load sets
        /// btnWrite.Visible again from Program.ProgramType, so a value set before the form loads is
        /// replaced there.
        /// </summary>
        private bool isFactory = false;
        public bool IsFactory
        {
            get
            {
                return isFactory;
            }
            set
            {
                isFactory = value;
                btnWrite.Visible = value;

            }
        }
        /// <summary>
        /// Creates SaveFilePath as an empty file when it does not exist, so the File.ReadAllText
        /// call in DoAction's Read branch has a file to open on first run.
        /// </summary>
        public FormSetingIDSN()
        {
            InitializeComponent();

            readResources();
            SaveFilePath = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + @"SaveInfomation.txt";
            ManufacturerFilePath = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + @"Manufacturer.txt";
            PrinterListFilePath = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + @"PrinterList.ini";
            if (!System.IO.File.Exists(SaveFilePath))
            {
                System.IO.FileStream tempFile1;
                tempFile1 = System.IO.File.OpenWrite(SaveFilePath);
                tempFile1.Close();
                System.Threading.Thread.Sleep(100);

            }
        }

        /// <summary>
        /// Stays -1 unless SetPrinter finds the model in GlobalConst.BTMACAddress and sets it to 0;
        /// only 0 keeps the MAC row visible and lets select-all tick checkMACAddress.
        /// </summary>
        int MACType = -1;
        /// <summary>
        /// Stores the printer and builds the PrinterGDS and Command_Key helpers that DoAction and
        /// btnCD_Click use for every non-plain command.
        /// </summary>
        public void SetPrinter(BasePrinter prn)
        {
            printer = prn;
            PrinterName = "," + printer.ModelName + ",";
            P_GDS = new PrinterGDS(printer);
            commandKey = new Command_Key(printer);
           

            if (GlobalConst.BTMACAddress.Contains(PrinterName))
            {
                MACType = 0;
            }
           

            // Unchecking checkMACAddress as well as hiding it makes Read and Write skip the MAC
            // for models outside BTMACAddress.
            if (MACType != 0)
            {
                this.lblMACAddress.Visible = false;
                this.txtMAC1.Visible = false;
                this.txtMAC2.Visible = false;
                this.txtMAC3.Visible = false;
                this.txtMAC4.Visible = false;
                this.txtMAC5.Visible = false;
                this.txtMAC6.Visible = false;
                this.checkMACAddress.Visible = false;
                this.checkMACAddress.Checked = false;

                this.label16.Visible = false;
                this.label17.Visible = false;
                this.label18.Visible = false;
                this.label19.Visible = false;
                this.label20.Visible = false;
            }

            // Hidden when the model is in either MPT8_Serial or PPTII_Serial; the Load handler may
            // hide it again for LoadIdsn_N31 models.
            btnPrintIDSN.Visible = GlobalConst.MPT8_Serial.Contains(PrinterName)==false && GlobalConst.PPTII_Serial.Contains(PrinterName)==false;
            

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Validates only ID and SN, and only when their boxes are ticked: ID must be non-empty and
        /// at most 32 characters, SN at most 31 and non-empty unless the model is in
        /// PPTII_A_Series; name, factory and MAC are not checked.
        /// </summary>
        private bool CheckValue()
        {


            if (!checkOne(checkPrintID, txtPrinterID, "ID", true, 32)) return false;
            if (!checkOne(checkPrintSN, txtPrinterSN, "SN", !GlobalConst.PPTII_A_Series.Contains(PrinterName), 31)) return false;
 
            return true;

        }

        /// <summary>
        /// Returns true at once when chk is unchecked. Otherwise it trims the text and warns and
        /// focuses the box when the text is empty (only if checkNull) or longer than maxLength,
        /// where a maxLength of 0 or less turns the length test off; a 33-character ID with
        /// maxLength 32 gives "ID" + tooLong + "32！".
        /// </summary>
        private bool checkOne(CheckBox chk, TextBox txt, string function, bool checkNull, int maxLength)
        {
            string emptyStr = "{0}" + noEmpty;
            string longStr = "{0}" + tooLong + "{1}！";
            if (chk.Checked)
            {
                if (checkNull && String.IsNullOrEmpty(txt.Text.Trim()))
                {
                    MessageBox.Show(string.Format(emptyStr, (function)));
                    txt.Focus();
                    return false;
                }
                if (maxLength > 0 && txt.Text.Trim().Length > maxLength)
                {
                    MessageBox.Show(string.Format(longStr, (function), maxLength));
                    txt.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Passed to every Command_Key call; it stays 0 unless groupBox3 is visible, and
        /// FactoryUnlock_N31BT models are unlocked only while it is 0.
        /// </summary>
        private byte MainBoardType = 0;
        /// <summary>
        /// One click handler for Read, Write and Print, told apart by sender; Write runs only after
        /// CheckValue passes, and only Read shows the wait cursor.
        /// </summary>
        private void DO(object sender, EventArgs e)
        {
            if (groupBox3.Visible)
            {
                // radioButton2 gives board 0 and radioButton1 gives board 1, read again on every
                // click.
                MainBoardType = radioButton2.Checked ? (byte)0 : (byte)1;
            }

            if (sender == btnRead)
            {
                this.Cursor = Cursors.WaitCursor;
                DoAction(Action.Read);
                this.Cursor = Cursors.Default;
            }
            if (sender == btnWrite)
            {
                if (CheckValue())
                {
                    DoAction(Action.Write);
                }
            }
            if (sender == btnPrintIDSN)
            {
                DoAction(Action.Print);
            }
        }
        public enum Action
        {
            Read,
            Write,
            Print
        }
        private BasePrinter printer;
        PrinterGDS P_GDS;
        bool isKeyCommand = false;
        Command_Key commandKey;
        bool IsGDS = false;
        /// <summary>
        /// Not set in this class; when true, each plain info, set and print call below uses its
        /// TSPL command variant.
        /// </summary>
        public bool isTSPL = false;
        /// <summary>
        /// Opens the port if it is closed and calls ReadOldData before the chosen action; the port
        /// is left open afterwards in either case, and the return value is always an empty string.
        /// </summary>
        public string DoAction(Action action)
        {
            bool isPortOpen = printer.IsPortOpen;
            if (!isPortOpen)
            {
                printer.OpenPort();
            }
            printer.ReadOldData();
            switch (action)
            {
                case Action.Read:
                    string[] strObjs = null;
                    string tempStr = System.IO.File.ReadAllText(SaveFilePath);
                    // A saved line with no comma, such as the empty file the constructor creates,
                    // is replaced by ",,", which splits into three empty strings, so strObjs[0]
                    // and strObjs[1] always exist; indexes 2 and 3 are guarded by length checks.
                    strObjs = (tempStr.Trim().IndexOf(',') >= 0 ? tempStr : ",,").Split(new char[] { ',' });
                    // ID has no GDS path, so on GDS models the ID box keeps its text; Load also
                    // disables it for them.
                    if (checkPrintID.Checked && IsGDS == false)
                    {
                        if (isKeyCommand)
                        {
                            txtPrinterID.Text = commandKey.GetVal(MainBoardType, Command_Key.PARA_board_id, 32);

                        }
                        else
                        {
                            txtPrinterID.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_IDTSPL : Command.GET_ID);
                        }
                    }
                    if (checkPrintSN.Checked)
                    {
                        if (IsGDS)
                        {

                            txtPrinterSN.Text = P_GDS.GetVal(PrinterGDS.PARA_serial_no);


                        }
                        else if (isKeyCommand)
                        {
                            txtPrinterSN.Text = commandKey.GetVal(MainBoardType, Command_Key.PARA_sn_number, 32);

                        }
                        else
                        {
                            txtPrinterSN.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_SNTSPL : Command.GET_SN);

                        }

                    }
                    // The SN length is restored from the saved line whatever the checkboxes say;
                    // "M,F,16,H" puts 16 here.
                    if (strObjs.Length > 2)
                    {
                        txtSNL.Text = strObjs[2];
                    }

                    if (checkFactoryInfo.Checked)
                    {
                        // rdoFIF takes the factory from the saved line, rdoFIP asks the printer
                        // through the active command path; the model name below follows the same
                        // rule with rdoPNF and rdoPNP.
                        if (rdoFIF.Checked)
                        {
                            cmbFactoryInfo.Text = strObjs[1];
                        }
                        else
                        {
                            if (IsGDS)
                            {
                                cmbFactoryInfo.Text = P_GDS.GetVal(PrinterGDS.PARA_company);

                            }
                            else if (isKeyCommand)
                            {
                                cmbFactoryInfo.Text =commandKey.GetVal( MainBoardType, Command_Key.PARA_manu_name, 32);

                            }
                            else
                            {
                                cmbFactoryInfo.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_MNTSPL : Command.GET_MN);

                            }
                        }

                    }
                    Thread.Sleep(100);
                    if (checkPrinterName.Checked)
                    {
                        if (rdoPNF.Checked)
                        {
                            cmbPrinterName.Text = strObjs[0];
                        }
                        else
                        {
                            if (IsGDS)
                            {

                                cmbPrinterName.Text = P_GDS.GetVal(PrinterGDS.PARA_model);


                            }
                            else if (isKeyCommand)
                            {
                                cmbPrinterName.Text =commandKey.GetVal( MainBoardType, Command_Key.PARA_printer_name, 32);

                            }
                            else
                            {
                                cmbPrinterName.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_PNTSPL : Command.GET_PN);
                            }
                        }

                    }

                    if (checkMACAddress.Checked)
                    {
                        // MAC is always read with the plain GET_MAC command, whatever path the
                        // model uses.
                        string macAdd = this.printer.GetPrinterAnyInfo(Command.GET_MAC).Trim();
                        // Only the first 12 characters are split into six pairs, so "0011223344AB"
                        // fills 00, 11, 22, 33, 44 and AB; a shorter reply leaves the six boxes
                        // unchanged.
                        if (macAdd.Length >= 12)
                        {
                            txtMAC1.Text = macAdd.Substring(0, 2);
                            txtMAC2.Text = macAdd.Substring(2, 2);
                            txtMAC3.Text = macAdd.Substring(4, 2);
                            txtMAC4.Text = macAdd.Substring(6, 2);
                            txtMAC5.Text = macAdd.Substring(8, 2);
                            txtMAC6.Text = macAdd.Substring(10, 2);
                        }
                    }
                    if (strObjs.Length > 3)
                    {
                        cmbHTPN.Text = strObjs[3];
                    }


                    break;
                case Action.Write:
                    try
                    {
                        // When both an SN and a length are given, the trimmed SN must be exactly
                        // that long: SN "ABC123" with length 8 shows SNLengthErr, and break leaves
                        // the Write case with nothing sent or saved; a length int.Parse cannot
                        // read throws into the catch below.
                        if (checkPrintSN.Checked && txtPrinterSN.Text.Trim().Length > 0
                            && txtSNL.Text.Trim().Length > 0 && txtPrinterSN.Text.Trim().Length != int.Parse(txtSNL.Text.Trim()))
                        {
                            MessageBox.Show(MyResources.SNLengthErr);
                            break;
                        }
                        // The path is picked in this order: GDS, then TSPL for models not in
                        // TsplExcept, then key command, then plain commands; the GDS path writes
                        // no ID and no MAC.
                        if (IsGDS)
                        {
                            if (this.checkPrintSN.Checked)
                            {
                                P_GDS.SetVal(PrinterGDS.PARA_serial_no, this.txtPrinterSN.Text, false);
                            }
                            if (this.checkPrinterName.Checked)
                            {
                                P_GDS.SetVal(PrinterGDS.PARA_model, this.cmbPrinterName.Text, false);
                            }
                            if (checkFactoryInfo.Checked)
                            {
                                P_GDS.SetVal(PrinterGDS.PARA_company, this.cmbFactoryInfo.Text, false);
                            }
                        }
                        else if (isTSPL && GlobalConst.TsplExcept.Contains(PrinterName) == false)
                        {
                            // WPSN1 models on TSPL write through Command_Key with 32 as the last
                            // argument; other TSPL models use SetDeviceAnyInfoTSPL with 9 for ID
                            // and SN and 14 for model and factory.
                            if (GlobalConst.WPSN1.Contains(PrinterName))
                            {
                                if (this.checkPrintID.Checked)
                                {
                                    commandKey.SetVal(MainBoardType, Command_Key.PARA_board_id, this.txtPrinterID.Text.Trim(), false, 32);

                                }
                                if (this.checkPrintSN.Checked)
                                {
                                    commandKey.SetVal(MainBoardType, Command_Key.PARA_sn_number, this.txtPrinterSN.Text.Trim(), false, 32);

                                }
                                if (this.checkPrinterName.Checked)
                                {
                                    commandKey.SetVal(MainBoardType, Command_Key.PARA_printer_name, this.cmbPrinterName.Text, false, 32);

                                }
                                if (this.checkFactoryInfo.Checked)
                                {
                                    commandKey.SetVal(MainBoardType, Command_Key.PARA_manu_name, this.cmbFactoryInfo.Text, false, 32);

                                }
                            }
                            else
                            {
                                if (this.checkPrintID.Checked)
                                {
                                    printer.SetDeviceAnyInfoTSPL(this.txtPrinterID.Text.Trim(), Command.SET_IDTSPL, 9);
                                }
                                if (this.checkPrintSN.Checked)
                                {
                                    printer.SetDeviceAnyInfoTSPL(this.txtPrinterSN.Text.Trim(), Command.SET_SNTSPL, 9);
                                }
                                if (this.checkPrinterName.Checked)
                                {
                                    printer.SetDeviceAnyInfoTSPL(this.cmbPrinterName.Text.Trim(), Command.SET_PNTSPL, 14);

                                }
                                if (checkFactoryInfo.Checked)
                                {
                                    printer.SetDeviceAnyInfoTSPL(this.cmbFactoryInfo.Text.Trim(), Command.SET_MNTSPL, 14);
                                }

                            }
                        }
                        else if (isKeyCommand)
                        {
                            // The unlock is sent through P_GDS before any key-command value is
                            // written.
                            if (MainBoardType == 0 && GlobalConst.FactoryUnlock_N31BT.Contains(PrinterName))
                            {
                                P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                            }
                            if (this.checkPrintID.Checked)
                            {
                                commandKey.SetVal(MainBoardType, Command_Key.PARA_board_id, this.txtPrinterID.Text.Trim(), false, 32);

                            }
                            if (this.checkPrintSN.Checked)
                            {
                                commandKey.SetVal(MainBoardType, Command_Key.PARA_sn_number, this.txtPrinterSN.Text.Trim(), false, 32);

                            }
                            if (this.checkPrinterName.Checked)
                            {
                                commandKey.SetVal(MainBoardType, Command_Key.PARA_printer_name, this.cmbPrinterName.Text, false, 32);

                            }
                            if (this.checkFactoryInfo.Checked)
                            {
                                commandKey.SetVal(MainBoardType, Command_Key.PARA_manu_name, this.cmbFactoryInfo.Text, false, 32);

                            }
                            // TsplExcept models then get DO_save_param_zone, a 100 ms pause and
                            // another ReadOldData after all values are written.
                            if (GlobalConst.TsplExcept.Contains(PrinterName))
                            {
                                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                                Thread.Sleep(100);
                                printer.ReadOldData();
                            }


                        }
                        else
                        {
                            // Only this plain-command path writes the MAC address.
                            if (this.checkPrintID.Checked)
                            {
                                printer.SetDeviceAnyInfo(this.txtPrinterID.Text.Trim(), Command.SET_ID);//7
                            }
                            if (this.checkPrintSN.Checked)
                            {
                                printer.SetDeviceAnyInfo(this.txtPrinterSN.Text.Trim(), Command.SET_SN);//8
                            }
                            if (this.checkPrinterName.Checked)
                            {
                                printer.SetDeviceAnyInfo(this.cmbPrinterName.Text.Trim(), Command.SET_PN);//18
                            }
                            if (checkFactoryInfo.Checked)
                            {
                                printer.SetDeviceAnyInfo(this.cmbFactoryInfo.Text.Trim(), Command.SET_MN);//17

                            }
                            if (this.checkMACAddress.Checked)
                            {
                                // The six boxes are joined with no separator, reversing the pair
                                // split done on Read; their lengths are not checked here.
                                string MACAddress = this.txtMAC1.Text + this.txtMAC2.Text + this.txtMAC3.Text + this.txtMAC4.Text + this.txtMAC5.Text + this.txtMAC6.Text;
                                printer.SetDeviceAnyInfo(MACAddress, Command.SET_MAC);
                            }
                        }


                        //机型,工厂名称,SN位数,HT机型名称
                        if (chkHTPN.Checked)
                        {
                            // Written through P_GDS on every command path whenever chkHTPN is
                            // ticked.
                            P_GDS.SetVal(PrinterGDS.PARA_printer,cmbHTPN.Text);
                        }

                        // Only the SN is cleared and focused, so the next SN can be typed while
                        // ID, model and factory stay filled.
                        txtPrinterSN.Text = "";
                        txtPrinterSN.Focus();
                        // Field order model, factory, SN length, HT model matches strObjs indexes
                        // 0 to 3 in Read; a comma inside any value adds a field and shifts what
                        // Read restores.
                        System.IO.File.WriteAllText(SaveFilePath, cmbPrinterName.Text.Trim() + "," + cmbFactoryInfo.Text.Trim() + "," + txtSNL.Text.Trim() + "," + cmbHTPN.Text.Trim());
                        MessageBox.Show("Command is Send.");
                    }
                    catch (Exception f)
                    {
                        // Any exception, including from int.Parse above, ends up here; values
                        // already sent during this click are not undone and the save line is not
                        // written.
                        CurrentError.ExceptionHandler.ProcessException(this, f);
                    }
                    break;
                // Prints only ID and SN, using plain or TSPL print commands regardless of IsGDS or
                // isKeyCommand.
                case Action.Print:
                    if (this.checkPrintID.Checked)
                    {
                        printer.PrintDeviceInfo(isTSPL ? Command.PRINT_IDTSPL : Command.PRINT_ID);//12

                    }
                    if (this.checkPrintSN.Checked)
                    {
                        printer.PrintDeviceInfo(isTSPL ? Command.PRINT_SNTSPL : Command.PRINT_SN);//13

                    }
                    break;
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Click handler shared by Select All, Unselect All, Clear and Close, told apart by sender.
        /// </summary>
        private void btnDo(object sender, EventArgs e)
        {
            if (sender == btnSelectAll)
            {
                this.checkIsBoxChecked(true);
                return;
            }
            if (sender == btnIsnotChecked)
            {
                this.checkIsBoxChecked(false);
                return;
            }
            if (sender == btnClear)
            {
                this.clearTextBox();
                return;
            }
            if (sender == btnClose)
            {
                this.Close();
            }

        }
        //全选功能
        public void checkIsBoxChecked(bool check)
        {
            this.checkPrinterName.Checked = check;
            this.checkPrintID.Checked = check;
            this.checkPrintSN.Checked = check;
            this.checkFactoryInfo.Checked = check;
            // CheckIdsn_N31 models toggle only the four main boxes; others also toggle chkHTPN,
            // and the MAC box only when MACType is 0 so a hidden MAC box stays unchecked.
            if (GlobalConst.CheckIdsn_N31.Contains(PrinterName) == false)
            {
                chkHTPN.Checked = check;
                if (MACType == 0)
                {
                    this.checkMACAddress.Checked = check;
                }
            }
        }
        //清空textbox
        public void clearTextBox()
        {
            // Leaves txtSNL and cmbHTPN untouched; the Clear button is enabled only for GDS
            // models.
            this.cmbFactoryInfo.Text = "";
            this.txtPrinterID.Text = "";
            this.cmbPrinterName.Text = "";
            this.txtPrinterSN.Text = "";
            this.txtMAC1.Text = "";
            this.txtMAC2.Text = "";
            this.txtMAC3.Text = "";
            this.txtMAC4.Text = "";
            this.txtMAC5.Text = "";
            this.txtMAC6.Text = "";
        }
        public void readResources()
        {
            this.factoryInfo = MyResources.factoryInfo;
            this.noEmpty = MyResources.noEmpty;
            this.tooLong = MyResources.tooLong;
        }

        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, uppercase A to F and backspace (8); every other key, lowercase a to
            // f included, is blocked by setting Handled.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar >= 'A' && e.KeyChar <= 'F')
            {
            }
            else if (e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace reach txtSNL, which Write then reads with int.Parse.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
            }
            else if (e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }    
        private void checkPrinterName_CheckedChanged(object sender, EventArgs e)
        {
            // The source radio buttons are usable only while their field is ticked; the choice
            // decides whether Read takes the value from the saved line or from the printer.
            rdoPNP.Enabled = checkPrinterName.Checked;
            rdoPNF.Enabled = checkPrinterName.Checked;
        }

        private void checkFactoryInfo_CheckedChanged(object sender, EventArgs e)
        {
            rdoFIP.Enabled = checkFactoryInfo.Checked;
            rdoFIF.Enabled = checkFactoryInfo.Checked;
        }

        /// <summary>
        /// Order matters here: PPTII_IDSN sets up ID, name and factory first, then the path flags
        /// are computed, LoadIdsn_N31 can force IsGDS off, and the IsGDS result rewrites the ID
        /// controls set earlier; finally the factory list is filled and Read talks to the printer
        /// as the form opens.
        /// </summary>
        private void FormSetingIDSN_Load(object sender, EventArgs e)
        {
            
            // False for models in PPTII_IDSN, which lose ID, name, factory and the select buttons.
            bool flag =! GlobalConst.PPTII_IDSN.Contains(PrinterName);

            txtPrinterID.Enabled = flag;
            checkPrintID.Enabled = flag;
            checkPrintID.Checked = flag;


            checkPrinterName.Enabled = flag;
            checkPrinterName.Checked = flag;

            checkFactoryInfo.Enabled = flag;
            checkFactoryInfo.Checked = flag;
            this.btnSelectAll.Enabled = flag;
            this.btnIsnotChecked.Enabled = flag;

            // The board choice is shown only when ProgramType is "-DQA" and the model uses key
            // commands; otherwise MainBoardType stays 0.
            this.groupBox3.Visible = Program.ProgramType == "-DQA" && GlobalConst.KeyCMD.Contains(PrinterName);
            this.btnWrite.Visible = Program.ProgramType == "-DQA" || Program.ProgramType == "-Factory";
            isKeyCommand = GlobalConst.KeyCMD.Contains(PrinterName);
            IsGDS = GlobalConst.IsGDS.Contains(PrinterName);
            if (GlobalConst.LoadIdsn_N31.Contains(PrinterName))
            {
                IsGDS = false;
                btnCD.Visible = false;
                btnPrintIDSN.Visible = false;

                label2.Visible = false;
                cmbHTPN.Visible = false;
                chkHTPN.Visible = false;
            }

            txtPrinterID.Enabled = IsGDS == false;
            checkPrintID.Enabled = IsGDS == false;
            checkPrintID.Checked = IsGDS == false;
            btnClear.Enabled = IsGDS;
            // For LockPrinterName models the name box is unchecked and its group disabled, so Read
            // and Write both skip the model name.
            if (GlobalConst.LockPrinterName.Contains(PrinterName))
            {
                checkPrinterName.Checked = false;
                checkPrinterName.Enabled = false;
                groupBox1.Enabled = false;
            }


            BRITETO.Printer.PublicFunction.ReadTextToCtlByLine(ManufacturerFilePath, this.cmbFactoryInfo);
            DoAction(Action.Read);
        }

        /// <summary>
        /// Edits the PL key in the INI section named by the current factory text, then reloads
        /// cmbPrinterName from that same section only if the editor saved.
        /// </summary>
        private void btnEditPN_Click(object sender, EventArgs e)
        {
            BRITETO.PrinterSetting.FormEditList frm = new BRITETO.PrinterSetting.FormEditList();
            frm.ItemName = MyResources.PN;
            frm.FilePath = PrinterListFilePath;
            frm.IniSection = cmbFactoryInfo.Text;
            frm.IniKey = "PL";
            frm.ShowDialog();
            if (frm.IsSaved)
            {
                BRITETO.Printer.PublicFunction.ReadTextToCtlByLine(PrinterListFilePath, cmbFactoryInfo.Text, "PL", this.cmbPrinterName);
            }
        }

        private void cmbFactoryInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the model list from the selected factory's PL value split on commas, so
            // "A,B" adds A and B; an empty or blank value leaves the list empty.
            string tmp = BRITETO.Printer.PublicFunction.ReadIniData(this.cmbFactoryInfo.Text, "PL", "", PrinterListFilePath);
            this.cmbPrinterName.Items.Clear();
            if (tmp.Trim() != "")
            {
                string[] tmps = tmp.Split(new char[] { ',' });
                for (int i = 0; i < tmps.Length; ++i)
                {
                    this.cmbPrinterName.Items.Add(tmps[i]);
                }
            }
        }

        /// <summary>
        /// After a saved edit the factory list is reloaded from the same manufacturer file Load
        /// reads.
        /// </summary>
        private void btnEditFN_Click(object sender, EventArgs e)
        {
            BRITETO.PrinterSetting.FormEditList frm = new BRITETO.PrinterSetting.FormEditList();
            frm.ItemName = MyResources.MN;
            frm.FilePath = ManufacturerFilePath;
            frm.ShowDialog();
            if (frm.IsSaved)
            {
                BRITETO.Printer.PublicFunction.ReadTextToCtlByLine(ManufacturerFilePath, this.cmbFactoryInfo);
            }
        }

        private void chkSNL_CheckedChanged(object sender, EventArgs e)
        {
            // Only the box's editability follows chkSNL; Read fills txtSNL and Write checks its
            // text whether or not chkSNL is ticked.
            this.txtSNL.Enabled = chkSNL.Checked;
        }

        /// <summary>
        /// Writes "0" to the mileage and cutter-count reset parameters through P_GDS on any command
        /// path; Load hides this button for LoadIdsn_N31 models.
        /// </summary>
        private void btnCD_Click(object sender, EventArgs e)
        {
            P_GDS.SetVal(PrinterGDS.PARA_mileage_reset, "0");
            P_GDS.SetVal(PrinterGDS.PARA_cutter_cnt_reset, "0");
        }

        private void txtSNL_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For FTN_PrinterSN_Type1 models a length above 31 is replaced by "31", which
                // raises this handler again with 31 and stops; empty or unreadable text makes
                // int.Parse throw, and the empty catch ignores it.
                if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ",") && sender == this.txtSNL && int.Parse(this.txtSNL.Text.Trim()) > 31)
                {
                    this.txtSNL.Text = "31";
                }
            }
            catch
            {
            }
        }

        private void txtPrinterSN_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPrinterSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // FTN_PrinterSN_Type1 models allow any character but stop at 31: once the text is
            // longer than 30 only backspace is let through, matching the 31 limit in CheckValue.
            if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ","))
            {
                if (sender == this.txtPrinterSN)
                {
                    if (e.KeyChar == 8) return;
                    if (this.txtPrinterSN.Text.Length > 30) e.Handled = true;
                }
            }
            else
            {
                // Other models accept only character codes 32 to 127 and backspace.
                if (e.KeyChar >= 32 && e.KeyChar <= 127 || e.KeyChar == 8)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

 




    }
}
