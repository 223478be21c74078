using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    partial class NetForm
    {
        private TextBox txtfileTextBox;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            txtfileTextBox = new TextBox();
            txtfileTextBox.Dock = DockStyle.Fill;
            txtfileTextBox.Multiline = true;
            txtfileTextBox.ReadOnly = true;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 150);
            Controls.Add(txtfileTextBox);
            Text = "Net";
        }

        #endregion
    }
}
