/*
 * Main window of a printer utility. The user picks a printer and connection in an embedded list
 * control, and each button opens a model-specific dialog for testing, parameter settings, image or
 * font download, code-page setup or firmware update. The list text, split on '|', gives the model
 * name, port type and port settings. PrinterListChanged marks the connection stale and recomputes
 * which buttons are enabled, and the next action rebuilds the printer object through
 * SetCurrentPrinter. Load kills two named server processes, and FormClosed restarts them from
 * paths in the machine-wide Run registry key. The language menu changes the thread culture and
 * closes the form with Program.isRun set.
 */
namespace JalnoTra
{
    using Microsoft.Win32;
    using BRITETO.ControlsInfo.Res;
    using BRITETO.EntLib.Ports;
    using BRITETO.PrinterSetting;
    using BRITETO.PrinterSetting.CommonCommand;
    using BRITETO.Printer;
    using BRITETO.ProvideBase;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Holds one BasePrinter at a time, created on first use from the current list selection and
    /// reused until the selection changes. Role flags come from Program.ProgramType at load; they
    /// gate which buttons are enabled and which options are passed to dialogs.
    /// </summary>
    public class FormFunctionTest : Form
    {
        /// <summary>
        /// Printer object for the current selection. It is null until the first action calls
        /// SetCurrentPrinter, and it is replaced whenever portChanged is true at the start of an
        /// action.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Role flags copied from Program.ProgramType in FormFunctionTest_Load. Each is true for
        /// exactly one switch value ("-Factory", "-Dealer", "-Technical", "-RAD", "-DQA"), and
        /// isCustomer is true only when the type is empty.
        /// </summary>
        private bool isFactory;
        private bool isDealer;
        private bool isTechnical;
        private bool isRAD;
        private bool isDQA;
        /// <summary>
        /// Copied from printer.SupportBidi on each Do call; image management and the general font
        /// download path refuse to run when it is false.
        /// </summary>
        private bool isSupportBidi;
        private IContainer components;
        private Button btnQuit;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem choiceToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem chineseToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpDocumentationToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        /// <summary>
        /// Raw port built by SetCurrentPort. When it exists, Do's finally block closes it and turns
        /// off ReceiveDataAsync.
        /// </summary>
        private IPort currentPort;
        private Button btnCodePageSetting;
        private Button btnManageImage;
        private Button btnFontDownload;
        private Button btnDownloadImageFMode;
        private Button btnFWUpdate;
        private ToolStripMenuItem PortugueseToolStripMenuItem;
        /// <summary>
        /// Bytes accumulated by DataReceivedAction across received chunks. SetCurrentPort resets it
        /// to null so a new port starts from an empty buffer.
        /// </summary>
        private byte[] dataReceived;
        private Button btnPrinterTest;
        private Button btnAdvancedSettings;
        private GroupBox groupBox1;
        private Button btnComplexTest;
        private Button btnParameterSetting;
        /// <summary>
        /// Model name taken from the first '|' field of the list text and wrapped in commas by
        /// CheckButtonRightsByPrinterType, e.g. "MPD2 | USB | ..." becomes ",MPD2,". Every
        /// GlobalConst model lookup in this class uses this form, so the value is stale until that
        /// method runs for the current selection.
        /// </summary>
        private string strPrinterName = "";
        /// <summary>
        /// Set in Load when a server process with the matching name is found and killed; FormClosed
        /// reads these flags to restart the same servers.
        /// </summary>
        private bool _IsDALNERIX;
        private bool _IsKM;
        private ToolStripMenuItem SpaishToolStripMenuItem;
        private Button btnChangeLange;
        private bool isCustomer = true;
        /// <summary>
        /// True when the printer selection has changed since the printer object was built. It
        /// starts true so the first action always builds one; SetCurrentPrinter and SetCurrentPort
        /// clear it.
        /// </summary>
        private bool portChanged = true;
        private ToolStripMenuItem chinesehToolStripMenuItem;
        private SerialPort comYModem;
        /// <summary>
        /// Localized message texts filled by setResouresPrinter, and filled again after a culture
        /// change so prompts follow the new language.
        /// </summary>
        private string choicePrinter = "";
        private string choiceCom = "";
        private string communicate = "";
        private Button button1;
        private ToolStripMenuItem testToolStripMenuItem;

        [DllImport("kernel32.dll", EntryPoint="WinExec")]
        public static extern int WinExec(string exeName, int operType);

