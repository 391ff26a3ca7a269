using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Accountancey.Tables;
using BusinessLayer;
using static Accountancey.GlobalResources;

namespace Accountancey
{
    /// <summary>
    /// The payment form: the company pays a customer in cash from its cash boxes, with cheques it
    /// has received (passed on), with drafts from its bank accounts or with its own cheques. Each
    /// tab's grid is bound to a table of lines whose columns the grid's DataPropertyNames name; the
    /// boxes above it add, change and delete its lines. AcceptPayment saves the payment and posts its
    /// voucher. A saved payment is opened again from the search label, to be edited or deleted.
    /// </summary>
    public partial class FrmPayment
    {
        private const string Kind = T_Pay_RecieveBis.Pay;

        private readonly GeneralClass GeneralClass = new GeneralClass();
        private readonly T_SanadBis tsanad = new T_SanadBis(Main.DatabaseName);
        private readonly T_SanadListBis tsanadlist = new T_SanadListBis(Main.DatabaseName);
        private readonly T_Pay_RecieveBis T_Pay_RecieveBis = new T_Pay_RecieveBis(Main.DatabaseName, Kind);
        private readonly CashBis CashBis = new CashBis(Main.DatabaseName);
        private readonly CoBankAccBis CoBankAccBis = new CoBankAccBis(Main.DatabaseName);
        private readonly ChequeBis ChequeBis = new ChequeBis(Main.DatabaseName);
        private readonly DraftBis DraftBis = new DraftBis(Main.DatabaseName);

        // Set when the payment on the form may no longer be changed.
        private bool Continual;
        // The number of lines of the four grids.
        private int check_Fill;
        // A saved payment opened for editing, and its row version.
        private bool Edit_Mode;
        private int Concurrency;
        // The lines of each tab (the amount last), and the line whose values are in the tab's boxes
        // for editing; personCheque is the received cheque chosen (id, number, date, bank).
        private readonly DataTable CashLines = Lines("CashId", "CashBankInfo", "CashDesc", "CashAmount");
        private readonly DataTable PersonLines = Lines("PersonChequeId", "PersonChequeNumber", "PersonChequeDate", "PersonBankInfo", "PersonChequeDesc", "PersonChequePrice");
        private readonly DataTable DraftLines = Lines("DraftNumber", "DraftDate", "DraftBankInfo", "Description", "DraftPrice");
        private readonly DataTable CompanyLines = Lines("CompanyChequeNumber", "CompanyChequeData", "CompanyChequeBankInfo", "CompanyChequeDesc", "CompanyChequePrice");
        private DataRow cashLine;
        private DataRow personLine;
        private DataRow draftLine;
        private DataRow companyLine;
        private object[] personCheque;

        private Button btnPersonChequeSel;
        private DataGridViewTextBoxColumn cellId;
        private DataGridViewCheckBoxColumn cellCheck;
        private DataGridViewTextBoxColumn cellInfo;
        private DataGridViewTextBoxColumn cellDec;
        private DataGridViewTextBoxColumn cellAmount;
        private DataGridViewTextBoxColumn FlagCash;
        private DataGridViewImageColumn Column6;

        public FrmPayment()
        {
            InitializeComponent();
            Bind(dgvCash, CashLines);
            Bind(dgvPersonCheque, PersonLines);
            Bind(dgvDraft, DraftLines);
            Bind(dgvCompanyCheque, CompanyLines);
        }

        private static DataTable Lines(params string[] columns)
        {
            DataTable table = ReciveTables.Table(columns);
            table.Columns[columns.Length - 1].DataType = typeof(decimal);
            return table;
        }

        private static void Bind(DataGridView grid, DataTable lines)
        {
            grid.AutoGenerateColumns = false;
            grid.DataSource = lines;
        }

        private void FrmPayment_Load(object sender, EventArgs e)
        {
            PayRecieveForm.LoadCustomers(cbCustomerInfo);
            PayRecieveForm.LoadCash(mcbcashInfo1);
            PayRecieveForm.LoadAccounts(mcbDraftBankInfo);
            PayRecieveForm.LoadAccounts(mcbCompanyBankInfo);
            NewPayment();
        }

