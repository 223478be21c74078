/*
 * A dialog for editing an import or export line format. It lists the PLU table's column names, and
 * double-clicking a name inserts it as "[Name]" at the caret, replacing any selection. OK copies
 * the text into SG_String, and Cancel leaves it null.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class TXTEditorForm : Form
    {
        public string SG_String;

        public TXTEditorForm(string format, string type)
        {
            InitializeComponent();
            Text = Program.GetLang("pw_Edit") + " - " + type;
            formatTextBox.Text = format;
            foreach (DataColumn column in new DORDANORDataSet().PLU.Columns)
                columnListBox.Items.Add(column.ColumnName);
        }

        private void columnListBox_DoubleClick(object sender, EventArgs e)
        {
            if (columnListBox.SelectedItem != null)
                formatTextBox.SelectedText = "[" + columnListBox.SelectedItem + "]";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            SG_String = formatTextBox.Text;
        }
    }
}
