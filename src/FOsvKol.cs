/*
 * Builds the excepted-quantities dialog text for the goods in fAn.gr. The goods' code is turned
 * into an index into the two limit tables, and its physical state picks the unit. The limits go
 * into the question lVopr and the rules into rtbOsv, both inherited from FOsv. FOsv's Load handler
 * is subscribed before this one, so the title line is filled first.
 */
using System;

namespace AdrPro2019
{
    /// <summary>
    /// The excepted quantities exemption (ADR chapter 3.5) for the goods of fAn (FRunAnal's
    /// cbOkOsvKol).
    /// </summary>
    public partial class FOsvKol : FOsv
    {
        /// <summary>
        /// Table 3.5.1.2: the most per inner and per outer packaging for E1 to E5 (index 1 to 5).
        /// E0 (index 0) allows nothing.
        /// </summary>
        static readonly int[] mVnutr = new int[] { 0, 30, 30, 30, 1, 1 };
        /// <summary>
        /// Both arrays are read with the index of the E0–E5 list in FOsvKol_Load, so they must keep
        /// its order and length.
        /// </summary>
        static readonly int[] mNarug = new int[] { 0, 1000, 500, 300, 500, 300 };

        public FOsvKol()
        {
            InitializeComponent();
        }

        private void FOsvKol_Load(object sender, EventArgs e)
        {
            string sKod = fAn.gr.sOsvKol;
            // Array.IndexOf gives -1 for a code missing from the list, such as an empty one, and 0
            // for E0. For example, "E2" gives 2, so the limits are 30 and 500.
            int ind = Array.IndexOf(new string[] { "E0", "E1", "E2", "E3", "E4", "E5" }, sKod);
            // Grams for solids and articles, millilitres for liquids and gases (3.5.1.2).
            string sEd = (fAn.gr.sSost == "S" || fAn.gr.sSost == "R") ? "г" : "мл";
            rtbOsv.Clear();
            ClRtb.fAddBold(rtbOsv, "Код освобожденного количества (колонка 7b таблицы А): " + sKod + "\n");
            // E0 and unknown codes both go to the "not allowed" text, and lVopr keeps its designer
            // text without limits.
            if (ind > 0)
            {
                // For E4 with a liquid, this reads "не более 1 мл во внутренней таре и 500 мл в
                // наружной таре".
                string sKol = "не более " + mVnutr[ind].ToString() + " " + sEd + " во внутренней таре и " + mNarug[ind].ToString() + " " + sEd + " в наружной таре";
                lVopr.Text = "Опасный груз упакован в освобожденных количествах (" + sKol + ")?";
                rtbOsv.AppendText("     Количество груза: " + sKol + " (3.5.1.2).\n\n");
            }
            else
            {
                rtbOsv.AppendText("     Перевозка в освобожденных количествах не разрешается.\n\n");
            }
            ClRtb.fAddBold(rtbOsv, "Максимальное количество нетто (г — для твердых веществ, мл — для жидкостей и газов) по кодам (3.5.1.2):\n");
            rtbOsv.AppendText("     E0 — перевозка в освобожденных количествах не разрешается;\n");
            // The loop starts at 1 because E0 is written above with its own wording.
            for (int i = 1; i < mVnutr.Length; i++)
                rtbOsv.AppendText("     E" + i.ToString() + " — на единицу внутренней тары " + mVnutr[i].ToString() + ", на единицу наружной тары " + mNarug[i].ToString() + ";\n");
            rtbOsv.AppendText("\n");

            ClRtb.fAddBold(rtbOsv, "Условия перевозки в освобожденных количествах:\n");
            rtbOsv.AppendText("     Тара состоит из внутренней тары, промежуточной тары и прочной жесткой наружной тары; внутренняя тара изготавливается из пластмассы толщиной не менее 0,2 мм или из стекла, фарфора, керамики, металла, и ее затвор надежно закрепляется (3.5.2).\n");
            rtbOsv.AppendText("     Упаковка в сборе должна выдерживать испытания на падение с высоты 1,8 м и на штабелирование (3.5.3).\n");
            rtbOsv.AppendText("     Упаковки маркируются знаком освобожденного количества с номером первого знака опасности из колонки 5 таблицы А (3.5.4).\n");
            rtbOsv.AppendText("     В транспортном средстве или контейнере может перевозиться не более 1000 упаковок (3.5.5).\n");
            rtbOsv.AppendText("     Если груз сопровождается документом (например, накладной CMR), в нем указываются слова «Опасные грузы в освобожденных количествах» и число упаковок (3.5.6).\n\n");

            ClRtb.fAddBold(rtbOsv, "Не применяются (3.5.1.1):\n");
            rtbOsv.AppendText("     остальные требования ДОПОГ, кроме подготовки персонала (глава 1.3), классификации (часть 2) и общих требований к таре (4.1.1.1, 4.1.1.2, 4.1.1.4, 4.1.1.6).\n");
            // Moves the caret back to the start after the appends have left it at the end.
            rtbOsv.SelectionStart = 0;
        }
    }
}
