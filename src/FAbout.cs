using System;
using System.Reflection;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// "О программе": product, version and company from the assembly attributes, whether the
    /// program runs in limit mode, and the machine number to quote when buying. The caller sets fm
    /// before ShowDialog and afterwards checks whether fm.OkDemo went off. FAboutRu is the same
    /// dialog with FRegPaswRu as its registration.
    /// </summary>
    public partial class FAbout : Form
    {
        public FMain fm;

        public FAbout()
        {
            InitializeComponent();
        }

        private void FAbout_Load(object sender, EventArgs e)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            lProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            lVersion.Text = "Версия " + asm.GetName().Version.ToString();
            lCompany.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCompanyAttribute))).Company;
            tbNomHDD.Text = fm.fGetNomHDD().ToString();
            fViewRej();
        }

        /// <summary>
        /// Shows the mode. Registration is offered only in limit mode, as fAktiv opens it only
        /// when the code does not fit.
        /// </summary>
        private void fViewRej()
        {
            if (fm.OkDemo)
            {
                lRej.Text = "limit версия: доступны не все грузы";
                butReg.Visible = true;
            }
            else
            {
                lRej.Text = "Полная версия";
                butReg.Visible = false;
            }
        }

        /// <summary>
        /// The registration dialog this About dialog opens.
        /// </summary>
        protected virtual FRegPasw fNewRegPasw()
        {
            return new FRegPasw();
        }

        private void butReg_Click(object sender, EventArgs e)
        {
            // As FMain.fAktiv: the dialog gets fm and hands back whether limit mode stays on.
            FRegPasw fmReg = fNewRegPasw();
            fmReg.fm = fm;
            fmReg.ShowDialog();
            fm.OkDemo = fmReg.OkDemo;
            fmReg.Dispose();
            fViewRej();
        }
    }
}
