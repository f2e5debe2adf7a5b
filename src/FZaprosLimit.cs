using System;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Limit-mode prompt: the goods typed (the caller fills label4 with "UN nnnn, name") is in the
    /// full version only. OK means the user wants to open "О программе".
    /// </summary>
    public partial class FZaprosLimit : Form
    {
        public FZaprosLimit()
        {
            InitializeComponent();
        }
    }
}
