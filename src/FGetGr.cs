using System;
using System.Data;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Picks one goods row from SpGr. On DialogResult.OK the chosen row is bsGetGr.Current, which
    /// the caller reads before it disposes the form.
    /// </summary>
    public partial class FGetGr : Form
    {
        /// <summary>
        /// DataM and StartId must be assigned before the form is shown. StartId is the ID of the
        /// row to stand on at start; -1 means none was chosen yet. OkDemo is FMain's limited mode,
        /// in which only the goods of FMain.cDemoFilter are offered.
        /// </summary>
        public ClDataM DataM;
        public int StartId = -1;
        public Boolean OkDemo = false;

        public FGetGr()
        {
            InitializeComponent();
        }

        private void FGetGr_Load(object sender, EventArgs e)
        {
            // bsGetGr has its own view of the SpGr table, so FMain's grid source DataM.bsSpGr
            // keeps its filter and position.
            dataGridView.AutoGenerateColumns = false;
            bsGetGr.DataSource = DataM.ds.Tables["SpGr"];
            bsGetGr.Sort = "N_OON ASC";
            if (OkDemo) bsGetGr.Filter = FMain.cDemoFilter;
            dataGridView.DataSource = bsGetGr;
            if (StartId != -1)
            {
                int ind = bsGetGr.Find("ID", StartId);
                if (ind > -1) bsGetGr.Position = ind;
            }
            butOk.Enabled = bsGetGr.Count > 0;
        }

        /// <summary>
        /// Shows the rows whose UN number starts with the typed text. With nothing to choose,
        /// OK is disabled, so OK always leaves a row in bsGetGr.Current.
        /// </summary>
        private void tbF_N_OON_TextChanged(object sender, EventArgs e)
        {
            String cFilter = OkDemo ? FMain.cDemoFilter : "";
            if (tbF_N_OON.Text != "") cFilter += (OkDemo ? " AND " : "") + "(N_OON LIKE '" + FMain.fEscLike(tbF_N_OON.Text) + "%')";
            bsGetGr.Filter = cFilter;
            butOk.Enabled = bsGetGr.Count > 0;
        }

        private void butClN_OON_Click(object sender, EventArgs e)
        {
            tbF_N_OON.Text = "";
        }

        // A double-click on a row chooses it, as OK does.
        private void dataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (bsGetGr.Count > 0) DialogResult = DialogResult.OK;
        }
    }
}
