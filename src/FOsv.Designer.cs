namespace AdrPro2019
{
    partial class FOsv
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
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lVopr = new System.Windows.Forms.Label();
            this.butYes = new System.Windows.Forms.Button();
            this.butNo = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.rtbOsv = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(700, 20);
            this.tbNAZV.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lVopr);
            this.panel1.Controls.Add(this.butYes);
            this.panel1.Controls.Add(this.butNo);
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 60);
            this.panel1.TabIndex = 1;
            // 
            // lVopr
            // 
            this.lVopr.AutoSize = true;
            this.lVopr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lVopr.Location = new System.Drawing.Point(12, 8);
            this.lVopr.Name = "lVopr";
            this.lVopr.Size = new System.Drawing.Size(300, 13);
            this.lVopr.TabIndex = 0;
            // 
            // butYes
            // 
            this.butYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butYes.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butYes.Location = new System.Drawing.Point(451, 30);
            this.butYes.Name = "butYes";
            this.butYes.Size = new System.Drawing.Size(75, 23);
            this.butYes.TabIndex = 2;
            this.butYes.Text = "Да";
            this.butYes.UseVisualStyleBackColor = true;
            // 
            // butNo
            // 
            this.butNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.butNo.Location = new System.Drawing.Point(532, 30);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 23);
            this.butNo.TabIndex = 3;
            this.butNo.Text = "Нет";
            this.butNo.UseVisualStyleBackColor = true;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(613, 30);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 4;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // rtbOsv
            // 
            this.rtbOsv.BackColor = System.Drawing.SystemColors.Window;
            this.rtbOsv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbOsv.Location = new System.Drawing.Point(0, 20);
            this.rtbOsv.Name = "rtbOsv";
            this.rtbOsv.ReadOnly = true;
            this.rtbOsv.Size = new System.Drawing.Size(700, 340);
            this.rtbOsv.TabIndex = 0;
            this.rtbOsv.Text = "";
            // 
            // FOsv
            // 
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.rtbOsv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbNAZV);
            this.MinimumSize = new System.Drawing.Size(560, 300);
            this.Name = "FOsv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FOsv_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbNAZV;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label lVopr;
        private System.Windows.Forms.Button butYes;
        private System.Windows.Forms.Button butNo;
        private System.Windows.Forms.Button butClose;
        protected System.Windows.Forms.RichTextBox rtbOsv;
    }
}
