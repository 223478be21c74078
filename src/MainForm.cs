/*
 * Main window whose menu opens the program's screens. The PLU and Net screens are modeless and
 * kept as single instances, and closing one clears its field so the next click builds a fresh
 * form. Import/export and the wizard open modally and are disposed when they return.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class MainForm : Form
    {
        public NetForm m_netForm;
        private PluForm m_pluForm;

        public MainForm()
        {
            InitializeComponent();
            Text = Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version;
        }

        // "PLU" reloads the open PLU screen; other types change nothing.
        public void DataSet_Update(string Type, string Sender)
        {
            // Does nothing while the PLU screen is closed, since m_pluForm is then null.
            if (Type == "PLU" && m_pluForm != null)
                m_pluForm.PLU_Fill();
        }

        private void pluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_pluForm == null)
            {
                m_pluForm = new PluForm();
                // Without this reset the field would keep a disposed form and Show would throw.
                m_pluForm.FormClosed += delegate { m_pluForm = null; };
            }
            m_pluForm.Show();
            m_pluForm.Activate();
        }

        private void txtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TXTForm f = new TXTForm())
                f.ShowDialog(this);
        }

        private void wizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (WizardForm f = new WizardForm())
                f.ShowDialog(this);
        }

        private void netToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_netForm == null)
            {
                m_netForm = new NetForm();
                m_netForm.FormClosed += delegate { m_netForm = null; };
            }
            m_netForm.Show();
            m_netForm.Activate();
        }
    }
}
