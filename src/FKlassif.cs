/*
 * Shows the classification of the cargo held in fAn.gr in a read-only dialog. On load it copies
 * the UN number, class, subclass, packing group, classification code, transport category and
 * hazard number into text boxes and builds the special-provision text. When shown, it sizes itself
 * to fAn and loads up to four hazard label pictures, each with an optional alternative picture.
 * Entering a field looks up explanations in DataM.bsSpPoyasn by a TIP_POL kind (1 class, 2
 * subclass, 3 compatibility group, 4 packing group, 5 code parts, 6 hazard number) and writes them
 * to rtbInf. Every lookup works by rewriting Filter on DataM's lists, so DataM and fAn must both
 * be assigned before the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AdrPro2019
{
    public partial class FKlassif : Form
    {
        /// <summary>
        /// Holds the lists this form queries; it must be set before the form is shown, because
        /// fLoadZnOp, fLoadSecPol and every lookup handler filter its lists.
        /// </summary>
        public ClDataM DataM;
        /// <summary>
        /// The calling form: Load reads its name box and its cargo record gr, and Shown uses its
        /// size, so it must be assigned before Show or ShowDialog.
        /// </summary>
        public FRunAnal fAn;
        /// <summary>
        /// Full path of the picture loaded into each box, kept so the click handlers can open it
        /// enlarged. A box that got no row keeps the empty string, and a path is stored even when
        /// its file is missing. The doubled names (sFnZn11 and so on) hold the second matching
        /// row's picture for the same label.
        /// </summary>
        private string sFnZn1 = "";
        private string sFnZn11 = "";
        private string sFnZn2 = "";
        private string sFnZn22 = "";
        private string sFnZn3 = "";
        private string sFnZn33 = "";
        private string sFnZn4 = "";
        private string sFnZn44 = "";
        public FKlassif()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the cargo values from fAn.gr into the read-only boxes; a blank subclass hides
        /// both its box and its caption rather than showing an empty field.
        /// </summary>
        private void FKlassif_Load(object sender, EventArgs e)
        {
            tbNAZV.Text = fAn.tbNAZV.Text;
            tbN_OON.Text = fAn.gr.sN_OON;
            tbKlas.Text = fAn.gr.sKlas;
            if (fAn.gr.sPodkl != "") tbPodkl.Text = fAn.gr.sPodkl;
            else
            {
                tbPodkl.Visible = false;
                lPodkl.Visible = false;
            }
            tbGrUp.Text = fAn.gr.sGrUp;
            tbKlKod.Text = fAn.gr.sKlKod;
            // Transport category -1 shows blank, -2 shows a dash, and any other value shows its
            // number, so 2 shows "2".
            if (fAn.gr.iTranspKat == -1) tbTranspKat.Text = "";
            else if (fAn.gr.iTranspKat == -2) tbTranspKat.Text = "-";
            else tbTranspKat.Text = fAn.gr.iTranspKat.ToString();
            tbIdNomOp.Text = fAn.gr.sIdNomOp;
            // The marks PP and P both show the same notice; any other value leaves the box empty
            // and, as set in the designer, hidden.
            rtbZagrM.Text = "";
            if (fAn.gr.sZagrM == "PP")
            {
                rtbZagrM.Text = "Опасное для окружающей среды вещество";
                rtbZagrM.Visible = true;
            }
            else if (fAn.gr.sZagrM == "P")
            {
                rtbZagrM.Text = "Опасное для окружающей среды вещество";
                rtbZagrM.Visible = true;
            }

            // The special provisions depend only on gr, so they are built once here.
            fLoadSecPol();
        }

        private void FKlassif_Shown(object sender, EventArgs e)
        {
            // Places the dialog at 30,30 and makes it 60 pixels smaller than fAn in each
            // dimension; for example, a 1024x768 parent gives 964x708.
            Location = new Point(30, 30);
            Size = new Size(fAn.Size.Width - 60, fAn.Size.Height - 60);
            fLoadZnOp();
            tbNAZV.Select(0, 0);
            // Focusing the UN number box runs tbN_OON_Enter, so the dialog opens with rtbInf empty
            // and hidden.
            tbN_OON.Focus();
            // The red caption gets text only when gr.ubOkPovOp is set; otherwise it is emptied so
            // its designer placeholder text never shows.
            if (fAn.gr.ubOkPovOp) lPovOp.Text = "Груз повышенной опасности";
            else lPovOp.Text = "";
        }

        /// <summary>
        /// Fills the four label slots from gr.sNomZnOp1 to sNomZnOp4. For each non-empty number it
        /// filters DataM.bsSpZnOp on UT, puts NOM in the number box, uses row 0's FILE_NAME for the
        /// main picture, and uses row 1's, if any, for the alternative below the "или" caption.
        /// Image files are read from the Image folder under DataM.CurDir. A missing file is
        /// reported in a message box and leaves that picture empty, while the other slots still
        /// load.
        /// </summary>
        private void fLoadZnOp()
        {
            FileInfo fFi;
            string sFn;
            //1
            if (fAn.gr.sNomZnOp1 == "")
            {
                // With no first label only the alternative and its caption are hidden; the first
                // slot's number box and picture stay in place.
                label9.Visible = pbZn11.Visible = false;
            }
            else
            {
                DataM.bsSpZnOp.Filter = "(UT='" + fAn.gr.sNomZnOp1 + "')";
                // Fewer than two matching rows means there is no alternative picture, so it and
                // its "или" caption are hidden.
                if (DataM.bsSpZnOp.Count < 2) { label9.Visible = pbZn11.Visible = false; }
                if (DataM.bsSpZnOp.Count > 0)
                {
                    // The number box shows NOM taken from the current row of the filtered list.
                    tbNomZnOp1.Text = ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                    DataM.bsSpZnOp.Position = 0;
                    // The path is built as CurDir + "Image/" + FILE_NAME by plain concatenation,
                    // so CurDir has to end with a separator for the path to point inside that
                    // folder.
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn1 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn1.Image = Image.FromFile(sFn);
                }
                if (DataM.bsSpZnOp.Count > 1)
                {
                    // Row 1 supplies the alternative picture for the same label number.
                    DataM.bsSpZnOp.Position = 1;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn11 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn11.Image = Image.FromFile(sFn);
                }
            }
            //2
            if (fAn.gr.sNomZnOp2 == "")
            {
                // An empty second number hides the whole slot: the "и" caption, the number box,
                // both pictures and the "или" caption.
                label8.Visible = tbNomZnOp2.Visible = pbZn2.Visible = pbZn22.Visible = label11.Visible = false;
            }
            else
            {
                // Each slot re-filters the same list, replacing the previous slot's filter.
                DataM.bsSpZnOp.Filter = "(UT='" + fAn.gr.sNomZnOp2 + "')";
                if (DataM.bsSpZnOp.Count < 2) { label11.Visible = pbZn22.Visible = false; }
                // No matching row also hides the main picture and the number box, which leaves the
                // slot blank.
                if (DataM.bsSpZnOp.Count < 1) { label8.Visible = tbNomZnOp2.Visible = pbZn2.Visible = false; }
                if (DataM.bsSpZnOp.Count > 0)
                {
                    tbNomZnOp2.Text = ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                    DataM.bsSpZnOp.Position = 0;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn2 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn2.Image = Image.FromFile(sFn);
                }
                if (DataM.bsSpZnOp.Count > 1)
                {
                    DataM.bsSpZnOp.Position = 1;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn22 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn22.Image = Image.FromFile(sFn);
                }
            }
            //3
            if (fAn.gr.sNomZnOp3 == "")
            {
                // An empty third number hides the whole third slot, in the same way as the second.
                label10.Visible = tbNomZnOp3.Visible = pbZn3.Visible = pbZn33.Visible = label13.Visible = false;
            }
            else
            {
                DataM.bsSpZnOp.Filter = "(UT='" + fAn.gr.sNomZnOp3 + "')";
                if (DataM.bsSpZnOp.Count < 2) { label13.Visible = pbZn33.Visible = false; }
                if (DataM.bsSpZnOp.Count < 1) { label10.Visible = tbNomZnOp3.Visible = pbZn3.Visible = false; }
                if (DataM.bsSpZnOp.Count > 0)
                {
                    tbNomZnOp3.Text = ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                    DataM.bsSpZnOp.Position = 0;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn3 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn3.Image = Image.FromFile(sFn);
                }
                if (DataM.bsSpZnOp.Count > 1)
                {
                    DataM.bsSpZnOp.Position = 1;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn33 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn33.Image = Image.FromFile(sFn);
                }
            }
            //4
            if (fAn.gr.sNomZnOp4 == "")
            {
                // An empty fourth number hides the whole fourth slot.
                label12.Visible = tbNomZnOp4.Visible = pbZn4.Visible = pbZn44.Visible = label14.Visible = false;
            }
            else
            {
                DataM.bsSpZnOp.Filter = "(UT='" + fAn.gr.sNomZnOp4 + "')";
                if (DataM.bsSpZnOp.Count < 2) { label14.Visible = pbZn44.Visible = false; }
                if (DataM.bsSpZnOp.Count < 1) { label12.Visible = tbNomZnOp4.Visible = pbZn4.Visible = false; }
                if (DataM.bsSpZnOp.Count > 0)
                {
                    tbNomZnOp4.Text = ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
                    DataM.bsSpZnOp.Position = 0;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn4 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn4.Image = Image.FromFile(sFn);
                }
                if (DataM.bsSpZnOp.Count > 1)
                {
                    DataM.bsSpZnOp.Position = 1;
                    sFn = ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                    sFn = DataM.CurDir + "Image/" + sFn;
                    sFnZn44 = sFn;
                    fFi = new FileInfo(sFn);
                    if (!fFi.Exists) MessageBox.Show("Не найден файл" + sFn, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else pbZn44.Image = Image.FromFile(sFn);
                }
            }


            // Clearing the filter leaves the shared list unfiltered once this form's lookups are
            // done.
            DataM.bsSpZnOp.Filter = "";
        }

        /// <summary>
        /// Each picture opens its image enlarged in a modal FViewZn, which is disposed after it
        /// closes. The eight handlers here differ only in the path they pass.
        /// </summary>
        private void pbZn1_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn1;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn11_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn11;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn2_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn2;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn22_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn22;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn3_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn3;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn33_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn33;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn4_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn4;
            f.ShowDialog();
            f.Dispose();
        }

        private void pbZn44_Click(object sender, EventArgs e)
        {
            FViewZn f = new FViewZn();
            f.FileName = sFnZn44;
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Shared by the UN number box, the provisions text and the go-to box. None of them has an
        /// explanation, so the info box is emptied and hidden.
        /// </summary>
        private void tbN_OON_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            rtbInf.Visible = false;
        }

        /// <summary>
        /// Explains the class by filtering TIP_POL=1 on the class text and showing only the current
        /// row's NAZV; with no match the box is left cleared.
        /// </summary>
        private void tbKlas_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string sKod;

            DataM.bsSpPoyasn.Filter = "(TIP_POL=1) AND (ZN_POL='" + tbKlas.Text + "')";
            rtbInf.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Regular);
            if (DataM.bsSpPoyasn.Count > 0)
            {
                sKod = ((DataRowView)DataM.bsSpPoyasn.Current).Row["NAZV"].ToString();
                // Text goes in through SelectedText at the caret after Clear, so each insertion
                // follows the one before it.
                rtbInf.SelectedText = sKod;
                rtbInf.Visible = true;
            }
        }

        /// <summary>
        /// Explains the classification code in rtbInf. A class 1 code of four characters is split
        /// into a subclass and a compatibility group. Any other non-empty code is first looked up
        /// whole, and only if it has no whole-code row is it broken into known parts.
        /// </summary>
        private void tbKlKod_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string sKl, sKod;
            sKl = tbKlas.Text;
            sKod = tbKlKod.Text;
            //Выделить маркировкой полностью введенный код и ниже части кода, подлежащие выделению маркировкой.
            string strKod2 = sKod;
            string sPodklKod, strKod1, strKod3;
            //1.            1.x.1.x на (1.4)
            if ((sKl == "1") && (strKod2.Length == 4))
            {
                // For example, 1.4S splits into subclass "1.4", looked up under TIP_POL=2, and
                // compatibility group "S", looked up under TIP_POL=3; each matching row is written
                // on its own line.
                sPodklKod = strKod2.Substring(0, 3);
                strKod3 = strKod2.Substring(3, 1);
                // подкласс

                DataM.bsSpPoyasn.Filter = "(TIP_POL=2) AND (ZN_POL='" + sPodklKod + "')";
                foreach (DataRowView R in DataM.bsSpPoyasn)
                {
                    strKod2 = R.Row["NAZV"].ToString();
                    rtbInf.SelectedText = strKod2;
                    rtbInf.SelectedText = "\n";
                    rtbInf.Visible = true;
                }
                // группа совместимости
                DataM.bsSpPoyasn.Filter = "(TIP_POL=3) AND (ZN_POL='" + strKod3 + "')";
                foreach (DataRowView R in DataM.bsSpPoyasn)
                {
                    strKod2 = R.Row["NAZV"].ToString();
                    rtbInf.SelectedText = strKod2;
                    rtbInf.SelectedText = "\n";
                    rtbInf.Visible = true;
                }
            }
            else
            {
                // Records whether any whole-code row was written, which decides whether the code
                // is split into parts.
                bool bYesBl;
                bYesBl = false;
                if (sKod != "")
                {
                    // Whole-code rows are those marked OK_POLN='TRUE' and tied either to this
                    // class or to any class through USL_KL='-'.
                    DataM.bsSpPoyasn.Filter = "(TIP_POL=5) AND (ZN_POL='" + sKod + "') AND ((USL_KL='-') OR (USL_KL='" + sKl + "')) AND (OK_POLN='TRUE')";
                    foreach (DataRowView R in DataM.bsSpPoyasn)
                    {
                        strKod2 = R.Row["NAZV"].ToString();
                        rtbInf.SelectedText = strKod2;
                        rtbInf.SelectedText = "\n";
                        rtbInf.Visible = true;
                        bYesBl = true;
                    }
                    if (!bYesBl)
                    {
                        // Splits the code greedily from the left. At each start position the
                        // longest substring with an OK_POLN='FALSE' row wins, each of its rows is
                        // written as "(part)text", and the start moves past that part; a position
                        // with no match at any length is skipped by one. For example, if only F
                        // and T have rows, code FT fails as "FT", then gives "(F)…" and then
                        // "(T)…".
                        int iNumKod = sKod.Length;
                        int iNumKodBeg;
                        iNumKodBeg = 0;
                        while (iNumKodBeg < iNumKod)
                        {
                            int iCompBeg = 0;
                            // i runs from the whole remaining length down to 1, so a longer part
                            // takes precedence over its own prefixes.
                            for (int i = iNumKod - iNumKodBeg; i > 0; i--)
                            {
                                strKod1 = sKod.Substring(iNumKodBeg, i);
                                DataM.bsSpPoyasn.Filter = "(TIP_POL=5) AND (ZN_POL='" + strKod1 + "') AND ((USL_KL='-') OR (USL_KL='" + sKl + "')) AND (OK_POLN='FALSE')";
                                foreach (DataRowView R in DataM.bsSpPoyasn)
                                {
                                    strKod2 = "(" + strKod1 + ")";
                                    strKod2 += R.Row["NAZV"].ToString();
                                    rtbInf.SelectedText = strKod2;
                                    rtbInf.SelectedText = "\n";
                                    rtbInf.Visible = true;
                                    // Recording the matched length stops the search at this length
                                    // and lets the outer loop skip past the matched part.
                                    iCompBeg = i;
                                }
                                if (iCompBeg > 0)
                                {
                                    break;

                                }
                            }
                            // Each pass advances at least one character, so the loop ends after at
                            // most as many passes as the code has characters.
                            if (iCompBeg > 0) iNumKodBeg += iCompBeg;
                            else iNumKodBeg += 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only packing groups I, II and III are looked up, under TIP_POL=4. Any other text,
        /// including a blank, just leaves the box cleared.
        /// </summary>
        private void tbGrUp_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string sKod;
            string strTmp;
            strTmp = tbGrUp.Text;
            if ((strTmp == "I") || (strTmp == "II") || (strTmp == "III"))
            {
                DataM.bsSpPoyasn.Filter = "(TIP_POL=4) AND (ZN_POL='" + strTmp + "')";
                rtbInf.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Regular);
                foreach (DataRowView R in DataM.bsSpPoyasn)
                {
                    sKod = R.Row["NAZV"].ToString();
                    rtbInf.SelectedText = sKod;
                    rtbInf.SelectedText = "\n";
                    rtbInf.Visible = true;
                }
            }
        }

        /// <summary>
        /// The transport category has no explanation rows, so the box is emptied and hidden.
        /// </summary>
        private void tbTranspKat_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            rtbInf.Visible = false;
        }

        /// <summary>
        /// Looks up the hazard number under TIP_POL=6 exactly as shown, even when it is blank, and
        /// lists every matching row one per line.
        /// </summary>
        private void tbIdNomOp_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string sKod;
            string strTmp;
            strTmp = tbIdNomOp.Text;
            DataM.bsSpPoyasn.Filter = "(TIP_POL=6) AND (ZN_POL='" + strTmp + "')";
            rtbInf.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Regular);
            foreach (DataRowView R in DataM.bsSpPoyasn)
            {
                sKod = R.Row["NAZV"].ToString();
                rtbInf.SelectedText = sKod;
                rtbInf.SelectedText = "\n";
                rtbInf.Visible = true;
            }
        }

        /// <summary>
        /// Shared by all four label number boxes; there is no explanation to show for them.
        /// </summary>
        private void tbNomZnOp1_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            rtbInf.Visible = false;
        }

        private void tbPodkl_Enter(object sender, EventArgs e)
        {
            rtbInf.Clear();
            string sKod;
            //Для первого класса знак подкласса расшифровывается, для осталньных классов он "резервный".
            if (tbKlas.Text == "1")
            {
                // Uses the same TIP_POL=2 rows as the class 1 split in tbKlKod_Enter, but lists
                // every matching row.
                DataM.bsSpPoyasn.Filter = "(TIP_POL=2) AND (ZN_POL='" + tbPodkl.Text + "')";
                rtbInf.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Regular);
                foreach (DataRowView R in DataM.bsSpPoyasn)
                {
                    sKod = R.Row["NAZV"].ToString();
                    rtbInf.SelectedText = sKod;
                    rtbInf.SelectedText = "\n";
                    rtbInf.Visible = true;
                }
            }
        }

        /// <summary>
        /// Builds rtbSpesPol from a fixed block of text for UN numbers 3537 to 3548, followed by
        /// the text of each special provision code in gr.msSpecPol. For each code it tries up to
        /// four filters on DataM.bsSpSpecPol, from the most to the least specific, and uses the
        /// first one that returns rows. A code with no rows under any filter adds nothing.
        /// </summary>
        private void fLoadSecPol()
        {
            // The twelve UN numbers 3537 to 3548 all get the same fixed explanation, which is
            // appended before any provisions.
            if ((fAn.gr.sN_OON == "3537") || (fAn.gr.sN_OON == "3538") || (fAn.gr.sN_OON == "3539") ||
                (fAn.gr.sN_OON == "3540") || (fAn.gr.sN_OON == "3541") || (fAn.gr.sN_OON == "3542") || (fAn.gr.sN_OON == "3543") ||
                (fAn.gr.sN_OON == "3544") || (fAn.gr.sN_OON == "3545") || (fAn.gr.sN_OON == "3546") || (fAn.gr.sN_OON == "3547") ||
                (fAn.gr.sN_OON == "3548"))
            {
                rtbSpesPol.AppendText("Изделия, содержащие опасные грузы, могут классифицироваться в соответствии с другими положениями, предусмотренными ДОПОГ, под надлежащим отгрузочным наименованием содержащихся в них опасных грузов или могут быть отнесены к номерам ООН 3537–3548 в зависимости от видов опасности содержащихся в них опасных веществ.");
                rtbSpesPol.AppendText("\n");
                rtbSpesPol.AppendText("Для целей отнесения опасных грузов к номерам ООН 3363 и 3537–3548 термин «изделие» означает машины, приборы или иные устройства, содержащие один или несколько опасных грузов (или их остатки), которые являются неотъемлемым элементом изделия, необходимым для его функционирования, и которые не могут быть изъяты для перевозки. Внутренняя тара не является изделием.");
                rtbSpesPol.AppendText("\n");
                rtbSpesPol.AppendText("Такие изделия могут, кроме того, содержать батареи.Литиевые батареи, являющиеся неотъемлемой частью изделия, должны быть такого типа, который, как доказано, отвечает требованиям к испытаниям, изложенным в подразделе 38.3 части III Руководства по испытаниям и критериям, за исключением случаев, когда ДОПОГ предусмотрено иное(например, для опытных образцов изделий, содержащих литиевые батареи, или для малых промышленных партий, состоящих из не более чем 100 таких изделий).");
                rtbSpesPol.AppendText("\n");
                rtbSpesPol.AppendText("К номерам ООН 3537–3548 не могут относиться изделия для которых более конкретное надлежащее отгрузочное наименование уже имеется в Перечне опасных грузов (таблица А главы 3.2 ДОПОГ), а также опасные грузы класса 1, класса 6.2, класса 7 или радиоактивные материалы, содержащиеся в изделиях.");
                rtbSpesPol.AppendText("\n");
                rtbSpesPol.AppendText("Изделия, содержащие опасные грузы, должны быть отнесены к соответствующему классу, определенному исходя из вида опасности, который они представляют, путем использования в соответствующих случаях таблицы приоритета опасных свойств, приведенной в подразделе 2.1.3.10 ДОПОГ, для каждого из опасных грузов, содержащихся в изделии.Если в изделии содержатся опасные грузы, отнесенные к классу 9, все прочие опасные грузы, содержащиеся в изделии, представляют более высокую степень опасности.");
                rtbSpesPol.AppendText("\n");
                rtbSpesPol.AppendText("Дополнительные виды опасности должны отражать основную опасность, представляемую прочими опасными грузами, содержащимися в изделии.В тех случаях, когда в изделии присутствует только один опасный груз, дополнительный(е) вид(ы) опасности должен(должны) соответствовать дополнительному(ым) виду(ам) опасности, на который(ые) указывает(ют) знак(и) дополнительной опасности, упомянутый(ые) в колонке 5 Перечня опасных грузов(таблицы А главы 3.2 ДОПОГ).Если в изделии содержится несколько опасных грузов и они могут вступать в опасную реакцию друг с другом во время перевозки, каждый из указанных опасных грузов должен быть упакован по отдельности(см.пункт 4.1.1.6 ДОПОГ).");
                rtbSpesPol.AppendText("\n");
            }
            // In the filters, USL_KLAS, USL_N_OON and USL_TR_KAT say how the row's KLAS, N_OON and
            // TR_KAT apply: 0 means the row's value must equal the cargo's value, 1 means it must
            // differ from it, and 2 matches anything.
            if (fAn.gr.msSpecPol.Count > 0)
            {
                bool bBl = false;
                string strTmp;
                // Codes are handled in list order, so their provisions appear in that same order.
                foreach (string s in fAn.gr.msSpecPol)
                {
                    // First try: the row names this exact class or this exact UN number, and it
                    // also satisfies the transport category rule.
                    strTmp = "(TIP=0)";
                    strTmp = strTmp + " AND (KOD='" + s + "')";
                    strTmp += " AND (((USL_KLAS=0) AND (KLAS='";
                    strTmp += fAn.gr.sKlas;
                    strTmp += "')) OR ";
                    strTmp += " ((USL_N_OON=0) AND (N_OON='";
                    strTmp += fAn.gr.sN_OON;
                    strTmp += "')))";
                    strTmp += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                    // The transport category is compared as text, so the codes -1 and -2 are
                    // matched as "-1" and "-2".
                    strTmp += fAn.gr.iTranspKat.ToString();
                    strTmp += "'))";
                    strTmp += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                    strTmp += fAn.gr.iTranspKat.ToString();
                    strTmp += "')))";
                    DataM.bsSpSpecPol.Filter = strTmp;
                    if (DataM.bsSpSpecPol.Count == 0)
                    {
                        // Second try: the exact UN number combined with the general class rule,
                        // which allows any class, a class that must differ, or an equal class.
                        strTmp = "(TIP=0)";
                        strTmp = strTmp + " AND (KOD='" + s + "')";
                        strTmp += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                        strTmp += fAn.gr.sKlas;
                        strTmp += "')) OR ";
                        strTmp += " ((USL_KLAS=0) AND (KLAS='";
                        strTmp += fAn.gr.sKlas;
                        strTmp += "'))) AND ";
                        strTmp += " ((USL_N_OON=0) AND (N_OON='";
                        strTmp += fAn.gr.sN_OON;
                        strTmp += "'))";
                        strTmp += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                        strTmp += fAn.gr.iTranspKat.ToString();
                        strTmp += "'))";
                        strTmp += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                        strTmp += fAn.gr.iTranspKat.ToString();
                        strTmp += "')))";
                        DataM.bsSpSpecPol.Filter = strTmp;
                    }
                    if (DataM.bsSpSpecPol.Count == 0)
                    {
                        // Third try: the exact class combined with the general UN number rule.
                        strTmp = "(TIP=0)";
                        strTmp = strTmp + " AND (KOD='" + s + "')";
                        strTmp += " AND ((USL_KLAS=0) AND (KLAS='";
                        strTmp += fAn.gr.sKlas;
                        strTmp += "')) AND ";
                        strTmp += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                        strTmp += fAn.gr.sN_OON;
                        strTmp += "'))";
                        strTmp += " OR ((USL_N_OON=0) AND (N_OON='";
                        strTmp += fAn.gr.sN_OON;
                        strTmp += "')))";
                        strTmp += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                        strTmp += fAn.gr.iTranspKat.ToString();
                        strTmp += "'))";
                        strTmp += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                        strTmp += fAn.gr.iTranspKat.ToString();
                        strTmp += "')))";
                        DataM.bsSpSpecPol.Filter = strTmp;
                    }
                    if (DataM.bsSpSpecPol.Count == 0)
                    {
                        // Last try: the general rules for both class and UN number, still with the
                        // transport category rule.
                        strTmp = "(TIP=0)";
                        strTmp = strTmp + " AND (KOD='" + s + "')";
                        strTmp += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                        strTmp += fAn.gr.sKlas;
                        strTmp += "')) OR ";
                        strTmp += " ((USL_KLAS=0) AND (KLAS='";
                        strTmp += fAn.gr.sKlas;
                        strTmp += "'))) AND ";
                        strTmp += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                        strTmp += fAn.gr.sN_OON;
                        strTmp += "'))";
                        strTmp += " OR ((USL_N_OON=0) AND (N_OON='";
                        strTmp += fAn.gr.sN_OON;
                        strTmp += "')))";
                        strTmp += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                        strTmp += fAn.gr.iTranspKat.ToString();
                        strTmp += "'))";
                        strTmp += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                        strTmp += fAn.gr.iTranspKat.ToString();
                        strTmp += "')))";
                        DataM.bsSpSpecPol.Filter = strTmp;
                    }
                    // For example, with codes 640 and 663 where only 663 has rows, the header
                    // appears once, followed by 663's text; bBl keeps the header from repeating
                    // for later codes.
                    if (DataM.bsSpSpecPol.Count > 0)
                    {
                        if (!bBl)
                        {
                            rtbSpesPol.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                            rtbSpesPol.AppendText("Специальные положения:");
                            rtbSpesPol.AppendText("\n\n");
                        }
                        // Each matching row adds its text in regular black, then its code in
                        // italic blue, followed by a blank line.
                        foreach (DataRowView R in DataM.bsSpSpecPol)
                        {
                            rtbSpesPol.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Regular);
                            rtbSpesPol.SelectionColor = Color.Black;
                            rtbSpesPol.AppendText(R.Row["NAZV"].ToString());
                            rtbSpesPol.AppendText("\n");
                            rtbSpesPol.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Italic);
                            rtbSpesPol.SelectionColor = Color.Blue;
                            rtbSpesPol.AppendText("(Спец. положение " + R.Row["KOD"].ToString() + ")");
                            rtbSpesPol.AppendText("\n\n");
                        }
                        bBl = true;
                    }
                }
            }
        }
    }
}
