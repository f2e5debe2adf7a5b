using System;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// The layout of the exemption dialogs of FRunAnal (FOsv1136, FOsvLQ, FOsvKol): the title of
    /// the goods, the rules in rtbOsv and the question lVopr. "Да" returns DialogResult.OK and
    /// "Нет" DialogResult.No, which FRunAnal turns into the state of its checkbox. FOsv sets no
    /// AutoScaleMode; each derived form sets AutoScaleDimensions and AutoScaleMode, so Mono
    /// scales this layout and the form's own controls once (with both set, it scales twice).
    /// </summary>
    public partial class FOsv : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown; Load reads fAn.tbNAZV, and the derived
        /// forms read fAn.gr.
        /// </summary>
        public FRunAnal fAn;

        public FOsv()
        {
            InitializeComponent();
        }

        private void FOsv_Load(object sender, EventArgs e)
        {
            tbNAZV.Text = fAn.tbNAZV.Text;
        }
    }
}
