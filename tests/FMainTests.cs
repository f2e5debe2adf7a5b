/*
 * Drives the main window through its visible controls in limit mode: the start and About, the
 * goods list with search and sorting, the details pane, the limit prompt, registration and the
 * codes dialog. Every test runs inside Ui.Run and builds its FMain on a fresh test database from
 * TestBaza. A dialog is answered by a handler registered with Ui.Expect before the click or start
 * that opens it. The helpers read FMain.DataM, which is reached through the type name and so is
 * shared by every window a test starts. Tests that change saved settings put them back before they
 * end.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AdrPro2019.Tests
{
    /// <summary>
    /// The start, the main window and its dialogs (limit prompt, About,
    /// registration, "Коды ДОПОГ"), through FMain as Program starts it, in limit mode.
    /// </summary>
    public class FMainTests
    {
        /// <summary>
        /// The three UN numbers limit mode lists, in the list's default order. Tests compare whole
        /// arrays against it, so both the order and the absence of any other goods are checked.
        /// </summary>
        static readonly string[] sAllowed = { "1072", "1202", "2761" };

        /// <summary>Types into the search box as a user does; TextChanged filters the list.</summary>
        static void fType(FMain fm, string text)
        {
            // Setting Text raises TextChanged just as typing does. The Pump that follows lets the
            // window finish that change before a test reads the list or the details pane.
            Ui.Get<TextBox>(fm, "tbF_N_OON").Text = text;
            Ui.Pump();
        }

        static void fClick(Form f, string name)
        {
            // PerformClick raises Click as a press would. A modal dialog the click opens meets the
            // Ui.Expect handler registered before this call.
            Ui.Get<Button>(f, name).PerformClick();
            Ui.Pump();
        }

        static string[] fList()
        {
            // Enumerating the binding source yields its current filtered and sorted view, not the
            // table's row order. The result therefore matches what the grid shows.
            return FMain.DataM.bsSpGr.Cast<DataRowView>().Select(r => r["N_OON"].ToString()).ToArray();
        }

        static string fCur()
        {
            // Current is the selected row. On an empty list the cast gives null and the indexer
            // throws, so call this only while the list has rows.
            return ((DataRowView)FMain.DataM.bsSpGr.Current)["N_OON"].ToString();
        }

        /// <summary>An explanation (SpPoyasn) or a provision (SpSpecPol) text from the data.</summary>
        static string fNazv(string table, string filter)
        {
            // Takes the first row the DataTable.Select filter matches; a filter that matches
            // nothing throws right here. Expected texts come from the data rather than literals,
            // so the tests hold whatever wording the database carries.
            return (string)FMain.DataM.ds.Tables[table].Select(filter)[0]["NAZV"];
        }

        [Fact]
        public void StartOpensAboutInLimitModeThenTheAllowedGoods()
        {
            Ui.Run(() =>
            {
                // Built with no arguments, as Program starts it without a switch. The About
                // handler is registered before Show, because the start opens About.
                FMain fm = new FMain(new string[0]);
                Ui.Expect<FAboutRu>(f =>
                {
                    Assert.Equal("Администратор профилей 2021", Ui.Get<Label>(f, "lProduct").Text);
                    Assert.Equal("Версия 4.2.0.1", Ui.Get<Label>(f, "lVersion").Text);
                    Assert.Equal("ООО Пример", Ui.Get<Label>(f, "lCompany").Text);
                    Assert.StartsWith("limit версия", Ui.Get<Label>(f, "lRej").Text);
                    // About must show the same number fGetNomHDD returns on this machine.
                    Assert.Equal(fm.fGetNomHDD().ToString(), Ui.Get<TextBox>(f, "tbNomHDD").Text);
                    f.Close();
                });
                // StartDir must be set before Show so the start works on the test database.
                fm.StartDir = TestBaza.fMake();
                fm.Show();
                Ui.Pump();
                // OkDemo true is limit mode. In it the title carries "(limit)", lDemo shows, only
                // the allowed goods are listed and the menu bar stays hidden.
                Assert.True(fm.OkDemo);
                Assert.Equal("ADRpro 2021 (limit)", fm.Text);
                Assert.True(Ui.Get<Label>(fm, "lDemo").Visible);
                Assert.Equal(sAllowed, fList());
                Assert.False(Ui.Get<MenuStrip>(fm, "menuStrip1").Visible);
                // A window narrower than the other columns leaves the name its minimum width.
                fm.Width = 200;
                Ui.Pump();
                DataGridViewColumn nazv = Ui.Get<DataGridView>(fm, "dataGridView").Columns["NAZV"];
                Assert.Equal(nazv.MinimumWidth, nazv.Width);
            });
        }

        [Fact]
        public void SearchByNumberOrNameShowAllAndClear()
        {
            Ui.Run(() =>
            {
                // The panel is fetched once so its visibility can be checked before and after the
                // clear.
                FMain fm = TestBaza.fStart();
                Panel list = Ui.Get<Panel>(fm, "panelSpGr");
                // A number and a lower-case part of the upper-case name narrow the list to the
                // same goods, so matching by name ignores case.
                fType(fm, "1202");
                Assert.Equal(new[] { "1202" }, fList());
                fType(fm, "дизель");
                Assert.Equal(new[] { "1202" }, fList());
                // butViewOll empties the search box as well as bringing back every allowed goods.
                fClick(fm, "butViewOll");
                Assert.Equal("", Ui.Get<TextBox>(fm, "tbF_N_OON").Text);
                Assert.Equal(sAllowed, fList());
                // Four digits that name no goods at all: an empty, hidden list and no prompt.
                fType(fm, "9998");
                Assert.Empty(fList());
                Assert.False(list.Visible);
                // butClN_OON brings back the full list and shows the hidden panel again.
                fClick(fm, "butClN_OON");
                Assert.Equal(sAllowed, fList());
                Assert.True(list.Visible);
            });
        }

        [Fact]
        public void DetailsPaneShowsTheSelectedGoodsFromTheData()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fType(fm, "1202");
                string s = Ui.Get<RichTextBox>(fm, "rtbOpis").Text;
                // Each heading is followed by a newline and the SpPoyasn text found by TIP_POL and
                // ZN_POL. The pane's text is therefore assembled from those rows.
                Assert.Contains("Класс: 3\n" + fNazv("SpPoyasn", "TIP_POL=1 AND ZN_POL='3'"), s);
                Assert.Contains("Классификационный код: F1\n" + fNazv("SpPoyasn", "TIP_POL=5 AND ZN_POL='F1'"), s);
                Assert.Contains("Группа упаковки: III\n" + fNazv("SpPoyasn", "TIP_POL=4 AND ZN_POL='III'"), s);
                Assert.Contains("Специальные положения:", s);
                // Each special provision is printed as its text, then a newline and its code in
                // brackets. The code 640K shows that codes are compared as strings.
                foreach (string k in new[] { "363", "640K", "664" })
                    Assert.Contains(fNazv("SpSpecPol", "TIP=0 AND KOD='" + k + "'") + "\n(Спец. положение " + k + ")", s);
            });
        }

        [Fact]
        public void PerNAndZEndTheDetailsWithTheirNoticeInsteadOfProvisions()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // The data is changed before FMain starts, so the window reads the altered PER
                // values. 1202 gets N and 2761 gets Z.
                TestBaza.fExec(dir, "UPDATE SpGr SET PER='N' WHERE N_OON='1202'; UPDATE SpGr SET PER='Z' WHERE N_OON='2761'");
                FMain fm = TestBaza.fStartIn(dir);
                RichTextBox rtb = Ui.Get<RichTextBox>(fm, "rtbOpis");
                fType(fm, "1202");
                // With PER 'N' the notice ends the text and the provisions section is left out
                // altogether; 'Z' does the same with its own notice.
                Assert.EndsWith("НЕ ПОДПАДАЕТ ПОД ДЕЙСТВИЕ ДОПОГ", rtb.Text);
                Assert.DoesNotContain("Специальные положения", rtb.Text);
                fType(fm, "2761");
                Assert.EndsWith("ПЕРЕВОЗКА ЗАПРЕЩЕНА", rtb.Text);
                Assert.DoesNotContain("Специальные положения", rtb.Text);
            });
        }

        [Fact]
        public void HeaderClickSortsAndASecondClickReverses()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                DataGridView g = Ui.Get<DataGridView>(fm, "dataGridView");
                // Position 0 selects the first goods in the default order, which is 1072.
                FMain.DataM.bsSpGr.Position = 0;
                Assert.Equal("1072", fCur());
                // Calls the grid's handler directly with a left-click event on the NAZV column.
                // Row index -1 is the header row.
                Action header = () => Ui.Call(fm, "dataGridView_ColumnHeaderMouseClick", g,
                    new DataGridViewCellMouseEventArgs(g.Columns["NAZV"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                header();
                // ДИЗЕЛЬНОЕ, КИСЛОРОД, ПЕСТИЦИД; the selected goods stays selected.
                Assert.Equal(new[] { "1202", "1072", "2761" }, fList());
                // After sorting, the selection follows the goods, not the row position.
                Assert.Equal("1072", fCur());
                // A second click on the same column reverses the order, and the selection still
                // follows the goods.
                header();
                Assert.Equal(new[] { "2761", "1072", "1202" }, fList());
                Assert.Equal("1072", fCur());
            });
        }

        [Fact]
        public void GoodsOutsideTheLimitAsksForTheFullVersion()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // 1203 is in SpGr but outside sAllowed, so its name is read from the table
                // directly.
                string name = (string)FMain.DataM.ds.Tables["SpGr"].Select("N_OON='1203'")[0]["NAZV"];
                // Cancel opens nothing more; OK opens "О программе".
                Ui.Expect<FZaprosLimit>(f => fClick(f, "butCancel"));
                // The number is outside the limit, so the first prompt comes and is cancelled.
                fType(fm, "1203");
                // TextChanged fires only when the text differs, so the box is cleared before 1203
                // is typed again for the second prompt.
                fType(fm, "");
                Ui.Expect<FZaprosLimit>(f =>
                {
                    // label4 names the refused goods as "UN", the number, a comma and the name.
                    Assert.Equal("UN 1203, " + name, f.label4.Text);
                    fClick(f, "butOk");
                });
                // The About handler is registered in advance, since OK in the second prompt opens
                // it.
                Ui.Expect<FAboutRu>(f => f.Close());
                fType(fm, "1203");
                // Goods outside the limit never enter the list, even after the prompt.
                Assert.Empty(fList());
                // With the list left empty by 1203, butAnalPer answers with this message, which
                // names the goods and asks for the full version.
                Ui.ExpectMessage("Для определения условий перевозки груза " + name + "\nВам необходимо купить полную версию");
                fClick(fm, "butAnalPer");
                // Neither the prompt nor About nor the message leaves limit mode.
                Assert.True(fm.OkDemo);
            });
        }

        [Fact]
        public void WrongCodeKeepsLimitModeAndSettingsOutliveARestart()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // The handlers nest: FRegPaswRu's handler is registered inside About's, before
                // butReg opens the registration dialog.
                Ui.Expect<FAboutRu>(f =>
                {
                    Ui.Expect<FRegPaswRu>(r =>
                    {
                        // The registration dialog shows the same fGetNomHDD number as About.
                        Assert.Equal(fm.fGetNomHDD().ToString(), Ui.Get<TextBox>(r, "tbNomHDD").Text);
                        // The code "12345" is expected to be stored yet not to lift limit mode.
                        Ui.Get<TextBox>(r, "tbKodPr").Text = "12345";
                        fClick(r, "butOk");
                    });
                    fClick(f, "butReg");
                    // lRej still reads limit after OK with this code.
                    Assert.StartsWith("limit версия", Ui.Get<Label>(f, "lRej").Text);
                    f.Close();
                });
                fClick(fm, "butAbout");
                Assert.True(fm.OkDemo);
                Assert.Equal("ADRpro 2021 (limit)", fm.Text);

                // Two more settings are changed in memory. Closing FMain writes them out together
                // with the code.
                fm.pSetAppStart.DateAkt = "01.03.2021";
                fm.pSetAppStart.RejPer = 0;
                fm.Close();
                // A new start reads user.config from the disk, not the values cached in memory.
                Type set = typeof(FMain).Assembly.GetType("AdrPro2019.Properties.Settings");
                // Properties.Settings is found by name and its static Default instance taken.
                // Reload is the ApplicationSettingsBase call that drops the values held in memory.
                object def = set.GetProperty("Default").GetValue(null);
                set.GetMethod("Reload").Invoke(def, null);
                FMain fm2 = TestBaza.fStart();
                // The finally restores code "1", date "-" and region 1, the values the other tests
                // start from, and saves them. A failing assert therefore leaves no changed
                // settings behind.
                try
                {
                    Assert.Equal("12345", fm2.pSetAppStart.KodPr);
                    Assert.Equal("01.03.2021", fm2.pSetAppStart.DateAkt);
                    Assert.Equal(0, fm2.pSetAppStart.RejPer);
                    Assert.True(fm2.OkDemo);
                }
                finally
                {
                    fm2.pSetAppStart.KodPr = "1";
                    fm2.pSetAppStart.DateAkt = "-";
                    fm2.pSetAppStart.RejPer = 1;
                    fm2.fSaveSet();
                }
            });
        }

        [Fact]
        public void CancelledRegistrationKeepsLimitModeAndTheCode()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // The code is read before the dialog, so a Cancel after tbKodPr was edited can be
                // shown to keep it.
                string kod = fm.pSetAppStart.KodPr;
                Ui.Expect<FAboutRu>(f =>
                {
                    Ui.Expect<FRegPaswRu>(r =>
                    {
                        Ui.Get<TextBox>(r, "tbKodPr").Text = "12345";
                        fClick(r, "butCancel");
                    });
                    fClick(f, "butReg");
                    f.Close();
                });
                fClick(fm, "butAbout");
                Assert.True(fm.OkDemo);
                Assert.Equal(kod, fm.pSetAppStart.KodPr);
                Assert.Equal("ADRpro 2021 (limit)", fm.Text);
            });
        }

        [Fact]
        public void RegContri0UsesFAboutWithFRegPasw()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // RegContri 0 selects FAbout and FRegPasw instead of the Ru dialogs.
                fm.RegContri = 0;
                Ui.Expect<FAbout>(f =>
                {
                    // The exact GetType comparison rejects a derived dialog that Expect<FAbout>
                    // might also accept.
                    Assert.Equal(typeof(FAbout), f.GetType());
                    Ui.Expect<FRegPasw>(r =>
                    {
                        Assert.Equal(typeof(FRegPasw), r.GetType());
                        r.Close();
                    });
                    fClick(f, "butReg");
                    f.Close();
                });
                fClick(fm, "butAbout");
                Assert.True(fm.OkDemo);
            });
        }

        [Fact]
        public void CodesDialogIsReadOnlyAndExplainsTheFieldEntered()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fType(fm, "1202");
                Ui.Expect<FSlEdGr>(f =>
                {
                    RichTextBox inf = Ui.Get<RichTextBox>(f, "rtbInf");
                    // tbButtonOk stays disabled, since the codes dialog opened from the main
                    // window is read-only.
                    Assert.False(f.tbButtonOk.Enabled);
                    // Moving ActiveControl into a field shows that field's explanation in rtbInf,
                    // replacing what was there.
                    f.ActiveControl = Ui.Get<TextBox>(f, "tbKLAS");
                    Assert.Equal(fNazv("SpPoyasn", "TIP_POL=1 AND ZN_POL='3'"), inf.Text);
                    f.ActiveControl = Ui.Get<TextBox>(f, "tbKL_KOD");
                    Assert.Contains(fNazv("SpPoyasn", "TIP_POL=5 AND ZN_POL='F1'"), inf.Text);
                    // A click in "Упаковки" (V12) shows that provision.
                    TextBox up = Ui.Get<TextBox>(f, "tbSP_PER_UP");
                    // The caret is placed first, as a real click would place it. The handler
                    // explains the code under the caret, and position 1 falls within V12.
                    up.SelectionStart = 1;
                    Ui.Call(f, "tbSP_PER_UP_MouseClick", up, new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
                    // A provision is shown as its code, " - " and its SpSpecPol text.
                    Assert.Equal("V12 - " + fNazv("SpSpecPol", "KOD='V12'"), inf.Text);
                    f.Close();
                });
                // butEdGr opens the codes dialog on the selected goods, 1202.
                fClick(fm, "butEdGr");
            });
        }

        [Fact]
        public void DebShowsTheServiceMenuAndExitEndsTheProgram()
        {
            Ui.Run(() =>
            {
                // The "deb" argument starts service mode, where the menu bar and its service item
                // show.
                FMain fm = TestBaza.fStart("deb");
                Assert.True(Ui.Get<MenuStrip>(fm, "menuStrip1").Visible);
                Assert.True(Ui.Get<ToolStripMenuItem>(fm, "SlujToolStripMenuItem").Visible);
                // NClose ends the program by closing and disposing the main window.
                Ui.Get<ToolStripMenuItem>(fm, "NClose").PerformClick();
                Ui.Pump();
                Assert.True(fm.IsDisposed);
            });
        }
    }
}
