/*
 * Holds the in-memory PLU and Bitmap tables and the adapters that fill them from MySQL. Each
 * adapter selects every row of the table named in its constructor, and the PLU adapter can also
 * write changes back and empty the table.
 */
using System;
using System.Data;
using MySqlConnector;

namespace DORDANOR
{
    public class DORDANORDataSet : DataSet
    {
        public PLUDataTable PLU { get; } = new PLUDataTable();
        public DataTable Bitmap { get; } = new DataTable("Bitmap");

        public DORDANORDataSet()
        {
            Tables.Add(PLU);
            Bitmap.Columns.Add("ID", typeof(int));
            Bitmap.Columns.Add("Name", typeof(string));
            Bitmap.Columns.Add("PicSize", typeof(string)).DefaultValue = "";
            Tables.Add(Bitmap);
        }

        public class PLUDataTable : DataTable
        {
            public PLUDataTable() : base("PLU")
            {
                foreach (string name in "PLUID SType UnitID Flag FlagValue TaxType BitmapID".Split(' '))
                    Columns.Add(name, typeof(int)).DefaultValue = name == "PLUID" ? null : (object)0;
                foreach (string name in "ItemCode Name Alpha Text6 Text7".Split(' '))
                    Columns.Add(name, typeof(string));
                foreach (string name in "Tare TaxRate Cost DA_Num4".Split(' '))
                    Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
                // The primary key makes Rows.Add reject a second row with the same PLUID.
                PrimaryKey = new[] { Columns["PLUID"] };
                // A row added on the PLU screen takes the next free number.
                Columns["PLUID"].AutoIncrement = true;
            }
        }
    }
}

namespace DORDANOR.DORDANORDataSetTableAdapters
{
    public class BitmapTableAdapter
    {
        protected readonly MySqlDataAdapter adapter;

        public BitmapTableAdapter() : this("Bitmap") { }

        protected BitmapTableAdapter(string table)
        {
            adapter = new MySqlDataAdapter("SELECT * FROM " + table, Properties.Settings.Default.DORDANORConnectionString);
        }

        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable dataTable)
        {
            // With ClearBeforeFill set, existing rows are dropped first, so a refill replaces
            // instead of appending; the result is the number of rows loaded.
            if (ClearBeforeFill) dataTable.Clear();
            return adapter.Fill(dataTable);
        }
    }

    public class PLUTableAdapter : BitmapTableAdapter
    {
        public PLUTableAdapter() : base("PLU")
        {
            // The builder attaches to the adapter and derives the INSERT, UPDATE and DELETE
            // commands that Update needs from its SELECT.
            new MySqlCommandBuilder(adapter);
        }

        public int Update(DORDANORDataSet.PLUDataTable dataTable)
        {
            return adapter.Update(dataTable);
        }

        public int DeleteQuery()
        {
            MySqlConnection connection = adapter.SelectCommand.Connection;
            connection.Open();
            try
            {
                // Removes every PLU row in the database but leaves the in-memory table as it is;
                // the result is the affected row count, and the finally closes the connection even
                // on error.
                return new MySqlCommand("DELETE FROM PLU", connection).ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
