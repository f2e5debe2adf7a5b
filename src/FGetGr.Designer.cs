namespace AdrPro2019
{
    partial class FGetGr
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
            this.bsGetGr = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.butClN_OON = new System.Windows.Forms.Button();
            this.tbF_N_OON = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butOk = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.cN_OON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAZV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKLAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsGetGr)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butClN_OON);
            this.panel1.Controls.Add(this.tbF_N_OON);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 32);
            this.panel1.TabIndex = 0;
            // 
            // butClN_OON
            // 
            this.butClN_OON.Location = new System.Drawing.Point(142, 4);
            this.butClN_OON.Name = "butClN_OON";
            this.butClN_OON.Size = new System.Drawing.Size(32, 23);
            this.butClN_OON.TabIndex = 2;
            this.butClN_OON.Text = "X";
            this.butClN_OON.UseVisualStyleBackColor = true;
            this.butClN_OON.Click += new System.EventHandler(this.butClN_OON_Click);
            // 
            // tbF_N_OON
            // 
            this.tbF_N_OON.Location = new System.Drawing.Point(72, 6);
            this.tbF_N_OON.MaxLength = 4;
            this.tbF_N_OON.Name = "tbF_N_OON";
            this.tbF_N_OON.Size = new System.Drawing.Size(64, 20);
            this.tbF_N_OON.TabIndex = 1;
            this.tbF_N_OON.TextChanged += new System.EventHandler(this.tbF_N_OON_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "№ ООН";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butOk);
            this.panel2.Controls.Add(this.butCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 370);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 30);
            this.panel2.TabIndex = 2;
            // 
            // butOk
            // 
            this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Location = new System.Drawing.Point(432, 3);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 23);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Выбрать";
            this.butOk.UseVisualStyleBackColor = true;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(513, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Отмена";
            this.butCancel.UseVisualStyleBackColor = true;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cN_OON,
            this.cNAZV,
            this.cKLAS});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 32);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(600, 338);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.DoubleClick += new System.EventHandler(this.dataGridView_DoubleClick);
            // 
            // cN_OON
            // 
            this.cN_OON.DataPropertyName = "N_OON";
            this.cN_OON.HeaderText = "№ ООН";
            this.cN_OON.Name = "cN_OON";
            this.cN_OON.ReadOnly = true;
            this.cN_OON.Width = 60;
            // 
            // cNAZV
            // 
            this.cNAZV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cNAZV.DataPropertyName = "NAZV";
            this.cNAZV.HeaderText = "Наименование";
            this.cNAZV.Name = "cNAZV";
            this.cNAZV.ReadOnly = true;
            // 
            // cKLAS
            // 
            this.cKLAS.DataPropertyName = "KLAS";
            this.cKLAS.HeaderText = "Класс";
            this.cKLAS.Name = "cKLAS";
            this.cKLAS.ReadOnly = true;
            this.cKLAS.Width = 50;
            // 
            // FGetGr
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FGetGr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор опасного груза";
            this.Load += new System.EventHandler(this.FGetGr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsGetGr)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Public because the caller reads the chosen row from Current after ShowDialog returns.
        /// </summary>
        public System.Windows.Forms.BindingSource bsGetGr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butClN_OON;
        private System.Windows.Forms.TextBox tbF_N_OON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn cN_OON;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAZV;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKLAS;
    }
}
