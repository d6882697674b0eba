/*
 * Shows a printer's status as text: a button, also pressed when the form loads, sends a status
 * query over the port and turns the reply bits into lines in the text box. The model name picks
 * one of three model-specific queries, tried in order, and the first match returns. Any other
 * model falls back to the protocol in WhichProtocol: ESC runs three one-byte queries that each
 * append, STAR reads nine bytes and TSPL reads one. SetPrinter must be called before the form is
 * shown, because every query uses the printer and the GDS helper it sets. The port is opened for
 * each read and closed again afterwards.
 */
using BRITETO.Printer;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.Windows;

namespace JalnoTra {
  /// <summary>
  /// 打印机状态
  /// </summary>
  public class FormPrinterStatus : Form {
    /// <summary>
    /// 打印命令 -- ESC
    /// </summary>
    private const int ESC_PROTOCOL = 0;

    /// <summary>
    /// 打印命令 -- TSPL
    /// </summary>
    private const int TSPL_PROTOCOL = 1;

    /// <summary>
    /// 打印命令 -- STAR
    /// </summary>
    private const int STAR_PROTOCOL = 2;

    /// <summary>
    /// 打印机参数
    /// </summary>
    private byte[] comBine = new byte[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

    /// <summary>
    /// 状态参数
    /// </summary>
    private byte[] readPaperStatus = new byte[1];

    /// <summary>
    /// 打印协议
    /// </summary>
    public int WhichProtocol = TSPL_PROTOCOL;

    /// <summary>
    /// 打印机
    /// </summary>
    private BasePrinter printer;
    
    /// <summary>
    /// 打印机是否在使用
    /// </summary>
    private static bool thisOpened;
    
    /// <summary>
    /// 是否有纸
    /// </summary>
    private bool paperAdquate;
    
    /// <summary>
    /// 纸张尽
    /// </summary>
    private bool paperNotPresent;
    
    /// <summary>
    /// 纸张不足
    /// </summary>
    private bool paperNearEnd;
    
    /// <summary>
    /// Helper built on the current printer by SetPrinter. Only the HT HD branch reads through it,
    /// asking for a parameter rather than writing a raw command.
    /// </summary>
    private PrinterGDS P_GDS;
    
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnFreshPrinterStatus;
    private System.Windows.Forms.TextBox txtBoxPrinterStatus;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.GroupBox groupBoxPrinterStatus;

    /// <summary>
    /// 初始化界面
    /// </summary>
    public FormPrinterStatus() {
      InitializeComponent();
    }

    /// <summary>
    /// 设置端口
    /// </summary>
    /// <param name="print"></param>
    public void SetPrinter(BasePrinter print)
    {
      // Closes the previous printer's port only when thisOpened says this form opened it. The flag
      // is static, so every instance of the form shares it.
      if (printer != null && thisOpened && printer.IsPortOpen) {
        printer.ClosePort();
        thisOpened = false;
      }

      printer = print;
      // The GDS helper is rebuilt for each new printer, so it never keeps talking to the previous
      // one.
      P_GDS = new PrinterGDS(printer);
      if (!printer.IsPortOpen) {
        printer.OpenPort();
        thisOpened = true;
      }
    }

    /// <summary>
    /// "读取状态"按钮事件
    /// 
    /// 分型号读取打印机状态
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnFreshPrinterStatus_Click(object sender, EventArgs e) {
      // Every path passes through the finally below, including the early returns of the model
      // branches. So the port is closed after each refresh, even though SetPrinter left it open.
      try {
        int readLen = 0;
        txtBoxPrinterStatus.Text = "";
        if (!printer.IsPortOpen) {
          printer.OpenPort();
        }

        // MPT-III
        if (GlobalConst.MPT_III_Status.Contains("," + printer.ModelName + ",")) {
          try {
            byte[] back = new byte[1];
            byte[] data = new byte[2] { 27, 118 };   //实时状态命令
            printer.WriteData(data, data.Length);
            // The pause gives the printer time to answer before the one-byte read.
            System.Threading.Thread.Sleep(20);
            readLen = printer.ReadData(ref back, 0, back.Length);
            // A short read is reported as a receive error. Otherwise a zero byte means ready and
            // any other value means not ready.
            if (readLen != back.Length) {
              txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
            } else if (back[0] == 0) {
              txtBoxPrinterStatus.Text = MyResources.msgPR;
            } else {
              txtBoxPrinterStatus.Text = MyResources.msgPNR;
            }
          }
          catch (Exception exception) {
            MessageBox.Show(exception.Message);
          }
          // Returning skips the protocol fallback below, and the outer finally still closes the
          // port.
          return;
        }

        // MT-800
        if (GlobalConst.MT800_Serial.Contains("," + printer.ModelName + ",")) {
          try {
            byte[] back = new byte[13];
            // The same three-byte query is sent twice in one write.
            byte[] data = new byte[6] { 27, 18, 115, 27, 18, 115 };

            printer.WriteData(data, data.Length);
            System.Threading.Thread.Sleep(50);
            readLen = printer.ReadData(ref back, 0, back.Length);
            // All 13 bytes must arrive, though only bits of bytes 0 and 1 are read. For example,
            // back[0] = 0x11 gives two lines, out of paper and cover open.
            if (readLen == back.Length) {
              txtBoxPrinterStatus.Text = "";
              if ((back[0] & 0x01) > 0) {
                txtBoxPrinterStatus.Text += MyResources.noPaper + Environment.NewLine;
              }

              if ((back[0] & 0x02) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + Environment.NewLine;
              }

              if ((back[0] & 0x04) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing + Environment.NewLine;
              }

              if ((back[0] & 0x08) > 0) {
                txtBoxPrinterStatus.Text += MyResources.ERROR_LOW_VOLTAGE + Environment.NewLine;
              }

              if ((back[0] & 0x10) > 0) {
                txtBoxPrinterStatus.Text += MyResources.coverIsOpen + Environment.NewLine;
              }

              if ((back[0] & 0x20) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd + Environment.NewLine;
              }

              if ((back[0] & 0x40) > 0) {
                txtBoxPrinterStatus.Text += MyResources.ERROR_PAPER_STATE + Environment.NewLine;
              }

              if ((back[0] & 0x80) > 0) {
                txtBoxPrinterStatus.Text += MyResources.ERROR_RIBBON_AUTH + Environment.NewLine;
              }

              if ((back[1] & 0x01) > 0) {
                txtBoxPrinterStatus.Text += MyResources.BUFFER_NOT_EMPTY + Environment.NewLine;
              }

              // The normal line is added only when none of the flags above added any text.
              if (txtBoxPrinterStatus.Text == "") {
                txtBoxPrinterStatus.Text += MyResources.IsNormal + Environment.NewLine;
              }
            }
            else {
              txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
            }
          }
          catch (Exception exception) {
            MessageBox.Show(exception.Message);
          }
          return;
        }

        // HT400HD  HT350HD
        if (GlobalConst.HTHDPrinterStatus.Contains("," + printer.ModelName + ",")) {
          try {
            byte[] back = new byte[20];
            // Reads the status parameter through the GDS helper. The flags sit in bytes 18 and 17
            // of the 20-byte reply.
            readLen = P_GDS.GetVal(PrinterGDS.PARA_printer_status, ref back, back.Length);
            if (readLen == back.Length) {
              txtBoxPrinterStatus.Text = "";

              if ((back[18] & 0x01) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + Environment.NewLine;
              }

              if ((back[18] & 0x02) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_StandBy + Environment.NewLine;
              }

              if ((back[18] & 0x04) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing + Environment.NewLine;
              }

              if ((back[18] & 0x08) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_TOF_Error + Environment.NewLine;
              }

              if ((back[18] & 0x10) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelEnd + Environment.NewLine;
              }

              if ((back[18] & 0x20) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd + Environment.NewLine;
              }

              if ((back[18] & 0x40) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelSeizing + Environment.NewLine;
              }

              if ((back[18] & 0x80) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelJumpping + Environment.NewLine;
              }

              if ((back[17] & 0x01) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelCalibrating + Environment.NewLine;
              }

              if ((back[17] & 0x02) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_CutterError + Environment.NewLine;
              }

              if ((back[17] & 0x04) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_FormError + Environment.NewLine;
              }

              if ((back[17] & 0x08) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_MemoryWriteError + Environment.NewLine;
              }

              if ((back[17] & 0x10) > 0) {
                txtBoxPrinterStatus.Text += MyResources.HT_Status_IllegalCommand + Environment.NewLine;
              }

              if ((back[17] & 0x20) > 0) {
                // This last flag adds no line break, and this branch has no normal line: with no
                // flag set, the box stays empty.
                txtBoxPrinterStatus.Text += MyResources.HT_Status_CoverOpen;
              }
            }
            else {
              txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
            }
          }
          catch (Exception exception) {
            MessageBox.Show(exception.Message);
          }
          return;
        }

        // 以上三个都不是的类型
        #region 原来的结构
        if (WhichProtocol == ESC_PROTOCOL) {   // ESC协议类型的读取状态
          // The three ESC queries run in this order and each appends to the box. The paper state
          // comes first, then the offline details, then the errors.
          selectPrinterStatusInfo();

          printerStatusAndIfOffline();

          PrinterErrorStatus();
        }
        else if (WhichProtocol == STAR_PROTOCOL) {  // STAR 协议类型的读取状态
          PrinterSTARStatus();
        }
        else {  // TSPL 协议类型的读取状态
          // Any WhichProtocol value other than ESC or STAR lands here.
          PrinterTSPLStatus();
        }
        #endregion
      }
      catch (Exception exception) {
        // Errors from opening the port or from the fallback queries are shown in a message box;
        // the model branches catch their own.
        MessageBox.Show(exception.Message);
      }
      finally {
        // The port is closed whenever it is open at the end, whichever code opened it.
        if (printer != null && printer.IsPortOpen) {
          printer.ClosePort();
        }
      }
    }

    /// <summary>
    /// 退出按钮事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e) {
      // Relies on SetPrinter having set the printer. The port is closed before the form goes away.
      printer.ClosePort();
      Close();
    }