        /// <summary>
        /// InitializeComponent must run first because the following steps read designer-created
        /// controls and subscribe to the list control's PrinterListChanged event. Program.isRun is
        /// set false here; only CurrentCulture sets it true before closing, so a plain close leaves
        /// it false. Both title branches append the executing assembly version to the caption
        /// supplied by the resources. The menu strip, the language button, button1 and two language
        /// items end up hidden.
        /// </summary>
        public FormFunctionTest()
        {
            this.InitializeComponent();
            this.setResouresPrinter();
            Program.isRun = false;
            this.ucPrinterListWithConfigure1.PrinterListChanged += new EventHandler(this.PrinterListChanged);
            if (GlobalUtilityVar.GExeFileNameWithoutExt == "DALNERIX.Utility")
            {
                base.Text = base.Text + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            else
            {
                base.Text = base.Text + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            this.menuStrip1.Visible = true;
            this.btnChangeLange.Visible = false;
            this.menuStrip1.Visible = false;
            this.button1.Visible = false;
            this.PortugueseToolStripMenuItem.Visible = false;
            this.SpaishToolStripMenuItem.Visible = false;
            if (GlobalUtilityVar.GIsDebug)
            {
                this.chineseToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// The arguments are not read; this overload only chains to the parameterless constructor.
        /// </summary>
        public FormFunctionTest(string[] args) : this()
        {
        }

        /// <summary>
        /// Shared click handler for the function buttons; it compares sender against each button
        /// field to pick the action. It requires a selected printer and rebuilds the printer if
        /// portChanged is set. It then flushes pending input with ReadOldData, refreshes
        /// isSupportBidi, and stops with the port message if the printer cannot claim its port.
        /// Every exception goes to CurrentError's handler. The finally block closes ports for every
        /// action except parameter settings.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            try
            {
                // When nothing is selected, only the choicePrinter message is shown; the finally
                // block still runs afterwards.
                if (!this.ucPrinterListWithConfigure1.SelectedPrinter())
                {
                    MessageBox.Show(this.choicePrinter);
                }
                else
                {
                    // The rebuild must come before ReadOldData: after a selection change, the old
                    // printer object would still be bound to the previous port settings.
                    if (this.portChanged)
                    {
                        this.SetCurrentPrinter();
                    }
                    if (this.printer != null)
                    {
                        this.printer.ReadOldData();
                    }
                    string choise = this.ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();
                    // Looks up the selected row in the control's printer table by ID. Single
                    // quotes are doubled so the value is a valid DataTable filter literal, e.g.
                    // O'K becomes 'O''K'. If no row matches, indexing [0] throws, and the
                    // exception reaches the catch block before any dialog opens.
                    DataRow drTemp = this.ucPrinterListWithConfigure1.dtPrinters.Select("ID='" + choise.Replace("'", "''") + "'")[0];
                    this.isSupportBidi = this.printer.SupportBidi;
                    // CanClaimPort is checked before any dialog is opened, so a port that cannot
                    // be claimed ends the action with the choiceCom message.
                    if (!this.printer.CanClaimPort)
                    {
                        MessageBox.Show(this.choiceCom);
                    }
                    else
                    {
                        // For one exact model name, the global Isi9Cut flag becomes the negation
                        // of the printer's CheckVersionESC result against "2.00.00"; it is set
                        // before any branch runs.
                        if ((this.printer != null) && (this.printer.ModelName == "ELGIN i9"))
                        {
                            GlobalConst.Isi9Cut = !this.printer.CheckVersionESC("2.00.00");
                        }
                        // The printer test and advanced settings dialogs receive the role flags
                        // directly. Both run without QueryProtocol, so they see whatever
                        // iWhichProtocol SetCurrentPrinter or an earlier action left on the
                        // printer.
                        if (sender == this.btnPrinterTest)
                        {
                            new FormPrinterTest(this.printer, this.strPrinterName) { 
                                IsFactory = this.isFactory,
                                IsCustomer = this.isCustomer,
                                IsRAD = this.isRAD,
                                IsTechnical = this.isTechnical
                            }.ShowDialog();
                        }
                        else if (sender == this.btnAdvancedSettings)
                        {
                            // The advanced settings dialog also receives the protocol value
                            // currently stored on the printer as a constructor argument.
                            new FormAdvancedSettings(this.printer, this.strPrinterName, this.printer.iWhichProtocol) { 
                                IsFactory = this.isFactory,
                                IsDealer = this.isDealer
                            }.ShowDialog();
                        }
                        else if (sender == this.btnParameterSetting)
                        {
                            // Parameter settings: the first list containing strPrinterName decides
                            // the dialog, so a model present in several lists gets the earliest
                            // branch. This first group of branches runs before QueryProtocol, and
                            // several of them pass the TSPL_PROTOCOL constant instead of the
                            // printer's value.
                            if (GlobalConst.HT_ParameterSetting.Contains(this.strPrinterName))
                            {
                                BRITETO.PrinterSetting.FormSetting_HT frm = new BRITETO.PrinterSetting.FormSetting_HT();
                                frm.SetPrinter(this.printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.HD100_ParameterSetting.Contains(this.strPrinterName))
                            {
                                FormSetting_HD100 frm = new FormSetting_HD100();
                                frm.SetPrinter(this.printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.HLP106B_ParameterSetting.Contains(this.strPrinterName))
                            {
                                FormSetting_106B_Seagull frm = new FormSetting_106B_Seagull();
                                frm.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                frm.IsFactory = this.isFactory;
                                frm.SetPrinter(this.printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.ParameteSett_N31.Contains(this.strPrinterName))
                            {
                                new FormSetting_N31(this.printer).ShowDialog();
                            }
                            else if (GlobalConst.ParameteSett_N31BT.Contains(this.strPrinterName))
                            {
                                new FormSetting_N31BT(this.printer).ShowDialog();
                            }
                            else if (GlobalConst.HLP106B_SF_ParameterSetting.Contains(this.strPrinterName))
                            {
                                FormSetting_106B_SF frm = new FormSetting_106B_SF();
                                frm.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                frm.IsFactory = this.isFactory;
                                frm.SetPrinter(this.printer);
                                frm.ShowDialog();
                            }
                            else
                            {
                                // The remaining models have their protocol queried from the device
                                // first. The result is stored on the printer, so both the dialog
                                // and the checks after it use that value. Non-TCPIP ports get a
                                // read timeout of 500 here, the same value SetCurrentPrinter sets.
                                this.printer.iWhichProtocol = this.printer.QueryProtocol();
                                if (this.printer.PortType != "TCPIP")
                                {
                                    this.printer.ReadTimeout = 500;
                                }
                                if (GlobalConst.EII_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    // For StarProtocol models that report STAR_PROTOCOL, the
                                    // four-byte command ending in 0 is written before the dialog
                                    // and the one ending in 1 after it. The image and font paths
                                    // pair these same two endings with ESC and STAR. The port is
                                    // opened first when it is closed.
                                    if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (this.printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL))
                                    {
                                        if (!this.printer.IsPortOpen)
                                        {
                                            this.printer.OpenPort();
                                        }
                                        byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 0 };
                                        this.printer.WriteData(buf, 4);
                                    }
                                    BRITETO.PrinterSetting.FormSetting_MPT_EII frm = new BRITETO.PrinterSetting.FormSetting_MPT_EII(this.printer.iWhichProtocol);
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                    // The condition is evaluated again after the dialog, reading
                                    // printer.iWhichProtocol as it stands then. The closing
                                    // command is therefore sent only if the printer object still
                                    // reports STAR_PROTOCOL at that point.
                                    if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (this.printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL))
                                    {
                                        if (!this.printer.IsPortOpen)
                                        {
                                            this.printer.OpenPort();
                                        }
                                        byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 1 };
                                        this.printer.WriteData(buf, 4);
                                    }
                                }
                                else if (GlobalConst.SM_L300_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    // Same before-and-after command pair as the EII branch, this
                                    // time around the SM_L300 dialog.
                                    if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (this.printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL))
                                    {
                                        if (!this.printer.IsPortOpen)
                                        {
                                            this.printer.OpenPort();
                                        }
                                        byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 0 };
                                        this.printer.WriteData(buf, 4);
                                    }
                                    FormSetting_SM_L300 frm = new FormSetting_SM_L300(this.printer.iWhichProtocol);
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                    if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (this.printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL))
                                    {
                                        if (!this.printer.IsPortOpen)
                                        {
                                            this.printer.OpenPort();
                                        }
                                        byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 1 };
                                        this.printer.WriteData(buf, 4);
                                    }
                                }
                                else if (GlobalConst.ParameterSettingTP80AB.Contains(this.strPrinterName))
                                {
                                    // The DIP-setting dialogs for the two TP80A variants are
                                    // checked in this order, so a model in both lists gets the
                                    // TP80AB form.
                                    FormSetingDIP_TP80AB frm = new FormSetingDIP_TP80AB();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.ParameterSettingTP80A.Contains(this.strPrinterName))
                                {
                                    FormSetingDIP_TP80A frm = new FormSetingDIP_TP80A();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (this.strPrinterName.Contains("SMP-M250,"))
                                {
                                    FormSetting_M240 frm = new FormSetting_M240();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (this.strPrinterName.Contains("MPD2,"))
                                {
                                    FormSetting_MPD2 frm = new FormSetting_MPD2();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (this.strPrinterName.Contains("MPT-II(BT4.0),"))
                                {
                                    FormSetting_MPT2BT4 frm = new FormSetting_MPT2BT4();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if ((this.strPrinterName.Contains("MPT-II,") || this.strPrinterName.Contains("MPT-III,")) || this.strPrinterName.Contains("M-2,"))
                                {
                                    // One dialog serves three model names; any of the three
                                    // substrings selects it.
                                    FormSetting_MPT23 frm = new FormSetting_MPT23();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (this.strPrinterName.Contains("MPTII-LV,") || this.strPrinterName.Contains("M-1,"))
                                {
                                    FormSetting_MPT2_LV frm = new FormSetting_MPT2_LV();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (this.strPrinterName.Contains("SMP-M240L,"))
                                {
                                    FormSetting_SMP_240L frm = new FormSetting_SMP_240L();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if ((this.strPrinterName.Contains("MLP2,") || this.strPrinterName.Contains("M-5,")) || this.strPrinterName.Contains("MLP58A,"))
                                {
                                    // Another shared dialog, reached by any of three model
                                    // substrings, and only when none of the earlier substring or
                                    // list checks matched.
                                    FormSetting_MLP2 frm = new FormSetting_MLP2();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.MPT8_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_MPT8 frm = new FormSetting_MPT8();
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.MPT8C_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new FormSetting_MPT8C(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.E200_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_E200 frm = new FormSetting_E200();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.FTN_ParameterSettingT220C.Contains(this.strPrinterName))
                                {
                                    FormSetting_T220C frm = new FormSetting_T220C();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.A300_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_A300 frm = new FormSetting_A300();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.BangDesi.Contains(this.strPrinterName))
                                {
                                    FormSetting_BBJ frm = new FormSetting_BBJ();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (this.printer.ModelName == "N31")
                                {
                                    // This branch compares the printer's ModelName property rather
                                    // than strPrinterName, and it is only reached when no earlier
                                    // list matched.
                                    new BRITETO.PrinterSetting.FormSetting_N31(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.DuteTrainA300S.Contains(this.strPrinterName))
                                {
                                    FormSetting_A300S frm = new FormSetting_A300S();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.JamesB.Contains(this.strPrinterName))
                                {
                                    new FormSetting_A400(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.M601_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_M601 frm = new FormSetting_M601();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.T300_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_T300 frm = new FormSetting_T300();
                                    frm.SetPrinter(this.printer);
                                    frm.IsCustomer = this.isCustomer;
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.T300PRO_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new FormSetting_T300PRO(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.LPG4_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_118_Seagull frm = new BRITETO.PrinterSetting.FormSetting_118_Seagull();
                                    frm.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                    frm.IsFactory = this.isFactory;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.KM108_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_KM108 frm = new FormSetting_KM108();
                                    // KM108, LPG4 without Ethernet, DL888C and KM218BT take
                                    // WhichProtocol from the instance property TSPL_Protocol
                                    // rather than from the static BasePrinter constant used by
                                    // other branches.
                                    frm.WhichProtocol = this.printer.TSPL_Protocol;
                                    frm.IsFactory = this.isFactory;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.HC_L388_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new FormParaSet_HC_L388(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.KM108_HasBT.Contains(this.strPrinterName))
                                {
                                    FormSetting_KM108BT frm = new FormSetting_KM108BT();
                                    frm.IsFactory = this.isFactory;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.LPG4_NoEthernet_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_LPG4NoNet frm = new FormSetting_LPG4NoNet();
                                    frm.WhichProtocol = this.printer.TSPL_Protocol;
                                    frm.IsFactory = this.isFactory;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.R42_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_R42_Seagull frm = new FormSetting_R42_Seagull();
                                    frm.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.R42P_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_R42P(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.N41_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_N41 frm = new FormSetting_N41();
                                    frm.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.ParameteSett_Q21.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_Q21 frm = new BRITETO.PrinterSetting.FormSetting_Q21();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.ParameteSett_EW300B.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_EW300B(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.D21_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_D21 frm = new BRITETO.PrinterSetting.FormSetting_D21();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.D31SBuyCarden.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_D31S frm = new BRITETO.PrinterSetting.FormSetting_D31S();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.DL886_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_DL886 frm = new BRITETO.PrinterSetting.FormSetting_DL886();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.DL886W_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_DL886W frm = new BRITETO.PrinterSetting.FormSetting_DL886W();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.HD_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_HD frm = new FormSetting_HD();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.HLP106S_UE_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    FormSetting_SF106S frm = new FormSetting_SF106S();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.SM_S.Contains(this.strPrinterName))
                                {
                                    FormSetting_ShangMi frm = new FormSetting_ShangMi();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.DL_801_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_Deli_801(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.TP80BE_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_TP80BE(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.TP585_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_TP585(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.FTN_ParameterSetting_PM382_K.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_PM382_K(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.FTN_ParameterSetting_LORVITEC_i8.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_ELGIN_i8(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.Printer1400_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_Printer1400(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.DL_581_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.Settings.FormSetting_Deli_581(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.PAT_POS.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_PAT frm = new BRITETO.PrinterSetting.FormSetting_PAT();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.AnQing.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_VL frm = new BRITETO.PrinterSetting.FormSetting_VL();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.Protech_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_Protech frm = new BRITETO.PrinterSetting.FormSetting_Protech();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.DL_888CParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_DL888C frm = new BRITETO.PrinterSetting.FormSetting_DL888C();
                                    frm.WhichProtocol = this.printer.TSPL_Protocol;
                                    frm.IsFactory = this.isFactory;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.PPTII_Serial.Contains(this.strPrinterName))
                                {
                                    FormDIPSettingPPTII_A frm = new FormDIPSettingPPTII_A();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.HD5880_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_HD5880 frm = new BRITETO.PrinterSetting.FormSetting_HD5880();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.TP80_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_TP80(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.SPL900_ParaSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.Printer.FormSetting_SPL900(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.OS486_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_OS486(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.HS_B_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_PM271 frm = new BRITETO.PrinterSetting.FormSetting_PM271();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.HS_B_381_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_PM381 frm = new BRITETO.PrinterSetting.FormSetting_PM381();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.WT567_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_WT567(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.TP808i_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_TP808i(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.PT566_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_PT566(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.FJ_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    new BRITETO.PrinterSetting.FormSetting_FJ(this.printer).ShowDialog();
                                }
                                else if (GlobalConst.IsbtnMPT725ParaSet.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_MPT725 frm = new BRITETO.PrinterSetting.FormSetting_MPT725();
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.KM218BT_ParameterSetting.Contains(this.strPrinterName))
                                {
                                    BRITETO.PrinterSetting.FormSetting_KM218BT frm = new BRITETO.PrinterSetting.FormSetting_KM218BT();
                                    frm.WhichProtocol = this.printer.TSPL_Protocol;
                                    frm.IsCustomer = this.isCustomer;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    // Fallback for every other model. The queried protocol goes
                                    // in, and whatever the dialog's WhichProtocol holds on close
                                    // is written back to the printer. A protocol chosen there
                                    // therefore persists for later actions until the printer is
                                    // rebuilt.
                                    FormSetting_Seagull frm = new FormSetting_Seagull();
                                    frm.WhichProtocol = this.printer.iWhichProtocol;
                                    frm.SetPrinter(this.printer);
                                    frm.ShowDialog();
                                    this.printer.iWhichProtocol = frm.WhichProtocol;
                                }
                            }
                        }
                        else
                        {
                            // All remaining actions query the protocol first; each branch below
                            // decides from this fresh value whether it can run.
                            this.printer.iWhichProtocol = this.printer.QueryProtocol();
                            // The complex text test opens FormPrintTextTest with the queried
                            // protocol and the current printer.
                            if (sender == this.btnComplexTest)
                            {
                                Program.isBRITETOPrinterTest = false;
                                if (Program.isBRITETOPrinterTest)
                                {
                                    FormPrintTextTest text = new FormPrintTextTest { WhichProtocol = this.printer.iWhichProtocol };
                                    text.SetPrinter(this.printer);
                                    text.ShowDialog();
                                }
                                else
                                {
                                    FormPrintTextTest text2 = new FormPrintTextTest { WhichProtocol = this.printer.iWhichProtocol };
                                    text2.SetPrinter(this.printer);
                                    text2.ShowDialog();
                                }
                            }
                            else if (sender == this.btnManageImage)
                            {
                                // Image management needs a bidirectional port and refuses TSPL
                                // printers. The checks run in that order, so a TSPL printer on a
                                // one-way port gets the port message.
                                if (!this.isSupportBidi)
                                {
                                    MessageBox.Show(MyResources.JustSupportComPort);
                                }
                                else if (this.printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                                {
                                    MessageBox.Show(MyResources.NoTSPLFunction);
                                }
                                else
                                {
                                    // oldProtocol keeps the queried value so the step after the
                                    // dialog can tell whether a switch was made. For StarProtocol
                                    // models on ESC, the printer is switched to STAR with the
                                    // command ending in 1, then back to ESC with the command
                                    // ending in 0. Queried ESC means STAR during the dialog and
                                    // ESC after; queried STAR means no command either side.
                                    int oldProtocol = this.printer.iWhichProtocol;
                                    if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (this.printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL))
                                    {
                                        if (!this.printer.IsPortOpen)
                                        {
                                            this.printer.OpenPort();
                                        }
                                        this.printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                        byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 1 };
                                        this.printer.WriteData(buf, 4);
                                    }
                                    BRITETO.Printer.Settings.FormDownloadImages images = new BRITETO.Printer.Settings.FormDownloadImages(this.printer, false, this.printer.iWhichProtocol);
                                    images.ShowDialog();
                                    if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (oldProtocol == BasePrinter.ESC_PROTOCOL))
                                    {
                                        if (!this.printer.IsPortOpen)
                                        {
                                            this.printer.OpenPort();
                                        }
                                        this.printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                        byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 0 };
                                        this.printer.WriteData(buf, 4);
                                    }
                                }
                            }
                            else if (sender == this.btnDownloadImageFMode)
                            {
                                // The second image download mode (constructor argument true) is
                                // only allowed on ESC. Otherwise the message names TSPL, or STAR
                                // for any other protocol.
                                if (this.printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)
                                {
                                    new BRITETO.Printer.Settings.FormDownloadImages(this.printer, true, this.printer.iWhichProtocol).ShowDialog();
                                }
                                else
                                {
                                    MessageBox.Show((this.printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL) ? MyResources.NoTSPLFunction : MyResources.NoSTARFunction);
                                }
                            }
                            else if (sender == this.btnFontDownload)
                            {
                                // Font download: two model lists open the port and pass a fixed
                                // mode string to FormDownloadFonts, skipping the bidi and protocol
                                // checks. The YivMox2 list also sets GlobalConst.Idlft first.
                                if (GlobalConst.IsGDS.Contains(this.strPrinterName))
                                {
                                    if (this.printer != null)
                                    {
                                        this.printer.OpenPort();
                                    }
                                    new BRITETO.Printer.Settings.FormDownloadFonts(this.printer, "DownloadGDSFont").ShowDialog();
                                }
                                else if (GlobalConst.YivMox2.Contains(this.strPrinterName))
                                {
                                    if (this.printer != null)
                                    {
                                        this.printer.OpenPort();
                                    }
                                    GlobalConst.Idlft = true;
                                    new BRITETO.Printer.Settings.FormDownloadFonts(this.printer, "ghtybn").ShowDialog();
                                }
                                else if (((this.printer.PortType == "COM") && GlobalConst.COMDownloadFontOnly115200.Contains(this.strPrinterName)) && !this.ucPrinterListWithConfigure1.lstPrinter.Text.Contains("115200"))
                                {
                                    MessageBox.Show(MyResources.Set115200);
                                }
                                else if (!this.isSupportBidi)
                                {
                                    MessageBox.Show(MyResources.JustSupportComPort);
                                }
                                else
                                {
                                    // Font transfers use a read timeout of 1000 on non-TCPIP
                                    // ports, double the 500 set elsewhere in this class.
                                    if (this.printer.PortType != "TCPIP")
                                    {
                                        this.printer.ReadTimeout = 1000;
                                    }
                                    // ESC and CPCL use the plain dialog. STAR printers of
                                    // StarProtocol models are switched to ESC for the dialog and
                                    // back to STAR afterward, the reverse of the image path. STAR
                                    // printers outside that list open the dialog without
                                    // switching. Any other protocol uses the overload with an
                                    // empty mode string and true.
                                    if ((this.printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL) || (this.printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL))
                                    {
                                        new BRITETO.Printer.Settings.FormDownloadFonts(this.printer).ShowDialog();
                                    }
                                    else if (this.printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                    {
                                        int oldProtocol = this.printer.iWhichProtocol;
                                        if (GlobalConst.StarProtocol.Contains(this.strPrinterName))
                                        {
                                            if (!this.printer.IsPortOpen)
                                            {
                                                this.printer.OpenPort();
                                            }
                                            this.printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                            byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 0 };
                                            this.printer.WriteData(buf, 4);
                                        }
                                        new BRITETO.Printer.Settings.FormDownloadFonts(this.printer).ShowDialog();
                                        if (GlobalConst.StarProtocol.Contains(this.strPrinterName) && (oldProtocol == BasePrinter.STAR_PROTOCOL))
                                        {
                                            if (!this.printer.IsPortOpen)
                                            {
                                                this.printer.OpenPort();
                                            }
                                            this.printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                            byte[] buf = new byte[] { 0x1b, 0x1b, 0x80, 1 };
                                            this.printer.WriteData(buf, 4);
                                        }
                                    }
                                    else
                                    {
                                        new BRITETO.Printer.Settings.FormDownloadFonts(this.printer, "", true).ShowDialog();
                                    }
                                }
                            }
                            else if (sender == this.btnCodePageSetting)
                            {
                                // Code page setup is refused only for TSPL; every other protocol
                                // opens the dialog with the queried value.
                                if (this.printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                                {
                                    MessageBox.Show(MyResources.NoTSPLFunction);
                                }
                                else
                                {
                                    FormCodeTableSetting setting = new FormCodeTableSetting();
                                    setting.SetPrinter(this.printer);
                                    setting.WhichProtocol = this.printer.iWhichProtocol;
                                    setting.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the action, including the row lookup and the protocol
                // query, ends here and is reported through the shared handler rather than
                // rethrown.
                CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // Ports stay as they are after parameter settings. Every other action closes the
                // printer port if it is open; when a raw port exists, it is closed and
                // asynchronous receiving is switched off.
                if (sender != this.btnParameterSetting)
                {
                    if ((this.printer != null) && this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                    if (this.currentPort != null)
                    {
                        if (this.currentPort.IsOpen)
                        {
                            this.currentPort.ClosePort();
                        }
                        this.currentPort.ReceiveDataAsync = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the three message strings from MyResources, whose values follow the current UI
        /// culture. Called at construction and again after a culture change.
        /// </summary>
        private void setResouresPrinter()
        {
            this.choicePrinter = MyResources.choicePrinter;
            this.choiceCom = MyResources.choiceCom;
            this.communicate = MyResources.communicate;
        }

        /// <summary>
        /// Builds a raw IPort from the list control's current settings and subscribes
        /// port_ErrorReceived to it. The receive buffer is cleared so bytes from an earlier port
        /// are not mixed in, and portChanged is cleared as SetCurrentPrinter does.
        /// </summary>
        private void SetCurrentPort()
        {
            IPortSettings psc = this.ucPrinterListWithConfigure1.GetCurrentPortSettings();
            this.currentPort = PortUtility.CreatePortObjectFromPortSettins(psc);
            this.dataReceived = null;
            this.currentPort.Error += new EventHandler(this.port_ErrorReceived);
            this.portChanged = false;
        }

        /// <summary>
        /// Runs on each selection change in the list control. It closes the old printer's port and
        /// marks the printer stale so the next action rebuilds it. It then refreshes the global
        /// model name and port type and recomputes which buttons are enabled. The old printer
        /// object itself is kept until that rebuild.
        /// </summary>
        private void PrinterListChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.printer != null)
                {
                    this.printer.ClosePort();
                }
                this.portChanged = true;
                this.Act_SetModelName();
                this.Act_SetPortType();
                this.CheckButtonRightsByPrinterType();
            }
            catch (Exception ex)
            {
                CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
        }

        /// <summary>
        /// Rebuilds the printer from the list control's printer type and port settings.
        /// CheckButtonRightsByPrinterType must run before the protocol line because it recomputes
        /// strPrinterName for the current text. The default protocol is TSPL for models in
        /// TSPL_PrinterList and ESC otherwise; later actions may overwrite it with QueryProtocol.
        /// </summary>
        private void SetCurrentPrinter()
        {
            this.printer = PrinterUtility.CreatePrinterObject(this.ucPrinterListWithConfigure1.GetCurrentPrinterType());
            this.printer.SetPortsettings(this.ucPrinterListWithConfigure1.GetCurrentPortSettings());
            if (this.printer.PortType != "TCPIP")
            {
                this.printer.ReadTimeout = 500;
            }
            // Connection test is disabled for models in NIsHaveConnectTestPrinterList. This lookup
            // uses the bare first field, without the comma wrapping that strPrinterName has.
            this.ucPrinterListWithConfigure1.btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim());
            this.CheckButtonRightsByPrinterType();
            this.printer.iWhichProtocol = GlobalConst.TSPL_PrinterList.Contains(this.strPrinterName) ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL;
            this.portChanged = false;
        }

        /// <summary>
        /// Marshals the port callback to the UI thread with Control.Invoke on btnQuit, so
        /// DataReceivedAction updates dataReceived there. Invoke blocks the caller until the
        /// delegate has run.
        /// </summary>
        private void printerDataReceived(BRITETO.EntLib.Ports.DataReceivedEventArgs args)
        {
            this.btnQuit.Invoke(new MethodInvoker(delegate {
                this.DataReceivedAction(args.BytesReceived);
            }));
        }

        /// <summary>
        /// Appends incoming bytes to dataReceived. If the event carried no bytes, it reads from
        /// currentPort into a 16-byte buffer and uses the first len bytes, where len comes from the
        /// first read. With an existing buffer, a new array is allocated and both parts are copied.
        /// For example, 3 stored bytes plus 2 new ones give a 5-byte buffer with the new bytes at
        /// indices 3 and 4. currentPort must be non-null, since it is read before data is checked.
        /// </summary>
        private void DataReceivedAction(byte[] data)
        {
            byte[] tempBuff = new byte[0x10];
            int len = this.currentPort.ReadData(tempBuff, 0, 0x10);
            if ((data == null) || (data.Length == 0))
            {
                this.currentPort.ReadData(tempBuff, 0, 0x10);
                data = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    data[i] = tempBuff[i];
                }
            }
            if (this.dataReceived != null)
            {
                byte[] temp = new byte[this.dataReceived.Length + data.Length];
                for (int i = 0; i < this.dataReceived.Length; i++)
                {
                    temp[i] = this.dataReceived[i];
                }
                for (int i = 0; i < data.Length; i++)
                {
                    temp[this.dataReceived.Length + i] = data[i];
                }
                this.dataReceived = temp;
            }
            else
            {
                this.dataReceived = data;
            }
        }

        /// <summary>
        /// Same UI-thread marshalling as printerDataReceived, used for the port's Error event.
        /// </summary>
        private void port_ErrorReceived(object sender, EventArgs e)
        {
            this.btnQuit.Invoke(new MethodInvoker(delegate {
                this.portErrorAction(e);
            }));
        }

        /// <summary>
        /// Reports a port error as a FailAction through the shared handler. The text is the
        /// localized communicate string followed by the event args' ToString output; the wrapped
        /// Exception carries no message of its own.
        /// </summary>
        private void portErrorAction(EventArgs e)
        {
            CurrentError.ExceptionHandler.ProcessException(this, new ExceptionData(new Exception(), this.communicate + e.ToString(), ExceptionAction.FailAction));
        }

        /// <summary>
        /// Closing through Quit leaves Program.isRun at the false the constructor set.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Switches both the formatting and UI culture of the current thread and records the name
        /// in GlobalConst.CurCulture. It then reloads the message strings and closes the form with
        /// Program.isRun true. Control texts applied from resources in InitializeComponent are not
        /// applied again here; Refresh only repaints before the close.
        /// </summary>
        private void CurrentCulture(string culture)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            GlobalConst.CurCulture = culture;
            this.setResouresPrinter();
            this.Refresh();
            Program.isRun = true;
            base.Close();
        }

        /// <summary>
        /// Each language item passes a fixed culture name: en-US, zh-CN, zh-TW, pt-BR and es-VE
        /// across the five handlers.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CurrentCulture("en-US");
        }

        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CurrentCulture("zh-CN");
        }

        private void chinesehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CurrentCulture("zh-TW");
        }

        private void PortugueseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CurrentCulture("pt-BR");
        }

        private void SpaishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CurrentCulture("es-VE");
        }

        /// <summary>
        /// Chooses the culture from the button caption. A caption containing the first tested
        /// character selects zh-TW, one containing "English" selects en-US, and anything else,
        /// including an empty caption, falls to zh-CN.
        /// </summary>
        private void btnChangeLange_Click(object sender, EventArgs e)
        {
            string culture;
            if (this.btnChangeLange.Text.Contains("繁"))
            {
                culture = "zh-TW";
            }
            else if (this.btnChangeLange.Text.Contains("English"))
            {
                culture = "en-US";
            }
            else
            {
                culture = "zh-CN";
            }
            this.CurrentCulture(culture);
        }

        /// <summary>
        /// Opens help non-modally with the current UI culture name, e.g. "zh-CN"; each click
        /// creates a new window.
        /// </summary>
        private void helpDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strLanguage = Thread.CurrentThread.CurrentUICulture.Name;
            FormPrinterTestHelp help = new FormPrinterTestHelp(strLanguage);
            help.Show();
        }

        /// <summary>
        /// About is also non-modal, so each click opens a further window.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPrinterTestAbout about = new FormPrinterTestAbout();
            about.Show();
        }

        /// <summary>
        /// Derives role flags from Program.ProgramType by exact string match. A value with other
        /// casing, such as "-factory", sets none of them and also leaves isCustomer false.
        /// GlobalConst.IsFactory and IsDQA are written here before CheckButtonRightsByPrinterType
        /// reads IsFactory. CurCulture is filled from the thread only while it is still empty, so a
        /// culture chosen earlier is kept.
        /// </summary>
        private void FormFunctionTest_Load(object sender, EventArgs e)
        {
            GlobalConst.IsFactory = Program.ProgramType == "-Factory";
            GlobalConst.IsDQA = Program.ProgramType == "-DQA";
            this.isFactory = GlobalConst.IsFactory;
            this.isDQA = GlobalConst.IsDQA;
            this.isDealer = Program.ProgramType == "-Dealer";
            this.isRAD = Program.ProgramType == "-RAD";
            this.isTechnical = Program.ProgramType == "-Technical";
            this.isCustomer = Program.ProgramType == "";
            if (GlobalConst.CurCulture == "")
            {
                GlobalConst.CurCulture = Thread.CurrentThread.CurrentCulture.Name;
            }
            this.Act_SetModelName();
            this.CheckButtonRightsByPrinterType();
            this.ucPrinterListWithConfigure1.btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim());
            // Every running process is scanned. Each one matching either server name is killed and
            // the matching flag is set, so FormClosed knows which server to restart; several
            // instances of the same name are all killed.
            Process[] process = Process.GetProcesses();
            foreach (Process p in process)
            {
                if (p.ProcessName == "DALNERIXServer")
                {
                    this._IsDALNERIX = true;
                    p.Kill();
                }
                if (p.ProcessName == "KMServer")
                {
                    this._IsKM = true;
                    p.Kill();
                }
            }
            // Debug builds run the post-start test and setup warning from GlobalDalnerixVar once
            // the form has loaded.
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalDalnerixVar.DoTestAfterMainFormOk();
                GlobalDalnerixVar.ShowSetupWarn();
            }
            this.testToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Recomputes strPrinterName and the Enabled state of every function button from the list
        /// text, the printer object and GlobalConst model lists. The list text is split on '|':
        /// field 0 is the model and field 1 the port type, and field 1 is read only when the text
        /// is non-blank. For example, "TP80 | COM | ..." gives ",TP80," and PortType "COM".
        /// Firmware update is decided in stages through IsTempOK; the other buttons are set
        /// independently.
        /// </summary>
        private void CheckButtonRightsByPrinterType()
        {
            bool IsTempOK = false;
            string DFUType = "";
            // An empty list text gives ",,", which the lookups below then test as a name.
            this.strPrinterName = "," + this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim() + ",";
            string PortType = "";
            if (this.ucPrinterListWithConfigure1.lstPrinter.Text.Trim().Length > 0)
            {
                PortType = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[1].Trim();
            }
            // CanCheckConnected is only updated once a printer object exists. It is true unless
            // the model is in the no-connect-test list; bidi support or PPTII_Serial membership
            // make it true again.
            if (this.printer != null)
            {
                this.ucPrinterListWithConfigure1.CanCheckConnected = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(this.strPrinterName) || (this.printer.SupportBidi || GlobalConst.PPTII_Serial.Contains(this.strPrinterName));
            }
            // IsTempOK records that firmware update was already settled by the DFU-file check, so
            // the later block leaves btnFWUpdate alone.
            IsTempOK = false;
            if (!IsTempOK)
            {
                //查找打印机对应固件是Dfu文件的话，则启用固件更新按钮
                if (GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName), GlobalConstVar.CFTNNo_DFU_Type1_DfuFile, ref DFUType) && GlobalConst.DFU_Command.Contains(this.strPrinterName))
                {
                    // Only USB enables the button in this stage; a DFU-file model on COM falls
                    // through to the list-based rules below.
                    if (PortType == "USB")
                    {
                        this.btnFWUpdate.Enabled = true;
                        IsTempOK = true;
                    }
                }
            }
            if (!IsTempOK)
            {
                // COM connections of NotUpdateByCom models are disabled outright. Otherwise,
                // YModem models are enabled only on their matching port: USB for DFU_YModemUSB,
                // COM for DFU_YModemCOM. All other models are enabled unless listed in NIsbtnDFU,
                // and with an empty list text only the NIsbtnDFU rule applies.
                if ((PortType == "COM") && GlobalConst.NotUpdateByCom.Contains(this.strPrinterName))
                {
                    this.btnFWUpdate.Enabled = false;
                }
                else
                {
                    if (this.ucPrinterListWithConfigure1.lstPrinter.Text != "")
                    {
                        if (!GlobalConst.DFU_YModemCOM.Contains(this.strPrinterName) && !GlobalConst.DFU_YModemUSB.Contains(this.strPrinterName))
                        {
                            this.btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(this.strPrinterName);
                        }
                        else
                        {
                            this.btnFWUpdate.Enabled = ((PortType == "USB") && GlobalConst.DFU_YModemUSB.Contains(this.strPrinterName)) || ((PortType == "COM") && GlobalConst.DFU_YModemCOM.Contains(this.strPrinterName));
                        }
                    }
                    else
                    {
                        this.btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(this.strPrinterName);
                    }
                }
            }
            // The image, F-mode image, font and code-page buttons are enabled unless their
            // exclusion lists name the model. Font download is also blocked on COM for
            // IsbtnFontDownload_COMNot models. In factory mode, a disabled font or F-mode image
            // button is re-enabled for models in its WhenIsFactory list.
            this.btnManageImage.Enabled = !GlobalConst.NIsbtnManageImage.Contains(this.strPrinterName);
            this.btnFontDownload.Enabled = !GlobalConst.NIsbtnFontDownload.Contains(this.strPrinterName) && ((PortType != "COM") || !GlobalConst.IsbtnFontDownload_COMNot.Contains(this.strPrinterName));
            if (!this.btnFontDownload.Enabled && GlobalConst.IsFactory)
            {
                this.btnFontDownload.Enabled = GlobalConst.IsbtnFontDownloadWhenIsFactory.Contains(this.strPrinterName);
            }
            this.btnDownloadImageFMode.Enabled = !GlobalConst.NIsbtnDownloadImageFMode.Contains(this.strPrinterName);
            if (GlobalConst.IsFactory && !this.btnDownloadImageFMode.Enabled)
            {
                this.btnDownloadImageFMode.Enabled = GlobalConst.IsbtnDownloadImageFModeWhenIsFactory.Contains(this.strPrinterName);
            }
            this.btnCodePageSetting.Enabled = !GlobalConst.NIsbtnCodePageSetting.Contains(this.strPrinterName);
            // Parameter settings works the other way: only models in IsbtnParameterSetting get the
            // button.
            this.btnParameterSetting.Enabled = GlobalConst.IsbtnParameterSetting.Contains(this.strPrinterName);
            this.btnAdvancedSettings.Enabled = this.IsAdvancedSettings();
            this.btnPrinterTest.Enabled = !GlobalConst.NoAnyTest.Contains(this.strPrinterName);
            // NoAnySet can only turn advanced settings off after IsAdvancedSettings has turned it
            // on; NoAnyTest governs the printer test button separately.
            if (this.btnAdvancedSettings.Enabled)
            {
                this.btnAdvancedSettings.Enabled = !GlobalConst.NoAnySet.Contains(this.strPrinterName);
            }
        }

        /// <summary>
        /// Returns true if any one of its conditions holds. No condition resets the flag, so their
        /// order does not change the result. Each condition pairs a model list, either opt-in or
        /// excluded with !, with an optional program-type requirement. The unconditional check for
        /// "-Factory", "-RAD" or "-DQA" makes the result true for those three types whatever the
        /// model. For "-Technical", "-Dealer" and customers, the lists decide.
        /// </summary>
        private bool IsAdvancedSettings()
        {
            bool flag = false;
            // Hardware info counts for factory, RAD, technical and DQA program types unless the
            // model is in NIsbtnHardwareInfo.
            if (!GlobalConst.NIsbtnHardwareInfo.Contains(this.strPrinterName) && ((((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-Technical")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetingAD.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnRFID.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSellPrint.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnLabelStyleSetting.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnDIPSetting.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetPaperWidth.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnEthernetSetting.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnStartLearn.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnCLSLearnFlag.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnMaintenanceCounter.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnDownloadWebPage.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (!GlobalConst.NIsButtonIDSN.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            // Dealers get advanced settings for any model not in NIsbtnIDSN.
            if (!GlobalConst.NIsbtnIDSN.Contains(this.strPrinterName) && (Program.ProgramType == "-Dealer"))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnUSBSetting.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnTempletManage.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnFactorySetting_NoFact.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (!GlobalConst.IsbtnFactorySetting.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (!GlobalConst.BoardDesi.Contains(this.strPrinterName) && ((Program.ProgramType == "-Factory") || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnBlackMarkSetting.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetManufactureID.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetSecretKey.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetManufactureDate.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnU.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnStandby.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnPrintBTName.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnChangeTO.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnDLDefaultPrint.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnDLEV.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnGeneralDL.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnMPT725ParaSet.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetTPBT.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetArabic.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetEthernetMAC.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnHeadLength.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetPrintDirection.Contains(this.strPrinterName))
            {
                flag = true;
            }
            // This check alone settles the result for factory, RAD and DQA program types.
            if ((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD") || (Program.ProgramType == "-DQA"))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnDFUByBT.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetLineDot.Contains(this.strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetBTFunction.Contains(this.strPrinterName) && (((Program.ProgramType == "-Factory") || (Program.ProgramType == "-RAD")) || (Program.ProgramType == "-DQA")))
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Firmware update has its own handler because its dispatch and cleanup differ from Do.
        /// Models in IsbtnWriteMachineCode first get a yes/no prompt built from two resource lines,
        /// and No returns before any port work. The printer is then rebuilt when stale and pending
        /// input is flushed. After that, the first matching model list picks the update method.
        /// </summary>
        private void btnFWUpdate_Click(object sender, EventArgs e)
        {
            if (GlobalConst.IsbtnWriteMachineCode.Contains(this.strPrinterName) && (MessageBox.Show(MyResources.ms1 + Environment.NewLine + MyResources.ms2, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
            {
                return;
            }
            else
            {
                try
                {
                    byte[] buf = null;
                    if (this.portChanged)
                    {
                        this.SetCurrentPrinter();
                    }
                    if (this.printer != null)
                    {
                        this.printer.ReadOldData();
                    }
                    // YModem over USB uses the update dialog with file type "eicgh8c" for
                    // YivDFUMox2 models and "YMode" otherwise.
                    if (GlobalConst.DFU_YModemUSB.Contains(this.strPrinterName) && (this.printer.PortType == "USB"))
                    {
                        BRITETO.Printer.Settings.FormDFUUpdata updata = new BRITETO.Printer.Settings.FormDFUUpdata(this.printer);
                        if (GlobalConst.YivDFUMox2.Contains(this.strPrinterName))
                        {
                            updata.FileType = "eicgh8c";
                        }
                        else
                        {
                            updata.FileType = "YMode";
                        }
                        updata.ShowDialog();
                    }
                    else if (GlobalConst.DFU_YModemCOM.Contains(this.strPrinterName) && (this.printer.PortType == "COM"))
                    {
                        BRITETO.Printer.Settings.FormDFUByYModem modem = new BRITETO.Printer.Settings.FormDFUByYModem();
                        modem.SetPrinter(this.printer);
                        // Field 2 of the list text is the serial settings string: in "M | COM |
                        // settings" it is "settings". A text with fewer than three fields throws
                        // here, and the catch block handles it.
                        modem.ComSetting = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[2].Trim();
                        modem.ShowDialog();
                    }
                    else if (GlobalConst.IsbtnGeneralDL.Contains(this.strPrinterName))
                    {
                        // The port is put back to its earlier state: it is opened only if it was
                        // closed, and in that case closed after the dialog; the finally block
                        // still calls ClosePort afterward.
                        bool IsOriginallyOpen = this.printer.IsPortOpen;
                        if (!IsOriginallyOpen)
                        {
                            this.printer.OpenPort();
                        }
                        BRITETO.Printer.Settings.FormGDL gdl = new BRITETO.Printer.Settings.FormGDL(this.printer);
                        gdl.ShowDialog();
                        if (!IsOriginallyOpen && this.printer.IsPortOpen)
                        {
                            this.printer.ClosePort();
                        }
                    }
                    else if (GlobalConst.DFU_HT100Mode.Contains(this.strPrinterName))
                    {
                        this.printer.OpenPort();
                        BRITETO.Printer.Settings.FormDownloadFonts fonts = new BRITETO.Printer.Settings.FormDownloadFonts(this.printer, "HeadFile");
                        fonts.ShowDialog();
                    }
                    else if (GlobalConst.DFU_MPT725.Contains(this.strPrinterName) && (this.printer.PortType == "COM"))
                    {
                        // These YModem dialogs receive only the serial settings string, while the
                        // DFU_YModemCOM branch also passes the printer through SetPrinter.
                        BRITETO.Printer.Settings.FormDFUByYModem modem = new BRITETO.Printer.Settings.FormDFUByYModem { ComSetting = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[2].Trim() };
                        modem.ShowDialog();
                    }
                    else if (GlobalConst.DFU_YModem.Contains(this.strPrinterName))
                    {
                        BRITETO.Printer.Settings.FormDFUByYModem modem = new BRITETO.Printer.Settings.FormDFUByYModem { ComSetting = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[2].Trim() };
                        modem.ShowDialog();
                    }
                    else if (GlobalConst.DFU_Command_NoCall.Contains(this.strPrinterName))
                    {
                        // Writes a fixed four-byte command directly without a dialog; the port
                        // opened here is closed by the finally block.
                        buf = new byte[] { 0x1d, 0x75, 0x55, 0xaa };
                        this.printer.OpenPort();
                        this.printer.WriteData(buf, buf.Length);
                    }
                    else if (GlobalConst.DFU_Command.Contains(this.strPrinterName))
                    {
                        new FormDFU(this.printer).ShowDialog();
                    }
                    else if (GlobalConst.PPTII_Serial.Contains(this.strPrinterName) && (this.printer.PortType == "LPT"))
                    {
                        BRITETO.Printer.Settings.FormDFUUpdata updata = new BRITETO.Printer.Settings.FormDFUUpdata(this.printer);
                        updata.ShowDialog();
                    }
                    else if (GlobalConst.UpdateFirmwareDfuBin.Contains(this.strPrinterName))
                    {
                        // The update method is read from the printer's stored parameter. "BIN" in
                        // any letter case selects the bin-file dialog; any other value selects the
                        // DFU dialog.
                        PrinterGDS gds = new PrinterGDS(this.printer);
                        string BinDL = gds.GetVal(PrinterGDS.PARA_update_method);
                        if (BinDL.ToUpper() == "BIN")
                        {
                            new BRITETO.Printer.Settings.FormDFUUpdata(this.printer) { FileType = "Update_Bin" }.ShowDialog();
                        }
                        else
                        {
                            new FormDFU(this.printer).ShowDialog();
                        }
                    }
                    else if (GlobalConst.UpdateFirmwareBin.Contains(this.strPrinterName))
                    {
                        new BRITETO.Printer.Settings.FormDFUUpdata(this.printer) { FileType = "Update_Bin" }.ShowDialog();
                    }
                    else
                    {
                        // Unlisted models wait 500 ms and then open the DFU dialog with bSendCMD
                        // false.
                        Thread.Sleep(500);
                        new FormDFU(this.printer) { bSendCMD = false }.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    // On failure, TP_Serial models that are not in DFU_YModemUSB fall back to the
                    // DFU dialog with bSendCMD false instead of a message; every other model shows
                    // the exception message.
                    if (GlobalConst.DFU_YModemUSB.Contains(this.strPrinterName))
                    {
                        MessageBox.Show(ex.Message);
                    }
                    else if (GlobalConst.TP_Serial.Contains(this.strPrinterName))
                    {
                        new FormDFU(this.printer) { bSendCMD = false }.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                finally
                {
                    // Closes the printer port on every path through the try block. The early
                    // return for a declined prompt happens before the try, so it never reaches
                    // this line.
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Rebuilds the printer when stale, opens its port and shows the update dialog with file
        /// type "YMode"; the button is hidden by the constructor, and this handler does not close
        /// the port.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.portChanged)
            {
                this.SetCurrentPrinter();
            }
            if (this.printer != null)
            {
                this.printer.OpenPort();
            }
            BRITETO.Printer.Settings.FormDFUUpdata updata = new BRITETO.Printer.Settings.FormDFUUpdata(this.printer);
            updata.FileType = "YMode";
            updata.ShowDialog();
        }

        /// <summary>
        /// Restarts the servers killed in Load. Each server's executable path is read from a value
        /// under the machine-wide Run key, and a missing value yields "", which File.Exists
        /// rejects. ShellExecute runs the "Open" verb on the server name with the executable's
        /// folder as working directory. The show command 0 is the Win32 hidden-window value.
        /// </summary>
        private void FormFunctionTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._IsDALNERIX || this._IsKM)
            {
                RegistryKey hk = Registry.LocalMachine;
                RegistryKey run = hk.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                if (run != null)
                {
                    if (this._IsDALNERIX)
                    {
                        string strhpprtPath = run.GetValue("HPRTYDYZSServer", "").ToString();
                        if (File.Exists(strhpprtPath))
                        {
                            // The working directory is the stored path's folder plus a trailing
                            // backslash, e.g. a\b\s.exe gives a\b\.
                            strhpprtPath = Path.GetDirectoryName(strhpprtPath) + @"\";
                            ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("DALNERIXServer"), new StringBuilder(""), new StringBuilder(strhpprtPath), 0);
                        }
                    }
                    if (this._IsKM)
                    {
                        string strkmPath = run.GetValue("KMCustomerServer", "").ToString();
                        if (File.Exists(strkmPath))
                        {
                            strkmPath = Path.GetDirectoryName(strkmPath) + @"\";
                            ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("KMServer"), new StringBuilder(""), new StringBuilder(strkmPath), 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Win32 ShellExecute with string arguments marshalled from StringBuilder; per Win32, a
        /// return value above 32 means the launch succeeded.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint="ShellExecute")]
        public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int FsShowCmd);
        /// <summary>
        /// Publishes the first '|' field, trimmed and without comma wrapping, as
        /// GlobalDalnerixVar.ModelName, and lets SetParaByPrintModelName derive its settings from
        /// it. Called on load and on each selection change.
        /// </summary>
        private void Act_SetModelName()
        {
            GlobalDalnerixVar.ModelName = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim();
            GlobalDalnerixVar.SetParaByPrintModelName(GlobalDalnerixVar.ModelName);
        }

        /// <summary>
        /// Maps field 1 of the list text to the USB or COM constant. Any other value, or an empty
        /// list text, stores "".
        /// </summary>
        private void Act_SetPortType()
        {
            string strPortType = "";
            if (this.ucPrinterListWithConfigure1.lstPrinter.Text.Trim().Length > 0)
            {
                strPortType = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[1].Trim();
            }
            if (strPortType == GlobalConstVar.PortTypeUSB)
            {
                GlobalDalnerixVar.PortType = GlobalConstVar.PortTypeUSB;
            }
            else if (strPortType == GlobalConstVar.PortTypeCOM)
            {
                GlobalDalnerixVar.PortType = GlobalConstVar.PortTypeCOM;
            }
            else
            {
                GlobalDalnerixVar.PortType = "";
            }
        }

        /// <summary>
        /// Disposes the designer container, which also owns comYModem because it was constructed
        /// with components, and then runs the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: control texts, positions and sizes come from the form's resources
        /// through ApplyResources, so they follow the UI culture at construction. Every function
        /// button placed in groupBox1 is wired to Do. Firmware update, quit, the language button
        /// and button1 have their own handlers, and Load and FormClosed are hooked at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFunctionTest));
            this.btnQuit = new Button();
            this.menuStrip1 = new MenuStrip();
            this.choiceToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.chineseToolStripMenuItem = new ToolStripMenuItem();
            this.chinesehToolStripMenuItem = new ToolStripMenuItem();
            this.PortugueseToolStripMenuItem = new ToolStripMenuItem();
            this.SpaishToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.helpDocumentationToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.btnFontDownload = new Button();
            this.btnDownloadImageFMode = new Button();
            this.btnCodePageSetting = new Button();
            this.btnManageImage = new Button();
            this.btnFWUpdate = new Button();
            this.btnPrinterTest = new Button();
            this.btnAdvancedSettings = new Button();
            this.groupBox1 = new GroupBox();
            this.btnComplexTest = new Button();
            this.btnParameterSetting = new Button();
            this.btnChangeLange = new Button();
            this.comYModem = new SerialPort(this.components);
            this.button1 = new Button();
            this.ucPrinterListWithConfigure1 = new ucPrinterListWithConfigure();
            this.testToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new EventHandler(this.btnQuit_Click);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.choiceToolStripMenuItem, this.helpToolStripMenuItem });
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.choiceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.englishToolStripMenuItem, this.chineseToolStripMenuItem, this.chinesehToolStripMenuItem, this.PortugueseToolStripMenuItem, this.SpaishToolStripMenuItem });
            this.choiceToolStripMenuItem.Name = "choiceToolStripMenuItem";
            resources.ApplyResources(this.choiceToolStripMenuItem, "choiceToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new EventHandler(this.englishToolStripMenuItem_Click);
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Click += new EventHandler(this.chineseToolStripMenuItem_Click);
            this.chinesehToolStripMenuItem.Name = "chinesehToolStripMenuItem";
            resources.ApplyResources(this.chinesehToolStripMenuItem, "chinesehToolStripMenuItem");
            this.chinesehToolStripMenuItem.Click += new EventHandler(this.chinesehToolStripMenuItem_Click);
            this.PortugueseToolStripMenuItem.Name = "PortugueseToolStripMenuItem";
            resources.ApplyResources(this.PortugueseToolStripMenuItem, "PortugueseToolStripMenuItem");
            this.PortugueseToolStripMenuItem.Click += new EventHandler(this.PortugueseToolStripMenuItem_Click);
            this.SpaishToolStripMenuItem.Name = "SpaishToolStripMenuItem";
            resources.ApplyResources(this.SpaishToolStripMenuItem, "SpaishToolStripMenuItem");
            this.SpaishToolStripMenuItem.Click += new EventHandler(this.SpaishToolStripMenuItem_Click);
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.helpDocumentationToolStripMenuItem, this.aboutToolStripMenuItem, this.testToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Name = "helpDocumentationToolStripMenuItem";
            resources.ApplyResources(this.helpDocumentationToolStripMenuItem, "helpDocumentationToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Click += new EventHandler(this.helpDocumentationToolStripMenuItem_Click);
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            resources.ApplyResources(this.btnFontDownload, "btnFontDownload");
            this.btnFontDownload.Name = "btnFontDownload";
            this.btnFontDownload.UseVisualStyleBackColor = true;
            this.btnFontDownload.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnDownloadImageFMode, "btnDownloadImageFMode");
            this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
            this.btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnDownloadImageFMode.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnCodePageSetting, "btnCodePageSetting");
            this.btnCodePageSetting.Name = "btnCodePageSetting";
            this.btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnCodePageSetting.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnManageImage, "btnManageImage");
            this.btnManageImage.Name = "btnManageImage";
            this.btnManageImage.UseVisualStyleBackColor = true;
            this.btnManageImage.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnFWUpdate, "btnFWUpdate");
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            this.btnFWUpdate.Click += new EventHandler(this.btnFWUpdate_Click);
            resources.ApplyResources(this.btnPrinterTest, "btnPrinterTest");
            this.btnPrinterTest.Name = "btnPrinterTest";
            this.btnPrinterTest.UseVisualStyleBackColor = true;
            this.btnPrinterTest.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnAdvancedSettings, "btnAdvancedSettings");
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Click += new EventHandler(this.Do);
            this.groupBox1.Controls.Add(this.btnCodePageSetting);
            this.groupBox1.Controls.Add(this.btnManageImage);
            this.groupBox1.Controls.Add(this.btnFontDownload);
            this.groupBox1.Controls.Add(this.btnDownloadImageFMode);
            this.groupBox1.Controls.Add(this.btnPrinterTest);
            this.groupBox1.Controls.Add(this.btnAdvancedSettings);
            this.groupBox1.Controls.Add(this.btnComplexTest);
            this.groupBox1.Controls.Add(this.btnParameterSetting);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.btnComplexTest, "btnComplexTest");
            this.btnComplexTest.Name = "btnComplexTest";
            this.btnComplexTest.UseVisualStyleBackColor = true;
            this.btnComplexTest.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnParameterSetting, "btnParameterSetting");
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnParameterSetting.Click += new EventHandler(this.Do);
            resources.ApplyResources(this.btnChangeLange, "btnChangeLange");
            this.btnChangeLange.Name = "btnChangeLange";
            this.btnChangeLange.UseVisualStyleBackColor = true;
            this.btnChangeLange.Click += new EventHandler(this.btnChangeLange_Click);
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(button1_Click);
            resources.ApplyResources(this.ucPrinterListWithConfigure1, "ucPrinterListWithConfigure1");
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnChangeLange);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFWUpdate);
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            base.MaximizeBox = false;
            base.Name = "FormFunctionTest";
            base.FormClosed += new FormClosedEventHandler(this.FormFunctionTest_FormClosed);
            base.Load += new EventHandler(this.FormFunctionTest_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
