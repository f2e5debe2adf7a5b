using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// The tank codes of the goods of fAn (ADR tank code and portable tank instruction) with
    /// their special provisions.
    /// </summary>
    public partial class FCist : Form
    {
        /// <summary>
        /// DataM and fAn must be assigned before the form is shown.
        /// </summary>
        public ClDataM DataM;
        public FRunAnal fAn;

        public FCist()
        {
            InitializeComponent();
        }

        private void FCist_Load(object sender, EventArgs e)
        {
            tbNAZV.Text = fAn.tbNAZV.Text;
            rtbCist.Clear();
            ClRtb.fAddBold(rtbCist, "Цистерны ДОПОГ (глава 6.8)\n");
            rtbCist.AppendText("Код цистерны: " + (fAn.gr.sCDopKod != "" ? fAn.gr.sCDopKod : "не назначен") + "\n");
            rtbCist.AppendText("Допускаются также цистерны с кодом более высокого уровня по иерархии 4.3.4.1.2.\n");
            fPutSp(fAn.gr.msCDopSp);
            rtbCist.AppendText("\n");
            ClRtb.fAddBold(rtbCist, "Переносные цистерны (глава 6.7)\n");
            rtbCist.AppendText("Инструкция по переносным цистернам: " + (fAn.gr.sPcOONInstr != "" ? fAn.gr.sPcOONInstr : "не назначена") + "\n");
            fPutSp(fAn.gr.msPcOONSp);
            // The lookups filtered the shared source; the filter is cleared again.
            DataM.bsSpSpecPol.Filter = "";
            rtbCist.SelectionStart = 0;
        }

        /// <summary>
        /// Lists the special provisions, each with its text from SpSpecPol when the table has the
        /// code.
        /// </summary>
        void fPutSp(List<string> mSp)
        {
            if (mSp.Count == 0) return;
            rtbCist.AppendText("Специальные положения:\n");
            foreach (string s in mSp)
            {
                ClRtb.fAddBold(rtbCist, s);
                DataM.bsSpSpecPol.Filter = "(KOD='" + s.Replace("'", "''") + "')";
                if (DataM.bsSpSpecPol.Count > 0)
                    rtbCist.AppendText(" - " + ((DataRowView)DataM.bsSpSpecPol.Current).Row["NAZV"].ToString());
                rtbCist.AppendText("\n");
            }
        }
    }
}
