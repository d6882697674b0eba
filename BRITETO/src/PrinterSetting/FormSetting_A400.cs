/*
 * Reads a printer's settings into a Windows Forms dialog and writes edited settings back, all
 * through a Command_Key built on the BasePrinter passed in. On Load it fills the combo boxes,
 * opens the port if it is closed, drains pending input, then reads each parameter with GetVal and
 * converts device units into shown ones. btnWrite_Click first checks the two position fields with
 * CheckValid, then converts the shown values back, sends them with SetVal and ends with a reset
 * command. Both handlers open the port only when they find it closed, and close it again in their
 * finally block only in that case. KeyPress handlers filter what can be typed in the text boxes,
 * and the TextChanged handler clamps the two position fields. The byteLevel set in the constructor
 * is passed to every read and write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_A400 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        private Label label9;
        private Label label4;
        private TextBox textBox1;
        private Label label21;
        private Label label22;
        private CheckBox chkSimplePairing;
        private Label label6;
        private ComboBox cmbPhotoelectric;
        private Label label5;
        private Label label3;
        private Label label2;
        private TextBox txtPassword;
        private ComboBox cmbStandBy;
        private Label label7;
        private ComboBox cmbPaperType;
        private Label label1;
        private Button btnWrite;
        private Label label23;
        private Button btnClose;
        private TextBox txtFeedAfterLocation;
        private Label label10;
        private Label label24;
        private ComboBox cmbPrintDensity;
        private Label label20;
        private ComboBox comboBox4;
        private Label label11;
        private TextBox txtLymc;
        private Label labelLymc;
        /// <summary>
        /// Supplied by the caller. The form only opens and closes its port around a load or a
        /// write, and does so only when it finds the port closed.
        /// </summary>
        BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Built on printer in the constructor. Every parameter read and write, and the reset, goes
        /// through it.
        /// </summary>
        BRITETO.Printer.Command_Key rk;
        byte byteLevel = 1;

        public FormSetting_A400(BRITETO.Printer.BasePrinter pr)
        {
            // Load is raised only when the form is shown. By then the lines below have set printer
            // and rk, which the Load handler needs.
            InitializeComponent();
            printer = pr;
            rk = new BRITETO.Printer.Command_Key(printer);

            // Every GetVal and SetVal below passes this byte as its first argument: 0 when
            // GlobalConst.IsFactory is set, otherwise 1.
            byteLevel = (byte)(BRITETO.Printer.GlobalConst.IsFactory ? 0 : 1);
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_A400_Load(object sender, System.EventArgs e)
        {
            // The designer's items are replaced with 0 to 90, so the combo index equals the shown
            // number.
            cmbStandBy.Items.Clear();
            for (int i = 0; i <= 90; i++)
            {
                cmbStandBy.Items.Add(i.ToString());
            }

            // The five designer items for this combo are discarded. The six items added below
            // carry the device codes 0, 1, 2, 4, 5 and 6.
            cmbPaperType.Items.Clear();

            // Each item's Value is the code exchanged with the device. The text is only what is
            // shown.
            ComboBoxItem_PaperType tmpcboItem = new ComboBoxItem_PaperType();
            tmpcboItem.Value = 0;
            tmpcboItem.Text = "连续纸";
            cmbPaperType.Items.Add(tmpcboItem);

            tmpcboItem = new ComboBoxItem_PaperType();
            tmpcboItem.Value = 0x01;
            tmpcboItem.Text = "后黑标";
            cmbPaperType.Items.Add(tmpcboItem);

            tmpcboItem = new ComboBoxItem_PaperType();
            tmpcboItem.Value = 0x02;
            tmpcboItem.Text = "标签纸";
            cmbPaperType.Items.Add(tmpcboItem);

            tmpcboItem = new ComboBoxItem_PaperType();
            tmpcboItem.Value = 4;//2寸黑标
            tmpcboItem.Text = "2寸黑标";
            cmbPaperType.Items.Add(tmpcboItem);

            tmpcboItem = new ComboBoxItem_PaperType();
            tmpcboItem.Value = 5;//3寸黑标
            tmpcboItem.Text = "3寸黑标";
            cmbPaperType.Items.Add(tmpcboItem);

            tmpcboItem = new ComboBoxItem_PaperType();
            tmpcboItem.Value = 6;//4寸黑标
            tmpcboItem.Text = "4寸黑标";
            cmbPaperType.Items.Add(tmpcboItem);

            // Overrides the width that the resources applied in InitializeComponent.
            this.Width = 308;

            // Adds 37 entries, 0, 10, ... 360, so index times 10 is the stored value.
            comboBox2.Items.Clear();
            for (int i = 0; i <= 360; i = i + 10)
            {
                comboBox2.Items.Add(i);
            }

            // True when the port was already open. The finally block closes the port only if this
            // method opened it.
            bool hasOpenPort = printer.IsPortOpen;

            try
            {
                if (!hasOpenPort)
                {
                    printer.OpenPort();
                }

                // The type of the ref variable picks which GetVal is called: int for the two
                // times, Int16 for the two positions and byte for the rest. Each variable is
                // reused across several reads.
                int opertime = 0;
                Int16 pos = 0;
                byte val = 0;
                byte[] strState = new byte[256];
                // Repeats 256-byte reads into a freshly zeroed buffer until byte 255 comes back
                // zero, so leftover input is drained before the parameter queries start.
                printer.ReadDataS(ref strState, 0, 256);
                do
                {
                    strState = new byte[256];
                    printer.ReadDataS(ref strState, 0, 256);
                }
                while (strState[255] != 0);

                // If the device code matches no item, the paper type is left unselected.
                rk.GetVal(byteLevel, Command_Key.PARA_paper_mode, ref val);
                // The int Value of each item is compared with the byte that was read, so a code of
                // 1 selects the second item.
                foreach (ComboBoxItem_PaperType item in cmbPaperType.Items)
                {
                    if (item.Value == val)
                    {
                        cmbPaperType.SelectedItem = item; break;
                    }
                }

                rk.GetVal(byteLevel, Command_Key.PARA_print_density, ref val);
                // An index outside the combo's items throws. The catch below then shows the
                // message, and every read after this one is skipped.
                cmbPrintDensity.SelectedIndex = val;

                rk.GetVal(byteLevel, Command_Key.PARA_suspend_time, ref opertime);
                // The device stores seconds and the combo shows minutes, so 300 shows as "5". The
                // division truncates, so 330 also shows as "5".
                cmbStandBy.Text = (opertime / 60).ToString();

                rk.GetVal(byteLevel, Command_Key.PARA_power_off_time, ref opertime);
                // Only multiples of 10 from 0 to 360 map to an entry. For example, 120 selects
                // index 12. Any other value leaves the combo unselected.
                if (opertime >= 0 && opertime <= 360 && opertime % 10 == 0)
                {
                    comboBox2.SelectedIndex = opertime / 10;
                }

                rk.GetVal(byteLevel, Command_Key.PARA_position_to_cut, ref pos);
                // The device value is eight times the shown number. For example, 40 shows as 5,
                // and 44 also shows as 5 because the division truncates.
                this.txtFeedAfterLocation.Text = (pos / 8).ToString();

                rk.GetVal(byteLevel, Command_Key.PARA_position_to_print, ref pos);
                // The print position uses the same eighth scaling as the cut position above.
                this.textBox1.Text = (pos / 8).ToString();

                rk.GetVal(byteLevel, Command_Key.PARA_protocol, ref val);
                // The byte is used directly as an index into the two designer items. A value of 2
                // or more throws, and the last read is then skipped.
                comboBox4.SelectedIndex = val;

                rk.GetVal(byteLevel, Command_Key.PARA_feed_after_cover_in, ref val);
                // The last read. It also indexes the two designer items directly.
                comboBox1.SelectedIndex = val;
            }
            catch (Exception exp)
            {
                // Controls set before the failure keep their new values. The rest keep whatever
                // Load and the designer left in them, and Write later sends those values.
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // ClosePort is skipped when the port is not open, for example when OpenPort threw.
                if (!hasOpenPort )
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Maps 0 to 0, 2 to 1, and 4, 5, 6 to 2, 3, 4. Any other value, including 1, gives 0.
        /// </summary>
        private int PaperType_Value2Index(int tmpvValue)
        {
            switch (tmpvValue)
            {
                case 0x00:
                    return 0;
                case 0x02:
                    return 1;
                case 4:
                    return 2;
                case 5:
                    return 3;
                case 6:
                    return 4;
            }
            return 0;
        }

        /// <summary>
        /// The inverse of PaperType_Value2Index. Any index other than 0 to 4 gives 0.
        /// </summary>
        private int PaperType_Index2Value(int tmpvIndex)
        {
            switch (tmpvIndex)
            {
                case 0:
                    return 0x00;
                case 1:
                    return 0x02;
                case 2:
                    return 4;
                case 3:
                    return 5;
                case 4:
                    return 6;
            }
            return 0;
        }

        /// <summary>
        /// Both position fields must parse as integers from 0 to 5. The first failure shows its
        /// range message and returns false.
        /// </summary>
        private bool CheckValid()
        {
            int tmpvVal = 0;

            try
            {
                tmpvVal = Convert.ToInt32(this.txtFeedAfterLocation.Text);
                if (tmpvVal < 0 || tmpvVal > 5)
                {
                    MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 5));
                    return false;
                }
            }
            catch
            {
                MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 5));
                return false;
            }

            try
            {
                tmpvVal = Convert.ToInt32(this.textBox1.Text);
                if (tmpvVal < 0 || tmpvVal > 5)
                {
                    MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.StartPageBritetoPosRange, 0, 5));
                    return false;
                }
            }
            catch
            {
                MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.StartPageBritetoPosRange, 0, 5));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private string GetLangStr(string tmpfLandNo)
        {
            return tmpfLandNo;
        }

        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            // Validation runs before the port is touched, so rejected input sends nothing to the
            // device.
            if (!CheckValid())
            {
                return;
            }

            // Same rule as in Load: a port that was already open stays open after the write.
            bool hasOpenPort = printer.IsPortOpen;

            try
            {
                if (!hasOpenPort)
                {
                    printer.OpenPort();
                }

                // The as cast gives null for an item that is not a ComboBoxItem_PaperType, and the
                // null case skips the write.
                ComboBoxItem_PaperType tmp = cmbPaperType.SelectedItem as ComboBoxItem_PaperType;
                // A combo left unselected, because the device's value has no entry or its read
                // failed, is not written, so the device keeps its value.
                if (tmp != null)
                    rk.SetVal(byteLevel, Command_Key.PARA_paper_mode, (byte)tmp.Value);
                // The index is written as the density byte, the reverse of the load, which used
                // the byte as the index.
                if (this.cmbPrintDensity.SelectedIndex >= 0)
                    rk.SetVal(byteLevel, Command_Key.PARA_print_density, (byte)this.cmbPrintDensity.SelectedIndex);
                // Minutes become seconds: 5 writes 300. Empty text throws here, and the catch
                // below reports it.
                rk.SetVal(byteLevel, Command_Key.PARA_suspend_time, int.Parse(this.cmbStandBy.Text) * 60);
                // The reverse of the load mapping: index 12 writes 120.
                if (this.comboBox2.SelectedIndex >= 0)
                    rk.SetVal(byteLevel, Command_Key.PARA_power_off_time, this.comboBox2.SelectedIndex * 10);
                // A shown 5 is written as 40. CheckValid limits the shown value to 0..5, so the
                // written value stays within 0..40.
                rk.SetVal(byteLevel, Command_Key.PARA_position_to_cut, (short)(short.Parse(this.txtFeedAfterLocation.Text) * 8));
                // textBox1 is scaled the same way: a shown 3 writes 24.
                rk.SetVal(byteLevel, Command_Key.PARA_position_to_print, (short)(short.Parse(this.textBox1.Text) * 8));
                // Protocol and the setting below are written as their combo index, matching how
                // Load selected them.
                if (this.comboBox4.SelectedIndex >= 0)
                    rk.SetVal(byteLevel, Command_Key.PARA_protocol, (byte)this.comboBox4.SelectedIndex);
                if (this.comboBox1.SelectedIndex >= 0)
                    rk.SetVal(byteLevel, Command_Key.PARA_feed_after_cover_in, (byte)this.comboBox1.SelectedIndex);
                // The reset is sent only after every SetVal has succeeded. An exception skips both
                // the reset and the success message.
                rk.DoActive(Command_Key.DO_reset_printer);

                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Closes only a port that this method opened.
                if (!hasOpenPort && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }

            return;
        }

        /// <summary>
        ///  限制输入框只能为数字
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.' and backspace (8) and swallows every other key. A value
            // containing '.' is later rejected by CheckValid.
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != '.' && e.KeyChar != 8)
                    e.Handled = true;
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // Empty text is replaced with "0". Assigning Text raises TextChanged again, and that
            // call passes straight through because "0" is in range. Values above 5 are clamped to
            // "5". Text that is no whole number, such as "1.", is left for CheckValid to refuse.
            int tmpvVal;
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out tmpvVal))
            {
                return;
            }
            // Only the two position boxes are wired to this handler, and each branch clamps the
            // box that raised the event.
            if (sender == txtFeedAfterLocation)
            {
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) > 5) { txtFeedAfterLocation.Text = "5"; }
                // Setting "0" raises TextChanged again, and the return ends this call once the
                // nested one has finished.
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < 0) { txtFeedAfterLocation.Text = "0"; return; }
            }
            if (sender == textBox1)
            {
                if (int.Parse(textBox1.Text.Trim()) > 5) { textBox1.Text = "5"; }
                // Setting Text to "5" or "0" re-enters this handler, and the nested call finds the
                // value already in range.
                if (int.Parse(textBox1.Text.Trim()) < 0) { textBox1.Text = "0"; }
            }
        }

        /// <summary>
        ///  限制输入框只能为数字
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Same as CheckImportNumber but '.' is also swallowed.
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out every control from the form's resources and wires the events. The item lists
        /// given here for cmbStandBy, cmbPaperType and comboBox2 are replaced in the Load handler.
        /// The lists of cmbPrintDensity, comboBox4 and comboBox1 are kept, so for those three the
        /// selected index is the value exchanged with the device.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_A400));
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPhotoelectric = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLymc = new System.Windows.Forms.TextBox();
            this.labelLymc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6")});
            this.comboBox2.Name = "comboBox2";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            this.comboBox1.Name = "comboBox1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.CheckValue);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // cmbPhotoelectric
            // 
            resources.ApplyResources(this.cmbPhotoelectric, "cmbPhotoelectric");
            this.cmbPhotoelectric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhotoelectric.FormattingEnabled = true;
            this.cmbPhotoelectric.Items.AddRange(new object[] {
            resources.GetString("cmbPhotoelectric.Items"),
            resources.GetString("cmbPhotoelectric.Items1"),
            resources.GetString("cmbPhotoelectric.Items2"),
            resources.GetString("cmbPhotoelectric.Items3"),
            resources.GetString("cmbPhotoelectric.Items4"),
            resources.GetString("cmbPhotoelectric.Items5"),
            resources.GetString("cmbPhotoelectric.Items6")});
            this.cmbPhotoelectric.Name = "cmbPhotoelectric";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // cmbStandBy
            // 
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // cmbPaperType
            // 
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label23.Name = "label23";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label24.Name = "label24";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1")});
            this.comboBox4.Name = "comboBox4";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // txtLymc
            // 
            resources.ApplyResources(this.txtLymc, "txtLymc");
            this.txtLymc.Name = "txtLymc";
            // 
            // labelLymc
            // 
            resources.ApplyResources(this.labelLymc, "labelLymc");
            this.labelLymc.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labelLymc.Name = "labelLymc";
            // 
            // FormSetting_A400
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtLymc);
            this.Controls.Add(this.labelLymc);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.chkSimplePairing);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbPhotoelectric);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cmbStandBy);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbPaperType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtFeedAfterLocation);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cmbPrintDensity);
            this.Controls.Add(this.label20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_A400";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_A400_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// ToString returns Text so the combo displays it, while Value carries the device code.
        /// </summary>
        public class ComboBoxItem_PaperType
        {
            /// <summary>
            /// Compared with a byte on load and cast to byte on write, so a code only round-trips
            /// if it lies between 0 and 255.
            /// </summary>
            public int Value;
            public string Text;
            /// <summary>
            /// The combo displays items through ToString, which is why this returns Text.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
