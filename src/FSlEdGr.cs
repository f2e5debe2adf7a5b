/*
 * Edits one row of the SpGr table in a modal dialog. On load it copies the current row of
 * DataM.bsSpGr into the text boxes, or starts blank for a new row. On save it checks two fields,
 * writes every column back through an OleDb INSERT or UPDATE on DataM.oleDbConnect, and asks DataM
 * to reload the table positioned on the saved Id. While the user moves through the code fields,
 * the read-only box at the bottom shows explanations found by filtering the shared binding sources
 * DataM.bsSpSpecPol and DataM.bsSpPoyasn, and those filters stay set after each lookup. The caller
 * must set DataM and OkNew, and for an existing row must position bsSpGr, before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


namespace AdrPro2019
{
    public partial class FSlEdGr : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because Load, fSave and every explanation
        /// lookup dereference it. Its oleDbConnect must already be open, since nothing here opens
        /// it.
        /// </summary>
        public ClDataM DataM;       // ссылка на DataM главной формы
        /// <summary>
        /// When true, Load skips reading bsSpGr and fSave allocates a new ID and inserts. A
        /// successful save sets it back to false.
        /// </summary>
        public bool OkNew;          // добавить новую
        /// <summary>
        /// Holds -2 for a new row until fSave replaces it with max(ID)+1, or with -1 if that query
        /// failed. For an existing row it is the ID read on load and becomes the WHERE key of the
        /// UPDATE.
        /// </summary>
        public int Id;              // Id корректируемой записи
        /// <summary>
        /// When false, Load disables the save button and hides the four sign-number boxes with
        /// their label. The other boxes stay editable.
        /// </summary>
        public bool OkEdit = true;  // можно корректировать
        /// <summary>
        /// Carries SPEC_POL in both directions. Load puts it into tbSPEC_POL in either mode, so a
        /// caller may preset it for a new row. fSave copies the box back here before writing, so
        /// after a save it holds the stored text.
        /// </summary>
        public string sSpecPol = "";
        public string sNomZnOp1;
        public string sNomZnOp2;
        public string sNomZnOp3;
        public string sNomZnOp4;


        public FSlEdGr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every column is read from the row under bsSpGr.Current. A missing column, a null Current
        /// or a non-int ID throws and is shown as a read error, and the boxes keep whatever was
        /// filled in before the failing line.
        /// </summary>
        private void FSlEdGr_Load(object sender, EventArgs e)
        {
            try
            {
                if (OkNew)
                {// новая запись
                    // -2 marks a row that has no ID yet. It is never written, because fSave
                    // replaces it before building the INSERT or returns false.
                    Id = -2;
                }
                else
                {
                    // взять переменные из DataM
                    Id = (int)((DataRowView)DataM.bsSpGr.Current).Row["ID"];
                    tbN_OON.Text = ((DataRowView)DataM.bsSpGr.Current).Row["N_OON"].ToString();
                    tbNAZV.Text = ((DataRowView)DataM.bsSpGr.Current).Row["NAZV"].ToString();
                    tbSINON.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SINON"].ToString();
                    tbK_OPIS.Text = ((DataRowView)DataM.bsSpGr.Current).Row["K_OPIS"].ToString();
                    tbK_OPIS_U.Text = ((DataRowView)DataM.bsSpGr.Current).Row["K_OPIS_U"].ToString();
                    tbVN_VID.Text = ((DataRowView)DataM.bsSpGr.Current).Row["VN_VID"].ToString();
                    tbZAGR_M.Text = ((DataRowView)DataM.bsSpGr.Current).Row["ZAGR_M"].ToString();
                    tbKLAS.Text = ((DataRowView)DataM.bsSpGr.Current).Row["KLAS"].ToString();
                    tbKL_KOD.Text = ((DataRowView)DataM.bsSpGr.Current).Row["KL_KOD"].ToString();
                    tbGR_UP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["GR_UP"].ToString();
                    tbNOM_ZN_OP1.Text = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP1"].ToString();
                    tbNOM_ZN_OP2.Text = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP2"].ToString();
                    tbNOM_ZN_OP3.Text = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP3"].ToString();
                    tbNOM_ZN_OP4.Text = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP4"].ToString();
                    // SPEC_POL goes into sSpecPol rather than straight into its box, so the single
                    // assignment after the if also covers new rows.
                    sSpecPol = ((DataRowView)DataM.bsSpGr.Current).Row["SPEC_POL"].ToString();
                    tbOGR_KOL2011.Text = ((DataRowView)DataM.bsSpGr.Current).Row["OGR_KOL2011"].ToString();
                    tbOGR_KOL2011_ED.Text = ((DataRowView)DataM.bsSpGr.Current).Row["OGR_KOL2011_ED"].ToString();
                    tbOSV_KOL.Text = ((DataRowView)DataM.bsSpGr.Current).Row["OSV_KOL"].ToString();
                    tbINSTR_UP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["INSTR_UP"].ToString();
                    tbSP_POL_UP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SP_POL_UP"].ToString();
                    tbPOL_SOVM_UP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["POL_SOVM_UP"].ToString();
                    tbPC_OON_INSTR.Text = ((DataRowView)DataM.bsSpGr.Current).Row["PC_OON_INSTR"].ToString();
                    tbPC_OON_SP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["PC_OON_SP"].ToString();
                    tbCDOP_KOD.Text = ((DataRowView)DataM.bsSpGr.Current).Row["CDOP_KOD"].ToString();
                    tbCDOP_SP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["CDOP_SP"].ToString();
                    tbTS_PER_C.Text = ((DataRowView)DataM.bsSpGr.Current).Row["TS_PER_C"].ToString();
                    tbTRANSP_KAT.Text = ((DataRowView)DataM.bsSpGr.Current).Row["TRANSP_KAT"].ToString();
                    tbSP_PER_UP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_UP"].ToString();
                    tbSP_PER_NAV.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_NAV"].ToString();
                    tbSP_PER_POGR.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_POGR"].ToString();
                    tbSP_PER_EKSPL.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_EKSPL"].ToString();
                    tbID_NOM_OP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["ID_NOM_OP"].ToString();
                    tbPER.Text = ((DataRowView)DataM.bsSpGr.Current).Row["PER"].ToString();
                    tbSOST.Text = ((DataRowView)DataM.bsSpGr.Current).Row["SOST"].ToString();
                    tbNN_ZN_OP.Text = ((DataRowView)DataM.bsSpGr.Current).Row["NN_ZN_OP"].ToString();
                    tbTEXN_NAZV.Text = ((DataRowView)DataM.bsSpGr.Current).Row["TEXN_NAZV"].ToString();
                    tbOP_OS.Text = ((DataRowView)DataM.bsSpGr.Current).Row["OP_OS"].ToString();
                    tbTUNEL.Text = ((DataRowView)DataM.bsSpGr.Current).Row["TUNEL"].ToString();
                }
                tbSPEC_POL.Text = sSpecPol;
                if (!OkEdit)
                {
                    tbButtonOk.Enabled = false;
                    tbNOM_ZN_OP1.Visible = false;
                    tbNOM_ZN_OP2.Visible = false;
                    tbNOM_ZN_OP3.Visible = false;
                    tbNOM_ZN_OP4.Visible = false;
                    label13.Visible = false;

                }
            }
            catch (Exception q)
            {
                MessageBox.Show(q.Message, "Ошибка чтения данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also runs when Enter is pressed, because the form's AcceptButton is this button.
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (fSave())
            {
                // The button has no DialogResult of its own, so the dialog closes only after a
                // good save and stays open with what was typed when validation or saving failed.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true only when the row was written and DataM reloaded. Every failure shows a
        /// message box and returns false. The checks run in order, N_OON then NAZV, and stop at the
        /// first empty one, moving focus there. Text made only of spaces passes both checks.
        /// </summary>
        protected bool fSave()
        {// проверка и сохранение данных в DataM
            if (tbN_OON.Text == "")
            {
                MessageBox.Show("Не указан № ООН", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbN_OON.Focus(); return false;
            }
            else if (tbNAZV.Text == "")
            {
                MessageBox.Show("Не указано наименование груза", "Отказ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbNAZV.Focus(); return false;
            }
            else
            {
                sSpecPol = tbSPEC_POL.Text;
                try
                {
                    string s;
                    if (OkNew)
                    {
                        // найти максимальный код в таблице (чтобы получить код для новой записи)
                        OleDbCommand cmMaxNum = new OleDbCommand();
                        cmMaxNum.Connection = DataM.oleDbConnect;   // "присоединяем" к соединению с БД
                        try
                        {
                            s = "Select max(ID) from SpGr";
                            cmMaxNum.CommandText = s;
                            object oMaxId = cmMaxNum.ExecuteScalar();     // взять результат в виде объекта
                            // The next ID is max(ID)+1, read on the same connection just before
                            // the insert: a largest ID of 57 gives 58. On an empty table MAX
                            // returns NULL, which arrives as DBNull and gives 1.
                            if (oMaxId == DBNull.Value) Id = 1;
                            else
                            {
                                // The cast expects ID to come back as an Int32. Any other type
                                // throws into the catch below, which sets Id to -1 and stops the
                                // save before any statement is built.
                                Id = (int)oMaxId;
                                Id++;
                            }
                        }
                        catch (Exception e)
                        {
                            Id = -1;
                            MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }



                    // формируем SQL-оператор для записи изменений в Access-файле
                    OleDbCommand myOleDbComm = new OleDbCommand();
                    myOleDbComm.CommandType = CommandType.Text;
                    // определяем тип запроса (добавление или корректировка)
                    if (OkNew)
                    {
                        // The OLE DB provider binds these placeholders by position, not by name.
                        // The parameters added below must therefore follow the same column order
                        // as this statement and the UPDATE. Both statements end with ID, which
                        // lets one parameter list serve either of them.
                        s = "INSERT INTO SpGr (N_OON,NAZV ,SINON,K_OPIS,K_OPIS_U,VN_VID,ZAGR_M,KLAS,";
                        s += "KL_KOD,GR_UP,NOM_ZN_OP1,NOM_ZN_OP2,NOM_ZN_OP3,NOM_ZN_OP4,SPEC_POL,";
                        s += "OGR_KOL2011,OGR_KOL2011_ED,OSV_KOL,INSTR_UP,SP_POL_UP,POL_SOVM_UP,PC_OON_INSTR,";
                        s += "PC_OON_SP,CDOP_KOD,CDOP_SP,TS_PER_C,TRANSP_KAT,SP_PER_UP,SP_PER_NAV,SP_PER_POGR,";
                        s += "SP_PER_EKSPL,ID_NOM_OP,PER,SOST,NN_ZN_OP,TEXN_NAZV,OP_OS,TUNEL,ID)";
                        s += " VALUES (@N_OON,@NAZV ,@SINON,@K_OPIS,@K_OPIS_U,@VN_VID,@ZAGR_M,@KLAS,";
                        s += "@KL_KOD,@GR_UP,@NOM_ZN_OP1,@NOM_ZN_OP2,@NOM_ZN_OP3,@NOM_ZN_OP4,@SPEC_POL,";
                        s += "@OGR_KOL2011,@OGR_KOL2011_ED,@OSV_KOL,@INSTR_UP,@SP_POL_UP,@POL_SOVM_UP,@PC_OON_INSTR,";
                        s += "@PC_OON_SP,@CDOP_KOD,@CDOP_SP,@TS_PER_C,@TRANSP_KAT,@SP_PER_UP,@SP_PER_NAV,@SP_PER_POGR,";
                        s += "@SP_PER_EKSPL,@ID_NOM_OP,@PER,@SOST,@NN_ZN_OP,@TEXN_NAZV,@OP_OS,@TUNEL,@ID)";
                        myOleDbComm.CommandText = s;
                    }
                    else
                    {
                        // ID moves from the column list to the WHERE clause here, so it stays the
                        // last placeholder, as in the INSERT.
                        s = "UPDATE SpGr SET N_OON=@N_OON,NAZV=@NAZV,SINON=@SINON,K_OPIS=@K_OPIS,";
                        s += "K_OPIS_U=@K_OPIS_U,VN_VID=@VN_VID,ZAGR_M=@ZAGR_M,KLAS=@KLAS,";
                        s += "KL_KOD=@KL_KOD,GR_UP=@GR_UP,NOM_ZN_OP1=@NOM_ZN_OP1,NOM_ZN_OP2=@NOM_ZN_OP2,NOM_ZN_OP3=@NOM_ZN_OP3,";
                        s += "NOM_ZN_OP4=@NOM_ZN_OP4,SPEC_POL=@SPEC_POL,";
                        s += "OGR_KOL2011=@OGR_KOL2011,OGR_KOL2011_ED=@OGR_KOL2011_ED,OSV_KOL=@OSV_KOL,INSTR_UP=@INSTR_UP,SP_POL_UP=@SP_POL_UP,POL_SOVM_UP=@POL_SOVM_UP,";
                        s += "PC_OON_INSTR=@PC_OON_INSTR,PC_OON_SP=@PC_OON_SP,CDOP_KOD=@CDOP_KOD,CDOP_SP=@CDOP_SP,TS_PER_C=@TS_PER_C,";
                        s += "TRANSP_KAT=@TRANSP_KAT,SP_PER_UP=@SP_PER_UP,SP_PER_NAV=@SP_PER_NAV,SP_PER_POGR=@SP_PER_POGR,SP_PER_EKSPL=@SP_PER_EKSPL,";
                        s += "ID_NOM_OP=@ID_NOM_OP,PER=@PER,SOST=@SOST,NN_ZN_OP=@NN_ZN_OP,TEXN_NAZV=@TEXN_NAZV,";
                        s += "OP_OS=@OP_OS,TUNEL=@TUNEL";
                        s += " WHERE ID=@ID";
                        myOleDbComm.CommandText = s;
                    }
                    // определяем параметры запроса
                    myOleDbComm.Parameters.Add("@N_OON", OleDbType.Char, 0, "N_OON");
                    myOleDbComm.Parameters.Add("@NAZV", OleDbType.Char, 0, "NAZV");
                    myOleDbComm.Parameters.Add("@SINON", OleDbType.Char, 0, "SINON");
                    myOleDbComm.Parameters.Add("@K_OPIS", OleDbType.Char, 0, "K_OPIS");
                    myOleDbComm.Parameters.Add("@K_OPIS_U", OleDbType.Char, 0, "K_OPIS_U");
                    myOleDbComm.Parameters.Add("@VN_VID", OleDbType.Char, 0, "VN_VID");
                    myOleDbComm.Parameters.Add("@ZAGR_M", OleDbType.Char, 0, "ZAGR_M");
                    myOleDbComm.Parameters.Add("@KLAS", OleDbType.Char, 0, "KLAS");
                    myOleDbComm.Parameters.Add("@KL_KOD", OleDbType.Char, 0, "KL_KOD");
                    myOleDbComm.Parameters.Add("@GR_UP", OleDbType.Char, 0, "GR_UP");
                    myOleDbComm.Parameters.Add("@NOM_ZN_OP1", OleDbType.Char, 0, "NOM_ZN_OP1");
                    myOleDbComm.Parameters.Add("@NOM_ZN_OP2", OleDbType.Char, 0, "NOM_ZN_OP2");
                    myOleDbComm.Parameters.Add("@NOM_ZN_OP3", OleDbType.Char, 0, "NOM_ZN_OP3");
                    myOleDbComm.Parameters.Add("@NOM_ZN_OP4", OleDbType.Char, 0, "NOM_ZN_OP4");
                    myOleDbComm.Parameters.Add("@SPEC_POL", OleDbType.Char, 0, "SPEC_POL");
                    // OGR_KOL2011, TRANSP_KAT, OP_OS and ID are bound as integers, and every other
                    // column as text. The matching values below must be ints or DBNull.
                    myOleDbComm.Parameters.Add("@OGR_KOL2011", OleDbType.Integer, 0, "OGR_KOL2011");
                    myOleDbComm.Parameters.Add("@OGR_KOL2011_ED", OleDbType.Char, 0, "OGR_KOL2011_ED");
                    myOleDbComm.Parameters.Add("@OSV_KOL", OleDbType.Char, 0, "OSV_KOL");
                    myOleDbComm.Parameters.Add("@INSTR_UP", OleDbType.Char, 0, "INSTR_UP");
                    myOleDbComm.Parameters.Add("@SP_POL_UP", OleDbType.Char, 0, "SP_POL_UP");
                    myOleDbComm.Parameters.Add("@POL_SOVM_UP", OleDbType.Char, 0, "POL_SOVM_UP");
                    myOleDbComm.Parameters.Add("@PC_OON_INSTR", OleDbType.Char, 0, "PC_OON_INSTR");
                    myOleDbComm.Parameters.Add("@PC_OON_SP", OleDbType.Char, 0, "PC_OON_SP");
                    myOleDbComm.Parameters.Add("@CDOP_KOD", OleDbType.Char, 0, "CDOP_KOD");
                    myOleDbComm.Parameters.Add("@CDOP_SP", OleDbType.Char, 0, "CDOP_SP");
                    myOleDbComm.Parameters.Add("@TS_PER_C", OleDbType.Char, 0, "TS_PER_C");
                    myOleDbComm.Parameters.Add("@TRANSP_KAT", OleDbType.Integer, 0, "TRANSP_KAT");
                    myOleDbComm.Parameters.Add("@SP_PER_UP", OleDbType.Char, 0, "SP_PER_UP");
                    myOleDbComm.Parameters.Add("@SP_PER_NAV", OleDbType.Char, 0, "SP_PER_NAV");
                    myOleDbComm.Parameters.Add("@SP_PER_POGR", OleDbType.Char, 0, "SP_PER_POGR");
                    myOleDbComm.Parameters.Add("@SP_PER_EKSPL", OleDbType.Char, 0, "SP_PER_EKSPL");
                    myOleDbComm.Parameters.Add("@ID_NOM_OP", OleDbType.Char, 0, "ID_NOM_OP");
                    myOleDbComm.Parameters.Add("@PER", OleDbType.Char, 0, "PER");
                    myOleDbComm.Parameters.Add("@SOST", OleDbType.Char, 0, "SOST");
                    myOleDbComm.Parameters.Add("@NN_ZN_OP", OleDbType.Char, 0, "NN_ZN_OP");
                    myOleDbComm.Parameters.Add("@TEXN_NAZV", OleDbType.Char, 0, "TEXN_NAZV");
                    myOleDbComm.Parameters.Add("@OP_OS", OleDbType.Integer, 0, "OP_OS");
                    myOleDbComm.Parameters.Add("@TUNEL", OleDbType.Char, 0, "TUNEL");
                    myOleDbComm.Parameters.Add("@ID", OleDbType.Integer, 0, "ID");
                    // заносим в запрос значения параметров
                    myOleDbComm.Parameters["@ID"].Value = Id;
                    // Values are set by name, so their order here does not matter; only the Add
                    // order above decides the binding.
                    myOleDbComm.Parameters["@N_OON"].Value = tbN_OON.Text;
                    myOleDbComm.Parameters["@NAZV"].Value = tbNAZV.Text;
                    myOleDbComm.Parameters["@SINON"].Value = tbSINON.Text;
                    myOleDbComm.Parameters["@K_OPIS"].Value = tbK_OPIS.Text;
                    myOleDbComm.Parameters["@K_OPIS_U"].Value = tbK_OPIS_U.Text;
                    myOleDbComm.Parameters["@VN_VID"].Value = tbVN_VID.Text;
                    myOleDbComm.Parameters["@ZAGR_M"].Value = tbZAGR_M.Text;
                    myOleDbComm.Parameters["@KLAS"].Value = tbKLAS.Text;
                    myOleDbComm.Parameters["@KL_KOD"].Value = tbKL_KOD.Text;
                    myOleDbComm.Parameters["@GR_UP"].Value = tbGR_UP.Text;
                    myOleDbComm.Parameters["@NOM_ZN_OP1"].Value = tbNOM_ZN_OP1.Text;
                    myOleDbComm.Parameters["@NOM_ZN_OP2"].Value = tbNOM_ZN_OP2.Text;
                    myOleDbComm.Parameters["@NOM_ZN_OP3"].Value = tbNOM_ZN_OP3.Text;
                    myOleDbComm.Parameters["@NOM_ZN_OP4"].Value = tbNOM_ZN_OP4.Text;
                    // The box text was copied into sSpecPol just before the try, so this is the
                    // current text of tbSPEC_POL.
                    myOleDbComm.Parameters["@SPEC_POL"].Value = sSpecPol;
                    // An empty box is stored as 0, as the import stores it: readers take the column
                    // as a plain int. Non-numeric text is reported like TRANSP_KAT below.
                    if (tbOGR_KOL2011.Text != "") myOleDbComm.Parameters["@OGR_KOL2011"].Value = int.Parse(tbOGR_KOL2011.Text);
                    else myOleDbComm.Parameters["@OGR_KOL2011"].Value = 0;
                    myOleDbComm.Parameters["@OGR_KOL2011_ED"].Value = tbOGR_KOL2011_ED.Text;
                    myOleDbComm.Parameters["@OSV_KOL"].Value = tbOSV_KOL.Text;
                    myOleDbComm.Parameters["@INSTR_UP"].Value = tbINSTR_UP.Text;
                    myOleDbComm.Parameters["@SP_POL_UP"].Value = tbSP_POL_UP.Text;
                    myOleDbComm.Parameters["@POL_SOVM_UP"].Value = tbPOL_SOVM_UP.Text;
                    myOleDbComm.Parameters["@PC_OON_INSTR"].Value = tbPC_OON_INSTR.Text;
                    myOleDbComm.Parameters["@PC_OON_SP"].Value = tbPC_OON_SP.Text;
                    myOleDbComm.Parameters["@CDOP_KOD"].Value = tbCDOP_KOD.Text;
                    myOleDbComm.Parameters["@CDOP_SP"].Value = tbCDOP_SP.Text;
                    myOleDbComm.Parameters["@TS_PER_C"].Value = tbTS_PER_C.Text;
                    // An empty box is stored as NULL, unlike OGR_KOL2011, which stores 0.
                    // int.Parse accepts surrounding spaces, but text such as "2a" throws, and the
                    // outer catch reports it as a save error with nothing written.
                    if (tbTRANSP_KAT.Text != "") myOleDbComm.Parameters["@TRANSP_KAT"].Value = int.Parse(tbTRANSP_KAT.Text);
                    else myOleDbComm.Parameters["@TRANSP_KAT"].Value = System.DBNull.Value;
                    myOleDbComm.Parameters["@SP_PER_UP"].Value = tbSP_PER_UP.Text;
                    myOleDbComm.Parameters["@SP_PER_NAV"].Value = tbSP_PER_NAV.Text;
                    myOleDbComm.Parameters["@SP_PER_POGR"].Value = tbSP_PER_POGR.Text;
                    myOleDbComm.Parameters["@SP_PER_EKSPL"].Value = tbSP_PER_EKSPL.Text;
                    myOleDbComm.Parameters["@ID_NOM_OP"].Value = tbID_NOM_OP.Text;
                    myOleDbComm.Parameters["@PER"].Value = tbPER.Text;
                    myOleDbComm.Parameters["@SOST"].Value = tbSOST.Text;
                    myOleDbComm.Parameters["@NN_ZN_OP"].Value = tbNN_ZN_OP.Text;
                    myOleDbComm.Parameters["@TEXN_NAZV"].Value = tbTEXN_NAZV.Text;
                    // Same rule as TRANSP_KAT: an empty box gives NULL, and non-numeric text stops
                    // the save before the statement runs.
                    if (tbOP_OS.Text != "") myOleDbComm.Parameters["@OP_OS"].Value = int.Parse(tbOP_OS.Text);
                    else myOleDbComm.Parameters["@OP_OS"].Value = System.DBNull.Value;
                    myOleDbComm.Parameters["@TUNEL"].Value = tbTUNEL.Text;
                    // соединяем команду с соединением и выполняем запрос
                    myOleDbComm.Connection = DataM.oleDbConnect;
                    // This is the only statement that changes the database. Any exception before
                    // it leaves the table as it was.
                    myOleDbComm.ExecuteNonQuery();
                    // Cleared at once, so a repeated fSave on this form updates the row just
                    // inserted under the same Id instead of inserting a second copy.
                    OkNew = false;

                    // перезачитываем таблицу с позиционнированием на текущую запись
                    DataM.fReOpenSpGr(Id);
                }
                catch (Exception ee)
                {
                    // Covers a failed parse, a failed statement and a failed reload alike. In the
                    // last case the row has already been written even though false is returned.
                    MessageBox.Show(ee.Message, "Ошибка сохранения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Mouse clicks and key releases in every code-list box wired to these two handlers re-run
        /// the lookup. The explanation therefore follows the caret, including arrow-key moves that
        /// change no text.
        /// </summary>
        private void tbSP_PER_UP_MouseClick(object sender, MouseEventArgs e)
        {
            fViewSP(((TextBox)sender).Text, ((TextBox)sender).SelectionStart);
        }
        private void tbSP_PER_UP_KeyUp(object sender, KeyEventArgs e)
        {
            fViewSP(((TextBox)sender).Text, ((TextBox)sender).SelectionStart);
        }
        /// <summary>
        /// Finds the semicolon-separated code that contains caret position x and shows its
        /// description from the special-provisions list. Trace s = "AB;CD;EF" with x = 4. "AB" is
        /// collected. The ';' at index 2 resets t because 4 &gt; 2. "CD" is collected. The ';' at
        /// index 5 stops the loop because 4 is not &gt; 5, so t = "CD". A caret just before a ';'
        /// belongs to the code on its left, and one just after it to the code on its right.
        /// </summary>
        private void fViewSP(string s, int x)
        {
            rtbInf.Clear();

            string t = "";
            // Spaces are not trimmed, so in "AB; CD" the second code is looked up as " CD". Text
            // with no semicolon is taken whole.
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == ';')
                {
                    if (x > i) t = "";
                    else break;
                }
                else t += s[i].ToString();
            }
            // Single quotes are doubled so the text stays one string literal in the DataView
            // filter expression. An empty token filters on KOD=''. The filter stays on the shared
            // binding source after this call.
            DataM.bsSpSpecPol.Filter = "(KOD='" + t.Replace("'", "''") + "')";
            if (DataM.bsSpSpecPol.Count > 0)
            {
                // Only the first matching row is shown. The parameter s is reused to hold its
                // name.
                s = ((DataRowView)DataM.bsSpSpecPol.Current).Row["NAZV"].ToString();
                // SelectionFont is set before each SelectedText so the inserted text takes that
                // font: the code in bold, then its description in regular type.
                rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                rtbInf.SelectedText = t + " - ";
                rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                rtbInf.SelectedText = s;
            }
        }

        private void butPrnTxt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared Enter handler for fields that have no explanation. It only empties the panel, so
        /// text from the previous field does not linger.
        /// </summary>
        private void tbN_OON_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
        }

        /// <summary>
        /// The lookup runs once, when focus enters the box. Typing afterwards does not refresh the
        /// panel until focus enters again. Only rows with TIP_POL=1 and ZN_POL equal to the class
        /// text are considered, and just the first is shown.
        /// </summary>
        private void tbKLAS_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string s;
            string tbc = tbKLAS.Text;
            DataM.bsSpPoyasn.Filter = "(TIP_POL=1) AND (ZN_POL='" + tbc.Replace("'", "''") + "')";
            rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
            if (DataM.bsSpPoyasn.Count > 0)
            {
                s = ((DataRowView)DataM.bsSpPoyasn.Current).Row["NAZV"].ToString();
                rtbInf.SelectedText = s;
            }
        }

        /// <summary>
        /// Reads tbKLAS as well, so the result depends on the class already entered. For class "1"
        /// with a four-character code only the fourth character is looked up, e.g. "1.4S" gives "S"
        /// with TIP_POL=3. Any other class or length takes the else branch, including class "1"
        /// with a three-character code such as "1.4".
        /// </summary>
        private void tbKL_KOD_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string s, tbc, tbck;
            string tbk = tbKLAS.Text;
            string tbx = tbKL_KOD.Text;
            s = tbx;
            if (tbk == "1" && s.Length == 4)
            {
                string c = s.Substring(3, 1);
                // получаем код группы совместимости
                DataM.bsSpPoyasn.Filter = "(TIP_POL=3) AND (ZN_POL='" + c.Replace("'", "''") + "')";
                rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                foreach (DataRowView dr in DataM.bsSpPoyasn)
                {
                    s = dr.Row["NAZV"].ToString();
                    rtbInf.SelectedText = s;
                    rtbInf.SelectedText = "\n";
                }
            }
            else
            {
                // An empty code shows nothing.
                if (tbx != "")
                {
                    // вывод нерастворимых
                    DataM.bsSpPoyasn.Filter = "(TIP_POL=5) " +
                        "AND (ZN_POL='" + tbx.Replace("'", "''") + "')" +
                        " AND ((USL_KL='-') OR (USL_KL='" + tbk.Replace("'", "''") + "')) AND (OK_POLN='TRUE')";
                    rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    // First pass lists every row whose ZN_POL is the whole code, limited by USL_KL
                    // to '-' or the current class, one per line.
                    foreach (DataRowView dr in DataM.bsSpPoyasn)
                    {
                        s = dr.Row["NAZV"].ToString();
                        rtbInf.SelectedText = s;
                        rtbInf.SelectedText = "\n";
                    }
                    // вывод растворимых
                    int k = tbx.Length;
                    // Second pass tries every contiguous substring, longest first and left to
                    // right. For "TF1" the lookups are "TF1", "TF", "F1", "T", "F", "1", which is
                    // k(k+1)/2 = 6 in all, and at most 15 for the five-character box. A repeated
                    // substring, such as "F" in "FF1", is looked up and its rows printed twice.
                    for (int j = k; j > 0; j--)
                        for (int i = 0; i <= k - j; i++)
                        {
                            tbc = tbx.Substring(i, j);
                            DataM.bsSpPoyasn.Filter = "(TIP_POL=5) " +
                                "AND (ZN_POL='" + tbc.Replace("'", "''") + "')" +
                                " AND ((USL_KL='-') OR (USL_KL='" + tbk.Replace("'", "''") + "')) AND (OK_POLN='FALSE')";
                            foreach (DataRowView dr in DataM.bsSpPoyasn)
                            {
                                tbck = dr.Row["NAZV"].ToString();
                                rtbInf.SelectedText = tbck;
                                rtbInf.SelectedText = "\n";
                            }
                        }
                }


            }
        }

        private void tbGR_UP_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string s;
            string tbc = tbGR_UP.Text;
            if (tbc == "I" || tbc == "II" || tbc == "III")
            {
                // Only the exact strings I, II and III reach the filter, so no quote doubling is
                // needed. Lowercase or padded text shows nothing.
                DataM.bsSpPoyasn.Filter = "(TIP_POL=4) AND (ZN_POL='" + tbc + "')";
                rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                foreach (DataRowView dr in DataM.bsSpPoyasn)
                {
                    s = dr.Row["NAZV"].ToString();
                    rtbInf.SelectedText = s;
                    rtbInf.SelectedText = "\n";
                }
            }
        }

        private void tbID_NOM_OP_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string s;
            string tbc = tbID_NOM_OP.Text;
            // Unlike the class lookup, every matching row is printed, one per line.
            DataM.bsSpPoyasn.Filter = "(TIP_POL=6) AND (ZN_POL='" + tbc.Replace("'", "''") + "')";
            rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
            foreach (DataRowView dr in DataM.bsSpPoyasn)
            {
                s = dr.Row["NAZV"].ToString();
                rtbInf.SelectedText = s;
                rtbInf.SelectedText = "\n";
            }
        }

        private void tbOGR_KOL2011_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
        }

        private void tbOSV_KOL_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
        }

        private void tbTS_PER_C_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
        }

        private void tbTRANSP_KAT_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
        }

        private void tbSOST_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string tbc = tbSOST.Text;
            // Shows only the first row with TIP_POL=7 whose ZN_POL equals the one-character state.
            DataM.bsSpPoyasn.Filter = "(TIP_POL=7) AND (ZN_POL='" + tbc.Replace("'", "''") + "')";
            rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
            if (DataM.bsSpPoyasn.Count > 0) rtbInf.SelectedText = ((DataRowView)DataM.bsSpPoyasn.Current).Row["NAZV"].ToString();
        }

        private void tbZAGR_M_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string tbc = tbZAGR_M.Text;
            // Same pattern as tbSOST_Enter, using TIP_POL=8 and the text of tbZAGR_M.
            DataM.bsSpPoyasn.Filter = "(TIP_POL=8) AND (ZN_POL='" + tbc.Replace("'", "''") + "')";
            rtbInf.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
            if (DataM.bsSpPoyasn.Count > 0) rtbInf.SelectedText = ((DataRowView)DataM.bsSpPoyasn.Current).Row["NAZV"].ToString();
        }
    }
}
