using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Read-only list of the vehicle construction requirements (SpDesignTS) that apply to the
    /// goods of fAn, with the text and picture of the chosen one.
    /// </summary>
    public partial class FDesignTS : Form
    {
        /// <summary>
        /// DataM and fAn must be assigned before the form is shown.
        /// </summary>
        public ClDataM DataM;
        public FRunAnal fAn;

        public FDesignTS()
        {
            InitializeComponent();
        }

        private void FDesignTS_Load(object sender, EventArgs e)
        {
            tbNAZV.Text = fAn.tbNAZV.Text;
            // Own BindingSource over the table, so the filter and position of DataM.bsSpDesignTS,
            // which the service list FSlSpDesignTS uses, are not touched.
            dataGridView.AutoGenerateColumns = false;
            bsDesignTS.DataSource = DataM.ds.Tables["SpDesignTS"];
            bsDesignTS.Filter = fGetFilter();
            bsDesignTS.Sort = "P_NOM ASC";
            dataGridView.DataSource = bsDesignTS;
            fViewDesign();
        }

        /// <summary>
        /// "ID IN (...)" of the rows that apply to the goods, or "ID = -1" when none does.
        /// </summary>
        string fGetFilter()
        {
            FRunAnal.ClGr gr = fAn.gr;
            List<string> mSp = new List<string>(gr.msCDopSp);
            mSp.AddRange(gr.msPcOONSp);
            string sId = "";
            foreach (DataRow r in DataM.ds.Tables["SpDesignTS"].Rows)
            {
                if (fOkDesign(r, gr, mSp))
                {
                    if (sId != "") sId += ",";
                    sId += ((int)r["ID"]).ToString();
                }
            }
            if (sId == "") return "ID = -1";
            return "ID IN (" + sId + ")";
        }

        /// <summary>
        /// A row applies when its class condition OK2 holds (0 any class, 1 only class 2, 2 all
        /// but class 2) and one of these matches the goods: its vehicle types TIP_TS list the
        /// goods' vehicle type TS_PER_C, its N_OON lists the goods' number, its tank code
        /// KOD_CIST is one of the goods' tank codes, or its tank provisions CDOP_SP / PC_OON_SP
        /// list one of the goods' tank special provisions.
        /// </summary>
        bool fOkDesign(DataRow r, FRunAnal.ClGr gr, List<string> mSp)
        {
            int ok2 = (int)r["OK2"];
            if (ok2 == 1 && gr.sKlas != "2") return false;
            if (ok2 == 2 && gr.sKlas == "2") return false;
            if (gr.sTsPerC != "" && fSplit(r["TIP_TS"].ToString()).Contains(gr.sTsPerC)) return true;
            if (fSplit(r["N_OON"].ToString()).Contains(gr.sN_OON)) return true;
            string sKod = r["KOD_CIST"].ToString();
            if (sKod != "" && fSplit(gr.sCDopKod).Contains(sKod)) return true;
            foreach (string s in fSplit(r["CDOP_SP"].ToString() + ";" + r["PC_OON_SP"].ToString()))
                if (mSp.Contains(s)) return true;
            return false;
        }

        static List<string> fSplit(string s)
        {
            return new List<string>(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void bsDesignTS_CurrentChanged(object sender, EventArgs e)
        {
            fViewDesign();
        }

        /// <summary>
        /// Shows the headings and texts of the current requirement and its picture IMG1 from
        /// Image/DesignTS when the file is there.
        /// </summary>
        void fViewDesign()
        {
            rtbText.Clear();
            pbIm.Image = null;
            if (bsDesignTS.Count == 0)
            {
                rtbText.AppendText("Требования к конструкции транспортных средств для этого груза в справочнике не указаны.");
                return;
            }
            DataRow r = ((DataRowView)bsDesignTS.Current).Row;
            ClRtb.fAddBold(rtbText, r["P_DOPOG"].ToString() + "  " + r["TITLE"].ToString() + "\n\n");
            for (int i = 1; i <= 3; i++)
            {
                if (r["TITLE" + i].ToString() != "") ClRtb.fAddBold(rtbText, r["TITLE" + i].ToString() + "\n");
                if (r["TEXT" + i].ToString() != "") rtbText.AppendText(r["TEXT" + i].ToString() + "\n\n");
            }
            string sIm = r["IMG1"].ToString();
            if (sIm != "")
            {
                string s = Path.Combine(Path.Combine(Path.Combine(DataM.CurDir, "Image"), "DesignTS"), sIm);
                if (File.Exists(s)) pbIm.Load(s);
            }
        }
    }
}
