/*
 * Shows the records of DataM.bsSpSpecPol in a read-only grid, lets the user narrow them by type,
 * explained field and a code substring, and opens FSlEdSpecPol to add or edit a record. Every
 * filter control feeds fViewCheng, which rebuilds the Filter string and puts the cursor back on
 * the record that was current before. The grid's ID column and the list's Position are kept in
 * step, so that the edit and delete handlers act on the row the user chose. TIP and POLE are
 * stored as integers whose values match the indexes of cbTip and cbPole, and they are turned into
 * text both in the grid and in the printed report. DataM must be assigned before the form loads,
 * because Load and every handler use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Drawing;

using System.Windows.Forms;

namespace AdrPro2019
{
    public partial class FSlSpSpecPol : Form
    {
        /// <summary>
        /// Supplies the bound list bsSpSpecPol, its Sort, Filter, Find and Position, and the
        /// fDelCurSpecPol deletion.
        /// </summary>
        public ClDataM DataM;

        public FSlSpSpecPol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets both combo boxes to their last entry ("Все"), which fViewCheng treats as no
        /// condition. Setting SelectedIndex raises the SelectedIndexChanged handlers wired in the
        /// designer, so filtering already runs before the grid columns exist.
        /// </summary>
        private void FSlSpSpecPol_Load(object sender, EventArgs e)
        {
            cbPole.SelectedIndex = 12;
            cbTip.SelectedIndex = 5;

            fInitGrid();
            // Applies the filter once more now that the grid is bound.
            fViewCheng();
            // Wired here rather than in the designer: a double click opens the editor just as F4
            // does.
            dataGridView.DoubleClick += NEdMenuItem_Click;
        }
        /// <summary>
        /// Builds the columns by hand and binds the grid. It must run only once, since each call
        /// adds another five columns to the grid.
        /// </summary>
        public void fInitGrid()
        {

            try
            {
                // Without this, the grid would add a column for every field of the source, not
                // just the five below.
                dataGridView.AutoGenerateColumns = false;

                dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // Rows grow to fit wrapped NAZV text, but only the rows on screen are measured.
                // The hint in label4 asks the user to resize the window so the layout is measured
                // again.
                dataGridView.AutoSizeRowsMode =
                   DataGridViewAutoSizeRowsMode.DisplayedCells;

                DataGridViewTextBoxColumn ID = new DataGridViewTextBoxColumn();
                ID.DataPropertyName = "ID";
                ID.Name = "ID";
                ID.HeaderText = "ID";
                ID.Width = 30;
                // Hidden but required: contextMenuStrip_Opening reads Cells["ID"] to find the
                // right-clicked record in the list.
                ID.Visible = false;
                ID.Frozen = true;
                
                DataGridViewTextBoxColumn TIP = new DataGridViewTextBoxColumn();
                TIP.DataPropertyName = "TIP";
                TIP.Name = "TIP";
                TIP.HeaderText = "Тип";
                TIP.Width = 40;
                TIP.Frozen = true;

                DataGridViewTextBoxColumn POLE = new DataGridViewTextBoxColumn();
                POLE.DataPropertyName = "POLE";
                POLE.Name = "POLE";
                POLE.HeaderText = "Поле";
                POLE.Width = 50;

                DataGridViewTextBoxColumn KOD = new DataGridViewTextBoxColumn();
                KOD.DataPropertyName = "KOD";
                KOD.Name = "KOD";
                KOD.HeaderText = "Код";
                KOD.Width = 50;

                DataGridViewTextBoxColumn NAZV = new DataGridViewTextBoxColumn();
                NAZV.DataPropertyName = "NAZV";
                NAZV.Name = "NAZV";
                NAZV.HeaderText = "Подставляемое значение";
                NAZV.Width = 100;
                NAZV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // The display order is ID, TIP, KOD, POLE, NAZV, so KOD comes before POLE although
                // POLE is created first.
                dataGridView.Columns.AddRange(new DataGridViewColumn[] {
                    ID,TIP,KOD,POLE,NAZV});

              

                dataGridView.DataSource = DataM.bsSpSpecPol;
                // Sorting by code applies to whatever filter fViewCheng sets later, and to the
                // order of the printed report.
                DataM.bsSpSpecPol.Sort = "KOD ASC";


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the filter from the three controls and keeps the same record selected when it is
        /// still visible.
        /// </summary>
        private void fViewCheng()
        {
            // -1 means there was no current record to restore.
            int iID = -1;
            if (DataM.bsSpSpecPol.Count > 0)
                iID = (System.Int32)((System.Data.DataRowView)DataM
                    .bsSpSpecPol.Current).Row["ID"];
            try
            {
                String S = "";
                bool YesWhere = false;

                // Index 5 ("Все") fails this test and adds no condition. Indexes 0–4 are the
                // stored TIP codes themselves.
                if (cbTip.SelectedIndex >= 0 &&
                    cbTip.SelectedIndex <5)
                {
                    // Only the first condition is written without a leading " AND ". Example:
                    // cbTip index 2, cbPole "Все", tbKOD "5'1" gives "(TIP=2) AND (KOD LIKE
                    // '%5''1%')".
                    if (!YesWhere)
                        YesWhere = true;
                    else
                        S += " AND ";

                    S += "(TIP=" + cbTip.SelectedIndex.ToString() + ")";
                }


                // Index 12 ("Все") is excluded; indexes 0–11 equal the stored POLE codes.
                if (cbPole.SelectedIndex >= 0 &&
                    cbPole.SelectedIndex < 12)
                {
                    if (!YesWhere)
                        YesWhere = true;
                    else
                        S += " AND ";

                    S += "(POLE=" + cbPole.SelectedIndex.ToString() + ")";
                }

                if (tbKOD.Text != "")
                {
                    if (!YesWhere)
                        YesWhere = true;
                    else
                        S += " AND ";
                    S += "(KOD LIKE '%";
                    // Doubling each apostrophe keeps the typed text inside the quoted literal of
                    // the filter expression.
                    S += tbKOD.Text.Replace("'", "''");
                    S += "%')";
                }

                // With no condition, an empty filter shows every record.
                if (YesWhere)
                    DataM.bsSpSpecPol.Filter = S;
                else
                    DataM.bsSpSpecPol.Filter = "";


                // If the old record is filtered out, Find returns -1 and Position stays wherever
                // the new filter left it.
                if (iID != -1)
                {
                    Int32 index =
                      DataM.bsSpSpecPol.Find("ID", iID);
                    if (index > -1)
                        DataM.bsSpSpecPol.Position = index;

                }
            }
            catch (System.Exception E)
            {
                MessageBox.Show(E.Message, "Ошибка отбора",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the list's current record. That record is the right-clicked row (see
        /// contextMenuStrip_Opening) or the row last selected in the grid.
        /// </summary>
        private void NDelMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing to delete when the list is empty or no row is current.
            if (DataM.bsSpSpecPol.Current == null) return;
            string S = "Удалить спец. положение ";
            S += ((System.Data.DataRowView)DataM.bsSpSpecPol.Current)
                .Row["KOD"].ToString();
            S += " ?";
            if (MessageBox.Show(S, "Подтверждение",
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                     == DialogResult.OK)
            {
                // Removal is done by DataM; this form only asks for confirmation, naming the
                // record by its KOD.
                DataM.fDelCurSpecPol();
            }
        }

        /// <summary>
        /// Opens the editor in new-record mode and preselects its type and field to match this
        /// form's current filter, so a new record usually lands in the visible set.
        /// </summary>
        private void NAddMenuItem_Click(object sender, EventArgs e)
        {
            FSlEdSpecPol F = new FSlEdSpecPol();
            F.OkNew = true;
            F.DataM = DataM;

            // "Все" has no counterpart in the editor, so only the indexes of real codes are passed
            // on.
            if (cbTip.SelectedIndex >= 0 &&
                cbTip.SelectedIndex <5)
            {
                // FindString looks for an item that starts with the given text, and returns -1
                // when none does, which leaves the editor's combo box with no selection.
                F.cbTip.SelectedIndex =F.cbTip
                    .FindString(cbTip.SelectedItem.ToString());
            }

            if (cbPole.SelectedIndex >= 0 &&
                cbPole.SelectedIndex < 12)
            {
                F.cbPole.SelectedIndex = F.cbPole
                    .FindString(cbPole.SelectedItem.ToString());
            }
            DialogResult rc = F.ShowDialog();

            // The modal dialog is not disposed when it closes, so it is disposed here.
            F.Dispose();
        }

        /// <summary>
        /// Opens the editor in edit mode. Only DataM is handed over, not a row, so the list's
        /// current position decides what the editor sees.
        /// </summary>
        private void NEdMenuItem_Click(object sender, EventArgs e)
        {

            // Guards the double click and the F4 shortcut on an empty or fully filtered grid.
            if (dataGridView.RowCount == 0)
                return;

            FSlEdSpecPol F = new FSlEdSpecPol();
            F.OkNew = false;
            F.DataM = DataM;
            DialogResult rc = F.ShowDialog();
            F.Dispose();
        }

        /// <summary>
        /// Runs on right click, before the menu shows. It enables edit and delete only over a row,
        /// and makes the clicked row current.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            Point pt;
            pt = new Point();

            // Cursor.Position is in screen coordinates; HitTest needs coordinates in the grid's
            // client area.
            pt = dataGridView.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hit = dataGridView.HitTest(pt.X, pt.Y);
            if (hit.Type != DataGridViewHitTestType.Cell &&
                hit.Type != DataGridViewHitTestType.RowHeader)
            {
                // Items are looked up by the Name strings set in the designer, so renaming a menu
                // item breaks these lines.
                contextMenuStrip.Items["NEdMenuItem"].Enabled = false;
                contextMenuStrip.Items["NDelMenuItem"].Enabled = false;
            }
            else
            {
                contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
                contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
            }

            // A click on blank space or a column header gives RowIndex -1, and the current record
            // is left unchanged.
            if (hit.RowIndex != -1)
            {
                dataGridView.Rows[hit.RowIndex].Selected = true;

                // The grid row index is not used as a list position directly; the hidden ID is
                // mapped back through Find.
                Int32 iID = (int)dataGridView.Rows[hit.RowIndex]
                            .Cells["ID"].Value;
                DataM.bsSpSpecPol.Position =
                  DataM.bsSpSpecPol.Find("ID", iID);
            }
        }

        /// <summary>
        /// Re-enables the items after the menu closes, since disabled items would also ignore their
        /// F4 and Ctrl+Delete shortcuts.
        /// </summary>
        private void contextMenuStrip_Closed(object sender,
            ToolStripDropDownClosedEventArgs e)
        {
            contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
            contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
        }

        /// <summary>
        /// Shared by cbTip, cbPole and tbKOD.TextChanged: any change to the filter controls
        /// refilters the list.
        /// </summary>
        private void cbPole_SelectedIndexChanged(object sender, EventArgs e)
        {
            fViewCheng();
        }

        private void butClKod_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which removes the KOD condition through
            // fViewCheng.
            tbKOD.Text = "";
        }

        /// <summary>
        /// Replaces the integer TIP and POLE codes with the same captions used in the combo boxes.
        /// Codes outside the known range show as "?", and DBNull is left for the grid to display.
        /// </summary>
        private void dataGridView_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView.Columns[e.ColumnIndex].Name.Equals("TIP"))
            {
                if (e.Value ==DBNull.Value) 
                    return;

                switch ((System.Int32)e.Value)
                {
                    case 0:
                        e.Value = "Для классификации";
                        break;
                    case 1:
                        e.Value = "Для транс. документа";
                        break;
                    case 2:
                        e.Value = "Для маркировки";
                        break;
                    case 3:
                        e.Value = "Для совместной перевозки";
                        break;
                    case 4:
                        e.Value = "Перевозка";
                        break;
                    default:
                        e.Value = "?";
                        break;

                }

                // Tells the grid the value is final, so it does not try to convert the string back
                // through the column's type.
                e.FormattingApplied = true;
            }
            else if (dataGridView.Columns[e.ColumnIndex].Name.Equals("POLE"))
            {
                if (e.Value == DBNull.Value)
                    return;

                switch ( (System.Int32)e.Value )
                {
                    case 0:
                        e.Value = "Спец. положения";
                        break;
                    case 1:
                        e.Value = "Инстр. упак.";
                        break;
                    case 2:
                        e.Value = "Спец. полож.  упак.";
                        break;
                    case 3:
                        e.Value = "Полож. по совм.  упак.";
                        break;
                    case 4:
                        e.Value = "ПЦ ООН Инструкция";
                        break;
                    case 5:
                        e.Value = "ПЦ ООН Спец. полож.";
                        break;
                    case 6:
                        e.Value = "Цист. ДОПОГ Спец. полож.";
                        break;
                    case 7:
                        e.Value = "СП по перевозке Упак.";
                        break;
                    case 8:
                        e.Value = "СП по перевозке Нав. /нас.";
                        break;
                    case 9:
                        e.Value = "СП по перевозке Погр/Разгр/Пер";
                        break;
                    case 10:
                        e.Value = "СП по перевозке Эксплуат. ";
                        break;
                    case 11:
                        e.Value = "НЕ ОТРАБОТАННЫЕ";
                        break;
                    default:
                        e.Value = "?";
                        break;

                }
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Runs after every rebind, including each Filter change, so the "Всего" box shows the
        /// number of filtered records.
        /// </summary>
        private void dataGridView_DataBindingComplete(object sender,
            DataGridViewBindingCompleteEventArgs e)
        {
            textKolZap.Text = DataM.bsSpSpecPol.Count.ToString();
        }

        /// <summary>
        /// Writes every record of the current filtered and sorted view into FPrnTxt's rich text box
        /// and shows it modally. For each record it writes a bold heading, a bold line of
        /// conditions when there are any, and the NAZV text in regular font.
        /// </summary>
        private void butPrn_Click(object sender, EventArgs e)
        {
            string s,s1;
            

            // Captions for VID_PER, picked by the stored value as an array index, 0 to 9.
            string [] s2={ "В упаковках","В упаковках в контейнерах",
                "Навалом (насыпью) в контейнерах","Навалом в Т.С.",
            "Контейнеры цистерны","Цистерны","Транспортные средства батареи",
            "Маркировка упаковки",
            "-","МЕГК"};


            FPrnTxt FRtd = new FPrnTxt();
            foreach (DataRowView rv in DataM.bsSpSpecPol)
            {
                // SelectionFont sets the font for the text inserted next through SelectedText at
                // the caret, which is how bold and regular parts are mixed.
                FRtd.rtbOut.SelectionFont = new Font(this.Font.Name,
                                                       this.Font.Size,
                                                       FontStyle.Bold);
                // Heading form: "Поле: <field>; Тип: <type>=<KOD>(<PRIORR>)". An unknown or null
                // code leaves the caption empty and does not print "?".
                s ="Поле: ";
                if (rv.Row["POLE"] != DBNull.Value)
                {
                    switch ((int)rv.Row["POLE"])
                    {
                        case 0:
                            s += "Спец. положения";
                            break;
                        case 1:
                            s += "Инстр. упак.";
                            break;
                        case 2:
                            s += "Спец. полож.  упак.";
                            break;
                        case 3:
                            s += "Полож. по совм.  упак.";
                            break;
                        case 4:
                            s += "ПЦ ООН Инструкция";
                            break;
                        case 5:
                            s += "ПЦ ООН Спец. полож.";
                            break;
                        case 6:
                            s += "Цист. ДОПОГ Спец. полож.";
                            break;
                        case 7:
                            s += "СП по перевозке Упак.";
                            break;
                        case 8:
                            s += "СП по перевозке Нав. /нас.";
                            break;
                        case 9:
                            s += "СП по перевозке Погр/Разгр/Пер";
                            break;
                        case 10:
                            s += "СП по перевозке Эксплуат. ";
                            break;
                        case 11:
                            s += "НЕ ОТРАБОТАННЫЕ";
                            break;
                    }
                }
                s += "; ";

             
                s += "Тип: ";
                if (rv.Row["TIP"] != DBNull.Value)
                switch ((int)rv.Row["TIP"])
                {
                    case 0:
                        s += "Для классификации";
                        break;
                    case 1:
                        s += "Для транс. документа";
                        break;
                    case 2:
                        s += "Для маркировки";
                        break;
                    case 3:
                        s += "Для совместной перевозки";
                        break;
                    case 4:
                        s += "Перевозка";
                        break;
                }
                s += "=";
                s += rv.Row["KOD"].ToString();
                s += "(" + rv.Row["PRIORR"].ToString() + ")";
                s += "\n";

                FRtd.rtbOut.SelectedText = s;
                


                s1 = "";s = "";
                // For each USL_* flag, 0 prints the value with "=" and 1 with "<>"; any other
                // value leaves that condition out. Example: USL_KLAS=1, KLAS=3 gives "Класс<>3".
                if ((int)rv.Row["USL_KLAS"] == 1 || (int)rv.Row["USL_KLAS"] == 0)
                {
                    s1 = "Класс";
                    if ((int)rv.Row["USL_KLAS"] == 0)
                        s1 += "=";
                    else if ((int)rv.Row["USL_KLAS"] == 1)
                        s1 += "<>";
                    s1 += rv.Row["KLAS"].ToString();
                }
                // Each non-empty piece is joined to s with ";", and s1 is cleared for the next
                // piece.
                if (s1 != "")
                {
                    if (s != "")
                        s += ";";
                    s += s1;
                    s1 = "";
                }

                // PODKL and KL_KOD have no USL flag and are printed with "=" whenever they are not
                // empty.
                if (rv.Row["PODKL"].ToString() != "")
                    s1 += "Кодкл.=" + rv.Row["PODKL"].ToString();
                if (s1 != "")
                {
                    if (s != "")
                        s += ";";
                    s += s1;
                    s1 = "";
                }


                if (rv.Row["KL_KOD"].ToString() != "")
                    s1 += "Кл.код=" + rv.Row["KL_KOD"].ToString();
                if (s1 != "")
                {
                    if (s != "")
                        s += ";";
                    s += s1;
                    s1 = "";
                }

                if ((int)rv.Row["USL_VID_PER"] == 1 || (int)rv.Row["USL_VID_PER"] == 0)
                {
                    s1 = "Вид перев.";
                    if ((int)rv.Row["USL_VID_PER"] == 0)
                        s1 += "=";
                    else if ((int)rv.Row["USL_VID_PER"] == 1)
                        s1 += "<>";
                    s1 += s2[(int)rv.Row["VID_PER"]];
                }
                if (s1 != "")
                {
                    if (s != "")
                        s += ";";
                    s += s1;
                    s1 = "";
                }

             

              

                if ((int)rv.Row["USL_N_OON"] == 1 || (int)rv.Row["USL_N_OON"] == 0)
                {
                    s1 = "№ ООН";
                    if ((int)rv.Row["USL_N_OON"] == 0)
                        s1 += "=";
                    else if ((int)rv.Row["USL_N_OON"] == 1)
                        s1 += "<>";
                    s1 += rv.Row["N_OON"].ToString();
                }
                if (s1 != "")
                {
                    if (s != "")
                        s += ";";
                    s += s1;
                    s1 = "";
                }
                if ((int)rv.Row["USL_TR_KAT"] == 1 || (int)rv.Row["USL_TR_KAT"] == 0)
                {
                    s1 = "Тр.кат.";
                    if ((int)rv.Row["USL_TR_KAT"] == 0)
                        s1 += "=";
                    else if ((int)rv.Row["USL_TR_KAT"] == 1)
                        s1 += "<>";
                    s1 += rv.Row["TR_KAT"].ToString();
                }
                if (s1 != "")
                {
                    if (s != "")
                        s += ";";
                    s += s1;
                    s1 = "";
                }


                // The "Условие:" line is written only if at least one condition was collected.
                if (s != "")
                {
                    FRtd.rtbOut.SelectionFont = new Font(this.Font.Name,
                                      this.Font.Size,
                                      FontStyle.Bold);
                    s1 = "Условие: " + s;
                    FRtd.rtbOut.SelectedText = s1;
                    s = "\n";
                    FRtd.rtbOut.SelectedText = s;


                }

           
                   

                    FRtd.rtbOut.SelectionFont = new Font(this.Font.Name,
                                      this.Font.Size,
                                      FontStyle.Regular);
                   
                    
                    // NAZV is written in regular font, whether or not a condition line came before
                    // it.
                    s = rv.Row["NAZV"].ToString();
                    FRtd.rtbOut.SelectedText = s;
                    FRtd.rtbOut.SelectedText = "\n";
               

            }


            // The report form is disposed after its modal dialog closes.
            FRtd.ShowDialog(); FRtd.Dispose();
        }
    }
}
