using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// The shared layout of the help dialogs (the "?" beside a carriage mode in FRunAnal and
    /// beside cbRej4 in FDopOb): a read-only text and "Закрыть". Each dialog derives from it and
    /// passes only its caption and text.
    /// </summary>
    public partial class FHelp : Form
    {
        public FHelp()
        {
            InitializeComponent();
        }

        protected FHelp(string sCap, string sText) : this()
        {
            Text = sCap;
            rtbHelp.Text = sText;
        }
    }
}
