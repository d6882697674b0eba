/*
 * Resizable read-only message dialog. SetInfo fills the rich text box and the OK button closes the
 * form. The Resize handler enforces a minimum size and lays the panels out again, so the text area
 * fills the space above a button strip of fixed height.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public partial class FormMsgBox : Form
    {
        public int MinHeight;
        public int MinWidth;

        public FormMsgBox()
        {
            InitializeComponent();
            this.Text = "";
            MinHeight = 113;
            MinWidth = 396;
        }

        private void FormMsgBox_Resize(object sender, EventArgs e)
        {
            //*最小宽度
            if (this.ClientRectangle.Width < MinWidth)
            {
                this.Width = MinWidth;
            }
            //*最小高度
            if (this.ClientRectangle.Height < MinHeight)
            {
                this.Height = MinHeight;
            }
            //*尺寸
            pnlC.Width = this.ClientRectangle.Width - (pnlC.Left * 2);
                pnlC.Height = this.ClientRectangle.Height - pnlB.Height;

                // Puts pnlB directly under pnlC. For example, with a client height of 166 and pnlB
                // 30 high, pnlC gets 136, and from its top of 3 that places pnlB at 139.
                pnlB.Top = pnlC.Top + pnlC.Height;
                pnlB.Width = this.ClientRectangle.Width - (pnlB.Left * 2);

                richtxtbA.Width = pnlC.Width - (richtxtbA.Left * 2);
                richtxtbA.Height = pnlC.Height - (richtxtbA.Top * 2);

            // Centres the button with integer division; for example, (407 − 75) / 2 = 166.
            btnOk.Left = (this.ClientRectangle.Width - btnOk.Width) / 2;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void SetInfo(string tmpfInfo)
        {
            richtxtbA.Text = tmpfInfo;
        }

    }
}
