/*
 * Loads the row with ID 1 of CloseSyncClientDB into the two text boxes while the form is being
 * built. On save, it writes both boxes back to that same row and then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Accountancey
{
    /// <summary>
    /// Edits the server name (DataSource) and database name of this system's row in
    /// CloseSyncClientDB, which the data synchronisation reads.
    /// </summary>
    public class FrmStartWizardEdit : ParentForm
    {
        private Label lblDataSource;
        private Label lblDatabaseName;
        private TextBox txtDataSource;
        private TextBox txtDatabaseName;
        private Button btnSave;
        private readonly DataAccessLayer.BaseClass Data = new DataAccessLayer.BaseClass(Main.DatabaseName);

        public FrmStartWizardEdit()
        {
            // The text boxes must exist before the query fills them, so InitializeComponent runs
            // before the select.
            InitializeComponent();
            DataTable table = Data.Select("Select DataSource, DatabaseName From CloseSyncClientDB Where ID = 1");
            // If no row with ID 1 exists, both boxes stay empty, and a later save's update matches
            // no row.
            if (table.Rows.Count > 0)
            {
                txtDataSource.Text = table.Rows[0]["DataSource"].ToString();
                txtDatabaseName.Text = table.Rows[0]["DatabaseName"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Data.Execute("Update CloseSyncClientDB Set DataSource = @p0, DatabaseName = @p1 Where ID = 1", txtDataSource.Text, txtDatabaseName.Text);
            Close();
        }

        private void InitializeComponent()
        {
            lblDataSource = new Label();
            lblDatabaseName = new Label();
            txtDataSource = new TextBox();
            txtDatabaseName = new TextBox();
            btnSave = new Button();
            SuspendLayout();
            lblDataSource.Location = new Point(250, 20);
            lblDataSource.Size = new Size(110, 20);
            lblDataSource.Text = "نام سرور:";
            txtDataSource.Location = new Point(20, 18);
            txtDataSource.Size = new Size(220, 21);
            txtDataSource.Name = "txtDataSource";
            lblDatabaseName.Location = new Point(250, 52);
            lblDatabaseName.Size = new Size(110, 20);
            lblDatabaseName.Text = "نام پایگاه داده:";
            txtDatabaseName.Location = new Point(20, 50);
            txtDatabaseName.Size = new Size(220, 21);
            txtDatabaseName.Name = "txtDatabaseName";
            btnSave.Location = new Point(140, 88);
            btnSave.Size = new Size(80, 26);
            btnSave.Name = "btnSave";
            btnSave.Text = "ذخیره";
            btnSave.Click += btnSave_Click;
            ClientSize = new Size(370, 130);
            Controls.Add(lblDataSource);
            Controls.Add(txtDataSource);
            Controls.Add(lblDatabaseName);
            Controls.Add(txtDatabaseName);
            Controls.Add(btnSave);
            Name = "FrmStartWizardEdit";
            Text = "مشخصات همگام سازی این سیستم";
            ResumeLayout(false);
        }
    }
}
