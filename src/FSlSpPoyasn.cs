/*
 * Lists explanation records from the shared binding source DataM.bsSpPoyasn, narrowed by a
 * field-type code and a substring of the explained value. On load it selects "Все", builds the
 * grid columns bound to that binding source, applies the filter and routes grid double-clicks to
 * the edit handler. Each filter change rebuilds the binding source's Filter string and then tries
 * to return to the record that was current before, found by ID. Add and edit open FSlEdPoyasn with
 * the same DataM. Delete confirms and calls DataM.fDelCurPoyazn, so the context menu first moves
 * the binding position to the clicked row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AdrPro2019
{
    public partial class FSlSpPoyasn : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown: Load, the filter and every handler read
        /// DataM.bsSpPoyasn, and fViewCheng reads it outside its try block.
        /// </summary>
        public ClDataM DataM;

        public FSlSpPoyasn()
        {
            InitializeComponent();
        }

        private void FSlSpPoyasn_Load(object sender, EventArgs e)
        {
            // Changing from no selection to index 0 raises SelectedIndexChanged, so fViewCheng
            // runs here once before the columns exist, and again in the explicit call below.
            cbTipPol.SelectedIndex = 0;
            fInitGrid();
            fViewCheng();
            // Double-click reuses the edit handler, which opens the editor for the current record.
            dataGridView.DoubleClick += new EventHandler(this.NEdMenuItem_Click);
        }

        public void fInitGrid()
        {
            try
            {
                // With auto generation off, the grid shows only the six columns built below,
                // whatever other columns the bound table has.
                dataGridView.AutoGenerateColumns = false;
                dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                DataGridViewTextBoxColumn NCol0 = new DataGridViewTextBoxColumn();
                NCol0.DataPropertyName = "ID";
                NCol0.Name = "ID";
                NCol0.HeaderText = "ID";
                NCol0.Width = 30;
                // Hidden, but contextMenuStrip_Opening reads each row's ID through Cells["ID"], so
                // this column must stay in the grid.
                NCol0.Visible = false;
                NCol0.Frozen = true;

                DataGridViewTextBoxColumn NCol1 = new DataGridViewTextBoxColumn();
                NCol1.DataPropertyName = "TIP_POL";
                NCol1.Name = "TIP_POL";
                NCol1.HeaderText = "Поле";
                NCol1.Width = 40;
                NCol1.Frozen = true;
                DataGridViewTextBoxColumn NCol2 = new DataGridViewTextBoxColumn();
                NCol2.DataPropertyName = "ZN_POL";
                NCol2.Name = "ZN_POL";
                NCol2.HeaderText = "Значение";
                NCol2.Width = 50;
                DataGridViewTextBoxColumn NCol3 = new DataGridViewTextBoxColumn();
                NCol3.DataPropertyName = "OK_POLN";
                NCol3.Name = "OK_POLN";
                NCol3.HeaderText = "По полному значению";
                NCol3.Width = 60;
                DataGridViewTextBoxColumn NCol4 = new DataGridViewTextBoxColumn();
                NCol4.DataPropertyName = "USL_KL";
                NCol4.Name = "USL_KL";
                NCol4.HeaderText = "Для класса";
                NCol4.Width = 50;
                DataGridViewTextBoxColumn NCol5 = new DataGridViewTextBoxColumn();
                NCol5.DataPropertyName = "NAZV";
                NCol5.Name = "NAZV";
                NCol5.HeaderText = "Подставляемое значение";
                NCol5.Width = 100;
                // This column takes the width left over by the fixed-width columns.
                NCol5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dataGridView.Columns.AddRange(new DataGridViewColumn[] { NCol0, NCol1, NCol2, NCol3, NCol4, NCol5 });
                dataGridView.DataSource = DataM.bsSpPoyasn;
                // ASC applies to ZN_POL; TIP_POL has no direction given and so sorts ascending as
                // well. Records are therefore grouped by type code, then by value.
                DataM.bsSpPoyasn.Sort = "TIP_POL,ZN_POL ASC";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void fViewCheng()
        {
            // The ID of the current record is saved before the filter changes, because changing
            // the filter can move the position. -1 means there was no current record.
            int ind = -1;
            if (DataM.bsSpPoyasn.Count > 0)
                ind = (int)((DataRowView)DataM.bsSpPoyasn.Current).Row["ID"];
            try
            {
                string s = "";
                // YesWhere puts " AND " only between clauses, e.g. type 2 plus "3" gives
                // "(TIP_POL=2) AND (ZN_POL LIKE '%3%')".
                bool YesWhere = false;
                // The combo index is used directly as the TIP_POL code, so item order must match
                // the codes in dataGridView_CellFormatting. For example, index 1 "Класс" gives
                // "(TIP_POL=1)", and index 13 gives "(TIP_POL=13)".
                if (cbTipPol.SelectedIndex != 0)
                {
                    if (YesWhere == false) YesWhere = true;
                    else s += " AND ";//и....
                    s += "(TIP_POL=" + cbTipPol.SelectedIndex.ToString() + ")";
                }
                if (tbZN_POL.Text!="")
                {
                    if (YesWhere == false) YesWhere = true;
                    else s += " AND ";//и....
                    s += "(ZN_POL LIKE '%";
                    // Single quotes are doubled so the text stays inside the quoted LIKE literal;
                    // O'K becomes '%O''K%'.
                    s += tbZN_POL.Text.Replace("'", "''");
                    s += "%')";
                }

                // An empty filter string shows every record.
                if (YesWhere) DataM.bsSpPoyasn.Filter = s;
                else DataM.bsSpPoyasn.Filter = "";

                if (ind != -1)
                {
                    // Find returns -1 when the saved record is hidden by the new filter; the
                    // position is then left wherever the filter change put it.
                    int curind = DataM.bsSpPoyasn.Find("ID", ind);
                    if (curind > -1) DataM.bsSpPoyasn.Position = curind;
                }
            }
            catch (Exception e)
            {
                // Exceptions raised while setting the filter or moving the position are shown here
                // instead of being passed on to the calling event.
                MessageBox.Show(e.Message, "Ошибка обора", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void NDelMenuItem_Click(object sender, EventArgs e)
        {
            // Current is null when no record is visible, for example when the filter hides all of
            // them.
            if (DataM.bsSpPoyasn.Current == null) return;
            string sss = "Удалить пояснение ";
            sss += ((DataRowView)DataM.bsSpPoyasn.Current).Row["ZN_POL"].ToString();
            sss += " ?";
            if (MessageBox.Show(sss, "Подтверждение",
            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // No record is passed in, so the deleted record is the binding source's current
                // one; contextMenuStrip_Opening moves it to the right-clicked row.
                DataM.fDelCurPoyazn();
            }
        }

        private void NAddMenuItem_Click(object sender, EventArgs e)
        {
            FSlEdPoyasn FSlEdPoyasn1 = new FSlEdPoyasn();
            FSlEdPoyasn1.OkNew = true;
            FSlEdPoyasn1.DataM = DataM;
            if(cbTipPol.SelectedIndex>0)
            {
                // FindString returns the first editor item that begins with this caption, or -1,
                // which leaves the editor's combo empty. With "Все" selected (index 0), the editor
                // keeps its own default.
                FSlEdPoyasn1.cbTIP_POL.SelectedIndex = FSlEdPoyasn1.cbTIP_POL.FindString(cbTipPol.SelectedItem.ToString());
            }
            DialogResult i = FSlEdPoyasn1.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            // The dialog result is not used.
            FSlEdPoyasn1.Dispose();
        }

        private void NEdMenuItem_Click(object sender, EventArgs e)
        {
            // With OkNew false and no record handed over, the editor has to take the record to
            // edit from DataM. The guard stops it from opening when the grid has no rows.
            if (dataGridView.RowCount == 0) return;
            FSlEdPoyasn FSlEdPoyasn1 = new FSlEdPoyasn();
            FSlEdPoyasn1.OkNew = false;
            FSlEdPoyasn1.DataM = DataM;
            DialogResult i = FSlEdPoyasn1.ShowDialog();
            FSlEdPoyasn1.Dispose();
        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The hit test uses the cursor position at the moment the menu opens, converted to
            // grid client coordinates.
            Point point; point = new Point();

            //устанавливаем соответствие ячеек, в которых включаем и выключаем кнопки
            // Get the mouse position relative to the client area of 
            // the grid.
            point = this.dataGridView.PointToClient(Cursor.Position);

            // Get the row and column index of the cell under the current pointer position.
            DataGridView.HitTestInfo info = this.dataGridView.HitTest(point.X, point.Y);


            //точки показа контекстного меню можно задавать
            if (info.Type != DataGridViewHitTestType.Cell && info.Type != DataGridViewHitTestType.RowHeader)
            {
                // Edit and delete need a row, so they are disabled when the click is outside cells
                // and row headers. Add stays enabled.
                contextMenuStrip.Items["NEdMenuItem"].Enabled = false;
                contextMenuStrip.Items["NDelMenuItem"].Enabled = false;
            }
            else
            {
                contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
                contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
            }

            // строка для которой будет работать меню
            if (info.RowIndex != -1)
            {
                // A right-click does not change the selection on its own. The clicked row is
                // selected here, and the binding position is found by that row's ID so that edit
                // and delete act on the row under the cursor.
                dataGridView.Rows[info.RowIndex].Selected = true;
                int ind1 = (int)dataGridView.Rows[info.RowIndex].Cells["ID"].Value;
                DataM.bsSpPoyasn.Position
                    = DataM.bsSpPoyasn.Find("ID", ind1);
            }

        }

        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            //вернем все в исходное положение
            contextMenuStrip.Items["NEdMenuItem"].Enabled = true;
            // Both items are re-enabled so that a disabled state from an opening outside the cells
            // does not carry over to the next use of the menu.
            contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
        }

        private void cbTipPol_SelectedIndexChanged(object sender, EventArgs e)
        {
            fViewCheng();
        }

        private void tbZN_POL_TextChanged(object sender, EventArgs e)
        {
            fViewCheng();
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns the numeric TIP_POL code into the same caption the filter combo shows. For
            // example, 4 shows as "Гр. упаковки", and any code outside 1–12 shows as "?".
            if (dataGridView.Columns[e.ColumnIndex].Name.Equals("TIP_POL"))
            {
                // DBNull is left unformatted, so the cell stays blank.
                if (e.Value == System.DBNull.Value) return;
                switch ((int)e.Value)
                {
                    case 1:
                        e.Value = "Класс";
                        break;
                    case 2:
                        e.Value = "Подкласс";
                        break;
                    case 3:
                        e.Value = "Гр. совм. (1кл.)";
                        break;
                    case 4:
                        e.Value = "Гр. упаковки";
                        break;
                    case 5:
                        e.Value = "Кл. код";
                        break;
                    case 6:
                        e.Value = "№ опасности";
                        break;
                    case 7:
                        e.Value = "Состояние";
                        break;
                    case 8:
                        e.Value = "Загрязн. моря";
                        break;
                    case 9:
                        e.Value = "Огр. кол-ва";
                        break;
                    case 10:
                        e.Value = "Огр кол-ва 2011";
                        break;
                    case 11:
                        e.Value = "Коды цистерн";
                        break;
                    case 12:
                        e.Value = "Трансп. катег.";
                        break;
                    default:
                        e.Value = "?";
                        break;
                }
                // This marks the value as already formatted, so the grid shows the caption string
                // as it is.
                e.FormattingApplied = true;
            }
            else
                if (dataGridView.Columns[e.ColumnIndex].Name.Equals("OK_POLN"))
            {
                if (e.Value == System.DBNull.Value) return;
                // True shows as "+" and false as "-".
                if ((bool)e.Value) e.Value = "+";
                else e.Value = "-";
                e.FormattingApplied = true;
            }
        }

        private void butClZnPol_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which reruns fViewCheng without the value
            // condition.
            tbZN_POL.Text = "";
        }

        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The binding event fires again after each filter change, so the count is the number
            // of records that pass the filter, not the size of the table.
            textKolZap.Text = DataM.bsSpPoyasn.Count.ToString();
        }

        private void butPrn_Click(object sender, EventArgs e)
        {
            string s;
            FPrnTxt fPrnTxt1 = new FPrnTxt();
            // Iterating the binding source prints only the filtered records, in the current sort
            // order.
            foreach (DataRowView drv in DataM.bsSpPoyasn)
            {
                // Each inserted SelectedText lands at the caret, which then sits after it, so the
                // lines are appended in order. Each record gives a bold header line followed by a
                // regular NAZV line.
                fPrnTxt1.rtbOut.SelectionFont = new Font(this.Font.Name, this.Font.Size,
                       FontStyle.Bold);

                s = "Поле: ";
                // Codes 1–12 get the names the grid shows (code 3 without "(1кл.)"). For other
                // codes the line reads "Поле: =" followed by the value.
                switch ((int)drv.Row["TIP_POL"])
                {
                    case 1:
                        s += "Класс";
                        break;
                    case 2:
                        s += "Подкласс";
                        break;
                    case 3:
                        s += "Гр. совм.";
                        break;
                    case 4:
                        s += "Гр. упаковки";
                        break;
                    case 5:
                        s += "Кл. код";
                        break;
                    case 6:
                        s += "№ опасности";
                        break;
                    case 7: s += "Состояние"; break;
                    case 8: s += "Загрязн. моря"; break;
                    case 9: s += "Огр. кол-ва"; break;
                    case 10: s += "Огр кол-ва 2011"; break;
                    case 11: s += "Коды цистерн"; break;
                    case 12: s += "Трансп. катег."; break;
                }
                s += "=";
                s += drv.Row["ZN_POL"].ToString();
                if ((bool)drv.Row["OK_POLN"]) s += " (полн)";
                // The class condition is added to the bold header line only when USL_KL is not "-".
                if (drv.Row["USL_KL"].ToString() != "-")
                {
                    // Example: code 1, ZN_POL "3", OK_POLN true and USL_KL "1" give the header
                    // "Поле: Класс=3 (полн)  Клас:1".
                    s += "  Клас:";
                    s += drv.Row["USL_KL"].ToString();
                }
                fPrnTxt1.rtbOut.SelectedText = s;
                fPrnTxt1.rtbOut.SelectedText = "\n";

                fPrnTxt1.rtbOut.SelectionFont = new Font(this.Font.Name, this.Font.Size,
                    FontStyle.Regular);
                s = drv.Row["NAZV"].ToString();
                fPrnTxt1.rtbOut.SelectedText = s;
                fPrnTxt1.rtbOut.SelectedText = "\n";
            }

            // The assembled text is shown modally, and the form is disposed after it closes.
            fPrnTxt1.ShowDialog();
            fPrnTxt1.Dispose();

        }
    }
}
