/*
 * Main window of a lookup program for goods listed by UN number. It opens the data store through
 * ClDataM, binds that object's bsSpGr list to a read-only grid, and rebuilds the list's row filter
 * as the user types a number or words. Each time the current row changes, the right-hand rich text
 * panel is rebuilt from the row's fields and from explanation rows in bsSpPoyasn and bsSpSpecPol,
 * which are refiltered for each section. FMain_Load loads settings before it runs the limit check,
 * and closing saves them. Limit mode narrows the filter to three goods, and service menus appear
 * only with the "deb" argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AdrPro2019
{
    public class FMain : Form
    {
        /// <summary>
        /// Static, so other forms can reach it; it is created in FMain_Load, and every handler that
        /// filters or reads rows depends on it existing.
        /// </summary>
        public static ClDataM DataM;
        /// <summary>
        /// Base folder for the "Baza" data path built in FMain_Load.
        /// </summary>
        public String StartDir = System.Windows.Forms.Application.StartupPath;
        /// <summary>
        /// Chooses the routing: 0 makes fTestDemo use fGetPasw and fAbout open FAbout; any other
        /// value uses fGetPaswRu and FAboutRu.
        /// </summary>
        public int RegContri = 1; // 0 - контри 1 - ру
        /// <summary>
        /// Last column passed to fSortBs; it starts null, so the first sort of any column is
        /// ascending.
        /// </summary>
        private String SortCol;
        private String SortOrd = "ASC";
        public StartSettings pSetAppStart;
        /// <summary>
        /// While false, CurrentCellChanged does not rebuild the description panel; NSlSpGr_Click
        /// clears it while the list editor is open and redraws once afterwards.
        /// </summary>
        private Boolean OkCurViev = true;
        /// <summary>
        /// While true, fViewCheng limits the list to rows whose N_OON is '9999'; typing text, "show
        /// all" or limit mode turns it off, and the clear buttons can turn it back on.
        /// </summary>
        private Boolean OkStart = true;
        public Boolean OkDemo = false;
        // The goods that limited mode allows; FGetGr filters its list with it too.
        internal const String cDemoFilter = "((N_OON = '1202') OR (N_OON = '1072') OR (N_OON = '2761'))";
        /// <summary>
        /// Makes fAktiv and fAktivRu run their check at most once per form instance.
        /// </summary>
        private Boolean OkActiv = false;
        public Boolean OkDeb = false;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SlujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NClose;
        private System.Windows.Forms.ToolStripMenuItem NSlSpGr;
        private System.Windows.Forms.Panel panelSpGr;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butViewOll;
        private System.Windows.Forms.TextBox tbF_NAZV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbF_N_OON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem вспомагательныеСправочникиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NSlSpPoyasn;
        private System.Windows.Forms.ToolStripMenuItem NSlSpSpecPol;
        private System.Windows.Forms.ToolStripMenuItem SlSpImTs;
        private System.Windows.Forms.Button butClNAZV;
        private System.Windows.Forms.Button butClN_OON;
        private System.Windows.Forms.RichTextBox rtbOpis;
        private System.Windows.Forms.Panel panelInfoGr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butAbout;
        private System.Windows.Forms.Label lDemo;
        private System.Windows.Forms.Button butAnalPer;
        private System.Windows.Forms.Button butEdGr;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem SlSpDesignTs;

        /// <summary>
        /// In-memory copy of the three persisted settings; fLoadSet fills it from
        /// Properties.Settings and fSaveSet writes it back, and KodPr is the code that fGetPasw and
        /// fGetPaswRu parse.
        /// </summary>
        public class StartSettings
        {
            public String KodPr;
            public String DateAkt;
            public int RejPer;
            public StartSettings() { }
        }

        public FMain(String[] param)
        {
            InitializeComponent();
            // Created here so fLoadSet, called from Load, has an object to fill; param must not be
            // null because Contains is called on it next.
            pSetAppStart = new StartSettings();
            // "deb" on the command line starts the service mode.
            OkDeb = param.Contains("deb");
        }

        /// <summary>
        /// Copies the saved settings into pSetAppStart. If a read throws, the catch puts defaults
        /// into pSetAppStart only; they reach the settings store when fSaveSet runs at closing.
        /// </summary>
        private void fLoadSet() 
        {
            try
            { 
                pSetAppStart.RejPer = Properties.Settings.Default.RejPer;
                pSetAppStart.DateAkt = Properties.Settings.Default.DateAkt;
                pSetAppStart.KodPr = Properties.Settings.Default.KodPr;
            }
            catch
            {
                pSetAppStart.RejPer = 1;
                pSetAppStart.DateAkt = "-";
                pSetAppStart.KodPr = "1";
                Properties.Settings.Default.Save();
            }
            // Both the strip and its service item start hidden in InitializeComponent, so they
            // become visible only here.
            if (OkDeb)
            {
                menuStrip1.Visible = true;
                SlujToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Called from FormClosing; public so other forms holding this instance can persist a
        /// changed code at once.
        /// </summary>
        public void fSaveSet()
        {
            Properties.Settings.Default.RejPer = pSetAppStart.RejPer;
            Properties.Settings.Default.DateAkt = pSetAppStart.DateAkt;
            Properties.Settings.Default.KodPr = pSetAppStart.KodPr;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Native volume query; fGetNomHDD reads only the serial number output and ignores the
        /// return value and the other buffers.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
        public static extern int GetVolumeInformation(string strPathName, System.Text.StringBuilder strVolumeNameBuffer, int lngVolumeNameSize, out int lngVolumeSerialNumber, out int lngMaximumComponentLength, out int lngFileSystemFlags, System.Text.StringBuilder strFileSystemNameBuffer, int lngFileSystemNameSize);

        /// <summary>
        /// Order matters: settings come first because fTestDemo reads KodPr, and the about dialog
        /// opens with mode 1 before DataM exists, which is why fAbout skips fViewCheng in that
        /// mode. Then the store is opened, the grid is bound and sorted, and the first filter is
        /// applied.
        /// </summary>
        private void FMain_Load(object sender, EventArgs e)
        {
            fLoadSet();
            if (fTestDemo())
            { 
                fAbout(1);
            }
            String BazaPath = StartDir + "/Baza/";

            DataM = new ClDataM(BazaPath);
            DataM.fOpenBaz();
            fInitGrid();
            fViewCheng();
            // Wrapping plus per-row auto-size lets long names in NAZV show in full instead of
            // being clipped.
            dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // A double-click on the grid runs the same path as the "conditions" button.
            dataGridView.DoubleClick += butAnalPer_Click;
            OkCurViev = true;
        }

        private void NClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Suspends panel redraws while the goods editor is open, reapplies the filter to the
        /// edited data, then re-enables redraws and draws the current row once.
        /// </summary>
        private void NSlSpGr_Click(object sender, EventArgs e)
        {
            OkCurViev = false;
            FSlSpGr fmSlSpGr = new FSlSpGr();
            fmSlSpGr.DataM = DataM;
            fmSlSpGr.ShowDialog();
            fmSlSpGr.Dispose();
            fViewCheng();
            OkCurViev = true;
            fViewCurRow();
        }

        /// <summary>
        /// Defines the eight grid columns by hand with auto-generation off, so no other data column
        /// appears. Each Name equals its data column name, because fSetWidthColumns looks columns
        /// up by name and header clicks pass the Name to fSortBs as a sort expression.
        /// </summary>
        public void fInitGrid()
        {
            try
            {
                dataGridView.AutoGenerateColumns = false;
                DataGridViewTextBoxColumn cID = new DataGridViewTextBoxColumn();
                cID.DataPropertyName = "ID";
                cID.Name = "ID";
                cID.HeaderText = "ID";
                cID.Width = 30;
                cID.Frozen = true;
                cID.Visible = false;
                DataGridViewTextBoxColumn cN_OON = new DataGridViewTextBoxColumn();
                cN_OON.DataPropertyName = "N_OON";
                cN_OON.Name = "N_OON";
                cN_OON.HeaderText = "№ ООН";
                cN_OON.Width = 40;
                cN_OON.Frozen = true;
                // Programmatic sort mode sends header clicks to
                // dataGridView_ColumnHeaderMouseClick instead of the grid's own sorting.
                cN_OON.SortMode = DataGridViewColumnSortMode.Programmatic;
                DataGridViewTextBoxColumn cNAZV = new DataGridViewTextBoxColumn();
                cNAZV.DataPropertyName = "NAZV";
                cNAZV.Name = "NAZV";
                cNAZV.HeaderText = "Наименование и описание";
                cNAZV.Width = 300;
                cNAZV.FillWeight = 100;
                cNAZV.SortMode = DataGridViewColumnSortMode.Programmatic;
                DataGridViewTextBoxColumn cKLAS = new DataGridViewTextBoxColumn();
                cKLAS.DataPropertyName = "KLAS";
                cKLAS.Name = "KLAS";
                cKLAS.HeaderText = "Класс";
                cKLAS.Width = 45;
                cKLAS.SortMode = DataGridViewColumnSortMode.Programmatic;
                DataGridViewTextBoxColumn cID_NOM_OP = new DataGridViewTextBoxColumn();
                cID_NOM_OP.DataPropertyName = "ID_NOM_OP";
                cID_NOM_OP.Name = "ID_NOM_OP";
                cID_NOM_OP.HeaderText = "Ид. № опасн.";
                cID_NOM_OP.Width = 60;
                cID_NOM_OP.SortMode = DataGridViewColumnSortMode.Programmatic;
                DataGridViewTextBoxColumn cKL_KOD = new DataGridViewTextBoxColumn();
                cKL_KOD.DataPropertyName = "KL_KOD";
                cKL_KOD.Name = "KL_KOD";
                cKL_KOD.HeaderText = "Кл. код";
                cKL_KOD.Width = 50;
                cKL_KOD.SortMode = DataGridViewColumnSortMode.Programmatic;
                DataGridViewTextBoxColumn cNN_ZN_OP = new DataGridViewTextBoxColumn();
                cNN_ZN_OP.DataPropertyName = "NN_ZN_OP";
                cNN_ZN_OP.Name = "NN_ZN_OP";
                cNN_ZN_OP.HeaderText = "Знаки опасности";
                cNN_ZN_OP.Width = 95;
                cNN_ZN_OP.SortMode = DataGridViewColumnSortMode.Programmatic;
                DataGridViewTextBoxColumn cGR_UP = new DataGridViewTextBoxColumn();
                cGR_UP.DataPropertyName = "GR_UP";
                cGR_UP.Name = "GR_UP";
                cGR_UP.HeaderText = "Группа упаковки";
                cGR_UP.Width = 60;
                cGR_UP.SortMode = DataGridViewColumnSortMode.Programmatic;
                dataGridView.Columns.AddRange(new DataGridViewColumn[] {
                cID,
                cN_OON,
                cNAZV,
                cKLAS,
                cID_NOM_OP,
                cKL_KOD,
                cNN_ZN_OP,
                cGR_UP});

                // Binding to bsSpGr means the filter, sort and position set on the binding source
                // drive what the grid shows.
                dataGridView.DataSource = DataM.bsSpGr;
                // SortCol is still null here, so this gives an initial "N_OON ASC" order.
                fSortBs("N_OON");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FMain_Resize(object sender, EventArgs e)
        {
            fSetWidthColumns();
        }

        /// <summary>
        /// Gives NAZV whatever width the six other visible columns leave. For example, with their
        /// designer widths 40+45+95+60+50+60 = 350 and a 1000-pixel grid, NAZV becomes 1000-350-25
        /// = 625. The column check is needed because Resize can fire before fInitGrid has added the
        /// columns.
        /// </summary>
        private void fSetWidthColumns()
        {
            if (dataGridView.Columns.Count > 0)
            { 
                int w = dataGridView.Columns["N_OON"].Width;
                w += dataGridView.Columns["KLAS"].Width;
                w += dataGridView.Columns["NN_ZN_OP"].Width;
                w += dataGridView.Columns["GR_UP"].Width;
                w += dataGridView.Columns["ID_NOM_OP"].Width;
                w += dataGridView.Columns["KL_KOD"].Width;
                // A narrow or minimised window leaves NAZV its minimum width, not a negative one.
                dataGridView.Columns["NAZV"].Width = Math.Max(dataGridView.Columns["NAZV"].MinimumWidth, dataGridView.Width - w - 25);
            }
        }

        /// <summary>
        /// Recomputes once the window is shown, after the maximised layout has set the grid's real
        /// width.
        /// </summary>
        private void FMain_Shown(object sender, EventArgs e)
        {
            fSetWidthColumns();
        }

        /// <summary>
        /// Escapes one word for a DataView LIKE pattern: *, %, [ and ] become bracketed literals
        /// and a single quote is doubled. For example, "50%" becomes "50[%]" and "O'Neil" becomes
        /// "O''Neil".
        /// </summary>
        internal static String fEscLike(String word)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in word)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds bsSpGr.Filter from the search box and the mode flags, joining clauses with AND,
        /// and then restores the previous current row where it still passes. Text that parses as an
        /// int is a number search; anything else, including empty text or a number too big for int,
        /// is treated as words.
        /// </summary>
        private void fViewCheng()
        {
            string cNum = "";
            string cName = "";
            try
            {
                int num = int.Parse(tbF_N_OON.Text);
                // int.Parse is used only as a test; the original text is inserted unescaped, which
                // is possible because it parsed as an integer.
                cNum = tbF_N_OON.Text;
            }
            catch
            {
                cName = tbF_N_OON.Text;
            }
            try
            {
                int IDG = -1;
                // The current row's ID is saved before the filter changes, so the same row can be
                // reselected afterwards.
                if (DataM.bsSpGr.Count > 0) IDG = (int)((DataRowView)DataM.bsSpGr.Current).Row["ID"];
                String cFilter = "";
                String s;
                String[] words;

                Boolean OkFilter = false;

                // Limit mode overrides the start screen, so the '9999' clause is never combined
                // with the three-goods clause.
                if (OkDemo) OkStart = false;
                if (OkStart)
                {
                    if (!OkFilter) OkFilter = true; else cFilter += " AND ";
                    cFilter += "(N_OON = '9999')";
                }

                if (cNum != "")
                {
                    if (!OkFilter) OkFilter = true; else cFilter += " AND ";
                    cFilter += "(N_OON LIKE '%";
                    cFilter += cNum;
                    cFilter += "%')";
                }
                if (cName != "")
                {
                    // Each word must occur in the same column (AND), and a match in any one of
                    // NAZV, SINON or TEXN_NAZV is enough (OR). For example, "acid nitric" gives
                    // ((NAZV LIKE '%acid%' AND NAZV LIKE '%nitric%') OR (SINON …) OR (TEXN_NAZV
                    // …)).
                    words = cName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length > 0)
                    {
                        if (!OkFilter) OkFilter = true; else cFilter += " AND ";
                        cFilter += "((";
                        s = "";
                        foreach (string word in words)
                        {
                            if (s != "") s += " AND ";
                            s += "(NAZV LIKE '%";
                            s += fEscLike(word);
                            s += "%')";
                        }
                        cFilter += s;
                        cFilter += ") OR (";
                        s = "";
                        foreach (string word in words)
                        {
                            if (s != "") s += " AND ";
                            s += "(SINON LIKE '%";
                            s += fEscLike(word);
                            s += "%')";
                        }
                        cFilter += s;
                        cFilter += ") OR (";
                        s = "";
                        foreach (string word in words)
                        {
                            if (s != "") s += " AND ";
                            s += "(TEXN_NAZV LIKE '%";
                            s += fEscLike(word);
                            s += "%')";
                        }
                        cFilter += s;
                        cFilter += "))";
                    }
                }

                // The limit clause is ANDed last, so no typed text can widen the list beyond
                // cDemoFilter.
                if (OkDemo)
                {
                    if (!OkFilter) OkFilter = true; else cFilter += " AND ";
                    cFilter += cDemoFilter;
                }

                // With no clause at all, an empty filter shows every row.
                if (OkFilter)
                    DataM.bsSpGr.Filter = cFilter;
                else
                    DataM.bsSpGr.Filter = "";

                if (IDG != -1)
                {
                    // Find returns -1 when the saved row was filtered out; the position is then
                    // left where the binding source placed it.
                    int ind = DataM.bsSpGr.Find("ID", IDG);
                    if (ind > -1) DataM.bsSpGr.Position = ind;
                }

                // When nothing matches, the whole panel holding the grid and the description is
                // hidden rather than showing an empty grid.
                if (DataM.bsSpGr.Count == 0)
                {
                    panelSpGr.Visible = false;
                }
                else
                {
                    panelSpGr.Visible = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка в фильтре", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any text ends the start screen before filtering. In limit mode, a four-character entry
        /// that matched nothing is looked up directly in SpGr, outside the filter. If it names a
        /// real good, FZaprosLimit is offered, and confirming it opens FAboutRu in RU mode. If that
        /// dialog cleared OkDemo, the caption and the filter are refreshed.
        /// </summary>
        private void tbN_OON_TextChanged(object sender, EventArgs e)
        {
            if (tbF_N_OON.Text != "" | tbF_NAZV.Text != "") OkStart = false;

            fViewCheng();

            if (OkDemo)
            {
                if ((tbF_N_OON.Text).Length == 4)
                {

                    if (DataM.bsSpGr.Count == 0)
                    {
                        String cMessage;
                        System.Data.OleDb.OleDbCommand myCmd = new System.Data.OleDb.OleDbCommand();
                        // The command uses the connection held by DataM, so it needs fOpenBaz to
                        // have run.
                        myCmd.Connection = DataM.oleDbConnect;
                        try
                        {
                            cMessage = "Select NAZV from SpGr  where (N_OON=?)";
                            myCmd.CommandText = cMessage;
                            myCmd.Parameters.AddWithValue("N_OON", tbF_N_OON.Text);
                            // ExecuteScalar gives DBNull for a null NAZV and null when no row
                            // matches; the null case becomes a null string and fails the check on
                            // 391.
                            object obj2 = myCmd.ExecuteScalar();
                            if (obj2 == DBNull.Value) { cMessage = ""; }
                            else
                            {
                                cMessage = (String)obj2;
                                if ((cMessage != "") && (cMessage != null))
                                {
                                    FZaprosLimit fm = new FZaprosLimit();
                                    fm.label4.Text = "UN " + tbF_N_OON.Text + ", " + cMessage;
                                    DialogResult dialogResult = fm.ShowDialog();
                                    fm.Dispose();
                                    if (dialogResult == DialogResult.OK)
                                    {
                                        if (RegContri == 1)
                                        {
                                            // The earlier flag is kept so only a change from
                                            // limited to full triggers the refresh.
                                            Boolean o = OkDemo;
                                            FAboutRu fAbout = new FAboutRu();
                                            fAbout.fm = this;
                                            fAbout.ShowDialog();
                                            fAbout.Dispose();
                                            if (o && (!OkDemo))
                                            {
                                                fSetCapDemo();
                                                fViewCheng();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The name box is hidden in the designer but stays wired, and it follows the same
        /// start-screen rule as the number box.
        /// </summary>
        private void tbF_NAZV_TextChanged(object sender, EventArgs e)
        {
            if (tbF_N_OON.Text != "" | tbF_NAZV.Text != "") OkStart = false;
            fViewCheng();
        }

        /// <summary>
        /// Clearing a non-empty box fires its TextChanged handler, which refilters. When nothing
        /// was typed, the texts do not change and no event fires, so the start screen is ended and
        /// the filter reapplied here instead.
        /// </summary>
        private void butViewOll_Click(object sender, EventArgs e)
        {
            if (tbF_N_OON.Text != "") tbF_N_OON.Text = "";
            if (tbF_NAZV.Text != "") tbF_NAZV.Text = "";
            if (OkStart)
            {
                OkStart = false;
                fViewCheng();
            }
        }

        /// <summary>
        /// Writes the current row's description at the caret using SelectedText; the font, indent
        /// and colour set just before each insert apply to that inserted text. Sections come in
        /// order: number, name, synonyms, description, class, then class-1 subclass and group or
        /// the classification code, packing group, and finally the PER verdict or the special
        /// provisions. Each section refilters bsSpPoyasn, which keeps the last filter afterwards.
        /// </summary>
        private void fViewCurRow()
        {
            rtbOpis.Clear();
            rtbOpis.SelectionColor = Color.FromName("Black");
            // Current is null when the filtered list is empty, and the panel is then left blank.
            if (DataM.bsSpGr.Current != null)
            {
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                rtbOpis.SelectionIndent = 0;
                rtbOpis.SelectedText = "№ ООН: ";
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                rtbOpis.SelectedText = ((DataRowView)(DataM.bsSpGr.Current)).Row["N_OON"].ToString();
                rtbOpis.SelectedText = "\n";
                rtbOpis.SelectedText = "\n";

                rtbOpis.SelectionIndent = 0;
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                rtbOpis.SelectedText = "Наименование и описание:\n";
                rtbOpis.SelectionIndent = 10;
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                rtbOpis.SelectedText = ((DataRowView)(DataM.bsSpGr.Current)).Row["NAZV"].ToString();
                rtbOpis.SelectedText = "\n";
                rtbOpis.SelectedText = "\n";

                String strName;
                string s = ((DataRowView)(DataM.bsSpGr.Current)).Row["SINON"].ToString();
                if (s != "")
                {
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectedText = "Синонимы:\n";
                    rtbOpis.SelectionIndent = 10;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    rtbOpis.SelectedText = s;
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectedText = "\n";
                }

                s = ((DataRowView)(DataM.bsSpGr.Current)).Row["GLOS"].ToString();
                if (s != "")
                {
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectedText = "Описание:\n";
                    rtbOpis.SelectionIndent = 10;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    rtbOpis.SelectedText = s;
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectedText = "\n";
                }

                string strZN_POL = ((DataRowView)(DataM.bsSpGr.Current)).Row["KLAS"].ToString();
                // TIP_POL selects the kind of explanation row: 1 for class, 2 subclass, 3
                // compatibility group, 4 packing group and 5 classification code, as the filters
                // below use them.
                DataM.bsSpPoyasn.Filter = "(TIP_POL=1) AND (ZN_POL='" + strZN_POL + "')";
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                rtbOpis.SelectionIndent = 0;
                rtbOpis.SelectedText = "Класс: ";
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                rtbOpis.SelectedText = strZN_POL;
                rtbOpis.SelectedText = "\n";
                rtbOpis.SelectionIndent = 10;
                rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                foreach (DataRowView r in DataM.bsSpPoyasn)
                {
                    strName = r.Row["NAZV"].ToString();
                    rtbOpis.SelectedText = strName;
                    rtbOpis.SelectedText = "\n";
                }
                rtbOpis.SelectedText = "\n";

                string strKL_KOD = ((DataRowView)(DataM.bsSpGr.Current)).Row["KL_KOD"].ToString();
                strName = strKL_KOD;
                string s1 = "";
                string s2 = "";

                // For class "1" with a four-character code, the first three characters are looked
                // up as a subclass and the last as a compatibility group; for example, "ABCD"
                // gives "ABC" and "D".
                if ((strZN_POL == "1") && (strName.Length == 4))
                {

                    s1 = strName.Substring(0, 3);
                    s2 = strName.Substring(3, 1);
                    DataM.bsSpPoyasn.Filter = "(TIP_POL=2) AND (ZN_POL='" + s1 + "')";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectedText = "Подкласс: ";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    rtbOpis.SelectedText = s1;
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectionIndent = 10;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    foreach (DataRowView r in DataM.bsSpPoyasn)
                    {
                        strName = r.Row["NAZV"].ToString();
                        rtbOpis.SelectedText = strName;
                        rtbOpis.SelectedText = "\n";
                    }
                    rtbOpis.SelectedText = "\n";

                    DataM.bsSpPoyasn.Filter = "(TIP_POL=3) AND (ZN_POL='" + s2 + "')";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectedText = "Группа совместимости: ";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    rtbOpis.SelectedText = s2;
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectionIndent = 10;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    foreach (DataRowView r in DataM.bsSpPoyasn)
                    {
                        strName = r.Row["NAZV"].ToString();
                        rtbOpis.SelectedText = strName;
                        rtbOpis.SelectedText = "\n";
                    }
                    rtbOpis.SelectedText = "\n";
                }
                else
                {
                    // Any other non-empty code is first matched whole against rows flagged OK_POLN
                    // TRUE whose USL_KL is '-' or equal to the class.
                    Boolean OkKL_KOD = false;
                    if (strKL_KOD != "")
                    {
                        //Критерий полного совпадения 
                        DataM.bsSpPoyasn.Filter = "(TIP_POL=5) AND (ZN_POL='" + strKL_KOD + "') AND ((USL_KL='-') OR (USL_KL='" + strZN_POL + "')) AND (OK_POLN='TRUE')";
                        rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        rtbOpis.SelectionIndent = 0;
                        rtbOpis.SelectedText = "Классификационный код: ";
                        rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                        rtbOpis.SelectedText = strKL_KOD;
                        rtbOpis.SelectedText = "\n";
                        rtbOpis.SelectionIndent = 10;
                        rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                        foreach (DataRowView r in DataM.bsSpPoyasn)
                        {
                            strName = r.Row["NAZV"].ToString();
                            rtbOpis.SelectedText = strName;
                            rtbOpis.SelectedText = "\n";
                            OkKL_KOD = true;
                        }
                        //Критерий частичного совпадения
                        if (!OkKL_KOD)
                        {
                            int ln = strKL_KOD.Length;
                            String ss;
                            int ind = 0;
                            while (ind < ln)
                            {
                                int fOk = 0;
                                for (int i = (ln - ind); i > 0; i--)
                                {
                                    ss = strKL_KOD.Substring(ind, i);
                                    DataM.bsSpPoyasn.Filter = "(TIP_POL=5) AND (ZN_POL='" + ss + "') AND ((USL_KL='-') OR (USL_KL='" + strZN_POL + "')) AND (OK_POLN='FALSE')";
                                    foreach (DataRowView r in DataM.bsSpPoyasn)
                                    {
                                        strName = "(" + ss + ")";
                                        strName += r.Row["NAZV"].ToString();
                                        rtbOpis.SelectedText = strName;
                                        rtbOpis.SelectedText = "\n";
                                        rtbOpis.Visible = true;
                                        fOk = i;
                                    }
                                    if (fOk > 0)
                                    {
                                        break;
                                    }
                                }
                                if (fOk > 0)
                                    ind += fOk;
                                else
                                    ind++;
                            }
                        }
                        rtbOpis.SelectedText = "\n";
                    }
                }

                string strGR_UP = ((DataRowView)(DataM.bsSpGr.Current)).Row["GR_UP"].ToString();
                // Only the values I, II and III get a packing-group section; any other value is
                // skipped.
                if ((strGR_UP == "I") | (strGR_UP == "II") | (strGR_UP == "III"))
                {
                    DataM.bsSpPoyasn.Filter = "(TIP_POL=4) AND (ZN_POL='" + strGR_UP + "')";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectedText = "Группа упаковки: ";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    rtbOpis.SelectedText = strGR_UP;
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectionIndent = 10;
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    foreach (DataRowView r in DataM.bsSpPoyasn)
                    {
                        strName = r.Row["NAZV"].ToString();
                        rtbOpis.SelectedText = strName;
                        rtbOpis.SelectedText = "\n";
                    }
                    rtbOpis.SelectedText = "\n";
                }

                // PER "N" and "Z" each end the description with a coloured verdict line; every
                // other value goes on to the special provisions.
                if (((DataRowView)(DataM.bsSpGr.Current)).Row["PER"].ToString() == "N")
                {
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectionColor = Color.Green;
                    rtbOpis.SelectedText = "НЕ ПОДПАДАЕТ ПОД ДЕЙСТВИЕ ДОПОГ";
                }
                else if (((DataRowView)(DataM.bsSpGr.Current)).Row["PER"].ToString() == "Z")
                {
                    rtbOpis.SelectedText = "\n";
                    rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    rtbOpis.SelectionColor = Color.Red;
                    rtbOpis.SelectionIndent = 0;
                    rtbOpis.SelectedText = "ПЕРЕВОЗКА ЗАПРЕЩЕНА";
                }
                else
                {

                    fLoadSecPol();

                }
            }
        }

        /// <summary>
        /// Reads the semicolon-separated SPEC_POL codes (empty entries dropped, so "A;;B" gives
        /// two) and, for each code, tries four filters on bsSpSpecPol from strictest to loosest,
        /// keeping the first that yields rows. In the USL_ fields, 0 means the row's value must
        /// equal the good's, 1 means it must differ, and 2 means any value. The heading is written
        /// once, before the first code that yields rows.
        /// </summary>
        private void fLoadSecPol()
        {
            string s;
            List<String> lisSpecPol = new List<String>();

            s = ((DataRowView)(DataM.bsSpGr.Current)).Row["SPEC_POL"].ToString();
            lisSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            String strKLAS = ((DataRowView)(DataM.bsSpGr.Current)).Row["KLAS"].ToString();
            String strNN = ((DataRowView)(DataM.bsSpGr.Current)).Row["N_OON"].ToString();
            String strTRKAT = ((DataRowView)(DataM.bsSpGr.Current)).Row["TRANSP_KAT"].ToString();
            if (lisSpecPol.Count > 0)
            {
                Boolean OkSpecPol = false;
                foreach (var rec in lisSpecPol)
                {
                    // Stage 1 matches the code together with either an exact class (USL_KLAS=0) or
                    // an exact UN number (USL_N_OON=0).
                    s = "(TIP=0)";
                    s += " AND (KOD='" + rec + "')";
                    s += " AND (((USL_KLAS=0) AND (KLAS='";
                    s += strKLAS;
                    s += "')) OR ";
                    s += " ((USL_N_OON=0) AND (N_OON='";
                    s += strNN;
                    s += "')))";
                    DataM.bsSpSpecPol.Filter = s;
                    if (DataM.bsSpSpecPol.Count == 0)

                    {
                        // Stage 2 lets the class rule be any of its three kinds but needs an exact
                        // UN number.
                        s = "(TIP=0)";
                        s += " AND (KOD='" + rec + "')";
                        s += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                        s += strKLAS;
                        s += "')) OR ";
                        s += " ((USL_KLAS=0) AND (KLAS='";
                        s += strKLAS;
                        s += "'))) AND ";
                        s += " ((USL_N_OON=0) AND (N_OON='";
                        s += strNN;
                        s += "'))";
                        DataM.bsSpSpecPol.Filter = s;
                    }
                    if (DataM.bsSpSpecPol.Count == 0)
                    {
                        // Stage 3 needs an exact class and lets the UN-number rule be any of its
                        // three kinds.
                        s = "(TIP=0)";
                        s += " AND (KOD='" + rec + "')";
                        s += " AND ((USL_KLAS=0) AND (KLAS='";
                        s += strKLAS;
                        s += "')) AND ";
                        s += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                        s += strNN;
                        s += "'))";
                        s += " OR ((USL_N_OON=0) AND (N_OON='";
                        s += strNN;
                        s += "')))";
                        DataM.bsSpSpecPol.Filter = s;
                    }
                    if (DataM.bsSpSpecPol.Count == 0)
                    {
                        // Stage 4 applies all three rules, adding the transport category TR_KAT
                        // against the row's TRANSP_KAT.
                        s = "(TIP=0)";
                        s += " AND (KOD='" + rec + "')";
                        s += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                        s += strKLAS;
                        s += "')) OR ";
                        s += " ((USL_KLAS=0) AND (KLAS='";
                        s += strKLAS;
                        s += "'))) AND ";
                        s += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                        s += strNN;
                        s += "'))";
                        s += " OR ((USL_N_OON=0) AND (N_OON='";
                        s += strNN;
                        s += "')))";
                        s += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                        s += strTRKAT;
                        s += "'))";
                        s += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                        s += strTRKAT;
                        s += "')))";
                        DataM.bsSpSpecPol.Filter = s;
                    }

                    if (DataM.bsSpSpecPol.Count > 0)
                    {
                        if (!OkSpecPol)
                        {
                            rtbOpis.SelectionColor = Color.FromName("Black");
                            rtbOpis.AppendText("\n");
                            rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            rtbOpis.SelectionIndent = 0;
                            rtbOpis.AppendText("Специальные положения:");
                            rtbOpis.AppendText("\n\n");
                        }
                        foreach (DataRowView rec2 in DataM.bsSpSpecPol)
                        {
                            rtbOpis.SelectionIndent = 10;
                            rtbOpis.SelectionColor = Color.Black;
                            rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                            rtbOpis.AppendText(rec2.Row["NAZV"].ToString());
                            rtbOpis.AppendText("\n");
                            rtbOpis.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Italic);
                            rtbOpis.SelectionColor = Color.Blue;
                            rtbOpis.AppendText("(Спец. положение " + rec2.Row["KOD"].ToString() + ")");
                            rtbOpis.AppendText("\n\n");
                        }
                        // Set after the first code that yields rows, so later codes add entries
                        // without repeating the heading.
                        OkSpecPol = true;
                    }
                }
            }
        }

        private void dataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // Skipped while a service dialog that changes the list is open; see OkCurViev.
            if (!OkCurViev) return;
            fViewCurRow();
        }

        /// <summary>
        /// Does nothing on an empty list; otherwise it opens FSlEdGr on the shared data with OkEdit
        /// false.
        /// </summary>
        private void butEdGr_Click(object sender, EventArgs e)
        {
            if (DataM.bsSpGr.Count < 1) return;

            FSlEdGr fmSlED = new FSlEdGr();
            fmSlED.DataM = DataM;
            fmSlED.OkEdit = false;
            fmSlED.ShowDialog();
            fmSlED.Dispose();
        }

        private void NSlSpPoyasn_Click(object sender, EventArgs e)
        {
            FSlSpPoyasn fmSlSpPoyasn = new FSlSpPoyasn();
            fmSlSpPoyasn.DataM = DataM;
            fmSlSpPoyasn.ShowDialog();
            fmSlSpPoyasn.Dispose();
        }

        /// <summary>
        /// Sorts bsSpGr by the given column. A new column starts ascending, and repeated calls on
        /// the same column toggle the order: NAZV gives "NAZV ASC", NAZV again gives "NAZV DESC",
        /// then KLAS gives "KLAS ASC". The current row is found again by the ID saved before the
        /// sort.
        /// </summary>
        private void fSortBs(String ColName)
        {
            string s;
            int id;
            if (DataM.bsSpGr.Current == null) id = -1;
            else id = (int)((DataRowView)(DataM.bsSpGr.Current)).Row["ID"];

            if (SortCol != ColName)
            {
                s = ColName;
                s += " ASC";
                SortOrd = "ASC";
            }
            else
            {
                s = ColName;
                if (SortOrd == "ASC")
                {
                    s += " DESC";
                    SortOrd = "DESC";
                }
                else
                {
                    s += " ASC";
                    SortOrd = "ASC";
                }
            }
            SortCol = ColName;
            DataM.bsSpGr.Sort = s;
            DataM.bsSpGr.Position = DataM.bsSpGr.Find("ID", id);
        }

        private void dataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The column Name is used directly as the sort column, which relies on the names set
            // in fInitGrid.
            fSortBs(dataGridView.Columns[e.ColumnIndex].Name);
        }

        private void NSlSpSpecPol_Click(object sender, EventArgs e)
        {
            FSlSpSpecPol fm = new FSlSpSpecPol();
            fm.DataM = DataM;
            fm.ShowDialog() ;
            fm.Dispose();
        }

        /// <summary>
        /// Opens the transport-conditions dialog for the current row. In limit mode, a
        /// four-character number that matched nothing is looked up directly and answered with a
        /// purchase message instead. The method also refuses class 7, UN 3507 and rows whose PER is
        /// "N" or "Z", each with a message.
        /// </summary>
        private void butAnalPer_Click(object sender, EventArgs e)
        {
            if (OkDemo)
            {
                if ((tbF_N_OON.Text).Length == 4)
                {

                    if (DataM.bsSpGr.Count == 0)
                    {
                        String cMessage;
                        System.Data.OleDb.OleDbCommand myCmd = new System.Data.OleDb.OleDbCommand();
                        myCmd.Connection = DataM.oleDbConnect;
                        try
                        {
                            cMessage = "Select NAZV from SpGr  where (N_OON=?)";
                            myCmd.CommandText = cMessage;
                            myCmd.Parameters.AddWithValue("N_OON", tbF_N_OON.Text);
                            object obj2 = myCmd.ExecuteScalar();
                            // A DBNull name lets execution fall through to the normal checks
                            // below, which stop on the empty list.
                            if (obj2 == DBNull.Value) { cMessage = ""; }
                            else
                            {
                                cMessage = (String)obj2;
                                if ((cMessage != "") && (cMessage != null))
                                    MessageBox.Show("Вы используете limit версию." +
                                        "\nДля определения условий перевозки груза " + cMessage +
                                        "\nВам необходимо купить полную версию" +
                                        "\nсм. раздел О программе", "Limit", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }

            if (DataM.bsSpGr.Count < 1) return;

            // The ID is saved before the dialog so the same row can be reselected after fViewCheng
            // refilters.
            int id = (int)((DataRowView)(DataM.bsSpGr.Current)).Row["ID"];
            if ((((DataRowView)(DataM.bsSpGr.Current)).Row["KLAS"].ToString() == "7") || (((DataRowView)(DataM.bsSpGr.Current)).Row["N_OON"].ToString() == "3507"))
            {
                MessageBox.Show("Перевозка радиоактивных материалов не рассматривается в данной программе", "Внимание!", MessageBoxButtons.OK);
                return;
            }
            if (((DataRowView)(DataM.bsSpGr.Current)).Row["PER"].ToString() == "N")
            {
                MessageBox.Show("НЕ ПОДПАДАЕТ ПОД ДЕЙСТВИЕ ДОПОГ", "Внимание!", MessageBoxButtons.OK);
                return;
            }
            if (((DataRowView)(DataM.bsSpGr.Current)).Row["PER"].ToString() == "Z")
            {
                MessageBox.Show("ПЕРЕВОЗКА ЗАПРЕЩЕНА", "Внимание!", MessageBoxButtons.OK);
                return;
            }

            FRunAnal fm = new FRunAnal();
            fm.DataM = DataM;
            fm.fm = this;
            fm.ShowDialog();
            fm.Dispose();
            // The list is refiltered after the dialog, since FRunAnal receives this form and may
            // change its state.
            fViewCheng();
            DataM.bsSpGr.Position = DataM.bsSpGr.Find("ID", id);
        }

        private void SlSpImTs_Click(object sender, EventArgs e)
        {
            FSlSpImTs fm = new FSlSpImTs();
            fm.DataM = DataM;
            fm.ShowDialog();
            fm.Dispose();
        }

        /// <summary>
        /// Returns to the start screen only when the other box is empty. OkStart is set before
        /// clearing so the TextChanged refilter uses it. If the box was already empty, no event
        /// fires and the filter stays as it was.
        /// </summary>
        private void butClN_OON_Click(object sender, EventArgs e)
        {
            if (tbF_NAZV.Text == "") OkStart = true;
            tbF_N_OON.Text = "";
        }

        private void butClNAZV_Click(object sender, EventArgs e)
        {
            if (tbF_N_OON.Text == "") OkStart = true;
            tbF_NAZV.Text = "";
        }

        /// <summary>
        /// Sets OkDemo whenever the drive-derived number differs from the number derived from
        /// KodPr. It needs fLoadSet to have run first, because KodPr comes from the saved settings.
        /// The caption and the limit label are updated here as well. The registration dialog
        /// (FRegPasw) calls it after storing a new code.
        /// </summary>
        public Boolean fTestDemo()
        {
            // The two branches differ only in which code function is compared; fGetPasw and
            // fGetPaswRu compute the same value.
            if (RegContri == 0)
            {
                if (fGetNomHDD() != fGetPasw())
                    OkDemo = true;
                else
                    OkDemo = false;
            }
            else
            {
                if (fGetNomHDD() != fGetPaswRu())
                    OkDemo = true;
                else
                    OkDemo = false;
            }
            fSetCapDemo();
            return OkDemo;
        }

        /// <summary>
        /// Keeps the window caption and the red limit label in step with OkDemo; it is called after
        /// every change of the flag.
        /// </summary>
        private void fSetCapDemo()
        {
            if (OkDemo)
            {
                lDemo.Visible = true;
                this.Text = "ADRpro 2021 (limit)";
            }
            else
            {
                lDemo.Visible = false;
                this.Text = "ADRpro 2021";
            }
        }

        /// <summary>
        /// Runs at most once per instance. When the drive number and the code disagree, it opens
        /// FRegPasw and takes OkDemo from that dialog after it closes.
        /// </summary>
        private void fAktiv()
        {
            if (OkActiv) return;
            OkActiv = true;
            if (fGetNomHDD() != fGetPasw())
            {
                FRegPasw fm = new FRegPasw();
                fm.fm = this;
                fm.ShowDialog();
                OkDemo = fm.OkDemo;
                fm.Dispose();
            }
            fSetCapDemo();
        }

        /// <summary>
        /// Same as fAktiv, but with fGetPaswRu and FRegPaswRu.
        /// </summary>
        private void fAktivRu()
        {
            if (OkActiv) return;
            OkActiv = true;
            if (fGetNomHDD() != fGetPaswRu())
            {
                FRegPaswRu fm = new FRegPaswRu();
                fm.fm = this;
                fm.ShowDialog();
                OkDemo = fm.OkDemo;
                fm.Dispose();
            }
            fSetCapDemo();
        }

        /// <summary>
        /// Weight for character position ind: 1 for 0, 2 for 1, then 2 squared once per step from 2
        /// up to ind, giving 4, 16, 256 and 65536 for 2 to 5. At 6 the square 65536² = 2³² wraps to
        /// 0 in an unchecked context, and it stays 0 from then on.
        /// </summary>
        private int fKoef(int ind)
        {
            switch (ind)
            {
                case 0: { return 1; }
                case 1: { return 2; }
                default: {
                        int ikoef=2;
                        int k = 2;
                        while (true)
                        {
                            if (k > ind) break;
                            ikoef = ikoef * ikoef;
                            k++;
                        }
                        return ikoef;
                    };
            }
        }

        /// <summary>
        /// Sums the character codes of the C: volume serial's decimal text, weighted by
        /// fKoef(position+1). For example, the text "12" gives 49·2 + 50·4 = 298. A negative serial
        /// includes the '-' character, and characters from the sixth on get weight 0 (see fKoef).
        /// </summary>
        public int fGetNomHDD()
        {
            System.Text.StringBuilder lpVolumeNameBuffer = new System.Text.StringBuilder(256);
            int VSNumber; int MaxCLength; int FileSysFlags;
            System.Text.StringBuilder buf = new System.Text.StringBuilder(256);
            GetVolumeInformation(@"C:\", lpVolumeNameBuffer, 256, out VSNumber, out MaxCLength, out FileSysFlags, buf, 256);

            int iSumm = 0;
            int ik = 0;
            string st = VSNumber.ToString();

            for (int i = 0; i < st.Length; i++)
            {
                char ch = st[i];
                ik = ch;
                iSumm = iSumm + (ik * fKoef(i + 1));
            }
            return iSumm;
        }

        /// <summary>
        /// Parses KodPr, with 0 used when parsing fails, then subtracts 865 and divides by 24;
        /// integer division truncates toward zero, so several codes give the same result.
        /// </summary>
        private int fGetPasw()
        {
            int iKod = 0;
            try
            {
                iKod = int.Parse(pSetAppStart.KodPr);
            }
            catch
            {
                iKod = 0;
            }
            iKod = iKod - 865;
            iKod = iKod / 24;
            return iKod;
        }

        /// <summary>
        /// Same arithmetic as fGetPasw; fTestDemo picks between them by RegContri.
        /// </summary>
        private int fGetPaswRu()
        {
            int iKod = 0;
            try
            {
                iKod = int.Parse(pSetAppStart.KodPr);
            }
            catch
            {
                iKod = 0;
            }
            iKod = iKod - 865;
            iKod = iKod / 24;
            return iKod;
        }

        private void справкаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fAbout(0);
        }

        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            fSaveSet();
        }

        private void butAbout_Click(object sender, EventArgs e)
        {
            fAbout(0);
        }

        /// <summary>
        /// Opens the about dialog matching RegContri and hands it this form so it can change
        /// OkDemo. A change from limited to full updates the caption. Mode 1 skips the refilter
        /// because FMain_Load calls it before DataM exists.
        /// </summary>
        public void fAbout(int Rej)
        {
            Boolean o = OkDemo;
            if (RegContri == 0)
            {
                FAbout fAbout = new FAbout();
                fAbout.fm = this;
                fAbout.ShowDialog();
                fAbout.Dispose();
            }
            else
            {
                FAboutRu fAbout = new FAboutRu();
                fAbout.fm = this;
                fAbout.ShowDialog();
                fAbout.Dispose();
            }
            if (o && (!OkDemo))
            {
                fSetCapDemo();
                if (Rej != 1) fViewCheng();
            }
        }

        private void SlSpDesignTs_Click(object sender, EventArgs e)
        {
            FSlSpDesignTS fm = new FSlSpDesignTS();
            fm.DataM = DataM;
            fm.ShowDialog();
            fm.Dispose();
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the menu strip, the service item, the name box and its clear button all
        /// start hidden, the grid is read-only with single selection, and the form opens maximised,
        /// which fires Resize before Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SlujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NSlSpGr = new System.Windows.Forms.ToolStripMenuItem();
            this.вспомагательныеСправочникиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NSlSpPoyasn = new System.Windows.Forms.ToolStripMenuItem();
            this.NSlSpSpecPol = new System.Windows.Forms.ToolStripMenuItem();
            this.SlSpImTs = new System.Windows.Forms.ToolStripMenuItem();
            this.SlSpDesignTs = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NClose = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSpGr = new System.Windows.Forms.Panel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.panelInfoGr = new System.Windows.Forms.Panel();
            this.rtbOpis = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butClNAZV = new System.Windows.Forms.Button();
            this.butClN_OON = new System.Windows.Forms.Button();
            this.butViewOll = new System.Windows.Forms.Button();
            this.tbF_NAZV = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbF_N_OON = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butAbout = new System.Windows.Forms.Button();
            this.lDemo = new System.Windows.Forms.Label();
            this.butAnalPer = new System.Windows.Forms.Button();
            this.butEdGr = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.panelSpGr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panelInfoGr.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SlujToolStripMenuItem,
            this.справкаToolStripMenuItem,
            this.NClose});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(844, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // SlujToolStripMenuItem
            // 
            this.SlujToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NSlSpGr,
            this.вспомагательныеСправочникиToolStripMenuItem});
            this.SlujToolStripMenuItem.Name = "SlujToolStripMenuItem";
            this.SlujToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.SlujToolStripMenuItem.Text = "Служебное";
            this.SlujToolStripMenuItem.Visible = false;
            // 
            // NSlSpGr
            // 
            this.NSlSpGr.Name = "NSlSpGr";
            this.NSlSpGr.Size = new System.Drawing.Size(249, 22);
            this.NSlSpGr.Text = "Список грузов";
            this.NSlSpGr.Click += new System.EventHandler(this.NSlSpGr_Click);
            // 
            // вспомагательныеСправочникиToolStripMenuItem
            // 
            this.вспомагательныеСправочникиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NSlSpPoyasn,
            this.NSlSpSpecPol,
            this.SlSpImTs,
            this.SlSpDesignTs});
            this.вспомагательныеСправочникиToolStripMenuItem.Name = "вспомагательныеСправочникиToolStripMenuItem";
            this.вспомагательныеСправочникиToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.вспомагательныеСправочникиToolStripMenuItem.Text = "Вспомагательные справочники";
            // 
            // NSlSpPoyasn
            // 
            this.NSlSpPoyasn.Name = "NSlSpPoyasn";
            this.NSlSpPoyasn.Size = new System.Drawing.Size(171, 22);
            this.NSlSpPoyasn.Text = "Пояснения";
            this.NSlSpPoyasn.Click += new System.EventHandler(this.NSlSpPoyasn_Click);
            // 
            // NSlSpSpecPol
            // 
            this.NSlSpSpecPol.Name = "NSlSpSpecPol";
            this.NSlSpSpecPol.Size = new System.Drawing.Size(171, 22);
            this.NSlSpSpecPol.Text = "Спец. положения";
            this.NSlSpSpecPol.Click += new System.EventHandler(this.NSlSpSpecPol_Click);
            // 
            // SlSpImTs
            // 
            this.SlSpImTs.Name = "SlSpImTs";
            this.SlSpImTs.Size = new System.Drawing.Size(171, 22);
            this.SlSpImTs.Text = "Маркировка";
            this.SlSpImTs.Click += new System.EventHandler(this.SlSpImTs_Click);
            // 
            // SlSpDesignTs
            // 
            this.SlSpDesignTs.Name = "SlSpDesignTs";
            this.SlSpDesignTs.Size = new System.Drawing.Size(171, 22);
            this.SlSpDesignTs.Text = "Конструкция ТС";
            this.SlSpDesignTs.Click += new System.EventHandler(this.SlSpDesignTs_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.справкаToolStripMenuItem.Text = "О программе";
            this.справкаToolStripMenuItem.Click += new System.EventHandler(this.справкаToolStripMenuItem_Click);
            // 
            // NClose
            // 
            this.NClose.Name = "NClose";
            this.NClose.Size = new System.Drawing.Size(53, 20);
            this.NClose.Text = "Выход";
            this.NClose.Click += new System.EventHandler(this.NClose_Click);
            // 
            // panelSpGr
            // 
            this.panelSpGr.Controls.Add(this.dataGridView);
            this.panelSpGr.Controls.Add(this.panelInfoGr);
            this.panelSpGr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSpGr.Location = new System.Drawing.Point(0, 27);
            this.panelSpGr.Name = "panelSpGr";
            this.panelSpGr.Size = new System.Drawing.Size(844, 503);
            this.panelSpGr.TabIndex = 7;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(434, 503);
            this.dataGridView.TabIndex = 6;
            this.dataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ColumnHeaderMouseClick);
            this.dataGridView.CurrentCellChanged += new System.EventHandler(this.dataGridView_CurrentCellChanged);
            // 
            // panelInfoGr
            // 
            this.panelInfoGr.AutoScroll = true;
            this.panelInfoGr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInfoGr.Controls.Add(this.rtbOpis);
            this.panelInfoGr.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelInfoGr.Location = new System.Drawing.Point(434, 0);
            this.panelInfoGr.Name = "panelInfoGr";
            this.panelInfoGr.Padding = new System.Windows.Forms.Padding(10);
            this.panelInfoGr.Size = new System.Drawing.Size(410, 503);
            this.panelInfoGr.TabIndex = 6;
            // 
            // rtbOpis
            // 
            this.rtbOpis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbOpis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbOpis.Location = new System.Drawing.Point(10, 10);
            this.rtbOpis.Name = "rtbOpis";
            this.rtbOpis.ReadOnly = true;
            this.rtbOpis.Size = new System.Drawing.Size(386, 479);
            this.rtbOpis.TabIndex = 1;
            this.rtbOpis.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butClNAZV);
            this.panel2.Controls.Add(this.butClN_OON);
            this.panel2.Controls.Add(this.butViewOll);
            this.panel2.Controls.Add(this.tbF_NAZV);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tbF_N_OON);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 27);
            this.panel2.TabIndex = 0;
            // 
            // butClNAZV
            // 
            this.butClNAZV.Location = new System.Drawing.Point(800, 2);
            this.butClNAZV.Name = "butClNAZV";
            this.butClNAZV.Size = new System.Drawing.Size(23, 23);
            this.butClNAZV.TabIndex = 7;
            this.butClNAZV.Text = "X";
            this.butClNAZV.UseVisualStyleBackColor = true;
            this.butClNAZV.Visible = false;
            this.butClNAZV.Click += new System.EventHandler(this.butClNAZV_Click);
            // 
            // butClN_OON
            // 
            this.butClN_OON.Location = new System.Drawing.Point(529, 2);
            this.butClN_OON.Name = "butClN_OON";
            this.butClN_OON.Size = new System.Drawing.Size(23, 23);
            this.butClN_OON.TabIndex = 6;
            this.butClN_OON.Text = "X";
            this.butClN_OON.UseVisualStyleBackColor = true;
            this.butClN_OON.Click += new System.EventHandler(this.butClN_OON_Click);
            // 
            // butViewOll
            // 
            this.butViewOll.Location = new System.Drawing.Point(564, 2);
            this.butViewOll.Name = "butViewOll";
            this.butViewOll.Size = new System.Drawing.Size(147, 23);
            this.butViewOll.TabIndex = 5;
            this.butViewOll.Text = "Показать все грузы";
            this.butViewOll.UseVisualStyleBackColor = true;
            this.butViewOll.Click += new System.EventHandler(this.butViewOll_Click);
            // 
            // tbF_NAZV
            // 
            this.tbF_NAZV.Location = new System.Drawing.Point(584, 3);
            this.tbF_NAZV.Name = "tbF_NAZV";
            this.tbF_NAZV.Size = new System.Drawing.Size(18, 20);
            this.tbF_NAZV.TabIndex = 4;
            this.tbF_NAZV.Visible = false;
            this.tbF_NAZV.TextChanged += new System.EventHandler(this.tbF_NAZV_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Что перевозим?";
            // 
            // tbF_N_OON
            // 
            this.tbF_N_OON.Location = new System.Drawing.Point(300, 3);
            this.tbF_N_OON.Name = "tbF_N_OON";
            this.tbF_N_OON.Size = new System.Drawing.Size(223, 20);
            this.tbF_N_OON.TabIndex = 1;
            this.tbF_N_OON.TextChanged += new System.EventHandler(this.tbN_OON_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "№ ООН или фрагмент названия";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.butAbout);
            this.panel1.Controls.Add(this.lDemo);
            this.panel1.Controls.Add(this.butAnalPer);
            this.panel1.Controls.Add(this.butEdGr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 33);
            this.panel1.TabIndex = 9;
            // 
            // butAbout
            // 
            this.butAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butAbout.Location = new System.Drawing.Point(706, 3);
            this.butAbout.Name = "butAbout";
            this.butAbout.Size = new System.Drawing.Size(124, 23);
            this.butAbout.TabIndex = 14;
            this.butAbout.Text = "О программе";
            this.butAbout.UseVisualStyleBackColor = true;
            this.butAbout.Click += new System.EventHandler(this.butAbout_Click);
            // 
            // lDemo
            // 
            this.lDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lDemo.AutoSize = true;
            this.lDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lDemo.ForeColor = System.Drawing.Color.Red;
            this.lDemo.Location = new System.Drawing.Point(595, 3);
            this.lDemo.Name = "lDemo";
            this.lDemo.Size = new System.Drawing.Size(105, 20);
            this.lDemo.TabIndex = 13;
            this.lDemo.Text = "limit версия";
            this.lDemo.Visible = false;
            // 
            // butAnalPer
            // 
            this.butAnalPer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAnalPer.Location = new System.Drawing.Point(8, 3);
            this.butAnalPer.Name = "butAnalPer";
            this.butAnalPer.Size = new System.Drawing.Size(155, 23);
            this.butAnalPer.TabIndex = 2;
            this.butAnalPer.Text = "Условия перевозки";
            this.butAnalPer.UseVisualStyleBackColor = true;
            this.butAnalPer.Click += new System.EventHandler(this.butAnalPer_Click);
            // 
            // butEdGr
            // 
            this.butEdGr.Location = new System.Drawing.Point(302, 3);
            this.butEdGr.Name = "butEdGr";
            this.butEdGr.Size = new System.Drawing.Size(124, 23);
            this.butEdGr.TabIndex = 3;
            this.butEdGr.Text = "Коды ДОПОГ";
            this.butEdGr.UseVisualStyleBackColor = true;
            this.butEdGr.Click += new System.EventHandler(this.butEdGr_Click);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 530);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSpGr);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FMain";
            this.Text = "ADRpro2021";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
            this.Load += new System.EventHandler(this.FMain_Load);
            this.Shown += new System.EventHandler(this.FMain_Shown);
            this.Resize += new System.EventHandler(this.FMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelSpGr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panelInfoGr.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
