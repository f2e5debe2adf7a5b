namespace AdrPro2019
{
    partial class FViewZn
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
            this.cbIm = new System.Windows.Forms.ComboBox();
            this.pbZn = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbIm
            // 
            this.cbIm.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbIm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIm.FormattingEnabled = true;
            this.cbIm.Location = new System.Drawing.Point(0, 0);
            this.cbIm.Name = "cbIm";
            this.cbIm.Size = new System.Drawing.Size(784, 21);
            this.cbIm.TabIndex = 0;
            this.cbIm.SelectedIndexChanged += new System.EventHandler(this.cbIm_SelectedIndexChanged);
            // 
            // pbZn
            // 
            this.pbZn.BackColor = System.Drawing.Color.White;
            this.pbZn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbZn.Location = new System.Drawing.Point(0, 21);
            this.pbZn.Name = "pbZn";
            this.pbZn.Size = new System.Drawing.Size(784, 511);
            this.pbZn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbZn.TabIndex = 1;
            this.pbZn.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 532);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 30);
            this.panel1.TabIndex = 2;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(697, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // FViewZn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.pbZn);
            this.Controls.Add(this.cbIm);
            this.Controls.Add(this.panel1);
            this.Name = "FViewZn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Просмотр";
            this.Load += new System.EventHandler(this.FViewZn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbZn)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbIm;
        private System.Windows.Forms.PictureBox pbZn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butClose;
    }
}
