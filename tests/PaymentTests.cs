/*
 * Drives the payment form (FrmPayment) against a reset database. A payee is picked by code, cash,
 * cheque, draft and company-cheque lines are added through their boxes and OK handlers, and the
 * save handlers go through Run so the shown messages can be compared. After each save the tests
 * check Pay_Recieve, Cash_Account, Cheque, Draft, the voucher tables, the user log and the change
 * in Balance. Helpers follow the form's order: the payee first, and each line box filled before
 * its handler is called. One test saves, reopens, edits and deletes the same payment, so each of
 * its steps depends on the one before.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DataAccessLayer;
using Xunit;
using static Accountancey.GlobalResources;
using static Accountancey.Tests.ReciveTests;

namespace Accountancey.Tests
{
    public class PaymentTests
    {
        private static T F<T>(Form form, string name)
        {
            return TestDatabase.Field<T>(form, name);
        }

        /// <summary>
        /// The payment form as the main window's side-bar button opens it, with a received cheque
        /// (300, bank Mellat) in hand.
        /// </summary>
        private static FrmPayment Open(BaseClass data = null)
        {
            // Only when a database is passed is a received cheque of 300 inserted, before the form
            // opens, so the form's list of cheques in hand can offer it.
            if (data != null)
            {
                data.Execute("Insert Into Cheque (Cheque_Kind, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount) Values (@p0, '77', '1403/5/1', 'بانک ملت', 300)", ChequeBis.Received);
            }
            return Open<FrmPayment>("buttonItem4_Click");
        }

        private static void Payee(FrmPayment form, string code)
        {
            F<TextBox>(form, "itxtCustomerCode").Text = code;
            // The leave handler looks the code up; an unknown or empty code leaves no payee
            // chosen, as the refusal tests expect.
            TestDatabase.Call(form, "gtxtCustomerCode_Leave", null, EventArgs.Empty);
        }

        private static void Line(FrmPayment form, string box, string amount, string handler)
        {
            F<TextBox>(form, box).Text = amount;
            // Every line kind follows the same pattern: fill the amount box, then call the handler
            // that adds or updates the line.
            TestDatabase.Call(form, handler, null, EventArgs.Empty);
        }

        private static void AddCash(FrmPayment form, string amount)
        {
            // The first cash box in the list is chosen before the amount goes in.
            F<ComboBox>(form, "mcbcashInfo1").SelectedIndex = 0;
            Line(form, "mtxtCashPrice", amount, "btnCashOk_Click");
        }

        /// <summary>
        /// The first received cheque in hand, chosen from the list, passed on.
        /// </summary>
        private static void AddCheque(FrmPayment form)
        {
            // PickFirst answers the cheque list that the selection button opens; the person OK
            // handler then adds that cheque to the grid.
            Run(form, "btnPersonChequeSel_Click", PickFirst);
            TestDatabase.Call(form, "btnPersonOk_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Coalesce gives the payment number a cheque is tied to, whether it was passed on
        /// (Spent_Pay_Num) or issued by the payment (Pay_Num), and an empty piece when it belongs
        /// to none.
        /// </summary>
        private const string Cheques = "Select Cheque_Kind, Cheque_Number, Cheque_Amount::int, Cheque_Spent, Coalesce(Spent_Pay_Num, Pay_Num) From Cheque Order By Cheque_Id";

        [Fact]
        public void APaymentWithCashAReceivedChequeAndACompanyChequeIsSavedWithItsVoucher()
        {
            var data = TestDatabase.Reset();
            var form = Open(data);
            Payee(form, "1");
            Assert.Equal("مشتری عمومی", F<ComboBox>(form, "cbCustomerInfo").Text);
            AddCash(form, "500");
            AddCheque(form);
            // A cheque book of the account proposes its first leaf for the company's cheque.
            F<ComboBox>(form, "mcbCompanyBankInfo").SelectedIndex = 0;
            // Creating a cheque book for the chosen account with first leaf 1000 makes the form
            // propose 1000 as the company cheque number; the book dialog raises no message.
            Assert.Empty(Run(form, "btnCreatCheqeBook_Click", book =>
            {
                F<TextBox>(book, "itxtFirst").Text = "1000";
                TestDatabase.Call(book, "btnOk_Click", null, EventArgs.Empty);
                return true;
            }));
            Assert.Equal("1000", F<TextBox>(form, "gtxtCompanyChequeNum").Text);
            Line(form, "mtxtCompanyPrice", "200", "btnCompanyOk_Click");
            // The passed-on cheque appears in the person grid as 77 for 300.
            Assert.Equal(new[] { "77:300" }, F<DataGridView>(form, "dgvPersonCheque").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cellchequeNumber"].Value + ":" + (int)(decimal)r.Cells["celAmount"].Value));
            // The total paid is 500 cash + 300 cheque + 200 company cheque = 1000.
            Assert.Equal(1000m, decimal.Parse(F<MyComponent.MoneyLabel>(form, "mlPeyments").Value));
            decimal before = Balance();

            // btnOk_Click saves and leaves the form disposed, unlike btnOkCreat_Click, which keeps
            // it open for the next payment.
            Assert.Empty(Run(form, "btnOk_Click"));
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "پرداخت:1:مشتری:مشتری عمومی:1000:1" }, Rows(data, "Select Pay_Kind, Pay_Num, Cu_Type, Cu_Name, Amount::int, Cu_Id From Pay_Recieve"));
            // Cash leaves the box, so its row is -500.
            Assert.Equal(new[] { "1:-500:پرداخت" }, Rows(data, "Select Cash_Id, Amount::int, Pay_Kind From Cash_Account"));
            // Cheque 77 is now spent by payment 1; the company cheque 1000 for 200 is stored
            // unspent and tied to payment 1.
            Assert.Equal(new[] { "دریافتی:77:300:True:1", "پرداختی:1000:200:False:1" }, Rows(data, Cheques));
            Assert.Equal(new[] { "1:1000:1000" }, Rows(data, Voucher));
            // Voucher lines in order: the cash account credited 500, the two cheques credited 300
            // and 200 with an empty account code, and the payee's account debited the full 1000.
            Assert.Equal(new[] { "0001:0:500", ":0:300", ":0:200", "1030001:1000:0" }, Rows(data, "Select Account_Code, Bed::int, Bes::int From SanadList Order By SanadList_Id"));
            // Each cheque row names its cheques by number.
            Assert.Equal(new[] { "خرج چك دريافتي شماره: 77 به مشتري مشتری عمومی", "چك پرداختي شماره: 1000 به مشتري مشتری عمومی" },
                         Rows(data, "Select Row_Desc From SanadList Where Account_Code = '' Order By SanadList_Id"));
            // The balance falls by the 1000 paid.
            Assert.Equal(-1000, Balance() - before);
            Assert.Equal(new[] { "كاربر در فرم پرداخت وجه شماره: 1:1" }, Rows(data, "Select Action_Text, Action_Ref From User_Action"));
        }

        [Fact]
        public void APaymentWithoutLinesOrPayeeIsRefused()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Payee(form, "1");
            // With a payee but no lines, the save is refused with W_NoRowForSave.
            Assert.Equal(new[] { Event_Type.W_NoRowForSave }, Run(form, "btnOk_Click"));
            AddCash(form, "500");
            // Clearing the code after adding a line brings the refusal for a missing customer.
            Payee(form, "");
            Assert.Equal(new[] { "لطفاً نام مشتری را انتخاب فرمایید." }, Run(form, "btnOk_Click"));
            // The shareholders' list does not hold the general customer.
            F<ComboBox>(form, "cbCustomerType").SelectedIndex = 1;
            // Code 1 under the shareholder type finds nobody, so the shareholder refusal appears.
            Payee(form, "1");
            Assert.Equal(new[] { "لطفاً نام سهامدار را انتخاب فرمایید." }, Run(form, "btnOk_Click"));
            // None of the refused saves wrote a payment.
            Assert.Equal(0L, data.Scalar("Select Count(*) From Pay_Recieve"));
        }

        [Fact]
        public void ANewPaymentAfterASavedOneHasNoPayeeChosen()
        {
            var data = TestDatabase.Reset();
            data.Execute(TwoCustomers);
            var form = Open();
            Payee(form, "102");
            AddCash(form, "50");
            // btnOkCreat_Click saves the payment to payee 102 and leaves the form ready for a new
            // one.
            Assert.Empty(Run(form, "btnOkCreat_Click"));
            AddCash(form, "50");
            // The second payment has no payee carried over, so it is refused and only the first is
            // stored.
            Assert.Equal(new[] { "لطفاً نام مشتری را انتخاب فرمایید." }, Run(form, "btnOk_Click"));
            Assert.Equal(new[] { "ب" }, Rows(data, "Select Cu_Name From Pay_Recieve"));
        }

        [Fact]
        public void AnUnknownPayeeCodeChoosesNoPayee()
        {
            var data = TestDatabase.Reset();
            data.Execute(TwoCustomers);
            var form = Open();
            Payee(form, "102");
            // A later unknown code clears the earlier choice of 102 rather than keeping it.
            Payee(form, "999");
            AddCash(form, "50");
            Assert.Equal(new[] { "لطفاً نام مشتری را انتخاب فرمایید." }, Run(form, "btnOk_Click"));
        }

        [Fact]
        public void ThePaymentFormShowsNoPayeeUntilOneIsChosen()
        {
            TestDatabase.Reset().Execute("Insert Into TblCustomer (Cu_Code, Cu_Name, Cu_CodeBed, Cu_CodeBes) Values ('102', 'ب', '1030102', '2030102')");
            var form = Open();
            // Name and code are both empty when the form opens.
            Assert.Equal(":", F<ComboBox>(form, "cbCustomerInfo").Text + ":" + F<TextBox>(form, "itxtCustomerCode").Text);
            Payee(form, "102");
            // Switching the payee type after choosing 102 clears both again.
            F<ComboBox>(form, "cbCustomerType").SelectedIndex = 1;
            Assert.Equal(":", F<ComboBox>(form, "cbCustomerInfo").Text + ":" + F<TextBox>(form, "itxtCustomerCode").Text);
        }

        [Fact]
        public void ASavedPaymentIsOpenedChangedAndDeleted()
        {
            var data = TestDatabase.Reset();
            var form = Open(data);
            Payee(form, "1");
            AddCash(form, "500");
            AddCheque(form);
            // A draft line of 100, numbered 55, on the first bank account; its grid row shows that
            // account's info.
            F<TextBox>(form, "gtxtDraftNum").Text = "55";
            F<ComboBox>(form, "mcbDraftBankInfo").SelectedIndex = 0;
            Line(form, "mtxtDraftPrice", "100", "btnDraftOk_Click");
            Assert.Equal(new[] { "بانک ملی - 0101" }, F<DataGridView>(form, "dgvDraft").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CellBank_Info"].Value.ToString()));
            decimal before = Balance();
            // Saved with cash 500, cheque 300 and draft 100; the form stays open and shows the
            // next number, 2.
            Assert.Empty(Run(form, "btnOkCreat_Click"));
            Assert.Equal("2", F<Label>(form, "lPayNum").Text);

            // Searching and picking the first entry reopens payment 1.
            Assert.Empty(Run(form, "lSearch_Click", PickFirst));
            Assert.Equal("1", F<Label>(form, "lPayNum").Text);
            // A click on Column6 of the first cash row loads that line into the boxes, and the
            // update handler changes it to 600.
            TestDatabase.Call(form, "dgvCash_CellContentClick", null, new DataGridViewCellEventArgs(F<DataGridViewColumn>(form, "Column6").Index, 0));
            Line(form, "mtxtCashPrice", "600", "btnUpdate_Click");
            var cheques = F<DataGridView>(form, "dgvPersonCheque");
            // The passed-on cheque is ticked and deleted, which leaves the person grid empty.
            cheques.Rows[0].Cells[F<DataGridViewColumn>(form, "cellChek1").Index].Value = true;
            TestDatabase.Call(form, "btnPersonDelet_Click", null, EventArgs.Empty);
            Assert.Equal(0, cheques.Rows.Count);
            Assert.Empty(Run(form, "btnOkCreat_Click"));
            // The edited payment is 600 + 100 = 700, and its Row_Version is 1 after this first
            // change.
            Assert.Equal(new[] { "700:1" }, Rows(data, "Select Amount::int, Row_Version From Pay_Recieve"));
            Assert.Equal(new[] { "-600" }, Rows(data, "Select Amount::int From Cash_Account"));
            // Taking the cheque off the payment makes it unspent again, with no payment number.
            Assert.Equal(new[] { "دریافتی:77:300:False:" }, Rows(data, Cheques));
            Assert.Equal(new[] { "55:100:بانک ملی - 0101" }, Rows(data, "Select Draft_Number, Draft_Amount::int, Draft_Info From Draft"));
            // The payment keeps one voucher, rewritten to 700 on both sides, and the balance has
            // moved by 700 in total since before the first save.
            Assert.Equal(new[] { "1:700:700" }, Rows(data, Voucher));
            Assert.Equal(-700, Balance() - before);

            // Opened again it shows its total, and a change of its header alone is saved.
            Run(form, "lSearch_Click", PickFirst);
            Assert.Equal(700m, decimal.Parse(F<MyComponent.MoneyLabel>(form, "mlPeyments").Value));
            F<TextBox>(form, "gtxtDescription").Text = "اجاره";
            // A header-only change to the description still saves, raising Row_Version to 2 while
            // the voucher stays at 700.
            Assert.Empty(Run(form, "btnOkCreat_Click"));
            Assert.Equal(new[] { "اجاره:2" }, Rows(data, "Select Pay_Desc, Row_Version From Pay_Recieve"));
            Assert.Equal(new[] { "1:700:700" }, Rows(data, Voucher));

            Run(form, "lSearch_Click", PickFirst);
            // Delete shows W_DeleteQuestion; once it has run, the payment, its cash and draft
            // lines and all voucher lines are gone, and the balance is back to its starting value.
            Assert.Equal(new[] { Event_Type.W_DeleteQuestion }, Run(form, "btnDelete_Click"));
            Assert.Equal(new[] { "0:0:0:0" }, Rows(data, "Select (Select Count(*) From Pay_Recieve), (Select Count(*) From Cash_Account), (Select Count(*) From Draft), (Select Count(*) From SanadList)"));
            Assert.Equal(0, Balance() - before);
        }
    }
}
