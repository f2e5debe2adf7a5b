/*
 * Tests the data layer on a fresh copy of the shipped database, opened through ClDataM. Each test
 * runs its body on the UI thread through Ui.Run and opens its own copy, so deletes and inserts
 * stay within that test. fScalar runs ad-hoc SQL on the same connection the DataSet was loaded
 * from, so the tests can compare what is in memory with what is in the file.
 */
extern alias adr;
using System;
using System.Data;
using System.Linq;
using Xunit;
// The program's own OleDb stand-in, not System.Data's types of the same names.
using OleDbCommand = adr::System.Data.OleDb.OleDbCommand;
using OleDbType = adr::System.Data.OleDb.OleDbType;

namespace AdrPro2019.Tests
{
    /// <summary>The data layer on the shipped database, through ClDataM as FMain opens it.</summary>
    public class ClDataMTests
    {
        static ClDataM fOpen()
        {
            // fMake returns the folder that holds Baza/, so ClDataM is given the Baza folder
            // itself, with a trailing slash.
            ClDataM d = new ClDataM(TestBaza.fMake() + "/Baza/");
            d.fOpenBaz();
            return d;
        }

        static object fScalar(ClDataM d, string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = d.oleDbConnect;
            cmd.CommandText = sql;
            // Every value gets the same name because markers are filled by order, not by name, as
            // the insert test shows.
            foreach (object v in values) cmd.Parameters.AddWithValue("N_OON", v);
            return cmd.ExecuteScalar();
        }

        [Fact]
        public void OpenBazLoadsAllTablesWithJetTypes()
        {
            Ui.Run(() =>
            {
                ClDataM d = fOpen();
                Assert.Equal(new[] { "SpGr", "SpZnOp", "SpSpecPol", "PSost", "SpPoyasn", "SpLQ", "SpImTs", "SpTrDoc", "SpDesignTS" },
                    d.ds.Tables.Cast<DataTable>().Select(t => t.TableName));
                foreach (DataTable t in d.ds.Tables)
                {
                    Assert.True(t.Rows.Count > 0, t.TableName + " is empty");
                    Assert.Equal(typeof(int), t.Columns["ID"].DataType);
                }
                Assert.Equal(typeof(bool), d.ds.Tables["SpPoyasn"].Columns["OK_POLN"].DataType);
                Assert.Equal(typeof(bool), d.ds.Tables["SpImTs"].Columns["VIDZ1"].DataType);
                Assert.Equal(typeof(int), d.ds.Tables["SpGr"].Columns["TRANSP_KAT"].DataType);
                foreach (DataRow r in d.ds.Tables["SpDesignTS"].Rows)
                    Assert.Equal(string.Concat(Enumerable.Range(1, 5).Select(i => r["KOD_CIST" + i])), r["KOD_CIST"]);
                // At least one combined code is longer than three characters, so the check above
                // cannot pass only on rows whose parts are all empty.
                Assert.Contains(d.ds.Tables["SpDesignTS"].Rows.Cast<DataRow>(), r => r["KOD_CIST"].ToString().Length > 3);
            });
        }

        [Fact]
        public void DelCurGrDeletesTheRowAndStepsBack()
        {
            Ui.Run(() =>
            {
                ClDataM d = fOpen();
                int n = d.bsSpGr.Count;
                d.bsSpGr.Position = 2;
                int id = (int)((DataRowView)d.bsSpGr.Current).Row["ID"];
                d.fDelCurGr();
                Assert.Equal(n - 1, d.bsSpGr.Count);
                // Deleting at position 2 leaves the binding source on the row before it, at
                // position 1, not on the next row.
                Assert.Equal(1, d.bsSpGr.Position);
                Assert.Equal(-1, d.bsSpGr.Find("ID", id));
                // The count is read from the database itself, which shows that the delete reached
                // the file and not only the DataSet.
                Assert.Equal(n - 1, fScalar(d, "Select count(*) from SpGr"));
            });
        }

        [Fact]
        public void ExistenceQueryGivesTheNameOrNull()
        {
            Ui.Run(() =>
            {
                ClDataM d = fOpen();
                string sql = "Select NAZV from SpGr  where (N_OON=?)";
                Assert.Contains("БЕНЗИН", (string)fScalar(d, sql, "1203"));
                // A code with no matching row gives null from ExecuteScalar, not DBNull.
                Assert.Null(fScalar(d, sql, "9998"));
                object max = fScalar(d, "Select max(ID) from SpGr");
                Assert.IsType<int>(max);
                // The database's max(ID) equals the loaded table's max, so the table holds the row
                // with the highest ID.
                Assert.Equal(d.ds.Tables["SpGr"].Rows.Cast<DataRow>().Max(r => (int)r["ID"]), max);
            });
        }

        [Fact]
        public void InsertBindsNamedMarkersByPosition()
        {
            Ui.Run(() =>
            {
                ClDataM d = fOpen();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = d.oleDbConnect;
                cmd.CommandText = "INSERT INTO SpPoyasn (TIP_POL,ZN_POL,OK_POLN,USL_KL,NAZV,ID) VALUES (@TIP_POL,@ZN_POL,@OK_POLN,@USL_KL,@NAZV,@ID)";
                // As with Jet, the names mean nothing: the second parameter fills the second marker.
                cmd.Parameters.Add("@TIP_POL", OleDbType.Integer, 0, "TIP_POL").Value = "5";
                // Named @NAZV but added second, so "ZZ" fills the second marker, which is ZN_POL.
                cmd.Parameters.Add("@NAZV", OleDbType.Char, 0, "ZN_POL").Value = "ZZ";
                cmd.Parameters.Add("@OK_POLN", OleDbType.Boolean, 0, "OK_POLN").Value = true;
                cmd.Parameters.Add("@USL_KL", OleDbType.Char, 0, "USL_KL").Value = "-";
                // Added fifth, so this text fills the NAZV marker despite its @ZN_POL name.
                cmd.Parameters.Add("@ZN_POL", OleDbType.Char, 0, "NAZV").Value = "Проверочное пояснение";
                cmd.Parameters.Add("@ID", OleDbType.Integer, 0, "ID").Value = 9001;
                Assert.Equal(1, cmd.ExecuteNonQuery());
                d.fReOpenSpPoyasn(9001);
                DataRow r = ((DataRowView)d.bsSpPoyasn.Current).Row;
                // The string "5" sent with OleDbType.Integer comes back as the int 5.
                Assert.Equal(new object[] { 5, "ZZ", true, "-", "Проверочное пояснение" },
                    new[] { r["TIP_POL"], r["ZN_POL"], r["OK_POLN"], r["USL_KL"], r["NAZV"] });
            });
        }
    }
}