        /// <summary>
        /// An empty new payment to a customer dated today, with the next free number.
        /// </summary>
        private void NewPayment()
        {
            Edit_Mode = false;
            cbCustomerType.SelectedIndex = 0;
            // Twice: on Mono the list's binding turns a first -1 after a chosen payee into the first payee.
            cbCustomerInfo.SelectedIndex = -1;
            cbCustomerInfo.SelectedIndex = -1;
            gtxtDescription.Text = "";
            lDocumentId.Text = "";
            dateR.MiladiStartDate = DateTime.Today;
            foreach (DataTable lines in new[] { CashLines, PersonLines, DraftLines, CompanyLines })
            {
                lines.Rows.Clear();
            }
            btnCashCancel_Click(null, EventArgs.Empty);
            btnpersoncheqExit_Click(null, EventArgs.Empty);
            btnDraftExite_Click(null, EventArgs.Empty);
            btnCompanyCheqExit_Click(null, EventArgs.Empty);
            SetTotal();
            lPayNum.Text = T_Pay_RecieveBis.Top_Num().ToString();
        }

        /// <summary>
        /// The payee list shows the payees of the type chosen: shareholders (the second type, Cu_Type
        /// سهامدار), or the other customers.
        /// </summary>
        private void cbCustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable payees = cbCustomerInfo.DataSource as DataTable;
            if (payees != null)
            {
                string shareholder = "'" + cbCustomerType.Items[1] + "'";
                payees.DefaultView.RowFilter = cbCustomerType.SelectedIndex == 1 ? "Cu_Type = " + shareholder : "Cu_Type Is Null Or Cu_Type <> " + shareholder;
                cbCustomerInfo.SelectedIndex = -1;
                // On Mono the filter drops the chosen payee without a SelectedIndexChanged.
                cbCustomerInfo.Text = itxtCustomerCode.Text = "";
            }
        }

