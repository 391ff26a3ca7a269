/*
 * Lets the user pick one row from a table of saved receipts or payments; the caller reads Number
 * after the dialog returns OK. A double click on any cell goes through the button's handler, and
 * setting DialogResult closes the modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Accountancey
{
    /// <summary>
    /// The saved receipts or payments to open one: the list's first column is the number. A double
    /// click or the button takes the chosen row.
    /// </summary>
    public class FrmPayRecieveList : ParentForm
    {
        private DataGridView dgvList;
        private Button btnOk;

        public FrmPayRecieveList(DataTable list)
        {
            InitializeComponent();
            dgvList.DataSource = list;
        }

        /// <summary>
        /// The number of the chosen row.
        /// </summary>
        public int Number
        {
            // Converts the first column of the current row's DataRowView to an int; it relies on a
            // current row, which OK guarantees.
            get { return Convert.ToInt32(((DataRowView)dgvList.CurrentRow.DataBoundItem)[0]); }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row, the dialog stays open.
            if (dgvList.CurrentRow != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOk_Click(sender, e);
        }

        private void InitializeComponent()
        {
            dgvList = new DataGridView();
            btnOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvList)).BeginInit();
            SuspendLayout();
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvList.BackgroundColor = System.Drawing.Color.White;
            dgvList.Dock = DockStyle.Fill;
            dgvList.Name = "dgvList";
            dgvList.ReadOnly = true;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.CellDoubleClick += new DataGridViewCellEventHandler(dgvList_CellDoubleClick);
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(440, 28);
            btnOk.Text = "انتخاب";
            btnOk.Click += new EventHandler(btnOk_Click);
            AcceptButton = btnOk;
            ClientSize = new System.Drawing.Size(440, 300);
            Controls.Add(dgvList);
            Controls.Add(btnOk);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPayRecieveList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "جستجو";
            ((System.ComponentModel.ISupportInitialize)(dgvList)).EndInit();
            ResumeLayout(false);
        }
    }
}
