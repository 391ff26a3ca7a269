/*
 * Seeds one customer, a config row and invoice 12 with its lines, then opens the fish, A4 and A5
 * invoice report forms over that data. Each test checks the parameter values that reach the
 * viewer's ReportDocument and the lines the viewer renders. Seed takes the invoice type, the
 * pre-sale flag and the line type, so the same data serves sale and pre-sale invoices. Value fails
 * unless a parameter carries exactly one current value. The last test checks the Persian
 * number-to-words conversion directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DataAccessLayer;
using Xunit;

namespace Accountancey.Tests
{
    /// <summary>
    /// Tests of the three invoice report forms and the amounts they print in words.
    /// </summary>
    public class ReportTests
    {
        // Customer 1 owes 300 before invoice 12 (an earlier sale of 500, 200 paid; a later purchase
        // and pre-sales do not count). Invoice 12 (1403/01/10): lines 2 x 300 and 1 x 500 = 1100,
        // less 100, plus 90 tax and 10 costs = 1100, all paid.
        private static BaseClass Seed(string type, bool pre, string lineType)
        {
            var data = TestDatabase.Reset();
            // Restart Identity makes the customer inserted next Cu_Id 1, which every seeded
            // invoice refers to; Cascade also empties rows that refer to customers.
            data.Execute("Truncate TblCustomer Restart Identity Cascade");
            // The customer's ZarMal_ID 1 points at this row, and the A5 test reads its five
            // columns back.
            data.Execute("Insert Into TblZaribMaliyat (S_Id, Country_Name, Sute_Name, Shahr_Name, ZarMal_Code) Values ('7', 'ایران', 'تهران', 'شمیران', '1001')");
            data.Execute("Insert Into TblCustomer (Cu_Code, Cu_Name, Group_Code, Cu_Adress, Cu_Telephone, Cu_Mobile, Cu_Email, Maliyat_Shomare, ZarMal_ID) " +
                         "Values ('C1', 'علی رضایی', 'G1', 'خیابان آزادی', '021-555', '0912', 'ali@example.com', '411', 1)");
            // Config_Print_Footnote True is what puts the footnote on a sales invoice.
            data.Execute("Update Config Set Company_Name = 'شرکت نمونه', Config_Email = 'info@example.com', Config_Footnote = 'با تشکر', " +
                         "Config_Print_Footnote = True, Config_Logo = 'logo.png'");
            // Invoice 11 (500 less 200 paid) is the 300 owed before invoice 12; the purchase and
            // the pre-sale are seeded so tests can show they are left out.
            data.Execute("Insert Into Factor (Factor_Num, Factor_Type, Pre_Factor, Cu_Id, Factor_Date, Factor_Final_Price, Factor_Payed) Values " +
                         "(11, 'فروش', False, 1, '2024-03-25', 500, 200), (13, 'خريد', False, 1, '2024-04-10', 1000, 0), (14, 'پيش فروش', True, 1, '2024-03-20', 700, 0)");
            // Invoice 12 takes its type and pre-sale flag from the arguments.
            data.Execute("Insert Into Factor (Factor_Num, Factor_Type, Pre_Factor, Cu_Id, Factor_Date, Factor_Final_Price, Factor_Fraction, Factor_Tax, Factor_Costs, " +
                         "Factor_Payed, Factor_Desc, Factor_Unit_Id) Values (12, @p0, @p1, 1, '2024-03-29', 1100, 100, 90, 10, 1100, 'نقدی', 2)", type, pre);
            // Two lines give 2 x 300 = 600 and 1 x 500 = 500; the third has an empty Line_Ref, and
            // AssertShowsLines looks only for the first two.
            data.Execute("Insert Into Factor_B (Factor_Num, Factor_Type, Line_Ref, Stuff_Type, Amount, Fee, Detail_Date) Values " +
                         "(12, @p0, '0', 'میز', 2, 300, '2024-03-29'), (12, @p0, '0', 'صندلی', 1, 500, '2024-03-29'), (12, @p0, '', 'چک', 1, 400, '2024-03-29')", lineType);
            return data;
        }

        private static T Open<T>(T form) where T : Form
        {
            // Showing raises the form's Load event, where its report gets built.
            form.Show();
            return form;
        }

        private static ReportDocument Report(CrystalReportViewer viewer)
        {
            // Throws if the viewer's source is not a ReportDocument.
            return (ReportDocument)viewer.ReportSource;
        }

        // The parameter's one value.
        private static object Value(CrystalReportViewer viewer, string name)
        {
            var values = Report(viewer).ParameterFields[name].CurrentValues;
            Assert.Equal(1, values.Count);
            return values[0].Value;
        }

        private static void AssertShowsLines(CrystalReportViewer viewer)
        {
            // Rendered report text, one line per row, with columns separated by tabs.
            var lines = viewer.GetReportLines();
            Assert.Contains(lines, l => l.StartsWith("میز\t2") && l.Contains("600"));
            Assert.Contains(lines, l => l.StartsWith("صندلی\t1") && l.Contains("500"));
        }

        private static void AssertEscCloses(Form form)
        {
            // Escape goes through the form's key handler, which must dispose the form.
            TestDatabase.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FishShowsASaleInvoice()
        {
            Seed(FactorTypeWords.Sale, false, FactorTypeWords.Sale);
            var form = Open(new RptFactorReport_fish(12, FactorTypeWords.Word(FactorTypeWords.Sale, FactorTypeWords.Fish), false));
            var viewer = form.crystalReportViewer1;
            AssertShowsLines(viewer);
            Assert.Equal("علی رضایی", Value(viewer, "Name"));
            Assert.Equal("C1", Value(viewer, "Code"));
            Assert.Equal(1100m, Value(viewer, "Amount"));
            Assert.Equal(100m, Value(viewer, "Discount"));
            // Invoice date 1403/01/10 passed as the number 14030110.
            Assert.Equal(14030110m, Value(viewer, "F_Date"));
            Assert.Equal("یک هزار و صد تومان ", Value(viewer, "PAmount"));
            // The 300 owed before this invoice, shown negative.
            Assert.Equal(-300m, Value(viewer, "Price"));
            // -300 less the invoice's 1100 gives -1400.
            Assert.Equal(-1400m, Value(viewer, "SalePrice"));
            Assert.Equal("شرکت نمونه", Value(viewer, "CoName"));
            // The config's footnote flag prints the footnote on a sales invoice.
            Assert.Equal("با تشکر   نقدی", Value(viewer, "FootNote"));
            Assert.Equal("ê", Value(viewer, "Fraction"));
            Assert.Equal("برای لغو کلید Escape", TestDatabase.Field<ToolStripStatusLabel>(form, "lblCancel").Text);
            AssertEscCloses(form);
        }

        [Fact]
        public void FishToolbarDrivesTheViewer()
        {
            Seed(FactorTypeWords.Sale, false, FactorTypeWords.Sale);
            var form = Open(new RptFactorReport_fish(12, "فاکتور فروش", false));
            var viewer = form.crystalReportViewer1;
            var bar = TestDatabase.Field<GroupBox>(form, "groupBox1");
            // Eight visible toolbar buttons, all exercised below.
            Assert.Equal(8, bar.Controls.OfType<Button>().Count(b => b.Visible));
            Func<string, Button> button = name => TestDatabase.Field<Button>(form, name);
            // Two pages: the lines, then the config table of the logo subreport.
            button("btnLast").PerformClick();
            Assert.Equal(2, viewer.GetCurrentPageNumber());
            button("btnPrevious").PerformClick();
            Assert.Equal(1, viewer.GetCurrentPageNumber());
            button("btnNext").PerformClick();
            Assert.Equal(2, viewer.GetCurrentPageNumber());
            button("btnFirst").PerformClick();
            Assert.Equal(1, viewer.GetCurrentPageNumber());
            button("btnZoomOut").PerformClick();
            int zoom = viewer.ZoomLevel;
            button("btnZoomIn").PerformClick();
            Assert.Equal(zoom - 10, viewer.ZoomLevel);
            // Save writes what the viewer shows to the file chosen in its dialog; Print opens the
            // print dialog (cancelled here).
            string file = Path.Combine(Path.GetTempPath(), "fish-report.txt");
            File.Delete(file);
            new Ui().Run(() => button("btnSave").PerformClick(), dialog =>
            {
                // The test's own parent window is passed over unanswered.
                if (dialog is ParentForm)
                {
                    return true;
                }
                // The save dialog offers the report's default file name; it is replaced by the
                // temp path before accepting.
                dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "CrFactorReport_Fish.txt").Text = file;
                dialog.AcceptButton.PerformClick();
                return true;
            });
            Assert.Contains("Name = علی رضایی", File.ReadAllLines(file));
            string printDialog = null;
            new Ui().Run(() => button("btnPrint").PerformClick(), dialog =>
            {
                // Records the title of the dialog Print opens, then closes it without printing.
                if (!(dialog is ParentForm))
                {
                    printDialog = dialog.Text;
                    dialog.Close();
                }
                return true;
            });
            Assert.Equal("Print", printDialog);
            form.Close();
        }

        [Fact]
        public void RasmiA4ShowsAPreSaleInvoice()
        {
            Seed(FactorTypeWords.PreSale, true, FactorTypeWords.PreSale);
            // CurFType 2 matches invoice 12's Factor_Unit_Id 2.
            new BaseClass(Main.DatabaseName).Execute("Insert Into TblCurrencyRateConverter (CurFType, Rate, Symbol, Label4, Label10, Subrate) Values (2, 1.5, '$', 'دلار', 'دلار آمریکا', 'سنت')");
            var form = Open(new RptFactorReport_Rasmi_A4_W(12, FactorTypeWords.Word(FactorTypeWords.PreSale, FactorTypeWords.RasmiA4), true));
            var viewer = form.crystalReportViewer1;
            AssertShowsLines(viewer);
            // This parameter carries trailing spaces after the name.
            Assert.Equal("علی رضایی  ", Value(viewer, "CustomerFullName"));
            Assert.Equal(1100m, Value(viewer, "FactorSumPrice"));
            Assert.Equal(90m, Value(viewer, "Maliat"));
            Assert.Equal("یک هزار و صد   ", Value(viewer, "FactorPrice1"));
            Assert.Equal("نود   ", Value(viewer, "Maliat1"));
            // Pre-sale status text followed by the invoice number.
            Assert.Equal("پیش فاکتور-12", Value(viewer, "FactorStatus1"));
            // The rate row's columns all reach the report.
            Assert.Equal(new object[] { "1.5000", "$", "دلار", "دلار آمریکا", "سنت" },
                new[] { "Rate1", "Code", "Label4", "Label10", "Subrate" }.Select(n => Value(viewer, n)));
            Assert.Equal("خیابان آزادی", Value(viewer, "Address"));
            // The balance after the invoice takes off its price, not its tax.
            Assert.Equal(-300m, Value(viewer, "Level"));
            Assert.Equal(-1400m, Value(viewer, "RemPrice2"));
            AssertEscCloses(form);
        }

        [Fact]
        public void RasmiA5ShowsASaleInvoice()
        {
            Seed(FactorTypeWords.Sale, false, FactorTypeWords.Sale);
            var form = Open(new RptFactorReport_Rasmi_A5_W(12, FactorTypeWords.Word(FactorTypeWords.Sale, FactorTypeWords.RasmiA5), false));
            var viewer = form.crystalReportViewer1;
            AssertShowsLines(viewer);
            Assert.Equal("علی رضایی", Value(viewer, "CU_Name"));
            // Address, telephone and mobile joined with " - ".
            Assert.Equal("خیابان آزادی - 021-555 - 0912", Value(viewer, "Adress"));
            Assert.Equal(1100m, Value(viewer, "Factor_Sum_Price"));
            Assert.Equal(100m, Value(viewer, "Factor_Off"));
            Assert.Equal("یک هزار و صد ریال", Value(viewer, "str_Factor_Jam_Avarez"));
            Assert.Equal("یک هزار و ده ریال", Value(viewer, "str_Factor_Mashmoul_Maliyat"));
            Assert.Equal(new object[] { "7", "ایران", "تهران", "شمیران", "1001" },
                new[] { "S_Id", "Country_Name", "Sute_Name", "Shahr_Name", "ZarMal_Code" }.Select(n => Value(viewer, n)));
            Assert.Equal("تکمیل", Value(viewer, "Payment"));
            Assert.Equal("411", Value(viewer, "Maliyat_Shomare"));
            Assert.Equal(-300m, Value(viewer, "Customer_Price"));
            // The date reaches the report, and the company's e-mail is given once.
            Assert.Equal("1403/01/10", Value(viewer, "Factor_Date"));
            Assert.Equal("info@example.com", Value(viewer, "Config_Email"));
            // Here the footnote and description are joined by a line break, not spaces.
            Assert.Equal("با تشکر\r\nنقدی", Value(viewer, "FactorFoot"));
            AssertEscCloses(form);
        }

        [Fact]
        public void TheNumberOnlyConstructorsOpenThatInvoice()
        {
            Seed(FactorTypeWords.Sale, false, FactorTypeWords.Sale);
            // The one-argument constructors need only the invoice number.
            var a4 = Open(new RptFactorReport_Rasmi_A4_W(12));
            AssertShowsLines(a4.crystalReportViewer1);
            Assert.Equal(1100m, Value(a4.crystalReportViewer1, "FactorPrice"));
            a4.Close();
            var a5 = Open(new RptFactorReport_Rasmi_A5_W(12));
            AssertShowsLines(a5.crystalReportViewer1);
            Assert.Equal("علی رضایی", Value(a5.crystalReportViewer1, "CU_Name"));
            a5.Close();
        }

        [Fact]
        public void APreviewOfAnInvoiceWithNoRowShowsEmptyDefaults()
        {
            // The config row is there, invoice 99 is not.
            Seed(FactorTypeWords.Sale, false, FactorTypeWords.Sale);
            // With no invoice row, the name parameters fall back to empty strings instead of
            // failing.
            var fish = Open(new RptFactorReport_fish(99, "فاکتور فروش", false));
            Assert.Equal("", Value(fish.crystalReportViewer1, "Name"));
            fish.Close();
            var a4 = Open(new RptFactorReport_Rasmi_A4_W(99));
            Assert.Equal("", Value(a4.crystalReportViewer1, "CustomerFullName"));
            a4.Close();
            var a5 = Open(new RptFactorReport_Rasmi_A5_W(99));
            Assert.Equal("", Value(a5.crystalReportViewer1, "CU_Name"));
            a5.Close();
        }

        [Fact]
        public void AShareholdersInvoiceReadsTheShareholder()
        {
            var data = Seed(FactorTypeWords.Sale, false, FactorTypeWords.Sale);
            // Marking the customer a shareholder makes the reports read the T_Sahamdar row.
            data.Execute("Update TblCustomer Set Cu_Type = 'سهامدار'");
            data.Execute("Insert Into T_SahamdarSarmaye_Sarfasl (Col_Code) Values ('K3')");
            data.Execute("Insert Into T_Sahamdar (Cu_Id, Col_Code, Sarmaye_Code, Folder_Code) Values (1, 'K3', 'S9', 'F1')");
            var fish = Open(new RptFactorReport_fish(12, "فاکتور فروش", false));
            // The fish Code shows the shareholder's Sarmaye_Code S9 instead of the customer code
            // C1.
            Assert.Equal("S9", Value(fish.crystalReportViewer1, "Code"));
            Assert.Equal(-300m, Value(fish.crystalReportViewer1, "Price"));
            fish.Close();
            var a4 = Open(new RptFactorReport_Rasmi_A4_W(12, "Sell", false));
            Assert.Equal("", Value(a4.crystalReportViewer1, "Email"));
            // The prior balance is still -300 for a shareholder.
            Assert.Equal(-300m, Value(a4.crystalReportViewer1, "Level"));
            a4.Close();
            var a5 = Open(new RptFactorReport_Rasmi_A5_W(12, "Sale", false));
            Assert.Equal("S9", Value(a5.crystalReportViewer1, "Sarmaye_Code"));
            Assert.Equal("F1", Value(a5.crystalReportViewer1, "Folder_Code"));
            a5.Close();
        }

        [Fact]
        public void AmountsInPersianWords()
        {
            // A zero amount with decimals is read as zero alone.
            Assert.Equal("صفر", MyTools.num2str("0.00"));
            Assert.Equal("یک هزار و پانصد", MyTools.num2str(1500.00m.ToString()));
            Assert.Equal("دویست و نوزده", MyTools.num2str("219"));
            // Zero groups are skipped: 1,030,007 has only million, thousand and unit parts.
            Assert.Equal("یک میلیون و سی هزار و هفت", MyTools.num2str("1030007"));
            Assert.Equal("دوازده میلیارد و سیصد و چهل و پنج میلیون", MyTools.num2str("12345000000"));
            Assert.Equal("نه کوادریلیون و یک", MyTools.num2str("9000000000000001"));
            // The fractional part is read by its digit count: one digit gives tenths, two give
            // hundredths as in 80.07.
            Assert.Equal("دو ممیز پنج دهم", MyTools.num2str(2.50m.ToString()));
            Assert.Equal("هشتاد ممیز هفت صدم", MyTools.num2str("80.07"));
        }
    }
}
