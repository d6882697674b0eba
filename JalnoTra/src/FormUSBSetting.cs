/*
 * Lets the user switch the printer's USB interface between two modes shown as the rdoVS and rdoUSB
 * radio buttons. On load the current mode is read and the matching button is checked, and the
 * setting button writes the chosen mode back. Models listed in GlobalConst.KeyCMD use parameter
 * get and set calls through Command_Key, and all other models exchange fixed byte sequences
 * through WriteData and ReadData. SetPrinter must run before the form loads, because both handlers
 * use the printer and the mode flag it sets. Each handler opens the port if it was closed and
 * closes it again only in that case.
 */
namespace JalnoTra
{
    using BRITETO.Printer;
    using static BRITETO.Printer.CurrentError;
    using BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class FormUSBSetting : Form
    {
        private Button btnClose;
        private Button btnSetting;
        private IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Chooses between the Command_Key path and the raw byte path; set once in SetPrinter.
        /// </summary>
        private bool isKeyCommand;
        private BasePrinter printer;
        private RadioButton rdoUSB;
        private RadioButton rdoVS;
        private Command_Key commandKey;

        public FormUSBSetting()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Value 1 or 0x30 means rdoVS and value 0 or 0x31 means rdoUSB, mirroring what
        /// FormUSBSetting_Load reads back.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Recorded before the try so that finally closes only a port this handler opened,
            // leaving a caller's open port as it was.
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!wasPortOpen)
                {
                    this.printer.OpenPort();
                }
                if (this.isKeyCommand)
                {
                    byte parvalue = 0;
                    parvalue = (byte)(this.rdoVS.Checked ? 1 : 0);
                    this.commandKey.SetVal(1, Command_Key.PARA_usb_interface_select, parvalue);
                }
                else
                {
                    // The 10-byte buffer is reused for every message; byte 4 is never assigned and
                    // stays 0, and the length passed to WriteData limits how much of it is sent.
                    byte[] recevebuff = new byte[] { 0 };
                    byte[] buffer2 = new byte[10];
                    buffer2[0] = 0x1d;
                    buffer2[1] = 40;
                    buffer2[2] = 0x45;
                    buffer2[3] = 3;
                    buffer2[5] = 1;
                    buffer2[6] = 0x49;
                    buffer2[7] = 0x4e;
                    this.printer.WriteData(buffer2, 8);
                    Thread.Sleep(10);
                    // Models in IsUSBSetRead372000 must reply with exactly three bytes starting
                    // with 0x37; other models need at least one byte equal to 0x31. Either failure
                    // stops before the mode is written.
                    if (GlobalConst.IsUSBSetRead372000.Contains("," + this.printer.ModelName + ","))
                    {
                        recevebuff = new byte[3];
                        int len = this.printer.ReadData(ref recevebuff);
                        if ((len != 3) || (recevebuff[0] != 0x37))
                        {
                            MessageBox.Show(MyResources.CodePageFailure);
                            // Returning inside the try still runs finally, so the port is closed
                            // if this handler opened it.
                            return;
                        }
                    }
                    else
                    {
                        int len = this.printer.ReadData(ref recevebuff);
                        if ((len == 0) || (recevebuff[0] != 0x31))
                        {
                            MessageBox.Show(MyResources.CodePageFailure);
                            return;
                        }
                    }
                    buffer2[0] = 0x1d;
                    buffer2[1] = 40;
                    buffer2[2] = 0x45;
                    buffer2[3] = 3;
                    buffer2[5] = 15;
                    buffer2[6] = 2;
                    // Byte 8 is zeroed explicitly because nine bytes are sent.
                    buffer2[7] = (byte)(this.rdoVS.Checked ? 0x30 : 0x31);
                    buffer2[8] = 0;
                    this.printer.WriteData(buffer2, 9);
                    // Overwrites bytes 0 to 8 in place, so nothing from the previous message is
                    // sent with this one.
                    buffer2[0] = 0x1d;
                    buffer2[1] = 40;
                    buffer2[2] = 0x45;
                    buffer2[3] = 4;
                    buffer2[5] = 2;
                    buffer2[6] = 0x4f;
                    buffer2[7] = 0x55;
                    buffer2[8] = 0x54;
                    this.printer.WriteData(buffer2, 9);
                    byte[] revData = new byte[3];
                    // The three reply bytes are read but never checked, so success is shown
                    // whatever they contain.
                    this.printer.ReadData(ref revData, 0, revData.Length, 0, false);
                }
                MessageBox.Show(MyResources.SavingSettingOK);
            }
            catch (Exception)
            {
                MessageBox.Show(MyResources.CodePageFailure);
            }
            finally
            {
                if (!wasPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Must be called before the form is shown, since the Load handler and the setting button
        /// use the printer, commandKey and isKeyCommand.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.commandKey = new Command_Key(print);
            // Wrapping the model name in commas makes it match only a whole comma-separated entry,
            // not part of a longer model name.
            this.isKeyCommand = GlobalConst.KeyCMD.Contains("," + this.printer.ModelName + ",");
        }

        private void FormUSBSetting_Load(object sender, EventArgs e)
        {
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                if (this.isKeyCommand)
                {
                    byte parvalue = 0;
                    this.commandKey.GetVal(1, Command_Key.PARA_usb_interface_select, ref parvalue);
                    // Only a value of 1 selects rdoVS; any other value, including the initial 0 if
                    // GetVal leaves it unchanged, selects rdoUSB.
                    if (parvalue == 1)
                    {
                        this.rdoVS.Checked = true;
                    }
                    else
                    {
                        this.rdoUSB.Checked = true;
                    }
                }
                else
                {
                    byte[] recevebuff = new byte[6];
                    byte[] buffer2 = new byte[10];
                    buffer2[0] = 0x1d;
                    buffer2[1] = 40;
                    buffer2[2] = 0x45;
                    buffer2[3] = 2;
                    buffer2[5] = 0x10;
                    buffer2[6] = 2;
                    this.printer.WriteData(buffer2, 7);
                    Thread.Sleep(50);
                    // At least five bytes are needed because the mode is taken from reply byte 4.
                    int len = this.printer.ReadData(ref recevebuff, 0, recevebuff.Length, 3);
                    if (len > 4)
                    {
                        // A byte 4 other than 0x30 or 0x31 leaves both radio buttons unchecked.
                        this.rdoVS.Checked = recevebuff[4] == 0x30;
                        this.rdoUSB.Checked = recevebuff[4] == 0x31;
                    }
                    else
                    {
                        base.Close();
                        MessageBox.Show(MyResources.USBSettingError);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while reading closes the form, so no stale or unknown mode can then
                // be written.
                ExceptionHandler.ProcessException(this, exception);
                base.Close();
            }
            finally
            {
                if (!wasPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load event is hooked here, so the printer query runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormUSBSetting));
            this.rdoVS = new RadioButton();
            this.rdoUSB = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.btnClose = new Button();
            this.btnSetting = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.rdoVS, "rdoVS");
            this.rdoVS.ImageKey = ResourceMine.String1;
            this.rdoVS.Name = "rdoVS";
            this.rdoVS.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdoUSB, "rdoUSB");
            this.rdoUSB.ImageKey = ResourceMine.String1;
            this.rdoUSB.Name = "rdoUSB";
            this.rdoUSB.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoVS);
            this.groupBox1.Controls.Add(this.rdoUSB);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            manager.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.ImageKey = ResourceMine.String1;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSetting);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormUSBSetting";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormUSBSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
