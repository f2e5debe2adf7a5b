using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AdrPro2019
{
    partial class FSlEdPoyasn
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
            this.cbUSL_KL = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbOK_POLN = new System.Windows.Forms.CheckBox();
            this.tbZN_POL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTIP_POL = new System.Windows.Forms.ComboBox();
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
            this.panel1.Controls.Add(this.cbUSL_KL);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbOK_POLN);
            this.panel1.Controls.Add(this.tbZN_POL);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbTIP_POL);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 95);
            this.panel1.TabIndex = 0;
            // 
            // cbUSL_KL
            // 
            this.cbUSL_KL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUSL_KL.FormattingEnabled = true;
            this.cbUSL_KL.Items.AddRange(new object[] {
            "-",
            "1",
            "2",
            "3",
            "4.1",
            "4.2",
            "4.3",
            "5.1",
            "5.2",
            "6.1",
            "6.2",
            "7",
            "8",
            "9"});
            this.cbUSL_KL.Location = new System.Drawing.Point(123, 65);
            this.cbUSL_KL.Name = "cbUSL_KL";
            this.cbUSL_KL.Size = new System.Drawing.Size(55, 21);
            this.cbUSL_KL.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Для класса";
            // 
            // cbOK_POLN
            // 
            this.cbOK_POLN.AutoSize = true;
            this.cbOK_POLN.Location = new System.Drawing.Point(286, 42);
            this.cbOK_POLN.Name = "cbOK_POLN";
            this.cbOK_POLN.Size = new System.Drawing.Size(138, 17);
            this.cbOK_POLN.TabIndex = 6;
            this.cbOK_POLN.Text = "По полному значению";
            this.cbOK_POLN.UseVisualStyleBackColor = true;
            // 
            // tbZN_POL
            // 
            this.tbZN_POL.Location = new System.Drawing.Point(123, 39);
            this.tbZN_POL.Name = "tbZN_POL";
            this.tbZN_POL.Size = new System.Drawing.Size(55, 20);
            this.tbZN_POL.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Значение";
            // 
            // cbTIP_POL
            // 
            this.cbTIP_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTIP_POL.FormattingEnabled = true;
            this.cbTIP_POL.Items.AddRange(new object[] {
            "Класс",
            "Подкласс",
            "Гр. совм. (1кл.)",
            "Гр. упаковки",
            "Кл. код",
            "№ опасности",
            "Состояние",
            "Загрязн. моря",
            "Огр. кол-ва",
            "Огр кол-ва 2011",
            "Коды цистерн",
            "Трансп. катег."});
            this.cbTIP_POL.Location = new System.Drawing.Point(123, 12);
            this.cbTIP_POL.Name = "cbTIP_POL";
            this.cbTIP_POL.Size = new System.Drawing.Size(138, 21);
            this.cbTIP_POL.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Поясняемое поле";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ButtonCancel);
            this.panel2.Controls.Add(this.ButtonOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 207);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(517, 30);
            this.panel2.TabIndex = 15;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(98, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 17;
            this.ButtonCancel.Text = "Отмена";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOk
            // 
            this.ButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonOk.Location = new System.Drawing.Point(9, 4);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ButtonOk.TabIndex = 16;
            this.ButtonOk.Text = "Запомнить";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // tbNAZV
            // 
            this.tbNAZV.AcceptsReturn = true;
            this.tbNAZV.AcceptsTab = true;
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNAZV.Location = new System.Drawing.Point(0, 95);
            this.tbNAZV.Multiline = true;
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.Size = new System.Drawing.Size(517, 112);
            this.tbNAZV.TabIndex = 10;
            // 
            // FSlEdPoyasn
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(517, 237);
            this.Controls.Add(this.tbNAZV);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FSlEdPoyasn";
            this.ShowInTaskbar = false;
            this.Text = "Пояснения";
            this.Load += new System.EventHandler(this.FSlEdPoyasn_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panel1;
        private ComboBox cbUSL_KL;
        private Label label3;
        private CheckBox cbOK_POLN;
        private TextBox tbZN_POL;
        private Label label2;
        private Label label1;
        private Panel panel2;
        public Button ButtonCancel;
        public Button ButtonOk;
        private TextBox tbNAZV;
        public ComboBox cbTIP_POL;
    }
}
