namespace AdrPro2019
{
    partial class FZapret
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZapret));
            this.panel2 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox23_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox23_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox23_1 = new System.Windows.Forms.PictureBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox21_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox21_1 = new System.Windows.Forms.PictureBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox20_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox20_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox20_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox20_1 = new System.Windows.Forms.PictureBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox13_1 = new System.Windows.Forms.PictureBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.panel09 = new System.Windows.Forms.Panel();
            this.label09 = new System.Windows.Forms.Label();
            this.pictureBox09_1 = new System.Windows.Forms.PictureBox();
            this.panel08 = new System.Windows.Forms.Panel();
            this.label08 = new System.Windows.Forms.Label();
            this.pictureBox08 = new System.Windows.Forms.PictureBox();
            this.panel07 = new System.Windows.Forms.Panel();
            this.label07 = new System.Windows.Forms.Label();
            this.pictureBox07 = new System.Windows.Forms.PictureBox();
            this.panel06 = new System.Windows.Forms.Panel();
            this.label06 = new System.Windows.Forms.Label();
            this.pictureBox06 = new System.Windows.Forms.PictureBox();
            this.panel05 = new System.Windows.Forms.Panel();
            this.label05 = new System.Windows.Forms.Label();
            this.pictureBox05 = new System.Windows.Forms.PictureBox();
            this.panel04 = new System.Windows.Forms.Panel();
            this.label04 = new System.Windows.Forms.Label();
            this.pictureBox04 = new System.Windows.Forms.PictureBox();
            this.panel03 = new System.Windows.Forms.Panel();
            this.label03 = new System.Windows.Forms.Label();
            this.pictureBox03 = new System.Windows.Forms.PictureBox();
            this.panel02 = new System.Windows.Forms.Panel();
            this.label02 = new System.Windows.Forms.Label();
            this.pictureBox02 = new System.Windows.Forms.PictureBox();
            this.panel01 = new System.Windows.Forms.Panel();
            this.label01 = new System.Windows.Forms.Label();
            this.pictureBox01 = new System.Windows.Forms.PictureBox();
            this.label_temp = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23_1)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21_1)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_1)).BeginInit();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13_1)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel09.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox09_1)).BeginInit();
            this.panel08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox08)).BeginInit();
            this.panel07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox07)).BeginInit();
            this.panel06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox06)).BeginInit();
            this.panel05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox05)).BeginInit();
            this.panel04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox04)).BeginInit();
            this.panel03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox03)).BeginInit();
            this.panel02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox02)).BeginInit();
            this.panel01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 479);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(817, 29);
            this.panel2.TabIndex = 2;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(730, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 3;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(817, 20);
            this.tbNAZV.TabIndex = 0;
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.panel23);
            this.panelScroll.Controls.Add(this.panel22);
            this.panelScroll.Controls.Add(this.panel21);
            this.panelScroll.Controls.Add(this.panel20);
            this.panelScroll.Controls.Add(this.panel19);
            this.panelScroll.Controls.Add(this.panel18);
            this.panelScroll.Controls.Add(this.panel17);
            this.panelScroll.Controls.Add(this.panel16);
            this.panelScroll.Controls.Add(this.panel15);
            this.panelScroll.Controls.Add(this.panel14);
            this.panelScroll.Controls.Add(this.panel13);
            this.panelScroll.Controls.Add(this.panel12);
            this.panelScroll.Controls.Add(this.panel11);
            this.panelScroll.Controls.Add(this.panel10);
            this.panelScroll.Controls.Add(this.panel09);
            this.panelScroll.Controls.Add(this.panel08);
            this.panelScroll.Controls.Add(this.panel07);
            this.panelScroll.Controls.Add(this.panel06);
            this.panelScroll.Controls.Add(this.panel05);
            this.panelScroll.Controls.Add(this.panel04);
            this.panelScroll.Controls.Add(this.panel03);
            this.panelScroll.Controls.Add(this.panel02);
            this.panelScroll.Controls.Add(this.panel01);
            this.panelScroll.Controls.Add(this.label_temp);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(0, 20);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(817, 459);
            this.panelScroll.TabIndex = 37;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label23);
            this.panel23.Controls.Add(this.pictureBox23_3);
            this.panel23.Controls.Add(this.pictureBox23_2);
            this.panel23.Controls.Add(this.pictureBox23_1);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 1796);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(800, 105);
            this.panel23.TabIndex = 54;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(303, 0);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(10);
            this.label23.Size = new System.Drawing.Size(497, 105);
            this.label23.TabIndex = 1;
            this.label23.Text = "Запрещен проезд через тоннели категории C, D и E";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox23_3
            // 
            this.pictureBox23_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox23_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23_3.Image")));
            this.pictureBox23_3.Location = new System.Drawing.Point(202, 0);
            this.pictureBox23_3.Name = "pictureBox23_3";
            this.pictureBox23_3.Size = new System.Drawing.Size(101, 105);
            this.pictureBox23_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox23_3.TabIndex = 4;
            this.pictureBox23_3.TabStop = false;
            // 
            // pictureBox23_2
            // 
            this.pictureBox23_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox23_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23_2.Image")));
            this.pictureBox23_2.Location = new System.Drawing.Point(101, 0);
            this.pictureBox23_2.Name = "pictureBox23_2";
            this.pictureBox23_2.Size = new System.Drawing.Size(101, 105);
            this.pictureBox23_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox23_2.TabIndex = 3;
            this.pictureBox23_2.TabStop = false;
            // 
            // pictureBox23_1
            // 
            this.pictureBox23_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox23_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23_1.Image")));
            this.pictureBox23_1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox23_1.Name = "pictureBox23_1";
            this.pictureBox23_1.Size = new System.Drawing.Size(101, 105);
            this.pictureBox23_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox23_1.TabIndex = 2;
            this.pictureBox23_1.TabStop = false;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label22);
            this.panel22.Controls.Add(this.pictureBox22);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 1691);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(800, 105);
            this.panel22.TabIndex = 53;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(101, 0);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(10);
            this.label22.Size = new System.Drawing.Size(699, 105);
            this.label22.TabIndex = 1;
            this.label22.Text = "Запрещен проезд через тоннели категории E";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new System.Drawing.Point(0, 0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(101, 105);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox22.TabIndex = 4;
            this.pictureBox22.TabStop = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label21);
            this.panel21.Controls.Add(this.pictureBox21_2);
            this.panel21.Controls.Add(this.pictureBox21_1);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 1586);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(800, 105);
            this.panel21.TabIndex = 52;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(202, 0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(10);
            this.label21.Size = new System.Drawing.Size(598, 105);
            this.label21.TabIndex = 1;
            this.label21.Text = "Запрещен проезд через тоннели категории D и E";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox21_2
            // 
            this.pictureBox21_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox21_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21_2.Image")));
            this.pictureBox21_2.Location = new System.Drawing.Point(101, 0);
            this.pictureBox21_2.Name = "pictureBox21_2";
            this.pictureBox21_2.Size = new System.Drawing.Size(101, 105);
            this.pictureBox21_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21_2.TabIndex = 4;
            this.pictureBox21_2.TabStop = false;
            // 
            // pictureBox21_1
            // 
            this.pictureBox21_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox21_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21_1.Image")));
            this.pictureBox21_1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox21_1.Name = "pictureBox21_1";
            this.pictureBox21_1.Size = new System.Drawing.Size(101, 105);
            this.pictureBox21_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21_1.TabIndex = 3;
            this.pictureBox21_1.TabStop = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label20);
            this.panel20.Controls.Add(this.pictureBox20_4);
            this.panel20.Controls.Add(this.pictureBox20_3);
            this.panel20.Controls.Add(this.pictureBox20_2);
            this.panel20.Controls.Add(this.pictureBox20_1);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 1481);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(800, 105);
            this.panel20.TabIndex = 51;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(404, 0);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(10);
            this.label20.Size = new System.Drawing.Size(396, 105);
            this.label20.TabIndex = 1;
            this.label20.Text = "Запрещен проезд через тоннели категории B, C, D и E";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox20_4
            // 
            this.pictureBox20_4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox20_4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20_4.Image")));
            this.pictureBox20_4.Location = new System.Drawing.Point(303, 0);
            this.pictureBox20_4.Name = "pictureBox20_4";
            this.pictureBox20_4.Size = new System.Drawing.Size(101, 105);
            this.pictureBox20_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20_4.TabIndex = 4;
            this.pictureBox20_4.TabStop = false;
            // 
            // pictureBox20_3
            // 
            this.pictureBox20_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox20_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20_3.Image")));
            this.pictureBox20_3.Location = new System.Drawing.Point(202, 0);
            this.pictureBox20_3.Name = "pictureBox20_3";
            this.pictureBox20_3.Size = new System.Drawing.Size(101, 105);
            this.pictureBox20_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20_3.TabIndex = 3;
            this.pictureBox20_3.TabStop = false;
            // 
            // pictureBox20_2
            // 
            this.pictureBox20_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox20_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20_2.Image")));
            this.pictureBox20_2.Location = new System.Drawing.Point(101, 0);
            this.pictureBox20_2.Name = "pictureBox20_2";
            this.pictureBox20_2.Size = new System.Drawing.Size(101, 105);
            this.pictureBox20_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20_2.TabIndex = 2;
            this.pictureBox20_2.TabStop = false;
            // 
            // pictureBox20_1
            // 
            this.pictureBox20_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox20_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20_1.Image")));
            this.pictureBox20_1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox20_1.Name = "pictureBox20_1";
            this.pictureBox20_1.Size = new System.Drawing.Size(101, 105);
            this.pictureBox20_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20_1.TabIndex = 0;
            this.pictureBox20_1.TabStop = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label19);
            this.panel19.Controls.Add(this.pictureBox19);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 1403);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(800, 78);
            this.panel19.TabIndex = 50;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(101, 0);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(10);
            this.label19.Size = new System.Drawing.Size(699, 78);
            this.label19.TabIndex = 1;
            this.label19.Text = "Запрещается наполнение или опорожнение цистерны без принятия мер по обеспечению е" +
    "е надлежащего электрического заземления";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(0, 0);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(101, 78);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.TabIndex = 0;
            this.pictureBox19.TabStop = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label18);
            this.panel18.Controls.Add(this.pictureBox18);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 1325);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(800, 78);
            this.panel18.TabIndex = 49;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(101, 0);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(10);
            this.label18.Size = new System.Drawing.Size(699, 78);
            this.label18.TabIndex = 1;
            this.label18.Text = "Запрещается наполнение или опорожнение цистерны без принятия мер по обеспечению н" +
    "адлежащего электрического заземления шасси транспортного средства";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(0, 0);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(101, 78);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 0;
            this.pictureBox18.TabStop = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label17);
            this.panel17.Controls.Add(this.pictureBox17);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 1247);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(800, 78);
            this.panel17.TabIndex = 48;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(101, 0);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(10);
            this.label17.Size = new System.Drawing.Size(699, 78);
            this.label17.TabIndex = 1;
            this.label17.Text = "Запрещается использовать топливные обогревательные приборы, установленные на тран" +
    "спортных средствах, во время выполнения слива и налива груза, а также в пунктах " +
    "погрузки и разгрузки";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox17.Location = new System.Drawing.Point(0, 0);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(101, 78);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.TabIndex = 0;
            this.pictureBox17.TabStop = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label16);
            this.panel16.Controls.Add(this.pictureBox16);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 1169);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(800, 78);
            this.panel16.TabIndex = 47;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(101, 0);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(10);
            this.label16.Size = new System.Drawing.Size(699, 78);
            this.label16.TabIndex = 1;
            this.label16.Text = "Запрещается перевозить контейнер, если на его внешних поверхностях имеются  налип" +
    "шие остатки опасного вещества";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new System.Drawing.Point(0, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(101, 78);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.TabIndex = 0;
            this.pictureBox16.TabStop = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label15);
            this.panel15.Controls.Add(this.pictureBox15);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 1091);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(800, 78);
            this.panel15.TabIndex = 46;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(101, 0);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(10);
            this.label15.Size = new System.Drawing.Size(699, 78);
            this.label15.TabIndex = 1;
            this.label15.Text = "Запрещается перевозить груз в транспортном средстве на наружной поверхности кото" +
    "рого имеются налипшие остатки опасного вещества";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(101, 78);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.TabIndex = 0;
            this.pictureBox15.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label14);
            this.panel14.Controls.Add(this.pictureBox14);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 1013);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(800, 78);
            this.panel14.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(101, 0);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(10);
            this.label14.Size = new System.Drawing.Size(699, 78);
            this.label14.TabIndex = 1;
            this.label14.Text = "Запрещается перевозка груза в цистерне на наружной поверхности которой имеются ос" +
    "татки загруженного вещества";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(101, 78);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.TabIndex = 0;
            this.pictureBox14.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label13);
            this.panel13.Controls.Add(this.pictureBox13_1);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 935);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(800, 78);
            this.panel13.TabIndex = 44;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(101, 0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(10);
            this.label13.Size = new System.Drawing.Size(699, 78);
            this.label13.TabIndex = 1;
            this.label13.Text = resources.GetString("label13.Text");
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox13_1
            // 
            this.pictureBox13_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox13_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13_1.Image")));
            this.pictureBox13_1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13_1.Name = "pictureBox13_1";
            this.pictureBox13_1.Size = new System.Drawing.Size(101, 78);
            this.pictureBox13_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13_1.TabIndex = 0;
            this.pictureBox13_1.TabStop = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label12);
            this.panel12.Controls.Add(this.pictureBox12);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 857);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(800, 78);
            this.panel12.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(101, 0);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(10);
            this.label12.Size = new System.Drawing.Size(699, 78);
            this.label12.TabIndex = 1;
            this.label12.Text = resources.GetString("label12.Text");
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(101, 78);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label11);
            this.panel11.Controls.Add(this.pictureBox11);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 779);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(800, 78);
            this.panel11.TabIndex = 42;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(101, 0);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(10);
            this.label11.Size = new System.Drawing.Size(699, 78);
            this.label11.TabIndex = 1;
            this.label11.Text = "Запрещается перевозить в одном контейнере более 1000 упаковок ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(101, 78);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabIndex = 0;
            this.pictureBox11.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.pictureBox10);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 701);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(800, 78);
            this.panel10.TabIndex = 41;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(101, 0);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(10);
            this.label10.Size = new System.Drawing.Size(699, 78);
            this.label10.TabIndex = 1;
            this.label10.Text = "Запрещается перевозить в одном транспортном средстве более 1000 упаковок ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(101, 78);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 0;
            this.pictureBox10.TabStop = false;
            // 
            // panel09
            // 
            this.panel09.Controls.Add(this.label09);
            this.panel09.Controls.Add(this.pictureBox09_1);
            this.panel09.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel09.Location = new System.Drawing.Point(0, 623);
            this.panel09.Name = "panel09";
            this.panel09.Size = new System.Drawing.Size(800, 78);
            this.panel09.TabIndex = 40;
            // 
            // label09
            // 
            this.label09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label09.Location = new System.Drawing.Point(101, 0);
            this.label09.Name = "label09";
            this.label09.Padding = new System.Windows.Forms.Padding(10);
            this.label09.Size = new System.Drawing.Size(699, 78);
            this.label09.TabIndex = 1;
            this.label09.Text = "Запрещается открывать упаковки с опасными грузами";
            this.label09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox09_1
            // 
            this.pictureBox09_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox09_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox09_1.Image")));
            this.pictureBox09_1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox09_1.Name = "pictureBox09_1";
            this.pictureBox09_1.Size = new System.Drawing.Size(101, 78);
            this.pictureBox09_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox09_1.TabIndex = 0;
            this.pictureBox09_1.TabStop = false;
            // 
            // panel08
            // 
            this.panel08.Controls.Add(this.label08);
            this.panel08.Controls.Add(this.pictureBox08);
            this.panel08.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel08.Location = new System.Drawing.Point(0, 545);
            this.panel08.Name = "panel08";
            this.panel08.Size = new System.Drawing.Size(800, 78);
            this.panel08.TabIndex = 39;
            // 
            // label08
            // 
            this.label08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label08.Location = new System.Drawing.Point(101, 0);
            this.label08.Name = "label08";
            this.label08.Padding = new System.Windows.Forms.Padding(10);
            this.label08.Size = new System.Drawing.Size(699, 78);
            this.label08.TabIndex = 1;
            this.label08.Text = resources.GetString("label08.Text");
            this.label08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox08
            // 
            this.pictureBox08.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox08.Location = new System.Drawing.Point(0, 0);
            this.pictureBox08.Name = "pictureBox08";
            this.pictureBox08.Size = new System.Drawing.Size(101, 78);
            this.pictureBox08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox08.TabIndex = 0;
            this.pictureBox08.TabStop = false;
            // 
            // panel07
            // 
            this.panel07.Controls.Add(this.label07);
            this.panel07.Controls.Add(this.pictureBox07);
            this.panel07.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel07.Location = new System.Drawing.Point(0, 467);
            this.panel07.Name = "panel07";
            this.panel07.Size = new System.Drawing.Size(800, 78);
            this.panel07.TabIndex = 38;
            // 
            // label07
            // 
            this.label07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label07.Location = new System.Drawing.Point(101, 0);
            this.label07.Name = "label07";
            this.label07.Padding = new System.Windows.Forms.Padding(10);
            this.label07.Size = new System.Drawing.Size(699, 78);
            this.label07.TabIndex = 1;
            this.label07.Text = resources.GetString("label07.Text");
            this.label07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox07
            // 
            this.pictureBox07.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox07.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox07.Image")));
            this.pictureBox07.Location = new System.Drawing.Point(0, 0);
            this.pictureBox07.Name = "pictureBox07";
            this.pictureBox07.Size = new System.Drawing.Size(101, 78);
            this.pictureBox07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox07.TabIndex = 0;
            this.pictureBox07.TabStop = false;
            // 
            // panel06
            // 
            this.panel06.Controls.Add(this.label06);
            this.panel06.Controls.Add(this.pictureBox06);
            this.panel06.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel06.Location = new System.Drawing.Point(0, 389);
            this.panel06.Name = "panel06";
            this.panel06.Size = new System.Drawing.Size(800, 78);
            this.panel06.TabIndex = 37;
            // 
            // label06
            // 
            this.label06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label06.Location = new System.Drawing.Point(101, 0);
            this.label06.Name = "label06";
            this.label06.Padding = new System.Windows.Forms.Padding(10);
            this.label06.Size = new System.Drawing.Size(699, 78);
            this.label06.TabIndex = 1;
            this.label06.Text = "Запрещается перевозить людей, кроме членов экипажа транспортного средства";
            this.label06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox06
            // 
            this.pictureBox06.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox06.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox06.Image")));
            this.pictureBox06.Location = new System.Drawing.Point(0, 0);
            this.pictureBox06.Name = "pictureBox06";
            this.pictureBox06.Size = new System.Drawing.Size(101, 78);
            this.pictureBox06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox06.TabIndex = 0;
            this.pictureBox06.TabStop = false;
            // 
            // panel05
            // 
            this.panel05.Controls.Add(this.label05);
            this.panel05.Controls.Add(this.pictureBox05);
            this.panel05.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel05.Location = new System.Drawing.Point(0, 311);
            this.panel05.Name = "panel05";
            this.panel05.Size = new System.Drawing.Size(800, 78);
            this.panel05.TabIndex = 35;
            // 
            // label05
            // 
            this.label05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label05.Location = new System.Drawing.Point(101, 0);
            this.label05.Name = "label05";
            this.label05.Padding = new System.Windows.Forms.Padding(10);
            this.label05.Size = new System.Drawing.Size(699, 78);
            this.label05.TabIndex = 1;
            this.label05.Text = resources.GetString("label05.Text");
            this.label05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox05
            // 
            this.pictureBox05.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox05.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox05.Image")));
            this.pictureBox05.Location = new System.Drawing.Point(0, 0);
            this.pictureBox05.Name = "pictureBox05";
            this.pictureBox05.Size = new System.Drawing.Size(101, 78);
            this.pictureBox05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox05.TabIndex = 0;
            this.pictureBox05.TabStop = false;
            // 
            // panel04
            // 
            this.panel04.Controls.Add(this.label04);
            this.panel04.Controls.Add(this.pictureBox04);
            this.panel04.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel04.Location = new System.Drawing.Point(0, 233);
            this.panel04.Name = "panel04";
            this.panel04.Size = new System.Drawing.Size(800, 78);
            this.panel04.TabIndex = 34;
            // 
            // label04
            // 
            this.label04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label04.Location = new System.Drawing.Point(101, 0);
            this.label04.Name = "label04";
            this.label04.Padding = new System.Windows.Forms.Padding(10);
            this.label04.Size = new System.Drawing.Size(699, 78);
            this.label04.TabIndex = 1;
            this.label04.Text = "Запрещается использовать переносные осветительные приборы, которые имеют открытое" +
    " пламя или открытые металлические поверхности, способные приводить к искрообраз" +
    "ованию";
            this.label04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox04
            // 
            this.pictureBox04.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox04.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox04.Image")));
            this.pictureBox04.Location = new System.Drawing.Point(0, 0);
            this.pictureBox04.Name = "pictureBox04";
            this.pictureBox04.Size = new System.Drawing.Size(101, 78);
            this.pictureBox04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox04.TabIndex = 0;
            this.pictureBox04.TabStop = false;
            // 
            // panel03
            // 
            this.panel03.Controls.Add(this.label03);
            this.panel03.Controls.Add(this.pictureBox03);
            this.panel03.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel03.Location = new System.Drawing.Point(0, 155);
            this.panel03.Name = "panel03";
            this.panel03.Size = new System.Drawing.Size(800, 78);
            this.panel03.TabIndex = 33;
            // 
            // label03
            // 
            this.label03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label03.Location = new System.Drawing.Point(101, 0);
            this.label03.Name = "label03";
            this.label03.Padding = new System.Windows.Forms.Padding(10);
            this.label03.Size = new System.Drawing.Size(699, 78);
            this.label03.TabIndex = 1;
            this.label03.Text = "Запрещается курить, использовать электронные сигареты и другие аналогичные устрой" +
    "ства в транспортных средствах и возле них";
            this.label03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox03
            // 
            this.pictureBox03.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox03.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox03.Image")));
            this.pictureBox03.Location = new System.Drawing.Point(0, 0);
            this.pictureBox03.Name = "pictureBox03";
            this.pictureBox03.Size = new System.Drawing.Size(101, 78);
            this.pictureBox03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox03.TabIndex = 0;
            this.pictureBox03.TabStop = false;
            // 
            // panel02
            // 
            this.panel02.Controls.Add(this.label02);
            this.panel02.Controls.Add(this.pictureBox02);
            this.panel02.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel02.Location = new System.Drawing.Point(0, 77);
            this.panel02.Name = "panel02";
            this.panel02.Size = new System.Drawing.Size(800, 78);
            this.panel02.TabIndex = 32;
            // 
            // label02
            // 
            this.label02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label02.Location = new System.Drawing.Point(101, 0);
            this.label02.Name = "label02";
            this.label02.Padding = new System.Windows.Forms.Padding(10);
            this.label02.Size = new System.Drawing.Size(699, 78);
            this.label02.TabIndex = 1;
            this.label02.Text = "Запрещается курить, использовать электронные сигареты и другие аналогичные устрой" +
    "ства, вблизи транспортных средств и внутри них во время выполнения погрузки, ра" +
    "згрузки и обработки груза";
            this.label02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox02
            // 
            this.pictureBox02.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox02.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox02.Image")));
            this.pictureBox02.Location = new System.Drawing.Point(0, 0);
            this.pictureBox02.Name = "pictureBox02";
            this.pictureBox02.Size = new System.Drawing.Size(101, 78);
            this.pictureBox02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox02.TabIndex = 0;
            this.pictureBox02.TabStop = false;
            // 
            // panel01
            // 
            this.panel01.Controls.Add(this.label01);
            this.panel01.Controls.Add(this.pictureBox01);
            this.panel01.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel01.Location = new System.Drawing.Point(0, 0);
            this.panel01.Name = "panel01";
            this.panel01.Size = new System.Drawing.Size(800, 77);
            this.panel01.TabIndex = 31;
            // 
            // label01
            // 
            this.label01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label01.Location = new System.Drawing.Point(101, 0);
            this.label01.Name = "label01";
            this.label01.Padding = new System.Windows.Forms.Padding(10);
            this.label01.Size = new System.Drawing.Size(699, 77);
            this.label01.TabIndex = 1;
            this.label01.Text = "Запрещается использовать огонь или открытое пламя в транспортных средствах и воз" +
    "ле них";
            this.label01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox01
            // 
            this.pictureBox01.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox01.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox01.Image")));
            this.pictureBox01.Location = new System.Drawing.Point(0, 0);
            this.pictureBox01.Name = "pictureBox01";
            this.pictureBox01.Size = new System.Drawing.Size(101, 77);
            this.pictureBox01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox01.TabIndex = 0;
            this.pictureBox01.TabStop = false;
            // 
            // label_temp
            // 
            this.label_temp.Location = new System.Drawing.Point(628, 1850);
            this.label_temp.Name = "label_temp";
            this.label_temp.Size = new System.Drawing.Size(32, 30);
            this.label_temp.TabIndex = 36;
            this.label_temp.Text = "label6";
            this.label_temp.Visible = false;
            // 
            // FZapret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(817, 508);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tbNAZV);
            this.Name = "FZapret";
            this.ShowInTaskbar = false;
            this.Text = "Запреты при перевозке";
            this.Load += new System.EventHandler(this.FZapret_Load);
            this.panel2.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23_1)).EndInit();
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21_1)).EndInit();
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20_1)).EndInit();
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13_1)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel09.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox09_1)).EndInit();
            this.panel08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox08)).EndInit();
            this.panel07.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox07)).EndInit();
            this.panel06.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox06)).EndInit();
            this.panel05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox05)).EndInit();
            this.panel04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox04)).EndInit();
            this.panel03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox03)).EndInit();
            this.panel02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox02)).EndInit();
            this.panel01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.TextBox tbNAZV;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pictureBox23_3;
        private System.Windows.Forms.PictureBox pictureBox23_2;
        private System.Windows.Forms.PictureBox pictureBox23_1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureBox21_2;
        private System.Windows.Forms.PictureBox pictureBox21_1;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox20_4;
        private System.Windows.Forms.PictureBox pictureBox20_3;
        private System.Windows.Forms.PictureBox pictureBox20_2;
        private System.Windows.Forms.PictureBox pictureBox20_1;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox13_1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Panel panel09;
        private System.Windows.Forms.Label label09;
        private System.Windows.Forms.PictureBox pictureBox09_1;
        private System.Windows.Forms.Panel panel08;
        private System.Windows.Forms.Label label08;
        private System.Windows.Forms.PictureBox pictureBox08;
        private System.Windows.Forms.Panel panel07;
        private System.Windows.Forms.Label label07;
        private System.Windows.Forms.PictureBox pictureBox07;
        private System.Windows.Forms.Panel panel06;
        private System.Windows.Forms.Label label06;
        private System.Windows.Forms.PictureBox pictureBox06;
        private System.Windows.Forms.Panel panel05;
        private System.Windows.Forms.Label label05;
        private System.Windows.Forms.PictureBox pictureBox05;
        private System.Windows.Forms.Panel panel04;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.PictureBox pictureBox04;
        private System.Windows.Forms.Panel panel03;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.PictureBox pictureBox03;
        private System.Windows.Forms.Panel panel02;
        private System.Windows.Forms.Label label02;
        private System.Windows.Forms.PictureBox pictureBox02;
        private System.Windows.Forms.Panel panel01;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.PictureBox pictureBox01;
        private System.Windows.Forms.Label label_temp;
    }
}
