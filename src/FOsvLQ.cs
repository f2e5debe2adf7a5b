using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// The limited quantities exemption (ADR chapter 3.4) for the goods of fAn. "Да" returns
    /// DialogResult.OK and "Нет" DialogResult.No, which FRunAnal turns into the state of cbOkLQ.
    /// </summary>
    public partial class FOsvLQ : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown; Load reads fAn.gr, fAn.tbNAZV and the
        /// limited quantity table through fAn.DataM.
        /// </summary>
        public FRunAnal fAn;

        public FOsvLQ()
        {
            InitializeComponent();
        }

        private void FOsvLQ_Load(object sender, EventArgs e)
        {
            tbNAZV.Text = fAn.tbNAZV.Text;
            // OGR_KOL2011 with its unit, for example "5 л" or "500 г".
            string sKol = fAn.gr.iOgrKol2011.ToString() + " " + fAn.gr.sOgrKol2011Ed;
            lVopr.Text = "Опасный груз упакован в ограниченных количествах (не более " + sKol + " во внутренней таре)?";
            rtbLQ.Clear();
            fAddBold("Ограниченное количество для груза (колонка 7а таблицы А): " + sKol + "\n");
            // The row of SpLQ with the same amount and unit, when the table has one. The filter is
            // cleared again, so the shared source is left as it was found.
            fAn.DataM.bsSpLQ.Filter = "(KOL=" + fAn.gr.iOgrKol2011.ToString() + ") AND (ED='" + fAn.gr.sOgrKol2011Ed.Replace("'", "''") + "')";
            if (fAn.DataM.bsSpLQ.Count > 0)
                rtbLQ.AppendText("     " + ((DataRowView)fAn.DataM.bsSpLQ.Current).Row["NAZV"].ToString() + "\n");
            fAn.DataM.bsSpLQ.Filter = "";
            rtbLQ.AppendText("\n");

            fAddBold("Условия перевозки в ограниченных количествах:\n");
            rtbLQ.AppendText("     Опасный груз помещается только во внутреннюю тару, вместимость (масса нетто) которой не превышает " + sKol + "; внутренняя тара помещается в подходящую наружную тару (3.4.2).\n");
            rtbLQ.AppendText("     Масса брутто упаковки не должна превышать 30 кг (3.4.2).\n");
            rtbLQ.AppendText("     Внутренняя тара в лотках, обтянутых термоусадочной или растягивающейся пленкой, допускается при массе брутто упаковки не более 20 кг (3.4.3).\n");
            rtbLQ.AppendText("     Упаковки маркируются знаком ограниченного количества: квадрат, поставленный на угол, с черными верхней и нижней частями и белой (или контрастной) серединой (3.4.7).\n");
            rtbLQ.AppendText("     Грузоотправитель сообщает перевозчику общую массу брутто таких грузов (3.4.12). Транспортная единица максимальной массой более 12 т, перевозящая более 8 т грузов в ограниченных количествах, маркируется спереди и сзади знаком ограниченного количества (3.4.13, 3.4.14).\n\n");

            fAddBold("Не применяются (3.4.1):\n");
            rtbLQ.AppendText("     остальные требования ДОПОГ, в том числе о транспортном документе, письменных инструкциях, табличках оранжевого цвета, свидетельстве о подготовке водителя и свидетельстве о допущении транспортного средства. Лица, занятые перевозкой, проходят подготовку согласно главе 1.3.\n");
            rtbLQ.SelectionStart = 0;
        }

        void fAddBold(string s)
        {
            rtbLQ.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
            rtbLQ.SelectedText = s;
            rtbLQ.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
        }
    }
}
