using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AdrPro2019
{
	public class FRasch1136 : Form
	{
		public ClDataM DataM;
		public FRunAnal fAn;
		public int IdGr2 = -1,
			IdGr3 = -1,
			IdGr4 = -1,
			IdGr5 = -1;


		int iKoef1 = -2,
			iKoef2 = -2,
			iKoef3 = -2,
			iKoef4 = -2,
			iKoef5 = -2;

		private System.ComponentModel.IContainer components = null;

		public FRasch1136()
		{
			this.InitializeComponent();

		}
		private void FRasch1136_Load(object sender, EventArgs e)
		{
			//Показатели первого груза
			this.fGetEd(0, this.fAn.gr.sN_OON, this.fAn.gr.iTranspKat, this.fAn.gr.sKlas, this.fAn.gr.sKlKod, this.fAn.gr.sSost, this.fAn.gr.sNazv);
			//Сообщения по этим грузам
			this.lEd2.Text = "";
			this.lEd3.Text = "";
			this.lEd4.Text = "";
			this.lEd5.Text = "";
			this.fClearRez();
		}


		//------------Выбор 2 поля



		private void butGetGr2_Click(object sender, EventArgs e)
		{
			FGetGr k = new FGetGr();
			k.DataM = this.DataM;
			k.OkDemo = this.fAn.fm.OkDemo;
			k.StartId = this.IdGr2;
			DialogResult d = k.ShowDialog();
			if (d == DialogResult.OK)
			{
				this.IdGr2 = (int)(((DataRowView)k.bsGetGr.Current).Row["ID"]);

				this.fGetEd(1, ((DataRowView)k.bsGetGr.Current).Row["N_OON"].ToString(),
						(int)((DataRowView)k.bsGetGr.Current).Row["TRANSP_KAT"],
						((DataRowView)k.bsGetGr.Current).Row["KLAS"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["KL_KOD"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["SOST"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["NAZV"].ToString());
				this.fClearRez();
			}
			k.Dispose();
		}
		private void butGetGr3_Click(object sender, EventArgs e)
		{
			FGetGr k = new FGetGr();
			k.DataM = this.DataM;
			k.OkDemo = this.fAn.fm.OkDemo;
			k.StartId = this.IdGr3;
			DialogResult d = k.ShowDialog();
			if (d == DialogResult.OK)
			{
				this.IdGr3 = (int)(((DataRowView)k.bsGetGr.Current).Row["ID"]);

				this.fGetEd(2, ((DataRowView)k.bsGetGr.Current).Row["N_OON"].ToString(),
						(int)((DataRowView)k.bsGetGr.Current).Row["TRANSP_KAT"],
						((DataRowView)k.bsGetGr.Current).Row["KLAS"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["KL_KOD"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["SOST"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["NAZV"].ToString());
				this.fClearRez();
			}
			k.Dispose();
		}
		private void butGetGr4_Click(object sender, EventArgs e)
		{
			FGetGr k = new FGetGr();
			k.DataM = this.DataM;
			k.OkDemo = this.fAn.fm.OkDemo;
			k.StartId = this.IdGr4;
			DialogResult d = k.ShowDialog();
			if (d == DialogResult.OK)
			{
				this.IdGr4 = (int)(((DataRowView)k.bsGetGr.Current).Row["ID"]);

				this.fGetEd(3, ((DataRowView)k.bsGetGr.Current).Row["N_OON"].ToString(),
						(int)((DataRowView)k.bsGetGr.Current).Row["TRANSP_KAT"],
						((DataRowView)k.bsGetGr.Current).Row["KLAS"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["KL_KOD"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["SOST"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["NAZV"].ToString());
				this.fClearRez();
			}
			k.Dispose();
		}
		private void butGetGr5_Click(object sender, EventArgs e)
		{
			FGetGr k = new FGetGr();
			k.DataM = this.DataM;
			k.OkDemo = this.fAn.fm.OkDemo;
			k.StartId = this.IdGr5;
			DialogResult d = k.ShowDialog();
			if (d == DialogResult.OK)
			{
				this.IdGr5 = (int)(((DataRowView)k.bsGetGr.Current).Row["ID"]);

				this.fGetEd(4, ((DataRowView)k.bsGetGr.Current).Row["N_OON"].ToString(),
						(int)((DataRowView)k.bsGetGr.Current).Row["TRANSP_KAT"],
						((DataRowView)k.bsGetGr.Current).Row["KLAS"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["KL_KOD"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["SOST"].ToString(),
					((DataRowView)k.bsGetGr.Current).Row["NAZV"].ToString());
				this.fClearRez();
			}
			k.Dispose();
		}

		private void butClGr2_Click(object sender, EventArgs e)
		{
			this.IdGr2 = -1;
			this.tbGr2.Text = "";
			this.tbKolGr2.Text = "0";
			this.lEd2.Text = "";
			this.iKoef2 = -2;
			this.fClearRez();
		}

		private void butClGr3_Click(object sender, EventArgs e)
		{
			this.IdGr3 = -1;
			this.tbGr3.Text = "";
			this.tbKolGr3.Text = "0";
			this.lEd3.Text = "";
			this.iKoef3 = -2;
			this.fClearRez();
		}

		private void butClGr4_Click(object sender, EventArgs e)
		{
			this.IdGr4 = -1;
			this.tbGr4.Text = "";
			this.tbKolGr4.Text = "0";
			this.lEd4.Text = "";
			this.iKoef4 = -2;
			this.fClearRez();
		}

		private void butCGr5_Click(object sender, EventArgs e)
		{
			this.IdGr5 = -1;
			this.tbGr5.Text = "";
			this.tbKolGr5.Text = "0";
			this.lEd5.Text = "";
			this.iKoef5 = -2;
			this.fClearRez();
		}
		//Установка исходных данных------------
		private void fGetEd(int ind, string sN_OON, int iTrKat, string sKlas, string sKlKod, string sSost, string sNazv)// 0-Номер в списке
		{
			//			iKoef=-2-не выбран,-1 освобождение не применяется,0-неограничиено
			string sEd = "",
				 sKoef = "",
				 s;
			int k = -2;

			if (sN_OON == "0081" || sN_OON == "0082" || sN_OON == "0084" || sN_OON == "0241" || sN_OON == "0331" ||
				sN_OON == "0332" || sN_OON == "0482" || sN_OON == "1005" || sN_OON == "1017")
			{
				sEd = "масса нетто в килограммах";
				sKoef = "50";
				k = 20;
			}
			else
			{
				
				if (iTrKat == 0)
				{
					sKoef = "";
					sEd = "Освобождение от требований ДОПОГ и Правил дорожной перевозки опасных грузов не применяется";
					k = -1;
				}
				else if (iTrKat == 4)
				{
					sEd = "Не ограниченно";
					sKoef = "";
					k = 0;
				}
				else
				{
					//Указываем Транспортную категорию
					if (iTrKat == 1)
					{
						
						s = "20 ";
						k = 50;
					}
					else if (iTrKat == 2)
					{
						
						s = "333 ";
						k = 3;
					}
					else if (iTrKat == 3)
					{
						
						s = "1 000 ";
						k = 1;
					}
					else s = "";
					sKoef = s;
					int i = -1;
					//Определяем вариант
					if (sKlas == "1" && sSost == "R") i = 1; //Нетто взрывчатого
					else if (sSost == "R") i = 0;  //Брутто
					else if (sSost == "S" || sSost == "B" || sSost == "C" || sSost == "D") i = 2;//Нетто
					else if (sSost == "L") i = 3;  //Объем сосуда
					else if (sSost == "A" || sSost == "O" || sSost == "H") i = 4;    //Вместимость сосудов по воде

					else
					{
						s = sKlKod;
						if (sKlas == "2" && s != "")
						{
							if (s.IndexOf("1") != -1) i = 3; //Объем сосуда
							if (s.IndexOf("2") != -1) i = 2; //нетто
							if (s.IndexOf("3") != -1) i = 2; //Нетто
							if (s.IndexOf("4") != -1) i = 2; //нетто
						}
					}
					s = "";
					switch (i)
					{
						case 0:
							s += "масса брутто в килограммах ";
							s += "кг";
							break;
						case 1:
							s += "масса нетто взрывчатого вещества в килограммах ";
							s += "кг";
							break;
						case 2:
							s += "масса нетто в килограммах ";
							s += "кг";
							break;
						case 3:
							s += "номинальная емкость сосудов в литрах ";
							s += "л";
							break;
						case 4:
							s += "вместимость сосудов по воде в литрах ";
							s += "л";
							break;
					}//Переключатель
					sEd = s;
				}//Расчетный вариант
			}//Прочие
			if (ind == 0)
			{
				this.tbGr1.Text = "ООН" + sN_OON + " " + sNazv;
				this.lEd1.Text = sEd;
				this.iKoef1 = k;
			}
			else
			if (ind == 1)
			{
				this.tbGr2.Text = "ООН" + sN_OON + " " + sNazv;
				this.lEd2.Text = sEd;
				this.iKoef2 = k;
			}
			else
			if (ind == 2)
			{
				this.tbGr3.Text = "ООН" + sN_OON + " " + sNazv;
				this.lEd3.Text = sEd;
				this.iKoef3 = k;
			}
			else
			if (ind == 3)
			{
				this.tbGr4.Text = "ООН" + sN_OON + " " + sNazv;
				this.lEd4.Text = sEd;
				this.iKoef4 = k;
			}
			else
			if (ind == 4)
			{
				this.tbGr5.Text = "ООН" + sN_OON + " " + sNazv;
				this.lEd5.Text = sEd;
				this.iKoef5 = k;
			}
		}//Подпрограмма определения Единицы измерения

		private void butAnaliz_Click(object sender, EventArgs e)
		{
			//Проверка введенных данных
			int sum = 0;
			string sF="";
			int n;
			foreach (TextBox tb in new TextBox[] { this.tbKolGr1, this.tbKolGr2, this.tbKolGr3, this.tbKolGr4, this.tbKolGr5 })
				if (!int.TryParse(tb.Text, out n))
				{
					MessageBox.Show("Количество груза должно быть целым числом", "Неправильно указано число", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					tb.Focus();
					return;
				}
			if (this.iKoef1 != -2 && int.Parse(this.tbKolGr1.Text) == 0)
			{
				MessageBox.Show("Не указано количество груза", "Отказ", MessageBoxButtons.OK);
			}
			else
			if (this.iKoef2 != -2 && int.Parse(this.tbKolGr2.Text) == 0)
			{
				MessageBox.Show("Не указано количество груза", "Отказ", MessageBoxButtons.OK);
			}
			else
			if (this.iKoef3 != -2 && int.Parse(this.tbKolGr3.Text) == 0)
			{
				MessageBox.Show("Не указано количество груза", "Отказ", MessageBoxButtons.OK);
			}
			else
			if (this.iKoef4 != -2 && int.Parse(this.tbKolGr4.Text) == 0)
			{
				MessageBox.Show("Не указано количество груза", "Отказ", MessageBoxButtons.OK);
			}
			else
			if (this.iKoef5 != -2 && int.Parse(this.tbKolGr5.Text) == 0)
			{
				MessageBox.Show("Не указано количество груза", "Отказ", MessageBoxButtons.OK);
			}
			else
			{
				int k=0,
					kol=0;
				bool f = false;
				string s;
				for (int i=0;i<5;i++)
				{
					if (i==0)
					{
						k = this.iKoef1;
						kol = int.Parse(this.tbKolGr1.Text);
					}
					else
					if (i == 1)
					{
						k = this.iKoef2;
						kol = int.Parse(this.tbKolGr2.Text);
					}
					else
					if (i == 2)
					{
						k = this.iKoef3;
						kol = int.Parse(this.tbKolGr3.Text);
					}
					else
					if (i == 3)
					{
						k = this.iKoef4;
						kol = int.Parse(this.tbKolGr4.Text);
					}
					else
					if (i == 4)
					{
						k = this.iKoef5;
						kol = int.Parse(this.tbKolGr5.Text);
					}
					if (k!=-2) 
					{
						if(sF!="")
							sF+=" + ";
						sF = sF + kol.ToString() + "*";
						if (k == 0)
						{
							sF += "(Неограничено)";
						}else
						if (k == -1) {
							sF += "(Освобождение не применяется)";
							f = true;
						}
						else
						{
							sF += k.ToString();
							sum += k * kol;
						}
					}//iKoef определен
				}//перебор грузов
				s = "";
				if (f){
					s = "Освобождение не применяется";
					sF +=" Освобождение не применяется";
					this.lRez.BackColor = System.Drawing.Color.Red;
				}
				else
				{
					sF = sF + " = " + sum.ToString();
					if (sum > 1000)
					{
						s = "Освобождения на перевозку не распространяются";
						this.lRez.BackColor = System.Drawing.Color.Red;
					}
					else{
						s = "Освобождения на перевозку распространяются";
						this.lRez.BackColor = System.Drawing.Color.Lime;
					}
				}
				
				this.lRez.Text = s;
				this.lForm.Text = sF;

			}
		}
		private void fClearRez() 
		{
			this.lRez.Text = "";
			this.lForm.Text = "";
		}
		//---Контроль числа в textbox
		private void tbKolGr1_TextChanged(object sender, EventArgs e)
		{
			this.fClearRez();
		}

		private void tbKolGr1_Leave(object sender, EventArgs e)
		{
			if (((TextBox)sender).Text == "") ((TextBox)sender).Text = "0";
			int k;
			try
			{
				k = int.Parse(((TextBox)sender).Text);
				((TextBox)sender).Text = k.ToString();
			}
			catch (Exception z)
			{
				MessageBox.Show(z.Message, "Неправильно указано число", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				((TextBox)sender).Focus();
			}
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		private System.Windows.Forms.Label lForm;
		private System.Windows.Forms.Label lRez;
		private System.Windows.Forms.Button butAnaliz;
		private System.Windows.Forms.Button butCGr5;
		private System.Windows.Forms.Button butClGr4;
		private System.Windows.Forms.Button butClGr3;
		private System.Windows.Forms.Button butClGr2;
		private System.Windows.Forms.Label lEd5;
		private System.Windows.Forms.TextBox tbKolGr5;
		private System.Windows.Forms.Button butGetGr5;
		private System.Windows.Forms.TextBox tbGr5;
		private System.Windows.Forms.Label lEd4;
		private System.Windows.Forms.TextBox tbKolGr4;
		private System.Windows.Forms.Button butGetGr4;
		private System.Windows.Forms.TextBox tbGr4;
		private System.Windows.Forms.Label lEd3;
		private System.Windows.Forms.TextBox tbKolGr3;
		private System.Windows.Forms.Button butGetGr3;
		private System.Windows.Forms.TextBox tbGr3;
		private System.Windows.Forms.Label lEd2;
		private System.Windows.Forms.TextBox tbKolGr2;
		private System.Windows.Forms.Button butGetGr2;
		private System.Windows.Forms.TextBox tbGr2;
		private System.Windows.Forms.Label lEd1;
		private System.Windows.Forms.TextBox tbKolGr1;
		private System.Windows.Forms.TextBox tbGr1;
		private System.Windows.Forms.Button butCancel;

		private void InitializeComponent()
		{
			this.lForm = new System.Windows.Forms.Label();
			this.lRez = new System.Windows.Forms.Label();
			this.butAnaliz = new System.Windows.Forms.Button();
			this.butCGr5 = new System.Windows.Forms.Button();
			this.butClGr4 = new System.Windows.Forms.Button();
			this.butClGr3 = new System.Windows.Forms.Button();
			this.butClGr2 = new System.Windows.Forms.Button();
			this.lEd5 = new System.Windows.Forms.Label();
			this.tbKolGr5 = new System.Windows.Forms.TextBox();
			this.butGetGr5 = new System.Windows.Forms.Button();
			this.tbGr5 = new System.Windows.Forms.TextBox();
			this.lEd4 = new System.Windows.Forms.Label();
			this.tbKolGr4 = new System.Windows.Forms.TextBox();
			this.butGetGr4 = new System.Windows.Forms.Button();
			this.tbGr4 = new System.Windows.Forms.TextBox();
			this.lEd3 = new System.Windows.Forms.Label();
			this.tbKolGr3 = new System.Windows.Forms.TextBox();
			this.butGetGr3 = new System.Windows.Forms.Button();
			this.tbGr3 = new System.Windows.Forms.TextBox();
			this.lEd2 = new System.Windows.Forms.Label();
			this.tbKolGr2 = new System.Windows.Forms.TextBox();
			this.butGetGr2 = new System.Windows.Forms.Button();
			this.tbGr2 = new System.Windows.Forms.TextBox();
			this.lEd1 = new System.Windows.Forms.Label();
			this.tbKolGr1 = new System.Windows.Forms.TextBox();
			this.tbGr1 = new System.Windows.Forms.TextBox();
			this.butCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lForm
			// 
			this.lForm.AutoSize = true;
			this.lForm.Location = new System.Drawing.Point(93, 162);
			this.lForm.Name = "lForm";
			this.lForm.Size = new System.Drawing.Size(35, 13);
			this.lForm.TabIndex = 52;
			this.lForm.Text = "label2";
			// 
			// lRez
			// 
			this.lRez.AutoSize = true;
			this.lRez.Location = new System.Drawing.Point(93, 139);
			this.lRez.Name = "lRez";
			this.lRez.Size = new System.Drawing.Size(35, 13);
			this.lRez.TabIndex = 51;
			this.lRez.Text = "label1";
			// 
			// butAnaliz
			// 
			this.butAnaliz.Location = new System.Drawing.Point(12, 142);
			this.butAnaliz.Name = "butAnaliz";
			this.butAnaliz.Size = new System.Drawing.Size(75, 23);
			this.butAnaliz.TabIndex = 50;
			this.butAnaliz.Text = "Анализ";
			this.butAnaliz.UseVisualStyleBackColor = true;
			this.butAnaliz.Click += new System.EventHandler(this.butAnaliz_Click);
			// 
			// butCGr5
			// 
			this.butCGr5.Location = new System.Drawing.Point(431, 116);
			this.butCGr5.Name = "butCGr5";
			this.butCGr5.Size = new System.Drawing.Size(28, 23);
			this.butCGr5.TabIndex = 49;
			this.butCGr5.Text = "X";
			this.butCGr5.UseVisualStyleBackColor = true;
			this.butCGr5.Click += new System.EventHandler(this.butCGr5_Click);
			// 
			// butClGr4
			// 
			this.butClGr4.Location = new System.Drawing.Point(431, 90);
			this.butClGr4.Name = "butClGr4";
			this.butClGr4.Size = new System.Drawing.Size(28, 23);
			this.butClGr4.TabIndex = 48;
			this.butClGr4.Text = "X";
			this.butClGr4.UseVisualStyleBackColor = true;
			this.butClGr4.Click += new System.EventHandler(this.butClGr4_Click);
			// 
			// butClGr3
			// 
			this.butClGr3.Location = new System.Drawing.Point(431, 64);
			this.butClGr3.Name = "butClGr3";
			this.butClGr3.Size = new System.Drawing.Size(28, 23);
			this.butClGr3.TabIndex = 47;
			this.butClGr3.Text = "X";
			this.butClGr3.UseVisualStyleBackColor = true;
			this.butClGr3.Click += new System.EventHandler(this.butClGr3_Click);
			// 
			// butClGr2
			// 
			this.butClGr2.Location = new System.Drawing.Point(431, 38);
			this.butClGr2.Name = "butClGr2";
			this.butClGr2.Size = new System.Drawing.Size(28, 23);
			this.butClGr2.TabIndex = 46;
			this.butClGr2.Text = "X";
			this.butClGr2.UseVisualStyleBackColor = true;
			this.butClGr2.Click += new System.EventHandler(this.butClGr2_Click);
			// 
			// lEd5
			// 
			this.lEd5.AutoSize = true;
			this.lEd5.Location = new System.Drawing.Point(506, 121);
			this.lEd5.Name = "lEd5";
			this.lEd5.Size = new System.Drawing.Size(35, 13);
			this.lEd5.TabIndex = 45;
			this.lEd5.Text = "label5";
			// 
			// tbKolGr5
			// 
			this.tbKolGr5.Location = new System.Drawing.Point(465, 116);
			this.tbKolGr5.Name = "tbKolGr5";
			this.tbKolGr5.Size = new System.Drawing.Size(31, 20);
			this.tbKolGr5.TabIndex = 44;
			this.tbKolGr5.Text = "0";
			this.tbKolGr5.TextChanged += new System.EventHandler(this.tbKolGr1_TextChanged);
			this.tbKolGr5.Leave += new System.EventHandler(this.tbKolGr1_Leave);
			// 
			// butGetGr5
			// 
			this.butGetGr5.Location = new System.Drawing.Point(397, 116);
			this.butGetGr5.Name = "butGetGr5";
			this.butGetGr5.Size = new System.Drawing.Size(28, 23);
			this.butGetGr5.TabIndex = 43;
			this.butGetGr5.Text = "...";
			this.butGetGr5.UseVisualStyleBackColor = true;
			this.butGetGr5.Click += new System.EventHandler(this.butGetGr5_Click);
			// 
			// tbGr5
			// 
			this.tbGr5.Location = new System.Drawing.Point(12, 116);
			this.tbGr5.Name = "tbGr5";
			this.tbGr5.ReadOnly = true;
			this.tbGr5.Size = new System.Drawing.Size(379, 20);
			this.tbGr5.TabIndex = 42;
			// 
			// lEd4
			// 
			this.lEd4.AutoSize = true;
			this.lEd4.Location = new System.Drawing.Point(506, 95);
			this.lEd4.Name = "lEd4";
			this.lEd4.Size = new System.Drawing.Size(35, 13);
			this.lEd4.TabIndex = 41;
			this.lEd4.Text = "label4";
			// 
			// tbKolGr4
			// 
			this.tbKolGr4.Location = new System.Drawing.Point(465, 90);
			this.tbKolGr4.Name = "tbKolGr4";
			this.tbKolGr4.Size = new System.Drawing.Size(31, 20);
			this.tbKolGr4.TabIndex = 40;
			this.tbKolGr4.Text = "0";
			this.tbKolGr4.TextChanged += new System.EventHandler(this.tbKolGr1_TextChanged);
			this.tbKolGr4.Leave += new System.EventHandler(this.tbKolGr1_Leave);
			// 
			// butGetGr4
			// 
			this.butGetGr4.Location = new System.Drawing.Point(397, 90);
			this.butGetGr4.Name = "butGetGr4";
			this.butGetGr4.Size = new System.Drawing.Size(28, 23);
			this.butGetGr4.TabIndex = 39;
			this.butGetGr4.Text = "...";
			this.butGetGr4.UseVisualStyleBackColor = true;
			this.butGetGr4.Click += new System.EventHandler(this.butGetGr4_Click);
			// 
			// tbGr4
			// 
			this.tbGr4.Location = new System.Drawing.Point(12, 90);
			this.tbGr4.Name = "tbGr4";
			this.tbGr4.ReadOnly = true;
			this.tbGr4.Size = new System.Drawing.Size(379, 20);
			this.tbGr4.TabIndex = 38;
			// 
			// lEd3
			// 
			this.lEd3.AutoSize = true;
			this.lEd3.Location = new System.Drawing.Point(506, 69);
			this.lEd3.Name = "lEd3";
			this.lEd3.Size = new System.Drawing.Size(35, 13);
			this.lEd3.TabIndex = 37;
			this.lEd3.Text = "label3";
			// 
			// tbKolGr3
			// 
			this.tbKolGr3.Location = new System.Drawing.Point(465, 64);
			this.tbKolGr3.Name = "tbKolGr3";
			this.tbKolGr3.Size = new System.Drawing.Size(31, 20);
			this.tbKolGr3.TabIndex = 36;
			this.tbKolGr3.Text = "0";
			this.tbKolGr3.TextChanged += new System.EventHandler(this.tbKolGr1_TextChanged);
			this.tbKolGr3.Leave += new System.EventHandler(this.tbKolGr1_Leave);
			// 
			// butGetGr3
			// 
			this.butGetGr3.Location = new System.Drawing.Point(397, 64);
			this.butGetGr3.Name = "butGetGr3";
			this.butGetGr3.Size = new System.Drawing.Size(28, 23);
			this.butGetGr3.TabIndex = 35;
			this.butGetGr3.Text = "...";
			this.butGetGr3.UseVisualStyleBackColor = true;
			this.butGetGr3.Click += new System.EventHandler(this.butGetGr3_Click);
			// 
			// tbGr3
			// 
			this.tbGr3.Location = new System.Drawing.Point(12, 64);
			this.tbGr3.Name = "tbGr3";
			this.tbGr3.ReadOnly = true;
			this.tbGr3.Size = new System.Drawing.Size(379, 20);
			this.tbGr3.TabIndex = 34;
			// 
			// lEd2
			// 
			this.lEd2.AutoSize = true;
			this.lEd2.Location = new System.Drawing.Point(506, 43);
			this.lEd2.Name = "lEd2";
			this.lEd2.Size = new System.Drawing.Size(35, 13);
			this.lEd2.TabIndex = 33;
			this.lEd2.Text = "label2";
			// 
			// tbKolGr2
			// 
			this.tbKolGr2.Location = new System.Drawing.Point(465, 38);
			this.tbKolGr2.Name = "tbKolGr2";
			this.tbKolGr2.Size = new System.Drawing.Size(31, 20);
			this.tbKolGr2.TabIndex = 32;
			this.tbKolGr2.Text = "0";
			this.tbKolGr2.TextChanged += new System.EventHandler(this.tbKolGr1_TextChanged);
			this.tbKolGr2.Leave += new System.EventHandler(this.tbKolGr1_Leave);
			// 
			// butGetGr2
			// 
			this.butGetGr2.Location = new System.Drawing.Point(397, 38);
			this.butGetGr2.Name = "butGetGr2";
			this.butGetGr2.Size = new System.Drawing.Size(28, 23);
			this.butGetGr2.TabIndex = 31;
			this.butGetGr2.Text = "...";
			this.butGetGr2.UseVisualStyleBackColor = true;
			this.butGetGr2.Click += new System.EventHandler(this.butGetGr2_Click);
			// 
			// tbGr2
			// 
			this.tbGr2.Location = new System.Drawing.Point(12, 38);
			this.tbGr2.Name = "tbGr2";
			this.tbGr2.ReadOnly = true;
			this.tbGr2.Size = new System.Drawing.Size(379, 20);
			this.tbGr2.TabIndex = 30;
			// 
			// lEd1
			// 
			this.lEd1.AutoSize = true;
			this.lEd1.Location = new System.Drawing.Point(506, 17);
			this.lEd1.Name = "lEd1";
			this.lEd1.Size = new System.Drawing.Size(35, 13);
			this.lEd1.TabIndex = 29;
			this.lEd1.Text = "label1";
			// 
			// tbKolGr1
			// 
			this.tbKolGr1.Location = new System.Drawing.Point(465, 12);
			this.tbKolGr1.Name = "tbKolGr1";
			this.tbKolGr1.Size = new System.Drawing.Size(31, 20);
			this.tbKolGr1.TabIndex = 28;
			this.tbKolGr1.Text = "0";
			this.tbKolGr1.TextChanged += new System.EventHandler(this.tbKolGr1_TextChanged);
			this.tbKolGr1.Leave += new System.EventHandler(this.tbKolGr1_Leave);
			// 
			// tbGr1
			// 
			this.tbGr1.Location = new System.Drawing.Point(12, 12);
			this.tbGr1.Name = "tbGr1";
			this.tbGr1.ReadOnly = true;
			this.tbGr1.Size = new System.Drawing.Size(379, 20);
			this.tbGr1.TabIndex = 27;
			// 
			// butCancel
			// 
			this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(12, 195);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(100, 23);
			this.butCancel.TabIndex = 54;
			this.butCancel.Text = "Закрыть ";
			this.butCancel.UseVisualStyleBackColor = true;
			// 
			// FRasch1136
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(847, 230);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.lForm);
			this.Controls.Add(this.lRez);
			this.Controls.Add(this.butAnaliz);
			this.Controls.Add(this.butCGr5);
			this.Controls.Add(this.butClGr4);
			this.Controls.Add(this.butClGr3);
			this.Controls.Add(this.butClGr2);
			this.Controls.Add(this.lEd5);
			this.Controls.Add(this.tbKolGr5);
			this.Controls.Add(this.butGetGr5);
			this.Controls.Add(this.tbGr5);
			this.Controls.Add(this.lEd4);
			this.Controls.Add(this.tbKolGr4);
			this.Controls.Add(this.butGetGr4);
			this.Controls.Add(this.tbGr4);
			this.Controls.Add(this.lEd3);
			this.Controls.Add(this.tbKolGr3);
			this.Controls.Add(this.butGetGr3);
			this.Controls.Add(this.tbGr3);
			this.Controls.Add(this.lEd2);
			this.Controls.Add(this.tbKolGr2);
			this.Controls.Add(this.butGetGr2);
			this.Controls.Add(this.tbGr2);
			this.Controls.Add(this.lEd1);
			this.Controls.Add(this.tbKolGr1);
			this.Controls.Add(this.tbGr1);
			this.Name = "FRasch1136";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Расчет для определения возможности перевозки опасного груза по упрощенным требованиям. ";
			this.Load += new System.EventHandler(this.FRasch1136_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
