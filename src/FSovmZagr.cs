/*
 * Builds a read-only summary of the loading-together rules for the cargo open in the owning
 * FRunAnal form. On Load it copies the cargo name from that form and calls fSetSovmZagr. That
 * method reads the cargo record fAn.gr and appends fixed rule texts to two rich text boxes, loads
 * an illustration into the picture box in some cases, and keeps that image's path in sIm. Sections
 * left empty are then hidden. Shown sizes the form from the owner, and Resize shares the free
 * height among the sections still visible. fAn and DataM must be assigned before the form is
 * shown, because Load and the image paths read them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace AdrPro2019
{
    public partial class FSovmZagr : Form
    {
        /// <summary>
        /// CurDir is used directly as a path prefix before "Image/", so it has to end with a
        /// separator.
        /// </summary>
        public ClDataM DataM;
        /// <summary>
        /// Owning analysis form: its tbNAZV, its gr cargo record and its Size are read during Load
        /// and Shown, so it cannot be null by then.
        /// </summary>
        public FRunAnal fAn;
        /// <summary>
        /// Path of the image loaded into pbSovmZagr, or empty if none was loaded. The empty value
        /// is what hides the picture box and makes its click do nothing.
        /// </summary>
        string sIm = "";
        public FSovmZagr()
        {
            InitializeComponent();
        }

        private void FSovmZagr_Load(object sender, EventArgs e)
        {
            // The cargo name is copied before the rules are built, so the top text box is filled
            // even if every rule section ends up hidden.
            tbNAZV.Text = fAn.tbNAZV.Text;
            fSetSovmZagr();
        }

        /// <summary>
        /// Fills the two rule boxes from the fields of fAn.gr, then hides whatever stayed empty.
        /// The uiSpPer blocks are separate ifs, so their texts are added after one another in the
        /// order below. Within the block for 0 or 1, the first matching case of the else-if chain
        /// wins, and only the UN-number notes and the 267/CV28 checks run after it no matter which
        /// case ran.
        /// </summary>
        void fSetSovmZagr()
        {
            // k is the classification code, which is searched for substrings below. For example,
            // "1.4S" contains "1.4", while "1.1D" contains only "D" among the group letters
            // tested.
            string k = fAn.gr.sKlKod, s;
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
            {
                if (fAn.gr.ubOsvKol == true) //ограниченные или освобожденные количества
                {
                    // Exempted quantities are tested before everything else, so a cargo with
                    // ubOsvKol set gets only this sentence from the chain, whatever its class.
                    rtSovmZagr.AppendText("     Не установлены какие-либо ограничения на совместную загрузку опасных грузов, упакованных в освобожденных количествах, с другими опасными и неопасными грузами.");
                }
                else if (fAn.gr.ubOkLQ == true)
                {
                    // Limited quantities come second and add an illustration as well as the text.
                    rtSovmZagr.AppendText("     Запрещается совместная погрузка опасных грузов, упакованных в ограниченных количествах, с взрывчатыми веществами и изделиями любого типа, за исключением взрывчатых веществ и изделий подкласса 1.4 и опасных грузов с № ООН 0161 Порох бездымный и № ООН 0499 Взрывчатое вещество метательное твердое.");
                    sIm = DataM.CurDir + "Image/SovmZagrLQ.png";
                    pbSovmZagr.Load(sIm);
                }
                else if (fAn.gr.msNN_ZN_OP.Count > 1 && fAn.gr.msNN_ZN_OP[0] == "4.1" && fAn.gr.msNN_ZN_OP[1] == "1")
                {
                    // The label pairs are tested with Count greater than 1 first, so a cargo with
                    // zero or one label never indexes past the end of msNN_ZN_OP.
                    rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с любыми упаковками, маркированными знаками опасности, за исключением упаковок, обозначенных знаками опасности с номерами 4.1+1.");
                    rtSovmZagr.AppendText("\n\n");
                }
                else if (fAn.gr.msNN_ZN_OP.Count > 1 && fAn.gr.msNN_ZN_OP[0] == "5.2" && fAn.gr.msNN_ZN_OP[1] == "1")
                {
                    rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с любыми упаковками, маркированными знаками опасности, за исключением упаковок, обозначенных знаками опасности с номерами 5.2+1 или только 5.2.");
                    rtSovmZagr.AppendText("\n\n");
                }
                else if (fAn.gr.sKlas == "5.2")
                {
                    // Reached for class 5.2 only when the labels are not the 5.2+1 pair handled
                    // just above.
                    rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с упаковками, имеющими знаки опасности №№ 1, 1.4 (кроме 1.4S), 1.5, 1.6, 4.1+1");
                    rtSovmZagr.AppendText("\n\n");
                    sIm = DataM.CurDir + "Image/SovmZagr4.png";
                    pbSovmZagr.Load(sIm);
                }
                else if (fAn.gr.sN_OON == "2990" || fAn.gr.sN_OON == "3072" || fAn.gr.sN_OON == "3268")
                {
                    // The three UN numbers are tested before the general non-class-1 case, so they
                    // get this shorter prohibition and their own image instead of SovmZagr1.
                    rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с упаковками, маркированными знаками опасности №№ 4.1+1, 5.2+1");
                    rtSovmZagr.AppendText("\n\n");
                    sIm = DataM.CurDir + "Image/SovmZagr3.png";
                    pbSovmZagr.Load(sIm);
                }
                else if (fAn.gr.sKlas != "1")
                {
                    // Every class other than "1" that missed the cases above falls here. Exact
                    // class "1" goes on to the compatibility-group rules.
                    rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с упаковками, имеющими знаки опасности №№ 1, 1.4 (кроме 1.4S), 1.5, 1.6, 4.1+1, 5.2+1");
                    rtSovmZagr.AppendText("\n\n");
                    sIm = DataM.CurDir + "Image/SovmZagr1.png";
                    pbSovmZagr.Load(sIm);
                }
                else
                {
                    // Codes containing "1.4", and UN 0161 or 0499, skip the limited-quantity
                    // prohibition. For example, "1.4G" skips it, while "1.1D" with any other UN
                    // number gets it.
                    if (k.IndexOf("1.4") == -1 && fAn.gr.sN_OON != "0161" && fAn.gr.sN_OON != "0499")
                    {
                        rtSovmZagr.AppendText("     Запрещается совместная погрузка с опасными грузами, упакованными в ограниченных количествах");
                        rtSovmZagr.AppendText("\n\n");
                    }
                    // The six listed UN numbers get the long list of allowed class 2-9 exceptions.
                    // Any other code except exactly "1.4S" gets the short class 2-9 prohibition,
                    // and "1.4S" gets neither text.
                    if (fAn.gr.sN_OON == "0081" || fAn.gr.sN_OON == "0082" || fAn.gr.sN_OON == "0084" || fAn.gr.sN_OON == "0241" || fAn.gr.sN_OON == "0331" || fAn.gr.sN_OON == "0332")
                    {
                        rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с упаковками, содержащими опасные грузы классов 2-9, кроме упаковок, содержащих:\n");
                        rtSovmZagr.AppendText("     — спасательные средства класса 9 (номера ООН 2990, 3072 и 3268)\n");
                        rtSovmZagr.AppendText("     — нитратом аммония (номера ООН 1942 и 2067);\n");
                        rtSovmZagr.AppendText("     — нитратом цезия (№ ООН 1451);\n");
                        rtSovmZagr.AppendText("     — нитратом лития (№ ООН 2722);\n");
                        rtSovmZagr.AppendText("     — нитратом калия (№ ООН 1486);\n");
                        rtSovmZagr.AppendText("     — нитратом рубидия (№ ООН 1477); \n");
                        rtSovmZagr.AppendText("     — нитратом натрия (№ ООН 1498);\n");
                        rtSovmZagr.AppendText("     — нитратом бария (№ ООН 1446);\n");
                        rtSovmZagr.AppendText("     — нитратом бериллия (№ ООН 2464);\n");
                        rtSovmZagr.AppendText("     — нитратом кальция (№ ООН 1454);\n");
                        rtSovmZagr.AppendText("     — нитратом магния (№ ООН 1474); \n");
                        rtSovmZagr.AppendText("     — нитратом стронция (№ ООН 1507).\n");
                        rtSovmZagr.AppendText("\n\n");

                    } else if (k!="1.4S")
                    {
                        rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с упаковками, содержащими опасные грузы классов 2-9, кроме спасательных средств класса 9 (номера ООН 2990, 3072 и 3268)");
                        rtSovmZagr.AppendText("\n\n");
                    }
                    // Group letters are checked in the order A, L, exact "1.4S", then the general
                    // case, so a code containing "A" never reaches the later texts.
                    if (k.IndexOf("A") != -1)
                    {
                        rtSovmZagr.AppendText("     Опасный груз может загружаться совместно в одно и то же транспортное средство или контейнер только с упаковками, содержащими опасные грузы класса 1 группы совместимости A.");
                        rtSovmZagr.AppendText("\n\n");
                    }
                    else if (k.IndexOf("L") != -1)
                    {
                        rtSovmZagr.AppendText("     Опасный груз может загружаться совместно в одно и то же транспортное средство или контейнер только с упаковками, содержащими аналогичные вещества и изделия 1-го класса группы совместимости L.");
                        rtSovmZagr.AppendText("\n\n");
                    }
                    else if (k=="1.4S")
                    {
                        // Only this class 1 case loads an image. In all the other class 1 cases
                        // sIm stays empty and the picture box is hidden.
                        rtSovmZagr.AppendText("     Опасный груз запрещается загружать совместно в одно и то же транспортное средство или контейнер с упаковками, содержащими опасные грузы класса 1 групп совместимости A и L, а также с упаковками, имеющими такие знаки опасности №№ 4.1+1, 5.2+1:");
                        rtSovmZagr.AppendText("\n\n");
                        sIm = DataM.CurDir + "Image/SovmZagr3.png";
                        pbSovmZagr.Load(sIm);
                    }
                    else
                    {
                        // The allowed-groups list is chosen from the first letter found in the
                        // order B, C, D, E, F, G, H, J, N. For example, "1.1D" has no B or C, so
                        // it gets "C, D, E, G, S.". If no letter matches, the sentence ends after
                        // the colon with no groups.
                        s = "     Опасный груз может загружаться совместно в одно и то же транспортное средство или контейнер только с упаковками, содержащими вещества и изделия 1-го класса групп совместимости: ";
                        if (k.IndexOf("B") != -1) s += "B, S.";
                        else if (k.IndexOf("C") != -1) s += "C, D, E, G, S.";
                        else if (k.IndexOf("D") != -1) s += "C, D, E, G, S.";
                        else if (k.IndexOf("E") != -1) s += "C, D, E, G, S.";
                        else if (k.IndexOf("F") != -1) s += "F, S.";
                        else if (k.IndexOf("G") != -1) s += "C, D, E, G, S.";
                        else if (k.IndexOf("H") != -1) s += "H, S.";
                        else if (k.IndexOf("J") != -1) s += "J, S.";
                        else if (k.IndexOf("N") != -1) s += "N, S.";
                        rtSovmZagr.AppendText(s);
                        rtSovmZagr.AppendText("\n\n");
                        // Added on top of the groups sentence. For "1.1D" both this B/D separation
                        // text and the C/D/E/N texts below are appended.
                        if (k.IndexOf("B") != -1 || k.IndexOf("D") != -1)
                        {
                            rtSovmZagr.AppendText("     Упаковки, содержащие изделия группы совместимости B и вещества и изделия группы совместимости D, могут грузиться совместно в одно и то же транспортное средство или в один и тот же контейнер при условии, что они эффективно отделены друг от друга таким образом, чтобы при этом отсутствовала опасность передачи детонации от изделий группы совместимости B веществам или изделиям группы совместимости D. Разделение должно достигаться путем использования изолированных отделений или путем помещения одного из этих двух типов взрывчатых веществ и изделий в специальную систему удержания. Любой способ разделения должен быть утвержден компетентным органом.");
                            rtSovmZagr.AppendText("\n\n");
                        }
                        if (k.IndexOf("C") != -1 || k.IndexOf("D") != -1 || k.IndexOf("N") != -1 || k.IndexOf("E") != -1)
                        {
                            rtSovmZagr.AppendText("     Разные виды изделий, которые имеют классификационный код 1.6N, могут перевозиться совместно лишь в том случае, если путем испытаний или по аналогии доказано, что отсутствует дополнительная опасность взрыва через взаимодействие между этими изделиями. В противном случае с ними необходимо поступать как с изделиями подкласса 1.1.");
                            rtSovmZagr.AppendText("\n\n");
                            rtSovmZagr.AppendText("     Если изделия группы совместимости N перевозятся совместно с веществами или изделиями группы совместимости C, D и E, то необходимо считать, что изделия группы совместимости N имеют характеристики группы совместимости D.");
                            rtSovmZagr.AppendText("\n\n");
                        }
                    }
                }

                // These UN-number notes follow whichever case of the chain ran, so for example UN
                // 3268 gets both the three-number prohibition and this permission.
                if (fAn.gr.sN_OON == "0503" || fAn.gr.sN_OON == "3268")
                {
                    rtSovmZagr.AppendText("     Разрешается совместная погрузка газонаполнительных устройств надувных подушек, или модулей надувных подушек, или устройств предварительного натяжения ремней безопасности подкласса 1.4, группа совместимости G (№ ООН 0503), и газонаполнительных устройств надувных подушек, или модулей надувных подушек, или устройств предварительного натяжения ремней безопасности класса 9 (№ ООН 3268).");
                    rtSovmZagr.AppendText("\n\n");
                }
                else if (fAn.gr.sN_OON == "1942" || fAn.gr.sN_OON == "2067" || fAn.gr.sN_OON == "1451" || fAn.gr.sN_OON == "2722" || fAn.gr.sN_OON == "1486" || fAn.gr.sN_OON == "1477" || fAn.gr.sN_OON == "1498" || fAn.gr.sN_OON == "1446" || fAn.gr.sN_OON == "2464" || fAn.gr.sN_OON == "1454" || fAn.gr.sN_OON == "1474" || fAn.gr.sN_OON == "1507")
                {
                    // Applies to the same UN numbers that appear as exceptions in the long list
                    // for the six numbers above.
                    rtSovmZagr.AppendText("     Разрешается совместная погрузка с бризантными взрывчатыми веществами типов А, B, D и E (номера ООН 0081, 0082, 0084, 0241, 0331 и 0332)\n");
                }
            }
            // Tank compartment rule, shown for uiSpPer 4 and 5. The matching images are loaded
            // further down.
            if (fAn.gr.uiSpPer == 4 || fAn.gr.uiSpPer == 5)
            {
                rtSovmZagr.AppendText("     Вещества, способные вступать в опасную реакцию друг с другом, могут загружаться в смежные отсеки цистерны только при условии, что между этими отсеками имеется перегородка, толщина которой равна толщине стенок самой цистерны или превышает ее. Вещества, способные вступить в опасную реакцию друг с другом, могут также перевозиться в отсеках одной и той же цистерны, если эти отсеки разделены незаполненным пространством или пустым отсеком между загруженными отсеками.\n");
                rtSovmZagr.AppendText("     Опасными реакциями считаются:\n");
                rtSovmZagr.AppendText("     — горение и/или выделение значительного количества тепла;\n");
                rtSovmZagr.AppendText("     — выделение легковоспламеняющихся, удушающих, окисляющих и/или токсичных газов;\n");
                rtSovmZagr.AppendText("     — образование коррозионных веществ;\n");
                rtSovmZagr.AppendText("     — образование нестойких веществ;\n");
                rtSovmZagr.AppendText("     — опасное повышение давления.\n");
                rtSovmZagr.AppendText("\n\n");
            }

            // Shown for uiSpPer 2 and 3. These values load no image, so the picture box ends up
            // hidden for them.
            if (fAn.gr.uiSpPer == 2 || fAn.gr.uiSpPer == 3)
            {
                rtSovmZagr.AppendText("     Вещества, например отходы, которые могут опасно реагировать друг с другом, а также вещества, относящиеся к различным классам опасных грузов, и неопасные грузы, которые способны опасно реагировать друг с другом, не должны смешиваться в одном и том же транспортном средстве или контейнере.\n");
                rtSovmZagr.AppendText("     Опасными реакциями являются:\n");
                rtSovmZagr.AppendText("     — горение и/или выделение значительного количества тепла;\n");
                rtSovmZagr.AppendText("     — выделение легковоспламеняющихся и/или токсичных газов;\n");
                rtSovmZagr.AppendText("     — образование коррозионных жидкостей;\n");
                rtSovmZagr.AppendText("     — образование нестойких веществ.\n");
                rtSovmZagr.AppendText("     \n");
                rtSovmZagr.AppendText("\n\n");
            }

            if (fAn.gr.uiSpPer == 7) //Газы в элементах транспортного средства-батареи
            {
                rtSovmZagr.AppendText("     Все элементы транспортного средств-батареи при перевозке должны содержать только один и тот же газ.");
                rtSovmZagr.AppendText("\n\n");
            }
            if (fAn.gr.uiSpPer == 6) //Газы в элементах многоэлементного газового контейнера 
            {
                rtSovmZagr.AppendText("     Все элементы многоэлементного газового контейнера при перевозке должны содержать только один и тот же газ.");
                rtSovmZagr.AppendText("\n\n");
            }
            if (fAn.gr.uiSpPer == 4)//цистерны
            {
                // Only uiSpPer 4 and 5 set sIm outside the block for 0 or 1, so at most one of the
                // image loads in this method runs for a given cargo.
                sIm = DataM.CurDir + "Image/ImCist.wmf";
                pbSovmZagr.Load(sIm);
            }
            if (fAn.gr.uiSpPer == 5)//контейнеры
            {
                sIm = DataM.CurDir + "Image/ImKontCist.wmf";
                pbSovmZagr.Load(sIm);
            }
            if (fAn.gr.uiSpPer == 0 || fAn.gr.uiSpPer == 1)
            {
                // This note goes to the main box, after any text the chain above added.
                if (fAn.gr.msSpecPol.Contains("267"))
                {
                    rtSovmZagr.AppendText("Любые бризантные взрывчатые вещества типа С, содержащие хлораты, должны быть размещенные отдельно от взрывчатых веществ, содержащих нитрат аммония или другие соли аммония.");
                    rtSovmZagr.AppendText("\n\n");
                }
                // CV28 text goes to the lower panel, whose fixed heading in textBox1 names the
                // food and feed requirement. That panel stays visible only when this branch runs.
                if (fAn.gr.msSpPerPogr.Contains("CV28"))
                {
                    rtSovmZagrRazd.AppendText("     Упаковки, а также порожняя неочищенная тара, включая крупногабаритную тару и контейнеры средней грузоподъемности для массовых грузов, содержащие этот опасный груз, и не находящиеся в дополнительной таре или под сплошным покрытием (например, под брезентом, покрытием из фибрового картона и т.п.), должны отделяться от продуктов питания, предметов потребления и кормов для животных:\n");
                    rtSovmZagrRazd.AppendText("а) сплошными перегородками, высота которых должна быть такой же, как высота упаковок с этим опасным грузом;\n");
                    rtSovmZagrRazd.AppendText("б) упаковками, не имеющими знаков опасности образцов № 6.1, 6.2 или 9, либо упаковками, имеющими знаки опасности образца № 9, но не содержащими грузы с № ООН 2212, 2315, 2590, 3151, 3152 или 3245;\n");
                    rtSovmZagrRazd.AppendText("в) расстоянием не менее чем 0,8 м.");
                    rtSovmZagrRazd.AppendText("\n\n");
                    // AppendText leaves the caret at the end, so moving it to the start makes the
                    // box open at its first line.
                    rtSovmZagrRazd.Select(0, 0);
                }
            }

            // Hiding happens after all appends, and the Resize handler then counts only the
            // visible sections when it shares out the height.
            if (rtSovmZagrRazd.Text.Length == 0) panelSovmZagrRazd.Visible = false;
            if (sIm == "") pbSovmZagr.Visible = false;
            if (rtSovmZagr.Text.Length == 0) rtSovmZagr.Visible = false; else rtSovmZagr.Select(0, 0);
        }

        private void pbSovmZagr_Click(object sender, EventArgs e)
        {
            // With no image loaded the picture box is hidden anyway, so this return covers a click
            // that arrives without a path.
            if (sIm == "") return;
            // Opens the same file in a modal viewer. Dispose runs after ShowDialog returns,
            // because a form shown with ShowDialog is not disposed when it is closed.
            FViewZn f = new FViewZn();
            f.FileName = sIm;
            f.ShowDialog();
            f.Dispose();
        }

        private void FSovmZagr_Shown(object sender, EventArgs e)
        {
            // Places the form 30 pixels in from the top-left and makes it 60 pixels smaller than
            // the owner in each dimension. For example, an owner of 1024×768 gives 964×708. The
            // size change raises Resize, which lays out the sections again.
            Location = new System.Drawing.Point(30, 30);
            Size = new System.Drawing.Size(fAn.Size.Width - 60, fAn.Size.Height - 60);
            // Moving the caret to the start of both read-only header boxes leaves no text selected
            // and keeps the start of their text in view.
            tbNAZV.Select(0, 0);
            textBox1.Select(0, 0);
        }

        private void FSovmZagr_Resize(object sender, EventArgs e)
        {
            // k counts the visible sections among the main text, the picture and the lower panel.
            // The header text box and the button panel are always shown and not counted.
            int k = 0;
            if (rtSovmZagr.Visible) k++;
            if (pbSovmZagr.Visible) k++;
            if (panelSovmZagrRazd.Visible) k++;
            // With one section left, the docked-bottom picture or panel is switched to Fill. If
            // only the main text is visible nothing changes, since it is already docked Fill in
            // the designer.
            if (k == 1)
            {
                if (panelSovmZagrRazd.Visible) panelSovmZagrRazd.Dock = DockStyle.Fill;
                else if (pbSovmZagr.Visible) pbSovmZagr.Dock = DockStyle.Fill;
                else if (panelSovmZagrRazd.Visible) panelSovmZagrRazd.Dock = DockStyle.Fill;
            }
            else if (k > 1)
            {
                // Splits the height left after the header box and the button panel evenly, with
                // integer division dropping any remainder. For example, 455 − 20 − 29 = 406 gives
                // 135 each for three sections or 203 each for two. The main text box, docked Fill,
                // then takes what the two bottom-docked sections leave.
                int x = ClientSize.Height - tbNAZV.Size.Height- panel3.Size.Height;
                x /= k;
                if (panelSovmZagrRazd.Visible) panelSovmZagrRazd.Size = new System.Drawing.Size(panelSovmZagrRazd.Size.Width, x);
                if (pbSovmZagr.Visible) pbSovmZagr.Size = new System.Drawing.Size(panelSovmZagrRazd.Size.Width, x);
            }
        }
    }
}
