using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BusinessLayer;
using MyComponent;
using static Accountancey.GlobalResources;

namespace Accountancey
{
    /// <summary>
    /// The payment methods of the invoice on a FrmFactor. Each page's Ok adds a line to the
    /// invoice's grid with the row type code and the cells its save (Factor_Accept) reads for that
    /// kind; Edit changes, and Cancel drops, the line the form was opened on (the grid's current
    /// line). The invoice's totals follow: payments mlPayed, deductions mlFractionsPrice, passenger
    /// services, services and increases mlCosts, the colleague's share mlHageBazariab, the tax page
    /// mlTax, and so mlPayable.
    /// </summary>
    public partial class FrmFactorPay : ParentForm
    {
        // Row types of the kinds the save keeps no invoice line for; they match none of its codes.
        internal const string CashCode = "Naghd";
        internal const string FractionCode = "Kosoorat";
        internal const string VisitorCode = "Bazariab";
        // The cargo's line: the save drops the invoice's cargo with it.
        internal const string CargoCode = "Hamlvanaghl";

        // The increases and their row types: packing, and transport stored with its amount.
        private static readonly string[] IncreaseItems = { "بسته بندی", "حمل و نقل" };
        private static readonly string[] IncreaseCodes = { "Bastebandi", "HamlVanaghl" };

        private readonly FrmFactor Factor;
        // Each page's Ok, Edit and Cancel.
        private readonly Dictionary<TabPage, Button[]> PageButtons;
        private DataTable khadamat;
        private DataTable services;
        // The line opened for editing, and its page.
        private DataGridViewRow editing;
        private TabPage editPage;
        // The received cheque chosen to be passed on (its Cheque_Id), or "" for a new cheque.
        private string chequeCode = "";
        private string chequeInfo = "";

        public FrmFactorPay(FrmFactor factor)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            Factor = factor;
            PageButtons = new Dictionary<TabPage, Button[]>
            {
                { tpCash, new[] { btnCashOk, btnCashEdit, btnCashCancel } },
                { tpPersonCheque, new[] { btnPersonOk, btnPersonEdit, btnPersonCancel } },
                { tpDraft, new[] { btnDraftOk, btnDraftEdit, btnDraftCancel } },
                { tpCompanyCheque, new[] { btnCompanyOk, btnCompanyEdit, btnCompanyCancel } },
                { tpFraction, new[] { btnFractionOk, btnFractionEdit, btnFractionCancel } },
                { tpKhadamat, new[] { btnKhOk, btnKhEdit, btnKhCancel } },
                { tpService, new[] { btnServiceOk, btnServiceEdit, btnServiseCancel } },
                { tabPage2, new[] { btnIncreaseOk, btnIncreaseEdit, btnIncreaseCancel } },
                { tpStave, new[] { btnStaveOk, btnStaveEdit, btnStaveCancel } },
                { tpVisitor, new[] { btnVisitorOk, btnVisitorEdit, btnVisitorCancel } }
            };
            // The "..." buttons would open the lists' definition forms, which are not part of this
            // program.
            btnCashLoad.Visible = false;
            btnDraftLoad.Visible = false;
            btnCompanyLoad.Visible = false;
            btnKhInsert.Visible = false;
            btnServiceLoad.Visible = false;
            btnIncreaseLoad.Visible = false;
            btnVisitorLoad.Visible = false;
        }

