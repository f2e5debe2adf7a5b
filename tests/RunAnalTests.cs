/*
 * Checks FRunAnal, the carriage-conditions window, as the main window opens it for one of the
 * allowed goods. It covers which carriage modes, exemption boxes and section buttons the goods
 * data enables, and how the region changes the name line and is saved. It also drives the
 * exemption dialogs FOsv1136 (with the FRasch1136 calculator and its FGetGr picker), FOsvLQ and
 * FOsvKol, and FDesignTS in service mode. fRunAnal types a number, registers the FRunAnal handler
 * and presses butAnalPer, so every check runs while FRunAnal is open and the window is closed
 * afterwards. Where a case needs other data, the database is changed with TestBaza.fExec before
 * FMain starts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AdrPro2019.Tests
{
    /// <summary>
    /// "Условия перевозки" from the main window, the exemption dialogs of FRunAnal
    /// with the 1.1.3.6 calculator and its goods picker, and the vehicle requirements.
    /// </summary>
    public class RunAnalTests
    {
        /// <summary>
        /// Types the number into the main window's search box, selects the goods and opens
        /// FRunAnal with "Условия перевозки"; the answer runs inside FRunAnal, which is then closed.
        /// </summary>
        static void fRunAnal(FMain fm, string n, Action<FRunAnal> answer)
        {
            // Setting the text filters the main list, so butAnalPer works on the goods with this
            // number.
            Ui.Get<TextBox>(fm, "tbF_N_OON").Text = n;
            // The handler closes FRunAnal itself, so an answer must not close it again. The
            // handler is registered before the click that opens the window.
            Ui.Expect<FRunAnal>(a => { answer(a); a.Close(); });
            Ui.Get<Button>(fm, "butAnalPer").PerformClick();
        }

        static string[] fEnabledModes(FRunAnal a)
        {
            // Checks RB1 to RB8 in ascending order and keeps only the enabled ones, so expected
            // arrays must be written in that order.
            return Enumerable.Range(1, 8).Where(i => Ui.Get<RadioButton>(a, "RB" + i).Enabled).Select(i => "RB" + i).ToArray();
        }

        static string fText(Form f, string name)
        {
            // Works for any control, so labels and text boxes are read alike.
            return Ui.Get<Control>(f, name).Text;
        }

        [Fact]
        public void AnalPerOpensRunAnalForTheGoodsAndSavesTheRegion()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // RejPer 1 appears as index 0 in cbRejPer. Setting it first gives a known start
                // region whatever an earlier test left.
                fm.pSetAppStart.RejPer = 1;
                fRunAnal(fm, "1202", a =>
                {
                    // The name line runs: number, name, class, packing group and, for this region,
                    // the tunnel code in brackets.
                    Assert.Equal("UN 1202, ДИЗЕЛЬНОЕ ТОПЛИВО,3,ГУ III ,(D/E)", a.tbNAZV.Text);
                    Assert.Equal(0, Ui.Get<ComboBox>(a, "cbRejPer").SelectedIndex);
                    // Packing instructions, tank code and portable tank instruction; no bulk, no (M).
                    Assert.Equal(new[] { "RB1", "RB2", "RB5", "RB6" }, fEnabledModes(a));
                    // RB1 is checked on opening, so the mode-dependent boxes below start in
                    // package mode.
                    Assert.True(Ui.Get<RadioButton>(a, "RB1").Checked);
                    Assert.Equal("1 000 л", fText(a, "EOgrKol1136"));
                    Assert.True(Ui.Get<CheckBox>(a, "CBOgrKol1136").Enabled);
                    Assert.True(Ui.Get<CheckBox>(a, "cbOkLQ").Enabled);
                    Assert.True(Ui.Get<CheckBox>(a, "cbOkOsvKol").Enabled);
                    Assert.True(Ui.Get<CheckBox>(a, "CBPerMore").Enabled);
                    // CBOk3 stays disabled for this goods even in package mode.
                    Assert.False(Ui.Get<CheckBox>(a, "CBOk3").Enabled);
                    foreach (string b in new[] { "butKlassif", "butPerevDok", "butMark", "butDopObor", "butSovmZagr", "butPolojPerev", "butZapret" })
                        Assert.True(Ui.Get<Button>(a, b).Enabled, b);
                    // butCist and butDesignTS are hidden without the "deb" switch; DesignTS is
                    // checked in service mode further down.
                    Assert.False(Ui.Get<Button>(a, "butCist").Visible);
                    Assert.False(Ui.Get<Button>(a, "butDesignTS").Visible);

                    // Tank vehicle: the package exemptions and the sea leg go, the 3 m³ box stays off.
                    Ui.Get<RadioButton>(a, "RB5").Checked = true;
                    Assert.False(Ui.Get<CheckBox>(a, "CBOgrKol1136").Enabled);
                    Assert.False(Ui.Get<CheckBox>(a, "cbOkLQ").Enabled);
                    Assert.False(Ui.Get<CheckBox>(a, "cbOkOsvKol").Enabled);
                    Assert.False(Ui.Get<CheckBox>(a, "CBPerMore").Enabled);

                    // Carriage in Ukraine names no tunnel code.
                    Ui.Get<ComboBox>(a, "cbRejPer").SelectedIndex = 1;
                    // For the Ukraine entry the name line ends after the packing group.
                    Assert.Equal("UN 1202, ДИЗЕЛЬНОЕ ТОПЛИВО,3,ГУ III", a.tbNAZV.Text);
                    // Index 2 is left selected so that closing FRunAnal saves it.
                    Ui.Get<ComboBox>(a, "cbRejPer").SelectedIndex = 2;
                });
                // Closing FRunAnal stored the index as RejPer, and the next FRunAnal starts from
                // it.
                Assert.Equal(2, fm.pSetAppStart.RejPer);
                fRunAnal(fm, "1202", a => Assert.Equal(2, Ui.Get<ComboBox>(a, "cbRejPer").SelectedIndex));
                // Back to 1 so later starts begin in the default region.
                fm.pSetAppStart.RejPer = 1;
            });
        }

        [Fact]
        public void CarriageModesFollowTheGoodsData()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // Oxygen: tank code CxBN(M) and portable tank "(M)" add MEGC and battery vehicle;
                // no limited or excepted quantities; measured by water capacity.
                fRunAnal(fm, "1072", a =>
                {
                    Assert.Equal(new[] { "RB1", "RB2", "RB5", "RB6", "RB7", "RB8" }, fEnabledModes(a));
                    Assert.Equal("вместимость сосудов по воде", fText(a, "LOgrKol2Massa1136"));
                    Assert.False(Ui.Get<CheckBox>(a, "cbOkLQ").Enabled);
                    Assert.False(Ui.Get<CheckBox>(a, "cbOkOsvKol").Enabled);
                });
                // The pesticide has bulk provisions, so the bulk modes are offered too.
                fRunAnal(fm, "2761", a =>
                {
                    Assert.Equal(new[] { "RB1", "RB2", "RB3", "RB4", "RB5", "RB6" }, fEnabledModes(a));
                    // The pesticide's limit is a mass, shown in kilograms.
                    Assert.Equal("333 кг", fText(a, "EOgrKol1136"));
                });
            });
        }

        [Fact]
        public void AnalPerRefusesRadioactiveAndNotCarriedGoods()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // Three goods are made unfit for analysis: 2761 becomes class 7, 1072 gets PER N
                // and 1202 gets PER Z.
                TestBaza.fExec(dir, "UPDATE SpGr SET KLAS='7' WHERE N_OON='2761'; UPDATE SpGr SET PER='N' WHERE N_OON='1072'; UPDATE SpGr SET PER='Z' WHERE N_OON='1202';");
                FMain fm = TestBaza.fStartIn(dir);
                // Each pair holds a number and a part of the message expected for it.
                foreach (string[] c in new[] { new[] { "2761", "радиоактивных материалов" }, new[] { "1072", "НЕ ПОДПАДАЕТ ПОД ДЕЙСТВИЕ ДОПОГ" }, new[] { "1202", "ПЕРЕВОЗКА ЗАПРЕЩЕНА" } })
                {
                    Ui.Get<TextBox>(fm, "tbF_N_OON").Text = c[0];
                    // Only a message is expected before each click. No FRunAnal handler is
                    // registered, so these goods get a refusal instead of the window.
                    Ui.ExpectMessage(c[1]);
                    Ui.Get<Button>(fm, "butAnalPer").PerformClick();
                }
            });
        }

        [Fact]
        public void Osv1136WithCalculatorSetsTheBox()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // Only 1072 changes, to transport category 4, for the last part of the test; 1202
                // keeps its own category.
                TestBaza.fExec(dir, "UPDATE SpGr SET TRANSP_KAT=4 WHERE N_OON='1072'");
                FMain fm = TestBaza.fStartIn(dir);
                fRunAnal(fm, "1202", a =>
                {
                    CheckBox cb = Ui.Get<CheckBox>(a, "CBOgrKol1136");
                    Ui.Expect<FOsv1136>(o =>
                    {
                        // sKol carries the limit and its qualifier into the question text.
                        Assert.Equal("1 000 л (общее количество)", o.sKol);
                        Assert.Contains("не превышает 1 000 л (общее количество)?", fText(o, "lVopr"));
                        Assert.Contains("Транспортная категория груза: 3", fText(o, "rtbOsv"));
                        Ui.Expect<FRasch1136>(r =>
                        {
                            // 300 of the first goods. The second goods are chosen with the picker.
                            Ui.Get<TextBox>(r, "tbKolGr1").Text = "300";
                            Ui.Expect<FGetGr>(g =>
                            {
                                // In limit mode the picker offers only what the main window does.
                                Assert.True(fm.OkDemo);
                                // The picker starts on the full allowed list and, being in limit
                                // mode, never offers more.
                                Assert.Equal(new[] { "1072", "1202", "2761" }, g.bsGetGr.Cast<DataRowView>().Select(v => v["N_OON"].ToString()));
                                Ui.Get<TextBox>(g, "tbF_N_OON").Text = "1203";
                                // A number outside the limit empties the picker, and OK is
                                // disabled so nothing can be chosen.
                                Assert.Empty(g.bsGetGr);
                                Assert.False(Ui.Get<Button>(g, "butOk").Enabled);
                                Ui.Get<TextBox>(g, "tbF_N_OON").Text = "2761";
                                Ui.Get<Button>(g, "butOk").PerformClick();
                            });
                            // butGetGr2 opens the picker for the second row. The FGetGr handler
                            // above picks 2761.
                            Ui.Get<Button>(r, "butGetGr2").PerformClick();
                            // The picker has its own list: the main window's stays as it was.
                            Assert.Single(FMain.DataM.bsSpGr);
                            Assert.Equal("1202", ((DataRowView)FMain.DataM.bsSpGr.Current)["N_OON"]);
                            Ui.Get<TextBox>(r, "tbKolGr2").Text = "200";
                            Ui.Get<Button>(r, "butAnaliz").PerformClick();
                            // Trace: 300 of the first goods count once and 200 of the second three
                            // times, 300 + 600 = 900. That is within the 1 000 л limit, so the
                            // exemption holds.
                            Assert.Equal("300*1 + 200*3 = 900", fText(r, "lForm"));
                            Assert.Equal("Освобождения на перевозку распространяются", fText(r, "lRez"));
                            // "25O" ends in the letter O, so it is not an integer and the
                            // whole-number message is expected.
                            Ui.Get<TextBox>(r, "tbKolGr2").Text = "25O";
                            Ui.ExpectMessage("целым числом");
                            Ui.Get<Button>(r, "butAnaliz").PerformClick();
                            Ui.Get<TextBox>(r, "tbKolGr2").Text = "250";
                            Ui.Get<Button>(r, "butAnaliz").PerformClick();
                            // With 250 the total is 300 + 750 = 1050, above 1 000, so the
                            // exemption no longer applies.
                            Assert.Equal("300*1 + 250*3 = 1050", fText(r, "lForm"));
                            Assert.Equal("Освобождения на перевозку не распространяются", fText(r, "lRez"));
                            // Picking again starts on the goods chosen before.
                            Ui.Expect<FGetGr>(g =>
                            {
                                Assert.Equal("2761", ((DataRowView)g.bsGetGr.Current)["N_OON"]);
                                g.Close();
                            });
                            Ui.Get<Button>(r, "butGetGr2").PerformClick();
                            r.Close();
                        });
                        // butRasch opens the calculator, whose handler was registered inside
                        // FOsv1136's before this press.
                        Ui.Get<Button>(o, "butRasch").PerformClick();
                        // butYes confirms the exemption. That ticks CBOgrKol1136 and sets
                        // gr.ubOkOgrKol1136 in FRunAnal.
                        Ui.Get<Button>(o, "butYes").PerformClick();
                    });
                    Ui.Get<Button>(a, "butOsv1136").PerformClick();
                    Assert.True(cb.Checked);
                    Assert.True(a.gr.ubOkOgrKol1136);

                    // butNo clears the box that the earlier Yes had ticked.
                    Ui.Expect<FOsv1136>(o => Ui.Get<Button>(o, "butNo").PerformClick());
                    Ui.Get<Button>(a, "butOsv1136").PerformClick();
                    Assert.False(cb.Checked);
                });
                // Transport category 4 has no limit: the exemption holds and can be looked up.
                fRunAnal(fm, "1072", a =>
                {
                    Assert.Equal("Не ограничено", fText(a, "LOgrKol2Massa1136"));
                    // The box is ticked on opening, before any dialog, and butOsv1136 still opens
                    // the dialog.
                    Assert.True(Ui.Get<CheckBox>(a, "CBOgrKol1136").Checked);
                    Assert.True(Ui.Get<Button>(a, "butOsv1136").Enabled);
                });
            });
        }

        [Fact]
        public void OsvLQShowsTheLimitAndSetsTheBox()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "2761", a =>
                {
                    Ui.Expect<FOsvLQ>(o =>
                    {
                        // The question gives the goods' limited-quantity amount for the inner
                        // packaging.
                        Assert.Contains("(не более 500 г во внутренней таре)?", fText(o, "lVopr"));
                        // The SpLQ row of the same amount and unit.
                        Assert.Contains("Не более 500 г твердого вещества во внутренней таре", fText(o, "rtbOsv"));
                        Ui.Get<Button>(o, "butYes").PerformClick();
                    });
                    Ui.Get<Button>(a, "butLQ").PerformClick();
                    // Yes sets gr.ubOkLQ. The other sections read this flag from FRunAnal.
                    Assert.True(a.gr.ubOkLQ);
                    // The exemptions exclude each other, and limited quantities drop the equipment section.
                    Assert.False(Ui.Get<Button>(a, "butDopObor").Enabled);

                    Ui.Expect<FOsvLQ>(o => Ui.Get<Button>(o, "butNo").PerformClick());
                    Ui.Get<Button>(a, "butLQ").PerformClick();
                    // No clears the checkbox again.
                    Assert.False(Ui.Get<CheckBox>(a, "cbOkLQ").Checked);
                });
            });
        }

        [Fact]
        public void OsvKolShowsTheAmountsOfTheCodeAndSetsTheBox()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", a =>
                {
                    Ui.Expect<FOsvKol>(o =>
                    {
                        // E1, a liquid: millilitres.
                        Assert.Contains("(не более 30 мл во внутренней таре и 1000 мл в наружной таре)?", fText(o, "lVopr"));
                        Ui.Get<Button>(o, "butYes").PerformClick();
                    });
                    Ui.Get<Button>(a, "butOsvKol").PerformClick();
                    Assert.True(Ui.Get<CheckBox>(a, "cbOkOsvKol").Checked);
                    // Yes ticks cbOkOsvKol and sets gr.ubOsvKol.
                    Assert.True(a.gr.ubOsvKol);

                    Ui.Expect<FOsvKol>(o => Ui.Get<Button>(o, "butNo").PerformClick());
                    Ui.Get<Button>(a, "butOsvKol").PerformClick();
                    Assert.False(Ui.Get<CheckBox>(a, "cbOkOsvKol").Checked);
                });
                fRunAnal(fm, "2761", a =>
                {
                    // E4, a solid: grams.
                    Ui.Expect<FOsvKol>(o =>
                    {
                        Assert.Contains("(не более 1 г во внутренней таре и 500 г в наружной таре)?", fText(o, "lVopr"));
                        // Only the question is checked here, so the dialog is closed without an
                        // answer.
                        o.Close();
                    });
                    Ui.Get<Button>(a, "butOsvKol").PerformClick();
                });
            });
        }

        static string[] fDesignRows(FDesignTS d)
        {
            // Reads each row's cP_DOPOG cell in grid order. A row with an empty cell would throw
            // on ToString.
            return Ui.Get<DataGridView>(d, "dataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cP_DOPOG"].Value.ToString()).ToArray();
        }

        [Fact]
        public void DesignTSInServiceModeListsTheRequirementsOfTheGoods()
        {
            Ui.Run(() =>
            {
                // Service mode is what makes butDesignTS visible in FRunAnal.
                FMain fm = TestBaza.fStart("deb");
                fRunAnal(fm, "1202", a =>
                {
                    Assert.True(Ui.Get<Button>(a, "butDesignTS").Visible);
                    Ui.Expect<FDesignTS>(d =>
                    {
                        // FL vehicle: the general chapter 9 rows, the FL/AT rows and grounding (9.7.4).
                        Assert.Equal(new[] { "9.2.2.2", "9.2.2.3", "9.2.3", "9.2.4", "9.2.5", "9.7.3", "9.7.4", "9.7.5", "9.7.6" }, fDesignRows(d));
                        DataGridView dg = Ui.Get<DataGridView>(d, "dataGridView");
                        dg.CurrentCell = dg.Rows[6].Cells[0];
                        Assert.Contains("Заземление", fText(d, "rtbText"));
                        Assert.Contains("электрически соединяются с шасси", fText(d, "rtbText"));
                        Assert.NotNull(Ui.Get<PictureBox>(d, "pbIm").Image);
                        // The service list's shared source is left alone.
                        Assert.Equal("", FMain.DataM.bsSpDesignTS.Filter ?? "");
                        d.Close();
                    });
                    Ui.Get<Button>(a, "butDesignTS").PerformClick();
                });
                // AT vehicles: no FL-only rows; the class 2 tank row (OK2 1) for oxygen only.
                fRunAnal(fm, "1072", a =>
                {
                    Ui.Expect<FDesignTS>(d =>
                    {
                        // 9.7.2 comes last, after the general rows, and only for the class 2
                        // goods.
                        Assert.Equal(new[] { "9.2.2.2", "9.2.3", "9.2.4", "9.2.5", "9.7.3", "9.7.5", "9.7.6", "9.7.2" }, fDesignRows(d));
                        d.Close();
                    });
                    Ui.Get<Button>(a, "butDesignTS").PerformClick();
                });
                fRunAnal(fm, "2761", a =>
                {
                    Ui.Expect<FDesignTS>(d =>
                    {
                        // 2761 is not class 2, so the 9.7.2 tank row is absent.
                        Assert.DoesNotContain("9.7.2", fDesignRows(d));
                        d.Close();
                    });
                    Ui.Get<Button>(a, "butDesignTS").PerformClick();
                });
            });
        }
    }
}
