/*
 * Drives FMain in service mode "deb" through the reference-list windows it opens, and checks both
 * the bound lists and the saved database rows after each action. Each test builds a fresh database
 * folder with TestBaza.fMake, starts FMain there, and queues Ui.Expect handlers for the windows
 * and messages it expects. Only after that does it call the FMain click handler that opens the
 * window, so the handlers are in place before the window appears. The helpers read a count from
 * the database, read a column of the current list row, capture the CSV sheet a click writes to the
 * temp folder, and click a named button or menu item.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace AdrPro2019.Tests
{
    /// <summary>
    /// The service mode ("deb"): the windows of the "Служебное" menu as FMain opens them, on a
    /// fresh copy of the database.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>A file of tests/data, found beside this source file.</summary>
        static string fData(string name, [CallerFilePath] string src = "")
        {
            // The path comes from this source file's compile-time location through CallerFilePath,
            // so the data folder must still exist beside the source when the tests run. For
            // example, src ".../tests/ServiceTests.cs" with "SpisokOG.xls" gives
            // ".../tests/data/SpisokOG.xls".
            return Path.Combine(Path.GetDirectoryName(src), "data", name);
        }

        static int fCount(string dir, string sql)
        {
            // The query is meant to be a single-value count(*) query run through TestBaza.fExec.
            // Convert.ToInt32 turns a null result into 0.
            return Convert.ToInt32(TestBaza.fExec(dir, sql));
        }

        static string fCur(BindingSource bs, string col)
        {
            // Current is cast to DataRowView, so this throws on an empty list. A DBNull column
            // reads as "" and a number reads as its text, which is why callers compare against
            // strings.
            return ((DataRowView)bs.Current).Row[col].ToString();
        }

        /// <summary>
        /// Runs a click that writes a new Excel sheet and returns what the Excel stand-in saved
        /// of it when the program quit Excel.
        /// </summary>
        static string fSheet(Action click)
        {
            // The files already in the temp folder are recorded first, so sheets left by earlier
            // runs are removed by Except and only this click's file remains.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "AdrPro-Excel-*.csv");
            click();
            string[] made = Directory.GetFiles(Path.GetTempPath(), "AdrPro-Excel-*.csv").Except(before).ToArray();
            // Each click must write exactly one new sheet; none or two fail the test.
            Assert.Single(made);
            return File.ReadAllText(made[0]);
        }

        static void fClick(Form f, string name)
        {
            // The control is looked up as Component because menu items are ToolStripItems, which
            // are not Controls, while the other names are Buttons.
            System.ComponentModel.Component c = Ui.Get<System.ComponentModel.Component>(f, name);
            // Anything that is not a ToolStripItem is cast to Button, so a name of any other kind
            // throws InvalidCastException.
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else ((Button)c).PerformClick();
        }

        // The goods list: add, edit (FSlEdGr saves), delete, delete all.
        [Fact]
        public void GoodsListAddsEditsDeletesAndClears()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpGr>(f =>
                {
                    // bsSpGr is the list the window shows. Asserts on bs check what the user sees,
                    // and fCount checks what reached the database.
                    BindingSource bs = Ui.Get<ClDataM>(f, "DataM").bsSpGr;
                    // The editor handler is queued before the NAddMenuItem click below that opens
                    // the editor.
                    Ui.Expect<FSlEdGr>(e =>
                    {
                        Ui.Get<TextBox>(e, "tbN_OON").Text = "1993";
                        Ui.Get<TextBox>(e, "tbNAZV").Text = "ЖИДКОСТЬ ЛЕГКОВОСПЛАМЕНЯЮЩАЯСЯ, Н.У.К.";
                        Ui.Get<TextBox>(e, "tbKLAS").Text = "3";
                        Ui.Get<TextBox>(e, "tbOGR_KOL2011").Text = "5";
                        Ui.Get<TextBox>(e, "tbTRANSP_KAT").Text = "3";
                        // The OK button must be visible in add mode before it is clicked.
                        Assert.True(Ui.Get<Button>(e, "tbButtonOk").Visible);
                        fClick(e, "tbButtonOk");
                    });
                    fClick(f, "NAddMenuItem");
                    // After the add, the new goods is the current row of the list.
                    Assert.Equal("1993", fCur(bs, "N_OON"));
                    // KLAS is compared as text and TRANSP_KAT as a number, matching how the
                    // editor's text fields are stored.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpGr where N_OON='1993' and KLAS='3' and TRANSP_KAT=3"));

                    Ui.Expect<FSlEdGr>(e =>
                    {
                        // The edit editor opens on the current row, which is still the goods just
                        // added.
                        Assert.Equal("1993", Ui.Get<TextBox>(e, "tbN_OON").Text);
                        Ui.Get<TextBox>(e, "tbSINON").Text = "растворитель";
                        // No limited quantity: stored as 0.
                        Ui.Get<TextBox>(e, "tbOGR_KOL2011").Text = "";
                        fClick(e, "tbButtonOk");
                    });
                    fClick(f, "NEdMenuItem");
                    Assert.Equal("растворитель", fCur(bs, "SINON"));
                    // OGR_KOL2011=0 confirms that the empty text from the edit was saved as 0.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpGr where N_OON='1993' and SINON='растворитель' and OGR_KOL2011=0"));

                    // The count is taken before the delete so the loss of exactly one row can be
                    // checked.
                    int n = bs.Count;
                    // The confirmation text contains the N_OON of the current row, and answering
                    // OK lets the delete go ahead.
                    Ui.ExpectMessage("Удалить груз 1993 ?", DialogResult.OK);
                    fClick(f, "NDelMenuItem");
                    Assert.Equal(n - 1, bs.Count);
                    Assert.Equal(0, fCount(dir, "select count(*) from SpGr where N_OON='1993'"));

                    // The clear-all confirmation is queued before the click that raises it.
                    Ui.ExpectMessage("Очистить таблицу?", DialogResult.OK);
                    fClick(f, "NDelOll");
                    Assert.Empty(bs);
                    // The clear removes every SpGr row from the database, not just the visible
                    // ones.
                    Assert.Equal(0, fCount(dir, "select count(*) from SpGr"));
                    // Delete on the empty list asks nothing.
                    fClick(f, "NDelMenuItem");
                    f.Close();
                });
                // FMain's handler is invoked by name with a null sender. It opens FSlSpGr, which
                // runs the handler queued above.
                Ui.Call(fm, "NSlSpGr_Click", null, EventArgs.Empty);
            });
        }

        // The goods import from Excel: the file dialog opens on the program's own default, "Список ОГ 2019.xls" in the
        // Baza folder, where the test puts its workbook; Mono's dialog is answered with its Open
        // button. Rows 6 and 7 are goods, row 8 has class "3.3" and row 9 must not be read.
        [Fact]
        public void ImportAddsRowsAndStopsAtWrongClass()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // The workbook goes into the Baza folder under the default name the file dialog
                // opens with, so accepting the dialog picks it up.
                File.Copy(fData("SpisokOG.xls"), Path.Combine(dir, "Baza", "Список ОГ 2019.xls"));
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpGr>(f =>
                {
                    // The first form shown is the file dialog. Clicking its AcceptButton opens the
                    // default file.
                    Ui.Expect<Form>(d => ((Button)d.AcceptButton).PerformClick());
                    // The two messages are queued in the order they appear: first the class error
                    // at row 8, then the total of 2 loaded rows.
                    Ui.ExpectMessage("Неправильно указан класс в строке 8");
                    Ui.ExpectMessage("Подгружено 2");
                    fClick(f, "butLoadFromExcel");
                    // One imported goods arrives with every column filled from the sheet,
                    // including the unit 'л' beside the limited quantity of 5.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpGr where N_OON='1993' and KLAS='3' and NN_ZN_OP='3' and "
                        + "SPEC_POL='274;601;640E' and OGR_KOL2011=5 and OGR_KOL2011_ED='л' and INSTR_UP='P001;IBC03;LP01;R001' and "
                        + "TRANSP_KAT=3 and TUNEL='D/E' and SOST='L' and ID_NOM_OP='30'"));
                    // The second goods row is in the database too, with its own code, category and
                    // tunnel code.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpGr where N_OON='1789' and NN_ZN_OP='8' and TRANSP_KAT=2 and TUNEL='E'"));
                    // Neither of these numbers was added, because reading stops at the row with
                    // the wrong class.
                    Assert.Equal(0, fCount(dir, "select count(*) from SpGr where N_OON in ('1263','1090')"));
                    // bsSpGr.Find returns -1 when the value is absent, so this shows the imported
                    // row is also in the list.
                    Assert.NotEqual(-1, Ui.Get<ClDataM>(f, "DataM").bsSpGr.Find("N_OON", "1789"));
                    f.Close();
                });
                Ui.Call(fm, "NSlSpGr_Click", null, EventArgs.Empty);
            });
        }

        // The proposed states: UN 0081 is stored as S while the class 1 rule proposes R; every other goods
        // agrees with its rule.
        [Fact]
        public void SetSostListsProposalsAndSavesTheAcceptedOnes()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpGr>(f =>
                {
                    // The prompt about 0081 is answered Yes.
                    Ui.ExpectMessage("указано состояние S а рекомендуется R", DialogResult.Yes);
                    // butProvSost only lists the proposals on a sheet; the stored state is checked
                    // below to be unchanged.
                    string s = fSheet(() => fClick(f, "butProvSost"));
                    Assert.StartsWith("Предлагаемые изменения в базе", s.TrimStart('\uFEFF'));
                    // The line for 0081 reads class 1, code 1.1D, proposed R, stored S. The quote
                    // before it closes the quoted name field.
                    Assert.Contains("ТИП A\",0081,1,1.1D,R,S\r\n", s);
                    // Splitting on '\n' gives exactly four parts, so 0081 is the only goods given
                    // a proposal line.
                    Assert.Equal(4, s.Split('\n').Length);
                    // Listing the proposals did not change the stored state.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpGr where N_OON='0081' and SOST='S'"));

                    // butSetSost raises the same prompt, and Yes accepts the change for 0081.
                    Ui.ExpectMessage("указано состояние S а рекомендуется R", DialogResult.Yes);
                    s = fSheet(() => fClick(f, "butSetSost"));
                    Assert.StartsWith("Изменения в базе", s.TrimStart('\uFEFF'));
                    // The extra OK column marks the change as saved.
                    Assert.Contains("ТИП A\",0081,1,1.1D,R,S,OK\r\n", s);
                    // The accepted proposal is now stored.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpGr where N_OON='0081' and SOST='R'"));
                    f.Close();
                });
                Ui.Call(fm, "NSlSpGr_Click", null, EventArgs.Empty);
            });
        }

        // "Контроль": the check goes on after a wrong transport category (OK) and stops on the row
        // whose SP_PER_UP names a provision of another kind (Cancel). "363" is the first row of
        // SpSpecPol, found at index 0.
        [Fact]
        public void KontrolReportsWrongValuesAndStopsOnTheRow()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // Both faults are written before FMain starts, so the window loads the altered
                // rows.
                TestBaza.fExec(dir, "update SpGr set TRANSP_KAT=7 where N_OON='1203'");
                TestBaza.fExec(dir, "update SpGr set SP_PER_UP='363' where N_OON='1830'");
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpGr>(f =>
                {
                    BindingSource bs = Ui.Get<ClDataM>(f, "DataM").bsSpGr;
                    // Moving to the first row makes the check's stopping row the only thing that
                    // can change the position.
                    bs.MoveFirst();
                    // OK on the transport-category message lets the check continue to later rows.
                    Ui.ExpectMessage("Неправильно указана транспортная категория", DialogResult.OK);
                    // Cancel on the provision-type message ends the check.
                    Ui.ExpectMessage("для 363 возможно указан не тот тип", DialogResult.Cancel);
                    fClick(f, "butKontr");
                    // The list is left on the row where the check stopped.
                    Assert.Equal("1830", fCur(bs, "N_OON"));
                    f.Close();
                });
                Ui.Call(fm, "NSlSpGr_Click", null, EventArgs.Empty);
            });
        }

        // The code lists: one line per class and code with its explanations; the 1.10.3 list with the
        // approval note and the merged text of a prohibited goods.
        [Fact]
        public void CodeListAndList1103WriteTheirSheets()
        {
            Ui.Run(() =>
            {
                // This test asserts only on the written sheets and queries no database folder, so
                // TestBaza.fStart is used without a directory.
                FMain fm = TestBaza.fStart("deb");
                Ui.Expect<FSlSpGr>(f =>
                {
                    string s = fSheet(() => fClick(f, "SpKlKod"));
                    // Matching from the leading \n to the closing \r\n pins a whole row: class,
                    // code, explanation.
                    Assert.Contains("\n3,F1,Легковоспламеняющиеся жидкости с температурой вспышки не выше 60 °C без дополнительной опасности\r\n", s);
                    // Each letter of the combined code 1O gets its own explanation, joined with \n
                    // inside one quoted cell.
                    Assert.Contains("\n2,1O,\"(1)сжатый газ\n(O)окисляющий\"\r\n", s);
                    // Only the start of this cell is checked.
                    Assert.Contains("1,1.1D,\"Подкласс 1.1.", s);

                    s = fSheet(() => fClick(f, "butSp1_10_3"));
                    // The column header row of the 1.10.3 list.
                    Assert.Contains("\n№ ООН,Наименование и описание,Класс,", s);
                    // The last column carries the approval note for this goods.
                    Assert.Contains("\n1203,\"БЕНЗИН МОТОРНЫЙ или ГАЗОЛИН, или ПЕТРОЛ\",3,F1,II,33,3,Необходимо согласование при перевозке в цистернах в количестве более 3000 л\r\n", s);
                    // A prohibited goods has the prohibition text in place of its remaining
                    // columns, which are left empty.
                    Assert.Contains("\n1798,КИСЛОТЫ АЗОТНОЙ И СОЛЯНОЙ СМЕСЬ,8,COT,ПЕРЕВОЗКА ЗАПРЕЩЕНА,,,\r\n", s);
                    f.Close();
                });
                Ui.Call(fm, "NSlSpGr_Click", null, EventArgs.Empty);
            });
        }

        // The explanations: list, filter, add, edit, delete and the text view of the explanations.
        [Fact]
        public void PoyasnListFiltersAddsEditsDeletesAndPrints()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpPoyasn>(f =>
                {
                    BindingSource bs = Ui.Get<ClDataM>(f, "DataM").bsSpPoyasn;
                    // With no filter set, the list holds the whole table.
                    Assert.Equal(fCount(dir, "select count(*) from SpPoyasn"), bs.Count);
                    // Filter index 6 matches 8 explanations. The editor later shows this type as
                    // index 5 but stores TIP_POL=6, so the two combo boxes are offset by one.
                    Ui.Get<ComboBox>(f, "cbTipPol").SelectedIndex = 6;
                    Assert.Equal(8, bs.Count);
                    Ui.Get<TextBox>(f, "tbZN_POL").Text = "3";
                    // Adding the text "3" narrows the 8 rows to 3.
                    Assert.Equal(3, bs.Count);

                    Ui.Expect<FSlEdPoyasn>(e =>
                    {
                        // The new entry takes its type from the list filter: filter index 6
                        // becomes editor index 5.
                        Assert.Equal(5, e.cbTIP_POL.SelectedIndex);
                        Ui.Get<TextBox>(e, "tbZN_POL").Text = "336";
                        Ui.Get<TextBox>(e, "tbNAZV").Text = "Легковоспламеняющаяся жидкость, токсичная";
                        e.ButtonOk.PerformClick();
                    });
                    fClick(f, "NAddMenuItem");
                    Assert.Equal("336", fCur(bs, "ZN_POL"));
                    // The new entry passes the active filter, so the count goes from 3 to 4.
                    Assert.Equal(4, bs.Count);

                    Ui.Expect<FSlEdPoyasn>(e =>
                    {
                        Ui.Get<TextBox>(e, "tbNAZV").Text = "Сильно легковоспламеняющаяся жидкость, токсичная";
                        e.ButtonOk.PerformClick();
                    });
                    fClick(f, "NEdMenuItem");
                    // The edit saved the new name under the same type and value.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpPoyasn where TIP_POL=6 and ZN_POL='336' and NAZV like 'Сильно%'"));

                    Ui.Expect<FPrnTxt>(p =>
                    {
                        // An entry for any class has its header line too.
                        Assert.Contains("Поле: № опасности=33 (полн)\nЛегковоспламеняющаяся жидкость (температура вспышки ниже 23 °C)", p.rtbOut.Text);
                        Assert.Contains("Сильно легковоспламеняющаяся жидкость, токсичная", p.rtbOut.Text);
                        p.Close();
                    });
                    fClick(f, "butPrn");

                    // The confirmation names the ZN_POL of the current row.
                    Ui.ExpectMessage("Удалить пояснение 336 ?", DialogResult.OK);
                    fClick(f, "NDelMenuItem");
                    // After the delete the filtered list is back to 3.
                    Assert.Equal(3, bs.Count);
                    Assert.Equal(0, fCount(dir, "select count(*) from SpPoyasn where ZN_POL='336'"));
                    f.Close();
                });
                Ui.Call(fm, "NSlSpPoyasn_Click", null, EventArgs.Empty);
            });
        }

        // The special provisions: list, filter, add (type and field taken from the filter), edit,
        // delete and the text view.
        [Fact]
        public void SpecPolListFiltersAddsEditsDeletesAndPrints()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpSpecPol>(f =>
                {
                    BindingSource bs = Ui.Get<ClDataM>(f, "DataM").bsSpSpecPol;
                    Assert.Equal(fCount(dir, "select count(*) from SpSpecPol"), bs.Count);
                    // Type 0 and field 0 narrow the list to the matching database rows.
                    Ui.Get<ComboBox>(f, "cbTip").SelectedIndex = 0;
                    Ui.Get<ComboBox>(f, "cbPole").SelectedIndex = 0;
                    Assert.Equal(fCount(dir, "select count(*) from SpSpecPol where TIP=0 and POLE=0"), bs.Count);

                    Ui.Expect<FSlEdSpecPol>(e =>
                    {
                        // The editor opens with the type and field chosen in the list filter.
                        Assert.Equal(0, e.cbTip.SelectedIndex);
                        Assert.Equal(0, e.cbPole.SelectedIndex);
                        Ui.Get<TextBox>(e, "tbKOD").Text = "601";
                        Ui.Get<TextBox>(e, "tbNAZV").Text = "Готовые к употреблению фармацевтические продукты (лекарственные средства), "
                            + "упакованные для розничной продажи, не подпадают под действие ДОПОГ.";
                        // Condition index 0 on the class is paired with class "3".
                        Ui.Get<ComboBox>(e, "cbUSL_KLAS").SelectedIndex = 0;
                        Ui.Get<TextBox>(e, "tbKLAS").Text = "3";
                        fClick(e, "ButtonOk");
                    });
                    fClick(f, "NAddMenuItem");
                    Assert.Equal("601", fCur(bs, "KOD"));
                    // Fields the editor left untouched are saved with fixed values: USL_VID_PER 2,
                    // VID_PER 8, USL_N_OON 2, USL_TR_KAT 2, PRIORR 0 and a null TR_KAT.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpSpecPol where KOD='601' and TIP=0 and POLE=0 and PRIORR=0 "
                        + "and USL_KLAS=0 and KLAS='3' and USL_VID_PER=2 and VID_PER=8 and USL_N_OON=2 and USL_TR_KAT=2 and TR_KAT is null"));

                    Ui.Expect<FSlEdSpecPol>(e =>
                    {
                        Assert.Equal("601", Ui.Get<TextBox>(e, "tbKOD").Text);
                        Assert.Equal(0, Ui.Get<ComboBox>(e, "cbUSL_KLAS").SelectedIndex);
                        Assert.Equal("3", Ui.Get<TextBox>(e, "tbKLAS").Text);
                        // The stored VID_PER of 8 is shown as combo index 8.
                        Assert.Equal(8, Ui.Get<ComboBox>(e, "cbVID_PER").SelectedIndex);
                        // Condition index 1 with category 4 is stored as USL_TR_KAT=1 and appears
                        // as "Тр.кат.<>4" in the text view below.
                        Ui.Get<ComboBox>(e, "cbUSL_TR_KAT").SelectedIndex = 1;
                        Ui.Get<TextBox>(e, "tbTR_KAT").Text = "4";
                        fClick(e, "ButtonOk");
                    });
                    fClick(f, "NEdMenuItem");
                    Assert.Equal(1, fCount(dir, "select count(*) from SpSpecPol where KOD='601' and USL_TR_KAT=1 and TR_KAT=4"));

                    Ui.Expect<FPrnTxt>(p =>
                    {
                        // The text view prints the field, type, code with its priority, the
                        // conditions and then the text.
                        Assert.Contains("Поле: Спец. положения; Тип: Для классификации=601(0)\nУсловие: Класс=3;Тр.кат.<>4\nГотовые", p.rtbOut.Text);
                        p.Close();
                    });
                    fClick(f, "butPrn");

                    Ui.ExpectMessage("Удалить спец. положение 601 ?", DialogResult.OK);
                    fClick(f, "NDelMenuItem");
                    Assert.Equal(0, fCount(dir, "select count(*) from SpSpecPol where KOD='601'"));
                    // Delete on a list the filter left empty asks nothing.
                    Ui.Get<TextBox>(f, "tbKOD").Text = "601";
                    Assert.Empty(bs);
                    fClick(f, "NDelMenuItem");
                    f.Close();
                });
                Ui.Call(fm, "NSlSpSpecPol_Click", null, EventArgs.Empty);
            });
        }

        // The editor finds the filter's type and field by their text, the misspelled type 3
        // and the last field included; with no type chosen it refuses to save and stays open
        // for another try.
        [Fact]
        public void SpecPolEditorTakesAnyFilterItemAndNeedsAType()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpSpecPol>(f =>
                {
                    // Index 3 is the misspelled type and index 11 is the last field.
                    Ui.Get<ComboBox>(f, "cbTip").SelectedIndex = 3;
                    Ui.Get<ComboBox>(f, "cbPole").SelectedIndex = 11;
                    Ui.Expect<FSlEdSpecPol>(e =>
                    {
                        Assert.Equal(3, e.cbTip.SelectedIndex);
                        Assert.Equal(11, e.cbPole.SelectedIndex);
                        // Closing without OK saves nothing.
                        e.Close();
                    });
                    fClick(f, "NAddMenuItem");

                    // Filter type 5 has no matching item in the editor, so the editor opens with
                    // no type selected.
                    Ui.Get<ComboBox>(f, "cbTip").SelectedIndex = 5;
                    Ui.Expect<FSlEdSpecPol>(e =>
                    {
                        Assert.Equal(-1, e.cbTip.SelectedIndex);
                        Ui.Get<TextBox>(e, "tbKOD").Text = "601";
                        Ui.Get<TextBox>(e, "tbNAZV").Text = "Текст";
                        // Saving without a type raises this message and the editor does not close.
                        Ui.ExpectMessage("Не выбран тип");
                        fClick(e, "ButtonOk");
                        // Once the editor's own loop has run on, it is still open with what was
                        // typed, and a second save goes through.
                        Timer t = new Timer { Interval = 300 };
                        // The tick runs once the message is answered and the editor is back in its
                        // own loop. Disposing first makes the timer fire only once.
                        t.Tick += (s, a) =>
                        {
                            t.Dispose();
                            Assert.True(e.Visible);
                            // Type index 2 is saved as TIP=2.
                            e.cbTip.SelectedIndex = 2;
                            fClick(e, "ButtonOk");
                        };
                        t.Start();
                    });
                    fClick(f, "NAddMenuItem");
                    // Only the second save stored a row.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpSpecPol where TIP=2 and KOD='601' and NAZV='Текст'"));
                    f.Close();
                });
                Ui.Call(fm, "NSlSpSpecPol_Click", null, EventArgs.Empty);
            });
        }

        // The vehicle requirements: list, filter, add, edit, delete and the text view.
        [Fact]
        public void DesignTsListFiltersAddsEditsDeletesAndPrints()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpDesignTS>(f =>
                {
                    BindingSource bs = Ui.Get<ClDataM>(f, "DataM").bsSpDesignTS;
                    Ui.Get<TextBox>(f, "tbTIP_TS").Text = "AT";
                    // The "AT" filter matches TIP_TS anywhere in the text, like the '%AT%' query.
                    Assert.Equal(fCount(dir, "select count(*) from SpDesignTS where TIP_TS like '%AT%'"), bs.Count);

                    Ui.Expect<FSlEdDesignTS>(e =>
                    {
                        Ui.Get<TextBox>(e, "tbP_NOM").Text = "13";
                        Ui.Get<TextBox>(e, "tbP_DOPOG").Text = "9.2.4.7";
                        Ui.Get<TextBox>(e, "tbTITLE1").Text = "Топливные обогреватели";
                        Ui.Get<TextBox>(e, "tbTEXT1").Text = "Топливные обогреватели должны отвечать требованиям 9.2.4.7.";
                        // "FL; AT" is stored as ';FL;AT;': the spaces are dropped and every code
                        // is wrapped in semicolons.
                        Ui.Get<TextBox>(e, "tbTIP_TS").Text = "FL; AT";
                        e.ButtonOk.PerformClick();
                    });
                    fClick(f, "NAddMenuItem");
                    Assert.Equal("13", fCur(bs, "P_NOM"));
                    // An empty tank-code field is saved as '' rather than null.
                    Assert.Equal(1, fCount(dir, "select count(*) from SpDesignTS where P_NOM=13 and TIP_TS=';FL;AT;' and KOD_CIST5=''"));

                    Ui.Expect<FSlEdDesignTS>(e =>
                    {
                        Ui.Get<TextBox>(e, "tbTITLE1").Text = "Топливные обогреватели и их установка";
                        e.ButtonOk.PerformClick();
                    });
                    fClick(f, "NEdMenuItem");
                    Assert.Equal(1, fCount(dir, "select count(*) from SpDesignTS where P_NOM=13 and TITLE1 like '%установка'"));

                    Ui.Expect<FPrnTxt>(p =>
                    {
                        // The text view prints the stored TIP_TS with its semicolons as it is.
                        Assert.Contains("Для: Тип цистерны - ;FL;AT;; \n№ 6  Пункт ДОПОГ: 9.7.3", p.rtbOut.Text);
                        Assert.Contains("Для: Тип цистерны - ;AT;; № ООН - 1072; Код цистерны - CxBN(M); \n", p.rtbOut.Text);
                        Assert.Contains("Заголовок1: Топливные обогреватели и их установка", p.rtbOut.Text);
                        p.Close();
                    });
                    fClick(f, "butPrn");

                    // The confirmation names the P_NOM of the current row.
                    Ui.ExpectMessage("Удалить требование к ТС № 13 ?", DialogResult.OK);
                    fClick(f, "NDelMenuItem");
                    Assert.Equal(0, fCount(dir, "select count(*) from SpDesignTS where P_NOM=13"));
                    f.Close();
                });
                Ui.Call(fm, "SlSpDesignTs_Click", null, EventArgs.Empty);
            });
        }

        // The marking variants: every one listed, and a delete.
        [Fact]
        public void MarkingVariantsListAndDelete()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                FMain fm = TestBaza.fStartIn(dir, "deb");
                Ui.Expect<FSlSpImTs>(f =>
                {
                    BindingSource bs = Ui.Get<ClDataM>(f, "DataM").bsSpImTs;
                    int n = fCount(dir, "select count(*) from SpImTs");
                    // Every variant is shown in the grid with no filter, and textKolZap shows the
                    // same count.
                    Assert.Equal(n, Ui.Get<DataGridView>(f, "dataGridView").RowCount);
                    Assert.Equal(n.ToString(), Ui.Get<TextBox>(f, "textKolZap").Text);
                    // The variant with NOM_VAR 5 is made current so that the delete acts on it.
                    bs.Position = bs.Find("NOM_VAR", 5);
                    Ui.ExpectMessage("Удалить вариант маркировки № 5 ?", DialogResult.OK);
                    fClick(f, "NDelMenuItem");
                    Assert.Equal(n - 1, bs.Count);
                    Assert.Equal(0, fCount(dir, "select count(*) from SpImTs where NOM_VAR=5"));
                    f.Close();
                });
                Ui.Call(fm, "SlSpImTs_Click", null, EventArgs.Empty);
            });
        }
    }
}
