/*
 * Reads a printer's Bluetooth name, pairing password and pairing mode, along with its paper mode,
 * density, speed and cut position, when the dialog loads. All of them are written back on the
 * write button. The constructor builds both command helpers from the printer and picks the
 * parameter level from GlobalConst, so the form is ready once constructed. CheckValid guards the
 * write. Both handlers open the port only if it was closed and close it again in finally. The name
 * and password calls pass the same lengths, 12 and 4, on read and on write.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_N31BT : Form
    {
        BasePrinter printer;
        Command_Key pGDS;
        PrinterGDS pg;
        /// <summary>
        /// Level for every GetVal and SetVal: 0 in factory mode, 1 otherwise. At 0 a write first
        /// unlocks the parameters.
        /// </summary>
        byte byteLevel = 0x01;

        public FormSetting_N31BT(BasePrinter print)
        {
            InitializeComponent();

            printer = print;
            pGDS = new Command_Key(printer);
            pg = new PrinterGDS(printer);

            byteLevel = (byte)(GlobalConst.IsFactory ? 0x00 : 0x01);
        }

        /// <summary>
        /// Checks the name bytes, then the password length and bytes, then the cut position,
        /// stopping at the first failure. For example, a password of abc fails the length test
        /// before its bytes are looked at.
        /// </summary>
        private bool CheckValid()
        {
            // The name is checked as typed but written after Trim.
            string btName = this.txtBluetoothName.Text;
            // Any byte above 0x80 rejects the name; an empty name passes this loop.
            byte[] byteTemp = Encoding.Default.GetBytes(btName);
            //一个字符是一个字节
            for (int i = 0; i < byteTemp.Length; i++)
            {
                if (byteTemp[i] < 0 || byteTemp[i] > 0x80)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }

            string btPassword = this.txtPassword.Text.Trim();
            // The trimmed password needs at least 4 characters.
            if (btPassword.Length < 4)
            {
                MessageBox.Show(ResourceMine.BTPWDeError);
                return false;
            }
            //一个字符是一个字节
            byteTemp = Encoding.Default.GetBytes(btPassword);
            for (int i = 0; i < byteTemp.Length; i++)
            {
                if (byteTemp[i] < 0 || byteTemp[i] > 0x80)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }

            // Same range rule as the cut position: -10 to 10 for models whose comma-wrapped name
            // is in the Type1 list, 0 to 10 otherwise. Text that does not parse fails with no
            // message.
            string sRet = this.txtFeedAfterLocation.Text.Trim();
            int iLocation;
            if (int.TryParse(sRet, out iLocation))
            {
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (iLocation > 10 || iLocation < -10)
                    {
                        MessageBox.Show(string.Format(ResourceMine.FeedAfterLocationRange, -10, 10));
                        return false;
                    }
                }
                else if (iLocation > 10 || iLocation < 0)
                {
                    MessageBox.Show(string.Format(ResourceMine.FeedAfterLocationRange, 0, 10));
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// KeyPress filter that lets through digits, '.' and Backspace; setting Handled drops every
        /// other key.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        #region Event
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (!CheckValid())
            {
                return;
            }

            // Remembers whether the port was open so finally closes only a port this handler
            // opened.
            bool portState = printer.IsPortOpen;
            try
            {
                if (!portState)
                {
                    printer.OpenPort();
                }

                // Factory level unlocks the parameters before writing; the values are committed by
                // the save command after the last SetVal.
                if (byteLevel == 0) pg.DoActive(PrinterGDS.PARA_unlock_para);
                pGDS.MYCmdI_ClearReadBuf();
                // 12 and 4 match the lengths Load passes to GetVal for the name and the password.
                pGDS.SetVal(byteLevel, Command_Key.PARA_bt_name, txtBluetoothName.Text.Trim(), false, 12);
                pGDS.SetVal(byteLevel, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, 4);
                // A checked box writes 0 and an unchecked one writes 1. Load reverses this,
                // reading 1 as unchecked and any other value as checked.
                pGDS.SetVal(byteLevel, Command_Key.PARA_bt_need_pwd, (byte)(chkSimplePairing.Checked ? 0 : 1));
                ComboBoxItem_PaperType item = this.cmbJudgePaperMode.SelectedItem as ComboBoxItem_PaperType;
                // A null selection, as after reading a mode outside 0 to 2, writes mode 0.
                pGDS.SetVal(byteLevel, Command_Key.PARA_paper_mode, (byte)(item == null ? 0 : item.Value)); //ComboBoxItem_PaperType
                // Density goes out as the list index while Load selects it by text, so both agree
                // only while the item at index n reads as n.
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_density, (byte)this.cmbPrintDensity.SelectedIndex);
                // Throws when no speed is selected; the catch shows the message and the later
                // settings are not sent.
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_speed, byte.Parse(this.cmbPrintSpeed.Text));
                // Millimetres times 8, so -10 becomes -80 and 10 becomes 80.
                pGDS.SetVal(byteLevel, Command_Key.PARA_position_to_cut, (short)(short.Parse(this.txtFeedAfterLocation.Text) * 8));
                pg.DoActive(PrinterGDS.DO_save_param_zone);

                // Pauses 100 ms after the save command before ReadOldData.
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();

                // Models in the print-speed list also receive a fixed command after the save.
                if (GlobalConst.Setting_PrintSpeed.Contains(printer.ModelName))
                {
                    byte[] temp = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x64, 0x6F, 0x20, 0x22, 0x72, 0x65, 0x73, 0x65, 0x74, 0x5F, 0x70, 0x72, 0x69, 0x6E, 0x74, 0x65, 0x72, 0x22, 0x0D, 0x0A };
                    printer.WriteData(temp, 0, temp.Length);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!portState && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the paper-mode list and sets the cut-position hint and maximum length for the
        /// model. It then clears the read buffer and reads every setting into its control.
        /// </summary>
        private void FormSetting_N31BT_Load(object sender, EventArgs e)
        {
            bool portState = printer.IsPortOpen;
            try
            {
                ComboBoxItem_PaperType item = new ComboBoxItem_PaperType();
                item.Value = 0; item.Text = "连续纸";
                cmbJudgePaperMode.Items.Add(item);
                item = new ComboBoxItem_PaperType();
                item.Value = 1; item.Text = "黑标纸";
                cmbJudgePaperMode.Items.Add(item);
                item = new ComboBoxItem_PaperType();
                item.Value = 2; item.Text = "标签纸";
                cmbJudgePaperMode.Items.Add(item);

                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                {
                    this.lblFeedAfterLocation_Tip.Text = "(-10~10)mm";
                    // Three characters fit -10; two fit 10 for the other models.
                    this.txtFeedAfterLocation.MaxLength = 3;
                }
                else
                {
                    this.lblFeedAfterLocation_Tip.Text = "(0~10)mm";
                    this.txtFeedAfterLocation.MaxLength = 2;
                }

                if (!portState)
                {
                    printer.OpenPort();
                }

                byte b = 0;
                short w = 0;
                // Cleared before the first read, as the write handler clears it before its first
                // write.
                pGDS.MYCmdI_ClearReadBuf();
                this.txtBluetoothName.Text = pGDS.GetVal(byteLevel, Command_Key.PARA_bt_name, 12);
                txtPassword.Text = pGDS.GetVal(byteLevel, Command_Key.PARA_bt_pwd, 4);
                pGDS.GetVal(byteLevel, Command_Key.PARA_bt_need_pwd, ref  b);
                chkSimplePairing.Checked = (b == 0x01 ? false : true);
                pGDS.GetVal(byteLevel, Command_Key.PARA_paper_mode, ref b);
                // Picks the item whose Value equals the read mode; no match leaves the selection
                // empty.
                foreach (ComboBoxItem_PaperType temp in this.cmbJudgePaperMode.Items)
                {
                    if (temp.Value == b)
                    {
                        this.cmbJudgePaperMode.SelectedItem = temp;
                        break;
                    }
                }
                this.cmbJudgePaperMode.Text = b.ToString();
                // b is reused for each byte read, each GetVal overwriting it.
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_density, ref b);
                this.cmbPrintDensity.Text = b.ToString();
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_speed, ref b);
                this.cmbPrintSpeed.Text = b.ToString();
                pGDS.GetVal(byteLevel, Command_Key.PARA_position_to_cut, ref w);
                // Integer division back to millimetres, truncating toward zero: 80 gives 10, -20
                // gives -2.
                this.txtFeedAfterLocation.Text = (w / 8).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!portState && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        #endregion

        /// <summary>
        /// Paper-mode entry: Value is written to the printer, and ToString gives the Text the combo
        /// box shows.
        /// </summary>
        public class ComboBoxItem_PaperType
        {
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
