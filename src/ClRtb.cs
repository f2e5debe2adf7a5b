using System.Drawing;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Text output shared by the forms that write their rules into a RichTextBox.
    /// </summary>
    internal static class ClRtb
    {
        /// <summary>
        /// Writes s in bold at the caret of rtb; the text written after it is regular.
        /// </summary>
        internal static void fAddBold(RichTextBox rtb, string s)
        {
            rtb.SelectionFont = new Font(rtb.Font.Name, rtb.Font.Size, FontStyle.Bold);
            rtb.SelectedText = s;
            rtb.SelectionFont = new Font(rtb.Font.Name, rtb.Font.Size, FontStyle.Regular);
        }
    }
}
