/*
 * Moves PLU rows between the data set and a text file laid out by a format string. Template splits
 * the format and checks its column names against the PLU table. The writer fills the literals with
 * each row's values. The reader builds an anchored regex from the same parts and converts each
 * captured field to its column's type. Both return any exception instead of throwing, and null
 * means success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DORDANOR
{
    /// <summary>
    /// PLU text files: in the format, [Column] stands for that PLU column and the rest is literal.
    /// </summary>
    public static class Common
    {
        // Literal text at even indices, column names at odd ones; each record ends with a line break.
        private static string[] Template(DataTable table, string Type)
        {
            Type = Type.Replace("\r\n", "\n");
            // Each record gets its own line break, so a trailing break in the format would leave
            // an empty line after every record.
            if (Type.EndsWith("\n")) Type = Type.Substring(0, Type.Length - 1);
            // The capture group keeps the names in the result: "[PLUID];[Name]" splits into "",
            // "PLUID", ";", "Name", "".
            string[] parts = Regex.Split(Type, @"\[(\w+)\]");
            for (int i = 1; i < parts.Length; i += 2)
            {
                if (!table.Columns.Contains(parts[i]))
                    throw new ArgumentException("[" + parts[i] + "] " + Program.GetLang("pw_Error_NoColumn"));
            }
            return parts;
        }

        public static Exception ArithmeticFile_Write(ref DORDANORDataSet ds, string filename, string Type)
        {
            try
            {
                string[] parts = Template(ds.PLU, Type);
                StringBuilder text = new StringBuilder();
                foreach (DataRow row in ds.PLU.Rows)
                {
                    for (int i = 0; i < parts.Length; i++)
                        text.Append(i % 2 == 0 ? parts[i] : Convert.ToString(row[parts[i]], CultureInfo.InvariantCulture));
                    text.Append('\n');
                }
                File.WriteAllText(filename, text.ToString().Replace("\n", Environment.NewLine));
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        // Nothing is added unless every non-empty record matches the format.
        public static Exception ArithmeticFile_Read(ref DORDANORDataSet ds, string filename, string Type)
        {
            try
            {
                string[] parts = Template(ds.PLU, Type);
                StringBuilder pattern = new StringBuilder(@"\G");
                for (int i = 0; i < parts.Length; i++)
                    pattern.Append(i % 2 == 0 ? Regex.Escape(parts[i]) : @"([^\n]*?)");
                // With \G the match must start exactly at p: for "[PLUID];[Name]", the line
                // "5;Apple" captures "5" and "Apple".
                Regex record = new Regex(pattern + @"(?:\n|\z)");

                string text = File.ReadAllText(filename).Replace("\r\n", "\n");
                List<DataRow> rows = new List<DataRow>();
                for (int p = 0; p < text.Length; )
                {
                    if (text[p] == '\n')
                    {
                        p++;
                        continue;
                    }
                    Match m = record.Match(text, p);
                    try
                    {
                        if (!m.Success) throw new FormatException(Program.GetLang("pw_Error_FormatMismatch"));
                        DataRow row = ds.PLU.NewRow();
                        for (int i = 1; i < parts.Length; i += 2)
                        {
                            // Column names sit at odd indices 1, 3, 5, so (i + 1) / 2 gives
                            // capture groups 1, 2, 3.
                            string value = m.Groups[(i + 1) / 2].Value;
                            // An empty field becomes DBNull instead of a failed conversion.
                            row[parts[i]] = value.Length == 0 ? DBNull.Value : Convert.ChangeType(value, ds.PLU.Columns[parts[i]].DataType, CultureInfo.InvariantCulture);
                        }
                        rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        // Counts the line breaks before p and adds one to give a 1-based line
                        // number for the message.
                        int line = text.Substring(0, p).Split('\n').Length;
                        return new FormatException(Program.GetLang("pw_Line") + " " + line + ": " + ex.Message, ex);
                    }
                    p = m.Index + m.Length;
                }
                foreach (DataRow row in rows)
                    ds.PLU.Rows.Add(row);
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }
    }
}
