/*
 * Opens each section window of FRunAnal as a user does and checks its content against the test
 * data. The sections are classification labels with the picture viewer, markings, provisions,
 * transport documents, prohibitions, mixed loading, extra equipment and the mode help windows.
 * fRunAnal registers an FRunAnal handler that chooses region and mode before running the answer,
 * then types the number and presses butAnalPer. fSection does the same one level down, so a
 * handler always exists before the click that opens its window, and every handler closes its own
 * window. The region chosen is saved when FMain closes, which is why a test that leaves another
 * region sets RejPer back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AdrPro2019.Tests
{
    /// <summary>
    /// The section windows of "Условия перевозки", each opened as a user opens it:
    /// FMain, the UN number, "Условия перевозки", then the section's button in FRunAnal.
    /// </summary>
    public class SectionTests
    {
        // Regions in cbRejPer's order.
        const int Russia = 0, Ukraine = 1, EU = 2;

        /// <summary>
        /// Finds the goods in FMain and opens FRunAnal on them; the answer gets FRunAnal with the
        /// region and, when given, the carriage mode (RB1..RB8) chosen.
        /// </summary>
        static void fRunAnal(FMain fm, string sN_OON, int iRej, string sRB, Action<FRunAnal> answer)
        {
            // Inside the handler the region is chosen first, then the mode, so the answer sees
            // FRunAnal in both.
            Ui.Expect<FRunAnal>(f =>
            {
                Ui.Get<ComboBox>(f, "cbRejPer").SelectedIndex = iRej;
                // null keeps the mode FRunAnal checks on opening, RB1 for the goods these tests
                // use.
                if (sRB != null) Ui.Get<RadioButton>(f, sRB).Checked = true;
                answer(f);
                f.Close();
            });
            // Typing the number filters the main list, so butAnalPer opens FRunAnal on those
            // goods.
            Ui.Get<TextBox>(fm, "tbF_N_OON").Text = sN_OON;
            Ui.Get<Button>(fm, "butAnalPer").PerformClick();
        }

        /// <summary>Opens a section window T with FRunAnal's button and answers it.</summary>
        static void fSection<T>(FRunAnal f, string sBut, Action<T> answer) where T : Form
        {
            // The handler closes the section after the answer, so answers must leave it open.
            Ui.Expect<T>(s => { answer(s); s.Close(); });
            Ui.Get<Button>(f, sBut).PerformClick();
        }

        // A click on a picture and a mouse click on a label, as the user's click raises them.
        static void fClick(Control c)
        {
            // OnClick is protected on Control, hence reflection. It raises Click on a PictureBox,
            // which has no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        static void fMouseClick(Control c)
        {
            // OnMouseClick raises MouseClick, the event the labels use, as a left click at (1, 1).
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        static string fText(Form f, string sName)
        {
            return Ui.Get<RichTextBox>(f, sName).Text;
        }

        /// <summary>The enlarged picture: the captions of its list and whether a picture shows.</summary>
        static void fExpectViewer(string[] msNazv, bool bIm, string sFileEnd = null)
        {
            Ui.Expect<FViewZn>(v =>
            {
                // cbIm holds the captions when a document has several samples.
                ComboBox cb = Ui.Get<ComboBox>(v, "cbIm");
                Assert.Equal(msNazv, cb.Items.Cast<string>());
                // An empty caption list hides the combo box.
                Assert.Equal(msNazv.Length > 0, cb.Visible);
                // pbZn has an image or not, so a document without a sample can be told apart.
                Assert.Equal(bIm, Ui.Get<PictureBox>(v, "pbZn").Image != null);
                // FileName uses forward slashes, so the expected endings are written that way.
                if (sFileEnd != null) Assert.EndsWith(sFileEnd, v.FileName);
                v.Close();
            });
        }

        [Fact]
        public void KlassifShowsLabelsAndEnlargesOne()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, null, f => fSection<FKlassif>(f, "butKlassif", k =>
                {
                    // F1 and 3 come from the SpGr row of 1202.
                    Assert.Equal("F1", Ui.Get<TextBox>(k, "tbKlKod").Text);
                    Assert.Equal("3", Ui.Get<TextBox>(k, "tbNomZnOp1").Text);
                    // Label 3 and its alternative picture ("или"); no second label.
                    Assert.NotNull(Ui.Get<PictureBox>(k, "pbZn1").Image);
                    Assert.NotNull(Ui.Get<PictureBox>(k, "pbZn11").Image);
                    // The goods have one label, so the second place stays hidden.
                    Assert.False(Ui.Get<PictureBox>(k, "pbZn2").Visible);
                    Assert.Contains("(Спец. положение 640K)", fText(k, "rtbSpesPol"));
                    // Registered before the click: the enlarged label is Zn3.png and the viewer
                    // has no caption list.
                    fExpectViewer(new string[0], true, "/Image/Zn3.png");
                    fClick(Ui.Get<PictureBox>(k, "pbZn1"));
                }));
                // Oxygen: label 2.2 with its alternative, and 5.1 in the second place without one.
                fRunAnal(fm, "1072", Russia, null, f => fSection<FKlassif>(f, "butKlassif", k =>
                {
                    // 5.1 takes the second place. Its picture shows, while its alternative and the
                    // third place stay hidden.
                    Assert.Equal("5.1", Ui.Get<TextBox>(k, "tbNomZnOp2").Text);
                    Assert.NotNull(Ui.Get<PictureBox>(k, "pbZn2").Image);
                    Assert.False(Ui.Get<PictureBox>(k, "pbZn22").Visible);
                    Assert.False(Ui.Get<PictureBox>(k, "pbZn3").Visible);
                    // The dot in 5.1 appears as an underscore in the file name.
                    fExpectViewer(new string[0], true, "/Image/Zn5_1.png");
                    fClick(Ui.Get<PictureBox>(k, "pbZn2"));
                }));
            });
        }

        [Fact]
        public void MarkDrawsTheVariantsOfTheModeAndScrolls()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, "RB5", f => fSection<FMark>(f, "butMark", m =>
                {
                    // The Pump lets the window finish its start before the counter is read.
                    Ui.Pump();
                    Assert.Equal("1 из 2", Ui.Get<TextBox>(m, "tbVarMark").Text);
                    Assert.Contains("вид сбоку", fText(m, "rtbMark"));
                    // Moving the scroll bar to 1 shows variant 2 of 2. The text is replaced, not
                    // added to.
                    Ui.Get<HScrollBar>(m, "sbVarMark").Value = 1;
                    Assert.Equal("2 из 2", Ui.Get<TextBox>(m, "tbVarMark").Text);
                    Assert.Contains("вид сзади", fText(m, "rtbMark"));
                    Assert.DoesNotContain("вид сбоку", fText(m, "rtbMark"));
                }));
            });
        }

        [Fact]
        public void PolojPerGivesTheTankProvisions()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, "RB5", f => fSection<FVPolojPer>(f, "butPolojPerev", p =>
                {
                    string s = fText(p, "RTB");
                    // In a tank (RB5), 1202 gets the FL vehicle provisions and S2.
                    Assert.Contains("транспортные средства типа FL", s);
                    Assert.Contains("(Спец. положение S2)", s);
                }));
            });
        }

        [Fact]
        public void PerDocListsTheDocumentsAndShowsTheSample()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, "RB1", f => fSection<FPerDoc>(f, "butPerevDok", d =>
                {
                    // The transport document is checked on opening.
                    Assert.True(Ui.Get<RadioButton>(d, "rbDokTT").Checked);
                    Assert.True(Ui.Get<RadioButton>(d, "rbDokPI").Visible);
                    // The transport document line names the goods by UN number.
                    Assert.Contains("UN 1202", Ui.Get<TextBox>(d, "tbTranspDok").Text);
                    // Within Russia the transport document has two samples, each with its caption.
                    fExpectViewer(new[] { "Накладная для внутренних перевозок", "CMR-накладная для международных перевозок" }, true);
                    Ui.Get<Button>(d, "butViewDok").PerformClick();
                }));
                // A label in the first row of the label table counts too: the main one, then a
                // subsidiary one.
                DataTable zn = FMain.DataM.ds.Tables["SpZnOp"];
                // Each pass moves row 0's values to the end until the wanted UT is first, keeping
                // the same rows in a new order. The loop ends only when a row with that UT exists.
                foreach (string ut in new[] { "2.2", "5.1" })
                {
                    while (zn.Rows[0]["UT"].ToString() != ut)
                    {
                        object[] row = zn.Rows[0].ItemArray;
                        zn.Rows.RemoveAt(0);
                        zn.Rows.Add(row);
                    }
                    // Whichever label comes first, the line reads 2.2 with 5.1 in brackets: main
                    // label, then subsidiary.
                    fRunAnal(fm, "1072", Russia, "RB5", f => fSection<FPerDoc>(f, "butPerevDok", d =>
                        Assert.Contains(",2.2(5.1)", Ui.Get<TextBox>(d, "tbTranspDok").Text)));
                }
            });
        }

        [Fact]
        public void SampleViewerTakesTheListTheFileOrNothing()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                // Ukraine shows how the region narrows the samples.
                fRunAnal(fm, "2761", Ukraine, "RB1", f => fSection<FPerDoc>(f, "butPerevDok", d =>
                {
                    Button but = Ui.Get<Button>(d, "butViewDok");
                    // Outside Russia only the CMR sample.
                    fExpectViewer(new[] { "CMR-накладная для международных перевозок" }, true);
                    but.PerformClick();
                    // The PI document has a single sample file and no caption list.
                    Ui.Get<RadioButton>(d, "rbDokPI").Checked = true;
                    fExpectViewer(new string[0], true, "/Image/PI.png");
                    but.PerformClick();
                    // The insurance contract has no sample: the viewer opens empty.
                    Ui.Get<RadioButton>(d, "rbStrax").Checked = true;
                    fExpectViewer(new string[0], false);
                    but.PerformClick();
                }));
                // The region is saved when FMain closes: leave the default (Russia).
                fm.pSetAppStart.RejPer = 1;
            });
        }

        static string[] fPanels(FZapret z)
        {
            // panel01 to panel23 with two-digit numbers, visible ones only, in ascending order.
            return Enumerable.Range(1, 23).Select(i => "panel" + i.ToString("00"))
                .Where(n => Ui.Get<Panel>(z, n).Visible).ToArray();
        }

        [Fact]
        public void ZapretShowsThePanelsOfTheRules()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, "RB1", f => fSection<FZapret>(f, "butZapret", z =>
                {
                    // S2 (panel05), tunnel code D/E for packages (panel22).
                    Assert.Equal(new[] { "panel01", "panel02", "panel05", "panel06", "panel07", "panel08", "panel09", "panel22" }, fPanels(z));
                    // label05 and pictureBox05 belong to panel05 and carry its prohibition text
                    // and picture.
                    Assert.StartsWith("Запрещается", Ui.Get<Label>(z, "label05").Text);
                    Assert.NotNull(Ui.Get<PictureBox>(z, "pictureBox05").Image);
                }));
            });
        }

        [Fact]
        public void ZapretRulesFollowModeProvisionsAndExemption()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // Tunnel code C for 1202 is set before FMain starts and matters for the last two
                // runs.
                TestBaza.fExec(dir, "UPDATE SpGr SET TUNEL='C' WHERE N_OON='1202'");
                FMain fm = TestBaza.fStartIn(dir);
                // S9: no stops near people (panel13); without S2, lighting by panel04.
                fRunAnal(fm, "2761", Russia, "RB1", f => fSection<FZapret>(f, "butZapret", z =>
                {
                    Assert.Equal(new[] { "panel01", "panel02", "panel04", "panel06", "panel07", "panel08", "panel09", "panel13", "panel22" }, fPanels(z));
                    Assert.StartsWith("Запрещается", Ui.Get<Label>(z, "label13").Text);
                }));
                // Tank: residue on the tank (panel14), no package rules; tunnel code E.
                fRunAnal(fm, "1072", Russia, "RB5", f => fSection<FZapret>(f, "butZapret", z =>
                    Assert.Equal(new[] { "panel01", "panel02", "panel06", "panel07", "panel08", "panel14", "panel22" }, fPanels(z))));
                // Tunnel code C (panel23); within 1.1.3.6 the category counts as 4: no passenger,
                // engine, brake or tunnel bans.
                fRunAnal(fm, "1202", Russia, "RB1", f => fSection<FZapret>(f, "butZapret", z =>
                    Assert.Contains("panel23", fPanels(z))));
                fRunAnal(fm, "1202", Russia, "RB1", f =>
                {
                    // The box is ticked directly, without FOsv1136, so only its effect on FZapret
                    // is checked.
                    Ui.Get<CheckBox>(f, "CBOgrKol1136").Checked = true;
                    fSection<FZapret>(f, "butZapret", z =>
                        Assert.Equal(new[] { "panel01", "panel02", "panel05", "panel09" }, fPanels(z)));
                });
            });
        }

        [Fact]
        public void SovmZagrGivesTheRulesAndEnlargesTheDiagram()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, "RB5", f => fSection<FSovmZagr>(f, "butSovmZagr", s =>
                {
                    Assert.Contains("смежные отсеки цистерны", fText(s, "rtSovmZagr"));
                    // For 1202 in a tank there is no separation panel.
                    Assert.False(Ui.Get<Panel>(s, "panelSovmZagrRazd").Visible);
                    // Clicking the diagram opens ImCist.wmf in the viewer with no caption list.
                    fExpectViewer(new string[0], true, "/Image/ImCist.wmf");
                    fClick(Ui.Get<PictureBox>(s, "pbSovmZagr"));
                }));
                // Packages of 6.1 with CV28: the general ban with its diagram, and separation from food.
                fRunAnal(fm, "2761", Russia, "RB1", f => fSection<FSovmZagr>(f, "butSovmZagr", s =>
                {
                    // In packages, 2761 shows the general diagram and the separation panel with
                    // the food rule.
                    Assert.True(Ui.Get<PictureBox>(s, "pbSovmZagr").Visible);
                    Assert.Contains("продуктов питания", fText(s, "rtSovmZagrRazd"));
                    Assert.True(Ui.Get<Panel>(s, "panelSovmZagrRazd").Visible);
                }));
            });
        }

        /// <summary>Fills FDopOb's mass and crew and presses "Определить".</summary>
        static string fDopOb(FDopOb d, string sVes, int iChel)
        {
            // The mass is given as text in tonnes: "3" is the up-to-3.5 t case and "7" the
            // up-to-7.5 t case.
            Ui.Get<TextBox>(d, "tbVesTS").Text = sVes;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum.
            Ui.Get<NumericUpDown>(d, "udKolChel").Value = iChel;
            Ui.Get<Button>(d, "butRun").PerformClick();
            // rtObor holds the list "Определить" produced.
            return fText(d, "rtObor");
        }

        [Fact]
        public void DopObListsTheEquipmentAndPassesItToWord()
        {
            Ui.Run(() =>
            {
                // Export files already in the temp folder are remembered, so only the ones this
                // test makes are read.
                string[] msOld = Directory.GetFiles(Path.GetTempPath(), "AdrPro-Word-*.txt");
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, "RB5", f => fSection<FDopOb>(f, "butDopObor", d =>
                {
                    // The Customs Union set (DopOb4.xml): chocks doubled, the fuel tanker's items.
                    Ui.Get<CheckBox>(d, "cbRej4").Checked = true;
                    // 20 t with one person: the chocks come out as 2 шт.
                    string s = fDopOb(d, "20", 1);
                    Assert.StartsWith("Противооткатный упор - 2 шт.", s);
                    Assert.Contains("Сорбент для нефтепродуктов - 1 компл.", s);
                    Assert.Contains("Два огнетушителя ОП-6", s);
                    Assert.Contains("Таможенного союза", s);
                    Ui.Expect<FHelpDopObTamSouz>(h =>
                    {
                        Assert.Contains("Таможенного союза", fText(h, "rtbHelp"));
                        h.Close();
                    });
                    // A mouse click on labelRej4 opens the Customs Union help.
                    fMouseClick(Ui.Get<Label>(d, "labelRej4"));
                    // butToWord is expected to leave one new AdrPro-Word text file in the temp
                    // folder.
                    Ui.Get<Button>(d, "butToWord").PerformClick();
                }));
                // Except leaves only the files made since the start, and exactly one must be new.
                string[] msNew = Directory.GetFiles(Path.GetTempPath(), "AdrPro-Word-*.txt").Except(msOld).ToArray();
                Assert.Single(msNew);
                string sDoc = File.ReadAllText(msNew[0]);
                // The file is deleted after reading so the temp folder keeps no export.
                File.Delete(msNew[0]);
                Assert.Contains("Кл.3, UN 1202, ДИЗЕЛЬНОЕ ТОПЛИВО", sDoc);
                // Each row is name, tab, count, tab, a space and the unit.
                Assert.Contains("Противооткатный упор\t2\t шт.", sDoc);
                Assert.Contains("Сорбент для нефтепродуктов\t1\t компл.", sDoc);
                Assert.Contains("DopOb20.png", sDoc);
                // The Customs Union set lists the shovel whatever the labels: its note and
                // picture go to Word with its row.
                fRunAnal(fm, "1072", Russia, "RB5", f => fSection<FDopOb>(f, "butDopObor", d =>
                {
                    Ui.Get<CheckBox>(d, "cbRej4").Checked = true;
                    Assert.Contains("Лопата - 1 шт.", fDopOb(d, "20", 1));
                    Ui.Get<Button>(d, "butToWord").PerformClick();
                }));
                // Excluding both the old files and the first export leaves only the second one.
                msNew = Directory.GetFiles(Path.GetTempPath(), "AdrPro-Word-*.txt").Except(msOld).Except(msNew).ToArray();
                Assert.Single(msNew);
                sDoc = File.ReadAllText(msNew[0]);
                File.Delete(msNew[0]);
                Assert.Contains("Лопата\t1\t шт.", sDoc);
                Assert.Contains("Лопата (для твердых", sDoc);
                Assert.Contains("DopOb10.png", sDoc);
            });
        }

        [Fact]
        public void DopObItemsFollowLabelsRegionAndMass()
        {
            Ui.Run(() =>
            {
                string dir = TestBaza.fMake();
                // DopOb3.xml, Russia's set, is removed before FMain starts; only the last run
                // needs it gone.
                File.Delete(Path.Combine(dir, "Baza", "DopOb3.xml"));
                FMain fm = TestBaza.fStartIn(dir);
                // 6.1 in Ukraine (DopOb1.xml): a mask for each of the crew, no shovel; up to 3.5 t
                // one ОП-4 or two ОП-2.
                fRunAnal(fm, "2761", Ukraine, "RB1", f => fSection<FDopOb>(f, "butDopObor", d =>
                {
                    // 3 t with a crew of 2: masks and gloves are counted per person.
                    string s = fDopOb(d, "3", 2);
                    Assert.Contains("Аварийная спасательная маска - 2 шт.", s);
                    Assert.Contains("Защитные перчатки - 2 пар.", s);
                    Assert.DoesNotContain("Лопата", s);
                    Assert.Contains("Один огнетушитель ОП-4 или два огнетушителя  ОП-2", s);
                    // cbRej4 is hidden for Ukraine.
                    Assert.False(Ui.Get<CheckBox>(d, "cbRej4").Visible);
                }));
                // Oxygen in the EU (DopOb2.xml): its 5.1 label brings the eye rinse, class 2 no
                // shovel nor mask; up to 7.5 t ОП-6 and ОП-2.
                fRunAnal(fm, "1072", EU, "RB5", f => fSection<FDopOb>(f, "butDopObor", d =>
                {
                    // 7 t with a crew of 1 gives the up-to-7.5 t extinguishers.
                    string s = fDopOb(d, "7", 1);
                    Assert.Contains("Жидкость для промывания глаз - 1 шт.", s);
                    Assert.DoesNotContain("Лопата", s);
                    Assert.DoesNotContain("маска", s);
                    Assert.DoesNotContain("Проблесковый маячок", s);
                    Assert.Contains("Один огнетушитель  ОП-6 и один огнетушитель ОП-2.", s);
                }));
                // Within 1.1.3.6: only the extinguisher view, one ОП-2.
                fRunAnal(fm, "1202", Russia, "RB1", f =>
                {
                    Ui.Get<CheckBox>(f, "CBOgrKol1136").Checked = true;
                    fSection<FDopOb>(f, "butDopObor", d =>
                    {
                        string s = fDopOb(d, "20", 1);
                        // rbOb is disabled and rbPoj is forced, so only extinguishers show and
                        // export is off.
                        Assert.False(Ui.Get<RadioButton>(d, "rbOb").Enabled);
                        Assert.True(Ui.Get<RadioButton>(d, "rbPoj").Checked);
                        Assert.Contains("одним переносным огнетушителем", s);
                        Assert.False(Ui.Get<Button>(d, "butToWord").Enabled);
                    });
                });
                // Russia's set (DopOb3.xml) is missing: the view still lists the extinguishers.
                fRunAnal(fm, "1202", Russia, "RB1", f => fSection<FDopOb>(f, "butDopObor", d =>
                    Assert.Contains("Два огнетушителя ОП-6", fDopOb(d, "20", 1))));
            });
        }

        static void fHelp<T>(FRunAnal f, string sLabel, string sWord) where T : Form
        {
            // The help window T is registered before the label click, and one word of its rtbHelp
            // is checked.
            Ui.Expect<T>(h =>
            {
                Assert.Contains(sWord, fText(h, "rtbHelp"));
                h.Close();
            });
            // The labels react to MouseClick, so fMouseClick raises it.
            fMouseClick(Ui.Get<Label>(f, sLabel));
        }

        [Fact]
        public void EachModeHelpOpensItsText()
        {
            Ui.Run(() =>
            {
                FMain fm = TestBaza.fStart();
                fRunAnal(fm, "1202", Russia, null, f =>
                {
                    // label1 to label8 each open their own help type, tried in mode order RB1 to
                    // RB8.
                    fHelp<FHelpPerUpak>(f, "label1", "в упаковках");
                    fHelp<FHelpPerNav>(f, "label2", "навалом");
                    fHelp<FHelpPerCist>(f, "label3", "Автоцистерна");
                    fHelp<FHelpPerKontCist>(f, "label4", "Контейнер-цистерна");
                    fHelp<FHelpPerKontNav>(f, "label5", "в контейнер");
                    fHelp<FHelpPerKontUp>(f, "label6", "в грузовом контейнере");
                    fHelp<FHelpPerMEGK>(f, "label7", "МЭГК");
                    fHelp<FHelpPerTsBat>(f, "label8", "батаре");
                });
            });
        }
    }
}
