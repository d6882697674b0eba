/*
 * Reads and writes a printer's Bluetooth settings and lays out its controls to fit whatever is
 * left visible. On load, model lists in GlobalConst decide which sections are hidden, and
 * GDS-capable models get their fields pre-filled through PrinterGDS. Every button goes through Do,
 * which opens the port if it is closed, acts by sender, and closes the port only if it opened it.
 * Layout uses two ControlPos lists, one for the controls inside groupBox3 and one for the form's
 * own controls. The inner list is placed first, because the groupBox3 height it sets feeds the
 * outer stacking and the final form height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
	public class FormSetBTFunction : Form
	{
        /// <summary>
        /// Top-level controls in stacking order: groupBox3, update button, version button, restore
        /// button. Only entry 0 carries a fixed Left/Top; the others get a computed Top.
        /// </summary>
        List<ControlPos> LtFControlPos = new List<ControlPos>();
        /// <summary>
        /// Controls inside groupBox3 in stacking order: groupBox8, groupBox2, groupBox1,
        /// btnSetMask. Entry 0 has a fixed position inside the group box.
        /// </summary>
        List<ControlPos> LtSControlPos = new List<ControlPos>();

		private BasePrinter printer;
        /// <summary>
        /// Wraps the same printer as the field above, so both talk over the one port that Do opens
        /// and closes.
        /// </summary>
        private PrinterGDS pg;

		private IContainer components;
		private Button btnGetVer;
		private Button btnRestorePara;
		private Button btnIntoUpdate;
		private GroupBox groupBox1;
		private Button btnSetMask;
		private TextBox txtMask;
		private Label label8;
		private GroupBox groupBox8;
		private RadioButton rdbLFE;
		private RadioButton rdbLFD;
		private GroupBox groupBox2;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private GroupBox groupBox3;

		public FormSetBTFunction(BasePrinter pr)
		{
			this.InitializeComponent();
			this.printer = pr;
            this.pg = new PrinterGDS(pr);
		}

		private void FormSetBTFunction_Load(object sender, EventArgs e)
		{
            // Starting size only; InitFControlPosSetPos later replaces Height with one computed
            // from the last visible control.
            this.Width = 195;
            this.Height = 379;

            // Each model list is a comma-delimited string, and ModelName is wrapped in commas so
            // only whole names match; for example ",AB," is not found inside ",XAB,YZ,".
            if (GlobalConst.NIsbtnSetBT_MultiLink.Contains("," + printer.ModelName + ","))
            {
                groupBox8.Visible = false;
            }

            // Because this is an else-if, models in the Q21BT list never get the GDS read below,
            // even if they are also in the GDS list.
            if (GlobalConst.IsbtnSetBTFunction_Q21BT.Contains("," + printer.ModelName + ","))
            {
                groupBox3.Visible = false;
                btnIntoUpdate.Visible = false;
            }
            else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
            {
                string val = pg.GetVal(PrinterGDS.PARA_bt_svcmask);
                this.txtMask.Text = val.ToUpper();
                val = pg.GetVal(PrinterGDS.PARA_bt_multiconn);
                // Only the exact reply "enable" selects rdbLFD; any other reply, including an
                // empty one, selects rdbLFE. btnSetMask writes the same pairing back.
                if (val == "enable")
                    this.rdbLFD.Checked = true;
                else
                    this.rdbLFE.Checked = true;

                val = pg.GetVal(PrinterGDS.PARA_bt_randomaddr);
                if (val == "enable")
                    this.radioButton2.Checked = true;
                else
                    this.radioButton1.Checked = true;
            }

            // Both lists capture each control's Visible state here, after the model checks above
            // have hidden sections.
            InitFControlPos();
            InitSControlPos();

            // groupBox3's earlier visibility is already stored in LtFControlPos[0], and
            // InitFControlPosSetPos reapplies that stored value after the inner layout.
            groupBox3.Visible = true;
            // Must run before the outer layout, because it sets groupBox3.Height, which
            // GetFControlTopByIndex adds to the Top of every following control.
            InitSControlPosSetPos();
			InitFControlPosSetPos();
			
		}

        /// <summary>
        /// Shared Click handler for all four buttons. hasOpenPort records whether the port was
        /// already open, so the finally block closes it only when this call opened it. Any
        /// exception is shown in a message box.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            bool hasOpenPort = this.printer.IsPortOpen;
            try
            {
                if (!hasOpenPort)
                {
                    printer.OpenPort();
                }

                // Template for the non-GDS command path: the first two bytes are fixed, and
                // btnSetMask fills the last two for each setting it writes.
                byte[] buf = { 0x12, 0x42, 0, 0 };

                if (sender == this.btnGetVer)
                {
                    // For models outside the GDS list this button does nothing, apart from opening
                    // and closing the port.
                    if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        MessageBox.Show("蓝牙程序版本号:" + pg.GetVal(PrinterGDS.PARA_bt_get_version));
                    }
                }
                else if (sender == this.btnRestorePara)
                {
                    if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        pg.DoActive(PrinterGDS.DO_bt_para_reset);

                        // RS-list models skip this message because they reach the reset-printer
                        // step below, which shows its own message.
                        if (!GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ","))
                        {
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                        }
                    }

                    // Applies to RS-list models whether or not they are in the GDS list.
                    if (GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ","))
                        if (sender != this.btnGetVer)
                        {
                            pg.DoActive(PrinterGDS.DO_reset_printer);
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ivheus2f9);
                        }
                }
                else if (sender == this.btnIntoUpdate)
                {
                    // GDS models enter update mode through a GDS action, and the rest get a raw
                    // three-byte command; the message is shown in both cases.
                    if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        pg.DoActive(PrinterGDS.DO_bt_enter_ota);
                    }
                    else
                    {
                        buf = new byte[] { 0x1b, 0x1b, 0x0a };
                        this.printer.WriteData(buf, buf.Length);
                    }
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.r8u2s94f);
                }
                else if (sender == this.btnSetMask)
                {
                    // Writes two settings in turn. rdbLFD maps to the multi-connection value and
                    // radioButton2 to the random-address value. GDS models send
                    // "enable"/"disable", and others send the 4-byte command whose third byte
                    // picks the setting and whose last byte is 1 or 0.
                    if (rdbLFD.Checked)
                    {
                        if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            pg.SetVal(PrinterGDS.PARA_bt_multiconn, "enable");
                        }
                        else
                        {
                            buf[2] = 0x4D; buf[3] = 0x01;
                            this.printer.WriteData(buf, buf.Length);
                        }
                    }
                    else
                    {
                        if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            pg.SetVal(PrinterGDS.PARA_bt_multiconn, "disable");
                        }
                        else
                        {
                            buf[2] = 0x4D; buf[3] = 0x00;
                            this.printer.WriteData(buf, buf.Length);
                        }
                    }

                    if (radioButton2.Checked)
                    {
                        if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            pg.SetVal(PrinterGDS.PARA_bt_randomaddr, "enable");
                        }
                        else
                        {
                            buf[2] = 0x52; buf[3] = 0x01;
                            this.printer.WriteData(buf, buf.Length);
                        }
                    }
                    else
                    {
                        if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            pg.SetVal(PrinterGDS.PARA_bt_randomaddr, "disable");
                        }
                        else
                        {
                            buf[2] = 0x52; buf[3] = 0x00;
                            this.printer.WriteData(buf, buf.Length);
                        }
                    }

                    // The mask is written only for GDS models and only when the box is not blank.
                    // txtMask_Leave has normally padded it to four characters by then.
                    if (txtMask.Text.Trim() != "" && GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        pg.SetVal(PrinterGDS.PARA_bt_svcmask, txtMask.Text, false);
                    }

                    // Non-RS models get an optional parameter save and a success message. RS
                    // models get a printer reset with a different message.
                    if (!GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ","))
                    {
                        if (GlobalConst.IsbtnSetBTFunctionSave.Contains("," + printer.ModelName + ","))
                        {
                            pg.DoActive(PrinterGDS.DO_save_param);
                        }
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        pg.DoActive(PrinterGDS.DO_reset_printer);
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                if(!hasOpenPort && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }
        

        /// <summary>
        /// Left-pads the trimmed text with zeros to four characters: "1A" becomes "001A" and empty
        /// text becomes "0000". Text already four or more characters long is left as typed,
        /// untrimmed.
        /// </summary>
        private void txtMask_Leave(object sender, EventArgs e)
        {
            string mask = txtMask.Text.Trim();

            if (mask.Length < 4)
                this.txtMask.Text = "0000".Substring(0, 4 - mask.Length) + mask;
        }
        #region  窗口界面设置 2017.3.27 移位
        /// <summary>
        /// Entry 0 is placed at (9,9). groupBox3 and the update button keep the visibility decided
        /// in Load, while the version and restore buttons are always marked visible.
        /// </summary>
        private void InitFControlPos()
        {
            ControlPos cp = new ControlPos();
            cp.CtlControl = this.groupBox3;
            cp.CtlVisible = this.groupBox3.Visible;
            cp.CtlLeft = 9;
            cp.CtlTop = 9;
            LtFControlPos.Add(cp);

            cp = new ControlPos();
            cp.CtlControl = this.btnIntoUpdate;
            cp.CtlVisible = this.btnIntoUpdate.Visible;
            LtFControlPos.Add(cp);

            cp = new ControlPos();
            cp.CtlControl = this.btnGetVer;
            cp.CtlVisible = true;
            LtFControlPos.Add(cp);

            cp = new ControlPos();
            cp.CtlControl = this.btnRestorePara;
            cp.CtlVisible = true;
            LtFControlPos.Add(cp);
        }

        /// <summary>
        /// Reapplies entry 0's stored visibility and position, then sets only Top (not Left or
        /// Visible) for entries 1 to 3. Finally it sizes the form to the bottom of the last visible
        /// control plus 12 + 26.
        /// </summary>
        private void InitFControlPosSetPos()
        {
            ControlPos cp = null;

            //第一个
            LtFControlPos[0].CtlControl.Visible = LtFControlPos[0].CtlVisible;
            LtFControlPos[0].CtlControl.Left = LtFControlPos[0].CtlLeft;
            LtFControlPos[0].CtlControl.Top = LtFControlPos[0].CtlTop;
            //1到3
            for (int i = 1; i <= 3; i++)
            {
                // Example: with groupBox3 height 200 and 23-pixel buttons all visible, entry 1
                // gets 9+200+6=215, entry 2 gets 215+23+0=238, and entry 3 gets 238+23+6=267.
                LtFControlPos[i].CtlControl.Top = GetFControlTopByIndex(i);
            }

            cp = GetLastVisibleControl(LtFControlPos);
            if (cp != null)
            {
                this.Height = cp.CtlControl.Top + cp.CtlControl.Height + 12 + 26;
            }
        }

        /// <summary>
        /// Sets every listed control to the same visibility.
        /// </summary>
        private void InitControlVisible(List<ControlPos> tmpLtControlPos, bool tmpVisible)
        {
            for (int i = 0; i <= tmpLtControlPos.Count - 1; i++)
            {
                tmpLtControlPos[i].CtlControl.Visible = tmpVisible;
            }
        }

        /// <summary>
        /// Scans from the end and returns the last entry whose control is currently visible.
        /// Returns null for an empty list or when none is visible.
        /// </summary>
        private ControlPos GetLastVisibleControl(List<ControlPos> tmpLtControlPos)
        {
            ControlPos cp = null;
            for (int i = tmpLtControlPos.Count - 1; i >= 0; i--)
            {
                if (tmpLtControlPos[i].CtlControl.Visible)
                {
                    cp = tmpLtControlPos[i];
                    break;
                }
            }
            return cp;
        }

        /// <summary>
        /// Starts from the bottom of entry 0 when its stored visibility is true, adds 6, then adds
        /// each earlier stored-visible entry's Height plus 6*(i-1). Entries 1 to idx-1 count; idx
        /// itself does not.
        /// </summary>
        private int GetFControlTopByIndex(int idx)
        {
            int handIsVisibleCount = 0;
            if (LtFControlPos[0].CtlVisible)
            {
                handIsVisibleCount += LtFControlPos[0].CtlTop + LtFControlPos[0].CtlControl.Height;
            }
            handIsVisibleCount += 6;


            for (int i = 1; i < idx; i++)
            {
                if (LtFControlPos[i].CtlVisible)
                {
                    handIsVisibleCount += LtFControlPos[i].CtlControl.Height + (6 * (i - 1));
                }
            }
            return handIsVisibleCount;
        }

        /// <summary>
        /// groupBox8 keeps the visibility set in Load (hidden for multi-link models) and is placed
        /// at (10,20). The other three are always marked visible.
        /// </summary>
        private void InitSControlPos()
        {
            ControlPos cp = new ControlPos();
            cp.CtlControl = groupBox8;
            cp.CtlVisible = groupBox8.Visible;
            cp.CtlLeft = 10;
            cp.CtlTop = 20;
            LtSControlPos.Add(cp);

            cp = new ControlPos();
            cp.CtlControl = groupBox2;
            cp.CtlVisible = true;
            LtSControlPos.Add(cp);

            cp = new ControlPos();
            cp.CtlControl = groupBox1;
            cp.CtlVisible = true;
            LtSControlPos.Add(cp);

            cp = new ControlPos();
            cp.CtlControl = btnSetMask;
            cp.CtlVisible = true;
            LtSControlPos.Add(cp);
        }

        /// <summary>
        /// Unlike the outer layout, this applies the stored visibility to every entry. It then fits
        /// groupBox3 to its last visible child plus 12, or hides groupBox3 when no child is
        /// visible.
        /// </summary>
        private void InitSControlPosSetPos()
        {
            ControlPos cp = null;

            cp = LtSControlPos[0];
            cp.CtlControl.Visible = cp.CtlVisible;
            cp.CtlControl.Left = cp.CtlLeft;
            cp.CtlControl.Top = cp.CtlTop;
            for (int i = 1; i <= 3; i++)
            {
                cp = LtSControlPos[i];
                cp.CtlControl.Visible = cp.CtlVisible;
                cp.CtlControl.Top = GetSControlTopByIndex(i);
            }

            cp = GetLastVisibleControl(LtSControlPos);
            if (cp != null)
            {
                groupBox3.Height = cp.CtlControl.Top + cp.CtlControl.Height + 12;
            }
            else
            {
                groupBox3.Visible = false;
            }
        }

        /// <summary>
        /// Reads the control's live Visible rather than the stored flag. Example: groupBox8 visible
        /// with height 50 puts entry 1 at 20+20+50+6=96, or at 26 if hidden. Entry 2 is then
        /// 96+groupBox2.Height, and entry 3 adds groupBox1.Height+12 more.
        /// </summary>
        private int GetSControlTopByIndex(int idx)
        {
            int handSetTopCount = 20;

            ControlPos cpTmp = null;
            cpTmp = LtSControlPos[0];
            if (cpTmp.CtlControl.Visible)
            {
                handSetTopCount += cpTmp.CtlTop + cpTmp.CtlControl.Height;
            }
            handSetTopCount += 6;

            for (int i = 1; i < idx; i++)
            {
                cpTmp = LtSControlPos[i];
                if (cpTmp.CtlControl.Visible)
                {
                    handSetTopCount += cpTmp.CtlControl.Height + (12 * (i - 1));
                }
            }

            return handSetTopCount;
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Size, position and text come from resources; the code itself only sets names, the four
		/// Do hookups, the Leave handler and the containment of the four inner controls in
		/// groupBox3. rdbLFD and radioButton2 start checked, so these defaults stand for models
		/// that Load does not read.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormSetBTFunction));
			this.btnGetVer = new Button();
			this.btnRestorePara = new Button();
			this.btnIntoUpdate = new Button();
			this.groupBox1 = new GroupBox();
			this.label8 = new Label();
			this.txtMask = new TextBox();
			this.btnSetMask = new Button();
			this.groupBox8 = new GroupBox();
			this.rdbLFE = new RadioButton();
			this.rdbLFD = new RadioButton();
			this.groupBox2 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.groupBox3 = new GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.btnGetVer, "btnGetVer");
			this.btnGetVer.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnGetVer.Name = "btnGetVer";
			this.btnGetVer.UseVisualStyleBackColor = true;
			this.btnGetVer.Click += new EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.btnRestorePara, "btnRestorePara");
			this.btnRestorePara.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnRestorePara.Name = "btnRestorePara";
			this.btnRestorePara.UseVisualStyleBackColor = true;
			this.btnRestorePara.Click += new EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.btnIntoUpdate, "btnIntoUpdate");
			this.btnIntoUpdate.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnIntoUpdate.Name = "btnIntoUpdate";
			this.btnIntoUpdate.UseVisualStyleBackColor = true;
			this.btnIntoUpdate.Click += new EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.txtMask);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.label8, "label8");
			this.label8.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label8.Name = "label8";
			componentResourceManager.ApplyResources(this.txtMask, "txtMask");
			this.txtMask.Name = "txtMask";
			this.txtMask.Leave += new EventHandler(this.txtMask_Leave);
			componentResourceManager.ApplyResources(this.btnSetMask, "btnSetMask");
			this.btnSetMask.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnSetMask.Name = "btnSetMask";
			this.btnSetMask.UseVisualStyleBackColor = true;
			this.btnSetMask.Click += new EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Controls.Add(this.rdbLFE);
			this.groupBox8.Controls.Add(this.rdbLFD);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			componentResourceManager.ApplyResources(this.rdbLFE, "rdbLFE");
			this.rdbLFE.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.rdbLFE.Name = "rdbLFE";
			this.rdbLFE.TabStop = true;
			this.rdbLFE.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rdbLFD, "rdbLFD");
			this.rdbLFD.Checked = true;
			this.rdbLFD.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.rdbLFD.Name = "rdbLFD";
			this.rdbLFD.TabStop = true;
			this.rdbLFD.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.radioButton1);
			this.groupBox2.Controls.Add(this.radioButton2);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			componentResourceManager.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			this.radioButton1.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.Checked = true;
			this.radioButton2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabStop = true;
			this.radioButton2.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.groupBox8);
			this.groupBox3.Controls.Add(this.btnSetMask);
			this.groupBox3.Controls.Add(this.groupBox2);
			this.groupBox3.Controls.Add(this.groupBox1);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.btnIntoUpdate);
			base.Controls.Add(this.btnGetVer);
			base.Controls.Add(this.btnRestorePara);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "FormSetBTFunction";
			this.ShowIcon = false;
			base.Load += new EventHandler(this.FormSetBTFunction_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}

    /// <summary>
    /// Records one control with the visibility to apply to it and a Left/Top. The layout code reads
    /// Left/Top only for the first entry of each list.
    /// </summary>
    public class ControlPos
    {
        public Control CtlControl;
        public bool CtlVisible = false;
        public int CtlTop = 0;
        public int CtlLeft = 0;
        public ControlPos() { }
    }
}
