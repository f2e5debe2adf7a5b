namespace AdrPro2019
{
    partial class FSlEdDesignTS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.butclTIP_TS = new System.Windows.Forms.Button();
            this.tbTIP_TS = new System.Windows.Forms.TextBox();
            this.butClN_OON = new System.Windows.Forms.Button();
            this.tbN_OON = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbOK2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbKOD_CIST5 = new System.Windows.Forms.ComboBox();
            this.cbKOD_CIST4 = new System.Windows.Forms.ComboBox();
            this.cbKOD_CIST3 = new System.Windows.Forms.ComboBox();
            this.cbKOD_CIST2 = new System.Windows.Forms.ComboBox();
            this.cbKOD_CIST1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.butClSP = new System.Windows.Forms.Button();
            this.tbCDOP_SP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.tbP_DOPOG = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelR1 = new System.Windows.Forms.Panel();
            this.tbTEXT1 = new System.Windows.Forms.TextBox();
            this.panelIM1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NLoadPic = new System.Windows.Forms.ToolStripMenuItem();
            this.очиститьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbP_NOM = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbTITLE1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tbPC_OON_SP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelR1.SuspendLayout();
            this.panelIM1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.tbPC_OON_SP);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.butclTIP_TS);
            this.panel1.Controls.Add(this.tbTIP_TS);
            this.panel1.Controls.Add(this.butClN_OON);
            this.panel1.Controls.Add(this.tbN_OON);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cbOK2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbKOD_CIST5);
            this.panel1.Controls.Add(this.cbKOD_CIST4);
            this.panel1.Controls.Add(this.cbKOD_CIST3);
            this.panel1.Controls.Add(this.cbKOD_CIST2);
            this.panel1.Controls.Add(this.cbKOD_CIST1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.butClSP);
            this.panel1.Controls.Add(this.tbCDOP_SP);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 146);
            this.panel1.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(332, 13);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(284, 20);
            this.textBox1.TabIndex = 43;
            this.textBox1.Text = "   FL     AT    EX/II   EX/III   MEMU    N - неспец. ТС";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(267, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "варианты:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(649, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "это будет анализироваться только для цистренн...";
            // 
            // butclTIP_TS
            // 
            this.butclTIP_TS.Location = new System.Drawing.Point(212, 10);
            this.butclTIP_TS.Name = "butclTIP_TS";
            this.butclTIP_TS.Size = new System.Drawing.Size(32, 23);
            this.butclTIP_TS.TabIndex = 1;
            this.butclTIP_TS.Text = "X";
            this.butclTIP_TS.UseVisualStyleBackColor = true;
            this.butclTIP_TS.Click += new System.EventHandler(this.butclTIP_TS_Click);
            // 
            // tbTIP_TS
            // 
            this.tbTIP_TS.Location = new System.Drawing.Point(63, 12);
            this.tbTIP_TS.MaxLength = 20;
            this.tbTIP_TS.Name = "tbTIP_TS";
            this.tbTIP_TS.Size = new System.Drawing.Size(143, 20);
            this.tbTIP_TS.TabIndex = 0;
            // 
            // butClN_OON
            // 
            this.butClN_OON.Location = new System.Drawing.Point(343, 62);
            this.butClN_OON.Name = "butClN_OON";
            this.butClN_OON.Size = new System.Drawing.Size(32, 23);
            this.butClN_OON.TabIndex = 7;
            this.butClN_OON.Text = "X";
            this.butClN_OON.UseVisualStyleBackColor = true;
            this.butClN_OON.Click += new System.EventHandler(this.butClN_OON_Click);
            // 
            // tbN_OON
            // 
            this.tbN_OON.Location = new System.Drawing.Point(101, 65);
            this.tbN_OON.MaxLength = 50;
            this.tbN_OON.Name = "tbN_OON";
            this.tbN_OON.Size = new System.Drawing.Size(236, 20);
            this.tbN_OON.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "Для №№ ООН";
            // 
            // cbOK2
            // 
            this.cbOK2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOK2.FormattingEnabled = true;
            this.cbOK2.Items.AddRange(new object[] {
            "Любой",
            "Для 2",
            "Кроме 2"});
            this.cbOK2.Location = new System.Drawing.Point(535, 98);
            this.cbOK2.Name = "cbOK2";
            this.cbOK2.Size = new System.Drawing.Size(91, 21);
            this.cbOK2.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(462, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Для класса";
            // 
            // cbKOD_CIST5
            // 
            this.cbKOD_CIST5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKOD_CIST5.FormattingEnabled = true;
            this.cbKOD_CIST5.Items.AddRange(new object[] {
            "",
            "(+)",
            "(M)"});
            this.cbKOD_CIST5.Location = new System.Drawing.Point(381, 98);
            this.cbKOD_CIST5.Name = "cbKOD_CIST5";
            this.cbKOD_CIST5.Size = new System.Drawing.Size(58, 21);
            this.cbKOD_CIST5.TabIndex = 14;
            // 
            // cbKOD_CIST4
            // 
            this.cbKOD_CIST4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKOD_CIST4.FormattingEnabled = true;
            this.cbKOD_CIST4.Items.AddRange(new object[] {
            "",
            "V",
            "F",
            "N",
            "H"});
            this.cbKOD_CIST4.Location = new System.Drawing.Point(317, 99);
            this.cbKOD_CIST4.Name = "cbKOD_CIST4";
            this.cbKOD_CIST4.Size = new System.Drawing.Size(58, 21);
            this.cbKOD_CIST4.TabIndex = 13;
            // 
            // cbKOD_CIST3
            // 
            this.cbKOD_CIST3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKOD_CIST3.FormattingEnabled = true;
            this.cbKOD_CIST3.Items.AddRange(new object[] {
            "",
            "A",
            "B",
            "C",
            "D"});
            this.cbKOD_CIST3.Location = new System.Drawing.Point(253, 99);
            this.cbKOD_CIST3.Name = "cbKOD_CIST3";
            this.cbKOD_CIST3.Size = new System.Drawing.Size(58, 21);
            this.cbKOD_CIST3.TabIndex = 12;
            // 
            // cbKOD_CIST2
            // 
            this.cbKOD_CIST2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKOD_CIST2.FormattingEnabled = true;
            this.cbKOD_CIST2.Items.AddRange(new object[] {
            "",
            "x",
            "22",
            "G",
            "1.5",
            "2.65",
            "4",
            "10",
            "15",
            "21"});
            this.cbKOD_CIST2.Location = new System.Drawing.Point(189, 100);
            this.cbKOD_CIST2.Name = "cbKOD_CIST2";
            this.cbKOD_CIST2.Size = new System.Drawing.Size(58, 21);
            this.cbKOD_CIST2.TabIndex = 11;
            // 
            // cbKOD_CIST1
            // 
            this.cbKOD_CIST1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKOD_CIST1.FormattingEnabled = true;
            this.cbKOD_CIST1.Items.AddRange(new object[] {
            "",
            "C",
            "P",
            "R",
            "L",
            "S"});
            this.cbKOD_CIST1.Location = new System.Drawing.Point(125, 100);
            this.cbKOD_CIST1.Name = "cbKOD_CIST1";
            this.cbKOD_CIST1.Size = new System.Drawing.Size(58, 21);
            this.cbKOD_CIST1.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(381, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "знач. полностью через ;";
            // 
            // butClSP
            // 
            this.butClSP.Location = new System.Drawing.Point(343, 36);
            this.butClSP.Name = "butClSP";
            this.butClSP.Size = new System.Drawing.Size(32, 23);
            this.butClSP.TabIndex = 3;
            this.butClSP.Text = "X";
            this.butClSP.UseVisualStyleBackColor = true;
            this.butClSP.Click += new System.EventHandler(this.butClSP_Click);
            // 
            // tbCDOP_SP
            // 
            this.tbCDOP_SP.Location = new System.Drawing.Point(155, 39);
            this.tbCDOP_SP.MaxLength = 50;
            this.tbCDOP_SP.Name = "tbCDOP_SP";
            this.tbCDOP_SP.Size = new System.Drawing.Size(182, 20);
            this.tbCDOP_SP.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "СП переносная цист. (11)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Код цистерны";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Тип ТС";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ButtonCancel);
            this.panel2.Controls.Add(this.ButtonOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 725);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 30);
            this.panel2.TabIndex = 27;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(98, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 51;
            this.ButtonCancel.Text = "Отмена";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOk
            // 
            this.ButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonOk.Location = new System.Drawing.Point(9, 4);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ButtonOk.TabIndex = 50;
            this.ButtonOk.Text = "Запомнить";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // tbP_DOPOG
            // 
            this.tbP_DOPOG.Location = new System.Drawing.Point(202, 6);
            this.tbP_DOPOG.Name = "tbP_DOPOG";
            this.tbP_DOPOG.Size = new System.Drawing.Size(64, 20);
            this.tbP_DOPOG.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Пункт ДОПОГ";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.panelR1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 146);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1016, 579);
            this.panel3.TabIndex = 28;
            // 
            // panelR1
            // 
            this.panelR1.Controls.Add(this.tbTEXT1);
            this.panelR1.Controls.Add(this.panelIM1);
            this.panelR1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelR1.Location = new System.Drawing.Point(0, 60);
            this.panelR1.Name = "panelR1";
            this.panelR1.Size = new System.Drawing.Size(1016, 519);
            this.panelR1.TabIndex = 1;
            // 
            // tbTEXT1
            // 
            this.tbTEXT1.AcceptsReturn = true;
            this.tbTEXT1.AcceptsTab = true;
            this.tbTEXT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTEXT1.Location = new System.Drawing.Point(0, 155);
            this.tbTEXT1.Multiline = true;
            this.tbTEXT1.Name = "tbTEXT1";
            this.tbTEXT1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTEXT1.Size = new System.Drawing.Size(1016, 364);
            this.tbTEXT1.TabIndex = 33;
            // 
            // panelIM1
            // 
            this.panelIM1.Controls.Add(this.label8);
            this.panelIM1.Controls.Add(this.pic1);
            this.panelIM1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIM1.Location = new System.Drawing.Point(0, 0);
            this.panelIM1.Name = "panelIM1";
            this.panelIM1.Size = new System.Drawing.Size(1016, 155);
            this.panelIM1.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(217, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 82;
            this.label8.Text = "Рисунок";
            // 
            // pic1
            // 
            this.pic1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic1.ContextMenuStrip = this.contextMenuStrip1;
            this.pic1.Location = new System.Drawing.Point(0, 0);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(139, 101);
            this.pic1.TabIndex = 0;
            this.pic1.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NLoadPic,
            this.очиститьToolStripMenuItem,
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(178, 54);
            // 
            // NLoadPic
            // 
            this.NLoadPic.Name = "NLoadPic";
            this.NLoadPic.Size = new System.Drawing.Size(177, 22);
            this.NLoadPic.Text = "Загрузить рисунок";
            this.NLoadPic.Click += new System.EventHandler(this.NLoadPic_Click);
            // 
            // очиститьToolStripMenuItem
            // 
            this.очиститьToolStripMenuItem.Name = "очиститьToolStripMenuItem";
            this.очиститьToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.очиститьToolStripMenuItem.Text = "Очистить";
            this.очиститьToolStripMenuItem.Click += new System.EventHandler(this.очиститьToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbP_NOM);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.tbTITLE1);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.tbP_DOPOG);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1016, 60);
            this.panel4.TabIndex = 0;
            // 
            // tbP_NOM
            // 
            this.tbP_NOM.Location = new System.Drawing.Point(44, 6);
            this.tbP_NOM.Name = "tbP_NOM";
            this.tbP_NOM.Size = new System.Drawing.Size(40, 20);
            this.tbP_NOM.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "№";
            // 
            // tbTITLE1
            // 
            this.tbTITLE1.Location = new System.Drawing.Point(114, 32);
            this.tbTITLE1.Name = "tbTITLE1";
            this.tbTITLE1.Size = new System.Drawing.Size(702, 20);
            this.tbTITLE1.TabIndex = 32;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Заголовок";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(733, 36);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // tbPC_OON_SP
            // 
            this.tbPC_OON_SP.Location = new System.Drawing.Point(545, 39);
            this.tbPC_OON_SP.MaxLength = 50;
            this.tbPC_OON_SP.Name = "tbPC_OON_SP";
            this.tbPC_OON_SP.Size = new System.Drawing.Size(182, 20);
            this.tbPC_OON_SP.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(415, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 13);
            this.label12.TabIndex = 46;
            this.label12.Text = "СП цист. ДОПОГ (13)";
            // 
            // FSlEdDesignTS
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(1016, 755);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FSlEdDesignTS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Требования к ТС";
            this.Load += new System.EventHandler(this.FSlEdDesignTS_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelR1.ResumeLayout(false);
            this.panelR1.PerformLayout();
            this.panelIM1.ResumeLayout(false);
            this.panelIM1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Button ButtonOk;
        public System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.TextBox tbP_DOPOG;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbTITLE1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelR1;
        private System.Windows.Forms.TextBox tbTEXT1;
        private System.Windows.Forms.Panel panelIM1;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem NLoadPic;
        private System.Windows.Forms.ToolStripMenuItem очиститьToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.TextBox tbP_NOM;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button butClSP;
        private System.Windows.Forms.TextBox tbCDOP_SP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbKOD_CIST1;
        private System.Windows.Forms.ComboBox cbKOD_CIST2;
        private System.Windows.Forms.ComboBox cbKOD_CIST3;
        private System.Windows.Forms.ComboBox cbKOD_CIST4;
        private System.Windows.Forms.ComboBox cbKOD_CIST5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butclTIP_TS;
        private System.Windows.Forms.TextBox tbTIP_TS;
        private System.Windows.Forms.Button butClN_OON;
        private System.Windows.Forms.TextBox tbN_OON;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbOK2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tbPC_OON_SP;
        private System.Windows.Forms.Label label12;
    }
}
