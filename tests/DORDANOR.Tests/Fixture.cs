using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helpers. The program reads its XML files from Application.StartupPath, which under the
/// test host is the host's folder, so they are copied there.
/// </summary>
static class Fixture
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    static Fixture()
    {
        foreach (string file in new[] { "Combo.xml", "Custom.xml", "Lang.xml" })
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Application.StartupPath, file), true);
        Program.mf = new MainForm();
    }

    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Private).GetValue(owner);
    }

    public static void Set(object owner, string name, object value)
    {
        owner.GetType().GetField(name, Private).SetValue(owner, value);
    }

    public static void Call(object owner, string method, object sender = null, EventArgs e = null)
    {
        owner.GetType().GetMethod(method, Private).Invoke(owner, new[] { sender, e ?? EventArgs.Empty });
    }

    /// <summary>Stores only the given PLUs, as PLUID, ItemCode, Name triples.</summary>
    public static void Seed(params object[] rows)
    {
        PLUTableAdapter adapter = new PLUTableAdapter();
        adapter.DeleteQuery();
        DORDANORDataSet ds = new DORDANORDataSet();
        for (int i = 0; i < rows.Length; i += 3)
            ds.PLU.LoadDataRow(new object[] { rows[i], 0, 0, 0, 0, 0, 0, rows[i + 1], rows[i + 2] }, false);
        adapter.Update(ds.PLU);
    }

    /// <summary>The stored PLUs as "PLUID Name column", in PLUID order.</summary>
    public static string[] Stored(string column)
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        new PLUTableAdapter().Fill(ds.PLU);
        return ds.PLU.Select("", "PLUID").Select(r => r["PLUID"] + " " + r["Name"] + " " + r[column]).ToArray();
    }

    /// <summary>Answers the next window whose type has this name, once it is open.</summary>
    public static void Answer(string typeName, Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName);
            if (form == null) return;
            timer.Dispose();
            answer(form);
        };
        timer.Start();
    }
}
