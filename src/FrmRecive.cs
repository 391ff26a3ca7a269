/*
 * Saves a receipt of money from a customer. It first runs its checks, then either inserts a new
 * receipt or updates the edited one, and posts every cash, personal-cheque and draft grid row
 * through CashAccount, PersonChequeAccount and DraftAccount. When Costus is set, the received
 * amount is also spread over the installment rows of Costus_Id, and on edit the previous PayPrice
 * is taken back first. Last, it writes an accounting document: lines through tsanadlist, a header
 * through tsanad, and a link from the receipt to that document. The grids, TempCash, TempPerson
 * and TempDraft, check_Fill and lDocumentId are form state shared by these steps, and the temp
 * tables must hold the edited rows in the same order as their grids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using System.Data;
using MyComponent;
using Accountancey.Tables;
using Accountancey;
using System.ServiceProcess;
using System.Management;using System.Runtime.CompilerServices;


namespace Accountancey
{
	public partial class FrmRecive : ParentForm
	{
		/// <summary>
		/// Returns true only when the receipt and its document were both written. Each refusal
		/// shows a message and returns false, and the checks that refuse before any write come
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool AcceptForm1()
		{
			new GeneralClass().Cek_NoEx_Or_Lck();
			// Convert.ToInt32 turns a null SelectedValue into 0, so with nothing selected the
			// filter below looks for Person_Id=0.
			this.CustomerId = Convert.ToInt32(cbCustomerInfo.SelectedValue);
			// The combo must be bound to a DataTable that has Person_Id and Person_Code columns,
			// or this cast and the reads below throw.
			DataTable customers = (DataTable)cbCustomerInfo.DataSource;
			// The filter is built from an int, so it needs no quoting. If no row matches, customerRows is
			// empty and the read below throws.
			DataRow[] customerRows = customers.Select("Person_Id=" + this.CustomerId.ToString());
			try
			{
				// When nothing matched, the read throws and the catch below empties the customer.
				this.CustomerCode = customerRows[0]["Person_Code"].ToString();
			}
			catch
			{
				// A customer not in the list is then refused below as no customer, so the previous
				// customer's code is never saved.
				this.cbCustomerInfo.Text = "";
			}
			// updateResult holds the result of the edit update. It stays 0 for a new receipt, so the
			// voucher block always runs in that case.
			int updateResult = 0;
			// Only the constructors of these two objects run; the instances are not kept.
			new CsGetKeys();
			new CsConfig();
			// This check runs before the receipt is touched, so a refusal here leaves the database
			// unchanged.
			if (this.tsanad.CheckExistEKhtetam())
			{
				PMessage.Show(Accountancey.GlobalResources.Event_Type.W_EndDoc, "خروج", Buttons.OkCancel, false, Accountancey.GlobalResources.Images.warning);
				return false;
			}
			// When Continual is set the receipt cannot be saved at all, in new or edit mode.
			if (this.Continual)
			{
				PMessage.Show(Accountancey.GlobalResources.Event_Type.w_176_NotAllowToEdit, "هشدار", Buttons.Ok, false, Accountancey.GlobalResources.Images.No_Allow);
				return false;
			}
			// payDate is the Gregorian date. persianDate keeps the Shamsi form without zero padding,
			// e.g. 1402/3/5.
			DateTime payDate = this.GeneralClass.ShamsiToMiladi(this.dateR.Year1.ToString() + "/" + this.dateR.Month1.ToString() + "/" + this.dateR.Day1.ToString());
			string persianDate = this.dateR.Year1.ToString() + "/" + this.dateR.Month1.ToString() + "/" + this.dateR.Day1.ToString();
			// check_Fill must be positive; it is set back to 0 after a successful save, so saving
			// again without refilling the form reaches the message at the end.
			if (this.check_Fill > 0)
			{
				// An empty customer text, including the one set by the catch above, falls to the
				// customer-name messages further down.
				if (this.cbCustomerInfo.Text != "")
				{
					// The new path inserts a receipt; the edit path updates one and undoes the old
					// postings before redoing them.
					if (!this.Edit_Mode)
					{
						// With Costus set, the receipt may not exceed mlPayable: payable 500 and
						// receive 600 is refused with the message in the else branch, while
						// receive 500 passes. Without Costus there is no limit.
						if ((this.Costus & Convert.ToDecimal(this.mlRecive.Value) <= Convert.ToDecimal(this.mlPayable.Value)) || !this.Costus)
						{
							// Pay_TopId runs before the insert, and the insert and every later
							// step read the receipt number from lRecNum.Text.
							this.Pay_TopId();
							// The receipt row takes the Shamsi date as text and payDate as the
							// Gregorian date, plus the customer code and id found above.
							this.T_Pay_RecieveBis.Insert(Convert.ToInt32(this.lRecNum.Text), this.cbCustomerType.Text, this.cbCustomerInfo.Text, Convert.ToDecimal(this.mlRecive.Value), string.Concat(new string[]
							{
								this.dateR.Year1.ToString(),
								"/",
								this.dateR.Month1.ToString(),
								"/",
								this.dateR.Day1.ToString()
							}), false, this.gtxtPayFor.Text, this.gtxtDescription.Text, payDate, this.CustomerCode, this.CustomerId);
							// Only visible rows are posted, since hidden rows count as removed.
							// New mode reads the cash and cheque columns whose names end in "2".
							foreach (DataGridViewRow cashRow in this.dgvCash.Rows)
							{
								if (cashRow.Visible)
								{
									this.CashAccount(cashRow.Cells["cash_ID2"].Value.ToString(), Convert.ToDecimal(cashRow.Cells["colAmount2"].Value), Convert.ToString(cashRow.Cells["colinfo2"].Value));
								}
							}
							foreach (DataGridViewRow chequeRow in this.dgvPersonCheque.Rows)
							{
								if (chequeRow.Visible)
								{
									// The new path passes true with the row's own date; the edit
									// path passes false with the old values when it reverses a
									// cheque.
									this.PersonChequeAccount(chequeRow.Cells["colPersonAcc2"].Value.ToString(), chequeRow.Cells["colPersChequeShomare2"].Value.ToString(), chequeRow.Cells["colPersChequeTarikh2"].Value.ToString(), Convert.ToDecimal(chequeRow.Cells["colPersChequeAmount2"].Value), true, payDate);
								}
							}
							foreach (DataGridViewRow draftRow in this.dgvDraft.Rows)
							{
								if (draftRow.Visible)
								{
									// Drafts are posted with true here; the edit path passes false
									// with the old row values to take a draft back.
									this.DraftAccount(draftRow.Cells["colChNumber"].Value.ToString(), draftRow.Cells["colChDate"].Value.ToString(), draftRow.Cells["colReceiveFrom"].Value.ToString(), Convert.ToDecimal(draftRow.Cells["colChAmount"].Value.ToString()), true);
								}
							}
							// Logs the action against the receipt number once all grid rows have
							// been posted.
							this.GeneralClass.Action_User("كاربر در فرم دريافت وجه شماره: " + this.lRecNum.Text, Convert.ToInt32(this.lRecNum.Text));
							if (this.Costus)
							{
								// The installment rows are updated in one of three ways, chosen by
								// comparing the received amount to mlPeriodPrice: equal, less or
								// greater.
								if (Convert.ToDecimal(this.mlRecive.Value) == Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									// The rows come in the order Select returns them, and only the
									// first matching row is changed, because each branch ends the
									// loop.
									DataTable details = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader detailReader = new DataTableReader(details);
									while (detailReader.Read())
									{
										// A "ق" row is marked "رس" with the full period price, and
										// the row after it gets the rest.
										if (detailReader["Type"].ToString() == "ق")
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											// The remainder goes to Detail_Id + 1, so the row
											// after a "ق" row must have exactly the next id.
											// The remainder is the "ق" row's Debtor, as in the
											// other cases.
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(detailReader["Debtor"]));
											break;
										}
										// Failing that, the first unpaid row with an empty Type is
										// marked paid with one full period price.
										if (detailReader["Type"].ToString() == "" && !Convert.ToBoolean(detailReader["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "ر", Convert.ToDecimal(this.mlPeriodPrice.Value));
											break;
										}
									}
									// The edit path passes -PayPrice here to undo the earlier
									// amount before adding the new one.
									// The amount is read from Value; Text is shown with separators and currency.
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) < Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable details = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader detailReader = new DataTableReader(details);
									while (detailReader.Read())
									{
										if (detailReader["Type"].ToString() == "ق")
										{
											// The gap is the period price minus the "ق" row's
											// Debtor. With period 1000 and Debtor 300 the gap is
											// 700: receiving 700 closes the row, 800 closes it and
											// puts 100 on the next row, and 500 leaves it "رع"
											// with 300 + 500 = 800.
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"]) == Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"]) < Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(this.mlRecive.Value) - (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"])));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"]) > Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(detailReader["Debtor"]) + Convert.ToDecimal(this.mlRecive.Value));
												break;
											}
										}
										else if (detailReader["Type"].ToString() == "" && !Convert.ToBoolean(detailReader["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "ر", Convert.ToDecimal(this.mlRecive.Value));
											break;
										}
									}
									// The amount is read from Value; Text is shown with separators and currency.
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) > Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									// The overpayment is spread over the rows by index. remaining
									// starts at the received amount and falls as each row is
									// covered.
									DataTable details = this.T_CostusDetailBis.Select(this.Costus_Id);
									int count = details.Rows.Count;
									int i = 0;
									decimal remaining = Convert.ToDecimal(this.mlRecive.Value);
									while (i < count)
									{
										// Example with period 1000, received 2500 and a "ق" row
										// with Debtor 400: the "ق" row takes its gap of 600 and
										// leaves 1900, the next unpaid row takes 1000 and leaves
										// 900, the next takes 900, and remaining reaches 0.
										if (details.Rows[i]["Type"].ToString() == "ق")
										{
											remaining -= Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(details.Rows[i]["Debtor"]);
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(details.Rows[i]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											i++;
										}
										else if (details.Rows[i]["Type"].ToString() == "" && !Convert.ToBoolean(details.Rows[i]["Payed"]))
										{
											// A row is marked with one full period price only
											// while at least that much is left.
											if (remaining >= Convert.ToDecimal(this.mlPeriodPrice.Value))
											{
												remaining -= Convert.ToDecimal(this.mlPeriodPrice.Value);
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(details.Rows[i]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "ر", Convert.ToDecimal(this.mlPeriodPrice.Value));
												i++;
											}
											else
											{
												// Less than a period price is left, so this row
												// takes all of it and remaining becomes zero.
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(details.Rows[i]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "ر", remaining);
												remaining -= remaining;
												i++;
											}
										}
										else
										{
											// Rows that are paid, or that have any other Type, are
											// stepped over without a write.
											i++;
										}
										// The loop ends once the remainder is exactly zero. If the
										// rows run out first, the loop ends with remaining above zero
										// and nothing more is written.
										if (remaining == 0m)
										{
											break;
										}
									}
									// The amount is read from Value; Text is shown with separators and currency.
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
							}
						}
						else
						{
							PMessage.Show("مبلغ دريافت بيشتر از مبلغ بدهي مشتري قابل پرداخت است.", "خطا", Buttons.Ok, false, Accountancey.GlobalResources.Images.warning);
							return false;
						}
					}
					else
					{
						// NewDate keeps the newly chosen Shamsi date so it can be compared with
						// LastDate.
						this.NewDate = persianDate;
						// When the date changed, cheque and draft rows with no number get a fixed
						// placeholder text before they are posted again.
						if (this.LastDate != this.NewDate)
						{
							foreach (DataGridViewRow chequeRow in this.dgvPersonCheque.Rows)
							{
								if (chequeRow.Cells["colPersChequeShomare2"].Value == null)
								{
									chequeRow.Cells["colPersChequeShomare2"].Value = "بدون شماره";
								}
							}
							foreach (DataGridViewRow draftRow in this.dgvDraft.Rows)
							{
								if (draftRow.Cells["colChNumber"].Value == null)
								{
									draftRow.Cells["colChNumber"].Value = "بدون شماره";
								}
							}
						}
						// The edit update passes Concurrency. A nonzero result skips every later
						// write, including the document block below, and is handed to
						// ConcurrencyMessage.
						updateResult = this.T_Pay_RecieveBis.Update(Convert.ToInt32(this.lRecNum.Text), this.cbCustomerType.Text, this.cbCustomerInfo.Text, Convert.ToDecimal(this.mlRecive.Value), string.Concat(new string[]
						{
							this.dateR.Year1.ToString(),
							"/",
							this.dateR.Month1.ToString(),
							"/",
							this.dateR.Day1.ToString()
						}), false, this.Concurrency, this.gtxtDescription.Text, payDate, this.CustomerCode, this.CustomerId);
						if (updateResult == 0)
						{
							// The old document header and lines are deleted by lDocumentId. The
							// document block below reinserts them under the same id, because edit
							// mode does not fetch a new one.
							this.tsanad.Delete_By_Sanad_Code(Convert.ToInt32(this.lDocumentId.Text));
							this.tsanadlist.Delete_By_Sanad_Code(Convert.ToInt32(this.lDocumentId.Text));
							// Edit mode reads cash columns whose names have no "2". IsOld "0"
							// marks a row added during this edit, which is posted if visible.
							// IsOld "1" marks a loaded row: its original in TempCash at the same
							// index is reversed by a negative amount, then the row is posted again
							// if it is still visible.
							foreach (DataGridViewRow cashRow in this.dgvCash.Rows)
							{
								if (cashRow.Cells["cash_ID"].Value != null)
								{
									if (cashRow.Cells["IsOld"].Value.ToString() == "0" && cashRow.Visible)
									{
										this.CashAccount(cashRow.Cells["cash_ID"].Value.ToString(), Convert.ToDecimal(cashRow.Cells["colAmount"].Value), Convert.ToString(cashRow.Cells["colinfo"].Value));
									}
									if (cashRow.Cells["IsOld"].Value.ToString() == "1")
									{
										// This relies on TempCash rows being in the same order and
										// count as the grid rows up to this index.
										int index = this.dgvCash.Rows.IndexOf(cashRow);
										this.row = this.TempCash.Rows[index];
										if (cashRow.Visible)
										{
											this.CashAccount(this.row["accountCode"].ToString(), -Convert.ToDecimal(this.row["Amount"]), "");
											this.CashAccount(cashRow.Cells["cash_ID"].Value.ToString(), Convert.ToDecimal(cashRow.Cells["colAmount"].Value), Convert.ToString(cashRow.Cells["colinfo"].Value));
										}
										else if (!cashRow.Visible)
										{
											this.CashAccount(this.row["accountCode"].ToString(), -Convert.ToDecimal(this.row["Amount"]), "");
										}
									}
								}
								else if (cashRow.Cells["IsOld"].Value == null & !cashRow.Visible)
								{
									int index = this.dgvCash.Rows.IndexOf(cashRow);
									this.row = this.TempCash.Rows[index];
									this.CashAccount(this.row["accountCode"].ToString(), -Convert.ToDecimal(this.row["Amount"]), "");
								}
							}
							// Cheques follow the cash pattern. The reversal passes false with an
							// empty date and the original values from TempPerson, and a visible
							// row is then posted again with true.
							foreach (DataGridViewRow chequeRow in this.dgvPersonCheque.Rows)
							{
								if (chequeRow.Cells["colIsOld2"].Value != null)
								{
									if (chequeRow.Cells["colIsOld2"].Value.ToString() == "0" && chequeRow.Visible)
									{
										this.PersonChequeAccount(chequeRow.Cells["PersonAcc"].Value.ToString(), chequeRow.Cells["PersChequeShomare"].Value.ToString(), chequeRow.Cells["PersChequeTarikh"].Value.ToString(), Convert.ToDecimal(chequeRow.Cells["PersChequeAmount"].Value), true, payDate);
									}
									if (chequeRow.Cells["colIsOld2"].Value.ToString() == "1")
									{
										int index = this.dgvPersonCheque.Rows.IndexOf(chequeRow);
										this.row = this.TempPerson.Rows[index];
										if (chequeRow.Visible)
										{
											this.PersonChequeAccount(this.row["colPersonAcc"].ToString(), this.row["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(this.row["colPersChequeAmount"]), false, payDate);
											this.PersonChequeAccount(chequeRow.Cells["PersonAcc"].Value.ToString(), chequeRow.Cells["PersChequeShomare"].Value.ToString(), chequeRow.Cells["PersChequeTarikh"].Value.ToString(), Convert.ToDecimal(chequeRow.Cells["PersChequeAmount"].Value), true, payDate);
										}
										else if (!chequeRow.Visible)
										{
											this.PersonChequeAccount(this.row["colPersonAcc"].ToString(), this.row["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(this.row["colPersChequeAmount"]), false, payDate);
										}
									}
								}
								else if (chequeRow.Cells["colPersonAcc"].Value == null & !chequeRow.Visible)
								{
									int index = this.dgvPersonCheque.Rows.IndexOf(chequeRow);
									this.row = this.TempPerson.Rows[index];
									this.PersonChequeAccount(this.row["colPersonAcc"].ToString(), this.row["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(this.row["colPersChequeAmount"]), false, payDate);
								}
							}
							// Drafts follow the same pattern, with the original values read from
							// TempDraft at the grid row's index.
							foreach (DataGridViewRow draftRow in this.dgvDraft.Rows)
							{
								if (draftRow.Cells["colIsOld"].Value != null)
								{
									if (draftRow.Cells["colIsOld"].Value.ToString() == "0" && draftRow.Visible)
									{
										this.DraftAccount(draftRow.Cells["colNum"].Value.ToString(), draftRow.Cells["colDate"].Value.ToString(), draftRow.Cells["colInfo"].Value.ToString(), Convert.ToDecimal(draftRow.Cells["colAmount"].Value.ToString()), true);
									}
									if (draftRow.Cells["colIsOld"].Value.ToString() == "1")
									{
										int index = this.dgvDraft.Rows.IndexOf(draftRow);
										this.row = this.TempDraft.Rows[index];
										if (draftRow.Visible)
										{
											this.DraftAccount(this.row[this.colChNum].ToString(), this.row[this.colDate].ToString(), this.row[this.colInfo].ToString(), Convert.ToDecimal(this.row[this.colAmount]), false);
											this.DraftAccount(draftRow.Cells["colNum"].Value.ToString(), draftRow.Cells["colDate"].Value.ToString(), draftRow.Cells["colInfo"].Value.ToString(), Convert.ToDecimal(draftRow.Cells["colAmount"].Value.ToString()), true);
										}
										else if (!draftRow.Visible)
										{
											this.DraftAccount(this.row[this.colChNum].ToString(), this.row[this.colDate].ToString(), this.row[this.colInfo].ToString(), Convert.ToDecimal(this.row[this.colAmount]), false);
										}
									}
								}
								else if (draftRow.Cells["colIsOld"].Value == null & !draftRow.Visible)
								{
									int index = this.dgvDraft.Rows.IndexOf(draftRow);
									this.row = this.TempDraft.Rows[index];
									this.DraftAccount(this.row[this.colChNum].ToString(), this.row[this.colDate].ToString(), this.row[this.colInfo].ToString(), Convert.ToDecimal(this.row[this.colAmount]), false);
								}
							}
							this.GeneralClass.Action_User("كاربر در فرم دريافت وجه شماره: " + this.lRecNum.Text, Convert.ToInt32(this.lRecNum.Text));
							if (this.Costus)
							{
								// The previous PayPrice is taken off the Costus total before the
								// new amount is added further down.
								this.T_CostusBis.UpdatePayed(this.Costus_Id, -this.PayPrice);
								// Paid rows come newest id first, so the old payment is undone
								// from its most recent installment backwards.
								DataTable paidDetails = this.T_CostusDetailBis.Select_PayedCostus_OrderById_Decs(this.Costus_Id);
								int paidCount = paidDetails.Rows.Count;
								int j = 0;
								decimal payPrice = this.PayPrice;
								// Example with PayPrice 1500: a newest row with Debtor 1000 is
								// fully cleared (default date, unpaid, id 0, empty marker, amount
								// 0), leaving 500. The next row, with Debtor 800, keeps 800 - 500
								// = 300, and the loop stops.
								while (j < paidCount)
								{
									decimal debtor = Convert.ToDecimal(paidDetails.Rows[j]["Debtor"]);
									if (payPrice >= debtor)
									{
										payPrice -= debtor;
										this.T_CostusDetailBis.UpdateById(Convert.ToInt32(paidDetails.Rows[j]["Detail_Id"]), default(DateTime), false, 0, "", 0m);
										j++;
									}
									else
									{
										// A partly covered row keeps its date and receipt id; its
										// marker is emptied and its amount shrinks.
										this.T_CostusDetailBis.UpdateById(Convert.ToInt32(paidDetails.Rows[j]["Detail_Id"]), Convert.ToDateTime(paidDetails.Rows[j]["Cost_Date"]), true, Convert.ToInt32(paidDetails.Rows[j]["Pay_Recieve_Id"]), "", debtor - payPrice);
										payPrice = 0m;
										j++;
									}
									if (payPrice == 0m)
									{
										break;
									}
								}
								// After the undo, the new amount is spread with the same equal,
								// less and greater rules as a new receipt.
								if (Convert.ToDecimal(this.mlRecive.Value) == Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable details = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader detailReader = new DataTableReader(details);
									while (detailReader.Read())
									{
										if (detailReader["Type"].ToString() == "ق")
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											// The remainder is the "ق" row's Debtor.
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(detailReader["Debtor"]));
											break;
										}
										if (detailReader["Type"].ToString() == "" && !Convert.ToBoolean(detailReader["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "ر", Convert.ToDecimal(this.mlPeriodPrice.Value));
											break;
										}
									}
									// The amount is read from Value; Text is shown with separators and currency.
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) < Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable details = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader detailReader = new DataTableReader(details);
									while (detailReader.Read())
									{
										if (detailReader["Type"].ToString() == "ق")
										{
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"]) == Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"]) < Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(this.mlRecive.Value) - (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"])));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(detailReader["Debtor"]) > Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(detailReader["Debtor"]) + Convert.ToDecimal(this.mlRecive.Value));
												break;
											}
										}
										else if (detailReader["Type"].ToString() == "" && !Convert.ToBoolean(detailReader["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(detailReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "ر", Convert.ToDecimal(this.mlRecive.Value));
											break;
										}
									}
									// The amount is read from Value; Text is shown with separators and currency.
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) > Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									// Same overpayment walk as for a new receipt, using k as the
									// row index.
									DataTable details = this.T_CostusDetailBis.Select(this.Costus_Id);
									int count = details.Rows.Count;
									int k = 0;
									decimal remaining = Convert.ToDecimal(this.mlRecive.Value);
									while (k < count)
									{
										if (details.Rows[k]["Type"].ToString() == "ق")
										{
											remaining -= Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(details.Rows[k]["Debtor"]);
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(details.Rows[k]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											k++;
										}
										else if (details.Rows[k]["Type"].ToString() == "" && !Convert.ToBoolean(details.Rows[k]["Payed"]))
										{
											if (remaining >= Convert.ToDecimal(this.mlPeriodPrice.Value))
											{
												remaining -= Convert.ToDecimal(this.mlPeriodPrice.Value);
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(details.Rows[k]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "ر", Convert.ToDecimal(this.mlPeriodPrice.Value));
												k++;
											}
											else
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(details.Rows[k]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "ر", remaining);
												remaining -= remaining;
												k++;
											}
										}
										else
										{
											k++;
										}
										if (remaining == 0m)
										{
											break;
										}
									}
									// The amount is read from Value; Text is shown with separators and currency.
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
							}
							// For an edit, the payee text is written here for every customer, because
							// the edit Update call does not take gtxtPayFor.
							this.T_Pay_RecieveBis.UpdateIsFor(Convert.ToInt32(this.lRecNum.Text), this.gtxtPayFor.Text);
						}
						else
						{
							GeneralClass.ConcurrencyMessage(updateResult);
						}
					}
					// On the new path updateResult is still 0, so this block always runs there. On
					// the edit path it runs only when the update succeeded.
					if (updateResult == 0)
					{
						// date is the same Gregorian value as payDate, converted again from the
						// Shamsi text.
						DateTime date = this.GeneralClass.ShamsiToMiladi(persianDate);
						if (!this.Edit_Mode)
						{
							// A new receipt takes the id given by Fetch_Last_Sanad_Code; an edit
							// reuses the id whose rows were deleted above.
							this.lDocumentId.Text = this.tsanad.Fetch_Last_Sanad_Code();
						}
						// Only the time of day matters here. default(DateTime) is 0001-01-01,
						// AddYears(1899) makes it 1900-01-01, and at 14:05:09 the result is
						// 1900-01-01 14:05:09.
						DateTime docTime = default(DateTime);
						docTime = docTime.AddYears(1899);
						docTime = docTime.AddHours(DateTime.Now.Hour);
						docTime = docTime.AddMinutes(DateTime.Now.Minute);
						docTime = docTime.AddSeconds(DateTime.Now.Second);
						// double.Parse throws if Value is not a number in the current culture;
						// this total becomes the customer line below.
						double received = double.Parse(this.mlRecive.Value);
						foreach (DataGridViewRow cashRow in this.dgvCash.Rows)
						{
							if (cashRow.Visible)
							{
								// Substring(3, 4) takes four characters from index 3, so FetchCode
								// must return at least seven characters or this throws. Even in
								// edit mode these lines read the "2" columns.
								string accountCode = this.CashBis.FetchCode(cashRow.Cells["CshNum2"].Value.ToString()).Substring(3, 4);
								// Each visible cash row puts its amount in the first amount
								// argument and 0.0 in the second. The customer line below does the
								// reverse with the total received.
								this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "بانك / صندوق", accountCode, "", double.Parse(cashRow.Cells["colAmount2"].Value.ToString()), 0.0, "دريافت از مشتري:" + this.cbCustomerInfo.Text, date, persianDate);
							}
						}
						foreach (DataGridViewRow draftRow in this.dgvDraft.Rows)
						{
							if (draftRow.Visible)
							{
								// A draft line carries the draft's own Gregorian date and passes
								// the account number where the other lines pass the Shamsi date
								// text.
								DateTime draftDate = this.GeneralClass.ShamsiToMiladi(draftRow.Cells["colChDate"].Value.ToString());
								string accountNumber = draftRow.Cells["colACNum"].Value.ToString();
								string accountCode = this.CoBankAccBis.FetchCode(draftRow.Cells["colAccount"].Value.ToString()).Substring(3, 4);
								this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "بانك / حقيقي ساير", accountCode, "", double.Parse(draftRow.Cells["colChAmount"].Value.ToString()), 0.0, string.Concat(new string[]
								{
									"چك شماره: ",
									draftRow.Cells["colChNumber"].Value.ToString(),
									" در وجه مشتري ",
									this.cbCustomerInfo.Text,
									" ",
									this.gtxtDescription.Text
								}), draftDate, accountNumber);
							}
						}
						// Index 0 holds the cheque number text and index 1 the amount. An empty
						// number means no cheque line is written.
						string[] cheques = this.Get_Daryafti_Cheque();
						if (cheques[0] != "")
						{
							this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "كاربر در كارتابل", "", "", double.Parse(cheques[1]), 0.0, "دريافت كارتابل شماره چك :" + cheques[0] + " از مشتري" + this.cbCustomerInfo.Text, date, persianDate);
						}
						// The header is inserted after its lines, all under the same document id.
						this.tsanad.Insert(int.Parse(this.lDocumentId.Text), date, docTime, persianDate, "در فرم دريافت وجه شماره: " + this.lRecNum.Text, 2, false);
						// At most one remark is chosen, from which grids have rows (hidden rows
						// count). When all three grids are empty, rmrk stays empty.
						string rmrk = "";
						if (this.dgvCash.Rows.Count != 0 && this.dgvPersonCheque.Rows.Count != 0 && this.dgvDraft.Rows.Count != 0)
						{
							rmrk = "دريافت هم از بانك و صندوق و هم از كارتابل دريافتي شخص و هم از حقيقي(اعمال حسابداري شده است)";
						}
						if (this.dgvCash.Rows.Count == 0 && this.dgvPersonCheque.Rows.Count != 0 && this.dgvDraft.Rows.Count == 0)
						{
							rmrk = "دريافت از كارتابل دريافتي شخص(اعمال حسابداري شده است)";
						}
						if (this.dgvCash.Rows.Count != 0 && this.dgvPersonCheque.Rows.Count == 0 && this.dgvDraft.Rows.Count == 0)
						{
							rmrk = "دريافت از بانك و صندوق(اعمال حسابداري شده است)";
						}
						if (this.dgvCash.Rows.Count == 0 && this.dgvPersonCheque.Rows.Count == 0 && this.dgvDraft.Rows.Count != 0)
						{
							rmrk = "دريافت از كارتابل دريافتي حقيقي(اعمال حسابداري شده است)";
						}
						if (this.dgvCash.Rows.Count != 0 && this.dgvPersonCheque.Rows.Count != 0 && this.dgvDraft.Rows.Count == 0)
						{
							rmrk = "دريافت هم از بانك و صندوق و هم از كارتابل دريافتي شخص(اعمال حسابداري شده است)";
						}
						if (this.dgvCash.Rows.Count != 0 && this.dgvPersonCheque.Rows.Count == 0 && this.dgvDraft.Rows.Count != 0)
						{
							rmrk = "دريافت هم از بانك و صندوق و هم از كارتابل دريافتي حقيقي(اعمال حسابداري شده است)";
						}
						if (this.dgvCash.Rows.Count == 0 && this.dgvPersonCheque.Rows.Count != 0 && this.dgvDraft.Rows.Count != 0)
						{
							rmrk = "دريافت هم از كارتابل دريافتي شخص و هم از حقيقي(اعمال حسابداري شده است)";
						}
						// The customer line uses Cu_CodeBes, with 0.0 in the first amount and the
						// full received amount in the second.
						this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "مشتريان", this.Cu_CodeBes, "", 0.0, received, rmrk + "كسر مشتري و واريز به بانك و صندوق" + " " + this.gtxtDescription.Text, date, persianDate);
						// Links the receipt to the document id, so a later edit can delete and
						// rebuild the same document.
						this.T_Pay_RecieveBis.Update_PeyRec_Sanad_Code(int.Parse(this.lRecNum.Text), int.Parse(this.lDocumentId.Text));
						// The form is reset only after everything is written, and check_Fill is
						// set to 0 so that an immediate second save is refused.
						this.dgvCash.Rows.Clear();
						this.dgvDraft.Rows.Clear();
						this.dgvPersonCheque.Rows.Clear();
						this.mlRecive.Value = "0";
						this.check_Fill = 0;
						return true;
					}
					// Reached only on the edit path after a failed update, once the concurrency
					// message has been shown.
					return false;
				}
				else if (this.cbCustomerType.SelectedIndex == 1)
				{
					PMessage.Show("لطفاً نام مشتري را انتخاب فرماييد.", "خطا", Buttons.Ok, false, Accountancey.GlobalResources.Images.warning);
				}
				else
				{
					PMessage.Show("لطفاً نام مشتريان را انتخاب فرماييد.", "خطا", Buttons.Ok, false, Accountancey.GlobalResources.Images.warning);
				}
				// Focus returns to the customer combo so the user can pick a customer and save
				// again.
				this.cbCustomerInfo.Focus();
				return false;
			}
			// With check_Fill at zero nothing was written, and the user is told there is no row to
			// save.
			PMessage.Show(Accountancey.GlobalResources.Event_Type.W_NoRowForSave, "خطا", Buttons.Ok, false, Accountancey.GlobalResources.Images.warning);
			this.cbCustomerInfo.Focus();
			return false;
		}
	}
}
