/*
 * Starts the program and holds the static state and helpers its forms share: the user right, the
 * main window, translated texts, pinyin initials for names and font resizing for text boxes. Main
 * sets right from the first argument before it creates the main window and stores it in mf.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DORDANOR
{
    static class Program
    {
        public static Enums.Right right = Enums.Right.Administrator;
        public static MainForm mf;
        private static DataTable lang;

        // First GB2312 code of each pinyin initial in the level-1 characters; the last entry ends the range.
        private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static readonly int[] InitialStarts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
                right = (Enums.Right)Enum.Parse(typeof(Enums.Right), args[0]);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mf = new MainForm();
            Application.Run(mf);
        }

        public static string GetLang(string key)
        {
            // Lang.xml is read only on the first call, and the Key primary key is what lets
            // Rows.Find look texts up.
            if (lang == null)
            {
                lang = new DataTable("Lang");
                lang.Columns.Add("Key");
                lang.Columns.Add("Text");
                lang.PrimaryKey = new[] { lang.Columns["Key"] };
                lang.ReadXml(Application.StartupPath + "\\Lang.xml");
            }
            DataRow row = lang.Rows.Find(key);
            // A key without a row comes back unchanged, so a missing text shows as its key.
            return row == null ? key : (string)row["Text"];
        }

        public static string GetAlpha(string text)
        {
            StringBuilder alpha = new StringBuilder();
            foreach (char c in text)
            {
                // ASCII letters and digits are kept in upper case, and spaces and punctuation are
                // dropped, so "Apple 2" gives "APPLE2".
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) alpha.Append(char.ToUpperInvariant(c));
                    continue;
                }
                byte[] gb = Encoding.GetEncoding(936).GetBytes(c.ToString());
                if (gb.Length != 2) continue;
                // Only characters that encode to two bytes are looked up; the two bytes form one
                // code, and the last start not above it picks the initial. Index -1 (below the
                // first start) and the final index (past the last start) have no letter and add
                // nothing.
                int i = Array.FindLastIndex(InitialStarts, start => (gb[0] << 8 | gb[1]) >= start);
                if (i >= 0 && i < Initials.Length) alpha.Append(Initials[i]);
            }
            return alpha.ToString();
        }

        public static void TextSizeChange(TextBox textBox, Keys key)
        {
            // PageUp grows the font by one unit, and PageDown shrinks it only while the size is
            // above 1; other keys change nothing.
            if (key == Keys.PageUp)
                textBox.Font = new Font(textBox.Font.FontFamily, textBox.Font.Size + 1, textBox.Font.Style);
            else if (key == Keys.PageDown && textBox.Font.Size > 1)
                textBox.Font = new Font(textBox.Font.FontFamily, textBox.Font.Size - 1, textBox.Font.Style);
        }
    }

    public class Enums
    {
        public enum Right { Administrator, User }
    }
}
