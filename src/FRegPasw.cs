using System;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Registration: shows the machine number and takes the code bought for it. The caller sets
    /// fm and after the dialog takes OkDemo, which FMain's own check (fTestDemo) sets on OK.
    /// FRegPaswRu is the same dialog for RegContri 1.
    /// </summary>
    public partial class FRegPasw : Form
    {
        public FMain fm;
        public bool OkDemo;

        public FRegPasw()
        {
            InitializeComponent();
        }

        private void FRegPasw_Load(object sender, EventArgs e)
        {
            // Cancel hands back the mode the program is in.
            OkDemo = fm.OkDemo;
            tbNomHDD.Text = fm.fGetNomHDD().ToString();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The code is kept and saved as typed. FMain's check decides the mode from it and
            // updates the caption, so a wrong code leaves limit mode on.
            fm.pSetAppStart.KodPr = tbKodPr.Text;
            fm.fSaveSet();
            OkDemo = fm.fTestDemo();
        }
    }
}
