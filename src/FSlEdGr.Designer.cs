namespace AdrPro2019
{
    partial class FSlEdGr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ButtonClose = new System.Windows.Forms.Button();
            this.tbButtonOk = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.butPrnTxt = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rtbInf = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSINON = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbK_OPIS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbK_OPIS_U = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbVN_VID = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbZAGR_M = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbINSTR_UP = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tbSP_POL_UP = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbPOL_SOVM_UP = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbPC_OON_INSTR = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbPC_OON_SP = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tbCDOP_KOD = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbCDOP_SP = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbTS_PER_C = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbTRANSP_KAT = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tbSP_PER_UP = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbSP_PER_NAV = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbSP_PER_POGR = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbSP_PER_EKSPL = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbID_NOM_OP = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbPER = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tbTEXN_NAZV = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbOP_OS = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbTUNEL = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbN_OON = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbKLAS = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tbKL_KOD = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbGR_UP = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbSOST = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tbNN_ZN_OP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbSPEC_POL = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.tbOGR_KOL2011 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbOSV_KOL = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbOGR_KOL2011_ED = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbNOM_ZN_OP4 = new System.Windows.Forms.TextBox();
            this.tbNOM_ZN_OP3 = new System.Windows.Forms.TextBox();
            this.tbNOM_ZN_OP2 = new System.Windows.Forms.TextBox();
            this.tbNOM_ZN_OP1 = new System.Windows.Forms.TextBox();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(12, 39);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 71;
            this.ButtonClose.Text = "Закрыть";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // tbButtonOk
            // 
            this.tbButtonOk.Location = new System.Drawing.Point(11, 10);
            this.tbButtonOk.Name = "tbButtonOk";
            this.tbButtonOk.Size = new System.Drawing.Size(75, 23);
            this.tbButtonOk.TabIndex = 70;
            this.tbButtonOk.Text = "Сохранить";
            this.tbButtonOk.UseVisualStyleBackColor = true;
            this.tbButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(100, 10);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 47);
            this.label46.TabIndex = 52;
            this.label46.Text = "Пояснения по выбранному элементу:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butPrnTxt
            // 
            this.butPrnTxt.Location = new System.Drawing.Point(92, 10);
            this.butPrnTxt.Name = "butPrnTxt";
            this.butPrnTxt.Size = new System.Drawing.Size(10, 52);
            this.butPrnTxt.TabIndex = 72;
            this.butPrnTxt.Text = "Сформировать в текстовом виде";
            this.butPrnTxt.UseVisualStyleBackColor = true;
            this.butPrnTxt.Visible = false;
            this.butPrnTxt.Click += new System.EventHandler(this.butPrnTxt_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rtbInf);
            this.panel4.Controls.Add(this.butPrnTxt);
            this.panel4.Controls.Add(this.label46);
            this.panel4.Controls.Add(this.ButtonClose);
            this.panel4.Controls.Add(this.tbButtonOk);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 512);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(926, 68);
            this.panel4.TabIndex = 122;
            // 
            // rtbInf
            // 
            this.rtbInf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbInf.Location = new System.Drawing.Point(182, 3);
            this.rtbInf.Name = "rtbInf";
            this.rtbInf.ReadOnly = true;
            this.rtbInf.Size = new System.Drawing.Size(733, 59);
            this.rtbInf.TabIndex = 73;
            this.rtbInf.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "№ ООН";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Наименование";
            // 
            // tbNAZV
            // 
            this.tbNAZV.Location = new System.Drawing.Point(121, 49);
            this.tbNAZV.MaxLength = 250;
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.Size = new System.Drawing.Size(799, 20);
            this.tbNAZV.TabIndex = 7;
            this.tbNAZV.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Синоним";
            // 
            // tbSINON
            // 
            this.tbSINON.Location = new System.Drawing.Point(121, 75);
            this.tbSINON.MaxLength = 250;
            this.tbSINON.Name = "tbSINON";
            this.tbSINON.Size = new System.Drawing.Size(799, 20);
            this.tbSINON.TabIndex = 8;
            this.tbSINON.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(58, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Описание";
            // 
            // tbK_OPIS
            // 
            this.tbK_OPIS.Location = new System.Drawing.Point(121, 101);
            this.tbK_OPIS.MaxLength = 250;
            this.tbK_OPIS.Name = "tbK_OPIS";
            this.tbK_OPIS.Size = new System.Drawing.Size(799, 20);
            this.tbK_OPIS.TabIndex = 9;
            this.tbK_OPIS.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Описание укр.";
            this.label5.Visible = false;
            // 
            // tbK_OPIS_U
            // 
            this.tbK_OPIS_U.Location = new System.Drawing.Point(121, 181);
            this.tbK_OPIS_U.MaxLength = 250;
            this.tbK_OPIS_U.Name = "tbK_OPIS_U";
            this.tbK_OPIS_U.Size = new System.Drawing.Size(799, 20);
            this.tbK_OPIS_U.TabIndex = 12;
            this.tbK_OPIS_U.Visible = false;
            this.tbK_OPIS_U.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(42, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Внешний вид";
            this.label6.Visible = false;
            // 
            // tbVN_VID
            // 
            this.tbVN_VID.Location = new System.Drawing.Point(121, 155);
            this.tbVN_VID.MaxLength = 250;
            this.tbVN_VID.Name = "tbVN_VID";
            this.tbVN_VID.Size = new System.Drawing.Size(799, 20);
            this.tbVN_VID.TabIndex = 10;
            this.tbVN_VID.Visible = false;
            this.tbVN_VID.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(187, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Опасность для окружающей среды";
            // 
            // tbZAGR_M
            // 
            this.tbZAGR_M.Location = new System.Drawing.Point(201, 228);
            this.tbZAGR_M.MaxLength = 2;
            this.tbZAGR_M.Name = "tbZAGR_M";
            this.tbZAGR_M.Size = new System.Drawing.Size(36, 20);
            this.tbZAGR_M.TabIndex = 17;
            this.tbZAGR_M.Enter += new System.EventHandler(this.tbZAGR_M_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Класс";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(278, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "Кл. код";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(399, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "Группа упаковки";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(45, 322);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "Инстр. упак.";
            // 
            // tbINSTR_UP
            // 
            this.tbINSTR_UP.Location = new System.Drawing.Point(125, 318);
            this.tbINSTR_UP.MaxLength = 30;
            this.tbINSTR_UP.Name = "tbINSTR_UP";
            this.tbINSTR_UP.Size = new System.Drawing.Size(192, 20);
            this.tbINSTR_UP.TabIndex = 30;
            this.tbINSTR_UP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbINSTR_UP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(24, 304);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(36, 13);
            this.label22.TabIndex = 64;
            this.label22.Text = "Тара";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(340, 322);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 13);
            this.label23.TabIndex = 65;
            this.label23.Text = "Спец. полож.  упак.";
            // 
            // tbSP_POL_UP
            // 
            this.tbSP_POL_UP.Location = new System.Drawing.Point(451, 319);
            this.tbSP_POL_UP.MaxLength = 15;
            this.tbSP_POL_UP.Name = "tbSP_POL_UP";
            this.tbSP_POL_UP.Size = new System.Drawing.Size(120, 20);
            this.tbSP_POL_UP.TabIndex = 31;
            this.tbSP_POL_UP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbSP_POL_UP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(663, 321);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(123, 13);
            this.label24.TabIndex = 67;
            this.label24.Text = "Полож. по совм.  упак.";
            // 
            // tbPOL_SOVM_UP
            // 
            this.tbPOL_SOVM_UP.Location = new System.Drawing.Point(792, 318);
            this.tbPOL_SOVM_UP.MaxLength = 15;
            this.tbPOL_SOVM_UP.Name = "tbPOL_SOVM_UP";
            this.tbPOL_SOVM_UP.Size = new System.Drawing.Size(128, 20);
            this.tbPOL_SOVM_UP.TabIndex = 32;
            this.tbPOL_SOVM_UP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbPOL_SOVM_UP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(24, 342);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(169, 13);
            this.label25.TabIndex = 69;
            this.label25.Text = "Переносная цистерна ООН";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(48, 361);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 13);
            this.label26.TabIndex = 70;
            this.label26.Text = "Инструкция";
            // 
            // tbPC_OON_INSTR
            // 
            this.tbPC_OON_INSTR.Location = new System.Drawing.Point(125, 358);
            this.tbPC_OON_INSTR.MaxLength = 4;
            this.tbPC_OON_INSTR.Name = "tbPC_OON_INSTR";
            this.tbPC_OON_INSTR.Size = new System.Drawing.Size(36, 20);
            this.tbPC_OON_INSTR.TabIndex = 33;
            this.tbPC_OON_INSTR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbPC_OON_INSTR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(179, 361);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(94, 13);
            this.label27.TabIndex = 72;
            this.label27.Text = "Спец. положения";
            // 
            // tbPC_OON_SP
            // 
            this.tbPC_OON_SP.Location = new System.Drawing.Point(279, 358);
            this.tbPC_OON_SP.MaxLength = 31;
            this.tbPC_OON_SP.Name = "tbPC_OON_SP";
            this.tbPC_OON_SP.Size = new System.Drawing.Size(166, 20);
            this.tbPC_OON_SP.TabIndex = 34;
            this.tbPC_OON_SP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbPC_OON_SP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(483, 342);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(112, 13);
            this.label28.TabIndex = 74;
            this.label28.Text = "Цистерна ДОПОГ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(482, 361);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 13);
            this.label29.TabIndex = 75;
            this.label29.Text = "Код цистерны";
            // 
            // tbCDOP_KOD
            // 
            this.tbCDOP_KOD.Location = new System.Drawing.Point(565, 358);
            this.tbCDOP_KOD.MaxLength = 20;
            this.tbCDOP_KOD.Name = "tbCDOP_KOD";
            this.tbCDOP_KOD.Size = new System.Drawing.Size(135, 20);
            this.tbCDOP_KOD.TabIndex = 36;
            this.tbCDOP_KOD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbCDOP_KOD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(713, 361);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 13);
            this.label30.TabIndex = 77;
            this.label30.Text = "Спец. полож.";
            // 
            // tbCDOP_SP
            // 
            this.tbCDOP_SP.Location = new System.Drawing.Point(792, 358);
            this.tbCDOP_SP.MaxLength = 25;
            this.tbCDOP_SP.Name = "tbCDOP_SP";
            this.tbCDOP_SP.Size = new System.Drawing.Size(128, 20);
            this.tbCDOP_SP.TabIndex = 37;
            this.tbCDOP_SP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbCDOP_SP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new System.Drawing.Point(24, 387);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(97, 13);
            this.label31.TabIndex = 79;
            this.label31.Text = "ТС для пер. ОГ";
            // 
            // tbTS_PER_C
            // 
            this.tbTS_PER_C.Location = new System.Drawing.Point(125, 384);
            this.tbTS_PER_C.MaxLength = 6;
            this.tbTS_PER_C.Name = "tbTS_PER_C";
            this.tbTS_PER_C.Size = new System.Drawing.Size(55, 20);
            this.tbTS_PER_C.TabIndex = 35;
            this.tbTS_PER_C.Enter += new System.EventHandler(this.tbTS_PER_C_Enter);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(570, 435);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(81, 13);
            this.label32.TabIndex = 81;
            this.label32.Text = "Трансп. катег.";
            // 
            // tbTRANSP_KAT
            // 
            this.tbTRANSP_KAT.Location = new System.Drawing.Point(657, 432);
            this.tbTRANSP_KAT.MaxLength = 6;
            this.tbTRANSP_KAT.Name = "tbTRANSP_KAT";
            this.tbTRANSP_KAT.Size = new System.Drawing.Size(55, 20);
            this.tbTRANSP_KAT.TabIndex = 43;
            this.tbTRANSP_KAT.Enter += new System.EventHandler(this.tbTRANSP_KAT_Enter);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new System.Drawing.Point(12, 464);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(194, 13);
            this.label33.TabIndex = 83;
            this.label33.Text = "Спец. положения по перевозке";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(16, 483);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(57, 13);
            this.label34.TabIndex = 84;
            this.label34.Text = "Упаковки";
            // 
            // tbSP_PER_UP
            // 
            this.tbSP_PER_UP.Location = new System.Drawing.Point(79, 480);
            this.tbSP_PER_UP.MaxLength = 20;
            this.tbSP_PER_UP.Name = "tbSP_PER_UP";
            this.tbSP_PER_UP.Size = new System.Drawing.Size(114, 20);
            this.tbSP_PER_UP.TabIndex = 56;
            this.tbSP_PER_UP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbSP_PER_UP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(212, 483);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 13);
            this.label35.TabIndex = 86;
            this.label35.Text = "Навалом / насыпью";
            // 
            // tbSP_PER_NAV
            // 
            this.tbSP_PER_NAV.Location = new System.Drawing.Point(328, 480);
            this.tbSP_PER_NAV.MaxLength = 10;
            this.tbSP_PER_NAV.Name = "tbSP_PER_NAV";
            this.tbSP_PER_NAV.Size = new System.Drawing.Size(71, 20);
            this.tbSP_PER_NAV.TabIndex = 57;
            this.tbSP_PER_NAV.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbSP_PER_NAV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(406, 483);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(106, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "Погр. разгр. обраб.";
            // 
            // tbSP_PER_POGR
            // 
            this.tbSP_PER_POGR.Location = new System.Drawing.Point(518, 480);
            this.tbSP_PER_POGR.MaxLength = 20;
            this.tbSP_PER_POGR.Name = "tbSP_PER_POGR";
            this.tbSP_PER_POGR.Size = new System.Drawing.Size(104, 20);
            this.tbSP_PER_POGR.TabIndex = 58;
            this.tbSP_PER_POGR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbSP_PER_POGR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(638, 483);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 13);
            this.label37.TabIndex = 90;
            this.label37.Text = "Эксплуат.";
            // 
            // tbSP_PER_EKSPL
            // 
            this.tbSP_PER_EKSPL.Location = new System.Drawing.Point(704, 480);
            this.tbSP_PER_EKSPL.MaxLength = 20;
            this.tbSP_PER_EKSPL.Name = "tbSP_PER_EKSPL";
            this.tbSP_PER_EKSPL.Size = new System.Drawing.Size(99, 20);
            this.tbSP_PER_EKSPL.TabIndex = 59;
            this.tbSP_PER_EKSPL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbSP_PER_EKSPL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(261, 231);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(97, 13);
            this.label38.TabIndex = 92;
            this.label38.Text = "Номер опасности";
            // 
            // tbID_NOM_OP
            // 
            this.tbID_NOM_OP.Location = new System.Drawing.Point(364, 228);
            this.tbID_NOM_OP.MaxLength = 4;
            this.tbID_NOM_OP.Name = "tbID_NOM_OP";
            this.tbID_NOM_OP.Size = new System.Drawing.Size(36, 20);
            this.tbID_NOM_OP.TabIndex = 15;
            this.tbID_NOM_OP.Enter += new System.EventHandler(this.tbID_NOM_OP_Enter);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(735, 263);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 13);
            this.label39.TabIndex = 94;
            this.label39.Text = "Обработка";
            this.label39.Visible = false;
            // 
            // tbPER
            // 
            this.tbPER.Location = new System.Drawing.Point(803, 260);
            this.tbPER.MaxLength = 1;
            this.tbPER.Name = "tbPER";
            this.tbPER.Size = new System.Drawing.Size(25, 20);
            this.tbPER.TabIndex = 50;
            this.tbPER.Visible = false;
            this.tbPER.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(561, 29);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 13);
            this.label40.TabIndex = 96;
            this.label40.Text = "Состояние";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(420, 231);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(142, 13);
            this.label41.TabIndex = 98;
            this.label41.Text = "Номера знаков опасности";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(30, 130);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(85, 13);
            this.label42.TabIndex = 100;
            this.label42.Text = "Техн. название";
            // 
            // tbTEXN_NAZV
            // 
            this.tbTEXN_NAZV.Location = new System.Drawing.Point(121, 127);
            this.tbTEXN_NAZV.MaxLength = 250;
            this.tbTEXN_NAZV.Name = "tbTEXN_NAZV";
            this.tbTEXN_NAZV.Size = new System.Drawing.Size(799, 20);
            this.tbTEXN_NAZV.TabIndex = 11;
            this.tbTEXN_NAZV.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(834, 263);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(43, 13);
            this.label44.TabIndex = 102;
            this.label44.Text = "OP_OS";
            this.label44.Visible = false;
            // 
            // tbOP_OS
            // 
            this.tbOP_OS.Location = new System.Drawing.Point(883, 260);
            this.tbOP_OS.MaxLength = 4;
            this.tbOP_OS.Name = "tbOP_OS";
            this.tbOP_OS.Size = new System.Drawing.Size(25, 20);
            this.tbOP_OS.TabIndex = 51;
            this.tbOP_OS.Visible = false;
            this.tbOP_OS.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(809, 483);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(50, 13);
            this.label43.TabIndex = 104;
            this.label43.Text = "Тоннель";
            // 
            // tbTUNEL
            // 
            this.tbTUNEL.Location = new System.Drawing.Point(865, 480);
            this.tbTUNEL.MaxLength = 6;
            this.tbTUNEL.Name = "tbTUNEL";
            this.tbTUNEL.Size = new System.Drawing.Size(55, 20);
            this.tbTUNEL.TabIndex = 64;
            this.tbTUNEL.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(3, 207);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 3);
            this.panel1.TabIndex = 108;
            // 
            // tbN_OON
            // 
            this.tbN_OON.Location = new System.Drawing.Point(121, 26);
            this.tbN_OON.MaxLength = 4;
            this.tbN_OON.Name = "tbN_OON";
            this.tbN_OON.Size = new System.Drawing.Size(36, 20);
            this.tbN_OON.TabIndex = 1;
            this.tbN_OON.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(3, 285);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(920, 3);
            this.panel2.TabIndex = 109;
            // 
            // tbKLAS
            // 
            this.tbKLAS.Location = new System.Drawing.Point(220, 26);
            this.tbKLAS.MaxLength = 3;
            this.tbKLAS.Name = "tbKLAS";
            this.tbKLAS.Size = new System.Drawing.Size(36, 20);
            this.tbKLAS.TabIndex = 2;
            this.tbKLAS.Enter += new System.EventHandler(this.tbKLAS_Enter);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(3, 410);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(920, 3);
            this.panel5.TabIndex = 112;
            // 
            // tbKL_KOD
            // 
            this.tbKL_KOD.Location = new System.Drawing.Point(328, 26);
            this.tbKL_KOD.MaxLength = 5;
            this.tbKL_KOD.Name = "tbKL_KOD";
            this.tbKL_KOD.Size = new System.Drawing.Size(45, 20);
            this.tbKL_KOD.TabIndex = 3;
            this.tbKL_KOD.Enter += new System.EventHandler(this.tbKL_KOD_Enter);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(3, 506);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(920, 3);
            this.panel6.TabIndex = 113;
            // 
            // tbGR_UP
            // 
            this.tbGR_UP.Location = new System.Drawing.Point(497, 26);
            this.tbGR_UP.MaxLength = 3;
            this.tbGR_UP.Name = "tbGR_UP";
            this.tbGR_UP.Size = new System.Drawing.Size(36, 20);
            this.tbGR_UP.TabIndex = 4;
            this.tbGR_UP.Enter += new System.EventHandler(this.tbGR_UP_Enter);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(94, 435);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(115, 13);
            this.label47.TabIndex = 117;
            this.label47.Text = "Ограниченное кол-во";
            // 
            // tbSOST
            // 
            this.tbSOST.Location = new System.Drawing.Point(630, 26);
            this.tbSOST.MaxLength = 1;
            this.tbSOST.Name = "tbSOST";
            this.tbSOST.Size = new System.Drawing.Size(25, 20);
            this.tbSOST.TabIndex = 5;
            this.tbSOST.Enter += new System.EventHandler(this.tbSOST_Enter);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label49.Location = new System.Drawing.Point(12, 213);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 13);
            this.label49.TabIndex = 119;
            this.label49.Text = "Маркировка";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label50.Location = new System.Drawing.Point(12, 291);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(193, 13);
            this.label50.TabIndex = 120;
            this.label50.Text = "Средства для удержания груза";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label48.Location = new System.Drawing.Point(12, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(166, 13);
            this.label48.TabIndex = 121;
            this.label48.Text = "Характеристика вещества";
            // 
            // tbNN_ZN_OP
            // 
            this.tbNN_ZN_OP.Location = new System.Drawing.Point(568, 228);
            this.tbNN_ZN_OP.MaxLength = 30;
            this.tbNN_ZN_OP.Name = "tbNN_ZN_OP";
            this.tbNN_ZN_OP.Size = new System.Drawing.Size(83, 20);
            this.tbNN_ZN_OP.TabIndex = 16;
            this.tbNN_ZN_OP.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(12, 266);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 13);
            this.label12.TabIndex = 123;
            this.label12.Text = "Спец. положения";
            // 
            // tbSPEC_POL
            // 
            this.tbSPEC_POL.Location = new System.Drawing.Point(140, 263);
            this.tbSPEC_POL.MaxLength = 25;
            this.tbSPEC_POL.Name = "tbSPEC_POL";
            this.tbSPEC_POL.Size = new System.Drawing.Size(150, 20);
            this.tbSPEC_POL.TabIndex = 21;
            this.tbSPEC_POL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSP_PER_UP_KeyUp);
            this.tbSPEC_POL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSP_PER_UP_MouseClick);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(3, 254);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(920, 3);
            this.panel7.TabIndex = 126;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(12, 416);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(267, 13);
            this.label14.TabIndex = 127;
            this.label14.Text = "Освобождения, связанные с количествами";
            // 
            // tbOGR_KOL2011
            // 
            this.tbOGR_KOL2011.Location = new System.Drawing.Point(216, 432);
            this.tbOGR_KOL2011.MaxLength = 4;
            this.tbOGR_KOL2011.Name = "tbOGR_KOL2011";
            this.tbOGR_KOL2011.Size = new System.Drawing.Size(36, 20);
            this.tbOGR_KOL2011.TabIndex = 41;
            this.tbOGR_KOL2011.Enter += new System.EventHandler(this.tbOGR_KOL2011_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(361, 435);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 13);
            this.label15.TabIndex = 129;
            this.label15.Text = "Освобожденное количество";
            // 
            // tbOSV_KOL
            // 
            this.tbOSV_KOL.Location = new System.Drawing.Point(518, 432);
            this.tbOSV_KOL.MaxLength = 4;
            this.tbOSV_KOL.Name = "tbOSV_KOL";
            this.tbOSV_KOL.Size = new System.Drawing.Size(36, 20);
            this.tbOSV_KOL.TabIndex = 42;
            this.tbOSV_KOL.Enter += new System.EventHandler(this.tbOSV_KOL_Enter);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Location = new System.Drawing.Point(3, 458);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(920, 3);
            this.panel8.TabIndex = 131;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.tbOGR_KOL2011_ED);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.tbNOM_ZN_OP4);
            this.panel3.Controls.Add(this.tbNOM_ZN_OP3);
            this.panel3.Controls.Add(this.tbNOM_ZN_OP2);
            this.panel3.Controls.Add(this.tbNOM_ZN_OP1);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.tbOSV_KOL);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.tbOGR_KOL2011);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.tbSPEC_POL);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.tbNN_ZN_OP);
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.tbSOST);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.tbGR_UP);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.tbKL_KOD);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.tbKLAS);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.tbN_OON);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.tbTUNEL);
            this.panel3.Controls.Add(this.label43);
            this.panel3.Controls.Add(this.tbOP_OS);
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.tbTEXN_NAZV);
            this.panel3.Controls.Add(this.label42);
            this.panel3.Controls.Add(this.label41);
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.tbPER);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.tbID_NOM_OP);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.tbSP_PER_EKSPL);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.tbSP_PER_POGR);
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.tbSP_PER_NAV);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.tbSP_PER_UP);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.tbTRANSP_KAT);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.tbTS_PER_C);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.tbCDOP_SP);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.tbCDOP_KOD);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.tbPC_OON_SP);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.tbPC_OON_INSTR);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.tbPOL_SOVM_UP);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.tbSP_POL_UP);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.tbINSTR_UP);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.tbZAGR_M);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.tbVN_VID);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.tbK_OPIS_U);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tbK_OPIS);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.tbSINON);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.tbNAZV);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(0, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(923, 517);
            this.panel3.TabIndex = 0;
            // 
            // tbOGR_KOL2011_ED
            // 
            this.tbOGR_KOL2011_ED.Location = new System.Drawing.Point(258, 432);
            this.tbOGR_KOL2011_ED.MaxLength = 4;
            this.tbOGR_KOL2011_ED.Name = "tbOGR_KOL2011_ED";
            this.tbOGR_KOL2011_ED.Size = new System.Drawing.Size(36, 20);
            this.tbOGR_KOL2011_ED.TabIndex = 41;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(664, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 132;
            this.label13.Text = "№№";
            // 
            // tbNOM_ZN_OP4
            // 
            this.tbNOM_ZN_OP4.Location = new System.Drawing.Point(815, 228);
            this.tbNOM_ZN_OP4.MaxLength = 30;
            this.tbNOM_ZN_OP4.Name = "tbNOM_ZN_OP4";
            this.tbNOM_ZN_OP4.Size = new System.Drawing.Size(32, 20);
            this.tbNOM_ZN_OP4.TabIndex = 20;
            // 
            // tbNOM_ZN_OP3
            // 
            this.tbNOM_ZN_OP3.Location = new System.Drawing.Point(777, 228);
            this.tbNOM_ZN_OP3.MaxLength = 30;
            this.tbNOM_ZN_OP3.Name = "tbNOM_ZN_OP3";
            this.tbNOM_ZN_OP3.Size = new System.Drawing.Size(32, 20);
            this.tbNOM_ZN_OP3.TabIndex = 19;
            // 
            // tbNOM_ZN_OP2
            // 
            this.tbNOM_ZN_OP2.Location = new System.Drawing.Point(739, 228);
            this.tbNOM_ZN_OP2.MaxLength = 30;
            this.tbNOM_ZN_OP2.Name = "tbNOM_ZN_OP2";
            this.tbNOM_ZN_OP2.Size = new System.Drawing.Size(32, 20);
            this.tbNOM_ZN_OP2.TabIndex = 18;
            // 
            // tbNOM_ZN_OP1
            // 
            this.tbNOM_ZN_OP1.Location = new System.Drawing.Point(699, 228);
            this.tbNOM_ZN_OP1.MaxLength = 30;
            this.tbNOM_ZN_OP1.Name = "tbNOM_ZN_OP1";
            this.tbNOM_ZN_OP1.Size = new System.Drawing.Size(32, 20);
            this.tbNOM_ZN_OP1.TabIndex = 17;
            // 
            // FSlEdGr
            // 
            this.AcceptButton = this.tbButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(926, 580);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Name = "FSlEdGr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Коды по ДОПОГ";
            this.Load += new System.EventHandler(this.FSlEdGr_Load);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button ButtonClose;
        public System.Windows.Forms.Button tbButtonOk;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button butPrnTxt;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RichTextBox rtbInf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNAZV;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSINON;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbK_OPIS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbK_OPIS_U;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbVN_VID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbZAGR_M;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbINSTR_UP;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbSP_POL_UP;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbPOL_SOVM_UP;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbPC_OON_INSTR;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbPC_OON_SP;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbCDOP_KOD;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbCDOP_SP;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbTS_PER_C;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbTRANSP_KAT;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbSP_PER_UP;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbSP_PER_NAV;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbSP_PER_POGR;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbSP_PER_EKSPL;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbID_NOM_OP;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbPER;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbTEXN_NAZV;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbOP_OS;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbTUNEL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbN_OON;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbKLAS;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox tbKL_KOD;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox tbGR_UP;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbSOST;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbNN_ZN_OP;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbSPEC_POL;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbOGR_KOL2011;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbOSV_KOL;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tbNOM_ZN_OP4;
        private System.Windows.Forms.TextBox tbNOM_ZN_OP3;
        private System.Windows.Forms.TextBox tbNOM_ZN_OP2;
        private System.Windows.Forms.TextBox tbNOM_ZN_OP1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbOGR_KOL2011_ED;
    }
}
