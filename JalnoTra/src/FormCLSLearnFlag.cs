/*
 * Reads and writes a printer's learn-flag value over its port. SetPrinter must be called before
 * either button is clicked, since both handlers use the stored printer. Read sends a fixed
 * command, waits briefly and shows the first reply byte; Write sends a different fixed command and
 * reports success. Both open the port if needed and always close it afterwards.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace JalnoTra
{
    public class FormCLSLearnFlag : Form
    {
        public FormCLSLearnFlag()
        {
            this.InitializeComponent();
        }

        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        /// <summary>
        /// Sends the query, sleeps 100 ms so the printer can answer, then reads into a one-byte
        /// buffer.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                byte[] cmd = new byte[] { 0x5A, 0x5A, 0x5A, 0x47, 0x45, 0x54, 0x4C, 0x45, 0x41, 0x52, 0x4E, 0x46, 0x4C, 0x41, 0x47, 0x0D, 0x0A };
                byte[] bRead = new byte[1];
                printer.WriteData(cmd, cmd.Length);
                System.Threading.Thread.Sleep(100);
                int len = printer.ReadData(ref bRead);
                // A zero-length reply shows the receive-error message instead of changing the text
                // box.
                if (len > 0)
                {
                    // The byte is shown in decimal, so a reply of 0x01 appears as "1".
                    txtFlagValue.Text = bRead[0].ToString();
                }
                else
                {
                    MessageBox.Show(MyResources.ReciveDataError);
                }
            }
            catch (Exception f)
            {
                CurrentError.ExceptionHandler.ProcessException(this, f);
            }
            finally
            {
                // The port is closed even when it was already open before the click.
                printer.ClosePort();
            }
        }

        /// <summary>
        /// Sends a fixed command and reports success as soon as WriteData returns without an
        /// exception; no reply is read, and txtFlagValue is not used.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                byte[] cmd = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x4C, 0x53, 0x4C, 0x45, 0x41, 0x52, 0x4E, 0x46, 0x4C, 0x41, 0x47, 0x0D, 0x0A };
                printer.WriteData(cmd, cmd.Length);
                MessageBox.Show(MyResources.sendCodeSuccess);
            }
            catch (Exception f)
            {
                CurrentError.ExceptionHandler.ProcessException(this, f);
            }
            finally
            {
                printer.ClosePort();
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region windows窗体设计器

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCLSLearnFlag));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFlagValue = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // txtFlagValue
            // 
            resources.ApplyResources(this.txtFlagValue, "txtFlagValue");
            this.txtFlagValue.Name = "txtFlagValue";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormCLSLearnFlag
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFlagValue);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCLSLearnFlag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private BasePrinter printer;
        private Label label1;
        private TextBox txtFlagValue;
        private Button btnWrite;
        private Button btnRead;
        private Button btnClose;

        #endregion
    }
}
