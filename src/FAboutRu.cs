using System;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// The About dialog for RegContri 1: FAbout with FRegPaswRu as its registration.
    /// </summary>
    public partial class FAboutRu : FAbout
    {
        public FAboutRu()
        {
            InitializeComponent();
        }

        protected override FRegPasw fNewRegPasw()
        {
            return new FRegPaswRu();
        }
    }
}
