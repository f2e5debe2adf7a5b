/*
 * Edits one row of the SpPoyasn table in a dialog. On load, OkNew decides whether the controls
 * start blank or are filled from the current row of DataM.bsSpPoyasn. The save button runs fSave,
 * which checks the inputs and writes the row through DataM.oleDbConnect with INSERT or UPDATE.
 * DataM must be set and OkNew chosen before the form is shown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AdrPro2019
{
    public partial class FSlEdPoyasn : Form
    {
        /// <summary>
        /// Supplies both the binding source read on load and the connection used by fSave.
        /// </summary>
        public ClDataM DataM = null;
        /// <summary>
        /// Key of the row being saved; it is -1 for a new row until fSave assigns max(ID)+1.
        /// </summary>
        public int Id = 0;
        /// <summary>
        /// True inserts a new row and false updates the current one; fSave clears it after a
        /// successful write.
        /// </summary>
        public bool OkNew = false;

        public FSlEdPoyasn()
        {
            InitializeComponent();
        }

        private void FSlEdPoyasn_Load(object sender, EventArgs e)
        {
            try
            {
                // Errors here, such as casting a DBNull field, are caught below and reported, and
                // the form stays open with whatever fields were already filled.
                if (OkNew)
                {
                    Id = -1;
                    // Preselects the first item, "-", so the class-condition check in fSave passes
                    // for a new row.
                    cbUSL_KL.SelectedIndex = 0;
                }
                else 
                {
                    Id = (int)(((DataRowView)DataM.bsSpPoyasn.Current).Row["ID"]);
                    // TIP_POL is stored 1-based and the combo is 0-based, so a stored 3 selects
                    // the third item; fSave adds the 1 back.
                    cbTIP_POL.SelectedIndex = (int)(((DataRowView)DataM.bsSpPoyasn.Current).Row["TIP_POL"])-1;
                    tbZN_POL.Text = ((DataRowView)DataM.bsSpPoyasn.Current).Row["ZN_POL"].ToString();
                    cbOK_POLN.Checked = (bool)(((DataRowView)DataM.bsSpPoyasn.Current).Row["OK_POLN"]);
                    // FindString matches by case-insensitive prefix and returns the first hit, so
                    // "4.2" selects "4.2" but a stored "4" would select "4.1"; no match gives -1,
                    // which fSave then rejects.
                    cbUSL_KL.SelectedIndex = cbUSL_KL.FindString(((DataRowView)DataM.bsSpPoyasn.Current).Row["USL_KL"].ToString());
                    tbNAZV.Text = ((DataRowView)DataM.bsSpPoyasn.Current).Row["NAZV"].ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка чтения данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (fSave())
            {
                // ButtonOk has no DialogResult of its own, so the dialog stays open after a
                // failed check or save and closes with OK only after a good save.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true only after the row is written; each failed check shows a message, focuses
        /// its control and returns false.
        /// </summary>
        protected bool fSave()
        {
            if (cbUSL_KL.SelectedIndex == -1)
            {
                MessageBox.Show("Не выбрано условие класса", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbUSL_KL.Focus();
                return false;
            }
            else if (tbZN_POL.Text == "")
            {
                MessageBox.Show("Не указано значение поля", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbZN_POL.Focus();
                return false;
            }
            else if (tbNAZV.Text == "")
            {
                MessageBox.Show("Не указано пояснение", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbNAZV.Focus();
                return false;
            }
            else
            {
                try
                {
                    string strSql;

                    if (OkNew)
                    {
                        OleDbCommand QueryM = new OleDbCommand();
                        QueryM.Connection = DataM.oleDbConnect;
                        try
                        {
                            // The new key is max(ID)+1: with IDs up to 41 the row gets 42, and an
                            // empty table, where max is DBNull, gives 1.
                            strSql = "Select max(ID) from SpPoyasn";
                            QueryM.CommandText = strSql;
                            Object LastIndex = QueryM.ExecuteScalar();
                            if (LastIndex == DBNull.Value) Id = 1;
                            else
                            {
                                Id = (int)LastIndex;
                                Id++;
                            };
                        }
                        catch (Exception ex)
                        {
                            Id = -1;
                            MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }

                    OleDbCommand QueryInsert = new OleDbCommand();
                    QueryInsert.CommandType = System.Data.CommandType.Text;
                    if (OkNew)
                    {
                        QueryInsert.CommandText = @"INSERT INTO SpPoyasn (TIP_POL,ZN_POL,OK_POLN,USL_KL,NAZV,ID) VALUES (@TIP_POL,@ZN_POL,@OK_POLN,@USL_KL,@NAZV,@ID)";
                    }
                    else
                    {
                        QueryInsert.CommandText = @"UPDATE SpPoyasn SET TIP_POL=@TIP_POL,ZN_POL=@ZN_POL,OK_POLN=@OK_POLN,USL_KL=@USL_KL,NAZV=@NAZV WHERE ID=@ID";
                    }

                    // OLE DB binds parameters by position, not by name, so they are added in the
                    // order their placeholders appear in both statements, with @ID last;
                    // reordering either side would put values in the wrong columns.
                    QueryInsert.Parameters.Add("@TIP_POL", OleDbType.Integer, 0, "TIP_POL");
                    QueryInsert.Parameters.Add("@ZN_POL", OleDbType.Char, 0, "ZN_POL");
                    QueryInsert.Parameters.Add("@OK_POLN", OleDbType.Boolean, 0, "OK_POLN");
                    QueryInsert.Parameters.Add("@USL_KL", OleDbType.Char, 0, "USL_KL");
                    QueryInsert.Parameters.Add("@NAZV", OleDbType.Char, 0, "NAZV");
                    QueryInsert.Parameters.Add("@ID", OleDbType.Integer, 0, "ID");
                    QueryInsert.Parameters["@ID"].Value = Id;
                    // Converts back to the 1-based TIP_POL value, e.g. index 0 is stored as 1.
                    QueryInsert.Parameters["@TIP_POL"].Value = cbTIP_POL.SelectedIndex + 1;
                    QueryInsert.Parameters["@ZN_POL"].Value = tbZN_POL.Text;
                    QueryInsert.Parameters["@OK_POLN"].Value = cbOK_POLN.Checked;
                    QueryInsert.Parameters["@USL_KL"].Value = cbUSL_KL.SelectedItem.ToString();
                    QueryInsert.Parameters["@NAZV"].Value = tbNAZV.Text;
                    QueryInsert.Connection = DataM.oleDbConnect;
                    QueryInsert.ExecuteNonQuery();
                    // Clearing OkNew makes a second save from the same dialog update the row just
                    // inserted instead of inserting another.
                    OkNew = false;
                    // Passes the saved key to DataM only after the write has succeeded.
                    DataM.fReOpenSpPoyasn(Id);
                }
                catch (Exception ex)
                {
                    // Any failure in the write is shown here, and the false result keeps the
                    // dialog open.
                    MessageBox.Show(ex.Message, "Ошибка сохранения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            };
        }
    }
}
