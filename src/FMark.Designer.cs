namespace AdrPro2019 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FMark : System.Windows.Forms.Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) fntPlate.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbVarMark = new System.Windows.Forms.HScrollBar();
            this.tbVarMark = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbMark = new System.Windows.Forms.GroupBox();
            this.rbKontUpakE = new System.Windows.Forms.RadioButton();
            this.rbTsKontUpakE = new System.Windows.Forms.RadioButton();
            this.rbKontUpak1136 = new System.Windows.Forms.RadioButton();
            this.rbTsKontUpak1136 = new System.Windows.Forms.RadioButton();
            this.rbTsUpakE = new System.Windows.Forms.RadioButton();
            this.rbKontUpakLQ = new System.Windows.Forms.RadioButton();
            this.rbTsUpakLQ = new System.Windows.Forms.RadioButton();
            this.rbUpak1136 = new System.Windows.Forms.RadioButton();
            this.rbTsUpak1136 = new System.Windows.Forms.RadioButton();
            this.rbTsKontUpakLQ = new System.Windows.Forms.RadioButton();
            this.rbUpakE = new System.Windows.Forms.RadioButton();
            this.rbTsKontNaval = new System.Windows.Forms.RadioButton();
            this.rbTsKontCist = new System.Windows.Forms.RadioButton();
            this.rbMEGK = new System.Windows.Forms.RadioButton();
            this.rbKontCist = new System.Windows.Forms.RadioButton();
            this.rbKontNaval = new System.Windows.Forms.RadioButton();
            this.rbKontUpak = new System.Windows.Forms.RadioButton();
            this.rbUpakLQ = new System.Windows.Forms.RadioButton();
            this.rbTsMEGK = new System.Windows.Forms.RadioButton();
            this.rbTsKontUpak = new System.Windows.Forms.RadioButton();
            this.rbTsBatarei = new System.Windows.Forms.RadioButton();
            this.rbCist = new System.Windows.Forms.RadioButton();
            this.rbTsNaval = new System.Windows.Forms.RadioButton();
            this.rbTsUpak = new System.Windows.Forms.RadioButton();
            this.rbUpak = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            this.panMark = new System.Windows.Forms.Panel();
            this.rtbMark = new System.Windows.Forms.RichTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ImageTS = new System.Windows.Forms.PictureBox();
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.gbMark.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panMark.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageTS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbVarMark);
            this.panel1.Controls.Add(this.tbVarMark);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.gbMark);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(898, 346);
            this.panel1.TabIndex = 0;
            // 
            // sbVarMark
            // 
            this.sbVarMark.Location = new System.Drawing.Point(616, 56);
            this.sbVarMark.Name = "sbVarMark";
            this.sbVarMark.Size = new System.Drawing.Size(54, 17);
            this.sbVarMark.TabIndex = 3;
            this.sbVarMark.ValueChanged += new System.EventHandler(this.sbVarMark_ValueChanged);
            // 
            // tbVarMark
            // 
            this.tbVarMark.Location = new System.Drawing.Point(616, 36);
            this.tbVarMark.Name = "tbVarMark";
            this.tbVarMark.ReadOnly = true;
            this.tbVarMark.Size = new System.Drawing.Size(54, 20);
            this.tbVarMark.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(613, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "Варианты маркировки";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbMark
            // 
            this.gbMark.Controls.Add(this.rbKontUpakE);
            this.gbMark.Controls.Add(this.rbTsKontUpakE);
            this.gbMark.Controls.Add(this.rbKontUpak1136);
            this.gbMark.Controls.Add(this.rbTsKontUpak1136);
            this.gbMark.Controls.Add(this.rbTsUpakE);
            this.gbMark.Controls.Add(this.rbKontUpakLQ);
            this.gbMark.Controls.Add(this.rbTsUpakLQ);
            this.gbMark.Controls.Add(this.rbUpak1136);
            this.gbMark.Controls.Add(this.rbTsUpak1136);
            this.gbMark.Controls.Add(this.rbTsKontUpakLQ);
            this.gbMark.Controls.Add(this.rbUpakE);
            this.gbMark.Controls.Add(this.rbTsKontNaval);
            this.gbMark.Controls.Add(this.rbTsKontCist);
            this.gbMark.Controls.Add(this.rbMEGK);
            this.gbMark.Controls.Add(this.rbKontCist);
            this.gbMark.Controls.Add(this.rbKontNaval);
            this.gbMark.Controls.Add(this.rbKontUpak);
            this.gbMark.Controls.Add(this.rbUpakLQ);
            this.gbMark.Controls.Add(this.rbTsMEGK);
            this.gbMark.Controls.Add(this.rbTsKontUpak);
            this.gbMark.Controls.Add(this.rbTsBatarei);
            this.gbMark.Controls.Add(this.rbCist);
            this.gbMark.Controls.Add(this.rbTsNaval);
            this.gbMark.Controls.Add(this.rbTsUpak);
            this.gbMark.Controls.Add(this.rbUpak);
            this.gbMark.Location = new System.Drawing.Point(12, 3);
            this.gbMark.Name = "gbMark";
            this.gbMark.Size = new System.Drawing.Size(595, 301);
            this.gbMark.TabIndex = 0;
            this.gbMark.TabStop = false;
            // 
            // rbKontUpakE
            // 
            this.rbKontUpakE.AutoSize = true;
            this.rbKontUpakE.Location = new System.Drawing.Point(218, 273);
            this.rbKontUpakE.Name = "rbKontUpakE";
            this.rbKontUpakE.Size = new System.Drawing.Size(188, 17);
            this.rbKontUpakE.TabIndex = 24;
            this.rbKontUpakE.TabStop = true;
            this.rbKontUpakE.Text = "контейнеров с упаковками по E";
            this.rbKontUpakE.UseVisualStyleBackColor = true;
            this.rbKontUpakE.Visible = false;
            this.rbKontUpakE.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsKontUpakE
            // 
            this.rbTsKontUpakE.AutoSize = true;
            this.rbTsKontUpakE.Location = new System.Drawing.Point(6, 272);
            this.rbTsKontUpakE.Name = "rbTsKontUpakE";
            this.rbTsKontUpakE.Size = new System.Drawing.Size(149, 17);
            this.rbTsKontUpakE.TabIndex = 23;
            this.rbTsKontUpakE.TabStop = true;
            this.rbTsKontUpakE.Text = "ТС с контейнерами по E";
            this.rbTsKontUpakE.UseVisualStyleBackColor = true;
            this.rbTsKontUpakE.Visible = false;
            this.rbTsKontUpakE.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbKontUpak1136
            // 
            this.rbKontUpak1136.AutoSize = true;
            this.rbKontUpak1136.Location = new System.Drawing.Point(367, 250);
            this.rbKontUpak1136.Name = "rbKontUpak1136";
            this.rbKontUpak1136.Size = new System.Drawing.Size(214, 17);
            this.rbKontUpak1136.TabIndex = 22;
            this.rbKontUpak1136.TabStop = true;
            this.rbKontUpak1136.Text = "контейнеров с упаковками по 1.1.3.6";
            this.rbKontUpak1136.UseVisualStyleBackColor = true;
            this.rbKontUpak1136.Visible = false;
            this.rbKontUpak1136.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsKontUpak1136
            // 
            this.rbTsKontUpak1136.AutoSize = true;
            this.rbTsKontUpak1136.Location = new System.Drawing.Point(155, 249);
            this.rbTsKontUpak1136.Name = "rbTsKontUpak1136";
            this.rbTsKontUpak1136.Size = new System.Drawing.Size(175, 17);
            this.rbTsKontUpak1136.TabIndex = 21;
            this.rbTsKontUpak1136.TabStop = true;
            this.rbTsKontUpak1136.Text = "ТС с контейнерами по 1.1.3.6";
            this.rbTsKontUpak1136.UseVisualStyleBackColor = true;
            this.rbTsKontUpak1136.Visible = false;
            this.rbTsKontUpak1136.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsUpakE
            // 
            this.rbTsUpakE.AutoSize = true;
            this.rbTsUpakE.Location = new System.Drawing.Point(258, 203);
            this.rbTsUpakE.Name = "rbTsUpakE";
            this.rbTsUpakE.Size = new System.Drawing.Size(224, 17);
            this.rbTsUpakE.TabIndex = 20;
            this.rbTsUpakE.TabStop = true;
            this.rbTsUpakE.Text = "ТС с ОГ в освобожденных количествах";
            this.rbTsUpakE.UseVisualStyleBackColor = true;
            this.rbTsUpakE.Visible = false;
            this.rbTsUpakE.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbKontUpakLQ
            // 
            this.rbKontUpakLQ.AutoSize = true;
            this.rbKontUpakLQ.Location = new System.Drawing.Point(258, 180);
            this.rbKontUpakLQ.Name = "rbKontUpakLQ";
            this.rbKontUpakLQ.Size = new System.Drawing.Size(336, 17);
            this.rbKontUpakLQ.TabIndex = 19;
            this.rbKontUpakLQ.TabStop = true;
            this.rbKontUpakLQ.Text = "Контейнеров при перевозке упаковок с О.Г. в огран. кол-вах";
            this.rbKontUpakLQ.UseVisualStyleBackColor = true;
            this.rbKontUpakLQ.Visible = false;
            this.rbKontUpakLQ.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsUpakLQ
            // 
            this.rbTsUpakLQ.AutoSize = true;
            this.rbTsUpakLQ.Location = new System.Drawing.Point(258, 111);
            this.rbTsUpakLQ.Name = "rbTsUpakLQ";
            this.rbTsUpakLQ.Size = new System.Drawing.Size(364, 17);
            this.rbTsUpakLQ.TabIndex = 18;
            this.rbTsUpakLQ.TabStop = true;
            this.rbTsUpakLQ.Text = "ТС при перевозках ОГ, упакованного в ограниченных количествах";
            this.rbTsUpakLQ.UseVisualStyleBackColor = true;
            this.rbTsUpakLQ.Visible = false;
            this.rbTsUpakLQ.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbUpak1136
            // 
            this.rbUpak1136.AutoSize = true;
            this.rbUpak1136.Location = new System.Drawing.Point(258, 88);
            this.rbUpak1136.Name = "rbUpak1136";
            this.rbUpak1136.Size = new System.Drawing.Size(204, 17);
            this.rbUpak1136.TabIndex = 17;
            this.rbUpak1136.TabStop = true;
            this.rbUpak1136.Text = "Упаковок при перевозке по 1.1.3.6";
            this.rbUpak1136.UseVisualStyleBackColor = true;
            this.rbUpak1136.Visible = false;
            this.rbUpak1136.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsUpak1136
            // 
            this.rbTsUpak1136.AutoSize = true;
            this.rbTsUpak1136.Location = new System.Drawing.Point(258, 65);
            this.rbTsUpak1136.Name = "rbTsUpak1136";
            this.rbTsUpak1136.Size = new System.Drawing.Size(174, 17);
            this.rbTsUpak1136.TabIndex = 16;
            this.rbTsUpak1136.TabStop = true;
            this.rbTsUpak1136.Text = "Т.С. при перевозке по 1.1.3.6";
            this.rbTsUpak1136.UseVisualStyleBackColor = true;
            this.rbTsUpak1136.Visible = false;
            this.rbTsUpak1136.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsKontUpakLQ
            // 
            this.rbTsKontUpakLQ.AutoSize = true;
            this.rbTsKontUpakLQ.Location = new System.Drawing.Point(258, 157);
            this.rbTsKontUpakLQ.Name = "rbTsKontUpakLQ";
            this.rbTsKontUpakLQ.Size = new System.Drawing.Size(346, 17);
            this.rbTsKontUpakLQ.TabIndex = 15;
            this.rbTsKontUpakLQ.TabStop = true;
            this.rbTsKontUpakLQ.Text = "ТС с контейнерами с упаковками в ограниченных количествах";
            this.rbTsKontUpakLQ.UseVisualStyleBackColor = true;
            this.rbTsKontUpakLQ.Visible = false;
            this.rbTsKontUpakLQ.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbUpakE
            // 
            this.rbUpakE.AutoSize = true;
            this.rbUpakE.Location = new System.Drawing.Point(258, 226);
            this.rbUpakE.Name = "rbUpakE";
            this.rbUpakE.Size = new System.Drawing.Size(340, 17);
            this.rbUpakE.TabIndex = 14;
            this.rbUpakE.TabStop = true;
            this.rbUpakE.Text = "Опасного груза, упакованного в освобожденных количествах";
            this.rbUpakE.UseVisualStyleBackColor = true;
            this.rbUpakE.Visible = false;
            this.rbUpakE.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsKontNaval
            // 
            this.rbTsKontNaval.AutoSize = true;
            this.rbTsKontNaval.Location = new System.Drawing.Point(6, 111);
            this.rbTsKontNaval.Name = "rbTsKontNaval";
            this.rbTsKontNaval.Size = new System.Drawing.Size(241, 17);
            this.rbTsKontNaval.TabIndex = 13;
            this.rbTsKontNaval.TabStop = true;
            this.rbTsKontNaval.Text = "ТС. при перевозке контейнеров (навалом)";
            this.rbTsKontNaval.UseVisualStyleBackColor = true;
            this.rbTsKontNaval.Visible = false;
            this.rbTsKontNaval.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsKontCist
            // 
            this.rbTsKontCist.AutoSize = true;
            this.rbTsKontCist.Location = new System.Drawing.Point(6, 203);
            this.rbTsKontCist.Name = "rbTsKontCist";
            this.rbTsKontCist.Size = new System.Drawing.Size(235, 17);
            this.rbTsKontCist.TabIndex = 12;
            this.rbTsKontCist.TabStop = true;
            this.rbTsKontCist.Text = "Т.С. при перевозке контейнеров-цистерн";
            this.rbTsKontCist.UseVisualStyleBackColor = true;
            this.rbTsKontCist.Visible = false;
            this.rbTsKontCist.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbMEGK
            // 
            this.rbMEGK.AutoSize = true;
            this.rbMEGK.Location = new System.Drawing.Point(258, 42);
            this.rbMEGK.Name = "rbMEGK";
            this.rbMEGK.Size = new System.Drawing.Size(232, 17);
            this.rbMEGK.TabIndex = 11;
            this.rbMEGK.TabStop = true;
            this.rbMEGK.Text = "Многоэлементных газовых контейнеров";
            this.rbMEGK.UseVisualStyleBackColor = true;
            this.rbMEGK.Visible = false;
            this.rbMEGK.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbKontCist
            // 
            this.rbKontCist.AutoSize = true;
            this.rbKontCist.Location = new System.Drawing.Point(6, 226);
            this.rbKontCist.Name = "rbKontCist";
            this.rbKontCist.Size = new System.Drawing.Size(135, 17);
            this.rbKontCist.TabIndex = 10;
            this.rbKontCist.TabStop = true;
            this.rbKontCist.Text = "Контейнеров-цистерн";
            this.rbKontCist.UseVisualStyleBackColor = true;
            this.rbKontCist.Visible = false;
            this.rbKontCist.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbKontNaval
            // 
            this.rbKontNaval.AutoSize = true;
            this.rbKontNaval.Location = new System.Drawing.Point(6, 134);
            this.rbKontNaval.Name = "rbKontNaval";
            this.rbKontNaval.Size = new System.Drawing.Size(239, 17);
            this.rbKontNaval.TabIndex = 9;
            this.rbKontNaval.TabStop = true;
            this.rbKontNaval.Text = "Контейнеров при перевозке О.Г. навалом";
            this.rbKontNaval.UseVisualStyleBackColor = true;
            this.rbKontNaval.Visible = false;
            this.rbKontNaval.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbKontUpak
            // 
            this.rbKontUpak.AutoSize = true;
            this.rbKontUpak.Location = new System.Drawing.Point(6, 88);
            this.rbKontUpak.Name = "rbKontUpak";
            this.rbKontUpak.Size = new System.Drawing.Size(251, 17);
            this.rbKontUpak.TabIndex = 8;
            this.rbKontUpak.TabStop = true;
            this.rbKontUpak.Text = "Контейнеров при перевозке упаковок с О.Г.";
            this.rbKontUpak.UseVisualStyleBackColor = true;
            this.rbKontUpak.Visible = false;
            this.rbKontUpak.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbUpakLQ
            // 
            this.rbUpakLQ.AutoSize = true;
            this.rbUpakLQ.Location = new System.Drawing.Point(258, 134);
            this.rbUpakLQ.Name = "rbUpakLQ";
            this.rbUpakLQ.Size = new System.Drawing.Size(330, 17);
            this.rbUpakLQ.TabIndex = 7;
            this.rbUpakLQ.TabStop = true;
            this.rbUpakLQ.Text = "Опасного груза, упакованного в ограниченных количествах";
            this.rbUpakLQ.UseVisualStyleBackColor = true;
            this.rbUpakLQ.Visible = false;
            this.rbUpakLQ.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsMEGK
            // 
            this.rbTsMEGK.AutoSize = true;
            this.rbTsMEGK.Location = new System.Drawing.Point(258, 19);
            this.rbTsMEGK.Name = "rbTsMEGK";
            this.rbTsMEGK.Size = new System.Drawing.Size(155, 17);
            this.rbTsMEGK.TabIndex = 6;
            this.rbTsMEGK.TabStop = true;
            this.rbTsMEGK.Text = "Т.С. при перевозке МЭГК";
            this.rbTsMEGK.UseVisualStyleBackColor = true;
            this.rbTsMEGK.Visible = false;
            this.rbTsMEGK.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsKontUpak
            // 
            this.rbTsKontUpak.AutoSize = true;
            this.rbTsKontUpak.Location = new System.Drawing.Point(6, 65);
            this.rbTsKontUpak.Name = "rbTsKontUpak";
            this.rbTsKontUpak.Size = new System.Drawing.Size(191, 17);
            this.rbTsKontUpak.TabIndex = 5;
            this.rbTsKontUpak.TabStop = true;
            this.rbTsKontUpak.Text = "Т.С. при перевозке контейнеров";
            this.rbTsKontUpak.UseVisualStyleBackColor = true;
            this.rbTsKontUpak.Visible = false;
            this.rbTsKontUpak.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsBatarei
            // 
            this.rbTsBatarei.AutoSize = true;
            this.rbTsBatarei.Location = new System.Drawing.Point(6, 249);
            this.rbTsBatarei.Name = "rbTsBatarei";
            this.rbTsBatarei.Size = new System.Drawing.Size(95, 17);
            this.rbTsBatarei.TabIndex = 4;
            this.rbTsBatarei.TabStop = true;
            this.rbTsBatarei.Text = "Т.С. - батарей";
            this.rbTsBatarei.UseVisualStyleBackColor = true;
            this.rbTsBatarei.Visible = false;
            this.rbTsBatarei.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbCist
            // 
            this.rbCist.AutoSize = true;
            this.rbCist.Location = new System.Drawing.Point(6, 180);
            this.rbCist.Name = "rbCist";
            this.rbCist.Size = new System.Drawing.Size(68, 17);
            this.rbCist.TabIndex = 3;
            this.rbCist.TabStop = true;
            this.rbCist.Text = "Цистерн";
            this.rbCist.UseVisualStyleBackColor = true;
            this.rbCist.Visible = false;
            this.rbCist.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsNaval
            // 
            this.rbTsNaval.AutoSize = true;
            this.rbTsNaval.Location = new System.Drawing.Point(6, 157);
            this.rbTsNaval.Name = "rbTsNaval";
            this.rbTsNaval.Size = new System.Drawing.Size(193, 17);
            this.rbTsNaval.TabIndex = 2;
            this.rbTsNaval.TabStop = true;
            this.rbTsNaval.Text = "Т.С. при перевозке О.Г навалом ";
            this.rbTsNaval.UseVisualStyleBackColor = true;
            this.rbTsNaval.Visible = false;
            this.rbTsNaval.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbTsUpak
            // 
            this.rbTsUpak.AutoSize = true;
            this.rbTsUpak.Location = new System.Drawing.Point(6, 19);
            this.rbTsUpak.Name = "rbTsUpak";
            this.rbTsUpak.Size = new System.Drawing.Size(205, 17);
            this.rbTsUpak.TabIndex = 1;
            this.rbTsUpak.TabStop = true;
            this.rbTsUpak.Text = "Т.С. при перевозке упаковок с О.Г.";
            this.rbTsUpak.UseVisualStyleBackColor = true;
            this.rbTsUpak.Visible = false;
            this.rbTsUpak.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // rbUpak
            // 
            this.rbUpak.AutoSize = true;
            this.rbUpak.Location = new System.Drawing.Point(6, 42);
            this.rbUpak.Name = "rbUpak";
            this.rbUpak.Size = new System.Drawing.Size(75, 17);
            this.rbUpak.TabIndex = 0;
            this.rbUpak.TabStop = true;
            this.rbUpak.Text = "Упаковок";
            this.rbUpak.UseVisualStyleBackColor = true;
            this.rbUpak.Visible = false;
            this.rbUpak.CheckedChanged += new System.EventHandler(this.rbMU_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 584);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(898, 29);
            this.panel2.TabIndex = 28;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(811, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // panMark
            // 
            this.panMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMark.Controls.Add(this.rtbMark);
            this.panMark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMark.Location = new System.Drawing.Point(0, 483);
            this.panMark.Name = "panMark";
            this.panMark.Size = new System.Drawing.Size(898, 101);
            this.panMark.TabIndex = 30;
            this.panMark.Visible = false;
            // 
            // rtbMark
            // 
            this.rtbMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMark.Location = new System.Drawing.Point(0, 0);
            this.rtbMark.Name = "rtbMark";
            this.rtbMark.ReadOnly = true;
            this.rtbMark.Size = new System.Drawing.Size(896, 99);
            this.rtbMark.TabIndex = 1;
            this.rtbMark.Text = "";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.AutoSize = true;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 366);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(898, 0);
            this.panel4.TabIndex = 31;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.ImageTS);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 366);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(898, 117);
            this.panel3.TabIndex = 32;
            // 
            // ImageTS
            // 
            this.ImageTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageTS.Location = new System.Drawing.Point(0, 0);
            this.ImageTS.Name = "ImageTS";
            this.ImageTS.Size = new System.Drawing.Size(898, 117);
            this.ImageTS.TabIndex = 0;
            this.ImageTS.TabStop = false;
            this.ImageTS.Paint += new System.Windows.Forms.PaintEventHandler(this.pbImTs_Paint);
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(898, 20);
            this.tbNAZV.TabIndex = 33;
            // 
            // FMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(898, 613);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panMark);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbNAZV);
            this.Name = "FMark";
            this.ShowInTaskbar = false;
            this.Text = "Маркировка";
            this.Shown += new System.EventHandler(this.FMark_Shown);
            this.Resize += new System.EventHandler(this.FMark_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbMark.ResumeLayout(false);
            this.gbMark.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panMark.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImageTS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbMark;
        private System.Windows.Forms.RadioButton rbTsKontNaval;
        private System.Windows.Forms.RadioButton rbTsKontCist;
        private System.Windows.Forms.RadioButton rbMEGK;
        private System.Windows.Forms.RadioButton rbKontCist;
        private System.Windows.Forms.RadioButton rbKontNaval;
        private System.Windows.Forms.RadioButton rbKontUpak;
        private System.Windows.Forms.RadioButton rbUpakLQ;
        private System.Windows.Forms.RadioButton rbTsMEGK;
        private System.Windows.Forms.RadioButton rbTsKontUpak;
        private System.Windows.Forms.RadioButton rbTsBatarei;
        private System.Windows.Forms.RadioButton rbCist;
        private System.Windows.Forms.RadioButton rbTsNaval;
        private System.Windows.Forms.RadioButton rbTsUpak;
        private System.Windows.Forms.RadioButton rbUpak;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.Panel panMark;
        private System.Windows.Forms.RichTextBox rtbMark;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox tbVarMark;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.HScrollBar sbVarMark;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox ImageTS;
        public TextBox tbNAZV;
        private RadioButton rbUpakE;
        private RadioButton rbTsKontUpakLQ;
        private RadioButton rbTsUpak1136;
        private RadioButton rbUpak1136;
        private RadioButton rbTsUpakLQ;
        private RadioButton rbTsUpakE;
        private RadioButton rbKontUpakLQ;
        private RadioButton rbTsKontUpak1136;
        private RadioButton rbKontUpak1136;
        private RadioButton rbKontUpakE;
        private RadioButton rbTsKontUpakE;
    }
}
