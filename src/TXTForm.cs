/*
 * Imports PLU rows from a text file into the database, or exports them to one, using a format
 * string that is picked from a list loaded from Combo.xml or typed and edited by hand. On load the
 * form restores the last file path, format and clear flag from the settings, and exeButton_Click
 * saves them back before running SaveToFile or OpenFromFile. The execute button is enabled only
 * while both text boxes hold text and a direction is checked, and every text or radio change
 * checks this again. Both directions report through a message box and set DialogResult to OK on
 * success, which closes the form when it is shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class TXTForm : Form
    {
        public TXTForm()
        {
            InitializeComponent();
        }

        #region 控件事件

        /// <summary>
        /// Turns off the overwrite prompt and the existence check, so picking an existing file for
        /// import or typing a new name for export raises no extra prompt. The picker opens on the
        /// current text, which is replaced only when the user confirms.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.OverwritePrompt = false;
            dlg.CheckFileExists = false;
            dlg.FileName = filenameTextBox.Text;

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                filenameTextBox.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Each test that fails returns early with Execute disabled; only when both texts are
        /// non-empty does the radio state decide.
        /// </summary>
        private void exeButtonCheck()
        {
            if (typeTextBox.Text.Length == 0)
            {
                exeButton.Enabled = false;
                return;
            }

            if (filenameTextBox.Text.Length == 0)
            {
                exeButton.Enabled = false;
                return;
            }

            exeButton.Enabled = saveButton.Checked || openButton.Checked;
        }

        private void filenameTextBox_TextChanged(object sender, EventArgs e)
        {
            exeButtonCheck();
        }

        /// <summary>
        /// A null SelectedValue leaves the format text as it is. Entry 0 keeps the text editable
        /// and enables Edit, and any later entry makes the text read-only and disables Edit.
        /// </summary>
        private void formtypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formtypeComboBox.SelectedValue != null) typeTextBox.Text = formtypeComboBox.SelectedValue.ToString();

            typeTextBox.ReadOnly = formtypeComboBox.SelectedIndex > 0;

            Custom_Button.Enabled = formtypeComboBox.SelectedIndex == 0;

        }

        private void typeTextBox_TextChanged(object sender, EventArgs e)
        {
            exeButtonCheck();
        }

        /// <summary>
        /// Handles CheckedChanged for both the export and the import radio button.
        /// </summary>
        private void saveButton_CheckedChanged(object sender, EventArgs e)
        {
            exeButtonCheck();
        }


        #endregion

        #region 额外函数

        /// <summary>
        /// Returns silently, with no message, when the file name or the format is empty. Errors
        /// come back as a returned Exception, not a thrown one.
        /// </summary>
        private void SaveToFile()
        {
            string filename = filenameTextBox.Text;
            if (string.IsNullOrEmpty(filename)) return;

            string Type = typeTextBox.Text;
            if (string.IsNullOrEmpty(Type)) return;

            // Clear empties every table in the set, not only PLU, before PLU is loaded again from
            // the database.
            dordaNorDataSet.Clear();

            pLUTableAdapter.Fill(dordaNorDataSet.PLU);

            Exception ex = Common.ArithmeticFile_Write(ref dordaNorDataSet, filename, Type);
            if (ex != null)
            {
                System.Windows.Forms.MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine +
                    System.Environment.NewLine +
                    ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"),
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Passes "SaveForm" to the main form as the source tag.
        /// </summary>
        private void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, "SaveForm");
        }

        private void OpenFromFile()
        {
            string filename = filenameTextBox.Text;
            if (string.IsNullOrEmpty(filename)) return;

            string Type = typeTextBox.Text;
            if (string.IsNullOrEmpty(Type)) return;

            // Only the merge snapshot is cleared here; dordaNorDataSet keeps whatever rows it
            // already holds, and ArithmeticFile_Read adds the file's rows to it.
            dordanorOldSet.Clear();

            Exception ex = Common.ArithmeticFile_Read(ref dordaNorDataSet, filename, Type);

            if (ex == null)
            {
                // If the file yields no PLU rows, the database is left untouched, but the success
                // message still appears.
                if (dordaNorDataSet.PLU.Rows.Count > 0)
                {
                    // With the box checked, the adapter's DeleteQuery runs before Update.
                    // Otherwise the current database rows are loaded into the snapshot and merged
                    // with preserveChanges true, so a file row whose key matches keeps its own
                    // values.
                    if (txtPage_clear_checkbox.Checked)
                    {
                        pLUTableAdapter.DeleteQuery();
                    }
                    else
                    {
                        pLUTableAdapter.Fill(dordanorOldSet.PLU);
                        dordaNorDataSet.PLU.Merge(dordanorOldSet.PLU, true);
                    }
                    // Writes the merged table back, then tells the main form that PLU changed.
                    pLUTableAdapter.Update(dordaNorDataSet.PLU);
                    DataSet_Update("PLU");
                }
            }
            
            if (ex != null)
            {
                System.Windows.Forms.MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine +
                    System.Environment.NewLine +
                    ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"),
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// The settings are saved before the operation, so the choices persist even if it fails.
        /// </summary>
        private void exeButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.txtfilePath = filenameTextBox.Text;
            Properties.Settings.Default.txtfileFormat = typeTextBox.Text;
            Properties.Settings.Default.txtfileClear = txtPage_clear_checkbox.Checked;
            Properties.Settings.Default.Save();

            if (Program.mf.m_netForm != null)
            {
                Program.mf.m_netForm.TXT_Update();
            }

            if (saveButton.Checked)
            {
                SaveToFile();
            }
            else if (openButton.Checked)
            {
                OpenFromFile();
            }

            // Runs whatever the direction or outcome, even when SaveToFile or OpenFromFile
            // returned early.
            Program.mf.DataSet_Update("TXT", "TXTForm");
        }

        #endregion

        private void TXTForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Import_Export");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");
            this.exeButton.Text = Program.GetLang("pw_Execute");
            this.formtype.Text = Program.GetLang("pw_FileFormat");
            this.openButton.Text = Program.GetLang("pw_Import_ToSoftware_");
            this.saveButton.Text = Program.GetLang("pw_Export_ToFile_");
            this.txtfile.Text = Program.GetLang("pw_FileName");
            this.txtPage_clear_checkbox.Text = Program.GetLang("pw_ClearPLUbeforeoperation");
            this.Custom_Button.Text = Program.GetLang("pw_Edit");

            this.Font = Properties.Settings.Default.CustomFont;

            // Loads the rows behind formtypeBindingSource, and therefore the combo entries, from
            // Combo.xml in the startup folder.
            uiDataSet.TXTForm_Type.ReadXml(Application.StartupPath + "\\Combo.xml");

            if (formtypeComboBox.Items.Count > 0)
            {
                // Matches the saved format against the Format column. If there is no match the
                // index stays -1, so the first entry is chosen.
                formtypeComboBox.SelectedValue = DORDANOR.Properties.Settings.Default.txtfileFormat;

                if (formtypeComboBox.SelectedIndex == -1) // 不存在的
                {
                    formtypeComboBox.SelectedIndex = 0;
                }
            }
            else
            {
                // With no entries, the combo is hidden and the text box grows upward to take its
                // place. For example, a combo at Y 20 and a box at Y 50 with height 100 gives
                // height 50+100-20 = 130 and a new Y of 20.
                formtypeComboBox.Visible = false;
                typeTextBox.Size = new System.Drawing.Size(typeTextBox.Size.Width, typeTextBox.Location.Y + typeTextBox.Size.Height - formtypeComboBox.Location.Y);
                typeTextBox.Location = new System.Drawing.Point(typeTextBox.Location.X, formtypeComboBox.Location.Y);
            }

            // These lines run after the combo selection, so the saved format overwrites the text
            // that the SelectedIndexChanged handler copied from the chosen entry.
            filenameTextBox.Text = Properties.Settings.Default.txtfilePath;
            typeTextBox.Text = Properties.Settings.Default.txtfileFormat;
            txtPage_clear_checkbox.Checked = Properties.Settings.Default.txtfileClear;
        }

        /// <summary>
        /// Edit is enabled only while entry 0 is selected. The editor gets the current format, and
        /// only an OK result replaces it with SG_String.
        /// </summary>
        private void Custom_Button_Click(object sender, EventArgs e)
        {
            using (TXTEditorForm txtef = new TXTEditorForm(typeTextBox.Text, "DWL"))
            {
                if (txtef.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    typeTextBox.Text = txtef.SG_String;
                }
            }
        }


    }
}