    /// <summary>
    /// ESC类型  在线 离线 纸仓 外盖是否打开
    /// </summary>
    private void printerStatusAndIfOffline() {
      bool offline = false;
      byte[] readIsOff = new byte[1];

      // The first reply byte's 0x08 bit marks the printer offline; comBine[4] is that mask, since
      // comBine[i] is 0x80 >> i. Only when that bit is set is the second query sent.
      printer.SendSimpleCommand(Command.TransmitOnlinePrinter);
      printer.ReadData(ref readIsOff, 0, readIsOff.Length, 1, true);

      offline = (((readIsOff[0] & comBine[4]) > 0) ? true : false);
      if (offline) {
        bool feeding = false;
        bool coverOpen = false;
        bool mechanicalError = false;
        byte[] back = new byte[1];
        txtBoxPrinterStatus.Text += MyResources.printerIsOffline + "\r\n";
        // How the bits of this second reply byte are read depends on the model series.
        printer.SendSimpleCommand(Command.TransmitOnlinePrinter_R);
        printer.ReadData(ref back, 0, back.Length, 1, true);
        // Outside the PPTII_A series, bit 0x04 means the cover is open. In that series, bit 0x20
        // is read instead and reported as out of paper.
        if (!GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ",")) {
          coverOpen = (((back[0] & comBine[5]) > 0) ? true : false);
          if (coverOpen) {
            txtBoxPrinterStatus.Text += MyResources.coverIsOpen + "\r\n";
          }
        }
        else {
          coverOpen = (((back[0] & comBine[2]) > 0) ? true : false);
          if (coverOpen) {
            txtBoxPrinterStatus.Text += MyResources.noPaper + "\r\n";
          }
        }
        // In both series, 0x08 reports the feed button and 0x40 reports a printer error.
        feeding = (((back[0] & comBine[4]) > 0) ? true : false);
        if (feeding) {
          txtBoxPrinterStatus.Text += MyResources.pressedFeedButton + "\r\n";
        }

        mechanicalError = (((back[0] & comBine[1]) > 0) ? true : false);
        if (mechanicalError) {
          txtBoxPrinterStatus.Text += MyResources.printerError + "\r\n";
        }
      }
    }

