/*
 * UI tests that drive the program's forms as a user would, reaching private controls, fields and
 * handlers by name through the Fixture helpers. Most tests seed the PLU table first, so the
 * outcome depends only on the rows they store. Program.right, the settings and Custom.xml are
 * shared, so the tests restore them after changing them. Modal dialogs are answered by handlers
 * registered through Answer before the click that opens them, because the click blocks until the
 * dialog closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORDANOR;
using Xunit;
using static Fixture;

public class StartTests
{
    [Fact]
    public void MainWindowOpensThePluScreenWithTheStoredRows()
    {
        Seed(1, "A1", "Apple", 2, "B2", "Pear");
        MainForm main = new MainForm();
        main.Show();
        Get<ToolStripMenuItem>(main, "pluToolStripMenuItem").PerformClick();
        // Clicking the menu item opens the PLU screen, and with two seeded rows its grid is
        // expected to show exactly two.
        PluForm plu = Application.OpenForms.OfType<PluForm>().Single();
        Assert.Equal(2, Get<DataGridView>(plu, "pLUDataGridView").Rows.Count);
        main.Close();
    }
}

public class PluScreenTests : IDisposable
{
    private readonly PluForm form = new PluForm();

    public PluScreenTests()
    {
        // xUnit builds a new instance for each test, so every test starts with these three rows,
        // and only 1001 lies at or above 1000.
        Seed(1, "A1", "Apple", 2, "B2", "Pear", 1001, "C3", "Cherry");
        form.Show();
    }

    public void Dispose()
    {
        Program.right = Enums.Right.Administrator;
        form.Close();
    }

    private T Control<T>(string name)
    {
        return Get<T>(form, name);
    }

    private static void Choose(string column, string op, string value)
    {
        // The handler is registered before the filter button opens the dialog. It picks the grid
        // column bound to the field, fills in the operator and value, and closes with OK.
        Answer("FilterForm", filter =>
        {
            ComboBox columns = Get<ComboBox>(filter, "columnComboBox");
            columns.SelectedItem = columns.Items.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == column);
            Get<ComboBox>(filter, "operatorComboBox").Text = op;
            Get<TextBox>(filter, "valueTextBox").Text = value;
            filter.DialogResult = DialogResult.OK;
        });
    }

    [Fact]
    public void UserKeepsTheRangeClauseWhenFilteringAndClearing()
    {
        Program.right = Enums.Right.User;
        BindingSource rows = Control<BindingSource>("pLUBindingSource");
        ToolStripButton filter = Control<ToolStripButton>("bindingNavigatorFilter");
        Choose("PLUID", ">=", "2");
        filter.Checked = true;
        // As a User the range clause is appended, so of PLUIDs 1, 2 and 1001 only 1001 passes both
        // >= 2 and the range.
        Assert.Equal("[PLUID] >= 2 AND PLUID >= 1000", rows.Filter);
        Assert.Single(rows);
        Choose("Name", "LIKE", "a'b");
        Control<ToolStripButton>("FilterAdd_ToolStripButton").PerformClick();
        // The quote in a'b is doubled and the LIKE value is wrapped in percent signs; no name
        // matches, so no rows remain.
        Assert.EndsWith(" AND [Name] LIKE '%a''b%'", rows.Filter);
        Assert.Empty(rows);
        filter.Checked = false;
        Assert.Equal("PLUID >= 1000", rows.Filter);
        Program.right = Enums.Right.Administrator;
        // Back as Administrator, rerunning the handler drops the range clause and brings back all
        // three rows.
        Call(form, "bindingNavigatorFilter_CheckedChanged");
        Assert.Equal(3, rows.Count);
    }

    [Fact]
    public void FlagNumberAndCheckboxesFollowEachOther()
    {
        NumericUpDown flag = Control<NumericUpDown>("Flag_NumericUpDown");
        flag.Value = 5;
        Assert.True(Control<CheckBox>("Measure_CheckBox").Checked && Control<CheckBox>("TarePercent_CheckBox").Checked);
        Assert.False(Control<CheckBox>("FixedWeight_CheckBox").Checked);
        Control<CheckBox>("FixedWeight_CheckBox").Checked = true;
        Control<CheckBox>("Measure_CheckBox").Checked = false;
        // With FixedWeight on, Measure off and TarePercent still on, the handler turns the boxes
        // back into a number, which is expected to be 6.
        Call(form, "Flag_Changed", Control<CheckBox>("FixedWeight_CheckBox"));
        Assert.Equal(6, flag.Value);
    }

    [Fact]
    public void SaleTypeUnitFlagsAndTaxTypeChooseThePanels()
    {
        Func<string, bool> shown = name => Control<Panel>("Basic_" + name + "_Panel").Visible;
        Action<string, int> set = (name, value) => Control<ComboBox>(name).SelectedValue = value;
        set("SType_ComboBox", 1);
        // Sale type 1 shows only the tare panel; the later steps return the sale type to 0 and
        // vary the unit, flag and tax type.
        Assert.True(shown("Tare") && !shown("FixedWeight") && !shown("Measure"));
        set("SType_ComboBox", 0);
        set("unitIDComboBox", 2);
        Assert.True(shown("Measure") && shown("SaveAsWeight") && !shown("Tare"));
        set("unitIDComboBox", 1);
        Assert.True(shown("Tare") && shown("FixedWeight") && shown("TarePercent"));
        Control<NumericUpDown>("Flag_NumericUpDown").Value = 2;
        Assert.True(shown("FixedWeight") && !shown("Tare") && !shown("TarePercent"));
        set("unitIDComboBox", 0);
        Assert.False(shown("Tare") || shown("FixedWeight"));
        set("taxTypeComboBox", 1);
        Assert.True(shown("TaxRate"));
        set("taxTypeComboBox", 0);
        Assert.False(shown("TaxRate"));
    }

    [Fact]
    public void EnterInTheIdBoxGoesToTheRowByTheCheckedField()
    {
        // Each entry is the search menu item to check, the text to type and the expected position.
        // Positions count from 0 over rows 1, 2 and 1001, so index 2 lands on position 1.
        foreach (string search in new[] { "number 1001 2", "index 2 1", "itemCode C3 2", "name Apple 0" })
        {
            string[] part = search.Split(' ');
            Control<ToolStripMenuItem>(part[0] + "ToolStripMenuItem").PerformClick();
            Control<ToolStripTextBox>("bindingNavigatorID").Text = part[1];
            Call(form, "bindingNavigatorID_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal(int.Parse(part[2]), Control<BindingSource>("pLUBindingSource").Position);
        }
    }

    [Fact]
    public void NameFillsAlphaAndTheSaveItemStoresTheEdit()
    {
        Control<TextBox>("nameTextBox").Text = "苹果";
        // Changing the name refills Alpha with pinyin initials; "Apple 2" loses its space and is
        // upper-cased.
        Assert.Equal("PG", Control<TextBox>("Alpha_TextBox").Text);
        Control<TextBox>("nameTextBox").Text = "Apple 2";
        Assert.Equal("APPLE2", Control<TextBox>("Alpha_TextBox").Text);
        Control<ToolStripButton>("pLUBindingNavigatorSaveItem").PerformClick();
        // Stored returns PLUID, Name and Alpha, so the saved row reads 1, "Apple 2", "APPLE2".
        Assert.Equal("1 Apple 2 APPLE2", Stored("Alpha")[0]);
    }
}

public class ImportExportTests : IDisposable
{
    private readonly string file = Path.GetTempFileName();

    public void Dispose()
    {
        File.Delete(file);
    }

    /// <summary>Runs the import/export screen as a user would and returns the text of its message box.</summary>
    private string Execute(string format, bool export, bool clear = false)
    {
        string message = null;
        using (TXTForm form = new TXTForm())
        {
            form.Show();
            Assert.Equal(4, Get<ComboBox>(form, "formtypeComboBox").Items.Count);
            Get<TextBox>(form, "typeTextBox").Text = format;
            Get<TextBox>(form, "filenameTextBox").Text = file;
            Get<RadioButton>(form, export ? "saveButton" : "openButton").Checked = true;
            Get<CheckBox>(form, "txtPage_clear_checkbox").Checked = clear;
            // The handler is registered before the click because the message box blocks it. It
            // copies the box's text and closes the box, and message stays null if no box appears.
            Answer("MessageBoxForm", box => { message = Get<string>(box, "msgbox_text"); box.Close(); });
            Get<Button>(form, "exeButton").PerformClick();
        }
        return message;
    }

    [Fact]
    public void ExportWritesEveryRowAndImportMergesOrReplaces()
    {
        Seed(1, "A1", "Apple", 2, "B2", "Pear");
        Execute("[PLUID];[ItemCode];[Name]", true);
        // Export writes one line per row in the format's order; line ends are normalised so the
        // check also holds for CRLF.
        Assert.Equal("1;A1;Apple\n2;B2;Pear\n", File.ReadAllText(file).Replace("\r\n", "\n"));
        File.WriteAllText(file, "2;B2;Pear 2\n\n3;C3;Plum\n");
        Execute("[PLUID];[ItemCode];[Name]", false);
        // Importing without clear merges: PLU 2 is overwritten, the blank line is skipped, 3 is
        // added and 1 is kept.
        Assert.Equal(new[] { "1 Apple A1", "2 Pear 2 B2", "3 Plum C3" }, Stored("ItemCode"));
        File.WriteAllText(file, "3\tPlum 2\n");
        Execute("[PLUID]\t[Name]", false, true);
        // With clear the file replaces every row; ItemCode is not in the format, so it is empty
        // and leaves a trailing space.
        Assert.Equal(new[] { "3 Plum 2 " }, Stored("ItemCode"));
    }

    [Fact]
    public void AFileThatDoesNotMatchChangesNothing()
    {
        Seed(1, "A1", "Apple");
        File.WriteAllText(file, "2;Pear\nPlum\n");
        Assert.Contains("Line 2", Execute("[PLUID];[Name]", false, true));
        File.WriteAllText(file, "x;Pear\n");
        Assert.Contains("Line 1", Execute("[PLUID];[Name]", false, true));
        // A format naming [Price] is reported by that name, and although clear is set, the stored
        // row survives all three imports.
        Assert.Contains("[Price]", Execute("[PLUID];[Price]", false, true));
        Assert.Equal(new[] { "1 Apple A1" }, Stored("ItemCode"));
    }
}

public class WizardTests
{
    [Fact]
    public void FindCustomKeepsTheEarlierRowWhenOneIsMissing()
    {
        string custom = Path.Combine(Application.StartupPath, "Custom.xml"), shipped = File.ReadAllText(custom);
        // The file is swapped for one holding a single Custom row and restored in finally, so
        // later tests read the shipped file.
        File.WriteAllText(custom, "<UIDataSet><Custom><Table>Custom1</Table><Caption>One</Caption></Custom></UIDataSet>");
        try
        {
            using (WizardForm form = new WizardForm())
            {
                UIDataSet.CustomRow earlier = (UIDataSet.CustomRow)new UIDataSet().Custom.NewRow();
                // custom2Row is preset before Show loads the wizard; the file has no second row,
                // so it is expected to stay the same object.
                Set(form, "custom2Row", earlier);
                form.Show();
                Assert.Equal("One", Get<UIDataSet.CustomRow>(form, "custom1Row")["Caption"]);
                Assert.Same(earlier, Get<UIDataSet.CustomRow>(form, "custom2Row"));
            }
        }
        finally
        {
            File.WriteAllText(custom, shipped);
        }
    }

    [Fact]
    public void SyriliaSocketHidesControlsAndSetsLabelPrintMode()
    {
        Seed(1, "A1", "Apple");
        // The socket is set only around Show and reset right after, so other tests see the
        // default.
        DORDANOR.Properties.Settings.Default.LangSocket = "Syrilia";
        ctSC.Mode_Prepack = ctSC.Mode_OneItemOnly = false;
        using (WizardForm form = new WizardForm())
        {
            form.Show();
            DORDANOR.Properties.Settings.Default.LangSocket = "";
            Assert.True(ctSC.Mode_Prepack && ctSC.Mode_OneItemOnly && Get<RadioButton>(form, "Mode_LabelPrint_RadioButton").Checked);
            Assert.False(Get<GroupBox>(form, "P5_Payments_groupBox").Visible || Get<CheckBox>(form, "Mode_OneItemOnly_checkBox").Visible);
            DataGridViewColumn discount = Get<DataGridViewColumn>(form, "costDataGridViewTextBoxColumn");
            // The cost column is expected to get a new header and bound field, and the text6
            // column a new header.
            Assert.Equal("Desconto DA_Num4 Lot", discount.HeaderText + " " + discount.DataPropertyName + " " + Get<DataGridViewColumn>(form, "text6DataGridViewTextBoxColumn").HeaderText);
        }
    }
}
