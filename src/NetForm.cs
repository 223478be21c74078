/*
 * Shows the saved text-file path above its format from settings, and TXT_Update rereads both to
 * refresh the window.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class NetForm : Form
    {
        public NetForm()
        {
            InitializeComponent();
            TXT_Update();
        }

        public void TXT_Update()
        {
            txtfileTextBox.Text = Properties.Settings.Default.txtfilePath + Environment.NewLine + Properties.Settings.Default.txtfileFormat;
        }
    }
}
