namespace AdrPro2019
{
    partial class FOsvKol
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
            this.SuspendLayout();
            // 
            // lVopr
            // 
            this.lVopr.Text = "Опасный груз упакован в освобожденных количествах?";
            // 
            // FOsvKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FOsvKol";
            this.Text = "Опасные грузы, упакованные в освобожденных количествах (глава 3.5)";
            this.Load += new System.EventHandler(this.FOsvKol_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
