/*
 * On load, fills the PLU table, reads Custom.xml and keeps the first row found for each of Custom1
 * to Custom4. Then, if the LangSocket setting equals "Syrilia", it hides a set of controls, locks
 * the form into a fixed mode and relabels two grid columns. These steps run in that order inside
 * the Load handler.
 */
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        public WizardForm()
        {
            InitializeComponent();
        }

        private void WizardForm_Load(object sender, System.EventArgs e)
        {
            // The PLU table is filled before FindCustom and the language step run.
            pLUTableAdapter.Fill(dORDANORDataSet.PLU);
            FindCustom();
            if (Properties.Settings.Default.LangSocket == "Syrilia")
                LangSocket_Syrilia();
        }

        private void FindCustom()
        {
            // The file is read from the executable's folder. Any exception from ReadXml is raised
            // inside the Load handler.
            uIDataSet.Custom.ReadXml(Application.StartupPath + "\\Custom.xml");
            // Select returns an empty array when no row matches, so that field keeps its previous
            // value. If several rows match, only the first is used.
            DataRow[] c = uIDataSet.Custom.Select("[Table] = 'Custom1'");
            if (c.Length > 0) custom1Row = (UIDataSet.CustomRow)c[0];
            c = uIDataSet.Custom.Select("[Table] = 'Custom2'");
            if (c.Length > 0) custom2Row = (UIDataSet.CustomRow)c[0];
            c = uIDataSet.Custom.Select("[Table] = 'Custom3'");
            if (c.Length > 0) custom3Row = (UIDataSet.CustomRow)c[0];
            c = uIDataSet.Custom.Select("[Table] = 'Custom4'");
            if (c.Length > 0) custom4Row = (UIDataSet.CustomRow)c[0];
        }
        private void LangSocket_Syrilia()
        {
            P5_AM_Account_checkBox.Visible = P5_AM_Account_textBox.Visible = 
                P5_AM_Drawer_checkBox.Visible = P5_AM_Drawer_textBox.Visible = 
                P5_AM_PriceFProg_checkBox.Visible = P5_AM_PriceFProg_textBox.Visible = 
                HangupWrite_CheckBox.Visible = FProgPrice_CheckBox.Visible =
                Drawer_CheckBox.Visible =
                HangupRead_CheckBox.Visible = BuyBack_CheckBox.Visible =
                P5_TotalPrice_groupBox.Visible = P5_PriceFProg_groupBox.Visible =
                P5_Payments_groupBox.Visible = P5_Hangup_groupBox.Visible = 
                P4_UPriceRadixPoint_groupBox.Visible = P4_TotalRadixPoint_groupBox.Visible =
                P4_UpdateSoftware_button.Visible = P2_UnitSetting_groupBox.Visible = false;
            // Both modes are set on ctSC and shown as checked on the form. The next line then
            // hides those controls so they cannot be changed.
            ctSC.Mode_Prepack =ctSC.Mode_OneItemOnly= true;
            Mode_LabelPrint_RadioButton.Checked = Mode_OneItemOnly_checkBox.Checked = true;

            Mode_OneItemOnly_checkBox.Visible = Mode_CashRegister_RadioButton.Visible = Mode_ScanInternalBarcode_checkBox.Visible = false;

            text6DataGridViewTextBoxColumn.HeaderText = "Lot";
            costDataGridViewTextBoxColumn.HeaderText = "Desconto";
            // After this rebinding, the column shows DA_Num4 under the new header instead of the
            // field it was bound to before.
            costDataGridViewTextBoxColumn.DataPropertyName = "DA_Num4";
        }
    }
}
