using System;
using System.Windows.Forms;

namespace AdrPro2019
{
    partial class FAbout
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
            this.lProduct = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.lCompany = new System.Windows.Forms.Label();
            this.lRej = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNomHDD = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butReg = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lProduct
            // 
            this.lProduct.AutoSize = true;
            this.lProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lProduct.Location = new System.Drawing.Point(12, 12);
            this.lProduct.Name = "lProduct";
            this.lProduct.Size = new System.Drawing.Size(90, 20);
            this.lProduct.TabIndex = 0;
            this.lProduct.Text = "Продукт";
            // 
            // lVersion
            // 
            this.lVersion.AutoSize = true;
            this.lVersion.Location = new System.Drawing.Point(12, 42);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(44, 13);
            this.lVersion.TabIndex = 1;
            this.lVersion.Text = "Версия";
            // 
            // lCompany
            // 
            this.lCompany.AutoSize = true;
            this.lCompany.Location = new System.Drawing.Point(12, 62);
            this.lCompany.Name = "lCompany";
            this.lCompany.Size = new System.Drawing.Size(55, 13);
            this.lCompany.TabIndex = 2;
            this.lCompany.Text = "Компания";
            // 
            // lRej
            // 
            this.lRej.AutoSize = true;
            this.lRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lRej.ForeColor = System.Drawing.Color.Red;
            this.lRej.Location = new System.Drawing.Point(12, 90);
            this.lRej.Name = "lRej";
            this.lRej.Size = new System.Drawing.Size(75, 13);
            this.lRej.TabIndex = 3;
            this.lRej.Text = "limit версия";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Номер компьютера (сообщите его при покупке полной версии):";
            // 
            // tbNomHDD
            // 
            this.tbNomHDD.Location = new System.Drawing.Point(12, 134);
            this.tbNomHDD.Name = "tbNomHDD";
            this.tbNomHDD.ReadOnly = true;
            this.tbNomHDD.Size = new System.Drawing.Size(150, 20);
            this.tbNomHDD.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butReg);
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 33);
            this.panel1.TabIndex = 6;
            // 
            // butReg
            // 
            this.butReg.Location = new System.Drawing.Point(12, 5);
            this.butReg.Name = "butReg";
            this.butReg.Size = new System.Drawing.Size(110, 23);
            this.butReg.TabIndex = 1;
            this.butReg.Text = "Регистрация";
            this.butReg.UseVisualStyleBackColor = true;
            this.butReg.Click += new System.EventHandler(this.butReg_Click);
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(317, 5);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // FAbout
            // 
            this.AcceptButton = this.butClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(404, 200);
            this.Controls.Add(this.lProduct);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.lCompany);
            this.Controls.Add(this.lRej);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNomHDD);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "О программе";
            this.Load += new System.EventHandler(this.FAbout_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lProduct;
        private Label lVersion;
        private Label lCompany;
        private Label lRej;
        private Label label1;
        private TextBox tbNomHDD;
        private Panel panel1;
        private Button butReg;
        private Button butClose;
    }
}
