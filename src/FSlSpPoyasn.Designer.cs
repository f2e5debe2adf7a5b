namespace AdrPro2019
{
    partial class FSlSpPoyasn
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butPrn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textKolZap = new System.Windows.Forms.TextBox();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NEdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NDelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butClZnPol = new System.Windows.Forms.Button();
            this.tbZN_POL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTipPol = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butPrn);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.textKolZap);
            this.panel1.Controls.Add(this.ButtonClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 364);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 29);
            this.panel1.TabIndex = 10;
            // 
            // butPrn
            // 
            this.butPrn.Location = new System.Drawing.Point(171, 3);
            this.butPrn.Name = "butPrn";
            this.butPrn.Size = new System.Drawing.Size(91, 23);
            this.butPrn.TabIndex = 30;
            this.butPrn.Text = "Печать";
            this.butPrn.UseVisualStyleBackColor = true;
            this.butPrn.Click += new System.EventHandler(this.butPrn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Всего";
            // 
            // textKolZap
            // 
            this.textKolZap.Location = new System.Drawing.Point(55, 4);
            this.textKolZap.Name = "textKolZap";
            this.textKolZap.ReadOnly = true;
            this.textKolZap.Size = new System.Drawing.Size(44, 20);
            this.textKolZap.TabIndex = 28;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(614, 3);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 11;
            this.ButtonClose.Text = "Закрыть";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NAddMenuItem,
            this.NEdMenuItem,
            this.NDelMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(174, 70);
            this.contextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip_Closed);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // NAddMenuItem
            // 
            this.NAddMenuItem.Name = "NAddMenuItem";
            this.NAddMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.NAddMenuItem.Size = new System.Drawing.Size(173, 22);
            this.NAddMenuItem.Text = "Добавить";
            this.NAddMenuItem.Click += new System.EventHandler(this.NAddMenuItem_Click);
            // 
            // NEdMenuItem
            // 
            this.NEdMenuItem.Name = "NEdMenuItem";
            this.NEdMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.NEdMenuItem.Size = new System.Drawing.Size(173, 22);
            this.NEdMenuItem.Text = "Редактировать";
            this.NEdMenuItem.Click += new System.EventHandler(this.NEdMenuItem_Click);
            // 
            // NDelMenuItem
            // 
            this.NDelMenuItem.Name = "NDelMenuItem";
            this.NDelMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.NDelMenuItem.Size = new System.Drawing.Size(173, 22);
            this.NDelMenuItem.Text = "Удалить";
            this.NDelMenuItem.Click += new System.EventHandler(this.NDelMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butClZnPol);
            this.panel2.Controls.Add(this.tbZN_POL);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbTipPol);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(701, 29);
            this.panel2.TabIndex = 1;
            // 
            // butClZnPol
            // 
            this.butClZnPol.Location = new System.Drawing.Point(495, 1);
            this.butClZnPol.Name = "butClZnPol";
            this.butClZnPol.Size = new System.Drawing.Size(32, 23);
            this.butClZnPol.TabIndex = 5;
            this.butClZnPol.Text = "X";
            this.butClZnPol.UseVisualStyleBackColor = true;
            this.butClZnPol.Click += new System.EventHandler(this.butClZnPol_Click);
            // 
            // tbZN_POL
            // 
            this.tbZN_POL.Location = new System.Drawing.Point(389, 3);
            this.tbZN_POL.Name = "tbZN_POL";
            this.tbZN_POL.Size = new System.Drawing.Size(100, 20);
            this.tbZN_POL.TabIndex = 4;
            this.tbZN_POL.TextChanged += new System.EventHandler(this.tbZN_POL_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(328, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Значение";
            // 
            // cbTipPol
            // 
            this.cbTipPol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipPol.FormattingEnabled = true;
            this.cbTipPol.Items.AddRange(new object[] {
            "Все",
            "Класс",
            "Подкласс",
            "Гр. совм. (1кл.)",
            "Гр. упаковки",
            "Кл. код",
            "№ опасности",
            "Состояние",
            "Загрязн. моря",
            "Огр. кол-ва",
            "Огр кол-ва 2011",
            "Коды цистерн",
            "Трансп. катег.",
            "НЕ ОТРАБОТАННЫЕ"});
            this.cbTipPol.Location = new System.Drawing.Point(125, 3);
            this.cbTipPol.Name = "cbTipPol";
            this.cbTipPol.Size = new System.Drawing.Size(166, 21);
            this.cbTipPol.TabIndex = 2;
            this.cbTipPol.SelectedIndexChanged += new System.EventHandler(this.cbTipPol_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Поясняемое поле";
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 29);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(701, 335);
            this.dataGridView.TabIndex = 6;
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.dataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            // 
            // FSlSpPoyasn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(701, 393);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FSlSpPoyasn";
            this.ShowInTaskbar = false;
            this.Text = "Пояснения";
            this.Load += new System.EventHandler(this.FSlSpPoyasn_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem NAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NEdMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NDelMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbTipPol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.TextBox tbZN_POL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butClZnPol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textKolZap;
        private System.Windows.Forms.Button butPrn;
    }
}
