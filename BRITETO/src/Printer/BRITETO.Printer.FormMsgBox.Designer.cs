namespace BRITETO.Printer
{
    partial class FormMsgBox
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
            this.pnlC = new System.Windows.Forms.Panel();
            this.richtxtbA = new System.Windows.Forms.RichTextBox();
            this.pnlB = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlC.SuspendLayout();
            this.pnlB.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlC
            // 
            this.pnlC.Controls.Add(this.richtxtbA);
            this.pnlC.Location = new System.Drawing.Point(3, 3);
            this.pnlC.Name = "pnlC";
            this.pnlC.Size = new System.Drawing.Size(400, 125);
            this.pnlC.TabIndex = 0;
            // 
            // richtxtbA
            // 
            this.richtxtbA.BackColor = System.Drawing.SystemColors.Control;
            this.richtxtbA.Location = new System.Drawing.Point(3, 2);
            this.richtxtbA.Name = "richtxtbA";
            this.richtxtbA.ReadOnly = true;
            this.richtxtbA.Size = new System.Drawing.Size(392, 118);
            this.richtxtbA.TabIndex = 0;
            this.richtxtbA.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // pnlB
            // 
            this.pnlB.Controls.Add(this.btnOk);
            this.pnlB.Location = new System.Drawing.Point(3, 132);
            this.pnlB.Name = "pnlB";
            this.pnlB.Size = new System.Drawing.Size(399, 30);
            this.pnlB.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(156, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormMsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 166);
            this.Controls.Add(this.pnlB);
            this.Controls.Add(this.pnlC);
            this.Name = "FormMsgBox";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "...";
            this.Resize += new System.EventHandler(this.FormMsgBox_Resize);
            this.pnlC.ResumeLayout(false);
            this.pnlB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlC;
        private System.Windows.Forms.Panel pnlB;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.RichTextBox richtxtbA;
    }
}
