using System;

namespace AdrPro2019
{
    /// <summary>
    /// The 1.1.3.6 exemption (quantities carried per transport unit) for the goods of fAn.
    /// </summary>
    public partial class FOsv1136 : FOsv
    {
        /// <summary>
        /// DataM, fAn and sKol must be assigned before the form is shown. DataM is handed on to
        /// the calculator FRasch1136, which picks further goods with it.
        /// </summary>
        public ClDataM DataM;
        /// <summary>
        /// The limit with its measure as FRunAnal shows it, for example "1 000 л (общее количество)".
        /// </summary>
        public string sKol;

        public FOsv1136()
        {
            InitializeComponent();
        }

        private void FOsv1136_Load(object sender, EventArgs e)
        {
            lVopr.Text = "Количество опасного груза в транспортной единице не превышает " + sKol + "?";
            fSetText();
        }

        /// <summary>
        /// Writes the category of the goods, its limit and the rule of 1.1.3.6 into rtbOsv.
        /// </summary>
        void fSetText()
        {
            rtbOsv.Clear();
            ClRtb.fAddBold(rtbOsv, "Транспортная категория груза: " + fAn.gr.iTranspKat.ToString() + "\n");
            ClRtb.fAddBold(rtbOsv, "Максимальное количество на транспортную единицу: " + sKol + "\n\n");

            ClRtb.fAddBold(rtbOsv, "Максимальное общее количество на транспортную единицу по транспортным категориям (1.1.3.6.3):\n");
            rtbOsv.AppendText("     0 — изъятие не применяется;\n");
            rtbOsv.AppendText("     1 — 20;\n");
            rtbOsv.AppendText("     2 — 333;\n");
            rtbOsv.AppendText("     3 — 1 000;\n");
            rtbOsv.AppendText("     4 — не ограничено.\n");
            rtbOsv.AppendText("     Количество указывается: для изделий — масса брутто в килограммах (для изделий класса 1 — масса нетто взрывчатого вещества), для твердых веществ, сжиженных и растворенных газов — масса нетто в килограммах, для жидкостей — общее количество в литрах, для сжатых и адсорбированных газов и химических продуктов под давлением — вместимость сосудов по воде в литрах.\n\n");

            ClRtb.fAddBold(rtbOsv, "Грузы разных транспортных категорий (1.1.3.6.4):\n");
            rtbOsv.AppendText("     Если в одной транспортной единице перевозятся опасные грузы разных транспортных категорий, сумма количества грузов категории 1, умноженного на 50, количества грузов категории 2, умноженного на 3, и количества грузов категории 3 не должна превышать 1 000. Расчет выполняется кнопкой «Расчет для нескольких грузов».\n\n");

            ClRtb.fAddBold(rtbOsv, "Если количество не превышает указанного, не применяются (1.1.3.6.2):\n");
            rtbOsv.AppendText("     глава 1.10 (охрана), кроме отдельных взрывчатых веществ и изделий класса 1; глава 5.3 (таблички оранжевого цвета и большие знаки опасности на транспортном средстве); письменные инструкции (5.4.3); требования части 8, кроме указанных ниже, в том числе свидетельство о подготовке водителя (8.2.1); часть 9 (допущение транспортного средства).\n\n");

            ClRtb.fAddBold(rtbOsv, "Остаются обязательными:\n");
            rtbOsv.AppendText("     транспортный документ (8.1.2.1 a)); один переносной огнетушитель вместимостью не менее 2 кг (8.1.4.2); подготовка лиц, участвующих в перевозке (8.2.3); запрещение вскрывать упаковки (8.3.3), пользоваться переносными осветительными приборами с открытым пламенем (8.3.4) и курить (8.3.5); требования к таре, маркировке и знакам опасности на упаковках.\n");
            rtbOsv.SelectionStart = 0;
        }

        //расчет для нескольких грузов
        private void butRasch_Click(object sender, EventArgs e)
        {
            FRasch1136 f = new FRasch1136();
            f.DataM = DataM;
            f.fAn = fAn;
            f.ShowDialog();
            f.Dispose();
        }
    }
}
