/*
 * Drives the invoice form (FrmFactor) end to end against a freshly reset database. Each test opens
 * the form through the main window, fills the header and goods boxes through private control
 * fields, and calls the save or print handlers by name. It then checks the message texts the form
 * raised and the rows written to Factor, Factor_B, Stuff_Account, Cheque and the voucher tables.
 * The helpers must run in the order Open, Fill, AddLine, Save, because each click reads whatever
 * the boxes hold at that moment. Query results are flattened to colon-joined strings so a whole
 * table can be compared in one assertion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessLayer;
using Xunit;
using static Accountancey.GlobalResources;

namespace Accountancey.Tests
{
    public class FactorTests
    {
        /// <summary>
        /// Typed into the customer box as free text rather than chosen from its list; the print
        /// test also expects the report to carry this exact name.
        /// </summary>
        private const string Customer = "مشتری عمومی";

        /// <summary>
        /// Short form for reaching a private control of the invoice form by its field name; T must
        /// match the control's type.
        /// </summary>
        private static T F<T>(FrmFactor form, string name)
        {
            return TestDatabase.Field<T>(form, name);
        }

        /// <summary>
        /// The invoice form as the main window's side-bar button opens it.
        /// </summary>
        private static FrmFactor Open()
        {
            var main = new Main();
            // Normal state and Show before the click, so the window is loaded and can host the
            // invoice form as an MDI child.
            main.WindowState = FormWindowState.Normal;
            main.Show();
            // The handler runs twice; Single then throws unless exactly one invoice form is open,
            // so a second click must not add another.
            TestDatabase.Call(main, "buttonItem13_Click", null, EventArgs.Empty);
            TestDatabase.Call(main, "buttonItem13_Click", null, EventArgs.Empty);
            return main.MdiChildren.OfType<FrmFactor>().Single();
        }

        private static void Fill(FrmFactor form, string type, string customer, string number)
        {
            // SelectedItem must equal one of the type list's entries; the customer goes in as
            // Text, so an empty string can stand for a missing customer.
            F<ComboBox>(form, "mcbFactorType").SelectedItem = type;
            F<ComboBox>(form, "mcbCustomerInfo").Text = customer;
            F<TextBox>(form, "itxtFactorNum").Text = number;
        }

        private static void AddLine(FrmFactor form, string stuff, string amount, string fee)
        {
            var mcbStuff = F<ComboBox>(form, "mcbStuff");
            // FindStringExact returns -1 for an unknown name, which would leave no goods selected
            // before the add click.
            mcbStuff.SelectedIndex = mcbStuff.FindStringExact(stuff);
            F<TextBox>(form, "itxtAmount").Text = amount;
            F<TextBox>(form, "mtxtFee").Text = fee;
            // The add handler reads the goods, amount and fee boxes as they stand, so they must be
            // set before this call.
            TestDatabase.Call(form, "btnAddStuff_Click", null, EventArgs.Empty);
        }

        private static List<string> Save(FrmFactor form)
        {
            var ui = new Ui();
            // Ui records the texts of the message boxes raised while the handler runs; callers
            // compare the whole list or only its last entry.
            ui.Run(() => TestDatabase.Call(form, "btnFainalOk_Click", null, EventArgs.Empty));
            return ui.Messages;
        }

        private static string[] Rows(BaseClass data, string sql, params object[] values)
        {
            // Each row becomes its column values joined by colons in SELECT order, so a row of 1,
            // 1000 and 1000 reads "1:1000:1000"; DBNull turns into an empty piece.
            return data.Select(sql, values).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// The stock columns are Out_Amount and In_Amount: the first case, a sale, takes the goods
        /// out (2:0 and 1:0), and the purchase brings them in (0:2 and 0:1).
        /// </summary>
        [Theory]
        [InlineData("فروش", "2:0", "1:0")]
        [InlineData("خريد", "0:2", "0:1")]
        public void InvoiceIsSavedWithItsLinesStockAndABalancedVoucher(string type, string stock1, string stock2)
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Fill(form, type, Customer, "501");
            AddLine(form, "برنج", "2", "100");
            AddLine(form, "روغن", "1", "800");
            // The payable is 2 × 100 + 1 × 800 = 1000, shown before any save.
            Assert.Equal("1000", F<MyComponent.MoneyLabel>(form, "mlPayable").Value);

            // A sale first asks about its unticked currency box; OK goes on.
            Assert.Equal(type == "فروش" ? new[] { Event_Type.w_arzChecked } : new string[0], Save(form));

            // The voucher number appears on the form only after the save and ties the Factor row
            // to its voucher lines.
            string sanad = F<Label>(form, "lDocumentId").Text;
            // In a reset database the first saved invoice gets number 1.
            Assert.Equal("1", F<Label>(form, "lFactorNum").Text);
            // Expected Factor row: number 1, the chosen type, paper number 501, customer id 1,
            // final price 1000 and the voucher code. The Factor_B rows checked next carry shares
            // of 2 × 100 = 200 and 1 × 800 = 800, which add back to 1000.
            Assert.Equal(new[] { "1:" + type + ":501:1:1000:" + sanad },
                         Rows(data, "Select Factor_Num, Factor_Type, Factor_Paper_Num, Cu_Id, Factor_Final_Price::int, Sanad_Code From Factor"));
            // Each goods line stores its own share of the payable.
            Assert.Equal(new[] { "101:2:100:200:1:" + type, "102:1:800:800:1:" + type },
                         Rows(data, "Select Stuff_SubType, Amount::int, Fee::int, Share::int, Factor_Num, Factor_Type From Factor_B Order By Factor_B_Id"));
            // Stuff_Account gets one row per goods line, keyed by the same codes 101 and 102 as
            // the Factor_B lines.
            Assert.Equal(new[] { "101:" + stock1, "102:" + stock2 },
                         Rows(data, "Select St_Code, Out_Amount, In_Amount From Stuff_Account Where Factor_Num = 1 Order By Account_Id"));
            // Joining header and lines on the code must find one voucher whose debits and credits
            // both total the payable of 1000.
            Assert.Equal(new[] { "1:1000:1000" },
                         Rows(data, "Select Count(Distinct h.Sanad_Code), Sum(l.Bed)::int, Sum(l.Bes)::int From Sanad h Join SanadList l On l.Sanad_Code = h.Sanad_Code Where h.Sanad_Code = @p0", int.Parse(sanad)));
            // After a successful save the final OK button is switched off.
            Assert.False(F<Button>(form, "btnFainalOk").Enabled);
        }

        [Fact]
        public void PrintOpensThePreviewTheConfigNamesWithTheSavedInvoice()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Fill(form, "فروش", Customer, "501");
            AddLine(form, "برنج", "2", "100");
            // The save-and-print handler saves first and then opens the receipt-style report as
            // another MDI child of the main window.
            new Ui().Run(() => TestDatabase.Call(form, "btnFinalOk_Print_Click", null, EventArgs.Empty));
            var fish = form.MdiParent.MdiChildren.OfType<RptFactorReport_fish>().Single();
            // Report lines are tab separated: the amount at three decimals, the fee at two, and
            // the line total 2 × 100 at five.
            Assert.Contains("برنج\t2.000\t100.00\t200.00000", fish.crystalReportViewer1.GetReportLines());
            Assert.Contains("Name = " + Customer, fish.crystalReportViewer1.GetReportLines());

            // Changing Config_Factor_Print between prints makes the print handler open the A4
            // report instead, so the setting is read at print time.
            data.Execute("Update Config Set Config_Factor_Print = 2");
            TestDatabase.Call(form, "btnPrint_Click", null, EventArgs.Empty);
            var a4 = form.MdiParent.MdiChildren.OfType<RptFactorReport_Rasmi_A4_W>().Single();
            // FactorSumPrice is the single line's 200.
            Assert.Contains("FactorSumPrice = 200.00000", a4.crystalReportViewer1.GetReportLines());
        }

        [Theory]
        [InlineData("فروش")]
        [InlineData("خريد")]
        public void AnEmptyCustomerAndAUsedNumberAreRefused(string type)
        {
            var data = TestDatabase.Reset();
            var form = Open();
            // An empty customer with a goods line present must be refused with W_222 as the last
            // message and leave Factor empty.
            Fill(form, type, "", "501");
            AddLine(form, "چای", "1", "1200");
            Assert.Equal(Event_Type.W_222, Save(form).Last());
            Assert.Equal(0L, data.Scalar("Select Count(*) From Factor"));

            // Filling in the customer and saving again on the same form stores paper number 501.
            F<ComboBox>(form, "mcbCustomerInfo").Text = Customer;
            Save(form);
            // A second form, never shown, that reuses 501 for the same type must end on
            // W_ExistFactorId and write neither a header nor a goods line, so both counts stay at
            // the first invoice's one.
            form = new FrmFactor();
            Fill(form, type, Customer, "501");
            AddLine(form, "چای", "1", "1200");
            Assert.Equal(Event_Type.W_ExistFactorId, Save(form).Last());
            Assert.Equal(1L, data.Scalar("Select Count(*) From Factor"));
            Assert.Equal(1L, data.Scalar("Select Count(*) From Factor_B"));
        }

        [Fact]
        public void ACurrencyInvoiceNeedsItsRate()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Fill(form, "فروش", Customer, "7");
            // Ticking the currency box without a rate must end with W_NoArz alone and save
            // nothing.
            F<CheckBox>(form, "chArz").Checked = true;
            AddLine(form, "برنج", "1", "500");
            Assert.Equal(new[] { Event_Type.W_NoArz }, Save(form));
            Assert.Equal(0L, data.Scalar("Select Count(*) From Factor"));

            F<TextBox>(form, "mtxtArz").Text = "3";
            // With the box ticked the form raises no currency question, unlike the unticked sale
            // in the first test, so a valid save shows no message at all; the share checked next
            // is 1 × 500 × 3 = 1500.
            Assert.Empty(Save(form));
            // The goods share is the payable at the rate.
            Assert.Equal(new[] { "True:3:1500" }, Rows(data, "Select Factor_Arz_Check, Factor_Arz::int, Share::int From Factor, Factor_B"));

            // With no rate typed, the customer's last currency invoice gives it.
            form = new FrmFactor();
            // A second currency invoice for the same customer is left without a rate.
            Fill(form, "فروش", Customer, "8");
            F<CheckBox>(form, "chArz").Checked = true;
            AddLine(form, "برنج", "1", "500");
            Assert.Empty(Save(form));
            // After saving, the rate box shows the 3 of the first invoice at two decimals.
            Assert.Equal("3.00", F<TextBox>(form, "mtxtArz").Text);
        }

        /// <summary>
        /// A person's cheque line as the payment form puts it into the grid.
        /// </summary>
        private static void AddCheque(FrmFactor form, string number, string code, decimal amount)
        {
            // Rows go straight into the grid without the form's own add handler.
            var grid = F<DataGridView>(form, "dgvStuff");
            DataGridViewRow line = grid.Rows[grid.Rows.Add()];
            // Every cell is first set to an empty string, so the form meets no null in a column
            // this helper does not fill; only ColEditClient is put back to null.
            foreach (DataGridViewCell cell in line.Cells)
            {
                cell.Value = "";
            }
            line.Cells["ColEditClient"].Value = null;
            line.Cells["ColFtype"].Value = "ForooshMABON";
            line.Cells["ColChKind"].Value = "چک";
            line.Cells["ColCheckshomare"].Value = number;
            line.Cells["ColCheckdate"].Value = "1403/5/1";
            line.Cells["ColCheckinfo"].Value = "بانک ملی - 0101";
            line.Cells["colckbank"].Value = "بانک ملی - 0101";
            // A non-empty code points at a cheque already in the Cheque table; with an empty code
            // the save stores the cheque as a new row.
            line.Cells["ColCheckCode"].Value = code;
            line.Cells["ColAmount"].Value = amount;
        }

        [Fact]
        public void ACheckPassedOnIsSpentAndPostedAsItsOwnPairInTheSaleVoucher()
        {
            var data = TestDatabase.Reset();
            // The received cheque 777 for 300, which the first cheque line refers to by code 1.
            data.Execute("Insert Into Cheque (Cheque_Kind, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount) Values ('دریافتی', '777', '1403/5/1', 'بانک ملی - 0101', 300)");
            var form = Open();
            Fill(form, "فروش", Customer, "9");
            AddLine(form, "برنج", "2", "500");
            AddCheque(form, "777", "1", 300);
            AddCheque(form, "888", "", 200);
            Save(form);
            // Cheque 777 was passed on and is marked spent, while 888 was stored by the save and
            // stays unspent. The voucher rows 6 and 7 checked next both carry 300, debit then
            // credit, and are described with 777's number.
            Assert.Equal(new[] { "777:True", "888:False" }, Rows(data, "Select Cheque_Number, Cheque_Spent From Cheque Order By Cheque_Number"));
            // The pair 6/7 carries the cheque passed on (777), not the company's cheques (none).
            Assert.Equal(new[] { "6:300:0", "7:0:300" },
                         Rows(data, "Select Row_No, Bed::int, Bes::int From SanadList Where Row_No In ('6', '7') And Row_Desc Like 'چک های قابل دریافت777%' Order By Row_No"));
        }

        [Fact]
        public void AReadyToSendVoucherWithAFractionPostsTheCustomerToOneAccount()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Fill(form, "آماده برای ارسال", Customer, "");
            // The fraction comes from the payment form.
            F<MyComponent.MoneyLabel>(form, "mlFractionsPrice").Value = "50";
            AddLine(form, "برنج", "2", "500");
            Assert.Empty(Save(form));
            // The pattern '_03%' matches any account code with 03 in its second and third places;
            // only one distinct code may appear, so the customer's side of the voucher lands on a
            // single account.
            Assert.Equal(new[] { "2030001" }, Rows(data, "Select Distinct Account_Code From SanadList Where Account_Code Like '_03%'"));
        }
    }
}
