/*
 * Windows Forms dialog that reads a printer's black-mark settings, shows them for editing, and
 * sends back only the settings that differ from the last read. SetPrinter must be called before
 * the form is shown, because Load uses the printer, PrinterName and the PrinterGDS it creates. On
 * Load the form picks the millimetres-per-dot factor and checks a hardware-info bit. It then runs
 * the same read path as the Read button. The 10 bytes read are kept in bArrRead, and the write
 * path compares each control against them to decide which commands to send. A port opened here is
 * tracked by a static flag and closed when the form closes.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormBlackMarkSetting : Form
    {
        /// <summary>
        /// Last 10-byte settings reply. [0] is black mark on/off, [1] is sensor position 0/1/2, [2]
        /// is auto locate and [3] is auto cut. [4] is the PSP sign (1 = negative) and [5..6] its
        /// magnitude in dots, low byte first. [7..9] hold the CSP in the same form.
        /// </summary>
        private byte[] bArrRead = new byte[10];
        private BasePrinter printer;
        private PrinterGDS pg;
        /// <summary>
        /// Static, so it is shared by every instance of this form; it is true only while a port
        /// opened by Do is still open.
        /// </summary>
        private static bool thisOpened;

        #region 窗体控件
        private System.ComponentModel.IContainer components;
        private Label lblPSP;
        private TextBox txtPrintStartPosition;
        private Label label20;
        private Label lblCSP;
        private TextBox txtCutterStartPosition;
        private Label label2;
        private CheckBox chkBlackMarkAutoLocate;
        private CheckBox chkAutoCutPaper;
        private GroupBox gpbSensorPosition;
        private RadioButton rdoCenter;
        private RadioButton rdoLeft;
        private Button btnClose;
        private Button btnRead;
        private Button btnWrite;
        private GroupBox gpbBMS;
        private CheckBox chkUseBlackMark;
        private Label label1;
        private TextBox txtMarkLength;
        private Label lblMarkLength;
        private RadioButton rdoLeftB;
        #endregion

        public FormBlackMarkSetting()
        {
            //
            // 窗体初始化
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// 设置打印机
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            // PrinterName is wrapped in commas before it is matched with Contains against the
            // GlobalConst series values.
            this.printer = print;
            PrinterName = "," + printer.ModelName + ",";
            this.pg = new PrinterGDS(this.printer);
        }

        /// <summary>
        /// Write-only. It is read at Load to show or hide the sensor position group, so set it
        /// before the form is shown.
        /// </summary>
        public bool IsFactory
        {
            set { isFactory = value; }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The port this form opened is closed with it.
        /// </summary>
        private void FormBlackMarkSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the port only if Do opened it, so a port the caller already had open stays
            // open.
            if (thisOpened)
            {
                printer.ClosePort();
                thisOpened = false;
            }
        }
        /// <summary>
        /// 获取和保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Do(object sender, EventArgs e)
        {
            try
            {
                // The port is opened on demand, and thisOpened records that this form must close
                // it.
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                    thisOpened = true;
                }

                byte[] bCmd, bSend;
                //读取黑标定位配置
                if (sender == this.btnRead)
                {
                    //获取参数命令
                    bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x52 };
                    printer.WriteData(bCmd, bCmd.Length);

                    // Waits 100 ms for the printer to answer before reading the reply.
                    System.Threading.Thread.Sleep(100);
                    int iReceived = printer.ReadData(ref bArrRead);
                    // The reply must be exactly 10 bytes; otherwise the controls are left as they
                    // were and nothing else is read.
                    if (iReceived != 10)
                    {
                        MessageBox.Show(MyResources.ReciveDataError);
                        return;
                    }
                    chkUseBlackMark_CheckedChanged(chkUseBlackMark, e);

                    // Byte 1 picks one of the three sensor radio buttons: 0 = left, 1 = center, 2
                    // = rdoLeftB.
                    this.chkUseBlackMark.Checked = (bArrRead[0] != 0);
                    this.rdoLeft.Checked = (bArrRead[1] == 0);
                    this.rdoCenter.Checked = (bArrRead[1] == 1);
                    this.rdoLeftB.Checked = (bArrRead[1] == 2);

                    this.chkBlackMarkAutoLocate.Checked = (bArrRead[2] != 0);
                    this.chkAutoCutPaper.Checked = (bArrRead[3] != 0);
                    #region 计算PSP
                    // Magnitude in dots times mmPerDot, rounded. For example, bytes 0x50,0x00 at
                    // 0.125 mm/dot give 80 × 0.125 = 10 mm, and a sign byte of 1 turns it into
                    // "-10".
                    this.txtPrintStartPosition.Text = Math.Round((bArrRead[5] + bArrRead[6] * 256) * mmPerDot).ToString();
                    if (bArrRead[4] == 1)
                        this.txtPrintStartPosition.Text = "-" + this.txtPrintStartPosition.Text;
                    #endregion
                    #region 计算CSP
                    this.txtCutterStartPosition.Text = Math.Round((bArrRead[8] + bArrRead[9] * 256) * mmPerDot).ToString();
                    if (bArrRead[7] == 1)
                        this.txtCutterStartPosition.Text = "-" + this.txtCutterStartPosition.Text;
                    #endregion

                    // Only the PPD3 series also reports a mark length, in a separate 2-byte reply
                    // converted the same way as PSP.
                    if (GlobalConst.PPD3_Serial.Contains(PrinterName))
                    {
                        byte[] bL = new byte[2];
                        bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x42, 0x52 };
                        printer.WriteData(bCmd, bCmd.Length);

                        System.Threading.Thread.Sleep(100);
                        iReceived = printer.ReadData(ref bL);
                        if (iReceived != 2)
                        {
                            MessageBox.Show(MyResources.ReciveDataError);
                            return;
                        }
                        this.txtMarkLength.Text = Math.Round((bL[0] + bL[1] * 256) * mmPerDot).ToString();
                    }

                    // Refreshes the PSP/CSP limit labels and MinPSP/MinCSP for the sensor position
                    // just read.
                    BlackMarkPositinChanged(sender, e);
                }//保存黑标定位配置
                else if (sender == this.btnWrite)
                {
                    // bSend collects the commands for every changed setting; if it stays null,
                    // nothing is sent and no message is shown.
                    bSend = null;
                    bCmd = null;
                    bool modifyPSPorCSP = false;

                    // Appended after the batch only when PSP or CSP changed.
                    byte[] emptyParameter = new byte[] { 0x1D, 0x28, 0x4D, 0x02, 0x00, 0x01, 0x01 };

                    //修改前后无传感器
                    if (bArrRead[0] != (this.chkUseBlackMark.Checked ? 1 : 0) )
                    {
                        bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x4F, 0x00 };
                        bCmd[12] = (byte)(this.chkUseBlackMark.Checked ? 1 : 0);
                        bSend = printer.UnionArray(bCmd, null);
                    }

                    //修改探测位置
                    if (bArrRead[1] != (this.rdoLeft.Checked ? 0 : (this.rdoCenter.Checked ? 1 : 2)))
                    {
                        // The last byte is left as is for the left position and replaced for
                        // center or rdoLeftB.
                        bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x4C};
                       
                        if (this.rdoCenter.Checked)
                        {
                            bCmd[11] = 0X4D;
                        }
                        else if (this.rdoLeftB.Checked)
                        {
                            bCmd[11] = 0X4E;
                        }
                        bSend = printer.UnionArray(bCmd, bSend);

                    }
                    //修改是否自动寻迹
                    if (bArrRead[2] != (this.chkBlackMarkAutoLocate.Checked ? 1 : 0))
                    {
                        bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x46, 0x00 };
                        bCmd[12] = (byte)(this.chkBlackMarkAutoLocate.Checked ? 1 : 0);
                        bSend = printer.UnionArray(bCmd, bSend);
                    }
                    //修改是否自动切刀
                    if (bArrRead[3] != (this.chkAutoCutPaper.Checked ? 1 : 0))
                    {
                        bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x43, 0x00 };
                        bCmd[12] = (byte)(this.chkAutoCutPaper.Checked ? 1 : 0);
                        bSend = printer.UnionArray(bCmd, bSend);
                    }
                    //修改PSP
                    if (bArrRead[4] != (Int32.Parse(this.txtPrintStartPosition.Text) < 0 ? 1 : 0)
                        || (bArrRead[5] + bArrRead[6] * 256) != Math.Abs(Int32.Parse(this.txtPrintStartPosition.Text) / this.mmPerDot))
                    {
                        int i = Int32.Parse(this.txtPrintStartPosition.Text);
                        bCmd = new byte[] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x01, 0x00, 0x00, 0x00 };
                        bCmd[6] = (byte)(i < 0 ? 1 : 0);
                        // Millimetres become dots, split low byte then high byte. For example, -40
                        // mm at 0.125 gives sign 1 and 320 dots, so bytes 64 and 1.
                        i = (int)Math.Round(Math.Abs(i) / this.mmPerDot);
                        bCmd[7] = (byte)(i % 256);
                        bCmd[8] = (byte)(i / 256);
                        bSend = printer.UnionArray(bSend, bCmd);
                        modifyPSPorCSP = true;
                    }
                    //修改CSP
                    if (bArrRead[7] != (Int32.Parse(this.txtCutterStartPosition.Text) < 0 ? 1 : 0)
                        || (bArrRead[8] + bArrRead[9] * 256) != Math.Abs(Int32.Parse(this.txtCutterStartPosition.Text) / this.mmPerDot))
                    {
                        int i = Int32.Parse(this.txtCutterStartPosition.Text);
                        // Same layout as the PSP command above; byte 5 is 0x02 instead of 0x01.
                        bCmd = new byte[] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x00, 0x00, 0x00 };
                        bCmd[6] = (byte)(i < 0 ? 1 : 0);
                        i = (int)Math.Round(Math.Abs(i) / this.mmPerDot);
                        bCmd[7] = (byte)(i % 256);
                        bCmd[8] = (byte)(i / 256);
                        bSend = printer.UnionArray(bSend, bCmd);
                        modifyPSPorCSP = true;
                    }
                    //修改黑标长度
                    if (GlobalConst.PPD3_Serial.Contains(PrinterName))
                    {
                        bCmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x42, 0x57, 0x00, 0x00 };
                        // Mark length in mm converted to dots. For example, 5 mm at 0.176 mm/dot
                        // gives 28.4, rounded to 28.
                        int iL = (int)Math.Round(Int32.Parse(this.txtMarkLength.Text) / this.mmPerDot);
                        bCmd[13] = (byte)(iL % 256);
                        bCmd[14] = (byte)(iL / 256);
                        bSend = printer.UnionArray(bSend, bCmd);
                    }

                    //保存
                    if (bSend != null)
                    {
                        // emptyParameter goes last, after all position commands.
                        if (modifyPSPorCSP)
                        {
                            bSend = printer.UnionArray(bSend, emptyParameter);
                        }
                        printer.WriteData(bSend, bSend.Length);
                        // Models in IsbtnBlackMarkSettingNoRestar get a different confirmation
                        // message from the rest.
                        if (GlobalConst.IsbtnBlackMarkSettingNoRestar.Contains(PrinterName))
                        {
                            MessageBox.Show(MyResources.CodePageOK);
                        }
                        else
                        {
                            MessageBox.Show(MyResources.SavingSettingOK);
                        }
                    }
                }

            }
            catch (Exception f)
            {
                // Any exception, including Int32.Parse failing on a text box, ends the operation
                // with only its message shown.
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// 更改位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BlackMarkPositinChanged(object sender, EventArgs e)
        {
            // Chooses PSP/CSP lower limits by model series; the first series that matches wins,
            // and an unmatched model keeps its previous limits. Only rdoLeft's CheckedChanged is
            // wired here, and it fires whenever the selection moves to or from left.
            if (GlobalConst.TP803_Serial.Contains(PrinterName) || GlobalConst.TP806_Serial.Contains(PrinterName))
            {
                if (this.rdoLeft.Checked)
                {
                    lblPSP.Text = "(>=-6mm)";
                    lblCSP.Text = "(>=-20mm)";
                    MinPSP = -6;
                    MinCSP = -20;
                }
                else
                {
                    lblPSP.Text = "(>=-15mm)";
                    lblCSP.Text = "(>=-30mm)";
                    MinPSP = -15;
                    MinCSP = -30;
                }
            }
            else if (GlobalConst.CodepageUseNewCMD.Contains(PrinterName))
            {
                if (this.rdoLeft.Checked)
                {
                    lblPSP.Text = "(>=-6mm)";
                    lblCSP.Text = "(>=-40mm)";
                    MinPSP = -6;
                    MinCSP = -40;
                }
                else
                {
                    lblPSP.Text = "(>=-15mm)";
                    lblCSP.Text = "(>=-30mm)";
                    MinPSP = -15;
                    MinCSP = -30;
                }
            }
            else if (GlobalConst.IsbtnBlackMarkSetting_808i.Contains(PrinterName))
            {
                // The 808i entry is a symmetric range; CheckValue also caps positive input at
                // |MinPSP| for these models.
                lblPSP.Text = "(-10 ~ 10mm)";
                lblCSP.Text = "(-10 ~ 10mm)";
                MinPSP = -10;
                MinCSP = -10;
            }
            else if (GlobalConst.TP805_Serial.Contains(PrinterName))
            {
                // Inside the TP805 series, models also in BlackMarkLimit_TP808 get tighter limits.
                if(GlobalConst.BlackMarkLimit_TP808.Contains(PrinterName))
                {
                    lblPSP.Text = "(>=-11mm)";
                    lblCSP.Text = "(>=-22mm)";
                    MinPSP = -11;
                    MinCSP = -22;
                }
                else
                {
                    lblPSP.Text = "(>=-14mm)";
                    lblCSP.Text = "(>=-25mm)";
                    MinPSP = -14;
                    MinCSP = -25;
                }
            }
            else if (GlobalConst.PPD_Serial.Contains(PrinterName))
            {
                lblPSP.Text = "(>=-25mm)";
                lblCSP.Text = "(>=-50mm)";
                MinPSP = -25;
                MinCSP = -50;
            }
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '-' and Backspace anywhere in the text; malformed numbers are caught
            // later by CheckValue on Leave.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '-' || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 验证Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, EventArgs e)
        {
            int value;
            // Text that does not parse as an integer is reset to "0" when the box loses focus.
            if (!Int32.TryParse(((TextBox)sender).Text.Trim(), out value))
            {
                ((TextBox)sender).Text = "0";
            }

            if (sender == this.txtPrintStartPosition)
            {
                // A negative value below the limit is raised to it. For example, with MinPSP = -6,
                // "-10" becomes "-6".
                if (this.txtPrintStartPosition.Text.Trim().Substring(0, 1) == "-" && this.txtPrintStartPosition.Text.Trim().Length > 0 && Int32.Parse(this.txtPrintStartPosition.Text.Trim()) < MinPSP)
                {
                    this.txtPrintStartPosition.Text = MinPSP.ToString();
                }

                if (GlobalConst.IsbtnBlackMarkSetting_808i.Contains(PrinterName))
                {
                    if (Int32.Parse(this.txtPrintStartPosition.Text.Trim()) > Math.Abs(MinPSP))
                    {
                        this.txtPrintStartPosition.Text = Math.Abs(MinPSP).ToString();
                    }
                }
            }
            else if (sender == this.txtCutterStartPosition)
            {
                if (this.txtCutterStartPosition.Text.Trim().Substring(0, 1) == "-" && this.txtCutterStartPosition.Text.Trim().Length > 0 && Int32.Parse(this.txtCutterStartPosition.Text.Trim()) < MinCSP)
                {
                    this.txtCutterStartPosition.Text = MinCSP.ToString();
                }
                if (GlobalConst.IsbtnBlackMarkSetting_808i.Contains(PrinterName))
                {
                    if (Int32.Parse(this.txtCutterStartPosition.Text.Trim()) > Math.Abs(MinPSP))
                    {
                        this.txtCutterStartPosition.Text = Math.Abs(MinPSP).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBlackMarkSetting_Load(object sender, EventArgs e)
        {
            // A dot is 0.176 mm on the PPD3 series and 0.125 mm on all others. Every mm-to-dot
            // conversion here depends on this value, which is zero until Load runs.
            mmPerDot = GlobalConst.PPD3_Serial.Contains(PrinterName) ? 0.176 : 0.125;

            this.gpbSensorPosition.Visible = isFactory;

            // With no hardware info, the form closes without reading.
            byte[] hwi = printer.GetPrinterHardwareInfo(Command.GET_HardwareInfo);
            if (hwi == null)
            {
                this.Close();
                return;
            }
            // Bit 0x10 of the first hardware byte decides whether black-mark settings are read or
            // the form closes with an unsupported message.
            if ((hwi[0] & 0x10) > 0)
            {
                Do(btnRead, e);
            }
            else
            {
                this.Close();
                MessageBox.Show(MyResources.UnsupportedBlackMark);
                return;
            }
            // Runs after the read, so the enabled states use the chkUseBlackMark value just
            // loaded.
            SetPPD3Ctl();
        }

        /// <summary>
        /// 设置PPD3Ctl
        /// </summary>
        private void SetPPD3Ctl()
        {
            bool IsExist = GlobalConst.PPD3_Serial.Contains(PrinterName);
            this.txtMarkLength.Visible = IsExist;
            this.label1.Visible = IsExist;
            this.lblMarkLength.Visible = IsExist;
            // For the PPD3 series these stay disabled even when the black mark is on, overriding
            // SetControlsEnabled.
            this.gpbSensorPosition.Enabled = !IsExist && this.chkUseBlackMark.Checked;
            this.chkAutoCutPaper.Enabled = !IsExist && this.chkUseBlackMark.Checked;
            // rdoLeftB is shown only if CheckVersionESC(0x8c) returns 1 and the model is in
            // NewBlackMarkSetting.
            this.rdoLeftB.Visible = printer.CheckVersionESC(0x8c) == 1 && GlobalConst.NewBlackMarkSetting.Contains(PrinterName);
        }

        /// <summary>
        /// 设置控件的启用状态
        /// </summary>
        /// <param name="blnEnabled"></param>
        private void SetControlsEnabled(bool blnEnabled)
        {
            // Enables or disables every editing control together; it is driven by the
            // chkUseBlackMark check box.
            txtPrintStartPosition.Enabled = blnEnabled;
            txtCutterStartPosition.Enabled = blnEnabled;
            chkBlackMarkAutoLocate.Enabled = blnEnabled;
            chkAutoCutPaper.Enabled = blnEnabled;
            gpbSensorPosition.Enabled = blnEnabled;
            label2.Enabled = blnEnabled;
            label20.Enabled = blnEnabled;
            lblCSP.Enabled = blnEnabled;
            lblPSP.Enabled = blnEnabled;
            this.txtMarkLength.Enabled = blnEnabled;
        }

        private void chkUseBlackMark_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabled(this.chkUseBlackMark.Checked);
        }

        private void txtMarkLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Mark length accepts only digits and Backspace, with no minus sign, unlike the
            // position boxes.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private string PrinterName = "";
        private bool isFactory;
        private bool isDealer;
        private bool isTechnical;
        private bool isCustomer = true;
        private string sFB = "";
        /// <summary>
        /// Lower limits set by BlackMarkPositinChanged and used by CheckValue; both are 0 until a
        /// limit is set.
        /// </summary>
        private int MinPSP;
        private int MinCSP;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both btnRead and btnWrite are wired to Do, which tells them apart by sender. Both
        /// position boxes use CheckImportNumber on key press and CheckValue on Leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBlackMarkSetting));
            this.lblPSP = new System.Windows.Forms.Label();
            this.txtPrintStartPosition = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblCSP = new System.Windows.Forms.Label();
            this.txtCutterStartPosition = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkBlackMarkAutoLocate = new System.Windows.Forms.CheckBox();
            this.chkAutoCutPaper = new System.Windows.Forms.CheckBox();
            this.gpbSensorPosition = new System.Windows.Forms.GroupBox();
            this.rdoLeftB = new System.Windows.Forms.RadioButton();
            this.rdoCenter = new System.Windows.Forms.RadioButton();
            this.rdoLeft = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.gpbBMS = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMarkLength = new System.Windows.Forms.TextBox();
            this.lblMarkLength = new System.Windows.Forms.Label();
            this.chkUseBlackMark = new System.Windows.Forms.CheckBox();
            this.gpbSensorPosition.SuspendLayout();
            this.gpbBMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPSP
            // 
            resources.ApplyResources(this.lblPSP, "lblPSP");
            this.lblPSP.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblPSP.Name = "lblPSP";
            // 
            // txtPrintStartPosition
            // 
            resources.ApplyResources(this.txtPrintStartPosition, "txtPrintStartPosition");
            this.txtPrintStartPosition.Name = "txtPrintStartPosition";
            this.txtPrintStartPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPrintStartPosition.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            // 
            // lblCSP
            // 
            resources.ApplyResources(this.lblCSP, "lblCSP");
            this.lblCSP.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblCSP.Name = "lblCSP";
            // 
            // txtCutterStartPosition
            // 
            resources.ApplyResources(this.txtCutterStartPosition, "txtCutterStartPosition");
            this.txtCutterStartPosition.Name = "txtCutterStartPosition";
            this.txtCutterStartPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtCutterStartPosition.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // chkBlackMarkAutoLocate
            // 
            resources.ApplyResources(this.chkBlackMarkAutoLocate, "chkBlackMarkAutoLocate");
            this.chkBlackMarkAutoLocate.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkBlackMarkAutoLocate.Name = "chkBlackMarkAutoLocate";
            this.chkBlackMarkAutoLocate.UseVisualStyleBackColor = true;
            // 
            // chkAutoCutPaper
            // 
            resources.ApplyResources(this.chkAutoCutPaper, "chkAutoCutPaper");
            this.chkAutoCutPaper.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkAutoCutPaper.Name = "chkAutoCutPaper";
            this.chkAutoCutPaper.UseVisualStyleBackColor = true;
            // 
            // gpbSensorPosition
            // 
            resources.ApplyResources(this.gpbSensorPosition, "gpbSensorPosition");
            this.gpbSensorPosition.Controls.Add(this.rdoLeftB);
            this.gpbSensorPosition.Controls.Add(this.rdoCenter);
            this.gpbSensorPosition.Controls.Add(this.rdoLeft);
            this.gpbSensorPosition.Name = "gpbSensorPosition";
            this.gpbSensorPosition.TabStop = false;
            // 
            // rdoLeftB
            // 
            resources.ApplyResources(this.rdoLeftB, "rdoLeftB");
            this.rdoLeftB.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoLeftB.Name = "rdoLeftB";
            this.rdoLeftB.TabStop = true;
            this.rdoLeftB.UseVisualStyleBackColor = true;
            // 
            // rdoCenter
            // 
            resources.ApplyResources(this.rdoCenter, "rdoCenter");
            this.rdoCenter.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoCenter.Name = "rdoCenter";
            this.rdoCenter.TabStop = true;
            this.rdoCenter.UseVisualStyleBackColor = true;
            // 
            // rdoLeft
            // 
            resources.ApplyResources(this.rdoLeft, "rdoLeft");
            this.rdoLeft.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoLeft.Name = "rdoLeft";
            this.rdoLeft.TabStop = true;
            this.rdoLeft.UseVisualStyleBackColor = true;
            this.rdoLeft.CheckedChanged += new System.EventHandler(this.BlackMarkPositinChanged);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.Do);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.Do);
            // 
            // gpbBMS
            // 
            resources.ApplyResources(this.gpbBMS, "gpbBMS");
            this.gpbBMS.Controls.Add(this.label1);
            this.gpbBMS.Controls.Add(this.txtMarkLength);
            this.gpbBMS.Controls.Add(this.lblMarkLength);
            this.gpbBMS.Controls.Add(this.label20);
            this.gpbBMS.Controls.Add(this.btnWrite);
            this.gpbBMS.Controls.Add(this.txtPrintStartPosition);
            this.gpbBMS.Controls.Add(this.btnRead);
            this.gpbBMS.Controls.Add(this.lblPSP);
            this.gpbBMS.Controls.Add(this.btnClose);
            this.gpbBMS.Controls.Add(this.label2);
            this.gpbBMS.Controls.Add(this.gpbSensorPosition);
            this.gpbBMS.Controls.Add(this.txtCutterStartPosition);
            this.gpbBMS.Controls.Add(this.chkAutoCutPaper);
            this.gpbBMS.Controls.Add(this.lblCSP);
            this.gpbBMS.Controls.Add(this.chkBlackMarkAutoLocate);
            this.gpbBMS.Name = "gpbBMS";
            this.gpbBMS.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // txtMarkLength
            // 
            resources.ApplyResources(this.txtMarkLength, "txtMarkLength");
            this.txtMarkLength.Name = "txtMarkLength";
            this.txtMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarkLength_KeyPress);
            // 
            // lblMarkLength
            // 
            resources.ApplyResources(this.lblMarkLength, "lblMarkLength");
            this.lblMarkLength.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblMarkLength.Name = "lblMarkLength";
            // 
            // chkUseBlackMark
            // 
            resources.ApplyResources(this.chkUseBlackMark, "chkUseBlackMark");
            this.chkUseBlackMark.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkUseBlackMark.Name = "chkUseBlackMark";
            this.chkUseBlackMark.UseVisualStyleBackColor = true;
            this.chkUseBlackMark.CheckedChanged += new System.EventHandler(this.chkUseBlackMark_CheckedChanged);
            // 
            // FormBlackMarkSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbBMS);
            this.Controls.Add(this.chkUseBlackMark);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBlackMarkSetting";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormBlackMarkSetting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBlackMarkSetting_FormClosed);
            this.gpbSensorPosition.ResumeLayout(false);
            this.gpbSensorPosition.PerformLayout();
            this.gpbBMS.ResumeLayout(false);
            this.gpbBMS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Millimetres per printer dot, set at Load and used for every conversion between displayed
        /// mm and device dots.
        /// </summary>
        private double mmPerDot;
    }
}
