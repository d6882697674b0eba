/*
 * Two small fixed windows: one shows the steps for using the utility as read-only, scrollable
 * text, the other the product name with a version read from the application at run time.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalnoTra
{
    /// <summary>
    /// How the utility is used.
    /// </summary>
    public class FormPrinterTestHelp : Form
    {
        public FormPrinterTestHelp(string language)
        {
            // The text box fills the window, so the fixed steps scroll inside it.
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            text.Text = "1. Add the printer with Add: choose its model, its port and the port's settings."
                + "\r\n2. Select it in the list; Connection test checks that it answers."
                + "\r\n3. Press the button of a job: printer test, settings, code page, images, fonts or firmware update."
                + "\r\n   Buttons that the model does not support are disabled."
                + "\r\n4. Quit closes the utility.";
            Controls.Add(text);
            ClientSize = new Size(460, 160);
            Text = "Help";
        }
    }

    /// <summary>
    /// The utility's name and version.
    /// </summary>
    public class FormPrinterTestAbout : Form
    {
        public FormPrinterTestAbout()
        {
            Label about = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            // The version is read from the application at run time rather than written into the
            // text.
            about.Text = "Printer utility\r\nVersion " + Application.ProductVersion;
            Controls.Add(about);
            ClientSize = new Size(260, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "About";
        }
    }
}