    /// <summary>
    /// 打印机故障
    /// </summary>
    private void PrinterErrorStatus() {
      bool cutterError = false;
      bool unrecoverableError = false;
      bool noRecoverableError = false;
      byte[] readErrorState = new byte[1];

      // Outside the PPTII_A series, the error byte gives the cutter at 0x08, an unrecoverable
      // error at 0x20 and an overheated head at 0x80. In that series only 0x40 is read, as an
      // overheated head.
      printer.SendSimpleCommand(Command.TransmitErrorState);
      printer.ReadData(ref readErrorState, 0, readErrorState.Length, 1, true);

      if (!GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ",")) {
        cutterError = (((readErrorState[0] & comBine[4]) > 0) ? true : false);
        if (cutterError) {
          txtBoxPrinterStatus.Text += MyResources.cutterError + "\r\n";
        }

        unrecoverableError = (((readErrorState[0] & comBine[2]) > 0) ? true : false);
        if (unrecoverableError) {
          txtBoxPrinterStatus.Text += MyResources.unRecoverableError + "\r\n";
        }

        noRecoverableError = (((readErrorState[0] & comBine[0]) > 0) ? true : false);
        if (noRecoverableError) {
          txtBoxPrinterStatus.Text += MyResources.ToHot + "\r\n";
        }
      }
      else {
        noRecoverableError = (((readErrorState[0] & comBine[1]) > 0) ? true : false);
        if (noRecoverableError) {
          txtBoxPrinterStatus.Text += MyResources.ToHot + "\r\n";
        }
      }
    }

    /// <summary>
    /// 纸张状态
    /// </summary>
    private void selectPrinterStatusInfo() {
      // Reads into the shared readPaperStatus field and keeps the decoded flags in paperNearEnd
      // and paperNotPresent.
      printer.SendSimpleCommand(Command.TransmitPaperSensorState);
      printer.ReadData(ref readPaperStatus, 0, readPaperStatus.Length, 1, true);

      //Roll paper near end sensor
      if (GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ",")) {
        // In the PPTII_A series, near end is reported only when both 0x20 and 0x40 are set. Any
        // other value, including 0x40 alone, reports paper loaded.
        paperNearEnd = (((readPaperStatus[0] & comBine[2]) > 0) ? true : false);
        paperNotPresent = (((readPaperStatus[0] & comBine[1]) > 0) ? true : false);
        if (paperNearEnd && paperNotPresent) {
          txtBoxPrinterStatus.Text += "\r\n" + MyResources.paperNearEnd + "\r\n";
        }
        else {
          txtBoxPrinterStatus.Text += "\r\n" + MyResources.hasPaper + "\r\n";
        }
      }
      else {
        // Elsewhere 0x40 means no paper, otherwise paper is loaded. The 0x08 bit adds a near-end
        // line only while paper is present, so 0x48 gives just the no-paper line.
        paperNearEnd = (((readPaperStatus[0] & comBine[4]) > 0) ? true : false);
        paperNotPresent = (((readPaperStatus[0] & comBine[1]) > 0) ? true : false);

        if (paperNotPresent) {
          txtBoxPrinterStatus.Text += "\r\n" + MyResources.noPaper + "\r\n";
        }

        if (!paperNotPresent) {
          txtBoxPrinterStatus.Text += "\r\n" + MyResources.hasPaper + "\r\n";
        }

        if (paperNearEnd && !paperNotPresent) {
          txtBoxPrinterStatus.Text += "\r\n" + MyResources.paperNearEnd + "\r\n";
        }
      }
    }

    /// <summary>
    /// 加载界面
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormPrinterStatus_Load(object sender, EventArgs e) {
      // Reading on load shows the status as soon as the form opens. It also closes the port, in
      // the handler's finally.
      btnFreshPrinterStatus_Click(sender, e);
    }

    /// <summary>
    /// TSPL类型打印机
    /// </summary>
    private void PrinterTSPLStatus() {
      bool isNormal = false;
      bool coverOpen = false;
      bool noPaper = false;
      // TSPL status is one byte: bit 0x40 reports the cover and 0x04 no paper. The printer counts
      // as normal only when the whole byte is zero, so a set bit without a message of its own
      // still hides the normal line.
      byte[] data = new byte[3] { 27, 33, 63 };
      byte[] back = new byte[1];
      printer.WriteData(data, data.Length);
      printer.ReadData(ref back, 0, back.Length, 1, true);
      //外盖是否打开
      coverOpen = ((back[0] & comBine[1]) > 0) ? true : false;
      if (coverOpen) {
        txtBoxPrinterStatus.Text += MyResources.coverIsOpen + "\r\n";
      }
      // 纸尽传感器
      noPaper = ((back[0] & comBine[5]) > 0) ? true : false;
      if (noPaper) {
        txtBoxPrinterStatus.Text += MyResources.noPaper + "\r\n";
      }
      int el = (back[0] == 0 ? 0 : 1);
      isNormal = (el == 0 ? true : false);
      if (isNormal) {
        txtBoxPrinterStatus.Text += MyResources.IsNormal + "\r\n";
      }
    }

    /// <summary>
    /// STAR类型打印机
    /// </summary>
    private void PrinterSTARStatus() {
      // Builds the text in res and replaces the box's text at the end, unlike the ESC and TSPL
      // paths, which append.
      string res = "";
      //结果字符串
      bool isSet = false;
      byte[] data = new byte[5] { 27, 30, 123, 125, 5 };
      byte[] back = new byte[9];
      printer.WriteData(data, data.Length);
      printer.ReadData(ref back, 0, back.Length, 1, true);
      // Flags come from bytes 2 to 5 of the 9-byte reply. The cover is tested twice, at byte 2 bit
      // 0x20 and at byte 4 bit 0x08, so with both set the line appears twice.
      isSet = (((back[2] & comBine[2]) > 0) ? true : false);
      if (isSet) {
        res += MyResources.coverIsOpen + "\r\n";
      }

      isSet = (((back[2] & comBine[4]) > 0) ? true : false);
      if (isSet) {
        res += MyResources.printerIsOffline + "\r\n";
      }

      isSet = (((back[2] & comBine[5]) > 0) ? true : false);
      if (isSet) {
        res += MyResources.ExecutedETBCommand + "\r\n";
      }

      isSet = (((back[3] & comBine[1]) > 0) ? true : false);
      if (isSet) {
        res += MyResources.StoppedTooHot + "\r\n";
      }

      isSet = (((back[4] & comBine[4]) > 0) ? true : false);
      if (isSet) {
        res += MyResources.coverIsOpen + "\r\n";
      }

      isSet = (((back[5] & comBine[4]) > 0) ? true : false);
      if (isSet) {
        res += MyResources.noPaper + "\r\n";
      }

      // The normal line is added only when no flag matched; the ETB count follows in every case.
      if (res == "") {
        res += MyResources.IsNormal + "\r\n";
      }

      // The count comes from byte 7: the high nibble shifted right by one, or'ed with the low
      // nibble, then the result shifted right by one. For 0x35: x = 0x18, y = 0x05, x | y = 0x1D,
      // so count = 14.
      byte x = (byte)((back[7] & 0xf0) >> 1);
      byte y = (byte)((back[7] & 0x0f));
      int count = (x | y) >> 1;
      res += MyResources.ETBCommandCount + count + "\r\n";
      txtBoxPrinterStatus.Text = res;
    }

    /// <summary>
    /// Disposes only the designer components; the printer's port is left as it is.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the two buttons and the group box holding the text box, taking layout and text from
    /// the form's resources. It also wires the Load event, so a status read runs when the form
    /// opens.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterStatus));
      this.btnFreshPrinterStatus = new System.Windows.Forms.Button();
      this.txtBoxPrinterStatus = new System.Windows.Forms.TextBox();
      this.btnClose = new System.Windows.Forms.Button();
      this.groupBoxPrinterStatus = new System.Windows.Forms.GroupBox();
      this.groupBoxPrinterStatus.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnFreshPrinterStatus
      // 
      resources.ApplyResources(this.btnFreshPrinterStatus, "btnFreshPrinterStatus");
      this.btnFreshPrinterStatus.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
      this.btnFreshPrinterStatus.Name = "btnFreshPrinterStatus";
      this.btnFreshPrinterStatus.UseVisualStyleBackColor = true;
      this.btnFreshPrinterStatus.Click += new System.EventHandler(this.btnFreshPrinterStatus_Click);
      // 
      // txtBoxPrinterStatus
      // 
      resources.ApplyResources(this.txtBoxPrinterStatus, "txtBoxPrinterStatus");
      this.txtBoxPrinterStatus.Name = "txtBoxPrinterStatus";
      // 
      // btnClose
      // 
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // groupBoxPrinterStatus
      // 
      resources.ApplyResources(this.groupBoxPrinterStatus, "groupBoxPrinterStatus");
      this.groupBoxPrinterStatus.Controls.Add(this.txtBoxPrinterStatus);
      this.groupBoxPrinterStatus.Name = "groupBoxPrinterStatus";
      this.groupBoxPrinterStatus.TabStop = false;
      // 
      // FormPrinterStatus
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxPrinterStatus);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnFreshPrinterStatus);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormPrinterStatus";
      this.ShowIcon = false;
      this.Load += new System.EventHandler(this.FormPrinterStatus_Load);
      this.groupBoxPrinterStatus.ResumeLayout(false);
      this.groupBoxPrinterStatus.PerformLayout();
      this.ResumeLayout(false);

    }

  }
}
