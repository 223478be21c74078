using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    partial class PluForm
    {
        private System.ComponentModel.IContainer components = null;
        private DORDANORDataSet dORDANORDataSet;
        private UIDataSet uIDataSet;
        private BindingSource pLUBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.BitmapTableAdapter bitmapTableAdapter;
        private BindingNavigator pLUBindingNavigator;
        private ToolStripButton pLUBindingNavigatorSaveItem;
        private ToolStripTextBox bindingNavigatorID;
        private ToolStripButton bindingNavigatorGoto;
        private ToolStripDropDownButton searchToolStripDropDownButton;
        private ToolStripMenuItem numberToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem itemCodeToolStripMenuItem;
        private ToolStripMenuItem nameToolStripMenuItem;
        private ToolStripButton bindingNavigatorFilter;
        private ToolStripButton FilterAdd_ToolStripButton;
        private DataGridView pLUDataGridView;
        private TabControl tabControl;
        private TabPage basicPage;
        private TabPage textPage;
        private Label nameLabel;
        private TextBox nameTextBox;
        private Label alphaLabel;
        private TextBox Alpha_TextBox;
        private Label sTypeLabel;
        private ComboBox SType_ComboBox;
        private Label unitIDLabel;
        private ComboBox unitIDComboBox;
        private Label taxTypeLabel;
        private ComboBox taxTypeComboBox;
        private Label bitmapLabel;
        private ComboBox Bitmap_ComboBox;
        private Label flagLabel;
        private NumericUpDown Flag_NumericUpDown;
        private TableLayoutPanel Basic_TableLayoutPanel;
        private Panel Basic_Measure_Panel;
        private CheckBox Measure_CheckBox;
        private TextBox Measure_Pos_TextBox;
        private Panel Basic_SaveAsWeight_Panel;
        private CheckBox SaveAsWeight_CheckBox;
        private Panel Basic_Tare_Panel;
        private Label tareLabel;
        private NumericUpDown Tare_Pos_NumericUpDown;
        private NumericUpDown tareNumericUpDown;
        private Panel Basic_TarePercent_Panel;
        private CheckBox TarePercent_CheckBox;
        private NumericUpDown TarePercent_Pos_NumericUpDown;
        private NumericUpDown FlagValue_NumericUpDown;
        private Label TarePercent_Pos_Label;
        private Panel Basic_FixedWeight_Panel;
        private CheckBox FixedWeight_CheckBox;
        private NumericUpDown FixedWeight_Pos_NumericUpDown;
        private Panel Basic_TaxRate_Panel;
        private Label taxRateLabel;
        private TextBox taxRateTextBox;
        private Label TE2_label;
        private TextBox text7_Pos_TextBox;
        private Panel Text_7_Panel;
        private Label text7Label;
        private TextBox text7TextBox;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dORDANORDataSet = new DORDANOR.DORDANORDataSet();
            uIDataSet = new DORDANOR.UIDataSet();
            pLUBindingSource = new BindingSource(components);
            pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            bitmapTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BitmapTableAdapter();
            pLUBindingNavigator = new BindingNavigator(true);
            pLUBindingNavigatorSaveItem = new ToolStripButton();
            bindingNavigatorID = new ToolStripTextBox();
            bindingNavigatorGoto = new ToolStripButton();
            searchToolStripDropDownButton = new ToolStripDropDownButton();
            numberToolStripMenuItem = new ToolStripMenuItem();
            indexToolStripMenuItem = new ToolStripMenuItem();
            itemCodeToolStripMenuItem = new ToolStripMenuItem();
            nameToolStripMenuItem = new ToolStripMenuItem();
            bindingNavigatorFilter = new ToolStripButton();
            FilterAdd_ToolStripButton = new ToolStripButton();
            pLUDataGridView = new DataGridView();
            tabControl = new TabControl();
            basicPage = new TabPage();
            textPage = new TabPage();
            nameLabel = new Label();
            nameTextBox = new TextBox();
            alphaLabel = new Label();
            Alpha_TextBox = new TextBox();
            sTypeLabel = new Label();
            SType_ComboBox = new ComboBox();
            unitIDLabel = new Label();
            unitIDComboBox = new ComboBox();
            taxTypeLabel = new Label();
            taxTypeComboBox = new ComboBox();
            bitmapLabel = new Label();
            Bitmap_ComboBox = new ComboBox();
            flagLabel = new Label();
            Flag_NumericUpDown = new NumericUpDown();
            Basic_TableLayoutPanel = new TableLayoutPanel();
            Basic_Measure_Panel = new Panel();
            Measure_CheckBox = new CheckBox();
            Measure_Pos_TextBox = new TextBox();
            Basic_SaveAsWeight_Panel = new Panel();
            SaveAsWeight_CheckBox = new CheckBox();
            Basic_Tare_Panel = new Panel();
            tareLabel = new Label();
            Tare_Pos_NumericUpDown = new NumericUpDown();
            tareNumericUpDown = new NumericUpDown();
            Basic_TarePercent_Panel = new Panel();
            TarePercent_CheckBox = new CheckBox();
            TarePercent_Pos_NumericUpDown = new NumericUpDown();
            FlagValue_NumericUpDown = new NumericUpDown();
            TarePercent_Pos_Label = new Label();
            Basic_FixedWeight_Panel = new Panel();
            FixedWeight_CheckBox = new CheckBox();
            FixedWeight_Pos_NumericUpDown = new NumericUpDown();
            Basic_TaxRate_Panel = new Panel();
            taxRateLabel = new Label();
            taxRateTextBox = new TextBox();
            TE2_label = new Label();
            text7_Pos_TextBox = new TextBox();
            Text_7_Panel = new Panel();
            text7Label = new Label();
            text7TextBox = new TextBox();
            dORDANORDataSet.DataSetName = "DORDANORDataSet";
            uIDataSet.DataSetName = "UIDataSet";
            pLUBindingSource.DataMember = "PLU";
            pLUBindingSource.DataSource = dORDANORDataSet;
            pLUTableAdapter.ClearBeforeFill = true;
            pLUBindingNavigator.BindingSource = pLUBindingSource;
            pLUBindingNavigator.Items.AddRange(new ToolStripItem[] {
            pLUBindingNavigatorSaveItem,
            bindingNavigatorID,
            bindingNavigatorGoto,
            searchToolStripDropDownButton,
            bindingNavigatorFilter,
            FilterAdd_ToolStripButton});
            pLUBindingNavigator.AddNewItem.Click += new EventHandler(bindingNavigatorAddNewItem_Click);
            pLUBindingNavigatorSaveItem.Text = "Save";
            pLUBindingNavigatorSaveItem.Click += new EventHandler(pLUBindingNavigatorSaveItem_Click);
            bindingNavigatorID.TextBox.MinimumSize = new Size(80, 0);
            bindingNavigatorID.KeyDown += new KeyEventHandler(bindingNavigatorID_KeyDown);
            bindingNavigatorGoto.Text = "Goto";
            bindingNavigatorGoto.Click += new EventHandler(bindingNavigatorGoto_Click);
            searchToolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] {
            numberToolStripMenuItem,
            indexToolStripMenuItem,
            itemCodeToolStripMenuItem,
            nameToolStripMenuItem});
            searchToolStripDropDownButton.Text = "Search by";
            numberToolStripMenuItem.Checked = true;
            numberToolStripMenuItem.Text = "Number";
            numberToolStripMenuItem.Click += new EventHandler(numberToolStripMenuItem_Click);
            indexToolStripMenuItem.Text = "Index";
            indexToolStripMenuItem.Click += new EventHandler(numberToolStripMenuItem_Click);
            itemCodeToolStripMenuItem.Text = "Item code";
            itemCodeToolStripMenuItem.Click += new EventHandler(numberToolStripMenuItem_Click);
            nameToolStripMenuItem.Text = "Name";
            nameToolStripMenuItem.Click += new EventHandler(numberToolStripMenuItem_Click);
            bindingNavigatorFilter.CheckOnClick = true;
            bindingNavigatorFilter.Text = "Filter";
            bindingNavigatorFilter.CheckedChanged += new EventHandler(bindingNavigatorFilter_CheckedChanged);
            FilterAdd_ToolStripButton.Text = "Filter +";
            FilterAdd_ToolStripButton.Visible = false;
            FilterAdd_ToolStripButton.Click += new EventHandler(FilterAdd_ToolStripButton_Click);
            pLUDataGridView.AllowUserToAddRows = false;
            pLUDataGridView.DataSource = pLUBindingSource;
            pLUDataGridView.Dock = DockStyle.Left;
            pLUDataGridView.Size = new Size(440, 500);
            tabControl.Controls.Add(basicPage);
            tabControl.Controls.Add(textPage);
            tabControl.Dock = DockStyle.Fill;
            basicPage.Controls.AddRange(new Control[] {
            flagLabel,
            Flag_NumericUpDown,
            nameLabel,
            nameTextBox,
            alphaLabel,
            Alpha_TextBox,
            sTypeLabel,
            SType_ComboBox,
            unitIDLabel,
            unitIDComboBox,
            taxTypeLabel,
            taxTypeComboBox,
            Basic_TaxRate_Panel,
            bitmapLabel,
            Bitmap_ComboBox,
            Basic_TableLayoutPanel});
            basicPage.Text = "Basic";
            textPage.Controls.Add(text7_Pos_TextBox);
            textPage.Controls.Add(Text_7_Panel);
            textPage.Text = "Text";
            nameLabel.Location = new Point(6, 9);
            nameLabel.Text = "Name";
            nameTextBox.DataBindings.Add(new Binding("Text", pLUBindingSource, "Name", true));
            nameTextBox.Location = new Point(90, 6);
            nameTextBox.Size = new Size(145, 20);
            nameTextBox.TextChanged += new EventHandler(nameTextBox_TextChanged);
            nameTextBox.KeyDown += new KeyEventHandler(nameTextBox_KeyDown);
            alphaLabel.Location = new Point(6, 35);
            alphaLabel.Text = "Alpha";
            Alpha_TextBox.DataBindings.Add(new Binding("Text", pLUBindingSource, "Alpha", true));
            Alpha_TextBox.Location = new Point(90, 32);
            Alpha_TextBox.Size = new Size(145, 20);
            sTypeLabel.Location = new Point(6, 61);
            sTypeLabel.Text = "Sale type";
            SType_ComboBox.DataBindings.Add(new Binding("SelectedValue", pLUBindingSource, "SType", true));
            SType_ComboBox.DataSource = uIDataSet.SType;
            SType_ComboBox.DisplayMember = "Name";
            SType_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SType_ComboBox.Location = new Point(90, 58);
            SType_ComboBox.Size = new Size(145, 21);
            SType_ComboBox.ValueMember = "ID";
            SType_ComboBox.SelectedValueChanged += new EventHandler(unitIDComboBox_SelectedValueChanged);
            unitIDLabel.Location = new Point(6, 87);
            unitIDLabel.Text = "Unit";
            unitIDComboBox.DataBindings.Add(new Binding("SelectedValue", pLUBindingSource, "UnitID", true));
            unitIDComboBox.DataSource = uIDataSet.UnitID;
            unitIDComboBox.DisplayMember = "Name";
            unitIDComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            unitIDComboBox.Location = new Point(90, 84);
            unitIDComboBox.Size = new Size(145, 21);
            unitIDComboBox.ValueMember = "ID";
            unitIDComboBox.SelectedValueChanged += new EventHandler(unitIDComboBox_SelectedValueChanged);
            taxTypeLabel.Location = new Point(6, 113);
            taxTypeLabel.Text = "Tax type";
            taxTypeComboBox.DataBindings.Add(new Binding("SelectedValue", pLUBindingSource, "TaxType", true));
            taxTypeComboBox.DataSource = uIDataSet.TaxType;
            taxTypeComboBox.DisplayMember = "Name";
            taxTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            taxTypeComboBox.Location = new Point(90, 110);
            taxTypeComboBox.Size = new Size(145, 21);
            taxTypeComboBox.ValueMember = "ID";
            taxTypeComboBox.SelectedValueChanged += new EventHandler(taxTypeComboBox_SelectedValueChanged);
            bitmapLabel.Location = new Point(6, 139);
            bitmapLabel.Text = "Bitmap";
            Bitmap_ComboBox.DataBindings.Add(new Binding("SelectedValue", pLUBindingSource, "BitmapID", true));
            Bitmap_ComboBox.DataSource = dORDANORDataSet.Bitmap;
            Bitmap_ComboBox.DisplayMember = "Name";
            Bitmap_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Bitmap_ComboBox.FormattingEnabled = true;
            Bitmap_ComboBox.Location = new Point(90, 136);
            Bitmap_ComboBox.Size = new Size(250, 21);
            Bitmap_ComboBox.ValueMember = "ID";
            Bitmap_ComboBox.Format += new ListControlConvertEventHandler(Bitmap_ComboBox_Format);
            flagLabel.Location = new Point(6, 165);
            flagLabel.Text = "Flag";
            Flag_NumericUpDown.Location = new Point(90, 163);
            Flag_NumericUpDown.Size = new Size(60, 20);
            Flag_NumericUpDown.ValueChanged += new EventHandler(Flag_NumericUpDown_ValueChanged);
            Basic_TableLayoutPanel.ColumnCount = 1;
            Basic_TableLayoutPanel.Controls.AddRange(new Control[] {
            Basic_Measure_Panel,
            Basic_SaveAsWeight_Panel,
            Basic_Tare_Panel,
            Basic_TarePercent_Panel,
            Basic_FixedWeight_Panel,
            TE2_label});
            Basic_TableLayoutPanel.Location = new Point(0, 190);
            Basic_TableLayoutPanel.Size = new Size(320, 220);
            Basic_Measure_Panel.Controls.Add(Measure_CheckBox);
            Basic_Measure_Panel.Controls.Add(Measure_Pos_TextBox);
            Basic_Measure_Panel.Size = new Size(300, 26);
            Measure_CheckBox.AutoSize = true;
            Measure_CheckBox.Location = new Point(3, 4);
            Measure_CheckBox.Text = "Measure word";
            Measure_CheckBox.Click += new EventHandler(Measure_CheckBox_Click);
            Measure_Pos_TextBox.Location = new Point(130, 3);
            Measure_Pos_TextBox.Size = new Size(160, 20);
            Measure_Pos_TextBox.Visible = false;
            Basic_SaveAsWeight_Panel.Controls.Add(SaveAsWeight_CheckBox);
            Basic_SaveAsWeight_Panel.Size = new Size(300, 26);
            SaveAsWeight_CheckBox.AutoSize = true;
            SaveAsWeight_CheckBox.Location = new Point(3, 4);
            SaveAsWeight_CheckBox.Text = "Save pieces as weight";
            SaveAsWeight_CheckBox.Click += new EventHandler(Flag_Changed);
            Basic_Tare_Panel.Controls.AddRange(new Control[] {
            tareLabel,
            Tare_Pos_NumericUpDown,
            tareNumericUpDown});
            Basic_Tare_Panel.Size = new Size(300, 26);
            tareLabel.Location = new Point(3, 6);
            tareLabel.Text = "Tare";
            Tare_Pos_NumericUpDown.Location = new Point(130, 3);
            Tare_Pos_NumericUpDown.Size = new Size(100, 20);
            Tare_Pos_NumericUpDown.Visible = false;
            tareNumericUpDown.DataBindings.Add(new Binding("Value", pLUBindingSource, "Tare", true));
            tareNumericUpDown.DecimalPlaces = 3;
            tareNumericUpDown.Location = new Point(130, 3);
            tareNumericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            tareNumericUpDown.Size = new Size(100, 20);
            Basic_TarePercent_Panel.Controls.AddRange(new Control[] {
            TarePercent_CheckBox,
            TarePercent_Pos_NumericUpDown,
            FlagValue_NumericUpDown,
            TarePercent_Pos_Label});
            Basic_TarePercent_Panel.Size = new Size(300, 26);
            TarePercent_CheckBox.AutoSize = true;
            TarePercent_CheckBox.Location = new Point(3, 4);
            TarePercent_CheckBox.Text = "Percentage tare";
            TarePercent_CheckBox.Click += new EventHandler(Flag_Changed);
            TarePercent_Pos_NumericUpDown.Location = new Point(130, 3);
            TarePercent_Pos_NumericUpDown.Size = new Size(60, 20);
            TarePercent_Pos_NumericUpDown.Visible = false;
            FlagValue_NumericUpDown.DataBindings.Add(new Binding("Value", pLUBindingSource, "FlagValue", true));
            FlagValue_NumericUpDown.Location = new Point(130, 3);
            FlagValue_NumericUpDown.Size = new Size(60, 20);
            TarePercent_Pos_Label.Location = new Point(195, 6);
            TarePercent_Pos_Label.Text = "%";
            Basic_FixedWeight_Panel.Controls.Add(FixedWeight_CheckBox);
            Basic_FixedWeight_Panel.Controls.Add(FixedWeight_Pos_NumericUpDown);
            Basic_FixedWeight_Panel.Size = new Size(300, 26);
            FixedWeight_CheckBox.AutoSize = true;
            FixedWeight_CheckBox.Location = new Point(3, 4);
            FixedWeight_CheckBox.Text = "Fixed weight";
            FixedWeight_CheckBox.Click += new EventHandler(Flag_Changed);
            FixedWeight_Pos_NumericUpDown.Location = new Point(130, 3);
            FixedWeight_Pos_NumericUpDown.Size = new Size(100, 20);
            FixedWeight_Pos_NumericUpDown.Visible = false;
            Basic_TaxRate_Panel.Controls.Add(taxRateLabel);
            Basic_TaxRate_Panel.Controls.Add(taxRateTextBox);
            Basic_TaxRate_Panel.Location = new Point(240, 107);
            Basic_TaxRate_Panel.Size = new Size(110, 26);
            taxRateLabel.Location = new Point(3, 6);
            taxRateLabel.Text = "Rate";
            taxRateTextBox.DataBindings.Add(new Binding("Text", pLUBindingSource, "TaxRate", true));
            taxRateTextBox.Location = new Point(40, 3);
            taxRateTextBox.Size = new Size(60, 20);
            text7_Pos_TextBox.Location = new Point(6, 25);
            text7_Pos_TextBox.Multiline = true;
            text7_Pos_TextBox.Size = new Size(300, 150);
            text7_Pos_TextBox.Visible = false;
            Text_7_Panel.Controls.Add(text7Label);
            Text_7_Panel.Controls.Add(text7TextBox);
            Text_7_Panel.Dock = DockStyle.Fill;
            text7Label.Location = new Point(6, 6);
            text7Label.Text = "Text 7";
            text7TextBox.DataBindings.Add(new Binding("Text", pLUBindingSource, "Text7", true));
            text7TextBox.Location = new Point(6, 25);
            text7TextBox.Multiline = true;
            text7TextBox.Size = new Size(300, 150);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 500);
            Controls.Add(tabControl);
            Controls.Add(pLUDataGridView);
            Controls.Add(pLUBindingNavigator);
            Text = "PLU";
            Load += new EventHandler(PluForm_Load);
        }

        #endregion
    }
}
