/*
 * A small list editor whose four buttons share one Click handler, Do, which picks its action by
 * the sender. Load fills the list from FilePath, trimming entries and dropping empty ones. Save
 * writes the list back in the same form, sets IsSaved and closes; Cancel closes without writing,
 * so IsSaved stays false.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Edits a list of names: the lines of the text file FilePath, or, when IniKey is set, the
    /// comma list of that key in the section IniSection of the INI file FilePath. IsSaved tells
    /// whether the list was saved.
    /// </summary>
    public class FormEditList : Form
    {
        private Label lblItem;
        private ListBox lstItems;
        private TextBox txtItem;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnSave;
        private Button btnCancel;

        public FormEditList()
        {
            InitializeComponent();
        }

        public string ItemName { get; set; }
        public string FilePath { get; set; }
        public string IniSection { get; set; }
        public string IniKey { get; set; }
        public bool IsSaved { get; private set; }

        private bool IsIni
        {
            // INI mode depends only on IniKey being non-empty; IniSection is used as given, even
            // if empty.
            get { return !string.IsNullOrEmpty(IniKey); }
        }

        private void FormEditList_Load(object sender, EventArgs e)
        {
            Text = ItemName + (IsIni ? " (" + IniSection + ")" : "");
            lblItem.Text = ItemName;
            string[] items = IsIni ? PublicFunction.ReadIniData(IniSection, IniKey, "", FilePath).Split(',')
                : File.Exists(FilePath) ? File.ReadAllLines(FilePath) : new string[0];
            lstItems.Items.AddRange(items.Select(i => i.Trim()).Where(i => i != "").ToArray());
        }

        private void Do(object sender, EventArgs e)
        {
            // Entries are trimmed, and the ListBox's default equality makes the duplicate check
            // case-sensitive, so "A" and "a" are both kept.
            if (sender == btnAdd && txtItem.Text.Trim() != "" && !lstItems.Items.Contains(txtItem.Text.Trim()))
            {
                lstItems.Items.Add(txtItem.Text.Trim());
                txtItem.Text = "";
                // AcceptButton is btnAdd, so Enter adds the typed entry; focus returns to the box
                // for the next one.
                txtItem.Focus();
            }
            else if (sender == btnDelete && lstItems.SelectedIndex >= 0)
            {
                lstItems.Items.RemoveAt(lstItems.SelectedIndex);
            }
            else if (sender == btnSave)
            {
                string[] items = lstItems.Items.Cast<string>().ToArray();
                if (IsIni)
                {
                    // Entries are joined with commas. An entry that contains a comma is therefore
                    // read back as two entries the next time the list loads.
                    PublicFunction.WriteIniData(IniSection, IniKey, string.Join(",", items), FilePath);
                }
                else
                {
                    File.WriteAllLines(FilePath, items);
                }
                IsSaved = true;
                Close();
            }
            else if (sender == btnCancel)
            {
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblItem = new Label { Location = new Point(10, 15), AutoSize = true };
            this.txtItem = new TextBox { Location = new Point(110, 12), Width = 180 };
            this.btnAdd = new Button { Text = "Add", Location = new Point(300, 10), Size = new Size(80, 25) };
            this.lstItems = new ListBox { Location = new Point(10, 45), Size = new Size(280, 160) };
            this.btnDelete = new Button { Text = "Delete", Location = new Point(300, 45), Size = new Size(80, 25) };
            this.btnSave = new Button { Text = "Save", Location = new Point(210, 215), Size = new Size(80, 25) };
            this.btnCancel = new Button { Text = "Cancel", Location = new Point(300, 215), Size = new Size(80, 25) };
            this.btnAdd.Click += new EventHandler(this.Do);
            this.btnDelete.Click += new EventHandler(this.Do);
            this.btnSave.Click += new EventHandler(this.Do);
            this.btnCancel.Click += new EventHandler(this.Do);
            this.Load += new EventHandler(this.FormEditList_Load);
            this.Controls.AddRange(new Control[] { lblItem, txtItem, btnAdd, lstItems, btnDelete, btnSave, btnCancel });
            this.AcceptButton = btnAdd;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(390, 250);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
