/*
 * Lets the user pick a bound grid column, an operator and a value, and turns them into a bracketed
 * filter expression.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class FilterForm : Form
    {
        public FilterForm(DataGridView grid)
        {
            InitializeComponent();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Unbound columns are skipped because the expression needs a data column name.
                if (column.DataPropertyName.Length > 0)
                    columnComboBox.Items.Add(column);
            }
            if (columnComboBox.Items.Count > 0) columnComboBox.SelectedIndex = 0;
            operatorComboBox.SelectedIndex = 0;
        }

        // For example "[Name] LIKE '%abc%'" or "[PLUID] >= 5".
        public string FilterString
        {
            get
            {
                DataGridViewColumn column = (DataGridViewColumn)columnComboBox.SelectedItem;
                string op = operatorComboBox.Text;
                string value = op == "LIKE" ? "%" + valueTextBox.Text + "%" : valueTextBox.Text;
                if (op == "LIKE" || column.ValueType == typeof(string))
                    value = "'" + value.Replace("'", "''") + "'";
                return "[" + column.DataPropertyName + "] " + op + " " + value;
            }
        }
    }
}
