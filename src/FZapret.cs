/*
 * Decides which prohibition panels of this form to show for the cargo held in fAn.gr, then hides
 * the rest. The Load handler copies the name from the calling form and works out one flag per
 * panel from the transport mode, the exemption flags, special codes and tunnel code. A few tunnel
 * cases also rewrite label texts. The flags are applied at the end. fSearch matches the
 * special-code list against one or more ';'-separated codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AdrPro2019
{

public partial class FZapret : Form
{
    public ClDataM DataM;
    /// <summary>
    /// Must be assigned before the form is shown, because the Load handler reads fAn.tbNAZV and
    /// fAn.gr with no null check.
    /// </summary>
    public FRunAnal fAn;

    public FZapret()
    {
        InitializeComponent();
    }
    private void FZapret_Load(object sender, EventArgs e)
    {
        tbNAZV.Text = fAn.tbNAZV.Text;
        // Puts the caret at position 0 with nothing selected, so the copied name is not shown
        // highlighted in the read-only box.
        tbNAZV.Select(0, 0);

        // Each flag drives the panel with the same number. All start false, so a panel stays
        // hidden unless a rule sets its flag.
        bool OkPanel01, OkPanel02, OkPanel03, OkPanel04, OkPanel05, OkPanel06, OkPanel07, OkPanel08,
            OkPanel09, OkPanel10, OkPanel11, OkPanel12, OkPanel13, OkPanel14, OkPanel15, OkPanel16,
            OkPanel17, OkPanel18, OkPanel19, OkPanel20, OkPanel21, OkPanel22, OkPanel23;
        OkPanel01 = OkPanel02 = OkPanel03 = OkPanel04 = OkPanel05 = OkPanel06 = OkPanel07 = OkPanel08 =
            OkPanel09 = OkPanel10 = OkPanel11 = OkPanel12 = OkPanel13 = OkPanel14 = OkPanel15 = OkPanel16 =
            OkPanel17 = OkPanel18 = OkPanel19 = OkPanel20 = OkPanel21 = OkPanel22 = OkPanel23 = false;

        // iTrKat is a local copy, so forcing it to 4 does not change fAn.gr. Later rules treat 4
        // as excluding panels 6–8, 12, 13 and most tunnel panels. For example, iTranspKat 2 with
        // uiSpPer 1 and ubOkOgrKol1136 set gives iTrKat 4, so panels 6–8 stay hidden.
        int iTrKat = fAn.gr.iTranspKat;
        if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) { if (fAn.gr.ubOkOgrKol1136) iTrKat = 4; }

        // . 6. 1. 2.
        if (!fAn.gr.ubOsvKol) OkPanel01 = true; // . 6. 1. 2. (a)
        // . 6. 1. 3.
        if (!fAn.gr.ubOsvKol) { if (fSearch(fAn.gr.msSpPerEkspl, "S1")) OkPanel03 = true; else OkPanel02 = true; } // . 6. 1. 3. (a), (b)
        // . 6. 1. 4.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ)
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) { if (fSearch(fAn.gr.msSpPerEkspl, "S2")) OkPanel05 = true; else OkPanel04 = true; } // . 6. 1. 4. (a), (b)
        // . 6. 1. 5.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) { OkPanel06 = true; OkPanel07 = true; OkPanel08 = true; } // . 6. 1. 5., а, б, в
        // . 6. 1. 6.

        if (!fAn.gr.ubOsvKol && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)) OkPanel09 = true; // . 6.1.6.
        // . 6. 1. 7.
        if (fAn.gr.ubOsvKol && fAn.gr.uiSpPer == 0) OkPanel10 = true; // . 6.1.7.(а)
        // Panels 10 and 11 are the only ones that need ubOsvKol to be true. Every other rule that
        // tests it needs it false.
        if (fAn.gr.ubOsvKol && fAn.gr.uiSpPer == 1) OkPanel11 = true; // . 6.1.7.(б)
        // . 6. 1. 8.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && fSearch(fAn.gr.msSpPerEkspl, "S1") && fAn.gr.sKlas == "1") OkPanel12 = true; // . 6.1.8.(1)
        // . 6. 1. 9.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
        { if (fSearch(fAn.gr.msSpPerEkspl, "S9")) OkPanel13 = true; }

        // . 6. 2.
        if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) OkPanel14 = true; // . 6.2.(а)
        // Modes 2 and 3 each have their own panel (15 and 16). Modes 4–7 share panel 14.
        if (fAn.gr.uiSpPer == 2) OkPanel15 = true; // . 6.2.(б)

        if (fAn.gr.uiSpPer == 3) OkPanel16 = true; // . 6.2.(в)

        // . 6. 3. а), б), в)
        if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7)
            if (fSearch(fAn.gr.msSpPerEkspl, "S2")) OkPanel17 = true; // . 6.3.а)
        // . 6. 3. (д)
        if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 7)
        {
            // Either trigger is enough. UN number "1361" with packing group "II" shows panel 18
            // even without an S2 code.
            if (fSearch(fAn.gr.msSpPerEkspl, "S2") || (fAn.gr.sN_OON == "1361" && fAn.gr.sGrUp == "II")) OkPanel18 = true;
        }
        // . 6. 3. (е)
        if (fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6)
        {
            if (fSearch(fAn.gr.msSpPerEkspl, "S2") || (fAn.gr.sN_OON == "1361" && fAn.gr.sGrUp == "II")) OkPanel19 = true;
        }

        // Each tunnel block compares sTunel with a different literal, so at most one of them runs.
        // The ubOkLQ block further down is independent and runs afterwards.
        if (fAn.gr.sTunel == "B") { if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) OkPanel20 = true; }
        if (fAn.gr.sTunel == "B1000C")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                OkPanel20 = true;
                // Replaces the designer text of label20 only in this branch. The "B" branch and
                // other branches keep the designer wording.
                label20.Text = "Запрещен проезд через тоннели категории B, C, D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу превышает 1000 кг";

                OkPanel23 = true;
                label23.Text = "Запрещен проезд через тоннели категории C, D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу не превышает 1000 кг";
            }
        }
        if (fAn.gr.sTunel == "B/D")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) OkPanel20 = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) OkPanel21 = true;
        }
        if (fAn.gr.sTunel == "B/E")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) OkPanel20 = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) OkPanel22 = true;
        }

        if (fAn.gr.sTunel == "C") { if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) OkPanel23 = true; }
        if (fAn.gr.sTunel == "C5000D")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                OkPanel23 = true;
                // Both panel 23 and panel 21 get their threshold wording here, which splits the
                // case at 5000 kg between the two.
                label23.Text = "Запрещен проезд через тоннели категории C, D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу превышает 5000 кг";

                OkPanel21 = true;
                label21.Text = "Запрещен проезд через тоннели категории D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу не превышает 5000 кг";
            }
        }

        if (fAn.gr.sTunel == "C/D")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) OkPanel23 = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) OkPanel21 = true;
        }
        if (fAn.gr.sTunel == "C/E")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) OkPanel23 = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) OkPanel22 = true;
        }
        if (fAn.gr.sTunel == "D")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                OkPanel21 = true;
            }
        }
        if (fAn.gr.sTunel == "D/E")
        {
            // Unlike "B/D", "B/E", "C/D" and "C/E", here mode 2 is grouped with modes 4–7 and
            // leads to panel 21 rather than a separate branch.
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7 || fAn.gr.uiSpPer == 2) OkPanel21 = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)) OkPanel22 = true;
        }

        if (fAn.gr.sTunel == "E")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                OkPanel22 = true;
            }
        }
        if (fAn.gr.ubOkLQ)
        {
            // This block runs after every tunnel rule. Its label22 text therefore wins whenever
            // ubOkLQ is set, even if a tunnel rule already turned panel 22 on.
            OkPanel22 = true;
            label22.Text = "Запрещен проезд через тоннели категории E транспортным единицам максимальной массой свыше 12 т, в которых перевозятся упаковки с опасными грузами в ограниченных количествах общей массой брутто более 8 т";
        }

        // The panels are docked to the top of panelScroll. Hidden ones take no space, so the
        // visible ones stack with no gaps and the scroll range shrinks to fit.
        panel01.Visible = OkPanel01;
        panel02.Visible = OkPanel02;
        panel03.Visible = OkPanel03;
        panel04.Visible = OkPanel04;
        panel05.Visible = OkPanel05;
        panel06.Visible = OkPanel06;
        panel07.Visible = OkPanel07;
        panel08.Visible = OkPanel08;
        panel09.Visible = OkPanel09;
        panel10.Visible = OkPanel10;
        panel11.Visible = OkPanel11;
        panel12.Visible = OkPanel12;
        panel13.Visible = OkPanel13;
        panel14.Visible = OkPanel14;
        panel15.Visible = OkPanel15;
        panel16.Visible = OkPanel16;
        panel17.Visible = OkPanel17;
        panel18.Visible = OkPanel18;
        panel19.Visible = OkPanel19;
        panel20.Visible = OkPanel20;
        panel21.Visible = OkPanel21;
        panel22.Visible = OkPanel22;
        panel23.Visible = OkPanel23;
    } // private void FZapret_Load(object sender, EventArgs e)

    /// <summary>
    /// Splits s2 on ';' and returns true on the first exact, case-sensitive match between a piece
    /// and any list entry. For example, s2 "S1;S9" with l1 {"S9"} returns true. An empty list
    /// always returns false.
    /// </summary>
    public bool fSearch(List<string> l1, string s2)
    {
        string[] ss2 = s2.Split(';');
        foreach (string q in ss2) foreach (string s in l1) if (q == s) return true;
        return false;
    }
} // public partial class FZapret : Form
} // namespace AdrPro2019
