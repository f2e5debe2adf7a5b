/*
 * Shows the documents a vehicle must carry for the case read from fAn.gr, with Russian explanatory
 * text and a sample image for whichever document is picked. FPerDoc_Shown sizes the form from fAn,
 * chooses image files by uiRejPer, fills the description line with fLoadNazv and calls
 * fSetTranspDok. That method decides which radio buttons appear, stacks them and checks the first.
 * Every check change goes to rbDokTT_CheckedChanged, which rewrites rtTrDoc and pbIm for the
 * checked document and then appends special provisions through fPutSpecPol. The Образец button
 * opens the selected document's image in an FViewZn dialog. fAn and DataM must be assigned before
 * showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace AdrPro2019
{
	/// <summary>
	/// Dialog form whose displayed content is all derived from fAn.gr and DataM when it is shown;
	/// no assignment back to fAn is made anywhere in it. It closes through butClose, which is both
	/// the CancelButton and a DialogResult.Cancel button, so Esc closes it as well.
	/// </summary>
	public class FPerDoc : Form
	{
		
		/// <summary>
		/// Only builds the controls. fAn and DataM are public fields left null here, and
		/// FPerDoc_Shown dereferences fAn directly and DataM through fLoadNazv. The creator
		/// therefore has to assign both between construction and Show or ShowDialog; otherwise the
		/// Shown event throws a NullReferenceException.
		/// </summary>
		public FPerDoc()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Read-only box docked at the top. FPerDoc_Shown copies the caller's fAn.tbNAZV text into
		/// it once, so it keeps the text as it was when the form opened and is not refreshed
		/// afterwards.
		/// </summary>
		public TextBox tbNAZV;
		/// <summary>
		/// Data module supplied by the caller. This form reads DataM.CurDir to build every image
		/// path and queries two of its binding sources: bsSpZnOp in fLoadNazv and bsSpSpecPol in
		/// fPutSpecPol. The Filter set on each, and the Position moved on bsSpZnOp, are never
		/// restored, so the caller sees them changed after this form closes.
		/// </summary>
		public ClDataM DataM;
		/// <summary>
		/// Caller form. Its Size fixes this form's size, its tbNAZV supplies the title line, and
		/// the values read through fAn.gr drive most of the branching in this form, from which
		/// buttons appear to which paragraphs are written.
		/// </summary>
		public FRunAnal fAn;
		
		/// <summary>
		/// Designer component container; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Image file names, relative to DataM.CurDir + "Image/". Most come in pairs. The name
		/// ending in 0 is what rbDokTT_CheckedChanged loads into the inline preview pbIm, and the
		/// name without 0 is what butViewDok_Click passes to the FViewZn viewer. FPerDoc_Shown
		/// reassigns both names of a pair in one statement, so the preview and the viewer show the
		/// same file. Example: with uiRejPer 1, sDokTT0 becomes Invoice.png and the
		/// transport-document preview shows that file.
		/// </summary>
		private string sDokTT = "transport-documents.png";
		private string sDokTT0 = "transport-documents.png";
		private string sDokPI = "PI.png";
		private string sDokPI0 = "PI.png";
		private string sDokDozv = "SoglGai.png";
		private string sDokDozv0 = "SoglGai.png";
		private string sDokDopTS = "DopTs.png";
		private string sDokDopTS0 = "DopTs.png";
		private string sDokZagrKont = "ZagrKont.png";
		private string sDokZagrKont0 = "ZagrKont.png";
		private string sKopUtv = "KopUtvUslPer.png";
		private string sKopUtv0 = "KopUtvUslPer.png";
		/// <summary>
		/// The photo-ID image depends on uiRejPer in two steps. Any nonzero value first selects
		/// conduire_ru.png, and then uiRejPer 1 overrides it with identification.png. So uiRejPer 0
		/// keeps UdostFoto.png, 1 ends with identification.png and 2 ends with conduire_ru.png.
		/// </summary>
		private string sUdEk = "UdostFoto.png";
		private string sUdEk0 = "UdostFoto.png";
		private string sSpecRazr = "SpecRazrRos.png";
		private string sSpecRazr0 = "SpecRazrRos.png";
		/// <summary>
		/// The four driver-certificate images have no 0 twin; both the preview (rbDokDPNV branch)
		/// and the viewer build their path from these fields directly. FPerDoc_Shown swaps all four
		/// to their _RUS files for any nonzero uiRejPer. The choice among the four is made by
		/// identical class and uiSpPer tests in rbDokTT_CheckedChanged and butViewDok_Click, which
		/// must be kept in step.
		/// </summary>
		private string sDokADR_AK1 = "ADR_AK1.png";
		private string sDokADR_BK = "ADR_BK.png";
		private string sDokADR_AT = "ADR_AT.png";
		private string sDokADR_ATAK1 = "ADR_ATAK1.png";
		
		/// <summary>
		/// Runs when the form first appears. Location (30,30) is in screen coordinates because this
		/// is a top-level form, and the size is the caller's size less 60 in each direction; a
		/// 1000x700 caller gives a 940x640 form. The image names are changed before fSetTranspDok
		/// is called because that method ends by checking rbDokTT. That check immediately loads
		/// sDokTT0 through the CheckedChanged handler, so swapping the order would preview the
		/// default file instead of the uiRejPer-specific one.
		/// </summary>
		void FPerDoc_Shown(object sender, EventArgs e)
		{
			Location = new Point(30,30);
			Size = new Size(fAn.Size.Width-60, fAn.Size.Height-60);
			tbNAZV.Text = fAn.tbNAZV.Text;
			// tbTranspDok receives the description line once, here. It sits inside panel1, whose
			// visibility the transport-document branch of the handler toggles.
			tbTranspDok.Text = fLoadNazv();
			// Any nonzero uiRejPer switches the driver-certificate images and the photo-ID image
			// to their alternative files; the block below then refines uiRejPer 1 only.
			if (fAn.gr.uiRejPer!=0)
			{
				sDokADR_AK1 = "ADR_AK1_RUS.png";
				sDokADR_BK = "ADR_BK_RUS.png";
				sDokADR_AT = "ADR_AT_RUS.png";
				sDokADR_ATAK1 = "ADR_ATAK1_RUS.png";
				sUdEk0 = sUdEk = "conduire_ru.png";
			}
			// uiRejPer 1 also replaces the approval-copy, photo-ID and transport-document images,
			// overriding the photo-ID name set just above.
			if (fAn.gr.uiRejPer==1)
			{
				sKopUtv0 = sKopUtv = "KopUtvUslPer_RUS.png";
				sUdEk0 = sUdEk = "identification.png";
				sDokTT0 = sDokTT = "Invoice.png";
			}
			fSetTranspDok();
		}
		private Button butViewDok;
		private Panel panel5;
		private Button butClose;
		
		private Panel panel3;
		/// <summary>
		/// Preview image in Zoom mode. Each document branch of the handler loads a file into it,
		/// except the insurance branch, which sets Image to null.
		/// </summary>
		private PictureBox pbIm;
		private Panel panel4;
		/// <summary>
		/// Holds label1 and tbTranspDok and starts hidden in the designer. Only the non-3359
		/// transport-document branch ever sets it visible: when ubOkLQ is false and not (ubOsvKol
		/// with uiRejPer 0). Every other document branch hides it again.
		/// </summary>
		private Panel panel1;
		private TextBox tbTranspDok;
		private Label label1;
		private TextBox textBox1;
		/// <summary>
		/// Panel holding the ten document radio buttons; fSetTranspDok sets its height to fit only
		/// the buttons it makes visible.
		/// </summary>
		private Panel pTrDoc;
		private RadioButton rbUdEk;
		private RadioButton rbKopUtv;
		private RadioButton rbDokZagrKont;
		private RadioButton rbDokDopTS;
		private RadioButton rbDokDozv;
		private RadioButton rbDokDPNV;
		private RadioButton rbDokPI;
		private RadioButton rbDokTT;
		private RadioButton rbSpecRazr;
		private Panel panel2;
		/// <summary>
		/// Text area rebuilt by each document branch of rbDokTT_CheckedChanged; fPutSpecPol then
		/// appends the formatted provision section after that text.
		/// </summary>
		private RichTextBox rtTrDoc;
		/// <summary>
		/// Its designer position (x 155) is overwritten by fSetTranspDok like every other button's.
		/// It can only become visible for uiRejPer 0.
		/// </summary>
		private RadioButton rbStrax;
		
		
		/// <summary>
		/// Decides which document buttons to show and lays them out as one column. Every button is
		/// first hidden and unchecked, so the method starts from a known state. Each button that
		/// qualifies is then placed at y = 6 + 16 * iNomP and iNomP is incremented, so the order of
		/// the if blocks below is the on-screen order. All buttons take the X of rbDokTT, which
		/// overrides designer positions such as rbStrax's x of 155.
		/// </summary>
		void fSetTranspDok()
		{
			// iNomP counts placed buttons; iNomTop1 is the top margin and iNomTopShag the row
			// pitch in pixels. With three buttons shown they land at y 6, 22 and 38.
			Int32 iNomP = 0;
			Int32 iNomTop1 = 6;
			Int32 iNomTopShag = 16;
			rbDokTT.Visible = false;
			rbDokPI.Visible = false;
			rbDokDPNV.Visible = false;
			rbDokDozv.Visible = false;
			rbDokDopTS.Visible = false;
			rbDokZagrKont.Visible = false;
			rbKopUtv.Visible = false;
			rbUdEk.Visible = false;
			rbStrax.Visible = false;
			rbSpecRazr.Visible = false;
			// Unchecking here raises CheckedChanged for any button that was checked. The final
			// check of rbDokTT at the end raises it again, and that call renders the initial text
			// and image.
			rbDokTT.Checked = false;
			rbDokPI.Checked = false;
			rbDokDPNV.Checked = false;
			rbDokDozv.Checked = false;
			rbDokDopTS.Checked = false;
			rbDokZagrKont.Checked = false;
			rbKopUtv.Checked = false;
			rbUdEk.Checked = false;
			rbStrax.Checked = false;
			rbSpecRazr.Checked = false;
			// bUslOKOgr1136 starts as fAn.gr.ubOkOgrKol1136 and is forced true when uiSpPer is 0
			// or 1 and iTranspKat is 4. While true it hides the written-instructions,
			// driver-certificate and insurance buttons, and it blocks the class-1 route to the
			// vehicle-approval button. It also restricts the photo-ID button to the sm2 codes. The
			// transport-document text tests fAn.gr.ubOkOgrKol1136 itself, not this local, when
			// deciding whether to call fPutTrDoc11136.
			Boolean bUslOKOgr1136 = fAn.gr.ubOkOgrKol1136;
			if ((fAn.gr.uiSpPer==0)||(fAn.gr.uiSpPer==1))
			{
				if (fAn.gr.iTranspKat==4) {bUslOKOgr1136 = true;}
			}
			// For these four sN_OON values only the transport-document button is offered; the else
			// branch adds the others. rbDokTT is made visible on both paths, so the test at the
			// end of the method always checks it.
			if ((fAn.gr.sN_OON=="3359")||(fAn.gr.sN_OON=="3528")||(fAn.gr.sN_OON=="3529")||(fAn.gr.sN_OON=="3530"))
			{
				rbDokTT.Visible = true;
				// The first placed button always has iNomP 0, so rbDokTT sits at y 6, at the top
				// of the column.
				rbDokTT.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
				iNomP++;
			}
			else
			{
				rbDokTT.Visible = true;
				rbDokTT.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
				iNomP++;
				// The rule "not ubOkLQ, not bUslOKOgr1136, not ubOsvKol" gates several buttons
				// below: written instructions, driver certificate, insurance, and the class-1
				// clause of bUsl3m. The container-loading and photo-ID tests use the same rule
				// without bUslOKOgr1136.
				if ((!fAn.gr.ubOkLQ)&&(!bUslOKOgr1136)&&(!fAn.gr.ubOsvKol))
				{
					rbDokPI.Visible = true;
					rbDokPI.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
					iNomP++;
				}
				// bUsl3m decides the vehicle-approval button. It is true for uiSpPer 4 or 7, for
				// uiSpPer 5 or 6 only when ubOk3m is set, and for sKlas "1" under the gate rule
				// above. Example: uiSpPer 5 with ubOk3m false and sKlas "3" leaves it false and
				// the button hidden. The same uiSpPer/ubOk3m test, without the class-1 clause,
				// reappears in the driver-certificate text and image code and in butViewDok_Click.
				Boolean bUsl3m = false;
				if ((fAn.gr.uiSpPer==4)||(fAn.gr.uiSpPer==7)) {bUsl3m=true;}
				else {if (((fAn.gr.uiSpPer==5)||(fAn.gr.uiSpPer==6))&&(fAn.gr.ubOk3m)) {bUsl3m=true;}}
				if ((fAn.gr.sKlas=="1")&&(!fAn.gr.ubOkLQ)&&(!bUslOKOgr1136)&&(!fAn.gr.ubOsvKol)) {bUsl3m=true;}
				if (bUsl3m)
				{
					rbDokDopTS.Visible = true;
					rbDokDopTS.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
					iNomP++;
				}
				if ((!fAn.gr.ubOkLQ)&&(!bUslOKOgr1136)&&(!fAn.gr.ubOsvKol))
				{
					rbDokDPNV.Visible = true;
					rbDokDPNV.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
					iNomP++;
				}
				// Route approval (rbDokDozv) is offered only for uiRejPer 0 and rbSpecRazr only
				// for uiRejPer 1, both only when ubOkPovOp is set. At most one of the two is
				// therefore ever visible.
				if (fAn.gr.uiRejPer==0)
				{
					if (fAn.gr.ubOkPovOp)
					{
						rbDokDozv.Visible = true;
						rbDokDozv.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
						iNomP++;
					}
				}
				if (fAn.gr.ubOkPovOp && (fAn.gr.uiRejPer == 1))
				{
					rbSpecRazr.Visible = true;
					rbSpecRazr.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
					iNomP++;
				}
				// The container-loading certificate requires ubOkMore and neither ubOkLQ nor
				// ubOsvKol; bUslOKOgr1136 does not hide it.
				if (fAn.gr.ubOkMore)
				{
					if ((!fAn.gr.ubOkLQ)&&(!fAn.gr.ubOsvKol))
					{
						rbDokZagrKont.Visible = true;
						rbDokZagrKont.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
						iNomP++;
					}
				}
				// Fixed list of sN_OON codes which, with sKlas "1" and a nonzero uiRejPer, brings
				// up the approval-copy button. A P101 entry in fAn.gr.msInstrUp also qualifies a
				// class-1 case with nonzero uiRejPer on its own. fContais matches whole
				// ';'-separated pieces, so a code must equal a list entry exactly, leading zeros
				// included.
				String[] sm1 = {"0132","0190","0349","0350","0351","0352","0353",
								"0354","0355","0356","0357","0358","0359","0382",
								"0383","0384","0461","0462","0463","0464","0465",
								"0466","0467","0468","0469","0470","0471","0472",
								"0473","0474","0475","0476","0477","0478","0479",
								"0480","0481","0482","0485"};
				List<String> l1 = new List<String>(sm1);
				if ((fAn.gr.sKlas=="1")&&(fAn.gr.uiRejPer!=0)&&((fContais(l1,fAn.gr.sN_OON))||(fContais(fAn.gr.msInstrUp,"P101"))))
				{
					rbKopUtv.Visible = true;
					rbKopUtv.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
					iNomP++;
				}
				// The insurance copy is offered only for uiRejPer 0 and only under the full gate
				// rule. It has no sample image, so its branch in the handler clears pbIm.
				if ((!fAn.gr.ubOkLQ)&&(!bUslOKOgr1136)&&(!fAn.gr.ubOsvKol)&&(fAn.gr.uiRejPer==0))
				{
					rbStrax.Visible = true;
					rbStrax.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
					iNomP++;
				}
				// sm2 lists the codes for which the photo-ID button still appears while
				// bUslOKOgr1136 is true. With ubOkLQ and ubOsvKol both false, the button shows
				// either unconditionally (bUslOKOgr1136 false) or only for these codes; with
				// either flag set it never shows.
				String[] sm2 = {"0029","0030","0059","0065","0073","0104","0237",	// 7
								"0255","0267","0288","0289","0290","0360","0361",   // 7
								"0364","0365","0366","0439","0440","0441","0455",
								"0456","0500"};
				List<String> l2 = new List<String>(sm2);
				if ((!fAn.gr.ubOkLQ)&&(!fAn.gr.ubOsvKol))
				{
					if (bUslOKOgr1136)
					{
						if (fContais(l2,fAn.gr.sN_OON))
						{
							rbUdEk.Visible = true;
							rbUdEk.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
							iNomP++;
						}
					}
					else
					{
						rbUdEk.Visible = true;
						rbUdEk.Location = new Point(rbDokTT.Location.X,(iNomTop1+iNomTopShag*iNomP));
						iNomP++;
					}
				}
			}
			// Panel height fits the placed rows plus 10 pixels; with four buttons it becomes
			// 4*16+6+10 = 80. pTrDoc is docked to the top and panel2 fills the rest, so panel2
			// grows or shrinks by the same amount.
			pTrDoc.Size = new Size(pTrDoc.Size.Width,iNomP*iNomTopShag+iNomTop1+10);
			// Setting Checked to true raises CheckedChanged, which fills rtTrDoc and pbIm for the
			// transport document. This is how the form gets its initial content.
			if (rbDokTT.Visible) rbDokTT.Checked = true;
		}

		/// <summary>
		/// Returns true when any ';'-separated piece of s2 equals an element of l1 exactly, using
		/// the ordinal, case-sensitive List.Contains. Example: l1 {"61","640C"} with s2
		/// "274;61;318" gives true on "61", while s2 "640" gives false because partial matches do
		/// not count. An empty s2 yields one empty piece, so the result is then true only if l1
		/// holds an empty string. A null s2 or null l1 throws.
		/// </summary>
		public Boolean fContais(List<string> l1,string s2)
		{
			string[] sm = s2.Split(new Char[] {';'});
			foreach(String st in sm)
			{
				if (l1.Contains(st)) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Shared CheckedChanged handler wired to all ten document buttons; it runs both when a
		/// button becomes checked and when one becomes unchecked. Each block tests its own button's
		/// Checked, so only a checked button's text is produced. Most blocks start by clearing
		/// rtTrDoc and hiding panel1, and end by loading that document's preview into pbIm.
		/// fPutSpecPol runs at the end of every call, whichever block ran.
		/// </summary>
		void rbDokTT_CheckedChanged(object sender, EventArgs e)
		{
			if (rbDokTT.Checked)
			{
				// For sN_OON 3359 the text is fixed and panel1 is left untouched. It stays hidden,
				// because only the other branch ever shows it, and the sDokTT0 preview below still
				// loads.
				if (fAn.gr.sN_OON=="3359")
				{
					rtTrDoc.AppendText("Транспортный документ");
					rtTrDoc.AppendText("\n\n");
					rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
					rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Этот документ может быть составлены в любой форме, при условии, что в нем содержится следующая информация:\n");
					rtTrDoc.AppendText("          \"UN 3359, ФУМИГИРОВАННАЯ ГРУЗОВАЯ ТРАНСПОРТНАЯ ЕДИНИЦА, 9\" или \"UN 3359, ФУМИГИРОВАННАЯ ГРУЗОВАЯ ТРАНСПОРТНАЯ ЕДИНИЦА, класс 9;\"\n");
					rtTrDoc.AppendText("          — дата и время фумигации; и\n");
					rtTrDoc.AppendText("          — тип и количество использованного фумиганта.\n");
					rtTrDoc.AppendText("          В транспортный документ должны быть включены инструкции по удалению любых остаточных количеств фумиганта, включая устройства для фумигации (если таковые использовались). Эти инструкции также могут прилагаться к транспортному документу.\n");
					rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
					rtTrDoc.AppendText("          При международной перевозке записи в транспортном документе должны делаться на официальном языке страны отправления и, кроме того, если этот язык не является английским, немецким или французским, —на английском, немецком или французском языке.\n");
					rtTrDoc.AppendText("          Наличие документа не требуется, если грузовая транспортная единица перед перевозкой была полностью проветрена и дата проветривания была указана на предупреждающем знаке, прикрепленном к грузовой транспортной единице.\n");
				}
				else
				{
					// panel1, which shows the fLoadNazv line, is hidden when ubOkLQ is set, or
					// when ubOsvKol is set with uiRejPer 0. For ubOsvKol with uiRejPer 1 or 2 it
					// stays visible, and fLoadNazv returns its fixed exempted-quantities sentence
					// for it.
					if ((fAn.gr.ubOkLQ)||((fAn.gr.ubOsvKol)&&(fAn.gr.uiRejPer==0))) panel1.Visible = false; else panel1.Visible = true;
					rtTrDoc.Clear();
					rtTrDoc.AppendText("Транспортный документ");
					rtTrDoc.AppendText("\n\n");
					// The text tree branches first on uiRejPer (nonzero here, 0 in the else far
					// below), then on ubOkLQ, then ubOsvKol, then uiSpPer 0 or 1 versus other
					// values, then sKlas "1" versus other classes. The leaves share most
					// paragraphs and differ in which list items and notes they append. An edit to
					// a shared paragraph therefore has to be repeated in each leaf.
					if (fAn.gr.uiRejPer!=0)
					{
						if (fAn.gr.ubOkLQ)
						{
							rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
							rtTrDoc.AppendText("          Специальная форма транспортного документа ДОПОГ не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
							rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
							rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем.\n");
							rtTrDoc.AppendText("          Никаких специальных указаний в транспортном документе, если таковой имеется, не требуется.\n");
						}
						else
						{
							if (fAn.gr.ubOsvKol)
							{
								rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
								rtTrDoc.AppendText("          Специальная форма транспортного документа ДОПОГ не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
								rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
								rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем.\n");
								rtTrDoc.AppendText("          В транспортном документе должна быть сделана следующая запись: «Опасные грузы в освобожденных количествах» и должно быть указано число упаковок.\n");
							}
							else
							{
								// The uiSpPer 0 or 1 leaves include the number-of-packages item
								// and, when fAn.gr.ubOkOgrKol1136 is set, the extra line from
								// fPutTrDoc11136. Other uiSpPer values skip both and start the
								// list at the total-quantity item.
								if ((fAn.gr.uiSpPer==0)||(fAn.gr.uiSpPer==1))
								{
									if (fAn.gr.sKlas!="1")
									{
										rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
										rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
										rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
										rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем. В транспортном документе должна быть сделана такая запись, характеризующая опасный груз:\n");
										// The description line is rebuilt by fLoadNazv on each
										// render rather than read back from tbTranspDok. As a
										// result, each render also clears the filter on
										// DataM.bsSpZnOp and moves its Position.
										rtTrDoc.AppendText("          "+fLoadNazv()+"\n");
										if (fContais(fAn.gr.msInstrUp,"P101")) rtTrDoc.AppendText("          ПРИМЕЧАНИЕ. Отличительный знак состоит из одной - трех заглавных букв латинского алфавита, например, D, RUS, UA и т.п. \n");
										rtTrDoc.AppendText("          Указанные, элементы информации об опасном грузе, должны располагаться в вышеприведенной последовательности без любой дополнительной информации между ними. \n");
										// The tunnel-code paragraph appears only when sTunel is
										// neither empty nor "-". This is the same test fLoadNazv
										// uses before adding the "(code)" part, so the paragraph
										// explains a part the line actually contains.
										if ((fAn.gr.sTunel!="")&&(fAn.gr.sTunel!="-")) rtTrDoc.AppendText("          Код ограничения проезда через тоннели указывается в скобках. Код ограничения проезда через тоннели не обязательно указывать в транспортном документе, если заранее известно, что перевозка не будет осуществляться через какой-либо тоннель, для которого установлены ограничения в отношении перевозки опасных грузов.\n");
										rtTrDoc.AppendText("          Информация о видах опасности груза, может быть включена в существующую транспортную накладную или может прилагаться к ней. Если в качестве транспортного документа используется транспортная накладная, элементы информации, необходимые для идентификации опасного груза, определения условий перевозки и указывающие на его виды и степень опасности, указываются в графе «Наименование груза».\n");
										rtTrDoc.AppendText("          Также в транспортном документе должна указываться следующая информация об опасном грузе:\n");
										rtTrDoc.AppendText("– число грузовых мест, описание упаковок. Коды транспортной тары ООН могут использоваться лишь в дополнение к описанию типа упаковки (например, десять пластмассовых канистр (3H), пять ящиков из фибрового картона (4G));\n");
										rtTrDoc.AppendText("– общее количество опасного груза (объем, масса брутто или масса нетто, в зависимости от конкретного случая);\n");
										// Placed after the total-quantity item and before the
										// consignor item, so the calculated-value sentence falls
										// inside the list at that position.
										if (fAn.gr.ubOkOgrKol1136) fPutTrDoc11136();
										rtTrDoc.AppendText("– наименование и адрес отправителя груза;\n");
										rtTrDoc.AppendText("– наименование и адрес грузополучателя (-лей).\n");
										rtTrDoc.AppendText("Если грузополучателей несколько, их названия и адреса, а также данные, позволяющие оценить характер и количество перевозимого груза, могут указываться в других документах, которые должны использоваться, или документах, которые являются обязательными в соответствии со специальными правилами и должны находиться на транспортном средстве.\n");
										rtTrDoc.AppendText("С согласия компетентных органов стран, затрагиваемых перевозкой, в тех случаях, когда опасные грузы доставляются нескольким грузополучателям, которых невозможно идентифицировать в начале перевозки, вместо наименования и адреса грузополучателя в документе может быть сделана запись «Продажа с доставкой»;\n");
										rtTrDoc.AppendText("– декларация, требующаяся в соответствии с положениями любого специального соглашения.\n");
										if (fAn.gr.sKlas=="6.2")
										{
											rtTrDoc.AppendText("- фамилия и номер телефона ответственного лица.\n");
										}
										rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
										rtTrDoc.AppendText("          Записи в этом документе должны делаться на официальном языке страны отправления и, кроме того, если этот язык не является английским, немецким или французским, —на английском, немецком или французском языке.\n");
										rtTrDoc.AppendText("          Грузоотправитель и перевозчик должны хранить копию транспортного документа на опасные грузы в течении как минимум трех месяцев. Когда документы хранятся в электронном виде то должна обеспечиваться возможность их печати.\n");
									}
									else
									{
										// Class-1 leaf. It adds the net-explosive-mass item after
										// the total-quantity item; otherwise its paragraphs match
										// the non-class-1 leaf above.
										rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
										rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
										rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
										rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем. В транспортном документе должна быть сделана такая запись, характеризующая опасный груз:\n");
										rtTrDoc.AppendText("          "+fLoadNazv()+"\n");
										if (fContais(fAn.gr.msInstrUp,"P101")) rtTrDoc.AppendText("          ПРИМЕЧАНИЕ. Отличительный знак состоит из одной - трех заглавных букв латинского алфавита, например, D, RUS, UA и т.п. \n");
										// Same five codes and uiRejPer test as the fireworks
										// clause in fLoadNazv. The two tests have to stay aligned
										// so this X/Y/Z legend appears exactly when the
										// description carries those placeholders.
										if (((fAn.gr.sN_OON=="0333")||(fAn.gr.sN_OON=="0334")||(fAn.gr.sN_OON=="0335")||(fAn.gr.sN_OON=="0336")||(fAn.gr.sN_OON=="0337"))&&(fAn.gr.uiRejPer!=0)) rtTrDoc.AppendText("где Х — обозначение страны, выдавшей свидетельство об утверждении классификации; Y — обозначение компетентного органа; Z — серийный номер свидетельства\n");
										rtTrDoc.AppendText("          Указанные, элементы информации об опасном грузе, должны располагаться в вышеприведенной последовательности без любой дополнительной информации между ними.\n");
										if ((fAn.gr.sTunel!="")&&(fAn.gr.sTunel!="-")) rtTrDoc.AppendText("          Код ограничения проезда через тоннели указывается в скобках. Код ограничения проезда через тоннели не обязательно указывать в транспортном документе, если заранее известно, что перевозка не будет осуществляться через какой-либо тоннель, для которого установлены ограничения в отношении перевозки опасных грузов.\n");
										rtTrDoc.AppendText("          Информация о видах опасности груза, может быть включена в существующую транспортную накладную или может прилагаться к ней. Если в качестве транспортного документа используется транспортная накладная, элементы информации, необходимые для идентификации опасного груза, определения условий перевозки и указывающие на его виды и степень опасности, указываются в графе «Наименование груза»\n");
										rtTrDoc.AppendText("          Также в транспортном документе должна указываться следующая информация об опасном грузе:\n");
										rtTrDoc.AppendText("– число грузовых мест, описание упаковок. Коды транспортной тары ООН могут использоваться лишь в дополнение к описанию типа упаковки (например, десять пластмассовых канистр (3H), пять ящиков из фибрового картона (4G))\n");
										rtTrDoc.AppendText("– общее количество опасного груза (объем, масса брутто или масса нетто, в зависимости от конкретного случая);\n");
										rtTrDoc.AppendText("– общая масса нетто взрывчатого содержимого в кг для каждого вещества или изделия, имеющего отдельный номер ООН, и во всех веществах и изделиях, указанных в транспортном документе;\n");
										if (fAn.gr.ubOkOgrKol1136) fPutTrDoc11136();
										rtTrDoc.AppendText("– наименование и адрес отправителя груза;\n");
										rtTrDoc.AppendText("– наименование и адрес грузополучателя (-лей).\n");
										rtTrDoc.AppendText("Если грузополучателей несколько, их названия и адреса, а также данные, позволяющие оценить характер и количество перевозимого груза, могут указываться в других документах, которые должны использоваться, или документах, которые являются обязательными в соответствии со специальными правилами и должны находиться на транспортном средстве.\n");
										rtTrDoc.AppendText("С согласия компетентных органов стран, затрагиваемых перевозкой, в тех случаях, когда опасные грузы доставляются нескольким грузополучателям, которых невозможно идентифицировать в начале перевозки, вместо наименования и адреса грузополучателя в документе может быть сделана запись «Продажа с доставкой»;\n");
										rtTrDoc.AppendText("- декларация, требующаяся в соответствии с положениями любого специального соглашения.\n");
										if (fAn.gr.sKlas=="6.2")
										{
											rtTrDoc.AppendText("- фамилия и номер телефона ответственного лица.\n");
										}
										rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
										rtTrDoc.AppendText("          Записи в этом документе должны делаться на официальном языке страны отправления и, кроме того, если этот язык не является английским, немецким или французским, —на английском, немецком или французском языке.\n");
										rtTrDoc.AppendText("          Грузоотправитель и перевозчик должны хранить копию транспортного документа на опасные грузы в течении как минимум трех месяцев. Когда документы хранятся в электронном виде то должна обеспечиваться возможность их печати.\n");
									}
								}
								else
								{
									// For uiSpPer values other than 0 and 1, the list has no
									// packages item, no net-explosive item and no fPutTrDoc11136
									// line, whatever the class.
									rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
									rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
									rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
									rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем. В транспортном документе должна быть сделана такая запись, характеризующая опасный груз:\n");
									rtTrDoc.AppendText("          "+fLoadNazv()+"\n");
									if (fContais(fAn.gr.msInstrUp,"P101")) rtTrDoc.AppendText("          ПРИМЕЧАНИЕ. Отличительный знак состоит из одной - трех заглавных букв латинского алфавита, например, D, RUS, UA и т.п. \n");
									rtTrDoc.AppendText("          Указанные, элементы информации об опасном грузе, должны располагаться в вышеприведенной последовательности без любой дополнительной информации между ними. \n");
									if ((fAn.gr.sTunel!="")&&(fAn.gr.sTunel!="-")) rtTrDoc.AppendText("          Код ограничения проезда через тоннели указывается в скобках. Код ограничения проезда через тоннели не обязательно указывать в транспортном документе, если заранее известно, что перевозка не будет осуществляться через какой-либо тоннель, для которого установлены ограничения в отношении перевозки опасных грузов.\n");
									rtTrDoc.AppendText("          Информация о видах опасности груза, может быть включена в существующую транспортную накладную или может прилагаться к ней. Если в качестве транспортного документа используется транспортная накладная, элементы информации, необходимые для идентификации опасного груза, определения условий перевозки и указывающие на его виды и степень опасности, указываются в графе «Наименование груза».\n");
									rtTrDoc.AppendText("          Также в транспортном документе должна указываться следующая информация об опасном грузе:\n");
									rtTrDoc.AppendText("- общее количество опасного груза (объем, масса брутто или масса нетто, в зависимости от конкретного случая);\n");
									rtTrDoc.AppendText("– наименование и адрес отправителя груза;\n");
									rtTrDoc.AppendText("– наименование и адрес грузополучателя (-лей).\n");
									rtTrDoc.AppendText("Если грузополучателей несколько, их названия и адреса, а также данные, позволяющие оценить характер и количество перевозимого груза, могут указываться в других документах, которые должны использоваться, или документах, которые являются обязательными в соответствии со специальными правилами и должны находиться на транспортном средстве.\n");
									rtTrDoc.AppendText("С согласия компетентных органов стран, затрагиваемых перевозкой, в тех случаях, когда опасные грузы доставляются нескольким грузополучателям, которых невозможно идентифицировать в начале перевозки, вместо наименования и адреса грузополучателя в документе может быть сделана запись «Продажа с доставкой»;\n");
									rtTrDoc.AppendText("– декларация, требующаяся в соответствии с положениями любого специального соглашения.\n");
									if (fAn.gr.sKlas=="6.2")
									{
										rtTrDoc.AppendText("- фамилия и номер телефона ответственного лица.\n");
									}
									rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
									rtTrDoc.AppendText("          Записи в этом документе должны делаться на официальном языке страны отправления и, кроме того, если этот язык не является английским, немецким или французским, —на английском, немецком или французском языке.\n");
									rtTrDoc.AppendText("          Грузоотправитель и перевозчик должны хранить копию транспортного документа на опасные грузы в течении как минимум трех месяцев. Когда документы хранятся в электронном виде то должна обеспечиваться возможность их печати.\n");
								}
							}
						}
					}
					else
					{
						// uiRejPer 0 leaves. The ubOkLQ and ubOsvKol cases both end with the
						// no-special-entries sentence. The full leaves omit the tunnel paragraph,
						// the delivery-for-sale note, the special-agreement item and the language
						// rule that the nonzero-uiRejPer leaves include.
						if (fAn.gr.ubOkLQ)
						{
							rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
							rtTrDoc.AppendText("          Специальная форма транспортного документа Правилами дорожной перевозки опасных грузов не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
							rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
							rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем.\n");
							rtTrDoc.AppendText("          Никаких специальных указаний в транспортном документе, если таковой имеется, не требуется.\n");
						}
						else
						{
							if (fAn.gr.ubOsvKol)
							{
								rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
								rtTrDoc.AppendText("          Специальная форма транспортного документа Правилами дорожной перевозки опасных грузов не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз. \n");
								rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
								rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем.\n");
								rtTrDoc.AppendText("          Никаких специальных указаний в транспортном документе, если таковой имеется, не требуется.\n");
							}
							else
							{
								if ((fAn.gr.uiSpPer==0)||(fAn.gr.uiSpPer==1))
								{
									if (fAn.gr.sKlas!="1")
									{
										rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
										rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
										rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
										rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем. В транспортном документе должна быть сделана такая запись, характеризующая опасный груз:\n");
										rtTrDoc.AppendText("          "+fLoadNazv()+"\n");
										if (fContais(fAn.gr.msInstrUp,"P101")) rtTrDoc.AppendText("          ПРИМЕЧАНИЕ. Отличительный знак состоит из одной - трех заглавных букв латинского алфавита, например, D, RUS, UA и т.п. \n");
										rtTrDoc.AppendText("          Указанные, элементы информации об опасном грузе, должны располагаться в вышеприведенной последовательности без любой дополнительной информации между ними. \n");
										rtTrDoc.AppendText("          Информация о видах опасности груза, может быть включена в существующую транспортную накладную или может прилагаться к ней. Если в качестве транспортного документа используется транспортная накладная, элементы информации, необходимые для идентификации опасного груза, определения условий перевозки и указывающие на его виды и степень опасности, указываются в графе «Наименование груза».\n");
										rtTrDoc.AppendText("          Также в транспортном документе должна указываться следующая информация об опасном грузе:\n");
										rtTrDoc.AppendText("– число грузовых мест, описание упаковок. Коды транспортной тары ООН могут использоваться лишь в дополнение к описанию типа упаковки (например, десять пластмассовых канистр (3H), пять ящиков из фибрового картона (4G));\n");
										rtTrDoc.AppendText("– общее количество опасного груза (объем, масса брутто или масса нетто, в зависимости от конкретного случая);\n");
										if (fAn.gr.ubOkOgrKol1136) fPutTrDoc11136();
										rtTrDoc.AppendText("– наименование и адрес отправителя груза;\n");
										rtTrDoc.AppendText("– наименование и адрес грузополучателя (-лей).\n");
										rtTrDoc.AppendText("Если грузополучателей несколько, их названия и адреса, а также данные, позволяющие оценить характер и количество перевозимого груза, могут указываться в других документах, которые должны использоваться, или документах, которые являются обязательными в соответствии со специальными правилами и должны находиться на транспортном средстве.\n");
										if (fAn.gr.sKlas=="6.2")
										{
											rtTrDoc.AppendText("- фамилия и номер телефона ответственного лица.\n");
										}
										rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
										rtTrDoc.AppendText("          Грузоотправитель и перевозчик должны хранить копию транспортного документа на опасные грузы в течении как минимум трех месяцев. Когда документы хранятся в электронном виде то должна обеспечиваться возможность их печати.\n");
									}
									else
									{
										rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
										rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
										rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
										rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем. В транспортном документе должна быть сделана такая запись, характеризующая опасный груз:\n");
										rtTrDoc.AppendText("          "+fLoadNazv()+"\n");
										if (fContais(fAn.gr.msInstrUp,"P101")) rtTrDoc.AppendText("          ПРИМЕЧАНИЕ. Отличительный знак состоит из одной - трех заглавных букв латинского алфавита, например, D, RUS, UA и т.п. \n");
										rtTrDoc.AppendText("          Указанные, элементы информации об опасном грузе, должны располагаться в вышеприведенной последовательности без любой дополнительной информации между ними. \n");
										rtTrDoc.AppendText("          Информация о видах опасности груза, может быть включена в существующую транспортную накладную или может прилагаться к ней. Если в качестве транспортного документа используется транспортная накладная, элементы информации, необходимые для идентификации опасного груза, определения условий перевозки и указывающие на его виды и степень опасности, указываются в графе «Наименование груза».\n");
										rtTrDoc.AppendText("          Также в транспортном документе должна указываться следующая информация об опасном грузе:\n");
										rtTrDoc.AppendText("– число грузовых мест, описание упаковок. Коды транспортной тары ООН могут использоваться лишь в дополнение к описанию типа упаковки (например, десять пластмассовых канистр (3H), пять ящиков из фибрового картона (4G))\n");
										rtTrDoc.AppendText("– общее количество опасного груза (объем, масса брутто или масса нетто, в зависимости от конкретного случая);\n");
										rtTrDoc.AppendText("– общая масса нетто взрывчатого содержимого в кг для каждого вещества или изделия, имеющего отдельный номер ООН, и во всех веществах и изделиях, указанных в транспортном документе.\n");
										if (fAn.gr.ubOkOgrKol1136) fPutTrDoc11136();
										rtTrDoc.AppendText("– наименование и адрес отправителя груза;\n");
										rtTrDoc.AppendText("– наименование и адрес грузополучателя (-лей).\n");
										rtTrDoc.AppendText("Если грузополучателей несколько, их названия и адреса, а также данные, позволяющие оценить характер и количество перевозимого груза, могут указываться в других документах, которые должны использоваться, или документах, которые являются обязательными в соответствии со специальными правилами и должны находиться на транспортном средстве.\n");
										if (fAn.gr.sKlas=="6.2")
										{
											rtTrDoc.AppendText("- фамилия и номер телефона ответственного лица.\n");
										}
										rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
										rtTrDoc.AppendText("          Грузоотправитель и перевозчик должны хранить копию транспортного документа на опасные грузы в течении как минимум трех месяцев. Когда документы хранятся в электронном виде то должна обеспечиваться возможность их печати.\n");
									}
								}
								else
								{
									rtTrDoc.AppendText("          Транспортный документ — это документ, которым сопровождается перевозка опасного груза.\n");
									rtTrDoc.AppendText("          Специальная форма транспортного документа не предусмотрена. Это может быть товарно-транспортная накладная (транспортная накладная, КДПГ/CMR-накладная, транспортный документ на опасные грузы при мультимодальной перевозке) или другой определенный законодательством документ на груз.\n");
									rtTrDoc.AppendText("          Одним из главных требований к транспортному документу на опасные грузы является предоставление основной информации о предъявляемом к перевозке опасном грузе. Правильно заполненный транспортный документ содержит информацию, необходимую для идентификации груза и определения требований к его перевозке.\n");
									rtTrDoc.AppendText("          Транспортный документ на опасные грузы, как правило, составляется грузоотправителем. В транспортном документе должна быть сделана такая запись, характеризующая опасный груз:\n");
									rtTrDoc.AppendText("          "+fLoadNazv()+"\n");
									if (fContais(fAn.gr.msInstrUp,"P101")) rtTrDoc.AppendText("          ПРИМЕЧАНИЕ. Отличительный знак состоит из одной - трех заглавных букв латинского алфавита, например, D, RUS, UA и т.п. \n");
									rtTrDoc.AppendText("          Указанные, элементы информации об опасном грузе, должны располагаться в вышеприведенной последовательности без любой дополнительной информации между ними. \n");
									rtTrDoc.AppendText("          Информация о видах опасности груза, может быть включена в существующую транспортную накладную или может прилагаться к ней. Если в качестве транспортного документа используется транспортная накладная, элементы информации, необходимые для идентификации опасного груза, определения условий перевозки и указывающие на его виды и степень опасности, указываются в графе «Наименование груза».\n");
									rtTrDoc.AppendText("          Также в транспортном документе должна указываться следующая информация об опасном грузе:\n");
									rtTrDoc.AppendText("– общее количество опасного груза (объем, масса брутто или масса нетто, в зависимости от конкретного случая);\n");
									rtTrDoc.AppendText("– наименование и адрес отправителя груза;\n");
									rtTrDoc.AppendText("– наименование и адрес грузополучателя (-лей).\n");
									rtTrDoc.AppendText("Если грузополучателей несколько, их названия и адреса, а также данные, позволяющие оценить характер и количество перевозимого груза, могут указываться в других документах, которые должны использоваться, или документах, которые являются обязательными в соответствии со специальными правилами и должны находиться на транспортном средстве.\n");
									if (fAn.gr.sKlas=="6.2")
									{
										rtTrDoc.AppendText("- фамилия и номер телефона ответственного лица.\n");
									}
									rtTrDoc.AppendText("          Записи в транспортном документе, содержащие требуемую информацию, должны быть разборчивыми.\n");
									rtTrDoc.AppendText("          Грузоотправитель и перевозчик должны хранить копию транспортного документа на опасные грузы в течении как минимум трех месяцев. Когда документы хранятся в электронном виде то должна обеспечиваться возможность их печати.\n");
								}
							}
						}
					}
				}
				// sDokTT0 may have been replaced in FPerDoc_Shown, e.g. by Invoice.png under
				// uiRejPer 1. PictureBox.Load throws if the file is missing, and DataM.CurDir must
				// end with a path separator because "Image/" is appended directly.
				pbIm.Load(DataM.CurDir+"Image/"+sDokTT0);
			}
			// Written instructions. Only the language paragraph and the form-reference paragraph
			// depend on uiRejPer (0 versus any other value); the preview comes from sDokPI0.
			if (rbDokPI.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Письменные инструкции ");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          Письменные инструкции предоставляются экипажу транспортного средства автомобильным перевозчиком. При перевозке опасного груза письменные инструкции должны быть в кабине транспортного средства.\n");
				if (fAn.gr.uiRejPer!=0) rtTrDoc.AppendText("          Письменные инструкции составляются на языке (ах), на котором (ых) каждый член экипажа может читать и который он понимает. Перевозчик должен обеспечивать правильное понимание и выполнение этих инструкций каждым членом экипажа транспортного средства.\n");
				else rtTrDoc.AppendText("          При внутренних перевозках письменные инструкции составляются на украинском языке, а при международных перевозках — на языке (ах), на котором (ых) каждый член экипажа может читать и который он понимает. Перевозчик должен обеспечивать правильное понимание и выполнение этих инструкций каждым членом экипажа транспортного средства.\n");
				rtTrDoc.AppendText("          Цель письменных инструкций – обеспечение правильных действий членов экипажа транспортного средства при авариях или происшествиях, которые могут иметь место при перевозке опасных грузов.\n");
				if (fAn.gr.uiRejPer!=0) rtTrDoc.AppendText("          Форма и содержание письменных инструкций не зависят от перевозимого груза. Они должны соответствовать образцу, приведенному в разделе 5.4.3 ДОПОГ, и представляют собой четырехстраничный документ. Письменные инструкции обычно изготавливаются на стандартном формате А4, однако может использоваться и меньший формат при условии, что текст и знаки в письменных инструкциях останутся разборчивыми. Изображения знаков опасности и маркировочных знаков должны быть цветными. Вносить в письменные инструкции дополнительную информацию (например, номера телефонов, наименования предприятий, печати и т.\u2009п.) не допускается.\n");
				else rtTrDoc.AppendText("          Форма и содержание письменных инструкций не зависят от перевозимого груза. Они должны соответствовать образцу, приведенному в приложении 9 к Правилам дорожной перевозки опасных грузов, и представляют собой четырехстраничный документ. Письменные инструкции обычно изготавливаются на стандартном формате А4, однако может использоваться и меньший формат при условии, что текст и знаки в письменных инструкциях останутся разборчивыми. Изображения знаков опасности и маркировочных знаков должны быть цветными. Вносить в письменные инструкции дополнительную информацию (например, номера телефонов, наименования предприятий, печати и т.\u2009п.) не допускается.\n");
				rtTrDoc.AppendText("          На первой странице письменных инструкций приводятся меры, которые должны быть приняты членами экипажа транспортного средства в случае аварии или происшествия при перевозке опасного груза. На второй, третьей и четвертой страницах в табличной форме, в зависимости от маркировочных знаков и знаков опасности, присвоенных опасным грузам, приводятся характеристики опасных свойств грузов и дополнительные указания, которые должны выполняться членами экипажа транспортного средства для собственной защиты и защиты окружающей среды. Кроме того, на четвертой странице письменных инструкций перечисляются средства индивидуальной защиты, предназначенные для использования членами экипажа транспортного средства в случае аварии, а также оборудование, необходимое членам экипажа для обеспечения безопасности других участников дорожного движения и принятия мер по первичной ликвидации последствий аварии.\n");
				rtTrDoc.AppendText("          Члены экипажа транспортного средства перед началом перевозки по номерам образцов знаков опасности, указанным в транспортном документе, или по знакам опасности, нанесенным на упаковки с грузами, могут из письменных инструкций получить краткую информацию об опасных свойствах грузов, принимаемым ими к перевозке, о мерах безопасности и правильных действиях в случае аварии, а также определить перечень предметов дополнительного оборудования и средств индивидуальной защиты, которые должны использоваться в случае аварии.\n");
				rtTrDoc.AppendText("          \n");
				pbIm.Load(DataM.CurDir+"Image/"+sDokPI0);
			}
			// Driver-certificate text. The issuing-authority paragraphs differ for uiRejPer 0, 1
			// and any other value; the list of training courses depends on class and uiSpPer, and
			// the preview image follows similar tests.
			if (rbDokDPNV.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Свидетельство ДОПОГ о подготовке водителя");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          Свидетельство ДОПОГ о подготовке водителя удостоверяет, что водитель прошел курс специального обучения и сдал экзамен на знание специальных требований, которые должны выполняться при перевозке опасных грузов.\n");
				if (fAn.gr.uiRejPer==0)
				{
					rtTrDoc.AppendText("          Свидетельство ДОПОГ выдается Региональными сервисными центрами МВД.\n");
					rtTrDoc.AppendText("          Может использоваться ДОПОГ свидетельство о подготовке водителя старого или нового образца. Свидетельства старого образца печатались на бумаге, свидетельства нового образца – на пластике. Свидетельства нового образца должны выдаваться в обязательном порядке с 1 января 2013 г. Водители могут использовать ДОПОГ-свидетельства старого образца, выданные не позднее 31.12.2012, до конца их срока действия для внутренних и международных перевозок. Свидетельства ДОПОГ старого образца, выданные Госавтоинспекцией МВД, после 31.12.2012 могут использоваться только для осуществления внутренних перевозок.\n");
				}
				else
				{
					if (fAn.gr.uiRejPer==1)
					{
						rtTrDoc.AppendText("          В Российской Федерации Свидетельство ДОПОГ выдается территориальным органом Федеральной службы по надзору в сфере транспорта по месту жительства водителя или по месту его обучения.\n");
						rtTrDoc.AppendText("          Может использоваться ДОПОГ свидетельство о подготовке водителя старого или нового образца. Свидетельства старого образца печатались на бумаге, свидетельства нового образца – на пластике. Свидетельства нового образца должны выдаваться в обязательном порядке с 1 января 2013 г. Водители могут использовать ДОПОГ-свидетельства старого образца, выданные компетентными органами других стран-участниц ДОПОГ не позднее 31.12.2012 года, до конца их срока действия. Выдача свидетельств нового образца в Российской Федерации предусмотрена приказом Минтранса Российской Федерации от 09.07.2012 №\u2002202, который вступил в силу с 21.12.2012 года. Свидетельства ДОПОГ старого образца, выданные в Российской Федерации после этой даты, считаются недействительными. А с учетом того, что эти свидетельства имели срок действия 3 года, максимальный срок их действия истек 20.12.2015 года.\n");
					}
					else
					{
						rtTrDoc.AppendText("          Свидетельство ДОПОГ выдается компетентным органом страны-участницы ДОПОГ.\n");
						rtTrDoc.AppendText("          Может использоваться ДОПОГ свидетельство о подготовке водителя старого или нового образца. Свидетельства старого образца печатались на бумаге, свидетельства нового образца – на пластике. Свидетельства нового образца должны выдаваться в обязательном порядке с 1 января 2013 г. Водители могут использовать ДОПОГ-свидетельства старого образца до конца их срока действия.\n");
					}
				}
				rtTrDoc.AppendText("          Для получения свидетельства ДОПОГ удостоверяющего право на перевозку опасного груза водитель должен пройти подготовку в центре специального обучения по:\n");
				// Class 1 always gets the basic and class-1 courses, and sN_OON 0331 or 0332 adds
				// the tank course. Other classes get the tank course when the local bUsl3m is
				// true. That flag is computed as in fSetTranspDok but without its class-1 clause,
				// since class 1 is handled here.
				if (fAn.gr.sKlas=="1")
				{
					if ((fAn.gr.sN_OON=="0331")||(fAn.gr.sN_OON=="0332"))
					{
						rtTrDoc.AppendText("- базовому курсу специального бучения;\n");
						rtTrDoc.AppendText("- специализированному курсу по перевозке веществ и изделий класса 1;\n");
						rtTrDoc.AppendText("- специализированному курсу по перевозке опасных грузов в цистернах.\n");
					}
					else
					{
						rtTrDoc.AppendText("- базовому курсу специального бучения;\n");
						rtTrDoc.AppendText("- специализированному курсу по перевозке веществ и изделий класса 1.\n");
					}
				}
				else
				{
					Boolean bUsl3m = false;
					if ((fAn.gr.uiSpPer==4)||(fAn.gr.uiSpPer==7)) {bUsl3m=true;}
					else {if (((fAn.gr.uiSpPer==5)||(fAn.gr.uiSpPer==6))&&(fAn.gr.ubOk3m)) {bUsl3m=true;}}
					if (bUsl3m)
					{
						rtTrDoc.AppendText("- базовому курсу специального бучения;\n");
						rtTrDoc.AppendText("- специализированному курсу по перевозке опасных грузов в цистернах.\n");
					}
					else rtTrDoc.AppendText("- базовому курсу специального бучения.\n");
				}
				
				// Exam paragraph per uiRejPer. Only uiRejPer 0 adds the condition of at least
				// three years' driving experience.
				if (fAn.gr.uiRejPer==0)
				{
					rtTrDoc.AppendText("          К специальному обучению допускаются только водители, которые имеют стаж управления транспортным средством не менее 3 лет и право на управление транспортным средством соответствующей категории.\n");
					rtTrDoc.AppendText("          По окончании специальной подготовки водители сдают экзамен в Региональных сервисных центрах МВД. После успешной сдачи экзамена водителю выдается свидетельство ДОПОГ установленного образца с соответствующими отметками. \n");
				}
				else
				{
					if (fAn.gr.uiRejPer==1)
					{
						rtTrDoc.AppendText("          По окончании специальной подготовки водители сдают экзамен комиссии, созданной по распоряжению Минтранса РФ. После успешной сдачи экзамена водителю выдается свидетельство ДОПОГ установленного образца с соответствующими отметками.\n");
					}
					else
					{
						rtTrDoc.AppendText("          По окончании специальной подготовки водители сдают экзамен, утвержденный компетентным органом. После успешной сдачи экзамена водителю выдается свидетельство ДОПОГ установленного образца с соответствующими отметками.\n");
					}
				}
				rtTrDoc.AppendText("          Срок действия свидетельства ДОПОГ — 5 лет.\n");
				rtTrDoc.AppendText("          Для продления срока его действия водитель должен до окончания срока его действия пройти курс переподготовки и успешно сдать экзамен.\n");
				rtTrDoc.AppendText("          ДОПОГ-свидетельства, выданные компетентным органом одной из договаривающихся сторон ДОПОГ, признаются в течение срока их действия компетентными органами других договаривающихся сторон соглашения.\n");
				// Image choice, mirrored in butViewDok_Click. Class 1 uses sDokADR_ATAK1 only for
				// sN_OON 0331 or 0332 with uiSpPer 4, 5 or 6, and sDokADR_AK1 otherwise. Other
				// classes use sDokADR_AT for uiSpPer 4 or 7, or for 5 or 6 with ubOk3m, and
				// sDokADR_BK otherwise. Example: sKlas "3", uiSpPer 6 and ubOk3m false give
				// sDokADR_BK.
				String s;
				if (fAn.gr.sKlas=="1")
				{
					if (((fAn.gr.sN_OON=="0331")||(fAn.gr.sN_OON=="0332"))&&((fAn.gr.uiSpPer==4)||(fAn.gr.uiSpPer==5)||(fAn.gr.uiSpPer==6)))  s = DataM.CurDir+"Image/"+sDokADR_ATAK1;
					else s = DataM.CurDir+"Image/"+sDokADR_AK1;
				}
				else
				{
					if ((fAn.gr.uiSpPer==4)||(fAn.gr.uiSpPer==7)) s = DataM.CurDir+"Image/"+sDokADR_AT;
					else
					{
						if (((fAn.gr.uiSpPer==5)||(fAn.gr.uiSpPer==6))&&(fAn.gr.ubOk3m)) s = DataM.CurDir+"Image/"+sDokADR_AT;
						else s = DataM.CurDir+"Image/"+sDokADR_BK;
					}
				}
				pbIm.Load(s);
			}
			// Route-approval text. Only the heading changes with uiRejPer, and the button itself
			// is offered only for uiRejPer 0 with ubOkPovOp.
			if (rbDokDozv.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				if (fAn.gr.uiRejPer!=0) rtTrDoc.AppendText("Согласование маршрута движения транспортного средства во время дорожной перевозки опасного груза");
				else rtTrDoc.AppendText("Согласование маршрута движения транспортного средства при перевозке опасного груза");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          В соответствии с положениями раздела 1.10.3 ДОПОГ данный груз является грузом повышенной опасности.\n");
				rtTrDoc.AppendText("          Этот опасный груз в случае диверсии или использования в качестве орудия при террористических актах может привести к быстрым массовым людским потерям. В Украине одной из мер по предупреждению актов незаконного вмешательства при перевозках этого груза является обязательное согласование дорожной перевозки опасного груза Национальной полицией Украины.\n");
				rtTrDoc.AppendText("          В согласовании дорожной перевозки опасного груза указывается маршрут его перевозки для исключения проезда транспортных средств с этими грузами через коммерческие, жилые, экологически чувствительные районы, промышленные зоны с опасными объектами или по дорогам, представляющим серьезную физическую опасность.\n");
				rtTrDoc.AppendText("          Перевозка грузов повышенной опасности без согласования с уполномоченными подразделениями Национальной полиции Украины, осуществляется в международном сообщении на маршрутах, перечень которых утвержден совместным приказом МВД Украины и Министерства инфраструктуры Украины от 02.03.2016 №\u2002151/89.\n");
				rtTrDoc.AppendText("          Согласование дорожной перевозки опасного груза осуществляется через центры оказания административных услуг соответствующими подразделениями Национальной полиции Украины. Срок действия согласования маршрута движения транспортных средств при дорожной перевозке опасных грузов составляет не более трех месяцев.\n");
				rtTrDoc.AppendText("          Работниками Национальной полиции Украины на местах могут вноситься изменения в маршрут движения, если на маршруте перевозки опасного груза возникает повышенная опасность для участников дорожного движения.\n");
				pbIm.Load(DataM.CurDir+"Image/"+sDokDozv0);
			}
			// Vehicle-approval certificate. s1 holds the one sentence that varies with the cargo
			// and is inserted after the certificate-content paragraph. It is computed first, and
			// the paragraphs are then written for uiRejPer 2, 1 or 0; any other uiRejPer value
			// produces only the heading.
			if (rbDokDopTS.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				string s1 = "";
				// For uiSpPer 0 or 1, only class-1 goods get an s1 sentence. It is chosen by which
				// division text IndexOf finds in sKlKod, tested in the order 1.1, 1.2,
				// 1.3/1.5/1.6, 1.4. A class-1 code matching none of these, or any other class,
				// leaves s1 empty and the inserted line blank. Example: sKlKod "1.1A" takes the
				// 6.25 kg wording and "1.1D" the 1000 kg wording.
				if ((fAn.gr.uiSpPer==0)||(fAn.gr.uiSpPer==1))
				{
					if (fAn.gr.sKlas=="1")
					{
						if (fAn.gr.sKlKod.IndexOf("1.1")!=-1)
						{
							if (fAn.gr.sKlKod=="1.1A") s1 = "Если количество данного опасного груза на транспортной единице не превышает 6,25 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/II или EX/III. Если количество опасного груза на транспортной единице превышает 6,25 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/III.";
							else s1 = "Если количество данного опасного груза на транспортной единице не превышает 1000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/II или EX/III. Если количество груза на транспортной единице превышает 1000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/III.";
						}
						else
						{
							if (fAn.gr.sKlKod.IndexOf("1.2")!=-1)
							{
								s1 = "Если количество данного опасного груза на транспортной единице не превышает 3000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/II или EX/III. Если количество груза на транспортной единице превышает 3000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/III.";
							}
							else
							{
								if ((fAn.gr.sKlKod.IndexOf("1.3")!=-1)||(fAn.gr.sKlKod.IndexOf("1.5")!=-1)||(fAn.gr.sKlKod.IndexOf("1.6")!=-1))
								{
									s1 = "Если количество данного опасного груза на транспортной единице не превышает 5000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/II или EX/III. Если количество груза на транспортной единице превышает 5000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/III.";
								}
								else
								{
									if (fAn.gr.sKlKod.IndexOf("1.4")!=-1)
									{
										s1 = "Если количество данного опасного груза на транспортной единице не превышает 15000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/II или EX/III. \n Если количество груза на транспортной единице превышает 15000 кг (масса нетто взрывчатого вещества), в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/III.";
									}
								}
							}
						}
					}
				}
				else
				{
					// For other uiSpPer values, s1 depends on sN_OON 0331 or 0332 first, then on
					// sTsPerC being "FL" or "AT". Any other sTsPerC leaves s1 empty.
					if ((fAn.gr.sN_OON=="0331")||(fAn.gr.sN_OON=="0332"))
					{
						s1 = "При перевозке данного опасного груза в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства EX/III";
					}
					else
					{
						if (fAn.gr.sTsPerC=="FL")
						{
							s1 = "При перевозке данного опасного груза в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства FL";
						}
						else
						{
							if (fAn.gr.sTsPerC=="AT")
							{
								s1 = "При перевозке данного опасного груза в графе 7 свидетельства не должен быть вычеркнут тип транспортного средства AT и/или FL";
							}
						}
					}
				}
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов");
				rtTrDoc.AppendText("\n\n");
				// The three uiRejPer branches differ mainly in the issuing body named in the first
				// paragraph and in the inspection wording. Inside each branch, sN_OON "0336" gets
				// an exemption paragraph first and a compatibility-group sentence in place of the
				// tank-code sentence.
				if (fAn.gr.uiRejPer==2)
				{
					if (fAn.gr.sN_OON!="0336")
					{
						rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов подтверждает, что отдельное специализированное транспортное средство, используемое в ходе перевозки, удовлетворяет соответствующим техническим требованиям ДОПОГ. Такое подтверждение осуществляется путем выдачи компетентным органом страны-участницы ДОПОГ свидетельства о допущении транспортных средств к перевозке некоторых опасных грузов.\n");
						rtTrDoc.AppendText("          В свидетельстве указывается тип транспортного средства и другая информация (код цистерны, и, возможно, класс, номер ООН, группа упаковки или надлежащее отгрузочное наименование), которая позволяет определить перечень опасных грузов, допущенных к перевозке транспортным средством.\n");
						rtTrDoc.AppendText("          "+s1+"\n");
						rtTrDoc.AppendText("          В случае транспортных единиц, состоящих из нескольких транспортных средств (например, тягач и полуприцеп или транспортное средство с прицепом), свидетельство выдается на каждое транспортное средство, входящее в состав транспортной единицы.\n");
						rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов выдается после прохождения транспортным средством государственного технического осмотра (обязательного технического контроля). Срок действия свидетельства не может превышать одного года.\n");
						rtTrDoc.AppendText("          Свидетельство о допущении к перевозке, выданное компетентным органом одной договаривающейся стороны ДОПОГ на транспортное средство, зарегистрированное на территории другой договаривающейся стороны ДОПОГ, признается на протяжении срока его действия компетентными органами других стран-участниц ДОПОГ.\n");
						rtTrDoc.AppendText("          Свидетельство должно быть белого цвета с розовой диагональной полосой.\n");
						rtTrDoc.AppendText("          Свидетельство заполняется на языке или одном из языков выдающей его страны. Кроме того, название документа и любые замечания, вносимые в графу 11, должны дублироваться на английском, немецком или французском языке.\n");
					}
					else
					{
						// The 0336 text first states the mass limits under which no certificate is
						// needed, then describes the certificate with the same remaining
						// paragraphs.
						rtTrDoc.AppendText("          Свидетельство о допущении не требуется при перевозке данных пиротехнических изделий (№ ООН 0336, классификационный код 1.4G), если масса нетто взрывчатого снаряжения на транспортную единицу не превышает 4000 кг, при условии, что масса нетто взрывчатого снаряжения на транспортное средство не превышает 3000 кг.\n");
						rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов подтверждает, что отдельное специализированное транспортное средство, используемое в ходе перевозки, удовлетворяет соответствующим техническим требованиям ДОПОГ. Такое подтверждение осуществляется путем выдачи компетентным органом страны-участницы ДОПОГ свидетельства о допущении транспортных средств к перевозке некоторых опасных грузов.\n");
						rtTrDoc.AppendText("          В свидетельстве указывается тип транспортного средства и группы совместимости взрывчатых веществ и изделий, допущенных к перевозке транспортным средством.\n");
						rtTrDoc.AppendText("          "+s1+"\n");
						rtTrDoc.AppendText("          В случае транспортных единиц, состоящих из нескольких транспортных средств (например, тягач и полуприцеп или транспортное средство с прицепом), свидетельство выдается на каждое транспортное средство, входящее в состав транспортной единицы.\n");
						rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов выдается после прохождения транспортным средством государственного технического осмотра (обязательного технического контроля). Срок действия свидетельства не может превышать одного года.\n");
						rtTrDoc.AppendText("          Свидетельство о допущении к перевозке, выданное компетентным органом одной договаривающейся стороны ДОПОГ на транспортное средство, зарегистрированное на территории другой договаривающейся стороны ДОПОГ, признается на протяжении срока его действия компетентными органами других стран-участниц ДОПОГ.\n");
						rtTrDoc.AppendText("          Свидетельство должно быть белого цвета с розовой диагональной полосой.\n");
						rtTrDoc.AppendText("          Свидетельство заполняется на языке или одном из языков выдающей его страны. Кроме того, название документа и любые замечания, вносимые в графу 11, должны дублироваться на английском, немецком или французском языке.\n");
					}
				}
				else
				{
					if (fAn.gr.uiRejPer==1)
					{
						if (fAn.gr.sN_OON!="0336")
						{
							rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов подтверждает, что отдельное специализированное транспортное средство, используемое в ходе перевозки, удовлетворяет соответствующим техническим требованиям ДОПОГ. Такое подтверждение осуществляется путем выдачи ГИБДД свидетельства о допущении транспортных средств к перевозке некоторых опасных грузов.\n");
							rtTrDoc.AppendText("          В свидетельстве указывается тип транспортного средства и другая информация (код цистерны, и, возможно, класс, номер ООН, группа упаковки или надлежащее отгрузочное наименование), которая позволяет определить перечень опасных грузов, допущенных к перевозке транспортным средством.\n");
							rtTrDoc.AppendText("          "+s1+"\n");
							rtTrDoc.AppendText("          В случае транспортных единиц, состоящих из нескольких транспортных средств (например, тягач и полуприцеп или транспортное средство с прицепом), свидетельство выдается на каждое транспортное средство, входящее в состав транспортной единицы.\n");
							rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов выдается после прохождения транспортным средством обязательного технического осмотра. Срок действия свидетельства не может превышать одного года.\n");
							rtTrDoc.AppendText("          Свидетельство о допущении к перевозке, выданное компетентным органом одной договаривающейся стороны ДОПОГ на транспортное средство, зарегистрированное на территории другой договаривающейся стороны ДОПОГ, признается на протяжении срока его действия компетентными органами других стран-участниц ДОПОГ.\n");
							rtTrDoc.AppendText("          Свидетельство должно быть белого цвета с розовой диагональной полосой.\n");
							rtTrDoc.AppendText("          Свидетельство заполняется на языке или одном из языков выдающей его страны. Кроме того, название документа и любые замечания, вносимые в графу 11, должны дублироваться на английском, немецком или французском языке.\n");
						}
						else
						{
							rtTrDoc.AppendText("          Свидетельство о допущении не требуется при перевозке данных пиротехнических изделий (№ ООН 0336, классификационный код 1.4G), если масса нетто взрывчатого снаряжения на транспортную единицу не превышает 4000 кг, при условии, что масса нетто взрывчатого снаряжения на транспортное средство не превышает 3000 кг.\n");
							rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов подтверждает, что отдельное специализированное транспортное средство, используемое в ходе перевозки, удовлетворяет соответствующим техническим требованиям ДОПОГ. Такое подтверждение осуществляется путем выдачи ГИБДД свидетельства о допущении транспортных средств к перевозке некоторых опасных грузов.\n");
							rtTrDoc.AppendText("          В свидетельстве указывается тип транспортного средства и группы совместимости взрывчатых веществ и изделий, допущенных к перевозке транспортным средством.\n");
							rtTrDoc.AppendText("          "+s1+"\n");
							rtTrDoc.AppendText("          В случае транспортных единиц, состоящих из нескольких транспортных средств (например, тягач и полуприцеп или транспортное средство с прицепом), свидетельство выдается на каждое транспортное средство, входящее в состав транспортной единицы.\n");
							rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов выдается после прохождения транспортным средством обязательного технического осмотра. Срок действия свидетельства не может превышать одного года.\n");
							rtTrDoc.AppendText("          Свидетельство о допущении к перевозке, выданное компетентным органом одной договаривающейся стороны ДОПОГ на транспортное средство, зарегистрированное на территории другой договаривающейся стороны ДОПОГ, признается на протяжении срока его действия компетентными органами других стран-участниц ДОПОГ.\n");
							rtTrDoc.AppendText("          Свидетельство должно быть белого цвета с розовой диагональной полосой.\n");
							rtTrDoc.AppendText("          Свидетельство заполняется на языке или одном из языков выдающей его страны. Кроме того, название документа и любые замечания, вносимые в графу 11, должны дублироваться на английском, немецком или французском языке.\n");
						}
					}
					else
					{
						if (fAn.gr.uiRejPer==0)
						{
							if (fAn.gr.sN_OON!="0336")
							{
								rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов подтверждает, что отдельное специализированное транспортное средство, используемое в ходе перевозки, удовлетворяет соответствующим техническим требованиям ДОПОГ. Такое подтверждение осуществляется путем выдачи Сервисным центром МВД Украины свидетельства о допущении транспортных средств к перевозке некоторых опасных грузов.\n");
								rtTrDoc.AppendText("          В свидетельстве указывается тип транспортного средства и другая информация (код цистерны, и, возможно, класс, номер ООН, группа упаковки или надлежащее отгрузочное наименование), которая позволяет определить перечень опасных грузов, допущенных к перевозке транспортным средством.\n");
								rtTrDoc.AppendText("          "+s1+"\n");
								rtTrDoc.AppendText("          В случае транспортных единиц, состоящих из нескольких транспортных средств (например, тягач и полуприцеп или транспортное средство с прицепом), свидетельство выдается на каждое транспортное средство, входящее в состав транспортной единицы.\n");
								rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов выдается после прохождения транспортным средством обязательного технического осмотра. Срок действия свидетельства не может превышать одного года.\n");
								rtTrDoc.AppendText("          Свидетельство о допущении к перевозке, выданное компетентным органом одной договаривающейся стороны ДОПОГ на транспортное средство, зарегистрированное на территории другой договаривающейся стороны ДОПОГ, признается на протяжении срока его действия компетентными органами других стран-участниц ДОПОГ.\n");
								rtTrDoc.AppendText("          Свидетельство должно быть белого цвета с розовой диагональной полосой.\n");
								rtTrDoc.AppendText("          Свидетельство заполняется на языке или одном из языков выдающей его страны. Кроме того, название документа и любые замечания, вносимые в графу 11, должны дублироваться на английском, немецком или французском языке.\n");
							}
							else
							{
								rtTrDoc.AppendText("          Свидетельство о допущении не требуется при перевозке данных пиротехнических изделий (№ ООН 0336, классификационный код 1.4G), если масса нетто взрывчатого снаряжения на транспортную единицу не превышает 4000 кг, при условии, что масса нетто взрывчатого снаряжения на транспортное средство не превышает 3000 кг.\n");
								rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов подтверждает, что отдельное специализированное транспортное средство, используемое в ходе перевозки, удовлетворяет соответствующим техническим требованиям ДОПОГ. Такое подтверждение осуществляется путем выдачи Сервисным центром МВД Украины свидетельства о допущении транспортных средств к перевозке некоторых опасных грузов.\n");
								rtTrDoc.AppendText("           В свидетельстве указывается тип транспортного средства и группы совместимости взрывчатых веществ и изделий, допущенных к перевозке транспортным средством.\n");
								rtTrDoc.AppendText("          "+s1+"\n");
								rtTrDoc.AppendText("          В случае транспортных единиц, состоящих из нескольких транспортных средств (например, тягач и полуприцеп или транспортное средство с прицепом), свидетельство выдается на каждое транспортное средство, входящее в состав транспортной единицы.\n");
								rtTrDoc.AppendText("          Свидетельство о допущении транспортных средств к перевозке некоторых опасных грузов выдается после прохождения транспортным средством обязательного технического осмотра. Срок действия свидетельства не может превышать одного года.\n");
								rtTrDoc.AppendText("          Свидетельство о допущении к перевозке, выданное компетентным органом одной договаривающейся стороны ДОПОГ на транспортное средство, зарегистрированное на территории другой договаривающейся стороны ДОПОГ, признается на протяжении срока его действия компетентными органами других стран-участниц ДОПОГ.\n");
								rtTrDoc.AppendText("          Свидетельство должно быть белого цвета с розовой диагональной полосой.\n");
								rtTrDoc.AppendText("          Свидетельство заполняется на языке или одном из языков выдающей его страны. Кроме того, название документа и любые замечания, вносимые в графу 11, должны дублироваться на английском, немецком или французском языке.\n");
							}
						}
					}
				}
				pbIm.Load(DataM.CurDir+"Image/"+sDokDopTS0);
			}
			// The container-loading certificate text is the same for every uiRejPer; whether the
			// button appears depends on ubOkMore.
			if (rbDokZagrKont.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Свидетельство о загрузке контейнера/транспортного средства");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          Если дорожная перевозка опасного груза осуществляется перед морской перевозкой (в том числе, перед перевозкой на морском пароме), то к транспортному документу должно прилагаться свидетельство о загрузке контейнера\u200A/\u200Aтранспортного средства, которое выдается лицом, ответственным за загрузку контейнера. Данное свидетельство также составляется на транспортное средство, с опасными грузами, если оно должно загружаться на морское судно.\n");
				rtTrDoc.AppendText("          В свидетельстве о загрузке контейнера\u200A/\u200Aтранспортного средства обязательно указывается опознавательный номер контейнера и подтверждается, что загрузка выполнена в соответствии с требованиями, установленными Международным кодексом морской перевозки опасных грузов (МКМПОГ). Свидетельство о загрузке контейнера\u200A/\u200Aтранспортного средства подписывается лицом, ответственным за загрузку контейнера (транспортного средства).\n");
				rtTrDoc.AppendText("          Свидетельство о загрузке большого контейнера\u200A/\u200Aтранспортного средства может быть включено в транспортный документ, в этом случае в транспортном документе только указывается, что загрузка контейнера (транспортного средства) проведена в соответствии с установленными для морского транспорта требованиями, а также приводятся сведения о лице, ответственном за загрузку.\n");
				pbIm.Load(DataM.CurDir+"Image/"+sDokZagrKont0);
			}
			// The approval-copy text is fixed; for uiRejPer 1 the preview file is the _RUS variant
			// chosen in FPerDoc_Shown.
			if (rbKopUtv.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Копия утверждения условий перевозки");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          В соответствии с ДОПОГ безопасные условия перевозки данного опасного груза определяются в каждом конкретном случае компетентным органом Договаривающейся стороны соглашения. При перевозке опасного груза на транспортной единице должна быть копия утверждения условий перевозки, выданного соответствующим компетентным органом страны-участницы ДОПОГ. В утверждении определяются условия безопасной перевозки опасного груза, обеспечивающие уровень безопасности, эквивалентный применению положений ДОПОГ для других опасных грузов. Копия утверждения условий перевозки должна прикладываться к транспортному документу грузоотправителем или другим участником перевозки, оформившим транспортный документ.\n");
				rtTrDoc.AppendText("          Если страна, из которой отправляется груз, не является договаривающейся стороной ДОПОГ, то условия перевозки должны быть признаны компетентным органом первой страны по маршруту перевозки, которая является договаривающейся стороной ДОПОГ.\n");
				rtTrDoc.AppendText("          Форма данного документа устанавливается каждой страной-участницей ДОПОГ отдельно.\n");
				rtTrDoc.AppendText("          Утверждение условий перевозки должно составляться на официальном языке страны отправления и, если этот язык не является английским, немецким или французским, дублироваться на одном из указанных языков, если международными договорами не предусмотрено иное.\n");
				pbIm.Load(DataM.CurDir+"Image/"+sKopUtv0);
			}
			// The insurance copy has no sample image, so pbIm.Image is set to null rather than
			// loading a file.
			if (rbStrax.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Копия договора обязательного страхования на случай наступления негативных последствий во время перевозки опасных грузов");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          При внутренней перевозке на транспортном средстве должна находится копия действительного договора обязательного страхования ответственности субъектов перевозки опасных грузов на случай наступления негативных последствий во время перевозки опасных грузов.\n");
				rtTrDoc.AppendText("          Порядок и правила проведения обязательного страхования ответственности субъектов перевозки опасных грузов на случай наступления негативных последствий при перевозке опасных грузов, утвержден постановлением КМУ от 01.06.2002 №\u2002733.\n");
				pbIm.Image = null;
			}
			// The photo-ID text is fixed. The preview is sUdEk0, whose file depends on uiRejPer as
			// set in FPerDoc_Shown.
			if (rbUdEk.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Удостоверение личности с фотографией");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          Опасные грузы должны передаваться для перевозки только тем автомобильным перевозчикам, которые соответствующим образом удостоверили свою личность.\n");
				rtTrDoc.AppendText("          С этой целью в процессе перевозки опасных грузов каждый член экипажа автотранспортного средства должен иметь при себе во время перевозки удостоверение личности с фотографией (например, паспорт, заграничный паспорт, водительское удостоверение и т.п.)\n");
				pbIm.Load(DataM.CurDir+"Image/"+sUdEk0);
			}
			// Special-permit text. Its button appears only for uiRejPer 1 with ubOkPovOp, as
			// decided in fSetTranspDok.
			if (rbSpecRazr.Checked)
			{
				panel1.Visible = false;
				rtTrDoc.Clear();
				rtTrDoc.AppendText("Специальное разрешение на осуществление автомобильной перевозки опасного груза");
				rtTrDoc.AppendText("\n\n");
				rtTrDoc.AppendText("          Многие опасные грузы в случае их утечки, поджога или взрыва могут привести к серьезным последствиям, таким как многочисленные людские жертвы или массовые разрушения. Поэтому транспортные средства с определенными опасными грузами могут быть использованы для подготовки и проведения террористических актов. В ДОПОГ такие грузы называются грузами повышенной опасности. Грузами повышенной опасности являются грузы, упомянутые в разделе 1.10.3 ДОПОГ. \n");
				rtTrDoc.AppendText("          Перевозка грузов повышенной опасности осуществляется в соответствии со специальным разрешением, выдаваемым Ространснадзром, в котором могут предусматриваться и маршруты перевозки опасного груза.\n");
				pbIm.Load(DataM.CurDir+"Image/"+sSpecRazr0);
			}
			// Runs after the chosen block so that the provisions land below its text. It is not
			// limited to the transport document, so every document view ends with the same
			// provision section.
			fPutSpecPol();
		}
		
		/// <summary>
		/// Appends the single calculated-value sentence. The transport-document leaves call it
		/// between the total-quantity and consignor items when fAn.gr.ubOkOgrKol1136 is set.
		/// </summary>
		void fPutTrDoc11136()
		{
			rtTrDoc.AppendText("Кроме того, в транспортном документе должно указываться общее количество и рассчитанное значение опасных грузов для каждой транспортной категории в соответствии с пунктами 1.1.3.6.3 и 1.1.3.6.4 ДОПОГ.\n");
		}
		
		/// <summary>
		/// Opens a modal FViewZn for the selected document. For the transport document it passes
		/// literal file paths and captions to f2.mIm.fAddPos; the other buttons, except rbStrax,
		/// set f2.FileName from their plain image field. The driver-certificate choice repeats the
		/// preview logic in rbDokTT_CheckedChanged.
		/// </summary>
		void butViewDok_Click(object sender, EventArgs e)
		{
			FViewZn f2 = new FViewZn();
			if (rbDokTT.Checked)
			{
				// For uiRejPer 1 the invoice entry is passed first, matching the Invoice.png
				// preview chosen in FPerDoc_Shown.
				if (fAn.gr.uiRejPer==1) f2.mIm.fAddPos(DataM.CurDir+"Image/Invoice.png","","","Накладная для внутренних перевозок");
				f2.mIm.fAddPos(DataM.CurDir+"Image/transport-documents.png","","","CMR-накладная для международных перевозок");
			}
			if (rbDokPI.Checked) f2.FileName = DataM.CurDir+"Image/"+sDokPI;
			if (rbDokDPNV.Checked)
			{
				if (fAn.gr.sKlas=="1")
				{
					if (((fAn.gr.sN_OON=="0331")||(fAn.gr.sN_OON=="0332"))&&((fAn.gr.uiSpPer==4)||(fAn.gr.uiSpPer==5)||(fAn.gr.uiSpPer==6)))  f2.FileName = DataM.CurDir+"Image/"+sDokADR_ATAK1;
					else f2.FileName = DataM.CurDir+"Image/"+sDokADR_AK1;
				}
				else
				{
					if ((fAn.gr.uiSpPer==4)||(fAn.gr.uiSpPer==7)) f2.FileName = DataM.CurDir+"Image/"+sDokADR_AT;
					else
					{
						if (((fAn.gr.uiSpPer==5)||(fAn.gr.uiSpPer==6))&&(fAn.gr.ubOk3m)) f2.FileName = DataM.CurDir+"Image/"+sDokADR_AT;
						else f2.FileName = DataM.CurDir+"Image/"+sDokADR_BK;
					}
				}
			}
			if (rbDokDozv.Checked) f2.FileName = DataM.CurDir+"Image/"+sDokDozv;
			if (rbDokDopTS.Checked) f2.FileName = DataM.CurDir+"Image/"+sDokDopTS;
			if (rbDokZagrKont.Checked) f2.FileName = DataM.CurDir+"Image/"+sDokZagrKont;
			if (rbKopUtv.Checked) f2.FileName = DataM.CurDir+"Image/"+sKopUtv;
			if (rbUdEk.Checked) f2.FileName = DataM.CurDir+"Image/"+sUdEk;
			if (rbSpecRazr.Checked) f2.FileName = DataM.CurDir+"Image/"+sSpecRazr;
			f2.ShowDialog();
			// ShowDialog does not dispose a form when it closes, so the viewer is disposed
			// explicitly once the dialog returns.
			f2.Dispose();
		}
		/// <summary>
		/// Builds the description line for the transport document from fAn.gr and from label
		/// lookups in DataM.bsSpZnOp. The pieces follow in a fixed order: "UN " number, name,
		/// technical name, hazard part, "ГУ" part from sGrUp, tunnel code, provision 640, then the
		/// environmental, P101, fireworks and 6.2 notes. Example: sN_OON "1234", sK_OPIS
		/// "ВЕЩЕСТВО", sKlas "3" with sNomZnOp1 found as NOM "3", sGrUp "II", uiRejPer 2, sTunel
		/// "D/E" and no other conditions give "UN 1234, ВЕЩЕСТВО,3,ГУ II ,(D/E)".
		/// </summary>
		public string fLoadNazv()
		{
			// The filter is cleared so that Find below searches every row. It is not restored, and
			// each successful Find also moves bsSpZnOp.Position, leaving it on the last label
			// looked up.
			DataM.bsSpZnOp.Filter = "";
			string sRes = ""; string sPr = ""; string sRez2 = "";
			// For ubOsvKol with uiRejPer 1 or 2, the whole line is a fixed sentence. With uiRejPer
			// 0, exempted goods still get the full description built below.
			if ((fAn.gr.ubOsvKol)&&((fAn.gr.uiRejPer==1)||(fAn.gr.uiRejPer==2)))
			{
				sRes = "Опасные грузы в освобожденных количествах. Количество упаковок в шт.";
			}
			else
			{
				sRes = "UN ";
				sRes = sRes + fAn.gr.sN_OON;
				sRes = sRes + ", ";
				// sK_OPIS is used in preference to sNazv whenever it is not empty.
				if (fAn.gr.sK_OPIS!="") sRes = sRes + fAn.gr.sK_OPIS;
				else sRes = sRes + fAn.gr.sNazv;
				// If provision 274, 61 or 318 appears in msSpecPol, a parenthesised technical name
				// follows the name directly, with no space. An empty sTexnNazv is shown as the
				// placeholder (ТЕХНИЧЕСКОЕ НАЗВАНИЕ).
				if (fContais(fAn.gr.msSpecPol,"274;61;318"))
				{
					String ss = fAn.gr.sTexnNazv;
					if (ss=="") ss = "(ТЕХНИЧЕСКОЕ НАЗВАНИЕ)"; else ss = "("+fAn.gr.sTexnNazv+")";
					sRes = sRes + ss;
				}
				// sPr is the hazard part. Class 7 gives "7", and class 1 gives sKlKod (or sKlas
				// when sKlKod is empty). Other classes take the NOM of the row whose UT equals
				// sNomZnOp1; label values "", "10" and "11" skip the lookup and fall back to
				// sKlas, and a failed lookup leaves sPr empty. A result of "9A" is shortened to
				// "9".
				if (fAn.gr.sKlas=="7") sPr = "7";
				else
				{
					if (fAn.gr.sKlas=="1")
					{
						if (fAn.gr.sKlKod!="") sPr = fAn.gr.sKlKod;
						else sPr = fAn.gr.sKlas;
					}
					else
					{
						if ((fAn.gr.sNomZnOp1!="")&&(fAn.gr.sNomZnOp1!="10")&&(fAn.gr.sNomZnOp1!="11"))
						{
							int iNom = DataM.bsSpZnOp.Find("UT",fAn.gr.sNomZnOp1);
							if (iNom>=0)
							{
								DataM.bsSpZnOp.Position = iNom;
								sPr = ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
							}
						}
						else sPr = fAn.gr.sKlas;
						if (sPr=="9A") sPr = "9";
					}
					// Labels 2 to 4 use the same exclusions and lookup, are joined with commas and
					// added in parentheses; this runs for class 1 too but not for class 7. The
					// comma is added only after a value, so a failed label-2 lookup leaves no
					// leading comma. Example: NOM "8" and "6.1" from labels 2 and 3 turn sPr "3"
					// into "3(8,6.1)".
					if ((fAn.gr.sNomZnOp2!="")&&(fAn.gr.sNomZnOp2!="10")&&(fAn.gr.sNomZnOp2!="11"))
					{
						int iNom = DataM.bsSpZnOp.Find("UT",fAn.gr.sNomZnOp2);
						if (iNom>=0)
						{
							DataM.bsSpZnOp.Position = iNom;
							sRez2 += ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
						}
					}
					if ((fAn.gr.sNomZnOp3!="")&&(fAn.gr.sNomZnOp3!="10")&&(fAn.gr.sNomZnOp3!="11"))
					{
						int iNom = DataM.bsSpZnOp.Find("UT",fAn.gr.sNomZnOp3);
						if (iNom>=0)
						{
							DataM.bsSpZnOp.Position = iNom;
							if (sRez2!="") sRez2+=",";
							sRez2 += ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
						}
					}
					if ((fAn.gr.sNomZnOp4!="")&&(fAn.gr.sNomZnOp4!="10")&&(fAn.gr.sNomZnOp4!="11"))
					{
						int iNom = DataM.bsSpZnOp.Find("UT",fAn.gr.sNomZnOp4);
						if (iNom>=0)
						{
							DataM.bsSpZnOp.Position = iNom;
							if (sRez2!="") sRez2+=",";
							sRez2 += ((DataRowView)DataM.bsSpZnOp.Current).Row["NOM"].ToString();
						}
					}
					if (sRez2!="")
					{
						sPr = sPr + "(";
						sPr = sPr + sRez2;
						sPr = sPr + ")";
					}
				}
				sRes = sRes + ",";
				sRes = sRes + sPr;
				if (fAn.gr.sGrUp!="")
				{
					sRes = sRes + ",";
					sRes = sRes + "ГУ ";
					sRes = sRes + fAn.gr.sGrUp;
				}
				// The tunnel part is added only for nonzero uiRejPer, with a space before the
				// comma exactly as built here.
				if (fAn.gr.uiRejPer!=0)
				{
					if ((fAn.gr.sTunel=="")||(fAn.gr.sTunel=="-")) {}
					else sRes = sRes + " ,(" + fAn.gr.sTunel+")";
				}
				// Provision-640 text is added for uiSpPer 4, or for uiSpPer 5 with ubOk3m when
				// uiRejPer is 1 or 2. fGetElCont returns the whole first msSpecPol entry
				// containing "640", so an entry such as "640C" is printed in full, and an empty
				// result adds nothing.
				if ((fAn.gr.uiSpPer==4)||(((fAn.gr.uiSpPer==5)&&(fAn.gr.ubOk3m))&&((fAn.gr.uiRejPer==1)||(fAn.gr.uiRejPer==2))))
				{
					if (fGetElCont(fAn.gr.msSpecPol,"640")!="")
					{
						sRes = sRes + ", Специальное положение " + fGetElCont(fAn.gr.msSpecPol,"640");
					}
				}
				// The environmental note needs sZagrM "P" or "PP" and is skipped for sN_OON 3077
				// and 3082. ubOkMore selects the wording that also mentions the marine
				// environment.
				if ((fAn.gr.sN_OON!="3077")&&(fAn.gr.sN_OON!="3082")&&((fAn.gr.sZagrM=="PP")||(fAn.gr.sZagrM=="P")))
				{
					if (fAn.gr.ubOkMore) sRes+=", Загрязнитель морской среды/опасное для окружающей среды";
					else sRes+=", Опасное для окружающей среды";
				}
				if (fContais(fAn.gr.msInstrUp,"P101"))
				{
					sRes+=", Тара, утвержденная компетентным органом (отличительный знак государства, наносимый на автомобили)";
				}
				// Fireworks clause with the placeholders X, XX, YY and ZZZZ, added for the five
				// listed codes when uiRejPer is nonzero. The transport-document text prints the
				// matching legend under the same condition.
				if (((fAn.gr.sN_OON=="0333")||(fAn.gr.sN_OON=="0334")||(fAn.gr.sN_OON=="0335")||(fAn.gr.sN_OON=="0336")||(fAn.gr.sN_OON=="0337"))&&(fAn.gr.uiRejPer!=0))
				{
					sRes += ", Классификация фейерверочных изделий компетентным органом X, классификационный номер фейерверочного изделия— XX/YYZZZZ";
				}
				if (fAn.gr.sKlas=="6.2")
				{
					sRes+=", Фамилия и номер телефона ответственного лица";
				}
			}
			return sRes;
		}
		/// <summary>
		/// Returns the first element of l1 that contains s2 anywhere, using culture-sensitive
		/// IndexOf, or "" when none does. Unlike fContais it matches substrings: l1 {"61","1640"}
		/// with s2 "640" returns "1640".
		/// </summary>
		public string fGetElCont(List<string> l1, string s2)
		{
			string sRes = "";
			foreach (string st in l1)
			{
				if (st.IndexOf(s2)!=-1)
				{
					 sRes = st;
					 break;
				}
			}
			return sRes;
		}
		/// <summary>
		/// Looks up each code in fAn.gr.msSpecPol in DataM.bsSpSpecPol and appends the matching
		/// rows' NAZV text, each followed by its KOD in blue italics. Every filter requires TIP=1,
		/// KOD equal to the code, and VID_PER equal to uiSpPer or 8. The USL_ columns set how a
		/// row's KLAS, N_OON or TR_KAT is compared: 0 requires equality with the case, 1 requires a
		/// different value, and 2 accepts any value. Up to four filters are tried per code, from
		/// most to least specific, and the first that yields rows is used.
		/// </summary>
		void fPutSpecPol()
		{
			string sFilter = "";
			int iVid = fAn.gr.uiSpPer;
			if (fAn.gr.msSpecPol.Count>0)
			{
				foreach (string st1 in fAn.gr.msSpecPol)
				{
					// Filter 1: the row's KLAS equals sKlas with USL_KLAS 0, or its N_OON equals
					// sN_OON with USL_N_OON 0. The TR_KAT rule is the same in all four filters and
					// compares against iTranspKat as text. Example: iTranspKat 2 matches rows with
					// USL_TR_KAT 2, with USL_TR_KAT 1 and TR_KAT '4', or with USL_TR_KAT 0 and
					// TR_KAT '2'.
					sFilter = "(TIP=1)";
					sFilter = sFilter + " AND (KOD='"+st1+"')";
					sFilter = sFilter + " AND ((VID_PER="+iVid.ToString()+") OR (VID_PER=8))";
					sFilter = sFilter + " AND (((USL_KLAS=0) AND (KLAS='"+fAn.gr.sKlas+"')) OR ";
					sFilter = sFilter + " ((USL_N_OON=0) AND (N_OON='"+fAn.gr.sN_OON+"')))";
					sFilter = sFilter + " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'"+fAn.gr.iTranspKat.ToString()+"'))";
					sFilter = sFilter + " OR ((USL_TR_KAT=0) AND (TR_KAT='"+fAn.gr.iTranspKat.ToString()+"')))";
					DataM.bsSpSpecPol.Filter = sFilter;
					// Filter 2, tried only if filter 1 found nothing: exact N_OON with USL_N_OON
					// 0, and the class rule relaxed to the 0/1/2 form.
					if (DataM.bsSpSpecPol.Count==0)
					{
						sFilter = "(TIP=1)";
						sFilter = sFilter + " AND (KOD='"+st1+"')";
						sFilter = sFilter + " AND ((VID_PER="+iVid.ToString()+") OR (VID_PER=8))";
						sFilter = sFilter + " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'"+fAn.gr.sKlas+"')) OR ";
						sFilter = sFilter + " ((USL_KLAS=0) AND (KLAS='"+fAn.gr.sKlas+"'))) AND ";
						sFilter = sFilter + " ((USL_N_OON=0) AND (N_OON='"+fAn.gr.sN_OON+"'))";
						sFilter = sFilter + " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'"+fAn.gr.iTranspKat.ToString()+"'))";
						sFilter = sFilter + " OR ((USL_TR_KAT=0) AND (TR_KAT='"+fAn.gr.iTranspKat.ToString()+"')))";
						DataM.bsSpSpecPol.Filter = sFilter;
					}
					// Filter 3: exact class with USL_KLAS 0, and the N_OON rule relaxed to the
					// 0/1/2 form.
					if (DataM.bsSpSpecPol.Count==0)
					{
						sFilter = "(TIP=1)";
						sFilter = sFilter + " AND (KOD='"+st1+"')";
						sFilter = sFilter + " AND ((VID_PER="+iVid.ToString()+") OR (VID_PER=8))";
						sFilter = sFilter + " AND ((USL_KLAS=0) AND (KLAS='"+fAn.gr.sKlas+"')) AND ";
						sFilter = sFilter + " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'"+fAn.gr.sN_OON+"'))";
						sFilter = sFilter + " OR ((USL_N_OON=0) AND (N_OON='"+fAn.gr.sN_OON+"')))";
						sFilter = sFilter + " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'"+fAn.gr.iTranspKat.ToString()+"'))";
						sFilter = sFilter + " OR ((USL_TR_KAT=0) AND (TR_KAT='"+fAn.gr.iTranspKat.ToString()+"')))";
						DataM.bsSpSpecPol.Filter = sFilter;
					}
					// Filter 4: both class and N_OON use the relaxed form, so rows marked 2 in
					// both columns apply to any goods with a matching KOD, VID_PER and TR_KAT.
					if (DataM.bsSpSpecPol.Count==0)
					{
						sFilter = "(TIP=1)";
						sFilter = sFilter + " AND (KOD='"+st1+"')";
						sFilter = sFilter + " AND ((VID_PER="+iVid.ToString()+") OR (VID_PER=8))";
						sFilter = sFilter + " AND ((USL_KLAS=2) OR ((USL_KLAS=1) AND (KLAS<>'"+fAn.gr.sKlas+"')) OR ";
						sFilter = sFilter + " ((USL_KLAS=0) AND (KLAS='"+fAn.gr.sKlas+"'))) AND ";
						sFilter = sFilter + " ((USL_N_OON=2) OR ((USL_N_OON=1) AND (N_OON<>'"+fAn.gr.sN_OON+"'))";
						sFilter = sFilter + " OR ((USL_N_OON=0) AND (N_OON='"+fAn.gr.sN_OON+"')))";
						sFilter = sFilter + " AND  ((USL_TR_KAT=2) OR ((USL_TR_KAT=1) AND (TR_KAT<>'"+fAn.gr.iTranspKat.ToString()+"'))";
						sFilter = sFilter + " OR ((USL_TR_KAT=0) AND (TR_KAT='"+fAn.gr.iTranspKat.ToString()+"')))";
						DataM.bsSpSpecPol.Filter = sFilter;
					}
					// The heading is written once for each code that found rows, so two matching
					// codes produce two headings. The last filter stays set on bsSpSpecPol after
					// the loop.
					if (DataM.bsSpSpecPol.Count>0)
					{
						// Font and colour are set before each AppendText so the next appended run
						// takes that style: a bold heading, regular provision text, and a blue
						// italic code reference.
						rtTrDoc.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
						rtTrDoc.SelectionColor = Color.Black;
						rtTrDoc.AppendText("\nСпециальные положения, касающиеся перевозочных документов:");
						rtTrDoc.AppendText("\n\n");
						// Enumerating the binding source walks only the rows visible under the
						// current filter; rd1.Row gives the underlying DataRow for the NAZV and
						// KOD values.
						foreach (DataRowView rd1 in DataM.bsSpSpecPol)
						{
							rtTrDoc.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
							rtTrDoc.SelectionColor = Color.Black;
							rtTrDoc.AppendText(rd1.Row["NAZV"].ToString());
							rtTrDoc.AppendText("\n");
							rtTrDoc.SelectionFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Italic);
							rtTrDoc.SelectionColor = Color.Blue;
							rtTrDoc.AppendText("(Спец. положение "+rd1.Row["KOD"].ToString()+")");
							rtTrDoc.AppendText("\n\n");
						}
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; base.Dispose disposes the child
			// controls through the form's Controls collection.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbNAZV = new System.Windows.Forms.TextBox();
			this.pTrDoc = new System.Windows.Forms.Panel();
			this.rbSpecRazr = new System.Windows.Forms.RadioButton();
			this.rbUdEk = new System.Windows.Forms.RadioButton();
			this.rbKopUtv = new System.Windows.Forms.RadioButton();
			this.rbDokZagrKont = new System.Windows.Forms.RadioButton();
			this.rbDokDopTS = new System.Windows.Forms.RadioButton();
			this.rbDokDozv = new System.Windows.Forms.RadioButton();
			this.rbDokDPNV = new System.Windows.Forms.RadioButton();
			this.rbDokPI = new System.Windows.Forms.RadioButton();
			this.rbDokTT = new System.Windows.Forms.RadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rtTrDoc = new System.Windows.Forms.RichTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pbIm = new System.Windows.Forms.PictureBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tbTranspDok = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.butViewDok = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.butClose = new System.Windows.Forms.Button();
			this.rbStrax = new System.Windows.Forms.RadioButton();
			this.pTrDoc.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIm)).BeginInit();
			this.panel4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbNAZV
			// 
			this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbNAZV.Location = new System.Drawing.Point(0, 0);
			this.tbNAZV.Name = "tbNAZV";
			this.tbNAZV.ReadOnly = true;
			this.tbNAZV.Size = new System.Drawing.Size(690, 20);
			this.tbNAZV.TabIndex = 1;
			// 
			// pTrDoc
			// 
			this.pTrDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pTrDoc.Controls.Add(this.rbStrax);
			this.pTrDoc.Controls.Add(this.rbSpecRazr);
			this.pTrDoc.Controls.Add(this.rbUdEk);
			this.pTrDoc.Controls.Add(this.rbKopUtv);
			this.pTrDoc.Controls.Add(this.rbDokZagrKont);
			this.pTrDoc.Controls.Add(this.rbDokDopTS);
			this.pTrDoc.Controls.Add(this.rbDokDozv);
			this.pTrDoc.Controls.Add(this.rbDokDPNV);
			this.pTrDoc.Controls.Add(this.rbDokPI);
			this.pTrDoc.Controls.Add(this.rbDokTT);
			this.pTrDoc.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTrDoc.Location = new System.Drawing.Point(0, 53);
			this.pTrDoc.Name = "pTrDoc";
			this.pTrDoc.Size = new System.Drawing.Size(690, 212);
			this.pTrDoc.TabIndex = 2;
			// 
			// rbSpecRazr
			// 
			this.rbSpecRazr.AutoSize = true;
			this.rbSpecRazr.Location = new System.Drawing.Point(12, 190);
			this.rbSpecRazr.Name = "rbSpecRazr";
			this.rbSpecRazr.Size = new System.Drawing.Size(473, 17);
			this.rbSpecRazr.TabIndex = 8;
			this.rbSpecRazr.TabStop = true;
			this.rbSpecRazr.Text = "специальное разрешение на осуществление автомобильной перевозки опасного груза";
			this.rbSpecRazr.UseVisualStyleBackColor = true;
			this.rbSpecRazr.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbUdEk
			// 
			this.rbUdEk.AutoSize = true;
			this.rbUdEk.Location = new System.Drawing.Point(12, 167);
			this.rbUdEk.Name = "rbUdEk";
			this.rbUdEk.Size = new System.Drawing.Size(230, 17);
			this.rbUdEk.TabIndex = 7;
			this.rbUdEk.TabStop = true;
			this.rbUdEk.Text = "удостоверение личности с фотографией";
			this.rbUdEk.UseVisualStyleBackColor = true;
			this.rbUdEk.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbKopUtv
			// 
			this.rbKopUtv.AutoSize = true;
			this.rbKopUtv.Location = new System.Drawing.Point(12, 144);
			this.rbKopUtv.Name = "rbKopUtv";
			this.rbKopUtv.Size = new System.Drawing.Size(228, 17);
			this.rbKopUtv.TabIndex = 6;
			this.rbKopUtv.TabStop = true;
			this.rbKopUtv.Text = "копия утверждения условий перевозки ";
			this.rbKopUtv.UseVisualStyleBackColor = true;
			this.rbKopUtv.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbDokZagrKont
			// 
			this.rbDokZagrKont.AutoSize = true;
			this.rbDokZagrKont.Location = new System.Drawing.Point(12, 121);
			this.rbDokZagrKont.Name = "rbDokZagrKont";
			this.rbDokZagrKont.Size = new System.Drawing.Size(351, 17);
			this.rbDokZagrKont.TabIndex = 5;
			this.rbDokZagrKont.TabStop = true;
			this.rbDokZagrKont.Text = "свидетельство о загрузке контейнера/транспортного средства";
			this.rbDokZagrKont.UseVisualStyleBackColor = true;
			this.rbDokZagrKont.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbDokDopTS
			// 
			this.rbDokDopTS.AutoSize = true;
			this.rbDokDopTS.Location = new System.Drawing.Point(12, 98);
			this.rbDokDopTS.Name = "rbDokDopTS";
			this.rbDokDopTS.Size = new System.Drawing.Size(493, 17);
			this.rbDokDopTS.TabIndex = 4;
			this.rbDokDopTS.TabStop = true;
			this.rbDokDopTS.Text = "свидетельство о допущении транспортных средств к перевозке некоторых опасных груз" +
			"ов";
			this.rbDokDopTS.UseVisualStyleBackColor = true;
			this.rbDokDopTS.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbDokDozv
			// 
			this.rbDokDozv.AutoSize = true;
			this.rbDokDozv.Location = new System.Drawing.Point(12, 75);
			this.rbDokDozv.Name = "rbDokDozv";
			this.rbDokDozv.Size = new System.Drawing.Size(571, 17);
			this.rbDokDozv.TabIndex = 3;
			this.rbDokDozv.TabStop = true;
			this.rbDokDozv.Text = "согласование маршрута движения транспортного средства во время дорожной перевозк" +
			"и опасного груза";
			this.rbDokDozv.UseVisualStyleBackColor = true;
			this.rbDokDozv.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbDokDPNV
			// 
			this.rbDokDPNV.AutoSize = true;
			this.rbDokDPNV.Location = new System.Drawing.Point(12, 52);
			this.rbDokDPNV.Name = "rbDokDPNV";
			this.rbDokDPNV.Size = new System.Drawing.Size(263, 17);
			this.rbDokDPNV.TabIndex = 2;
			this.rbDokDPNV.TabStop = true;
			this.rbDokDPNV.Text = "свидетельство ДОПОГ о подготовке водителя";
			this.rbDokDPNV.UseVisualStyleBackColor = true;
			this.rbDokDPNV.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbDokPI
			// 
			this.rbDokPI.AutoSize = true;
			this.rbDokPI.Location = new System.Drawing.Point(12, 29);
			this.rbDokPI.Name = "rbDokPI";
			this.rbDokPI.Size = new System.Drawing.Size(282, 17);
			this.rbDokPI.TabIndex = 1;
			this.rbDokPI.TabStop = true;
			this.rbDokPI.Text = "письменные инструкции в соответствии с ДОПОГ";
			this.rbDokPI.UseVisualStyleBackColor = true;
			this.rbDokPI.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// rbDokTT
			// 
			this.rbDokTT.AutoSize = true;
			this.rbDokTT.Location = new System.Drawing.Point(12, 6);
			this.rbDokTT.Name = "rbDokTT";
			this.rbDokTT.Size = new System.Drawing.Size(146, 17);
			this.rbDokTT.TabIndex = 0;
			this.rbDokTT.TabStop = true;
			this.rbDokTT.Text = "транспортний документ";
			this.rbDokTT.UseVisualStyleBackColor = true;
			this.rbDokTT.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rtTrDoc);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 265);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(690, 229);
			this.panel2.TabIndex = 3;
			// 
			// rtTrDoc
			// 
			this.rtTrDoc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtTrDoc.Location = new System.Drawing.Point(367, 0);
			this.rtTrDoc.Name = "rtTrDoc";
			this.rtTrDoc.Size = new System.Drawing.Size(323, 229);
			this.rtTrDoc.TabIndex = 1;
			this.rtTrDoc.Text = "";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.pbIm);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(367, 229);
			this.panel3.TabIndex = 0;
			// 
			// pbIm
			// 
			this.pbIm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbIm.Location = new System.Drawing.Point(0, 97);
			this.pbIm.Name = "pbIm";
			this.pbIm.Size = new System.Drawing.Size(367, 132);
			this.pbIm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbIm.TabIndex = 1;
			this.pbIm.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel1);
			this.panel4.Controls.Add(this.butViewDok);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(367, 97);
			this.panel4.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tbTranspDok);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(367, 65);
			this.panel1.TabIndex = 4;
			this.panel1.Visible = false;
			// 
			// tbTranspDok
			// 
			this.tbTranspDok.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tbTranspDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tbTranspDok.Location = new System.Drawing.Point(0, 18);
			this.tbTranspDok.Multiline = true;
			this.tbTranspDok.Name = "tbTranspDok";
			this.tbTranspDok.ReadOnly = true;
			this.tbTranspDok.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbTranspDok.Size = new System.Drawing.Size(367, 47);
			this.tbTranspDok.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(358, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Запись в транспортном документе, характеризующая опасный груз:";
			// 
			// butViewDok
			// 
			this.butViewDok.Location = new System.Drawing.Point(12, 3);
			this.butViewDok.Name = "butViewDok";
			this.butViewDok.Size = new System.Drawing.Size(75, 23);
			this.butViewDok.TabIndex = 0;
			this.butViewDok.Text = "Образец";
			this.butViewDok.UseVisualStyleBackColor = true;
			this.butViewDok.Click += new System.EventHandler(this.butViewDok_Click);
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox1.Location = new System.Drawing.Point(0, 20);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(690, 33);
			this.textBox1.TabIndex = 4;
			this.textBox1.Text = "При перевозке опасных грузов на транспортной единице, кроме документов предусмотр" +
			"енных другими правилами, должны находиться такие документы:";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.butClose);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(0, 494);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(690, 29);
			this.panel5.TabIndex = 51;
			// 
			// butClose
			// 
			this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.Location = new System.Drawing.Point(603, 3);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(75, 23);
			this.butClose.TabIndex = 51;
			this.butClose.Text = "Закрыть";
			this.butClose.UseVisualStyleBackColor = true;
			// 
			// rbStrax
			// 
			this.rbStrax.AutoSize = true;
			this.rbStrax.Location = new System.Drawing.Point(155, 158);
			this.rbStrax.Name = "rbStrax";
			this.rbStrax.Size = new System.Drawing.Size(254, 17);
			this.rbStrax.TabIndex = 9;
			this.rbStrax.TabStop = true;
			this.rbStrax.Text = "копия договора обязательного страхования ";
			this.rbStrax.UseVisualStyleBackColor = true;
			this.rbStrax.CheckedChanged += new System.EventHandler(this.rbDokTT_CheckedChanged);
			// 
			// FPerDoc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(690, 523);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.pTrDoc);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.tbNAZV);
			this.Name = "FPerDoc";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Перевозочные документы";
			this.Shown += new System.EventHandler(this.FPerDoc_Shown);
			this.pTrDoc.ResumeLayout(false);
			this.pTrDoc.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbIm)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
