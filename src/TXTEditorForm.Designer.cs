using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    partial class TXTEditorForm
    {
        private TextBox formatTextBox;
        private ListBox columnListBox;
        private Button okButton;
        private Button cancelButton;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            formatTextBox = new TextBox();
            columnListBox = new ListBox();
            okButton = new Button();
            cancelButton = new Button();
            formatTextBox.AcceptsReturn = true;
            formatTextBox.AcceptsTab = true;
            formatTextBox.Location = new Point(12, 12);
            formatTextBox.Multiline = true;
            formatTextBox.ScrollBars = ScrollBars.Both;
            formatTextBox.Size = new Size(300, 240);
            columnListBox.Location = new Point(320, 12);
            columnListBox.Size = new Size(130, 240);
            columnListBox.DoubleClick += new EventHandler(columnListBox_DoubleClick);
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(294, 262);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(375, 262);
            cancelButton.Text = "Cancel";
            AcceptButton = okButton;
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(462, 297);
            Controls.Add(formatTextBox);
            Controls.Add(columnListBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        #endregion
    }
}
