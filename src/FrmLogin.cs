/*
 * Logs a user in by counting the users table's rows that match the typed name and password. On a
 * match it stores the database name in Main and shows the main window modally; otherwise it warns
 * and focuses the password box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Accountancey
{
    /// <summary>
    /// Checks the user name and password against the users table of the database named in the
    /// settings, then opens the main window.
    /// </summary>
    public class FrmLogin : ParentForm
    {
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnOk;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string databaseName = GlobalResources.Get_Config_Value("DatabaseName");
            var data = new DataAccessLayer.BaseClass(databaseName);
            object found = data.Scalar("Select count(*) From TblUser Where User_Name = @p0 And Pass_Word = @p1", txtUserName.Text, txtPassword.Text);
            // An empty user name is refused even when a row matches it.
            if (txtUserName.Text == "" || System.Convert.ToInt32(found) == 0)
            {
                PMessage.Show(GlobalResources.Event_Type.W_WrongUser, "ورود به برنامه", Buttons.Ok, false, GlobalResources.Images.No_Allow);
                txtPassword.Focus();
                return;
            }
            // This must be set before Main opens, because the forms here build their data objects
            // from Main.DatabaseName in field initializers.
            Main.DatabaseName = databaseName;
            // The login form stays hidden while Main runs modally, and closes once Main returns.
            Hide();
            Main main = new Main();
            main.ShowDialog();
            Close();
        }

        private void InitializeComponent()
        {
            lblUserName = new Label();
            lblPassword = new Label();
            txtUserName = new TextBox();
            txtPassword = new TextBox();
            btnOk = new Button();
            SuspendLayout();
            lblUserName.Location = new Point(210, 24);
            lblUserName.Size = new Size(90, 20);
            lblUserName.Text = "نام کاربری:";
            txtUserName.Location = new Point(40, 22);
            txtUserName.Size = new Size(160, 21);
            txtUserName.Name = "txtUserName";
            lblPassword.Location = new Point(210, 58);
            lblPassword.Size = new Size(90, 20);
            lblPassword.Text = "کلمه عبور:";
            txtPassword.Location = new Point(40, 56);
            txtPassword.Size = new Size(160, 21);
            txtPassword.Name = "txtPassword";
            txtPassword.UseSystemPasswordChar = true;
            btnOk.Location = new Point(120, 96);
            btnOk.Size = new Size(80, 26);
            btnOk.Name = "btnOk";
            btnOk.Text = "ورود";
            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            ClientSize = new Size(320, 140);
            Controls.Add(lblUserName);
            Controls.Add(txtUserName);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FrmLogin";
            Text = "ورود به برنامه";
            ResumeLayout(false);
        }
    }
}