        private void FrmFactorPay_Load(object sender, EventArgs e)
        {
            lblCancel.Text = "برای لغو کلید " + new CsGetKeys().getCancel();
            Fill(mcbcashInfo, new CashBis(Main.DatabaseName).Select(), "Cash_Name");
            DataTable banks = new CoBankAccBis(Main.DatabaseName).Select();
            Fill(mcbPersonBankInfo, banks, "Acc_Info");
            Fill(mcbDraftBankInfo, banks, "Acc_Info");
            Fill(mcbCompanyBankInfo, banks, "Acc_Info");
            khadamat = new KhadamatBis(Main.DatabaseName).Select();
            Fill(mcbKhName, khadamat, "Kh_Name");
            services = new ServiceBis(Main.DatabaseName).Select();
            Fill(mcbServiceInfo, services, "Service_Name");
            mcbIncreaseInfo.Items.AddRange(IncreaseItems);
            mcbIncreaseInfo.SelectedIndex = 0;
            Fill(mcbStave_Company, new Stave_CompanyBis(Main.DatabaseName).Select(), "Company_Name");
            Fill(mcbVisitorInfo, new CustomerBis(Main.DatabaseName).Select(), "Cu_Name");
            mcbVisitorInfo.SelectedIndex = -1;
            datePerson.MiladiStartDate = DateTime.Today;
            dateDraft.MiladiStartDate = DateTime.Today;
            dateCo.MiladiStartDate = DateTime.Today;
            mlTax.Value = Factor.Tax.Value;
            chTax.Enabled = true;
            chTax.Checked = Factor.Tax.Value != "0";
            DataGridViewRow line = Factor.Lines.CurrentRow;
            if (line != null && line.Visible && PageOf(line) != null)
            {
                Open(line);
            }
        }

