/*
 * Lets the user view and change five on/off printer hardware options, each shown as a two-item
 * drop-down where item 0 means on and item 1 means off. Reading asks the printer for its hardware
 * info, takes five bits from the first two reply bytes and selects the matching drop-down items.
 * Writing runs the reverse path: the selections become boolean fields, the fields set bits in a
 * shared 8-byte command, and the command is sent to the printer. A printer must be supplied,
 * through the constructor or SetPrinter, before either button is used.
 */
namespace JalnoTra
{
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormSettingHardware : Form
    {
        /// <summary>
        /// Bit masks indexed by position counted from the most significant bit, so pos 0 gives
        /// 0x80, pos 3 gives 0x10 and pos 7 gives 0x01.
        /// </summary>
        private static byte[] bitshelper = new byte[] {
            0x80, 0x40, 0x20, 0x10, 8, 4, 2, 1
        };
        /// <summary>
        /// Shared by every instance of the form; CreatePrinterSettingsCommand rewrites all eight
        /// bytes each time, so values from an earlier write never carry over.
        /// </summary>
        private static byte[] byteCommand = new byte[8];
        private IContainer components;
        private ComboBox cmbBlackMarkSensor;
        private ComboBox cmbHasCute;
        private ComboBox cmbIsFiscal;
        private ComboBox cmbOpenLidSensor;
        private ComboBox cmbPrintWidth;
        private Button btnClose;
        private Button btnRead;
        private Button btnWrite;
        private GroupBox groupBoxHardware;
        private Label label1;
        private Label labBlackMarkSensor;
        private Label labHasCute;
        private Label labIsFiscal;
        private Label labOpenLidSensor;
        private Label labPrintWidth;
        /// <summary>
        /// Hold the selections between ReadCmbSelectInfo and CreatePrinterSettingsCommand; they
        /// default to true until the first write reads the drop-downs.
        /// </summary>
        private bool hasblackmarksensor = true;
        private bool iscute = true;
        private bool iseightcmwidth = true;
        private bool isfiscal = true;
        private bool openlidsensor = true;
        private BasePrinter printer;
        private byte[] resByte;

        public FormSettingHardware()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads the printer as soon as the form is built, so the drop-downs show the current
        /// hardware state when the form first appears.
        /// </summary>
        public FormSettingHardware(BasePrinter briteto) : this()
        {
            this.SetPrinter(briteto);
            this.resByte = this.printer.GetPrinterHardwareInfo(Command.PrinterConfigure_HardwareInfo_Read);
            this.GetHardwareInfo(this.resByte);
        }

        public void CreatePrinterSettingsCommand()
        {
            // Bytes 0 to 3 are cleared and bytes 4 to 7 set to 0xff, then only five bits of bytes
            // 4 and 5 change; with every flag true, bytes 4 and 5 both stay 0xff.
            byteCommand[0] = 0;
            byteCommand[1] = 0;
            byteCommand[2] = 0;
            byteCommand[3] = 0;
            byteCommand[4] = 0xff;
            byteCommand[5] = 0xff;
            byteCommand[6] = 0xff;
            byteCommand[7] = 0xff;
            if (this.hasblackmarksensor)
            {
                SetBit(ref byteCommand[4], 3, true);
            }
            else
            {
                SetBit(ref byteCommand[4], 3, false);
            }
            // If black mark is off and open lid is on, byte 4 becomes 0xff with mask 0x10 cleared,
            // 0xEF, and setting mask 0x20 leaves it at 0xEF.
            if (this.openlidsensor)
            {
                SetBit(ref byteCommand[4], 2, true);
            }
            else
            {
                SetBit(ref byteCommand[4], 2, false);
            }
            if (this.iscute)
            {
                SetBit(ref byteCommand[5], 7, true);
            }
            else
            {
                SetBit(ref byteCommand[5], 7, false);
            }
            if (this.isfiscal)
            {
                SetBit(ref byteCommand[5], 6, true);
            }
            else
            {
                SetBit(ref byteCommand[5], 6, false);
            }
            if (this.iseightcmwidth)
            {
                SetBit(ref byteCommand[5], 5, true);
            }
            else
            {
                SetBit(ref byteCommand[5], 5, false);
            }
        }

        /// <summary>
        /// One handler serves all three buttons and tells them apart by comparing the sender with
        /// each button reference.
        /// </summary>
        public void Do(object sender, EventArgs e)
        {
            if (sender == this.btnRead)
            {
                this.resByte = this.printer.GetPrinterHardwareInfo(Command.PrinterConfigure_HardwareInfo_Read);
                this.GetHardwareInfo(this.resByte);
            }
            if (sender == this.btnWrite)
            {
                // The order matters: the drop-downs are copied into the flags before the command
                // is built from those flags, otherwise stale flag values would be sent.
                this.ReadCmbSelectInfo();
                this.CreatePrinterSettingsCommand();
                this.printer.SetPrinterHardwareInfo(byteCommand, Command.PrinterConfigure_HardwareInfo_Send);
                // Shown once SetPrinterHardwareInfo returns without throwing; its return value is
                // not checked.
                MessageBox.Show(MyResources.SavingSettingOK);
            }
            if (sender == this.btnClose)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Index 0 maps to true; any other index, including -1 when nothing is selected, maps to
        /// false.
        /// </summary>
        private void ReadCmbSelectInfo()
        {
            if (this.cmbBlackMarkSensor.SelectedIndex == 0)
            {
                this.hasblackmarksensor = true;
            }
            else
            {
                this.hasblackmarksensor = false;
            }
            if (this.cmbOpenLidSensor.SelectedIndex == 0)
            {
                this.openlidsensor = true;
            }
            else
            {
                this.openlidsensor = false;
            }
            if (this.cmbHasCute.SelectedIndex == 0)
            {
                this.iscute = true;
            }
            else
            {
                this.iscute = false;
            }
            if (this.cmbIsFiscal.SelectedIndex == 0)
            {
                this.isfiscal = true;
            }
            else
            {
                this.isfiscal = false;
            }
            if (this.cmbPrintWidth.SelectedIndex == 0)
            {
                this.iseightcmwidth = true;
            }
            else
            {
                this.iseightcmwidth = false;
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
        /// The masked result is an int that is 0 or the mask itself, so any set bit makes the
        /// result true.
        /// </summary>
        public bool GetBit(byte data, int pos)
        {
            return (data & bitshelper[pos]) > 0;
        }

        /// <summary>
        /// Needs at least two bytes. The reply keeps the flags in bytes 0 and 1 at the same bit
        /// positions that the outgoing command uses in bytes 4 and 5; for example, 0x10 in byte 0
        /// gives black mark on.
        /// </summary>
        public void GetHardwareInfo(byte[] resbyte)
        {
            bool hasblackmarksensorinfo = this.GetBit(resbyte[0], 3);
            bool openlidsensorinfo = this.GetBit(resbyte[0], 2);
            bool iscuteinfo = this.GetBit(resbyte[1], 7);
            bool isfiscalinfo = this.GetBit(resbyte[1], 6);
            bool iseightcmwidthinfo = this.GetBit(resbyte[1], 5);
            this.LoadCmbItem(hasblackmarksensorinfo, openlidsensorinfo, iscuteinfo, isfiscalinfo, iseightcmwidthinfo);
        }

        /// <summary>
        /// Each drop-down is a DropDownList with two items, so its SelectedIndex can only be 0, 1
        /// or -1; all three buttons route their Click event to Do.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSettingHardware));
            this.btnRead = new Button();
            this.btnWrite = new Button();
            this.cmbBlackMarkSensor = new ComboBox();
            this.cmbOpenLidSensor = new ComboBox();
            this.cmbHasCute = new ComboBox();
            this.cmbIsFiscal = new ComboBox();
            this.cmbPrintWidth = new ComboBox();
            this.btnClose = new Button();
            this.label1 = new Label();
            this.labBlackMarkSensor = new Label();
            this.labOpenLidSensor = new Label();
            this.labHasCute = new Label();
            this.labIsFiscal = new Label();
            this.labPrintWidth = new Label();
            this.groupBoxHardware = new GroupBox();
            this.groupBoxHardware.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ImageKey = ResourceMine.String1;
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.Do);
            manager.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.Do);
            manager.ApplyResources(this.cmbBlackMarkSensor, "cmbBlackMarkSensor");
            this.cmbBlackMarkSensor.BackColor = SystemColors.Window;
            this.cmbBlackMarkSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBlackMarkSensor.ForeColor = SystemColors.WindowText;
            this.cmbBlackMarkSensor.FormattingEnabled = true;
            this.cmbBlackMarkSensor.Items.AddRange(new object[] { manager.GetString("cmbBlackMarkSensor.Items"), manager.GetString("cmbBlackMarkSensor.Items1") });
            this.cmbBlackMarkSensor.Name = "cmbBlackMarkSensor";
            manager.ApplyResources(this.cmbOpenLidSensor, "cmbOpenLidSensor");
            this.cmbOpenLidSensor.BackColor = SystemColors.Window;
            this.cmbOpenLidSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOpenLidSensor.ForeColor = SystemColors.WindowText;
            this.cmbOpenLidSensor.FormattingEnabled = true;
            this.cmbOpenLidSensor.Items.AddRange(new object[] { manager.GetString("cmbOpenLidSensor.Items"), manager.GetString("cmbOpenLidSensor.Items1") });
            this.cmbOpenLidSensor.Name = "cmbOpenLidSensor";
            manager.ApplyResources(this.cmbHasCute, "cmbHasCute");
            this.cmbHasCute.BackColor = SystemColors.Window;
            this.cmbHasCute.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHasCute.ForeColor = SystemColors.WindowText;
            this.cmbHasCute.FormattingEnabled = true;
            this.cmbHasCute.Items.AddRange(new object[] { manager.GetString("cmbHasCute.Items"), manager.GetString("cmbHasCute.Items1") });
            this.cmbHasCute.Name = "cmbHasCute";
            manager.ApplyResources(this.cmbIsFiscal, "cmbIsFiscal");
            this.cmbIsFiscal.BackColor = SystemColors.Window;
            this.cmbIsFiscal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIsFiscal.ForeColor = SystemColors.WindowText;
            this.cmbIsFiscal.FormattingEnabled = true;
            this.cmbIsFiscal.Items.AddRange(new object[] { manager.GetString("cmbIsFiscal.Items"), manager.GetString("cmbIsFiscal.Items1") });
            this.cmbIsFiscal.Name = "cmbIsFiscal";
            manager.ApplyResources(this.cmbPrintWidth, "cmbPrintWidth");
            this.cmbPrintWidth.BackColor = SystemColors.Window;
            this.cmbPrintWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintWidth.ForeColor = SystemColors.WindowText;
            this.cmbPrintWidth.FormattingEnabled = true;
            this.cmbPrintWidth.Items.AddRange(new object[] { manager.GetString("cmbPrintWidth.Items"), manager.GetString("cmbPrintWidth.Items1") });
            this.cmbPrintWidth.Name = "cmbPrintWidth";
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.Do);
            manager.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            manager.ApplyResources(this.labBlackMarkSensor, "labBlackMarkSensor");
            this.labBlackMarkSensor.ImageKey = ResourceMine.String1;
            this.labBlackMarkSensor.Name = "labBlackMarkSensor";
            manager.ApplyResources(this.labOpenLidSensor, "labOpenLidSensor");
            this.labOpenLidSensor.ImageKey = ResourceMine.String1;
            this.labOpenLidSensor.Name = "labOpenLidSensor";
            manager.ApplyResources(this.labHasCute, "labHasCute");
            this.labHasCute.ImageKey = ResourceMine.String1;
            this.labHasCute.Name = "labHasCute";
            manager.ApplyResources(this.labIsFiscal, "labIsFiscal");
            this.labIsFiscal.ImageKey = ResourceMine.String1;
            this.labIsFiscal.Name = "labIsFiscal";
            manager.ApplyResources(this.labPrintWidth, "labPrintWidth");
            this.labPrintWidth.ImageKey = ResourceMine.String1;
            this.labPrintWidth.Name = "labPrintWidth";
            manager.ApplyResources(this.groupBoxHardware, "groupBoxHardware");
            this.groupBoxHardware.Controls.Add(this.cmbHasCute);
            this.groupBoxHardware.Controls.Add(this.labPrintWidth);
            this.groupBoxHardware.Controls.Add(this.labIsFiscal);
            this.groupBoxHardware.Controls.Add(this.cmbBlackMarkSensor);
            this.groupBoxHardware.Controls.Add(this.labHasCute);
            this.groupBoxHardware.Controls.Add(this.cmbOpenLidSensor);
            this.groupBoxHardware.Controls.Add(this.labOpenLidSensor);
            this.groupBoxHardware.Controls.Add(this.cmbIsFiscal);
            this.groupBoxHardware.Controls.Add(this.labBlackMarkSensor);
            this.groupBoxHardware.Controls.Add(this.cmbPrintWidth);
            this.groupBoxHardware.Controls.Add(this.label1);
            this.groupBoxHardware.Name = "groupBoxHardware";
            this.groupBoxHardware.TabStop = false;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupBoxHardware);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.btnRead);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSettingHardware";
            base.ShowIcon = false;
            this.groupBoxHardware.ResumeLayout(false);
            this.groupBoxHardware.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Inverse of ReadCmbSelectInfo: true selects item 0 and false selects item 1, so a read
        /// followed by a write sends back the same bits.
        /// </summary>
        private void LoadCmbItem(bool hasblackmarksensorinfo, bool openlidsensorinfo, bool iscuteinfo, bool isfiscalinfo, bool iseightcmwidthinfo)
        {
            if (hasblackmarksensorinfo)
            {
                this.cmbBlackMarkSensor.SelectedIndex = 0;
            }
            else
            {
                this.cmbBlackMarkSensor.SelectedIndex = 1;
            }
            if (openlidsensorinfo)
            {
                this.cmbOpenLidSensor.SelectedIndex = 0;
            }
            else
            {
                this.cmbOpenLidSensor.SelectedIndex = 1;
            }
            if (iscuteinfo)
            {
                this.cmbHasCute.SelectedIndex = 0;
            }
            else
            {
                this.cmbHasCute.SelectedIndex = 1;
            }
            if (isfiscalinfo)
            {
                this.cmbIsFiscal.SelectedIndex = 0;
            }
            else
            {
                this.cmbIsFiscal.SelectedIndex = 1;
            }
            if (iseightcmwidthinfo)
            {
                this.cmbPrintWidth.SelectedIndex = 0;
            }
            else
            {
                this.cmbPrintWidth.SelectedIndex = 1;
            }
        }

        public void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                data = (byte)(data | bitshelper[pos]);
            }
            else
            {
                // Clears the bit by ANDing with the inverted mask, for example pos 5 gives 0xff -
                // 0x04 = 0xFB.
                data = (byte)(data & (0xff - bitshelper[pos]));
            }
        }

        /// <summary>
        /// Only stores the reference; the form does not open or close the printer port itself.
        /// </summary>
        public void SetPrinter(BasePrinter pr)
        {
            this.printer = pr;
        }
    }
}
