namespace AdrPro2019
{
    partial class FOsv1136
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
            this.butRasch = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butRasch);
            // 
            // butRasch
            // 
            this.butRasch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butRasch.Location = new System.Drawing.Point(12, 30);
            this.butRasch.Name = "butRasch";
            this.butRasch.Size = new System.Drawing.Size(184, 23);
            this.butRasch.TabIndex = 1;
            this.butRasch.Text = "Расчет для нескольких грузов";
            this.butRasch.UseVisualStyleBackColor = true;
            this.butRasch.Click += new System.EventHandler(this.butRasch_Click);
            // 
            // FOsv1136
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Name = "FOsv1136";
            this.Text = "Изъятия, связанные с количествами, перевозимыми в транспортной единице (1.1.3.6)";
            this.Load += new System.EventHandler(this.FOsv1136_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button butRasch;
    }
}
