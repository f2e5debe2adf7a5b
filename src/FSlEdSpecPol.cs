using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Edit dialog for one SpSpecPol row. The caller sets DataM and OkNew, and for a new row may
    /// preselect cbTip and cbPole, before showing the form. Their items are FSlSpSpecPol's filter
    /// items without "Все", spelled the same, since the caller finds them with FindString.
    /// </summary>
    public partial class FSlEdSpecPol : Form
    {
        public ClDataM DataM = null;
        public int Id = 0;
        public bool OkNew = false;

        public FSlEdSpecPol()
        {
            InitializeComponent();
        }

        private void FSlEdSpecPol_Load(object sender, EventArgs e)
        {
            try
            {
                if (OkNew)
                {
                    // -1 marks an unsaved row; fSave assigns the real ID. cbTip and cbPole keep
                    // what the caller preselected.
                    Id = -1;
                    tbPRIORR.Text = "0";
                    // Index 2 of each condition combo means "any", and VID_PER 8 means every
                    // kind of carriage.
                    cbUSL_KLAS.SelectedIndex = 2;
                    cbUSL_VID_PER.SelectedIndex = 2;
                    cbVID_PER.SelectedIndex = 8;
                    cbUSL_N_OON.SelectedIndex = 2;
                    cbUSL_TR_KAT.SelectedIndex = 2;
                }
                else
                {
                    DataRow r = ((DataRowView)DataM.bsSpSpecPol.Current).Row;
                    Id = (int)r["ID"];
                    // TIP, POLE, VID_PER and the USL_* codes are the combo indexes, in the order
                    // of FSlSpSpecPol's lists. A Null POLE leaves cbPole empty.
                    cbTip.SelectedIndex = (int)r["TIP"];
                    if (r["POLE"] != DBNull.Value) cbPole.SelectedIndex = (int)r["POLE"];
                    tbKOD.Text = r["KOD"].ToString();
                    tbPRIORR.Text = r["PRIORR"].ToString();
                    cbUSL_KLAS.SelectedIndex = (int)r["USL_KLAS"];
                    tbKLAS.Text = r["KLAS"].ToString();
                    tbPODKL.Text = r["PODKL"].ToString();
                    tbKL_KOD.Text = r["KL_KOD"].ToString();
                    cbUSL_VID_PER.SelectedIndex = (int)r["USL_VID_PER"];
                    cbVID_PER.SelectedIndex = (int)r["VID_PER"];
                    cbUSL_N_OON.SelectedIndex = (int)r["USL_N_OON"];
                    tbN_OON.Text = r["N_OON"].ToString();
                    cbUSL_TR_KAT.SelectedIndex = (int)r["USL_TR_KAT"];
                    tbTR_KAT.Text = r["TR_KAT"].ToString();
                    tbNAZV.Text = r["NAZV"].ToString();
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

        protected bool fSave()
        {
            if (cbTip.SelectedIndex == -1)
            {
                MessageBox.Show("Не выбран тип", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbTip.Focus();
                return false;
            }
            else if (tbKOD.Text == "")
            {
                MessageBox.Show("Не указан код", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbKOD.Focus();
                return false;
            }
            else if (tbNAZV.Text == "")
            {
                MessageBox.Show("Не указано подставляемое значение", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbNAZV.Focus();
                return false;
            }
            try
            {
                if (OkNew)
                {
                    OleDbCommand QueryM = new OleDbCommand();
                    QueryM.Connection = DataM.oleDbConnect;
                    try
                    {
                        // New IDs are max(ID)+1; an empty table returns DBNull and starts at 1.
                        QueryM.CommandText = "Select max(ID) from SpSpecPol";
                        Object LastIndex = QueryM.ExecuteScalar();
                        if (LastIndex == DBNull.Value) Id = 1;
                        else
                        {
                            Id = (int)LastIndex;
                            Id++;
                        }
                    }
                    catch (Exception ex)
                    {
                        Id = -1;
                        MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                OleDbCommand QueryInsert = new OleDbCommand();
                QueryInsert.CommandType = CommandType.Text;
                if (OkNew)
                {
                    QueryInsert.CommandText = "INSERT INTO SpSpecPol (TIP,POLE,KOD,NAZV,PRIORR,USL_KLAS,KLAS,PODKL,KL_KOD," +
                        "USL_VID_PER,VID_PER,USL_N_OON,N_OON,USL_TR_KAT,TR_KAT,ID) VALUES (@TIP,@POLE,@KOD,@NAZV,@PRIORR," +
                        "@USL_KLAS,@KLAS,@PODKL,@KL_KOD,@USL_VID_PER,@VID_PER,@USL_N_OON,@N_OON,@USL_TR_KAT,@TR_KAT,@ID)";
                }
                else
                {
                    QueryInsert.CommandText = "UPDATE SpSpecPol SET TIP=@TIP,POLE=@POLE,KOD=@KOD,NAZV=@NAZV,PRIORR=@PRIORR," +
                        "USL_KLAS=@USL_KLAS,KLAS=@KLAS,PODKL=@PODKL,KL_KOD=@KL_KOD,USL_VID_PER=@USL_VID_PER,VID_PER=@VID_PER," +
                        "USL_N_OON=@USL_N_OON,N_OON=@N_OON,USL_TR_KAT=@USL_TR_KAT,TR_KAT=@TR_KAT WHERE ID=@ID";
                }

                // OleDb binds parameters by position, so the order added here must match the
                // placeholder order in both statements, with ID last.
                QueryInsert.Parameters.Add("@TIP", OleDbType.Integer, 0, "TIP");
                QueryInsert.Parameters.Add("@POLE", OleDbType.Integer, 0, "POLE");
                QueryInsert.Parameters.Add("@KOD", OleDbType.Char, 0, "KOD");
                QueryInsert.Parameters.Add("@NAZV", OleDbType.Char, 0, "NAZV");
                QueryInsert.Parameters.Add("@PRIORR", OleDbType.Integer, 0, "PRIORR");
                QueryInsert.Parameters.Add("@USL_KLAS", OleDbType.Integer, 0, "USL_KLAS");
                QueryInsert.Parameters.Add("@KLAS", OleDbType.Char, 0, "KLAS");
                QueryInsert.Parameters.Add("@PODKL", OleDbType.Char, 0, "PODKL");
                QueryInsert.Parameters.Add("@KL_KOD", OleDbType.Char, 0, "KL_KOD");
                QueryInsert.Parameters.Add("@USL_VID_PER", OleDbType.Integer, 0, "USL_VID_PER");
                QueryInsert.Parameters.Add("@VID_PER", OleDbType.Integer, 0, "VID_PER");
                QueryInsert.Parameters.Add("@USL_N_OON", OleDbType.Integer, 0, "USL_N_OON");
                QueryInsert.Parameters.Add("@N_OON", OleDbType.Char, 0, "N_OON");
                QueryInsert.Parameters.Add("@USL_TR_KAT", OleDbType.Integer, 0, "USL_TR_KAT");
                QueryInsert.Parameters.Add("@TR_KAT", OleDbType.Integer, 0, "TR_KAT");
                QueryInsert.Parameters.Add("@ID", OleDbType.Integer, 0, "ID");
                QueryInsert.Parameters["@ID"].Value = Id;
                QueryInsert.Parameters["@TIP"].Value = cbTip.SelectedIndex;
                // No field chosen is stored as Null, which the list shows blank.
                if (cbPole.SelectedIndex != -1) QueryInsert.Parameters["@POLE"].Value = cbPole.SelectedIndex;
                else QueryInsert.Parameters["@POLE"].Value = DBNull.Value;
                QueryInsert.Parameters["@KOD"].Value = tbKOD.Text;
                QueryInsert.Parameters["@NAZV"].Value = tbNAZV.Text;
                // Non-numeric text makes the conversion throw, and the catch below reports it and
                // keeps the dialog open. The same holds for TR_KAT.
                QueryInsert.Parameters["@PRIORR"].Value = int.Parse(tbPRIORR.Text);
                QueryInsert.Parameters["@USL_KLAS"].Value = cbUSL_KLAS.SelectedIndex;
                QueryInsert.Parameters["@KLAS"].Value = tbKLAS.Text;
                QueryInsert.Parameters["@PODKL"].Value = tbPODKL.Text;
                QueryInsert.Parameters["@KL_KOD"].Value = tbKL_KOD.Text;
                QueryInsert.Parameters["@USL_VID_PER"].Value = cbUSL_VID_PER.SelectedIndex;
                QueryInsert.Parameters["@VID_PER"].Value = cbVID_PER.SelectedIndex;
                QueryInsert.Parameters["@USL_N_OON"].Value = cbUSL_N_OON.SelectedIndex;
                QueryInsert.Parameters["@N_OON"].Value = tbN_OON.Text;
                QueryInsert.Parameters["@USL_TR_KAT"].Value = cbUSL_TR_KAT.SelectedIndex;
                if (tbTR_KAT.Text != "") QueryInsert.Parameters["@TR_KAT"].Value = int.Parse(tbTR_KAT.Text);
                else QueryInsert.Parameters["@TR_KAT"].Value = DBNull.Value;
                QueryInsert.Connection = DataM.oleDbConnect;
                QueryInsert.ExecuteNonQuery();
                // A later save from this form updates the row just inserted under the same Id.
                OkNew = false;
                DataM.fReOpenSpSpecPol(Id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка сохранения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
