/*
 * Shows the records of the shared binding source DataM.bsSpDesignTS in a read-only grid and lets
 * the user narrow them with five text boxes, add, edit or delete a record through a context menu,
 * and print the visible records as text. DataM must be assigned before the form loads, because
 * Load builds the grid columns, binds them to that binding source and applies the filter. Every
 * text-box change rebuilds the binding-source filter and tries to keep the same record current.
 * Edit and delete act on the binding source's current position, which a right-click moves to the
 * clicked row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text;

namespace AdrPro2019
{
	public class FSlSpDesignTS : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared data holder; dereferenced on Load and passed to the edit dialog. Sort and Filter
		/// are set on its binding source, not on the grid.
		/// </summary>
		public ClDataM DataM;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button butClP_DOPOG;
		private System.Windows.Forms.TextBox tbP_DOPOG;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button butPrn;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textKolZap;
		private System.Windows.Forms.Button ButtonClose;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem NAddMenuItem;
		private System.Windows.Forms.ToolStripMenuItem NEdMenuItem;
		private System.Windows.Forms.ToolStripMenuItem NDelMenuItem;
		private System.Windows.Forms.Button butClSP;
		private System.Windows.Forms.TextBox tbSP;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button butClKOD_CIST;
		private System.Windows.Forms.TextBox tbKOD_CIST;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbTIP_TS;
		private System.Windows.Forms.Button butClTIP_TS;
		private System.Windows.Forms.Button butClN_OON;
		private System.Windows.Forms.TextBox tbN_OON;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FSlSpDesignTS()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Builds the columns first so the binding has columns to fill. The filter pass then runs
		/// with all boxes empty, which clears any filter already on the shared binding source.
		/// Double-click is wired to the edit handler last.
		/// </summary>
		private void FSlSpDesignTS_Load(object sender, System.EventArgs e)
		{
			fInitGrid();
			fViewCheng();
			dataGridView.DoubleClick+=new EventHandler(NEdMenuItem_Click);
		}
		/// <summary>
		/// AutoGenerateColumns is off, so only the columns added here are shown, although rows
		/// carry more fields that the print handler reads.
		/// </summary>
		public void fInitGrid()
		{
			try
			{
				dataGridView.AutoGenerateColumns=false; 
				dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

 
				DataGridViewTextBoxColumn Id = new DataGridViewTextBoxColumn();
				Id.DataPropertyName = "ID"; 
				Id.Name = "ID"; 
				Id.HeaderText = "ID";  
				Id.Width=30; 
				// Hidden but required: the context-menu handler reads the "ID" cell of the clicked
				// row to locate the record.
				Id.Visible=false;
				Id.Frozen=true; 
				DataGridViewTextBoxColumn P_NOM = new DataGridViewTextBoxColumn();
				P_NOM.DataPropertyName = "P_NOM"; 
				P_NOM.Name = "P_NOM"; 
				P_NOM.HeaderText = "Номер п/п";  
				P_NOM.Width=40; 
				P_NOM.Frozen=true;
				DataGridViewTextBoxColumn TIP_TS = new DataGridViewTextBoxColumn();
				TIP_TS.DataPropertyName = "TIP_TS"; 
				TIP_TS.Name = "TIP_TS"; 
				TIP_TS.HeaderText = "Тип ТС";  
				TIP_TS.Width=50; 
				DataGridViewTextBoxColumn N_OON = new DataGridViewTextBoxColumn();
				N_OON.DataPropertyName = "N_OON"; 
				N_OON.Name = "N_OON"; 
				N_OON.HeaderText = "№ ООН";  
				N_OON.Width=50; 
				DataGridViewTextBoxColumn CDOP_SP = new DataGridViewTextBoxColumn();
				CDOP_SP.DataPropertyName = "CDOP_SP"; 
				CDOP_SP.Name = "CDOP_SP"; 
				CDOP_SP.HeaderText = "СП перен. цист.";  
				CDOP_SP.Width=60; 
				DataGridViewTextBoxColumn PC_OON_SP = new DataGridViewTextBoxColumn();
				PC_OON_SP.DataPropertyName = "PC_OON_SP"; 
				PC_OON_SP.Name = "PC_OON_SP"; 
				PC_OON_SP.HeaderText = "СП цист. ДОПОГ";  
				PC_OON_SP.Width=60; 
				DataGridViewTextBoxColumn KOD_CIST = new DataGridViewTextBoxColumn();
				KOD_CIST.DataPropertyName = "KOD_CIST"; 
				KOD_CIST.Name = "KOD_CIST"; 
				KOD_CIST.HeaderText = "Код цистерны";  
				KOD_CIST.Width=60; 
				DataGridViewTextBoxColumn P_DOPOG = new DataGridViewTextBoxColumn();
				P_DOPOG.DataPropertyName = "P_DOPOG"; 
				P_DOPOG.Name = "P_DOPOG"; 
				P_DOPOG.HeaderText = "Пункт ДОПОГ";  
				P_DOPOG.Width=60; 
				DataGridViewTextBoxColumn TITLE1 = new DataGridViewTextBoxColumn();
				TITLE1.DataPropertyName = "TITLE1"; 
				TITLE1.Name = "TITLE1"; 
				TITLE1.HeaderText = "Заголовок";  
				TITLE1.Width=100; 
				TITLE1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
 
				// The array order is the display order, so KOD_CIST appears right after TIP_TS
				// even though it is created later.
				dataGridView.Columns.AddRange(new DataGridViewColumn[] {Id, P_NOM, TIP_TS
																	   ,KOD_CIST, N_OON, CDOP_SP
																	   ,PC_OON_SP, P_DOPOG, TITLE1 });

				dataGridView.DataSource = DataM.bsSpDesignTS;
				// P_NOM ascending is the default order; the grid allows the user to reorder
				// columns.
				DataM.bsSpDesignTS.Sort="P_NOM ASC";
			}
			catch (Exception e)
			{
				 MessageBox.Show(e.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Escapes text for a LIKE pattern in a DataColumn expression. '*', '%', '[' and ']' are
		/// each wrapped in brackets so they match literally, and a single quote is doubled so it
		/// cannot end the string literal. For example, a%b'c becomes a[%]b''c.
		/// </summary>
		private static string fEscLike(string s)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in s)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
				else if (c == '\'') sb.Append("''");
				else sb.Append(c);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Joins one "contains" clause for each non-empty box with AND. For example, tbTIP_TS = "A"
		/// and tbSP = "1" give (TIP_TS LIKE '%A%') AND ((CDOP_SP LIKE '%1%') OR (PC_OON_SP LIKE
		/// '%1%')).
		/// </summary>
		private void fViewCheng()
		{
			int id =-1;
			// The ID is captured before the filter changes, because refiltering can move or drop
			// the current row. The cast requires the ID column to hold an int.
			if(DataM.bsSpDesignTS.Count>0) id=(int)((DataRowView)DataM.bsSpDesignTS.Current).Row["ID"];
			try
			{
				string filter="";
				// Set by the first clause written, so " AND " comes before each later clause but
				// never before the first.
				bool fl=false;
				if(tbTIP_TS.Text!="")
				{
					if(!fl)fl=true;else filter+=" AND "; 
					filter+="(TIP_TS LIKE '%"; 
					filter+=fEscLike(tbTIP_TS.Text);
					filter+="%')";
				}
				if(tbP_DOPOG.Text!="")
				{
					if(!fl)fl=true; else filter+=" AND "; 
					filter+="(P_DOPOG LIKE '%"; 
					filter+=fEscLike(tbP_DOPOG.Text);
					filter+="%')";
				}
				if(tbKOD_CIST.Text!="")
				{
					if(!fl)fl=true; else filter+=" AND "; 
					filter+="(KOD_CIST LIKE '%"; 
					filter+=fEscLike(tbKOD_CIST.Text);
					filter+="%')";
				}
				if(tbN_OON.Text!="")
				{
					if(!fl)fl=true;else filter+=" AND "; 
					filter+="(N_OON LIKE '%"; 
					filter+=fEscLike(tbN_OON.Text);
					filter+="%')";
				}
				if(tbSP.Text!="")
				{
					if(!fl)fl=true; else filter+=" AND "; 
					// The one special-condition box matches either of two columns, so the pair is
					// wrapped in its own parentheses before it is joined with AND.
					filter+="((CDOP_SP LIKE '%"; 
					filter+=fEscLike(tbSP.Text);
					filter+="%') OR (PC_OON_SP LIKE '%"; 
					filter+=fEscLike(tbSP.Text)+"%')) ";
				}
			
				// With every box empty the filter becomes the empty string, which shows all rows.
				if(fl)	DataM.bsSpDesignTS.Filter=filter;
				else DataM.bsSpDesignTS.Filter="";

				if ( id != -1 )
				{
					// Find returns -1 when the remembered record no longer passes the filter. The
					// position is then left wherever the binding source placed it.
					int ind = DataM.bsSpDesignTS.Find("ID", id) ;
					if( ind > -1 ) DataM.bsSpDesignTS.Position = ind; 
				}

			}
			catch (Exception e)
			{
				 MessageBox.Show(e.Message, "Ошибка отбора", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Deletion acts on the current record, which is the row named in the confirmation text.
		/// With no current record the handler does nothing.
		/// </summary>
		private void NDelMenuItem_Click(object sender, System.EventArgs e)
		{
			if (DataM.bsSpDesignTS.Current == null) return;
			String S = "Удалить требование к ТС № "; S+=((DataRowView)DataM.bsSpDesignTS.Current).Row["P_NOM"].ToString(); S+=" ?";
			if(MessageBox.Show(S, "Подтверждение",
				MessageBoxButtons.OKCancel, MessageBoxIcon.Question)== DialogResult.OK)
			{
				DataM.fDelCurDesignTS(); 
			}
		}

		/// <summary>
		/// OkNew = true opens the edit dialog in new-record mode on the same DataM.
		/// </summary>
		private void NAddMenuItem_Click(object sender, System.EventArgs e)
		{
			FSlEdDesignTS f = new FSlEdDesignTS();
			f.OkNew=true;
			f.DataM = DataM;
			DialogResult dr = f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// Passes no row to the dialog, only DataM, whose current position marks the record. The
		/// row-count guard stops the double-click or F4 path on an empty grid.
		/// </summary>
		private void NEdMenuItem_Click(object sender, System.EventArgs e)
		{
			if (dataGridView.RowCount==0) return;
			FSlEdDesignTS f = new FSlEdDesignTS();
			f.OkNew=false;
			f.DataM = DataM;
			DialogResult dr = f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// Hit-tests the cursor when the menu opens. Edit and Delete are enabled only over a cell
		/// or row header, while Add stays enabled.
		/// </summary>
		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Point clickPoint = new Point();
			clickPoint = dataGridView.PointToClient(System.Windows.Forms.Cursor.Position);
			DataGridView.HitTestInfo hit = dataGridView.HitTest(clickPoint.X, clickPoint.Y);
			if(hit.Type!=DataGridViewHitTestType.Cell && hit.Type!=DataGridViewHitTestType.RowHeader)
			{
				contextMenuStrip.Items["NEdMenuItem"].Enabled = false;
				contextMenuStrip.Items["NDelMenuItem"].Enabled = false;
			}
			else
			{					
				contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
				contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
			}
			// RowIndex is -1 over column headers and empty grid space. Otherwise the clicked row
			// becomes current by ID lookup, so Edit and Delete target it and not the previously
			// selected row.
			if(hit.RowIndex!=-1)
			{
				dataGridView.Rows[hit.RowIndex].Selected=true;
				int id = (int)dataGridView.Rows[hit.RowIndex].Cells["ID"].Value;
				DataM.bsSpDesignTS.Position = DataM.bsSpDesignTS.Find("ID", id);
			}
		}


		/// <summary>
		/// Re-enables the items after the menu closes, because disabled items would also block the
		/// F4 and Ctrl+Delete shortcuts when the menu is not open.
		/// </summary>
		private void contextMenuStrip_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
		{
			contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
			contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
		}

		/// <summary>
		/// Clearing the box raises TextChanged, which reapplies the filter. The other clear buttons
		/// work the same way.
		/// </summary>
		private void butClP_DOPOG_Click(object sender, System.EventArgs e)
		{
			tbP_DOPOG.Text="";
		}
		private void butClKOD_CIST_Click(object sender, System.EventArgs e)
		{
			tbKOD_CIST.Text="";
		}
		private void butClSP_Click(object sender, System.EventArgs e)
		{
			tbSP.Text="";
		}

		/// <summary>
		/// Shows the filtered row count, refreshed after each binding pass, including those caused
		/// by filter changes.
		/// </summary>
		private void dataGridView_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
		{
			textKolZap.Text = DataM.bsSpDesignTS.Count.ToString() ;
		}

		/// <summary>
		/// Iterates the binding source, so only rows that pass the current filter are printed, in
		/// its sort order. Each record gives one bold line of its non-empty identifying fields,
		/// then regular lines for P_NOM and its non-empty detail fields, then a blank line.
		/// </summary>
		private void butPrn_Click(object sender, System.EventArgs e)
		{
			String S;
			FPrnTxt f = new FPrnTxt();
			foreach (DataRowView dr in DataM.bsSpDesignTS )
			{
				// Setting SelectionFont at the caret and then assigning SelectedText inserts the
				// text in that font. The bold and regular assignments must therefore come before
				// their text.
				f.rtbOut.SelectionFont = new System.Drawing.Font(Font.Name, Font.Size, FontStyle.Bold);
				 S="Для: ";
				if(dr.Row["TIP_TS"]!=System.DBNull.Value && dr.Row["TIP_TS"].ToString()!="" )
				{
					S+="Тип цистерны - "+dr.Row["TIP_TS"].ToString()+"; ";
				}
				if(dr.Row["N_OON"]!=System.DBNull.Value && dr.Row["N_OON"].ToString()!="" )
				{
					S+="№ ООН - "+dr.Row["N_OON"].ToString()+"; ";
				}
				// Only ToString is tested here; a DBNull part yields an empty string, so null
				// parts add nothing. The five parts are joined with no separator.
				if(dr.Row["KOD_CIST1"].ToString()!="" || dr.Row["KOD_CIST2"].ToString()!="" 
					|| dr.Row["KOD_CIST3"].ToString()!="" || dr.Row["KOD_CIST4"].ToString()!=""
					|| dr.Row["KOD_CIST5"].ToString()!="") 
				{
					S+="Код цистерны - "+dr.Row["KOD_CIST1"].ToString()+dr.Row["KOD_CIST2"].ToString()
						+dr.Row["KOD_CIST3"].ToString()+dr.Row["KOD_CIST4"].ToString()
						+dr.Row["KOD_CIST5"].ToString()+"; ";
				}
				if(dr.Row["SP"]!=System.DBNull.Value && dr.Row["SP"].ToString()!="" )
				{
					S+="Спец Пол. - "+dr.Row["SP"].ToString()+"; ";
				}
				S+="\n";
				f.rtbOut.SelectedText = S;

				f.rtbOut.SelectionFont = new System.Drawing.Font(Font.Name, Font.Size, FontStyle.Regular);
				 S="№ "+dr.Row["P_NOM"].ToString()+"  ";
				if(dr.Row["P_DOPOG"]!=System.DBNull.Value && dr.Row["P_DOPOG"].ToString()!="" )
					S+="Пункт ДОПОГ: "+dr.Row["P_DOPOG"].ToString()+"   ";
				if(dr.Row["TITLE"]!=System.DBNull.Value && dr.Row["TITLE"].ToString()!="" )
					S+="Заголовок: "+dr.Row["TITLE"].ToString()+"\n";
				if(dr.Row["TITLE1"]!=System.DBNull.Value && dr.Row["TITLE1"].ToString()!="" )
					S+="      Заголовок1: "+dr.Row["TITLE1"].ToString()+"\n";
				if(dr.Row["IMG1"]!=System.DBNull.Value && dr.Row["IMG1"].ToString()!="" )
					S+="      Картинка1: "+dr.Row["IMG1"].ToString()+"\n";
				if(dr.Row["TEXT1"]!=System.DBNull.Value && dr.Row["TEXT1"].ToString()!="" )
					S+="      Текст1: "+dr.Row["TEXT1"].ToString()+"\n";
				if(dr.Row["TITLE2"]!=System.DBNull.Value && dr.Row["TITLE2"].ToString()!="" )
					S+="      Заголовок2: "+dr.Row["TITLE2"].ToString()+"\n";
				if(dr.Row["IMG2"]!=System.DBNull.Value && dr.Row["IMG2"].ToString()!="" )
					S+="      Картинка2: "+dr.Row["IMG2"].ToString()+"\n";
				if(dr.Row["TEXT2"]!=System.DBNull.Value && dr.Row["TEXT2"].ToString()!="" )
					S+="      Текст2: "+dr.Row["TEXT2"].ToString()+"\n";
				if(dr.Row["TITLE3"]!=System.DBNull.Value && dr.Row["TITLE3"].ToString()!="" )
					S+="      Заголовок3: "+dr.Row["TITLE3"].ToString()+"\n";
				if(dr.Row["IMG3"]!=System.DBNull.Value && dr.Row["IMG3"].ToString()!="" )
					S+="      Картинка3: "+dr.Row["IMG3"].ToString()+"\n";
				if(dr.Row["TEXT3"]!=System.DBNull.Value && dr.Row["TEXT3"].ToString()!="" )
					S+="      Текст3: "+dr.Row["TEXT3"].ToString()+"\n";
				f.rtbOut.SelectedText = S;
				f.rtbOut.SelectedText = "\n";
			}
			f.ShowDialog();
			f.Dispose();
		
		}

		private void butClTIP_TS_Click(object sender, System.EventArgs e)
		{
			tbTIP_TS.Text="";			
		}


		/// <summary>
		/// Shared TextChanged handler for all five filter boxes.
		/// </summary>
		private void tbTIP_TS_TextChanged(object sender, System.EventArgs e)
		{
			fViewCheng();
		}

		private void butClN_OON_Click(object sender, System.EventArgs e)
		{
			tbN_OON.Text="";
		}


		/// <summary>
		/// Disposes the container that owns the context menu, then the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel2 = new System.Windows.Forms.Panel();
			this.butClTIP_TS = new System.Windows.Forms.Button();
			this.tbTIP_TS = new System.Windows.Forms.TextBox();
			this.butClSP = new System.Windows.Forms.Button();
			this.tbSP = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.butClKOD_CIST = new System.Windows.Forms.Button();
			this.tbKOD_CIST = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.butClP_DOPOG = new System.Windows.Forms.Button();
			this.tbP_DOPOG = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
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
			this.butClN_OON = new System.Windows.Forms.Button();
			this.tbN_OON = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.butClN_OON);
			this.panel2.Controls.Add(this.tbN_OON);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.butClTIP_TS);
			this.panel2.Controls.Add(this.tbTIP_TS);
			this.panel2.Controls.Add(this.butClSP);
			this.panel2.Controls.Add(this.tbSP);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.butClKOD_CIST);
			this.panel2.Controls.Add(this.tbKOD_CIST);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.butClP_DOPOG);
			this.panel2.Controls.Add(this.tbP_DOPOG);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(933, 55);
			this.panel2.TabIndex = 3;
			// 
			// butClTIP_TS
			// 
			this.butClTIP_TS.Location = new System.Drawing.Point(176, 28);
			this.butClTIP_TS.Name = "butClTIP_TS";
			this.butClTIP_TS.Size = new System.Drawing.Size(32, 23);
			this.butClTIP_TS.TabIndex = 11;
			this.butClTIP_TS.Text = "X";
			this.butClTIP_TS.UseVisualStyleBackColor = true;
			this.butClTIP_TS.Click += new System.EventHandler(this.butClTIP_TS_Click);
			// 
			// tbTIP_TS
			// 
			this.tbTIP_TS.Location = new System.Drawing.Point(106, 29);
			this.tbTIP_TS.Name = "tbTIP_TS";
			this.tbTIP_TS.Size = new System.Drawing.Size(64, 20);
			this.tbTIP_TS.TabIndex = 10;
			this.tbTIP_TS.TextChanged += new System.EventHandler(this.tbTIP_TS_TextChanged);
			// 
			// butClSP
			// 
			this.butClSP.Location = new System.Drawing.Point(615, 29);
			this.butClSP.Name = "butClSP";
			this.butClSP.Size = new System.Drawing.Size(32, 23);
			this.butClSP.TabIndex = 15;
			this.butClSP.Text = "X";
			this.butClSP.UseVisualStyleBackColor = true;
			this.butClSP.Click += new System.EventHandler(this.butClSP_Click);
			// 
			// tbSP
			// 
			this.tbSP.Location = new System.Drawing.Point(545, 31);
			this.tbSP.Name = "tbSP";
			this.tbSP.Size = new System.Drawing.Size(64, 20);
			this.tbSP.TabIndex = 14;
			this.tbSP.TextChanged += new System.EventHandler(this.tbTIP_TS_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(481, 38);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Спец Пол.";
			// 
			// butClKOD_CIST
			// 
			this.butClKOD_CIST.Location = new System.Drawing.Point(396, 29);
			this.butClKOD_CIST.Name = "butClKOD_CIST";
			this.butClKOD_CIST.Size = new System.Drawing.Size(32, 23);
			this.butClKOD_CIST.TabIndex = 13;
			this.butClKOD_CIST.Text = "X";
			this.butClKOD_CIST.UseVisualStyleBackColor = true;
			this.butClKOD_CIST.Click += new System.EventHandler(this.butClKOD_CIST_Click);
			// 
			// tbKOD_CIST
			// 
			this.tbKOD_CIST.Location = new System.Drawing.Point(326, 31);
			this.tbKOD_CIST.Name = "tbKOD_CIST";
			this.tbKOD_CIST.Size = new System.Drawing.Size(64, 20);
			this.tbKOD_CIST.TabIndex = 12;
			this.tbKOD_CIST.TextChanged += new System.EventHandler(this.tbTIP_TS_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(236, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(78, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Код цистерны";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Тип ТС";
			// 
			// butClP_DOPOG
			// 
			this.butClP_DOPOG.Location = new System.Drawing.Point(176, 1);
			this.butClP_DOPOG.Name = "butClP_DOPOG";
			this.butClP_DOPOG.Size = new System.Drawing.Size(32, 23);
			this.butClP_DOPOG.TabIndex = 5;
			this.butClP_DOPOG.Text = "X";
			this.butClP_DOPOG.UseVisualStyleBackColor = true;
			this.butClP_DOPOG.Click += new System.EventHandler(this.butClP_DOPOG_Click);
			// 
			// tbP_DOPOG
			// 
			this.tbP_DOPOG.Location = new System.Drawing.Point(106, 3);
			this.tbP_DOPOG.Name = "tbP_DOPOG";
			this.tbP_DOPOG.Size = new System.Drawing.Size(64, 20);
			this.tbP_DOPOG.TabIndex = 4;
			this.tbP_DOPOG.TextChanged += new System.EventHandler(this.tbTIP_TS_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Пункт ДОПОГ";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.butPrn);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.textKolZap);
			this.panel1.Controls.Add(this.ButtonClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 458);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(933, 29);
			this.panel1.TabIndex = 21;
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
			this.ButtonClose.Location = new System.Drawing.Point(846, 3);
			this.ButtonClose.Name = "ButtonClose";
			this.ButtonClose.Size = new System.Drawing.Size(75, 23);
			this.ButtonClose.TabIndex = 31;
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
			this.dataGridView.Size = new System.Drawing.Size(933, 403);
			this.dataGridView.TabIndex = 20;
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
			// butClN_OON
			// 
			this.butClN_OON.Location = new System.Drawing.Point(805, 30);
			this.butClN_OON.Name = "butClN_OON";
			this.butClN_OON.Size = new System.Drawing.Size(32, 23);
			this.butClN_OON.TabIndex = 18;
			this.butClN_OON.Text = "X";
			this.butClN_OON.UseVisualStyleBackColor = true;
			this.butClN_OON.Click += new System.EventHandler(this.butClN_OON_Click);
			// 
			// tbN_OON
			// 
			this.tbN_OON.Location = new System.Drawing.Point(735, 32);
			this.tbN_OON.Name = "tbN_OON";
			this.tbN_OON.Size = new System.Drawing.Size(64, 20);
			this.tbN_OON.TabIndex = 17;
			this.tbN_OON.TextChanged += new System.EventHandler(this.tbTIP_TS_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(684, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "№ ООН";
			// 
			// FSlSpDesignTS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 487);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "FSlSpDesignTS";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Требования к ТС";
			this.Load += new System.EventHandler(this.FSlSpDesignTS_Load);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
