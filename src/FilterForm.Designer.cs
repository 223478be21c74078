using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    partial class FilterForm
    {
        private ComboBox columnComboBox;
        private ComboBox operatorComboBox;
        private TextBox valueTextBox;
        private Button okButton;
        private Button cancelButton;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            columnComboBox = new ComboBox();
            operatorComboBox = new ComboBox();
            valueTextBox = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            columnComboBox.DisplayMember = "HeaderText";
            columnComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            columnComboBox.Location = new Point(12, 12);
            columnComboBox.Size = new Size(130, 21);
            operatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            operatorComboBox.Items.AddRange(new object[] { "=", "<>", "<", "<=", ">", ">=", "LIKE" });
            operatorComboBox.Location = new Point(148, 12);
            operatorComboBox.Size = new Size(60, 21);
            valueTextBox.Location = new Point(214, 12);
            valueTextBox.Size = new Size(150, 20);
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(208, 44);
            okButton.Text = "OK";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(289, 44);
            cancelButton.Text = "Cancel";
            AcceptButton = okButton;
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(376, 79);
            Controls.Add(columnComboBox);
            Controls.Add(operatorComboBox);
            Controls.Add(valueTextBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Text = "Filter";
        }

        #endregion
    }
}
