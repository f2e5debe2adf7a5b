/*
 * Loads a set of reference tables from a password-protected Jet database file (bAdr.mdb) into one
 * DataSet, and exposes each table through an OleDbDataAdapter and a BindingSource for data-bound
 * forms. The constructor only stores the folder. fOpenBaz builds the connection string and opens
 * one OleDbConnection, which stays open and is shared by every adapter and delete command. It then
 * runs each fInit method, which fills a named DataTable and binds it. The fReOpen methods refill a
 * table in place through its stored adapter and can select a row by ID, and the fDelCur methods
 * delete the current row by ID, refill, and step the selection back one row. fReOpenBaz points the
 * same connection at another folder and refills everything, so fOpenBaz must have run first. Most
 * errors are shown in message boxes instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace AdrPro2019
{
    /// <summary>
    /// Holds one open connection and all loaded tables for as long as the object lives. The fields
    /// are public, so forms can bind to the bs fields and read ds directly.
    /// </summary>
    public class ClDataM
    {
        /// <summary>
        /// Set by fGetConStr, then copied into oleDbConnect.ConnectionString by fOpenBaz and
        /// fReOpenBaz. Changing it afterwards has no effect on a connection that is already
        /// configured.
        /// </summary>
        public string sConStr;                                           // строка ADO для подключения к базе bAdr.mdb
        /// <summary>
        /// Created in fOpenBaz and left open. Every adapter is built on this same object, so
        /// fReOpenBaz can redirect all of them by changing only its connection string.
        /// </summary>
        public OleDbConnection oleDbConnect;                             // соединение OLE DB

        /// <summary>
        /// Tables are added under the same names as the database tables, and the fReOpen methods
        /// look them up by those names. A DataTable given another name would make its refill find
        /// no table.
        /// </summary>
        public DataSet ds;                                               // набор таблиц справочников
        // таблица справочник грузов
        public OleDbDataAdapter adapterSpGr;
        /// <summary>
        /// Each BindingSource wraps its DataTable. Its Position is the row that the matching
        /// fDelCur method deletes and that the fReOpen method moves to when given an ID.
        /// </summary>
        public BindingSource bsSpGr;
        // таблица справочник знаков опасности
        public OleDbDataAdapter adapterSpZnOp;
        public BindingSource bsSpZnOp;
        // таблица справочник специальных положений
        public OleDbDataAdapter adapterSpSpecPol;
        public BindingSource bsSpSpecPol;
        // таблица пояснений
        public OleDbDataAdapter adapterSpPoyasn;
        public BindingSource bsSpPoyasn;
        // таблица ограниченных количеств
        public OleDbDataAdapter adapterSpLQ;
        public BindingSource bsSpLQ;
        // таблица вариантов маркировки ТС
        public OleDbDataAdapter adapterSpImTs;
        public BindingSource bsSpImTs;
        // таблица типов документов ТС
        public OleDbDataAdapter adapterSpTrDoc;
        public BindingSource bsSpTrDoc;
        // таблица требований к конструкции ТС
        public OleDbDataAdapter adapterSpDesignTS;
        public BindingSource bsSpDesignTS;
        // таблица специальных РПСК
        public OleDbDataAdapter adapterSpSPI;
        public BindingSource bsSpSPI;
        // таблица коэффициентов для СПИ
        public OleDbDataAdapter adapterSpPrSPI;
        public BindingSource bsSpPrSPI;
        // правила выбора состояния груза
        public OleDbDataAdapter adapterPSost;
        public BindingSource bsPSost;

        public int gLangSPI = 0;

        public string CurDir;                                               // Текущий путь
        private string sPSbaz = "<DB_PASSWORD>";                           // пароль базы

        /// <summary>
        /// Only records the folder that holds bAdr.mdb. Nothing is opened until fOpenBaz is called,
        /// so the connection, the DataSet, the adapters and the binding sources stay null until
        /// then.
        /// </summary>
        public ClDataM(string sCurDir)                                       // конструктор 
        {
            CurDir = sCurDir;

        }

        /// <summary>
        /// Stores the result in sConStr rather than returning it. Callers set CurDir first and read
        /// sConStr right after the call.
        /// </summary>
        public void fGetConStr(string sCurDir)                             // сборка строки ADO для подключения к базе bAdr.mdb
        {
            // For example, folder D:\Work gives Data Source=D:\Work/bAdr.mdb; the file name is
            // fixed. The callers pass the folder with a trailing separator, so the path holds a
            // doubled one, which does no harm. The Jet 4.0 provider loads only in a 32-bit process.
            sConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sCurDir + "/bAdr.mdb;Jet OLEDB:Database Password=" + sPSbaz + ";";
        }
        /// <summary>
        /// Creates a new connection and an empty DataSet on every call, then opens the file and
        /// loads nine tables in a fixed order. The order decides each table's index in ds.Tables;
        /// lookups in this class use names instead.
        /// </summary>
        public void fOpenBaz()                                           // инициализация таблиц
        {
            oleDbConnect = new OleDbConnection();
            ds = new DataSet();                                          // создание объекта контейнера для таблиц
            try
            {
                fGetConStr(CurDir);                                      // сборка строки ADO для подключения к базе bAdr.mdb
                oleDbConnect.ConnectionString = sConStr;
                // The connection stays open after this method returns. BeginTransaction and
                // ExecuteNonQuery in the fDelCur methods need it open, while Fill works either
                // way.
                oleDbConnect.Open();
                //
                ds.Tables.Add(fInitSpGr());                              //таблица справочник грузов
                ds.Tables.Add(fInitSpZnOp());                            //таблица справочник знаков опасности
                ds.Tables.Add(fInitSpSpecPol());                         //таблица справочник специальных положений
                ds.Tables.Add(fInitPSost());                             //таблица правил выбора состояния груза
                ds.Tables.Add(fInitSpPoyasn());                          //таблица пояснений
                ds.Tables.Add(fInitSpLQ());                              //таблица ограниченных количеств
                ds.Tables.Add(fInitSpImTs());                            // таблица вариантов маркировки ТС
                ds.Tables.Add(fInitSpTrDoc());                           // таблица типов документов ТС
                ds.Tables.Add(fInitSpDesignTS());                        // таблица требований к конструкции ТС
            }
            catch (InvalidOperationException e)
            {
                // Open raises InvalidOperationException when the connection is already open, among
                // other cases. Errors from the database file itself, such as a missing file or a
                // wrong password, arrive as OleDbException and go to the general handler below.
                MessageBox.Show("Соединение уже открыто" + e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switches to the bAdr.mdb in another folder and reuses the connection, DataSet, adapters
        /// and binding sources that fOpenBaz created, so that method must have run first.
        /// Exceptions from Close or Open are not caught here and reach the caller.
        /// </summary>
        public void fReOpenBaz(string sCurDir)                             // Переоткрытие баз
        {
            CurDir = sCurDir;
            fGetConStr(CurDir);                                      // сборка строки ADO для подключения к базе bAdr.mdb
            oleDbConnect.Close();
            // A connection string can be changed only while the connection is closed, which is why
            // Close comes first. The adapters hold a reference to this same connection object, so
            // their next Fill reads from the new file.
            oleDbConnect.ConnectionString = sConStr;
            oleDbConnect.Open();
            // Zero tables means fOpenBaz failed before the first table was added, so the tables
            // and their adapters are built now. Tables built here are then cleared and filled once
            // more by the refill calls below, which yields the same rows.
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add(fInitSpGr());                              //таблица справочник грузов
                ds.Tables.Add(fInitSpZnOp());                            //таблица справочник знаков опасности
                ds.Tables.Add(fInitSpSpecPol());                         //таблица справочник специальных положений
                ds.Tables.Add(fInitPSost());                             //таблица правил выбора состояния груза
                ds.Tables.Add(fInitSpPoyasn());                          //таблица пояснений
                ds.Tables.Add(fInitSpLQ());                              //таблица ограниченных количеств
                ds.Tables.Add(fInitSpImTs());                            // таблица вариантов маркировки ТС
                ds.Tables.Add(fInitSpTrDoc());                           // таблица типов документов ТС
                ds.Tables.Add(fInitSpDesignTS());                        // таблица требований к конструкции ТС
            }
            //
            fReOpenSpGr(-1);                                             //таблица справочник грузов
            fReOpenSpZnOp(-1);                                           //таблица справочник знаков опасности
            fReOpenSpSpecPol(-1);                                        //таблица справочник специальных положений
            fReOpenPSost(-1);                                            //таблица правил выбора состояния груза
            fReOpenSpPoyasn(-1);                                         //таблица пояснений
            fReOpenSpLQ(-1);                                             //таблица ограниченных количеств
            fReOpenSpImTs(-1);                                           // таблица вариантов маркировки ТС
            fReOpenSpTrDoc(-1);                                          // таблица типов документов ТС
            fReOpenSpDesignTS(-1);                                       // таблица требований к конструкции ТС
        }

        /// <summary>
        /// Steps shared by every fInit method: create a DataTable named after the database table,
        /// keep the adapter in a field for later refills, set the invariant culture, call Fill, and
        /// wrap the table in a new BindingSource.
        /// </summary>
        private DataTable fInitSpGr()                                        // инициализация таблицы  SpGr
        {
            try
            {
                DataTable Tabl = new DataTable("SpGr");
                string s = "SELECT * FROM SpGr";
                adapterSpGr = new OleDbDataAdapter(s, oleDbConnect);
                // With the invariant culture, sorting, string comparison and filter expressions on
                // this table do not depend on the Windows regional settings.
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                // The table starts with no columns, so Fill creates them from the query result.
                adapterSpGr.Fill(Tabl);
                bsSpGr = new BindingSource();
                bsSpGr.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after an exception. fOpenBaz and fReOpenBaz pass this null straight to
            // ds.Tables.Add.
            return null;
        }
        /// <summary>
        /// Deletes the row current in bsSpGr from the database inside a transaction, reloads the
        /// table and selects the row before it. For example, at position 3 row 3 is deleted and
        /// position 2 is selected. At position 0 the position stays 0 and now shows the row that
        /// followed.
        /// </summary>
        public void fDelCurGr()
        {
            int Position = bsSpGr.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            // BeginTransaction sits outside the try block, so a failure here is not caught in this
            // method and reaches the caller.
            OleDbTransaction oleDbTransaction = oleDbConnect.BeginTransaction();
            sqlCom.Connection = oleDbConnect;
            sqlCom.Transaction = oleDbTransaction;
            try
            {
                // Current is null when the table is empty. The cast then yields null and reading
                // Row throws, which ends in the catch below and rolls back the unused transaction.
                // The ID column must hold an Int32 for the unboxing cast to succeed.
                int iId = (int)((DataRowView)bsSpGr.Current).Row["ID"];
                // DELETE * is the Jet SQL form. The numeric ID is appended as text, so ID 17 gives
                // DELETE * FROM SpGr WHERE ID=17.
                string sCmd = "DELETE * FROM SpGr WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                oleDbTransaction.Commit();
                // The refill comes after Commit because OleDb refuses commands on a connection
                // with a pending transaction unless they are enlisted in it, and the adapter's
                // select command is not. fReOpenSpGr handles its own errors, so nothing after
                // Commit reaches the rollback.
                fReOpenSpGr(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                try
                {
                    // Rollback has its own handler because it can also fail, for example when the
                    // connection has been lost. That failure gets a separate message.
                    oleDbTransaction.Rollback();
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message, "Ошибка отката удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs whether or not the delete succeeded. An empty table gives position -1, which is
            // left as it is.
            if (Position > 0) Position--;
            bsSpGr.Position = Position;
        }
        /// <summary>
        /// Refills SpGr in place, so every control bound to bsSpGr stays bound. An Id of -1 selects
        /// no particular row; any other value selects the row with that ID, for example 42 after a
        /// record with ID 42 was inserted.
        /// </summary>
        public void fReOpenSpGr(int Id)                                         //переоткрытие таблицы SpGr
        {
            try
            {
                // Clear is needed because Fill defines no primary key on this table. Without it,
                // Fill would append a second copy of every row instead of replacing them.
                ds.Tables["SpGr"].Clear();
                adapterSpGr.Fill(ds.Tables["SpGr"]);
                if (Id != -1)
                {
                    // Find returns the index of the first row with that ID, or -1 if no row has
                    // it.
                    bsSpGr.Position = bsSpGr.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // =============================================
        private DataTable fInitSpZnOp()                                        // инициализация таблицы  SpZnOp
        {
            try
            {
                // Same steps as fInitSpGr. The name SpZnOp must match the name that fReOpenSpZnOp
                // looks up.
                DataTable Tabl = new DataTable("SpZnOp");
                string s = "SELECT * FROM SpZnOp";
                adapterSpZnOp = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpZnOp.Fill(Tabl);
                bsSpZnOp = new BindingSource();
                bsSpZnOp.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public void fReOpenSpZnOp(int Id)                                         //переоткрытие таблицы SpZnOp
        {
            try
            {
                // Clear removes the rows but keeps the columns, so Fill reloads into the same
                // schema without adding duplicates.
                ds.Tables["SpZnOp"].Clear();
                adapterSpZnOp.Fill(ds.Tables["SpZnOp"]);
                if (Id != -1)
                {
                    bsSpZnOp.Position = bsSpZnOp.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Unlike the other fInit methods, this one declares five columns before filling, so ID is
        /// an integer and the other four are strings even when the query returns no rows. Fill
        /// loads the result columns with matching names into them and adds any other columns the
        /// query returns.
        /// </summary>
        private System.Data.DataTable fInitPSost()                                        // инициализация таблицы  PSost
        {
            try
            {
                DataTable TablZ = new DataTable("PSost");
                TablZ.Columns.Add("ID", typeof(int));
                TablZ.Columns.Add("KL_KOD", typeof(string));
                TablZ.Columns.Add("KLAS", typeof(string));
                TablZ.Columns.Add("N_OON", typeof(string));
                TablZ.Columns.Add("SOST", typeof(string));

                string sSql = "SELECT * FROM PSost";
                adapterPSost = new OleDbDataAdapter(sSql, oleDbConnect);
                TablZ.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterPSost.Fill(TablZ);
                bsPSost = new BindingSource();
                bsPSost.DataSource = TablZ;
                return TablZ;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public void fReOpenPSost(int Id)                                         //переоткрытие таблицы
        {
            try
            {
                // Clear keeps the five declared columns, so their types survive every refill.
                ds.Tables["PSost"].Clear();
                adapterPSost.Fill(ds.Tables["PSost"]);
                if (Id != -1)
                {
                    bsPSost.Position = bsPSost.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private DataTable fInitSpSpecPol()                                        // инициализация таблицы  SpSpecPol
        {
            try
            {
                DataTable Tabl = new DataTable("SpSpecPol");
                string s = "SELECT * FROM SpSpecPol";
                adapterSpSpecPol = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpSpecPol.Fill(Tabl);
                bsSpSpecPol = new BindingSource();
                bsSpSpecPol.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public void fReOpenSpSpecPol(int Id)                                         //переоткрытие таблицы SpSpecPol
        {
            try
            {
                ds.Tables["SpSpecPol"].Clear();
                adapterSpSpecPol.Fill(ds.Tables["SpSpecPol"]);
                if (Id != -1)
                {
                    bsSpSpecPol.Position = bsSpSpecPol.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works like fDelCurGr but without a transaction, so the DELETE takes effect as soon as
        /// ExecuteNonQuery returns and a failure leaves nothing to roll back.
        /// </summary>
        public void fDelCurSpecPol()
        {
            int Position = bsSpSpecPol.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            sqlCom.Connection = oleDbConnect;
            try
            {
                int iId = (int)((DataRowView)bsSpSpecPol.Current).Row["ID"];
                string sCmd = "DELETE * FROM SpSpecPol WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                // The refill runs only after a successful delete. If the delete throws, the rows
                // in memory stay as they were.
                fReOpenSpSpecPol(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (Position > 0) Position--;
            bsSpSpecPol.Position = Position;
        }

        private DataTable fInitSpPoyasn()                                        // инициализация таблицы  SpPoyasn
        {
            try
            {
                DataTable Tabl = new DataTable("SpPoyasn");
                string s = "SELECT * FROM SpPoyasn";
                adapterSpPoyasn = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpPoyasn.Fill(Tabl);
                bsSpPoyasn = new BindingSource();
                bsSpPoyasn.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public void fReOpenSpPoyasn(int Id)                                         //переоткрытие таблицы SpPoyasn
        {
            try
            {
                ds.Tables["SpPoyasn"].Clear();
                adapterSpPoyasn.Fill(ds.Tables["SpPoyasn"]);
                if (Id != -1)
                {
                    bsSpPoyasn.Position = bsSpPoyasn.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works like fDelCurSpecPol for SpPoyasn: no transaction, a refill only on success, and
        /// the selection moves up one row unless it is already at the top.
        /// </summary>
        public void fDelCurPoyazn()
        {
            int Position = bsSpPoyasn.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            sqlCom.Connection = oleDbConnect;
            try
            {
                int iId = (int)((DataRowView)bsSpPoyasn.Current).Row["ID"];
                string sCmd = "DELETE * FROM SpPoyasn WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                fReOpenSpPoyasn(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (Position > 0) Position--;
            bsSpPoyasn.Position = Position;
        }
        private DataTable fInitSpLQ()                                        // инициализация таблицы  SpLQ
        {
            try
            {
                DataTable Tabl = new DataTable("SpLQ");
                string s = "SELECT * FROM SpLQ";
                adapterSpLQ = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpLQ.Fill(Tabl);
                bsSpLQ = new BindingSource();
                bsSpLQ.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public void fReOpenSpLQ(int Id)                                         //переоткрытие таблицы SpLQ
        {
            try
            {
                ds.Tables["SpLQ"].Clear();
                adapterSpLQ.Fill(ds.Tables["SpLQ"]);
                if (Id != -1)
                {
                    bsSpLQ.Position = bsSpLQ.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works like fDelCurSpecPol for SpLQ. A failed delete still moves the selection up one
        /// row, because that step sits after the try block.
        /// </summary>
        public void fDelCurLQ()
        {
            int Position = bsSpLQ.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            sqlCom.Connection = oleDbConnect;
            try
            {
                int iId = (int)((DataRowView)bsSpLQ.Current).Row["ID"];
                string sCmd = "DELETE * FROM SpLQ WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                fReOpenSpLQ(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (Position > 0) Position--;
            bsSpLQ.Position = Position;
        }

        //==========================================
        private DataTable fInitSpImTs()                                        // инициализация таблицы  SpImTs
        {
            try
            {
                DataTable Tabl = new DataTable("SpImTs");
                string s = "SELECT * FROM SpImTs";
                // Rows are sorted by NOM_VAR. The adapter keeps this query, so every refill keeps
                // the same order, and positions in bsSpImTs, including the step back after a
                // delete, follow NOM_VAR order.
                s += " ORDER BY NOM_VAR";
                adapterSpImTs = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpImTs.Fill(Tabl);
                bsSpImTs = new BindingSource();
                bsSpImTs.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Transactional delete as in fDelCurGr. Because rows are sorted by NOM_VAR, the row
        /// selected afterwards is the one just before the deleted row in that order, or the first
        /// row.
        /// </summary>
        public void fDelCurImTs()
        {
            int Position = bsSpImTs.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            OleDbTransaction oleDbTransaction = oleDbConnect.BeginTransaction();
            sqlCom.Connection = oleDbConnect;
            sqlCom.Transaction = oleDbTransaction;
            try
            {
                int iId = (int)((DataRowView)bsSpImTs.Current).Row["ID"];
                string sCmd = "DELETE * FROM SpImTs WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                oleDbTransaction.Commit();
                fReOpenSpImTs(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                try
                {
                    oleDbTransaction.Rollback();
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message, "Ошибка отката удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (Position > 0) Position--;
            bsSpImTs.Position = Position;
        }
        public void fReOpenSpImTs(int Id)                                         //переоткрытие таблицы SpImTs
        {
            try
            {
                ds.Tables["SpImTs"].Clear();
                adapterSpImTs.Fill(ds.Tables["SpImTs"]);
                if (Id != -1)
                {
                    bsSpImTs.Position = bsSpImTs.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //=========================================
        private DataTable fInitSpTrDoc()
        {
            try
            {
                DataTable Tabl = new DataTable("SpTrDoc");
                string s = "SELECT * FROM SpTrDoc";
                // Rows are sorted by PRIORIT, so bsSpTrDoc lists them in that order and every
                // refill through this adapter keeps it.
                s += " ORDER BY PRIORIT";
                adapterSpTrDoc = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpTrDoc.Fill(Tabl);
                bsSpTrDoc = new BindingSource();
                bsSpTrDoc.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Transactional delete as in fDelCurGr. The step back selects the row just before the
        /// deleted one in PRIORIT order.
        /// </summary>
        public void fDelCurTrDoc()
        {
            int Position = bsSpTrDoc.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            OleDbTransaction oleDbTransaction = oleDbConnect.BeginTransaction();
            sqlCom.Connection = oleDbConnect;
            sqlCom.Transaction = oleDbTransaction;
            try
            {
                int iId = (int)((DataRowView)bsSpTrDoc.Current).Row["ID"];
                string sCmd = "DELETE * FROM SpTrDoc WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                oleDbTransaction.Commit();
                fReOpenSpTrDoc(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                try
                {
                    oleDbTransaction.Rollback();
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message, "Ошибка отката удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (Position > 0) Position--;
            bsSpTrDoc.Position = Position;
        }
        public void fReOpenSpTrDoc(int Id)                                         //переоткрытие таблицы SpTrDoc
        {
            try
            {
                ds.Tables["SpTrDoc"].Clear();
                adapterSpTrDoc.Fill(ds.Tables["SpTrDoc"]);
                if (Id != -1)
                {
                    // Find searches the rows as sorted, so the position it returns is the row's
                    // place in PRIORIT order.
                    bsSpTrDoc.Position = bsSpTrDoc.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //===========================================
        private DataTable fInitSpDesignTS()                                        // инициализация таблицы  SpDesignTS
        {
            try
            {
                DataTable Tabl = new DataTable("SpDesignTS");
                // KOD_CIST is computed by the query and does not exist in the stored table. With
                // Jet's + operator, a Null in any of the five fields makes KOD_CIST Null; when all
                // five hold text, the values are joined in field order.
                string s = "SELECT *, KOD_CIST1+KOD_CIST2+KOD_CIST3+KOD_CIST4+KOD_CIST5 as KOD_CIST FROM SpDesignTS";
                adapterSpDesignTS = new OleDbDataAdapter(s, oleDbConnect);
                Tabl.Locale = System.Globalization.CultureInfo.InvariantCulture;
                adapterSpDesignTS.Fill(Tabl);
                bsSpDesignTS = new BindingSource();
                bsSpDesignTS.DataSource = Tabl;
                return Tabl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка соединения с базой", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public void fReOpenSpDesignTS(int Id)                                         //переоткрытие таблицы SpDesignTS
        {
            try
            {
                // Each refill runs the same query, so KOD_CIST is recalculated from the five
                // fields as they are now in the database.
                ds.Tables["SpDesignTS"].Clear();
                adapterSpDesignTS.Fill(ds.Tables["SpDesignTS"]);
                if (Id != -1)
                {
                    bsSpDesignTS.Position = bsSpDesignTS.Find("ID", Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Non-transactional delete like fDelCurSpecPol. Rows are matched only by ID, so the
        /// computed KOD_CIST column plays no part.
        /// </summary>
        public void fDelCurDesignTS()
        {
            int Position = bsSpDesignTS.Position;
            OleDbCommand sqlCom = new OleDbCommand();
            sqlCom.Connection = oleDbConnect;
            try
            {
                int iId = (int)((DataRowView)bsSpDesignTS.Current).Row["ID"];
                string sCmd = "DELETE * FROM SpDesignTS WHERE ID=";
                sCmd += iId.ToString();
                sqlCom.CommandText = sCmd;
                sqlCom.ExecuteNonQuery();
                fReOpenSpDesignTS(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (Position > 0) Position--;
            bsSpDesignTS.Position = Position;
        }

    }
}
