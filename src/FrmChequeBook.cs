/*
 * A dialog that asks for the first leaf number and the leaf count of a new cheque book. The caller
 * reads First and Leaves after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using static Accountancey.GlobalResources;

namespace Accountancey
{
    /// <summary>
    /// Asks for a new cheque book of a bank account (the payment form's "create cheque book"): the
    /// number of its first leaf and how many leaves it has.
    /// </summary>
    public class FrmChequeBook : ParentForm
    {
        private Label label1;
        private Label label2;
        private MyTextBox.IntTextBox itxtFirst;
        private NumericUpDown nudLeaves;
        private Button btnOk;

        public FrmChequeBook(string account)
        {
            InitializeComponent();
            Text = "دسته چک " + account;
        }

        /// <summary>
        /// Parses the text again on each read. This cannot fail after an OK result, because
        /// btnOk_Click sets OK only once TryParse has succeeded.
        /// </summary>
        public long First
        {
            get { return long.Parse(itxtFirst.Text); }
        }

        public int Leaves
        {
            // Ranges from 1 to 200 and starts at 25, as InitializeComponent sets.
            get { return (int)nudLeaves.Value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            long first;
            if (long.TryParse(itxtFirst.Text, out first))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult stays unset here, so the form remains open and the user can correct
                // the number.
                PMessage.Show(Event_Type.W_PayLine, Text, Buttons.Ok, false, Images.warning);
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            itxtFirst = new MyTextBox.IntTextBox();
            nudLeaves = new NumericUpDown();
            btnOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(nudLeaves)).BeginInit();
            SuspendLayout();
            label1.Location = new System.Drawing.Point(180, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 20);
            label1.Text = "شماره اولین برگ:";
            label2.Location = new System.Drawing.Point(180, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 20);
            label2.Text = "تعداد برگ:";
            itxtFirst.Location = new System.Drawing.Point(20, 12);
            itxtFirst.Name = "itxtFirst";
            itxtFirst.Size = new System.Drawing.Size(150, 21);
            nudLeaves.Location = new System.Drawing.Point(90, 42);
            nudLeaves.Maximum = 200;
            nudLeaves.Minimum = 1;
            nudLeaves.Name = "nudLeaves";
            nudLeaves.Size = new System.Drawing.Size(80, 21);
            nudLeaves.Value = 25;
            btnOk.Location = new System.Drawing.Point(20, 75);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(90, 27);
            btnOk.Text = "ایجاد";
            btnOk.Click += new EventHandler(btnOk_Click);
            AcceptButton = btnOk;
            ClientSize = new System.Drawing.Size(290, 112);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(itxtFirst);
            Controls.Add(nudLeaves);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmChequeBook";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(nudLeaves)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
