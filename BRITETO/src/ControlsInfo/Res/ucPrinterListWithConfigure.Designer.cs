namespace BRITETO.ControlsInfo.Res
{
    partial class ucPrinterListWithConfigure
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrinterListWithConfigure));
            this.btnDelPrinter = new System.Windows.Forms.Button();
            this.btnModifyPrinter = new System.Windows.Forms.Button();
            this.btnAddPrinter = new System.Windows.Forms.Button();
            this.lstPrinter = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            resources.ApplyResources(this.btnDelPrinter, "btnDelPrinter");
            this.btnDelPrinter.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnDelPrinter.Name = "btnDelPrinter";
            this.btnDelPrinter.UseVisualStyleBackColor = true;
            this.btnDelPrinter.Click += new System.EventHandler(this.btnDelPrinter_Click);
            resources.ApplyResources(this.btnModifyPrinter, "btnModifyPrinter");
            this.btnModifyPrinter.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnModifyPrinter.Name = "btnModifyPrinter";
            this.btnModifyPrinter.UseVisualStyleBackColor = true;
            this.btnModifyPrinter.Click += new System.EventHandler(this.btnModifyPrinter_Click);
            resources.ApplyResources(this.btnAddPrinter, "btnAddPrinter");
            this.btnAddPrinter.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnAddPrinter.Name = "btnAddPrinter";
            this.btnAddPrinter.UseVisualStyleBackColor = true;
            this.btnAddPrinter.Click += new System.EventHandler(this.btnAddPrinter_Click);
            resources.ApplyResources(this.lstPrinter, "lstPrinter");
            this.lstPrinter.FormattingEnabled = true;
            this.lstPrinter.Name = "lstPrinter";
            this.lstPrinter.SelectedIndexChanged += new System.EventHandler(this.lstPrinter_SelectedIndexChanged);
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            resources.ApplyResources(this.btnConnectTest, "btnConnectTest");
            this.btnConnectTest.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.UseVisualStyleBackColor = true;
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelPrinter);
            this.Controls.Add(this.btnModifyPrinter);
            this.Controls.Add(this.btnAddPrinter);
            this.Controls.Add(this.lstPrinter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnConnectTest);
            this.Name = "ucPrinterListWithConfigure";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnDelPrinter;
        private System.Windows.Forms.Button btnModifyPrinter;
        private System.Windows.Forms.Button btnAddPrinter;
        public System.Windows.Forms.ListBox lstPrinter;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnConnectTest;
    }
}
