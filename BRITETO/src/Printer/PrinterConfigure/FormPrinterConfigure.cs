/*
 * Builds a dialog in code that edits one row of the caller's printer table. The constructor fills
 * the model list from Standard.SupportPrinterList and the COM list from the ports present at that
 * moment. It then either loads the row whose ID matches or selects the first model. Changing the
 * model or the port type shows the matching settings panel. Save joins the panel's fields into one
 * settings string and checks it with PrinterConnectSettings.SetPortSettingsByConfigureString. It
 * then updates or adds the row, writes the whole table to its XML file and closes with
 * DialogResult.Yes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// Adds (empty ID) or edits a row of the printers' connection table: the model, the port type
    /// and its settings. Saving writes the table and closes with DialogResult.Yes.
    /// </summary>
    public class FormPrinterConfigure : Form
    {
        /// <summary>
        /// The same DataTable object the caller passed in, so rows added or edited here are visible
        /// to the caller after the dialog closes.
        /// </summary>
        private DataTable dtPrinters;
        /// <summary>
        /// An empty value means a new printer. After a new row is saved, this holds the generated
        /// ID, which the caller reads through PrinterID.
        /// </summary>
        private string printerID;
        private ComboBox cmbModel;
        private ComboBox cmbPortType;
        private Panel pnlCOM;
        private ComboBox cmbComPort;
        private ComboBox cmbBaudRate;
        private ComboBox cmbDataBits;
        private ComboBox cmbParity;
        private ComboBox cmbStopBits;
        private ComboBox cmbHandshake;
        private Panel pnlLPT;
        private TextBox txtLPT;
        private Panel pnlTCPIP;
        private TextBox txtIPAddress;
        private TextBox txtIPPort;
        private Panel pnlUSB;
        private CheckBox chkUsbAuto;
        private NumericUpDown nudUsbPos;
        private Button btnSave;
        private Button btnCancel;

        public FormPrinterConfigure(bool isModal, ref DataTable dtPrinters, string printerID)
        {
            this.dtPrinters = dtPrinters;
            this.printerID = printerID;
            // The controls must exist before they are filled. Setting SelectedIndex below raises
            // the change events wired in InitializeComponent, which show the right panel and fill
            // the handshake list.
            InitializeComponent();
            // Distinct keeps the first occurrence of each name in list order and drops later
            // duplicates.
            cmbModel.Items.AddRange(Standard.SupportPrinterList.Where(m => m != "").Distinct().ToArray());
            cmbComPort.Items.AddRange(SerialPort.GetPortNames());
            cmbPortType.SelectedIndex = 0;
            cmbBaudRate.Text = "9600";
            cmbDataBits.Text = "8";
            cmbParity.SelectedIndex = 0;
            cmbStopBits.SelectedIndex = 0;
            // The defaults above are set first so that a loaded row overwrites them, while a new
            // printer keeps them.
            DataRow row = FindRow();
            if (row != null)
            {
                LoadRow(row);
            }
            else if (cmbModel.Items.Count > 0)
            {
                cmbModel.SelectedIndex = 0;
            }
        }

        public string PrinterID
        {
            get { return printerID; }
        }

        private DataRow FindRow()
        {
            // Single quotes are doubled so the ID stays one literal in the Select expression, for
            // example a'b becomes ID='a''b'. An empty ID returns null without querying.
            return printerID == "" ? null : dtPrinters.Select("ID='" + printerID.Replace("'", "''") + "'").FirstOrDefault();
        }

        /// <summary>
        /// Whether the configure string is a well-formed setting of the port type.
        /// </summary>
        private static bool IsValid(string portType, string configure, string pos, string posIs)
        {
            // Any port type other than COM, LPT or TCP/IP, including USB, gets USBSettings.
            IPortSettings settings = portType == "COM" ? new SerialPortSettings() : portType == "LPT" ? new ParallelPortSettings()
                : portType == "TCP/IP" ? new TCPIPSettings() : (IPortSettings)new USBSettings();
            // SetPortSettingsByConfigureString wraps every failure in ArgumentException, so
            // catching only that type turns every rejected string into false.
            try
            {
                PrinterConnectSettings.SetPortSettingsByConfigureString(settings, configure, pos, posIs);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private void LoadRow(DataRow row)
        {
            // The model is set before the handshake because a model change refills the handshake
            // list and resets its index to 0.
            cmbModel.Text = row[GlobalConstVar.ColName_DriverName].ToString();
            cmbPortType.Text = row[GlobalConstVar.ColName_PortType].ToString();
            string settings = row[GlobalConstVar.ColName_PortSettings].ToString();
            if (cmbPortType.Text == "COM")
            {
                // Reads the six comma-separated parts written by PortSettings, for example
                // "COM3,9600,8,None,One,…". IndexOf returns -1 when the stored value is not in
                // Handshaking_Values, and that clears the selection.
                string[] parts = settings.Split(',');
                cmbComPort.Text = parts[0];
                cmbBaudRate.Text = parts[1];
                cmbDataBits.Text = parts[2];
                cmbParity.Text = parts[3];
                cmbStopBits.Text = parts[4];
                cmbHandshake.SelectedIndex = GlobalDalnerixVar.Handshaking_Values.ToList().IndexOf(parts[5]);
            }
            else if (cmbPortType.Text == "LPT")
            {
                txtLPT.Text = settings;
            }
            else if (cmbPortType.Text == "TCP/IP")
            {
                txtIPAddress.Text = settings.Split(':')[0];
                txtIPPort.Text = settings.Split(':')[1];
            }
            else
            {
                // Automatic finding stays on unless the stored flag equals UsbAutoIsN.
                chkUsbAuto.Checked = row[GlobalConstVar.ColName_PortSettingsPosIs].ToString() != GlobalConstVar.UsbAutoIsN;
                int pos;
                // The position is loaded only when it parses as a whole number of at least the
                // control's Minimum of 1. Otherwise the control keeps its current value.
                if (int.TryParse(row[GlobalConstVar.ColName_PortSettingsPos].ToString(), out pos) && pos >= nudUsbPos.Minimum)
                {
                    nudUsbPos.Value = pos;
                }
            }
        }

        private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the model's parameters before the handshake captions are read, then resets the
            // handshake to the first entry.
            GlobalDalnerixVar.SetParaByPrintModelName(cmbModel.Text);
            GlobalDalnerixVar.SetComboBoxItems(cmbHandshake, GlobalDalnerixVar.Handshaking_Captions);
            cmbHandshake.SelectedIndex = 0;
            ShowPortSettings(sender, e);
        }

        private void ShowPortSettings(object sender, EventArgs e)
        {
            pnlCOM.Visible = cmbPortType.Text == "COM";
            pnlLPT.Visible = cmbPortType.Text == "LPT";
            pnlTCPIP.Visible = cmbPortType.Text == "TCP/IP";
            // Wrapping the model name in commas makes the check match whole list entries only, so
            // model "A" does not match ",AB,".
            pnlUSB.Visible = cmbPortType.Text == "USB" && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + cmbModel.Text + ",");
            // The position can be edited only while automatic finding is off.
            nudUsbPos.Enabled = !chkUsbAuto.Checked;
        }

        private string PortSettings
        {
            get
            {
                switch (cmbPortType.Text)
                {
                    case "COM":
                        // Parity and stop bits are written as enum names such as None and One,
                        // which the parser reads back with Enum.Parse. An empty handshake
                        // selection (-1) is clamped to the first value.
                        return string.Join(",", cmbComPort.Text.Trim(), cmbBaudRate.Text.Trim(), cmbDataBits.Text.Trim(), cmbParity.Text, cmbStopBits.Text,
                            GlobalDalnerixVar.Handshaking_Values[Math.Max(cmbHandshake.SelectedIndex, 0)]);
                    case "LPT":
                        return txtLPT.Text.Trim();
                    case "TCP/IP":
                        return txtIPAddress.Text.Trim() + ":" + txtIPPort.Text.Trim();
                    default:
                        // USB stores no settings string; the printer is identified by its model
                        // name instead.
                        return "";
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string portType = cmbPortType.Text;
            string settings = PortSettings;
            // The position fields are saved only when the USB panel is visible; otherwise both are
            // stored as empty strings.
            bool usbPos = pnlUSB.Visible;
            string posIs = usbPos ? (chkUsbAuto.Checked ? GlobalConstVar.UsbAutoIsY : GlobalConstVar.UsbAutoIsN) : "";
            string pos = usbPos ? nudUsbPos.Value.ToString() : "";
            // For USB the model name is validated in place of the empty settings string.
            if (cmbModel.Text == "" || !IsValid(portType, portType == "USB" ? cmbModel.Text : settings, pos, posIs))
            {
                MessageBox.Show(ResourceMine.parameterError);
                return;
            }
            // The row is looked up again so an edit updates it in place. If no row matches, a new
            // one is added with a GUID in "N" form, which is 32 hex digits without hyphens.
            DataRow row = FindRow();
            if (row == null)
            {
                printerID = Guid.NewGuid().ToString("N");
                row = dtPrinters.NewRow();
                row[GlobalConstVar.ColName_ID] = printerID;
                row[GlobalConstVar.ColName_Notes] = "";
                dtPrinters.Rows.Add(row);
            }
            row[GlobalConstVar.ColName_DriverName] = cmbModel.Text;
            row[GlobalConstVar.ColName_PortType] = portType;
            row[GlobalConstVar.ColName_PortSettings] = settings;
            row[GlobalConstVar.ColName_DisplayInfo] = cmbModel.Text + " | " + portType + " | " + settings;
            row[GlobalConstVar.ColName_PortSettingsPos] = pos;
            row[GlobalConstVar.ColName_PortSettingsPosIs] = posIs;
            // Marks every row unchanged before the table is written, so the caller receives a
            // committed table.
            dtPrinters.AcceptChanges();
            PrinterConnectSettings.WriteXML(dtPrinters, dtPrinters.TableName);
            // Setting DialogResult on a modal form closes it, and the caller sees Yes.
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static Label Caption(string text, int x, int y)
        {
            // The label sits 3 pixels lower so it lines up with the control on the same row.
            return new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
        }

        private static ComboBox Choice(int x, int y, int width, bool list, params object[] items)
        {
            // list=true lets the user only pick an item; list=false also allows typing a value.
            ComboBox box = new ComboBox { Location = new Point(x, y), Width = width, DropDownStyle = list ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown };
            box.Items.AddRange(items);
            return box;
        }

        /// <summary>
        /// The four settings panels share one location and size, and ShowPortSettings keeps only
        /// one of them visible. Events are wired before the constructor sets its first selections
        /// so those selections fire them.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbModel = Choice(110, 12, 200, true);
            this.cmbPortType = Choice(110, 42, 200, true, "COM", "USB", "LPT", "TCP/IP");
            this.cmbComPort = Choice(100, 0, 200, false);
            this.cmbBaudRate = Choice(100, 30, 200, false, "9600", "19200", "38400", "57600", "115200");
            this.cmbDataBits = Choice(100, 60, 200, false, "7", "8");
            this.cmbParity = Choice(100, 90, 200, true, Parity.None, Parity.Odd, Parity.Even, Parity.Mark, Parity.Space);
            this.cmbStopBits = Choice(100, 120, 200, true, StopBits.One, StopBits.OnePointFive, StopBits.Two);
            this.cmbHandshake = Choice(100, 150, 200, true);
            this.pnlCOM = new Panel { Location = new Point(10, 75), Size = new Size(310, 180) };
            this.pnlCOM.Controls.AddRange(new Control[] { Caption("Port", 0, 0), cmbComPort, Caption("Baud rate", 0, 30), cmbBaudRate,
                Caption("Data bits", 0, 60), cmbDataBits, Caption("Parity", 0, 90), cmbParity, Caption("Stop bits", 0, 120), cmbStopBits,
                Caption("Handshake", 0, 150), cmbHandshake });
            this.txtLPT = new TextBox { Location = new Point(100, 0), Width = 200 };
            this.pnlLPT = new Panel { Location = pnlCOM.Location, Size = pnlCOM.Size };
            this.pnlLPT.Controls.AddRange(new Control[] { Caption("Device", 0, 0), txtLPT });
            this.txtIPAddress = new TextBox { Location = new Point(100, 0), Width = 200 };
            this.txtIPPort = new TextBox { Location = new Point(100, 30), Width = 200, Text = "9100" };
            this.pnlTCPIP = new Panel { Location = pnlCOM.Location, Size = pnlCOM.Size };
            this.pnlTCPIP.Controls.AddRange(new Control[] { Caption("IP address", 0, 0), txtIPAddress, Caption("Port", 0, 30), txtIPPort });
            this.chkUsbAuto = new CheckBox { Text = ResourceMine.Word_lblUsbAutoIs, Location = new Point(0, 0), AutoSize = true, Checked = true };
            this.nudUsbPos = new NumericUpDown { Location = new Point(100, 30), Width = 60, Minimum = 1, Maximum = 16 };
            this.pnlUSB = new Panel { Location = pnlCOM.Location, Size = pnlCOM.Size };
            this.pnlUSB.Controls.AddRange(new Control[] { chkUsbAuto, Caption(ResourceMine.Word_lblUsbPos, 0, 30), nudUsbPos });
            this.btnSave = new Button { Text = "Save", Location = new Point(140, 265), Size = new Size(80, 25) };
            this.btnCancel = new Button { Text = "Cancel", Location = new Point(230, 265), Size = new Size(80, 25) };
            this.cmbModel.SelectedIndexChanged += new EventHandler(this.cmbModel_SelectedIndexChanged);
            this.cmbPortType.SelectedIndexChanged += new EventHandler(this.ShowPortSettings);
            this.chkUsbAuto.CheckedChanged += new EventHandler(this.ShowPortSettings);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { Caption("Printer model", 10, 12), cmbModel, Caption("Port type", 10, 42), cmbPortType,
                pnlCOM, pnlLPT, pnlTCPIP, pnlUSB, btnSave, btnCancel });
            this.AcceptButton = btnSave;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(330, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Printer connection";
        }
    }
}
