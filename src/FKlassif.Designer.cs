namespace AdrPro2019
{
    partial class FKlassif
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The label pictures were loaded from their files, which stay open until released.
            if (disposing)
                foreach (System.Windows.Forms.PictureBox pb in new System.Windows.Forms.PictureBox[] { pbZn1, pbZn11, pbZn2, pbZn22, pbZn3, pbZn33, pbZn4, pbZn44 })
                    if (pb.Image != null) pb.Image.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbNAZV = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butClose = new System.Windows.Forms.Button();
            this.rtbInf = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lPovOp = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pbZn44 = new System.Windows.Forms.PictureBox();
            this.pbZn33 = new System.Windows.Forms.PictureBox();
            this.tbNomZnOp4 = new System.Windows.Forms.TextBox();
            this.pbZn4 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbNomZnOp3 = new System.Windows.Forms.TextBox();
            this.pbZn3 = new System.Windows.Forms.PictureBox();
            this.pbZn22 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbNomZnOp2 = new System.Windows.Forms.TextBox();
            this.pbZn2 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbNomZnOp1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbZn1 = new System.Windows.Forms.PictureBox();
            this.pbZn11 = new System.Windows.Forms.PictureBox();
            this.rtbZagrM = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbIdNomOp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbTranspKat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbGrUp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbKlKod = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPodkl = new System.Windows.Forms.TextBox();
            this.lPodkl = new System.Windows.Forms.Label();
            this.tbKlas = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbN_OON = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelSpecPol = new System.Windows.Forms.Panel();
            this.rtbSpesPol = new System.Windows.Forms.RichTextBox();
            this.panelGoN_OON = new System.Windows.Forms.Panel();
            this.tbGoN_OON = new System.Windows.Forms.TextBox();
            this.butGoN_OON = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn11)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelSpecPol.SuspendLayout();
            this.panelGoN_OON.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbNAZV
            // 
            this.tbNAZV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNAZV.Location = new System.Drawing.Point(0, 0);
            this.tbNAZV.Name = "tbNAZV";
            this.tbNAZV.ReadOnly = true;
            this.tbNAZV.Size = new System.Drawing.Size(792, 20);
            this.tbNAZV.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butClose);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 473);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(792, 29);
            this.panel3.TabIndex = 50;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(705, 3);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 51;
            this.butClose.Text = "Закрыть";
            this.butClose.UseVisualStyleBackColor = true;
            // 
            // rtbInf
            // 
            this.rtbInf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbInf.Location = new System.Drawing.Point(0, 425);
            this.rtbInf.Name = "rtbInf";
            this.rtbInf.ReadOnly = true;
            this.rtbInf.Size = new System.Drawing.Size(792, 48);
            this.rtbInf.TabIndex = 40;
            this.rtbInf.Text = "";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.rtbZagrM);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(399, 405);
            this.panel1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.lPovOp);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.pbZn44);
            this.panel4.Controls.Add(this.pbZn33);
            this.panel4.Controls.Add(this.tbNomZnOp4);
            this.panel4.Controls.Add(this.pbZn4);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.tbNomZnOp3);
            this.panel4.Controls.Add(this.pbZn3);
            this.panel4.Controls.Add(this.pbZn22);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.tbNomZnOp2);
            this.panel4.Controls.Add(this.pbZn2);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.tbNomZnOp1);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.pbZn1);
            this.panel4.Controls.Add(this.pbZn11);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 161);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(399, 244);
            this.panel4.TabIndex = 20;
            // 
            // lPovOp
            // 
            this.lPovOp.AutoSize = true;
            this.lPovOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lPovOp.ForeColor = System.Drawing.Color.Red;
            this.lPovOp.Location = new System.Drawing.Point(114, 3);
            this.lPovOp.Name = "lPovOp";
            this.lPovOp.Size = new System.Drawing.Size(48, 13);
            this.lPovOp.TabIndex = 25;
            this.lPovOp.Text = "lPovOp";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(321, 133);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "или";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(228, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "или";
            // 
            // pbZn44
            // 
            this.pbZn44.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn44.Location = new System.Drawing.Point(287, 149);
            this.pbZn44.Name = "pbZn44";
            this.pbZn44.Size = new System.Drawing.Size(85, 85);
            this.pbZn44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn44.TabIndex = 17;
            this.pbZn44.TabStop = false;
            this.pbZn44.Click += new System.EventHandler(this.pbZn44_Click);
            // 
            // pbZn33
            // 
            this.pbZn33.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn33.Location = new System.Drawing.Point(198, 149);
            this.pbZn33.Name = "pbZn33";
            this.pbZn33.Size = new System.Drawing.Size(85, 85);
            this.pbZn33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn33.TabIndex = 16;
            this.pbZn33.TabStop = false;
            this.pbZn33.Click += new System.EventHandler(this.pbZn33_Click);
            // 
            // tbNomZnOp4
            // 
            this.tbNomZnOp4.Location = new System.Drawing.Point(314, 19);
            this.tbNomZnOp4.Name = "tbNomZnOp4";
            this.tbNomZnOp4.ReadOnly = true;
            this.tbNomZnOp4.Size = new System.Drawing.Size(39, 20);
            this.tbNomZnOp4.TabIndex = 24;
            this.tbNomZnOp4.Enter += new System.EventHandler(this.tbNomZnOp1_Enter);
            // 
            // pbZn4
            // 
            this.pbZn4.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn4.Location = new System.Drawing.Point(287, 45);
            this.pbZn4.Name = "pbZn4";
            this.pbZn4.Size = new System.Drawing.Size(85, 85);
            this.pbZn4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn4.TabIndex = 13;
            this.pbZn4.TabStop = false;
            this.pbZn4.Click += new System.EventHandler(this.pbZn4_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(275, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "и";
            // 
            // tbNomZnOp3
            // 
            this.tbNomZnOp3.Location = new System.Drawing.Point(221, 19);
            this.tbNomZnOp3.Name = "tbNomZnOp3";
            this.tbNomZnOp3.ReadOnly = true;
            this.tbNomZnOp3.Size = new System.Drawing.Size(39, 20);
            this.tbNomZnOp3.TabIndex = 23;
            this.tbNomZnOp3.Enter += new System.EventHandler(this.tbNomZnOp1_Enter);
            // 
            // pbZn3
            // 
            this.pbZn3.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn3.Location = new System.Drawing.Point(194, 45);
            this.pbZn3.Name = "pbZn3";
            this.pbZn3.Size = new System.Drawing.Size(85, 85);
            this.pbZn3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn3.TabIndex = 10;
            this.pbZn3.TabStop = false;
            this.pbZn3.Click += new System.EventHandler(this.pbZn3_Click);
            // 
            // pbZn22
            // 
            this.pbZn22.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn22.Location = new System.Drawing.Point(107, 149);
            this.pbZn22.Name = "pbZn22";
            this.pbZn22.Size = new System.Drawing.Size(85, 85);
            this.pbZn22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn22.TabIndex = 9;
            this.pbZn22.TabStop = false;
            this.pbZn22.Click += new System.EventHandler(this.pbZn22_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(137, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "или";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(184, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "и";
            // 
            // tbNomZnOp2
            // 
            this.tbNomZnOp2.Location = new System.Drawing.Point(130, 19);
            this.tbNomZnOp2.Name = "tbNomZnOp2";
            this.tbNomZnOp2.ReadOnly = true;
            this.tbNomZnOp2.Size = new System.Drawing.Size(39, 20);
            this.tbNomZnOp2.TabIndex = 22;
            this.tbNomZnOp2.Enter += new System.EventHandler(this.tbNomZnOp1_Enter);
            // 
            // pbZn2
            // 
            this.pbZn2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn2.Location = new System.Drawing.Point(103, 45);
            this.pbZn2.Name = "pbZn2";
            this.pbZn2.Size = new System.Drawing.Size(85, 85);
            this.pbZn2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn2.TabIndex = 5;
            this.pbZn2.TabStop = false;
            this.pbZn2.Click += new System.EventHandler(this.pbZn2_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "или";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(93, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "и";
            // 
            // tbNomZnOp1
            // 
            this.tbNomZnOp1.Location = new System.Drawing.Point(39, 19);
            this.tbNomZnOp1.Name = "tbNomZnOp1";
            this.tbNomZnOp1.ReadOnly = true;
            this.tbNomZnOp1.Size = new System.Drawing.Size(39, 20);
            this.tbNomZnOp1.TabIndex = 21;
            this.tbNomZnOp1.Enter += new System.EventHandler(this.tbNomZnOp1_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Знаки опасности";
            // 
            // pbZn1
            // 
            this.pbZn1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn1.Location = new System.Drawing.Point(12, 45);
            this.pbZn1.Name = "pbZn1";
            this.pbZn1.Size = new System.Drawing.Size(85, 85);
            this.pbZn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn1.TabIndex = 0;
            this.pbZn1.TabStop = false;
            this.pbZn1.Click += new System.EventHandler(this.pbZn1_Click);
            // 
            // pbZn11
            // 
            this.pbZn11.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbZn11.Location = new System.Drawing.Point(12, 149);
            this.pbZn11.Name = "pbZn11";
            this.pbZn11.Size = new System.Drawing.Size(85, 85);
            this.pbZn11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZn11.TabIndex = 5;
            this.pbZn11.TabStop = false;
            this.pbZn11.Click += new System.EventHandler(this.pbZn11_Click);
            // 
            // rtbZagrM
            // 
            this.rtbZagrM.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbZagrM.Location = new System.Drawing.Point(0, 113);
            this.rtbZagrM.Name = "rtbZagrM";
            this.rtbZagrM.ReadOnly = true;
            this.rtbZagrM.Size = new System.Drawing.Size(399, 48);
            this.rtbZagrM.TabIndex = 15;
            this.rtbZagrM.Text = "Загрязнитель моря";
            this.rtbZagrM.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbIdNomOp);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.tbTranspKat);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.tbGrUp);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.tbKlKod);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tbPodkl);
            this.panel2.Controls.Add(this.lPodkl);
            this.panel2.Controls.Add(this.tbKlas);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tbN_OON);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(399, 113);
            this.panel2.TabIndex = 2;
            // 
            // tbIdNomOp
            // 
            this.tbIdNomOp.Location = new System.Drawing.Point(158, 84);
            this.tbIdNomOp.Name = "tbIdNomOp";
            this.tbIdNomOp.ReadOnly = true;
            this.tbIdNomOp.Size = new System.Drawing.Size(34, 20);
            this.tbIdNomOp.TabIndex = 9;
            this.tbIdNomOp.Enter += new System.EventHandler(this.tbIdNomOp_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Номер опасности";
            // 
            // tbTranspKat
            // 
            this.tbTranspKat.Location = new System.Drawing.Point(158, 58);
            this.tbTranspKat.Name = "tbTranspKat";
            this.tbTranspKat.ReadOnly = true;
            this.tbTranspKat.Size = new System.Drawing.Size(34, 20);
            this.tbTranspKat.TabIndex = 8;
            this.tbTranspKat.Enter += new System.EventHandler(this.tbTranspKat_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Транспортная категория";
            // 
            // tbGrUp
            // 
            this.tbGrUp.Location = new System.Drawing.Point(338, 35);
            this.tbGrUp.Name = "tbGrUp";
            this.tbGrUp.ReadOnly = true;
            this.tbGrUp.Size = new System.Drawing.Size(34, 20);
            this.tbGrUp.TabIndex = 7;
            this.tbGrUp.Enter += new System.EventHandler(this.tbGrUp_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Группа упаковки";
            // 
            // tbKlKod
            // 
            this.tbKlKod.Location = new System.Drawing.Point(158, 32);
            this.tbKlKod.Name = "tbKlKod";
            this.tbKlKod.ReadOnly = true;
            this.tbKlKod.Size = new System.Drawing.Size(45, 20);
            this.tbKlKod.TabIndex = 6;
            this.tbKlKod.Enter += new System.EventHandler(this.tbKlKod_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Классификационный код";
            // 
            // tbPodkl
            // 
            this.tbPodkl.Location = new System.Drawing.Point(338, 6);
            this.tbPodkl.Name = "tbPodkl";
            this.tbPodkl.ReadOnly = true;
            this.tbPodkl.Size = new System.Drawing.Size(34, 20);
            this.tbPodkl.TabIndex = 5;
            this.tbPodkl.Enter += new System.EventHandler(this.tbPodkl_Enter);
            // 
            // lPodkl
            // 
            this.lPodkl.AutoSize = true;
            this.lPodkl.Location = new System.Drawing.Point(275, 9);
            this.lPodkl.Name = "lPodkl";
            this.lPodkl.Size = new System.Drawing.Size(57, 13);
            this.lPodkl.TabIndex = 18;
            this.lPodkl.Text = "Подкласс";
            // 
            // tbKlas
            // 
            this.tbKlas.Location = new System.Drawing.Point(158, 6);
            this.tbKlas.Name = "tbKlas";
            this.tbKlas.ReadOnly = true;
            this.tbKlas.Size = new System.Drawing.Size(34, 20);
            this.tbKlas.TabIndex = 4;
            this.tbKlas.Enter += new System.EventHandler(this.tbKlas_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(114, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Класс";
            // 
            // tbN_OON
            // 
            this.tbN_OON.Location = new System.Drawing.Point(58, 6);
            this.tbN_OON.Name = "tbN_OON";
            this.tbN_OON.ReadOnly = true;
            this.tbN_OON.Size = new System.Drawing.Size(39, 20);
            this.tbN_OON.TabIndex = 3;
            this.tbN_OON.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "№ ООН";
            // 
            // panelSpecPol
            // 
            this.panelSpecPol.Controls.Add(this.rtbSpesPol);
            this.panelSpecPol.Controls.Add(this.panelGoN_OON);
            this.panelSpecPol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSpecPol.Location = new System.Drawing.Point(399, 20);
            this.panelSpecPol.Name = "panelSpecPol";
            this.panelSpecPol.Size = new System.Drawing.Size(393, 405);
            this.panelSpecPol.TabIndex = 30;
            // 
            // rtbSpesPol
            // 
            this.rtbSpesPol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSpesPol.Location = new System.Drawing.Point(0, 32);
            this.rtbSpesPol.Name = "rtbSpesPol";
            this.rtbSpesPol.ReadOnly = true;
            this.rtbSpesPol.Size = new System.Drawing.Size(393, 373);
            this.rtbSpesPol.TabIndex = 1;
            this.rtbSpesPol.Text = "";
            this.rtbSpesPol.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // panelGoN_OON
            // 
            this.panelGoN_OON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGoN_OON.Controls.Add(this.tbGoN_OON);
            this.panelGoN_OON.Controls.Add(this.butGoN_OON);
            this.panelGoN_OON.Controls.Add(this.label15);
            this.panelGoN_OON.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGoN_OON.Location = new System.Drawing.Point(0, 0);
            this.panelGoN_OON.Name = "panelGoN_OON";
            this.panelGoN_OON.Size = new System.Drawing.Size(393, 32);
            this.panelGoN_OON.TabIndex = 0;
            this.panelGoN_OON.Visible = false;
            // 
            // tbGoN_OON
            // 
            this.tbGoN_OON.Location = new System.Drawing.Point(322, 3);
            this.tbGoN_OON.Name = "tbGoN_OON";
            this.tbGoN_OON.Size = new System.Drawing.Size(49, 20);
            this.tbGoN_OON.TabIndex = 25;
            this.tbGoN_OON.Enter += new System.EventHandler(this.tbN_OON_Enter);
            // 
            // butGoN_OON
            // 
            this.butGoN_OON.Location = new System.Drawing.Point(185, 2);
            this.butGoN_OON.Name = "butGoN_OON";
            this.butGoN_OON.Size = new System.Drawing.Size(128, 23);
            this.butGoN_OON.TabIndex = 24;
            this.butGoN_OON.Text = "Перейти к № ООН:";
            this.butGoN_OON.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(174, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Идентификация и освобождения";
            // 
            // FKlassif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(792, 502);
            this.Controls.Add(this.panelSpecPol);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rtbInf);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tbNAZV);
            this.Name = "FKlassif";
            this.ShowInTaskbar = false;
            this.Text = "Классификация";
            this.Load += new System.EventHandler(this.FKlassif_Load);
            this.Shown += new System.EventHandler(this.FKlassif_Shown);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZn11)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelSpecPol.ResumeLayout(false);
            this.panelGoN_OON.ResumeLayout(false);
            this.panelGoN_OON.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox tbNAZV;
        private System.Windows.Forms.RichTextBox rtbInf;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox rtbZagrM;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbIdNomOp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbTranspKat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbGrUp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbKlKod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbPodkl;
        private System.Windows.Forms.Label lPodkl;
        private System.Windows.Forms.TextBox tbKlas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbN_OON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelSpecPol;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pbZn1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbNomZnOp1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbZn44;
        private System.Windows.Forms.PictureBox pbZn33;
        private System.Windows.Forms.TextBox tbNomZnOp4;
        private System.Windows.Forms.PictureBox pbZn4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbNomZnOp3;
        private System.Windows.Forms.PictureBox pbZn3;
        private System.Windows.Forms.PictureBox pbZn22;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbNomZnOp2;
        private System.Windows.Forms.PictureBox pbZn2;
        private System.Windows.Forms.PictureBox pbZn11;
        private System.Windows.Forms.Label lPovOp;
        private System.Windows.Forms.RichTextBox rtbSpesPol;
        private System.Windows.Forms.Panel panelGoN_OON;
        private System.Windows.Forms.TextBox tbGoN_OON;
        private System.Windows.Forms.Button butGoN_OON;
        private System.Windows.Forms.Label label15;
    }
}
