/*
 * Lists the saved printer connection settings and lets the user add, modify, delete and
 * connection-test them. The constructor loads the "PrinterConnectSettings" table and binds the
 * list box to its sorted default view. The add and modify buttons pass that same DataTable to
 * FormPrinterConfigure, and delete removes rows from it, so the list follows the table without
 * being rebound. GetPortSettings turns one row into a serial, USB, parallel or TCP/IP settings
 * object. The connection test builds a port from the selected row, sends a status command and
 * waits for a reply. Changes are reported through PrinterListChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer;
using BRITETO.ProvideBase;

namespace BRITETO.ControlsInfo.Res
{
    public partial class ucPrinterListWithConfigure : UserControl
    {
        /// <summary>
        /// Shared table behind the list: the list box shows its DefaultView and the configure
        /// dialog receives it by ref, so rows that either side edits appear in the list at once.
        /// </summary>
        public DataTable dtPrinters;
        /// <summary>
        /// Same name is used to load the table from XML and to write it back after a delete.
        /// </summary>
        private string tableName = "PrinterConnectSettings";
        /// <summary>
        /// Reply buffer for the connection test, replaced by a fresh 4-byte array before each test;
        /// no read asks for more than 4 bytes.
        /// </summary>
        private byte[] dataReceived = new byte[4];
        /// <summary>
        /// Raised after an accepted add or modify, a delete and each selection change; the Delete
        /// and Test button states are recomputed only inside the checks for a subscriber.
        /// </summary>
        public EventHandler PrinterListChanged;
        public ExceptionEventHandle ExceptionOccured;
        /// <summary>
        /// When no handler is attached, ShowMessage falls back to a plain message box.
        /// </summary>
        public ShowMessageEvent ShowMessageHandler;
        /// <summary>
        /// Message texts stay empty until setResourcesMessage copies them from ResourceMine in the
        /// constructor.
        /// </summary>
        private string hasNoChoicePrinter = "";
        private string dotNotSupplyCurrentCom = "";
        private string printerListIsNull = "";
        private string justSupplyComTest = "";
        private string connectSuccess = "";
        private string connectFailure = "";
        private string parameterError = "";
        private string communicationfailure = "";
        private string errorMessage = "";
        private bool blnCanCheckConnected = true;
        /// <summary>
        /// Write-only: besides storing the flag, it shows or hides the Test button.
        /// </summary>
        public bool CanCheckConnected
        {
            set
            {
                blnCanCheckConnected = value;
                btnConnectTest.Visible = value;
            }
        }
        public ucPrinterListWithConfigure()
        {
            InitializeComponent();
            // Runs before the list is filled so the messages are set before any handler can show
            // one.
            setResourcesMessage();
            //获取打印机配置列表
            PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);

            // Single selection keeps SelectedValue pointing at exactly one row, which the ID
            // lookups rely on.
            lstPrinter.SelectionMode = SelectionMode.One;
            lstPrinter.MultiColumn = false;
            //to refresh the sort field of dataview
            dtPrinters.DefaultView.Sort = "DriverName,PortType,PortSettings";
            lstPrinter.DataSource = dtPrinters.DefaultView;
            // SelectedValue is the row's ID, which the Select("ID='...'") lookups below use; the
            // shown text is the DisplayInfo column.
            lstPrinter.DisplayMember = "DisplayInfo";
            lstPrinter.ValueMember = "ID";
            lstPrinter.Refresh();
            // Preselects the first sorted row when there is one, so the Test and Add checks below
            // read a real printer; otherwise focus goes to Add.
            if (lstPrinter.Items.Count > 0)
            {
                lstPrinter.SetSelected(0, true);
                lstPrinter.Focus();
            }
            else
            {
                btnAddPrinter.Focus();
            }
            // Delete is only enabled while more than one printer is listed: with 1 row it is
            // disabled, with 2 it is enabled.
            btnDelPrinter.Enabled = lstPrinter.Items.Count > 1;
            // The driver name is the display text before the first '|'. Wrapping it in commas
            // makes a whole-name match, so ",AB," does not match inside ",ABC,". A listed driver
            // disables Test.
            btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + lstPrinter.Text.Split('|')[0].Trim() + ",");
            // Add is disabled while the selected driver name is "PAT-120".
            btnAddPrinter.Enabled = lstPrinter.Text.Split('|')[0].Trim() != "PAT-120";
        }
        /// <summary>
        /// 根据打印机的ID到打印机配置表中查看对象的参数，然后创建对象并返回
        /// </summary>
        public static IPortSettings GetPortSettings(string printerID)
        {
            // Loads its own copy of the table from XML on each call instead of using any control's
            // table.
            DataTable dtPrinters = null;
            string tableName = "PrinterConnectSettings";
            PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);
            return GetPortSettings(dtPrinters, printerID);
        }

        /// <summary>
        /// Uses the first row whose ID matches and throws PrinterConfigNotFoundItem if none does.
        /// The port type is matched by upper-cased substring, tested in the order COM, USB, LPT,
        /// TCP/IP, so "usb" picks the USB branch.
        /// </summary>
        public static IPortSettings GetPortSettings(DataTable dtPrinters, string printerID)
        {
            string portSettingsPosStr = ""; string portSettingsPosIs = ""; string prnName = "";
            DataRow[] drs = dtPrinters.Select("ID='" + printerID + "'");
            DataRow dr = drs.Length > 0 ? drs[0] : null;
            if (dr != null)
            {
                if (dr["PortType"].ToString().ToUpper().Contains("COM"))
                {
                    //如果是COM口
                    SerialPortSettings st = new SerialPortSettings();
                    PrinterConnectSettings.SetPortSettingsByConfigureString(st, dr["PortSettings"].ToString(), "", "");
                    return st;
                }
                else if (dr["PortType"].ToString().ToUpper().Contains("USB"))
                {
                    //如果是USB口
                    USBSettings st = new USBSettings();
                    // USB settings come from the DriverName column, not PortSettings. The two
                    // position columns are passed only when the global flag is set and the driver
                    // is in the comma-delimited list; otherwise both are empty.
                    prnName = dr["DriverName"].ToString();
                    if (GlobalUtilityVar.PortSettingsPosIs && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + prnName + ","))
                    {
                        portSettingsPosStr = dr[GlobalConstVar.ColName_PortSettingsPos].ToString();
                        portSettingsPosIs = dr[GlobalConstVar.ColName_PortSettingsPosIs].ToString();
                    }
                    PrinterConnectSettings.SetPortSettingsByConfigureString(st, dr["DriverName"].ToString(), portSettingsPosStr, portSettingsPosIs);
                    return st;
                }
                else if (dr["PortType"].ToString().ToUpper().Contains("LPT"))
                {
                    //如果是LPT口
                    ParallelPortSettings st = new ParallelPortSettings();
                    PrinterConnectSettings.SetPortSettingsByConfigureString(st, dr["PortSettings"].ToString(), "", "");
                    return st;
                }
                else if (dr["PortType"].ToString().ToUpper().Contains("TCP/IP"))
                {
                    //如果是TCP/IP
                    TCPIPSettings st = new TCPIPSettings();
                    PrinterConnectSettings.SetPortSettingsByConfigureString(st, dr["PortSettings"].ToString(), "", "");
                    return st;
                }
                else
                {
                    // A row with a port type none of the branches recognize is reported as a
                    // configuration error.
                    throw new ExceptionData(new Exception(), ResourceMine.PrintConfigureError, ExceptionAction.Prompt);
                }
            }
            throw new ExceptionData(new Exception(), ResourceMine.PrinterConfigNotFoundItem, ExceptionAction.Prompt);
        }
        /// <summary>
        /// True only when the list has items and one of them is selected.
        /// </summary>
        public Boolean SelectedPrinter()
        {
            if (lstPrinter.Items.Count == 0) { return false; }
            if (lstPrinter.SelectedIndex < 0) { return false; }
            return true;
        }
        public int GetPrinterCount()
        {
            return lstPrinter.Items.Count;
        }
        /// <summary>
        /// Throws through GetCurrentPortSettings when nothing is selected.
        /// </summary>
        private IPort GetCurrentPortObject()
        {
            return PortUtility.CreatePortObjectFromPortSettins(GetCurrentPortSettings());
        }
        /// <summary>
        /// 返回当前选择的打印机型
        /// </summary>
        public String GetCurrentPrinterType()
        {
            // Unlike GetCurrentPortSettings, this shows a message box and returns an empty string
            // instead of throwing.
            if (this.lstPrinter.SelectedIndex < 0)
            {
                MessageBox.Show(hasNoChoicePrinter);
                return "";
            }
            DataRow dataRow = dtPrinters.Select("ID='" + lstPrinter.SelectedValue.ToString().Trim() + "'")[0];
            return dataRow["DriverName"].ToString();
        }


        public IPortSettings GetCurrentPortSettings()
        {
            if (this.lstPrinter.SelectedIndex < 0)
            {
                throw new ExceptionData(new Exception(), hasNoChoicePrinter, ExceptionAction.Prompt);
            }
            return GetPortSettings(dtPrinters, lstPrinter.SelectedValue.ToString().Trim());
        }

        private void btnAddPrinter_Click(object sender, EventArgs e)
        {
            // The third argument is empty for a new printer; the modify handler passes the
            // selected ID instead.
            FormPrinterConfigure myFormPrinterConfigure = new FormPrinterConfigure(true, ref dtPrinters, "");

            if (System.Windows.Forms.DialogResult.Yes == myFormPrinterConfigure.ShowDialog())
            {
                lstPrinter.Refresh();
                // A single item is selected directly; otherwise the row the dialog created is
                // found through its PrinterID.
                if (lstPrinter.Items.Count == 1)
                {
                    lstPrinter.SelectedItem = lstPrinter.Items[0];
                }
                else
                {
                    lstPrinter.SelectedValue = myFormPrinterConfigure.PrinterID;
                }
                if (PrinterListChanged != null)
                {
                    btnDelPrinter.Enabled = lstPrinter.Items.Count > 1;
                    PrinterListChanged(sender, e);
                }
            }
        }

        private void btnModifyPrinter_Click(object sender, EventArgs e)
        {
            if (this.lstPrinter.SelectedIndex < 0)
            {
                ShowMessage(hasNoChoicePrinter);
                return;
            }
            FormPrinterConfigure myFormPrinterConfigure = new FormPrinterConfigure(true, ref dtPrinters, lstPrinter.SelectedValue.ToString());
            if (System.Windows.Forms.DialogResult.Yes == myFormPrinterConfigure.ShowDialog())
            {
                lstPrinter.Refresh();
                if (PrinterListChanged != null)
                {
                    btnDelPrinter.Enabled = lstPrinter.Items.Count > 1;
                    PrinterListChanged(sender, e);
                }
            }
        }

        private void btnDelPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: empty list, no selection, then the user's confirmation; any
                // of them ends without a change.
                if (this.lstPrinter.Items.Count == 0)
                {
                    ShowMessage(printerListIsNull);
                    return;
                }
                if (this.lstPrinter.SelectedIndex < 0)
                {
                    ShowMessage(hasNoChoicePrinter);
                    return;
                }
                if (MessageBox.Show(ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                int selectedIndex = lstPrinter.SelectedIndex;
                // The index is a position in the sorted view the list is bound to, so the row is
                // taken from that item's DataRowView rather than from dtPrinters.Rows[index].
                dtPrinters.Rows.Remove(((DataRowView)lstPrinter.Items[selectedIndex]).Row);
                dtPrinters.AcceptChanges();
                // The change is committed first, so the file written here holds the same rows the
                // list now shows.
                PrinterConnectSettings.WriteXML(dtPrinters, tableName);
                // Recomputed on the new count: deleting from 3 leaves 2 and keeps Delete enabled,
                // deleting from 2 leaves 1 and disables it.
                btnDelPrinter.Enabled = lstPrinter.Items.Count > 1;
                if (PrinterListChanged != null)
                {
                    PrinterListChanged(sender, e);
                    // Re-evaluated for whichever printer the list selected after the removal.
                    btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + lstPrinter.Text.Split('|')[0].Trim() + ",");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The Delete and Test states are recomputed only when a subscriber is attached.
        /// </summary>
        private void lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PrinterListChanged != null)
            {
                btnDelPrinter.Enabled = lstPrinter.Items.Count > 1;
                PrinterListChanged(sender, e);
                btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + lstPrinter.Text.Split('|')[0].Trim() + ",");
            }
        }

        private void btnConnectTest_Click(object sender, EventArgs e)

        {
            // Created before the try, so an error while building the port, such as no selection,
            // skips the catch blocks below; the finally still closes any port opened inside.
            IPort port = GetCurrentPortObject();
            try
            {
                port.ReceiveDataAsync = false;
                port.OpenPort();
                // Becomes ",name," for the same whole-name match against the comma-delimited
                // lists.
                String myDriverName = ",";
                myDriverName += lstPrinter.Text.Split('|')[0].Trim() + ",";
                bool isHaveStatus = false;
                // Drivers outside the LPT read list are tested only on serial, on USB not in LPT
                // mode, or on TCP/IP; any other port is closed and the test ends with
                // justSupplyComTest.
                if (!GlobalConst.LPT_Read_Support_Series.Contains(myDriverName))
                {
                    if (port is SerialPortObject
                         || (port is USBObject && !((USBObject)port).IsUsbLPT)
                         || port is TCPIPPortObject)
                    { }
                    else
                    {
                        port.ClosePort();
                        port.ReceiveDataAsync = false;
                        MessageBox.Show(justSupplyComTest);
                        return;
                    }
                }
                isHaveStatus = false;
                dataReceived = new byte[4];
                // Every port except TCP/IP gets a 300 ms read timeout so a silent printer does not
                // block the test.
                if (port.PortType != "TCPIP")
                { port.ReadTimeout = 300; }
                byte[] cmd = null;
                // The first list that contains the driver decides the status command. In the final
                // branch an extra command is written first unless the driver is in
                // NIsAutoReturnStatus.
                if (GlobalConst.CheckProtocol.Contains(myDriverName))
                {
                    cmd = new byte[] { 27, 27, 8 };
                }
                else if (GlobalConst.HLP106_Serial.Contains(myDriverName))
                {
                    cmd = new byte[] { 27, 33, 63 };
                }
                else if (GlobalConst.ConnectTestCMD10_04.Contains(myDriverName))
                {
                    cmd = new byte[] { 16, 4, 1 };
                }
                else
                {
                    if (!GlobalConst.NIsAutoReturnStatus.Contains(myDriverName))
                    {
                        cmd = new byte[] { 27, 57, 70 };
                        port.WriteData(cmd, 0, cmd.Length);
                    }
                    cmd = new byte[] { 29, 114, 1 };
                }
                port.WriteData(cmd, 0, cmd.Length);
                try
                {
                    // A first read of one byte counts as a reply; a timeout is swallowed and
                    // leaves the result false.
                    isHaveStatus = port.ReadData(dataReceived, 0, 1) >= 1;
                }
                catch (TimeoutException) { }

                if (!isHaveStatus)
                {
                    // Up to 5 more reads, each needing more than 2 bytes in the 4-byte buffer. A
                    // short read waits 2 ms before retrying; a timeout retries at once.
                    for (int i = 0; i < 5; i++)
                    {
                        try
                        {
                            if (port.ReadData(dataReceived, 0, 4) > 2)
                            {
                                isHaveStatus = true;
                                break;
                            }
                            else { System.Threading.Thread.Sleep(2); }
                        }
                        catch (TimeoutException) { }
                    }
                }
                // Drivers in PAT_POS get their own pair of messages in place of the generic
                // success and failure texts.
                if (!isHaveStatus) { ShowMessage(GlobalConst.PAT_POS.Contains(myDriverName) ? ResourceMine.msgPNR : connectFailure); }
                else { ShowMessage(GlobalConst.PAT_POS.Contains(myDriverName) ? ResourceMine.msgPR : connectSuccess); }
            }
            catch (ArgumentException ex)
            {
                // Argument errors become parameterError, ExceptionData passes through, and
                // anything else is wrapped with communicationfailure, a newline, errorMessage and
                // the original message.
                throw new ExceptionData(ex, parameterError, ExceptionAction.Prompt);
            }
            catch (ExceptionData ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ExceptionData(new Exception(), communicationfailure + Environment.NewLine + errorMessage + ex.Message, ExceptionAction.Prompt);
            }
            finally
            {
                // Runs on every path, including the early return for unsupported ports, which has
                // already closed the port once.
                port.ClosePort();
                port.ReceiveDataAsync = false;
            }
        }
        private void ShowMessage(string Message)
        {
            if (ShowMessageHandler == null)
            {
                MessageBox.Show(Message);
                return;
            }
            ShowMessageHandler(null, new ShowMessageEventArgs(Message));
        }
        private void setResourcesMessage()
        {
            hasNoChoicePrinter = ResourceMine.hasNoChoicePrinter;
            printerListIsNull = ResourceMine.printerListIsNull;
            justSupplyComTest = ResourceMine.justSupplyComTest;
            connectSuccess = ResourceMine.connectSuccess;
            connectFailure = ResourceMine.connectFailure;
            parameterError = ResourceMine.parameterError;
            communicationfailure = ResourceMine.communicationfailure;
            errorMessage = ResourceMine.errorMessage;
        }
    }
}
