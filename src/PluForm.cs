/*
 * Edits the PLU table in a bound form: on load it reads combo lists from Combo.xml next to the
 * executable, fills the bitmap and PLU tables, and sets the starting filter. Navigation, search
 * and filtering all act on pLUBindingSource. When that filter is cleared, users with the User
 * right still see only rows at or above minUserPLUID. The integer Flag field and a set of check
 * boxes mirror each other through Flag_NumericUpDown_ValueChanged. UnitID_Check then shows or
 * hides the basic panels, and moves the text7 and tare editors, according to sale type, unit and
 * those check boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        public PluForm()
        {
            InitializeComponent();
        }

        private void PluForm_Load(object sender, EventArgs e)
        {
            // The XML file is read before any row is bound, so the lists it loads exist when the
            // first record is shown; a missing file throws here and stops the load.
            uIDataSet.ReadXml(Application.StartupPath + "\\Combo.xml");
            // Bitmap rows are filled before PLU rows so the bitmap combo can resolve each record's
            // picture ID when the first PLU row binds.
            bitmapTableAdapter.Fill(dORDANORDataSet.Bitmap);
            // Bound after the sale type and unit combos, whose change handler clears the flag, so
            // that a row's own flag is shown last.
            Flag_NumericUpDown.DataBindings.Add("Value", pLUBindingSource, "Flag", true);
            PLU_Fill();
            // Starts with the filter cleared, which keeps the user range for ordinary users.
            bindingNavigatorFilter_CheckedChanged(bindingNavigatorFilter, e);
        }

        public void PLU_Fill()
        {
            // Refills the PLU table from the database, replacing its rows; it is public, so other
            // forms can reload the list.
            pLUTableAdapter.Fill(dORDANORDataSet.PLU);
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Mono's AddNew leaves the position on the old row; the new row is the last one.
            pLUBindingSource.MoveLast();
        }

        private void pLUBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Writes every bound box, since the handlers also set boxes that never get the focus.
            foreach (Binding binding in pLUBindingSource.CurrencyManager.Bindings)
                binding.WriteValue();
            // EndEdit commits the pending row only after every binding has written its value, so
            // none of the handler-set fields are lost.
            pLUBindingSource.EndEdit();
            // Sends the added, changed and deleted rows of the whole table to the database, not
            // just the current row.
            pLUTableAdapter.Update(dORDANORDataSet.PLU);
        }

        /// <summary>
        /// Moves to the first row whose field, chosen by the checked search item, equals the text
        /// in the ID box. The index counts from 1, as the navigator shows positions.
        /// </summary>
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            // Number, item code and name each map to one column; when none of them is checked,
            // including when Index is checked, the field is Name, but Index mode never reads it.
            string field = numberToolStripMenuItem.Checked ? "PLUID" : itemCodeToolStripMenuItem.Checked ? "ItemCode" : "Name";
            for (int i = 0; i < pLUBindingSource.Count; i++)
            {
                // In Index mode the 1-based position is compared with the typed text, so typing 3
                // selects the row at index 2; otherwise the column value is turned into a string
                // and compared exactly, case and spaces included.
                object value = indexToolStripMenuItem.Checked ? i + 1 : ((DataRowView)pLUBindingSource[i])[field];
                if (Convert.ToString(value) == bindingNavigatorID.Text)
                {
                    // Only the first match is used; if nothing matches, the position stays where
                    // it was.
                    pLUBindingSource.Position = i;
                    return;
                }
            }
        }

        #region PluForm

        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (bindingNavigatorFilter.Checked)
            {
                // The filter dialog gets the grid, and the filter string is built in that dialog.
                using (FilterForm f = new FilterForm(pLUDataGridView))
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        pLUBindingSource.Filter = f.FilterString;

                        // Ordinary users keep the lower PLUID bound by AND-ing it onto their own
                        // filter, so a filter cannot reach rows below minUserPLUID.
                        if (Program.right == Enums.Right.User)
                            pLUBindingSource.Filter += " AND PLUID >= " + Properties.Settings.Default.minUserPLUID;

                        // The add button only appears once a filter is active, because it extends
                        // the current filter with AND.
                        FilterAdd_ToolStripButton.Visible = true;
                    }
                    else
                    {
                        // Cancelling the dialog unchecks the button, so the checked state matches
                        // the filter that is actually in force.
                        bindingNavigatorFilter.Checked = false;
                        FilterAdd_ToolStripButton.Visible = false;
                    }
                }
            }
            else
            {
                FilterAdd_ToolStripButton.Visible = false;
                
                // With no user filter, ordinary users still get the range filter, and other rights
                // see every row.
                if (Program.right == Enums.Right.User)
                    pLUBindingSource.Filter = "PLUID >= " + Properties.Settings.Default.minUserPLUID;
                else
                    pLUBindingSource.RemoveFilter();
            }
        }

        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e)
        {
            using (FilterForm f = new FilterForm(pLUDataGridView))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                    pLUBindingSource.Filter += " AND " + f.FilterString;
            }
        }

        private void numberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves all four search items and makes them act as radio choices: the
            // clicked item is checked and the other three are cleared.
            if (sender == numberToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = true;
                indexToolStripMenuItem.Checked = false;
                itemCodeToolStripMenuItem.Checked = false;
                nameToolStripMenuItem.Checked = false;
            }
            else if (sender == indexToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = false;
                indexToolStripMenuItem.Checked = true;
                itemCodeToolStripMenuItem.Checked = false;
                nameToolStripMenuItem.Checked = false;
            }
            else if (sender == itemCodeToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = false;
                indexToolStripMenuItem.Checked = false;
                itemCodeToolStripMenuItem.Checked = true;
                nameToolStripMenuItem.Checked = false;
            }
            else if (sender == nameToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = false;
                indexToolStripMenuItem.Checked = false;
                itemCodeToolStripMenuItem.Checked = false;
                nameToolStripMenuItem.Checked = true;
            }
        }

        private void bindingNavigatorID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks Enter as handled so the text box does not process it too, then runs the
                // same search as the Goto button.
                e.Handled = true;
                bindingNavigatorGoto_Click(null, null);
            }
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // The Alpha box is rewritten from the name on every change, so editing it by hand is
            // overwritten by the next name edit.
            Alpha_TextBox.Text = Program.GetAlpha(nameTextBox.Text);
        }

        private void UnitID_Check()
        {
            try
            {
                // SelectedValue is cast straight to int; a null or non-integer value throws and
                // drops to the catch, which hides the panels.
                switch ((int)SType_ComboBox.SelectedValue)
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6://直接顯示不可修改
                        Basic_Measure_Panel.Visible = false;
                        Basic_SaveAsWeight_Panel.Visible = false;
                        Basic_Tare_Panel.Visible = false;
                        Basic_TarePercent_Panel.Visible = false;
                        Basic_FixedWeight_Panel.Visible = false;
                        break;

                    case 1://只能改皮重
                        Basic_Measure_Panel.Visible = false;
                        Basic_SaveAsWeight_Panel.Visible = false;
                        Basic_Tare_Panel.Visible = Properties.Settings.Default.Enable_PLU_Tare;
                        Basic_TarePercent_Panel.Visible = false;
                        Basic_FixedWeight_Panel.Visible = false;
                        break;

                    default:
                        // Only sale types other than 1 to 6 reach this switch, and there the unit
                        // decides which editors appear.
                        switch ((int)unitIDComboBox.SelectedValue)
                        {
                            case 0://直接顯示不可修改
                                Basic_Measure_Panel.Visible = false;
                                Basic_SaveAsWeight_Panel.Visible = false;
                                Basic_Tare_Panel.Visible = false;
                                Basic_TarePercent_Panel.Visible = false;
                                Basic_FixedWeight_Panel.Visible = false;
                                break;

                            case 2://只能修改量詞
                                Basic_Measure_Panel.Visible = Properties.Settings.Default.Enable_PLU_MeasureWord;
                                Basic_SaveAsWeight_Panel.Visible = Properties.Settings.Default.Enable_PLU_PcsSaveInWeight;
                                Basic_Tare_Panel.Visible = false;
                                Basic_TarePercent_Panel.Visible = false;
                                Basic_FixedWeight_Panel.Visible = false;

                                // When Measure is checked, the multiline text7 box moves into the
                                // measure panel as a single-line field and the Text 7 panel is
                                // hidden; otherwise it goes back there as a multiline box.
                                Text_7_Panel.Visible = !Measure_CheckBox.Checked;
                                if (Measure_CheckBox.Checked)
                                {
                                    text7TextBox.Parent = Basic_Measure_Panel;
                                    text7TextBox.Bounds = Measure_Pos_TextBox.Bounds;
                                    text7TextBox.Multiline = false;
                                }
                                else
                                {
                                    // Bounds are relative to the current parent: the position
                                    // box's bounds are applied while on textPage, and the same
                                    // numbers then hold inside Text_7_Panel.
                                    text7TextBox.Parent = textPage;
                                    text7TextBox.Bounds = text7_Pos_TextBox.Bounds;
                                    text7TextBox.Parent = Text_7_Panel;
                                    text7TextBox.Multiline = true;
                                }
                                text7TextBox.Visible = true;
                                break;

                            default:
                                Basic_Measure_Panel.Visible = false;
                                Basic_SaveAsWeight_Panel.Visible = false;
                                if (FixedWeight_CheckBox.Checked)//固重，不能設定比率與量詞
                                {
                                    // The tare editor serves as the fixed-weight field by moving
                                    // into that panel at the placeholder's bounds; the else branch
                                    // moves it back into the tare panel.
                                    tareNumericUpDown.Parent = Basic_FixedWeight_Panel;
                                    tareNumericUpDown.Bounds = FixedWeight_Pos_NumericUpDown.Bounds;
                                    tareNumericUpDown.Visible = true;

                                    Basic_Tare_Panel.Visible = false;
                                    Basic_TarePercent_Panel.Visible = false;
                                    Basic_FixedWeight_Panel.Visible = true;
                                }
                                else                            //調整重量修改皮重不固重
                                {
                                    tareNumericUpDown.Parent = Basic_Tare_Panel;
                                    tareNumericUpDown.Bounds = Tare_Pos_NumericUpDown.Bounds;
                                    tareNumericUpDown.Visible = true;

                                    Basic_Tare_Panel.Visible = Properties.Settings.Default.Enable_PLU_Tare;
                                    if (TarePercent_CheckBox.Checked)
                                    {
                                        Basic_FixedWeight_Panel.Visible = false;
                                        Basic_TarePercent_Panel.Visible = true;
                                        FlagValue_NumericUpDown.Parent = Basic_TarePercent_Panel;
                                        FlagValue_NumericUpDown.Bounds = TarePercent_Pos_NumericUpDown.Bounds;
                                        FlagValue_NumericUpDown.Visible = true;
                                        TarePercent_Pos_Label.Visible = true;

                                        // The tare percentage is limited to 0 to 99 whenever this
                                        // editor is shown as a percent field.
                                        FlagValue_NumericUpDown.Maximum = 99;
                                        FlagValue_NumericUpDown.Minimum = 0;
                                    }
                                    else
                                    {
                                        Basic_FixedWeight_Panel.Visible = Properties.Settings.Default.Enable_PLU_FixedWeight;
                                        Basic_TarePercent_Panel.Visible = Properties.Settings.Default.Enable_PLU_PercentTare;
                                        FlagValue_NumericUpDown.Visible = false;
                                        TarePercent_Pos_Label.Visible = false;
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception)
            {
                Basic_Measure_Panel.Visible = false;
                Basic_Tare_Panel.Visible = false;
                Basic_TarePercent_Panel.Visible = false;
                Basic_FixedWeight_Panel.Visible = false;
            }
            // Fits the layout panel's height to the bottom of TE2_label after panels are hidden or
            // shown; a label at Y 200 with height 20 gives a height of 220.
            Basic_TableLayoutPanel.Size = new System.Drawing.Size(Basic_TableLayoutPanel.Size.Width, TE2_label.Location.Y + TE2_label.Size.Height);
        }

        private void unitIDComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // A unit change clears the flag first, which clears the check boxes through the flag
            // handler, and only then lays out the panels again.
            Flag_NumericUpDown.Value = 0;
            UnitID_Check();
        }

        private void Measure_CheckBox_Click(object sender, EventArgs e)
        {
            // The text7 box changes place and line mode when Measure toggles, so its old text is
            // cleared before the flag is rebuilt.
            text7TextBox.Text = "";
            Flag_Changed(sender, e);
        }

        private void Flag_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sender == Flag_NumericUpDown)
            {
                // Bits decode as 1 for Measure, 2 for both SaveAsWeight and FixedWeight, and 4 for
                // TarePercent; a value of 5 checks Measure and TarePercent and clears the other
                // two.
                int value = (int)Flag_NumericUpDown.Value;
                Measure_CheckBox.Checked = (value & 1) != 0;
                SaveAsWeight_CheckBox.Checked = (value & 2) != 0;
                FixedWeight_CheckBox.Checked = (value & 2) != 0;
                TarePercent_CheckBox.Checked = (value & 4) != 0;
            }
            else
            {
                // Any other sender is a check box, so the flag is rebuilt from the boxes; Measure
                // plus TarePercent gives 1 | 4 = 5.
                int value = 0;
                if (Measure_CheckBox.Checked)
                    value |= 1;

                if (SaveAsWeight_CheckBox.Checked)
                    value |= 2;

                if (FixedWeight_CheckBox.Checked)
                    value |= 2;

                if (TarePercent_CheckBox.Checked)
                    value |= 4;

                // The handler is unhooked while the value is set, so this write does not run the
                // decode branch and overwrite the check boxes.
                Flag_NumericUpDown.ValueChanged -= Flag_NumericUpDown_ValueChanged;
                Flag_NumericUpDown.Value = value;
                Flag_NumericUpDown.ValueChanged += Flag_NumericUpDown_ValueChanged;
            }
            // Either way the panel layout is brought up to date with the new flag.
            UnitID_Check();
        }

        private void Flag_Changed(object sender, EventArgs e)
        {
            // Lets check boxes share the flag handler; a sender other than the flag box selects
            // the encode branch.
            Flag_NumericUpDown_ValueChanged(sender, e);
        }

        private void taxTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Tax type 1 or above shows the rate panel; a null or non-integer value during
                // binding lands in the catch and hides it.
                if ((int)taxTypeComboBox.SelectedValue >= 1)
                    Basic_TaxRate_Panel.Visible = true;
                else
                    Basic_TaxRate_Panel.Visible = false;
            }
            catch (Exception)
            {
                Basic_TaxRate_Panel.Visible = false;
            }
        }

        private void Bitmap_ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView drv = (DataRowView)e.ListItem;
            if (drv != null)
            {
                // Rows with a picture size are listed as ID, name and size; for ID 3, name Logo
                // and size 64x32 the item reads "3 - Logo (64x32)".
                string str = (string)drv["PicSize"];
                if (str.Length > 0)
                    e.Value = string.Format("{0} - {1} ({2})", drv["ID"], drv["Name"], drv["PicSize"]);
                else
                    e.Value = string.Format("{0} - {1}", drv["ID"], drv["Name"]);
            }
        }

        private void nameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Hands the key code and the name box to Program.TextSizeChange.
            Program.TextSizeChange((TextBox)sender, e.KeyCode);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base form release its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
