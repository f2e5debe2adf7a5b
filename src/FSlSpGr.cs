/*
 * Maintains the SpGr goods table through a maximized service form. The form has a read-only grid
 * bound to DataM.bsSpGr, a context menu that opens an edit dialog or deletes rows, and buttons for
 * batch jobs. The largest job reads a workbook from sheet row 6 down, checks and normalizes each
 * row, resolves hazard-sign labels through DataM.bsSpZnOp, and inserts the row over
 * DataM.oleDbConnect. Other jobs fill the SOST column from the DataM.bsPSost rules, walk the
 * stored rows checking them against reference lists, and write reports to new Excel sheets through
 * NExcel.ClExcel. DataM must be assigned before the form loads; the jobs change the Filter and
 * Position of DataM's lists, so the grid follows the row being worked on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AdrPro2019
    {
    public class FSlSpGr : Form
        {
        /// <summary>
        /// Data module shared with the caller. Every handler reads and moves its lists and runs
        /// commands on its connection, so it must be set before Load runs.
        /// </summary>
        public ClDataM DataM;
        /// <summary>
        /// Output slots of fSetZnOp. gs1 to gs4 receive the first four hazard-sign labels of an
        /// imported row, and gs5 receives a fifth label, which the import only reports. They are
        /// fields rather than return values, so fSetZnOp must run immediately before they are read.
        /// </summary>
        private string gs1;
        private string gs2;
        private string gs3;
        private string gs4;
        private string gs5;
        /// <summary>
        /// One distinct pair of class and classification code collected by SpKlKod_Click. sRez
        /// holds the explanation text taken from the reference table, one entry per line.
        /// </summary>
        public class ClSpClKod { public string sKlas, sKlKod, sRez; }

        /// <summary>
        /// Set only by fGetST. It stays empty unless that method shortens a multi-part result, in
        /// which case it holds a trace such as "1234 (C/E) =E".
        /// </summary>
        private string gstStr;

        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem NAddMenuItem;
        private ToolStripMenuItem NEdMenuItem;
        private ToolStripMenuItem NDelMenuItem;
        private Button ButtonClose;
        private Button butProvSost;
        private Button butSetSost;
        private Label labelBar;
        private Button butLoadFromExcel;
        private Button butKontr;
        private ToolStripMenuItem NDelOll;
        private Button SpKlKod;
        private Button butSpecPol;
        private Button butSp1_10_3;
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only; the grid columns and the data binding wait for Load, by which
        /// time DataM is set.
        /// </summary>
        public FSlSpGr()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Clears the designer placeholder text of the progress label, builds and binds the
        /// columns, then clears any filter so the grid starts with all goods.
        /// </summary>
        private void FSlSpGr_Load(object sender, EventArgs e)
            {
            labelBar.Text = "";
            fInitGrid();
            fViewCheng();
            }

        /// <summary>
        /// Builds the grid columns by hand and binds the grid to DataM.bsSpGr, sorted by N_OON.
        /// Each call adds the whole column set again, so it runs once, from Load. Any exception,
        /// such as a null DataM, is shown as a database-open error and the grid stays without data.
        /// </summary>
        public void fInitGrid()
            {
            try
                {
                // With generation off, the grid shows only the columns built below. Each
                // DataPropertyName must equal a SpGr column name, or that column stays blank.
                dataGridView.AutoGenerateColumns = false;
                DataGridViewTextBoxColumn ccID = new DataGridViewTextBoxColumn();
                ccID.DataPropertyName = "ID";
                // contextMenu_Opening looks up the row key through the column Name "ID", so that
                // name must not change. ID and N_OON are frozen so they stay at the left while
                // scrolling sideways; WinForms needs frozen columns to be the leftmost ones, which
                // the AddRange order below keeps.
                ccID.Name = "ID"; ccID.HeaderText = "ID"; ccID.Width = 30; ccID.Frozen = true;

                DataGridViewTextBoxColumn ccNOON = new DataGridViewTextBoxColumn();
                ccNOON.DataPropertyName = "N_OON";
                ccNOON.Name = "N_OON"; ccNOON.HeaderText = "№ ООН"; ccNOON.Width = 40; ccNOON.Frozen = true;

                DataGridViewTextBoxColumn cc_NAZV = new DataGridViewTextBoxColumn();
                cc_NAZV.DataPropertyName = "NAZV";
                cc_NAZV.Name = "NAZV"; cc_NAZV.HeaderText = "Название"; cc_NAZV.Width = 100;

                DataGridViewTextBoxColumn cc_SINON = new DataGridViewTextBoxColumn();
                cc_SINON.DataPropertyName = "SINON";
                cc_SINON.Name = "SINON"; cc_SINON.HeaderText = "Синоним"; cc_SINON.Width = 100;

                DataGridViewTextBoxColumn cc_K_OPIS = new DataGridViewTextBoxColumn();
                cc_K_OPIS.DataPropertyName = "K_OPIS";
                cc_K_OPIS.Name = "K_OPIS"; cc_K_OPIS.HeaderText = "Краткое описание"; cc_K_OPIS.Width = 100;

                DataGridViewTextBoxColumn cc_K_OPIS_U = new DataGridViewTextBoxColumn();
                cc_K_OPIS_U.DataPropertyName = "K_OPIS_U";
                cc_K_OPIS_U.Name = "K_OPIS_U"; cc_K_OPIS_U.HeaderText = "Краткое описание (укр.)"; cc_K_OPIS_U.Width = 100;

                DataGridViewTextBoxColumn cc_VN_VID = new DataGridViewTextBoxColumn();
                cc_VN_VID.DataPropertyName = "VN_VID";
                cc_VN_VID.Name = "VN_VID"; cc_VN_VID.HeaderText = "Внешний вид"; cc_VN_VID.Width = 100;

                DataGridViewTextBoxColumn cc_ZAGR_M = new DataGridViewTextBoxColumn();
                cc_ZAGR_M.DataPropertyName = "ZAGR_M";
                cc_ZAGR_M.Name = "ZAGR_M"; cc_ZAGR_M.HeaderText = "Загрязнитель моря"; cc_ZAGR_M.Width = 60;

                DataGridViewTextBoxColumn cc_KLAS = new DataGridViewTextBoxColumn();
                cc_KLAS.DataPropertyName = "KLAS";
                cc_KLAS.Name = "KLAS"; cc_KLAS.HeaderText = "Класс"; cc_KLAS.Width = 40;

                DataGridViewTextBoxColumn cc_KL_KOD = new DataGridViewTextBoxColumn();
                cc_KL_KOD.DataPropertyName = "KL_KOD";
                cc_KL_KOD.Name = "KL_KOD"; cc_KL_KOD.HeaderText = "Кл. код"; cc_KL_KOD.Width = 60;

                DataGridViewTextBoxColumn cc_GR_UP = new DataGridViewTextBoxColumn();
                cc_GR_UP.DataPropertyName = "GR_UP";
                cc_GR_UP.Name = "GR_UP"; cc_GR_UP.HeaderText = "Группа упаковки"; cc_GR_UP.Width = 60;

                DataGridViewTextBoxColumn cc_NOM_ZN_OP1 = new DataGridViewTextBoxColumn();
                cc_NOM_ZN_OP1.DataPropertyName = "NOM_ZN_OP1";
                cc_NOM_ZN_OP1.Name = "NOM_ZN_OP1"; cc_NOM_ZN_OP1.HeaderText = "№ зн. оп1"; cc_NOM_ZN_OP1.Width = 40;

                DataGridViewTextBoxColumn cc_NOM_ZN_OP2 = new DataGridViewTextBoxColumn();
                cc_NOM_ZN_OP2.DataPropertyName = "NOM_ZN_OP2";
                cc_NOM_ZN_OP2.Name = "NOM_ZN_OP2"; cc_NOM_ZN_OP2.HeaderText = "№ зн. оп2"; cc_NOM_ZN_OP2.Width = 40;

                DataGridViewTextBoxColumn cc_NOM_ZN_OP3 = new DataGridViewTextBoxColumn();
                cc_NOM_ZN_OP3.DataPropertyName = "NOM_ZN_OP3";
                cc_NOM_ZN_OP3.Name = "NOM_ZN_OP3"; cc_NOM_ZN_OP3.HeaderText = "№ зн. оп3"; cc_NOM_ZN_OP3.Width = 40;

                DataGridViewTextBoxColumn cc_NOM_ZN_OP4 = new DataGridViewTextBoxColumn();
                cc_NOM_ZN_OP4.DataPropertyName = "NOM_ZN_OP4";
                cc_NOM_ZN_OP4.Name = "NOM_ZN_OP4"; cc_NOM_ZN_OP4.HeaderText = "№ зн. оп4"; cc_NOM_ZN_OP4.Width = 40;

                DataGridViewTextBoxColumn cc_SPEC_POL = new DataGridViewTextBoxColumn();
                cc_SPEC_POL.DataPropertyName = "SPEC_POL";
                cc_SPEC_POL.Name = "SPEC_POL"; cc_SPEC_POL.HeaderText = "Спец. пол."; cc_SPEC_POL.Width = 100;

                DataGridViewTextBoxColumn cc_OGR_KOL2011 = new DataGridViewTextBoxColumn();
                cc_OGR_KOL2011.DataPropertyName = "OGR_KOL2011";
                cc_OGR_KOL2011.Name = "OGR_KOL2011"; cc_OGR_KOL2011.HeaderText = "Огр. кол-во 2011"; cc_OGR_KOL2011.Width = 50;

                DataGridViewTextBoxColumn cc_OGR_KOL2011_ED = new DataGridViewTextBoxColumn();
                cc_OGR_KOL2011_ED.DataPropertyName = "OGR_KOL2011_ED";
                cc_OGR_KOL2011_ED.Name = "OGR_KOL2011_ED"; cc_OGR_KOL2011_ED.HeaderText = "Огр. кол-во 2011 ед."; cc_OGR_KOL2011_ED.Width = 50;

                DataGridViewTextBoxColumn cc_OSV_KOL = new DataGridViewTextBoxColumn();
                cc_OSV_KOL.DataPropertyName = "OSV_KOL";
                cc_OSV_KOL.Name = "OSV_KOL"; cc_OSV_KOL.HeaderText = "Осв. кол-ва"; cc_OSV_KOL.Width = 40;

                DataGridViewTextBoxColumn cc_INSTR_UP = new DataGridViewTextBoxColumn();
                cc_INSTR_UP.DataPropertyName = "INSTR_UP";
                cc_INSTR_UP.Name = "INSTR_UP"; cc_INSTR_UP.HeaderText = "Инстр. по упак."; cc_INSTR_UP.Width = 40;

                DataGridViewTextBoxColumn cc_SP_POL_UP = new DataGridViewTextBoxColumn();
                cc_SP_POL_UP.DataPropertyName = "SP_POL_UP";
                cc_SP_POL_UP.Name = "SP_POL_UP"; cc_SP_POL_UP.HeaderText = "Спец. полож. упак."; cc_SP_POL_UP.Width = 60;

                DataGridViewTextBoxColumn cc_POL_SOVM_UP = new DataGridViewTextBoxColumn();
                cc_POL_SOVM_UP.DataPropertyName = "POL_SOVM_UP";
                cc_POL_SOVM_UP.Name = "POL_SOVM_UP"; cc_POL_SOVM_UP.HeaderText = "Полож. по совм. упак"; cc_POL_SOVM_UP.Width = 60;

                DataGridViewTextBoxColumn cc_PC_OON_INSTR = new DataGridViewTextBoxColumn();
                cc_PC_OON_INSTR.DataPropertyName = "PC_OON_INSTR";
                cc_PC_OON_INSTR.Name = "PC_OON_INSTR"; cc_PC_OON_INSTR.HeaderText = "Переносн. цистерна ООН инстр."; cc_PC_OON_INSTR.Width = 80;

                DataGridViewTextBoxColumn cc_PC_OON_SP = new DataGridViewTextBoxColumn();
                cc_PC_OON_SP.DataPropertyName = "PC_OON_SP";
                cc_PC_OON_SP.Name = "PC_OON_SP"; cc_PC_OON_SP.HeaderText = "Переносн. цистерна ООН спец. полож."; cc_PC_OON_SP.Width = 110;

                DataGridViewTextBoxColumn cc_CDOP_KOD = new DataGridViewTextBoxColumn();
                cc_CDOP_KOD.DataPropertyName = "CDOP_KOD";
                cc_CDOP_KOD.Name = "CDOP_KOD"; cc_CDOP_KOD.HeaderText = "Цистерна ДОПОГ, код"; cc_CDOP_KOD.Width = 60;

                DataGridViewTextBoxColumn cc_CDOP_SP = new DataGridViewTextBoxColumn();
                cc_CDOP_SP.DataPropertyName = "CDOP_SP";
                cc_CDOP_SP.Name = "CDOP_SP"; cc_CDOP_SP.HeaderText = "Цистерна ДОПОГ, спец. полож."; cc_CDOP_SP.Width = 100;

                DataGridViewTextBoxColumn cc_TS_PER_C = new DataGridViewTextBoxColumn();
                cc_TS_PER_C.DataPropertyName = "TS_PER_C";
                cc_TS_PER_C.Name = "TS_PER_C"; cc_TS_PER_C.HeaderText = "ТС для пер. ОГ"; cc_TS_PER_C.Width = 80;

                DataGridViewTextBoxColumn cc_TRANSP_KAT = new DataGridViewTextBoxColumn();
                cc_TRANSP_KAT.DataPropertyName = "TRANSP_KAT";
                cc_TRANSP_KAT.Name = "TRANSP_KAT"; cc_TRANSP_KAT.HeaderText = "Трансп. катег."; cc_TRANSP_KAT.Width = 60;

                DataGridViewTextBoxColumn cc_SP_PER_UP = new DataGridViewTextBoxColumn();
                cc_SP_PER_UP.DataPropertyName = "SP_PER_UP";
                cc_SP_PER_UP.Name = "SP_PER_UP"; cc_SP_PER_UP.HeaderText = "Спец. полож. по перев. упак."; cc_SP_PER_UP.Width = 100;

                DataGridViewTextBoxColumn cc_SP_PER_NAV = new DataGridViewTextBoxColumn();
                cc_SP_PER_NAV.DataPropertyName = "SP_PER_NAV";
                cc_SP_PER_NAV.Name = "SP_PER_NAV"; cc_SP_PER_NAV.HeaderText = "Спец. полож. по перев. навал., насыпью"; cc_SP_PER_NAV.Width = 100;

                DataGridViewTextBoxColumn cc_SP_PER_POGR = new DataGridViewTextBoxColumn();
                cc_SP_PER_POGR.DataPropertyName = "SP_PER_POGR";
                cc_SP_PER_POGR.Name = "SP_PER_POGR"; cc_SP_PER_POGR.HeaderText = "Спец. полож. погр., разгр."; cc_SP_PER_POGR.Width = 90;

                DataGridViewTextBoxColumn cc_SP_PER_EKSPL = new DataGridViewTextBoxColumn();
                cc_SP_PER_EKSPL.DataPropertyName = "SP_PER_EKSPL";
                cc_SP_PER_EKSPL.Name = "SP_PER_EKSPL"; cc_SP_PER_EKSPL.HeaderText = "Спец. полож. экспл."; cc_SP_PER_EKSPL.Width = 60;

                DataGridViewTextBoxColumn cc_ID_NOM_OP = new DataGridViewTextBoxColumn();
                cc_ID_NOM_OP.DataPropertyName = "ID_NOM_OP";
                cc_ID_NOM_OP.Name = "ID_NOM_OP"; cc_ID_NOM_OP.HeaderText = "Ид. № опасности"; cc_ID_NOM_OP.Width = 60;

                DataGridViewTextBoxColumn cc_PER = new DataGridViewTextBoxColumn();
                cc_PER.DataPropertyName = "PER";
                cc_PER.Name = "PER"; cc_PER.HeaderText = "PER"; cc_PER.Width = 40;

                DataGridViewTextBoxColumn cc_SOST = new DataGridViewTextBoxColumn();
                cc_SOST.DataPropertyName = "SOST";
                cc_SOST.Name = "SOST"; cc_SOST.HeaderText = "Состояние"; cc_SOST.Width = 90;

                DataGridViewTextBoxColumn cc_NN_ZN_OP = new DataGridViewTextBoxColumn();
                cc_NN_ZN_OP.DataPropertyName = "NN_ZN_OP";
                cc_NN_ZN_OP.Name = "NN_ZN_OP"; cc_NN_ZN_OP.HeaderText = "№№ знаков опасн."; cc_NN_ZN_OP.Width = 60;

                DataGridViewTextBoxColumn cc_TEXN_NAZV = new DataGridViewTextBoxColumn();
                cc_TEXN_NAZV.DataPropertyName = "TEXN_NAZV";
                cc_TEXN_NAZV.Name = "TEXN_NAZV"; cc_TEXN_NAZV.HeaderText = "Техническое название"; cc_TEXN_NAZV.Width = 100;

                DataGridViewTextBoxColumn cc_OP_OS = new DataGridViewTextBoxColumn();
                cc_OP_OS.DataPropertyName = "OP_OS";
                cc_OP_OS.Name = "OP_OS"; cc_OP_OS.HeaderText = "OP_OS"; cc_OP_OS.Width = 90;

                DataGridViewTextBoxColumn cc_TUNEL = new DataGridViewTextBoxColumn();
                cc_TUNEL.DataPropertyName = "TUNEL";
                cc_TUNEL.Name = "TUNEL"; cc_TUNEL.HeaderText = "Тунель"; cc_TUNEL.Width = 50;

                // The array order is the display order, not the order in which the columns were
                // created above; for example, NN_ZN_OP sits right after the four sign columns. ID
                // and N_OON must stay first because they are frozen.
                dataGridView.Columns.AddRange
                    (new DataGridViewColumn[] { ccID, ccNOON, cc_NAZV, cc_SINON, cc_K_OPIS, cc_K_OPIS_U, cc_VN_VID, cc_ZAGR_M, cc_KLAS, cc_KL_KOD,
                                              cc_GR_UP, cc_NOM_ZN_OP1,cc_NOM_ZN_OP2,cc_NOM_ZN_OP3,cc_NOM_ZN_OP4,cc_NN_ZN_OP,cc_SPEC_POL,cc_OGR_KOL2011, cc_OGR_KOL2011_ED,
                                              cc_OSV_KOL,cc_INSTR_UP,cc_SP_POL_UP,cc_POL_SOVM_UP,
                                              cc_PC_OON_INSTR,cc_PC_OON_SP,
                                              cc_CDOP_KOD,cc_CDOP_SP,cc_TS_PER_C,cc_TRANSP_KAT,cc_SP_PER_UP,cc_SP_PER_NAV,cc_SP_PER_POGR,
                                              cc_SP_PER_EKSPL,cc_ID_NOM_OP,cc_PER,cc_SOST,cc_TEXN_NAZV,cc_OP_OS,cc_TUNEL});

                // Binding happens only after the columns exist, so the grid does not generate its
                // own. The sort compares N_OON as text, so "0104" comes before "1202" and a stored
                // "99" comes after "1202".
                dataGridView.DataSource = DataM.bsSpGr;
                DataM.bsSpGr.Sort = "N_OON ASC";
                }
            catch (Exception ex)
                {
                // The message reports a database-open error whatever the exception was.
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
                }
            }

        /// <summary>
        /// Clears any row filter left by a batch job or by a dialog, so the grid shows all goods
        /// again. It runs on Load and after each edit dialog closes.
        /// </summary>
        private void fViewCheng()
            {
            DataM.bsSpGr.Filter = "";
            }
        /// <summary>
        /// Deletes the goods row at DataM.bsSpGr's current position after an OK/Cancel prompt that
        /// shows its N_OON. When the menu is opened with the mouse, contextMenu_Opening first moves
        /// that position to the clicked row. With the Ctrl+Delete shortcut, the grid's current row
        /// is used.
        /// </summary>
        private void NDelMenuItem_Click(object sender, EventArgs e)
            {
            // An empty list has no current row, so nothing is asked or deleted.
            if (DataM.bsSpGr.Current == null) return;
            string s1="Удалить груз ";
            s1+=((DataRowView)DataM.bsSpGr.Current).Row["N_OON"].ToString();s1+=" ?";
            if (MessageBox.Show(s1, "Подтверждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                // The data module deletes its own current row; this form does not reload the list
                // afterwards.
                DataM.fDelCurGr();
                }
            }
        /// <summary>
        /// Opens the edit dialog with OkNew set to true and the same DataM. The dialog result is
        /// ignored: after OK or Cancel alike the filter is cleared so the full list shows.
        /// </summary>
        private void NAddMenuItem_Click(object sender, EventArgs e)
            {
            
            FSlEdGr FSlEdGr1 = new FSlEdGr();
            FSlEdGr1.OkNew = true; FSlEdGr1.DataM = DataM;
            DialogResult dRes = FSlEdGr1.ShowDialog(); // Cancel OK none
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            FSlEdGr1.Dispose();
            fViewCheng();
            }
        /// <summary>
        /// Opens the edit dialog with OkNew set to false on DataM's current goods row. It also
        /// handles double-clicks on the grid. An empty grid returns at once, so the dialog never
        /// opens without a row.
        /// </summary>
        private void NEdMenuItem_Click(object sender, EventArgs e)
            {
            if (dataGridView.RowCount == 0) return;
            FSlEdGr FSlEdGr1 = new FSlEdGr();
            FSlEdGr1.OkNew = false; FSlEdGr1.DataM = DataM;
            DialogResult dRes = FSlEdGr1.ShowDialog(); // Cancel OK none
            FSlEdGr1.Dispose();
            fViewCheng();
            }
        /// <summary>
        /// Decides what the menu may do from where the cursor is. Over a cell or a row header, Edit
        /// and Delete stay enabled; over headers or empty space they are greyed. Over a data row,
        /// that row is selected and DataM.bsSpGr is moved to it by ID, so the menu acts on the row
        /// under the mouse rather than on the previous current row.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
            {
            Point Stroka;
            Stroka = new Point();

            // Cursor.Position is in screen coordinates, while HitTest needs coordinates relative
            // to the grid.
            Stroka = dataGridView.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo info;
            info = dataGridView.HitTest(Stroka.X, Stroka.Y);
            // Column headers and the empty area below the last row fall into this disabled branch.
            if (info.Type != DataGridViewHitTestType.Cell &
                info.Type != DataGridViewHitTestType.RowHeader)
                {
                contextMenuStrip.Items["NEdMenuItem"].Enabled = false;
                contextMenuStrip.Items["NDelMenuItem"].Enabled = false;
                }
            else
                {
                contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
                contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
                }
            // RowIndex is -1 over headers and empty space, so only a real data row moves the
            // position.
            if (info.RowIndex != -1)
                {
                dataGridView.Rows[info.RowIndex].Selected = true;
                int Id;
                // The ID cell is read by column name and cast straight to int. Find returns that
                // key's index in the list as sorted, which is the form Position expects.
                Id = (int)dataGridView.Rows[info.RowIndex].Cells["ID"].Value;
                DataM.bsSpGr.Position = DataM.bsSpGr.Find("ID", Id);
                }
            }

        /// <summary>
        /// Re-enables both items every time the menu closes. Otherwise a menu opened over empty
        /// space would leave Edit and Delete, and with them their F4 and Ctrl+Delete shortcuts,
        /// disabled.
        /// </summary>
        private void contextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
            {
            contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
            contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
            }

        /// <summary>
        /// Appends goods from a chosen workbook to SpGr, one sheet row per table row, starting at
        /// row 6. The loop stops with a message at the first empty column A, or at a row with a
        /// missing name or an invalid class, packing group, state or transport category. Some other
        /// bad values, or a failed insert, close Excel and return at once. In every case the rows
        /// already inserted stay in the table. The final message shows how many rows were inserted.
        /// </summary>
        private void butLoadFromExcel_Click(object sender, EventArgs e)
            {
            string s;
            string[] MasStr;
            OpenFileDialog ofdOpenFileDialog1 = new OpenFileDialog();
            ofdOpenFileDialog1.InitialDirectory = DataM.CurDir;
            // The filter shows every file; the suggested file name only pre-fills the dialog.
            ofdOpenFileDialog1.Filter = "(*.xls)|*.*";
            ofdOpenFileDialog1.FilterIndex = 0;
            ofdOpenFileDialog1.RestoreDirectory = true;

            ofdOpenFileDialog1.FileName = "Список ОГ 2019.xls";
            if (ofdOpenFileDialog1.ShowDialog() == DialogResult.OK)
                s = ofdOpenFileDialog1.FileName;
            else
                return;

            // iStr is the sheet row being read, so rows 1 to 5 are never read. iKol counts the
            // inserted rows for the closing message.
            int iKol = 0, iStr = 6;
            bool lOk = true;

            string sN_OON, sNAZV, sSINON, sKOp, sKOp_U, sVN_VID, sZAGR_M, sKLAS, sKL_KOD, sGR_UP, sNOM_ZN_OP1, sNOM_ZN_OP2, sNOM_ZN_OP3, sNOM_ZN_OP4, INSTR_UP,
                SP_POL_UP, POL_SOVM_UP, PC_OON_INST, PC_OON_SP, sSPEC_POL;
            int OGR_KOL2011;
            string OGR_KOL2011_ED, OSV_KOL, CDOP_KOD, CDOP_SP, TS_PER_C;
            int TRANSP_KAT;
            string SP_PER_UP, SP_PER_NAV, SP_PER_POGR, SP_PER_EKSPL, ID_NOM_OP, PER, SOST, sNN_ZN_OP, TEXN_NAZV;
            int OP_OS;
            string TUNEL;
            NExcel.ClExcel Ex1;
            try
                {
                // The workbook is opened inside the try, so a file Excel cannot open reaches the
                // outer catch, which reports it and reloads the list.
                Ex1 = new NExcel.ClExcel(s);
                // The filter is cleared before reading, and the list is reloaded after the loop.
                DataM.bsSpGr.Filter = "";
                // lOk is cleared at each stop, but every stop also breaks or returns, so those
                // statements are what actually end the loop.
                while (lOk)
                    {
                    // Column A holds the UN number. An empty cell is the loop's only regular way
                    // out, so even a complete load ends with this stop message naming the first
                    // empty row, followed by the count.
                    sN_OON = Ex1.GetValue("A", iStr);
                    if (sN_OON == "")
                        {
                        lOk = false;
                        s = "Неуказан № ООН в строке ";
                        s += iStr.ToString();
                        MessageBox.Show(s, "Загрузка остановлена", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                        }
                    // In the free-text columns, line breaks inside a cell are replaced by spaces
                    // so each stored value is one line.
                    sNAZV = Ex1.GetValue("B", iStr);
                    sNAZV = sNAZV.Replace('\n', ' ');
                    if (sNAZV == "")
                        {
                        lOk = false;
                        s = "Неуказан название в строке ";
                        s += iStr.ToString();
                        MessageBox.Show(s, "Загрузка остановлена", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                        }
                    // PER, from column AF, is read early because it decides below whether the
                    // transport columns are read at all.
                    PER = Ex1.GetValue("AF", iStr);
                    sKOp = Ex1.GetValue("C", iStr);
                    sKOp = sKOp.Replace("\n", " ");
                    sSINON = Ex1.GetValue("D", iStr);
                    sSINON = sSINON.Replace("\n", " ");
                    sKOp_U = Ex1.GetValue("F", iStr);
                    sKOp_U = sKOp_U.Replace("\n", " ");
                    sVN_VID = Ex1.GetValue("G", iStr);
                    sVN_VID = sVN_VID.Replace("\n", " ");
                    sZAGR_M = Ex1.GetValue("H", iStr);
                    // Column J must equal one of the thirteen class strings exactly; a value such
                    // as "4.10", or " 3" with a leading space, stops the load.
                    sKLAS = Ex1.GetValue("J", iStr);
                    if (sKLAS != "1" && sKLAS != "2" && sKLAS != "3" && sKLAS != "4.1" && sKLAS != "4.2" && sKLAS != "4.3" &&
                        sKLAS != "5.1" && sKLAS != "5.2" && sKLAS != "6.1" && sKLAS != "6.2" && sKLAS != "7" && sKLAS != "8" && sKLAS != "9")
                        {
                        lOk = false;
                        s = "Неправильно указан класс в строке ";
                        s += iStr.ToString();
                        MessageBox.Show(s, "Загрузка остановлена", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                        }
                    sKL_KOD = Ex1.GetValue("K", iStr);

                    // For PER "Z" or "N", only identity, description, class and state are taken
                    // from the sheet. Every transport field is blanked, the limited quantity is 0
                    // and TRANSP_KAT is -1. The sign text is replaced by a fixed phrase just
                    // before the insert.
                    if (PER == "Z" || PER == "N")
                        {
                        sGR_UP = "";
                        sNOM_ZN_OP1 = "";
                        sNOM_ZN_OP2 = "";
                        sNOM_ZN_OP3 = "";
                        sNOM_ZN_OP4 = "";
                        sNN_ZN_OP = "";
                        sSPEC_POL = "";
                        OGR_KOL2011_ED = "";
                        OGR_KOL2011 = 0;
                        OSV_KOL = "";
                        INSTR_UP = "";
                        SP_POL_UP = "";
                        POL_SOVM_UP = "";
                        PC_OON_INST = "";
                        PC_OON_SP = "";
                        CDOP_KOD = "";
                        CDOP_SP = "";
                        TS_PER_C = "";
                        TUNEL = "";
                        TRANSP_KAT = -1;
                        SP_PER_UP = "";
                        SP_PER_NAV = "";
                        SP_PER_POGR = "";
                        SP_PER_EKSPL = "";
                        ID_NOM_OP = "";
                        }
                    else
                        {
                        // The packing group must be empty, "I", "II" or "III"; anything else stops
                        // the load.
                        sGR_UP = Ex1.GetValue("L", iStr);
                        if (sGR_UP != "" & sGR_UP != "I" & sGR_UP != "II" & sGR_UP != "III")
                            {
                            lOk = false;
                            s = "Неправильно указана група упаковки в строке ";
                            s += iStr.ToString();
                            MessageBox.Show(s, "Загрузка остановлена", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                            }
                        // Column M holds the hazard-sign labels; a cell reading "Нет" is treated
                        // as empty.
                        s = Ex1.GetValue("M", iStr);
                        if (s == "Нет") s = "";
                        sNOM_ZN_OP1 = "";
                        sNOM_ZN_OP2 = "";
                        sNOM_ZN_OP3 = "";
                        sNOM_ZN_OP4 = "";
                        // fSetZnOp fills gs1 to gs5 from the labels. The four variables are reset
                        // first so that nothing from the previous row can carry over.
                        fSetZnOp(s, sKLAS, sKL_KOD);

                        sNOM_ZN_OP1 = gs1;
                        sNOM_ZN_OP2 = gs2;
                        sNOM_ZN_OP3 = gs3;
                        sNOM_ZN_OP4 = gs4;
                        // A fifth label is only reported, because SpGr has four sign columns; the
                        // row is still inserted with the first four.
                        if (gs5 != "")
                            {
                            MessageBox.Show(sN_OON + " есть 5-й знак опасности ", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        // NN_ZN_OP is built from the sign table. Each label is looked up by UT in
                        // DataM.bsSpZnOp and that entry's NOM is appended, joined with "+". If the
                        // two labels' entries hold NOM values a and b, the result is "a+b".
                        sNN_ZN_OP = "";
                        if (sNOM_ZN_OP1 != "")
                            {
                            // Find is run a second time to set Position, because NOM is read
                            // through Current; this leaves bsSpZnOp positioned on the last sign
                            // found.
                            if (DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP1) < 0)
                                {
                                s = "Ненайден № знака ";
                                s += sNOM_ZN_OP1;
                                s += " в строке ";
                                s += iStr.ToString();

                                s += "\nПродолжить";
                                // Answering No stops the whole load. Yes skips only this label and
                                // keeps its text in the NOM_ZN_OP column, but adds nothing to
                                // NN_ZN_OP.
                                if (MessageBox.Show(s, "Ошибка", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                    lOk = false;
                                    break;
                                    }
                                }
                            else
                                {
                                DataM.bsSpZnOp.Position = DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP1);
                                sNN_ZN_OP = ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                                }
                            }
                        if (sNOM_ZN_OP2 != "")
                            {
                            if (DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP2) < 0)
                                {
                                s = "Ненайден № знака ";
                                s += sNOM_ZN_OP2;
                                s += " в строке ";
                                s += iStr.ToString();
                                s += "\nПродолжить";
                                if (MessageBox.Show(s, "Ошибка", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                    lOk = false;
                                    break;
                                    }
                                }
                            else
                                {
                                // The "+" goes only between numbers that were found, so a missing
                                // first label does not leave a leading "+".
                                if (sNN_ZN_OP != "") sNN_ZN_OP += "+";
                                DataM.bsSpZnOp.Position = DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP2);
                                sNN_ZN_OP += ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                                }
                            }
                        if (sNOM_ZN_OP3 != "")
                            {
                            if (DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP3) < 0)
                                {
                                s = "Ненайден № знака ";
                                s += sNOM_ZN_OP3;
                                s += " в строке ";
                                s += iStr.ToString();
                                s += "\nПродолжить";
                                if (MessageBox.Show(s, "Ошибка", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                    lOk = false;
                                    break;
                                    }
                                }
                            else
                                {
                                if (sNN_ZN_OP != "") sNN_ZN_OP += "+";
                                DataM.bsSpZnOp.Position = DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP3);
                                sNN_ZN_OP += ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                                }
                            }
                        if (sNOM_ZN_OP4 != "")
                            {
                            if (DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP4) < 0)
                                {
                                s = "Ненайден № знака ";
                                s += sNOM_ZN_OP4;
                                s += " в строке ";
                                s += iStr.ToString();
                                s += "\nПродолжить";
                                if (MessageBox.Show(s, "Ошибка", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                    lOk = false;
                                    break;
                                    }
                                }
                            else
                                {
                                if (sNN_ZN_OP != "") sNN_ZN_OP += "+";
                                DataM.bsSpZnOp.Position = DataM.bsSpZnOp.Find("UT", sNOM_ZN_OP4);
                                sNN_ZN_OP += ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                                }
                            }

                        // fClStr turns any mix of commas, spaces, line breaks, "+" and ";" into
                        // one ";"-separated list, which is the form butKontr_Click splits on
                        // later.
                        sSPEC_POL = Ex1.GetValue("N", iStr);
                        sSPEC_POL = fClStr(sSPEC_POL);

                        // Column P holds the limited quantity as a number and an optional unit.
                        // For example, "1 л" gives OGR_KOL2011 = 1 and OGR_KOL2011_ED = "л", while
                        // an empty cell or "0" leaves 0 and an empty unit.
                        s = Ex1.GetValue("P", iStr);

                        OGR_KOL2011_ED = "";
                        OGR_KOL2011 = 0;
                        if (s == "" || s == "0")
                            {
                            }
                        else
                            {
                            // Splitting on spaces with empty entries removed allows several spaces
                            // between the number and the unit.
                            MasStr = s.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                            if (MasStr.Count() < 1)
                                {
                                MessageBox.Show("OGR_KOL2011 в N_OON " + sN_OON + " '" + s + "'", "Ошибка кол-во параметров", MessageBoxButtons.OK);
                                Ex1.ExApp.Quit();
                                return;
                                }

                            try
                                {
                                // A first part that is not a whole number, such as "1,5", makes
                                // int.Parse throw; the catch shows the cell, closes Excel and ends
                                // the load.
                                if (MasStr.Count() >= 1) OGR_KOL2011 = int.Parse(MasStr[0]);
                                if (MasStr.Count() >= 2) OGR_KOL2011_ED = MasStr[1];
                                if (s == "г" | s == "мл" | s == "кг" | s == "л")
                                    {
                                    MessageBox.Show("OGR_KOL2011 в N_OON " + sN_OON + " '" + s + "'", "Ошибка размерности", MessageBoxButtons.OK);
                                    Ex1.ExApp.Quit();
                                    return;
                                    }
                                }
                            catch
                                {
                                MessageBox.Show("OGR_KOL2013 в N_OON " + sN_OON + " '" + s + "'", "Ошибка", MessageBoxButtons.OK);
                                Ex1.ExApp.Quit();
                                return;
                                }
                            }

                        // The excepted quantity in column Q must be empty or one of E0 to E5;
                        // anything else closes Excel and ends the load.
                        OSV_KOL = Ex1.GetValue("Q", iStr);
                        if (OSV_KOL != "" & OSV_KOL != "E0" & OSV_KOL != "E1" & OSV_KOL != "E2" & OSV_KOL != "E3" & OSV_KOL != "E4" & OSV_KOL != "E5")
                            {
                            MessageBox.Show("OSV_KOL в N_OON " + sN_OON + " '" + OSV_KOL + "'", "Ошибка", MessageBoxButtons.OK);
                            Ex1.ExApp.Quit();
                            return;
                            }

                        INSTR_UP = Ex1.GetValue("R", iStr);
                        INSTR_UP = fClStr(INSTR_UP);

                        SP_POL_UP = Ex1.GetValue("S", iStr);
                        SP_POL_UP = fClStr(SP_POL_UP);

                        POL_SOVM_UP = Ex1.GetValue("T", iStr);
                        POL_SOVM_UP = fClStr(POL_SOVM_UP);

                        s = Ex1.GetValue("U", iStr);
                        PC_OON_INST = fClStr(s);

                        PC_OON_SP = Ex1.GetValue("V", iStr);
                        PC_OON_SP = fClStr(PC_OON_SP);

                        // The ADR tank code goes through fClStr0, which keeps "+" and ";" inside
                        // items, so "LGBF, L4BN" becomes "LGBF;L4BN".
                        CDOP_KOD = Ex1.GetValue("W", iStr);
                        CDOP_KOD = fClStr0(CDOP_KOD);

                        CDOP_SP = Ex1.GetValue("X", iStr);
                        CDOP_SP = fClStr(CDOP_SP);

                        TS_PER_C = Ex1.GetValue("Y", iStr);
                        TS_PER_C = fClStr(TS_PER_C);

                        // Column Z holds the transport category followed by the tunnel code. For
                        // example, "2 (D/E)" split on brackets and spaces gives "2" and "D/E", so
                        // TRANSP_KAT = 2 and TUNEL = "D/E". TUNEL starts empty because the special
                        // cases below store no tunnel code.
                        s = Ex1.GetValue("Z", iStr);
                        TUNEL = "";
                        // These three UN numbers get TRANSP_KAT -2 whatever column Z holds, and no
                        // tunnel code.
                        if (sN_OON == "3528" || sN_OON == "3529" || sN_OON == "3530")
                            {
                            TRANSP_KAT = -2;
                            }
                        else
                            {
                            try
                                {
                                if (PER == "Z" || PER == "N") TRANSP_KAT = -1;
                                else if (fSearch(sSPEC_POL, "642"))
                                    {
                                    // Special provision 642, matched as a whole item by fSearch,
                                    // overrides column Z: PER becomes "O" and TRANSP_KAT -1, and
                                    // that PER value is what gets inserted.
                                    PER = "O";
                                    TRANSP_KAT = -1;
                                    }
                                else if (s == "-" || s == "(-)") TRANSP_KAT = -2;
                                else
                                    {
                                    // Fewer than two parts, such as a bare "3" with no tunnel
                                    // code, closes Excel and ends the load with a parameter-count
                                    // message.
                                    MasStr = s.Split(new char[] { '(', ')', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                                    if (MasStr.Count() < 2)
                                        {
                                        MessageBox.Show("Трансп категория в N_OON " + sN_OON + " '" + s + "'", "Ошибка кол-во параметров", MessageBoxButtons.OK);
                                        Ex1.ExApp.Quit();
                                        return;
                                        }
                                    // A first part that is not a number, for example "2*", makes
                                    // int.Parse throw, which the catch below turns into a stopped
                                    // load.
                                    if (MasStr[0] == "-" || MasStr[0] == "(-)") TRANSP_KAT = -2;
                                    else TRANSP_KAT = int.Parse(MasStr[0]);
                                    TUNEL = MasStr[1];
                                    }
                                }
                            catch (Exception ex)
                                {
                                if (PER == "Z" || PER == "N") TRANSP_KAT = -1;
                                else
                                    {
                                    // An exception from this block stops the load; the caption
                                    // names the sheet row and the text is the exception message.
                                    lOk = false;
                                    s = "Ошибка в транспортной категории в строке ";
                                    s += iStr.ToString();
                                    MessageBox.Show(ex.Message, s, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                    }
                                }
                            }

                        SP_PER_UP = Ex1.GetValue("AA", iStr);
                        SP_PER_UP = fClStr(SP_PER_UP);

                        SP_PER_NAV = Ex1.GetValue("AB", iStr);
                        SP_PER_NAV = fClStr(SP_PER_NAV);

                        SP_PER_POGR = Ex1.GetValue("AC", iStr);
                        SP_PER_POGR = fClStr(SP_PER_POGR);

                        SP_PER_EKSPL = Ex1.GetValue("AD", iStr);
                        SP_PER_EKSPL = fClStr(SP_PER_EKSPL);

                        // Column AE, the hazard identification number, is stored as read, without
                        // any cleanup.
                        ID_NOM_OP = Ex1.GetValue("AE", iStr);
                        }
                    // SOST is read for every row, including Z and N rows, and must be one of the
                    // eleven letters or empty.
                    SOST = Ex1.GetValue("AG", iStr);
                    if (SOST != "S" & SOST != "L" & SOST != "R" & SOST != "V" & SOST != "N" & SOST != "A" &
                        SOST != "B" & SOST != "C" & SOST != "H" & SOST != "O" & SOST != "D" & SOST != "")
                        {
                        lOk = false;
                        s = "Указано недопустимое состояние вещества в строке ";
                        s += iStr.ToString();
                        MessageBox.Show(s, "Загрузка остановлена", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                        }
                    // Column AH is a flag: only "+" stores OP_OS = 1, and anything else stores 0.
                    s = Ex1.GetValue("AH", iStr);
                    if (s == "+") OP_OS = 1;
                    else OP_OS = 0;
                    // No column feeds TEXN_NAZV, so every imported row gets an empty technical
                    // name.
                    TEXN_NAZV = "";
                    try
                        {
                        int iID;
                        OleDbCommand SelCom = new OleDbCommand();
                        SelCom.Connection = DataM.oleDbConnect;
                        try
                            {
                            // The new ID is the table's current maximum plus one, read again
                            // before each insert. An empty table gives 1; a maximum of 41 gives
                            // 42.
                            s = "Select max(ID) from SpGr";
                            SelCom.CommandText = s;
                            object o;
                            o = SelCom.ExecuteScalar();
                            if
                                (o == System.DBNull.Value)
                                iID = 1;
                            else
                                {
                                // The cast requires ID to come back as a 32-bit integer. If the
                                // query throws, iID becomes -1 after a message and the insert
                                // below still runs with that value.
                                iID = (int)o;
                                iID++;
                                }
                            }
                        catch (Exception ex)
                            {
                            iID = -1;
                            MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        OleDbCommand insCom = new OleDbCommand();
                        insCom.CommandType = CommandType.Text;

                        // The column list and the VALUES list must stay in the same order as the
                        // Parameters.Add calls below. OleDb binds "@" parameters by their position
                        // in the text, not by their names.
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
                        insCom.CommandText = s;

                        // The size of 0 and the source column names only matter to data adapters;
                        // here each value is assigned directly before ExecuteNonQuery.
                        insCom.Parameters.Add("@N_OON", OleDbType.Char, 0, "N_OON");
                        insCom.Parameters.Add("@NAZV", OleDbType.Char, 0, "NAZV");
                        insCom.Parameters.Add("@SINON", OleDbType.Char, 0, "SINON");
                        insCom.Parameters.Add("@K_OPIS", OleDbType.Char, 0, "K_OPIS");
                        insCom.Parameters.Add("@K_OPIS_U", OleDbType.Char, 0, "K_OPIS_U");
                        insCom.Parameters.Add("@VN_VID", OleDbType.Char, 0, "VN_VID");
                        insCom.Parameters.Add("@ZAGR_M", OleDbType.Char, 0, "ZAGR_M");
                        insCom.Parameters.Add("@KLAS", OleDbType.Char, 0, "KLAS");
                        insCom.Parameters.Add("@KL_KOD", OleDbType.Char, 0, "KL_KOD");
                        insCom.Parameters.Add("@GR_UP", OleDbType.Char, 0, "GR_UP");
                        insCom.Parameters.Add("@NOM_ZN_OP1", OleDbType.Char, 0, "NOM_ZN_OP1");
                        insCom.Parameters.Add("@NOM_ZN_OP2", OleDbType.Char, 0, "NOM_ZN_OP2");
                        insCom.Parameters.Add("@NOM_ZN_OP3", OleDbType.Char, 0, "NOM_ZN_OP3");
                        insCom.Parameters.Add("@NOM_ZN_OP4", OleDbType.Char, 0, "NOM_ZN_OP4");
                        insCom.Parameters.Add("@SPEC_POL", OleDbType.Char, 0, "SPEC_POL");
                        insCom.Parameters.Add("@OGR_KOL2011", OleDbType.Integer, 0, "OGR_KOL2011");
                        insCom.Parameters.Add("@OGR_KOL2011_ED", OleDbType.Char, 0, "OGR_KOL2011_ED");
                        insCom.Parameters.Add("@OSV_KOL", OleDbType.Char, 0, "OSV_KOL");
                        insCom.Parameters.Add("@INSTR_UP", OleDbType.Char, 0, "INSTR_UP");
                        insCom.Parameters.Add("@SP_POL_UP", OleDbType.Char, 0, "SP_POL_UP");
                        insCom.Parameters.Add("@POL_SOVM_UP", OleDbType.Char, 0, "POL_SOVM_UP");
                        insCom.Parameters.Add("@PC_OON_INSTR", OleDbType.Char, 0, "PC_OON_INSTR");
                        insCom.Parameters.Add("@PC_OON_SP", OleDbType.Char, 0, "PC_OON_SP");
                        insCom.Parameters.Add("@CDOP_KOD", OleDbType.Char, 0, "CDOP_KOD");
                        insCom.Parameters.Add("@CDOP_SP", OleDbType.Char, 0, "CDOP_SP");
                        insCom.Parameters.Add("@TS_PER_C", OleDbType.Char, 0, "TS_PER_C");
                        insCom.Parameters.Add("@TRANSP_KAT", OleDbType.Integer, 0, "TRANSP_KAT");
                        insCom.Parameters.Add("@SP_PER_UP", OleDbType.Char, 0, "SP_PER_UP");
                        insCom.Parameters.Add("@SP_PER_NAV", OleDbType.Char, 0, "SP_PER_NAV");
                        insCom.Parameters.Add("@SP_PER_POGR", OleDbType.Char, 0, "SP_PER_POGR");
                        insCom.Parameters.Add("@SP_PER_EKSPL", OleDbType.Char, 0, "SP_PER_EKSPL");
                        insCom.Parameters.Add("@ID_NOM_OP", OleDbType.Char, 0, "ID_NOM_OP");
                        insCom.Parameters.Add("@PER", OleDbType.Char, 0, "PER");
                        insCom.Parameters.Add("@SOST", OleDbType.Char, 0, "SOST");
                        insCom.Parameters.Add("@NN_ZN_OP", OleDbType.Char, 0, "NN_ZN_OP");
                        insCom.Parameters.Add("@TEXN_NAZV", OleDbType.Char, 0, "TEXN_NAZV");
                        insCom.Parameters.Add("@OP_OS", OleDbType.Integer, 0, "OP_OS");
                        insCom.Parameters.Add("@TUNEL", OleDbType.Char, 0, "TUNEL");
                        insCom.Parameters.Add("@ID", OleDbType.Integer, 0, "ID");

                        // These length checks only warn with the UN number, field name and length;
                        // the insert below still runs. The limits, such as 4 characters for N_OON
                        // and 250 for VN_VID, are written here by hand and are not read from the
                        // table.
                        if (sN_OON.Length > 4) MessageBox.Show(sN_OON + " sN_OON " + sN_OON.Length.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sVN_VID.Length > 250) MessageBox.Show(sN_OON + " sVN_VID " + sVN_VID.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sZAGR_M.Length > 2) MessageBox.Show(sN_OON + " sZAGR_M " + sZAGR_M.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sKLAS.Length > 3) MessageBox.Show(sN_OON + " sKLAS " + sKLAS.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sKL_KOD.Length > 7) MessageBox.Show(sN_OON + " sKL_KOD " + sKL_KOD.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (OSV_KOL.Length > 2) MessageBox.Show(sN_OON + " sOSV_KOL " + OSV_KOL.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sGR_UP.Length > 3) MessageBox.Show(sN_OON + " sGR_UP " + sGR_UP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (OSV_KOL.Length > 2) MessageBox.Show(sN_OON + " sOSV_KOL " + OSV_KOL.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (INSTR_UP.Length > 60) MessageBox.Show(sN_OON + " sINSTR_UP " + INSTR_UP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (SP_POL_UP.Length > 24) MessageBox.Show(sN_OON + " sSP_POL_UP " + SP_POL_UP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (POL_SOVM_UP.Length > 15) MessageBox.Show(sN_OON + " sPOL_SOVM_UP " + POL_SOVM_UP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (PC_OON_INST.Length > 25) MessageBox.Show(sN_OON + " sPC_OON_INSTR " + PC_OON_INST.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (PC_OON_SP.Length > 31) MessageBox.Show(sN_OON + " sPC_OON_SP " + PC_OON_SP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (CDOP_KOD.Length > 21) MessageBox.Show(sN_OON + " sCDOP_KOD " + CDOP_KOD.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (CDOP_SP.Length > 40) MessageBox.Show(sN_OON + " sCDOP_SP " + CDOP_SP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TS_PER_C.Length > 6) MessageBox.Show(sN_OON + " sTS_PER_C " + TS_PER_C.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (SP_PER_UP.Length > 20) MessageBox.Show(sN_OON + " sSP_PER_UP " + SP_PER_UP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (SP_PER_NAV.Length > 20) MessageBox.Show(sN_OON + " sSP_PER_NAV " + SP_PER_NAV.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (SP_PER_POGR.Length > 24) MessageBox.Show(sN_OON + " sSP_PER_POGR " + SP_PER_POGR.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (SP_PER_EKSPL.Length > 20) MessageBox.Show(sN_OON + " sSP_PER_EKSPL " + SP_PER_EKSPL.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (ID_NOM_OP.Length > 4) MessageBox.Show(sN_OON + " sID_NOM_OP " + ID_NOM_OP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (PER.Length > 1) MessageBox.Show(sN_OON + " sPER " + PER.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (SOST.Length > 1) MessageBox.Show(sN_OON + " sSOST " + SOST.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sNN_ZN_OP.Length > 30) MessageBox.Show(sN_OON + " sNN_ZN_OP " + sNN_ZN_OP.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TEXN_NAZV.Length > 250) MessageBox.Show(sN_OON + " sTEXN_NAZV " + TEXN_NAZV.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TUNEL.Length > 6) MessageBox.Show(sN_OON + " sTUNEL " + TUNEL.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (sSPEC_POL.Length > 40) MessageBox.Show(sN_OON + " sSPEC_POL " + sSPEC_POL.Length.ToString(), "Ошибка Размер", MessageBoxButtons.OK, MessageBoxIcon.Error);



                        // Values are assigned by parameter name, so the order of these lines does
                        // not matter; only the order of the Add calls decides the binding.
                        insCom.Parameters["@ID"].Value = iID;
                        insCom.Parameters["@N_OON"].Value = sN_OON;
                        insCom.Parameters["@NAZV"].Value = sNAZV;
                        insCom.Parameters["@SINON"].Value = sSINON;
                        insCom.Parameters["@K_OPIS"].Value = sKOp;
                        insCom.Parameters["@K_OPIS_U"].Value = sKOp_U;
                        insCom.Parameters["@VN_VID"].Value = sVN_VID;
                        insCom.Parameters["@ZAGR_M"].Value = sZAGR_M;
                        insCom.Parameters["@KLAS"].Value = sKLAS;
                        insCom.Parameters["@KL_KOD"].Value = sKL_KOD;
                        insCom.Parameters["@GR_UP"].Value = sGR_UP;
                        insCom.Parameters["@NOM_ZN_OP1"].Value = sNOM_ZN_OP1;
                        insCom.Parameters["@NOM_ZN_OP2"].Value = sNOM_ZN_OP2;
                        insCom.Parameters["@NOM_ZN_OP3"].Value = sNOM_ZN_OP3;
                        insCom.Parameters["@NOM_ZN_OP4"].Value = sNOM_ZN_OP4;
                        insCom.Parameters["@SPEC_POL"].Value = sSPEC_POL;
                        insCom.Parameters["@OGR_KOL2011"].Value = OGR_KOL2011;
                        insCom.Parameters["@OGR_KOL2011_ED"].Value = OGR_KOL2011_ED;
                        insCom.Parameters["@OSV_KOL"].Value = OSV_KOL;
                        insCom.Parameters["@INSTR_UP"].Value = INSTR_UP;
                        insCom.Parameters["@SP_POL_UP"].Value = SP_POL_UP;
                        insCom.Parameters["@POL_SOVM_UP"].Value = POL_SOVM_UP;
                        insCom.Parameters["@PC_OON_INSTR"].Value = PC_OON_INST;
                        insCom.Parameters["@PC_OON_SP"].Value = PC_OON_SP;
                        insCom.Parameters["@CDOP_KOD"].Value = CDOP_KOD;
                        insCom.Parameters["@CDOP_SP"].Value = CDOP_SP;
                        insCom.Parameters["@TS_PER_C"].Value = TS_PER_C;
                        insCom.Parameters["@TRANSP_KAT"].Value = TRANSP_KAT;
                        insCom.Parameters["@SP_PER_UP"].Value = SP_PER_UP;
                        insCom.Parameters["@SP_PER_NAV"].Value = SP_PER_NAV;
                        insCom.Parameters["@SP_PER_POGR"].Value = SP_PER_POGR;
                        insCom.Parameters["@SP_PER_EKSPL"].Value = SP_PER_EKSPL;
                        insCom.Parameters["@ID_NOM_OP"].Value = ID_NOM_OP;
                        insCom.Parameters["@PER"].Value = PER;
                        insCom.Parameters["@SOST"].Value = SOST;

                        // For N and Z rows the sign text is replaced by fixed phrases.
                        // butSp1_10_3_Click recognizes exactly these two strings, so changing
                        // either one means changing it there too.
                        if (PER == "N") sNN_ZN_OP = "НЕ РЕГЛАМЕНТИРУЕТСЯ ДОПОГ";
                        else if (PER == "Z") sNN_ZN_OP = "ПЕРЕВОЗКА ЗАПРЕЩЕНА";
                        insCom.Parameters["@NN_ZN_OP"].Value = sNN_ZN_OP;
                        insCom.Parameters["@TEXN_NAZV"].Value = TEXN_NAZV;
                        insCom.Parameters["@OP_OS"].Value = OP_OS;
                        insCom.Parameters["@TUNEL"].Value = TUNEL;

                        // The command runs on the data module's shared connection, which must
                        // already be open. No transaction is used, so each row is committed on its
                        // own.
                        insCom.Connection = DataM.oleDbConnect;
                        insCom.ExecuteNonQuery();
                        }
                    catch (Exception ex)
                        {

                        // A failed insert shows the error, closes Excel and returns; rows inserted
                        // before it stay, and this path does not reload the list.
                        MessageBox.Show(ex.Message, "Ошибка сохранения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Ex1.ExApp.Quit();
                        return;
                        }
                    // Writing the UN number to the label and calling Update repaints the form
                    // during a loop that otherwise keeps the message loop busy.
                    labelBar.Text = sN_OON;
                    Update();
                    iKol++;
                    iStr++;

                    }
                // After the loop the list is reloaded from the database so the grid shows the new
                // rows; then Excel is closed and the count shown.
                labelBar.Text = "";
                DataM.fReOpenSpGr(-1);
                Ex1.ExApp.Quit();
                s = "Подгружено ";
                s += iKol.ToString();
                MessageBox.Show(s, "Готово", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            catch (Exception ex)
                {
                // Reached by exceptions that the inner catches do not handle, for example from
                // opening the workbook or reading a cell. The error is shown and the list
                // reloaded.
                MessageBox.Show(ex.Message, "Помилка читання з Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DataM.fReOpenSpGr(-1);
                return;
                }
            DataM.fReOpenSpGr(-1);
            Ex1.ExApp.Quit();
            }

        /// <summary>
        /// Turns a list written with commas, line breaks, spaces, "+" or ";" between items into a
        /// ";"-joined list with no empty items. For example, "274, 642\n+35" gives "274;642;35". An
        /// empty string, or one made only of separators, gives "".
        /// </summary>
        private string fClStr(string sIsx)
            {
            if (sIsx == "") return "";
            string sRet = "";
            char[] param = { ',', '\n', ' ', '+', ';' };
            string[] MasStr = sIsx.Split(param, StringSplitOptions.RemoveEmptyEntries);
            foreach (string S1 in MasStr)
                {
                if (sRet != "") sRet += ";";
                sRet += S1;
                }
            return sRet;
            }
        /// <summary>
        /// Works like fClStr but splits only on commas, line breaks and spaces, so "+" and ";" stay
        /// inside an item. For example, "L4BH+, TU15" gives "L4BH+;TU15". The import uses it for
        /// the ADR tank code column.
        /// </summary>
        private string fClStr0(string sIsx)
            {
            if (sIsx == "") return "";
            string sRet = "";
            char[] param = { ',', '\n', ' ' };
            string[] MasStr = sIsx.Split(param, StringSplitOptions.RemoveEmptyEntries);
            foreach (string S1 in MasStr)
                {
                if (sRet != "") sRet += ";";
                sRet += S1;
                }
            return sRet;
            }

        /// <summary>
        /// Splits a hazard-label cell into up to five labels in gs1 to gs5, after clearing all five
        /// so unused slots end up empty. For class 1 goods, a label "1", "1.4", "1.5" or "1.6" in
        /// the first four slots is replaced by the full classification code. For example, labels
        /// "1.4+6.1" with class "1" and code "1.4S" give gs1 = "1.4S" and gs2 = "6.1".
        /// </summary>
        private void fSetZnOp(string sIsx, string KLAS, string KL_KOD)
            {
            gs1 = "";
            gs2 = "";
            gs3 = "";
            gs4 = "";
            gs5 = "";

            string sRet = "";
            // fClStr is reused so the same separators apply; splitting its ";" result gives the
            // labels in the order they appear in the cell.
            sRet = fClStr(sIsx);
            if (sRet == "") return;

            string[] MasStr = sRet.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            int i;
            i = MasStr.Count();

            if (i >= 1) gs1 = MasStr[0];

            if (i >= 2) gs2 = MasStr[1];

            if (i >= 3) gs3 = MasStr[2];

            if (i >= 4) gs4 = MasStr[3];

            // A fifth label is kept only in gs5 so the caller can report it; the class 1
            // replacement below does not touch it.
            if (i >= 5) gs5 = MasStr[4];
            if (KLAS == "1" && (gs1 == "1" || gs1 == "1.4" || gs1 == "1.5" || gs1 == "1.6"))
                gs1 = KL_KOD;
            if (KLAS == "1" && (gs2 == "1" || gs2 == "1.4" || gs2 == "1.5" || gs2 == "1.6"))
                gs2 = KL_KOD;
            if (KLAS == "1" && (gs3 == "1" || gs3 == "1.4" || gs3 == "1.5" || gs3 == "1.6"))
                gs3 = KL_KOD;
            if (KLAS == "1" && (gs4 == "1" || gs4 == "1.4" || gs4 == "1.5" || gs4 == "1.6"))
                gs4 = KL_KOD;
            }

        /// <summary>
        /// Empties the whole SpGr table after one OK/Cancel prompt, then reloads the list so the
        /// grid is empty. If the command fails, the error is shown and the list is not reloaded.
        /// </summary>
        private void NDelOllMenuItem_Click(object sender, EventArgs e)
            {
            if (MessageBox.Show("Очистить таблицу?", "Подтверждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                string sA;
                OleDbCommand DeleteQuery = new OleDbCommand();

                DeleteQuery.Connection = DataM.oleDbConnect;

                try
                    {
                    sA = "DELETE * FROM SpGr";
                    DeleteQuery.CommandText = sA;
                    DeleteQuery.ExecuteNonQuery();
                    DataM.fReOpenSpGr(-1);
                    }
                catch (Exception ex)
                    {
                    MessageBox.Show(ex.Message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        /// <summary>
        /// Runs the state pass in save mode, so accepted suggestions are written to SpGr.
        /// </summary>
        private void butSetSost_Click(object sender, EventArgs e)
            {
            fSetSost(true);
            }

        /// <summary>
        /// Runs the same state pass in check mode: the report and the questions still appear, but
        /// nothing is written.
        /// </summary>
        private void butProvSost_Click(object sender, EventArgs e)
            {
            fSetSost(false);
            }

        /// <summary>
        /// For each goods row, finds a suggested SOST in the DataM.bsPSost rules and lists rows
        /// whose stored state differs in a new Excel sheet. When OkSave is true, it also updates
        /// SOST in SpGr. Rules are tried from most to least specific, and the first filter that
        /// matches any rule wins. Rows with PER "N" or "Z", and class 7 rows, are skipped. Both
        /// list filters are cleared at the end.
        /// </summary>
        private void fSetSost(bool OkSave)
            {
            string sDta, sDta1, sDta2, sCaptionR, sKlas, sN_OON;
            bool lModi;
            int iEx = 1;
            // The rules list starts unfiltered; each lookup below sets its own filter.
            DataM.bsPSost.Filter = "";

            NExcel.ClExcel Ex1 = null;
            try
                {
                Ex1 = new NExcel.ClExcel();

                DataM.bsSpGr.Filter = "";
                // MoveFirst brings the grid to the top; the foreach goes through every listed row
                // whatever the Position is.
                DataM.bsSpGr.MoveFirst();
                // Column D gets no width. The sheet layout is A name, B UN number, C class, D
                // code, E suggested state, F current state, G outcome.
                Ex1.fSetColWidth("A", 55);
                Ex1.fSetColWidth("B", 10);

                Ex1.fSetColWidth("C", 10);

                Ex1.fSetColWidth("E", 13);
                Ex1.fSetColWidth("F", 13);
                Ex1.fSetColWidth("G", 15);

                if (OkSave) sCaptionR = "Изменения в базе";
                else sCaptionR = "Предлагаемые изменения в базе";

                // Row 1 holds the caption, which says whether changes are applied or only
                // proposed. Row 2 holds the column titles, and goods start at row 3.
                Ex1.fSetValue("A", iEx, sCaptionR);
                iEx++;
                Ex1.fSetValue("A", iEx, "Груз");
                Ex1.fSetValue("B", iEx, "№ ООН");
                Ex1.fSetValue("C", iEx, "КЛАС");
                Ex1.fSetValue("D", iEx, "Кл. код");
                Ex1.fSetValue("E", iEx, "Предлагаемое сост.");
                Ex1.fSetValue("F", iEx, "Текущее сост.");
                iEx++;
                foreach (DataRowView row in DataM.bsSpGr)
                    {
                    sDta2 = row.Row["PER"].ToString();
                    sDta = row.Row["KL_KOD"].ToString();
                    sKlas = row.Row["KLAS"].ToString();

                    sN_OON = row.Row["N_OON"].ToString();

                    // "-" means no rule was found; in that case it is also what the report shows
                    // in column E.
                    sDta1 = "-";
                    if (sDta2 == "N" | sDta2 == "Z" | sKlas == "7")
                        {
                        continue;
                        }
                    lModi = false;
                    // Level 1 needs a rule naming the same code, class and UN number. In the later
                    // levels, a key the rule leaves out is written as null or '0', and
                    // ISNULL(X,'0')='0' matches either.
                    if (sDta != "" & sKlas != "" & sN_OON != "")
                        {
                        sCaptionR = "(KL_KOD='";
                        sCaptionR += sDta; sCaptionR += "') AND (KLAS='";
                        sCaptionR += sKlas; sCaptionR += "') AND (N_OON='";
                        sCaptionR += sN_OON; sCaptionR += "')";

                        DataM.bsPSost.Filter = sCaptionR;
                        // When several rules match, only the first one in the filtered list is
                        // used.
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }
                    // Levels 2 to 4 each drop one key and need the rule to leave that key out:
                    // first class with UN number, then code with UN number, then code with class.
                    // Each level runs only while no suggestion has been found.
                    if (sDta1 == "-" & sKlas != "" & sN_OON != "")
                        {
                        sCaptionR = "(KLAS='";
                        sCaptionR += sKlas; sCaptionR += "') AND (N_OON='";
                        sCaptionR += sN_OON; sCaptionR += "') AND (ISNULL(KL_KOD,'0')='0')";
                        DataM.bsPSost.Filter = sCaptionR;
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }
                    if (sDta1 == "-" & sDta != "" & sN_OON != "")
                        {
                        sCaptionR = "(KL_KOD='";
                        sCaptionR += sDta; sCaptionR += "') AND (N_OON='";
                        sCaptionR += sN_OON; sCaptionR += "') AND (ISNULL(KLAS,'0')='0')";
                        DataM.bsPSost.Filter = sCaptionR;
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }
                    if (sDta1 == "-" & sDta != "" & sKlas != "")
                        {
                        sCaptionR = "(KL_KOD='";
                        sCaptionR += sDta; sCaptionR += "') AND (KLAS='";
                        sCaptionR += sKlas; sCaptionR += "') AND (ISNULL(N_OON,'0')='0')";
                        DataM.bsPSost.Filter = sCaptionR;
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }
                    // Levels 5 to 7 match on a single key, with the other two left out: UN number,
                    // then code, then class. So a rule that gives only class "3" applies to a
                    // class 3 row only when no more specific rule matches it.
                    if (sDta1 == "-" & sN_OON != "")
                        {
                        sCaptionR = "(N_OON='";
                        sCaptionR += sN_OON; sCaptionR += "')";
                        sCaptionR += " AND (ISNULL(KLAS,'0')='0') AND (ISNULL(KL_KOD,'0')='0')";
                        DataM.bsPSost.Filter = sCaptionR;
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }
                    if (sDta1 == "-" & sDta != "")
                        {
                        sCaptionR = "(KL_KOD='";
                        sCaptionR += sDta; sCaptionR += "')";
                        sCaptionR += " AND (ISNULL(N_OON,'0')='0')";
                        sCaptionR += " AND (ISNULL(KLAS,'0')='0')";
                        DataM.bsPSost.Filter = sCaptionR;
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }
                    if (sDta1 == "-" & sKlas != "")
                        {
                        sCaptionR = "(KLAS='";
                        sCaptionR += sKlas; sCaptionR += "')";
                        sCaptionR += " AND (ISNULL(N_OON,'0')='0')";
                        sCaptionR += " AND (ISNULL(KL_KOD,'0')='0')";
                        DataM.bsPSost.Filter = sCaptionR;
                        if (DataM.bsPSost.Count > 0)
                            {
                            DataM.bsPSost.MoveFirst();
                            sDta1 = ((DataRowView)DataM.bsPSost.Current).Row["SOST"].ToString();
                            }
                        }

                    // sDta now holds the stored state. A row is reported when that state differs
                    // from the suggestion, unless no rule was found and a state is already stored.
                    // Examples: stored "" with suggestion "L" is reported and taken without a
                    // question. Stored "S" with no rule is not reported. Stored "" with no rule is
                    // reported with "-" and left unchanged.
                    sDta = row.Row["SOST"].ToString();
                    if (sDta != sDta1 & !(sDta != "" & sDta1 == "-"))
                        {
                        // "@" is Excel's text format. It is set before writing so that values such
                        // as UN number "0104" keep their leading zero.
                        Ex1.fSetFormat("A", iEx, "F", iEx, "@");
                        sDta = row.Row["NAZV"].ToString();
                        Ex1.fSetValue("A", iEx, sDta);
                        sDta = row.Row["N_OON"].ToString();
                        Ex1.fSetValue("B", iEx, sDta);
                        sDta = row.Row["KLAS"].ToString();
                        Ex1.fSetValue("C", iEx, sDta);
                        sDta = row.Row["KL_KOD"].ToString();
                        Ex1.fSetValue("D", iEx, sDta);
                        Ex1.fSetValue("E", iEx, sDta1);
                        sDta = row.Row["SOST"].ToString();
                        Ex1.fSetValue("F", iEx, sDta);
                        // A stored state that differs from a real suggestion leads to a question;
                        // an empty stored state takes the suggestion without asking.
                        if (sDta1 != "-")
                            {
                            if (row.Row["SOST"].ToString() != "")
                                {
                                if (row.Row["SOST"].ToString() != sDta1)
                                    {
                                    sCaptionR = "Для груза ";
                                    sCaptionR += row.Row["NAZV"].ToString(); sCaptionR += "\n";
                                    sCaptionR += "N_OON=";
                                    sCaptionR += row.Row["N_OON"].ToString();
                                    sCaptionR += " KLAS=";
                                    sCaptionR += row.Row["KLAS"].ToString();
                                    sCaptionR += " KL_KOD=";
                                    sCaptionR += row.Row["KL_KOD"].ToString(); sCaptionR += "\n";
                                    sCaptionR += "указано состояние ";
                                    sCaptionR += row.Row["SOST"].ToString();
                                    sCaptionR += " а рекомендуется ";
                                    sCaptionR += sDta1; sCaptionR += "\n";

                                    sCaptionR += "Ok - заменить, No-пропустить, Cancel-остановить цикл.";
                                    // Yes marks the row for update, and No notes "no change" in
                                    // column G. Cancel notes the stop, wraps the sheet, reloads
                                    // the list, closes Excel and returns; updates already made
                                    // stay. In check mode the question still appears, but Yes
                                    // writes nothing.
                                    DialogResult MessRes = MessageBox.Show(sCaptionR,
                                            "Подтверждение",
                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                    if (MessRes == DialogResult.Yes) lModi = true;
                                    else if (MessRes == DialogResult.No)
                                        {
                                        lModi = false;
                                        sCaptionR = "Без изменеия";
                                        Ex1.fSetValue("G", iEx, sCaptionR);
                                        }
                                    else
                                        {
                                        sCaptionR = "Остановлено";
                                        Ex1.fSetValue("G", iEx, sCaptionR);
                                        Ex1.fSetWrapText("A", 2, "G", iEx + 1, true);

                                        DataM.fReOpenSpGr(-1);
                                        Ex1.ExApp.Quit();

                                        return;
                                        }
                                    }
                                }
                            else lModi = true;
                            }
                        else
                            {
                            lModi = false;
                            }
                        iEx++;
                        }
                    // Only a marked row in save mode is written. @SOST is added before @ID because
                    // OleDb binds parameters in the order they appear in the SQL text.
                    if (lModi & OkSave)
                        {
                        sCaptionR = "Update SpGr SET SOST=@SOST";
                        sCaptionR += "  Where ID=@ID";
                        OleDbCommand UpdateCom = new OleDbCommand();
                        UpdateCom.CommandText = sCaptionR;
                        UpdateCom.Parameters.Add("@SOST", OleDbType.Char, 0, "SOST");
                        UpdateCom.Parameters.Add("@ID", OleDbType.Integer, 0, "ID");
                        // The ID comes from the row being enumerated, so the update hits exactly
                        // the goods just reported.
                        UpdateCom.Parameters["@ID"].Value = (int)(row.Row["ID"]);
                        UpdateCom.Parameters["@SOST"].Value = sDta1;
                        UpdateCom.Connection = DataM.oleDbConnect;
                        UpdateCom.ExecuteNonQuery();
                        // iEx has already moved past this goods' line of the sheet.
                        Ex1.fSetValue("G", iEx - 1, "OK");
                        }
                    // The label and Update repaint the form to show progress through the long
                    // pass.
                    labelBar.Text = sN_OON;
                    Update();
                    }
                // Text wrapping covers everything from the title row down to one row past the last
                // written row.
                Ex1.fSetWrapText("A", 2, "G", iEx + 1, true);
                labelBar.Text = "";
                Ex1.ExApp.Quit();
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Ошибка передачи в Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (Ex1 != null) Ex1.ExApp.Quit();
                DataM.fReOpenSpGr(-1);
                DataM.bsPSost.Filter = "";
                }
            // Reloads the goods list so the grid shows the new states, and clears the rules filter
            // left by the last lookup.
            DataM.fReOpenSpGr(-1);
            DataM.bsPSost.Filter = "";

            }

        /// <summary>
        /// Builds a letter code from class, classification code, UN number and packing group, and
        /// sets gstStr. Four rule blocks add the letters B, C, D and E, in some cases joined with
        /// "/"; lUslG marks rules after which "/E" is not added. When the goods have no
        /// portable-tank instruction, no ADR tank code and no bulk provision, only the part after
        /// the first "/" is returned. Example: class 3, group I, code "FT1", UN number 1234 builds
        /// "C/E"; with all three tank and bulk fields empty it returns "E" and gstStr becomes "1234
        /// (C/E) =E".
        /// </summary>
        private string fGetST(string sKlas, string sKlKod, string sN_OON, string sGrUp, string sPC_OON_INSTR, string sCDOP_KOD, string sSP_PER_NAV)
            {
            string sRet = "";
            string sDta = "";
            string sDtaK = "";
            string sDta1;
            bool lUslG;
            gstStr = "";
            
            if (sKlas == "1")
                if (sKlKod != "")
                    // The division: "1.1D" gives "1.1".
                    sDta = sKlKod.Substring(0, sKlKod.IndexOf('.') + 2);
                else
                    {
                    }
            else
                {
                // Removing digits and dots keeps only the letters of a code outside class 1: "2TF"
                // gives "TF" and "1TOC" gives "TOC". sDta stays empty for these classes, so the
                // division tests below never match them.
                sDtaK = sKlKod.Replace("0", "");
                sDtaK = sDtaK.Replace("1", "");
                sDtaK = sDtaK.Replace("2", "");
                sDtaK = sDtaK.Replace("3", "");
                sDtaK = sDtaK.Replace("4", "");
                sDtaK = sDtaK.Replace("5", "");
                sDtaK = sDtaK.Replace("6", "");
                sDtaK = sDtaK.Replace("7", "");
                sDtaK = sDtaK.Replace("8", "");
                sDtaK = sDtaK.Replace("9", "");
                sDtaK = sDtaK.Replace(".", "");
                }

            // The first block sets the base letter. The listed class 1, 3, 4.1 and 5.2 cases get
            // "B" and set lUslG. Divisions 1.1, 1.2 and 1.5 without A or L get "B1000". Class 2
            // codes whose letters are F, TF or TFC get "B".
            lUslG = false;
            if ((sKlas == "1" && (sKlKod.IndexOf('A') != -1 || sKlKod.IndexOf('L') != -1)) ||
                 (sKlas == "3" && sKlKod == "D") ||
                 (sKlas == "4.1" && (sKlKod == "D" || sKlKod == "DT" ||
                           sN_OON == "3221" || sN_OON == "3222" || sN_OON == "3231" || sN_OON == "3232")) ||
                 (sKlas == "5.2" && (sN_OON == "3101" || sN_OON == "3102" || sN_OON == "3111" || sN_OON == "3112"))
                 )
                {
                sRet = "B";
                lUslG = true;
                }
            else if ((sDta == "1.1" || sDta == "1.2" || sDta == "1.5") && sKlKod.IndexOf('A') == -1 && sKlKod.IndexOf('L') == -1)
                {
                sRet = "B1000";
                }
            else if (sKlas == "2" && (sDtaK == "F" || sDtaK == "TF" || sDtaK == "TFC"))
                {
                sRet = "B";
                }

            if (((sKlas == "4.2" || sKlas == "4.3" || sKlas == "5.1") && sGrUp == "I")
                )
                {
                sRet = "B";
                }

            // The second block appends "C" or "C5000" with no separator, so a division 1.1 code
            // without A or L ends up as "B1000C".
            if ((sDta == "1.1" || sDta == "1.2" || sDta == "1.5") && sKlKod.IndexOf('A') == -1 && sKlKod.IndexOf('L') == -1)
                {
                sRet += "C";
                lUslG = true;
                }
            else if (sDta == "1.3" && sKlKod.IndexOf('H') != -1 || sKlKod.IndexOf('J') != -1)
                {
                sRet += "C";
                lUslG = true;
                }
            else if (sKlas == "7" && (sN_OON == "2977" || sN_OON == "2978"))
                {
                sRet += "C";
                lUslG = true;
                }
            else if (sDta == "1.3" && (sKlKod.IndexOf('C') != -1 || sKlKod.IndexOf('G') != -1))
                {
                sRet += "C5000";
                }
            else if (sKlas == "2" && (sKlKod == "2A" || sKlKod == "2O" || sKlKod == "3A" || sKlKod == "3O" ||
                             sDtaK == "T" | sDtaK.IndexOf("TC") != -1 | sDtaK.IndexOf("TO") != -1 | sDtaK.IndexOf("TOC") != -1))
                {
                sRet += "C";
                }
            else if (sKlas == "3" && sGrUp == "I" && (sKlKod == "FC" || sKlKod == "FT1" || sKlKod == "FT2" || sKlKod == "FTC"))
                {
                sRet += "C";
                }
            else if (sKlas == "6.1" && sGrUp == "I")
                {
                sRet += "C";
                }
            else if (sKlas == "8" && sGrUp == "I" &&
                (sKlKod == "CT1" || sKlKod == "CFT" || sKlKod == "COT")
                )
                {
                sRet += "C";
                }
           // The third block adds "D". For 1.3 codes with C or G it is appended directly, giving
           // "C5000D". For the listed class 2, 4.1, 5.2, 6.1, 8 and 9 cases it is joined with "/"
           // and sets lUslG. The last six cases add "D" only when nothing was set before.
           if (sDta == "1.3" && (sKlKod.IndexOf('C') != -1 || sKlKod.IndexOf('G') != -1))
                {
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "2" && (sDtaK == "F" || sDtaK == "FC" || sDtaK == "T" || sDtaK == "TF" || sDtaK == "TC" || sDtaK == "TO" || sDtaK == "TFC" || sDtaK == "TOC"))
                {
                // Example: class 2 code "2F" has the letters "F", gets "B" in the first block and
                // becomes "B/D" here. lUslG is then set, so "/E" is not added later.
                if (sRet != "") sRet += "/";
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "4.1" && (sN_OON == "3223" || sN_OON == "3224" || sN_OON == "3233" || sN_OON == "3234" ||
                sN_OON == "3225" || sN_OON == "3226" || sN_OON == "3235" || sN_OON == "3236" || sN_OON == "3227" ||
                sN_OON == "3228" || sN_OON == "3237" || sN_OON == "3238" || sN_OON == "3229" || sN_OON == "3230" ||
                sN_OON == "3239" || sN_OON == "3240" || sN_OON == "2956" || sN_OON == "3241" || sN_OON == "3242" ||
                sN_OON == "3251"))
                {
                if (sRet != "") sRet += "/";
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "5.2" && (sN_OON == "3103" || sN_OON == "3104" || sN_OON == "3113" || sN_OON == "3114" ||
                sN_OON == "3105" || sN_OON == "3106" || sN_OON == "3115" || sN_OON == "3116" || sN_OON == "3107" ||
                sN_OON == "3108" || sN_OON == "3117" || sN_OON == "3118" || sN_OON == "3109" || sN_OON == "3110" ||
                sN_OON == "3119" || sN_OON == "3120"))
                {
                if (sRet != "") sRet += "/";
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "6.1" && ((sGrUp == "I" && (sKlKod == "TF1" || sKlKod == "TFC")) ||
                                                (sN_OON == "3381" || sN_OON == "3382" || sN_OON == "3383" || sN_OON == "3384" ||
                                                 sN_OON == "3385" || sN_OON == "3386" || sN_OON == "3387" || sN_OON == "3388" ||
                                                 sN_OON == "3389" || sN_OON == "3390")))
                {
                if (sRet != "") sRet += "/";
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "8" && sGrUp == "I" &&
                (sKlKod == "CT1" || sKlKod == "CFT" || sKlKod == "COT")
                )
                {
                if (sRet != "") sRet += "/";
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "9" && (sKlKod == "M9" || sKlKod == "M10"))
                {
                if (sRet != "") sRet += "/";
                sRet += "D";
                lUslG = true;
                }
            else if (sKlas == "3")
                {
                if (sRet == "") sRet += "D";
                }
            else if (sKlas == "4.2" && sGrUp == "II")
                {
                if (sRet == "") sRet += "D";
                }
            else if (sKlas == "4.3" && sGrUp == "II")
                {
                if (sRet == "") sRet += "D";
                }
            else if (sKlas == "6.1" && (sGrUp == "II" ||
                    (sGrUp == "III" && sKlKod == "TF2")
                    ))
                {
                if (sRet == "") sRet += "D";
                }
            else if (sKlas == "8" && ((sGrUp == "I" && (sKlKod == "CF1" || sKlKod == "CFT" || sKlKod == "CW1")) ||
                    (sGrUp == "II" && (sKlKod == "CF1" || sKlKod == "CFT")))
                    )
                {
                if (sRet == "") sRet += "D";
                }
            else if (sKlas == "9" && (sKlKod == "M2" || sKlKod == "M13"))
                {
                if (sRet == "") sRet += "D";
                }
            // "E" is added for every UN number except the five listed: on its own when nothing was
            // set, or after a "/" unless a rule set lUslG.
            if (sN_OON != "2919" && sN_OON != "3291" && sN_OON != "3331" && sN_OON != "3359" && sN_OON != "3373")
                {
                if (sRet == "") sRet = "E"; else if (!lUslG) sRet += "/E";
                }
            // With no tank or bulk data, only the part after the first "/" is kept, and gstStr
            // records the full code. For UN number 1234, "B/D" gives "D" and gstStr "1234 (B/D)
            // =D". A code such as "C5000D" has no "/" and stays as it is.
            if(sPC_OON_INSTR == "" && sCDOP_KOD == "" && sSP_PER_NAV=="")
                {
                if(sRet.IndexOf('/')!=-1)
                    {
                    sDta1=sRet.Substring(sRet.IndexOf('/')+1);
                    sDta=sN_OON;
                    sDta+=" (";sDta+=sRet;sDta+=") ="; sDta+=sDta1;
                    sRet=sDta1;
                    gstStr=sDta;
                    }                
                }
            return sRet;

            }

        /// <summary>
        /// Checks goods from DataM.bsSpGr's current row to the last row, field by field, against
        /// fixed value lists and the reference lists bsSpZnOp, bsSpSpecPol and bsSpPoyasn. Each
        /// problem asks OK/Cancel, and Cancel returns at once. The position, and with it the grid's
        /// current row, is then left on the goods at fault. The walk does not move to the first
        /// row, so rows above the current one are not checked.
        /// </summary>
        private void butKontr_Click(object sender, EventArgs e)
            {
            // An empty list returns before Current is read.
            if (DataM.bsSpGr.Count == 0) return;
            // Clearing these filters makes Find search the whole sign and special-provision lists.
            DataM.bsSpZnOp.Filter = "";
            DataM.bsSpSpecPol.Filter = "";
            while (true)
                {
                string s;
                // The current row is read afresh on each pass, since the MoveNext at the end of
                // the loop is what advances it.
                s = ((DataRowView)DataM.bsSpGr.Current).Row["KLAS"].ToString();

                // The class must be one of the thirteen strings; when the user chooses to
                // continue, the row is still checked further.
                if (s != "1" & s != "2" & s != "3" & s != "4.1" & s != "4.2" & s != "4.3" &
                    s != "5.1" & s != "5.2" & s != "6.1" & s != "6.2" & s != "7" & s != "8" & s != "9")
                    {
                    if (MessageBox.Show("Неправильно указан класс",
                                 "Продолжить?",
                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                        ) return;
                    }

                // Class 7 rows skip every check below.
                if (s == "7")
                    {
                    }
                else
                    {
                    int iSpecPol;
                    // State and transport category are checked only for goods with PER other than
                    // "Z" and "N".
                    if (((DataRowView)DataM.bsSpGr.Current).Row["PER"].ToString() != "Z" & 
                        ((DataRowView)DataM.bsSpGr.Current).Row["PER"].ToString() != "N")
                        {
                        s = ((DataRowView)DataM.bsSpGr.Current).Row["SOST"].ToString();
                        // Unlike the import, this check also reports an empty state.
                        if (s != "S" && s != "L" && s != "R" && s != "V" && s != "N" && s != "A" && s != "D" &&
                            s != "B" && s != "C" && s != "H" && s != "O")
                            {
                            if (MessageBox.Show("Неправильно указано состояние",
                                 "Продолжить?",
                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                              ) return;
                            }


                        // TRANSP_KAT must be a non-null integer here, or the cast throws. Besides
                        // 0 to 4, the import stores -1 (no category) and -2 ("-").
                        iSpecPol = (int)((DataRowView)DataM.bsSpGr.Current).Row["TRANSP_KAT"];
                        if (iSpecPol < -2 || iSpecPol > 4)
                            {
                            if (MessageBox.Show("Неправильно указана транспортная категория",
                                 "Продолжить?",
                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                              ) return;
                            }
                        }

                    // ZAGR_M must be empty, "P", "PP" or "P*".
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["ZAGR_M"].ToString();
                    if (s != "" & s != "P" & s != "PP" & s != "P*")
                        {
                        if (MessageBox.Show("Неправильно указан загрязнитель моря",
                             "Продолжить?",
                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                          ) return;
                        }
                    // A first sign must exist by UT in the sign list. For goods with PER other
                    // than Z and N, it must also be present at all.
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP1"].ToString();
                    if (s != "")
                        {
                        if (DataM.bsSpZnOp.Find("UT", s) < 0)
                            {
                            if (MessageBox.Show("Неправильно указан знака опасности1",
                                 "Продолжить?",
                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                                  ) return;
                            }
                        }
                    if (((DataRowView)DataM.bsSpGr.Current).Row["PER"].ToString() != "Z" & 
                        ((DataRowView)DataM.bsSpGr.Current).Row["PER"].ToString() != "N")
                        {
                        if (s == "")
                            {
                            if (MessageBox.Show("Не указан знака опасности1",
                                 "Продолжить?",
                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                                  ) return;
                            }
                        }
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP2"].ToString();
                    if (s != "")
                        {
                        if (DataM.bsSpZnOp.Find("UT", s) < 0)
                            {
                            if (MessageBox.Show("Неправильно указан знака опасности2",
                                 "Продолжить?",
                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                                  ) return;
                            }
                        }
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP3"].ToString();
                    if (s != "")
                        {
                        if (DataM.bsSpZnOp.Find("UT", s) < 0)
                            {
                            if (MessageBox.Show("Неправильно указан знака опасности3",
                                 "Продолжить?",

                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                  ) return;
                            }
                        }
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP4"].ToString();
                    if (s != "")
                        {
                        if (DataM.bsSpZnOp.Find("UT", s) < 0)
                            {
                            if (MessageBox.Show("Неправильно указан знака опасности4",
                                 "Продолжить?",

                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                  ) return;
                            }
                        // The OP_OS question is asked only when a fourth sign is present. The cast
                        // requires OP_OS to be a non-null integer.
                        if ((int)((DataRowView)DataM.bsSpGr.Current).Row["OP_OS"] == 1)
                            {
                            if (MessageBox.Show("Пятый знак по OP_OS",
                                 "Продолжить?",

                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                  ) return;
                            }
                        }

                    // Each ";"-separated special provision must exist by KOD in bsSpSpecPol.
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["SPEC_POL"].ToString();
                    if (s != "")
                        {
                        List<string> MasSpecPol = new List<string>();
                        MasSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                        foreach (string S1 in MasSpecPol)
                            {

                            // Find returns -1 when the unfiltered list has no entry with that KOD.
                            iSpecPol = DataM.bsSpSpecPol.Find("KOD", S1);
                            if (iSpecPol < 0)
                                {
                                if (MessageBox.Show("Не найдена расшифровка SPEC_POL " + S1,
                                     "Продолжить?",
                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                                  ) return;
                                }
                            }
                        }
                    // The four carriage-provision columns are checked the same way, and the entry
                    // found must also have the matching POLE: 7 for SP_PER_UP, 8 for SP_PER_NAV, 9
                    // for SP_PER_POGR and 10 for SP_PER_EKSPL. Find's index is used as Position to
                    // read POLE, which leaves bsSpSpecPol on that entry.
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_UP"].ToString();
                    if (s != "")
                        {
                        List<string> MasSpecPol = new List<string>();
                        MasSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                        foreach (string S1 in MasSpecPol)
                            {
                            iSpecPol = DataM.bsSpSpecPol.Find("KOD", S1);
                            if (iSpecPol < 0)
                                {
                                if (MessageBox.Show("Неправильно указано SP_PER_UP " + S1,
                                     "Продолжить?",

                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                      ) return;
                                }
                            else
                                {
                                if (iSpecPol >= 0)
                                    {
                                    DataM.bsSpSpecPol.Position = iSpecPol;
                                    iSpecPol = (int)((DataRowView)DataM.bsSpSpecPol.Current).Row["POLE"];
                                    if (iSpecPol != 7)
                                        {
                                        if (MessageBox.Show("в справочнике спец положений для " + S1 + " возможно указан не тот тип",
                                             "Продолжить?",

                                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                              ) return;
                                        }
                                    }
                                }
                            }
                        }
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_NAV"].ToString();
                    if (s != "")
                        {
                        List<string> MasSpecPol = new List<string>();
                        MasSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                        foreach (string S1 in MasSpecPol)
                            {
                            iSpecPol = DataM.bsSpSpecPol.Find("KOD", S1);
                            if (iSpecPol < 0)
                                {
                                if (MessageBox.Show("Неправильно указано SP_PER_NAV " + S1,
                                     "Продолжить?",
                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                                      ) return;
                                }
                            else
                                {
                                    if (iSpecPol >= 0)
                                        {
                                        DataM.bsSpSpecPol.Position = iSpecPol;
                                        iSpecPol = (int)((DataRowView)DataM.bsSpSpecPol.Current).Row["POLE"];
                                        if (iSpecPol != 8)
                                            {
                                            if (MessageBox.Show("в справочнике спец положений для " + S1 + " возможно указан не тот тип",
                                                 "Продолжить?",
                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK
                                                  ) return;
                                            }
                                        }
                                }
                            }
                        }
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_POGR"].ToString();
                    if (s != "")
                        {
                        List<string> MasSpecPol = new List<string>();
                        MasSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                        foreach (string S1 in MasSpecPol)
                            {
                            iSpecPol = DataM.bsSpSpecPol.Find("KOD", S1);
                            if (iSpecPol < 0)
                                {
                                if (MessageBox.Show("Неправильно указано SP_PER_POGR " + S1,
                                     "Продолжить?",
                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                      ) return;
                                }
                            else
                                {
                                if (iSpecPol >= 0)
                                    {
                                    DataM.bsSpSpecPol.Position = iSpecPol;
                                    iSpecPol = (int)((DataRowView)DataM.bsSpSpecPol.Current).Row["POLE"];
                                    if (iSpecPol != 9)
                                        {
                                        if (MessageBox.Show("в справочнике спец положений для " + S1 + " возможно указан не тот тип",
                                             "Продолжить?",
                                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                              ) return;
                                        }
                                    }
                                }
                            }
                        }
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_EKSPL"].ToString();
                    if (s != "")
                        {
                        List<string> MasSpecPol = new List<string>();
                        MasSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                        foreach (string S1 in MasSpecPol)
                            {
                            iSpecPol = DataM.bsSpSpecPol.Find("KOD", S1);
                            if (iSpecPol < 0)
                                {
                                if (MessageBox.Show("Неправильно указано SP_PER_EKSPL " + S1,
                                     "Продолжить?",
                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                      ) return;
                                }
                            else
                                {
                                if (iSpecPol >= 0)
                                    {
                                    DataM.bsSpSpecPol.Position = iSpecPol;
                                    iSpecPol = (int)((DataRowView)DataM.bsSpSpecPol.Current).Row["POLE"];
                                    if (iSpecPol != 10)
                                        {
                                        if (MessageBox.Show("в справочнике спец положений для " + S1 + " возможно указан не тот тип",
                                             "Продолжить?",
                                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                              ) return;
                                        }
                                    }
                                }
                            }
                        }
                    // The hazard identification number is looked up by ZN_POL among explanation
                    // entries of type 6. This filter stays set on bsSpPoyasn after the check.
                    DataM.bsSpPoyasn.Filter = "(TIP_POL=6)";
                    s = ((DataRowView)DataM.bsSpGr.Current).Row["ID_NOM_OP"].ToString();
                    if (s != "")
                        {
                        iSpecPol = DataM.bsSpPoyasn.Find("ZN_POL", s);
                        if (iSpecPol < 0)
                            {
                            if (MessageBox.Show("Не найден в пояснениях ID_NOM_OP " + s,
                                    "Продолжить?",
                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK

                                      ) return;
                            }
                        }
                    }
                // Moving the position also moves the grid, and Update repaints it so the user sees
                // progress. The loop ends after the last row.
                if (DataM.bsSpGr.Position + 1 < DataM.bsSpGr.Count) DataM.bsSpGr.MoveNext();
                else
                    {
                    break;
                    }
                Update();
                }
            }

        /// <summary>
        /// Lists every distinct pair of class and classification code in SpGr, with an explanation
        /// built from DataM.bsSpPoyasn, and writes the list to a new Excel sheet in the order the
        /// pairs are first met. Pairs are kept in a list searched one by one, so each goods row is
        /// compared with every pair found so far.
        /// </summary>
        private void SpKlKod_Click(object sender, EventArgs e)
            {
            DataM.bsSpGr.Filter = "";
            DataM.bsSpGr.MoveFirst();
            string s1, s2, s, s3, s5;
            string s6;
            string sRez;
            List<ClSpClKod> clKods = new List<ClSpClKod>();
            ClSpClKod clKod;
            bool l1;
            foreach (DataRowView row in DataM.bsSpGr)
                {
                s1 = row.Row["KL_KOD"].ToString();
                s2 = row.Row["KLAS"].ToString();
                l1 = false;
                foreach (ClSpClKod clKod1 in clKods)
                    {
                    if (clKod1.sKlas == s2 && clKod1.sKlKod == s1)
                        {
                        l1 = true;
                        break;
                        }
                    }
                if (!l1)
                    {
                    clKod = new ClSpClKod();
                    clKod.sKlas = s2; clKod.sKlKod = s1;
                    s = s1;
                    sRez = "";
                    // A four-character class 1 code such as "1.1D" is split into the division
                    // "1.1" and the letter "D". Names of type 2 entries for the division come
                    // first, then names of type 3 entries for the letter, one per line.
                    if (s2 == "1" && s.Length == 4)
                        {
                        s6 = s.Substring(0, 3); s5 = s.Substring(3, 1);
                        // ZN_POL is compared as text, so the division must be stored exactly as
                        // "1.1" in the explanation table.
                        DataM.bsSpPoyasn.Filter = "(TIP_POL=2) AND (ZN_POL='" + s6 + "')";
                        foreach (DataRowView row6 in DataM.bsSpPoyasn)
                            {
                            if (sRez != "") sRez += "\n";
                            sRez += row6.Row["NAZV"].ToString(); sRez += " ";
                            }
                        DataM.bsSpPoyasn.Filter = "(TIP_POL=3) AND (ZN_POL='" + s5 + "')";
                        foreach (DataRowView row5 in DataM.bsSpPoyasn)
                            {
                            if (sRez != "") sRez += "\n";
                            sRez += row5.Row["NAZV"].ToString();
                            }
                        }
                    else
                        {
                        if (s1 != "")
                            {
                            // Other codes first look for type 5 entries that match the whole code,
                            // are marked OK_POLN TRUE, and apply to any class ("-") or to this
                            // class.
                            DataM.bsSpPoyasn.Filter = "(TIP_POL=5) AND (ZN_POL='" + s1 + "') AND ((USL_KL='-') OR (USL_KL='" + s2 + "')) AND (OK_POLN='TRUE')";
                            foreach (DataRowView row5 in DataM.bsSpPoyasn)
                                {
                                if (sRez != "") sRez += "\n";
                                sRez += row5.Row["NAZV"].ToString();
                                }
                            // Without a whole-code match, the code is cut into pieces greedily
                            // from the left. At each position the longest substring that has a
                            // partial entry (OK_POLN FALSE) wins; it is added as "(piece)name" and
                            // the scan jumps past it. A position with no match is skipped. For
                            // "TFC", if "TF" and "C" have entries, the text gets a "(TF)" line and
                            // then a "(C)" line.
                            if (sRez == "")
                                {
                                int iL = s1.Length; int i = 0;
                                while (i < iL)
                                    {
                                    int i4 = 0;
                                    for (int i3 = iL - i; i3 > 0; i3--)
                                        {
                                        s3 = s1.Substring(i, i3);
                                        // Each probe sets a new filter and enumerates it, so a
                                        // code of length n with no matches tries n(n+1)/2 filters;
                                        // for "TFC" that is 6.
                                        DataM.bsSpPoyasn.Filter = "(TIP_POL=5) AND (ZN_POL='" + s3 + "') AND ((USL_KL='-') OR (USL_KL='" + s2 + "')) AND (OK_POLN='FALSE')";
                                        foreach (DataRowView row5 in DataM.bsSpPoyasn)
                                            {
                                            if (sRez != "") sRez += "\n";
                                            sRez +="("+ s3 + ")";
                                            sRez += row5.Row["NAZV"].ToString();
                                            i4 = i3;
                                            }
                                        if (i4 > 0)
                                            {
                                            break;
                                            }
                                        }
                                    // i4 holds the length just matched; with no match the scan
                                    // moves on by one character.
                                    if (i4 > 0) i += i4;
                                    else i++;
                                    }

                                }
                            }
                        }
                    // An empty sRez is kept too, so codes without any explanation still appear in
                    // the list.
                    clKod.sRez = sRez;
                    clKods.Add(clKod);
                    }
                }
            // Excel is opened only when at least one pair was collected.
            if (clKods.Count > 0)
                {
                try
                    {
                    NExcel.ClExcel Ex1 = new NExcel.ClExcel();
                    DataM.bsSpGr.Filter = "";
                    DataM.bsSpGr.MoveFirst();
                    Ex1.fSetColWidth("A", 10);
                    Ex1.fSetColWidth("B", 10);
                    Ex1.fSetColWidth("C", 60);

                    int iEx = 1;
                    foreach (ClSpClKod clKod1 in clKods)
                        {
                        // Columns A and B are set to text format before each row is written, so
                        // classes and codes are not turned into numbers.
                        Ex1.fSetFormat("A", iEx, "B", iEx, "@");
                        Ex1.fSetValue("A", iEx, clKod1.sKlas);
                        Ex1.fSetValue("B", iEx, clKod1.sKlKod);
                        Ex1.fSetValue("C", iEx, clKod1.sRez);
                        iEx++;
                        }
                    Ex1.fSetWrapText("A", 1, "C", iEx + 1, true);
                    Ex1.ExApp.Quit();
                    }
                catch (Exception ex)
                    {
                    MessageBox.Show(ex.Message, "Ошибка передачи в Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        /// <summary>
        /// Opens the special-provision list as a modal dialog on the same data module, then
        /// disposes it.
        /// </summary>
        private void butSpecPol_Click(object sender, EventArgs e)
            {
            FSlSpSpecPol FSlSpSpecPol1 = new FSlSpSpecPol();
            FSlSpSpecPol1.DataM = DataM;
            FSlSpSpecPol1.ShowDialog(); // Cancel OK none
            FSlSpSpecPol1.Dispose();
            }
        /// <summary>
        /// Returns true when sSearch equals one whole item of sMass, using the same separators as
        /// fClStr. "274;642" contains the item "642"; "274;6420" does not, and neither of them
        /// contains "64".
        /// </summary>
        public bool fSearch(string sMass, string sSearch)
            {
            char[] param = { ',', '\n', ' ', '+', ';' };
            string[] MasStr = sMass.Split(param, StringSplitOptions.RemoveEmptyEntries);

            foreach (string S1 in MasStr)
                if (sSearch == S1) return true;

            return false;
            }

        /// <summary>
        /// Writes every goods row to a new Excel sheet: UN number, name, class, code, packing
        /// group, hazard identification number, signs, and an approval note in column H. The note
        /// is chosen by rules applied in order, each later match replacing the earlier text. Rows
        /// whose sign text is one of the two fixed phrases from the import get that phrase across
        /// columns E to H instead.
        /// </summary>
        private void butSp1_10_3_Click(object sender, EventArgs e)
            {
            try
                {
                string s, sN_OON, sKl_kod, sKLAS, sGR_UP, sRez, sSOST;
                NExcel.ClExcel Ex1 = new NExcel.ClExcel();
                DataM.bsSpGr.Filter = "";
                DataM.bsSpGr.MoveFirst();
                // Font size 8 is set on the fixed block A1:I5000, so rows below 5000 keep the
                // default size.
                Ex1.fSetFontSize("A", 1, "I", 5000, 8);
                Ex1.fSetColWidth("A", 5);
                Ex1.fSetColWidth("B", 30);
                Ex1.fSetColWidth("C", 5);
                Ex1.fSetColWidth("D", 8);
                Ex1.fSetColWidth("E", 8);
                Ex1.fSetColWidth("F", 8);
                Ex1.fSetColWidth("G", 9);
                Ex1.fSetColWidth("H", 23);

                // Row 3 holds the column titles and goods start at row 4.
                int iEx = 3;
                Ex1.fSetValue("A", iEx, "№ ООН");
                Ex1.fSetValue("B", iEx, "Наименование и описание");
                Ex1.fSetValue("C", iEx, "Класс");
                Ex1.fSetValue("D", iEx, "Класси-фикаци-онный код");
                Ex1.fSetValue("E", iEx, "Группа упаковки");
                Ex1.fSetValue("F", iEx, "Идентифи-кационный номер опасности");
                Ex1.fSetValue("G", iEx, "Знаки опасности");
                Ex1.fSetValue("H", iEx, "Согласование Госавтоинспекции МВД дорожной перевозки опасного груза");
                iEx++;
                foreach (DataRowView row in DataM.bsSpGr)
                    {
                    // Text format from A to H keeps UN numbers such as "0104" with their leading
                    // zero.
                    Ex1.fSetFormat("A", iEx, "H", iEx, "@");
                    Ex1.fSetValue("A", iEx, row.Row["N_OON"].ToString());
                    Ex1.fSetValue("B", iEx, row.Row["NAZV"].ToString());
                    Ex1.fSetValue("C", iEx, row.Row["KLAS"].ToString());
                    Ex1.fSetValue("D", iEx, row.Row["KL_KOD"].ToString());
                    s = row.Row["NN_ZN_OP"].ToString();
                    // These two strings must match the phrases the import writes for PER "N" and
                    // "Z" rows.
                    if (s == "ПЕРЕВОЗКА ЗАПРЕЩЕНА" || s == "НЕ РЕГЛАМЕНТИРУЕТСЯ ДОПОГ")
                        {
                        // The merge joins E to H on this row so the phrase spans the four columns.
                        Ex1.fMerge("E", iEx, "H", iEx);
                        Ex1.fSetValue("E", iEx, "H", iEx, s);
                        }
                    else
                        {
                        Ex1.fSetValue("E", iEx, row.Row["GR_UP"].ToString());
                        Ex1.fSetValue("F", iEx, row.Row["ID_NOM_OP"].ToString());
                        Ex1.fSetValue("G", iEx, row.Row["NN_ZN_OP"].ToString());
                        // The note starts as "no approval needed", and the rules below only ever
                        // overwrite s, so their order decides the result. For example, class 3,
                        // group II, code "D" first gets the tank note and then the plain approval
                        // note from the class 3 "D" rule.
                        s = "Не требуется согласования";
                        sN_OON = ""; sKLAS = ""; sKl_kod = ""; sGR_UP = ""; sRez = "";
                        sN_OON = row.Row["N_OON"].ToString();
                        sKLAS = row.Row["KLAS"].ToString();
                        sKl_kod = row.Row["KL_KOD"].ToString();
                        sGR_UP = row.Row["GR_UP"].ToString();
                        sSOST = row.Row["SOST"].ToString();
                        // For a four-character class 1 code, sRez holds the division: "1.1D" gives
                        // "1.1". Divisions 1.1, 1.2 and 1.5 need approval, as do code "1.3C" and
                        // the listed UN numbers.
                        if (sKLAS == "1" && sKl_kod.Length == 4) sRez = sKl_kod.Substring(0, 3);
                        if (sRez == "1.1" || sRez == "1.2") s = "Необходимо согласование";
                        if (sKl_kod == "1.3C") s = "Необходимо согласование";
                        if (sN_OON == "0104" || sN_OON == "0237" || sN_OON == "0255" || sN_OON == "0267" || sN_OON == "0289" || sN_OON == "0361" ||
                            sN_OON == "0365" || sN_OON == "0366" || sN_OON == "0440" || sN_OON == "0441" || sN_OON == "0455" || sN_OON == "0456" ||
                            sN_OON == "0500")
                            s = "Необходимо согласование";

                        if (sRez == "1.5") s = "Необходимо согласование";

                        // In class 2, codes made only of digits, dots and "F" (such as "2F"),
                        // codes containing "FC" without "T", and an empty code all get the tank
                        // note. Otherwise, any code containing "T" needs approval unless it also
                        // contains "5".
                        if (sKLAS == "2")
                            {
                            if (fSearchF(sKl_kod, 'F') ||
                                (sKl_kod.IndexOf("FC") != -1 && sKl_kod.IndexOf("T") == -1))
                                {
                                s = "Необходимо согласование при перевозке в цистернах в количестве более 3000 л";
                                }
                            else if (sKl_kod.IndexOf("T") != -1 || sKl_kod.IndexOf("TF") != -1 || sKl_kod.IndexOf("TC") != -1 ||
                                    sKl_kod.IndexOf("TO") != -1 || sKl_kod.IndexOf("TFC") != -1 || sKl_kod.IndexOf("TOC") != -1)
                                {
                                if (sKl_kod.IndexOf("5") == -1) s = "Необходимо согласование";
                                }
                            }

                        if (sKLAS == "3" && (sGR_UP == "I" || sGR_UP == "II"))
                            {
                            s = "Необходимо согласование при перевозке в цистернах в количестве более 3000 л";
                            }
                        if (sKLAS == "3" && sKl_kod.IndexOf("D") != -1) s = "Необходимо согласование";
                        if (sKLAS == "4.1" && sKl_kod.IndexOf("D") != -1) s = "Необходимо согласование";

                        if ((sKLAS == "4.2" || sKLAS == "4.3") && (sGR_UP == "I"))
                            {
                            s = "Необходимо согласование при перевозке в цистернах в количестве более 3000 л";
                            }
                        // For class 5.1 group I, the tank note needs the stored state "L", so this
                        // rule depends on SOST being filled.
                        if (sKLAS == "5.1" && sGR_UP == "I" && sSOST=="L")
                            {
                            s = "Необходимо согласование при перевозке в цистернах в количестве более 3000 л";
                            }
                        // The listed class 5.1 UN numbers get a longer note that adds bulk
                        // carriage over 3000 kg.
                        if (sKLAS == "5.1" && (sN_OON == "1442" || sN_OON == "1447" || sN_OON == "1455" || sN_OON == "1470" ||
                            sN_OON == "1475" || sN_OON == "1481" || sN_OON == "1489" || sN_OON == "1502" || sN_OON == "1508" ||
                            sN_OON == "1942" || sN_OON == "2067" || sN_OON == "3375" || sN_OON == "3211"|| sN_OON == "3406"|| sN_OON == "3408"|| sN_OON == "2426"))
                            {
                            s = "Необходимо согласование при перевозке в цистернах в количестве более 3000 л, а также " +
                                " при перевозке навалом/насыпью в количестве более 3000 кг";
                            }
                        if (sKLAS == "6.1" && sGR_UP == "I")
                            {
                            s = "Необходимо согласование";
                            }
                        if (sN_OON == "2814" || sN_OON == "2900")
                            {
                            s = "Необходимо согласование";
                            }
                        if (sKLAS == "8" && sGR_UP == "I")
                            {
                            s = "Необходимо согласование при перевозке в цистернах в количестве более 3000 л";
                            }
                        // Only rows outside the two fixed phrases get a note in column H.
                        Ex1.fSetValue("H", iEx, s);
                        }
                    iEx++;
                    }
                // Text wrapping covers the sheet from row 1 to one row past the last goods row.
                Ex1.fSetWrapText("A", 1, "H", iEx + 1, true);
                Ex1.ExApp.Quit();
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Ошибка передачи в Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        /// <summary>
        /// Returns true when every character of str is numeric, a dot or ch. With 'F', "2F" gives
        /// true, "1TF" gives false, and an empty string gives true.
        /// </summary>
        private bool fSearchF(string str, char ch)
            {
            string s;
            char c;
            s = str;
            for (int i = 0; i < s.Length; i++)
                {
                c = s[i];
                // Char.IsNumber accepts any Unicode numeric character, not only 0 to 9.
                if (Char.IsNumber(c) || c == '.')
                    {
                    continue;
                    }
                if (c == ch) continue;
                return false;
                }
            return true;
            }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Designer layout: a top panel with the job buttons and the progress label, a bottom panel
        /// with the close button, and a read-only single-selection grid filling the rest, with the
        /// context menu attached. Event wiring is here too: a double-click on the grid runs the
        /// edit handler, and the menu items have the shortcuts F5, F4 and Ctrl+Delete. The close
        /// button returns DialogResult.Cancel and is the form's CancelButton, so Esc also presses
        /// it.
        /// </summary>
        private void InitializeComponent()
            {
            components = new Container();
            panel1 = new Panel();
            ButtonClose = new Button();
            panel2 = new Panel();
            butSpecPol = new Button();
            SpKlKod = new Button();
            butKontr = new Button();
            butProvSost = new Button();
            butSetSost = new Button();
            labelBar = new Label();
            butLoadFromExcel = new Button();
            dataGridView = new DataGridView();
            contextMenuStrip = new ContextMenuStrip(components);
            NAddMenuItem = new ToolStripMenuItem();
            NEdMenuItem = new ToolStripMenuItem();
            NDelMenuItem = new ToolStripMenuItem();
            NDelOll = new ToolStripMenuItem();
            butSp1_10_3 = new Button();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)dataGridView).BeginInit();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();

            panel1.Controls.Add(ButtonClose);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 258);
            panel1.Name = "panel1";
            panel1.Size = new Size(878, 36);
            panel1.TabIndex = 0;

            ButtonClose.DialogResult = DialogResult.Cancel;
            ButtonClose.Location = new Point(12, 6);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(75, 23);
            ButtonClose.TabIndex = 71;
            ButtonClose.Text = "Закрыть";
            ButtonClose.UseVisualStyleBackColor = true;

            panel2.Controls.Add(butSp1_10_3);
            panel2.Controls.Add(butSpecPol);
            panel2.Controls.Add(SpKlKod);
            panel2.Controls.Add(butKontr);
            panel2.Controls.Add(butProvSost);
            panel2.Controls.Add(butSetSost);
            panel2.Controls.Add(labelBar);
            panel2.Controls.Add(butLoadFromExcel);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(878, 66);
            panel2.TabIndex = 1;

            butSpecPol.Location = new Point(18, 32);
            butSpecPol.Name = "butSpecPol";
            butSpecPol.Size = new Size(122, 23);
            butSpecPol.TabIndex = 82;
            butSpecPol.Text = "Спец. положения";
            butSpecPol.UseVisualStyleBackColor = true;
            butSpecPol.Click += new EventHandler(butSpecPol_Click);

            SpKlKod.Location = new Point(279, 32);
            SpKlKod.Name = "SpKlKod";
            SpKlKod.Size = new Size(129, 23);
            SpKlKod.TabIndex = 81;
            SpKlKod.Text = "Список кл. кодов";
            SpKlKod.UseVisualStyleBackColor = true;
            SpKlKod.Click += new EventHandler(SpKlKod_Click);

            butKontr.Location = new Point(333, 3);
            butKontr.Name = "butKontr";
            butKontr.Size = new Size(75, 23);
            butKontr.TabIndex = 80;
            butKontr.Text = "Контроль";
            butKontr.UseVisualStyleBackColor = true;
            butKontr.Click += new EventHandler(butKontr_Click);

            butProvSost.Location = new Point(570, 32);
            butProvSost.Name = "butProvSost";
            butProvSost.Size = new Size(22, 23);
            butProvSost.TabIndex = 77;
            butProvSost.Text = "?";
            butProvSost.UseVisualStyleBackColor = true;
            butProvSost.Click += new EventHandler(butProvSost_Click);

            butSetSost.Location = new Point(436, 32);
            butSetSost.Name = "butSetSost";
            butSetSost.Size = new Size(128, 23);
            butSetSost.TabIndex = 76;
            butSetSost.Text = "Выставить состояние";
            butSetSost.UseVisualStyleBackColor = true;
            butSetSost.Click += new EventHandler(butSetSost_Click);

            labelBar.AutoSize = true;
            labelBar.Location = new Point(607, 8);
            labelBar.Name = "labelBar";
            labelBar.Size = new Size(35, 13);
            labelBar.TabIndex = 75;
            labelBar.Text = "label1";

            butLoadFromExcel.Location = new Point(436, 3);
            butLoadFromExcel.Name = "butLoadFromExcel";
            butLoadFromExcel.Size = new Size(165, 23);
            butLoadFromExcel.TabIndex = 74;
            butLoadFromExcel.Text = "Загрузить Грузы из Excel";
            butLoadFromExcel.UseVisualStyleBackColor = true;
            butLoadFromExcel.Click += new EventHandler(butLoadFromExcel_Click);

            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToOrderColumns = true;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.ContextMenuStrip = contextMenuStrip;
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.Location = new Point(0, 66);
            dataGridView.MultiSelect = false;
            dataGridView.Name = "dataGridView";
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.Size = new Size(878, 192);
            dataGridView.TabIndex = 2;
            dataGridView.DoubleClick += new EventHandler(NEdMenuItem_Click);

            contextMenuStrip.Items.AddRange(new ToolStripItem[] { NAddMenuItem, NEdMenuItem, NDelMenuItem, NDelOll });
            contextMenuStrip.Name = "contextMenuStrip1";
            contextMenuStrip.Size = new Size(174, 92);
            contextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(contextMenu_Closed);
            contextMenuStrip.Opening += new CancelEventHandler(contextMenu_Opening);

            NAddMenuItem.Name = "NAddMenuItem";
            NAddMenuItem.ShortcutKeys = Keys.F5;
            NAddMenuItem.Size = new Size(173, 22);
            NAddMenuItem.Text = "Добавить";
            NAddMenuItem.Click += new EventHandler(NAddMenuItem_Click);

            NEdMenuItem.Name = "NEdMenuItem";
            NEdMenuItem.ShortcutKeys = Keys.F4;
            NEdMenuItem.Size = new Size(173, 22);
            NEdMenuItem.Text = "Редактировать";
            NEdMenuItem.Click += new EventHandler(NEdMenuItem_Click);

            NDelMenuItem.Name = "NDelMenuItem";
            NDelMenuItem.ShortcutKeys = Keys.Control | Keys.Delete;
            NDelMenuItem.Size = new Size(173, 22);
            NDelMenuItem.Text = "Удалить";
            NDelMenuItem.Click += new EventHandler(NDelMenuItem_Click);

            NDelOll.Name = "NDelOll";
            NDelOll.Size = new Size(173, 22);
            NDelOll.Text = "Удалить все";
            NDelOll.Click += new EventHandler(NDelOllMenuItem_Click);

            butSp1_10_3.Location = new Point(695, 32);
            butSp1_10_3.Name = "butSp1_10_3";
            butSp1_10_3.Size = new Size(129, 23);
            butSp1_10_3.TabIndex = 83;
            butSp1_10_3.Text = "Список 1.10.3";
            butSp1_10_3.UseVisualStyleBackColor = true;
            butSp1_10_3.Click += new EventHandler(butSp1_10_3_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = ButtonClose;
            ClientSize = new Size(878, 294);
            Controls.Add(dataGridView);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "FSlSpGr";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Список грузов (служебное)";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(FSlSpGr_Load);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)dataGridView).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            }
        }
    }
