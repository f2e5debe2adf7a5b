namespace AdrPro2019
{
    partial class FSovmZagr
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
            this.panelSovmZagrRazd = new System.Windows.Forms.Panel();
            this.rtSovmZagrRazd = new System.Windows.Forms.RichTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            this.pbSovmZagr = new System.Windows.Forms.PictureBox();
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.rtSovmZagr = new System.Windows.Forms.RichTextBox();
            this.panelSovmZagrRazd.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSovmZagr)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSovmZagrRazd
            // 
            this.panelSovmZagrRazd.Controls.Add(this.rtSovmZagrRazd);
            this.panelSovmZagrRazd.Controls.Add(this.textBox1);
            this.panelSovmZagrRazd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSovmZagrRazd.Location = new System.Drawing.Point(0, 307);
            this.panelSovmZagrRazd.Name = "panelSovmZagrRazd";
            this.panelSovmZagrRazd.Size = new System.Drawing.Size(759, 119);
            this.panelSovmZagrRazd.TabIndex = 2;
            // 
            // rtSovmZagrRazd
            // 
            this.rtSovmZagrRazd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtSovmZagrRazd.Location = new System.Drawing.Point(0, 20);
            this.rtSovmZagrRazd.Name = "rtSovmZagrRazd";
            this.rtSovmZagrRazd.ReadOnly = true;
            this.rtSovmZagrRazd.Size = new System.Drawing.Size(759, 99);
            this.rtSovmZagrRazd.TabIndex = 5;
            this.rtSovmZagrRazd.Text = "";
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(759, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.Text = "Специальные требования к совместной перевозке опасных грузов и продуктов питания, предметов потребления и кормов для животных";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butClose);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 426);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 29);
            this.panel3.TabIndex = 52;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(672, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 51;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // pbSovmZagr
            // 
            this.pbSovmZagr.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbSovmZagr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbSovmZagr.Location = new System.Drawing.Point(0, 157);
            this.pbSovmZagr.Name = "pbSovmZagr";
            this.pbSovmZagr.Size = new System.Drawing.Size(759, 150);
            this.pbSovmZagr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSovmZagr.TabIndex = 53;
            this.pbSovmZagr.TabStop = false;
            this.pbSovmZagr.Click += new System.EventHandler(this.pbSovmZagr_Click);
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(759, 20);
            this.tbNAZV.TabIndex = 54;
            // 
            // rtSovmZagr
            // 
            this.rtSovmZagr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtSovmZagr.Location = new System.Drawing.Point(0, 20);
            this.rtSovmZagr.Name = "rtSovmZagr";
            this.rtSovmZagr.ReadOnly = true;
            this.rtSovmZagr.Size = new System.Drawing.Size(759, 137);
            this.rtSovmZagr.TabIndex = 55;
            this.rtSovmZagr.Text = "";
            // 
            // FSovmZagr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(759, 455);
            this.Controls.Add(this.rtSovmZagr);
            this.Controls.Add(this.pbSovmZagr);
            this.Controls.Add(this.panelSovmZagrRazd);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tbNAZV);
            this.Name = "FSovmZagr";
            this.ShowInTaskbar = false;
            this.Text = "Совместная загрузка";
            this.Load += new System.EventHandler(this.FSovmZagr_Load);
            this.Shown += new System.EventHandler(this.FSovmZagr_Shown);
            this.Resize += new System.EventHandler(this.FSovmZagr_Resize);
            this.panelSovmZagrRazd.ResumeLayout(false);
            this.panelSovmZagrRazd.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSovmZagr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelSovmZagrRazd;
        private System.Windows.Forms.RichTextBox rtSovmZagrRazd;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.PictureBox pbSovmZagr;
        public System.Windows.Forms.TextBox tbNAZV;
        private System.Windows.Forms.RichTextBox rtSovmZagr;
    }
}
