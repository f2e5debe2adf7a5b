using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace AdrPro2019
{
    partial class FRunAnal
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.butDesignTS = new System.Windows.Forms.Button();
            this.butZapret = new System.Windows.Forms.Button();
            this.butCist = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.butDopObor = new System.Windows.Forms.Button();
            this.butPolojPerev = new System.Windows.Forms.Button();
            this.butPerevDok = new System.Windows.Forms.Button();
            this.butMark = new System.Windows.Forms.Button();
            this.butSovmZagr = new System.Windows.Forms.Button();
            this.butKlassif = new System.Windows.Forms.Button();
            this.butLQ = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CBOk3000Pov = new System.Windows.Forms.CheckBox();
            this.cbRejPer = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.butOsv1136 = new System.Windows.Forms.Button();
            this.butOsvKol = new System.Windows.Forms.Button();
            this.cbOkOsvKol = new System.Windows.Forms.CheckBox();
            this.cbOkLQ = new System.Windows.Forms.CheckBox();
            this.LOgrKol2Massa1136 = new System.Windows.Forms.Label();
            this.EOgrKol1136 = new System.Windows.Forms.TextBox();
            this.CBOgrKol1136 = new System.Windows.Forms.CheckBox();
            this.CBPerMore = new System.Windows.Forms.CheckBox();
            this.CBOk3 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RB8 = new System.Windows.Forms.RadioButton();
            this.RB7 = new System.Windows.Forms.RadioButton();
            this.RB6 = new System.Windows.Forms.RadioButton();
            this.RB5 = new System.Windows.Forms.RadioButton();
            this.RB4 = new System.Windows.Forms.RadioButton();
            this.RB3 = new System.Windows.Forms.RadioButton();
            this.RB2 = new System.Windows.Forms.RadioButton();
            this.RB1 = new System.Windows.Forms.RadioButton();
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butDesignTS);
            this.panel1.Controls.Add(this.butZapret);
            this.panel1.Controls.Add(this.butCist);
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Controls.Add(this.butDopObor);
            this.panel1.Controls.Add(this.butPolojPerev);
            this.panel1.Controls.Add(this.butPerevDok);
            this.panel1.Controls.Add(this.butMark);
            this.panel1.Controls.Add(this.butSovmZagr);
            this.panel1.Controls.Add(this.butKlassif);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(767, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(192, 538);
            this.panel1.TabIndex = 22;
            // 
            // butDesignTS
            // 
            this.butDesignTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butDesignTS.Location = new System.Drawing.Point(5, 242);
            this.butDesignTS.Name = "butDesignTS";
            this.butDesignTS.Size = new System.Drawing.Size(184, 42);
            this.butDesignTS.TabIndex = 27;
            this.butDesignTS.Text = "Требования к транспортным средствам";
            this.butDesignTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDesignTS.UseVisualStyleBackColor = true;
            this.butDesignTS.Click += new System.EventHandler(this.butDesignTS_Click);
            // 
            // butZapret
            // 
            this.butZapret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butZapret.Location = new System.Drawing.Point(5, 184);
            this.butZapret.Name = "butZapret";
            this.butZapret.Size = new System.Drawing.Size(184, 23);
            this.butZapret.TabIndex = 26;
            this.butZapret.Text = "Запреты при перевозке";
            this.butZapret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butZapret.UseVisualStyleBackColor = true;
            this.butZapret.Click += new System.EventHandler(this.butZapret_Click);
            // 
            // butCist
            // 
            this.butCist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCist.Location = new System.Drawing.Point(5, 213);
            this.butCist.Name = "butCist";
            this.butCist.Size = new System.Drawing.Size(184, 23);
            this.butCist.TabIndex = 25;
            this.butCist.Text = "Допустимые коды цистерны";
            this.butCist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCist.UseVisualStyleBackColor = true;
            this.butCist.Visible = false;
            this.butCist.Click += new System.EventHandler(this.butCist_Click);
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(114, 500);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 23;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // butDopObor
            // 
            this.butDopObor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butDopObor.Location = new System.Drawing.Point(5, 97);
            this.butDopObor.Name = "butDopObor";
            this.butDopObor.Size = new System.Drawing.Size(184, 23);
            this.butDopObor.TabIndex = 21;
            this.butDopObor.Text = "Дополнительное оборудование";
            this.butDopObor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDopObor.UseVisualStyleBackColor = true;
            this.butDopObor.Click += new System.EventHandler(this.butDopObor_Click);
            // 
            // butPolojPerev
            // 
            this.butPolojPerev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPolojPerev.Location = new System.Drawing.Point(5, 155);
            this.butPolojPerev.Name = "butPolojPerev";
            this.butPolojPerev.Size = new System.Drawing.Size(184, 23);
            this.butPolojPerev.TabIndex = 19;
            this.butPolojPerev.Text = "Положения по перевозке";
            this.butPolojPerev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPolojPerev.UseVisualStyleBackColor = true;
            this.butPolojPerev.Click += new System.EventHandler(this.butPolojPerev_Click);
            // 
            // butPerevDok
            // 
            this.butPerevDok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPerevDok.Location = new System.Drawing.Point(5, 39);
            this.butPerevDok.Name = "butPerevDok";
            this.butPerevDok.Size = new System.Drawing.Size(184, 23);
            this.butPerevDok.TabIndex = 18;
            this.butPerevDok.Text = "Перевозочные документы";
            this.butPerevDok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPerevDok.UseVisualStyleBackColor = true;
            this.butPerevDok.Click += new System.EventHandler(this.butPerevDok_Click);
            // 
            // butMark
            // 
            this.butMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMark.Location = new System.Drawing.Point(5, 68);
            this.butMark.Name = "butMark";
            this.butMark.Size = new System.Drawing.Size(184, 23);
            this.butMark.TabIndex = 17;
            this.butMark.Text = "Маркировка";
            this.butMark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butMark.UseVisualStyleBackColor = true;
            this.butMark.Click += new System.EventHandler(this.butMark_Click);
            // 
            // butSovmZagr
            // 
            this.butSovmZagr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSovmZagr.Location = new System.Drawing.Point(5, 126);
            this.butSovmZagr.Name = "butSovmZagr";
            this.butSovmZagr.Size = new System.Drawing.Size(184, 23);
            this.butSovmZagr.TabIndex = 16;
            this.butSovmZagr.Text = "Совместная загрузка";
            this.butSovmZagr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSovmZagr.UseVisualStyleBackColor = true;
            this.butSovmZagr.Click += new System.EventHandler(this.butSovmZagr_Click);
            // 
            // butKlassif
            // 
            this.butKlassif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butKlassif.Location = new System.Drawing.Point(5, 10);
            this.butKlassif.Name = "butKlassif";
            this.butKlassif.Size = new System.Drawing.Size(184, 23);
            this.butKlassif.TabIndex = 14;
            this.butKlassif.Text = "Классификация";
            this.butKlassif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butKlassif.UseVisualStyleBackColor = true;
            this.butKlassif.Click += new System.EventHandler(this.butKlassif_Click);
            // 
            // butLQ
            // 
            this.butLQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butLQ.Location = new System.Drawing.Point(340, 280);
            this.butLQ.Name = "butLQ";
            this.butLQ.Size = new System.Drawing.Size(97, 23);
            this.butLQ.TabIndex = 24;
            this.butLQ.Text = "Подробнее";
            this.butLQ.UseVisualStyleBackColor = true;
            this.butLQ.Click += new System.EventHandler(this.butOsvLQ_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.CBOk3000Pov);
            this.panel2.Controls.Add(this.cbRejPer);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.butOsv1136);
            this.panel2.Controls.Add(this.butOsvKol);
            this.panel2.Controls.Add(this.cbOkOsvKol);
            this.panel2.Controls.Add(this.cbOkLQ);
            this.panel2.Controls.Add(this.butLQ);
            this.panel2.Controls.Add(this.LOgrKol2Massa1136);
            this.panel2.Controls.Add(this.EOgrKol1136);
            this.panel2.Controls.Add(this.CBOgrKol1136);
            this.panel2.Controls.Add(this.CBPerMore);
            this.panel2.Controls.Add(this.CBOk3);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(767, 538);
            this.panel2.TabIndex = 23;
            // 
            // CBOk3000Pov
            // 
            this.CBOk3000Pov.AutoSize = true;
            this.CBOk3000Pov.Checked = true;
            this.CBOk3000Pov.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBOk3000Pov.Location = new System.Drawing.Point(12, 211);
            this.CBOk3000Pov.Name = "CBOk3000Pov";
            this.CBOk3000Pov.Size = new System.Drawing.Size(211, 17);
            this.CBOk3000Pov.TabIndex = 38;
            this.CBOk3000Pov.Text = "количество груза превышает 3000 л";
            this.CBOk3000Pov.UseVisualStyleBackColor = true;
            this.CBOk3000Pov.CheckedChanged += new System.EventHandler(this.CBOk3000Pov_CheckedChanged);
            this.CBOk3000Pov.EnabledChanged += new System.EventHandler(this.CBOk3000Pov_EnabledChanged);
            // 
            // cbRejPer
            // 
            this.cbRejPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRejPer.FormattingEnabled = true;
            this.cbRejPer.Items.AddRange(new object[] {
            "Перевозка по территории России",
            "Перевозка по территории Украины",
            "Перевозка по территории Европейского Союза"});
            this.cbRejPer.Location = new System.Drawing.Point(123, 6);
            this.cbRejPer.Name = "cbRejPer";
            this.cbRejPer.Size = new System.Drawing.Size(259, 21);
            this.cbRejPer.TabIndex = 37;
            this.cbRejPer.SelectedIndexChanged += new System.EventHandler(this.cbRejPer_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "Режим перевозки";
            // 
            // butOsv1136
            // 
            this.butOsv1136.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butOsv1136.Location = new System.Drawing.Point(617, 251);
            this.butOsv1136.Name = "butOsv1136";
            this.butOsv1136.Size = new System.Drawing.Size(97, 23);
            this.butOsv1136.TabIndex = 35;
            this.butOsv1136.Text = "Подробнее";
            this.butOsv1136.UseVisualStyleBackColor = true;
            this.butOsv1136.Click += new System.EventHandler(this.butOsv1136_Click);
            // 
            // butOsvKol
            // 
            this.butOsvKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butOsvKol.Location = new System.Drawing.Point(340, 309);
            this.butOsvKol.Name = "butOsvKol";
            this.butOsvKol.Size = new System.Drawing.Size(97, 23);
            this.butOsvKol.TabIndex = 34;
            this.butOsvKol.Text = "Подробнее";
            this.butOsvKol.UseVisualStyleBackColor = true;
            this.butOsvKol.Click += new System.EventHandler(this.butOsvKol_Click);
            // 
            // cbOkOsvKol
            // 
            this.cbOkOsvKol.AutoSize = true;
            this.cbOkOsvKol.Location = new System.Drawing.Point(12, 313);
            this.cbOkOsvKol.Name = "cbOkOsvKol";
            this.cbOkOsvKol.Size = new System.Drawing.Size(306, 17);
            this.cbOkOsvKol.TabIndex = 33;
            this.cbOkOsvKol.Text = "Опасный груз упакован в освобожденных количествах";
            this.cbOkOsvKol.UseVisualStyleBackColor = true;
            this.cbOkOsvKol.CheckedChanged += new System.EventHandler(this.cbOkOsvKol_CheckedChanged);
            // 
            // cbOkLQ
            // 
            this.cbOkLQ.AutoSize = true;
            this.cbOkLQ.Location = new System.Drawing.Point(12, 284);
            this.cbOkLQ.Name = "cbOkLQ";
            this.cbOkLQ.Size = new System.Drawing.Size(296, 17);
            this.cbOkLQ.TabIndex = 27;
            this.cbOkLQ.Text = "Опасный груз упакован в ограниченных количествах";
            this.cbOkLQ.UseVisualStyleBackColor = true;
            this.cbOkLQ.CheckedChanged += new System.EventHandler(this.cbOkLQ_CheckedChanged);
            // 
            // LOgrKol2Massa1136
            // 
            this.LOgrKol2Massa1136.AutoSize = true;
            this.LOgrKol2Massa1136.Location = new System.Drawing.Point(326, 258);
            this.LOgrKol2Massa1136.Name = "LOgrKol2Massa1136";
            this.LOgrKol2Massa1136.Size = new System.Drawing.Size(271, 13);
            this.LOgrKol2Massa1136.TabIndex = 32;
            this.LOgrKol2Massa1136.Text = "масса нетто взрывчатого вещества в килограммах";
            // 
            // EOgrKol1136
            // 
            this.EOgrKol1136.Location = new System.Drawing.Point(267, 255);
            this.EOgrKol1136.Name = "EOgrKol1136";
            this.EOgrKol1136.ReadOnly = true;
            this.EOgrKol1136.Size = new System.Drawing.Size(53, 20);
            this.EOgrKol1136.TabIndex = 31;
            // 
            // CBOgrKol1136
            // 
            this.CBOgrKol1136.AutoSize = true;
            this.CBOgrKol1136.Location = new System.Drawing.Point(12, 257);
            this.CBOgrKol1136.Name = "CBOgrKol1136";
            this.CBOgrKol1136.Size = new System.Drawing.Size(241, 17);
            this.CBOgrKol1136.TabIndex = 30;
            this.CBOgrKol1136.Text = "Количество опасного груза не превышает";
            this.CBOgrKol1136.UseVisualStyleBackColor = true;
            this.CBOgrKol1136.CheckedChanged += new System.EventHandler(this.CBOgrKol1136_CheckedChanged);
            // 
            // CBPerMore
            // 
            this.CBPerMore.AutoSize = true;
            this.CBPerMore.Location = new System.Drawing.Point(12, 234);
            this.CBPerMore.Name = "CBPerMore";
            this.CBPerMore.Size = new System.Drawing.Size(369, 17);
            this.CBPerMore.TabIndex = 27;
            this.CBPerMore.Text = "Дорожная перевозка опасных грузов выполняется перед морской";
            this.CBPerMore.UseVisualStyleBackColor = true;
            this.CBPerMore.CheckedChanged += new System.EventHandler(this.CBPerMore_CheckedChanged);
            // 
            // CBOk3
            // 
            this.CBOk3.AutoSize = true;
            this.CBOk3.Checked = true;
            this.CBOk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBOk3.Location = new System.Drawing.Point(12, 188);
            this.CBOk3.Name = "CBOk3";
            this.CBOk3.Size = new System.Drawing.Size(382, 17);
            this.CBOk3.TabIndex = 26;
            this.CBOk3.Text = "индивидуальная вместительность  составляет свыше 3 м кубических";
            this.CBOk3.UseVisualStyleBackColor = true;
            this.CBOk3.CheckedChanged += new System.EventHandler(this.CBOk3_CheckedChanged);
            this.CBOk3.EnabledChanged += new System.EventHandler(this.CBOk3_EnabledChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.RB8);
            this.groupBox1.Controls.Add(this.RB7);
            this.groupBox1.Controls.Add(this.RB6);
            this.groupBox1.Controls.Add(this.RB5);
            this.groupBox1.Controls.Add(this.RB4);
            this.groupBox1.Controls.Add(this.RB3);
            this.groupBox1.Controls.Add(this.RB2);
            this.groupBox1.Controls.Add(this.RB1);
            this.groupBox1.Location = new System.Drawing.Point(12, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(749, 120);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Вид перевозки";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Help;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label8.Location = new System.Drawing.Point(273, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "?";
            this.label8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label8_MouseClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Help;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label7.Location = new System.Drawing.Point(721, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = "?";
            this.label7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label7_MouseClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Help;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label6.Location = new System.Drawing.Point(721, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "?";
            this.label6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label6_MouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Help;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(721, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "?";
            this.label5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label5_MouseClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Help;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(721, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "?";
            this.label4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label4_MouseClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Help;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(273, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "?";
            this.label3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Help;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(273, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "?";
            this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label2_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Help;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(273, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "?";
            this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label1_MouseClick);
            // 
            // RB8
            // 
            this.RB8.AutoSize = true;
            this.RB8.Enabled = false;
            this.RB8.Location = new System.Drawing.Point(6, 86);
            this.RB8.Name = "RB8";
            this.RB8.Size = new System.Drawing.Size(259, 17);
            this.RB8.TabIndex = 7;
            this.RB8.TabStop = true;
            this.RB8.Text = "Перевозка в транспортном средстве-батарее";
            this.RB8.UseVisualStyleBackColor = true;
            this.RB8.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB7
            // 
            this.RB7.AutoSize = true;
            this.RB7.Enabled = false;
            this.RB7.Location = new System.Drawing.Point(381, 86);
            this.RB7.Name = "RB7";
            this.RB7.Size = new System.Drawing.Size(295, 17);
            this.RB7.TabIndex = 6;
            this.RB7.TabStop = true;
            this.RB7.Text = "Перевозка в многоэлементном газовом контейнере";
            this.RB7.UseVisualStyleBackColor = true;
            this.RB7.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB6
            // 
            this.RB6.AutoSize = true;
            this.RB6.Enabled = false;
            this.RB6.Location = new System.Drawing.Point(381, 63);
            this.RB6.Name = "RB6";
            this.RB6.Size = new System.Drawing.Size(321, 17);
            this.RB6.TabIndex = 5;
            this.RB6.TabStop = true;
            this.RB6.Text = "Перевозка в контейнере-цистерне (переносной цистерне)";
            this.RB6.UseVisualStyleBackColor = true;
            this.RB6.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB5
            // 
            this.RB5.AutoSize = true;
            this.RB5.Enabled = false;
            this.RB5.Location = new System.Drawing.Point(6, 65);
            this.RB5.Name = "RB5";
            this.RB5.Size = new System.Drawing.Size(166, 17);
            this.RB5.TabIndex = 4;
            this.RB5.TabStop = true;
            this.RB5.Text = "Перевозка в автоцистерне ";
            this.RB5.UseVisualStyleBackColor = true;
            this.RB5.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB4
            // 
            this.RB4.AutoSize = true;
            this.RB4.Enabled = false;
            this.RB4.Location = new System.Drawing.Point(381, 40);
            this.RB4.Name = "RB4";
            this.RB4.Size = new System.Drawing.Size(259, 17);
            this.RB4.TabIndex = 3;
            this.RB4.TabStop = true;
            this.RB4.Text = "Контейнерная перевозка навалом (насыпью) ";
            this.RB4.UseVisualStyleBackColor = true;
            this.RB4.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB3
            // 
            this.RB3.AutoSize = true;
            this.RB3.Enabled = false;
            this.RB3.Location = new System.Drawing.Point(6, 42);
            this.RB3.Name = "RB3";
            this.RB3.Size = new System.Drawing.Size(183, 17);
            this.RB3.TabIndex = 2;
            this.RB3.TabStop = true;
            this.RB3.Text = "Перевозка навалом (насыпью)";
            this.RB3.UseVisualStyleBackColor = true;
            this.RB3.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB2
            // 
            this.RB2.AutoSize = true;
            this.RB2.Enabled = false;
            this.RB2.Location = new System.Drawing.Point(381, 17);
            this.RB2.Name = "RB2";
            this.RB2.Size = new System.Drawing.Size(204, 17);
            this.RB2.TabIndex = 1;
            this.RB2.TabStop = true;
            this.RB2.Text = "Контейнерная перевозка упаковок";
            this.RB2.UseVisualStyleBackColor = true;
            this.RB2.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // RB1
            // 
            this.RB1.AutoSize = true;
            this.RB1.Enabled = false;
            this.RB1.Location = new System.Drawing.Point(6, 19);
            this.RB1.Name = "RB1";
            this.RB1.Size = new System.Drawing.Size(131, 17);
            this.RB1.TabIndex = 0;
            this.RB1.TabStop = true;
            this.RB1.Text = "Перевозка упаковок";
            this.RB1.UseVisualStyleBackColor = true;
            this.RB1.CheckedChanged += new System.EventHandler(this.RB1_CheckedChanged);
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(959, 20);
            this.tbNAZV.TabIndex = 24;
            // 
            // FRunAnal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(959, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbNAZV);
            this.MinimumSize = new System.Drawing.Size(789, 434);
            this.Name = "FRunAnal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Определение требований к перевозке";
            this.Load += new System.EventHandler(this.FRunAnal_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panel1;
        private Button butClose;
        private Button butDopObor;
        private Button butPolojPerev;
        private Button butPerevDok;
        private Button butMark;
        private Button butSovmZagr;
        private Button butKlassif;
        private Panel panel2;
        private GroupBox groupBox1;
        private RadioButton RB8;
        private RadioButton RB7;
        private RadioButton RB6;
        private RadioButton RB5;
        private RadioButton RB4;
        private RadioButton RB3;
        private RadioButton RB2;
        private RadioButton RB1;
        public TextBox tbNAZV;
        private CheckBox CBOk3;
        private Button butLQ;
        private CheckBox cbOkLQ;
        private Button butCist;
        private CheckBox cbOkOsvKol;
        private Button butOsvKol;
        private Button butOsv1136;
        private Label LOgrKol2Massa1136;
        private TextBox EOgrKol1136;
        private CheckBox CBOgrKol1136;
        private CheckBox CBPerMore;
        private Label label2;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label1;
        private ComboBox cbRejPer;
        private Label label9;
        private CheckBox CBOk3000Pov;
        private Button butZapret;
        private Button butDesignTS;
    }
}