        private static void Fill(ComboBox combo, DataTable table, string column)
        {
            foreach (DataRow row in table.Rows)
            {
                combo.Items.Add(row[column].ToString());
            }
            combo.SelectedIndex = combo.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// The cancel key closes the form; F9, F7 and F8 press the shown page's Ok, Edit and Cancel
        /// (the 9, 7 and 8 of their captions).
        /// </summary>
        private void FrmFactorPay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == new CsGetKeys().getCancel())
            {
                Close();
                return;
            }
            int index = Array.IndexOf(new[] { Keys.F9, Keys.F7, Keys.F8 }, e.KeyCode);
            TabPage page = TabConrol1.SelectedTab == tpPony ? TabConrol2.SelectedTab : TabConrol1.SelectedTab == tpIncrease ? TabConrol3.SelectedTab : TabConrol1.SelectedTab;
            if (index >= 0 && PageButtons.ContainsKey(page) && PageButtons[page][index].Visible)
            {
                PageButtons[page][index].PerformClick();
            }
        }

        private TabPage PageOf(DataGridViewRow line)
        {
            switch (Convert.ToString(line.Cells["ColFtype"].Value))
            {
                case CashCode:
                    return tpCash;
                case "ForooshMABON":
                case "PishForooshMABON":
                    return tpPersonCheque;
                case "ForooshMB":
                case "PishForooshMB":
                    return tpDraft;
                case "ForooshMA":
                    return tpCompanyCheque;
                case FractionCode:
                    return tpFraction;
                case "khadamABON":
                    return tpKhadamat;
                case "khedmatMABON":
                    return tpService;
                case "Bastebandi":
                case "HamlVanaghl":
                    return tabPage2;
                case CargoCode:
                    return tpStave;
                case VisitorCode:
                    return tpVisitor;
            }
            return null;
        }

        private static decimal Number(string text)
        {
            decimal number;
            return decimal.TryParse(text, out number) ? number : 0;
        }

        private static string DateText(User_Controls.Date date)
        {
            return date.Year1 + "/" + date.Month1 + "/" + date.Day1;
        }

        private static void SetDate(User_Controls.Date date, string text)
        {
            string[] parts = text.Split('/');
            date.Year1 = Convert.ToDecimal(parts[0]);
            date.Month1 = Convert.ToDecimal(parts[1]);
            date.Day1 = Convert.ToDecimal(parts[2]);
        }

        /// <summary>
        /// Chooses the item with this text, or types it into an editable combo.
        /// </summary>
        private static void Choose(ComboBox combo, string text)
        {
            int index = combo.FindStringExact(text);
            if (index >= 0)
            {
                combo.SelectedIndex = index;
            }
            else
            {
                combo.Text = text;
            }
        }

        private static bool Amount(decimal amount)
        {
            if (amount > 0)
            {
                return true;
            }
            PMessage.Show(Event_Type.W_NoAmount, "مبلغ", Buttons.Ok, false, Images.warning);
            return false;
        }

        /// <summary>
        /// The combo's text must be one of its items: the save looks up the account codes of cash
        /// boxes, bank accounts and colleagues by that text.
        /// </summary>
        private static bool Listed(ComboBox combo)
        {
            if (combo.FindStringExact(combo.Text) >= 0)
            {
                return true;
            }
            PMessage.Show(Event_Type.W_NotInList, "انتخاب از فهرست", Buttons.Ok, false, Images.warning);
            combo.Focus();
            return false;
        }

        /// <summary>
        /// Writes the page's line: the given one (Edit) or a new one in the invoice's grid. A new
        /// line's texts are empty and its numbers 0, so that the save stores it as no goods line;
        /// amount is the line's value (colprice) that its total takes.
        /// </summary>
        private DataGridViewRow Line(DataGridViewRow line, string ftype, string kind, string name, string info, string description, decimal amount)
        {
            if (line == null)
            {
                DataGridView grid = Factor.Lines;
                line = grid.Rows[grid.Rows.Add()];
                foreach (DataGridViewCell cell in line.Cells)
                {
                    cell.Value = "";
                }
                line.Cells["ColEditClient"].Value = null;
                foreach (string column in new[] { "ColRate", "ColFee", "ColDisCountbehtefazArz", "ColOmolKol", "ColBaseprice" })
                {
                    line.Cells[column].Value = 0;
                }
            }
            else
            {
                Factor.AddToTotal(line, -1);
            }
            line.Cells["ColFtype"].Value = ftype;
            line.Cells["ColChKind"].Value = kind;
            line.Cells["ColStuffType"].Value = name;
            line.Cells["ColCheckinfo"].Value = info;
            line.Cells["ColCheckDescription"].Value = description;
            line.Cells["ColAmount"].Value = amount;
            line.Cells["colprice"].Value = amount;
            Factor.AddToTotal(line, 1);
            return line;
        }

        /// <summary>
        /// A cheque's or draft's number and date; its bank account (colckbank) is the one chosen.
        /// </summary>
        private static void Cheque(DataGridViewRow line, string number, User_Controls.Date date)
        {
            line.Cells["ColCheckshomare"].Value = number;
            line.Cells["ColCheckdate"].Value = DateText(date);
            line.Cells["colckbank"].Value = line.Cells["ColCheckinfo"].Value;
        }

        /// <summary>
        /// A service's count and unit price; the save stores its value as the fee and the share.
        /// </summary>
        private static void Service(DataGridViewRow line, string count, string fee, decimal amount)
        {
            line.Cells["ColAmount"].Value = Number(count);
            line.Cells["ColRate"].Value = Number(fee);
            line.Cells["ColFee"].Value = amount;
            line.Cells["ColDisCountbehtefazArz"].Value = amount;
        }

        /// <summary>
        /// After a line is written with all its cells: the invoice form keeps it for reloading and,
        /// in a loaded invoice, marks it for the save (FrmFactor.LineChanged); not a saved cargo
        /// line, whose rewrite would drop the cargo just written. Then Done.
        /// </summary>
        private void Written(TabPage page, DataGridViewRow line)
        {
            if (page != tpStave || Convert.ToString(line.Cells["ColId"].Value) == "")
            {
                Factor.LineChanged(line);
            }
            Done(page);
        }

        /// <summary>
        /// After a line is written or dropped: the invoice's payable follows, the page is emptied
        /// for the next line, and an edit on it ends.
        /// </summary>
        private void Done(TabPage page)
        {
            Factor.Totals();
            Clear(page);
            if (page == editPage)
            {
                PageButtons[page][1].Visible = false;
                PageButtons[page][2].Visible = false;
                editing = null;
                editPage = null;
            }
        }

        /// <summary>
        /// Empties the boxes, amounts and percent check boxes; the lists, the dates, and the code
        /// and price that follow a service's choice stay.
        /// </summary>
        private void Clear(Control page)
        {
            foreach (Control control in page.Controls)
            {
                if (control is TextBox)
                {
                    if (control != gtxtKhCode && control != mtxtKhFee && control != mtxtServiceFee)
                    {
                        control.Text = "";
                    }
                }
                else if (control is MoneyLabel)
                {
                    ((MoneyLabel)control).Value = "0";
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
                else if (control is GroupBox)
                {
                    Clear(control);
                }
            }
        }

        /// <summary>
        /// Opens a line for editing: its page shows the line's values, with Edit and Cancel.
        /// </summary>
        private void Open(DataGridViewRow line)
        {
            TabPage page = PageOf(line);
            string info = Convert.ToString(line.Cells["ColCheckinfo"].Value);
            string description = Convert.ToString(line.Cells["ColCheckDescription"].Value);
            string amount = Convert.ToDecimal(line.Cells["colprice"].Value).ToString("0.##");
            if (page == tpCash)
            {
                Choose(mcbcashInfo, info);
                gtxtCashDec.Text = description;
                mtxtCashPrice.Value = amount;
            }
            else if (page == tpPersonCheque)
            {
                gtxtPersonChequeNum.Text = Convert.ToString(line.Cells["ColCheckshomare"].Value);
                chequeCode = Convert.ToString(line.Cells["ColCheckCode"].Value);
                SetDate(datePerson, Convert.ToString(line.Cells["ColCheckdate"].Value));
                Choose(mcbPersonBankInfo, info);
                gtxtPersonDec.Text = description;
                mtxtPersonPrice.Value = amount;
            }
            else if (page == tpDraft)
            {
                gtxtDraftNum.Text = Convert.ToString(line.Cells["ColCheckshomare"].Value);
                SetDate(dateDraft, Convert.ToString(line.Cells["ColCheckdate"].Value));
                Choose(mcbDraftBankInfo, info);
                gtxtDraftDec.Text = description;
                mtxtDraftPrice.Value = amount;
            }
            else if (page == tpCompanyCheque)
            {
                gtxtCompanyChequeNum.Text = Convert.ToString(line.Cells["ColCheckshomare"].Value);
                SetDate(dateCo, Convert.ToString(line.Cells["ColCheckdate"].Value));
                Choose(mcbCompanyBankInfo, info);
                gtxtCompanyDec.Text = description;
                mtxtCompanyPrice.Value = amount;
            }
            else if (page == tpFraction)
            {
                gtxtFractionDec.Text = description;
                mtxtFractionAmount.Value = amount;
            }
            else if (page == tpKhadamat)
            {
                Choose(mcbKhName, info);
                gtxtKhDesc.Text = description;
                itxtKhSome.Text = Convert.ToString(line.Cells["ColAmount"].Value);
                mtxtKhFee.Value = Convert.ToDecimal(line.Cells["ColRate"].Value).ToString("0.##");
            }
            else if (page == tpService)
            {
                Choose(mcbServiceInfo, info);
                gtxtServiceDec.Text = description;
                itxtServiceValue.Text = Convert.ToString(line.Cells["ColAmount"].Value);
                mtxtServiceFee.Value = Convert.ToDecimal(line.Cells["ColRate"].Value).ToString("0.##");
                mlServiceAmount.Value = amount;
            }
            else if (page == tabPage2)
            {
                Choose(mcbIncreaseInfo, info);
                gtxtIncreaseDec.Text = description;
                mtxtIncreaseAmount.Value = amount;
            }
            else if (page == tpStave)
            {
                DataTable cargo = new CargoBis(Main.DatabaseName).SelectBy_FactorIdType(Factor.Number, Factor.LineType);
                Choose(mcbStave_Company, info);
                if (cargo.Rows.Count > 0)
                {
                    DataRow row = cargo.Rows[0];
                    mcbCar_Number.Text = row["Car_Number"].ToString();
                    itxtCargoPakage.Text = row["Cargo_Pakage"].ToString();
                    itxtCargoMain.Text = row["Cargo_Main"].ToString();
                    itxtReception.Text = row["Reception"].ToString();
                    mtxtInsuranceTot.Value = Convert.ToDecimal(row["Insurance_Tot"]).ToString("0.##");
                    gtxtSendDescription.Text = row["Send_Description"].ToString();
                    gtxtDestination.Text = row["Destination"].ToString();
                }
            }
            else
            {
                Choose(mcbVisitorInfo, info);
                gtxtVisitorDec.Text = description;
                mtxtVisitorAmount.Value = amount;
            }
            editing = line;
            editPage = page;
            PageButtons[page][1].Visible = true;
            PageButtons[page][2].Visible = true;
            TabControl tabs = (TabControl)page.Parent;
            tabs.SelectedTab = page;
            if (tabs != TabConrol1)
            {
                TabConrol1.SelectedTab = (TabPage)tabs.Parent;
            }
        }

        /// <summary>
        /// Cancel drops the line opened for editing as the invoice form removes a line
        /// (FrmFactor.DropLine).
        /// </summary>
        private void Drop()
        {
            TabPage page = editPage;
            Factor.DropLine(editing);
            Done(page);
        }

        //
        // Cash: the receiving cash box (read by the voucher's cash rows, kind "نقد").
        //
        private void Cash(DataGridViewRow line)
        {
            decimal amount = Number(mtxtCashPrice.Value);
            if (Amount(amount) && Listed(mcbcashInfo))
            {
                line = Line(line, CashCode, "نقد", "نقد " + mcbcashInfo.Text, mcbcashInfo.Text, gtxtCashDec.Text, amount);
                Written(tpCash, line);
            }
        }

        private void btnCashOk_Click(object sender, EventArgs e)
        {
            Cash(null);
        }

        private void btnCashEdit_Click(object sender, EventArgs e)
        {
            Cash(editing);
        }

        private void btnCashCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        //
        // A person's cheque, received into a bank account (kind "چک"). A cheque in hand chosen
        // with "انتخاب چک" is passed on: the line carries its code (ColCheckCode).
        //
        private void Person(DataGridViewRow line)
        {
            decimal amount = Number(mtxtPersonPrice.Value);
            if (Amount(amount) && Listed(mcbPersonBankInfo))
            {
                line = Line(line, Factor.PreSale ? "PishForooshMABON" : "ForooshMABON", "چک", "چک شخصی " + gtxtPersonChequeNum.Text,
                            mcbPersonBankInfo.Text, gtxtPersonDec.Text, amount);
                Cheque(line, gtxtPersonChequeNum.Text, datePerson);
                line.Cells["ColCheckCode"].Value = chequeCode;
                if (chequeCode != "")
                {
                    // A cheque in hand keeps its own bank, by which it is passed on; the account
                    // chosen receives it in the voucher.
                    line.Cells["ColCheckinfo"].Value = chequeInfo;
                }
                Written(tpPersonCheque, line);
            }
        }

        private void btnPersonOk_Click(object sender, EventArgs e)
        {
            Person(null);
        }

        private void btnPersonEdit_Click(object sender, EventArgs e)
        {
            Person(editing);
        }

        private void btnPersonCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        /// <summary>
        /// Lists the received cheques in hand; the one chosen fills the page.
        /// </summary>
        private void btnPersonChequeSel_Click(object sender, EventArgs e)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = new ChequeBis(Main.DatabaseName).SelectInHand()
            };
            grid.DataBindingComplete += (s, a) =>
            {
                grid.Columns[0].Visible = false;
                string[] headers = { "شماره چک", "تاریخ", "بانک", "مبلغ" };
                for (int i = 0; i < headers.Length; i++)
                {
                    grid.Columns[i + 1].HeaderText = headers[i];
                }
            };
            var choose = new Button { Text = "انتخاب", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            using (var list = new ParentForm { Text = "انتخاب چک", ClientSize = new Size(460, 220), StartPosition = FormStartPosition.CenterParent, AcceptButton = choose })
            {
                list.Controls.Add(grid);
                list.Controls.Add(choose);
                if (list.ShowDialog(this) == DialogResult.OK && grid.CurrentRow != null)
                {
                    var cheque = (DataRowView)grid.CurrentRow.DataBoundItem;
                    gtxtPersonChequeNum.Text = cheque["Cheque_Number"].ToString();
                    SetDate(datePerson, cheque["Cheque_Date"].ToString());
                    Choose(mcbPersonBankInfo, cheque["Cheque_Info"].ToString());
                    mtxtPersonPrice.Value = Convert.ToDecimal(cheque["Cheque_Amount"]).ToString("0.##");
                    chequeCode = cheque["Cheque_Id"].ToString();
                    chequeInfo = cheque["Cheque_Info"].ToString();
                }
            }
        }

        /// <summary>
        /// A number typed by hand is a new cheque, not the one chosen.
        /// </summary>
        private void gtxtPersonChequeNum_TextChanged(object sender, EventArgs e)
        {
            chequeCode = "";
        }

        /// <summary>
        /// Enter in the cheque number lists the cheques in hand, as "انتخاب چک" does.
        /// </summary>
        private void gtxtPersonChequeNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPersonChequeSel_Click(sender, e);
            }
        }

        /// <summary>
        /// A date left on a day its month does not have (1403/7/31) is told at once; the save
        /// would fail on it.
        /// </summary>
        private static void CheckDate(User_Controls.Date date)
        {
            if (date.Day1 > new PersianCalendar().GetDaysInMonth((int)date.Year1, (int)date.Month1))
            {
                PMessage.Show(Event_Type.W_WrongDate, "تاریخ", Buttons.Ok, false, Images.warning);
            }
        }

        private void datePerson_Leave(object sender, EventArgs e)
        {
            CheckDate(datePerson);
        }

        //
        // A bank draft into a bank account (kind "چک بانکی": the voucher posts it to that account
        // with its number and date).
        //
        private void Draft(DataGridViewRow line)
        {
            decimal amount = Number(mtxtDraftPrice.Value);
            if (Amount(amount) && Listed(mcbDraftBankInfo))
            {
                line = Line(line, Factor.PreSale ? "PishForooshMB" : "ForooshMB", "چک بانکی", "حواله " + gtxtDraftNum.Text,
                            mcbDraftBankInfo.Text, gtxtDraftDec.Text, amount);
                Cheque(line, gtxtDraftNum.Text, dateDraft);
                Written(tpDraft, line);
            }
        }

        private void btnDraftOk_Click(object sender, EventArgs e)
        {
            Draft(null);
        }

        private void btnDraftEdit_Click(object sender, EventArgs e)
        {
            Draft(editing);
        }

        private void btnDraftCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        private void dateDraft_Leave(object sender, EventArgs e)
        {
            CheckDate(dateDraft);
        }

        //
        // A cheque of the company's own, on its paying bank account. Its kind "چک شرکت" is none of
        // the voucher's bank kinds: the sale voucher takes it through the company cheques' list
        // (ForooshMA) against the payment.
        //
        private void Company(DataGridViewRow line)
        {
            decimal amount = Number(mtxtCompanyPrice.Value);
            if (Amount(amount) && Listed(mcbCompanyBankInfo))
            {
                line = Line(line, "ForooshMA", "چک شرکت", "چک شرکت " + gtxtCompanyChequeNum.Text,
                            mcbCompanyBankInfo.Text, gtxtCompanyDec.Text, amount);
                Cheque(line, gtxtCompanyChequeNum.Text, dateCo);
                Written(tpCompanyCheque, line);
            }
        }

        private void btnCompanyOk_Click(object sender, EventArgs e)
        {
            Company(null);
        }

        private void btnCompanyEdit_Click(object sender, EventArgs e)
        {
            Company(editing);
        }

        private void btnCompanyCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        private void dateCo_Leave(object sender, EventArgs e)
        {
            CheckDate(dateCo);
        }

        /// <summary>
        /// A percent of an amount, in whole rials.
        /// </summary>
        private static string Percent(string percent, string of)
        {
            return Math.Round(Number(of) * Number(percent) / 100).ToString();
        }

        //
        // Deductions: an amount, or a percent of the goods.
        //
        private void Fraction(DataGridViewRow line)
        {
            decimal amount = Number(mtxtFractionAmount.Value);
            if (Amount(amount))
            {
                line = Line(line, FractionCode, "", "کسورات", "", gtxtFractionDec.Text, amount);
                Written(tpFraction, line);
            }
        }

        private void chFPercent_CheckedChanged(object sender, EventArgs e)
        {
            groupBox3.Enabled = chFPercent.Checked;
        }

        private void btnFractionPercent_Click(object sender, EventArgs e)
        {
            mtxtFractionAmount.Value = Percent(itxtFractionPercent.Text, Factor.StuffsPrice.Value);
        }

        private void btnFractionOk_Click(object sender, EventArgs e)
        {
            Fraction(null);
        }

        private void btnFractionEdit_Click(object sender, EventArgs e)
        {
            Fraction(editing);
        }

        private void btnFractionCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        //
        // Passenger services: persons times the fare.
        //
        private decimal KhPrice()
        {
            return Number(itxtKhSome.Text) * Number(mtxtKhFee.Value);
        }

        private void Khadamat(DataGridViewRow line)
        {
            decimal amount = KhPrice();
            if (Amount(amount) && Listed(mcbKhName))
            {
                line = Line(line, "khadamABON", "", mcbKhName.Text, mcbKhName.Text, gtxtKhDesc.Text, amount);
                Service(line, itxtKhSome.Text, mtxtKhFee.Value, amount);
                Written(tpKhadamat, line);
            }
        }

        private void btnKhOk_Click(object sender, EventArgs e)
        {
            Khadamat(null);
        }

        private void btnKhEdit_Click(object sender, EventArgs e)
        {
            Khadamat(editing);
        }

        private void btnKhCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        private void gtxtKhCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gtxtKhCode_Leave(sender, e);
            }
        }

        /// <summary>
        /// The service of the code typed.
        /// </summary>
        private void gtxtKhCode_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < khadamat.Rows.Count; i++)
            {
                if (khadamat.Rows[i]["Kh_Code"].ToString() == gtxtKhCode.Text)
                {
                    mcbKhName.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// The service chosen shows its code and fare.
        /// </summary>
        private void mcbKhName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbKhName.SelectedIndex >= 0)
            {
                DataRow service = khadamat.Rows[mcbKhName.SelectedIndex];
                gtxtKhCode.Text = service["Kh_Code"].ToString();
                mtxtKhFee.Value = Convert.ToDecimal(service["Kh_Fee"]).ToString("0.##");
            }
        }

        private void mtxtKhFee_TextChanged(object sender, EventArgs e)
        {
            mlKhPrice.Value = KhPrice().ToString();
        }

        private void itxtKhSome_TextChanged(object sender, EventArgs e)
        {
            mlKhPrice.Value = KhPrice().ToString();
        }

        //
        // Services: count times the fee.
        //
        private decimal ServicePrice()
        {
            return Number(itxtServiceValue.Text) * Number(mtxtServiceFee.Value);
        }

        private void ServiceLine(DataGridViewRow line)
        {
            decimal amount = ServicePrice();
            if (Amount(amount) && Listed(mcbServiceInfo))
            {
                line = Line(line, "khedmatMABON", "", mcbServiceInfo.Text, mcbServiceInfo.Text, gtxtServiceDec.Text, amount);
                Service(line, itxtServiceValue.Text, mtxtServiceFee.Value, amount);
                Written(tpService, line);
            }
        }

        private void btnServiceOk_Click(object sender, EventArgs e)
        {
            ServiceLine(null);
        }

        private void btnServiceEdit_Click(object sender, EventArgs e)
        {
            ServiceLine(editing);
        }

        private void btnServiseCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        /// <summary>
        /// The service chosen shows its fee, and the amount follows.
        /// </summary>
        private void mcbServiceInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbServiceInfo.SelectedIndex >= 0)
            {
                mtxtServiceFee.Value = Convert.ToDecimal(services.Rows[mcbServiceInfo.SelectedIndex]["Service_Fee"]).ToString("0.##");
                mlServiceAmount.Value = ServicePrice().ToString();
            }
        }

        private void mtxtServiceFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mlServiceAmount.Value = ServicePrice().ToString();
            }
        }

        //
        // Increases: packing or transport, an amount or a percent of the goods. The save stores the
        // amount (ColOmolKol) and shares the costs over these lines.
        //
        private void Increase(DataGridViewRow line)
        {
            decimal amount = Number(mtxtIncreaseAmount.Value);
            if (Amount(amount) && Listed(mcbIncreaseInfo))
            {
                line = Line(line, IncreaseCodes[Array.IndexOf(IncreaseItems, mcbIncreaseInfo.Text)], "", mcbIncreaseInfo.Text, mcbIncreaseInfo.Text,
                            gtxtIncreaseDec.Text, amount);
                line.Cells["ColOmolKol"].Value = amount;
                Written(tabPage2, line);
            }
        }

        private void chIPercent_CheckedChanged(object sender, EventArgs e)
        {
            groupBox4.Enabled = chIPercent.Checked;
        }

        private void btnIncreasePercent_Click(object sender, EventArgs e)
        {
            mtxtIncreaseAmount.Value = Percent(itxtIncreasePercent.Text, Factor.StuffsPrice.Value);
        }

        private void btnIncreaseOk_Click(object sender, EventArgs e)
        {
            Increase(null);
        }

        private void btnIncreaseEdit_Click(object sender, EventArgs e)
        {
            Increase(editing);
        }

        private void btnIncreaseCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        //
        // Value added tax: with the invoice given with the national card, the rate of the amount
        // before tax.
        //
        private void SetTax(decimal tax)
        {
            mlTax.Value = tax.ToString();
            Factor.Tax.Value = mlTax.Value;
            Factor.Totals();
        }

        private void chTax_CheckedChanged(object sender, EventArgs e)
        {
            itxtTaxPersent.Enabled = chTax.Checked;
            btnTax.Enabled = chTax.Checked;
            if (!chTax.Checked)
            {
                SetTax(0);
            }
        }

        private void btnTax_Click(object sender, EventArgs e)
        {
            SetTax(Math.Round((Number(Factor.Payable.Value) - Number(Factor.Tax.Value)) * Number(itxtTaxPersent.Text) / 100));
        }

        //
        // Cargo: the freight company and waybill, kept as the invoice's cargo; its line (no amount)
        // stands for it in the invoice.
        //
        private void Cargo(DataGridViewRow line)
        {
            if (Listed(mcbStave_Company))
            {
                var cargo = new CargoBis(Main.DatabaseName);
                if (line != null)
                {
                    cargo.DeleteBy_FactorIdType(Factor.Number, Factor.LineType);
                }
                cargo.Insert(Factor.Number, Factor.LineType, mcbStave_Company.Text, mcbCar_Number.Text, itxtCargoPakage.Text, itxtCargoMain.Text,
                             itxtReception.Text, Number(mtxtInsuranceTot.Value), gtxtSendDescription.Text, gtxtDestination.Text);
                line = Line(line, CargoCode, "", "بار " + mcbStave_Company.Text, mcbStave_Company.Text, "", 0);
                Written(tpStave, line);
            }
        }

        private void btnStaveOk_Click(object sender, EventArgs e)
        {
            Cargo(null);
        }

        private void btnStaveEdit_Click(object sender, EventArgs e)
        {
            Cargo(editing);
        }

        private void btnStaveCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }

        //
        // The colleague's share (marketing fee, kind "حق بازاریابی"): an amount, or a percent of the
        // goods (درصد کلی) or of the invoice (درصد فاکتور).
        //
        private void Visitor(DataGridViewRow line)
        {
            decimal amount = Number(mtxtVisitorAmount.Value);
            if (Amount(amount) && Listed(mcbVisitorInfo))
            {
                line = Line(line, VisitorCode, "حق بازاریابی", "سهم همکار " + mcbVisitorInfo.Text, mcbVisitorInfo.Text, gtxtVisitorDec.Text, amount);
                Written(tpVisitor, line);
            }
        }

        private void chVPercent_CheckedChanged(object sender, EventArgs e)
        {
            groupBox5.Enabled = chVPercent.Checked;
        }

        private void btnVisitorPercent_Click(object sender, EventArgs e)
        {
            mtxtVisitorAmount.Value = Percent(itxtVisitorPercent.Text, rdVFactor.Checked ? Factor.Payable.Value : Factor.StuffsPrice.Value);
        }

        private void btnVisitorOk_Click(object sender, EventArgs e)
        {
            Visitor(null);
        }

        private void btnVisitorEdit_Click(object sender, EventArgs e)
        {
            Visitor(editing);
        }

        private void btnVisitorCancel_Click(object sender, EventArgs e)
        {
            Drop();
        }
    }
}
