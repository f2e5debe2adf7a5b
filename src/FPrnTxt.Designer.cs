using System.ComponentModel;
using System.Windows.Forms;


namespace AdrPro2019
{
	public class FPrnTxt : Form
	{
		private System.ComponentModel.IContainer components = null;

		public FPrnTxt()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) this.components.Dispose();
			base.Dispose(disposing);
		}
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button butCloce;
		public System.Windows.Forms.RichTextBox rtbOut;
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.butCloce = new System.Windows.Forms.Button();
			this.rtbOut = new System.Windows.Forms.RichTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.butCloce);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 355);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(530, 30);
			this.panel1.TabIndex = 0;
			// 
			// butCloce
			// 
			this.butCloce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butCloce.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCloce.Location = new System.Drawing.Point(443, 3);
			this.butCloce.Name = "butCloce";
			this.butCloce.Size = new System.Drawing.Size(75, 23);
			this.butCloce.TabIndex = 0;
			this.butCloce.Text = "Закрыть";
			this.butCloce.UseVisualStyleBackColor = true;
			// 
			// rtbOut
			// 
			this.rtbOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbOut.Location = new System.Drawing.Point(0, 0);
			this.rtbOut.Name = "rtbOut";
			this.rtbOut.Size = new System.Drawing.Size(530, 355);
			this.rtbOut.TabIndex = 1;
			this.rtbOut.Text = "";
			// 
			// FPrnTxt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.butCloce;
			this.ClientSize = new System.Drawing.Size(530, 385);
			this.Controls.Add(this.rtbOut);
			this.Controls.Add(this.panel1);
			this.Name = "FPrnTxt";
			this.ShowInTaskbar = false;
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

	}
}
