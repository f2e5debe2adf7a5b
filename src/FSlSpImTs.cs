using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AdrPro2019
{
    /// <summary>
    /// Service list of the marking variants that FMark draws (DataM.bsSpImTs). Variants can only be
    /// viewed and deleted here.
    /// </summary>
    public partial class FSlSpImTs : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load binds the grid to DataM.bsSpImTs.
        /// </summary>
        public ClDataM DataM;

        public FSlSpImTs()
        {
            InitializeComponent();
        }

        private void FSlSpImTs_Load(object sender, EventArgs e)
        {
            fInitGrid();
        }

        /// <summary>
        /// Builds the fixed column set and binds it to DataM.bsSpImTs, whose rows come ordered by
        /// NOM_VAR. FMark leaves its own filter on the binding source, so the filter is cleared to
        /// list every variant.
        /// </summary>
        public void fInitGrid()
        {
            try
            {
                dataGridView.AutoGenerateColumns = false;
                dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

                // Hidden, but the context menu reads Cells["ID"] to find the clicked variant.
                DataGridViewTextBoxColumn ID = new DataGridViewTextBoxColumn();
                ID.DataPropertyName = "ID";
                ID.Name = "ID";
                ID.HeaderText = "ID";
                ID.Width = 30;
                ID.Visible = false;
                ID.Frozen = true;

                DataGridViewTextBoxColumn NOM_VAR = new DataGridViewTextBoxColumn();
                NOM_VAR.DataPropertyName = "NOM_VAR";
                NOM_VAR.Name = "NOM_VAR";
                NOM_VAR.HeaderText = "№ вар.";
                NOM_VAR.Width = 40;
                NOM_VAR.Frozen = true;

                DataGridViewTextBoxColumn VID_PER = new DataGridViewTextBoxColumn();
                VID_PER.DataPropertyName = "VID_PER";
                VID_PER.Name = "VID_PER";
                VID_PER.HeaderText = "Вид перев.";
                VID_PER.Width = 50;

                DataGridViewTextBoxColumn KLAS = new DataGridViewTextBoxColumn();
                KLAS.DataPropertyName = "KLAS";
                KLAS.Name = "KLAS";
                KLAS.HeaderText = "Класс";
                KLAS.Width = 40;

                DataGridViewTextBoxColumn KL_KOD = new DataGridViewTextBoxColumn();
                KL_KOD.DataPropertyName = "KL_KOD";
                KL_KOD.Name = "KL_KOD";
                KL_KOD.HeaderText = "Кл. код";
                KL_KOD.Width = 50;

                DataGridViewTextBoxColumn N_OON = new DataGridViewTextBoxColumn();
                N_OON.DataPropertyName = "N_OON";
                N_OON.Name = "N_OON";
                N_OON.HeaderText = "№ ООН";
                N_OON.Width = 50;

                DataGridViewTextBoxColumn FILE_NAME = new DataGridViewTextBoxColumn();
                FILE_NAME.DataPropertyName = "FILE_NAME";
                FILE_NAME.Name = "FILE_NAME";
                FILE_NAME.HeaderText = "Рисунок";
                FILE_NAME.Width = 100;

                DataGridViewTextBoxColumn NAZV = new DataGridViewTextBoxColumn();
                NAZV.DataPropertyName = "NAZV";
                NAZV.Name = "NAZV";
                NAZV.HeaderText = "Пояснение";
                NAZV.Width = 100;
                NAZV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dataGridView.Columns.AddRange(new DataGridViewColumn[] {
                    ID, NOM_VAR, VID_PER, KLAS, KL_KOD, N_OON, FILE_NAME, NAZV});

                dataGridView.DataSource = DataM.bsSpImTs;
                DataM.bsSpImTs.Filter = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка открытья базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the current variant after a confirmation that shows its number. fDelCurImTs
        /// rereads the table through fReOpenSpImTs.
        /// </summary>
        private void NDelMenuItem_Click(object sender, EventArgs e)
        {
            if (DataM.bsSpImTs.Current == null) return;
            string s = "Удалить вариант маркировки № ";
            s += ((DataRowView)DataM.bsSpImTs.Current).Row["NOM_VAR"].ToString();
            s += " ?";
            if (MessageBox.Show(s, "Подтверждение",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                DataM.fDelCurImTs();
            }
        }

        /// <summary>
        /// A right-click does not move the current row, so the clicked row is found by its ID and
        /// made current. Delete is disabled unless the click hit a cell or a row header.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Point pt = dataGridView.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hit = dataGridView.HitTest(pt.X, pt.Y);
            if (hit.Type != DataGridViewHitTestType.Cell &&
                hit.Type != DataGridViewHitTestType.RowHeader)
                contextMenuStrip.Items["NDelMenuItem"].Enabled = false;
            else
                contextMenuStrip.Items["NDelMenuItem"].Enabled = true;

            if (hit.RowIndex != -1)
            {
                dataGridView.Rows[hit.RowIndex].Selected = true;
                int iID = (int)dataGridView.Rows[hit.RowIndex].Cells["ID"].Value;
                DataM.bsSpImTs.Position = DataM.bsSpImTs.Find("ID", iID);
            }
        }

        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Re-enabled on close so the Ctrl+Del shortcut works from the keyboard again.
            contextMenuStrip.Items["NDelMenuItem"].Enabled = true;
        }

        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            textKolZap.Text = DataM.bsSpImTs.Count.ToString();
        }
    }
}
