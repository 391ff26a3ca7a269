using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessLayer;
using MyComponent;
using Xunit;
using static Accountancey.GlobalResources;

namespace Accountancey.Tests
{
    /// <summary>
    /// A saved invoice opened on FrmFactor, changed and saved again through Factor_Accept.
    /// </summary>
    public class FactorEditTests
    {
        private const string Customer = "مشتری عمومی";

        private static T F<T>(FrmFactor form, string name)
        {
            return TestDatabase.Field<T>(form, name);
        }

        /// <summary>
        /// Runs the named handler under Ui and returns the messages it showed, in order, so a test
        /// can assert on them.
        /// </summary>
        private static List<string> Click(FrmFactor form, string handler)
        {
            var ui = new Ui();
            ui.Run(() => TestDatabase.Call(form, handler, null, EventArgs.Empty));
            return ui.Messages;
        }

        private static string[] Rows(BaseClass data, string sql)
        {
            return data.Select(sql).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// The invoice form with a type, the pre-invoice box and a number typed in: the paper
        /// number of a new invoice, else the number to search for.
        /// </summary>
        private static FrmFactor Form(string type, bool preFactor, string paperNum, string search = "")
        {
            var form = new FrmFactor();
            form.Show();
            F<ComboBox>(form, "mcbFactorType").SelectedItem = type;
            F<CheckBox>(form, "chPreSaleFactor").Checked = preFactor;
            // A search leaves the customer empty so that the opened invoice fills it in.
            F<ComboBox>(form, "mcbCustomerInfo").Text = search == "" ? Customer : "";
            F<TextBox>(form, "itxtFactorNum").Text = paperNum;
            F<TextBox>(form, "itxtSearch").Text = search;
            return form;
        }

        private static void Goods(FrmFactor form, string stuff, string amount, string fee, string handler = "btnAddStuff_Click")
        {
            var mcbStuff = F<ComboBox>(form, "mcbStuff");
            mcbStuff.SelectedIndex = mcbStuff.FindStringExact(stuff);
            F<TextBox>(form, "itxtAmount").Text = amount;
            F<TextBox>(form, "mtxtFee").Text = fee;
            Click(form, handler);
        }

        /// <summary>
        /// A payment or cost line as the payment form puts it into the grid.
        /// </summary>
        private static void Line(FrmFactor form, string code, string kind, string number, decimal amount)
        {
            var grid = F<DataGridView>(form, "dgvStuff");
            DataGridViewRow line = grid.Rows[grid.Rows.Add()];
            foreach (DataGridViewCell cell in line.Cells)
            {
                cell.Value = "";
            }
            line.Cells["ColEditClient"].Value = null;
            line.Cells["ColFtype"].Value = code;
            line.Cells["ColChKind"].Value = kind;
            line.Cells["ColCheckshomare"].Value = number;
            line.Cells["ColCheckdate"].Value = "1403/5/1";
            line.Cells["ColCheckinfo"].Value = "بانک ملی - 0101";
            line.Cells["colckbank"].Value = "بانک ملی - 0101";
            line.Cells["ColAmount"].Value = amount;
            line.Cells["colprice"].Value = amount;
            line.Cells["ColFee"].Value = amount;
            line.Cells["ColDisCountbehtefazArz"].Value = 0;
            TestDatabase.Call(form, "LineChanged", line);
        }

        /// <summary>
        /// Setting CurrentCell alone does not run the form's click handler, so it is called by
        /// hand.
        /// </summary>
        private static void Select(FrmFactor form, int index)
        {
            var grid = F<DataGridView>(form, "dgvStuff");
            grid.CurrentCell = grid.Rows[index].Cells[0];
            TestDatabase.Call(form, "dgvStuff_CellClick", null, new DataGridViewCellEventArgs(0, index));
        }

        [Fact]
        public void AnOpenedSaleKeepsItsChangedLineOnceAndTakesBackItsRemovedLines()
        {
            var data = TestDatabase.Reset();
            var form = Form("فروش", false, "501");
            Goods(form, "برنج", "2", "100");
            Goods(form, "روغن", "1", "800");
            Line(form, "ForooshMABON", "چک", "888", 300);
            F<MoneyLabel>(form, "mlPayed").Value = "300";
            Click(form, "btnFainalOk_Click");
            string sanad = F<Label>(form, "lDocumentId").Text;

            // The saved invoice is number 1 in Factor and 501 only on paper, so searching for "2"
            // finds nothing.
            form = Form("فروش", false, "", "2");
            // Only a saved invoice opened has the print button.
            Assert.False(F<Button>(form, "btnPrint").Visible);
            Assert.Equal(new[] { Event_Type.W_NoFactor }, Click(form, "btnSearch_Click"));
            F<TextBox>(form, "itxtSearch").Text = "1";
            Click(form, "btnSearch_Click");
            Assert.True(F<Button>(form, "btnPrint").Visible);
            var grid = F<DataGridView>(form, "dgvStuff");
            // One ForooshCN line per good, then the cheque line.
            Assert.Equal("ForooshCN:ForooshCN:ForooshMABON", string.Join(":", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColFtype"].Value)));
            // Payable is 2 × 100 + 1 × 800 = 1000, and the cheque paid 300.
            Assert.Equal(new[] { Customer, "501", sanad, "1000", "300" },
                         new[] { F<ComboBox>(form, "mcbCustomerInfo").Text, F<TextBox>(form, "itxtFactorNum").Text, F<Label>(form, "lDocumentId").Text,
                                 F<MoneyLabel>(form, "mlPayable").Value, F<MoneyLabel>(form, "mlPayed").Value });

            // Rice 2 -> 3, oil and the cheque removed (the cheque off the paid total), tea added.
            Select(form, 0);
            Goods(form, "برنج", "3", "100", "btnEditStuff_Click");
            Select(form, 1);
            Click(form, "btnDeleteStuff_Click");
            Select(form, 2);
            Click(form, "btnDeleteStuff_Click");
            Assert.Equal("0", F<MoneyLabel>(form, "mlPayed").Value);
            Goods(form, "چای", "1", "1200");
            // The save shows only this message and still writes the invoice.
            Assert.Equal(new[] { Event_Type.w_arzChecked }, Click(form, "btnFainalOk_Click"));

            // Rice becomes 3 × 100 = 300 and tea 1200, so 1500. The oil line goes, and its stock
            // postings sum to 0.
            Assert.Equal(new[] { "101:3:1", "103:1:1" }, Rows(data, "Select Stuff_SubType, Amount::int, Factor_Num From Factor_B Order By Stuff_SubType"));
            Assert.Equal(new[] { "101:3", "102:0", "103:1" },
                         Rows(data, "Select St_Code, Sum(Out_Amount) From Stuff_Account Where Factor_Num = 1 Group By St_Code Order By St_Code"));
            Assert.Equal(0L, data.Scalar("Select Count(*) From Cheque"));
            Assert.Equal(new[] { sanad + ":1500:1500" },
                         Rows(data, "Select h.Sanad_Code, Sum(l.Bed)::int, Sum(l.Bes)::int From Sanad h Join SanadList l On l.Sanad_Code = h.Sanad_Code Group By h.Sanad_Code"));
            Assert.Equal(new[] { "1:1500:" + sanad }, Rows(data, "Select Factor_Num, Factor_Final_Price::int, Sanad_Code From Factor"));
        }

        [Fact]
        public void APreInvoiceOpenedAndSavedWithTheBoxUntickedBecomesAFinalInvoice()
        {
            var data = TestDatabase.Reset();
            var form = Form("پیش فروش", true, "");
            Goods(form, "برنج", "2", "100");
            Line(form, "Hamlvanaghl", "", "", 0);
            Click(form, "btnFainalOk_Click");
            // A pre-invoice has no document code yet. It reserves its goods instead of posting
            // them out.
            Assert.Equal(new[] { "1:True:" }, Rows(data, "Select Factor_Num, Pre_Factor, Sanad_Code From Factor"));
            Assert.Equal(new[] { "1:101:2" }, Rows(data, "Select Factor_Num, St_Code, Amount From Stuff_Reserved"));
            // The cargo of its transport line, kept under its number and line type.
            data.Execute("Insert Into Cargo (Factor_Num, Factor_Type) Values (1, 'پیش فروش')");

            form = Form("پیش فروش", true, "", "1");
            Click(form, "btnSearch_Click");
            F<CheckBox>(form, "chPreSaleFactor").Checked = false;
            // Renumbered by another user meanwhile: nothing of it is removed, and the form keeps
            // its number.
            data.Execute("Update Factor Set Factor_Num = 5");
            // The save stops at the concurrency check because the form's invoice 1 is no longer
            // there.
            Assert.Equal(Event_Type.W_Concurrency, Click(form, "btnFainalOk_Click").Last());
            Assert.Equal("1", F<Label>(form, "lFactorNum").Text);
            Assert.Equal(new[] { "1:2" }, Rows(data, "Select Factor_Num, Count(*) From Factor_B Group By Factor_Num"));
            Assert.Equal(1L, data.Scalar("Select Count(*) From Stuff_Reserved"));

            data.Execute("Update Factor Set Factor_Num = 1");
            Click(form, "btnFainalOk_Click");
            string sanad = F<Label>(form, "lDocumentId").Text;
            // The final invoice is saved as number 2. Its reservation and cargo are removed and
            // its stock is posted out.
            Assert.Equal("2", F<Label>(form, "lFactorNum").Text);
            Assert.Equal(new[] { "2:False:" + sanad }, Rows(data, "Select Factor_Num, Pre_Factor, Sanad_Code From Factor"));
            Assert.Equal(new[] { "2:2" }, Rows(data, "Select Factor_Num, Count(*) From Factor_B Group By Factor_Num"));
            Assert.Equal(new[] { "101:2:2" }, Rows(data, "Select St_Code, Factor_Num, Out_Amount From Stuff_Account Where Factor_Num Is Not Null"));
            Assert.Equal(0L, data.Scalar("Select Count(*) From Stuff_Reserved"));
            Assert.Equal(0L, data.Scalar("Select Count(*) From Cargo"));
            // 2 × 100 = 200; the transport line is 0.
            Assert.Equal(new[] { "200:200" }, Rows(data, "Select Sum(Bed)::int, Sum(Bes)::int From SanadList"));
        }

        [Fact]
        public void EditedLinesAreRewrittenAsANewInvoiceWritesThem()
        {
            var data = TestDatabase.Reset();
            var form = Form("فروش", false, "7");
            Goods(form, "برنج", "1", "500");
            Line(form, "ForooshMABON", "چک", "888", 200);
            Line(form, "khadamABON", "", "", 50);
            // Goods of a warehouse document, with its stock posting.
            Line(form, "ForooshAG", "", "", 2);
            var ag = F<DataGridView>(form, "dgvStuff").Rows[3];
            ag.Cells["ColStCode"].Value = "102";
            // The warehouse line takes stock code 102 with its other codes at 0, giving a stock
            // posting like a saved warehouse document.
            ag.Cells["ColStuffCode"].Value = ag.Cells["ColAzAnbar"].Value = ag.Cells["ColPayableBeforeTax"].Value = 0;
            Click(form, "btnFainalOk_Click");

            form = Form("فروش", false, "", "1");
            Click(form, "btnSearch_Click");
            F<CheckBox>(form, "chArz").Checked = true;
            F<TextBox>(form, "mtxtArz").Text = "3";
            Select(form, 0);
            Goods(form, "برنج", "1", "500", "btnEditStuff_Click");
            var grid = F<DataGridView>(form, "dgvStuff");
            TestDatabase.Call(form, "LineChanged", grid.Rows[1]);
            grid.Rows[2].Cells["ColFee"].Value = 70;
            TestDatabase.Call(form, "LineChanged", grid.Rows[2]);
            TestDatabase.Call(form, "LineChanged", grid.Rows[3]);
            // No message at all: the save passes every check.
            Assert.Empty(Click(form, "btnFainalOk_Click"));
            // The warehouse line replaces its saved line and stock posting.
            Assert.Equal(new[] { "2" }, Rows(data, "Select Amount::int From Factor_B Where Stuff_Group = 'ForooshAG'"));
            Assert.Equal(new[] { "102:2" }, Rows(data, "Select St_Code, Sum(Out_Amount) From Stuff_Account Where Row_Type = 'ForooshAG' Group By St_Code"));
            Assert.Equal(new[] { "70" }, Rows(data, "Select Fee::int From Factor_B Where Stuff_Group = 'khadamABON'"));
            // As for a new currency invoice: the goods share and the cheque at the rate.
            Assert.Equal(new[] { "1500" }, Rows(data, "Select Share::int From Factor_B Where Line_Ref = '0'"));
            Assert.Equal(new[] { "888:600" }, Rows(data, "Select Cheque_Number, Cheque_Amount::int From Cheque"));
        }
    }
}
