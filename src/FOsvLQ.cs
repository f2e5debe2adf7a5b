using System;
using System.Data;

namespace AdrPro2019
{
    /// <summary>
    /// The limited quantities exemption (ADR chapter 3.4) for the goods of fAn (FRunAnal's
    /// cbOkLQ); Load reads the limited quantity table through fAn.DataM.
    /// </summary>
    public partial class FOsvLQ : FOsv
    {
        public FOsvLQ()
        {
            InitializeComponent();
        }

        private void FOsvLQ_Load(object sender, EventArgs e)
        {
            // OGR_KOL2011 with its unit, for example "5 л" or "500 г".
            string sKol = fAn.gr.iOgrKol2011.ToString() + " " + fAn.gr.sOgrKol2011Ed;
            lVopr.Text = "Опасный груз упакован в ограниченных количествах (не более " + sKol + " во внутренней таре)?";
            rtbOsv.Clear();
            ClRtb.fAddBold(rtbOsv, "Ограниченное количество для груза (колонка 7а таблицы А): " + sKol + "\n");
            // The row of SpLQ with the same amount and unit, when the table has one. The filter is
            // cleared again, so the shared source is left as it was found.
            fAn.DataM.bsSpLQ.Filter = "(KOL=" + fAn.gr.iOgrKol2011.ToString() + ") AND (ED='" + fAn.gr.sOgrKol2011Ed.Replace("'", "''") + "')";
            if (fAn.DataM.bsSpLQ.Count > 0)
                rtbOsv.AppendText("     " + ((DataRowView)fAn.DataM.bsSpLQ.Current).Row["NAZV"].ToString() + "\n");
            fAn.DataM.bsSpLQ.Filter = "";
            rtbOsv.AppendText("\n");

            ClRtb.fAddBold(rtbOsv, "Условия перевозки в ограниченных количествах:\n");
            rtbOsv.AppendText("     Опасный груз помещается только во внутреннюю тару, вместимость (масса нетто) которой не превышает " + sKol + "; внутренняя тара помещается в подходящую наружную тару (3.4.2).\n");
            rtbOsv.AppendText("     Масса брутто упаковки не должна превышать 30 кг (3.4.2).\n");
            rtbOsv.AppendText("     Внутренняя тара в лотках, обтянутых термоусадочной или растягивающейся пленкой, допускается при массе брутто упаковки не более 20 кг (3.4.3).\n");
            rtbOsv.AppendText("     Упаковки маркируются знаком ограниченного количества: квадрат, поставленный на угол, с черными верхней и нижней частями и белой (или контрастной) серединой (3.4.7).\n");
            rtbOsv.AppendText("     Грузоотправитель сообщает перевозчику общую массу брутто таких грузов (3.4.12). Транспортная единица максимальной массой более 12 т, перевозящая более 8 т грузов в ограниченных количествах, маркируется спереди и сзади знаком ограниченного количества (3.4.13, 3.4.14).\n\n");

            ClRtb.fAddBold(rtbOsv, "Не применяются (3.4.1):\n");
            rtbOsv.AppendText("     остальные требования ДОПОГ, в том числе о транспортном документе, письменных инструкциях, табличках оранжевого цвета, свидетельстве о подготовке водителя и свидетельстве о допущении транспортного средства. Лица, занятые перевозкой, проходят подготовку согласно главе 1.3.\n");
            rtbOsv.SelectionStart = 0;
        }
    }
}
