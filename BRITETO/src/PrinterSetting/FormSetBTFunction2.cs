/*
 * Reads and writes a printer's Bluetooth settings through two command layers: Command_Key for
 * keyed parameter reads and writes, and PrinterGDS for actions such as a printer reset. ReadAction
 * fills the fields on load and again from the read button, but only for one specific model name;
 * Q21BT-list models just have the settings group hidden. Each handler opens the port if it is
 * closed and closes it afterwards only if it opened it, and it shows any exception in a message
 * box. Most writes are followed by a 500 ms pause and a printer reset.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.IO.Ports;

namespace BRITETO.PrinterSetting

{
	public class FormSetBTFunction2 : System.Windows.Forms.Form
	{
		private BasePrinter printer;
		private PrinterGDS pg;
        private Command_Key cm;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGetVer;
        private System.Windows.Forms.Button btnRestorePara;
        private System.Windows.Forms.Button btnIntoUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetMask;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBoxBtMAC;
        private TextBox txtBtMAC;
        private Button buttonBtMAC;
        private TextBox txtLymc;
        private Label labelLymc;
        private CheckBox chkSimplePairing;
        private Label label5;
        private TextBox txtPassword;
        private Label label1; 
        /// <summary>
        /// Passed as the first argument to every Command_Key call; the constructor sets it to 0 in
        /// factory mode and 1 otherwise.
        /// </summary>
        private byte bPara = 1;
        private Button buttonSetLymc;
        private List<ControlPos> LtFControlPos = new List<ControlPos>();
        private List<ControlPos> LtSControlPos = new List<ControlPos>();
        private CheckBox chkBtState;
        private Button btnRead; 

		public FormSetBTFunction2(BasePrinter pr)
		{
			//
			// Windows Form 设计器支持所必需的
			//
			InitializeComponent();
			printer = pr;
			pg = new PrinterGDS(pr);
            // Both command wrappers share this printer and its port state.
            cm = new Command_Key(printer);

            ///---如果是工厂模式就写成0
            bPara = (byte)(GlobalConst.IsFactory ? 0 : 1);
		}

        private void FormSetBTFunction2_Load(object sender, EventArgs e)
        {
            // With the designer values this gives 325 + 2*9 = 343. The controls placed at x=389
            // (version, update, mask and MAC) therefore lie beyond the form's width.
            this.Width = groupBox3.Width + 2 * groupBox3.Left;
            ReadAction();
        }
        private void ReadAction()
        {
            byte bVal = 0;
            bool bOpenForThisOnce = printer.IsPortOpen;
            byte btMode = 0;
            try
            {
                if (!bOpenForThisOnce)
                    printer.OpenPort();
                // Exact string comparison against one model name; every field read below applies
                // only to that model.
                if (printer.ModelName == "HM-A400")
                {
                    // The ref overload writes the reply into bVal. Both the checkbox and the
                    // settings group follow whether it equals the "on" value.
                    cm.GetVal(bPara, Command_Key.PARA_bt_mode, ref bVal);
                    btMode = bVal;
                    chkBtState.Checked = btMode == Command_Key.PValue_bt_mode_on;

                    if (btMode == Command_Key.PValue_bt_mode_on)
                    {
                        groupBox3.Visible = true;
                    }
                    else
                    {
                        groupBox3.Visible = false;
                    }

                    txtLymc.Text = cm.GetVal(bPara, Command_Key.PARA_bt_name_HM_A400, 31);
                    txtPassword.Text = cm.GetVal(bPara, Command_Key.PARA_bt_pwd, 4);

                    cm.GetVal(bPara, Command_Key.PARA_bt_need_pwd, ref bVal);
                    // A reply of 1 clears simple pairing and any other value sets it.
                    // buttonSetLymc writes the same mapping back as 0 or 1.
                    chkSimplePairing.Checked = bVal != 1;

                    cm.GetVal(bPara, Command_Key.PARA_bt_small_app, ref bVal);
                    // 0 selects radioButton1 and any nonzero value selects radioButton2, matching
                    // the 0/1 that btnSetMask writes for this model.
                    if (bVal == 0)
                        radioButton1.Checked = true;
                    else
                        radioButton2.Checked = true;

                    byte[] bMac = new byte[6];
                    cm.GetVal(bPara, Command_Key.PARA_bt_mac, ref bMac, (byte)bMac.Length);
                    // The six bytes are shown in reverse order as 12 uppercase hex digits; bytes
                    // 01 02 03 04 05 06 display as "060504030201". buttonBtMAC_Click parses them
                    // back in the same reversed order.
                    txtBtMAC.Text = bMac[5].ToString("X2") + bMac[4].ToString("X2") + bMac[3].ToString("X2")
                        + bMac[2].ToString("X2") + bMac[1].ToString("X2") + bMac[0].ToString("X2");
                }
                else if (GlobalConst.IsbtnSetBTFunction_Q21BT.Contains("," + printer.ModelName + ","))
                {
                    groupBox3.Visible = false;
                }
            }
            catch (Exception ae)
            {
                MessageBox.Show(ae.Message);
            }
            finally
            {
                if (!bOpenForThisOnce && printer.IsPortOpen)
                    printer.ClosePort();
            }

        }
        /// <summary>
        /// Encodes the password with the system default code page and rejects it at the first byte
        /// above 128, after showing the error message.
        /// </summary>
        private bool CheckValid()
        {
            string str = txtPassword.Text;
            byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] < 0 || bytes[i] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Acts only for btnRestorePara and btnSetMask. btnGetVer and btnIntoUpdate are also wired
        /// here, but for them this call only opens and closes the port.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            bool bOpenForThisOnce = printer.IsPortOpen;
            try
            {

                if (!bOpenForThisOnce)
                    printer.OpenPort();
                byte[] cmd;
                if (sender == btnRestorePara)
                {
                    if (printer.ModelName == "HM-A400")
                    {
                        ///! UTILITIES 
                        ///R-REST_BT 
                        ///PRINT 
                        cmd = new byte[] {
							33, 32, 85, 84, 73, 76, 73, 84, 73, 69, 83, 13, 10, 
							82, 45, 82, 69, 83, 84, 95, 66, 84, 13, 10, 
							80, 82, 73, 78, 84, 13, 10
						};
                        printer.WriteData(cmd, cmd.Length);
                        // The pause separates the raw command write from the reset action that
                        // follows it.
                        System.Threading.Thread.Sleep(500);
                        pg.DoActive(PrinterGDS.DO_reset_printer);
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            ///有这个命令的统一发这个命令还原参数
                            pg.DoActive(PrinterGDS.DO_bt_para_reset);
                            if (!GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ","))
                                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                        }

                        if (GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ",") && sender != btnGetVer)
                        {
                            ///单RS422的蓝牙,需要发命令RESET_PRINT
                            pg.DoActive(PrinterGDS.DO_reset_printer);
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ivheus2f9);
                        }
                        ///掩码的设置不参于还原命令,此参数需要断电才有效
                    }
                }
                else if (sender == btnSetMask)
                {
                    ////蓝牙服务掩码 00:随机配对码和MAC地址随机;01:MAC地址固定,配对码随机.
                    if (radioButton2.Checked)
                    {///打开功能							
                        if (printer.ModelName == "HM-A400")
                        {
                            cm.SetVal(bPara, Command_Key.PARA_bt_small_app, (byte)1);
                            System.Threading.Thread.Sleep(500);
                            pg.DoActive(PrinterGDS.DO_reset_printer);
                        }
                        else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            ///这个机型比较有特点用量单开改成这个命令,当然最好以后所有机型都用这个命令
                            pg.SetVal(PrinterGDS.PARA_bt_randomaddr, "enable");
                        }
                        else
                        {
                            ///蓝牙服务掩码 00:随机配对码和MAC地址随机;01:MAC地址固定,配对码随机.
                            cmd = new byte[] { 0x12, 0x42, 0x52, 0x01 };
                            printer.WriteData(cmd, cmd.Length);
                        }
                    }
                    else
                    {///关闭小程序功能
                        if (printer.ModelName == "HM-A400")
                        {
                            cm.SetVal(bPara, Command_Key.PARA_bt_small_app, (byte)0);
                            System.Threading.Thread.Sleep(500);
                            pg.DoActive(PrinterGDS.DO_reset_printer);
                        }
                        else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                        {
                            ///这个机型比较有特点用量单开改成这个命令,当然最好以后所有机型都用这个命令
                            pg.SetVal(PrinterGDS.PARA_bt_randomaddr, "disable");
                        }
                        else
                        {
                            ///蓝牙服务掩码 00:随机配对码和MAC地址随机;01:MAC地址固定,配对码随机.
                            cmd = new byte[] { 0x12, 0x42, 0x52, 0x00 };
                            printer.WriteData(cmd, cmd.Length);
                        }
                    }
                    // This final step runs for every model, including the named model that was
                    // already reset above.
                    if (!GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ","))
                    {
                        ///一些设置需要发一次存储参数命令,这样掉电也会有效
                        if (GlobalConst.IsbtnSetBTFunctionSave.Contains("," + printer.ModelName + ","))
                            pg.DoActive(PrinterGDS.DO_save_param);
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        ///单RS422的蓝牙,需要发命令RESET_PRINT
                        pg.DoActive(PrinterGDS.DO_reset_printer);
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                    }
                }

            }
            catch (Exception ae)
            {
                MessageBox.Show(ae.Message);
            }
            finally
            {
                if (!bOpenForThisOnce && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void txtMask_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Expects 12 hex digits and fills bMac from the right-hand pair down, so "060504030201"
        /// gives bMac[0]=01 through bMac[5]=06. Text shorter than 12 characters makes Substring
        /// throw, and non-hex text makes Parse throw; both reach the message box. The reset goes
        /// through Command_Key here, not PrinterGDS.
        /// </summary>
        private void buttonBtMAC_Click(object sender, EventArgs e)
        {
            bool bOpenForThisOnce = printer.IsPortOpen;
            try
            {
                if (!bOpenForThisOnce)
                    printer.OpenPort();

                byte[] bMac = new byte[6];
                bMac[0] = byte.Parse(txtBtMAC.Text.Substring(10, 2), NumberStyles.AllowHexSpecifier);
                bMac[1] = byte.Parse(txtBtMAC.Text.Substring(8, 2), NumberStyles.AllowHexSpecifier);
                bMac[2] = byte.Parse(txtBtMAC.Text.Substring(6, 2), NumberStyles.AllowHexSpecifier);
                bMac[3] = byte.Parse(txtBtMAC.Text.Substring(4, 2), NumberStyles.AllowHexSpecifier);
                bMac[4] = byte.Parse(txtBtMAC.Text.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                bMac[5] = byte.Parse(txtBtMAC.Text.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                cm.SetVal(bPara, Command_Key.PARA_bt_mac, bMac);
                cm.DoActive(Command_Key.DO_reset_printer);

            }
            catch (Exception ae)
            {
                MessageBox.Show(ae.Message);
            }
            finally
            {
                if (!bOpenForThisOnce && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void buttonSetLymc_Click(object sender, EventArgs e)
        {
            // The length test uses trimmed text, while CheckValid checks the text as typed; both
            // run before the port is opened.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }

            if (!CheckValid()) return;
            bool bOpenForThisOnce = printer.IsPortOpen;
            try
            {
                if (!bOpenForThisOnce)
                    printer.OpenPort();
                // The length argument is the name's gb2312 byte count. For example, "AB" gives 2
                // and two Chinese characters give 4. With MaxLength 30 the count stays within 60,
                // so it fits in a byte.
                cm.SetVal(bPara, Command_Key.PARA_bt_name_HM_A400, txtLymc.Text.Trim(), false, (byte)Encoding.GetEncoding("gb2312").GetBytes(txtLymc.Text.Trim()).Length);               
                /// 设置配对码不能用之前通用的方法，要用新的自适应的方法，
                /// 之前的方法头部固定会导致更新为新的固件之后的老机型配对码设置无效。
                cm.SetVal(bPara, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, 4);                
                cm.SetVal(bPara, Command_Key.PARA_bt_need_pwd, (byte)(chkSimplePairing.Checked ? 0 : 1));
                System.Threading.Thread.Sleep(500);
                pg.DoActive(PrinterGDS.DO_reset_printer);
            }
            catch (Exception ae)
            {
                MessageBox.Show(ae.Message);
            }
            finally
            {
                if (!bOpenForThisOnce && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// KeyPress filter for the password box: it lets through digits and backspace (char 8) and
        /// marks every other key as handled so it is not entered.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void chkBtState_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckBox toggles Checked before raising Click, so this handler reads the new state. It
        /// writes the mode, pauses, resets the printer, and shows or hides the settings group to
        /// match.
        /// </summary>
        private void chkBtState_Click(object sender, EventArgs e)
        {
            bool bOpenForThisOnce = printer.IsPortOpen;
            try
            {
                if (!bOpenForThisOnce)
                    printer.OpenPort();
                if (chkBtState.Checked)
                {
                    cm.SetVal(bPara, Command_Key.PARA_bt_mode, (byte)Command_Key.PValue_bt_mode_on);
                    System.Threading.Thread.Sleep(500);
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    groupBox3.Visible = true;
                }
                else
                {
                    cm.SetVal(bPara, Command_Key.PARA_bt_mode, (byte)Command_Key.PValue_bt_mode_off);
                    System.Threading.Thread.Sleep(500);
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    groupBox3.Visible = false;
                }
            }
            catch (Exception ae)
            {
                MessageBox.Show(ae.Message);
            }
            finally
            {
                if (!bOpenForThisOnce && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadAction();
        }
        #region Windows 窗体设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout. txtPassword's KeyPress goes to CheckImportNumber1, btnSetMask sits
		/// inside groupBox2 inside groupBox3, and radioButton2 starts checked, so these defaults
		/// remain for models that ReadAction does not read.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnGetVer = new System.Windows.Forms.Button();
            this.btnRestorePara = new System.Windows.Forms.Button();
            this.btnIntoUpdate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.btnSetMask = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSetLymc = new System.Windows.Forms.Button();
            this.txtLymc = new System.Windows.Forms.TextBox();
            this.labelLymc = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxBtMAC = new System.Windows.Forms.GroupBox();
            this.buttonBtMAC = new System.Windows.Forms.Button();
            this.txtBtMAC = new System.Windows.Forms.TextBox();
            this.chkBtState = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxBtMAC.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetVer
            // 
            this.btnGetVer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGetVer.Location = new System.Drawing.Point(389, 12);
            this.btnGetVer.Name = "btnGetVer";
            this.btnGetVer.Size = new System.Drawing.Size(171, 30);
            this.btnGetVer.TabIndex = 148;
            this.btnGetVer.Text = "获取蓝牙程序版本号";
            this.btnGetVer.UseVisualStyleBackColor = true;
            this.btnGetVer.Click += new System.EventHandler(this.Do);
            // 
            // btnRestorePara
            // 
            this.btnRestorePara.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRestorePara.Location = new System.Drawing.Point(159, 305);
            this.btnRestorePara.Name = "btnRestorePara";
            this.btnRestorePara.Size = new System.Drawing.Size(142, 27);
            this.btnRestorePara.TabIndex = 147;
            this.btnRestorePara.Text = "蓝牙参数还原";
            this.btnRestorePara.UseVisualStyleBackColor = true;
            this.btnRestorePara.Click += new System.EventHandler(this.Do);
            // 
            // btnIntoUpdate
            // 
            this.btnIntoUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIntoUpdate.Location = new System.Drawing.Point(389, 123);
            this.btnIntoUpdate.Name = "btnIntoUpdate";
            this.btnIntoUpdate.Size = new System.Drawing.Size(172, 30);
            this.btnIntoUpdate.TabIndex = 149;
            this.btnIntoUpdate.Text = "进入程序升级模式";
            this.btnIntoUpdate.UseVisualStyleBackColor = true;
            this.btnIntoUpdate.Click += new System.EventHandler(this.Do);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtMask);
            this.groupBox1.Location = new System.Drawing.Point(389, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 52);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "蓝牙服务掩码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(8, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 151;
            this.label8.Text = "掩码：";
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(49, 20);
            this.txtMask.MaxLength = 4;
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(92, 21);
            this.txtMask.TabIndex = 33;
            this.txtMask.Leave += new System.EventHandler(this.txtMask_Leave);
            // 
            // btnSetMask
            // 
            this.btnSetMask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetMask.Location = new System.Drawing.Point(153, 17);
            this.btnSetMask.Name = "btnSetMask";
            this.btnSetMask.Size = new System.Drawing.Size(104, 27);
            this.btnSetMask.TabIndex = 150;
            this.btnSetMask.Text = "设置";
            this.btnSetMask.UseVisualStyleBackColor = true;
            this.btnSetMask.Click += new System.EventHandler(this.Do);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSetMask);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new System.Drawing.Point(20, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(286, 56);
            this.groupBox2.TabIndex = 152;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "小程序功能";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton1.Location = new System.Drawing.Point(94, 21);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "关闭";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton2.Location = new System.Drawing.Point(9, 21);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "开启";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSetLymc);
            this.groupBox3.Controls.Add(this.txtLymc);
            this.groupBox3.Controls.Add(this.labelLymc);
            this.groupBox3.Controls.Add(this.chkSimplePairing);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtPassword);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Location = new System.Drawing.Point(9, 41);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 258);
            this.groupBox3.TabIndex = 153;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "参数设置";
            // 
            // buttonSetLymc
            // 
            this.buttonSetLymc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetLymc.Location = new System.Drawing.Point(169, 81);
            this.buttonSetLymc.Name = "buttonSetLymc";
            this.buttonSetLymc.Size = new System.Drawing.Size(104, 27);
            this.buttonSetLymc.TabIndex = 217;
            this.buttonSetLymc.Text = "设置";
            this.buttonSetLymc.UseVisualStyleBackColor = true;
            this.buttonSetLymc.Click += new System.EventHandler(this.buttonSetLymc_Click);
            // 
            // txtLymc
            // 
            this.txtLymc.Location = new System.Drawing.Point(169, 22);
            this.txtLymc.MaxLength = 30;
            this.txtLymc.Name = "txtLymc";
            this.txtLymc.Size = new System.Drawing.Size(137, 21);
            this.txtLymc.TabIndex = 216;
            // 
            // labelLymc
            // 
            this.labelLymc.AutoSize = true;
            this.labelLymc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLymc.Location = new System.Drawing.Point(26, 25);
            this.labelLymc.Name = "labelLymc";
            this.labelLymc.Size = new System.Drawing.Size(65, 12);
            this.labelLymc.TabIndex = 215;
            this.labelLymc.Text = "蓝牙名称：";
            // 
            // chkSimplePairing
            // 
            this.chkSimplePairing.AutoSize = true;
            this.chkSimplePairing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSimplePairing.Location = new System.Drawing.Point(25, 78);
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.Size = new System.Drawing.Size(72, 16);
            this.chkSimplePairing.TabIndex = 214;
            this.chkSimplePairing.Text = "简单配对";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(218, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 213;
            this.label5.Text = "(4个数字)";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(168, 51);
            this.txtPassword.MaxLength = 4;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(44, 21);
            this.txtPassword.TabIndex = 212;
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(25, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 211;
            this.label1.Text = "蓝牙密码：";
            // 
            // groupBoxBtMAC
            // 
            this.groupBoxBtMAC.Controls.Add(this.buttonBtMAC);
            this.groupBoxBtMAC.Controls.Add(this.txtBtMAC);
            this.groupBoxBtMAC.Location = new System.Drawing.Point(389, 163);
            this.groupBoxBtMAC.Name = "groupBoxBtMAC";
            this.groupBoxBtMAC.Size = new System.Drawing.Size(285, 59);
            this.groupBoxBtMAC.TabIndex = 169;
            this.groupBoxBtMAC.TabStop = false;
            this.groupBoxBtMAC.Text = "蓝牙MAC地址设置";
            // 
            // buttonBtMAC
            // 
            this.buttonBtMAC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonBtMAC.Location = new System.Drawing.Point(152, 18);
            this.buttonBtMAC.Name = "buttonBtMAC";
            this.buttonBtMAC.Size = new System.Drawing.Size(104, 27);
            this.buttonBtMAC.TabIndex = 175;
            this.buttonBtMAC.Text = "设置";
            this.buttonBtMAC.UseVisualStyleBackColor = true;
            this.buttonBtMAC.Click += new System.EventHandler(this.buttonBtMAC_Click);
            // 
            // txtBtMAC
            // 
            this.txtBtMAC.Location = new System.Drawing.Point(9, 22);
            this.txtBtMAC.MaxLength = 12;
            this.txtBtMAC.Name = "txtBtMAC";
            this.txtBtMAC.Size = new System.Drawing.Size(133, 21);
            this.txtBtMAC.TabIndex = 174;
            // 
            // chkBtState
            // 
            this.chkBtState.AutoSize = true;
            this.chkBtState.Location = new System.Drawing.Point(11, 14);
            this.chkBtState.Name = "chkBtState";
            this.chkBtState.Size = new System.Drawing.Size(72, 16);
            this.chkBtState.TabIndex = 154;
            this.chkBtState.Text = "开启蓝牙";
            this.chkBtState.UseVisualStyleBackColor = true;
            this.chkBtState.CheckedChanged += new System.EventHandler(this.chkBtState_CheckedChanged);
            this.chkBtState.Click += new System.EventHandler(this.chkBtState_Click);
            // 
            // btnRead
            // 
            this.btnRead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRead.Location = new System.Drawing.Point(12, 305);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(142, 27);
            this.btnRead.TabIndex = 176;
            this.btnRead.Text = "读取";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // FormSetBTFunction2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 346);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.chkBtState);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnIntoUpdate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnGetVer);
            this.Controls.Add(this.btnRestorePara);
            this.Controls.Add(this.groupBoxBtMAC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBTFunction2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "蓝牙功能设置";
            this.Load += new System.EventHandler(this.FormSetBTFunction2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxBtMAC.ResumeLayout(false);
            this.groupBoxBtMAC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}


		#endregion
	}
}