        private void cbCustomerInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView payee = cbCustomerInfo.SelectedItem as DataRowView;
            itxtCustomerCode.Text = payee == null ? "" : payee["Person_Code"].ToString();
        }

        private void gtxtCustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gtxtCustomerCode_Leave(sender, e);
            }
        }

        /// <summary>
        /// Takes the payee whose code is typed; with none, no payee.
        /// </summary>
        private void gtxtCustomerCode_Leave(object sender, EventArgs e)
        {
            PayRecieveForm.SelectByCode(cbCustomerInfo, itxtCustomerCode.Text);
        }

        /// <summary>
        /// mlPeyments is the total of the lines of the four grids, check_Fill their number.
        /// </summary>
        private void SetTotal()
        {
            decimal total = 0;
            check_Fill = 0;
            foreach (DataTable lines in new[] { CashLines, PersonLines, DraftLines, CompanyLines })
            {
                foreach (DataRow line in lines.Rows)
                {
                    total += (decimal)line[lines.Columns.Count - 1];
                    check_Fill++;
                }
            }
            mlPeyments.Value = total.ToString();
        }

        /// <summary>
        /// Adds the values as a new line, or with line being edited sets that line; false when the
        /// boxes gave no values.
        /// </summary>
        private bool Put(DataTable lines, DataRow line, object[] values)
        {
            if (values == null)
            {
                return false;
            }
            if (line == null)
            {
                lines.Rows.Add(values);
            }
            else
            {
                line.ItemArray = values;
            }
            SetTotal();
            return true;
        }

        /// <summary>
        /// Takes out the lines ticked in the check column, else the current one.
        /// </summary>
        private void DeleteLines(DataGridView grid, DataGridViewColumn check)
        {
            foreach (DataRow line in PayRecieveForm.Chosen(grid, check).Select(r => ((DataRowView)r.DataBoundItem).Row).ToList())
            {
                line.Table.Rows.Remove(line);
            }
            SetTotal();
        }

        /// <summary>
        /// The line whose edit picture (in the column edit) was clicked, or null.
        /// </summary>
        private static DataRow EditLine(DataGridView grid, DataGridViewCellEventArgs e, DataGridViewColumn edit)
        {
            return e.RowIndex >= 0 && e.ColumnIndex == edit.Index ? ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row : null;
        }

        private static string Shamsi(User_Controls.Date date)
        {
            return date.Year1 + "/" + date.Month1 + "/" + date.Day1;
        }

        private void dgvCash_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PayRecieveForm.RowNumber(sender, e);
        }

        private void dgvPersonCheque_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PayRecieveForm.RowNumber(sender, e);
        }

        private void dgvDraft_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PayRecieveForm.RowNumber(sender, e);
        }

        private void dgvCompanyCheque_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PayRecieveForm.RowNumber(sender, e);
        }

        private void dgvCash_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetTotal();
        }

        private void dgvCash_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetTotal();
        }

        private void dgvPersonCheque_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetTotal();
        }

        private void dgvPersonCheque_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetTotal();
        }

        private void dgvDraft_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetTotal();
        }

        private void dgvDraft_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetTotal();
        }

        private void dgvCompanyCheque_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetTotal();
        }

        private void dgvCompanyCheque_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetTotal();
        }

        // The cash tab: money taken out of a cash box.

        private void btnCashOk_Click(object sender, EventArgs e)
        {
            if (Put(CashLines, null, PayRecieveForm.CashLine(mcbcashInfo1, mtxtCashPrice, gtxtCashDec)))
            {
                btnCashCancel_Click(sender, e);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cashLine != null && Put(CashLines, cashLine, PayRecieveForm.CashLine(mcbcashInfo1, mtxtCashPrice, gtxtCashDec)))
            {
                btnCashCancel_Click(sender, e);
            }
        }

        private void btnCashCancel_Click(object sender, EventArgs e)
        {
            cashLine = null;
            PayRecieveForm.Clear(mcbcashInfo1, mtxtCashPrice, gtxtCashDec);
        }

        private void btnCashDelet_Click(object sender, EventArgs e)
        {
            DeleteLines(dgvCash, cellCheck);
        }

        private void btnCashLoad_Click(object sender, EventArgs e)
        {
            PayRecieveForm.Drop(mcbcashInfo1);
        }

        private void dgvCash_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow line = EditLine(dgvCash, e, Column6);
            if (line != null)
            {
                cashLine = line;
                mcbcashInfo1.Text = line["CashBankInfo"].ToString();
                gtxtCashDec.Text = line["CashDesc"].ToString();
                mtxtCashPrice.Value = line["CashAmount"].ToString();
            }
        }

        // The received-cheque tab: a cheque in hand, chosen from the list, passed on.

        /// <summary>
        /// The chosen cheque with the description and amount, or null (after a message) when no
        /// cheque is chosen.
        /// </summary>
        private object[] PersonInput()
        {
            decimal amount;
            if (!PayRecieveForm.Amount(personCheque != null, mtxtPersonPrice.Value, "چک", out amount))
            {
                return null;
            }
            return personCheque.Concat(new object[] { gtxtPersonDec.Text, amount }).ToArray();
        }

        /// <summary>
        /// Lists the received cheques in hand that no line of this payment has taken; the one chosen
        /// fills the tab's boxes.
        /// </summary>
        private void btnPersonChequeSel_Click(object sender, EventArgs e)
        {
            DataTable cheques = ChequeBis.SelectInHand();
            foreach (DataRow line in PersonLines.Rows)
            {
                foreach (DataRow taken in cheques.Select("Cheque_Id = " + line["PersonChequeId"]))
                {
                    cheques.Rows.Remove(taken);
                }
            }
            string[] titles = { "ردیف", "شماره چک", "سررسید", "بانک", "مبلغ" };
            for (int i = 0; i < titles.Length; i++)
            {
                cheques.Columns[i].ColumnName = titles[i];
            }
            int id = PayRecieveForm.Choose(this, cheques);
            foreach (DataRow cheque in cheques.Rows)
            {
                if (Convert.ToInt32(cheque[0]) == id)
                {
                    ShowPersonCheque(cheque.ItemArray, "");
                }
            }
        }

        /// <summary>
        /// The received cheque (id, number, due date, bank, amount) in the tab's boxes.
        /// </summary>
        private void ShowPersonCheque(object[] cheque, string description)
        {
            personCheque = cheque.Take(4).ToArray();
            mcbPersonBankInfo.DataSource = ChequeBis.Select_Info(ChequeBis.Received);
            mcbPersonBankInfo.DisplayMember = "Cheque_Info";
            mcbPersonBankInfo.Text = cheque[3].ToString();
            gtxtPersonChequeNum.Text = cheque[1].ToString();
            if (cheque[2].ToString() != "")
            {
                date3.MiladiStartDate = GeneralClass.ShamsiToMiladi(cheque[2].ToString());
            }
            mtxtPersonPrice.Value = Convert.ToDecimal(cheque[4]).ToString("0.##");
            gtxtPersonDec.Text = description;
        }

        private void btnPersonOk_Click(object sender, EventArgs e)
        {
            if (Put(PersonLines, null, PersonInput()))
            {
                btnpersoncheqExit_Click(sender, e);
            }
        }

        /// <summary>
        /// The line being edited takes the cheque chosen since.
        /// </summary>
        private void btnPersonchqUpdate_Click(object sender, EventArgs e)
        {
            if (personLine != null && Put(PersonLines, personLine, PersonInput()))
            {
                btnpersoncheqExit_Click(sender, e);
            }
        }

        private void btnpersoncheqExit_Click(object sender, EventArgs e)
        {
            personLine = null;
            personCheque = null;
            date3.MiladiStartDate = DateTime.Today;
            PayRecieveForm.Clear(gtxtPersonChequeNum, mcbPersonBankInfo, mtxtPersonPrice, gtxtPersonDec);
        }

        private void btnPersonDelet_Click(object sender, EventArgs e)
        {
            DeleteLines(dgvPersonCheque, cellChek1);
        }

        private void dgvPersonCheque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow line = EditLine(dgvPersonCheque, e, cellEdit);
            if (line != null)
            {
                personLine = line;
                ShowPersonCheque(new[] { line[0], line[1], line[2], line[3], line[5] }, line[4].ToString());
            }
        }

        // The draft tab: a draft paid from one of the company's bank accounts.

        private void btnDraftOk_Click(object sender, EventArgs e)
        {
            if (Put(DraftLines, null, AccountLine(gtxtDraftNum, date4, mcbDraftBankInfo, gtxtDraftDec, mtxtDraftPrice, "حواله")))
            {
                btnDraftExite_Click(sender, e);
            }
        }

        private void btnDraftUpdate_Click(object sender, EventArgs e)
        {
            if (draftLine != null && Put(DraftLines, draftLine, AccountLine(gtxtDraftNum, date4, mcbDraftBankInfo, gtxtDraftDec, mtxtDraftPrice, "حواله")))
            {
                btnDraftExite_Click(sender, e);
            }
        }

        private void btnDraftExite_Click(object sender, EventArgs e)
        {
            draftLine = null;
            date4.MiladiStartDate = DateTime.Today;
            PayRecieveForm.Clear(gtxtDraftNum, mcbDraftBankInfo, mtxtDraftPrice, gtxtDraftDec);
        }

        private void btnDraftDelet_Click(object sender, EventArgs e)
        {
            DeleteLines(dgvDraft, cellDraftCheck);
        }

        private void btnDraftBank_Click(object sender, EventArgs e)
        {
            PayRecieveForm.Drop(mcbDraftBankInfo);
        }

        private void mcbDraftBankInfo_DropDown(object sender, EventArgs e)
        {
            PayRecieveForm.LoadAccounts(mcbDraftBankInfo);
        }

        private void dgvDraft_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow line = EditLine(dgvDraft, e, Column22);
            if (line != null)
            {
                draftLine = line;
                ShowLine(line, gtxtDraftNum, date4, mcbDraftBankInfo, gtxtDraftDec, mtxtDraftPrice);
            }
        }

        /// <summary>
        /// A draft or company cheque line from its tab's boxes: number, date, bank account,
        /// description and amount, or null (after a message titled title) when the number, account
        /// or a positive amount is missing.
        /// </summary>
        private static object[] AccountLine(TextBox number, User_Controls.Date date, ComboBox account, TextBox description, MyTextBox.MoneyTextBox price, string title)
        {
            decimal amount;
            if (!PayRecieveForm.Amount(number.Text != "" && account.SelectedIndex >= 0, price.Value, title, out amount))
            {
                return null;
            }
            return new object[] { number.Text, Shamsi(date), account.Text, description.Text, amount };
        }

        /// <summary>
        /// A draft or company cheque line (number, date, account, description, amount) in its tab's
        /// boxes.
        /// </summary>
        private void ShowLine(DataRow line, TextBox number, User_Controls.Date date, ComboBox account, TextBox description, MyTextBox.MoneyTextBox amount)
        {
            account.Text = line[2].ToString();
            number.Text = line[0].ToString();
            date.MiladiStartDate = GeneralClass.ShamsiToMiladi(line[1].ToString());
            description.Text = line[3].ToString();
            amount.Value = line[4].ToString();
        }

        // The company-cheque tab: the company's own cheque on one of its bank accounts.

        private void btnCompanyOk_Click(object sender, EventArgs e)
        {
            if (Put(CompanyLines, null, AccountLine(gtxtCompanyChequeNum, date2, mcbCompanyBankInfo, gtxtCompanyDec, mtxtCompanyPrice, "چک")))
            {
                btnCompanyCheqExit_Click(sender, e);
            }
        }

        private void btnCompanyCheqUpdate_Click(object sender, EventArgs e)
        {
            if (companyLine != null && Put(CompanyLines, companyLine, AccountLine(gtxtCompanyChequeNum, date2, mcbCompanyBankInfo, gtxtCompanyDec, mtxtCompanyPrice, "چک")))
            {
                btnCompanyCheqExit_Click(sender, e);
            }
        }

        private void btnCompanyCheqExit_Click(object sender, EventArgs e)
        {
            companyLine = null;
            date2.MiladiStartDate = DateTime.Today;
            PayRecieveForm.Clear(mcbCompanyBankInfo, gtxtCompanyChequeNum, mtxtCompanyPrice, gtxtCompanyDec);
        }

        private void btnCompanyDelet_Click(object sender, EventArgs e)
        {
            DeleteLines(dgvCompanyCheque, cellComCheck);
        }

        private void btncompanyLoad_Click(object sender, EventArgs e)
        {
            PayRecieveForm.Drop(mcbCompanyBankInfo);
        }

        private void mcbCompanyBankInfo_DropDown(object sender, EventArgs e)
        {
            PayRecieveForm.LoadAccounts(mcbCompanyBankInfo);
        }

        /// <summary>
        /// The account chosen proposes the next leaf of its cheque books that no cheque has taken.
        /// </summary>
        private void mcbCompanyBankInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbCompanyBankInfo.SelectedIndex >= 0)
            {
                string account = mcbCompanyBankInfo.Text;
                string next = ChequeBis.Next_Number(account, CompanyLines.Rows.Cast<DataRow>().Where(r => r[2].ToString() == account).Select(r => r[0].ToString()).ToArray());
                if (next != "")
                {
                    gtxtCompanyChequeNum.Text = next;
                }
            }
        }

        /// <summary>
        /// A new cheque book of the account chosen, from the first leaf and number of leaves asked.
        /// </summary>
        private void btnCreatCheqeBook_Click(object sender, EventArgs e)
        {
            if (mcbCompanyBankInfo.SelectedIndex < 0)
            {
                PMessage.Show(Event_Type.W_NotInList, "دسته چک", Buttons.Ok, false, Images.warning);
                return;
            }
            using (FrmChequeBook book = new FrmChequeBook(mcbCompanyBankInfo.Text))
            {
                if (book.ShowDialog(this) == DialogResult.OK)
                {
                    ChequeBis.Insert_Book(mcbCompanyBankInfo.Text, book.First, book.Leaves);
                    mcbCompanyBankInfo_SelectedIndexChanged(sender, e);
                }
            }
        }

        private void dgvCompanyCheque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow line = EditLine(dgvCompanyCheque, e, Column30);
            if (line != null)
            {
                companyLine = line;
                ShowLine(line, gtxtCompanyChequeNum, date2, mcbCompanyBankInfo, gtxtCompanyDec, mtxtCompanyPrice);
            }
        }

        // Saving, opening and deleting a payment.

        /// <summary>
        /// The payment's counterpart of FrmRecive.AcceptForm1, with its checks: saves the payment (or
        /// rewrites the one opened, when no one changed it meanwhile, after taking back what it
        /// wrote), takes the cash out of the cash boxes, passes the received cheques on, issues the
        /// company's cheques, records the drafts, and posts the voucher: the customer debited with
        /// the whole amount, each source credited. True once the voucher is written; a refusal shows
        /// its message and gives false.
        /// </summary>
        public bool AcceptPayment()
        {
            DataRowView payee = cbCustomerInfo.SelectedItem as DataRowView;
            if (!GeneralClass.Cek_NoEx_Or_Lck())
            {
                PMessage.Show(Event_Type.W_EndDoc, "خروج", Buttons.Ok, false, Images.warning);
                return false;
            }
            if (Continual)
            {
                PMessage.Show(Event_Type.w_176_NotAllowToEdit, "هشدار", Buttons.Ok, false, Images.No_Allow);
                return false;
            }
            if (check_Fill == 0 || payee == null || cbCustomerInfo.Text != payee["Person_Name"].ToString())
            {
                PMessage.Show(check_Fill == 0 ? Event_Type.W_NoRowForSave : "لطفاً نام " + cbCustomerType.Text + " را انتخاب فرمایید.", "خطا", Buttons.Ok, false, Images.warning);
                cbCustomerInfo.Focus();
                return false;
            }
            int number = Convert.ToInt32(lPayNum.Text);
            string persianDate = Shamsi(dateR);
            DateTime date = dateR.MiladiStartDate;
            decimal amount = Convert.ToDecimal(mlPeyments.Value);
            if (Edit_Mode)
            {
                int result = T_Pay_RecieveBis.Update(number, cbCustomerType.Text, cbCustomerInfo.Text, amount, persianDate, false, Concurrency, gtxtDescription.Text, date,
                                                     payee["Person_Code"].ToString(), Convert.ToInt32(payee["Person_Id"]));
                if (result != 0)
                {
                    GeneralClass.ConcurrencyMessage(result);
                    return false;
                }
                tsanad.Delete_By_Sanad_Code(Convert.ToInt32(lDocumentId.Text));
                tsanadlist.Delete_By_Sanad_Code(Convert.ToInt32(lDocumentId.Text));
                TakeBack(number);
            }
            else
            {
                number = T_Pay_RecieveBis.Top_Num();
                lPayNum.Text = number.ToString();
                T_Pay_RecieveBis.Insert(number, cbCustomerType.Text, cbCustomerInfo.Text, amount, persianDate, false, "", gtxtDescription.Text, date,
                                        payee["Person_Code"].ToString(), Convert.ToInt32(payee["Person_Id"]));
                lDocumentId.Text = tsanad.Fetch_Last_Sanad_Code();
            }
            foreach (DataRow line in CashLines.Rows)
            {
                CashBis.Insert_Account(Convert.ToInt32(line["CashId"]), -(decimal)line["CashAmount"], line["CashDesc"].ToString(), Kind, number);
            }
            foreach (DataRow line in PersonLines.Rows)
            {
                ChequeBis.Pass_On(Convert.ToInt32(line["PersonChequeId"]), number);
            }
            foreach (DataRow line in DraftLines.Rows)
            {
                DraftBis.Insert(line["DraftNumber"].ToString(), line["DraftDate"].ToString(), line["DraftBankInfo"].ToString(), (decimal)line["DraftPrice"], Kind, number);
            }
            foreach (DataRow line in CompanyLines.Rows)
            {
                ChequeBis.Insert(ChequeBis.Company, line[0].ToString(), line[1].ToString(), line[2].ToString(), (decimal)line[4], Kind, number);
            }
            GeneralClass.Action_User("كاربر در فرم پرداخت وجه شماره: " + number, number);
            PostVoucher(number, payee["Cu_CodeBed"].ToString(), amount, date, persianDate);
            return true;
        }

        /// <summary>
        /// The payment's voucher: each cash and draft line credits its cash box or bank account,
        /// the received cheques passed on and the company's cheques each credit one line for all,
        /// and the customer (debtorCode) is debited with the whole amount.
        /// </summary>
        private void PostVoucher(int number, string debtorCode, decimal amount, DateTime date, string persianDate)
        {
            int code = int.Parse(lDocumentId.Text);
            string payee = " به مشتري " + cbCustomerInfo.Text;
            foreach (DataRow line in CashLines.Rows)
            {
                tsanadlist.Insert(code, "بانك / صندوق", CashBis.FetchCode(line["CashBankInfo"].ToString()).Substring(3, 4), "", 0.0, Convert.ToDouble(line["CashAmount"]),
                                  "پرداخت" + payee + " " + line["CashDesc"], date, persianDate);
            }
            foreach (DataRow line in DraftLines.Rows)
            {
                tsanadlist.Insert(code, "بانك / حقيقي ساير", CoBankAccBis.FetchCode(line["DraftBankInfo"].ToString()).Substring(3, 4), "", 0.0, Convert.ToDouble(line["DraftPrice"]),
                                  "حواله شماره: " + line["DraftNumber"] + payee + " " + line["Description"], GeneralClass.ShamsiToMiladi(line["DraftDate"].ToString()), persianDate);
            }
            ChequesLine(code, PersonLines, "PersonChequeNumber", "كاربر در كارتابل", "خرج چك دريافتي شماره: ", payee, date, persianDate);
            ChequesLine(code, CompanyLines, "CompanyChequeNumber", "اسناد پرداختني", "چك پرداختي شماره: ", payee, date, persianDate);
            tsanadlist.Insert(code, "مشتريان", debtorCode, "", Convert.ToDouble(amount), 0.0, "پرداخت" + payee + " " + gtxtDescription.Text, date, persianDate);
            tsanad.Insert(code, date, new DateTime(1900, 1, 1).Add(new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second)), persianDate,
                          "در فرم پرداخت وجه شماره: " + number, 2, false);
            T_Pay_RecieveBis.Update_PeyRec_Sanad_Code(number, code);
        }

        /// <summary>
        /// One credit line for all the cheques of the grid (their numbers in the column number), when it
        /// has any.
        /// </summary>
        private void ChequesLine(int code, DataTable lines, string number, string account, string text, string payee, DateTime date, string persianDate)
        {
            if (lines.Rows.Count > 0)
            {
                DataRow[] cheques = lines.Rows.Cast<DataRow>().ToArray();
                tsanadlist.Insert(code, account, "", "", 0.0, cheques.Sum(r => Convert.ToDouble(r[lines.Columns.Count - 1])),
                                  text + string.Join("، ", cheques.Select(r => r[number])) + payee, date, persianDate);
            }
        }

        /// <summary>
        /// Takes back what the saved payment wrote: its cash lines, the received cheques it passed on
        /// (in hand again), its company cheques and drafts.
        /// </summary>
        private void TakeBack(int number)
        {
            foreach (DataRow line in CashBis.Select_Account(Kind, number).Rows)
            {
                CashBis.Delete_Account(Convert.ToInt32(line["Cash_Id"]), Convert.ToDecimal(line["Amount"]), Kind, number);
            }
            ChequeBis.Take_Back(number);
            foreach (DataRow line in ChequeBis.Select_Pay_Recieve(ChequeBis.Company, Kind, number).Rows)
            {
                ChequeBis.Delete(ChequeBis.Company, line["Cheque_Number"].ToString(), line["Cheque_Info"].ToString());
            }
            foreach (DataRow line in DraftBis.Select_Pay_Recieve(Kind, number).Rows)
            {
                DraftBis.Delete(line["Draft_Number"].ToString(), line["Draft_Info"].ToString());
            }
        }

        private void lSearch_Click(object sender, EventArgs e)
        {
            int number = PayRecieveForm.Choose(this, T_Pay_RecieveBis.Select());
            if (number > 0)
            {
                Load_Payment(number);
            }
        }

        /// <summary>
        /// Opens the saved payment for editing: its header, and its lines into the grids.
        /// </summary>
        private void Load_Payment(int number)
        {
            DataRow payment = T_Pay_RecieveBis.Select_By_Num(number).Rows[0];
            NewPayment();
            Edit_Mode = true;
            lPayNum.Text = number.ToString();
            cbCustomerType.SelectedIndex = cbCustomerType.FindStringExact(payment["Cu_Type"].ToString());
            cbCustomerInfo.SelectedValue = payment["Cu_Id"];
            dateR.MiladiStartDate = Convert.ToDateTime(payment["Pay_Date"]);
            gtxtDescription.Text = payment["Pay_Desc"].ToString();
            lDocumentId.Text = payment["Sanad_Code"].ToString();
            Concurrency = Convert.ToInt32(payment["Row_Version"]);
            foreach (DataRow line in CashBis.Select_Account(Kind, number).Rows)
            {
                CashLines.Rows.Add(line["Cash_Id"], line["Cash_Name"], line["Account_Desc"], -Convert.ToDecimal(line["Amount"]));
            }
            foreach (DataRow line in ChequeBis.Select_Passed_On(number).Rows)
            {
                PersonLines.Rows.Add(line[0], line[1], line[2], line[3], "", line[4]);
            }
            foreach (DataRow line in DraftBis.Select_Pay_Recieve(Kind, number).Rows)
            {
                DraftLines.Rows.Add(line[0], line[1], line[2], "", line[3]);
            }
            foreach (DataRow line in ChequeBis.Select_Pay_Recieve(ChequeBis.Company, Kind, number).Rows)
            {
                CompanyLines.Rows.Add(line[0], line[1], line[2], "", line[3]);
            }
            SetTotal();
        }

        /// <summary>
        /// Deletes the payment opened for editing, takes back what it wrote and its voucher, and
        /// starts a new one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int number = Convert.ToInt32(lPayNum.Text);
            if (PayRecieveForm.Delete(T_Pay_RecieveBis, Edit_Mode, number, Concurrency))
            {
                TakeBack(number);
                tsanad.Delete_By_Sanad_Code(Convert.ToInt32(lDocumentId.Text));
                tsanadlist.Delete_By_Sanad_Code(Convert.ToInt32(lDocumentId.Text));
                GeneralClass.Action_User("حذف در فرم پرداخت وجه شماره: " + number, number);
                NewPayment();
            }
        }

        /// <summary>
        /// Saves the payment and closes the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (AcceptPayment())
            {
                Close();
            }
        }

        /// <summary>
        /// Saves the payment and starts a new one.
        /// </summary>
        private void btnOkCreat_Click(object sender, EventArgs e)
        {
            if (AcceptPayment())
            {
                NewPayment();
            }
        }

        /// <summary>
        /// No report of a payment is part of this program: this saves as btnOk does.
        /// </summary>
        private void btnOkPrint_Click(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmPayment_KeyDown(object sender, KeyEventArgs e)
        {
            PayRecieveForm.CloseOnCancel(this, e);
        }
    }
}
