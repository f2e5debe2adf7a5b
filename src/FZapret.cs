using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AdrPro2019
{

public partial class FZapret : Form
{
    public ClDataM DataM;
    public FRunAnal fAn;

    public FZapret()
    {
        InitializeComponent();
    }
    private void FZapret_Load(object sender, EventArgs e)
    {
        // fAn must be set before the form is shown, or Load throws on this line.
        tbNAZV.Text = fAn.tbNAZV.Text;
        // Puts the caret at the start with nothing selected, so the name is not shown highlighted.
        tbNAZV.Select(0, 0);

        // Each flag drives one panel, in order: k to panel01, p to panel02, and so on to ak for
        // panel23. All start false, so a panel stays hidden unless a rule sets its flag.
        bool k, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae, af, ag, ah, ai, aj, ak;
        k = p = q = r = s = t = u = v = w = x = y = z = aa = ab = ac = ad = ae = af = ag = ah = ai = aj = ak = false;

        int iTrKat = fAn.gr.iTranspKat;
        // Works on a local copy so fAn.gr is not changed. Category 4 here switches off every rule
        // below that tests iTrKat != 4.
        if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) { if (fAn.gr.ubOkOgrKol1136) iTrKat = 4; }

        // . 6. 1. 2.
        if (!fAn.gr.ubOsvKol) k = true; // . 6. 1. 2. (a)
        // . 6. 1. 3.
        if (!fAn.gr.ubOsvKol) { if (fSearch(fAn.gr.msSpPerEkspl, "S1")) q = true; else p = true; } // . 6. 1. 3. (a), (b)
        // . 6. 1. 4.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ)
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) { if (fSearch(fAn.gr.msSpPerEkspl, "S2")) s = true; else r = true; } // . 6. 1. 4. (a), (b)
        // . 6. 1. 5.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) { t = true; u = true; v = true; } // . 6. 1. 5., а, б, в
        // . 6. 1. 6.

        if (!fAn.gr.ubOsvKol && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)) w = true; // . 6.1.6.
        // . 6. 1. 7.
        if (fAn.gr.ubOsvKol && fAn.gr.uiSpPer == 0) x = true; // . 6.1.7.(а)
        if (fAn.gr.ubOsvKol && fAn.gr.uiSpPer == 1) y = true; // . 6.1.7.(б)
        // . 6. 1. 8.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && fSearch(fAn.gr.msSpPerEkspl, "S1") && fAn.gr.sKlas == "1") z = true; // . 6.1.8.(1)
        // . 6. 1. 9.
        if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
        { if (fSearch(fAn.gr.msSpPerEkspl, "S9")) aa = true; }

        // . 6. 2.
        if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) ab = true; // . 6.2.(а)
        if (fAn.gr.uiSpPer == 2) ac = true; // . 6.2.(б)

        if (fAn.gr.uiSpPer == 3) ad = true; // . 6.2.(в)

        // . 6. 3. а), б), в)
        if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7)
            if (fSearch(fAn.gr.msSpPerEkspl, "S2")) ae = true; // . 6.3.а)
        // . 6. 3. (д)
        if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 7)
        {
            // Same test as the next block; only the mode decides whether panel18 or panel19 shows.
            if (fSearch(fAn.gr.msSpPerEkspl, "S2") || (fAn.gr.sN_OON == "1361" && fAn.gr.sGrUp == "II")) af = true;
        }
        // . 6. 3. (е)
        if (fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6)
        {
            if (fSearch(fAn.gr.msSpPerEkspl, "S2") || (fAn.gr.sN_OON == "1361" && fAn.gr.sGrUp == "II")) ag = true;
        }

        if (fAn.gr.sTunel == "B") { if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) ah = true; }
        if (fAn.gr.sTunel == "B1000C")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                ah = true;
                // Replaces the designer text for this case only. The form is filled once on Load,
                // so the text is not reset.
                label20.Text = "Запрещен проезд через тоннели категории B, C, D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу превышает 1000 кг";

                ak = true;
                label23.Text = "Запрещен проезд через тоннели категории C, D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу не превышает 1000 кг";
            }
        }
        if (fAn.gr.sTunel == "B/D")
        {
            // && binds tighter than ||, so mode 2 sets the flag without the exemption checks,
            // while modes 0 and 1 need them.
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) ah = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) ai = true;
        }
        if (fAn.gr.sTunel == "B/E")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) ah = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) aj = true;
        }

        if (fAn.gr.sTunel == "C") { if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) ak = true; }
        if (fAn.gr.sTunel == "C5000D")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                ak = true;
                label23.Text = "Запрещен проезд через тоннели категории C, D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу превышает 5000 кг";

                ai = true;
                label21.Text = "Запрещен проезд через тоннели категории D и E, когда общая масса нетто взрывчатых веществ на транспортную единицу не превышает 5000 кг";
            }
        }

        if (fAn.gr.sTunel == "C/D")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) ak = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) ai = true;
        }
        if (fAn.gr.sTunel == "C/E")
        {
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7) ak = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4) || fAn.gr.uiSpPer == 2) aj = true;
        }
        if (fAn.gr.sTunel == "D")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                ai = true;
            }
        }
        if (fAn.gr.sTunel == "D/E")
        {
            // Here mode 2 falls with modes 4–7, not with the exempted-quantity branch.
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5 || fAn.gr.uiSpPer == 6 || fAn.gr.uiSpPer == 7 || fAn.gr.uiSpPer == 2) ai = true;
            else if ((fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1) && (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)) aj = true;
        }

        if (fAn.gr.sTunel == "E")
        {
            if (!fAn.gr.ubOsvKol && !fAn.gr.ubOkLQ && iTrKat != 4)
            {
                aj = true;
            }
        }
        // This runs after all tunnel codes, so for this cargo panel22 shows whatever the tunnel
        // code is, with the wording replaced.
        if (fAn.gr.ubOkLQ)
        {
            aj = true;
            label22.Text = "Запрещен проезд через тоннели категории E транспортным единицам максимальной массой свыше 12 т, в которых перевозятся упаковки с опасными грузами в ограниченных количествах общей массой брутто более 8 т";
        }

        // The panels are docked Top in a scrolling panel, so hidden ones collapse and the visible
        // ones stack without gaps.
        panel01.Visible = k;
        panel02.Visible = p;
        panel03.Visible = q;
        panel04.Visible = r;
        panel05.Visible = s;
        panel06.Visible = t;
        panel07.Visible = u;
        panel08.Visible = v;
        panel09.Visible = w;
        panel10.Visible = x;
        panel11.Visible = y;
        panel12.Visible = z;
        panel13.Visible = aa;
        panel14.Visible = ab;
        panel15.Visible = ac;
        panel16.Visible = ad;
        panel17.Visible = ae;
        panel18.Visible = af;
        panel19.Visible = ag;
        panel20.Visible = ah;
        panel21.Visible = ai;
        panel22.Visible = aj;
        panel23.Visible = ak;
    } // private void FZapret_Load(object sender, EventArgs e)

    /// <summary>
    /// Returns true when any ';'-separated code in s2 equals an element of l1 exactly
    /// (case-sensitive). An empty list gives false, and so does "S1;S2" if neither code is listed.
    /// </summary>
    public bool fSearch(List<string> l1, string s2)
    {
        string[] ss2 = s2.Split(';');
        foreach (string q in ss2) foreach (string s in l1) if (q == s) return true;
        return false;
    }
} // public partial class FZapret : Form
} // namespace AdrPro2019
