/*
 * Reads a printer's paper mode, print density, print speed and cut position when the dialog loads,
 * and writes them back when the write button is pressed. SetPrinter builds both command helpers
 * from one printer, and both handlers use them. Each handler opens the port only if it was closed
 * and closes it again afterwards. The byteLevel field, set in SetPrinter or IsFactory, picks the
 * parameter level for every read and write. The cut position is shown in millimetres and stored
 * multiplied by 8.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_N31 : Form
    {
        BasePrinter printer;
        Command_Key pGDS;
        PrinterGDS pg;
        /// <summary>
        /// Parameter level passed to every GetVal and SetVal: 0 in factory mode, 1 otherwise. At
        /// level 0 a write first unlocks the parameters.
        /// </summary>
        byte byteLevel = 0x01;

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before SetPrinter runs.
        /// </summary>
        public FormSetting_N31(BasePrinter print) : this()
        {
            SetPrinter(print);
        }

        /// <summary>
        /// Serves the models that have no dialog of their own; SetPrinter gives the printer.
        /// </summary>
        public FormSetting_N31()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads, because the Load handler uses printer and pGDS at once.
        /// Calling it again replaces both helpers and resets byteLevel from GlobalConst.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            pGDS = new Command_Key(printer);
            pg = new PrinterGDS(printer);

            byteLevel = (byte)(GlobalConst.IsFactory ? 0x00 : 0x01);
        }

        /// <summary>
        /// The protocol the caller gives, and takes back when the dialog closes.
        /// </summary>
        public int WhichProtocol { get; set; }

        /// <summary>
        /// Factory mode writes at the factory level.
        /// </summary>
        public bool IsFactory
        {
            // Overrides the level that SetPrinter chose, so set it after SetPrinter or the choice
            // is lost.
            set { byteLevel = (byte)(value ? 0x00 : 0x01); }
        }

        public bool IsCustomer { get; set; }

        /// <summary>
        /// Returns true only when the trimmed cut position parses as an integer in range: -10 to 10
        /// for models in the Type1 list, 0 to 10 for the rest. Text that does not parse returns
        /// false without a message, so the write does nothing.
        /// </summary>
        private bool CheckValid()
        {
            string sRet = this.txtFeedAfterLocation.Text.Trim();
            int iLocation;
            if (int.TryParse(sRet, out iLocation))
            {
                // Wrapping the model name in commas matches only a whole entry of the
                // comma-separated list, not part of a longer name.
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

        #region Event
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (!CheckValid())
            {
                return;
            }

            // Remembers whether the port was already open so the finally block closes only a port
            // this handler opened.
            bool portState = printer.IsPortOpen;
            try
            {
                if (!portState)
                {
                    printer.OpenPort();
                }

                // In factory mode the parameters are unlocked before any value is written; the
                // save at the end commits them.
                if (byteLevel == 0) pg.DoActive(PrinterGDS.PARA_unlock_para);
                pGDS.MYCmdI_ClearReadBuf();
                ComboBoxItem_PaperType item = this.cmbJudgePaperMode.SelectedItem as ComboBoxItem_PaperType;
                // With no item selected, as when the printer reported a mode outside 0 to 2, mode
                // 0 is written.
                pGDS.SetVal(byteLevel, Command_Key.PARA_paper_mode, (byte)(item == null ? 0 : item.Value)); //ComboBoxItem_PaperType
                // Density is written as the list index, while Load selects it by the text of the
                // read value. The two agree only while the item at index n reads as n.
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_density, (byte)this.cmbPrintDensity.SelectedIndex);
                // Parse throws if no speed is selected; the catch shows the message and nothing
                // after this call is sent.
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_speed, byte.Parse(this.cmbPrintSpeed.Text));
                // Stores millimetres times 8: 5 becomes 40 and -3 becomes -24.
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
                // Closes the port only if this handler opened it and it is still open, leaving a
                // caller's open port as it was.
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
        /// Fills the paper-mode list and sets the cut-position hint and length for the model, then
        /// reads each parameter into its control. The port is handled as in the write handler.
        /// </summary>
        private void FormSetting_N31_Load(object sender, EventArgs e)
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
                    // Three characters allow a value such as -10; the other models need only two
                    // for 10.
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
                pGDS.GetVal(byteLevel, Command_Key.PARA_paper_mode, ref b);
                // Selects the item whose Value matches the read mode; a mode outside 0 to 2 leaves
                // none selected.
                foreach (ComboBoxItem_PaperType temp in this.cmbJudgePaperMode.Items)
                {
                    if (temp.Value == b)
                    {
                        this.cmbJudgePaperMode.SelectedItem = temp;
                        break;
                    }
                }
                this.cmbJudgePaperMode.Text = b.ToString();
                // b is reused, and each GetVal overwrites it.
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_density, ref b);
                this.cmbPrintDensity.Text = b.ToString();
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_speed, ref b);
                this.cmbPrintSpeed.Text = b.ToString();
                pGDS.GetVal(byteLevel, Command_Key.PARA_position_to_cut, ref w);
                // Integer division turns the stored value back into millimetres and truncates
                // toward zero: 40 gives 5, -12 gives -1.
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
        /// Paper-mode entry for the combo box: Value is the number written to the printer, and
        /// ToString supplies the Text shown.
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
