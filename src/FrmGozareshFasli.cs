/*
 * Shows the rows that FactorBis returns for a chosen Shamsi year and season. The constructor
 * presets today's Shamsi year and the first season. The button turns the start of that season and
 * the start of the next one into Gregorian dates, and binds the result to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessLayer;

namespace Accountancey
{
    /// <summary>
    /// Seasonal report: for a Shamsi year and season, each customer's totals of sale and purchase
    /// invoices in that season.
    /// </summary>
    public class FrmGozareshFasli : ParentForm
    {
        private Label lblYear;
        private NumericUpDown nudYear;
        private ComboBox cbSeason;
        private Button btnShow;
        private DataGridView dgvReport;

        public FrmGozareshFasli()
        {
            InitializeComponent();
            nudYear.Value = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            cbSeason.SelectedIndex = 0;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            var generalClass = new GeneralClass();
            int year = (int)nudYear.Value;
            // Each season is three months long, so season index 2 gives month 2*3+1 = 7.
            int firstMonth = cbSeason.SelectedIndex * 3 + 1;
            DateTime from = generalClass.ShamsiToMiladi(year + "/" + firstMonth + "/1");
            // The end is the first day of the following season; season index 3 (month 10) rolls
            // over to 1/1 of the next year, so winter 1402 ends at 1403/1/1.
            DateTime to = firstMonth == 10 ? generalClass.ShamsiToMiladi((year + 1) + "/1/1") : generalClass.ShamsiToMiladi(year + "/" + (firstMonth + 3) + "/1");
            dgvReport.DataSource = new FactorBis(Main.DatabaseName).Select_Season_Totals(from, to);
        }

        private void InitializeComponent()
        {
            lblYear = new Label();
            nudYear = new NumericUpDown();
            cbSeason = new ComboBox();
            btnShow = new Button();
            dgvReport = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)nudYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvReport).BeginInit();
            SuspendLayout();
            lblYear.Location = new Point(520, 15);
            lblYear.Size = new Size(60, 20);
            lblYear.Text = "سال:";
            nudYear.Location = new Point(410, 13);
            nudYear.Size = new Size(100, 21);
            nudYear.Minimum = 1300;
            nudYear.Maximum = 1500;
            nudYear.Name = "nudYear";
            cbSeason.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSeason.Items.AddRange(new object[] { "بهار", "تابستان", "پاییز", "زمستان" });
            cbSeason.Location = new Point(285, 13);
            cbSeason.Size = new Size(110, 21);
            cbSeason.Name = "cbSeason";
            btnShow.Location = new Point(190, 11);
            btnShow.Size = new Size(80, 25);
            btnShow.Name = "btnShow";
            btnShow.Text = "نمایش";
            btnShow.Click += btnShow_Click;
            dgvReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvReport.AllowUserToAddRows = false;
            dgvReport.ReadOnly = true;
            dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvReport.Location = new Point(12, 48);
            dgvReport.Size = new Size(576, 330);
            dgvReport.Name = "dgvReport";
            ClientSize = new Size(600, 390);
            Controls.Add(lblYear);
            Controls.Add(nudYear);
            Controls.Add(cbSeason);
            Controls.Add(btnShow);
            Controls.Add(dgvReport);
            Name = "FrmGozareshFasli";
            Text = "گزارش فصلی خرید و فروش";
            ((System.ComponentModel.ISupportInitialize)nudYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvReport).EndInit();
            ResumeLayout(false);
        }
    }
}
