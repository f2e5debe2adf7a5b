using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AdrPro2019
{
    partial class FSlEdSpecPol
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbTR_KAT = new System.Windows.Forms.TextBox();
            this.cbUSL_TR_KAT = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbN_OON = new System.Windows.Forms.TextBox();
            this.cbUSL_N_OON = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbVID_PER = new System.Windows.Forms.ComboBox();
            this.cbUSL_VID_PER = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbKL_KOD = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbPODKL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbKLAS = new System.Windows.Forms.TextBox();
            this.cbUSL_KLAS = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPRIORR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbKOD = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPole = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTip = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbTR_KAT);
            this.panel1.Controls.Add(this.cbUSL_TR_KAT);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tbN_OON);
            this.panel1.Controls.Add(this.cbUSL_N_OON);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cbVID_PER);
            this.panel1.Controls.Add(this.cbUSL_VID_PER);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.tbKL_KOD);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tbPODKL);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbKLAS);
            this.panel1.Controls.Add(this.cbUSL_KLAS);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbPRIORR);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbKOD);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbPole);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbTip);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(565, 176);
            this.panel1.TabIndex = 0;
            // 
            // tbTR_KAT
            // 
            this.tbTR_KAT.Location = new System.Drawing.Point(176, 147);
            this.tbTR_KAT.Name = "tbTR_KAT";
            this.tbTR_KAT.Size = new System.Drawing.Size(40, 20);
            this.tbTR_KAT.TabIndex = 21;
            // 
            // cbUSL_TR_KAT
            // 
            this.cbUSL_TR_KAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUSL_TR_KAT.FormattingEnabled = true;
            this.cbUSL_TR_KAT.Items.AddRange(new object[] {
            "=",
            "<>",
            "любой"});
            this.cbUSL_TR_KAT.Location = new System.Drawing.Point(110, 147);
            this.cbUSL_TR_KAT.Name = "cbUSL_TR_KAT";
            this.cbUSL_TR_KAT.Size = new System.Drawing.Size(60, 21);
            this.cbUSL_TR_KAT.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Трансп. категория";
            // 
            // tbN_OON
            // 
            this.tbN_OON.Location = new System.Drawing.Point(176, 120);
            this.tbN_OON.Name = "tbN_OON";
            this.tbN_OON.Size = new System.Drawing.Size(50, 20);
            this.tbN_OON.TabIndex = 18;
            // 
            // cbUSL_N_OON
            // 
            this.cbUSL_N_OON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUSL_N_OON.FormattingEnabled = true;
            this.cbUSL_N_OON.Items.AddRange(new object[] {
            "=",
            "<>",
            "любой"});
            this.cbUSL_N_OON.Location = new System.Drawing.Point(110, 120);
            this.cbUSL_N_OON.Name = "cbUSL_N_OON";
            this.cbUSL_N_OON.Size = new System.Drawing.Size(60, 21);
            this.cbUSL_N_OON.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "№ ООН";
            // 
            // cbVID_PER
            // 
            this.cbVID_PER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVID_PER.FormattingEnabled = true;
            this.cbVID_PER.Items.AddRange(new object[] {
            "В упаковках",
            "В упаковках в контейнерах",
            "Навалом (насыпью) в контейнерах",
            "Навалом в Т.С.",
            "Контейнеры цистерны",
            "Цистерны",
            "Транспортные средства батареи",
            "Маркировка упаковки",
            "-",
            "МЕГК"});
            this.cbVID_PER.Location = new System.Drawing.Point(176, 93);
            this.cbVID_PER.Name = "cbVID_PER";
            this.cbVID_PER.Size = new System.Drawing.Size(220, 21);
            this.cbVID_PER.TabIndex = 15;
            // 
            // cbUSL_VID_PER
            // 
            this.cbUSL_VID_PER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUSL_VID_PER.FormattingEnabled = true;
            this.cbUSL_VID_PER.Items.AddRange(new object[] {
            "=",
            "<>",
            "любой"});
            this.cbUSL_VID_PER.Location = new System.Drawing.Point(110, 93);
            this.cbUSL_VID_PER.Name = "cbUSL_VID_PER";
            this.cbUSL_VID_PER.Size = new System.Drawing.Size(60, 21);
            this.cbUSL_VID_PER.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Вид перевозки";
            // 
            // tbKL_KOD
            // 
            this.tbKL_KOD.Location = new System.Drawing.Point(400, 66);
            this.tbKL_KOD.Name = "tbKL_KOD";
            this.tbKL_KOD.Size = new System.Drawing.Size(60, 20);
            this.tbKL_KOD.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Кл. код";
            // 
            // tbPODKL
            // 
            this.tbPODKL.Location = new System.Drawing.Point(290, 66);
            this.tbPODKL.Name = "tbPODKL";
            this.tbPODKL.Size = new System.Drawing.Size(45, 20);
            this.tbPODKL.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(232, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Подкласс";
            // 
            // tbKLAS
            // 
            this.tbKLAS.Location = new System.Drawing.Point(176, 66);
            this.tbKLAS.Name = "tbKLAS";
            this.tbKLAS.Size = new System.Drawing.Size(40, 20);
            this.tbKLAS.TabIndex = 8;
            // 
            // cbUSL_KLAS
            // 
            this.cbUSL_KLAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUSL_KLAS.FormattingEnabled = true;
            this.cbUSL_KLAS.Items.AddRange(new object[] {
            "=",
            "<>",
            "любой"});
            this.cbUSL_KLAS.Location = new System.Drawing.Point(110, 66);
            this.cbUSL_KLAS.Name = "cbUSL_KLAS";
            this.cbUSL_KLAS.Size = new System.Drawing.Size(60, 21);
            this.cbUSL_KLAS.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Класс";
            // 
            // tbPRIORR
            // 
            this.tbPRIORR.Location = new System.Drawing.Point(390, 39);
            this.tbPRIORR.Name = "tbPRIORR";
            this.tbPRIORR.Size = new System.Drawing.Size(40, 20);
            this.tbPRIORR.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(320, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Приоритет";
            // 
            // tbKOD
            // 
            this.tbKOD.Location = new System.Drawing.Point(110, 39);
            this.tbKOD.Name = "tbKOD";
            this.tbKOD.Size = new System.Drawing.Size(80, 20);
            this.tbKOD.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Код";
            // 
            // cbPole
            // 
            this.cbPole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Items.AddRange(new object[] {
            "Спец. положения",
            "Инстр. упак.",
            "Спец. полож.  упак.",
            "Полож. по совм.  упак.",
            "ПЦ ООН Инструкция",
            "ПЦ ООН Спец. полож.",
            "Цист. ДОПОГ Спец. полож.",
            "СП по перевозке Упак.",
            "СП по перевозке Нав. /нас.",
            "СП по перевозке Погр/Разгр/Пер",
            "СП по перевозке Эксплуат.",
            "НЕ ОТРАБОТАННЫЕ"});
            this.cbPole.Location = new System.Drawing.Point(350, 12);
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new System.Drawing.Size(200, 21);
            this.cbPole.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Поле";
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTip.FormattingEnabled = true;
            this.cbTip.Items.AddRange(new object[] {
            "Для классификации",
            "Для транс. документа",
            "Для маркировки",
            "Для совиестной перевозки",
            "Перевозка"});
            this.cbTip.Location = new System.Drawing.Point(110, 12);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new System.Drawing.Size(180, 21);
            this.cbTip.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Тип";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ButtonCancel);
            this.panel2.Controls.Add(this.ButtonOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 310);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(565, 30);
            this.panel2.TabIndex = 26;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(98, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 28;
            this.ButtonCancel.Text = "Отмена";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOk
            // 
            this.ButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonOk.Location = new System.Drawing.Point(9, 4);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ButtonOk.TabIndex = 27;
            this.ButtonOk.Text = "Запомнить";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // tbNAZV
            // 
            this.tbNAZV.AcceptsReturn = true;
            this.tbNAZV.AcceptsTab = true;
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNAZV.Location = new System.Drawing.Point(0, 176);
            this.tbNAZV.Multiline = true;
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNAZV.Size = new System.Drawing.Size(565, 134);
            this.tbNAZV.TabIndex = 25;
            // 
            // FSlEdSpecPol
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(565, 340);
            this.Controls.Add(this.tbNAZV);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FSlEdSpecPol";
            this.ShowInTaskbar = false;
            this.Text = "Спец. положение";
            this.Load += new System.EventHandler(this.FSlEdSpecPol_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panel1;
        private TextBox tbTR_KAT;
        private ComboBox cbUSL_TR_KAT;
        private Label label10;
        private TextBox tbN_OON;
        private ComboBox cbUSL_N_OON;
        private Label label9;
        private ComboBox cbVID_PER;
        private ComboBox cbUSL_VID_PER;
        private Label label8;
        private TextBox tbKL_KOD;
        private Label label7;
        private TextBox tbPODKL;
        private Label label6;
        private TextBox tbKLAS;
        private ComboBox cbUSL_KLAS;
        private Label label5;
        private TextBox tbPRIORR;
        private Label label4;
        private TextBox tbKOD;
        private Label label3;
        public ComboBox cbPole;
        private Label label2;
        public ComboBox cbTip;
        private Label label1;
        private Panel panel2;
        private Button ButtonCancel;
        private Button ButtonOk;
        private TextBox tbNAZV;
    }
}
