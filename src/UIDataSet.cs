/*
 * A DataSet of five named tables: Display and Format for the format types, ID and Name for each of
 * the three lists that List builds, and Table and Caption for Custom. Property initializers run
 * before the constructor body, so every table exists by the time AddRange adds it.
 */
using System;
using System.Data;

namespace DORDANOR
{
    // The lists in Combo.xml and the label definitions in Custom.xml.
    public class UIDataSet : DataSet
    {
        public DataTable TXTForm_Type { get; } = new DataTable("TXTForm_Type");
        public CustomDataTable Custom { get; } = new CustomDataTable();
        public DataTable SType { get; } = List("SType");
        public DataTable UnitID { get; } = List("UnitID");
        public DataTable TaxType { get; } = List("TaxType");

        public UIDataSet()
        {
            TXTForm_Type.Columns.Add("Display");
            TXTForm_Type.Columns.Add("Format");
            Tables.AddRange(new[] { TXTForm_Type, Custom, SType, UnitID, TaxType });
        }

        private static DataTable List(string name)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name");
            return table;
        }

        public class CustomDataTable : DataTable
        {
            public CustomDataTable() : base("Custom")
            {
                Columns.Add("Table");
                Columns.Add("Caption");
            }

            /// <summary>
            /// Overriding both GetRowType and NewRowFromBuilder makes NewRow return CustomRow
            /// instances, so callers can cast the rows they get.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CustomRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CustomRow(builder);
            }
        }

        public class CustomRow : DataRow
        {
            internal CustomRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
