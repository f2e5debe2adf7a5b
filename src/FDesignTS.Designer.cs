namespace AdrPro2019
{
    partial class FDesignTS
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
            this.components = new System.ComponentModel.Container();
            this.bsDesignTS = new System.Windows.Forms.BindingSource(this.components);
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.cP_DOPOG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTITLE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelR = new System.Windows.Forms.Panel();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.pbIm = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsDesignTS)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panelR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIm)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDesignTS
            // 
            this.bsDesignTS.CurrentChanged += new System.EventHandler(this.bsDesignTS_CurrentChanged);
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(900, 20);
            this.tbNAZV.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 490);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 30);
            this.panel1.TabIndex = 2;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(813, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cP_DOPOG,
            this.cTITLE,
            this.cTITLE1});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView.Location = new System.Drawing.Point(0, 20);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(430, 470);
            this.dataGridView.TabIndex = 0;
            // 
            // cP_DOPOG
            // 
            this.cP_DOPOG.DataPropertyName = "P_DOPOG";
            this.cP_DOPOG.HeaderText = "Пункт ДОПОГ";
            this.cP_DOPOG.Name = "cP_DOPOG";
            this.cP_DOPOG.ReadOnly = true;
            this.cP_DOPOG.Width = 70;
            // 
            // cTITLE
            // 
            this.cTITLE.DataPropertyName = "TITLE";
            this.cTITLE.HeaderText = "Раздел";
            this.cTITLE.Name = "cTITLE";
            this.cTITLE.ReadOnly = true;
            this.cTITLE.Width = 150;
            // 
            // cTITLE1
            // 
            this.cTITLE1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cTITLE1.DataPropertyName = "TITLE1";
            this.cTITLE1.HeaderText = "Требование";
            this.cTITLE1.Name = "cTITLE1";
            this.cTITLE1.ReadOnly = true;
            // 
            // panelR
            // 
            this.panelR.Controls.Add(this.rtbText);
            this.panelR.Controls.Add(this.pbIm);
            this.panelR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelR.Location = new System.Drawing.Point(430, 20);
            this.panelR.Name = "panelR";
            this.panelR.Size = new System.Drawing.Size(470, 470);
            this.panelR.TabIndex = 1;
            // 
            // rtbText
            // 
            this.rtbText.BackColor = System.Drawing.SystemColors.Window;
            this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbText.Location = new System.Drawing.Point(0, 140);
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.Size = new System.Drawing.Size(470, 330);
            this.rtbText.TabIndex = 1;
            this.rtbText.Text = "";
            // 
            // pbIm
            // 
            this.pbIm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbIm.Location = new System.Drawing.Point(0, 0);
            this.pbIm.Name = "pbIm";
            this.pbIm.Size = new System.Drawing.Size(470, 140);
            this.pbIm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIm.TabIndex = 0;
            this.pbIm.TabStop = false;
            // 
            // FDesignTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.panelR);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbNAZV);
            this.MinimumSize = new System.Drawing.Size(640, 360);
            this.Name = "FDesignTS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Требования к транспортным средствам";
            this.Load += new System.EventHandler(this.FDesignTS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsDesignTS)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panelR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsDesignTS;
        private System.Windows.Forms.TextBox tbNAZV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn cP_DOPOG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTITLE1;
        private System.Windows.Forms.Panel panelR;
        private System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.PictureBox pbIm;
    }
}
