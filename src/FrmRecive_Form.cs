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
	/// The receipt form: a customer pays in cash, with their cheques or with drafts into the
	/// company's bank accounts. Each tab's boxes add lines to its grid, which takes the columns of
	/// its table (ReciveTables), named as AcceptForm1 (FrmRecive.cs) reads them; AcceptForm1 saves
	/// the receipt, its lines, the customer's instalments and the voucher. A saved receipt is opened
	/// again from the search label, to be edited or deleted. The grids are not bound to their
	/// tables: a bound grid cannot hide its current line, and a saved line taken out stays hidden.
	/// </summary>
	public partial class FrmRecive : ParentForm
	{
		private const string Kind = BusinessLayer.T_Pay_RecieveBis.Recieve;

		private readonly GeneralClass GeneralClass = new GeneralClass();
		private readonly T_SanadBis tsanad = new T_SanadBis(Main.DatabaseName);
		private readonly T_SanadListBis tsanadlist = new T_SanadListBis(Main.DatabaseName);
		private readonly T_Pay_RecieveBis T_Pay_RecieveBis = new T_Pay_RecieveBis(Main.DatabaseName, Kind);
		private readonly T_CostusBis T_CostusBis = new T_CostusBis(Main.DatabaseName);
		private readonly T_CostusDetailBis T_CostusDetailBis = new T_CostusDetailBis(Main.DatabaseName);
		private readonly CashBis CashBis = new CashBis(Main.DatabaseName);
		private readonly CoBankAccBis CoBankAccBis = new CoBankAccBis(Main.DatabaseName);
		private readonly ChequeBis ChequeBis = new ChequeBis(Main.DatabaseName);
		private readonly DraftBis DraftBis = new DraftBis(Main.DatabaseName);

		// The customer: id and code (AcceptForm1 takes them from the list), creditor account code,
		// and instalment plan (Costus, the plan's id).
		private int CustomerId;
		private string CustomerCode;
		private string Cu_CodeBes;
		private bool Costus;
		private int Costus_Id;
		// Set when the receipt on the form may no longer be changed.
		private bool Continual;
		// The visible lines of the three grids.
		private int check_Fill;
		// A saved receipt opened for editing: its row version, amount and Shamsi date, and its
		// lines as saved, in grid order (TempDraft under the column names below); row is the one
		// being taken back.
		private bool Edit_Mode;
		private int Concurrency;
		private decimal PayPrice;
		private string LastDate;
		private string NewDate;
		private DataTable TempCash;
		private DataTable TempPerson;
		private DataTable TempDraft;
		private DataRow row;
		private readonly string colChNum = "colChNum";
		private readonly string colDate = "colDate";
		private readonly string colInfo = "colInfo";
		private readonly string colAmount = "colAmount";
		// Each grid's table, and its line whose values are in the tab's boxes for editing.
		private readonly DataTable CashLines = ReciveTables.Cash();
		private readonly DataTable PersonLines = ReciveTables.Cheques();
		private readonly DataTable DraftLines = ReciveTables.Drafts();
		private DataGridViewRow cashLine;
		private DataGridViewRow personLine;
		private DataGridViewRow draftLine;
		// The cheques that PersonChequeAccount last took back, with their state.
		private DataTable TakenBack;

		public FrmRecive()
		{
			InitializeComponent();
			AddColumns(dgvCash, CashLines);
			AddColumns(dgvPersonCheque, PersonLines);
			AddColumns(dgvDraft, DraftLines);
			// No report of a receipt, customer search or customer form is part of this program.
			btnPrint.Visible = false;
			button1.Visible = false;
			button3.Visible = false;
		}

		private void FrmRecive_Load(object sender, EventArgs e)
		{
			PayRecieveForm.LoadCustomers(cbCustomerInfo);
			PayRecieveForm.LoadCash(mcbcashInfo1);
			LoadBanks();
			PayRecieveForm.LoadAccounts(mcbDraftBankInfo);
			NewRecive();
		}

		/// <summary>
		/// An empty new receipt dated today, with the next free number, and the tabs' boxes empty.
		/// </summary>
		private void NewRecive()
		{
			Edit_Mode = false;
			// Twice: on Mono the list's binding turns a first -1 after a chosen customer into the first one.
			cbCustomerInfo.SelectedIndex = -1;
			cbCustomerInfo.SelectedIndex = -1;
			gtxtPayFor.Text = "";
			gtxtDescription.Text = "";
			lDocumentId.Text = "";
			dateR.MiladiStartDate = DateTime.Today;
			dgvCash.Rows.Clear();
			dgvPersonCheque.Rows.Clear();
			dgvDraft.Rows.Clear();
			btnCashCancel_Click(null, EventArgs.Empty);
			btnpersoncheqExit_Click(null, EventArgs.Empty);
			btnDraftExite_Click(null, EventArgs.Empty);
			SetTotal();
			Pay_TopId();
		}

		private void Pay_TopId()
		{
			lRecNum.Text = T_Pay_RecieveBis.Top_Num().ToString();
		}

		/// <summary>
		/// The banks of the cheques received so far; another bank can be typed.
		/// </summary>
		private void LoadBanks()
		{
			string bank = mcbPersonBankInfo.Text;
			mcbPersonBankInfo.DisplayMember = "Cheque_Info";
			mcbPersonBankInfo.DataSource = ChequeBis.Select_Info(ChequeBis.Received);
			mcbPersonBankInfo.Text = bank;
		}

		private void mcbcashInfo1_DropDown(object sender, EventArgs e)
		{
			PayRecieveForm.LoadCash(mcbcashInfo1);
		}

		private void mcbPersonBankInfo_DropDown(object sender, EventArgs e)
		{
			LoadBanks();
		}

		private void mcbDraftBankInfo_DropDown(object sender, EventArgs e)
		{
			PayRecieveForm.LoadAccounts(mcbDraftBankInfo);
		}

		private void btnCashLoad_Click(object sender, EventArgs e)
		{
			PayRecieveForm.Drop(mcbcashInfo1);
		}

		private void btnPersonChequeSel_Click(object sender, EventArgs e)
		{
			PayRecieveForm.Drop(mcbPersonBankInfo);
		}

		private void btnDraftBank_Click(object sender, EventArgs e)
		{
			PayRecieveForm.Drop(mcbDraftBankInfo);
		}

		/// <summary>
		/// The chosen customer's code, creditor account code and instalment plan: its total, the
		/// instalment price and what is left to pay.
		/// </summary>
		private void cbCustomerInfo_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataRowView person = cbCustomerInfo.SelectedItem as DataRowView;
			itxtCustomerCode.Text = person == null ? "" : person["Person_Code"].ToString();
			Cu_CodeBes = person == null ? "" : person["Cu_CodeBes"].ToString();
			DataTable plan = T_CostusBis.Select_By_Customer(person == null ? 0 : Convert.ToInt32(person["Person_Id"]));
			Costus = plan.Rows.Count > 0;
			Costus_Id = Costus ? Convert.ToInt32(plan.Rows[0]["Costus_Id"]) : 0;
			mlCoustusPrice.Value = Costus ? plan.Rows[0]["Costus_Price"].ToString() : "0";
			mlPeriodPrice.Value = Costus ? plan.Rows[0]["Period_Price"].ToString() : "0";
			mlPayable.Value = Costus ? (Convert.ToDecimal(plan.Rows[0]["Costus_Price"]) - Convert.ToDecimal(plan.Rows[0]["Payed"])).ToString() : "0";
		}

		/// <summary>
		/// Enter takes the customer whose name is typed.
		/// </summary>
		private void cbCustomerInfo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				cbCustomerInfo.SelectedIndex = cbCustomerInfo.FindStringExact(cbCustomerInfo.Text);
			}
		}

		private void gtxtCustomerCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				gtxtCustomerCode_Leave(sender, e);
			}
		}

		/// <summary>
		/// Takes the customer whose code is typed; with none, no customer.
		/// </summary>
		private void gtxtCustomerCode_Leave(object sender, EventArgs e)
		{
			PayRecieveForm.SelectByCode(cbCustomerInfo, itxtCustomerCode.Text);
		}

		/// <summary>
		/// mlRecive is the total of the visible lines of the three grids, check_Fill their number.
		/// </summary>
		private void SetTotal()
		{
			check_Fill = 0;
			mlRecive.Value = (Total(dgvCash, "colAmount2") + Total(dgvPersonCheque, "colPersChequeAmount2") + Total(dgvDraft, "colChAmount")).ToString();
		}

		private decimal Total(DataGridView grid, string amount)
		{
			decimal total = 0;
			foreach (DataGridViewRow line in grid.Rows)
			{
				if (line.Visible)
				{
					total += Convert.ToDecimal(line.Cells[amount].Value);
					check_Fill++;
				}
			}
			return total;
		}

		/// <summary>
		/// The grid takes its table's columns, under their names. They do not sort: the save matches
		/// the grid's saved lines with the saved copies by their order.
		/// </summary>
		private static void AddColumns(DataGridView grid, DataTable table)
		{
			foreach (DataColumn column in table.Columns)
			{
				grid.Columns[grid.Columns.Add(column.ColumnName, column.ColumnName)].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}

		/// <summary>
		/// A new line: the values the boxes give, then the flag.
		/// </summary>
		private void AddLine(DataGridView grid, DataTable table, object[] values, string isOld)
		{
			Fill(grid.Rows[grid.Rows.Add()], table, values.Concat(new object[] { isOld }).ToArray());
		}

		/// <summary>
		/// The line being edited takes the values the boxes give and keeps its flag.
		/// </summary>
		private void SetLine(DataGridViewRow line, DataTable table, object[] values)
		{
			Fill(line, table, values.Concat(new[] { line.Cells[table.Columns[values.Length].ColumnName].Value }).ToArray());
		}

		/// <summary>
		/// The line's cells take the values and the columns the table computes from them.
		/// </summary>
		private void Fill(DataGridViewRow line, DataTable table, object[] values)
		{
			table.Rows.Clear();
			DataRow computed = table.Rows.Add(values);
			foreach (DataColumn column in table.Columns)
			{
				line.Cells[column.ColumnName].Value = computed[column];
			}
			SetTotal();
		}

		/// <summary>
		/// Takes out the lines ticked in the check column, else the current one: a line added on the
		/// form goes, a saved one is hidden, so that AcceptForm1 takes it back.
		/// </summary>
		private void DeleteLines(DataGridView grid, DataGridViewColumn check, string isOld)
		{
			foreach (DataGridViewRow line in PayRecieveForm.Chosen(grid, check))
			{
				if (line.Cells[isOld].Value.ToString() == "1")
				{
					line.Visible = false;
				}
				else
				{
					grid.Rows.Remove(line);
				}
			}
			SetTotal();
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

		private void btnCashOk_Click(object sender, EventArgs e)
		{
			object[] values = PayRecieveForm.CashLine(mcbcashInfo1, mtxtCashPrice, gtxtCashDec);
			if (values != null)
			{
				AddLine(dgvCash, CashLines, values, "0");
				btnCashCancel_Click(sender, e);
			}
		}

		private void btnCashUpdate_Click(object sender, EventArgs e)
		{
			object[] values = cashLine == null ? null : PayRecieveForm.CashLine(mcbcashInfo1, mtxtCashPrice, gtxtCashDec);
			if (values != null)
			{
				SetLine(cashLine, CashLines, values);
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
			DeleteLines(dgvCash, cellCheck, "IsOld");
		}

		/// <summary>
		/// The edit picture puts the line into the boxes.
		/// </summary>
		private void dgvCash_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == Column6.Index)
			{
				cashLine = dgvCash.Rows[e.RowIndex];
				mcbcashInfo1.SelectedValue = cashLine.Cells["cash_ID2"].Value;
				gtxtCashDec.Text = cashLine.Cells["colinfo2"].Value.ToString();
				mtxtCashPrice.Value = cashLine.Cells["colAmount2"].Value.ToString();
			}
		}

		/// <summary>
		/// The cheque's number, due date, bank, description and amount in the cheque tab's boxes,
		/// or null (after a message) when the number, bank or a positive amount is missing.
		/// </summary>
		private object[] PersonInput()
		{
			decimal amount;
			if (!PayRecieveForm.Amount(gtxtPersonChequeNum.Text != "" && mcbPersonBankInfo.Text != "", mtxtPersonPrice.Value, "چک", out amount))
			{
				return null;
			}
			return new object[] { gtxtPersonChequeNum.Text, date3.Year1 + "/" + date3.Month1 + "/" + date3.Day1, mcbPersonBankInfo.Text, gtxtPersonDec.Text, amount };
		}

		private void btnPersonOk_Click(object sender, EventArgs e)
		{
			object[] values = PersonInput();
			if (values != null)
			{
				AddLine(dgvPersonCheque, PersonLines, values, "0");
				btnpersoncheqExit_Click(sender, e);
			}
		}

		private void btnPersonchqUpdate_Click(object sender, EventArgs e)
		{
			object[] values = personLine == null ? null : PersonInput();
			if (values != null)
			{
				SetLine(personLine, PersonLines, values);
				btnpersoncheqExit_Click(sender, e);
			}
		}

		private void btnpersoncheqExit_Click(object sender, EventArgs e)
		{
			personLine = null;
			PayRecieveForm.Clear(gtxtPersonChequeNum, mcbPersonBankInfo, mtxtPersonPrice, gtxtPersonDec);
		}

		private void btnPersonDelet_Click(object sender, EventArgs e)
		{
			DeleteLines(dgvPersonCheque, cellChek1, "colIsOld2");
		}

		private void dgvPersonCheque_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == cellEdit.Index)
			{
				personLine = dgvPersonCheque.Rows[e.RowIndex];
				gtxtPersonChequeNum.Text = personLine.Cells["colPersChequeShomare2"].Value.ToString();
				date3.MiladiStartDate = GeneralClass.ShamsiToMiladi(personLine.Cells["colPersChequeTarikh2"].Value.ToString());
				mcbPersonBankInfo.Text = personLine.Cells["colPersonAcc2"].Value.ToString();
				gtxtPersonDec.Text = personLine.Cells["colPersChequeDesc"].Value.ToString();
				mtxtPersonPrice.Value = personLine.Cells["colPersChequeAmount2"].Value.ToString();
			}
		}

		/// <summary>
		/// The draft's number, date, bank account and its code, description and amount in the draft
		/// tab's boxes, or null (after a message) when the number, account or a positive amount is
		/// missing.
		/// </summary>
		private object[] DraftInput()
		{
			decimal amount;
			if (!PayRecieveForm.Amount(gtxtDraftNum.Text != "" && mcbDraftBankInfo.SelectedIndex >= 0, mtxtDraftPrice.Value, "حواله", out amount))
			{
				return null;
			}
			return new object[] { gtxtDraftNum.Text, date4.Year1 + "/" + date4.Month1 + "/" + date4.Day1, mcbDraftBankInfo.Text, mcbDraftBankInfo.SelectedValue, gtxtDraftDec.Text, amount };
		}

		private void btnDraftOk_Click(object sender, EventArgs e)
		{
			object[] values = DraftInput();
			if (values != null)
			{
				AddLine(dgvDraft, DraftLines, values, "0");
				btnDraftExite_Click(sender, e);
			}
		}

		private void btnDraftUpdate_Click(object sender, EventArgs e)
		{
			object[] values = draftLine == null ? null : DraftInput();
			if (values != null)
			{
				SetLine(draftLine, DraftLines, values);
				btnDraftExite_Click(sender, e);
			}
		}

		private void btnDraftExite_Click(object sender, EventArgs e)
		{
			draftLine = null;
			PayRecieveForm.Clear(gtxtDraftNum, mcbDraftBankInfo, mtxtDraftPrice, gtxtDraftDec);
		}

		private void btnDraftDelet_Click(object sender, EventArgs e)
		{
			DeleteLines(dgvDraft, cellDraftCheck, "colIsOld");
		}

		private void dgvDraft_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == Column22.Index)
			{
				draftLine = dgvDraft.Rows[e.RowIndex];
				gtxtDraftNum.Text = draftLine.Cells["colChNumber"].Value.ToString();
				date4.MiladiStartDate = GeneralClass.ShamsiToMiladi(draftLine.Cells["colChDate"].Value.ToString());
				mcbDraftBankInfo.Text = draftLine.Cells["colAccount"].Value.ToString();
				gtxtDraftDec.Text = draftLine.Cells["colDescription"].Value.ToString();
				mtxtDraftPrice.Value = draftLine.Cells["colChAmount"].Value.ToString();
			}
		}

		/// <summary>
		/// A cash line of the receipt into the cash box cashId; a negative amount takes a line of
		/// that amount back.
		/// </summary>
		private void CashAccount(string cashId, decimal amount, string info)
		{
			if (amount < 0)
			{
				CashBis.Delete_Account(Convert.ToInt32(cashId), -amount, Kind, Convert.ToInt32(lRecNum.Text));
			}
			else
			{
				CashBis.Insert_Account(Convert.ToInt32(cashId), amount, info, Kind, Convert.ToInt32(lRecNum.Text));
			}
		}

		/// <summary>
		/// A cheque received from the customer with the receipt dated recieveDate, or with add false
		/// taken back. A cheque taken back and written again (same number and bank) keeps its state:
		/// one passed on stays with the payment that holds it.
		/// </summary>
		private void PersonChequeAccount(string bank, string number, string date, decimal amount, bool add, DateTime recieveDate)
		{
			if (add)
			{
				DataRow state = TakenBack?.Rows.Cast<DataRow>().FirstOrDefault(r => r[0].ToString() == number && r[1].ToString() == bank);
				ChequeBis.Insert(ChequeBis.Received, number, date, bank, amount, Kind, Convert.ToInt32(lRecNum.Text), state != null && (bool)state[2], state?[3]);
			}
			else
			{
				TakenBack = ChequeBis.Delete(ChequeBis.Received, number, bank);
			}
		}

		/// <summary>
		/// A draft paid into the company's bank account (info) with the receipt, or with add false
		/// taken back.
		/// </summary>
		private void DraftAccount(string number, string date, string info, decimal amount, bool add)
		{
			if (add)
			{
				DraftBis.Insert(number, date, info, amount, Kind, Convert.ToInt32(lRecNum.Text));
			}
			else
			{
				DraftBis.Delete(number, info);
			}
		}

		/// <summary>
		/// The visible cheque lines: [0] their numbers ("" when none), [1] their total amount.
		/// </summary>
		private string[] Get_Daryafti_Cheque()
		{
			string numbers = "";
			decimal total = 0;
			foreach (DataGridViewRow line in dgvPersonCheque.Rows)
			{
				if (line.Visible)
				{
					numbers += (numbers == "" ? "" : "، ") + line.Cells["colPersChequeShomare2"].Value;
					total += Convert.ToDecimal(line.Cells["colPersChequeAmount2"].Value);
				}
			}
			return new[] { numbers, total.ToString() };
		}

		/// <summary>
		/// Opens a saved receipt chosen from the list.
		/// </summary>
		private void lSearch_Click(object sender, EventArgs e)
		{
			int number = PayRecieveForm.Choose(this, T_Pay_RecieveBis.Select());
			if (number > 0)
			{
				Load_Recive(number);
			}
		}

		/// <summary>
		/// Opens the saved receipt for editing: its header, and its lines into the grids (flagged
		/// saved) and, in the same order, into TempCash, TempPerson and TempDraft.
		/// </summary>
		private void Load_Recive(int number)
		{
			DataRow recive = T_Pay_RecieveBis.Select_By_Num(number).Rows[0];
			NewRecive();
			Edit_Mode = true;
			lRecNum.Text = number.ToString();
			cbCustomerInfo.SelectedValue = recive["Cu_Id"];
			dateR.MiladiStartDate = Convert.ToDateTime(recive["Pay_Date"]);
			LastDate = recive["Persian_Date"].ToString();
			gtxtPayFor.Text = recive["Pay_For"].ToString();
			gtxtDescription.Text = recive["Pay_Desc"].ToString();
			lDocumentId.Text = recive["Sanad_Code"].ToString();
			Concurrency = Convert.ToInt32(recive["Row_Version"]);
			PayPrice = Convert.ToDecimal(recive["Amount"]);
			TempCash = new DataTable();
			TempCash.Columns.Add("accountCode");
			TempCash.Columns.Add("Amount", typeof(decimal));
			foreach (DataRow line in CashBis.Select_Account(Kind, number).Rows)
			{
				AddLine(dgvCash, CashLines, new[] { line["Cash_Id"], line["Cash_Name"], line["Account_Desc"], line["Amount"] }, "1");
				TempCash.Rows.Add(line["Cash_Id"], line["Amount"]);
			}
			TempPerson = new DataTable();
			TempPerson.Columns.Add("colPersonAcc");
			TempPerson.Columns.Add("colPersChequeShomare");
			TempPerson.Columns.Add("colPersChequeAmount", typeof(decimal));
			foreach (DataRow line in ChequeBis.Select_Pay_Recieve(ChequeBis.Received, Kind, number).Rows)
			{
				AddLine(dgvPersonCheque, PersonLines, new[] { line["Cheque_Number"], line["Cheque_Date"], line["Cheque_Info"], "", line["Cheque_Amount"] }, "1");
				TempPerson.Rows.Add(line["Cheque_Info"], line["Cheque_Number"], line["Cheque_Amount"]);
			}
			TempDraft = new DataTable();
			TempDraft.Columns.Add(colChNum);
			TempDraft.Columns.Add(colDate);
			TempDraft.Columns.Add(colInfo);
			TempDraft.Columns.Add(colAmount, typeof(decimal));
			foreach (DataRow line in DraftBis.Select_Pay_Recieve(Kind, number).Rows)
			{
				AddLine(dgvDraft, DraftLines, new[] { line["Draft_Number"], line["Draft_Date"], line["Draft_Info"], CoBankAccBis.FetchCode(line["Draft_Info"].ToString()), "", line["Draft_Amount"] }, "1");
				TempDraft.Rows.Add(line["Draft_Number"], line["Draft_Date"], line["Draft_Info"], line["Draft_Amount"]);
			}
		}

		/// <summary>
		/// Deletes the receipt opened for editing, takes back its lines, its instalments and its
		/// voucher, and starts a new one.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (!PayRecieveForm.Delete(T_Pay_RecieveBis, Edit_Mode, Convert.ToInt32(lRecNum.Text), Concurrency))
			{
				return;
			}
			foreach (DataRow line in TempCash.Rows)
			{
				CashAccount(line["accountCode"].ToString(), -Convert.ToDecimal(line["Amount"]), "");
			}
			foreach (DataRow line in TempPerson.Rows)
			{
				PersonChequeAccount(line["colPersonAcc"].ToString(), line["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(line["colPersChequeAmount"]), false, DateTime.Today);
			}
			foreach (DataRow line in TempDraft.Rows)
			{
				DraftAccount(line[colChNum].ToString(), line[colDate].ToString(), line[colInfo].ToString(), Convert.ToDecimal(line[colAmount]), false);
			}
			if (Costus)
			{
				UndoCostus();
			}
			tsanad.Delete_By_Sanad_Code(Convert.ToInt32(lDocumentId.Text));
			tsanadlist.Delete_By_Sanad_Code(Convert.ToInt32(lDocumentId.Text));
			GeneralClass.Action_User("حذف در فرم دريافت وجه شماره: " + lRecNum.Text, Convert.ToInt32(lRecNum.Text));
			NewRecive();
		}

		/// <summary>
		/// Takes the receipt's amount back from the plan and from its paid instalments, the last
		/// first: one paid in full is cleared, one paid in part keeps the rest.
		/// </summary>
		private void UndoCostus()
		{
			T_CostusBis.UpdatePayed(Costus_Id, -PayPrice);
			decimal left = PayPrice;
			foreach (DataRow paid in T_CostusDetailBis.Select_PayedCostus_OrderById_Decs(Costus_Id).Rows)
			{
				decimal debtor = Convert.ToDecimal(paid["Debtor"]);
				if (left >= debtor)
				{
					T_CostusDetailBis.UpdateById(Convert.ToInt32(paid["Detail_Id"]), default(DateTime), false, 0, "", 0m);
				}
				else
				{
					T_CostusDetailBis.UpdateById(Convert.ToInt32(paid["Detail_Id"]), Convert.ToDateTime(paid["Cost_Date"]), true, Convert.ToInt32(paid["Pay_Recieve_Id"]),
												 paid["Type"].ToString(), debtor - left);
				}
				left -= Math.Min(left, debtor);
				if (left == 0m)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Saves the receipt and closes the form.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (AcceptForm1())
			{
				Close();
			}
		}

		/// <summary>
		/// Saves the receipt and starts a new one.
		/// </summary>
		private void btnOkCreat_Click(object sender, EventArgs e)
		{
			if (AcceptForm1())
			{
				NewRecive();
			}
		}

		/// <summary>
		/// No report of a receipt is part of this program: this saves as btnOk does.
		/// </summary>
		private void btnOkPrint_Click(object sender, EventArgs e)
		{
			btnOk_Click(sender, e);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FrmRecive_KeyDown(object sender, KeyEventArgs e)
		{
			PayRecieveForm.CloseOnCancel(this, e);
		}

		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpCash;
		private System.Windows.Forms.DataGridView dgvCash;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellId;
		private System.Windows.Forms.DataGridViewCheckBoxColumn cellCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellInfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellDec;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellAmount;
		private System.Windows.Forms.DataGridViewImageColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn FlagCash;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCashDelet;
		private MyComponent.MComboBox mcbcashInfo1;
		private System.Windows.Forms.Button btnCashEdit;
		private System.Windows.Forms.Button btnCashCancel;
		private System.Windows.Forms.Button btnCashLoad;
		private MyTextBox.MoneyTextBox mtxtCashPrice;
		private MyTextBox.GeneralTextBox gtxtCashDec;
		private System.Windows.Forms.Button btnCashOk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblcashInfo;
		private System.Windows.Forms.TabPage tpPerson;
		private System.Windows.Forms.DataGridView dgvPersonCheque;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellState;
		private System.Windows.Forms.DataGridViewCheckBoxColumn cellChek1;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellchequeNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellExpireyDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellBankinfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn CellPersonDec;
		private System.Windows.Forms.DataGridViewTextBoxColumn celAmount;
		private System.Windows.Forms.DataGridViewImageColumn cellEdit;
		private System.Windows.Forms.DataGridViewTextBoxColumn FlagPerson;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnPersonDelet;
		private System.Windows.Forms.Button btnPersonChequeSel;
		private System.Windows.Forms.Button btnPersonchqUpdate;
		private System.Windows.Forms.Button btnpersoncheqExit;
		private System.Windows.Forms.Button btnPersonLoad;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnPersonOk;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private MyTextBox.GeneralTextBox gtxtPersonChequeNum;
		private MyComponent.MComboBox mcbPersonBankInfo;
		private MyTextBox.MoneyTextBox mtxtPersonPrice;
		private MyTextBox.GeneralTextBox gtxtPersonDec;
		private Accountancey.User_Controls.Date date3;
		private System.Windows.Forms.TabPage tpDraft;
		private System.Windows.Forms.DataGridView dgvDraft;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
		private System.Windows.Forms.DataGridViewCheckBoxColumn cellDraftCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn CellDraft_Number;
		private System.Windows.Forms.DataGridViewTextBoxColumn CellBank_Info;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellExDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellAmount2;
		private System.Windows.Forms.DataGridViewTextBoxColumn cellDescription;
		private System.Windows.Forms.DataGridViewImageColumn Column22;
		private System.Windows.Forms.DataGridViewTextBoxColumn FlagDraft;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnDraftDelet;
		private System.Windows.Forms.Button btnDraftBank;
		private System.Windows.Forms.Button btnDraftUpdate;
		private System.Windows.Forms.Button btnDraftExite;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button btnDraftOk;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private MyTextBox.GeneralTextBox gtxtDraftNum;
		private MyComponent.MComboBox mcbDraftBankInfo;
		private MyTextBox.MoneyTextBox mtxtDraftPrice;
		private MyTextBox.GeneralTextBox gtxtDraftDec;
		private Accountancey.User_Controls.Date date4;
		private System.Windows.Forms.GroupBox gbbuttons1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lDocumentId;
		private System.Windows.Forms.Label label3;
		private MyComponent.MoneyLabel mlRecive;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lblAccept;
		private System.Windows.Forms.ToolStripStatusLabel lblEdit;
		private System.Windows.Forms.ToolStripStatusLabel lSearchlist;
		private System.Windows.Forms.ToolStripStatusLabel lblCancel;
		private System.Windows.Forms.ToolStripStatusLabel lblhelp;
		private MyComponent.MComboBox cbCustomerType;
		private MyComponent.MComboBox cbCustomerInfo1;
		private MyComponent.MComboBox cbCustomerInfo;
		private System.Windows.Forms.Label lSearch;
		private System.Windows.Forms.Label lRecNum;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnOkCreat;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnOkPrint;
		private System.Windows.Forms.GroupBox groupBox4;
		private MyTextBox.IntTextBox itxtCustomerCode;
		private System.Windows.Forms.Label lCustomerCode;
		private MyTextBox.GeneralTextBox gtxtPayFor;
		private System.Windows.Forms.Label L1;
		private System.Windows.Forms.Label L2;
		private System.Windows.Forms.Label L3;
		private MyComponent.MoneyLabel mlCoustusPrice;
		private MyComponent.MoneyLabel mlPeriodPrice;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label18;
		private MyComponent.MoneyLabel mlPayable;
		private Accountancey.User_Controls.Date dateR;
		private System.Windows.Forms.GroupBox groupBox7;
		private MyTextBox.GeneralTextBox gtxtDescription;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button btnSearchCustomer;
		private System.Windows.Forms.Button btnCustomerInfo;
		private System.Windows.Forms.Button btnEditCutomer;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
