/*
 * Shows which additional vehicle equipment and which portable fire extinguishers a transport unit
 * needs for the cargo described by fAn.gr, and can pass that list to a Word document. Load reads
 * one of four XML settings files into pSetDopOb, and the file it picks also sets the mode iRej.
 * butRun_Click reads the mass, crew count and vehicle count, then enables the two radio buttons. A
 * change on either button runs fViewOll, which chooses the extinguisher text by mass and cargo,
 * then either builds one picture-and-text row per item in panelOb2 through fLoadImPI, or shows the
 * extinguisher picture and texts in panelPoj. butToWord_Click repeats fViewOll's item conditions
 * to fill a Word template by bookmarks, so the two sets of conditions must be changed together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;

namespace AdrPro2019
{
    /// <summary>
    /// The form keeps its working state in fields: the settings object, the mode iRej, the
    /// extinguisher texts and the list of generated row panels. fViewOll and butToWord_Click both
    /// read this state. The export uses sObKr17 and sOgnet, which only fViewOll fills, and
    /// butToWord is only enabled by butRun_Click at the point where checking rbOb runs fViewOll.
    /// </summary>
    public class FDopOb : Form
    {
        /// <summary>
        /// Supplies CurDir, the prefix for the settings XML files, the Image folder and the Word
        /// template. It must be assigned before the form loads, because FDopOb_Load already builds
        /// paths from it. Paths are joined by plain concatenation, so CurDir has to carry its own
        /// trailing separator.
        /// </summary>
        public ClDataM DataM;
        /// <summary>
        /// Gives access to the calling form's tbNAZV and to the gr fields that every decision here
        /// reads. Like DataM, it has to be set before Load runs.
        /// </summary>
        public FRunAnal fAn;
        /// <summary>
        /// The row panel most recently created by fLoadImPI. It is also added to msContr, which is
        /// what lets fClearOllDopObor find and release it later.
        /// </summary>
        private Panel tpan;
        /// <summary>
        /// VesTs, KolTS and KolChel are copied from the inputs by butRun_Click. fViewOll and the
        /// export read the controls again instead of these copies.
        /// </summary>
        public decimal VesTs = 0;
        public int KolTS = 0;
        public int KolChel = 0;
        /// <summary>
        /// Mode chosen by fLoadSetDopOb along with the settings file: 0 for DopOb1.xml, 1 for
        /// DopOb2.xml, 2 for DopOb3.xml, 3 for DopOb4.xml. Mode 3 adds items 3, 11 or 20, 14 and
        /// 15, plus 18 and 19 for the listed UN numbers, and doubles the item 1 quantity. Modes 2
        /// and 3 can add item 16.
        /// </summary>
        public int iRej = 0;
        /// <summary>
        /// Item texts, units and image names for the current mode. fLoadSetDopOb replaces the whole
        /// object when the selected XML file exists, and only blanks its fields when the file is
        /// missing.
        /// </summary>
        public SettingsDopOb pSetDopOb;
        /// <summary>
        /// Short extinguisher summary built by fViewOll. It is emptied and then appended to exactly
        /// once per run, so it never holds two summaries. On screen it is the text of the sfn17
        /// row, and in Word it fills the table cell after the last item.
        /// </summary>
        public string sObKr17 = "";
        /// <summary>
        /// Full extinguisher requirement, chosen by the same branch as sObKr17. It heads the text
        /// under the fire-fighting button and is the first extinguisher paragraph written at M6.
        /// </summary>
        public string sOgnet = "";
        /// <summary>
        /// The four sObP12_ fields are blanked together with the settings fields whenever no
        /// settings file is found.
        /// </summary>
        public string sObP12_1;
        public string sObP12_2;
        public string sObP12_3;
        public string sObP12_4;
        /// <summary>
        /// msContr holds the row panels created by fLoadImPI since the last fClearOllDopObor, which
        /// takes them out of panelOb2 and releases them.
        /// </summary>
        public List<Control> msContr;
        /// <summary>
        /// Image file name, looked up under CurDir + "Image/", for the extinguisher picture shown
        /// in pbPoj. All six branches of fViewOll's extinguisher choice assign it, so a value from
        /// an earlier run never carries over.
        /// </summary>
        private string sFileOgn = "";
        /// <summary>
        /// Fixed texts set on every fLoadSetDopOb. sOgnet1 to sOgnet3 go both to the screen and to
        /// Word. sOgnet4 to sOgnet7, the fire class definitions, are shown on screen only.
        /// </summary>
        public string sOgnet1;
        public string sOgnet2;
        public string sOgnet3;
        public string sOgnet4;
        public string sOgnet5;
        public string sOgnet6;
        public string sOgnet7;
        /// <summary>
        /// The RichTextBox of the row most recently created by fLoadImPI, or null before the first
        /// call. fViewOll appends each item's long text to it straight after creating the row, so
        /// the fLoadImPI call must come first or the text lands in the previous item's row.
        /// </summary>
        RichTextBox trt = null;
        /// <summary>
        /// Passed as the second argument to every fWord.fAddPic call in butToWord_Click.
        /// </summary>
        int MaxHInWord = 75;

        /// <summary>
        /// Read-only copy of fAn.tbNAZV.Text, filled in Load.
        /// </summary>
        public TextBox tbNAZV;
        private Panel panel1;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Permitted maximum mass of the transport unit; label2 beside it reads "т.". It is parsed
        /// as a decimal in the current culture by tbVesTS_Leave, butRun_Click and fViewOll.
        /// </summary>
        private TextBox tbVesTS;
        private Button butToWord;
        private Button butRun;
        private RadioButton rbPoj;
        private RadioButton rbOb;
        private Panel panel3;
        private Button butClose;
        private RichTextBox rtObor;
        private Panel panelOb;
        private Panel panel4;
        private TextBox textBox1;
        private Panel panelPoj;
        private Panel panel8;
        private TextBox textBox2;
        private Panel panelOb2;
        private Panel panel00;
        private Panel panel2;
        private PictureBox pbPoj1;
        private PictureBox pbPoj;
        /// <summary>
        /// Hidden by the designer. Only FDopOb_Shown can show it, and its state decides between
        /// DopOb4.xml and the other settings files.
        /// </summary>
        private CheckBox cbRej4;
        private Label labelRej4;
        /// <summary>
        /// The designer limits udKolChel to 1–5 and udKolTS to 1–2. These values feed the
        /// crew-based quantities and the item 1 quantity.
        /// </summary>
        private NumericUpDown udKolChel;
        private NumericUpDown udKolTS;
        private IContainer components = null;

        /// <summary>
        /// msContr is created here rather than in Load, because Load's call to fClearOllDopObor
        /// already walks the list and would fail on null.
        /// </summary>
        public FDopOb()
        {
            InitializeComponent();
            msContr = new List<Control>();
        }
        /// <summary>
        /// Runs before Shown. cbRej4 is still unchecked at this point, so the first settings file
        /// is chosen from fAn.gr.uiRejPer alone. The final clear with OkEnable true disables both
        /// radio buttons and butToWord and hides both panels until butRun_Click.
        /// </summary>
        private void FDopOb_Load(object sender, EventArgs e)
        {
            tbNAZV.Text = fAn.tbNAZV.Text;
            // Moves the caret to the start and clears the selection, so a long name shows from its
            // beginning.
            tbNAZV.Select(0, 0);
            // A fresh object is created first because, when no settings file exists, fLoadSetDopOb
            // only blanks fields on the existing object.
            pSetDopOb = new SettingsDopOb();
            fLoadSetDopOb();
            fClearOllDopObor(true);
        }
        /// <summary>
        /// Fills the screen's working area minus a 30-pixel margin on each side. With a 1920×1040
        /// area the form becomes 1860×980 and rtObor 620 pixels wide, one third of the form width,
        /// as FDopOb_Resize keeps it later.
        /// </summary>
        private void FDopOb_Shown(object sender, EventArgs e)
        {
            Location = new Point(30, 30);
            Size = new Size(Screen.GetWorkingArea(this).Width - 60, Screen.GetWorkingArea(this).Height - 60);
            rtObor.Size = new Size(Size.Width / 3, rtObor.Size.Height);
            // k is ubOkOgrKol1136, forced to true when uiSpPer is 0 or 1 and iTranspKat is 4.
            // fViewOll, butRun_Click and butToWord_Click compute the same value the same way.
            Boolean k = fAn.gr.ubOkOgrKol1136;
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
            {
                if (fAn.gr.iTranspKat == 4) k = true;
            }
            // The first true condition decides. cbRej4 and its help label become visible only when
            // none of the hiding cases hold and uiRejPer is 1. If uiRejPer is anything else, the
            // designer's hidden state stays.
            if(k && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1))
            {
                cbRej4.Visible = labelRej4.Visible = false; 
            }
            else if (fAn.gr.ubOkLQ)
            {
                cbRej4.Visible = labelRej4.Visible = false;
            }
            else if (fAn.gr.ubOsvKol)
            {
                cbRej4.Visible = labelRej4.Visible = false;
            }
            else if(fAn.gr.uiRejPer == 1)
            {
                cbRej4.Visible = labelRej4.Visible = true;
            }
        }
        /// <summary>
        /// Picks the settings file and iRej in a fixed order of tests. uiRejPer 0 wins even if
        /// cbRej4 is checked, and a checked cbRej4 wins over every other uiRejPer. With uiRejPer 1
        /// the result is DopOb3.xml and iRej 2 when unchecked, and DopOb4.xml and iRej 3 when
        /// checked; any other non-zero uiRejPer with the box unchecked gives DopOb2.xml and iRej 1.
        /// </summary>
        private void fLoadSetDopOb()
        {
            string sFi;
            if (fAn.gr.uiRejPer == 0)
            {
                sFi = DataM.CurDir + "DopOb1.xml";
                iRej = 0;
            }
            else if (cbRej4.Checked)
            {
                sFi = DataM.CurDir + "DopOb4.xml";
                iRej = 3;
            }
            else if(fAn.gr.uiRejPer == 1)
            {
                sFi = DataM.CurDir + "DopOb3.xml";
                iRej = 2;
            }
            else
            {
                sFi = DataM.CurDir + "DopOb2.xml";
                iRej = 1;
            }
            // XmlSerializer maps the file's elements to SettingsDopOb's public fields of the same
            // names and builds a new object, replacing the one made in Load.
            if (File.Exists(sFi))
            {
                XmlSerializer ser = new XmlSerializer(typeof(SettingsDopOb));
                TextReader reader = new StreamReader(sFi);
                pSetDopOb = (SettingsDopOb)ser.Deserialize(reader);
                reader.Close();
            }
            else
            {
                // With no file, every field used here becomes empty. The display then falls back
                // from each empty sObP to its sObKr, and image paths end at the Image folder
                // itself, which File.Exists rejects, so no picture is loaded.
                pSetDopOb.sObKr1 = ""; pSetDopOb.sObKr2 = ""; pSetDopOb.sObKr3 = ""; pSetDopOb.sObKr4 = "";
                pSetDopOb.sObKr5 = ""; pSetDopOb.sObKr6 = ""; pSetDopOb.sObKr7 = ""; pSetDopOb.sObKr8 = "";
                pSetDopOb.sObKr9 = ""; pSetDopOb.sObKr10 = ""; pSetDopOb.sObKr11 = ""; pSetDopOb.sObKr13 = ""; pSetDopOb.sObKr14 = ""; pSetDopOb.sObKr15 = ""; pSetDopOb.sObKr16 = "";
                pSetDopOb.sObP1 = ""; pSetDopOb.sObP2 = ""; pSetDopOb.sObP3 = ""; pSetDopOb.sObP4 = "";
                pSetDopOb.sObP5 = ""; pSetDopOb.sObP6 = ""; pSetDopOb.sObP7 = ""; pSetDopOb.sObP8 = "";
                pSetDopOb.sObP9 = ""; pSetDopOb.sObP10 = ""; pSetDopOb.sObP11 = ""; pSetDopOb.sObP12 = ""; pSetDopOb.sObP13 = ""; pSetDopOb.sObP14 = ""; pSetDopOb.sObP15 = ""; pSetDopOb.sObP16 = "";
                pSetDopOb.sEd1 = ""; pSetDopOb.sEd2 = ""; pSetDopOb.sEd3 = ""; pSetDopOb.sEd4 = "";
                pSetDopOb.sEd5 = ""; pSetDopOb.sEd6 = ""; pSetDopOb.sEd7 = ""; pSetDopOb.sEd8 = "";
                pSetDopOb.sEd9 = ""; pSetDopOb.sEd10 = ""; pSetDopOb.sEd11 = ""; pSetDopOb.sEd12 = ""; pSetDopOb.sEd13 = ""; pSetDopOb.sEd14 = ""; pSetDopOb.sEd15 = ""; pSetDopOb.sEd16 = ""; pSetDopOb.sEd17 = "";
                sObP12_1 = ""; sObP12_2 = ""; sObP12_3 = ""; sObP12_4 = "";
                pSetDopOb.sfn1 = ""; pSetDopOb.sfn2 = ""; pSetDopOb.sfn3 = ""; pSetDopOb.sfn4 = "";
                pSetDopOb.sfn5 = ""; pSetDopOb.sfn6 = ""; pSetDopOb.sfn7 = ""; pSetDopOb.sfn8 = "";
                pSetDopOb.sfn9 = ""; pSetDopOb.sfn10 = ""; pSetDopOb.sfn11 = ""; pSetDopOb.sfn12 = ""; pSetDopOb.sfn13 = ""; pSetDopOb.sfn14 = ""; pSetDopOb.sfn15 = ""; pSetDopOb.sfn16 = ""; pSetDopOb.sfn17 = "";
                pSetDopOb.sObKr12 = ""; pSetDopOb.sObPrim = "";
                pSetDopOb.sObKr18 = ""; pSetDopOb.sObKr19 = ""; pSetDopOb.sObKr20 = ""; pSetDopOb.sObP18 = ""; pSetDopOb.sObP19 = ""; pSetDopOb.sObP20 = "";
                pSetDopOb.sEd18 = ""; pSetDopOb.sEd19 = ""; pSetDopOb.sEd20 = ""; pSetDopOb.sfn18 = ""; pSetDopOb.sfn19 = ""; pSetDopOb.sfn20 = "";
            }
            // These fixed texts are reassigned on every call, whichever settings file was used.
            sOgnet1 = "Переносные огнетушители должны быть пригодными для тушения пожаров классов А, В и С, снабжены пломбой, свидетельствующей о том, что они не использовались.";
            sOgnet2 = "Кроме того, они должны иметь маркировку, указывающую на соответствие стандарту, и надпись, указывающую по крайней мере дату (месяц, год) следующей периодической проверки или истечения максимально допустимого срока службы, в зависимости от конкретного случая.";
            sOgnet3 = "Огнетушители должны устанавливаться на транспортных единицах таким образом, чтобы они в любое время были легко доступны для экипажа транспортного средства. Установка должна производиться так, чтобы огнетушители были защищены от воздействия погодных условий во избежание снижения их эксплуатационной надежности.";
            sOgnet4 = "Определение классов пожаров";
            sOgnet5 = "Класс пожара А - Горение твердых веществ (кроме металлов)";
            sOgnet6 = "Класс пожара B - Горение легковоспламеняющихся и горючих жидкостей";
            sOgnet7 = "Класс пожара C - Горение газообразных веществ";
        }
        /// <summary>
        /// An empty box is accepted and left empty, and butRun_Click rejects it later. Valid text
        /// is rewritten in decimal's own form, so "007" becomes "7". A parse failure shows the
        /// error and puts focus back into the box.
        /// </summary>
        private void tbVesTS_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") return;
            try
            {
                decimal dd = decimal.Parse(((TextBox)sender).Text);
                ((TextBox)sender).Text = dd.ToString();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((TextBox)sender).Focus();
            }
        }

        /// <summary>
        /// Requires a mass before anything else. The crew and vehicle counts come from the up-down
        /// controls, whose designer limits keep them within int range.
        /// </summary>
        private void butRun_Click(object sender, EventArgs e)
        {
            if (tbVesTS.Text != "") VesTs = decimal.Parse(tbVesTS.Text);
            else
            {
                MessageBox.Show("Укажите разрешенную максимальную массу транспортной единицы", "Отказ!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both buttons are unchecked first, so the check set below is always a change that
            // fires rbOb_CheckedChanged and rebuilds the view. Each uncheck that changes a
            // button's state runs the same handler with nothing checked, which hides both panels.
            rbOb.Checked = false;
            rbPoj.Checked = false;
            KolChel = int.Parse(udKolChel.Value.ToString());
            KolTS = int.Parse(udKolTS.Value.ToString());
            Boolean k = fAn.gr.ubOkOgrKol1136;
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
            {
                if (fAn.gr.iTranspKat == 4) k = true;
            }
            // Enable rules: when k applies with uiSpPer 0 or 1, only the fire-fighting view is
            // offered. With ubOkLQ or ubOsvKol, neither view is offered. Otherwise both are
            // offered.
            if (k && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1))
            {
                rbOb.Enabled = false; rbPoj.Enabled = true;
            }
            else if (fAn.gr.ubOkLQ) { rbOb.Enabled = false; rbPoj.Enabled = false; }
            else if (fAn.gr.ubOsvKol) { rbOb.Enabled = false; rbPoj.Enabled = false; }
            else { rbOb.Enabled = true; rbPoj.Enabled = true; }
            // rbOb is preferred. butToWord is enabled only on that path, so an export always
            // follows an equipment view that filled sObKr17 and sOgnet.
            if (rbOb.Enabled) { rbOb.Checked = true; butToWord.Enabled = true; }
            else if (rbPoj.Enabled) rbPoj.Checked = true;
        }
        /// <summary>
        /// Handles CheckedChanged for both rbOb and rbPoj, as wired in InitializeComponent. One
        /// click can therefore run it twice: once for the button losing its check and once for the
        /// button gaining it.
        /// </summary>
        private void rbOb_CheckedChanged(object sender, EventArgs e)
        {
            // fViewOll clears the view itself before it fills it; this clear also empties it when
            // neither button is checked.
            fClearOllDopObor(false);
            rtObor.Clear();
            fViewOll();
        }

        /// <summary>
        /// Works in two stages. First it chooses the extinguisher requirement, which sets sObKr17,
        /// sOgnet and sFileOgn. Then it renders whichever radio button is checked: the equipment
        /// rows and text, the extinguisher picture and text, or nothing. Text goes into rtObor with
        /// Insert(0, …), so the piece written last appears at the top of the box.
        /// </summary>
        private void fViewOll()
        {
            string s1 = "", s2;

            Boolean k = fAn.gr.ubOkOgrKol1136;
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
            {
                if (fAn.gr.iTranspKat == 4) k = true;
            }
            // tbVesTS is parsed with the current culture, the same way tbVesTS_Leave normalised
            // it. butRun_Click has already rejected an empty box.
            decimal dv = decimal.Parse(tbVesTS.Text);
            // Both are reset here because the branches below append to sObKr17 rather than
            // assigning it.
            sOgnet = "";
            sObKr17 = "";

            // First branch: mode 3, uiSpPer 4, and one of the nine listed UN numbers gives two 6
            // kg extinguishers and the 6_6_kg.png picture. The same combined test recurs below and
            // in butToWord_Click for items 18, 19, 20 and the M7 sentence.
            if((iRej ==3) && (fAn.gr.uiSpPer == 4) && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
    fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
    fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
            {
                sObKr17 += "Два огнетушителя ОП-6";
                sOgnet = "Транспортная единица должна быть укомплектована не менее чем двумя переносными огнетушителями масса огнетушащего вещества каждого из которых составляет не менее 6 кг сухого порошка (например, двумя огнетушителями ОП-6).";
                sFileOgn = "6_6_kg.png";
            }
            else if ((iRej == 1 || iRej == 2) && (fAn.gr.sN_OON == "2814" || fAn.gr.sN_OON == "2900" || fAn.gr.sN_OON == "3291" || fAn.gr.sN_OON == "3373"))
            {
                sObKr17 += "Один огнетушитель ОП-2";
                sOgnet = "Один переносной огнетушитель масса заряда огнетушащего вещества которого составляет не менее 2 кг сухого порошка (например, огнетушитель ОП-2).";
                sFileOgn = "2_kg.png";
            }
            else if (k && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1))
            {
                {
                    sObKr17 += "Один огнетушитель ОП-2.";
                    sOgnet = "Транспортная единица должна быть укомплектована одним переносным огнетушителем масса заряда огнетушащего вещества которого составляет не менее 2 кг сухого порошка (например, огнетушителем ОП-2).";
                    sFileOgn = "2_kg.png";
                }
            }
            else if (dv <= 3.5M)
            {
                if (iRej == 0)
                {
                    sObKr17 += "Один огнетушитель ОП-4 или два огнетушителя  ОП-2";
                    sOgnet = "Транспортная единица должна быть укомплектована одним или более переносными огнетушителями совокупной массой огнетушащего вещества не менее 4 кг сухого порошка (например, одним огнетушителем ОП-4 или двумя огнетушителями  ОП-2).";
                }
                else
                {
                    sObKr17 += "Два огнетушителя  ОП-2";
                    sOgnet = "Транспортная единица должна быть укомплектована не менее чем двумя переносными огнетушителями масса заряда огнетушащего вещества каждого из которых составляет не менее 2 кг сухого порошка (например, двумя огнетушителями ОП-2).";

                }
                sFileOgn = "2_2_kg.png";
            }
            else if (dv <= 7.5M)
            {

                if (iRej == 0)
                {
                    sObKr17 += "Один огнетушитель ОП-8 или один огнетушитель  ОП-6 и один огнетушитель ОП-2";
                    sOgnet = "Транспортная единица должна быть укомплектована одним или более переносными огнетушителями совокупной массой огнетушащего вещества не менее 8 кг сухого порошка и по крайней мере один из которых имеет массу заряда огнетушащего вещества не менее 6 кг сухого порошка  (например, одним огнетушителем ОП-6 и одним огнетушителем  ОП-2).";
                }
                else
                {
                    sObKr17 += "Один огнетушитель  ОП-6 и один огнетушитель ОП-2.";
                    sOgnet = "Транспортная единица должна быть укомплектована не менее чем двумя переносными огнетушителями масса заряда огнетушащего вещества в одном из которых составляет не менее 6 кг сухого порошка, а во втором — не менее 2 кг сухого порошка (например, одним огнетушителем ОП-6 и одним огнетушителем  ОП-2).";
                }

                sFileOgn = "6_2_kg.png";
            }
            else
            {

                if (iRej == 0)
                {
                    sObKr17 += "Два огнетушителя ОП-6 (см. подробные сведения о средствах пожаротушения)";
                    sOgnet = "Транспортная единица должна быть укомплектована одним или более переносными огнетушителями совокупной массой огнетушащего вещества не менее 12 кг сухого порошка и по крайней мере один из которых имеет массу заряда огнетушащего вещества не менее 6 кг сухого порошка. Могут иметь место следующие минимальные варианты комплектации транспортной единицы огнетушителями:\n— вариант 1: один огнетушитель ОП-12;\n— вариант 2: два огнетушителя ОП-6;\n— вариант 3: один огнетушитель ОП-6 и два огнетушителя ОП-3;\n— вариант 4: один огнетушитель ОП-6, один огнетушитель  ОП-4 и один огнетушитель  ОП-2;\n— вариант 5: один огнетушитель ОП-6 и три огнетушителя  ОП-2 и т.п.";

                }
                else
                {
                    sObKr17 += "Два огнетушителя ОП-6 (см. подробные сведения о средствах пожаротушения)";
                    sOgnet = "Транспортная единица должна быть укомплектована не менее чем двумя переносными огнетушителями совокупной массой заряда огнетушащего вещества не менее 12 кг сухого порошка. Масса огнетушащего вещества в одном из огнетушителей должна составлять не менее 6 кг сухого порошка, а в каждом из остальных — не менее 2 кг сухого порошка. Могут иметь место следующие минимальные варианты комплектации транспортной единицы огнетушителями:\n— вариант 1: два огнетушителя ОП-6;\n— вариант 2: один огнетушитель ОП-6 и два огнетушителя ОП-3;\n— вариант 3: один огнетушитель ОП-6, один огнетушитель  ОП-4 и один огнетушитель  ОП-2;\n— вариант 4: один огнетушитель ОП-6 и три огнетушителя  ОП-2 и т.п.";
                }
                sFileOgn = "6_6_kg.png";
            }
            // Equipment view. The rbOb.Enabled test comes before Checked, so a button checked
            // earlier but now disabled is not rendered.
            if (rbOb.Enabled && rbOb.Checked)
            {
                fClearOllDopObor(false);
                panelPoj.Visible = false;
                panelOb.Visible = true;
                panelOb.Dock = DockStyle.Fill;
                // i only numbers the names of the generated controls ("pOb0", "rtOb0" and so on).
                // fLoadImPI returns it plus one.
                int i = 0;

                // sObPrim is inserted first, so every later Insert(0, …) pushes it down and it
                // ends up as the last paragraph in rtObor.
                s1 = pSetDopOb.sObPrim;
                rtObor.Text = rtObor.Text.Insert(0, s1);
                // The sfn17 row shows the extinguisher summary. Unlike the item rows, its row text
                // gets no trailing period.
                s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn17;
                i = fLoadImPI(s2, i);
                s1 = sObKr17;
                rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");
                trt.AppendText(s1);

                trt.Select(0, 0);

                // In the k, ubOkLQ and ubOsvKol cases the list stops at the note and the
                // extinguisher row.
                if ((k && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)) || fAn.gr.ubOkLQ || fAn.gr.ubOsvKol)
                {
                }
                else
                {
                    // Item 16 applies only in modes 2 and 3, for the listed class values, for
                    // class 6.1 with sGrUp "I", or for the second group of classes when sKlKod
                    // contains 'F'. The trailing !k, !ubOkLQ and !ubOsvKol tests repeat the outer
                    // condition.
                    if (iRej == 2 || iRej == 3)
                    {
                        if ((fAn.gr.sKlas == "1" || fAn.gr.sKlas == "3" ||
                        fAn.gr.sKlas == "4.1" || fAn.gr.sKlas == "4.2" || fAn.gr.sKlas == "5.2" || fAn.gr.sKlas == "7" ||
                        (fAn.gr.sKlas == "6.1" && fAn.gr.sGrUp == "I") ||
                        ((fAn.gr.sKlas == "2" || fAn.gr.sKlas == "4.3" || fAn.gr.sKlas == "5.1" || fAn.gr.sKlas == "6.2" || fAn.gr.sKlas == "8" || fAn.gr.sKlas == "9") && fAn.gr.sKlKod.IndexOf('F')!=-1)) && !k && !fAn.gr.ubOkLQ && !fAn.gr.ubOsvKol)
                        {
                            // Each item follows the same pattern: create a row with its picture,
                            // insert "sObKr - quantity" plus sEd into rtObor, then write the long
                            // text (sObP, or sObKr when sObP is empty) with a period into the new
                            // row.
                            s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn16;
                            i = fLoadImPI(s2, i);
                            s1 = pSetDopOb.sObKr16;
                            s1 += " - ";
                            s1 += "1";
                            s1 += pSetDopOb.sEd16;
                            rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                            if (pSetDopOb.sObP16 != "") s1 = pSetDopOb.sObP16; else s1 = pSetDopOb.sObKr16;
                            s1 += ".";
                            trt.AppendText(s1);
                            trt.Select(0, 0);
                        }

                    }
                    // In mode 3 with uiSpPer 4 and the listed UN numbers, item 19 (one) and item
                    // 18 (two) are added. Because of the Insert(0, …) order, 18 appears above 19
                    // in rtObor.
                    if (iRej == 3)
                    {
                        if(fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                        fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                        fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                        {
                            s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn19;
                            i = fLoadImPI(s2, i);
                            s1 = pSetDopOb.sObKr19;
                            s1 += " - ";
                            s1 += "1";
                            s1 += pSetDopOb.sEd19;
                            rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                            if (pSetDopOb.sObP19 != "") s1 = pSetDopOb.sObP19; else s1 = pSetDopOb.sObKr19;
                            s1 += ".";
                            trt.AppendText(s1);
                            trt.Select(0, 0);

                            s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn18;
                            i = fLoadImPI(s2, i);
                            s1 = pSetDopOb.sObKr18;
                            s1 += " - ";
                            s1 += "2";
                            s1 += pSetDopOb.sEd18;
                            rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                            if (pSetDopOb.sObP18 != "") s1 = pSetDopOb.sObP18; else s1 = pSetDopOb.sObKr18;
                            s1 += ".";
                            trt.AppendText(s1);
                            trt.Select(0, 0);
                        }
                    }
                    // Items 15 and 14 are added in mode 3 only.
                    if (iRej == 3)
                    {
                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn15;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr15;
                        s1 += " - ";
                        s1 += "1";
                        s1 += pSetDopOb.sEd15;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP15 != "") s1 = pSetDopOb.sObP15; else s1 = pSetDopOb.sObKr15;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);

                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn14;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr14;
                        s1 += " - ";
                        s1 += "1";
                        s1 += pSetDopOb.sEd14;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP14 != "") s1 = pSetDopOb.sObP14; else s1 = pSetDopOb.sObKr14;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }
                    // fContais is true when msNN_ZN_OP holds any of the five codes. Items 13 and
                    // 12 are added then, but never when sKlas is "2".
                    if (fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2")
                    {
                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn13;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr13;
                        s1 += " - ";
                        s1 += "1";
                        s1 += pSetDopOb.sEd13;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP13 != "") s1 = pSetDopOb.sObP13; else s1 = pSetDopOb.sObKr13;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);

                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn12;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr12;
                        s1 += " - ";
                        s1 += "1";
                        s1 += pSetDopOb.sEd12;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP12 != "") s1 = pSetDopOb.sObP12; else s1 = pSetDopOb.sObKr12;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }

                    // Mode 3 adds exactly one of item 20 and item 11, choosing 20 under the same
                    // UN-number test as the first extinguisher branch.
                    if (iRej == 3)
                    {
                        if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                        fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                        fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                        {
                            s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn20;
                            i = fLoadImPI(s2, i);
                            s1 = pSetDopOb.sObKr20;
                            s1 += " - ";
                            s1 += "1";
                            s1 += pSetDopOb.sEd20;
                            rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                            if (pSetDopOb.sObP20 != "") s1 = pSetDopOb.sObP20; else s1 = pSetDopOb.sObKr20;
                            s1 += ".";
                        }
                        else
                        {
                            s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn11;
                            i = fLoadImPI(s2, i);
                            s1 = pSetDopOb.sObKr11;
                            s1 += " - ";
                            s1 += "1";
                            s1 += pSetDopOb.sEd11;
                            rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                            if (pSetDopOb.sObP11 != "") s1 = pSetDopOb.sObP11; else s1 = pSetDopOb.sObKr11;
                            s1 += ".";
                        }
                        // Whichever of the two branches ran, s1 holds its long text, and trt is
                        // the row that branch just created.
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }
                    // Item 10 uses the item 12/13 condition, or appears in mode 3 regardless of
                    // it.
                    if ((fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2") || iRej == 3)
                    {
                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn10;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr10;
                        s1 += " - ";
                        s1 += "1";
                        s1 += pSetDopOb.sEd10;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP10 != "") s1 = pSetDopOb.sObP10; else s1 = pSetDopOb.sObKr10;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }

                    // Item 9 is added when msNN_ZN_OP holds "2.3" or "6.1". Its quantity is the
                    // crew count.
                    if (fContais(fAn.gr.msNN_ZN_OP, "2.3;6.1"))
                    {
                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn9;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr9;
                        s1 += " - ";
                        s1 += udKolChel.Value.ToString();
                        s1 += pSetDopOb.sEd9;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP9 != "") s1 = pSetDopOb.sObP9; else s1 = pSetDopOb.sObKr9;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }

                    // Item 8 is skipped only when fGetJidk returns false.
                    if (fGetJidk())
                    {
                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn8;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr8;
                        s1 += " - ";
                        s1 += "1";
                        s1 += pSetDopOb.sEd8;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP8 != "") s1 = pSetDopOb.sObP8; else s1 = pSetDopOb.sObKr8;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }

                    // Items 7, 6, 5 and 4 are always present in this branch, each with the crew
                    // count as quantity. With three crew members each reads "sObKr - 3" followed
                    // by its unit.
                    s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn7;
                    i = fLoadImPI(s2, i);
                    s1 = pSetDopOb.sObKr7;
                    s1 += " - ";
                    s1 += udKolChel.Value.ToString();
                    s1 += pSetDopOb.sEd7;
                    rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                    if (pSetDopOb.sObP7 != "") s1 = pSetDopOb.sObP7; else s1 = pSetDopOb.sObKr7;
                    s1 += ".";
                    trt.AppendText(s1);
                    trt.Select(0, 0);

                    s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn6;
                    i = fLoadImPI(s2, i);
                    s1 = pSetDopOb.sObKr6;
                    s1 += " - ";
                    s1 += udKolChel.Value.ToString();
                    s1 += pSetDopOb.sEd6;
                    rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                    if (pSetDopOb.sObP6 != "") s1 = pSetDopOb.sObP6; else s1 = pSetDopOb.sObKr6;
                    s1 += ".";
                    trt.AppendText(s1);
                    trt.Select(0, 0);

                    s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn5;
                    i = fLoadImPI(s2, i);
                    s1 = pSetDopOb.sObKr5;
                    s1 += " - ";
                    s1 += udKolChel.Value.ToString();
                    s1 += pSetDopOb.sEd5;
                    rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                    if (pSetDopOb.sObP5 != "") s1 = pSetDopOb.sObP5; else s1 = pSetDopOb.sObKr5;
                    s1 += ".";
                    trt.AppendText(s1);
                    trt.Select(0, 0);

                    s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn4;
                    i = fLoadImPI(s2, i);
                    s1 = pSetDopOb.sObKr4;
                    s1 += " - ";
                    s1 += udKolChel.Value.ToString();
                    s1 += pSetDopOb.sEd4;
                    rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                    if (pSetDopOb.sObP4 != "") s1 = pSetDopOb.sObP4; else s1 = pSetDopOb.sObKr4;
                    s1 += ".";
                    trt.AppendText(s1);
                    trt.Select(0, 0);

                    // Item 3 is added only in mode 3, always with quantity 2.
                    if (iRej == 3)
                    {
                        s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn3;
                        i = fLoadImPI(s2, i);
                        s1 = pSetDopOb.sObKr3;
                        s1 += " - ";
                        s1 += "2";
                        s1 += pSetDopOb.sEd3;
                        rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                        if (pSetDopOb.sObP3 != "") s1 = pSetDopOb.sObP3; else s1 = pSetDopOb.sObKr3;
                        s1 += ".";
                        trt.AppendText(s1);
                        trt.Select(0, 0);
                    }

                    // Item 2 always has quantity 2.
                    s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn2;
                    i = fLoadImPI(s2, i);
                    s1 = pSetDopOb.sObKr2;
                    s1 += " - ";
                    s1 += "2";
                    s1 += pSetDopOb.sEd2;
                    rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                    if (pSetDopOb.sObP2 != "") s1 = pSetDopOb.sObP2; else s1 = pSetDopOb.sObKr2;
                    s1 += ".";
                    trt.AppendText(s1);
                    trt.Select(0, 0);

                    // Item 1 is inserted last, so it heads rtObor. Its quantity is the vehicle
                    // count, doubled in mode 3: two vehicles give "4" in mode 3 and "2" otherwise.
                    s2 = DataM.CurDir + "Image/" + pSetDopOb.sfn1;
                    i = fLoadImPI(s2, i);
                    s1 = pSetDopOb.sObKr1;
                    s1 += " - ";
                    if (iRej == 3)
                    {
                        s1 += (udKolTS.Value * 2).ToString();
                    }
                    else
                        s1 += udKolTS.Value.ToString();
                    s1 += pSetDopOb.sEd1;
                    rtObor.Text = rtObor.Text.Insert(0, s1 + "\n\n");

                    if (pSetDopOb.sObP1 != "") s1 = pSetDopOb.sObP1; else s1 = pSetDopOb.sObKr1;
                    s1 += ".";
                    trt.AppendText(s1);
                    trt.Select(0, 0);

                    rtObor.Select(0, 0);

                }
            }
            else if (rbPoj.Enabled && rbPoj.Checked)
            {
                // Fire-fighting view. Both the row panels and rtObor are cleared here, so the text
                // below starts in an empty box.
                panelPoj.Visible = true;
                panelOb.Visible = false;
                panelPoj.Dock = DockStyle.Fill;

                fClearOllDopObor(false);
                pbPoj1.Visible = false;
                // The picture is read from CurDir + "Image/" + sFileOgn. A missing file is
                // reported with a message box, and the texts are still shown.
                if (sFileOgn != "")
                {
                    s1 = DataM.CurDir + "Image/" + sFileOgn;
                    if (File.Exists(s1))
                    {
                        pbPoj.Dock = DockStyle.Fill;
                        pbPoj.Image = Image.FromFile(s1);
                    }
                    else MessageBox.Show("Не найден файл" + s1, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The order is a heading, the chosen requirement sOgnet, then the fixed texts.
                // Paragraphs are separated by blank lines, and the four class-definition lines by
                // single line breaks.
                rtObor.AppendText("     Требования к средствам пожаротушения:");
                rtObor.AppendText("\n\n");
                rtObor.AppendText(sOgnet);
                rtObor.AppendText("\n\n");
                
                rtObor.AppendText(sOgnet1);
                rtObor.AppendText("\n\n");
                rtObor.AppendText(sOgnet2);
                rtObor.AppendText("\n\n");
                rtObor.AppendText(sOgnet3);
                rtObor.AppendText("\n\n");
                rtObor.AppendText(sOgnet4);
                rtObor.AppendText("\n");
                rtObor.AppendText(sOgnet5);
                rtObor.AppendText("\n");
                rtObor.AppendText(sOgnet6);
                rtObor.AppendText("\n");
                rtObor.AppendText(sOgnet7);
                rtObor.AppendText("\n");
                rtObor.Select(0, 0);
            }
            else
            {
                // Neither button is both enabled and checked, so both panels are hidden. rtObor
                // was already cleared by rbOb_CheckedChanged.
                panelPoj.Visible = false;
                panelOb.Visible = false;
            }
        }
        /// <summary>
        /// Returns false only when sKlas is "1" or "2" and sNomZnOp2 is empty. Every other class
        /// gives true, so item 8 is shown for it.
        /// </summary>
        private bool fGetJidk()
        {
            if (fAn.gr.sKlas == "1" || fAn.gr.sKlas == "2")
            {
                if (fAn.gr.sNomZnOp2 != "")
                    return true;
                else return false;
            }
            else return true;
        }
        /// <summary>
        /// Empties rtObor and both pictures, then removes and disposes every row created by
        /// fLoadImPI. With OkEnable true it also disables both radio buttons and butToWord and
        /// hides both panels, the state Load needs before butRun_Click.
        /// </summary>
        private void fClearOllDopObor(bool OkEnable)
        {
            rtObor.Clear();
            pbPoj.Image = null;
            pbPoj1.Image = null;
            if (OkEnable)
            {
                rbOb.Enabled = false;
                rbPoj.Enabled = false;
                butToWord.Enabled = false;
                panelPoj.Visible = false; panelOb.Visible = false;
            }
            // The rows are released with the pictures they loaded, and the list starts afresh.
            foreach (Control pan in msContr)
            {
                panelOb2.Controls.Remove(pan);
                foreach (Control c in pan.Controls)
                    if (c is PictureBox && ((PictureBox)c).Image != null) ((PictureBox)c).Image.Dispose();
                pan.Dispose();
            }
            msContr.Clear();
        }
        /// <summary>
        /// Creates one item row in panelOb2: a panel docked to the top, 90 pixels high, with the
        /// picture docked left at 90×90 and a RichTextBox filling the rest. The row is recorded in
        /// msContr and its text box becomes trt. It returns ind + 1, which the caller feeds back in
        /// as the next index.
        /// </summary>
        private int fLoadImPI(string FileName, int ind)
        {
            tpan = new Panel();
            msContr.Add(tpan);
            trt = new RichTextBox();
            PictureBox pb = new PictureBox();
            trt.Dock = System.Windows.Forms.DockStyle.Fill;
            trt.Location = new System.Drawing.Point(90, 00);
            trt.Name = "rtOb" + ind.ToString();
            trt.Size = new System.Drawing.Size(146, 90);
            trt.TabIndex = 3;
            trt.Text = "";
            pb.Dock = System.Windows.Forms.DockStyle.Left;
            pb.Location = new System.Drawing.Point(0, 0);
            pb.Name = "pbOb" + ind.ToString();
            pb.Size = new System.Drawing.Size(90, 90);
            pb.TabIndex = 2;
            pb.TabStop = false;

            tpan.Dock = System.Windows.Forms.DockStyle.Top;
            tpan.Location = new System.Drawing.Point(0, 1010);
            tpan.Name = "pOb" + ind.ToString();
            tpan.Size = new System.Drawing.Size(236, 90);
            tpan.Controls.Add(trt);
            tpan.Controls.Add(pb);
            panelOb2.Controls.Add(tpan);

            // A missing file leaves the row with an empty picture, and no error is shown.
            if (File.Exists(FileName))
                pb.Image = Image.FromFile(FileName);
            trt.Clear();
            ind++;
            return ind;
        }
        /// <summary>
        /// Splits s2 on ';' and returns true at the first part that l1 contains as an exact string,
        /// or false when none match. For "2.3;6.1" it checks "2.3" and then "6.1". No trimming is
        /// done, so "2.3; 6.1" would look for " 6.1".
        /// </summary>
        public bool fContais(List<string> l1, string s2)
        {
            string[] ss3 = s2.Split(';');
            foreach (string s3 in ss3)
            {
                if (l1.Contains(s3)) return true;
            }
            return false;
        }
        /// <summary>
        /// Opens the DopOb.doc template and fills bookmarks in order: M1 to M4 with the cargo and
        /// inputs, M5 with the item table, M6 with the long texts, M7 with an extra sentence, M8
        /// with the pictures. Each block repeats fViewOll's condition for each item, so the
        /// template gets the same items as the screen. Any exception is reported in a message box.
        /// </summary>
        private void butToWord_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean k = fAn.gr.ubOkOgrKol1136;
                if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
                {
                    if (fAn.gr.iTranspKat == 4) { k = true; }
                }
                string tpst;
                tpst = DataM.CurDir + "DopOb.doc";
                NWord.ClWord fWord = new NWord.ClWord();
                fWord.fAddDoc(tpst);
                // M1 gets "Кл.", the class, ", UN ", the number, then the name. Class "3" with UN
                // "1203" gives "Кл.3, UN 1203, " followed by sNazv.
                tpst = "Кл.";
                tpst += fAn.gr.sKlas;
                tpst += ", UN ";
                tpst += fAn.gr.sN_OON;
                tpst += ", ";
                tpst += fAn.gr.sNazv;
                fWord.fGoToBM("M1");
                fWord.fPutText(tpst);
                // M2 gets the mass box's text as typed or as normalised by tbVesTS_Leave, not the
                // parsed VesTs.
                tpst = tbVesTS.Text;
                fWord.fGoToBM("M2");
                fWord.fPutText(tpst);
                tpst = udKolChel.Value.ToString();
                fWord.fGoToBM("M3");
                fWord.fPutText(tpst);
                tpst = udKolTS.Value.ToString();
                fWord.fGoToBM("M4");
                fWord.fPutText(tpst);
                // In the k, ubOkLQ and ubOsvKol cases no item rows are written and the jump to M5
                // is skipped.
                if ((k && (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)) || fAn.gr.ubOkLQ || fAn.gr.ubOsvKol)
                {
                }
                else
                {
                    tpst = pSetDopOb.sObKr1;
                    // From M5 on, the table is walked cell by cell with fNextCell, three cells per
                    // item: name, quantity, unit. The rows go 1, 2, 3, 4 to 7, 8, 9, 10, 11 or 20,
                    // 12 and 13, 14 and 15, 18 and 19, 16, as on the screen.
                    // Adding or dropping a single cell shifts every later value into the wrong
                    // column.
                    fWord.fGoToBM("M5");
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    // The same doubling rule as on screen: the vehicle count times two in mode 3.
                    if (iRej == 3) tpst = (udKolTS.Value * 2).ToString();
                    else tpst = udKolTS.Value.ToString();
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sEd1;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sObKr2;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = "2";
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sEd2;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    if (iRej == 3)
                    {
                        tpst = pSetDopOb.sObKr3;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "2";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd3;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                    }
                    tpst = pSetDopOb.sObKr4;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = udKolChel.Value.ToString();
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sEd4;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sObKr5;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = udKolChel.Value.ToString();
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sEd5;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sObKr6;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = udKolChel.Value.ToString();
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sEd6;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sObKr7;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = udKolChel.Value.ToString();
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    tpst = pSetDopOb.sEd7;
                    fWord.fPutText(tpst);
                    fWord.fNextCell();
                    if (fGetJidk())
                    {
                        tpst = pSetDopOb.sObKr8;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "1";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd8;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                    }
                    if (fContais(fAn.gr.msNN_ZN_OP, "2.3;6.1"))
                    {
                        tpst = pSetDopOb.sObKr9;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = udKolChel.Value.ToString();
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd9;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                    }
                    if ((fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2") || iRej == 3)
                    {
                        tpst = pSetDopOb.sObKr10;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "1";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd10;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                    }
                    if (iRej == 3)
                    {
                        if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                        fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                        fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                        {
                            // Both branches fill three cells. The third fNextCell for either one
                            // is the shared call after the if/else.
                            tpst = pSetDopOb.sObKr20;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = "1";
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = pSetDopOb.sEd20;
                            fWord.fPutText(tpst);
                        }
                        else
                        {
                            tpst = pSetDopOb.sObKr11;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = "1";
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = pSetDopOb.sEd11;
                            fWord.fPutText(tpst);
                        }
                        fWord.fNextCell();
                    }

                    if (fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2")
                    {
                        tpst = pSetDopOb.sObKr12;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "1";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd12;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sObKr13;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "1";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd13;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                    }
                    if (iRej == 3)
                    {
                        tpst = pSetDopOb.sObKr14;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "1";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd14;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();

                        tpst = pSetDopOb.sObKr15;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = "1";
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                        tpst = pSetDopOb.sEd15;
                        fWord.fPutText(tpst);
                        fWord.fNextCell();
                    }
                    if (iRej == 3)
                    {
                        if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                        fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                        fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                        {
                            tpst = pSetDopOb.sObKr18;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = "2";
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = pSetDopOb.sEd18;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();

                            tpst = pSetDopOb.sObKr19;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = "1";
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = pSetDopOb.sEd19;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                        }
                    }
                    if (iRej == 2 || iRej == 3)
                    {
                        if ((fAn.gr.sKlas == "1" || fAn.gr.sKlas == "3" ||
                        fAn.gr.sKlas == "4.1" || fAn.gr.sKlas == "4.2" || fAn.gr.sKlas == "5.2" || fAn.gr.sKlas == "7" ||
                        (fAn.gr.sKlas == "6.1" && fAn.gr.sGrUp == "I") ||
                        ((fAn.gr.sKlas == "2" || fAn.gr.sKlas == "4.3" || fAn.gr.sKlas == "5.1" || fAn.gr.sKlas == "6.2" || fAn.gr.sKlas == "8" || fAn.gr.sKlas == "9") && fAn.gr.sKlKod.IndexOf('F') != -1)) && !k && !fAn.gr.ubOkLQ && !fAn.gr.ubOsvKol)
                        {
                            tpst = pSetDopOb.sObKr16;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = "1";
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                            tpst = pSetDopOb.sEd16;
                            fWord.fPutText(tpst);
                            fWord.fNextCell();
                        }
                    }
                }
                // The extinguisher summary takes the next cell after the items, and it is written
                // whether or not the item rows were.
                tpst = sObKr17;
                fWord.fPutText(tpst);
                fWord.fNextCell();
                // At M6 each long text that is not empty is written with its own line break. The
                // conditions match the table, but unlike the table there is no k, ubOkLQ or
                // ubOsvKol skip, so items 1, 2 and 4–7 are written whenever their sObP is set.
                fWord.fGoToBM("M6");
                if (pSetDopOb.sObP1 != "")
                {
                    tpst = pSetDopOb.sObP1 + "\n";
                    fWord.fPutText(tpst);
                }
                if (pSetDopOb.sObP2 != "")
                {
                    tpst = pSetDopOb.sObP2 + "\n";
                    fWord.fPutText(tpst);
                }
                if (iRej == 3)
                {
                    if (pSetDopOb.sObP3 != "")
                    {
                        tpst = pSetDopOb.sObP3 + "\n";
                        fWord.fPutText(tpst);
                    }
                }
                if (pSetDopOb.sObP4 != "")
                {
                    tpst = pSetDopOb.sObP4 + "\n";
                    fWord.fPutText(tpst);
                }
                if (pSetDopOb.sObP5 != "")
                {
                    tpst = pSetDopOb.sObP5 + "\n";
                    fWord.fPutText(tpst);
                }
                if (pSetDopOb.sObP6 != "")
                {
                    tpst = pSetDopOb.sObP6 + "\n";
                    fWord.fPutText(tpst);
                }
                if (pSetDopOb.sObP7 != "")
                {
                    tpst = pSetDopOb.sObP7 + "\n";
                    fWord.fPutText(tpst);
                }
                if (fGetJidk())
                {
                    if (pSetDopOb.sObP8 != "")
                    {
                        tpst = pSetDopOb.sObP8 + "\n";
                        fWord.fPutText(tpst);
                    }
                }
                if (fContais(fAn.gr.msNN_ZN_OP, "2.3;6.1"))
                {
                    if (pSetDopOb.sObP9 != "")
                    {
                        tpst = pSetDopOb.sObP9 + "\n";
                        fWord.fPutText(tpst);
                    }
                }
                if ((fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2") || iRej == 3)
                {
                    if (pSetDopOb.sObP10 != "")
                    {
                        tpst = pSetDopOb.sObP10 + "\n";
                        fWord.fPutText(tpst);
                    }
                }
                if (iRej == 3)
                {
                    if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                    fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                    fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                    {
                        if (pSetDopOb.sObP20 != "")
                        {
                            tpst = pSetDopOb.sObP20 + "\n";
                            fWord.fPutText(tpst);
                        }
                    }
                    else
                    {
                        if (pSetDopOb.sObP11 != "")
                        {
                            tpst = pSetDopOb.sObP11 + "\n";
                            fWord.fPutText(tpst);
                        }
                    }
                }
                if (fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2")
                {
                    if (pSetDopOb.sObP12 != "")
                    {
                        tpst = pSetDopOb.sObP12 + "\n";
                        fWord.fPutText(tpst);
                    }

                    if (pSetDopOb.sObP13 != "")
                    {
                        tpst = pSetDopOb.sObP13 + "\n";
                        fWord.fPutText(tpst);
                    }
                }
                if (iRej == 3)
                {
                    if (pSetDopOb.sObP14 != "")
                    {
                        tpst = pSetDopOb.sObP14 + "\n";
                        fWord.fPutText(tpst);
                    }
                    if (pSetDopOb.sObP15 != "")
                    {
                        tpst = pSetDopOb.sObP15 + "\n";
                        fWord.fPutText(tpst);
                    }
                }
                if (iRej == 3)
                {
                    if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                    fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                    fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                    {
                        if (pSetDopOb.sObP18 != "")
                        {
                            tpst = pSetDopOb.sObP18 + "\n";
                            fWord.fPutText(tpst);
                        }
                        if (pSetDopOb.sObP19 != "")
                        {
                            tpst = pSetDopOb.sObP19 + "\n";
                            fWord.fPutText(tpst);
                        }
                    }
                }
                if (iRej == 2 || iRej == 3)
                {
                    if ((fAn.gr.sKlas == "1" || fAn.gr.sKlas == "3" ||
                        fAn.gr.sKlas == "4.1" || fAn.gr.sKlas == "4.2" || fAn.gr.sKlas == "5.2" || fAn.gr.sKlas == "7" ||
                        (fAn.gr.sKlas == "6.1" && fAn.gr.sGrUp == "I") ||
                        ((fAn.gr.sKlas == "2" || fAn.gr.sKlas == "4.3" || fAn.gr.sKlas == "5.1" || fAn.gr.sKlas == "6.2" || fAn.gr.sKlas == "8" || fAn.gr.sKlas == "9") && fAn.gr.sKlKod.IndexOf('F') != -1)) && !k && !fAn.gr.ubOkLQ && !fAn.gr.ubOsvKol)
                    {
                        if (pSetDopOb.sObP16 != "")
                        {
                            tpst = pSetDopOb.sObP16 + "\n";
                            fWord.fPutText(tpst);
                        }
                    }
                }
                // The chosen requirement and the first three fixed extinguisher texts follow the
                // item texts. The fire class definitions are not exported.
                if (sOgnet != "") fWord.fPutText(sOgnet + "\n");
                if (sOgnet1 != "") fWord.fPutText(sOgnet1 + "\n");
                if (sOgnet2 != "") fWord.fPutText(sOgnet2 + "\n");
                if (sOgnet3 != "") fWord.fPutText(sOgnet3 + "\n");

                // The extra M7 sentence uses exactly the same test as the first extinguisher
                // branch in fViewOll.
                if (iRej == 3 && fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                {
                    fWord.fGoToBM("M7");
                    fWord.fPutText(" Один огнетушитель должен размещаться на прицепе-цистерне (полуприцепе-цистерне.");
                }
                // Pictures go to M8 in the same item order as the table. Each is added only if its
                // file exists, and an empty sfn resolves to the Image folder, which File.Exists
                // rejects.
                fWord.fGoToBM("M8");
                tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn1;
                if (File.Exists(tpst))
                    fWord.fAddPic(tpst, MaxHInWord);
                tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn2;
                if (File.Exists(tpst))
                    fWord.fAddPic(tpst, MaxHInWord);
                if (iRej == 3)
                {
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn3;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                }
                tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn4;
                if (File.Exists(tpst))
                    fWord.fAddPic(tpst, MaxHInWord);
                tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn5;
                if (File.Exists(tpst))
                    fWord.fAddPic(tpst, MaxHInWord);
                tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn6;
                if (File.Exists(tpst))
                    fWord.fAddPic(tpst, MaxHInWord);
                tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn7;
                if (File.Exists(tpst))
                    fWord.fAddPic(tpst, MaxHInWord);
                if (fGetJidk())
                {
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn8;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                }
                if (fContais(fAn.gr.msNN_ZN_OP, "2.3;6.1"))
                {
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn9;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                }

                if ((fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2") || iRej == 3)
                {
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn10;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                }
                if (iRej == 3)
                {
                    if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                    fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                    fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                    {
                        tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn20;
                        if (File.Exists(tpst))
                            fWord.fAddPic(tpst, MaxHInWord);
                    }
                    else
                    {
                        tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn11;
                        if (File.Exists(tpst))
                            fWord.fAddPic(tpst, MaxHInWord);
                    }
                }

                if (fContais(fAn.gr.msNN_ZN_OP, "3;4.1;4.3;8;9") && fAn.gr.sKlas != "2")
                {
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn12;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn13;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                }
                if (iRej == 3)
                {
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn14;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                    tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn15;
                    if (File.Exists(tpst))
                        fWord.fAddPic(tpst, MaxHInWord);
                }

                if (iRej == 3)
                {
                    if (fAn.gr.uiSpPer == 4 && (fAn.gr.sN_OON == "1202" || fAn.gr.sN_OON == "1203" || fAn.gr.sN_OON == "1223" ||
                    fAn.gr.sN_OON == "1267" || fAn.gr.sN_OON == "1268" ||
                    fAn.gr.sN_OON == "1863" || fAn.gr.sN_OON == "1999" || fAn.gr.sN_OON == "3475" || fAn.gr.sN_OON == "3494"))
                    {
                        tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn18;
                        if (File.Exists(tpst))
                            fWord.fAddPic(tpst, MaxHInWord);

                        tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn19;
                        if (File.Exists(tpst))
                            fWord.fAddPic(tpst, MaxHInWord);
                    }
                }
                if (iRej == 2 || iRej == 3)
                {
                    if ((fAn.gr.sKlas == "1" || fAn.gr.sKlas == "3" ||
                        fAn.gr.sKlas == "4.1" || fAn.gr.sKlas == "4.2" || fAn.gr.sKlas == "5.2" || fAn.gr.sKlas == "7" ||
                        (fAn.gr.sKlas == "6.1" && fAn.gr.sGrUp == "I") ||
                        ((fAn.gr.sKlas == "2" || fAn.gr.sKlas == "4.3" || fAn.gr.sKlas == "5.1" || fAn.gr.sKlas == "6.2" || fAn.gr.sKlas == "8" || fAn.gr.sKlas == "9") && fAn.gr.sKlKod.IndexOf('F') != -1)) && !k && !fAn.gr.ubOkLQ && !fAn.gr.ubOsvKol)
                    {
                        tpst = DataM.CurDir + "Image/" + pSetDopOb.sfn16;
                        if (File.Exists(tpst))
                            fWord.fAddPic(tpst, MaxHInWord);
                    }
                }
                // Called only after every bookmark has been filled.
                fWord.fClose();
            }
            catch (Exception ee)
            {
                // Catches failures from the Word calls and the file checks alike, and shows the
                // exception's message.
                MessageBox.Show(ee.Message, "Ошибка передачи в Word", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggling the box switches between DopOb4.xml and the mode's own file, and changes iRej.
        /// When a view can be shown, the settings are reloaded, the rows are cleared and fViewOll
        /// redraws whichever button is checked.
        /// </summary>
        private void cbRej4_CheckedChanged(object sender, EventArgs e)
        {
            fLoadSetDopOb();
            if (rbOb.Enabled)
            {
                fLoadSetDopOb();
                fClearOllDopObor(false);
                rtObor.Clear();
                fViewOll();
            }
        }

        /// <summary>
        /// Keeps rtObor at one third of the form width. Its height comes from docking.
        /// </summary>
        private void FDopOb_Resize(object sender, EventArgs e)
        {
            rtObor.Size = new Size(Size.Width / 3, rtObor.Size.Height);
        }

        /// <summary>
        /// Opens the help dialog modally and disposes it once it closes.
        /// </summary>
        private void labelRej4_MouseClick(object sender, MouseEventArgs e)
        {
            FHelpDopObTamSouz f = new FHelpDopObTamSouz();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Releases the designer's component container if one was created, then the form itself.
        /// Rows in msContr are released by fClearOllDopObor, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: the inputs panel at the top, the close bar at the bottom,
        /// rtObor docked right, and the two result panels panelOb and panelPoj. Both radio buttons
        /// are wired to rbOb_CheckedChanged, and both start disabled. cbRej4 and labelRej4 start
        /// hidden. butClose is the CancelButton, so Esc closes the form. panelOb2 holds only the
        /// placeholder panel00 until fLoadImPI adds rows.
        /// </summary>
        private void InitializeComponent()
        {
            tbNAZV = new TextBox();
            panel1 = new Panel();
            udKolTS = new NumericUpDown();
            udKolChel = new NumericUpDown();
            labelRej4 = new Label();
            cbRej4 = new CheckBox();
            rbPoj = new RadioButton();
            rbOb = new RadioButton();
            butToWord = new Button();
            butRun = new Button();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            tbVesTS = new TextBox();
            label1 = new Label();
            panel3 = new Panel();
            butClose = new Button();
            rtObor = new RichTextBox();
            panelOb = new Panel();
            panelOb2 = new Panel();
            panel00 = new Panel();
            panel4 = new Panel();
            textBox1 = new TextBox();
            panelPoj = new Panel();
            panel2 = new Panel();
            pbPoj1 = new PictureBox();
            pbPoj = new PictureBox();
            panel8 = new Panel();
            textBox2 = new TextBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)udKolTS).BeginInit();
            ((ISupportInitialize)udKolChel).BeginInit();
            panel3.SuspendLayout();
            panelOb.SuspendLayout();
            panelOb2.SuspendLayout();
            panel4.SuspendLayout();
            panelPoj.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)pbPoj1).BeginInit();
            ((ISupportInitialize)pbPoj).BeginInit();
            panel8.SuspendLayout();
            SuspendLayout();
            // 
            // tbNAZV
            // 
            tbNAZV.Dock = DockStyle.Top;
            tbNAZV.Location = new Point(0, 0);
            tbNAZV.Name = "tbNAZV";
            tbNAZV.ReadOnly = true;
            tbNAZV.Size = new Size(831, 20);
            tbNAZV.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(udKolTS);
            panel1.Controls.Add(udKolChel);
            panel1.Controls.Add(labelRej4);
            panel1.Controls.Add(cbRej4);
            panel1.Controls.Add(rbPoj);
            panel1.Controls.Add(rbOb);
            panel1.Controls.Add(butToWord);
            panel1.Controls.Add(butRun);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbVesTS);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 20);
            panel1.Name = "panel1";
            panel1.Size = new Size(831, 97);
            panel1.TabIndex = 2;
            // 
            // udKolTS
            // 
            udKolTS.Location = new Point(595, 29);
            udKolTS.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            udKolTS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udKolTS.Name = "udKolTS";
            udKolTS.Size = new Size(34, 20);
            udKolTS.TabIndex = 4;
            udKolTS.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // udKolChel
            // 
            udKolChel.Location = new Point(169, 29);
            udKolChel.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            udKolChel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udKolChel.Name = "udKolChel";
            udKolChel.Size = new Size(34, 20);
            udKolChel.TabIndex = 3;
            udKolChel.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelRej4
            // 
            labelRej4.AutoSize = true;
            labelRej4.Cursor = Cursors.Help;
            labelRej4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(204)));
            labelRej4.ForeColor = SystemColors.HotTrack;
            labelRej4.Location = new Point(691, 53);
            labelRej4.Name = "labelRej4";
            labelRej4.Size = new Size(13, 13);
            labelRej4.TabIndex = 12;
            labelRej4.Text = "?";
            labelRej4.Visible = false;
            labelRej4.MouseClick += new MouseEventHandler(labelRej4_MouseClick);
            // 
            // cbRej4
            // 
            cbRej4.AutoSize = true;
            cbRej4.Location = new Point(12, 52);
            cbRej4.Name = "cbRej4";
            cbRej4.Size = new Size(673, 17);
            cbRej4.TabIndex = 11;
            cbRej4.Text = "Показывать предметы оборудования, обязательные для ТС, находящихся в эксплуатации на территории Таможенного союза";
            cbRej4.UseVisualStyleBackColor = true;
            cbRej4.Visible = false;
            cbRej4.CheckedChanged += new EventHandler(cbRej4_CheckedChanged);
            // 
            // rbPoj
            // 
            rbPoj.AutoSize = true;
            rbPoj.Enabled = false;
            rbPoj.Location = new Point(232, 75);
            rbPoj.Name = "rbPoj";
            rbPoj.Size = new Size(156, 17);
            rbPoj.TabIndex = 10;
            rbPoj.TabStop = true;
            rbPoj.Text = "Средства пожаротушения";
            rbPoj.UseVisualStyleBackColor = true;
            rbPoj.CheckedChanged += new EventHandler(rbOb_CheckedChanged);
            // 
            // rbOb
            // 
            rbOb.AutoSize = true;
            rbOb.Enabled = false;
            rbOb.Location = new Point(12, 75);
            rbOb.Name = "rbOb";
            rbOb.Size = new Size(185, 17);
            rbOb.TabIndex = 9;
            rbOb.TabStop = true;
            rbOb.Text = "Дополнительное оборудование";
            rbOb.UseVisualStyleBackColor = true;
            rbOb.CheckedChanged += new EventHandler(rbOb_CheckedChanged);
            // 
            // butToWord
            // 
            butToWord.Location = new Point(595, 72);
            butToWord.Name = "butToWord";
            butToWord.Size = new Size(123, 23);
            butToWord.TabIndex = 8;
            butToWord.Text = "Передать в Word";
            butToWord.UseVisualStyleBackColor = true;
            butToWord.Click += new EventHandler(butToWord_Click);
            // 
            // butRun
            // 
            butRun.Location = new Point(483, 72);
            butRun.Name = "butRun";
            butRun.Size = new Size(89, 23);
            butRun.TabIndex = 7;
            butRun.Text = "Определить";
            butRun.UseVisualStyleBackColor = true;
            butRun.Click += new EventHandler(butRun_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(227, 32);
            label4.Name = "label4";
            label4.Size = new Size(357, 13);
            label4.TabIndex = 5;
            label4.Text = "Количество транспортных средств в составе транспортной единицы";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 32);
            label3.Name = "label3";
            label3.Size = new Size(151, 13);
            label3.TabIndex = 3;
            label3.Text = "Количество членов экипажа";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(634, 9);
            label2.Name = "label2";
            label2.Size = new Size(15, 13);
            label2.TabIndex = 2;
            label2.Text = "т.";
            // 
            // tbVesTS
            // 
            tbVesTS.Location = new Point(595, 6);
            tbVesTS.Name = "tbVesTS";
            tbVesTS.Size = new Size(33, 20);
            tbVesTS.TabIndex = 1;
            tbVesTS.Leave += new EventHandler(tbVesTS_Leave);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(530, 13);
            label1.TabIndex = 0;
            label1.Text = "Укажите разрешенную максимальную массу транспортной единицы (с учетом прицепа, полуприцепа):";
            // 
            // panel3
            // 
            panel3.Controls.Add(butClose);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 404);
            panel3.Name = "panel3";
            panel3.Size = new Size(831, 29);
            panel3.TabIndex = 51;
            // 
            // butClose
            // 
            butClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(744, 3);
            butClose.Name = "butClose";
            butClose.Size = new Size(75, 23);
            butClose.TabIndex = 51;
            butClose.Text = "Закрыть";
            butClose.UseVisualStyleBackColor = true;
            // 
            // rtObor
            // 
            rtObor.Dock = DockStyle.Right;
            rtObor.Location = new Point(538, 117);
            rtObor.Name = "rtObor";
            rtObor.Size = new Size(293, 287);
            rtObor.TabIndex = 52;
            rtObor.Text = "";
            // 
            // panelOb
            // 
            panelOb.AutoScroll = true;
            panelOb.Controls.Add(panelOb2);
            panelOb.Controls.Add(panel4);
            panelOb.Location = new Point(12, 133);
            panelOb.Name = "panelOb";
            panelOb.Size = new Size(253, 213);
            panelOb.TabIndex = 54;
            // 
            // panelOb2
            // 
            panelOb2.AutoScroll = true;
            panelOb2.Controls.Add(panel00);
            panelOb2.Dock = DockStyle.Fill;
            panelOb2.Location = new Point(0, 20);
            panelOb2.Name = "panelOb2";
            panelOb2.Size = new Size(253, 193);
            panelOb2.TabIndex = 6;
            // 
            // panel00
            // 
            panel00.Location = new Point(0, 0);
            panel00.Name = "panel00";
            panel00.Size = new Size(1, 1);
            panel00.TabIndex = 0;
            // 
            // panel4
            // 
            panel4.Controls.Add(textBox1);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(253, 20);
            panel4.TabIndex = 3;
            // 
            // textBox1
            // 
            textBox1.Dock = DockStyle.Fill;
            textBox1.Location = new Point(0, 0);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(253, 20);
            textBox1.TabIndex = 0;
            textBox1.Text = "Дополнительное оборудование";
            // 
            // panelPoj
            // 
            panelPoj.Controls.Add(panel2);
            panelPoj.Controls.Add(panel8);
            panelPoj.Dock = DockStyle.Right;
            panelPoj.Location = new Point(277, 117);
            panelPoj.Name = "panelPoj";
            panelPoj.Size = new Size(261, 287);
            panelPoj.TabIndex = 55;
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(pbPoj1);
            panel2.Controls.Add(pbPoj);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 20);
            panel2.Name = "panel2";
            panel2.Size = new Size(261, 267);
            panel2.TabIndex = 5;
            // 
            // pbPoj1
            // 
            pbPoj1.Location = new Point(8, 239);
            pbPoj1.Name = "pbPoj1";
            pbPoj1.Size = new Size(377, 247);
            pbPoj1.SizeMode = PictureBoxSizeMode.Zoom;
            pbPoj1.TabIndex = 8;
            pbPoj1.TabStop = false;
            // 
            // pbPoj
            // 
            pbPoj.Location = new Point(8, 0);
            pbPoj.Name = "pbPoj";
            pbPoj.Size = new Size(377, 233);
            pbPoj.SizeMode = PictureBoxSizeMode.Zoom;
            pbPoj.TabIndex = 7;
            pbPoj.TabStop = false;
            // 
            // panel8
            // 
            panel8.Controls.Add(textBox2);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new Size(261, 20);
            panel8.TabIndex = 4;
            // 
            // textBox2
            // 
            textBox2.Dock = DockStyle.Fill;
            textBox2.Location = new Point(0, 0);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new Size(261, 20);
            textBox2.TabIndex = 0;
            textBox2.Text = "Средства пожаротушения";
            // 
            // FDopOb
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = butClose;
            ClientSize = new Size(831, 433);
            Controls.Add(panelPoj);
            Controls.Add(panelOb);
            Controls.Add(rtObor);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Controls.Add(tbNAZV);
            Name = "FDopOb";
            ShowInTaskbar = false;
            Text = "Дополнительное оборудование транспортного средства";
            Load += new EventHandler(FDopOb_Load);
            Shown += new EventHandler(FDopOb_Shown);
            Resize += new EventHandler(FDopOb_Resize);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)udKolTS).EndInit();
            ((ISupportInitialize)udKolChel).EndInit();
            panel3.ResumeLayout(false);
            panelOb.ResumeLayout(false);
            panelOb2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panelPoj.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pbPoj1).EndInit();
            ((ISupportInitialize)pbPoj).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Holds one set of texts for up to twenty equipment items plus a note, read by
        /// XmlSerializer from the DopOb XML files. Fields with the same number describe the same
        /// item, and each public field maps to an XML element of the same name.
        /// </summary>
        public class SettingsDopOb
        {
            /// <summary>
            /// sObKr fields hold an item's short name. It is shown before the quantity in rtObor,
            /// and it fills the first of the item's three table cells in Word.
            /// </summary>
            public string sObKr1;
            public string sObKr2;
            public string sObKr3;
            public string sObKr4;
            public string sObKr5;
            public string sObKr6;
            public string sObKr7;
            public string sObKr8;
            public string sObKr9;
            public string sObKr10;
            public string sObKr11;
            public string sObKr12;
            public string sObKr13;
            public string sObKr14;
            public string sObKr15;
            public string sObKr16;
            public string sObKr17;
            public string sObKr18;
            public string sObKr19;
            public string sObKr20;
            /// <summary>
            /// sObP fields hold an item's long text. It is shown in the item's row and written at
            /// M6, and when it is empty the row shows the sObKr text instead.
            /// </summary>
            public string sObP1;
            public string sObP2;
            public string sObP3;
            public string sObP4;
            public string sObP5;
            public string sObP6;
            public string sObP7;
            public string sObP8;
            public string sObP9;
            public string sObP10;
            public string sObP11;
            public string sObP12;
            public string sObP13;
            public string sObP14;
            public string sObP15;
            public string sObP16;
            public string sObP17;
            public string sObP18;
            public string sObP19;
            public string sObP20;
            /// <summary>
            /// Note placed at the end of rtObor in the equipment view.
            /// </summary>
            public string sObPrim;
            /// <summary>
            /// sfn fields hold picture file names, looked up under CurDir + "Image/". sfn17 is the
            /// picture for the extinguisher summary row.
            /// </summary>
            public string sfn1;
            public string sfn2;
            public string sfn3;
            public string sfn4;
            public string sfn5;
            public string sfn6;
            public string sfn7;
            public string sfn8;
            public string sfn9;
            public string sfn10;
            public string sfn11;
            public string sfn12;
            public string sfn13;
            public string sfn14;
            public string sfn15;
            public string sfn16;
            public string sfn17;
            public string sfn18;
            public string sfn19;
            public string sfn20;
            /// <summary>
            /// sEd fields are appended directly after the quantity on screen, and they fill the
            /// third table cell in Word.
            /// </summary>
            public string sEd1;
            public string sEd2;
            public string sEd3;
            public string sEd4;
            public string sEd5;
            public string sEd6;
            public string sEd7;
            public string sEd8;
            public string sEd9;
            public string sEd10;
            public string sEd11;
            public string sEd12;
            public string sEd13;
            public string sEd14;
            public string sEd15;
            public string sEd16;
            public string sEd17;
            public string sEd18;
            public string sEd19;
            public string sEd20;
            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to create the object it
            /// fills.
            /// </summary>
            public SettingsDopOb()
            {
            }
        }
    }
}
