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
    public class ReciveTests
    {
        private const string Customer = "مشتری عمومی";

        private static T F<T>(Form form, string name)
        {
            return TestDatabase.Field<T>(form, name);
        }

        /// <summary>
        /// The receipt form as the main window's side-bar button opens it.
        /// </summary>
        private static FrmRecive Open()
        {
            var main = new Main();
            main.WindowState = FormWindowState.Normal;
            main.Show();
            TestDatabase.Call(main, "buttonItem3_Click", null, EventArgs.Empty);
            TestDatabase.Call(main, "buttonItem3_Click", null, EventArgs.Empty);
            return main.MdiChildren.OfType<FrmRecive>().Single();
        }

        private static void Customer_(FrmRecive form, string name)
        {
            F<ComboBox>(form, "cbCustomerInfo").Text = name;
            TestDatabase.Call(form, "cbCustomerInfo_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        private static void AddCash(FrmRecive form, string amount)
        {
            F<ComboBox>(form, "mcbcashInfo1").SelectedIndex = 0;
            F<TextBox>(form, "mtxtCashPrice").Text = amount;
            TestDatabase.Call(form, "btnCashOk_Click", null, EventArgs.Empty);
        }

        private static void AddCheque(FrmRecive form, string number, string amount)
        {
            F<TextBox>(form, "gtxtPersonChequeNum").Text = number;
            F<ComboBox>(form, "mcbPersonBankInfo").Text = "بانک ملت";
            F<TextBox>(form, "mtxtPersonPrice").Text = amount;
            TestDatabase.Call(form, "btnPersonOk_Click", null, EventArgs.Empty);
        }

        private static void AddDraft(FrmRecive form, string number, string amount)
        {
            F<TextBox>(form, "gtxtDraftNum").Text = number;
            F<ComboBox>(form, "mcbDraftBankInfo").SelectedIndex = 0;
            F<TextBox>(form, "mtxtDraftPrice").Text = amount;
            TestDatabase.Call(form, "btnDraftOk_Click", null, EventArgs.Empty);
        }

        private static string[] Run(FrmRecive form, string handler, Func<Form, bool> dialogs = null)
        {
            var ui = new Ui();
            ui.Run(() => TestDatabase.Call(form, handler, null, EventArgs.Empty), dialogs);
            return ui.Messages.ToArray();
        }

        private static string[] Rows(BaseClass data, string sql, params object[] values)
        {
            return data.Select(sql, values).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray();
        }

        private static decimal Balance()
        {
            return new T_SarfaslBis(Main.DatabaseName).Fetch_Customer_Price_BLL("1", "", DateTime.Today.AddDays(1));
        }

        private const string Voucher = "Select Count(Distinct l.Sanad_Code), Sum(l.Bed)::int, Sum(l.Bes)::int From Pay_Recieve p Join Sanad h On h.Sanad_Code = p.Sanad_Code " +
                                       "Join SanadList l On l.Sanad_Code = h.Sanad_Code";

        [Fact]
        public void AReceiptWithCashAndACheckIsSavedWithItsVoucherAndChangesTheBalance()
        {
            var data = TestDatabase.Reset();
            var form = Open();
            Customer_(form, Customer);
            AddCash(form, "700");
            AddCheque(form, "123", "300");
            Assert.Equal("1000", F<MyComponent.MoneyLabel>(form, "mlRecive").Value);
            decimal before = Balance();

            Assert.Empty(Run(form, "btnOk_Click"));
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "1:1:مشتری عمومی:1000:1" }, Rows(data, "Select Pay_Num, Cu_Code, Cu_Name, Amount::int, Cu_Id From Pay_Recieve"));
            Assert.Equal(new[] { "1:700:1" }, Rows(data, "Select Cash_Id, Amount::int, Pay_Num From Cash_Account"));
            Assert.Equal(new[] { "دریافتی:123:بانک ملت:300:1" }, Rows(data, "Select Cheque_Kind, Cheque_Number, Cheque_Info, Cheque_Amount::int, Pay_Num From Cheque"));
            Assert.Equal(new[] { "1:1000:1000" }, Rows(data, Voucher));
            Assert.Equal(new[] { "0001:700:0", ":300:0", "2030001:0:1000" }, Rows(data, "Select Account_Code, Bed::int, Bes::int From SanadList Order By SanadList_Id"));
            Assert.Equal(1000, Balance() - before);
        }
    }
}
