/*
 * Drives the receipt form end to end against a freshly reset database. Each test opens the form
 * through the main window and fills the customer, cash, cheque and draft lines through the form's
 * own handlers. It then runs the save, save-and-new or delete handler and reads the resulting
 * tables back with SQL. Run collects the messages a handler raises, and an optional callback
 * answers any dialog it opens, so an empty result means the handler finished without a message.
 * Balance is read before and after a save so that only the change is compared.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DataAccessLayer;
using Xunit;
using static Accountancey.GlobalResources;

namespace Accountancey.Tests
{
    /// <summary>
    /// Every test here calls TestDatabase.Reset before opening a form and checks rows in the
    /// BaseClass it returns.
    /// </summary>
    public class ReciveTests
    {
        /// <summary>
        /// After a reset this customer is already customer 1, with Cu_Code 1 and Cu_Id 1, as the
        /// first test's expected Pay_Recieve row shows.
        /// </summary>
        private const string Customer = "مشتری عمومی";

        /// <summary>
        /// 101 الف and 102 ب, beside the general customer.
        /// </summary>
        internal const string TwoCustomers = "Insert Into TblCustomer (Cu_Code, Cu_Name, Cu_CodeBed, Cu_CodeBes) Values ('101', 'الف', '1030101', '2030101'), ('102', 'ب', '1030102', '2030102')";

        /// <summary>
        /// Gets the control held in the form's field of this name, as type T; the name must match
        /// the form's field exactly.
        /// </summary>
        private static T F<T>(Form form, string name)
        {
            return TestDatabase.Field<T>(form, name);
        }

        /// <summary>
        /// The receipt form as the main window's side-bar button opens it.
        /// </summary>
        private static FrmRecive Open()
        {
            // buttonItem3_Click is the main window's handler that opens the receipt form.
            return Open<FrmRecive>("buttonItem3_Click");
        }

        /// <summary>
        /// The form that the main window's side-bar button (its handler) opens, once however often
        /// it is clicked.
        /// </summary>
        internal static T Open<T>(string button) where T : Form
        {
            // A fresh main window each time, so earlier tests' children are not counted.
            var main = new Main();
            main.WindowState = FormWindowState.Normal;
            main.Show();
            // Clicked twice so that Single below fails if the second click opened another copy
            // instead of reusing the first.
            TestDatabase.Call(main, button, null, EventArgs.Empty);
            TestDatabase.Call(main, button, null, EventArgs.Empty);
            // Single throws when there is no child of type T or more than one.
            return main.MdiChildren.OfType<T>().Single();
        }

        private static void Customer_(FrmRecive form, string name)
        {
            // Only typing the name chooses nothing; the Enter key handler below selects the
            // customer, and an empty name leaves none chosen.
            F<ComboBox>(form, "cbCustomerInfo").Text = name;
            TestDatabase.Call(form, "cbCustomerInfo_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        private static void AddCash(FrmRecive form, string amount)
        {
            // Index 0 is stored as Cash_Id 1, as the first test's Cash_Account row shows, and its
            // voucher line goes to account 0001.
            F<ComboBox>(form, "mcbcashInfo1").SelectedIndex = 0;
            F<TextBox>(form, "mtxtCashPrice").Text = amount;
            TestDatabase.Call(form, "btnCashOk_Click", null, EventArgs.Empty);
        }

        private static void AddCheque(FrmRecive form, string number, string amount)
        {
            F<TextBox>(form, "gtxtPersonChequeNum").Text = number;
            // The bank is set by text, and that text is saved as Cheque_Info.
            F<ComboBox>(form, "mcbPersonBankInfo").Text = "بانک ملت";
            F<TextBox>(form, "mtxtPersonPrice").Text = amount;
            TestDatabase.Call(form, "btnPersonOk_Click", null, EventArgs.Empty);
        }

        private static void AddDraft(FrmRecive form, string number, string amount)
        {
            F<TextBox>(form, "gtxtDraftNum").Text = number;
            // The bank is set by index; index 0 is saved as Draft_Info "بانک ملی - 0101" in the
            // opened-changed-deleted test.
            F<ComboBox>(form, "mcbDraftBankInfo").SelectedIndex = 0;
            F<TextBox>(form, "mtxtDraftPrice").Text = amount;
            TestDatabase.Call(form, "btnDraftOk_Click", null, EventArgs.Empty);
        }

        internal static string[] Run(Form form, string handler, Func<Form, bool> dialogs = null)
        {
            // The handler runs inside Ui, which records each message shown and passes any dialog
            // to the callback; messages come back in the order they were raised.
            var ui = new Ui();
            ui.Run(() => TestDatabase.Call(form, handler, null, EventArgs.Empty), dialogs);
            return ui.Messages.ToArray();
        }

        internal static string[] Rows(BaseClass data, string sql, params object[] values)
        {
            // Each row is flattened to its column values joined by ':', so a whole result compares
            // as one string array; a NULL column becomes an empty segment, as in ":300:0".
            return data.Select(sql, values).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray();
        }

        internal static decimal Balance()
        {
            // Customer 1's balance up to tomorrow, so rows dated today are included.
            return new T_SarfaslBis(Main.DatabaseName).Fetch_Customer_Price_BLL("1", "", DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// Joins each receipt to its voucher header and lines, giving the count of distinct
        /// vouchers and the summed debits and credits; "1:1000:1000" is one balanced voucher of
        /// 1000.
        /// </summary>
        internal const string Voucher = "Select Count(Distinct l.Sanad_Code), Sum(l.Bed)::int, Sum(l.Bes)::int From Pay_Recieve p Join Sanad h On h.Sanad_Code = p.Sanad_Code " +
                                       "Join SanadList l On l.Sanad_Code = h.Sanad_Code";

        [Fact]
        public void AReceiptWithCashAndACheckIsSavedWithItsVoucherAndChangesTheBalance()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Assert.Equal("0", F<MyComponent.MoneyLabel>(form, "mlRecive").Value);
            Customer_(form, Customer);
            AddCash(form, "700");
            AddCheque(form, "123", "300");
            // 700 cash plus 300 by cheque gives the 1000 total.
            Assert.Equal("1000", F<MyComponent.MoneyLabel>(form, "mlRecive").Value);
            decimal before = Balance();

            Assert.Empty(Run(form, "btnOk_Click"));
            // A plain save closes the form.
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "1:1:مشتری عمومی:1000:1" }, Rows(data, "Select Pay_Num, Cu_Code, Cu_Name, Amount::int, Cu_Id From Pay_Recieve"));
            Assert.Equal(new[] { "1:700:1" }, Rows(data, "Select Cash_Id, Amount::int, Pay_Num From Cash_Account"));
            Assert.Equal(new[] { "دریافتی:123:بانک ملت:300:1" }, Rows(data, "Select Cheque_Kind, Cheque_Number, Cheque_Info, Cheque_Amount::int, Pay_Num From Cheque"));
            Assert.Equal(new[] { "1:1000:1000" }, Rows(data, Voucher));
            // The cash line debits 700 to the cash account, the cheque line debits 300 with no
            // account code, and the customer's account is credited the full 1000.
            Assert.Equal(new[] { "0001:700:0", ":300:0", "2030001:0:1000" }, Rows(data, "Select Account_Code, Bed::int, Bes::int From SanadList Order By SanadList_Id"));
            Assert.Equal(1000, Balance() - before);
            // Saving logs one user action that refers to receipt 1.
            Assert.Equal(new[] { "كاربر در فرم دريافت وجه شماره: 1:1" }, Rows(data, "Select Action_Text, Action_Ref From User_Action"));
        }
        /// <summary>
        /// Dialog callback for Run that presses the list dialog's OK handler, so whatever row the
        /// list has selected when it opens is loaded.
        /// </summary>
        internal static bool PickFirst(Form list)
        {
            TestDatabase.Call(list, "btnOk_Click", null, EventArgs.Empty);
            return true;
        }

        private static FrmRecive Reopen()
        {
            // Open returns the one receipt form, and the search below loads the saved receipt into
            // it.
            var form = Open();
            Run(form, "lSearch_Click", PickFirst);
            return form;
        }

        [Fact]
        public void AReceiptWithoutLinesOrCustomerIsRefused()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Customer_(form, Customer);
            // A customer without any line is refused first.
            Assert.Equal(new[] { Event_Type.W_NoRowForSave }, Run(form, "btnOk_Click"));
            AddCash(form, "500");
            Customer_(form, "");
            // With a line but no customer the customer message comes instead.
            Assert.Equal(new[] { "لطفاً نام مشتريان را انتخاب فرماييد." }, Run(form, "btnOk_Click"));
            // A name typed that is not in the list is no customer either.
            F<ComboBox>(form, "cbCustomerInfo").Text = "مشتری ناشناس";
            Assert.Equal(new[] { "لطفاً نام مشتريان را انتخاب فرماييد." }, Run(form, "btnOk_Click"));
            // An instalment customer may not pay more than is left to pay.
            data.Execute("Insert Into Costus (Cu_Id, Costus_Price, Period_Price) Values (1, 400, 100)");
            Customer_(form, Customer);
            Assert.Equal(new[] { "مبلغ دريافت بيشتر از مبلغ بدهي مشتري قابل پرداخت است." }, Run(form, "btnOk_Click"));
            // Nothing is written once a closing voucher has ended the period.
            data.Execute("Insert Into Sanad (Sanad_Code, Sanad_Date, Sanad_Kind, Sanad_Ekhtetam) Values (99, '2024-03-19', 1, True)");
            Assert.Equal(new[] { Event_Type.W_EndDoc }, Run(form, "btnOk_Click"));
            // None of the refused attempts wrote a receipt.
            Assert.Equal(0L, data.Scalar("Select Count(*) From Pay_Recieve"));
        }

        [Fact]
        public void ANewReceiptAfterASavedOneHasNoCustomerChosen()
        {
            var data = TestDatabase.Reset();
            data.Execute(TwoCustomers);
            var form = Open();
            Customer_(form, "ب");
            AddCash(form, "50");
            // Save-and-new keeps the form open and clears the chosen customer.
            Assert.Empty(Run(form, "btnOkCreat_Click"));
            AddCash(form, "50");
            Assert.Equal(new[] { "لطفاً نام مشتريان را انتخاب فرماييد." }, Run(form, "btnOk_Click"));
            // Only the first receipt reached the table.
            Assert.Equal(new[] { "ب" }, Rows(data, "Select Cu_Name From Pay_Recieve"));
        }

        [Fact]
        public void AChequePassedOnStaysWithItsPaymentWhenItsReceiptIsSavedAgain()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Customer_(form, Customer);
            AddCheque(form, "7001", "4000");
            Assert.Empty(Run(form, "btnOk_Click"));
            // Passing the cheque on marks it spent with Spent_Pay_Num 1; the reopened receipt's
            // save must keep both.
            new ChequeBis(Main.DatabaseName).Pass_On(1, 1);
            Assert.Empty(Run(Reopen(), "btnOk_Click"));
            Assert.Equal(new[] { "7001:4000:True:1" }, Rows(data, "Select Cheque_Number, Cheque_Amount::int, Cheque_Spent, Spent_Pay_Num From Cheque"));
        }

        [Fact]
        public void ASavedReceiptIsOpenedChangedAndDeleted()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Customer_(form, Customer);
            AddCash(form, "700");
            AddDraft(form, "55", "300");
            AddCheque(form, "123", "200");
            decimal before = Balance();
            // Save-and-new leaves the form showing the next number, 2.
            Assert.Empty(Run(form, "btnOkCreat_Click"));
            Assert.Equal("2", F<Label>(form, "lRecNum").Text);

            form = Reopen();
            Assert.Equal("1", F<Label>(form, "lRecNum").Text);
            // The click on Column6 in the first cash row loads that row into the cash editor,
            // which btnCashUpdate_Click then writes back as 900.
            TestDatabase.Call(form, "dgvCash_CellContentClick", null, new DataGridViewCellEventArgs(F<DataGridViewColumn>(form, "Column6").Index, 0));
            F<TextBox>(form, "mtxtCashPrice").Text = "900";
            TestDatabase.Call(form, "btnCashUpdate_Click", null, EventArgs.Empty);
            // The saved cheque ticked and deleted stays hidden, to be taken back.
            var cheques = F<DataGridView>(form, "dgvPersonCheque");
            // Ticks the cheque row so the delete handler acts on it.
            cheques.Rows[0].Cells[F<DataGridViewColumn>(form, "cellChek1").Index].Value = true;
            TestDatabase.Call(form, "btnPersonDelet_Click", null, EventArgs.Empty);
            Assert.False(cheques.Rows[0].Visible);
            F<TextBox>(form, "gtxtPayFor").Text = "قسط آذر";
            Assert.Empty(Run(form, "btnOk_Click"));
            // 900 cash plus the 300 draft gives 1200 once the 200 cheque is gone; Row_Version
            // reads 1 after this second save.
            Assert.Equal(new[] { "1200:قسط آذر:1" }, Rows(data, "Select Amount::int, Pay_For, Row_Version From Pay_Recieve"));
            Assert.Equal(new[] { "900" }, Rows(data, "Select Amount::int From Cash_Account"));
            Assert.Equal(0L, data.Scalar("Select Count(*) From Cheque"));
            // The saved draft is taken back and written again once.
            Assert.Equal(new[] { "55:300:بانک ملی - 0101" }, Rows(data, "Select Draft_Number, Draft_Amount::int, Draft_Info From Draft"));
            // Still one voucher, rewritten for the new total rather than added.
            Assert.Equal(new[] { "1:1200:1200" }, Rows(data, Voucher));
            Assert.Equal(1200, Balance() - before);

            form = Reopen();
            // The delete question is the only message, and after it the receipt, its cash, its
            // draft and its voucher lines are all gone.
            Assert.Equal(new[] { Event_Type.W_DeleteQuestion }, Run(form, "btnDelete_Click"));
            Assert.Equal(new[] { "0:0:0:0" }, Rows(data, "Select (Select Count(*) From Pay_Recieve), (Select Count(*) From Cash_Account), (Select Count(*) From Draft), (Select Count(*) From SanadList)"));
            // Deleting returns the balance to where it was before the first save.
            Assert.Equal(0, Balance() - before);
        }

        /// <summary>
        /// A plan of instalments of 1000 whose first is marked first (ق: 400 paid, to be topped up);
        /// the receipt settles them, and opened and saved again it settles them the same way.
        /// </summary>
        [Theory]
        [InlineData("ق", "1000", "رس:1000|رع:400|:0", false)]
        [InlineData("ق", "2500", "رس:1000|ر:1000|ر:900", false)]
        [InlineData("", "1000", "ر:1000|:0|:0", true)]
        [InlineData("", "500", "ر:500|:0|:0", true)]
        [InlineData("", "2500", "ر:1000|ر:1000|ر:500", true)]
        public void AnInstalmentCustomersReceiptSettlesTheInstalments(string first, string amount, string instalments, bool reopen)
        {
            var data = TestDatabase.Reset();
            // With ق the first instalment starts with 400 already paid, so 600 more settles it.
            int paid = first == "ق" ? 400 : 0;
            data.Execute("Insert Into Costus (Cu_Id, Costus_Price, Period_Price, Payed) Values (1, 3000, 1000, @p0)", paid);
            // Three instalment rows; only the first takes the case's type and debtor, and it is
            // marked paid only when 400 is already in.
            data.Execute("Insert Into Costus_Detail (Costus_Id, Type, Debtor, Payed) Values (1, @p0, @p1, @p2), (1, '', 0, False), (1, '', 0, False)", first, paid, paid > 0);
            var form = Open();
            Customer_(form, Customer);
            // Traced for ق and 2500: 600 completes the first instalment, 1000 settles the second,
            // and the remaining 900 goes to the third.
            AddCash(form, amount);
            Assert.Empty(Run(form, "btnOk_Click"));
            if (reopen)
            {
                // Saving the reopened receipt must not move the instalments or the plan's Payed
                // total again.
                Assert.Empty(Run(Reopen(), "btnOk_Click"));
            }
            Assert.Equal(instalments, string.Join("|", Rows(data, "Select Type, Debtor::int From Costus_Detail Order By Detail_Id")));
            // The plan's Payed is the earlier 400 (or 0) plus this receipt, e.g. 400 + 2500 =
            // 2900.
            Assert.Equal((int.Parse(amount) + paid).ToString(), data.Scalar("Select Payed::int::text From Costus"));
        }
    }
}
