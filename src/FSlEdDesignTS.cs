/*
 * Edits one record of the SpDesignTS table in a dialog. On Load, the form either fills defaults
 * for a new record (OkNew) or copies the current row of DataM.bsSpDesignTS into its controls. A
 * picture for pic1 can be chosen from, or cleared through, pic1's context menu; only its file name
 * is kept in sIMG1. ButtonOk runs fSave, which normalises and checks TIP_TS, requires TEXT1, and
 * allocates ID as max+1 for a new record. It then runs an INSERT or UPDATE through OleDb and
 * refreshes DataM with the saved Id. The caller must set DataM and OkNew before showing the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AdrPro2019
{
  public partial class FSlEdDesignTS : Form
  {
    /// <summary>
    /// Load reads CurDir and bsSpDesignTS from this object and fSave uses its oleDbConnect, so it
    /// must be assigned before the form is shown.
    /// </summary>
    public ClDataM DataM;
    /// <summary>
    /// fSave sets this back to false after a successful save, so a second save of the same form
    /// runs UPDATE instead of a second INSERT.
    /// </summary>
    public Boolean OkNew = false;
    /// <summary>
    /// Holds -1 for a new record until fSave computes it; in edit mode it is the ID of the current
    /// row and selects the row to UPDATE.
    /// </summary>
    public int Id;
    public string sPathIm;
    /// <summary>
    /// Holds only a file name relative to sPathIm; an empty string means no picture, which fPutIm
    /// turns into a null Image.
    /// </summary>
    string sIMG1 = "";
    string sIMG2 = "";
    string sIMG3 = "";
    /// <summary>
    /// A fixed height added to the picture panel's height when fSetSizePanel resizes panelR1.
    /// </summary>
    int dH = 203;
    public FSlEdDesignTS()
    {
      InitializeComponent();
    }

    private void FSlEdDesignTS_Load(object sender, EventArgs e)
    {
      // Gives CurDir\Image\DesignTS; fPutIm loads from here and NLoadPic accepts files only from
      // this folder.
      sPathIm = Path.Combine(DataM.CurDir, "Image");
      sPathIm = Path.Combine(sPathIm, "DesignTS");
      try
      {
        if (OkNew)
        {
          Id = -1;
          tbP_NOM.Text = "0";
          cbKOD_CIST1.SelectedIndex = 0;
          cbKOD_CIST2.SelectedIndex = 0;
          cbKOD_CIST3.SelectedIndex = 0;
          cbKOD_CIST4.SelectedIndex = 0;
          cbKOD_CIST5.SelectedIndex = 0;
          cbOK2.SelectedIndex = 0;
        }
        else
        {
          // DBNull.ToString() yields an empty string, so empty text columns load as blank boxes;
          // ID and OK2 are cast directly instead.
          Id = (int)((DataRowView)DataM.bsSpDesignTS.Current).Row["ID"];
          tbP_NOM.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["P_NOM"].ToString();
          tbP_DOPOG.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["P_DOPOG"].ToString();
          tbTITLE1.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["TITLE1"].ToString();
          sIMG1 = ((DataRowView)DataM.bsSpDesignTS.Current).Row["IMG1"].ToString();
          tbTEXT1.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["TEXT1"].ToString();
          tbTIP_TS.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["TIP_TS"].ToString();
          
          // A stored value that is not among the combo's items leaves the list without a
          // selection.
          cbKOD_CIST1.SelectedItem = ((DataRowView)DataM.bsSpDesignTS.Current).Row["KOD_CIST1"].ToString();
          cbKOD_CIST2.SelectedItem = ((DataRowView)DataM.bsSpDesignTS.Current).Row["KOD_CIST2"].ToString();
          cbKOD_CIST3.SelectedItem = ((DataRowView)DataM.bsSpDesignTS.Current).Row["KOD_CIST3"].ToString();
          cbKOD_CIST4.SelectedItem = ((DataRowView)DataM.bsSpDesignTS.Current).Row["KOD_CIST4"].ToString();
          cbKOD_CIST5.SelectedItem = ((DataRowView)DataM.bsSpDesignTS.Current).Row["KOD_CIST5"].ToString();

          // OK2 is stored as the list position: 0, 1 or 2 in the order of cbOK2's items, and fSave
          // writes SelectedIndex back.
          cbOK2.SelectedIndex = (int)((DataRowView)DataM.bsSpDesignTS.Current).Row["OK2"];
          tbCDOP_SP.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["CDOP_SP"].ToString();
          tbPC_OON_SP.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["PC_OON_SP"].ToString();
          tbN_OON.Text = ((DataRowView)DataM.bsSpDesignTS.Current).Row["N_OON"].ToString();
          
          // The image must be loaded before fSetSizePanel, because the sizing reads pic.Image.
          fPutIm(sIMG1, pic1);
          
          fSetSizePanel(panelR1, panelIM1, pic1);
        }
      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message, "Ошибка чтения данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void очиститьToolStripMenuItem_Click(object sender, EventArgs e)
    {
      int iIM = 0;
      // Finds the picture box that opened the menu through the owning ContextMenuStrip's
      // SourceControl; with only pic1, slot 0 is the one handled.
      if (((PictureBox)(((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl))==pic1) iIM = 0;
      switch (iIM)
      {
        case 0:
          {
            sIMG1 = "";
            fPutIm(sIMG1, pic1);
            fSetSizePanel(panelR1, panelIM1, pic1);
            break;
          }
      }
    }
    /// <summary>
    /// Sizes pic to the image's own size, the picture panel to the image height plus a 5-pixel
    /// margin on each side, and the outer panel to that plus dH. For an 80-pixel-high image, h =
    /// 90, pIm = 90 and pR = 293. With no image, pic becomes 49×49, h = 49 and pR = 252.
    /// </summary>
    private void fSetSizePanel(Panel pR, Panel pIm, PictureBox pic)
    {
      int dI = 5;
      int w = 39;
      int h = 1;
      if (pic.Image != null)
      {
        if (w < pic.Image.Width + dI * 2) w = pic.Image.Width + dI * 2;
        h = pic.Image.Height + dI * 2;
        pic.Size = new Size(pic.Image.Width, pic.Image.Height);
      }
      else
      {
        h = w + dI * 2;
        pic.Size = new Size(w + dI * 2, w + dI * 2);
      }
      pR.Size = new Size(pR.Size.Width, h + dH);
      pIm.Size = new Size(pIm.Size.Width, h);
    }
    private void NLoadPic_Click(object sender, EventArgs e)
    {
      int iIM = 0;
      if (((PictureBox)(((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl)) == pic1) iIM = 0;
      OpenFileDialog fileDialog1 = new OpenFileDialog();
      fileDialog1.InitialDirectory = sPathIm;
      fileDialog1.Filter = "(*.BMP;*.JPG;*.JPEG;*.GIF;*.WMF;*.EMF)|*.BMP;*.JPG;*.JPEG;*.GIF;*.WMF;*.EMF";
      fileDialog1.FilterIndex = 1;
      fileDialog1.RestoreDirectory = true;
      if (fileDialog1.ShowDialog() == DialogResult.OK)
      {
        string sPath = Path.GetDirectoryName(fileDialog1.FileName);
        // The directory comparison is an exact string match, so a file in a subfolder or a
        // differently written path is rejected. Only the file name is stored, so fPutIm can
        // rebuild the path from sPathIm.
        if (sPath != sPathIm)
        {
          MessageBox.Show("Выбирать рисунок можно только в папке Baza/Image/DesigmTS",
            "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          switch (iIM)
          {
            case 0:
              {
                this.sIMG1 = Path.GetFileName(fileDialog1.FileName);
                fPutIm(this.sIMG1, this.pic1);
                fSetSizePanel(panelR1, panelIM1, pic1);
                break;
              }
          }
        }
      }
    }
    /// <summary>
    /// Returns false and leaves the dialog open on any failed check or database error. The order is
    /// normalise, validate, allocate ID, write, refresh.
    /// </summary>
    protected Boolean fSave()
    {
      // Normalising first means stray spaces and empty entries between semicolons cannot fail
      // fKontrolTipTS.
      tbTIP_TS.Text = fSetRazd(tbTIP_TS.Text);
      if (!fKontrolTipTS(tbTIP_TS.Text)) return false;
      if (tbTEXT1.Text == "")
      {
        MessageBox.Show("Не указан текст требования", "Ошибка",
        MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.tbTEXT1.Focus(); 
        return false;
      }
      try
      {
        string sS;
        OleDbCommand oleDM = new OleDbCommand();
        oleDM.Connection = DataM.oleDbConnect;
        if (OkNew)
        {
          try
          {
            // On an empty table MAX returns DBNull, which gives ID 1; otherwise, for example, 41
            // becomes 42.
            sS = "Select max(ID) from SpDesignTS";
            oleDM.CommandText = sS;
            Object o = oleDM.ExecuteScalar();
            if (o == System.DBNull.Value) Id = 1;
            else
            {
              Id = (int)o; Id++;
            }
          }
          catch (System.Exception e)
          {
            Id = -1;
            MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
          }
        }
        oleDM.CommandType = CommandType.Text;
        if (OkNew)
        {
          oleDM.CommandText = "INSERT INTO SpDesignTS " +
            "(P_NOM,P_DOPOG,TITLE1,IMG1,TEXT1,TIP_TS,KOD_CIST1,KOD_CIST2,KOD_CIST3,KOD_CIST4,KOD_CIST5,"+
              "OK2,CDOP_SP,PC_OON_SP,N_OON,ID)" +
            "VALUES (@P_NOM,@P_DOPOG,@TITLE1,@IMG1,@TEXT1,@TIP_TS,@KOD_CIST1,@KOD_CIST2,@KOD_CIST3,@KOD_CIST4," +
              "@KOD_CIST5,@OK2,@CDOP_SP,@PC_OON_SP,@N_OON,@ID)";
        }
        else
        {
          oleDM.CommandText = "UPDATE SpDesignTS SET " +
            "P_NOM=@P_NOM,P_DOPOG=@P_DOPOG,TITLE1=@TITLE1,IMG1=@IMG1,TEXT1=@TEXT1,TIP_TS=@TIP_TS," +
            "KOD_CIST1=@KOD_CIST1,KOD_CIST2=@KOD_CIST2,KOD_CIST3=@KOD_CIST3,KOD_CIST4=@KOD_CIST4," +
            "KOD_CIST5=@KOD_CIST5,OK2=@OK2,CDOP_SP=@CDOP_SP,PC_OON_SP=@PC_OON_SP,N_OON=@N_OON " +
            "WHERE ID=@ID";
        }
        // OleDb binds parameters by position, not name. The order in which they are added must
        // therefore match the placeholders, which it does for both statements since ID comes last
        // in each. The values below are assigned by name, so their order does not matter.
        oleDM.Parameters.Add("@P_NOM", OleDbType.Integer, 0, "P_NOM");
        oleDM.Parameters.Add("@P_DOPOG", OleDbType.Char, 0, "P_DOPOG");
        oleDM.Parameters.Add("@TITLE1", OleDbType.Char, 0, "TITLE1");
        oleDM.Parameters.Add("@IMG1", OleDbType.Char, 0, "IMG1");
        oleDM.Parameters.Add("@TEXT1", OleDbType.Char, 0, "TEXT1");
        oleDM.Parameters.Add("@TIP_TS", OleDbType.Char, 0, "TIP_TS");
        oleDM.Parameters.Add("@KOD_CIST1", OleDbType.Char, 0, "KOD_CIST1");
        oleDM.Parameters.Add("@KOD_CIST2", OleDbType.Char, 0, "KOD_CIST2");
        oleDM.Parameters.Add("@KOD_CIST3", OleDbType.Char, 0, "KOD_CIST3");
        oleDM.Parameters.Add("@KOD_CIST4", OleDbType.Char, 0, "KOD_CIST4");
        oleDM.Parameters.Add("@KOD_CIST5", OleDbType.Char, 0, "KOD_CIST5");
        oleDM.Parameters.Add("@OK2", OleDbType.Integer, 0, "OK2");
        oleDM.Parameters.Add("@CDOP_SP", OleDbType.Char, 0, "CDOP_SP");
        oleDM.Parameters.Add("@PC_OON_SP", OleDbType.Char, 0, "PC_OON_SP");
        oleDM.Parameters.Add("@N_OON", OleDbType.Char, 0, "N_OON");
        oleDM.Parameters.Add("@ID", OleDbType.Integer, 0, "ID");
        oleDM.Parameters["@ID"].Value = Id;
        oleDM.Parameters["@P_NOM"].Value = tbP_NOM.Text;
        oleDM.Parameters["@P_DOPOG"].Value = tbP_DOPOG.Text;
        oleDM.Parameters["@TITLE1"].Value = tbTITLE1.Text;
        oleDM.Parameters["@IMG1"].Value = sIMG1;
        oleDM.Parameters["@TEXT1"].Value = tbTEXT1.Text;
        oleDM.Parameters["@TIP_TS"].Value = tbTIP_TS.Text;
        oleDM.Parameters["@KOD_CIST1"].Value = cbKOD_CIST1.SelectedItem;
        oleDM.Parameters["@KOD_CIST2"].Value = cbKOD_CIST2.SelectedItem;
        oleDM.Parameters["@KOD_CIST3"].Value = cbKOD_CIST3.SelectedItem;
        oleDM.Parameters["@KOD_CIST4"].Value = cbKOD_CIST4.SelectedItem;
        oleDM.Parameters["@KOD_CIST5"].Value = cbKOD_CIST5.SelectedItem;
        oleDM.Parameters["@OK2"].Value = cbOK2.SelectedIndex;
        oleDM.Parameters["@N_OON"].Value = tbN_OON.Text;
        oleDM.Parameters["@CDOP_SP"].Value = tbCDOP_SP.Text;
        oleDM.Parameters["@PC_OON_SP"].Value = tbPC_OON_SP.Text;
        oleDM.ExecuteNonQuery();
        OkNew = false;
        // Runs only after ExecuteNonQuery succeeds; Id is now the ID of the record just written.
        DataM.fReOpenSpDesignTS(Id);
      }
      catch (System.Exception e)
      {
        MessageBox.Show(e.Message, "Ошибка сохранения", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// Loads the picture with Zoom sizing. A missing file only shows a message and leaves the
    /// previous image in place, while an empty name clears it.
    /// </summary>
    private void fPutIm(string sIm, PictureBox picBox)
    {
      if (sIm != "")
      {
        string s1 = Path.Combine(sPathIm, sIm);
        if (File.Exists(s1))
        {
          picBox.Load(s1);
          picBox.SizeMode = PictureBoxSizeMode.Zoom;
          Color p;
          Bitmap bmp1 = new Bitmap(s1);
          p = bmp1.GetPixel(0, 0);
          bmp1.Dispose();
        }
        else MessageBox.Show("Не найден файл " + s1, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        picBox.Image = null;
      }
    }

    private void butclTIP_TS_Click(object sender, EventArgs e)
    {
      tbTIP_TS.Text = "";
    }

    private void butClSP_Click(object sender, EventArgs e)
    {
      tbCDOP_SP.Text="";
    }

    private void butClN_OON_Click(object sender, EventArgs e)
    {
      tbN_OON.Text = "";
    }
    /// <summary>
    /// Removes all spaces, drops empty entries and wraps the rest in semicolons. For example, " FL;
    /// ;AT" becomes "FL;;AT", then [FL, AT], then ";FL;AT;". Input with only separators, such as
    /// ";;", returns "".
    /// </summary>
    private string fSetRazd(string s)
    {
      s = s.Replace(" ", "");
      if (s != "")
      {
        string[] sL = s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);          
        if (sL.Length == 0) s = "";
        else
        {
          s = ";";
          foreach (string sss in sL) s += sss + ";";
        }
      }
      return s;
    }
    /// <summary>
    /// Each entry must exactly match one of the six codes, with case counting. An empty string has
    /// no entries and passes.
    /// </summary>
    private Boolean fKontrolTipTS(string s)
    {
      string[] sL = s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
      if (sL.Length != 0)
      {
        foreach (string ss in sL)
        {
          if (ss != "FL" && ss != "AT" && ss != "EX/II" && ss != "EX/III" && ss != "MEMU" && ss != "N")
          {
            MessageBox.Show("Не правильно указан тип ТС " + s, "Ошибка (не FL,AT,EXII,EXIII,MEMU)",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
          }
        }
      }
      return true;
    }
    private void ButtonOk_Click(object sender, EventArgs e)
    {
      // ButtonOk has no DialogResult of its own, so the dialog stays open when saving fails and
      // closes with OK only after a good save.
      if (fSave()) { this.DialogResult = DialogResult.OK; }

    }


  }
}
