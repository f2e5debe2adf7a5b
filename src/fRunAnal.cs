/*
 * For the substance in the current row of DataM.bsSpGr, this form lets the user pick a transport
 * kind, a region and quantity exemptions, then opens dialogs that show the matching requirements.
 * FRunAnal_Load copies that row into gr, builds the title line, applies the saved region, enables
 * only the transport kinds the row's data allows and checks the first of them. Each checkbox or
 * radio handler writes its state into gr, then recomputes gr.ubOkPovOp in fSetPovOp and the
 * enabled right-hand buttons in fLoadVar. Every dialog receives this form as fAn, so gr is the
 * state they share. While OkStart is set, fLoadVar does nothing, because setting Checked or
 * Enabled in code re-enters the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace AdrPro2019
{		
		//Основная
		public partial class FRunAnal : Form
    {
				/// <summary>
				/// Data module that supplies the substance list (bsSpGr) and the label list
				/// (bsSpZnOp). It must be assigned before the form loads, because FRunAnal_Load
				/// reads from it straight away.
				/// </summary>
				public ClDataM DataM;
        /// <summary>
        /// Owning main form. The load handler reads the saved region (pSetAppStart.RejPer) and the
        /// OkDeb flag from it, and the region handler writes RejPer back, so it must also be set
        /// before the form is shown.
        /// </summary>
        public FMain fm;
        /// <summary>
        /// Working copy of the selected substance plus every user choice made on this form. It is
        /// created in FRunAnal_Load and is passed to child dialogs through fAn.
        /// </summary>
        public ClGr gr;
        /// <summary>
        /// Re-entry guard. While it is true, fLoadVar returns at once, so that programmatic changes
        /// to Checked or Enabled do not rebuild the button panel halfway through an update.
        /// </summary>
        private bool OkStart;
        /// <summary>
        /// Plain record. fLoadGr fills it from one DataRowView, and the form's handlers keep its
        /// flags in line with the checkboxes. Its list fields hold the semicolon-separated database
        /// columns split into single entries, with empty entries dropped.
        /// </summary>
        public class ClGr	
        {
           //таблица 3.2.4, класс1, иниц вещества
           public int Id; 
           /// <summary>
           /// UN number kept as a string, including leading zeros. Many rules below compare it
           /// against literal lists.
           /// </summary>
           public string sN_OON;
           public string sKlas;
           /// <summary>
           /// Filled only for class "1" rows whose KL_KOD is exactly four characters, as its first
           /// three. For example, "1.3C" gives "1.3". It is empty otherwise.
           /// </summary>
           public string sPodkl;
           public string sKlKod;
           public string sGrUp;
           public string sSost;
           public string sNazv;
           public string sSinon;
           public string sK_OPIS;
           public string sK_OPIS_U;
           public string sVnVid;
           public string sTexnNazv;
           public string sZagrM;
           public string sIdNomOp;
           /// <summary>
           /// Four label slots. fLoadGr fills an empty slot with "10" or "11", and fLoadNazv skips
           /// those two values when it looks up label names.
           /// </summary>
           public string sNomZnOp1;
           public string sNomZnOp2;
           public string sNomZnOp3;
           public string sNomZnOp4;
           /// <summary>
           /// Label numbers from NN_ZN_OP, split on ';' and '+'. fLoadGr can add "10", "11" or "12"
           /// to it.
           /// </summary>
           public List<string> msNN_ZN_OP;

           public List<string> msSpecPol;
           public List<string> msInstrUp;

           public List<string> msSpPolUp;
           public List<string> msPolSovmUp;

           public string sPcOONInstr;
           public List<string> msPcOONSp;

           public string sCDopKod;
           public List<string> msCDopSp;

           public string sTsPerC;

           public string sOgrKol2011Ed;
           public string sOsvKol;

           public int iTranspKat;
           public int iOgrKol2011;
           public List<string> msSpPerUp;
           public List<string> msSpPerNav;
           public List<string> msSpPerPogr;
           public List<string> msSpPerEkspl;           
           public string sTunel;
           public string sPer;
           public int uiRejPer = 0; //перевозка по Украине=0, по России=1, по ЕС=2
           //0 упаковки, 1 контейнер с упаковками, 2 навалом, 3 контейнер навалом, 4 автоцистерна, 5 контейнер-цистерна, 6 МЭГК, 7 ТС-батарея, -1 не выбран
           public int uiSpPer;
           public int iOpOs; //0= опаковка 1=матер в консал
           /// <summary>
           /// Result of fSetPovOp. It is recomputed on every relevant change and is never set
           /// directly from the UI.
           /// </summary>
           public bool ubOkPovOp;	
           public bool ubOkLQ;	
           public bool ubOkOgrKol1136;//гр 3.4.1.4
           public bool ubOsvKol;
           /// <summary>
           /// True only while CBOk3 is both enabled and checked. fSetButCist reads it for kinds 5
           /// and 6.
           /// </summary>
           public bool ubOk3m;
           public bool ubOk3000Pov;//не уч для RB1 RB2 RB3 RB4 UN3166 UN3171
           /// <summary>
           /// True only while CBPerMore is both enabled and checked.
           /// </summary>
           public bool ubOkMore;
				}
				/// <summary>
				/// Only builds the controls. All data-dependent setup waits for Load, because DataM
				/// and fm are assigned after construction.
				/// </summary>
				public FRunAnal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. gr must be filled before the title is built. uiSpPer is set to -1
        /// before fLoadVidPer, so checking the first enabled radio button counts as a change and
        /// runs the full refresh in RB1_CheckedChanged. fSetRejPer fires
        /// cbRejPer_SelectedIndexChanged, which stores the region in gr.
        /// </summary>
        private void FRunAnal_Load(object sender, EventArgs e)
        {
            // Suppresses fLoadVar while the setup below toggles controls.
            OkStart = true;
            gr = new ClGr();

            fLoadGr();            
            tbNAZV.Text = fLoadNazv();

            LOgrKol2Massa1136.Text = "";
            // At this point gr.uiSpPer is still 0 from the new ClGr, so this first pass treats the
            // row as packages. RB1_CheckedChanged repeats the call once a kind is actually chosen.
            fLoadOgrKol2();
            gr.uiSpPer = -1;
            gr.ubOkLQ = false;
            fSetRejPer(fm.pSetAppStart.RejPer);
            fLoadVidPer();
            // Cleared before the final fLoadVar so that the button panel gets built once with all
            // setup done.
            OkStart = false;
            fLoadVar();
            // The vehicle-requirements button appears only when the main form's OkDeb flag is set.
            butDesignTS.Visible = fm.OkDeb;              
        }
        /// <summary>
        /// Copies every needed column of the current bsSpGr row into gr, then applies derived label
        /// rules. The Current item must be a DataRowView. The direct (int) casts on ID, OGR_KOL2011
        /// and TRANSP_KAT need those columns to hold boxed int values. ToString turns DBNull into
        /// an empty string.
        /// </summary>
        private void fLoadGr()
        {					
          gr.Id = (int)((DataRowView)DataM.bsSpGr.Current).Row["ID"];														
          gr.sN_OON = ((DataRowView)DataM.bsSpGr.Current).Row["N_OON"].ToString();
          gr.sKlas =  ((DataRowView)DataM.bsSpGr.Current).Row["KLAS"].ToString();
          gr.sKlKod = ((DataRowView)DataM.bsSpGr.Current).Row["KL_KOD"].ToString();
          gr.sPodkl = "";
          // Only four-character class 1 codes yield a subclass. A shorter code leaves sPodkl
          // empty, so the subclass rules in fSetPovOp do not match it.
          if (gr.sKlas == "1" && gr.sKlKod.Length == 4) gr.sPodkl = gr.sKlKod.Substring(0, 3); 
          gr.sGrUp =   ((DataRowView)DataM.bsSpGr.Current).Row["GR_UP"].ToString();
          gr.sSost =   ((DataRowView)DataM.bsSpGr.Current).Row["SOST"].ToString();
          gr.sNazv =   ((DataRowView)DataM.bsSpGr.Current).Row["NAZV"].ToString();		
          gr.sSinon =  ((DataRowView)DataM.bsSpGr.Current).Row["SINON"].ToString();												
          gr.sK_OPIS =  ((DataRowView)DataM.bsSpGr.Current).Row["K_OPIS"].ToString();
          gr.sK_OPIS_U = ((DataRowView)DataM.bsSpGr.Current).Row["K_OPIS_U"].ToString();
          gr.sVnVid = ((DataRowView)DataM.bsSpGr.Current).Row["VN_VID"].ToString();	
          gr.sTexnNazv = ((DataRowView)DataM.bsSpGr.Current).Row["TEXN_NAZV"].ToString();	
          gr.sZagrM =  ((DataRowView)DataM.bsSpGr.Current).Row["ZAGR_M"].ToString();
          gr.sIdNomOp = ((DataRowView)DataM.bsSpGr.Current).Row["ID_NOM_OP"].ToString();
          gr.sNomZnOp1 = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP1"].ToString();
          gr.sNomZnOp2 = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP2"].ToString();
          gr.sNomZnOp3 = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP3"].ToString();
          gr.sNomZnOp4 = ((DataRowView)DataM.bsSpGr.Current).Row["NOM_ZN_OP4"].ToString();
          string s = ((DataRowView)DataM.bsSpGr.Current).Row["NN_ZN_OP"].ToString();
          gr.msNN_ZN_OP = new List<string>();
          // Splits on both separators and drops empty pieces. For example, "3;6.1+8" becomes "3",
          // "6.1" and "8".
          gr.msNN_ZN_OP.AddRange(s.Split(new char[] { ';', '+' }, StringSplitOptions.RemoveEmptyEntries));

          //3.1.3.4
          if (gr.sZagrM == "PP" || gr.sZagrM == "P")//матер в транспорте
          {
              // Marks the row as loaded material rather than a package, and adds label "10" to the
              // list and to the first empty slot among the four. If all four slots are full, only
              // the list gets it.
              gr.iOpOs = 1; //0= опаковка 1=м
              gr.msNN_ZN_OP.Add("10");
              if (gr.sNomZnOp1 == "") gr.sNomZnOp1 = "10";
              else if (gr.sNomZnOp2 == "") gr.sNomZnOp2 = "10";
              else if (gr.sNomZnOp3 == "") gr.sNomZnOp3 = "10";
              else if (gr.sNomZnOp4 == "") gr.sNomZnOp4 = "10";
          }
          //3.9 M9 M10
          if (gr.sKlKod == "M9" || gr.sKlKod == "M10")
          {
              // Same first-empty-slot placement for label "11" when the classification code is M9
              // or M10.
              gr.msNN_ZN_OP.Add("11");
              if (gr.sNomZnOp1 == "") gr.sNomZnOp1 = "11";
              else if (gr.sNomZnOp2 == "") gr.sNomZnOp2 = "11";
              else if (gr.sNomZnOp3 == "") gr.sNomZnOp3 = "11";
              else if (gr.sNomZnOp4 == "") gr.sNomZnOp4 = "11";

          }
          //20 тн *** Для веществ в качестве доп опасности обеспечиваемой
          if (gr.sN_OON == "3359")
          {
              // For this UN number, label "12" overwrites slot 1 instead of taking a free slot.
              gr.msNN_ZN_OP.Add("12");
              gr.sNomZnOp1 = "12";
          }

          gr.msSpecPol = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["SPEC_POL"].ToString();
          gr.msSpecPol.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.msInstrUp = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["INSTR_UP"].ToString();
          gr.msInstrUp.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.msSpPolUp = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_POL_UP"].ToString();
          gr.msSpPolUp.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.msPolSovmUp = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["POL_SOVM_UP"].ToString();
          gr.msPolSovmUp.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.sPcOONInstr = ((DataRowView)DataM.bsSpGr.Current).Row["PC_OON_INSTR"].ToString();

          gr.msPcOONSp = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["PC_OON_SP"].ToString();
          gr.msPcOONSp.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.sCDopKod = ((DataRowView)DataM.bsSpGr.Current).Row["CDOP_KOD"].ToString();

          gr.msCDopSp = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["CDOP_SP"].ToString();
          gr.msCDopSp.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.sTsPerC = ((DataRowView)DataM.bsSpGr.Current).Row["TS_PER_C"].ToString();

          // The transport category and limited-quantity amount are read as ints. fPutOgrKol1136
          // branches on iTranspKat values 0 to 4, and fLoadOgrKol2 treats iOgrKol2011 > 0 as "LQ
          // allowed".
          gr.iOgrKol2011 = (int)((DataRowView)DataM.bsSpGr.Current).Row["OGR_KOL2011"];
          gr.sOgrKol2011Ed = ((DataRowView)DataM.bsSpGr.Current).Row["OGR_KOL2011_ED"].ToString();
          gr.sOsvKol = ((DataRowView)DataM.bsSpGr.Current).Row["OSV_KOL"].ToString();
          gr.iTranspKat = (int)((DataRowView)DataM.bsSpGr.Current).Row["TRANSP_KAT"];

          gr.msSpPerUp = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_UP"].ToString();
          gr.msSpPerUp.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.msSpPerNav = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_NAV"].ToString();
          gr.msSpPerNav.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.msSpPerPogr = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_POGR"].ToString();
          gr.msSpPerPogr.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.msSpPerEkspl = new List<string>();
          s = ((DataRowView)DataM.bsSpGr.Current).Row["SP_PER_EKSPL"].ToString();
          gr.msSpPerEkspl.AddRange(s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

          gr.sTunel = ((DataRowView)DataM.bsSpGr.Current).Row["TUNEL"].ToString();
          gr.sPer = ((DataRowView)DataM.bsSpGr.Current).Row["PER"].ToString();
          // Defaults match the designer's initial checkbox states (CBOk3 and CBOk3000Pov start
          // checked) and the unset exemptions.
          gr.ubOk3m = true;
          gr.ubOk3000Pov = true;
          gr.ubOkMore = false;
          gr.ubOkPovOp = false;
          gr.ubOkOgrKol1136 = false;
        }

        /// <summary>
        /// Fired by the user and also by fSetRejPer during load. It stores the region and saves it
        /// back to the main form's settings. It rebuilds the title, whose tunnel code depends on
        /// the region, and re-evaluates gr.ubOkPovOp, whose exemption shortcut depends on uiRejPer.
        /// </summary>
        private void cbRejPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            gr.uiRejPer = fGetRejPer();
            fm.pSetAppStart.RejPer = gr.uiRejPer;
            // The title's tunnel code depends on the region.
            tbNAZV.Text = fLoadNazv();
            fSetPovOp();
            
        }
		//	перевозка по Украине=0, по России=1, по ЕС=2
        int fGetRejPer()
        {
           // Swaps the first two combo positions into gr's coding. For example, index 0 (Russia)
           // gives 1, index 1 (Ukraine) gives 0, and index 2 (EU) stays 2.
           int ui=0;
           if (cbRejPer.SelectedIndex == 0) ui = 1;
           else if (cbRejPer.SelectedIndex == 1) ui = 0;
           else ui = cbRejPer.SelectedIndex;
           return ui;
        }
        /// <summary>
        /// Inverse of fGetRejPer. Stored value 0 selects combo item 1, and 1 selects item 0.
        /// Setting SelectedIndex raises SelectedIndexChanged whenever the index actually changes.
        /// </summary>
        void fSetRejPer(int k)
        {
           if (k == 0) cbRejPer.SelectedIndex = 1;
           else if (k == 1) cbRejPer.SelectedIndex = 0;
           else cbRejPer.SelectedIndex = k;
        }
        /// <summary>
        /// Enables each transport-kind radio button that the row's data supports, and then checks
        /// the first enabled one in RB1..RB8 order. That check fires RB1_CheckedChanged, which does
        /// the rest of the setup.
        /// </summary>
        void fLoadVidPer()
        {
            if (gr.msInstrUp.Count > 0)
            {
                // For this UN number, packing instructions do not enable the package kinds RB1 and
                // RB2.
                if (gr.sN_OON == "3363")
                {
                }
                else
                {
                    RB1.Enabled = true; RB2.Enabled = true; 
                }
            }
            if (gr.msSpPerNav.Count > 0) { RB3.Enabled = true; RB4.Enabled = true; }
            if (gr.sCDopKod != "") 
            { 
              RB5.Enabled = true; RB6.Enabled = true;
              // "(M)" in the tank code also allows the kinds RB7 and RB8.
              if (gr.sCDopKod.IndexOf("(M)") != -1) { RB7.Enabled = true; RB8.Enabled = true; }
            }
            if (gr.sPcOONInstr != "")
            {
                RB6.Enabled = true;
                // A portable-tank instruction alone enables RB6, and adds RB7 only if it contains
                // "(M)".
                if (gr.sPcOONInstr.IndexOf("(M)") != -1) RB7.Enabled = true;
            }
            //тн
            if (gr.sN_OON == "3359")
            {
                // For this UN number, the first two options are always enabled, relabelled, and
                // lose their help links.
                RB1.Enabled = true;
                label1.Visible = false;
                RB1.Text = "Грузовое транспортное средство";

                RB2.Enabled = true;
                label6.Visible = false;
                RB2.Text = "Kонтейнер"; 
            }
            // When nothing is enabled, uiSpPer stays -1 and all the quantity and exemption
            // controls are hidden.
            if (RB1.Enabled == true) RB1.Checked = true;
            else if (RB2.Enabled == true) RB2.Checked = true;
            else if (RB3.Enabled == true) RB3.Checked = true;
            else if (RB4.Enabled == true) RB4.Checked = true;
            else if (RB5.Enabled == true) RB5.Checked = true;
            else if (RB6.Enabled == true) RB6.Checked = true;
            else if (RB7.Enabled == true) RB7.Checked = true;
            else if (RB8.Enabled == true) RB8.Checked = true;
            else CBOk3.Visible= CBOk3000Pov.Visible= 
              CBPerMore.Visible= CBOgrKol1136.Visible= 
              EOgrKol1136.Visible = LOgrKol2Massa1136.Visible = butOsv1136.Visible = 
              cbOkLQ.Visible = butLQ.Visible = cbOkOsvKol.Visible = butOsvKol.Visible = false;
        }
        /// <summary>
        /// Shared CheckedChanged handler for all eight radio buttons. It derives the kind from
        /// whichever button is checked, not from the sender, so it returns early when the kind has
        /// not changed. Otherwise it updates the exemption controls, the capacity and sea-transport
        /// checkboxes and the 3000 checkbox for the new kind, and then recomputes gr.ubOkPovOp and
        /// the buttons.
        /// </summary>
        private void RB1_CheckedChanged(object sender, EventArgs e)
        {
            int uiOld = gr.uiSpPer;
            if (RB1.Checked == true) gr.uiSpPer = 0;
            else if (RB2.Checked == true) gr.uiSpPer = 1;
            else if (RB3.Checked == true) gr.uiSpPer = 2;
            else if (RB4.Checked == true) gr.uiSpPer = 3;
            else if (RB5.Checked == true) gr.uiSpPer = 4;
            else if (RB6.Checked == true) gr.uiSpPer = 5; 
            else if (RB7.Checked == true) gr.uiSpPer = 6; 
            else if (RB8.Checked == true) gr.uiSpPer = 7; 
            else gr.uiSpPer = -1;
            // A single switch between buttons can raise the event more than once. Those repeat
            // calls end here.
            if (uiOld == gr.uiSpPer) return;
            fLoadOgrKol2();
						//перекл индикатора 3М
            if (gr.uiSpPer == 4) 
            {
                CBOk3.Text = "индивидуальная вместительность цистерны составляет свыше 3 м кубических";
                // For kinds 4 and 7, and all kinds except 5 and 6, the capacity checkbox is
                // disabled. Through CBOk3_EnabledChanged that forces gr.ubOk3m to false while its
                // check mark is kept.
                CBOk3.Enabled = false;
            }
            else if (gr.uiSpPer == 5)
            {
                CBOk3.Text = "индивидуальная вместимость контейнера-цистерны (переносной цистерны) составляет свыше 3 м кубических";
                // Only kinds 5 and 6 let the user state the capacity. With gr.ubOk3m, this decides
                // whether butCist is enabled.
                CBOk3.Enabled = true;
            }
            else if (gr.uiSpPer == 6)
            {
                CBOk3.Text = "индивидуальная вместительность многоэлементного газового контейнера составляет свыше 3 м кубических";
                CBOk3.Enabled = true;
            }
            else if (gr.uiSpPer == 7)
            {
                CBOk3.Text = "индивидуальная вместительность транспортных средств-батарей составляет свыше 3 м кубических";
                CBOk3.Enabled = false;
            }
            else
            {
                CBOk3.Enabled = false;
            }
            //перекл CBPerMore
            if (gr.uiSpPer == 1 || gr.uiSpPer == 3 || gr.uiSpPer == 5)
                CBPerMore.Text = "Контейнер после дорожной перевозки будет загружаться на морское судно";
            else CBPerMore.Text = "Транспортное средство будет загружаться на морское судно (морской паром)";
            //CBOk3000Pov
            fSetOk3000Pov();
            // Sea-transport checkbox only for kinds 0 and 1. For the other kinds it is also
            // unchecked, so gr.ubOkMore becomes false.
            if (gr.uiSpPer == 0 || gr.uiSpPer == 1) CBPerMore.Enabled = true;
            else { CBPerMore.Enabled = false; CBPerMore.Checked = false; }
            // This UN number disables and clears every quantity and exemption control. Clearing
            // them fires their own handlers, which update gr before the recalculation below.
            if (gr.sN_OON == "3359")
            {
                CBOk3.Enabled = false; CBOk3.Checked = false;
                CBOk3000Pov.Enabled = false; CBOk3000Pov.Checked = false;
                CBPerMore.Enabled = false; CBPerMore.Checked = false;
                CBOgrKol1136.Enabled = false; CBOgrKol1136.Checked = false;
                butOsv1136.Enabled = false;
                cbOkLQ.Enabled = false; cbOkLQ.Checked = false;
                cbOkOsvKol.Enabled = false; cbOkOsvKol.Checked = false;
            }
            // Must follow fSetOk3000Pov and the checkbox changes above, because it reads
            // ubOk3000Pov and the exemption flags.
            fSetPovOp();
            fLoadVar();
        }
        /// <summary>
        /// Decides whether CBOk3000Pov is offered for the current kind and substance, and sets its
        /// text to the unit that applies. Disabling it fires CBOk3000Pov_EnabledChanged, which sets
        /// gr.ubOk3000Pov to false.
        /// </summary>
        void fSetOk3000Pov()
        {
            bool ok = false;
            string sOk = "";

            //навалом
            if (gr.uiSpPer == 2 || gr.uiSpPer == 3)
            {
                // Bulk kinds (2 and 3) offer the threshold in kilograms, and only for this fixed
                // UN list.
                if (gr.sN_OON == "1442" || gr.sN_OON == "1447" || gr.sN_OON == "1455" || gr.sN_OON == "1470" ||
                    gr.sN_OON == "1475" || gr.sN_OON == "1481" || gr.sN_OON == "1489" || gr.sN_OON == "1502" || gr.sN_OON == "1508" || 
                    gr.sN_OON == "1942" || gr.sN_OON == "2067" || gr.sN_OON == "3375" || gr.sN_OON == "3211" || gr.sN_OON == "3406" || gr.sN_OON == "3408" || gr.sN_OON == "2426")
                {
                    sOk = "количество груза превышает 3000 кг"; ok = true;
                }
            }
            else if (gr.uiSpPer == 4 || gr.uiSpPer == 5 || gr.uiSpPer == 6 || gr.uiSpPer == 7)
            {
                // For tank kinds 4 to 7, the threshold applies by class and packing group. For
                // class 2 it applies when the code has only digits, dots and F; for example, "2F"
                // matches, and "2TF" does not.
                if (
                    (gr.sKlas == "2" && (f1Ch(gr.sKlKod, 'F'))) ||
                    (gr.sKlas == "3" && (gr.sGrUp == "I" || gr.sGrUp == "II")) ||
                    ((gr.sKlas == "4.2" || gr.sKlas == "4.3") && gr.sGrUp == "I") ||
                    (gr.sKlas == "5.1" && gr.sGrUp == "I" && gr.sSost == "L") ||
                    (gr.sKlas == "8" && gr.sGrUp == "I") 
                    )
                {
										sOk = "количество груза превышает 3000 л";ok = true;
                }
                // The UN list from the bulk branch also applies to tanks, in litres.
                if (gr.sN_OON == "1442" || gr.sN_OON == "1447" || gr.sN_OON == "1455" || gr.sN_OON == "1470" ||
                    gr.sN_OON == "1475" || gr.sN_OON == "1481" || gr.sN_OON == "1489" || gr.sN_OON == "1502" || gr.sN_OON == "1508" ||
                    gr.sN_OON == "1942" || gr.sN_OON == "2067" || gr.sN_OON == "3375" || gr.sN_OON == "3211" || gr.sN_OON == "3406" || gr.sN_OON == "3408" || gr.sN_OON == "2426")
                {
                    sOk = "количество груза превышает 3000 л"; ok = true;
                }
            }            
            if (ok == true)
            {
                CBOk3000Pov.Text = sOk;
                CBOk3000Pov.Enabled = true;
            }
            else CBOk3000Pov.Enabled = false;
		   
        }
        /// <summary>
        /// Enables the limited-quantity and exempted-quantity options only for kinds 0 and 1, and
        /// only when the row allows them: a positive iOgrKol2011, or an OSV_KOL code from E1 to E5.
        /// Unchecking a box here fires its handler, so OkStart is raised for the duration to keep
        /// fLoadVar from running. It is cleared on exit whatever its previous value was.
        /// </summary>
        void fLoadOgrKol2()
        {
            OkStart = true;
            if ((gr.uiSpPer == 0 || gr.uiSpPer == 1) && gr.iOgrKol2011 > 0)
            {
                butLQ.Enabled = true; cbOkLQ.Enabled = true;
            }
            else
            {
                butLQ.Enabled = false; cbOkLQ.Enabled = false; cbOkLQ.Checked = false;
            }
            if ((gr.uiSpPer == 0 || gr.uiSpPer == 1) && 
                (gr.sOsvKol == "E1" || gr.sOsvKol == "E2" || gr.sOsvKol == "E3" || gr.sOsvKol == "E4" || gr.sOsvKol == "E5"))
            {
                cbOkOsvKol.Enabled = true; butOsvKol.Enabled = true;
            }
            else
            {
                cbOkOsvKol.Enabled = false; cbOkOsvKol.Checked = false;
                butOsvKol.Enabled = false;
            }
           fPutOgrKol1136();
           OkStart = false;
        }
        void fPutOgrKol1136()
        {
            string s = "";
            int ii = -1;
            LOgrKol2Massa1136.Text = "";
            // For rows with ID -1, the checkbox is disabled, and the label and limit fields stay
            // as cleared above.
            if (gr.Id == -1)
            {
                CBOgrKol1136.Enabled = false;
            }
            else
            {
              // These UN numbers use a fixed 50 kg net mass whatever their transport category.
              if (gr.sN_OON == "0081" || gr.sN_OON == "0082" || gr.sN_OON == "0084" ||
                 gr.sN_OON == "0241" || gr.sN_OON == "0331" || gr.sN_OON == "0332" ||
                 gr.sN_OON == "0482" || gr.sN_OON == "1005" || gr.sN_OON == "1017")
              {
                LOgrKol2Massa1136.Text = "масса нетто";
                EOgrKol1136.Text = "50 кг";
                butOsv1136.Enabled = true;
                CBOgrKol1136.Enabled = true;
              }
              else if (gr.iTranspKat == 0)//не назн
              {
                LOgrKol2Massa1136.Text = "";
                butOsv1136.Enabled = false;
                CBOgrKol1136.Enabled = false;
                CBOgrKol1136.Checked = false;
                EOgrKol1136.Text = "";
              }
              else if (gr.iTranspKat == 4) //не огр
              {
                LOgrKol2Massa1136.Text = "Не ограничено";
                butOsv1136.Enabled = true;
                // Category 4 checks the box while disabling it. Its handler still runs and sets
                // gr.ubOkOgrKol1136 to true, so the exemption applies with no user action.
                CBOgrKol1136.Enabled = false; CBOgrKol1136.Checked = true;
                EOgrKol1136.Text = "";
              }
              else if (gr.iTranspKat == 1 || gr.iTranspKat == 2 || gr.iTranspKat == 3)
              {
                // The limit depends on the category, and the unit on fGetIndEdIzm. For example,
                // category 2 with SOST "L" gives index 3: "333 л" with the label "общее
                // количество". With index -1 the text stays "333 " and no unit or label is set.
                if (gr.iTranspKat == 1) s = "20 ";
                else if (gr.iTranspKat == 2) s = "333 ";
                else if (gr.iTranspKat == 3) s = "1 000 ";
                ii = fGetIndEdIzm();
                switch (ii)
                {
                    case 0: LOgrKol2Massa1136.Text = "общая масса изделий без тары"; s += "кг"; break;
                    case 1: LOgrKol2Massa1136.Text = "масса нетто взрывчатого вещества"; s += "кг"; break;
                    case 2: LOgrKol2Massa1136.Text = "масса нетто"; s += "кг"; break;
                    case 3: LOgrKol2Massa1136.Text = "общее количество"; s += "л"; break;
                    case 4: LOgrKol2Massa1136.Text = "вместимость сосудов по воде"; s += "л"; break;
                }
                EOgrKol1136.Text = s;
                butOsv1136.Enabled = true;
                CBOgrKol1136.Enabled = true;
              }

							// For any kind other than 0 or 1, the option is withdrawn and
							// unchecked, which also covers category 4.
							if (!(gr.uiSpPer == 0 || gr.uiSpPer == 1)) //вообще не разрешено в 2011
							{
									CBOgrKol1136.Enabled = false;
									CBOgrKol1136.Checked = false;
									butOsv1136.Enabled = false;
																	
							}

              // Category 4 has no limit to show, and stays exempt.
              if (EOgrKol1136.Text == "" && gr.iTranspKat != 4)
              {
                // This catches category 0 and the Id -1 case. The checkbox is unchecked only when
                // it is checked, so its handler does not fire needlessly.
                CBOgrKol1136.Enabled = butOsv1136.Enabled = EOgrKol1136.Enabled = false;
                LOgrKol2Massa1136.Text = "";
                if (CBOgrKol1136.Checked) CBOgrKol1136.Checked = false;
              }
            }
				}
				public string[] mRazm = new string[] { "мл", "л", "г", "кг" };
				//индекс ед изм 
				int fGetIndEdIzm()
        {
            // The first match wins. Class 1 with "R" gives net explosive mass (1), other "R" gives
            // the articles' total mass (0), and solids give kg (2). "L" gives total litres (3),
            // and "A", "O" and "H" give water capacity (4). A class 2 row with another SOST is
            // judged by the digit in its code.
            if (gr.sKlas == "1" && gr.sSost == "R") return 1;
            else if (gr.sSost == "R") return 0;
            else if (gr.sSost == "S" || gr.sSost == "B" || gr.sSost == "C" || gr.sSost == "D") return 2;
            else if (gr.sSost == "L") return 3;
            else if (gr.sSost == "A" || gr.sSost == "O" || gr.sSost == "H") return 4;
            else
            {
              string ss = gr.sKlKod;
              if (gr.sKlas == "2" && ss != "")
              {
                // "1" is tested first anywhere in the code. For example, "1A" gives 3 (litres) and
                // "2F" gives 2 (kg). A code with none of 1 to 4 gives -1.
                if (ss.IndexOf("1") != -1) return 3;
                else if (ss.IndexOf("2") != -1) return 2;
                else if (ss.IndexOf("3") != -1) return 2;
                else if (ss.IndexOf("4") != -1) return 2;
              }
              return -1; 
            }
        }
        /// <summary>
        /// True when every character of str is a digit, a dot or ch. An empty string also returns
        /// true, because the loop never runs.
        /// </summary>
        bool f1Ch(string str, char ch)
        {
            for (int i = 0; i < str.Length; i++)
            {
								char ch1 = str[i];
                if (char.IsNumber(ch1) || ch1 == '.') continue;
                else if (ch1 == ch) continue; 
                else return false;
            }
            return true;
        }
        //отк по пов  опасности 
        void fSetPovOp()
        {
					// Recomputed from scratch each time. It starts false, and any matching rule
					// below sets it true; no rule sets it back.
					gr.ubOkPovOp = false;
            // Outside region 1 (Russia in gr's coding), any checked exemption keeps the flag
            // false. In region 1 the rules run regardless of exemptions.
            if (gr.uiRejPer != 1 && (gr.ubOkOgrKol1136 == true || gr.ubOkLQ == true || gr.ubOsvKol == true)) return;
            //1.1
            //C0 1.1
            if ( (gr.uiSpPer == 0 || gr.uiSpPer == 1) && (gr.sPodkl == "1.1" || gr.sPodkl == "1.2"))
                gr.ubOkPovOp = true;
            //1.3 C not D 
            if ((gr.uiSpPer == 0 || gr.uiSpPer == 1) && (gr.sKlKod == "1.3C"))
                    gr.ubOkPovOp = true;             
            //1.4 CUN 0104, 0237, 0255, 0267, 0289, 0361, 0365, 0366, 0440, 0441, 0455, 0456, 0500, 0512 или 0513
            if ((gr.uiSpPer == 0 || gr.uiSpPer == 1) && gr.sPodkl == "1.4" &&
                (gr.sN_OON == "0104" || gr.sN_OON == "0237" || gr.sN_OON == "0255" || gr.sN_OON == "0267" || gr.sN_OON == "0289" ||
                gr.sN_OON == "0361" || gr.sN_OON == "0365" || gr.sN_OON == "0366" || gr.sN_OON == "0440" || gr.sN_OON == "0441" || 
                gr.sN_OON == "0455" || gr.sN_OON == "0456" || gr.sN_OON == "0500" || gr.sN_OON == "0512" || gr.sN_OON == "0513"))
                    gr.ubOkPovOp = true;
						
						//1.6 C
            if ((gr.uiSpPer == 0 || gr.uiSpPer == 1) && (gr.sPodkl == "1.6"))
                gr.ubOkPovOp = true;            
            //1.5
            if ((gr.uiSpPer == 0 || gr.uiSpPer == 1 || gr.uiSpPer == 4 || gr.uiSpPer == 5 || gr.uiSpPer == 6 || gr.uiSpPer == 7) && (gr.sPodkl == "1.5"))
                gr.ubOkPovOp = true;
						
						
            //2.1 
            if (gr.sKlas=="2" && (gr.uiSpPer == 4 || gr.uiSpPer == 7 || gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3000Pov == true) 
            {
                // The first test needs a code made only of digits, dots and F. The second accepts
                // any code with "FC" and no "T".
                if (f1Ch(gr.sKlKod, 'F')) gr.ubOkPovOp = true;
                if (gr.sKlKod.IndexOf("FC") != -1 && gr.sKlKod.IndexOf("T") == -1) gr.ubOkPovOp = true;
            }
            if (gr.sKlas == "2" && (gr.uiSpPer == 0 || gr.uiSpPer == 1 || gr.uiSpPer == 4 || gr.uiSpPer == 5 || gr.uiSpPer == 6 || gr.uiSpPer == 7))
            {
                //T TF TC TO TFC TOC
								if ((gr.sKlKod.IndexOf("T") != -1 || gr.sKlKod.IndexOf("TF") != -1 || gr.sKlKod.IndexOf("TC") != -1 || gr.sKlKod.IndexOf("TO") != -1 || gr.sKlKod.IndexOf("TFC") != -1 || gr.sKlKod.IndexOf("TOC") != -1) && gr.sKlKod.IndexOf("5") == -1) 
                   gr.ubOkPovOp = true;  											
            }

            //3.1
            if (gr.sKlas == "3" && (gr.uiSpPer == 4 || gr.uiSpPer == 7 || gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3000Pov == true && (gr.sGrUp == "I" || gr.sGrUp == "II")) 
                gr.ubOkPovOp = true;
            // In class 3, a "D" anywhere in the classification code sets the flag for packages and
            // tanks, with no volume condition.
            if (gr.sKlas == "3" && (gr.uiSpPer == 0 || gr.uiSpPer == 1 || gr.uiSpPer == 4 || gr.uiSpPer == 5 || gr.uiSpPer == 6 || gr.uiSpPer == 7))
            {
            //D 
              if (gr.sKlKod.IndexOf("D") != -1) gr.ubOkPovOp = true;
						}
            //4.1
            if (gr.sKlas == "4.1" && (gr.uiSpPer == 0 || gr.uiSpPer == 1))
            {
                //D 
                if (gr.sKlKod.IndexOf("D") != -1) gr.ubOkPovOp = true;
            }

            //4.2/4.3
            if ((gr.sKlas == "4.2" || gr.sKlas == "4.3") && (gr.uiSpPer == 4 || gr.uiSpPer == 7 || gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3000Pov == true && gr.sGrUp == "I") 
                gr.ubOkPovOp = true;
            //5.1
            if (gr.sKlas == "5.1" && (gr.uiSpPer == 4 || gr.uiSpPer == 7 || gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3000Pov == true && (gr.sGrUp == "I" && gr.sSost == "L")) 
                gr.ubOkPovOp = true;
            //5.1
            if (gr.sKlas == "5.1" && (gr.uiSpPer == 2 || gr.uiSpPer == 3 || gr.uiSpPer == 4 || gr.uiSpPer == 7 || gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3000Pov == true &&
                (gr.sN_OON == "1442" || gr.sN_OON == "1447" || gr.sN_OON == "1455" || gr.sN_OON == "1470" ||
                gr.sN_OON == "1475" || gr.sN_OON == "1481" || gr.sN_OON == "1489" || gr.sN_OON == "1502" || gr.sN_OON == "1508" || 
                gr.sN_OON == "1942" || gr.sN_OON == "2067" || gr.sN_OON == "3375" || gr.sN_OON == "3211" || gr.sN_OON == "3406" || gr.sN_OON == "3408" || gr.sN_OON == "2426"))
                gr.ubOkPovOp = true;
            //6.1
            if (gr.sKlas == "6.1" && (gr.uiSpPer == 0 || gr.uiSpPer == 1 || gr.uiSpPer == 4 || gr.uiSpPer == 5 || gr.uiSpPer == 6 || gr.uiSpPer == 7) && 
                (gr.sGrUp == "I")) gr.ubOkPovOp = true;
            //6.2
            if (gr.sKlas == "6.2" && (gr.uiSpPer == 2 || gr.uiSpPer == 3 || gr.uiSpPer == 4 || gr.uiSpPer == 5 || gr.uiSpPer == 6 || gr.uiSpPer == 7) && 
                (gr.sN_OON == "2814" || gr.sN_OON == "2900")) gr.ubOkPovOp = true;
						
						//3549 тн
            if (gr.sN_OON == "3549") gr.ubOkPovOp = true;
						
            //8 PG I 
            if (gr.sKlas == "8" && (gr.uiSpPer == 4 || gr.uiSpPer == 7 || gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3000Pov==true) 
            {
              // Class 8 tank kinds count only for packing group I, and only while the 3000
              // checkbox is enabled and checked.
              if (gr.sGrUp == "I") gr.ubOkPovOp = true;
            }
					 return;
			 }
       /// <summary>
       /// Tank kinds 4 and 7 always offer the tank-code dialog. Kinds 5 and 6 offer it only while
       /// gr.ubOk3m is true.
       /// </summary>
       void fSetButCist()
       {
           if (((gr.uiSpPer == 5 || gr.uiSpPer == 6) && gr.ubOk3m == true) 
               || gr.uiSpPer == 4 || gr.uiSpPer == 7) 
               butCist.Enabled = true;
           else butCist.Enabled = false;
       }
       
       int[] mVar = new int[10];
			 /// <summary>
			 /// Sets which right-hand buttons are enabled from the kind, the exemptions and the UN
			 /// number. Later branches override earlier ones for the same button. It does nothing
			 /// while OkStart is set.
			 /// </summary>
			 void fLoadVar()
       {
           if (OkStart == true) return;
           if (gr.sN_OON=="3166" || gr.sN_OON=="3171")
							{ 
                 // These two UN numbers get only classification and carriage provisions, whatever
                 // kind is chosen.
                 butPerevDok.Enabled = butMark.Enabled = butDopObor.Enabled = 
                 butSovmZagr.Enabled = butZapret.Enabled = butCist.Enabled = false;
                 butKlassif.Enabled = butPolojPerev.Enabled = true;
						}
           else if (gr.uiSpPer == -1)
            {
               // With no transport kind chosen, only classification is available.
               butKlassif.Enabled = true;
               butPerevDok.Enabled = butMark.Enabled = butDopObor.Enabled = butSovmZagr.Enabled = butPolojPerev.Enabled = butZapret.Enabled = butCist.Enabled = false;
            }
            else
            {
                fSetButCist();

                butSovmZagr.Enabled = true;
                // Limited or exempted quantities hide the additional-equipment and
                // vehicle-requirement dialogs.
                if (gr.ubOkLQ == true || gr.ubOsvKol == true) 
                {
                  butDopObor.Enabled = false;
                  butDesignTS.Enabled = false;
                }
                else
                {
                  butDopObor.Enabled = true;
                  butDesignTS.Enabled = true;
                }
              
                butPolojPerev.Enabled = true;
                                
                if (gr.sN_OON == "3359")
                {
                    // For this UN number, marking and carriage provisions are enabled and the
                    // other three are turned off, overriding the settings above.
                    butMark.Enabled = true; butDopObor.Enabled = false; butSovmZagr.Enabled = false;
                    butPolojPerev.Enabled = true; butZapret.Enabled = false;
                }
							
                //3528 3529 3530 пу с конструктивными особенностями
	              if (gr.sN_OON == "3528" || gr.sN_OON == "3529" || gr.sN_OON == "3530")
                {
		                // These UN numbers lose mixed loading and additional equipment after the
		                // general settings above.
		                butSovmZagr.Enabled = false; butDopObor.Enabled = false;
	              }
            }					
        }
        /// <summary>
        /// One of three mutually exclusive exemption boxes. Checking it unchecks the other two.
        /// OkStart is raised so that their handlers skip fLoadVar, and the previous value is
        /// restored afterwards. The final recompute then uses all three updated flags. When checked
        /// while disabled (category 4), the others are left as they are.
        /// </summary>
        private void CBOgrKol1136_CheckedChanged(object sender, EventArgs e)
        {
            bool okOld = OkStart;
            OkStart = true;
            if (CBOgrKol1136.Enabled == true && CBOgrKol1136.Checked == true)
            {
                cbOkLQ.Checked = false;
                cbOkOsvKol.Checked = false;
            }
            gr.ubOkOgrKol1136 = CBOgrKol1136.Checked;
            OkStart = okOld;
            fSetPovOp();
            fLoadVar();
        }
        //В ограниченных количествах 3.4.0
        private void cbOkLQ_CheckedChanged(object sender, EventArgs e)
        {
            bool okOld = OkStart;
            OkStart = true;
            if (cbOkLQ.Enabled == true && cbOkLQ.Checked == true)
            {
                CBOgrKol1136.Checked = false;
                cbOkOsvKol.Checked = false;
            }
            gr.ubOkLQ = cbOkLQ.Checked;
            OkStart = okOld;

            fSetPovOp();
            fLoadVar();
        }
        //В освобожденных количествах 2.2 3549
        private void cbOkOsvKol_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern. Here fSetPovOp runs before the guard is restored, which does not
            // matter, because fSetPovOp does not read OkStart.
            bool okOld = OkStart;
            OkStart = true;
            if (cbOkOsvKol.Enabled == true && cbOkOsvKol.Checked == true)
            {
                CBOgrKol1136.Checked = false;
                cbOkLQ.Checked = false;
            }
            gr.ubOsvKol = cbOkOsvKol.Checked;

            fSetPovOp();
            OkStart = okOld;
            fLoadVar();

        }
        /// <summary>
        /// Builds the one-line title "UN number, description" and appends the technical name for
        /// certain special provisions. It then adds the label part, with subsidiary labels in
        /// parentheses, the packing group, and the tunnel code outside region 0. For example, class
        /// 3 with subsidiary label "6.1", group II and tunnel "D/E" in region 1 gives "UN nnnn,
        /// name,3(6.1),ГУ II ,(D/E)".
        /// </summary>
        public string fLoadNazv()
        {
            // The filter is cleared so that Find searches every label row. The Position moves
            // below change the shared binding source's current row.
            DataM.bsSpZnOp.Filter = "";
            string vNazv = "";
            string s4 = "";
            string s9 = "";
            vNazv = "UN ";
            vNazv += gr.sN_OON;
					
						vNazv += ", ";
            if (gr.sK_OPIS != "")  vNazv += gr.sK_OPIS;
            else vNazv += gr.sNazv;

						// Any one of special provisions 274, 61 or 318 adds the technical name, or
						// a placeholder when TEXN_NAZV is empty.
						if (fContais(gr.msSpecPol, "274;61;318"))
						{
							string TexnNazv = gr.sTexnNazv;
              if (TexnNazv == "") TexnNazv = "(ТЕХНИЧЕСКОЕ НАЗВАНИЕ)";
							else TexnNazv = "(" + TexnNazv + ")";
							vNazv += TexnNazv;
						}
						
						
            // Class 7 shows only "7" and gets no subsidiary labels. Class 1 shows its
            // classification code, and other classes show the NOM of the row found for label slot
            // 1.
            if (gr.sKlas == "7") s4 = "7";
            else
            {
                int ii;
                if (gr.sKlas == "1")
                {
                    if (gr.sKlKod != "") s4 = gr.sKlKod;
                    else s4 = gr.sKlas;
                }
                else
                {
                  // When slot 1 holds "10" or "11" or is empty, the class is shown instead. If the
                  // lookup finds nothing, the label part stays empty.
                  if (gr.sNomZnOp1 != "" && gr.sNomZnOp1 != "10" && gr.sNomZnOp1 != "11")
                  {
                    ii = DataM.bsSpZnOp.Find("UT", gr.sNomZnOp1); 
                    if (ii >= 0)
                    {
                        DataM.bsSpZnOp.Position = ii; s4 = ((DataRowView)DataM.bsSpZnOp.Current)["NOM"].ToString();
                    }
                  }
                  else s4 = gr.sKlas;
                  if (s4 == "9A") s4 = "9";
                }
                // Slots 2 to 4 are looked up the same way and joined with commas. They are skipped
                // when empty, "10", "11", or not found.
                if (gr.sNomZnOp2 != "" && gr.sNomZnOp2 != "10" && gr.sNomZnOp2 != "11")
                {
                  ii = DataM.bsSpZnOp.Find("UT", gr.sNomZnOp2); 
									if (ii >= 0)
                  {
                    DataM.bsSpZnOp.Position = ii; s9 += ((DataRowView)DataM.bsSpZnOp.Current)["NOM"].ToString();
                  }
                }
                if (gr.sNomZnOp3 != "" && gr.sNomZnOp3 != "10" && gr.sNomZnOp3 != "11")
                {
                  ii = DataM.bsSpZnOp.Find("UT", gr.sNomZnOp3); 
                  if (ii >= 0) 
                  {
                      DataM.bsSpZnOp.Position = ii; 
                      if (s9 != "") s9 += ",";
                      s9 += ((DataRowView)DataM.bsSpZnOp.Current)["NOM"].ToString();
                  }
                }
                if (gr.sNomZnOp4 != "" && gr.sNomZnOp4 != "10" && gr.sNomZnOp4 != "11")
                {
                  ii = DataM.bsSpZnOp.Find("UT", gr.sNomZnOp4); 
                  if (ii >= 0) 
                  {
											DataM.bsSpZnOp.Position = ii;
	                    if (s9 != "") s9 += ",";
                      s9 += ((DataRowView)DataM.bsSpZnOp.Current)["NOM"].ToString();
                  }
                }
                if (s9 != "") { s4 += "("; s4 += s9; s4 += ")"; }
            }
            vNazv += ",";
            vNazv += s4;
            if (gr.sGrUp != "")
            {
                vNazv += ",";
                vNazv += "ГУ ";
                vNazv += gr.sGrUp;
            }
            if (gr.uiRejPer != 0)//	кроме перевозки по Украине
            {
               // An empty or "-" tunnel code adds nothing.
               if (gr.sTunel == "" || gr.sTunel == "-") { }
               else vNazv +=" ,("+gr.sTunel+")";
            }
            return vNazv;
        }
        /// <summary>
        /// True when any ';'-separated piece of s2 is an exact entry of l1. An empty list always
        /// gives false.
        /// </summary>
        public bool fContais(List<string> l1, string s2)
        {
					string[] sArr2 = s2.Split(new char[] { ';' });
					foreach (string ss2 in sArr2)
					{
						if (l1.Contains(ss2)) return true;
					}
					return false;
        }
        //положения по перевозке
        private void butPolojPerev_Click(object sender, EventArgs e)
        {
            // Each dialog gets DataM and this form as fAn, is shown modally and disposed after it
            // closes.
            FVPolojPer f = new FVPolojPer();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog(); f.Dispose();
        }        
        //классификация
        private void butKlassif_Click(object sender, EventArgs e)
        {
            FKlassif f = new FKlassif();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        //маркировка
        private void butMark_Click(object sender, EventArgs e)
        {
            FMark f = new FMark();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        //перевозочные документы
        private void butPerevDok_Click(object sender, EventArgs e)
        {
            FPerDoc f = new FPerDoc();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        //совместная загрузка
        private void butSovmZagr_Click(object sender, EventArgs e)
        {
            FSovmZagr f = new FSovmZagr();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        //3.4.19(доп обор)
        private void butDopObor_Click(object sender, EventArgs e)
        {
            FDopOb f = new FDopOb();
            f.DataM = DataM; 
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        private void butDesignTS_Click(object sender, EventArgs e)
        {
            FDesignTS f = new FDesignTS();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        
        /// <summary>
        /// OK checks the LQ box and No unchecks it. Any other result leaves it unchanged. Setting
        /// Checked runs cbOkLQ_CheckedChanged, which applies the exclusion and recomputes.
        /// </summary>
        private void butOsvLQ_Click(object sender, EventArgs e)
        {
            FOsvLQ f = new FOsvLQ();
            f.fAn = this;
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK) cbOkLQ.Checked = true;
            else if (dr == DialogResult.No) cbOkLQ.Checked = false;
            f.Dispose();
        }

        /// <summary>
        /// The help links open static help dialogs that get no data from this form.
        /// </summary>
        private void label3_MouseClick(object sender, MouseEventArgs e)
        {
            FHelpPerCist f = new FHelpPerCist();
            f.ShowDialog();
            f.Dispose();
        }

        private void label7_MouseClick(object sender, MouseEventArgs e)
        {
            FHelpPerMEGK f = new FHelpPerMEGK();
            f.ShowDialog();
            f.Dispose();
        }

        private void label6_MouseClick(object sender, MouseEventArgs e)
        {
            FHelpPerKontUp f = new FHelpPerKontUp();
            f.ShowDialog();
            f.Dispose();
        }

        private void label5_MouseClick(object sender, MouseEventArgs e)
        {
            FHelpPerKontNav f = new FHelpPerKontNav();
            f.ShowDialog();
            f.Dispose();
        }

        private void label4_MouseClick(object sender, MouseEventArgs e)
        {
            FHelpPerKontCist f = new FHelpPerKontCist();
            f.ShowDialog();
            f.Dispose();
        }

        private void label8_MouseClick(object sender, MouseEventArgs e)
        {
						FHelpPerTsBat f = new FHelpPerTsBat();
            f.ShowDialog();
            f.Dispose();
        }
        //допустимые типы цистерн
        private void butCist_Click(object sender, EventArgs e)
        {
            FCist f = new FCist();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }
        //освобожденные количества
        private void butOsvKol_Click(object sender, EventArgs e)
        {
            // Same three-way result handling for exempted quantities. Changing Checked runs
            // cbOkOsvKol_CheckedChanged.
            FOsvKol f = new FOsvKol();
            f.fAn = this;
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK) cbOkOsvKol.Checked = true;
            else if (dr == DialogResult.No) cbOkOsvKol.Checked = false;
            f.Dispose();
        }
        //количество не превышает 1.1.3.6
        private void butOsv1136_Click(object sender, EventArgs e)
        {
            // Passes the limit with its basis, for example "333 л (общее количество)". With an
            // empty label it passes just the limit text.
            string sKol = EOgrKol1136.Text;
            if (LOgrKol2Massa1136.Text != "") sKol += " (" + LOgrKol2Massa1136.Text + ")";
            FOsv1136 f = new FOsv1136();
            f.DataM = DataM;
            f.fAn = this;
            f.sKol = sKol;
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK) CBOgrKol1136.Checked = true;
            else if (dr == DialogResult.No) CBOgrKol1136.Checked = false;
            f.Dispose();
        }

        /// <summary>
        /// Stores the capacity choice only while the box is enabled. It then refreshes the 3000
        /// option, gr.ubOkPovOp and the tank-code button, since all three depend on it.
        /// </summary>
        private void CBOk3_CheckedChanged(object sender, EventArgs e)
        {
            if (CBOk3.Enabled == true && CBOk3.Checked == true) gr.ubOk3m = true;
            else gr.ubOk3m = false;
            fSetOk3000Pov();
            fSetPovOp();
            fSetButCist();
        }
        /// <summary>
        /// Disabling the box from RB1_CheckedChanged makes gr.ubOk3m false without touching its
        /// check mark, so re-enabling it restores the earlier choice.
        /// </summary>
        private void CBOk3_EnabledChanged(object sender, EventArgs e)
        {
            if (CBOk3.Enabled == true && CBOk3.Checked == true) gr.ubOk3m = true;
            else gr.ubOk3m = false;
            fSetPovOp();
        }
        private void CBOk3000Pov_CheckedChanged(object sender, EventArgs e)
        {
            // As with gr.ubOk3m, the flag is true only while the box is enabled and checked, so
            // the rules in fSetPovOp ignore it when fSetOk3000Pov withdraws the option.
            if (CBOk3000Pov.Enabled == true && CBOk3000Pov.Checked == true) gr.ubOk3000Pov = true;
            else gr.ubOk3000Pov = false;
            fSetPovOp();
        }
        private void CBOk3000Pov_EnabledChanged(object sender, EventArgs e)
        {
            if (CBOk3000Pov.Enabled == true && CBOk3000Pov.Checked == true) gr.ubOk3000Pov = true;
            else gr.ubOk3000Pov = false;
            fSetPovOp();
        }
        private void CBPerMore_CheckedChanged(object sender, EventArgs e)
        {
            // RB1_CheckedChanged disables and unchecks this box outside kinds 0 and 1, so the flag
            // is false there.
            if (CBPerMore.Enabled == true && CBPerMore.Checked == true) gr.ubOkMore = true;
            else gr.ubOkMore = false;
        }

        private void butZapret_Click(object sender, EventArgs e)
        {
            // Same modal pattern as the other requirement dialogs. This button is not enabled for
            // UN numbers 3166, 3171 and 3359.
            FZapret f = new FZapret();
            f.DataM = DataM;
            f.fAn = this;
            f.ShowDialog();
            f.Dispose();
        }

        private void label1_MouseClick(object sender, MouseEventArgs e)
        {
						FHelpPerUpak f = new FHelpPerUpak();
            f.ShowDialog();
            f.Dispose();
        }

        private void label2_MouseClick(object sender, MouseEventArgs e)
        {
						FHelpPerNav f = new FHelpPerNav();
            f.ShowDialog();
            f.Dispose();
        }
    }
	}
