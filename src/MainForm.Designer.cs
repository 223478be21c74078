using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    partial class MainForm
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem pluToolStripMenuItem;
        private ToolStripMenuItem txtToolStripMenuItem;
        private ToolStripMenuItem wizardToolStripMenuItem;
        private ToolStripMenuItem netToolStripMenuItem;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            menuStrip = new MenuStrip();
            pluToolStripMenuItem = new ToolStripMenuItem();
            txtToolStripMenuItem = new ToolStripMenuItem();
            wizardToolStripMenuItem = new ToolStripMenuItem();
            netToolStripMenuItem = new ToolStripMenuItem();
            menuStrip.Items.AddRange(new ToolStripItem[] {
            pluToolStripMenuItem,
            txtToolStripMenuItem,
            wizardToolStripMenuItem,
            netToolStripMenuItem});
            pluToolStripMenuItem.Text = "PLU";
            pluToolStripMenuItem.Click += new EventHandler(pluToolStripMenuItem_Click);
            txtToolStripMenuItem.Text = "Import / Export";
            txtToolStripMenuItem.Click += new EventHandler(txtToolStripMenuItem_Click);
            wizardToolStripMenuItem.Text = "Wizard";
            wizardToolStripMenuItem.Click += new EventHandler(wizardToolStripMenuItem_Click);
            netToolStripMenuItem.Text = "Net";
            netToolStripMenuItem.Click += new EventHandler(netToolStripMenuItem_Click);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 400);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
        }

        #endregion
    }
}
