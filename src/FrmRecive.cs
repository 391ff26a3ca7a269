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
		/// This method validates and saves the receipt, then posts its voucher. It returns true
		/// only after the voucher is written. Every rejection shows a message and returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool AcceptForm1()
		{
			new GeneralClass().Cek_NoEx_Or_Lck();
			this.CustomerId = Convert.ToInt32(cbCustomerInfo.SelectedValue);
			DataTable dataTable = (DataTable)cbCustomerInfo.DataSource;
			// The filter is built from an int, so it needs no quoting. If no row matches, array is
			// empty and the read below throws.
			DataRow[] array = dataTable.Select("Person_Id=" + this.CustomerId.ToString());
			try
			{
				// When nothing matched, the read throws and the catch below empties the customer.
				this.CustomerCode = array[0]["Person_Code"].ToString();
			}
			catch
			{
				// Mended: a customer not in the list is refused below as no customer, instead of
				// the receipt being saved with the previous customer's code.
				this.cbCustomerInfo.Text = "";
			}
			// num holds the result of the edit update. It stays 0 for a new receipt, so the
			// voucher block always runs in that case.
			int num = 0;
			new CsGetKeys();
			new CsConfig();
			// The closed-period check comes before any write, so nothing is saved into a closed
			// period.
			if (this.tsanad.CheckExistEKhtetam())
			{
				PMessage.Show(Accountancey.GlobalResources.Event_Type.W_EndDoc, "خروج", Buttons.OkCancel, false, Accountancey.GlobalResources.Images.warning);
				return false;
			}
			// Continual blocks saving before any data is touched.
			if (this.Continual)
			{
				PMessage.Show(Accountancey.GlobalResources.Event_Type.w_176_NotAllowToEdit, "هشدار", Buttons.Ok, false, Accountancey.GlobalResources.Images.No_Allow);
				return false;
			}
			// dateTime is the Gregorian date. text keeps the Shamsi form without zero padding,
			// e.g. 1402/3/5.
			DateTime dateTime = this.GeneralClass.ShamsiToMiladi(this.dateR.Year1.ToString() + "/" + this.dateR.Month1.ToString() + "/" + this.dateR.Day1.ToString());
			string text = this.dateR.Year1.ToString() + "/" + this.dateR.Month1.ToString() + "/" + this.dateR.Day1.ToString();
			// check_Fill is reset to 0 after a successful save. A second save without new entries
			// therefore shows the no-rows warning.
			if (this.check_Fill > 0)
			{
				if (this.cbCustomerInfo.Text != "")
				{
					if (!this.Edit_Mode)
					{
						// The received amount may not exceed mlPayable only for a Costus customer.
						// Other customers are not checked.
						if ((this.Costus & Convert.ToDecimal(this.mlRecive.Value) <= Convert.ToDecimal(this.mlPayable.Value)) || !this.Costus)
						{
							this.Pay_TopId();
							this.T_Pay_RecieveBis.Insert(Convert.ToInt32(this.lRecNum.Text), this.cbCustomerType.Text, this.cbCustomerInfo.Text, Convert.ToDecimal(this.mlRecive.Value), string.Concat(new string[]
							{
								this.dateR.Year1.ToString(),
								"/",
								this.dateR.Month1.ToString(),
								"/",
								this.dateR.Day1.ToString()
							}), false, this.gtxtPayFor.Text, this.gtxtDescription.Text, dateTime, this.CustomerCode, this.CustomerId);
							// Only visible rows are posted, since hidden rows count as removed.
							// New mode reads the columns whose names end in "2".
							foreach (DataGridViewRow dataGridViewRow in this.dgvCash.Rows)
							{
								if (dataGridViewRow.Visible)
								{
									this.CashAccount(dataGridViewRow.Cells["cash_ID2"].Value.ToString(), Convert.ToDecimal(dataGridViewRow.Cells["colAmount2"].Value), Convert.ToString(dataGridViewRow.Cells["colinfo2"].Value));
								}
							}
							foreach (DataGridViewRow dataGridViewRow2 in this.dgvPersonCheque.Rows)
							{
								if (dataGridViewRow2.Visible)
								{
									this.PersonChequeAccount(dataGridViewRow2.Cells["colPersonAcc2"].Value.ToString(), dataGridViewRow2.Cells["colPersChequeShomare2"].Value.ToString(), dataGridViewRow2.Cells["colPersChequeTarikh2"].Value.ToString(), Convert.ToDecimal(dataGridViewRow2.Cells["colPersChequeAmount2"].Value), true, dateTime);
								}
							}
							foreach (DataGridViewRow dataGridViewRow3 in this.dgvDraft.Rows)
							{
								if (dataGridViewRow3.Visible)
								{
									this.DraftAccount(dataGridViewRow3.Cells["colChNumber"].Value.ToString(), dataGridViewRow3.Cells["colChDate"].Value.ToString(), dataGridViewRow3.Cells["colReceiveFrom"].Value.ToString(), Convert.ToDecimal(dataGridViewRow3.Cells["colChAmount"].Value.ToString()), true);
								}
							}
							this.GeneralClass.Action_User("كاربر در فرم دريافت وجه شماره: " + this.lRecNum.Text, Convert.ToInt32(this.lRecNum.Text));
							// Instalments are settled in three ways, depending on whether mlRecive
							// equals, is less than, or exceeds mlPeriodPrice.
							if (this.Costus)
							{
								if (Convert.ToDecimal(this.mlRecive.Value) == Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									// The equal case settles only the first row that is marked "ق"
									// or is unpaid and untyped, then stops.
									DataTable dataTable2 = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader dataTableReader = new DataTableReader(dataTable2);
									while (dataTableReader.Read())
									{
										if (dataTableReader["Type"].ToString() == "ق")
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											// The remainder goes to Detail_Id + 1, so the row
											// after a "ق" row must have exactly the next id.
											// Mended: the remainder is the "ق" row's Debtor, as
											// in the other cases (it read Amount).
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(dataTableReader["Debtor"]));
											break;
										}
										if (dataTableReader["Type"].ToString() == "" && !Convert.ToBoolean(dataTableReader["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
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
									// Mended: Value, as every other amount (Text is shown with separators and currency).
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) < Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable dataTable3 = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader dataTableReader2 = new DataTableReader(dataTable3);
									while (dataTableReader2.Read())
									{
										if (dataTableReader2["Type"].ToString() == "ق")
										{
											// Partial payment against a row marked "ق": the gap is
											// mlPeriodPrice minus that row's Debtor. With price
											// 1000 and Debtor 300 the gap is 700. Receiving 700
											// closes the row at full price. Receiving 800 closes
											// it and puts 800 - 700 = 100 on the row with the next
											// Detail_Id. Receiving 500 re-marks the row "رع" with
											// 300 + 500 = 800.
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader2["Debtor"]) == Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader2["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader2["Debtor"]) < Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader2["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader2["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(this.mlRecive.Value) - (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader2["Debtor"])));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader2["Debtor"]) > Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader2["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(dataTableReader2["Debtor"]) + Convert.ToDecimal(this.mlRecive.Value));
												break;
											}
										}
										else if (dataTableReader2["Type"].ToString() == "" && !Convert.ToBoolean(dataTableReader2["Payed"]))
										{
											// An unpaid untyped row takes the whole partial
											// amount.
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader2["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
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
									// Mended: Value, as every other amount (Text is shown with separators and currency).
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) > Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									// Overpayment is spread over detail rows in the order Select
									// returns them. A "ق" row is first topped up to the full
									// price. Each unpaid untyped row then takes a whole period
									// price while enough remains, and the next one takes what is
									// left. With price 1000, receipt 2500 and a "ق" row with
									// Debtor 400: 2500 - 600 = 1900, then 900, then 0.
									DataTable dataTable4 = this.T_CostusDetailBis.Select(this.Costus_Id);
									int count = dataTable4.Rows.Count;
									int i = 0;
									decimal num2 = Convert.ToDecimal(this.mlRecive.Value);
									while (i < count)
									{
										if (dataTable4.Rows[i]["Type"].ToString() == "ق")
										{
											num2 -= Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTable4.Rows[i]["Debtor"]);
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable4.Rows[i]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											i++;
										}
										else if (dataTable4.Rows[i]["Type"].ToString() == "" && !Convert.ToBoolean(dataTable4.Rows[i]["Payed"]))
										{
											if (num2 >= Convert.ToDecimal(this.mlPeriodPrice.Value))
											{
												num2 -= Convert.ToDecimal(this.mlPeriodPrice.Value);
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable4.Rows[i]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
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
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable4.Rows[i]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "ر", num2);
												// Setting the remainder to zero makes the check
												// below end the loop.
												num2 -= num2;
												i++;
											}
										}
										else
										{
											i++;
										}
										// The loop ends once the remainder is exactly zero. If the
										// rows run out first, the loop ends with num2 above zero
										// and nothing more is written.
										if (num2 == 0m)
										{
											break;
										}
									}
									// Mended: Value, as every other amount (Text is shown with separators and currency).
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
						// When the date changes during an edit, empty cheque and draft numbers are
						// filled with a fixed placeholder before reposting.
						this.NewDate = text;
						if (this.LastDate != this.NewDate)
						{
							foreach (DataGridViewRow dataGridViewRow4 in this.dgvPersonCheque.Rows)
							{
								if (dataGridViewRow4.Cells["colPersChequeShomare2"].Value == null)
								{
									dataGridViewRow4.Cells["colPersChequeShomare2"].Value = "بدون شماره";
								}
							}
							foreach (DataGridViewRow dataGridViewRow5 in this.dgvDraft.Rows)
							{
								if (dataGridViewRow5.Cells["colChNumber"].Value == null)
								{
									dataGridViewRow5.Cells["colChNumber"].Value = "بدون شماره";
								}
							}
						}
						// The update carries the Concurrency token. Only a result of 0 lets the
						// old voucher be deleted and reposted. Any other value goes to
						// ConcurrencyMessage, and the method then returns false.
						num = this.T_Pay_RecieveBis.Update(Convert.ToInt32(this.lRecNum.Text), this.cbCustomerType.Text, this.cbCustomerInfo.Text, Convert.ToDecimal(this.mlRecive.Value), string.Concat(new string[]
						{
							this.dateR.Year1.ToString(),
							"/",
							this.dateR.Month1.ToString(),
							"/",
							this.dateR.Day1.ToString()
						}), false, this.Concurrency, this.gtxtDescription.Text, dateTime, this.CustomerCode, this.CustomerId);
						if (num == 0)
						{
							// The voucher header and its lines are deleted under the same document
							// code. The voucher block below reinserts under that code, because a
							// new code is fetched only for a new receipt.
							this.tsanad.Delete_By_Sanad_Code(Convert.ToInt32(this.lDocumentId.Text));
							this.tsanadlist.Delete_By_Sanad_Code(Convert.ToInt32(this.lDocumentId.Text));
							// Edit reconciliation for cash rows. IsOld "0" marks a row added
							// during the edit, and it is posted only if visible. IsOld "1" marks a
							// saved row: its stored values in TempCash are reversed with a
							// negative amount, and the current values are reposted if the row is
							// still visible. TempCash must line up with the grid row for row by
							// index.
							foreach (DataGridViewRow dataGridViewRow6 in this.dgvCash.Rows)
							{
								if (dataGridViewRow6.Cells["cash_ID"].Value != null)
								{
									if (dataGridViewRow6.Cells["IsOld"].Value.ToString() == "0" && dataGridViewRow6.Visible)
									{
										this.CashAccount(dataGridViewRow6.Cells["cash_ID"].Value.ToString(), Convert.ToDecimal(dataGridViewRow6.Cells["colAmount"].Value), Convert.ToString(dataGridViewRow6.Cells["colinfo"].Value));
									}
									if (dataGridViewRow6.Cells["IsOld"].Value.ToString() == "1")
									{
										int index = this.dgvCash.Rows.IndexOf(dataGridViewRow6);
										this.row = this.TempCash.Rows[index];
										if (dataGridViewRow6.Visible)
										{
											this.CashAccount(this.row["accountCode"].ToString(), -Convert.ToDecimal(this.row["Amount"]), "");
											this.CashAccount(dataGridViewRow6.Cells["cash_ID"].Value.ToString(), Convert.ToDecimal(dataGridViewRow6.Cells["colAmount"].Value), Convert.ToString(dataGridViewRow6.Cells["colinfo"].Value));
										}
										else if (!dataGridViewRow6.Visible)
										{
											this.CashAccount(this.row["accountCode"].ToString(), -Convert.ToDecimal(this.row["Amount"]), "");
										}
									}
								}
								else if (dataGridViewRow6.Cells["IsOld"].Value == null & !dataGridViewRow6.Visible)
								{
									// A row with no IsOld value that is hidden is only reversed
									// from TempCash at the same index.
									int index2 = this.dgvCash.Rows.IndexOf(dataGridViewRow6);
									this.row = this.TempCash.Rows[index2];
									this.CashAccount(this.row["accountCode"].ToString(), -Convert.ToDecimal(this.row["Amount"]), "");
								}
							}
							// Cheque rows follow the same rules. Reversal passes false with an
							// empty date instead of a negative amount.
							foreach (DataGridViewRow dataGridViewRow7 in this.dgvPersonCheque.Rows)
							{
								if (dataGridViewRow7.Cells["colIsOld2"].Value != null)
								{
									if (dataGridViewRow7.Cells["colIsOld2"].Value.ToString() == "0" && dataGridViewRow7.Visible)
									{
										this.PersonChequeAccount(dataGridViewRow7.Cells["PersonAcc"].Value.ToString(), dataGridViewRow7.Cells["PersChequeShomare"].Value.ToString(), dataGridViewRow7.Cells["PersChequeTarikh"].Value.ToString(), Convert.ToDecimal(dataGridViewRow7.Cells["PersChequeAmount"].Value), true, dateTime);
									}
									if (dataGridViewRow7.Cells["colIsOld2"].Value.ToString() == "1")
									{
										int index3 = this.dgvPersonCheque.Rows.IndexOf(dataGridViewRow7);
										this.row = this.TempPerson.Rows[index3];
										if (dataGridViewRow7.Visible)
										{
											this.PersonChequeAccount(this.row["colPersonAcc"].ToString(), this.row["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(this.row["colPersChequeAmount"]), false, dateTime);
											this.PersonChequeAccount(dataGridViewRow7.Cells["PersonAcc"].Value.ToString(), dataGridViewRow7.Cells["PersChequeShomare"].Value.ToString(), dataGridViewRow7.Cells["PersChequeTarikh"].Value.ToString(), Convert.ToDecimal(dataGridViewRow7.Cells["PersChequeAmount"].Value), true, dateTime);
										}
										else if (!dataGridViewRow7.Visible)
										{
											this.PersonChequeAccount(this.row["colPersonAcc"].ToString(), this.row["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(this.row["colPersChequeAmount"]), false, dateTime);
										}
									}
								}
								else if (dataGridViewRow7.Cells["colPersonAcc"].Value == null & !dataGridViewRow7.Visible)
								{
									int index4 = this.dgvPersonCheque.Rows.IndexOf(dataGridViewRow7);
									this.row = this.TempPerson.Rows[index4];
									this.PersonChequeAccount(this.row["colPersonAcc"].ToString(), this.row["colPersChequeShomare"].ToString(), "", Convert.ToDecimal(this.row["colPersChequeAmount"]), false, dateTime);
								}
							}
							// Draft rows follow the same rules. The old values are read from
							// TempDraft through the column objects.
							foreach (DataGridViewRow dataGridViewRow8 in this.dgvDraft.Rows)
							{
								if (dataGridViewRow8.Cells["colIsOld"].Value != null)
								{
									if (dataGridViewRow8.Cells["colIsOld"].Value.ToString() == "0" && dataGridViewRow8.Visible)
									{
										this.DraftAccount(dataGridViewRow8.Cells["colNum"].Value.ToString(), dataGridViewRow8.Cells["colDate"].Value.ToString(), dataGridViewRow8.Cells["colInfo"].Value.ToString(), Convert.ToDecimal(dataGridViewRow8.Cells["colAmount"].Value.ToString()), true);
									}
									// Mended: the draft grid's flag is colIsOld (it read
									// the cash grid's IsOld).
									if (dataGridViewRow8.Cells["colIsOld"].Value.ToString() == "1")
									{
										int index5 = this.dgvDraft.Rows.IndexOf(dataGridViewRow8);
										this.row = this.TempDraft.Rows[index5];
										if (dataGridViewRow8.Visible)
										{
											this.DraftAccount(this.row[this.colChNum].ToString(), this.row[this.colDate].ToString(), this.row[this.colInfo].ToString(), Convert.ToDecimal(this.row[this.colAmount]), false);
											this.DraftAccount(dataGridViewRow8.Cells["colNum"].Value.ToString(), dataGridViewRow8.Cells["colDate"].Value.ToString(), dataGridViewRow8.Cells["colInfo"].Value.ToString(), Convert.ToDecimal(dataGridViewRow8.Cells["colAmount"].Value.ToString()), true);
										}
										else if (!dataGridViewRow8.Visible)
										{
											this.DraftAccount(this.row[this.colChNum].ToString(), this.row[this.colDate].ToString(), this.row[this.colInfo].ToString(), Convert.ToDecimal(this.row[this.colAmount]), false);
										}
									}
								}
								else if (dataGridViewRow8.Cells["colIsOld"].Value == null & !dataGridViewRow8.Visible)
								{
									int index6 = this.dgvDraft.Rows.IndexOf(dataGridViewRow8);
									this.row = this.TempDraft.Rows[index6];
									this.DraftAccount(this.row[this.colChNum].ToString(), this.row[this.colDate].ToString(), this.row[this.colInfo].ToString(), Convert.ToDecimal(this.row[this.colAmount]), false);
								}
							}
							this.GeneralClass.Action_User("كاربر در فرم دريافت وجه شماره: " + this.lRecNum.Text, Convert.ToInt32(this.lRecNum.Text));
							// An edit first undoes the earlier payment PayPrice, then applies the
							// new amount with the same three cases as a new receipt. The undo
							// subtracts PayPrice from the plan's paid total and walks the paid
							// rows newest-first. With PayPrice 1500 and rows of Debtor 1000 then
							// 800, the first row is cleared with 500 left, and the second keeps
							// 300 and stays paid.
							if (this.Costus)
							{
								this.T_CostusBis.UpdatePayed(this.Costus_Id, -this.PayPrice);
								DataTable dataTable5 = this.T_CostusDetailBis.Select_PayedCostus_OrderById_Decs(this.Costus_Id);
								int count8 = dataTable5.Rows.Count;
								int j = 0;
								decimal payPrice = this.PayPrice;
								while (j < count8)
								{
									decimal num3 = Convert.ToDecimal(dataTable5.Rows[j]["Debtor"]);
									if (payPrice >= num3)
									{
										payPrice -= num3;
										// A fully covered row is reset: default date, unpaid,
										// receipt 0, empty marker and zero amount.
										this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable5.Rows[j]["Detail_Id"]), default(DateTime), false, 0, "", 0m);
										j++;
									}
									else
									{
										// A partly covered row keeps its date and receipt id, and
										// only its amount shrinks.
										this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable5.Rows[j]["Detail_Id"]), Convert.ToDateTime(dataTable5.Rows[j]["Cost_Date"]), true, Convert.ToInt32(dataTable5.Rows[j]["Pay_Recieve_Id"]), "", num3 - payPrice);
										payPrice = 0m;
										j++;
									}
									if (payPrice == 0m)
									{
										break;
									}
								}
								if (Convert.ToDecimal(this.mlRecive.Value) == Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable dataTable6 = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader dataTableReader3 = new DataTableReader(dataTable6);
									while (dataTableReader3.Read())
									{
										if (dataTableReader3["Type"].ToString() == "ق")
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader3["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											// Mended: the remainder is the "ق" row's Debtor (it
											// read Amount).
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader3["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(dataTableReader3["Debtor"]));
											break;
										}
										if (dataTableReader3["Type"].ToString() == "" && !Convert.ToBoolean(dataTableReader3["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader3["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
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
									// Mended: Value, as every other amount (Text is shown with separators and currency).
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) < Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable dataTable7 = this.T_CostusDetailBis.Select(this.Costus_Id);
									DataTableReader dataTableReader4 = new DataTableReader(dataTable7);
									while (dataTableReader4.Read())
									{
										if (dataTableReader4["Type"].ToString() == "ق")
										{
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader4["Debtor"]) == Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader4["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader4["Debtor"]) < Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader4["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader4["Detail_Id"]) + 1, this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(this.mlRecive.Value) - (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader4["Debtor"])));
												break;
											}
											if (Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTableReader4["Debtor"]) > Convert.ToDecimal(this.mlRecive.Value))
											{
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader4["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "رع", Convert.ToDecimal(dataTableReader4["Debtor"]) + Convert.ToDecimal(this.mlRecive.Value));
												break;
											}
										}
										else if (dataTableReader4["Type"].ToString() == "" && !Convert.ToBoolean(dataTableReader4["Payed"]))
										{
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTableReader4["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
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
									// Mended: Value, as every other amount (Text is shown with separators and currency).
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
								else if (Convert.ToDecimal(this.mlRecive.Value) > Convert.ToDecimal(this.mlPeriodPrice.Value))
								{
									DataTable dataTable8 = this.T_CostusDetailBis.Select(this.Costus_Id);
									int count9 = dataTable8.Rows.Count;
									int k = 0;
									decimal num4 = Convert.ToDecimal(this.mlRecive.Value);
									while (k < count9)
									{
										if (dataTable8.Rows[k]["Type"].ToString() == "ق")
										{
											num4 -= Convert.ToDecimal(this.mlPeriodPrice.Value) - Convert.ToDecimal(dataTable8.Rows[k]["Debtor"]);
											this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable8.Rows[k]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
											{
												this.dateR.Year1.ToString(),
												"/",
												this.dateR.Month1.ToString(),
												"/",
												this.dateR.Day1.ToString()
											})), true, Convert.ToInt32(this.lRecNum.Text), "رس", Convert.ToDecimal(this.mlPeriodPrice.Value));
											k++;
										}
										else if (dataTable8.Rows[k]["Type"].ToString() == "" && !Convert.ToBoolean(dataTable8.Rows[k]["Payed"]))
										{
											if (num4 >= Convert.ToDecimal(this.mlPeriodPrice.Value))
											{
												num4 -= Convert.ToDecimal(this.mlPeriodPrice.Value);
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable8.Rows[k]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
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
												this.T_CostusDetailBis.UpdateById(Convert.ToInt32(dataTable8.Rows[k]["Detail_Id"]), this.GeneralClass.ShamsiToMiladi(string.Concat(new string[]
												{
													this.dateR.Year1.ToString(),
													"/",
													this.dateR.Month1.ToString(),
													"/",
													this.dateR.Day1.ToString()
												})), true, Convert.ToInt32(this.lRecNum.Text), "ر", num4);
												num4 -= num4;
												k++;
											}
										}
										else
										{
											k++;
										}
										if (num4 == 0m)
										{
											break;
										}
									}
									// Mended: Value, as every other amount (Text is shown with separators and currency).
									this.T_CostusBis.UpdatePayed(this.Costus_Id, Convert.ToDecimal(this.mlRecive.Value));
								}
							}
							// For an edit, the payee text is written here, because the edit Update
							// call does not take gtxtPayFor. Mended: for every customer (it was
							// written only for Costus customers).
							this.T_Pay_RecieveBis.UpdateIsFor(Convert.ToInt32(this.lRecNum.Text), this.gtxtPayFor.Text);
						}
						else
						{
							GeneralClass.ConcurrencyMessage(num);
						}
					}
					// The voucher is posted for a new receipt, or for an edit whose concurrency
					// check returned 0.
					if (num == 0)
					{
						DateTime date = this.GeneralClass.ShamsiToMiladi(text);
						if (!this.Edit_Mode)
						{
							// Only a new receipt takes a fresh voucher code. An edit reuses the
							// code whose lines were just deleted.
							this.lDocumentId.Text = this.tsanad.Fetch_Last_Sanad_Code();
						}
						// The time of day is stored on a fixed base date. default(DateTime) is
						// 0001-01-01, and adding 1899 years gives 1900-01-01. The current hour,
						// minute and second are then added, so 14:05:09 becomes 1900-01-01
						// 14:05:09.
						DateTime dateTime2 = default(DateTime);
						dateTime2 = dateTime2.AddYears(1899);
						dateTime2 = dateTime2.AddHours((double)DateTime.Now.Hour);
						dateTime2 = dateTime2.AddMinutes((double)DateTime.Now.Minute);
						dateTime2 = dateTime2.AddSeconds((double)DateTime.Now.Second);
						string[] array2 = new string[400];
						// double.Parse uses the current culture.
						double num5 = double.Parse(this.mlRecive.Value);
						foreach (DataGridViewRow dataGridViewRow9 in this.dgvCash.Rows)
						{
							if (dataGridViewRow9.Visible)
							{
								// Substring(3, 4) keeps four characters from index 3, so "1234567"
								// gives "4567". A code shorter than seven characters throws.
								string text2 = this.CashBis.FetchCode(dataGridViewRow9.Cells["CshNum2"].Value.ToString()).Substring(3, 4);
								this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "بانك / صندوق", text2, "", double.Parse(dataGridViewRow9.Cells["colAmount2"].Value.ToString()), 0.0, "دريافت از مشتري:" + this.cbCustomerInfo.Text, date, text);
							}
						}
						foreach (DataGridViewRow dataGridViewRow10 in this.dgvDraft.Rows)
						{
							if (dataGridViewRow10.Visible)
							{
								// Each draft line is dated by its own draft date, converted from
								// Shamsi. colACNum goes in the last slot, where other lines carry
								// the Shamsi date text.
								DateTime dateTime3 = this.GeneralClass.ShamsiToMiladi(dataGridViewRow10.Cells["colChDate"].Value.ToString());
								string text3 = dataGridViewRow10.Cells["colACNum"].Value.ToString();
								string text4 = this.CoBankAccBis.FetchCode(dataGridViewRow10.Cells["colAccount"].Value.ToString()).Substring(3, 4);
								this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "بانك / حقيقي ساير", text4, "", double.Parse(dataGridViewRow10.Cells["colChAmount"].Value.ToString()), 0.0, string.Concat(new string[]
								{
									"چك شماره: ",
									dataGridViewRow10.Cells["colChNumber"].Value.ToString(),
									" در وجه مشتري ",
									this.cbCustomerInfo.Text,
									" ",
									this.gtxtDescription.Text
								}), dateTime3, text3);
							}
						}
						// A non-empty first element means cheques were received. All of them are
						// posted as one line for the amount in the second element.
						array2 = this.Get_Daryafti_Cheque();
						if (array2[0] != "")
						{
							this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "كاربر در كارتابل", "", "", double.Parse(array2[1]), 0.0, "دريافت كارتابل شماره چك :" + array2[0] + " از مشتري" + this.cbCustomerInfo.Text, date, text);
						}
						// The header is inserted after its lines, with type 2.
						this.tsanad.Insert(int.Parse(this.lDocumentId.Text), date, dateTime2, text, "در فرم دريافت وجه شماره: " + this.lRecNum.Text, 2, false);
						string rmrk = "";
						// The remark depends on which grids have rows, and hidden rows count too.
						// Every non-empty combination has its own text. When all three grids are
						// empty the remark stays blank.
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
						// This is the balancing line: the customer account is credited with the
						// whole mlRecive. It matches the debit lines above only when their sum
						// equals that amount, which is not checked here.
						this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "مشتريان", this.Cu_CodeBes, "", 0.0, num5, rmrk + "كسر مشتري و واريز به بانك و صندوق" + " " + this.gtxtDescription.Text, date, text);
						// The receipt is linked to its voucher code.
						this.T_Pay_RecieveBis.Update_PeyRec_Sanad_Code(int.Parse(this.lRecNum.Text), int.Parse(this.lDocumentId.Text));
						// Grids and check_Fill are cleared only after every write has succeeded.
						// An exception earlier leaves the entries on screen.
						this.dgvCash.Rows.Clear();
						this.dgvDraft.Rows.Clear();
						this.dgvPersonCheque.Rows.Clear();
						this.mlRecive.Value = "0";
						this.check_Fill = 0;
						return true;
					}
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
				this.cbCustomerInfo.Focus();
				return false;
			}
			PMessage.Show(Accountancey.GlobalResources.Event_Type.W_NoRowForSave, "خطا", Buttons.Ok, false, Accountancey.GlobalResources.Images.warning);
			this.cbCustomerInfo.Focus();
			return false;
		}
	}
}
