// Stand-in for the Jet OLE DB provider and the Access database engine, which Mono does not have.
// It holds only the System.Data.OleDb members the program calls and hands the work on to
// Mono.Data.Sqlite: the connection string's Data Source names an SQLite file (backslashes are
// taken as path separators, the password is ignored). The Jet SQL the program sends is turned
// into SQLite's: "DELETE * FROM", "+" joining text in a select list (Null if any part is Null),
// "?" and "@name" markers bound by position. Integer results come back as Int32 (Jet's Long).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Boolean = 11,
        Char = 129,
        Integer = 3
    }

    public class OleDbConnection
    {
        private string sConStr = "";
        internal SqliteConnection Sqlite;

        public string ConnectionString
        {
            get { return sConStr; }
            set { sConStr = value; }
        }

        public void Open()
        {
            if (Sqlite != null && Sqlite.State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string sFile = null;
            foreach (string sPart in sConStr.Split(';'))
            {
                int i = sPart.IndexOf('=');
                if (i > 0 && sPart.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    sFile = sPart.Substring(i + 1).Trim().Replace('\\', '/');
            }
            if (string.IsNullOrEmpty(sFile) || !System.IO.File.Exists(sFile))
                throw new InvalidOperationException("Could not find file '" + sFile + "'.");
            Sqlite = new SqliteConnection("Data Source=" + sFile);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            if (Sqlite == null || Sqlite.State != ConnectionState.Open)
                throw new InvalidOperationException("BeginTransaction requires an open connection.");
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }
    }

    public class OleDbTransaction
    {
        private readonly SqliteTransaction tr;

        internal OleDbTransaction(SqliteTransaction t) { tr = t; }

        public void Commit() { tr.Commit(); }

        public void Rollback() { tr.Rollback(); }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public OleDbType? OleDbType;
        public object Value;

        /// <summary>
        /// The value as the provider would send it for the parameter's type: text for Char,
        /// Int32 for Integer, Boolean for Boolean. A value that does not convert throws.
        /// </summary>
        internal object fJetValue()
        {
            if (Value == null)
                throw new InvalidOperationException("No value given for one or more required parameters (" + ParameterName + ").");
            if (Value == DBNull.Value || OleDbType == null) return Value;
            try
            {
                switch (OleDbType.Value)
                {
                    case System.Data.OleDb.OleDbType.Integer: return Convert.ToInt32(Value);
                    case System.Data.OleDb.OleDbType.Boolean: return Convert.ToBoolean(Value);
                    default: return Convert.ToString(Value);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException("Failed to convert parameter value from a " + Value.GetType().Name + " to a " + OleDbType.Value + ".", ex);
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> List = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type, int size, string sourceColumn)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = name, OleDbType = type };
            List.Add(p);
            return p;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = name, Value = value };
            List.Add(p);
            return p;
        }

        public OleDbParameter this[string name]
        {
            get
            {
                foreach (OleDbParameter p in List)
                    if (string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)) return p;
                throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + name + "' is not contained by this OleDbParameterCollection.");
            }
        }
    }

    public class OleDbCommand
    {
        public string CommandText = "";
        public CommandType CommandType = CommandType.Text;
        public OleDbConnection Connection;
        public OleDbTransaction Transaction;
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = fCreate()) return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The first column of the first row, null when there is no row, DBNull for a Null value.
        /// </summary>
        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = fCreate())
            using (SqliteDataReader r = cmd.ExecuteReader())
                return r.Read() ? fJetValue(r.GetValue(0)) : null;
        }

        internal static object fJetValue(object v)
        {
            return v is long ? (object)Convert.ToInt32((long)v) : v;
        }

        /// <summary>
        /// Builds the SQLite command: Jet syntax rewritten, each marker numbered and bound to the
        /// parameter at the same position, whatever its name.
        /// </summary>
        internal SqliteCommand fCreate()
        {
            if (Connection == null || Connection.Sqlite == null || Connection.Sqlite.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand cmd = Connection.Sqlite.CreateCommand();
            int n = 0;
            cmd.CommandText = fToSqlite(CommandText, ref n);
            if (n > Parameters.List.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            for (int i = 0; i < n; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, Parameters.List[i].fJetValue()));
            return cmd;
        }

        private static readonly Regex reDelete = new Regex(@"^\s*DELETE\s+\*\s+FROM\b", RegexOptions.IgnoreCase);
        private static readonly Regex reFrom = new Regex(@"\bFROM\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// "DELETE * FROM T" becomes "DELETE FROM T"; in a SELECT, "+" before FROM becomes "||";
        /// every "?" or "@name" outside quotes becomes "@p0", "@p1" ... in order, counted in n.
        /// </summary>
        internal static string fToSqlite(string sql, ref int n)
        {
            sql = reDelete.Replace(sql, "DELETE FROM");
            int iFrom = -1;
            if (sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                Match m = reFrom.Match(sql);
                if (m.Success) iFrom = m.Index;
            }
            StringBuilder sb = new StringBuilder();
            char q = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (q != '\0')
                {
                    if (c == q) q = '\0';
                    sb.Append(c);
                }
                else if (c == '\'' || c == '"') { q = c; sb.Append(c); }
                else if (c == '+' && i < iFrom) sb.Append("||");
                else if (c == '?' || (c == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')))
                {
                    if (c == '@')
                        while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')) i++;
                    sb.Append("@p").Append(n++);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        /// <summary>
        /// Adds the rows of the select to the table as unchanged rows. Result columns are matched to
        /// the table's by name, and those it lacks are added: integers as Int32, Yes/No as Boolean,
        /// text and untyped expressions as String.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            int iRows = 0;
            using (SqliteCommand cmd = SelectCommand.fCreate())
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                int[] map = new int[r.FieldCount];
                for (int i = 0; i < r.FieldCount; i++)
                {
                    DataColumn c = dataTable.Columns[r.GetName(i)];
                    if (c == null)
                    {
                        Type t = r.GetFieldType(i);
                        if (t == typeof(long)) t = typeof(int);
                        else if (t != typeof(int) && t != typeof(bool) && t != typeof(double)) t = typeof(string);
                        c = dataTable.Columns.Add(r.GetName(i), t);
                    }
                    map[i] = c.Ordinal;
                }
                dataTable.BeginLoadData();
                while (r.Read())
                {
                    object[] v = new object[dataTable.Columns.Count];
                    for (int i = 0; i < r.FieldCount; i++)
                        v[map[i]] = OleDbCommand.fJetValue(r.GetValue(i));
                    dataTable.LoadDataRow(v, true);
                    iRows++;
                }
                dataTable.EndLoadData();
            }
            return iRows;
        }
    }
}
