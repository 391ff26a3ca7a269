using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccessLayer;
using MyComponent;
using Xunit;
using static Accountancey.GlobalResources;

namespace Accountancey.Tests
{
    /// <summary>
    /// Drives the invoice form and its payment-methods form through their handlers, then checks the
    /// grid, the totals and the saved rows. Each test starts from TestDatabase.Reset, so internal
    /// invoice numbers and cheque ids start at 1.
    /// </summary>
    public class FactorPayTests
    {
        private const string Customer = "مشتری عمومی";
        private const string Bank = "بانک ملی - 0101";

        private static T F<T>(object form, string name)
        {
            return TestDatabase.Field<T>(form, name);
        }

        private static void Set(object form, string box, string text)
        {
            F<Control>(form, box).Text = text;
        }

        private static void Click(object form, string button)
        {
            TestDatabase.Call(form, button + "_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Raises a control's event as the user would, through the handlers wired to it.
        /// </summary>
        private static void Raise(Control control, string on, EventArgs e)
        {
            // The protected On... method is looked up by the exact type of the event args given,
            // so KeyEventArgs reaches OnKeyDown and plain EventArgs reaches OnLeave.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A new invoice of the type, from the main window's side-bar button, with one goods line.
        /// </summary>
        private static FrmFactor Invoice(string type, string number, string amount, string fee)
        {
            var main = new Main();
            main.WindowState = FormWindowState.Normal;
            main.Show();
            TestDatabase.Call(main, "buttonItem13_Click", null, EventArgs.Empty);
            // Single fails if the side-bar button opened no invoice form or more than one.
            var form = main.MdiChildren.OfType<FrmFactor>().Single();
            F<ComboBox>(form, "mcbFactorType").SelectedItem = type;
            F<ComboBox>(form, "mcbCustomerInfo").Text = Customer;
            Set(form, "itxtFactorNum", number);
            var stuff = F<ComboBox>(form, "mcbStuff");
            // FindStringExact gives -1 for a goods name not in the list, which leaves no goods
            // selected.
            stuff.SelectedIndex = stuff.FindStringExact("برنج");
            Set(form, "itxtAmount", amount);
            Set(form, "mtxtFee", fee);
            Click(form, "btnAddStuff");
            return form;
        }

        /// <summary>
        /// Opens the payment-methods form from the invoice's button, does the work on it and closes
        /// it; other windows it opens go to the second handler. Returns the messages shown.
        /// </summary>
        private static Ui Pay(FrmFactor form, Action<FrmFactorPay> work, Func<Form, bool> other = null)
        {
            var ui = new Ui();
            ui.Run(() => Click(form, "btnFactorPay"), f =>
            {
                var pay = f as FrmFactorPay;
                // Any other window goes to the second handler. It is called without a null check,
                // so a test whose work opens another window must pass one.
                if (pay == null)
                {
                    return other(f);
                }
                work(pay);
                pay.Close();
                return true;
            });
            return ui;
        }

        private static string Total(FrmFactor form, string label)
        {
            return F<MoneyLabel>(form, label).Value;
        }

        private static string[] Lines(FrmFactor form)
        {
            // Only visible rows count. A removed or cancelled payment line stays in the grid
            // hidden, so later rows keep their indexes.
            return F<DataGridView>(form, "dgvStuff").Rows.Cast<DataGridViewRow>().Where(r => r.Visible)
                                                   .Select(r => r.Cells["ColFtype"].Value + ":" + r.Cells["ColChKind"].Value + ":" + r.Cells["colprice"].Value).ToArray();
        }

        private static void Save(FrmFactor form)
        {
            new Ui().Run(() => Click(form, "btnFainalOk"));
        }

        private static string[] Rows(BaseClass data, string sql)
        {
            return data.Select(sql).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray();
        }

        [Fact]
        public void ASalePaidInCashByChequeAndDraftWithADeductionAndTaxIsSavedWithABalancedVoucher()
        {
            var data = TestDatabase.Reset();
            // Two units at 500 make a goods line of 1000.
            var form = Invoice("فروش", "601", "2", "500");
            var ui = Pay(form, pay =>
            {
                Set(pay, "mtxtCashPrice", "300");
                Click(pay, "btnCashOk");
                Set(pay, "gtxtPersonChequeNum", "5001");
                var date = F<User_Controls.Date>(pay, "datePerson");
                date.Year1 = 1403;
                date.Month1 = 6;
                date.Day1 = 15;
                Set(pay, "mtxtPersonPrice", "400");
                Click(pay, "btnPersonOk");
                Set(pay, "gtxtDraftNum", "D7");
                Set(pay, "mtxtDraftPrice", "200");
                Click(pay, "btnDraftOk");
                F<CheckBox>(pay, "chFPercent").Checked = true;
                Set(pay, "itxtFractionPercent", "10");
                Click(pay, "btnFractionPercent");
                Click(pay, "btnFractionOk");
                F<CheckBox>(pay, "chTax").Checked = true;
                Click(pay, "btnTax");
                // 81 is 9 % of 900, which is the goods less the 10 % deduction of 100. With no
                // deduction, the keys test gets 90 of 1000.
                Assert.Equal("81", F<MoneyLabel>(pay, "mlTax").Value);
            });
            Assert.Empty(ui.Messages);
            Assert.Equal(new[] { "ForooshCN::1000", "Naghd:نقد:300", "ForooshMABON:چک:400", "ForooshMB:چک بانکی:200", "Kosoorat::100" }, Lines(form));
            // Paid 900 is cash 300, cheque 400 and draft 200. The payable is 1000 - 100 + 81 =
            // 981; payments do not lower it.
            Assert.Equal(new[] { "900", "100", "81", "981" }, new[] { "mlPayed", "mlFractionsPrice", "mlTax", "mlPayable" }.Select(l => Total(form, l)));

            Save(form);
            // The columns are final price, deduction, tax, costs and paid.
            Assert.Equal(new[] { "981:100:81:0:900" }, Rows(data, "Select Factor_Final_Price::int, Factor_Fraction::int, Factor_Tax::int, Factor_Costs::int, Factor_Payed::int From Factor"));
            // The cheque is stored as received, with its typed date and the listed bank account.
            Assert.Equal(new[] { "دریافتی:5001:1403/6/15:" + Bank + ":400" }, Rows(data, "Select Cheque_Kind, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount::int From Cheque"));
            Assert.Equal(new[] { "D7:" + Bank + ":200" }, Rows(data, "Select Draft_Number, Draft_Info, Draft_Amount::int From Draft"));
            // The cash box's, the cheque's and the draft's rows, then the voucher's totals.
            var date6 = F<User_Controls.Date>(form, "date6");
            // Row 5 holds one credit per payment. The cash row refers to the invoice's date, and
            // the cheque and draft rows refer to their numbers.
            Assert.Equal(new[] { "0001:300:" + date6.Year1 + "/" + date6.Month1 + "/" + date6.Day1, "0002:400:5001", "0002:200:D7" },
                         Rows(data, "Select Account_Code, Bes::int, Row_Ref From SanadList Where Row_No = '5' Order By SanadList_Id"));
            // Debits and credits must balance over all voucher rows.
            Assert.Equal(new[] { "2081:2081" }, Rows(data, "Select Sum(Bed)::int, Sum(Bes)::int From SanadList"));
        }

        [Fact]
        public void AReopenedInvoiceKeepsItsPaymentLinesAndSavesTheirRemovalAndChange()
        {
            var data = TestDatabase.Reset();
            var form = Invoice("فروش", "611", "2", "500");
            // A cheque of 400 and a draft of 200: 600 paid against 1000.
            Pay(form, pay =>
            {
                Set(pay, "gtxtPersonChequeNum", "5001");
                Set(pay, "mtxtPersonPrice", "400");
                Click(pay, "btnPersonOk");
                Set(pay, "gtxtDraftNum", "D7");
                Set(pay, "mtxtDraftPrice", "200");
                Click(pay, "btnDraftOk");
            });
            Save(form);
            // The voucher code is kept so the resave can be checked against it.
            string sanad = F<Label>(form, "lDocumentId").Text;
            // Closing the main window drops the form, so the search below reads only what was
            // saved.
            form.MdiParent.Close();

            form = new FrmFactor();
            form.Show();
            // The search uses the internal invoice number, 1 on a reset database.
            Set(form, "itxtSearch", "1");
            Click(form, "btnSearch");
            var grid = F<DataGridView>(form, "dgvStuff");
            // Reopened, the goods line shows 0 in the kind column, where a new line has it empty.
            Assert.Equal(new[] { "ForooshCN:0:1000", "ForooshMABON:چک:400", "ForooshMB:چک بانکی:200" }, Lines(form));
            Assert.Equal("5001:" + Bank, grid.Rows[1].Cells["ColCheckshomare"].Value + ":" + grid.Rows[1].Cells["colckbank"].Value);
            Assert.Equal(new[] { "600", "1000" }, new[] { "mlPayed", "mlPayable" }.Select(l => Total(form, l)));

            // The cheque removed on the invoice form, the draft changed on the payment form.
            grid.CurrentCell = grid.Rows[1].Cells["ColStuffType"];
            Click(form, "btnDeleteStuff");
            // The removed cheque row stays hidden, so index 2 is still the draft. The payment form
            // opens on the current row, which is why the draft's number is filled in.
            grid.CurrentCell = grid.Rows[2].Cells["ColStuffType"];
            Pay(form, pay =>
            {
                Assert.Equal("D7", F<Control>(pay, "gtxtDraftNum").Text);
                Set(pay, "mtxtDraftPrice", "250");
                Click(pay, "btnDraftEdit");
            });
            // Once the cheque is gone, only the edited draft is paid.
            Assert.Equal("250", Total(form, "mlPayed"));
            Save(form);
            Assert.Empty(Rows(data, "Select * From Cheque"));
            Assert.Equal(new[] { "D7:250" }, Rows(data, "Select Draft_Number, Draft_Amount::int From Draft"));
            // The goods line keeps its fee of 500 and an empty group. The draft line keeps its
            // edited amount.
            Assert.Equal(new[] { ":500", "ForooshMB:250" }, Rows(data, "Select Stuff_Group, Fee::int From Factor_B Order By Factor_B_Id"));
            Assert.Equal(new[] { "1000:250:" + sanad }, Rows(data, "Select Factor_Final_Price::int, Factor_Payed::int, Sanad_Code From Factor"));
            // A single group means the voucher is rewritten under the same code, 1250 on each
            // side, with no rows left under another code.
            Assert.Equal(new[] { sanad + ":1250:1250" }, Rows(data, "Select Sanad_Code, Sum(Bed)::int, Sum(Bes)::int From SanadList Group By Sanad_Code"));
        }

        [Fact]
        public void AnOkWithAnEmptyAmountOrAnAccountNotListedIsRefused()
        {
            TestDatabase.Reset();
            var form = Invoice("فروش", "602", "1", "500");
            // Each Ok pressed with no amount must warn W_NoAmount once, in this order, and add no
            // line.
            var oks = new[] { "btnCashOk", "btnPersonOk", "btnDraftOk", "btnCompanyOk", "btnFractionOk", "btnKhOk", "btnServiceOk", "btnIncreaseOk", "btnVisitorOk" };
            var ui = Pay(form, pay =>
            {
                foreach (string ok in oks)
                {
                    Click(pay, ok);
                }
                Set(pay, "mtxtPersonPrice", "400");
                // A bank name not in the list is refused even when an amount is given.
                Set(pay, "mcbPersonBankInfo", "بانک دیگر");
                Click(pay, "btnPersonOk");
            });
            Assert.Equal(Enumerable.Repeat(Event_Type.W_NoAmount, oks.Length).Concat(new[] { Event_Type.W_NotInList }), ui.Messages);
            Assert.Equal(new[] { "ForooshCN::500" }, Lines(form));
            Assert.Equal("0", Total(form, "mlPayed"));
        }

        [Fact]
        public void AChequeInHandIsPassedOnAndACompanyChequeRecorded()
        {
            var data = TestDatabase.Reset();
            // A cheque received on another bank than the company's accounts.
            data.Execute("Insert Into Cheque (Cheque_Kind, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount) Values ('دریافتی', '777', '1403/5/1', 'بانک ملت', 300)");
            var form = Invoice("فروش", "603", "2", "500");
            Pay(form, pay =>
            {
                // Enter in the person's cheque number lists the cheques in hand; in the company's
                // it does not.
                Raise(F<Control>(pay, "gtxtCompanyChequeNum"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("", F<Control>(pay, "gtxtPersonChequeNum").Text);
                Raise(F<Control>(pay, "gtxtPersonChequeNum"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("777", F<Control>(pay, "gtxtPersonChequeNum").Text);
                Assert.Equal("300", F<Control>(pay, "mtxtPersonPrice").Text);
                // The selected cheque's bank is not among the listed accounts, so a listed one is
                // chosen first; otherwise Ok would refuse it with W_NotInList.
                Set(pay, "mcbPersonBankInfo", Bank);
                Click(pay, "btnPersonOk");
                Set(pay, "gtxtCompanyChequeNum", "C1");
                Set(pay, "mtxtCompanyPrice", "250");
                Click(pay, "btnCompanyOk");
            }, list =>
            {
                // This is the list that Enter on the person's cheque number opens. OK takes the
                // only cheque in hand, 777 for 300.
                Assert.Equal("انتخاب چک", list.Text);
                list.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Equal(new[] { "ForooshCN::1000", "ForooshMABON:چک:300", "ForooshMA:چک شرکت:250" }, Lines(form));
            // The passed-on cheque's line carries the stored cheque's id, so saving marks that
            // cheque spent instead of adding a second 777.
            Assert.Equal("1", F<DataGridView>(form, "dgvStuff").Rows[1].Cells["ColCheckCode"].Value);
            Assert.Equal("550", Total(form, "mlPayed"));
            Save(form);
            // Only the company cheque is added, recorded as paid and unspent.
            Assert.Equal(new[] { "دریافتی:777:300:True", "پرداختی:C1:250:False" }, Rows(data, "Select Cheque_Kind, Cheque_Number, Cheque_Amount::int, Cheque_Spent From Cheque Order By Cheque_Id"));
            // Payment lines are stored with amount 0 and their value as fee. Only the passed-on
            // cheque carries a cheque code.
            Assert.Equal(new[] { "0:300:1", "0:250:" }, Rows(data, "Select Amount::int, Fee::int, Cheque_Code From Factor_B Where Line_Ref = '' Order By Factor_B_Id"));
        }

        [Fact]
        public void ServicesAndIncreasesAreCostsSavedWithTheirShares()
        {
            var data = TestDatabase.Reset();
            // Service 22 with a fare of 100.
            data.Execute("Insert Into Khadamat (Kh_Code, Kh_Name, Kh_Fee) Values ('22', 'بلیط قطار', 100)");
            var form = Invoice("فروش", "604", "2", "500");
            Pay(form, pay =>
            {
                // A passenger service found by its code: persons times its fare.
                Set(pay, "gtxtKhCode", "22");
                Raise(F<Control>(pay, "gtxtKhCode"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Set(pay, "itxtKhSome", "3");
                // 3 persons at a fare of 100 make 300.
                Assert.Equal("300", F<MoneyLabel>(pay, "mlKhPrice").Value);
                Click(pay, "btnKhOk");
                // A service: count times its fee.
                Set(pay, "itxtServiceValue", "2");
                Raise(F<Control>(pay, "mtxtServiceFee"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("300", F<MoneyLabel>(pay, "mlServiceAmount").Value);
                Click(pay, "btnServiceOk");
                // Packing at 10 % of the goods, and transport.
                F<CheckBox>(pay, "chIPercent").Checked = true;
                Set(pay, "itxtIncreasePercent", "10");
                Click(pay, "btnIncreasePercent");
                // 10 % of the 1000 goods makes 100 for packing.
                Click(pay, "btnIncreaseOk");
                // A second Ok with index 1 chosen adds the transport line of 50.
                F<ComboBox>(pay, "mcbIncreaseInfo").SelectedIndex = 1;
                Set(pay, "mtxtIncreaseAmount", "50");
                Click(pay, "btnIncreaseOk");
            });
            Assert.Equal(new[] { "ForooshCN::1000", "khadamABON::300", "khedmatMABON::300", "Bastebandi::100", "HamlVanaghl::50" }, Lines(form));
            // Costs are 300 + 300 + 100 + 50 = 750. They are added to the payable: 1000 + 750 =
            // 1750.
            Assert.Equal("750", Total(form, "mlCosts"));
            Assert.Equal("1750", Total(form, "mlPayable"));
            Save(form);
            // Services keep their value as fee and share; the costs are shared over packing and
            // transport, which keep their amounts.
            Assert.Equal(new[] { "بلیط قطار:0:300:300", "نصب:0:300:300", "بسته بندی:100:750:750", "حمل و نقل:50:750:750" },
                         Rows(data, "Select Stuff_Type, Amount::int, Fee::int, Share::int From Factor_B Where Line_Ref = '' Order By Factor_B_Id"));
            // Grouping by the first two columns folds the single invoice row together with the
            // voucher's sums.
            Assert.Equal(new[] { "1750:750:1750:1750" }, Rows(data, "Select Factor_Final_Price::int, Factor_Costs::int, Sum(Bed)::int, Sum(Bes)::int From Factor, SanadList Group By 1, 2"));
        }

        [Fact]
        public void EditChangesAndCancelDropsTheLineTheFormIsOpenedOn()
        {
            var data = TestDatabase.Reset();
            var form = Invoice("فروش", "605", "1", "500");
            var grid = F<DataGridView>(form, "dgvStuff");
            Pay(form, pay =>
            {
                Set(pay, "mtxtCashPrice", "300");
                Click(pay, "btnCashOk");
                Set(pay, "gtxtDestination", "تبریز");
                // The cargo line writes its Cargo row at once, before the invoice is saved, under
                // internal number 1.
                Click(pay, "btnStaveOk");
            });
            Assert.Equal(new[] { "ForooshCN::500", "Naghd:نقد:300", "Hamlvanaghl::0" }, Lines(form));
            Assert.Equal(new[] { "1:فروش:باربری ایران پیما:تبریز" }, Rows(data, "Select Factor_Num, Factor_Type, Company, Destination From Cargo"));

            // The payment form opens on the current grid row, here the cash line.
            grid.CurrentCell = grid.Rows[1].Cells["ColStuffType"];
            Pay(form, pay =>
            {
                Assert.True(F<Button>(pay, "btnCashEdit").Visible);
                Assert.Equal("300", F<Control>(pay, "mtxtCashPrice").Text);
                Set(pay, "mtxtCashPrice", "350");
                Click(pay, "btnCashEdit");
                Assert.False(F<Button>(pay, "btnCashEdit").Visible);
            });
            Assert.Equal("350", Total(form, "mlPayed"));
            grid.CurrentCell = grid.Rows[2].Cells["ColStuffType"];
            Pay(form, pay =>
            {
                Assert.Equal("تبریز", F<Control>(pay, "gtxtDestination").Text);
                Set(pay, "gtxtDestination", "قم");
                Click(pay, "btnStaveEdit");
            });
            // Editing the cargo line updates its Cargo row in place.
            Assert.Equal(new[] { "قم" }, Rows(data, "Select Destination From Cargo"));

            grid.CurrentCell = grid.Rows[1].Cells["ColStuffType"];
            Pay(form, pay => Click(pay, "btnCashCancel"));
            // The cancelled cash row stays hidden, so index 2 is still the cargo line.
            grid.CurrentCell = grid.Rows[2].Cells["ColStuffType"];
            Pay(form, pay => Click(pay, "btnStaveCancel"));
            Assert.Equal(new[] { "ForooshCN::500" }, Lines(form));
            Assert.Equal("0", Total(form, "mlPayed"));
            // Cancelling the cargo line also deletes its Cargo row.
            Assert.Empty(Rows(data, "Select * From Cargo"));
        }

        [Fact]
        public void EachColleagueGetsHisOwnShareInThePurchaseVoucher()
        {
            var data = TestDatabase.Reset();
            // A second customer with code 2, used as a colleague.
            data.Execute("Insert Into TblCustomer (Cu_Code, Cu_Name, Cu_CodeBed, Cu_CodeBes) Values ('2', 'همکار', '1030002', '2030002')");
            var form = Invoice("خريد", "606", "2", "500");
            Pay(form, pay =>
            {
                Set(pay, "mcbVisitorInfo", "همکار");
                F<CheckBox>(pay, "chVPercent").Checked = true;
                Set(pay, "itxtVisitorPercent", "5");
                // 5 % of the 1000 goods makes 50.
                Click(pay, "btnVisitorPercent");
                Click(pay, "btnVisitorOk");
                // A second commission of 30, paid to the general customer.
                Set(pay, "mcbVisitorInfo", Customer);
                Set(pay, "mtxtVisitorAmount", "30");
                Click(pay, "btnVisitorOk");
            });
            Assert.Equal(new[] { "ForooshCN::1000", "Bazariab:حق بازاریابی:50", "Bazariab:حق بازاریابی:30" }, Lines(form));
            Assert.Equal("80", Total(form, "mlHageBazariab"));
            // Commissions do not change the payable.
            Assert.Equal("1000", Total(form, "mlPayable"));
            Save(form);
            // Each commission gets its own debit row 6 and credit row 7. The credit goes to that
            // colleague's account.
            Assert.Equal(new[] { "6::50:0", "7:0002:0:50", "6::30:0", "7:0001:0:30" },
                         Rows(data, "Select Row_No, Account_Code, Bed::int, Bes::int From SanadList Where Row_Desc Like 'حق بازاریابی%' Order By SanadList_Id"));
        }

        [Fact]
        public void KeysDateChecksAndTheTaxBox()
        {
            TestDatabase.Reset();
            var form = Invoice("فروش", "607", "2", "500");
            var ui = Pay(form, pay =>
            {
                // F9 presses the shown page's Ok.
                Set(pay, "mtxtCashPrice", "100");
                // Keys go through the form's KeyDown handler. F9 on the cash page adds the 100
                // cash line.
                TestDatabase.Call(pay, "FrmFactorPay_KeyDown", null, new KeyEventArgs(Keys.F9));
                // Leaving the draft's date on a day its month has not is told.
                var date = F<User_Controls.Date>(pay, "dateDraft");
                date.Month1 = 7;
                date.Day1 = 31;
                Raise(date, "OnLeave", EventArgs.Empty);
                F<CheckBox>(pay, "chTax").Checked = true;
                Click(pay, "btnTax");
                // The invoice's tax is read while the payment form is still open. 9 % of 1000
                // goods with no deduction is 90.
                Assert.Equal("90", Total(form, "mlTax"));
                F<CheckBox>(pay, "chTax").Checked = false;
                // Unticked before closing, the tax falls back to 0 on the invoice.
                TestDatabase.Call(pay, "FrmFactorPay_KeyDown", null, new KeyEventArgs(Keys.Escape));
                // Escape only hides the payment form; Pay still closes it.
                Assert.False(pay.Visible);
            });
            Assert.Equal(new[] { Event_Type.W_WrongDate }, ui.Messages);
            Assert.Equal(new[] { "ForooshCN::1000", "Naghd:نقد:100" }, Lines(form));
            Assert.Equal(new[] { "0", "1000" }, new[] { "mlTax", "mlPayable" }.Select(l => Total(form, l)));
        }
    }
}
