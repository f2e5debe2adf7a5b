using System;
using System.IO;
using Mono.Data.Sqlite;

namespace AdrPro2019.Tests
{
    /// <summary>
    /// A fresh copy of the program's Baza folder for one test, with bAdr.mdb made from the shipped
    /// bAdr.sql as the build makes it, so a test may change the data without touching another's.
    /// </summary>
    static partial class TestBaza
    {
        static readonly string sRunDir = Path.Combine(Path.GetTempPath(), "AdrProTests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        /// <summary>Returns the start folder: the one holding Baza/, as Application.StartupPath does.</summary>
        public static string fMake()
        {
            string sSrc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Baza");
            string sDir = Path.Combine(sRunDir, Guid.NewGuid().ToString("N"));
            foreach (string f in Directory.GetFiles(sSrc, "*", SearchOption.AllDirectories))
            {
                if (Path.GetFileName(f) == "bAdr.mdb") continue;
                string t = Path.Combine(sDir, "Baza", f.Substring(sSrc.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(t));
                File.Copy(f, t);
            }
            fExec(sDir, File.ReadAllText(Path.Combine(sSrc, "bAdr.sql")));
            return sDir;
        }

        /// <summary>Runs SQL on the copy's database directly, to set up a test's own data.</summary>
        public static object fExec(string sDir, string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(sDir, "Baza", "bAdr.mdb")))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
