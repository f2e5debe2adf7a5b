namespace AdrPro2019
{
    partial class FSlSpSpecPol
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbTip = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.butClKod = new System.Windows.Forms.Button();
            this.tbKOD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPole = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butPrn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textKolZap = new System.Windows.Forms.TextBox();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NEdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NDelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cbTip);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.butClKod);
            this.panel2.Controls.Add(this.tbKOD);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbPole);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(866, 55);
            this.panel2.TabIndex = 2;
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTip.FormattingEnabled = true;
            this.cbTip.Items.AddRange(new object[] {
            "Для классификации",
            "Для транс. документа",
            "Для маркировки",
            "Для совиестной перевозки",
            "Перевозка",
            "Все"});
            this.cbTip.Location = new System.Drawing.Point(125, 30);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new System.Drawing.Size(166, 21);
            this.cbTip.TabIndex = 7;
            this.cbTip.SelectedIndexChanged += new System.EventHandler(this.cbPole_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Тип";
            // 
            // butClKod
            // 
            this.butClKod.Location = new System.Drawing.Point(459, 1);
            this.butClKod.Name = "butClKod";
            this.butClKod.Size = new System.Drawing.Size(32, 23);
            this.butClKod.TabIndex = 5;
            this.butClKod.Text = "X";
            this.butClKod.UseVisualStyleBackColor = true;
            this.butClKod.Click += new System.EventHandler(this.butClKod_Click);
            // 
            // tbKOD
            // 
            this.tbKOD.Location = new System.Drawing.Point(389, 3);
            this.tbKOD.Name = "tbKOD";
            this.tbKOD.Size = new System.Drawing.Size(64, 20);
            this.tbKOD.TabIndex = 4;
            this.tbKOD.TextChanged += new System.EventHandler(this.cbPole_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(328, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Значение";
            // 
            // cbPole
            // 
            this.cbPole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Items.AddRange(new object[] {
            "Спец. положения",
            "Инстр. упак.",
            "Спец. полож.  упак.",
            "Полож. по совм.  упак.",
            "ПЦ ООН Инструкция",
            "ПЦ ООН Спец. полож.",
            "Цист. ДОПОГ Спец. полож.",
            "СП по перевозке Упак.",
            "СП по перевозке Нав. /нас.",
            "СП по перевозке Погр/Разгр/Пер",
            "СП по перевозке Эксплуат.",
            "НЕ ОТРАБОТАННЫЕ",
            "Все"});
            this.cbPole.Location = new System.Drawing.Point(125, 3);
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new System.Drawing.Size(166, 21);
            this.cbPole.TabIndex = 2;
            this.cbPole.SelectedIndexChanged += new System.EventHandler(this.cbPole_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Поясняемое поле";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butPrn);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.textKolZap);
            this.panel1.Controls.Add(this.ButtonClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 308);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 29);
            this.panel1.TabIndex = 11;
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
            this.ButtonClose.Location = new System.Drawing.Point(779, 3);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 11;
            this.ButtonClose.Text = "Закрыть";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 55);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(866, 253);
            this.dataGridView.TabIndex = 12;
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.dataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(331, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(523, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Для ускорения: чтобу увидеть тут на екране текст СП полностью - чуть измени мышко" +
    "й размер окна";
            // 
            // FSlSpSpecPol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(866, 337);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "FSlSpSpecPol";
            this.ShowInTaskbar = false;
            this.Text = "Спец положения";
            this.Load += new System.EventHandler(this.FSlSpSpecPol_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butClKod;
        private System.Windows.Forms.TextBox tbKOD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbPole;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butPrn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textKolZap;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.ComboBox cbTip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem NAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NEdMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NDelMenuItem;
        private System.Windows.Forms.Label label4;
    }
}
