/*
 * Shows how one dangerous cargo must be marked. It offers the marking cases that fit the cargo as
 * radio buttons, filters DataM.bsSpImTs down to the image variants for the chosen case, draws the
 * current variant with its plates, signs and inscriptions, and lists special provisions and notes
 * underneath. FMark_Shown runs first: it reveals and stacks the buttons for fAn.gr.uiSpPer and
 * checks a default, which fires rbMU_CheckedChanged. That handler builds the row filter through a
 * fallback cascade, fills miVar and the variant scrollbar, repaints ImageTS and then calls
 * fPutSpecPol. pbImTs_Paint moves bsSpImTs.Position to the variant picked by sbVarMark, so it has
 * to run before fPutSpecPol reads the current row. The filters and positions of the DataM binding
 * sources stay as this form leaves them.
 */
namespace AdrPro2019
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;


  public partial class FMark : System.Windows.Forms.Form
  {
    /// <summary>
    /// Holds the binding sources (bsSpImTs, bsSpZnOp, bsSpSpecPol) and CurDir that this form
    /// filters and reads. It must be assigned before the form is shown, because FMark_Shown
    /// dereferences it at once.
    /// </summary>
    public ClDataM DataM;
    /// <summary>
    /// Supplies the cargo data through fAn.gr and the title in fAn.tbNAZV. It must be set before
    /// Show, just like DataM.
    /// </summary>
    public FRunAnal fAn;
    /// <summary>
    /// IDs of the bsSpImTs rows that passed the filter, in NOM_VAR order. The scrollbar value is an
    /// index into this list, so sbVarMark.Maximum is always kept at Count-1.
    /// </summary>
    public List<int> miVar = new List<int>();

    /// <summary>
    /// Last IndRB0 that rbMU_CheckedChanged acted on. It starts at -2, a value the handler never
    /// computes (it computes -1 when nothing is checked), so the first call always gets past the
    /// guard.
    /// </summary>
    public int OldIndRB0 = -2;

        public FMark()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays true while FMark_Shown sets up the buttons. pbImTs_Paint returns at once until it
        /// is cleared, so no drawing happens while the default button is being checked.
        /// </summary>
        private bool OkStart = true;


        /// <summary>
        /// Code used as VID_PER when filtering bsSpSpecPol in fPutSpecPol. Several buttons share a
        /// value, and the button groups without their own entry get -2. The value 7 also switches
        /// on the package-size notes in fPutSpecPol.
        /// </summary>
        private int IndRB = -1;
        /// <summary>
        /// Code used as VID_PER when filtering bsSpImTs, one per radio button, with one exception:
        /// rbUpak1136 reuses rbUpak's value 1. It also selects the ID-plate category st, the "9A"
        /// substitution in painting and one of the notes.
        /// </summary>
        private int IndRB0 = -1;
        /// <summary>
        /// Font of the text that pbImTs_Paint writes on the plates and signs; released with the form.
        /// </summary>
        private Font fntPlate = new Font("MS Sans Serif", 10, FontStyle.Bold);
        /// <summary>
        /// Runs once the form is on screen, so both the layout and the first filter depend on
        /// fAn.gr values that exist by then.
        /// </summary>
        private void FMark_Shown(object sender, System.EventArgs e)
        {
           // Replaces the designer captions with short generic labels. Which object is meant now
           // comes only from the button's position inside its group.
           rbTsUpak.Text = "Маркировка транспортных средств";
           rbUpak.Text = "Маркировка упаковок";
           rbTsKontUpak.Text = "Маркировка транспортных средств";
           rbKontUpak.Text = "Маркировка контейнеров";
           rbTsKontNaval.Text = "Маркировка транспортных средств";
           rbKontNaval.Text = "Маркировка контейнеров";
           rbTsNaval.Text = "Маркировка транспортных средств";
           rbCist.Text = "Маркировка транспортных средств";
           rbTsKontCist.Text = "Маркировка транспортных средств";
           rbKontCist.Text = "Маркировка контейнеров-цистерн (переносных цистерн)";
           rbTsBatarei.Text = "Маркировка транспортных средств";
           rbTsMEGK.Text = "Маркировка транспортных средств";
           rbMEGK.Text = "Маркировка многоэлементного газового контейнера";
           rbTsUpak1136.Text = "Маркировка транспортных средств";
           rbUpak1136.Text = "Маркировка упаковок";
           rbTsUpakLQ.Text = "Маркировка транспортных средств";
           rbUpakLQ.Text = "Маркировка упаковок";
           rbTsKontUpakLQ.Text = "Маркировка транспортных средств";
           rbKontUpakLQ.Text = "Маркировка контейнеров";

           rbTsUpakE.Text = "Маркировка транспортных средств";
           rbUpakE.Text = "Маркировка упаковок";
           rbTsKontUpak1136.Text = "Маркировка транспортных средств";
           rbKontUpak1136.Text = "Маркировка контейнеров";
           rbTsKontUpakE.Text = "Маркировка транспортных средств";
           rbKontUpakE.Text = "Маркировка контейнеров";

           // Clears any earlier filter so that bsSpZnOp.Find in pbImTs_Paint can look up signs
           // across all rows.
           DataM.bsSpZnOp.Filter = "";
           this.Location = new Point(30, 30);
           // Makes the notes panel one fifth of the form height. FMark_Resize keeps the same ratio
           // later.
           panMark.Size = new Size(panMark.Size.Width, this.Size.Height / 5);
           tbNAZV.Text = fAn.tbNAZV.Text;
           // i tracks the Top of the lowest visible button and then sizes the group box. Rows are
           // 23 pixels apart, starting at 19.
           int i = 19;
           // Every visible button is moved to Left 6. This stacks them in a single column,
           // whatever their designer positions were.
           int left = 6;
           // Each uiSpPer value from 0 to 7 reveals its own group of buttons. Any other value
           // reveals none, and the fallback at the end of the default-selection chain then hides
           // ImageTS.
           if (fAn.gr.uiSpPer == 0)
           {
               if (fAn.gr.ubOkOgrKol1136 || fAn.gr.iTranspKat==4)
               {
                   rbTsUpak1136.Visible = true;
                   rbTsUpak1136.Top = i;
                   rbTsUpak1136.Left = left;
                   i += 23;
                   rbUpak1136.Visible = true;
                   rbUpak1136.Top = i;
                   rbUpak1136.Left = left;
               }
               else if (fAn.gr.ubOkLQ)
               {
                   rbTsUpakLQ.Visible = true;
                   rbTsUpakLQ.Top = 19;
                   rbTsUpakLQ.Left = left;
                   i = 42;
                   rbUpakLQ.Visible = true;
                   rbUpakLQ.Top = 42;
                   rbUpakLQ.Left = left;
               }
               else if (fAn.gr.ubOsvKol)
               {
                   rbTsUpakE.Visible = true;
                   rbTsUpakE.Top = 19;
                   rbTsUpakE.Left = left;
                   i = 42;
                   rbUpakE.Visible = true;
                   rbUpakE.Top = 42;
                   rbUpakE.Left = left;
               }

               else
               {
                 // In the default case i ends one step below the last button, for example 19 and
                 // then 42 for rbUpak, ending at 65. The group box is then 65+23 = 88 pixels high.
                 rbTsUpak.Visible = true;
                 rbTsUpak.Top = i;
                 rbTsUpak.Left = left;
                 i += 23;
                 // For UN number "3359" only the vehicle button is offered in this group. rbUpak
                 // stays hidden and i stays at 42.
                 if (fAn.gr.sN_OON!="3359") 
                 {
                   rbUpak.Visible = true;
                   rbUpak.Top = i;
                   rbUpak.Left = left;
                   i += 23;
                 }
               }
           }
           else if (fAn.gr.uiSpPer == 1)
           {
               
               // Here the three buttons sit at fixed tops 19, 42 and 65, and i is set to 65 rather
               // than stepped past it. The box therefore ends at 88, as it does for the two-button
               // cases above.
               if (fAn.gr.ubOkOgrKol1136)
               {
                   rbTsKontUpak1136.Visible = true;
                   rbTsKontUpak1136.Top = 19;
                   rbTsKontUpak1136.Left = left;
                   rbKontUpak1136.Visible = true;
                   rbKontUpak1136.Top = 42;
                   rbKontUpak1136.Left = left;
                   rbUpak1136.Visible = true;
                   rbUpak1136.Top = 65;
                   rbUpak1136.Left = left;
                   i = 65;
               }
               else if (fAn.gr.ubOkLQ)
               {
                   rbTsKontUpakLQ.Visible = true;
                   rbTsKontUpakLQ.Top = 19;
                   rbTsKontUpakLQ.Left = left;
                   rbKontUpakLQ.Visible = true;
                   rbKontUpakLQ.Top = 42;
                   rbKontUpakLQ.Left = left;
                   rbUpakLQ.Visible = true;
                   rbUpakLQ.Top = 65;
                   rbUpakLQ.Left = left;
                   i = 65;
               }
               else if (fAn.gr.ubOsvKol)
               {
                   rbTsKontUpakE.Visible = true;
                   rbTsKontUpakE.Top = 19;
                   rbTsKontUpakE.Left = left;
                   rbKontUpakE.Visible = true;
                   rbKontUpakE.Top = 42;
                   rbKontUpakE.Left = left;
                   rbUpakE.Visible = true;
                   rbUpakE.Top = 65;
                   rbUpakE.Left = left;
                   i = 65;
               } 
               else
               {
                   // With UN number "3359" only the container button is shown. Otherwise the group
                   // gets vehicle, container and package buttons at 19, 42 and 65, leaving i at
                   // 88, so gbMark is 111 pixels and panel1 is 120.
                   if (fAn.gr.sN_OON == "3359")
                   {
                       rbKontUpak.Visible = true;
                       rbKontUpak.Top = 19;
                       rbKontUpak.Left = left;
                       i = 19;
                   }
                   else
                   {
                       rbTsKontUpak.Visible = true;
                       rbTsKontUpak.Top = i;
                       rbTsKontUpak.Left = left;
                       i += 23;
                       rbKontUpak.Visible = true;
                       rbKontUpak.Top = i;
                       rbKontUpak.Left = left;
                       i += 23;
                       rbUpak.Visible = true;
                       rbUpak.Top = i;
                       rbUpak.Left = left;
                       i += 23;
                   }
               }
           }
           else if (fAn.gr.uiSpPer == 2)
           {
             // Single-button groups leave i at 19, and the minimum applied below raises it to 42.
             rbTsNaval.Visible = true;
             rbTsNaval.Top = 19;
             rbTsNaval.Left = left;
             i = 19;
           }
           else if (fAn.gr.uiSpPer == 3)
           {
             rbTsKontNaval.Visible = true;
             rbTsKontNaval.Top = 19;
             rbTsKontNaval.Left = left;
             rbKontNaval.Visible = true;
             rbKontNaval.Top = 42;
             rbKontNaval.Left = left;
             i = 42;
           }
           else if (fAn.gr.uiSpPer == 4)
           {
             rbCist.Visible = true;
             rbCist.Top = 19;
             rbCist.Left = left;
             i = 19;
           }
           else if (fAn.gr.uiSpPer == 5)
           {
             rbTsKontCist.Visible = true;
             rbTsKontCist.Top = 19;
             rbTsKontCist.Left = left;
             rbKontCist.Visible = true;
             rbKontCist.Top = 42;
             rbKontCist.Left = left;
             i = 42;
           }
           else if (fAn.gr.uiSpPer == 6)
           {
             rbTsMEGK.Visible = true;
             rbTsMEGK.Top = 19;
             rbTsMEGK.Left = left;
             rbMEGK.Visible = true;
             rbMEGK.Top = 42;
             rbMEGK.Left = left;
             i = 42;
           }
           else if (fAn.gr.uiSpPer == 7)
           {
             rbTsBatarei.Visible = true;
             rbTsBatarei.Top = 19;
             rbTsBatarei.Left = left;
             i = 19;
           }
           // Keeps room for at least two rows even when only one button is shown: i = 19 becomes
           // 42, giving a 65-pixel group box and a 74-pixel panel.
           if (i < 42) i = 42;
           // The 23 pixels add one row height below the lowest button. panel1 gets 9 pixels more
           // than gbMark for the margin around it.
           this.gbMark.Size = new System.Drawing.Size(gbMark.Size.Width, i + 23);
           this.panel1.Size = new System.Drawing.Size(panel1.Size.Width, i + 32);
           // Checks the first visible button in this priority order, vehicle cases first. Setting
           // Checked fires rbMU_CheckedChanged, which builds the filter and the notes while
           // OkStart still blocks painting. If no button is visible, the picture is hidden
           // instead.
           if (rbTsUpak.Visible) rbTsUpak.Checked = true;
           else if (rbTsKontUpak.Visible) rbTsKontUpak.Checked = true;
           else if (rbTsKontNaval.Visible) rbTsKontNaval.Checked = true;
           else if (rbTsNaval.Visible) rbTsNaval.Checked = true;
           
           else if (rbTsKontCist.Visible) rbTsKontCist.Checked = true;
           else if (rbTsBatarei.Visible) rbTsBatarei.Checked = true;
           else if (rbTsMEGK.Visible) rbTsMEGK.Checked = true;

           else if (rbTsKontUpakLQ.Visible) rbTsKontUpakLQ.Checked = true;
           else if (rbTsKontUpak1136.Visible) rbTsKontUpak1136.Checked = true;
           else if (rbTsKontUpakE.Visible) rbTsKontUpakE.Checked = true;
           else if (rbTsUpakLQ.Visible) rbTsUpakLQ.Checked = true;
           else if (rbTsUpak1136.Visible) rbTsUpak1136.Checked = true;
           else if (rbTsUpakE.Visible) rbTsUpakE.Checked = true;

            else if (rbCist.Visible) rbCist.Checked = true;

           else if (rbKontUpakLQ.Visible) rbKontUpakLQ.Checked = true;
           else if (rbKontUpak1136.Visible) rbKontUpak1136.Checked = true;
           else if (rbKontUpakE.Visible) rbKontUpakE.Checked = true;
           else if (rbKontUpak.Visible) rbKontUpak.Checked = true;
           else if (rbKontNaval.Visible) rbKontNaval.Checked = true;
           else if (rbKontCist.Visible) rbKontCist.Checked = true;

           else if (rbUpak.Visible) rbUpak.Checked = true;
           else if (rbMEGK.Visible) rbMEGK.Checked = true;
           else if (rbUpak1136.Visible) rbUpak1136.Checked = true;
           else if (rbUpakLQ.Visible) rbUpakLQ.Checked = true;
           else if (rbUpakE.Visible) rbUpakE.Checked = true;
            else ImageTS.Visible = false;
           // Painting is switched on only now that a button is checked and the filter is built.
           // Invalidate followed by Update paints ImageTS straight away instead of waiting for the
           // message queue.
           OkStart = false;
           this.ImageTS.Invalidate();
           this.ImageTS.Update();

        }
        

        /// <summary>
        /// Shared handler for every marking radio button. It maps the checked, visible button to
        /// IndRB0 and IndRB, rebuilds the variant list and refreshes the picture and notes. Both
        /// tests are needed, because hidden buttons may keep a Checked state.
        /// </summary>
        private void rbMU_CheckedChanged(object sender, System.EventArgs e)
        {
           // Both codes are reset first, so they stay -1 when no visible button is checked. A
           // VID_PER filter of -1 then decides which rows, if any, remain.
           IndRB = -1;
           IndRB0 = -1;
           if (rbTsUpak.Visible && rbTsUpak.Checked)
           {
               IndRB0 = 0;
               IndRB = 0;           
           }
           else if (rbUpak.Visible && rbUpak.Checked)
           {
               IndRB0 = 1;
               IndRB = 7;
           }
           else if (rbTsKontUpak.Visible && rbTsKontUpak.Checked)
           {
               IndRB0 = 2;
               IndRB = 1;
           }
           else if (rbKontUpak.Visible && rbKontUpak.Checked)
           {
               IndRB0 = 3;
               IndRB = 1;
           }
           else if (rbTsKontNaval.Visible && rbTsKontNaval.Checked)
           {
               IndRB0 = 4;
               IndRB = 2;
           }
           else if (rbKontNaval.Visible && rbKontNaval.Checked)
           {
               IndRB0 = 5;
               IndRB = 2;
           }
           else if (rbTsNaval.Visible && rbTsNaval.Checked)
           {
               IndRB0 = 6;
               IndRB = 3;
           }
           
           else if (rbCist.Visible && rbCist.Checked)
           {
               IndRB0 = 7;
               IndRB = 5;
           }
           else if (rbTsKontCist.Visible && rbTsKontCist.Checked)
           {
               IndRB0 = 8;
               IndRB = 4;
           }
           else if (rbKontCist.Visible && rbKontCist.Checked)
           {
               IndRB0 = 9;
               IndRB = 4;
           }
           else if (rbTsBatarei.Visible && rbTsBatarei.Checked)
           {
               IndRB0 = 10;
               IndRB = 6;
           }
           else if (rbTsMEGK.Visible && rbTsMEGK.Checked)
           {
               IndRB0 = 11;
               IndRB = 5;
           }
           else if (rbMEGK.Visible && rbMEGK.Checked)
           {
               IndRB0 = 12;
               IndRB = 9;
           }
          else if (rbTsUpak1136.Visible && rbTsUpak1136.Checked)
           {
               IndRB0 = 13;
               IndRB = 13;
           }
           else if (rbUpak1136.Visible && rbUpak1136.Checked)
           {
               // rbUpak1136 takes the same codes as rbUpak (IndRB0 1, IndRB 7). Both therefore
               // show the same image variants and the same package notes.
               IndRB0 = 1;
               IndRB = 7;
           }
          else if (rbTsUpakLQ.Visible && rbTsUpakLQ.Checked)
          {
              // All the buttons from here on set IndRB to -2. fPutSpecPol then matches them
              // against rows with VID_PER -2 or the common VID_PER 8.
              IndRB0 = 15;
              IndRB = -2;
          }
          else if (rbUpakLQ.Visible && rbUpakLQ.Checked)
          {
              IndRB0 = 16;
              IndRB = -2;
          }
          else if (rbTsKontUpakLQ.Visible && rbTsKontUpakLQ.Checked)
          {
              IndRB0 = 17;
              IndRB = -2;
          }
          else if (rbKontUpakLQ.Visible && rbKontUpakLQ.Checked)
          {
              IndRB0 = 18;
              IndRB = -2;
          }

          else if (rbTsUpakE.Visible && rbTsUpakE.Checked)
          {
              IndRB0 = 19;
              IndRB = -2;
          }
          else if (rbUpakE.Visible && rbUpakE.Checked)
          {
              IndRB0 = 20;
              IndRB = -2;
          }
          else if (rbTsKontUpak1136.Visible && rbTsKontUpak1136.Checked)
          {
              IndRB0 = 21;
              IndRB = -2;
          }
          else if (rbKontUpak1136.Visible && rbKontUpak1136.Checked)
          {
              IndRB0 =22;
              IndRB = -2;
          }
          else if (rbTsKontUpakE.Visible && rbTsKontUpakE.Checked)
          {
              IndRB0 = 23;
              IndRB = -2;
          }
          else if (rbKontUpakE.Visible && rbKontUpakE.Checked)
          {
              IndRB0 = 24;
              IndRB = -2;
          }
          // A checked-state switch can fire this handler more than once. When the resolved IndRB0
          // has not changed, the filter, scrollbar and notes are left as they are.
          if (OldIndRB0 == IndRB0) return;
          OldIndRB0 = IndRB0;

           string s;
           string st;
           // st is the transport category written into the TR_KAT conditions. For the package and
           // container cases listed (IndRB0 0–3, 13, 15–24), if any of the three flags is set, st
           // is forced to "4". Otherwise it is iTranspKat as text.
           if ((IndRB0==0||IndRB0==1||IndRB0==2||IndRB0==3 || IndRB0==13||IndRB0==15||IndRB0==16||IndRB0==17||IndRB0==18||IndRB0==19||IndRB0==20||IndRB0==21||IndRB0==22||IndRB0==23||IndRB0==24)
               && (fAn.gr.ubOkOgrKol1136||fAn.gr.ubOkLQ||fAn.gr.ubOsvKol)) st="4";
           else st = fAn.gr.iTranspKat.ToString();

           // Each condition column USL_x reads: 2 means any x, 1 means x must differ from the
           // cargo's value, and 0 means x must equal it. This first and strictest filter also
           // requires rows made for exactly this UN number, meaning USL_N_OON 0 with an equal
           // N_OON.
           s = "(VID_PER=";
           s += IndRB0.ToString();
           s += ")";
           s += " AND ((USL_KL_KOD=2) OR ((USL_KL_KOD=1) AND (KL_KOD<>'";
           s += fAn.gr.sKlKod;
           s += "'))";
           s += " OR ((USL_KL_KOD=0) AND (KL_KOD='";
           s += fAn.gr.sKlKod;
           s += "')))";
           s += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
           s += fAn.gr.sKlas;
           s += "'))";
           s += " OR ((USL_KLAS=0) AND (KLAS='";
           s += fAn.gr.sKlas;
           s += "')))";

           s += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
           s += st;
           s += "'))";
           s += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
           s += st;
           s += "')))";

           s += " AND ((USL_N_OON=0) AND (N_OON='";
           s += fAn.gr.sN_OON;
           s += "'))";

           // When ubOk3m is set, every filter in the cascade is restricted to rows with M3 = 0.
           if (fAn.gr.ubOk3m) s += " AND (M3=0)";


           DataM.bsSpImTs.Filter = s;
           // The fallback cascade starts here. The second filter drops the UN-number requirement
           // to the general USL_N_OON rule but demands a row tied to exactly this KL_KOD
           // (USL_KL_KOD 0).
           if (DataM.bsSpImTs.Count == 0)
           {
             s = "(VID_PER=";
             s += IndRB0.ToString();
             s += ")";
             s += " AND ((USL_KL_KOD=0) AND (KL_KOD='";
             s += fAn.gr.sKlKod;
             s += "'))";
             s += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
             s += fAn.gr.sKlas;
             s += "'))";
             s += " OR ((USL_KLAS=0) AND (KLAS='";
             s += fAn.gr.sKlas;
             s += "')))";

             s += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
             s += st;
             s += "'))";
             s += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
             s += st;
             s += "')))";

             s += " AND ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
             s += fAn.gr.sN_OON;
             s += "'))";
             s += " OR ((USL_N_OON=0) AND (N_OON='";
             s += fAn.gr.sN_OON;
             s += "')))";

             if (fAn.gr.ubOk3m) s += " AND (M3=0)";

             DataM.bsSpImTs.Filter = s;
           }
           // Third try: the row must be tied to exactly this class (USL_KLAS 0 with an equal
           // KLAS), and the classification code and UN number follow their general rules.
           if (DataM.bsSpImTs.Count == 0)
           {
             s = "(VID_PER=";
             s += IndRB0.ToString();
             s += ")";
             s += " AND ((USL_KL_KOD=2) OR ((USL_KL_KOD=1) AND (KL_KOD<>'";
             s += fAn.gr.sKlKod;
             s += "'))";
             s += " OR ((USL_KL_KOD=0) AND (KL_KOD='";
             s += fAn.gr.sKlKod;
             s += "')))";
             s += " AND ((USL_KLAS=0) AND (KLAS='";
             s += fAn.gr.sKlas;
             s += "'))";

             s += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
             s += st;
             s += "'))";
             s += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
             s += st;
             s += "')))";

             s += " AND ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
             s += fAn.gr.sN_OON;
             s += "'))";
             s += " OR ((USL_N_OON=0) AND (N_OON='";
             s += fAn.gr.sN_OON;
             s += "')))";

             if (fAn.gr.ubOk3m) s += " AND (M3=0)";

             DataM.bsSpImTs.Filter = s;
           }
           // Fourth try: the row must be tied to exactly transport category st, and the other
           // fields follow their general rules.
           if (DataM.bsSpImTs.Count == 0)
           {
             s = "(VID_PER=";
             s += IndRB0.ToString();
             s += ")";
             s += " AND ((USL_KL_KOD=2) OR ((USL_KL_KOD=1) AND (KL_KOD<>'";
             s += fAn.gr.sKlKod;
             s += "'))";
             s += " OR ((USL_KL_KOD=0) AND (KL_KOD='";
             s += fAn.gr.sKlKod;
             s += "')))";
             s += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
             s += fAn.gr.sKlas;
             s += "'))";
             s += " OR ((USL_KLAS=0) AND (KLAS='";
             s += fAn.gr.sKlas;
             s += "')))";

             s += " AND ((USL_TR_KAT=0) AND (TR_KAT='";
             s += st;
             s += "'))";

             s += " AND ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
             s += fAn.gr.sN_OON;
             s += "'))";
             s += " OR ((USL_N_OON=0) AND (N_OON='";
             s += fAn.gr.sN_OON;
             s += "')))";

             if (fAn.gr.ubOk3m) s += " AND (M3=0)";

             DataM.bsSpImTs.Filter = s;
           }
           // Last try: every field follows its general 0/1/2 rule. If this still matches nothing,
           // miVar stays empty and painting draws nothing.
           if (DataM.bsSpImTs.Count == 0)
           {
             s = "(VID_PER=";
             s += IndRB0.ToString();
             s += ")";
             s += " AND ((USL_KL_KOD=2) OR ((USL_KL_KOD=1) AND (KL_KOD<>'";
             s += fAn.gr.sKlKod;
             s += "'))";
             s += " OR ((USL_KL_KOD=0) AND (KL_KOD='";
             s += fAn.gr.sKlKod;
             s += "')))";
             s += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
             s += fAn.gr.sKlas;
             s += "'))";
             s += " OR ((USL_KLAS=0) AND (KLAS='";
             s += fAn.gr.sKlas;
             s += "')))";

             s += " AND ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
             s += st;
             s += "'))";
             s += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
             s += st;
             s += "')))";

             s += " AND ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
             s += fAn.gr.sN_OON;
             s += "'))";
             s += " OR ((USL_N_OON=0) AND (N_OON='";
             s += fAn.gr.sN_OON;
             s += "')))";

             if (fAn.gr.ubOk3m) s += " AND (M3=0)";

             DataM.bsSpImTs.Filter = s;
           }

           // Variants are sorted by NOM_VAR before the IDs are collected. Scrollbar position 0 is
           // therefore the lowest NOM_VAR.
           DataM.bsSpImTs.Sort = "NOM_VAR ASC";
           miVar.Clear();
           foreach (DataRowView rrr in DataM.bsSpImTs)
           {
               // The cast to int assumes the ID column holds Int32 values. A different column type
               // would throw here.
               miVar.Add((int)rrr.Row["ID"]);
           }
           // With fewer than two variants the scrollbar is hidden and pinned at 0. With three
           // variants it runs from 0 to 2, one variant per step.
           if (miVar.Count < 2)
           {
               sbVarMark.Maximum = 0;
               sbVarMark.Minimum = 0;
               sbVarMark.SmallChange = 1;
               sbVarMark.LargeChange = 1;
               sbVarMark.Value = 0;
               sbVarMark.Visible = false;
           }
           else
           {
               sbVarMark.Maximum = miVar.Count-1;
               sbVarMark.Minimum = 0;
               sbVarMark.SmallChange = 1;
               sbVarMark.LargeChange = 1;
               sbVarMark.Value = 0;
               sbVarMark.Visible = true;
           }
           // Paints synchronously. pbImTs_Paint moves bsSpImTs.Position to miVar[sbVarMark.Value]
           // before fPutSpecPol reads the current row's NAZV.
           this.ImageTS.Invalidate();
           this.ImageTS.Update();
           fPutSpecPol();
        }

        /// <summary>
        /// Rebuilds the text panel below the picture. It adds matching special provisions for each
        /// code in fAn.gr.msSpecPol, the environmental and UN 3537–3548 notes, and the NAZV of the
        /// current image row. The panel is shown only if something was written.
        /// </summary>
        private void fPutSpecPol()
        {
            string sss;
            rtbMark.Clear();
            panMark.Visible = false;
            // k records that the bold heading has been written, so it appears once even when
            // several provision codes match.
            Boolean k = false;
            if (fAn.gr.msSpecPol.Count > 0)
            {
               foreach (String s in fAn.gr.msSpecPol)
               {
                   // First of up to four filters for one provision code. TIP must be 2, KOD must
                   // be the code, and VID_PER must be IndRB or 8. This try accepts a row tied to
                   // exactly this class or to exactly this UN number.
                   sss = "(TIP=2)";
                   sss += " AND (KOD='" + s + "')";
                   sss += " AND ((VID_PER=";
                   sss += IndRB.ToString();
                   sss += ") OR (VID_PER=8))";
                   sss += " AND (((USL_KLAS=0) AND (KLAS='";
                   sss += fAn.gr.sKlas;
                   sss += "')) OR ";
                   sss += " ((USL_N_OON=0) AND (N_OON='";
                   sss += fAn.gr.sN_OON;                   
                   sss += "')))";
                   sss += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                   sss += fAn.gr.iTranspKat.ToString();
                   sss += "'))";
                   sss += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                   sss += fAn.gr.iTranspKat.ToString();
                   sss += "')))";


                   DataM.bsSpSpecPol.Filter = sss;
                   // Second try: the row must be tied to exactly this UN number, and the class
                   // follows the general 0/1/2 rule.
                   if (DataM.bsSpSpecPol.Count == 0)
                   {
                       sss = "(TIP=2)";
                       sss += " AND (KOD='" + s + "')";
                       sss += " AND ((VID_PER=";
                       sss += IndRB.ToString();
                       sss += ") OR (VID_PER=8))";
                       sss += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                       sss += fAn.gr.sKlas;
                       sss += "')) OR ";
                       sss += " ((USL_KLAS=0) AND (KLAS='";
                       sss += fAn.gr.sKlas;
                       sss += "'))) AND ";
                       sss += " ((USL_N_OON=0) AND (N_OON='";
                       sss += fAn.gr.sN_OON;
                       sss += "'))";
                       sss += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                       sss += fAn.gr.iTranspKat.ToString();
                       sss += "'))";
                       sss += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                       sss += fAn.gr.iTranspKat.ToString();
                       sss += "')))";
                       DataM.bsSpSpecPol.Filter = sss;
                   }
                   // Third try: the row must be tied to exactly this class, and the UN number
                   // follows the general rule.
                   if (DataM.bsSpSpecPol.Count == 0)
                   {
                       sss = "(TIP=2)";
                       sss += " AND (KOD='" + s + "')";
                       sss += " AND ((VID_PER=";
                       sss += IndRB.ToString();
                       sss += ") OR (VID_PER=8))";
                       sss += " AND ((USL_KLAS=0) AND (KLAS='";
                       sss += fAn.gr.sKlas;
                       sss += "')) AND ";
                       sss += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                       sss += fAn.gr.sN_OON;
                       sss += "'))";
                       sss += " OR ((USL_N_OON=0) AND (N_OON='";
                       sss += fAn.gr.sN_OON;
                       sss += "')))";
                       sss += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                       sss += fAn.gr.iTranspKat.ToString();
                       sss += "'))";
                       sss += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                       sss += fAn.gr.iTranspKat.ToString();
                       sss += "')))";
                       DataM.bsSpSpecPol.Filter = sss;
                   }
                   // Last try: class, UN number and transport category all follow their general
                   // rules. Unlike the image filter, the category here is always iTranspKat and
                   // never the forced "4".
                   if (DataM.bsSpSpecPol.Count == 0)
                   {
                       sss = "(TIP=2)";
                       sss += " AND (KOD='" + s + "')";
                       sss += " AND ((VID_PER=";
                       sss += IndRB.ToString();
                       sss += ") OR (VID_PER=8))";
                       sss += " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'";
                       sss += fAn.gr.sKlas;
                       sss += "')) OR ";
                       sss += " ((USL_KLAS=0) AND (KLAS='";
                       sss += fAn.gr.sKlas;
                       sss += "'))) AND ";
                       sss += " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'";
                       sss += fAn.gr.sN_OON;
                       sss += "'))";
                       sss += " OR ((USL_N_OON=0) AND (N_OON='";
                       sss += fAn.gr.sN_OON;
                       sss += "')))";
                       sss += " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'";
                       sss += fAn.gr.iTranspKat.ToString();
                       sss += "'))";
                       sss += " OR ((USL_TR_KAT=0) AND (TR_KAT='";
                       sss += fAn.gr.iTranspKat.ToString();
                       sss += "')))";
                       DataM.bsSpSpecPol.Filter = sss;
                   }
                   // Each matching row adds its NAZV in black regular type, then the code in blue
                   // italics, with a blank line after the pair.
                   if (DataM.bsSpSpecPol.Count > 0)
                   {
                       if (!k)
                       {
                           panMark.Visible = true;
                           rtbMark.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                           rtbMark.AppendText("Специальные положения, касающиеся маркировки:");
                           rtbMark.AppendText("\n\n");
                       }
                       foreach (DataRowView rrr in DataM.bsSpSpecPol)
                       {
                           rtbMark.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                           rtbMark.SelectionColor = Color.Black;
                           rtbMark.AppendText(rrr.Row["NAZV"].ToString());
                           rtbMark.AppendText("\n");
                           rtbMark.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Italic);
                           rtbMark.SelectionColor = Color.Blue;
                           rtbMark.AppendText("(Спец. положение " + rrr.Row["KOD"].ToString() + ")");
                           rtbMark.AppendText("\n\n");
                       }
                       k = true;
                   }
               }
            }
            sss = "";
            // Runs only when iOpOs is 1. IndRB 7 (rbUpak or rbUpak1136) adds a package note whose
            // wording depends on sSost being "S" or "L". Any other sSost adds nothing.
            if (fAn.gr.iOpOs == 1)
            {
                if (IndRB == 7)
                {
                    if (fAn.gr.sSost == "S") 
                    {
                        rtbMark.AppendText("Маркировочным знаком опасных для окружающей среды веществ не маркируются упаковки, содержащие не более пяти килограммов твердых веществ.");
                        rtbMark.AppendText("\n\n");
                        panMark.Visible = true;
                    }
                    if (fAn.gr.sSost == "L")
                    {
                        rtbMark.AppendText("Маркировочным знаком опасных для окружающей среды веществ не маркируются упаковки, содержащие не более пяти литров жидкостей.");
                        rtbMark.AppendText("\n\n");
                        panMark.Visible = true;
                    }
                }
                // The second note needs uiRejPer 0 and a case other than IndRB0 0–3, which are the
                // plain package and container buttons.
                if (fAn.gr.uiRejPer == 0 && IndRB0 != 0 && IndRB0 != 1 
                  && IndRB0 != 2 && IndRB0 != 3 )
                {
                    rtbMark.AppendText("П Р И М Е Ч А Н И Е. Нанесение маркировочного знака опасных для окружающей среды веществ не регламентируется Правилами дорожной перевозки опасных грузов. Однако нанесение данного знака желательно так, как его нанесение предусмотрено ДСТУ 4500-5 : 2005. Вантажі небезпечні. Марковання.");
                    rtbMark.AppendText("\n\n");
                    panMark.Visible = true;
                }
            }

            // The UN numbers 3537 through 3548 are compared as exact strings. A value with extra
            // spaces or another format does not match.
            if (fAn.gr.sN_OON == "3537"  || fAn.gr.sN_OON == "3538"  || fAn.gr.sN_OON == "3539" ||
                fAn.gr.sN_OON == "3540"  || fAn.gr.sN_OON == "3541" || fAn.gr.sN_OON == "3542" ||
                fAn.gr.sN_OON == "3543"  || fAn.gr.sN_OON == "3544"  || fAn.gr.sN_OON == "3545" ||
                fAn.gr.sN_OON == "3546" || fAn.gr.sN_OON == "3547" || fAn.gr.sN_OON == "3548")
            {
                rtbMark.AppendText("В случае изделий, перевозимых под номерами ООН 3537–3548, кроме знака основной опасности, если применяется," +
                  " должны наноситься знаки опасности, указывающие на дополнительные виды опасности веществ, содержащихся в изделии. " +
                  "Исключением является опасность, представляемая литиевыми батареями, содержащимися в таких изделиях. " +
                  "Нанесение маркировочного знака литиевых батарей или знака опасности образца №\u20029А не требуется. ");
                rtbMark.AppendText("\n");
                rtbMark.AppendText("Если в изделии содержаться вещества, опасные для окружающей среды, к изделию должен прикрепляться соответствующий маркировочный знак.");
                rtbMark.AppendText("\n");
                rtbMark.AppendText("Когда требуется обеспечить, чтобы жидкие опасные грузы оставались в заданном положении, по меньшей мере, на две противоположные вертикальные стороны должны наноситься стрелки, указывающие положение, в соответствии с подразделом 5.2.1.10 ДОПОГ, при этом стрелки должны указывать правильное направление. ");
                rtbMark.AppendText("\n");
                panMark.Visible = true;
            }

            // Reads the row that pbImTs_Paint last positioned. The caller has to repaint first for
            // this to be the variant shown.
            if (DataM.bsSpImTs.Count > 0)
            {
                sss = ((DataRowView)DataM.bsSpImTs.Current).Row["NAZV"].ToString();
                if (sss != "")
                {
                    rtbMark.AppendText(sss);
                    panMark.Visible = true;
                }
            }
                   
        }

    /// <summary>
    /// Scrolling to another variant repaints first, which moves bsSpImTs.Position, and only then
    /// rebuilds the notes for the new current row.
    /// </summary>
    private void sbVarMark_ValueChanged(object sender, System.EventArgs e)
  		{
        this.ImageTS.Invalidate();
        this.ImageTS.Update();
    fPutSpecPol();
  		}
    /// <summary>
    /// Draws the current variant onto ImageTS. It draws the base picture, up to four plates, up to
    /// five groups of hazard signs and, for package cases, the UN number, description and extra
    /// inscription. Every coordinate from the row is offset by the origin (i0, j0).
    /// </summary>
    private void pbImTs_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
      if (OkStart) return;

      // Layout constants for a sign group. The second sign sits dx = 60 to the right of the first.
      // The third and fourth sit dy = 30 right of the first and dy1 = 30 below or above it. Each
      // sign is drawn as a dy2 = 58 pixel square.
      int dx = 60;
      int dy = 30;
      int dy1 = 30;
      int dy2 = 58;
      // Origin that every XT/YT/XZ/YZ/XTEXT/XOPIS position in the row is added to. A row X of 0
      // lands at pixel 128.
      int i0 = 128;
      int j0 = 86;
      string s0, s1;
      string s01 = "";
      string s02 = "";
      string s03 = "";
      string s04 = "";

      int ind, ind1, ind2;
      string fln;
      string ZN1 = "";
     

      // Shows the position as "n из m", for example Value 1 with three IDs gives "2 из 3". It is
      // written before the empty check, so it updates even when nothing is drawn.
      tbVarMark.Text = (sbVarMark.Value + 1).ToString() + " из " + miVar.Count.ToString();
      if (DataM.bsSpImTs.Count == 0) return;


      // CurDir is joined with no separator, so it must end with a slash. Image.FromFile throws
      // on a missing file, here inside the paint handler.
      s0 = DataM.CurDir + "Image/Tabl1.wmf";
      s1 = DataM.CurDir + "Image/Tabl0.wmf";

      if (DataM.bsSpImTs.Count > 0) 
      {
        // Finds the row whose ID is the one chosen by the scrollbar and makes it current. Later
        // code and fPutSpecPol read this Current row.
        ind = DataM.bsSpImTs.Find("ID", miVar[sbVarMark.Value]);
        if (ind > -1)
        {
          DataM.bsSpImTs.Position = ind;
          fln = ((DataRowView)DataM.bsSpImTs.Current).Row["FILE_NAME"].ToString();
          if (fln != "")
          {
            // FILE_NAME is relative to the Image folder under CurDir. An empty name skips the base
            // picture, but plates and signs are still drawn.
            e.Graphics.DrawImage(Image.FromFile(DataM.CurDir + "Image/" + fln), new Point(i0, j0));               
          }

            // Looks up the file of each of the cargo's four hazard sign numbers in bsSpZnOp by the
            // UT column. A number that is not found leaves its path empty, and that sign is
            // skipped.
            if (DataM.bsSpZnOp.Count > 0)
            {
              ZN1 = fAn.gr.sNomZnOp1;
                // For the vehicle buttons (rbTsUpak, rbTsKontUpak, rbTsKontNaval, rbTsNaval,
                // rbTsKontCist, rbTsBatarei, rbTsMEGK, rbTsUpak1136, rbTsKontUpak1136) and rbCist,
                // the first sign "9A" is looked up as "9".
                if ((IndRB0 == 0 || IndRB0 == 2 || IndRB0 == 4 || IndRB0 == 6 || IndRB0 == 7 || IndRB0 == 8 || IndRB0 == 10 || IndRB0 == 11 || IndRB0 == 13) || IndRB0==21)
                {
                    if (ZN1 == "9A") ZN1 = "9";
                }
              ind = DataM.bsSpZnOp.Find("UT", ZN1);
              if (ind > -1)
              {
                DataM.bsSpZnOp.Position = ind;
                s01 = DataM.CurDir + "Image/" + ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                  // For the four package buttons, a sign whose UT is "11" is dropped by clearing
                  // its path.
                  if (((rbUpak.Checked) || (rbUpak1136.Checked) || (rbUpakLQ.Checked) || (rbUpakE.Checked)) && ((DataRowView)DataM.bsSpZnOp.Current).Row["UT"].ToString() == "11") s01 = "";
              }
              ind = DataM.bsSpZnOp.Find("UT", fAn.gr.sNomZnOp2);
              if (ind > -1)
              {
                DataM.bsSpZnOp.Position = ind;
                s02 = DataM.CurDir + "Image/" + ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                  if (((rbUpak.Checked) || (rbUpak1136.Checked) || (rbUpakLQ.Checked) || (rbUpakE.Checked)) && ((DataRowView)DataM.bsSpZnOp.Current).Row["UT"].ToString() == "11") s02 = "";
              }
              ind = DataM.bsSpZnOp.Find("UT", fAn.gr.sNomZnOp3);
              if (ind > -1)
              {
                DataM.bsSpZnOp.Position = ind;
                s03 = DataM.CurDir + "Image/" + ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                  if (((rbUpak.Checked) || (rbUpak1136.Checked) || (rbUpakLQ.Checked) || (rbUpakE.Checked)) && ((DataRowView)DataM.bsSpZnOp.Current).Row["UT"].ToString() == "11") s03 ="";
              }
              ind = DataM.bsSpZnOp.Find("UT", fAn.gr.sNomZnOp4);
              if (ind > -1)
              {
                DataM.bsSpZnOp.Position = ind;
                s04 = DataM.CurDir + "Image/" + ((DataRowView)DataM.bsSpZnOp.Current).Row["FILE_NAME"].ToString();
                  if (((rbUpak.Checked) || (rbUpak1136.Checked) || (rbUpakLQ.Checked) || (rbUpakE.Checked)) && ((DataRowView)DataM.bsSpZnOp.Current).Row["UT"].ToString() == "11") s04 = "";    
              }
            }

          // A VIDT value of 1 draws the Tabl0 image with no text. A value of 2 draws Tabl1 with
          // two lines of text. Any other value draws no plate at that position.
          if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT1"] == 1)
          {
            e.Graphics.DrawImage(Image.FromFile(s1), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT1"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT1"])); 
          }
          else if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT1"] == 2)
          {
            e.Graphics.DrawImage(Image.FromFile(s0), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT1"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT1"]));
            // The two text lines are placed 15 pixels in from the plate corner, at 5 and 31 pixels
            // down. The first line is sIdNomOp and the second is the UN number.
            e.Graphics.DrawString(fAn.gr.sIdNomOp, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT1"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT1"] + 5));
            e.Graphics.DrawString(fAn.gr.sN_OON, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT1"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT1"] + 5 + 26));
          }

          if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT2"] == 1)
          {
            e.Graphics.DrawImage(Image.FromFile(s1), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT2"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT2"])); 
          }
          else if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT2"] == 2)
          {
            e.Graphics.DrawImage(Image.FromFile(s0), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT2"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT2"]));
            e.Graphics.DrawString(fAn.gr.sIdNomOp, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT2"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT2"] + 5));
            e.Graphics.DrawString(fAn.gr.sN_OON, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT2"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT2"] + 5 + 26));
          }

          if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT3"] == 1)
          {
            e.Graphics.DrawImage(Image.FromFile(s1), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT3"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT3"])); 
          }
          else if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT3"] == 2)
          {
            e.Graphics.DrawImage(Image.FromFile(s0), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT3"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT3"]));
            e.Graphics.DrawString(fAn.gr.sIdNomOp, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT3"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT3"] + 5));
            e.Graphics.DrawString(fAn.gr.sN_OON, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT3"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT3"] + 5 + 26));
          }

          if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT4"] == 1)
          {
            e.Graphics.DrawImage(Image.FromFile(s1), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT4"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT4"])); 
          }
          else if ((int)((DataRowView)DataM.bsSpImTs.Current).Row["VIDT4"] == 2)
          {
            e.Graphics.DrawImage(Image.FromFile(s0), new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT4"],
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT4"]));
            e.Graphics.DrawString(fAn.gr.sIdNomOp, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT4"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT4"] + 5));
            e.Graphics.DrawString(fAn.gr.sN_OON, fntPlate, Brushes.Black,
                                                                 new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XT4"] + 15,
                                                                 j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YT4"] + 5 + 26));
          }

          // dlx shifts the first sign right by 30 pixels when there is no second sign. For
          // example, with XZ1 = 100 a lone first sign lands at x = 128+100+30 = 258, while a pair
          // lands at 228 and 288.
          int dlx = 0;
          int dly = 0;
          if (s02 == "") dlx = dy;
          // Each VIDZ flag in the row enables one group of up to four signs at its own XZ/YZ. The
          // same sign files are repeated in every enabled group.
          if ((bool)((DataRowView)DataM.bsSpImTs.Current).Row["VIDZ1"])
          {
            if (s01 != "") e.Graphics.DrawImage(Image.FromFile(s01), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ1"] + dlx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ1"] + dly, dy2, dy2));
            if (s02 != "") e.Graphics.DrawImage(Image.FromFile(s02), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ1"] + dlx + dx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ1"] + dly, dy2, dy2));
            if (s03 != "") e.Graphics.DrawImage(Image.FromFile(s03), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ1"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ1"] + dly + dy1, dy2, dy2));
            if (s04 != "") e.Graphics.DrawImage(Image.FromFile(s04), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ1"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ1"] + dly - dy1, dy2, dy2));
          
          }
          if ((bool)((DataRowView)DataM.bsSpImTs.Current).Row["VIDZ2"])
          {
            if (s01 != "") e.Graphics.DrawImage(Image.FromFile(s01), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ2"] + dlx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ2"] + dly, dy2, dy2));
            if (s02 != "") e.Graphics.DrawImage(Image.FromFile(s02), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ2"] + dlx + dx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ2"] + dly, dy2, dy2));
            if (s03 != "") e.Graphics.DrawImage(Image.FromFile(s03), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ2"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ2"] + dly + dy1, dy2, dy2));
            if (s04 != "") e.Graphics.DrawImage(Image.FromFile(s04), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ2"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ2"] + dly - dy1, dy2, dy2));
          }
          if ((bool)((DataRowView)DataM.bsSpImTs.Current).Row["VIDZ3"])
          {
            if (s01 != "") e.Graphics.DrawImage(Image.FromFile(s01), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ3"] + dlx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ3"] + dly, dy2, dy2));
            if (s02 != "") e.Graphics.DrawImage(Image.FromFile(s02), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ3"] + dlx + dx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ3"] + dly, dy2, dy2));
            if (s03 != "") e.Graphics.DrawImage(Image.FromFile(s03), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ3"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ3"] + dly + dy1, dy2, dy2));
            if (s04 != "") e.Graphics.DrawImage(Image.FromFile(s04), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ3"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ3"] + dly - dy1, dy2, dy2));
          }
          if ((bool)((DataRowView)DataM.bsSpImTs.Current).Row["VIDZ4"])
          {
            if (s01 != "") e.Graphics.DrawImage(Image.FromFile(s01), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ4"] + dlx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ4"] + dly, dy2, dy2));
            if (s02 != "") e.Graphics.DrawImage(Image.FromFile(s02), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ4"] + dlx + dx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ4"] + dly, dy2, dy2));
            if (s03 != "") e.Graphics.DrawImage(Image.FromFile(s03), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ4"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ4"] + dly + dy1, dy2, dy2));
            if (s04 != "") e.Graphics.DrawImage(Image.FromFile(s04), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ4"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ4"] + dly - dy1, dy2, dy2));
          }
          if ((bool)((DataRowView)DataM.bsSpImTs.Current).Row["VIDZ5"])
          {
            if (s01 != "") e.Graphics.DrawImage(Image.FromFile(s01), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ5"] + dlx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ5"] + dly, dy2, dy2));
            if (s02 != "") e.Graphics.DrawImage(Image.FromFile(s02), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ5"] + dlx + dx,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ5"] + dly, dy2, dy2));
            if (s03 != "") e.Graphics.DrawImage(Image.FromFile(s03), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ5"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ5"] + dly + dy1, dy2, dy2));
            if (s04 != "") e.Graphics.DrawImage(Image.FromFile(s04), new Rectangle(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XZ5"] + dlx + dy,
                                                                                     j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YZ5"] + dly - dy1, dy2, dy2));
          }
          // For rbUpakE only, the first entry of msNN_ZN_OP is written at the row's XTEXT/YTEXT.
          // This reads index 0, so the list must not be empty.
          if (this.rbUpakE.Checked)
          {
            e.Graphics.DrawString(fAn.gr.msNN_ZN_OP[0], fntPlate, Brushes.Black,
                                                         new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XTEXT"],
                                                                   j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YTEXT"]));           
          }
          // The inscriptions below are drawn only for rbUpak and rbUpak1136.
          if ((rbUpak.Checked) || (rbUpak1136.Checked))
          {
            fln = "UN " + fAn.gr.sN_OON;
            // The "UN nnnn" text is drawn at XN_OON/YN_OON for every UN number except 3528, 3529
            // and 3530.
            if (fAn.gr.sN_OON != "3528" && fAn.gr.sN_OON != "3529" && fAn.gr.sN_OON != "3530")
            {
                e.Graphics.DrawString(fln, fntPlate, Brushes.Black,
                                                              new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XN_OON"],
                                                                        j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YN_OON"]));
            }
            // The description is skipped for class "2" cargo that has special provision 274 or
            // classification code 7F, 7T or 7TF. Otherwise it is drawn when the class is "1" or
            // the row sets OK_OPIS_OLL.
            if ((fContais(fAn.gr.msSpecPol, "274") || fAn.gr.sKlKod == "7F" || fAn.gr.sKlKod == "7T" || fAn.gr.sKlKod == "7TF")
                && fAn.gr.sKlas=="2") 
            {
            }
            else if (fAn.gr.sKlas == "1" || (bool)((DataRowView)DataM.bsSpImTs.Current).Row["OK_OPIS_OLL"])
            {
              // sK_OPIS is preferred, and sNazv is used when it is empty.
              if (fAn.gr.sK_OPIS != "") fln = fAn.gr.sK_OPIS;
              else fln = fAn.gr.sNazv;
              String s3 = fln;
              String s4 = "";
              // Texts under 30 characters stay on one line. Longer ones are split at the first
              // space at or after position 25, or at half the length when longer than 50. A comma
              // or semicolon found before that space wins, and the split falls just after it.
              if (fln.Length < 30) s3 = fln;
              else
              {
                ind = fln.Length;
                if (ind > 50) ind /= 2;
                else ind = 25;
                // For example, a 40-character text with a comma at 28 and a space at 31 gives ind1
                // = 29. The first line then ends with the comma, and the second starts at index
                // 29.
                ind1 = fln.IndexOf(' ', ind);
                if (ind1 == -1)  ind1 = 10000;
                ind2 = fln.IndexOf(',', ind);
                if (ind2 < ind1 && ind2 != -1) ind1 = ind2 + 1;
                ind2 = fln.IndexOf(';', ind);
                if (ind2 < ind1 && ind2 != -1) ind1 = ind2 + 1;
                // If no space, comma or semicolon follows the start position, ind1 stays 10000 and
                // the whole text stays on one line in s3.
                if (ind1 != 10000)
                {
                  s3 = fln.Substring(0, ind1);
                  s4 = fln.Substring(ind1); 
                }
                
              }
              if (s3 != "") e.Graphics.DrawString(s3, fntPlate, Brushes.Black,
                                                                new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XOPIS"],
                                                                          j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YOPIS"]));
              // The second line of the description is drawn 16 pixels below the first.
              if (s4 != "") e.Graphics.DrawString(s4, fntPlate, Brushes.Black,
                                                                new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XOPIS"],
                                                                          j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YOPIS"] + 16));
            }

            // Picks one extra inscription for XTEXT/YTEXT. Later tests overwrite earlier ones, so
            // provision 633 wins over the class-2 technical-name case, which wins over 617, which
            // wins over 625.
            if (fContais(fAn.gr.msSpecPol, "625") || fContais(fAn.gr.msSpecPol, "617") || fContais(fAn.gr.msSpecPol, "633")
              || ((fContais(fAn.gr.msSpecPol, "274") || fAn.gr.sKlKod == "7F" || fAn.gr.sKlKod == "7T" || fAn.gr.sKlKod == "7TF") && fAn.gr.sKlas == "2") )
            {
              fln = "";
              if (fContais(fAn.gr.msSpecPol, "625")) fln = "АЭРОЗОЛИ";
              if (fContais(fAn.gr.msSpecPol, "617")) fln = "(Коммерческое название)";
              if ((fContais(fAn.gr.msSpecPol, "274") || fAn.gr.sKlKod == "7F" || fAn.gr.sKlKod == "7T" || fAn.gr.sKlKod == "7TF")
                && fAn.gr.sKlas == "2") fln = "(Техническое название)";
              if (fContais(fAn.gr.msSpecPol, "633")) fln = "Не располагать вблизи источника воспламенения"; 
              if (fln != "") e.Graphics.DrawString(fln, fntPlate, Brushes.Black,
                                                                  new Point(i0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["XTEXT"],
                                                                            j0 + (int)((DataRowView)DataM.bsSpImTs.Current).Row["YTEXT"]));  
            }
          }
        }
      }

    }

    /// <summary>
    /// Splits s2 on ';' and returns true if any piece is an exact element of l1. For example,
    /// "617;633" is true when either code is listed, and any query against an empty list is false.
    /// </summary>
    public bool fContais(List<string> l1, string s2)
    {
      string[] sm = s2.Split(';');
      foreach (string s in sm)
      {
        if (l1.Contains(s)) return true;
      }
      return false;
    }

    /// <summary>
    /// Keeps the notes panel at one fifth of the form height, the same ratio FMark_Shown sets. A
    /// 600-pixel-high form gets a 120-pixel panel.
    /// </summary>
    private void FMark_Resize(object sender, EventArgs e)
    {
      this.panMark.Size = new System.Drawing.Size(panMark.Size.Width, this.Size.Height / 5);
    }
  }
}
