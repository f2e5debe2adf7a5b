namespace AdrPro2019
{
    partial class FCist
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
            this.butClose = new System.Windows.Forms.Button();
            this.rtbCist = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(640, 20);
            this.tbNAZV.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 370);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 30);
            this.panel1.TabIndex = 1;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(553, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // rtbCist
            // 
            this.rtbCist.BackColor = System.Drawing.SystemColors.Window;
            this.rtbCist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCist.Location = new System.Drawing.Point(0, 20);
            this.rtbCist.Name = "rtbCist";
            this.rtbCist.ReadOnly = true;
            this.rtbCist.Size = new System.Drawing.Size(640, 350);
            this.rtbCist.TabIndex = 0;
            this.rtbCist.Text = "";
            // 
            // FCist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.rtbCist);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbNAZV);
            this.Name = "FCist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Допустимые коды цистерны";
            this.Load += new System.EventHandler(this.FCist_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbNAZV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.RichTextBox rtbCist;
    }
}
