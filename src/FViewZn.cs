using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Shows a picture enlarged. The caller sets FileName, or fills mIm with captioned pictures
    /// (FPerDoc's samples), before ShowDialog. FileName wins when it is set; with neither set, or
    /// with a file that does not exist, the window stays empty.
    /// </summary>
    public partial class FViewZn : Form
    {
        public string FileName = "";
        public ClIm mIm = new ClIm();

        /// <summary>
        /// The captioned pictures, in the order they were added.
        /// </summary>
        public class ClIm
        {
            public List<string> msFileName = new List<string>();
            public List<string> msNazv = new List<string>();

            /// <summary>
            /// Adds a picture with the caption shown in the list above it. Every caller passes ""
            /// for the two middle arguments; the viewer does not use them.
            /// </summary>
            public void fAddPos(string sFileName, string s2, string s3, string sNazv)
            {
                msFileName.Add(sFileName);
                msNazv.Add(sNazv);
            }
        }

        public FViewZn()
        {
            InitializeComponent();
        }

        private void FViewZn_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(FileName) || mIm.msFileName.Count == 0)
            {
                cbIm.Visible = false;
                fLoadIm(FileName);
            }
            else
            {
                // Choosing the first caption shows its picture through SelectedIndexChanged.
                foreach (string s in mIm.msNazv) cbIm.Items.Add(s);
                cbIm.SelectedIndex = 0;
            }
        }

        private void cbIm_SelectedIndexChanged(object sender, EventArgs e)
        {
            fLoadIm(mIm.msFileName[cbIm.SelectedIndex]);
        }

        /// <summary>
        /// Shows the file, or nothing when the name is empty or the file is missing.
        /// </summary>
        private void fLoadIm(string sFn)
        {
            if (pbZn.Image != null) pbZn.Image.Dispose();
            pbZn.Image = null;
            if (!string.IsNullOrEmpty(sFn) && File.Exists(sFn)) pbZn.Image = Image.FromFile(sFn);
        }
    }
}
