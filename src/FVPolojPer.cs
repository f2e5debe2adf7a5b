/*
 * Fills a read-only dialog with the transport provisions for one dangerous-goods entry, taking
 * every input from fAn.gr and every provision text from DataM.bsSpSpecPol. On Load, uiSpPer picks
 * one of three branches of fSetPolPer. Each branch appends fixed Russian paragraphs to RTB and,
 * for each provision code in the gr lists, narrows bsSpSpecPol with up to four successively wider
 * filters, printing the surviving rows through fZapolnMemoPolPer. A closing section adds crew and
 * parking rules, and fSetMaxKol fills or collapses the label panel with per-unit quantity limits.
 * fAn and DataM must be set before Load, and bsSpSpecPol keeps the last filter applied here.
 */
namespace AdrPro2019
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
using System.Linq;


    /// <summary>
    /// All content is produced once, in the Load handler, which a form raises only before it is
    /// first shown. Nothing here clears or rebuilds RTB or the LPP labels afterwards, so showing a
    /// different entry means creating a new instance and assigning fAn and DataM again.
    /// </summary>
    public class FVPolojPer : Form
    {
        /// <summary>
        /// Owner of bsSpSpecPol, the binding source every provision lookup narrows by writing its
        /// Filter. The code reads Count after each assignment and enumerates the filtered rows. The
        /// filter from the last lookup stays in place after the dialog closes.
        /// </summary>
        public ClDataM DataM;
        /// <summary>
        /// Parent form. Its gr member carries every input the lookups and texts depend on, its
        /// tbNAZV supplies the title line, and its Size sets this dialog's size in Shown. Load and
        /// Shown dereference it with no null check, so it has to be assigned before the form is
        /// shown.
        /// </summary>
        public FRunAnal fAn;

        /// <summary>
        /// Read-only and docked at the top. Load copies the parent's tbNAZV text into it, so the
        /// dialog names the entry the listed provisions belong to.
        /// </summary>
        private TextBox tbNAZV;
        /// <summary>
        /// The designer code never adds anything to it, so it stays null and Dispose goes straight
        /// to the base call.
        /// </summary>
        private IContainer components=null;
        /// <summary>
        /// Read-only output area that fills the space between the label panel and the button strip.
        /// Load clears it once; after that fSetPolPer and fZapolnMemoPolPer only append, so the
        /// on-screen order is exactly the order of the AppendText calls.
        /// </summary>
        private RichTextBox RTB;
        /// <summary>
        /// Holds the four LPP labels. fSetMaxKol sets its height to 81 when a limit is shown and to
        /// 0 when none applies, and the RTB docked to fill below it then takes over the freed
        /// space.
        /// </summary>
        private Panel Panel22;
        /// <summary>
        /// Bottom-docked strip that holds only butClose, keeping the button below the filled RTB.
        /// </summary>
        private Panel panel2;
        /// <summary>
        /// butClose has DialogResult.Cancel and is also the form's CancelButton, so clicking it or
        /// pressing Escape closes the dialog with no handler in this class. LPP3 carries the EX/III
        /// line of the class 1 limit.
        /// </summary>
        private Button butClose;private Label LPP3;
        /// <summary>
        /// Carries the EX/II line of the class 1 limit. It is blanked in the one class 1 case where
        /// only the EX/III figure is shown.
        /// </summary>
        private Label LPP2;
        /// <summary>
        /// Shown only for the class 4.1 and 5.2 limits, which have a single figure instead of an
        /// EX/II and EX/III pair.
        /// </summary>
        private Label LPP4;
        /// <summary>
        /// Caption of the limit block. It has a fixed 648 by 34 size without AutoSize, so its long
        /// captions wrap onto a second line inside the panel.
        /// </summary>
        private Label LPP1;

        /// <summary>
        /// Only builds the controls and reads no data. The caller can therefore assign fAn and
        /// DataM between construction and showing, as long as both are set before Load fires.
        /// </summary>
        public FVPolojPer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole dialog content in three steps: the title, the mode-specific provision
        /// text in RTB, and then the limit panel.
        /// </summary>
        private void FVPolojPer_Load(object sender, EventArgs e)
        {
            // Copied once. Later edits to the parent's text box do not reach this dialog.
            tbNAZV.Text = fAn.tbNAZV.Text;

            // Starts from an empty box. Every later write is an append, so any text left here
            // would end up in front of the provisions.
            RTB.Clear();

            // uiSpPer 0 and 1 select the package branch (ind 0), 2 and 3 the bulk branch (ind 1),
            // and 4 through 7 the tank branch (ind 2). The conditions do not overlap, and -1 is
            // handled separately, so fSetPolPer is called at most once.
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) fSetPolPer(0);
            if (fAn.gr.uiSpPer == 2 || fAn.gr.uiSpPer == 3) fSetPolPer(1);
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) fSetPolPer(2);
            // With uiSpPer -1, only these two sN_OON values get the package branch. Any other -1
            // entry, or an uiSpPer outside -1..7, leaves RTB empty, because the closing crew and
            // parking section also lives inside fSetPolPer.
            if (fAn.gr.uiSpPer == -1)
            {
                if (fAn.gr.sN_OON == "3166" || fAn.gr.sN_OON == "3171") fSetPolPer(0);
            }

            // Runs for every entry, including one for which no provision text was written. The
            // limit block depends only on sKlas, msSpPerPogr, sKlKod, sN_OON and uiSpPer.
            fSetMaxKol();
        }

        /// <summary>
        /// Writes the provisions for the branch chosen by ind, then a closing section shared by all
        /// branches. Judging by the paragraphs each appends, branch 0 covers packages, 1 bulk
        /// carriage, and 2 tanks, battery vehicles and multi-element gas containers. Every
        /// provision list is handled the same way. For each code, bsSpSpecPol is filtered up to
        /// four times, each pass wider than the last. When a pass leaves rows, the list heading is
        /// printed before the first hit and fZapolnMemoPolPer appends the rows.
        /// </summary>
        private void fSetPolPer(int ind)
        {
            // Kept as a string because it is spliced unquoted into the TR_KAT comparisons and
            // compared with "4" in the closing section. The package branch may replace it with "4"
            // before any lookup runs.
            string skat = fAn.gr.iTranspKat.ToString();
            // Holds the filter expression under construction. Each pass rebuilds it from "(TIP=4)"
            // instead of extending the previous pass's text.
            string k = "";
            // PerVid is the value matched against VID_PER. uiSpPer 2 and 3 swap, as do 4 and 5; 7
            // becomes 6 and 6 becomes 9; 0, 1 and -1 pass through unchanged. Example: uiSpPer 6
            // looks up rows with VID_PER 9 or 8. uiSpPer 2 looks up VID_PER 3, which is also the
            // value the bulk branch tests for its vehicle wording.
            int PerVid = fAn.gr.uiSpPer;
            if (fAn.gr.uiSpPer == 2) PerVid = 3;
            else if (fAn.gr.uiSpPer == 3) PerVid = 2;
            else if (fAn.gr.uiSpPer == 4) PerVid = 5;
            else if (fAn.gr.uiSpPer == 5) PerVid = 4;
            else if (fAn.gr.uiSpPer == 7) PerVid = 6;
            else if (fAn.gr.uiSpPer == 6) PerVid = 9;
            // Records whether the current list's heading has been printed. It is reset before each
            // list, so each list prints its heading at most once.
            bool fdo;

            
            // This sN_OON value gets only one fixed sentence and skips the whole package branch,
            // lookups included. The closing section at the end also excludes it. The bulk and tank
            // branches further down still run for it if ind selects them.
            if (fAn.gr.sN_OON == "3359")
            {
                // The two sentences differ only in naming vehicles (uiSpPer 0) or containers
                // (uiSpPer 1). An entry of this number in any other mode prints nothing at this
                // point.
                if (fAn.gr.uiSpPer == 0) RTB.AppendText("Для перевозки фумигированного груза должны использоваться только транспортные средства, которые могут закрываться таким образом, чтобы выпуск газа был сокращен до минимума.\n\n");
                if (fAn.gr.uiSpPer == 1) RTB.AppendText("Для перевозки фумигированного груза должны использоваться только контейнера, которые могут закрываться таким образом, чтобы выпуск газа был сокращен до минимума.\n\n");
            }
            else
            {
                // Three mutually exclusive cases. ubOsvKol prints only a package-count cap. ubOkLQ
                // prints a fixed set of loading paragraphs with no lookups. Anything else walks
                // the four provision lists against bsSpSpecPol.
                if (ind == 0)
                {
                    // With ubOkOgrKol1136 set, the entry is treated as transport category 4
                    // whatever iTranspKat holds. For example, an entry with iTranspKat 2 then
                    // matches the TR_KAT rules for 4. The closing section then also drops the
                    // engine, brake, route, passenger, fire-fighting and electrical-connection
                    // paragraphs, which are printed only when skat differs from "4".
                    if (fAn.gr.ubOkOgrKol1136) skat = "4";
                    if (fAn.gr.ubOsvKol)
                    {
                        // Only modes 0 and 1 have a sentence here. A uiSpPer -1 entry that reaches
                        // this case gets nothing from the package branch.
                        if (fAn.gr.uiSpPer == 0)
                        {
                            RTB.AppendText("Количество упаковок в любом транспортном средстве не должно превышать 1000 шт.\n\n");
                        }
                        if (fAn.gr.uiSpPer == 1)
                        {
                            RTB.AppendText("Количество упаковок в любом транспортном средстве или контейнере не должно превышать 1000 шт.\n\n");
                        }
                    }
                    else
                        if (fAn.gr.ubOkLQ)
                        {
                            if (fAn.gr.uiSpPer == 0)
                            {
                                // ubOkMore only swaps the cargo-securing sentence: one arm cites a
                                // European standard, the other the international maritime code.
                                // The other four paragraphs are identical in both arms, as they
                                // are in the container case below.
                                if (!fAn.gr.ubOkMore)
                                {
                                    // The moisture-sensitive-packaging sentence is left out when
                                    // msSpPerUp holds exactly "V1". fSearch compares whole
                                    // elements, so a code such as "V12" would not suppress it.
                                    if (!fSearch(fAn.gr.msSpPerUp, "V1")) RTB.AppendText("Упаковки, включающие тару, изготовленную из чувствительных к влаге материалов, должны грузиться в закрытые или крытые брезентом транспортные средства.\n\n");
                                    // Sets the caret font to bold right before the heading is
                                    // appended, so the heading is drawn bold.
                                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                    RTB.AppendText("Погрузка-разгрузка, размещение и крепление груза:\n\n");
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии со стандартом EN 12195-1:2010.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                }
                                else
                                {
                                    if (!fSearch(fAn.gr.msSpPerUp, "V1")) RTB.AppendText("Упаковки, включающие тару, изготовленную из чувствительных к влаге материалов, должны грузиться в закрытые или крытые брезентом транспортные средства.\n\n");
                                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                    RTB.AppendText("Погрузка-разгрузка, размещение и крепление груза:\n\n");
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии с положениями Международного кодекса морской перевозки опасных грузов.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                }
                            }
                            // For containers, the moisture sentence is appended in both arms
                            // without the "V1" test used for vehicles.
                            if (fAn.gr.uiSpPer == 1)
                            {
                                if (!fAn.gr.ubOkMore)
                                {
                                    RTB.AppendText("Упаковки, включающие тару, изготовленную из чувствительных к влаге материалов, должны грузиться в закрытые или крытые брезентом контейнеры.\n\n");
                                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                    RTB.AppendText("Погрузка-разгрузка, размещение и крепление груза:\n\n");
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии со стандартом EN 12195-1:2010.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                }
                                else
                                {
                                    RTB.AppendText("Упаковки, включающие тару, изготовленную из чувствительных к влаге материалов, должны грузиться в закрытые или крытые брезентом контейнеры.\n\n");
                                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                    RTB.AppendText("Погрузка-разгрузка, размещение и крепление груза:\n\n");
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии с положениями Международного кодекса морской перевозки опасных грузов.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                }
                            }
                        }
                        else
                        {
                            // Full lookup path. The codes in msSpPerUp are walked in list order. A
                            // code that matches no row under any of the four passes prints
                            // nothing, and the loop goes on to the next code.
                            if (fAn.gr.msSpPerUp.Count > 0)
                            {
                                fdo = false;
                                foreach (string s in fAn.gr.msSpPerUp)
                                {
                                    // First pass, the narrowest. It needs the code and mode (or
                                    // VID_PER 8) plus either an exact class rule or an exact
                                    // number rule. With s "V1" and PerVid 0 it yields (TIP=4) AND
                                    // (KOD='V1') AND ((VID_PER=0) OR (VID_PER=8)) AND
                                    // (((USL_KLAS=0) AND (KLAS='<sKlas>')) OR ((USL_N_OON=0) AND
                                    // (N_OON='<sN_OON>'))). Transport category, PODKL and KL_KOD
                                    // are not checked in this pass.
                                    k = "(TIP=4)";
                                    k = k + " AND (KOD='" + s + "')";
                                    k += " AND ((VID_PER=";
                                    k += PerVid.ToString();
                                    k += ") OR (VID_PER=8))";
                                    k += " AND (((USL_KLAS=0) AND (KLAS='";
                                    k += fAn.gr.sKlas;
                                    k += "')) OR ";
                                    k += " ((USL_N_OON=0) AND (N_OON='";
                                    k += fAn.gr.sN_OON;
                                    k += "')))";
                                    // Assigning Filter re-evaluates the binding source, so the
                                    // Count test that follows sees only the rows matching this
                                    // pass.
                                    DataM.bsSpSpecPol.Filter = k;

                                    // Second pass, tried only when the first found nothing. The
                                    // class test widens: USL_KLAS 2 accepts any class, 1 any class
                                    // except the row's KLAS, and 0 only an equal KLAS. The number
                                    // must still match exactly under USL_N_OON 0. This pass adds
                                    // the transport-category, PODKL and KL_KOD conditions.
                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        // TR_KAT is compared as a number with skat inserted
                                        // unquoted, using the same three-way rule. With skat "2",
                                        // a row with USL_TR_KAT 2 always passes, USL_TR_KAT 1
                                        // passes unless TR_KAT is 2, and USL_TR_KAT 0 passes only
                                        // with TR_KAT 2.
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        // Rows without a PODKL always pass this part. When sPodkl
                                        // is non-empty, rows whose PODKL equals it pass too. For
                                        // example, sPodkl "A" gives ((PODKL is null) OR (PODKL='')
                                        // OR (PODKL='A')), and an empty sPodkl leaves only the
                                        // null and empty alternatives.
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        // Same pattern as PODKL, using sKlKod: an empty KL_KOD on
                                        // the row always fits, and a filled one must equal sKlKod.
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // Third pass, run only when the first two found nothing. It
                                    // keeps the category, PODKL and KL_KOD conditions and widens
                                    // the number test instead of the class test.
                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        // Both alternatives of this class clause are the same
                                        // test. In this pass, therefore, only rows with USL_KLAS 0
                                        // and KLAS equal to sKlas get through the class part.
                                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        // Same three-way rule as for the class, applied to N_OON:
                                        // USL_N_OON 2 accepts any number, 1 any number except the
                                        // row's N_OON, and 0 only an equal one.
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // Last pass: class and number both take the widened form. A
                                    // row with USL_KLAS 2 and USL_N_OON 2 then passes for any
                                    // entry, provided code, mode, category, PODKL and KL_KOD
                                    // agree.
                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // The last filter applied decides which rows are printed. If
                                    // all four passes found nothing, Count is 0 and the code is
                                    // skipped with no output.
                                    if (DataM.bsSpSpecPol.Count > 0)
                                    {
                                        // The heading goes out only before the first code of this
                                        // list that found rows. An msSpPerUp list whose codes all
                                        // miss leaves no heading at all.
                                        if (!fdo)
                                        {
                                            RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                            RTB.AppendText("Специальные положения по перевозке в упаковках:");
                                            RTB.AppendText("\n\n");
                                        }
                                        // fZapolnMemoPolPer reads the rows of the current filtered
                                        // view, so it has to be called before the next code
                                        // reassigns Filter.
                                        fZapolnMemoPolPer();
                                        fdo = true;
                                    }
                                }
                            }

                            // The moisture sentence for mode 0 or 1 is appended for every entry
                            // except these three sN_OON values, whether or not any msSpPerUp code
                            // matched.
                            if (fAn.gr.sN_OON != "3528" && fAn.gr.sN_OON != "3529" && fAn.gr.sN_OON != "3530")
                            {
                                // PerVid equals uiSpPer in this branch for modes 0 and 1, and a
                                // uiSpPer -1 entry gets neither sentence. The "V1" exclusion is
                                // the same one used in the limited-quantity case.
                                if (PerVid == 0 && !fSearch(fAn.gr.msSpPerUp, "V1"))
                                {
                                    RTB.AppendText("Упаковки, включающие тару, изготовленную из чувствительных к влаге материалов, должны грузиться в закрытые или крытые брезентом транспортные средства.");
                                    RTB.AppendText("\n\n");
                                }
                                else
                                    if (PerVid == 1 && !fSearch(fAn.gr.msSpPerUp, "V1"))
                                {
                                    RTB.AppendText("Упаковки, включающие тару, изготовленную из чувствительных к влаге материалов, должны грузиться в закрытые или крытые брезентом контейнеры.");
                                    RTB.AppendText("\n\n");
                                }
                            }

                            // Reset outside the list check so fdo has a value even when msSpPerUp
                            // was empty. The heading test after the loading loop reads it, and a
                            // true left over from the previous list would suppress the loading
                            // heading.
                            fdo = false;
                            if (fAn.gr.msSpPerPogr.Count > 0)
                            {
                                // Same four-pass lookup as for msSpPerUp, applied to the loading,
                                // unloading and handling codes, with its own heading.
                                foreach (string s in fAn.gr.msSpPerPogr)
                                {
                                    k = "(TIP=4)";
                                    k = k + " AND (KOD='" + s + "')";
                                    k += " AND ((VID_PER=";
                                    k += PerVid.ToString();
                                    k += ") OR (VID_PER=8))";
                                    k += " AND (((USL_KLAS=0) AND (KLAS='";
                                    k += fAn.gr.sKlas;
                                    k += "')) OR ";
                                    k += " ((USL_N_OON=0) AND (N_OON='";
                                    k += fAn.gr.sN_OON;
                                    k += "')))";
                                    DataM.bsSpSpecPol.Filter = k;

                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // The loading heading is printed with the first matching code.
                                    // If no code matched, it is printed after the loop instead.
                                    if (DataM.bsSpSpecPol.Count > 0)
                                    {
                                        if (!fdo)
                                        {
                                            RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                            RTB.AppendText("Специальные положения по погрузке, разгрузке и обработке:");
                                            RTB.AppendText("\n\n");
                                        }
                                        fZapolnMemoPolPer();
                                        fdo = true;
                                    }
                                }
                            }

                            // If no loading code matched, the heading is printed anyway, because
                            // the general loading paragraphs that follow for modes 0 and 1 belong
                            // under it. For a uiSpPer -1 entry the heading stands alone.
                            if (!fdo)
                            {
                                RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                RTB.AppendText("Специальные положения по погрузке, разгрузке и обработке:");
                                RTB.AppendText("\n\n");
                            }

                            // General loading paragraphs for vehicles. They mirror the
                            // limited-quantity text but add the damage-protection sentence, and
                            // they omit the moisture sentence, which was printed separately above.
                            if (fAn.gr.uiSpPer == 0)
                            {
                                // As in the limited-quantity case, ubOkMore changes only the
                                // securing sentence. The remaining four paragraphs are the same in
                                // both arms.
                                if (!fAn.gr.ubOkMore)
                                {
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии со стандартом EN 12195-1:2010.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                    RTB.AppendText("Во время выполнения погрузочно-разгрузочных операций упаковки с опасными грузами должны быть защищены от повреждений.\n\n");
                                }
                                else
                                {
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии с положениями Международного кодекса морской перевозки опасных грузов.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                    RTB.AppendText("Во время выполнения погрузочно-разгрузочных операций упаковки с опасными грузами должны быть защищены от повреждений.\n\n");
                                }
                            }
                            // Container counterpart of the vehicle block. The texts are word for
                            // word the same, so an edit to one block usually has to be repeated
                            // here.
                            if (fAn.gr.uiSpPer == 1)
                            {
                                if (!fAn.gr.ubOkMore)
                                {
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии со стандартом EN 12195-1:2010.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                    RTB.AppendText("Во время выполнения погрузочно-разгрузочных операций упаковки с опасными грузами должны быть защищены от повреждений.\n\n");
                                }
                                else
                                {
                                    RTB.AppendText("Упаковки и транспортные пакеты, маркированные манипуляционным знаком «Верх» должны перевозиться в положении, соответствующем такой маркировке.\n\n");
                                    RTB.AppendText("Все упаковки и транспортные пакеты должны загружаться и выгружаться в соответствии с тем способом обработки, для которого они были сконструированы.\n\n");
                                    RTB.AppendText("Груз должен быть закреплен в соответствии с требованием действующего законодательства. Требования в отношении крепления груза считаются выполненными, если груз закреплен в соответствии с положениями Международного кодекса морской перевозки опасных грузов.\n\n");
                                    RTB.AppendText("Упаковки не должны штабелироваться, если они не предназначены для этой цели. Если совместно грузятся упаковки различных типов конструкции, предназначенные для укладки в штабель, следует учитывать их совместимость для штабелирования. В случае необходимости, следует использовать несущие приспособления во избежание повреждения упаковками верхнего яруса упаковок нижнего яруса.\n\n");
                                    RTB.AppendText("Во время выполнения погрузочно-разгрузочных операций упаковки с опасными грузами должны быть защищены от повреждений.\n\n");
                                }
                            }

                            // Operational codes go through the same four passes under their own
                            // heading. fdo is reset inside the Count check, so an empty list
                            // prints nothing at all.
                            if (fAn.gr.msSpPerEkspl.Count > 0)
                            {
                                fdo = false;
                                foreach (string s in fAn.gr.msSpPerEkspl)
                                {
                                    k = "(TIP=4)";
                                    k = k + " AND (KOD='" + s + "')";
                                    k += " AND ((VID_PER=";
                                    k += PerVid.ToString();
                                    k += ") OR (VID_PER=8))";
                                    k += " AND (((USL_KLAS=0) AND (KLAS='";
                                    k += fAn.gr.sKlas;
                                    k += "')) OR ";
                                    k += " ((USL_N_OON=0) AND (N_OON='";
                                    k += fAn.gr.sN_OON;
                                    k += "')))";
                                    DataM.bsSpSpecPol.Filter = k;

                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        k += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>";
                                        k += skat;
                                        k += ")) OR ";
                                        k += " ((USL_TR_KAT=0) AND (TR_KAT=";
                                        k += skat;
                                        k += ")))";
                                        k += " AND ((PODKL is null) OR (PODKL='')";
                                        if (fAn.gr.sPodkl != "") k = k + " OR (PODKL='" + fAn.gr.sPodkl + "')";
                                        k += ")";
                                        k += " AND ((KL_KOD is null) OR (KL_KOD='')";
                                        if (fAn.gr.sKlKod != "") k = k + " OR (KL_KOD='" + fAn.gr.sKlKod + "')";
                                        k += ")";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    if (DataM.bsSpSpecPol.Count > 0)
                                    {
                                        if (!fdo)
                                        {
                                            RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                            RTB.AppendText("Специальные положения касающиеся эксплуатации:");
                                            RTB.AppendText("\n\n");
                                        }
                                        fZapolnMemoPolPer();
                                        fdo = true;
                                    }
                                }
                            }

                            // The general special-provision list uses reduced passes. None of its
                            // four filters has a transport-category, PODKL or KL_KOD condition, so
                            // its rows are chosen by code, mode, class and number only.
                            if (fAn.gr.msSpecPol.Count > 0)
                            {
                                fdo = false;
                                foreach (string s in fAn.gr.msSpecPol)
                                {
                                    k = "(TIP=4)";
                                    k = k + " AND (KOD='" + s + "')";
                                    k += " AND ((VID_PER=";
                                    k += PerVid.ToString();
                                    k += ") OR (VID_PER=8))";
                                    k += " AND (((USL_KLAS=0) AND (KLAS='";
                                    k += fAn.gr.sKlas;
                                    k += "')) OR ";
                                    k += " ((USL_N_OON=0) AND (N_OON='";
                                    k += fAn.gr.sN_OON;
                                    k += "')))";
                                    DataM.bsSpSpecPol.Filter = k;

                                    // Second reduced pass: widened class test with an exact
                                    // number. Unlike the list passes earlier in this branch,
                                    // category, PODKL and KL_KOD are not part of it.
                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // Third reduced pass. The class part again has two identical
                                    // alternatives, so it stays exact while the number test
                                    // widens.
                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // Fourth reduced pass, with class and number both widened. A
                                    // row with USL_KLAS 2 and USL_N_OON 2 matches any entry that
                                    // has the code and mode.
                                    if (DataM.bsSpSpecPol.Count == 0)
                                    {
                                        k = "(TIP=4)";
                                        k = k + " AND (KOD='" + s + "')";
                                        k += " AND ((VID_PER=";
                                        k += PerVid.ToString();
                                        k += ") OR (VID_PER=8))";
                                        k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                                        k += fAn.gr.sKlas;
                                        k += "')) OR ";
                                        k += " ((USL_KLAS=0) AND (KLAS='";
                                        k += fAn.gr.sKlas;
                                        k += "'))) AND ";
                                        k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                                        k += fAn.gr.sN_OON;
                                        k += "'))";
                                        k += " OR ((USL_N_OON=0) AND (N_OON='";
                                        k += fAn.gr.sN_OON;
                                        k += "')))";
                                        DataM.bsSpSpecPol.Filter = k;
                                    }

                                    // Heading for the general list, printed before its first
                                    // matching code. The package branch ends after this loop, and
                                    // control falls through to the closing section.
                                    if (DataM.bsSpSpecPol.Count > 0)
                                    {
                                        if (!fdo)
                                        {
                                            RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                            RTB.AppendText("Специальные положения:");
                                            RTB.AppendText("\n\n");
                                        }
                                        fZapolnMemoPolPer();
                                        fdo = true;
                                    }
                                }
                            }
                        }
                }
            }

            // Bulk branch, reached for uiSpPer 2 and 3, so PerVid here is 3 or 2 respectively.
            // Unlike the package branch it has no ubOsvKol or ubOkLQ case, and none of its lookups
            // test transport category, PODKL or KL_KOD.
            if (ind == 1)
            {
                // Bulk codes use the reduced four-pass lookup and their own heading. The same list
                // is scanned again right after this loop for "VV" codes.
                if (fAn.gr.msSpPerNav.Count > 0)
                {
                    fdo = false;
                    foreach (string s in fAn.gr.msSpPerNav)
                    {
                        k = "(TIP=4)";
                        k = k + " AND (KOD='" + s + "')";
                        k += " AND ((VID_PER=";
                        k += PerVid.ToString();
                        k += ") OR (VID_PER=8))";
                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                        k += fAn.gr.sKlas;
                        k += "')) OR ";
                        k += " ((USL_N_OON=0) AND (N_OON='";
                        k += fAn.gr.sN_OON;
                        k += "')))";
                        DataM.bsSpSpecPol.Filter = k;

                        // Second pass for bulk codes: widened class with an exact number, tried
                        // only after the first pass found nothing.
                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND (((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        // Heading for bulk provisions, printed once before the first bulk code
                        // that found rows.
                        if (DataM.bsSpSpecPol.Count > 0)
                        {
                            if (!fdo)
                            {
                                RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                RTB.AppendText("Специальные положения по перевозке навалом/насыпью:");
                                RTB.AppendText("\n\n");
                            }
                            fZapolnMemoPolPer();
                            fdo = true;
                        }
                    }
                }

                // fLike looks for "VV" as a substring of any bulk code, so a code such as "VV3"
                // triggers the general bulk texts regardless of which rows the table holds. PerVid
                // then picks the vehicle wording (3, from uiSpPer 2) or the container wording (2,
                // from uiSpPer 3).
                if (fLike(fAn.gr.msSpPerNav, "VV"))
                {
                    // Vehicle wording, reached when uiSpPer is 2. The same entry also gets the
                    // separate mode-2 paragraphs appended right after this block.
                    if (PerVid == 3)
                    {
                        RTB.AppendText("Вещества, способные перейти в жидкое состояние при температурах, которые могут возникнуть в ходе перевозки, не допускаются к перевозке навалом/насыпью.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Кузова транспортных средств должны быть непроницаемыми для сыпучих веществ и должны закрываться таким образом, чтобы в обычных условиях перевозки не могла произойти утечка содержимого, в том числе в результате вибрации или изменения температуры, влажности или давления.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Твердые вещества, перевозимые навалом/насыпью, должны загружаться и равномерно распределяться таким образом, чтобы свести к минимуму перемещения, которые могут привести к повреждению транспортного средства или утечке опасных грузов.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Если установлены вентиляционные устройства, эти устройства не должны засоряться и должны находиться в исправном рабочем состоянии.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Твердые вещества, перевозимые навалом/насыпью, не должны опасно реагировать с материалами, из которых изготовлены контейнер для массовых грузов, контейнер, транспортное средство, прокладки, оборудование, включая крышки и брезент, и с защитным покрытием, соприкасающимся с грузом, или значительно снижать их прочность. Транспортные средства должны быть сконструированы или приспособлены таким образом, чтобы вещества не могли забиваться в щели между элементами деревянного настила или соприкасаться с теми частями транспортного средства, которые могут быть повреждены в результате воздействия перевозимых веществ или их остатков.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Перед наполнением и предъявлением к перевозке каждое транспортное средство должно проверяться и подвергаться очистке для обеспечения того, чтобы на внутренней или внешней поверхности транспортного средства не имелось никаких остатков груза, которые могут:");
                        RTB.AppendText("\n");
                        RTB.AppendText("     - вызвать опасную реакцию с веществом, которое должно перевозиться;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     - нарушить конструктивную транспортного средства; или");
                        RTB.AppendText("\n");
                        RTB.AppendText("     - уменьшить способность транспортного средства к удержанию опасных грузов.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Во время перевозки на внешних поверхностях кузова транспортного средства не должно иметься налипших остатков опасных веществ.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Перед наполнением транспортное средство должны подвергаться осмотру, с тем, чтобы убедиться в том, что они конструктивно пригодны, что на их внутренних стенках, потолке и полу отсутствуют выступы или повреждения и что на внутренних вкладышах или на оборудовании для удержания вещества не имеется разрезов, разрывов или любых повреждений, которые могут поставить под угрозу их способность удерживать груз. Термин 'конструктивно пригодно' означает, что транспортное средство не имеет крупных дефектов в таких своих конструкционных элементах, как верхние и нижние боковые балки, верхние и нижние торцевые поперечные элементы, поперечные детали покрытия пола. Крупными дефектами являются:");
                        RTB.AppendText("\n");
                        RTB.AppendText("     a) изгибы, трещины или разрывы в конструкционных или опорных элементах, которые нарушают целостность контейнера для массовых грузов, контейнера или кузова транспортного средства;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     б) более одного соединения или неправильное соединение (например, внахлест) в верхних или нижних торцевых поперечных элементах или в верхнем брусе дверной рамы;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     в) более двух соединений в любой верхней или нижней боковой балке;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     г) любое соединение в дверном пороге или угловых стойках;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     д) дверные петли и другая металлическая гарнитура, которые заклинены, деформированы, поломаны, отсутствуют или являются в том или ином отношении непригодными;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     е) негерметичные прокладки, изоляционные материалы и уплотнители;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     з) любое повреждение в подъемных приспособлениях или в соединительных устройствах погрузочно-разгрузочного оборудования; или ");
                        RTB.AppendText("\n");
                        RTB.AppendText("     и) любое повреждение сервисного или эксплуатационного оборудования.");
                        RTB.AppendText("\n\n");
                    }
                    else
                        if (PerVid == 2)
                    {
                        // Container wording, reached when uiSpPer is 3. Compared with the vehicle
                        // text, its defect list has an extra item on the overall shape of the
                        // container, and it names door sill, header and corner fittings among the
                        // structural parts.
                        RTB.AppendText("Вещества, способные перейти в жидкое состояние при температурах, которые могут возникнуть в ходе перевозки, не допускаются к перевозке навалом/насыпью.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Контейнеры должны быть непроницаемыми для сыпучих веществ и должны закрываться таким образом, чтобы в обычных условиях перевозки не могла произойти утечка содержимого, в том числе в результате вибрации или изменения температуры, влажности или давления.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Твердые вещества, перевозимые навалом/насыпью, должны загружаться и равномерно распределяться таким образом, чтобы свести к минимуму перемещения, которые могут привести к повреждению контейнера или утечке опасных грузов.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Если установлены вентиляционные устройства, эти устройства не должны засоряться и должны находиться в исправном рабочем состоянии.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Твердые вещества, перевозимые навалом/насыпью, не должны опасно реагировать с материалами, из которых изготовлены контейнер для массовых грузов, контейнер, транспортное средство, прокладки, оборудование, включая крышки и брезент, и с защитным покрытием, соприкасающимся с грузом, или значительно снижать их прочность. Контейнеры должны быть сконструированы или приспособлены таким образом, чтобы вещества не могли забиваться в щели между элементами деревянного настила или соприкасаться с теми частями контейнера, которые могут быть повреждены в результате воздействия перевозимых веществ или их остатков.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Перед наполнением и предъявлением к перевозке каждый контейнер должен проверяться и подвергаться очистке для обеспечения того, чтобы на внутренней или внешней поверхности контейнера не имелось никаких остатков груза, которые могут:");
                        RTB.AppendText("\n");
                        RTB.AppendText("     - вызвать опасную реакцию с веществом, которое должно перевозиться;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     - нарушить конструктивную целостность контейнера; или ");
                        RTB.AppendText("\n");
                        RTB.AppendText("     - уменьшить способность контейнера к удержанию опасных грузов.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Во время перевозки на внешних поверхностях контейнера не должно иметься налипших остатков опасных веществ.");
                        RTB.AppendText("\n\n");
                        RTB.AppendText("Перед наполнением контейнеры должны подвергаться осмотру, с тем, чтобы убедиться в том, что они конструктивно пригодны, что на их внутренних стенках, потолке и полу отсутствуют выступы или повреждения и что на внутренних вкладышах или на оборудовании для удержания вещества не имеется разрезов, разрывов или любых повреждений, которые могут поставить под угрозу их способность удерживать груз. Термин 'конструктивно пригодный' означает, что контейнер не имеет крупных дефектов в таких своих конструкционных компонентах, как верхние и нижние боковые балки, верхние и нижние торцевые поперечные элементы, порог двери и верхний брус дверной рамы, поперечные детали покрытия пола, угловые стойки и угловые фитинги контейнера. Крупными дефектами являются:");
                        RTB.AppendText("\n");
                        RTB.AppendText("     a) изгибы, трещины или разрывы в конструкционных или опорных элементах, которые нарушают целостность контейнера для массовых грузов, контейнера или кузова транспортного средства;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     б) более одного соединения или неправильное соединение (например, внахлест) в верхних или нижних торцевых поперечных элементах или в верхнем брусе дверной рамы;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     в) более двух соединений в любой верхней или нижней боковой балке;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     г) любое соединение в дверном пороге или угловых стойках;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     д) дверные петли и другая металлическая гарнитура, которые заклинены, деформированы, поломаны, отсутствуют или являются в том или ином отношении непригодными;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     е) негерметичные прокладки, изоляционные материалы и уплотнители;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     з) любые нарушения общей конфигурации контейнера для массовых грузов или контейнера, являющиеся достаточно значительными, чтобы препятствовать надлежащему расположению погрузочно-разгрузочных средств, установке и закреплению на шасси или транспортном средстве;");
                        RTB.AppendText("\n");
                        RTB.AppendText("     и) любое повреждение в подъемных приспособлениях или в соединительных устройствах погрузочно-разгрузочного оборудования; или ");
                        RTB.AppendText("\n");
                        RTB.AppendText("     к) любое повреждение сервисного или эксплуатационного оборудования.");
                        RTB.AppendText("\n\n");
                    }
                }

                // Printed for every uiSpPer 2 entry, independent of the "VV" test. An entry with a
                // "VV" code therefore receives both the longer "VV" vehicle text and these
                // paragraphs.
                if (fAn.gr.uiSpPer == 2)
                {
                    RTB.AppendText("Перед наполнением транспортное средство должно подвергаться осмотру. Это необходимо для того, чтобы убедиться, что оно конструктивно пригодно, и на его внутренних стенках, потолке и полу нет выступов или повреждений, на внутренних вкладышах или на оборудовании для удержания вещества нет разрезов, разрывов, любых повреждений, которые могут помешать удерживать груз. Загрузка транспортного средства с поврежденным кузовом запрещается.\n\n");
                    RTB.AppendText("Кузов транспортного средства должен быть непроницаемым для сыпучих веществ и должен закрываться таким образом, чтобы в обычных условиях перевозки не могла произойти утечка содержимого, в том числе в результате вибрации или изменения температуры, влажности или давления.\n\n");
                    RTB.AppendText("Груз должен равномерно распределяться в грузовом отделении таким образом, чтобы свести к минимуму перемещения, которые могут привести к повреждению транспортного средства, или утечке опасного груза.\n\n");
                    RTB.AppendText("Вентиляционные устройства транспортного средства должны находиться в исправном рабочем состоянии и не должны засоряться.\n\n");
                    RTB.AppendText("Перевозимый опасный груз не должен опасно реагировать с защитным покрытием, соприкасающимся с грузом, материалами, из которых изготовлено транспортное средство, прокладки, оборудование, включая крышки и брезент, или значительно снижать их прочность. Транспортное средство должно быть сконструировано или приспособлено таким образом, чтобы вещество не могло забиваться в щели между элементами деревянного настила или соприкасаться с теми частями транспортного средства, которые могут быть повреждены в результате воздействия перевозимого вещества или его остатков.\n\n");
                    RTB.AppendText("Перед наполнением или предъявлением к перевозке транспортное средство должно проверяться или подвергаться очистке, чтобы на его внутренней или внешней поверхности не было никаких остатков груза, которые могут:\n");
                    RTB.AppendText("          — вызвать опасную реакцию с веществом, которое должно перевозиться;\n");
                    RTB.AppendText("          — нарушить конструктивную целостность транспортного средства;\n");
                    RTB.AppendText("          — уменьшить способность транспортного средства к удержанию опасных грузов.\n\n");
                    RTB.AppendText("Во время перевозки на внешних поверхностях кузова транспортного средства не должно быть налипших остатков опасного вещества.\n\n");
                    RTB.AppendText("Если при перевозке опасного груза существует опасность взрыва пыли или выделения легковоспламеняющихся паров, то должны быть приняты меры для устранения источников возгорания, предотвращения возникновения опасных электростатических разрядов во время перевозки, наполнения или разгрузки вещества.\n\n");
                }

                // Container counterpart of the mode-2 paragraphs, printed for every uiSpPer 3
                // entry.
                if (fAn.gr.uiSpPer == 3)
                {
                    RTB.AppendText("Перед наполнением контейнер должен подвергаться осмотру. Это необходимо для того, чтобы убедиться, что он конструктивно пригоден, и на его внутренних стенках, потолке и полу нет выступов или повреждений, на внутренних вкладышах или на оборудовании для удержания вещества нет разрезов, разрывов, любых повреждений, которые могут помешать удерживать груз. Загрузка поврежденного контейнера запрещается.\n\n");
                    RTB.AppendText("Контейнер должен быть непроницаемым для сыпучих веществ и должен закрываться таким образом, чтобы в обычных условиях перевозки не могла произойти утечка содержимого, в том числе в результате вибрации или изменения температуры, влажности или давления.\n\n");
                    RTB.AppendText("Опасный груз должен загружаться и равномерно распределяться таким образом, чтобы свести к минимуму перемещения, которые могут привести к повреждению контейнера или утечке опасных грузов.\n\n");
                    RTB.AppendText("Вентиляционные устройства транспортных средств и контейнеров должны находиться в исправном рабочем состоянии и не должны засоряться.\n\n");
                    RTB.AppendText("Перевозимый опасный груз не должен опасно реагировать с защитным покрытием, соприкасающимся с грузом, материалами, из которых изготовлен контейнер, прокладки, оборудование, включая крышки и брезент, или значительно снижать их прочность. Контейнер должен быть сконструирован или приспособлен таким образом, чтобы вещества не могли забиваться в щели между элементами деревянного настила или соприкасаться с теми частями контейнера, которые могут быть повреждены в результате воздействия перевозимого вещества или его остатков.\n\n");
                    RTB.AppendText("Перед наполнением или предъявлением к перевозке контейнер должен проверяться или подвергаться очистке, чтобы на его внутренней или внешней поверхности не было никаких остатков груза, которые могут:\n");
                    RTB.AppendText("          — вызвать опасную реакцию с веществом, которое должно перевозиться;\n");
                    RTB.AppendText("          — нарушить конструктивную целостность контейнера;\n");
                    RTB.AppendText("          — уменьшить способность контейнера к удержанию опасного груза.\n\n");
                    RTB.AppendText("Во время перевозки на внешних поверхностях контейнера не должно быть налипших остатков опасного груза.\n\n");
                    RTB.AppendText("Если при перевозке опасного груза существует опасность взрыва пыли или выделения легковоспламеняющихся паров, то должны быть приняты меры для устранения источников возгорания, предотвращения возникновения опасных электростатических разрядов во время перевозки, наполнения или разгрузки вещества.\n\n");
                }

                // Operational codes for bulk carriage, looked up with the reduced passes used
                // throughout this branch and headed like the package branch's operational list.
                if (fAn.gr.msSpPerEkspl.Count > 0)
                {
                    fdo = false;
                    foreach (string s in fAn.gr.msSpPerEkspl)
                    {
                        k = "(TIP=4)";
                        k = k + " AND (KOD='" + s + "')";
                        k += " AND ((VID_PER=";
                        k += PerVid.ToString();
                        k += ") OR (VID_PER=8))";
                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                        k += fAn.gr.sKlas;
                        k += "')) OR ";
                        k += " ((USL_N_OON=0) AND (N_OON='";
                        k += fAn.gr.sN_OON;
                        k += "')))";
                        DataM.bsSpSpecPol.Filter = k;

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND (((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count > 0)
                        {
                            if (!fdo)
                            {
                                RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                RTB.AppendText("Специальные положения касающиеся эксплуатации:");
                                RTB.AppendText("\n\n");
                            }
                            fZapolnMemoPolPer();
                            fdo = true;
                        }
                    }
                }

                // General special provisions for bulk carriage, again with the reduced passes.
                // This is the last block of the bulk branch before the closing section.
                if (fAn.gr.msSpecPol.Count > 0)
                {
                    fdo = false;
                    foreach (string s in fAn.gr.msSpecPol)
                    {
                        k = "(TIP=4)";
                        k = k + " AND (KOD='" + s + "')";
                        k += " AND ((VID_PER=";
                        k += PerVid.ToString();
                        k += ") OR (VID_PER=8))";
                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                        k += fAn.gr.sKlas;
                        k += "')) OR ";
                        k += " ((USL_N_OON=0) AND (N_OON='";
                        k += fAn.gr.sN_OON;
                        k += "')))";
                        DataM.bsSpSpecPol.Filter = k;

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND (((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count > 0)
                        {
                            if (!fdo)
                            {
                                RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                RTB.AppendText("Специальные положения:");
                                RTB.AppendText("\n\n");
                            }
                            fZapolnMemoPolPer();
                            fdo = true;
                        }
                    }
                }
            }

            // Tank branch, reached for uiSpPer 4 to 7. For uiSpPer 4, 5, 6 and 7, PerVid here is
            // 5, 4, 9 and 6. Only the operational and general lists are looked up; everything else
            // in this branch is fixed text.
            if (ind == 2)
            {
                // The vehicle-type sentence is printed when ubOk3m is set or the mode is 4.
                // sTsPerC values other than "FL" and "AT" add nothing.
                if (fAn.gr.ubOk3m || fAn.gr.uiSpPer == 4)
                {
                    if (fAn.gr.sTsPerC == "FL")
                    {
                        RTB.AppendText("Для перевозки могут применяться транспортные средства типа FL");
                        RTB.AppendText("\n\n");
                    }
                    else
                        if (fAn.gr.sTsPerC == "AT")
                    {
                        RTB.AppendText("Для перевозки могут применяться транспортные средства типов AT и FL");
                        RTB.AppendText("\n\n");
                    }
                }

                // Exactly one pair of opening sentences is printed: mode 7 gets the
                // battery-vehicle wording, mode 6 the gas-container wording, and modes 4 and 5 the
                // tank wording.
                if (fAn.gr.uiSpPer == 7)
                {
                    RTB.AppendText("Опасный груз допускается перевозить только в транспортном средстве-батарее, которое по своей конструкции и оборудованию пригодно к его перевозке.\n\n");
                    RTB.AppendText("Перед наполнением батареи сосудов грузоотправитель должен убедиться в том, что при соприкосновении груза с материалами корпуса, прокладками, сервисным оборудованием и т.\u2009п. не возникнет опасная реакция с образованием опасных продуктов или не будет значительно снижена прочность этих материалов.\n\n");
                    
                }
                else
                    if (fAn.gr.uiSpPer == 6)
                {
                    RTB.AppendText("Опасный груз допускается перевозить только в многоэлементном газовом контейнере, который по своей конструкции и оборудованию пригоден к его перевозке.\n\n");
                    RTB.AppendText("Перед наполнением контейнера грузоотправитель должен убедиться в том, что при соприкосновении груза с материалами корпуса, прокладками, сервисным оборудованием и т.\u2009п. не возникнет опасная реакция с образованием опасных продуктов или не будет значительно снижена прочность этих материалов.\n\n");
                    
                }
                else
                {
                    RTB.AppendText("Опасный груз допускается перевозить только в цистернах, которые по своей конструкции и оборудованию пригодны к их перевозке.\n\n");
                    RTB.AppendText("Перед наполнением цистерны грузоотправитель должен убедиться в том, что при соприкосновении груза с материалами корпуса, прокладками, сервисным оборудованием и т.\u2009п. не возникнет опасная реакция с образованием опасных продуктов или не будет значительно снижена прочность этих материалов.\n\n");
                }

                // Added for any tank-branch entry whose sKlas string is exactly "5.1".
                if (fAn.gr.sKlas == "5.1") RTB.AppendText("Необходимо внимательно следить за чистотой цистерны, которая будет наполняться опасным грузом, поскольку контакт опасного груза с органическими веществами может привести к возникновению опасной реакции и, как следствие, быстрому повышению давления в цистерне.\n\n");

                // The grounding paragraph needs both this sN_OON and sGrUp "II". Mode 4 speaks of
                // the vehicle chassis, mode 5 of the tank itself, and modes 6 and 7 get no
                // grounding text.
                if (fAn.gr.sN_OON == "1361" && fAn.gr.sGrUp == "II")
                {
                    if (fAn.gr.uiSpPer == 4)
                    {
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Заземление\n\n");
                        RTB.AppendText("До наполнения и опорожнения цистерны должны быть приняты меры для обеспечения надлежащего электрического заземления шасси транспортного средства.\n\n");
                    }
                    if (fAn.gr.uiSpPer == 5)
                    {
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Заземление\n\n");
                        RTB.AppendText("До наполнения и опорожнения цистерны должны быть приняты меры по обеспечению ее надлежащего электрического заземления.\n\n");
                    }
                }

                // Filling and emptying rules for modes 4 and 5. Modes 7 and 6 get their own
                // wording in the next two blocks, so each tank-branch mode receives exactly one of
                // the three.
                if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5)
                {
                    RTB.AppendText("Во время наполнения и опорожнения цистерны должны приниматься надлежащие меры для предотвращения выпуска опасных количеств газов и паров. Цистерна должна закрываться таким образом, чтобы содержимое не могло бесконтрольно проливаться или просыпаться наружу. Отверстия корпусов, опорожняемых снизу, должны закрываться винтовыми пробками, глухими фланцами или другими столь же эффективными приспособлениями. После наполнения необходимо удостовериться в закрытии всех затворов цистерны и в отсутствии утечки.\n\n");
                    RTB.AppendText("Во время перевозки на внешних поверхностях цистерны не должно быть остатков опасного вещества.\n\n");
                    
                }

                if (fAn.gr.uiSpPer == 7)
                {
                    RTB.AppendText("Во время наполнения и опорожнения транспортного средства-батареи должны приниматься надлежащие меры для предотвращения выпуска опасных количеств газов и паров. Должны быть приняты меры, чтобы газ не мог бесконтрольно проникать наружу. После наполнения необходимо удостовериться в закрытии всех затворов и в отсутствии утечки.\n\n");
                    RTB.AppendText("Во время перевозки на внешних поверхностях транспортного средства батареи не должно быть остатков опасных веществ.\n\n");
                    
                }
                if (fAn.gr.uiSpPer == 6)
                {
                    RTB.AppendText("Во время наполнения и опорожнения многоэлементного газового контейнера должны приниматься надлежащие меры для предотвращения выпуска опасных количеств газов и паров. Должны быть приняты меры, чтобы газ не мог бесконтрольно проникать наружу. После наполнения необходимо удостовериться в закрытии всех затворов и в отсутствии утечки.\n\n");
                    RTB.AppendText("Во время перевозки на внешних поверхностях многоэлементного газового контейнера не должно быть остатков опасных веществ.\n\n");
                    
                }

                // Operational codes for the tank branch, looked up with the reduced passes under
                // the operational heading.
                if (fAn.gr.msSpPerEkspl.Count > 0)
                {
                    fdo = false;
                    foreach (string s in fAn.gr.msSpPerEkspl)
                    {
                        k = "(TIP=4)";
                        k = k + " AND (KOD='" + s + "')";
                        k += " AND ((VID_PER=";
                        k += PerVid.ToString();
                        k += ") OR (VID_PER=8))";
                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                        k += fAn.gr.sKlas;
                        k += "')) OR ";
                        k += " ((USL_N_OON=0) AND (N_OON='";
                        k += fAn.gr.sN_OON;
                        k += "')))";
                        DataM.bsSpSpecPol.Filter = k;

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND (((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count > 0)
                        {
                            if (!fdo)
                            {
                                RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                RTB.AppendText("Специальные положения касающиеся эксплуатации:");
                                RTB.AppendText("\n\n");
                            }
                            fZapolnMemoPolPer();
                            fdo = true;
                        }
                    }
                }

                // General special provisions for the tank branch, with the reduced passes. The
                // branch ends after this loop.
                if (fAn.gr.msSpecPol.Count > 0)
                {
                    fdo = false;
                    foreach (string s in fAn.gr.msSpecPol)
                    {
                        k = "(TIP=4)";
                        k = k + " AND (KOD='" + s + "')";
                        k += " AND ((VID_PER=";
                        k += PerVid.ToString();
                        k += ") OR (VID_PER=8))";
                        k += " AND (((USL_KLAS=0) AND (KLAS='";
                        k += fAn.gr.sKlas;
                        k += "')) OR ";
                        k += " ((USL_N_OON=0) AND (N_OON='";
                        k += fAn.gr.sN_OON;
                        k += "')))";
                        DataM.bsSpSpecPol.Filter = k;

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND (((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count == 0)
                        {
                            k = "(TIP=4)";
                            k = k + " AND (KOD='" + s + "')";
                            k += " AND ((VID_PER=";
                            k += PerVid.ToString();
                            k += ") OR (VID_PER=8))";
                            k += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                            k += fAn.gr.sKlas;
                            k += "')) OR ";
                            k += " ((USL_KLAS=0) AND (KLAS='";
                            k += fAn.gr.sKlas;
                            k += "'))) AND ";
                            k += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                            k += fAn.gr.sN_OON;
                            k += "'))";
                            k += " OR ((USL_N_OON=0) AND (N_OON='";
                            k += fAn.gr.sN_OON;
                            k += "')))";
                            DataM.bsSpSpecPol.Filter = k;
                        }

                        if (DataM.bsSpSpecPol.Count > 0)
                        {
                            if (!fdo)
                            {
                                RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                                RTB.AppendText("Специальные положения:");
                                RTB.AppendText("\n\n");
                            }
                            fZapolnMemoPolPer();
                            fdo = true;
                        }
                    }
                }
            }

            // Closing section shared by all three branches. Entries with any of these four sN_OON
            // values get none of it. For the others, parking and crew rules depend on uiRejPer,
            // ubOsvKol, ubOkLQ, uiSpPer and skat.
            if (fAn.gr.sN_OON != "3528" && fAn.gr.sN_OON != "3529" && fAn.gr.sN_OON != "3530" && fAn.gr.sN_OON != "3359")
            {

                // The parking provision is considered only when uiRejPer is 0 and neither ubOsvKol
                // nor ubOkLQ is set. An entry of transport category "4", real or forced, gets
                // none.
                if (fAn.gr.uiRejPer == 0 && !fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ)
                {
                    // If the operational list already names "S14", this empty branch skips the
                    // separate parking lookup. Its text could only have come from that list's own
                    // lookup.
                    if (fAn.gr.msSpPerEkspl.Count > 0 && fContais(fAn.gr.msSpPerEkspl, "S14"))
                    {

                    }
                    else
                        if (skat != "4")
                    {
                        // This filter has no mode, class or number conditions, so every TIP 4 row
                        // with code "S14" is printed under the parking heading. The uiRejPer 0
                        // skip list in fZapolnMemoPolPer does not include "S14".
                        k = "(TIP=4)";
                        k += " AND (KOD='S14')";
                        DataM.bsSpSpecPol.Filter = k;
                        if (DataM.bsSpSpecPol.Count > 0)
                        {
                            RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                            RTB.AppendText("Стоянка:\n\n");
                            fZapolnMemoPolPer();
                        }
                    }
                }

                // Crew rules are printed only for entries with neither ubOsvKol nor ubOkLQ and a
                // real mode. A uiSpPer -1 entry gets at most the parking provision.
                if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && fAn.gr.uiSpPer != -1)
                {
                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                    RTB.AppendText("Запрещение курения\n\n");
                    RTB.AppendText("Водителю и членам экипажа транспортного средства запрещается курить вблизи транспортных средств и внутри них во время выполнения погрузочно-разгрузочных операций.\n\n");

                    // With skat "4", the engine-running and parking-brake paragraphs are left out.
                    if (skat != "4")
                    {
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Работа двигателя во время выполнения погрузочно-разгрузочных операций\n\n");
                        RTB.AppendText("Во время выполнения погрузочно-разгрузочных операций двигатель транспортного средства должен быть выключен, за исключением случаев, когда его использование необходимо для приведения в действие насосов или других механизмов, используемых при загрузке или разгрузке транспортного средства, или когда это предусмотрено соответствующими нормативными документами.\n\n");
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Использование стояночного тормоза и противооткатных упоров.\n\n");
                        RTB.AppendText("Транспортное средство с опасным грузом, находящееся на стоянке, должно быть поставлено на стояночный тормоз. Если прицеп, не оснащен тормозной системой, то он должен удерживаться в неподвижном состоянии посредством использования по меньшей мере одного противооткатного упора.\n\n");
                    }

                    // This heading is printed even when skat is "4". In that case only the
                    // package-opening paragraph (modes 0 and 1) and the lighting paragraph follow
                    // it.
                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                    RTB.AppendText("Прочие требования, которые должны выполняться экипажем транспортного средства\n\n");

                    if (skat != "4")
                    {
                        // The route paragraph needs ubOkPovOp as well as a category other than
                        // "4". When uiRejPer is neither 1 nor 0, only the heading is printed.
                        if (fAn.gr.ubOkPovOp)
                        {
                            RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                            RTB.AppendText("Маршрут перевозки \n\n");


                            // uiRejPer 1 gets the short text referring to a special permit.
                            // uiRejPer 0 gets the longer text about agreed and transit routes plus
                            // the follow-up sentence on agreed conditions.
                            if (fAn.gr.uiRejPer == 1)
                                RTB.AppendText("При перевозке опасного груза водителю запрещается отклоняться от установленного маршрута перевозки. Водитель должен соблюдать дополнительные условия, указанные в специальном разрешении на осуществление автомобильной перевозки опасного груза.\n\n");
                            else if (fAn.gr.uiRejPer == 0)
                            {
                                RTB.AppendText(
                                    "При перевозке опасного груза водителю запрещается отклоняться от установленного Госавтоинспекцией МВД Украины маршрута перевозки. Разрешается осуществлять транзитную перевозку опасного груза через территорию Украины без согласования маршрута движения транспортного средства, выданного Госавтоинспекцией МВД Украины, при условии, что они осуществляются по установленным маршрутам транзитной перевозки опасных грузов. В этом случае, при отсутствии согласования маршрута движения транспортного средства при дорожной перевозке опасного груза, выданного Госавтоинспекцией МВД Украины, водителю запрещается откланяться от транзитных маршрутов, перечень которых приведен на сайте Департамента ГАИ МВД Украины (www.sai.gov.ua).\n");
                                RTB.AppendText("Водитель должен соблюдать дополнительные условия, указанные в согласовании маршрута движения транспортного средства при дорожной перевозке опасного груза.\n\n");
                            }
                        }

                        // The passenger and fire-fighting paragraphs share the skat check with the
                        // route paragraph, so category "4" entries get none of the three.
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Пассажиры\n\n");
                        RTB.AppendText("На транспортных единицах, перевозящих опасные грузы, запрещается перевозить посторонних лиц. На транспортных единицах должны находиться только члены экипажа.\n\n");

                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Использование противопожарных средств\n\n");
                        RTB.AppendText("Каждый член экипажа транспортного средства должен уметь пользоваться противопожарными средствами.\n\n");
                    }

                    // The ban on opening packages applies only to the package modes 0 and 1.
                    if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
                    {
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Запрет вскрытия упаковок\n\n");
                        RTB.AppendText("Членам экипажа транспортного средства запрещается вскрывать упаковки с опасным грузом\n\n");
                    }

                    // The lighting heading is always printed in this section. Only the wording
                    // below depends on the mode and the operational codes.
                    RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                    RTB.AppendText("Переносные осветительные приборы\n\n");
                    // The longer lighting text, which adds the ban on entering closed cargo
                    // compartments, needs mode 0 or 1 and "S2" as an exact element of
                    // msSpPerEkspl. Every other case gets the short sentence.
                    if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && fAn.gr.msSpPerEkspl.Count > 0 && fContais(fAn.gr.msSpPerEkspl, "S2")) RTB.AppendText("Запрещается использовать переносные осветительные приборы, которые имеют открытое пламя или открытые металлические поверхности, способные приводить к искрообразованию. Запрещается вход в грузовое отделение закрытых транспортных средств с переносными осветительными приборами, кроме приборов, конструкция которых исключает возможность воспламенения легковоспламеняющихся паров или газов, которые могли распространиться внутри транспортного средства.\n\n");
                    else RTB.AppendText("Запрещается использовать переносные осветительные приборы, которые имеют открытое пламя или открытые металлические поверхности, способные приводить к искрообразованию.\n\n");

                    // The electrical-connection paragraph is the last one written, and like the
                    // other vehicle-operation paragraphs it is skipped for category "4".
                    if (skat != "4")
                    {
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        RTB.AppendText("Использование электрических соединений.\n\n");
                        RTB.AppendText("В случае транспортной единицы, состоящей из механического транспортного средства и прицепа категории О3 или О4 (прицепы общей разрешенной массой не менее 3,5 т) и оборудованной антиблокировочной тормозной системой, буксирующее транспортное средство и прицеп должны быть постоянно соединены в ходе перевозки с помощью электрических соединений.\n\n");
                    }
                }
            }
            // Puts the caret at the start of the text, where it sits when Shown gives RTB the
            // focus.
            RTB.SelectionStart = 0;
        }

        /// <summary>
        /// Appends each row of the current bsSpSpecPol view as its NAZV text followed by an italic
        /// blue code label. It depends on the caller having set Filter just before. It returns
        /// false only when the view is empty; a view whose rows were all skipped still returns
        /// true.
        /// </summary>
        private bool fZapolnMemoPolPer()
        {
            if (DataM.bsSpSpecPol.Count > 0)
            {
                // Enumerates the binding source itself, so only rows passing the filter the caller
                // just applied are visited, in the source's current order.
                foreach (DataRowView rw in DataM.bsSpSpecPol)
                {
                    // When uiRejPer is 0, rows with codes "S15" through "S24" are skipped and
                    // nothing of theirs is printed. For any other uiRejPer those codes are printed
                    // like the rest.
                    if (
                        fAn.gr.uiRejPer == 0 &&
                        (
                        rw.Row["KOD"].ToString() == "S15" ||
                        rw.Row["KOD"].ToString() == "S16" ||
                        rw.Row["KOD"].ToString() == "S17" ||
                        rw.Row["KOD"].ToString() == "S18" ||
                        rw.Row["KOD"].ToString() == "S19" ||
                        rw.Row["KOD"].ToString() == "S20" ||
                        rw.Row["KOD"].ToString() == "S21" ||
                        rw.Row["KOD"].ToString() == "S22" ||
                        rw.Row["KOD"].ToString() == "S23" ||
                        rw.Row["KOD"].ToString() == "S24")
                        )
                    { }
                    else
                    {
                        // The provision text comes first, then a line break, so the code label
                        // appears on its own line under it.
                        RTB.AppendText(rw.Row["NAZV"].ToString());
                        RTB.AppendText("\n");
                        // Sets italic and blue at the caret just before the label is appended, so
                        // the label is set apart from the provision text above it.
                        RTB.SelectionFont = new Font(Font.Name, Font.Size, FontStyle.Italic);
                        RTB.SelectionColor = Color.Blue;
                        RTB.AppendText("(Спец. положение " + rw.Row["KOD"].ToString() + ")");
                        RTB.AppendText("\n\n");
                    }
                }
            }
            else return false;
            // Reached after the loop whenever the view had rows, however many were skipped.
            return true;
        }

        /// <summary>
        /// Returns true if any ';'-separated piece of s2 is an exact element of l1. For example, l1
        /// ["S2","S14"] with s2 "S1;S14" gives the pieces "S1" (absent) and "S14" (present), so the
        /// result is true. An empty l1 gives false.
        /// </summary>
        public bool fContais(List<string> l1, string s2)
        {
            // Split keeps empty pieces, so "S2;" also produces an empty piece. That piece matches
            // only an empty element of the list.
            string[] s = s2.Split(';');
            foreach (string s3 in s)
            {
                if (l1.Contains(s3)) return true;
            }
            return false;
        }

        /// <summary>
        /// Like fContais, but tests each piece as a substring of each element. l1 ["VV3"] with s2
        /// "VV" returns true here, while fContais and fSearch return false for the same input.
        /// </summary>
        public bool fLike(List<string> l1, string s2)
        {
            string[] s = s2.Split(';');
            foreach (string s3 in s)
            {
                foreach (string s4 in l1)
                    if (s4.IndexOf(s3) != -1) return true;
            }
            return false;
        }

        /// <summary>
        /// Same result as fContais, written as nested loops with == on whole elements. l1 ["CV3"]
        /// with s2 "CV3" is true, and l1 ["CV33"] with s2 "CV3" is false.
        /// </summary>
        public bool fSearch(List<string> l1, string s2)
        {
            string[] s = s2.Split(';');
            foreach (string s3 in s)
            {
                foreach (string s4 in l1)
                    if (s3 == s4) return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the top label panel with a per-transport-unit quantity limit, or hides it. The
        /// branches are tried in order: class "1" with "CV3" among the loading codes, class "4.1"
        /// with "CV15", class "5.2" with "CV15". Only the first that applies is used.
        /// </summary>
        private void fSetMaxKol()
        {
            // Restores a fixed panel height of 81 before any branch runs. Only the final else
            // changes it again, collapsing the panel to 0 when no limit applies.
            Panel22.Size = new Size(Panel22.Size.Width, 81);
            string s;
            // Both tests are exact: sKlas must be the string "1", and "CV3" must be a whole
            // element of msSpPerPogr.
            if (fAn.gr.sKlas == "1" && fSearch(fAn.gr.msSpPerPogr, "CV3"))
            {
                LPP1.Text = "Максимальная допустимая масса нетто взрывчатого вещества на одну транспортную единицу составляет:";
                LPP4.Visible = false;
                LPP2.Visible = true;
                LPP3.Visible = true;
                // s starts as the classification code, which the substring tests below inspect.
                // Each branch then reuses it to hold the label text it assigns.
                s = fAn.gr.sKlKod;


                // This number test comes before the sKlKod checks and wins over them. For these
                // two sN_OON values in modes 4 or 5, LPP2 is blanked and LPP3 shows a single
                // EX/III figure.
                if ((fAn.gr.sN_OON == "0331" || fAn.gr.sN_OON == "0332") && (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5))
                {
                    LPP2.Text = "";
                    s = "для транспортных средств EX/III: 16 000 кг";
                    LPP3.Text = s;
                }
                else
                    if (s.IndexOf("1.1") != -1)
                {
                    // The exact comparison follows the substring test, so only the code "1.1A"
                    // gets the 6,25 and 18,75 kg pair. Any other code containing "1.1" gets 1 000
                    // and 16 000 kg.
                    if (s == "1.1A")
                    {
                        s = "для транспортных средств EX/II: 6,25 кг";
                        LPP2.Text = s;
                        s = "для транспортных средств EX/III: 18,75 кг";
                        LPP3.Text = s;
                    }
                    else
                    {
                        // Every code containing "1.1" other than "1.1A" ends up here. Because
                        // "1.1" is tested first, a code that also contained another division
                        // string would still be handled here.
                        s = "для транспортных средств EX/II: 1 000 кг";
                        LPP2.Text = s;
                        s = "для транспортных средств EX/III: 16 000 кг";
                        LPP3.Text = s;
                    }
                }
                else
                        if (s.IndexOf("1.2") != -1)
                {
                    // The division strings are tested in the order 1.1, 1.2, 1.3, 1.4, then 1.5
                    // and 1.6, and the first substring found picks the pair. For example, "1.3C"
                    // gives 5 000 and 16 000 kg.
                    s = "для транспортных средств EX/II: 3 000 кг";
                    LPP2.Text = s;
                    s = "для транспортных средств EX/III: 16 000 кг";
                    LPP3.Text = s;
                }
                else
                            if (s.IndexOf("1.3") != -1)
                {
                    s = "для транспортных средств EX/II: 5 000 кг";
                    LPP2.Text = s;
                    s = "для транспортных средств EX/III: 16 000 кг";
                    LPP3.Text = s;
                }
                else
                                if (s.IndexOf("1.4") != -1)
                {
                    // Only the exact code "1.4S" is unlimited for both vehicle types. Any other
                    // code containing "1.4" gets 15 000 and 16 000 kg.
                    if (s == "1.4S")
                    {
                        s = "для транспортных средств EX/II: Не ограничивается";
                        LPP2.Text = s;
                        s = "для транспортных средств EX/III: Не ограничивается";
                        LPP3.Text = s;
                    }
                    else
                    {
                        s = "для транспортных средств EX/II: 15 000 кг";
                        LPP2.Text = s;
                        s = "для транспортных средств EX/III: 16 000 кг";
                        LPP3.Text = s;
                    }
                }
                else
                                    if (s.IndexOf("1.5") != -1 || s.IndexOf("1.6") != -1)
                {
                    // 1.5 and 1.6 share the 1.3 figures, 5 000 and 16 000 kg.
                    s = "для транспортных средств EX/II: 5 000 кг";
                    LPP2.Text = s;
                    s = "для транспортных средств EX/III: 16 000 кг";
                    LPP3.Text = s;
                }
            }
            else
                if (fAn.gr.sKlas == "4.1" && fSearch(fAn.gr.msSpPerPogr, "CV15"))
            {
                // A single limit is shown on LPP4, which sits where the hidden LPP2/LPP3 lines
                // are. The panel keeps the height of 81 set above.
                LPP1.Text = "Максимальное допустимое количество самореактивных веществ класса 4.1 на одну транспортную единицу составляет: ";
                // LPP2 and LPP3 are hidden rather than cleared, so any text they still hold from
                // the designer stays in them, invisible.
                LPP2.Visible = false;
                LPP3.Visible = false;
                LPP4.Visible = true;
                LPP4.Text = "20 000 кг";
            }
            else
                    if (fAn.gr.sKlas == "5.2" && fSearch(fAn.gr.msSpPerPogr, "CV15"))
            {
                // Class "5.2" uses the same "CV15" test and the same 20 000 kg figure as class
                // "4.1"; only the caption differs.
                LPP1.Text = "Максимально допустимое количество органических пероксидов класса 5.2 на одну транспортную единицу составляет: ";
                LPP2.Visible = false;
                LPP3.Visible = false;
                LPP4.Visible = true;
                LPP4.Text = "20 000 кг";
            }
            else
            {
                // No limit applies: all four labels are hidden and the panel is collapsed, so the
                // name box sits directly above RTB.
                LPP1.Visible = false;
                LPP2.Visible = false;
                LPP3.Visible = false;
                LPP4.Visible = false;
                Panel22.Size = new Size(Panel22.Size.Width, 0);
            }
        }

        /// <summary>
        /// Runs after the form is first displayed and overrides its designer size and position.
        /// </summary>
        private void FVPolojPer_Shown(object sender, EventArgs e)
        {
            Location = new Point(30, 30);
            // Places the dialog at 30,30 and makes it 60 pixels narrower and shorter than fAn,
            // leaving a 30-pixel margin on each side when the parent sits at the same origin. For
            // example, a 1024 by 768 parent gives 964 by 708.
            Size = new Size(fAn.Size.Width - 60, fAn.Size.Height - 60);
            // Gives the text box the focus, with its caret at the start set at the end of
            // fSetPolPer.
            RTB.Focus();
        }

        /// <summary>
        /// Standard form disposal. Only components is released here, and it stays null in this
        /// class; the child controls are released by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Docked controls are laid out in reverse order of addition: tbNAZV
        /// is added last so it takes the top edge first, Panel22 goes under it, panel2 takes the
        /// bottom, and RTB, added first, fills what remains. Adding them in another order changes
        /// the stacking. CancelButton is wired to butClose, so Escape closes the form, and Load and
        /// Shown are attached to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.Panel22 = new System.Windows.Forms.Panel();
            this.LPP3 = new System.Windows.Forms.Label();
            this.LPP2 = new System.Windows.Forms.Label();
            this.LPP4 = new System.Windows.Forms.Label();
            this.LPP1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            this.RTB = new System.Windows.Forms.RichTextBox();
            this.Panel22.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(692, 20);
            this.tbNAZV.TabIndex = 25;
            // 
            // Panel22
            // 
            this.Panel22.Controls.Add(this.LPP3);
            this.Panel22.Controls.Add(this.LPP2);
            this.Panel22.Controls.Add(this.LPP4);
            this.Panel22.Controls.Add(this.LPP1);
            this.Panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel22.Location = new System.Drawing.Point(0, 20);
            this.Panel22.Name = "Panel22";
            this.Panel22.Size = new System.Drawing.Size(692, 74);
            this.Panel22.TabIndex = 26;
            // 
            // LPP3
            // 
            this.LPP3.AutoSize = true;
            this.LPP3.Location = new System.Drawing.Point(9, 58);
            this.LPP3.Name = "LPP3";
            this.LPP3.Size = new System.Drawing.Size(33, 13);
            this.LPP3.TabIndex = 31;
            this.LPP3.Text = "LPP3";
            // 
            // LPP2
            // 
            this.LPP2.AutoSize = true;
            this.LPP2.Location = new System.Drawing.Point(9, 37);
            this.LPP2.Name = "LPP2";
            this.LPP2.Size = new System.Drawing.Size(33, 13);
            this.LPP2.TabIndex = 30;
            this.LPP2.Text = "LPP2";
            // 
            // LPP4
            // 
            this.LPP4.AutoSize = true;
            this.LPP4.Location = new System.Drawing.Point(12, 50);
            this.LPP4.Name = "LPP4";
            this.LPP4.Size = new System.Drawing.Size(33, 13);
            this.LPP4.TabIndex = 1;
            this.LPP4.Text = "LPP4";
            // 
            // LPP1
            // 
            this.LPP1.Location = new System.Drawing.Point(12, 3);
            this.LPP1.Name = "LPP1";
            this.LPP1.Size = new System.Drawing.Size(648, 34);
            this.LPP1.TabIndex = 0;
            this.LPP1.Text = "LPP1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 237);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(692, 29);
            this.panel2.TabIndex = 27;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(605, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // RTB
            // 
            this.RTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTB.Location = new System.Drawing.Point(0, 94);
            this.RTB.Name = "RTB";
            this.RTB.ReadOnly = true;
            this.RTB.Size = new System.Drawing.Size(692, 143);
            this.RTB.TabIndex = 28;
            this.RTB.Text = "";
            // 
            // FVPolojPer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(692, 266);
            this.Controls.Add(this.RTB);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel22);
            this.Controls.Add(this.tbNAZV);
            this.Name = "FVPolojPer";
            this.ShowInTaskbar = false;
            this.Text = "Положения, касающиеся перевозки";
            this.Load += new System.EventHandler(this.FVPolojPer_Load);
            this.Shown += new System.EventHandler(this.FVPolojPer_Shown);
            this.Panel22.ResumeLayout(false);
            this.Panel22.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
