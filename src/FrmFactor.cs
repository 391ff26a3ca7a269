using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using static Accountancey.GlobalResources;

namespace Accountancey
{
    /// <summary>
    /// The invoice form: type, customer, numbers, date and goods lines. Factor_Accept
    /// (FrmFactor_Accept.cs) saves the invoice with its lines, stock entries and voucher.
    /// </summary>
    public partial class FrmFactor : ParentForm
    {
        private readonly GeneralClass GeneralClass = new GeneralClass();
        private readonly DetailBis DetailBis = new DetailBis(Main.DatabaseName);
        private readonly FactorBis FactorBis = new FactorBis(Main.DatabaseName);
        private readonly CargoBis CargoBis = new CargoBis(Main.DatabaseName);
        private readonly Stuff_ReservedBis Stuff_ReservedBis = new Stuff_ReservedBis(Main.DatabaseName);
        private readonly CashBis CashBis = new CashBis(Main.DatabaseName);
        private readonly CoBankAccBis CoBankAccBis = new CoBankAccBis(Main.DatabaseName);
        private readonly CustomerBis CustomerBis = new CustomerBis(Main.DatabaseName);
        private readonly StuffBis StuffBis = new StuffBis(Main.DatabaseName);
        private readonly ChequeBis ChequeBis = new ChequeBis(Main.DatabaseName);
        private readonly DraftBis DraftBis = new DraftBis(Main.DatabaseName);
        private readonly T_SanadBis tsanad = new T_SanadBis(Main.DatabaseName);
        private readonly T_SanadListBis tsanadlist = new T_SanadListBis(Main.DatabaseName);

        // The state of an invoice loaded for editing (flagSearch). Temp holds its saved lines in
        // grid order, under the grid's column names; row is the one being taken back.
        private bool flagSearch;
        private bool flagPreSale;
        private bool Flag_Convertion;
        private bool LastArzCheck;
        private decimal LastArz;
        private DateTime Factor_Time;
        private string LastDate;
        private string NewDate;
        private int LastFId;
        private DataTable Temp;
        private DataRow row;
        private readonly string colId = "ColId";
        private readonly string colChNum = "ColCheckshomare";
        private readonly string colDate = "ColCheckdate";
        private readonly string colInfo = "ColCheckinfo";
        private readonly string colAmount = "ColAmount";

        // Set when the invoice on the form may no longer be changed.
        private bool Continual;
        // Whether the messages play a sound.
        private bool sound;
        // The visible goods lines, over which the costs are shared.
        private int StuffNumber;
        private int InSome;
        private int ExSome;
        private decimal EndPriceFee;
        private string Cu_CodeBes;
        private string Cu_CodeBed;
        private int ResultAccept;

        public FrmFactor()
        {
            InitializeComponent();
            mcbCustomerInfo.DisplayMember = "Cu_Name";
            mcbCustomerInfo.ValueMember = "Cu_Id";
            mcbCustomerInfo.DataSource = CustomerBis.Select();
            mcbCustomerInfo.SelectedIndex = -1;
            mcbStuff.DisplayMember = "St_Name";
            mcbStuff.ValueMember = "St_Code";
            mcbStuff.DataSource = StuffBis.Select();
            mcbStuff.SelectedIndex = -1;
            mcbFactorType.SelectedIndex = 0;
        }

        private GeneralClass GClass
        {
            get { return GeneralClass; }
        }

        /// <summary>
        /// The type as the header stores it, with the Arabic yeh.
        /// </summary>
        private string HeaderType
        {
            get { return mcbFactorType.Text.Replace('ی', 'ي'); }
        }

        private DateTime FactorDate
        {
            get { return GeneralClass.ShamsiToMiladi(date6.Year1 + "/" + date6.Month1 + "/" + date6.Day1); }
        }

        private decimal ArzRate
        {
            get { return chArz.Checked ? Convert.ToDecimal(mtxtArz.Value) : 0; }
        }

        /// <summary>
        /// Shows the next free number of the type (final or pre-invoice) in lFactorNum.
        /// </summary>
        private void Factor_TopId()
        {
            lFactorNum.Text = FactorBis.Top_Num(HeaderType, chPreSaleFactor.Checked).ToString();
        }

        private void InsertFactor()
        {
            FactorBis.Insert(Convert.ToInt32(lFactorNum.Text), HeaderType, chPreSaleFactor.Checked, Convert.ToInt32(mcbCustomerInfo.SelectedValue), FactorDate,
                             Convert.ToDecimal(mlPayable.Value), itxtFactorNum.Text, gtxtFactorDesc.Text, chArz.Checked, ArzRate,
                             Convert.ToDecimal(mlFractionsPrice.Value), Convert.ToDecimal(mlTax.Value), Convert.ToDecimal(mlCosts.Value), Convert.ToDecimal(mlPayed.Value));
        }

        /// <summary>
        /// Rewrites the loaded invoice's header: 0 when done, 1 when another user deleted or
        /// renumbered it meanwhile.
        /// </summary>
        private int UpdateFactor()
        {
            return UpdateHeader(Convert.ToInt32(lFactorNum.Text), flagPreSale);
        }

        /// <summary>
        /// The loaded pre-invoice (number LastFId) becomes the final invoice numbered lFactorNum.
        /// </summary>
        private int UpdatePreFactor()
        {
            return UpdateHeader(LastFId, true);
        }

        private int UpdateHeader(int oldNum, bool oldPreFactor)
        {
            return FactorBis.Update(HeaderType, oldNum, oldPreFactor, Convert.ToInt32(lFactorNum.Text), chPreSaleFactor.Checked, Convert.ToInt32(mcbCustomerInfo.SelectedValue),
                                    FactorDate, Convert.ToDecimal(mlPayable.Value), itxtFactorNum.Text, gtxtFactorDesc.Text, chArz.Checked, ArzRate,
                                    Convert.ToDecimal(mlFractionsPrice.Value), Convert.ToDecimal(mlTax.Value), Convert.ToDecimal(mlCosts.Value), Convert.ToDecimal(mlPayed.Value)) == 1 ? 0 : 1;
        }

        /// <summary>
        /// A typed customer must be one of the list, with its account codes, which it takes into
        /// Cu_CodeBed and Cu_CodeBes. An empty customer passes: Factor_Accept asks for it.
        /// </summary>
        private bool CustomerValidation()
        {
            if (mcbCustomerInfo.Text == "")
            {
                return true;
            }
            int index = mcbCustomerInfo.FindStringExact(mcbCustomerInfo.Text);
            if (index < 0)
            {
                PMessage.Show(Event_Type.W_NoCustomer, "مشتری", Buttons.Ok, sound, Images.warning);
                mcbCustomerInfo.Focus();
                return false;
            }
            mcbCustomerInfo.SelectedIndex = index;
            DataRowView customer = (DataRowView)mcbCustomerInfo.SelectedItem;
            Cu_CodeBed = customer["Cu_CodeBed"].ToString();
            Cu_CodeBes = customer["Cu_CodeBes"].ToString();
            if (Cu_CodeBed == "" || Cu_CodeBes == "")
            {
                PMessage.Show(Event_Type.W_CustomerAccount, "مشتری", Buttons.Ok, sound, Images.warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when an invoice of this type already carries the typed number.
        /// </summary>
        private bool ExistBuyFactor()
        {
            return itxtFactorNum.Text != "" && FactorBis.Exist_Paper_Num(HeaderType, itxtFactorNum.Text);
        }

        /// <summary>
        /// A currency invoice needs its rate: the one typed, else the rate of the customer's last
        /// currency invoice. With neither it asks for the rate and returns false.
        /// </summary>
        private bool GetLastBuyArz(int customerId)
        {
            decimal rate;
            if (!chArz.Checked || decimal.TryParse(mtxtArz.Value, out rate) && rate > 0)
            {
                return true;
            }
            object last = FactorBis.Last_Arz(customerId);
            if (last == null)
            {
                PMessage.Show(Event_Type.W_NoArz, "ارز", Buttons.Ok, sound, Images.warning);
                mtxtArz.Focus();
                return false;
            }
            mtxtArz.Value = last.ToString();
            return true;
        }

        /// <summary>
        /// A goods line's stock: amounts out and in, in the main unit and the sub-unit. A
        /// pre-invoice (chPreSaleFactor) reserves the goods going out instead: Factor_Accept removes
        /// the reservations when it makes the pre-invoice final.
        /// </summary>
        private void StuffAccount(string ftype, string stCode, int stFrom, int stTo, int stFFrom, int stFTo)
        {
            PostStuff(chPreSaleFactor.Checked, ftype, stCode, stFrom, stTo, stFFrom, stFTo);
        }

        /// <summary>
        /// Takes back the stock, or the reservation when the invoice was loaded as a pre-invoice, of
        /// the saved line in row. A pre-invoice being made final has no reservations left to take
        /// back.
        /// </summary>
        private void StuffAccount_Delete(string ftype)
        {
            if (!flagPreSale || chPreSaleFactor.Checked)
            {
                PostStuff(flagPreSale, ftype, row["ColStCode"].ToString(), -Convert.ToInt32(row["colStFrom"]), -Convert.ToInt32(row["colStTo"]),
                          -Convert.ToInt32(row["colStFFrom"]), -Convert.ToInt32(row["colStFTo"]));
            }
        }

        private void PostStuff(bool reserve, string ftype, string stCode, int stFrom, int stTo, int stFFrom, int stFTo)
        {
            if (reserve)
            {
                Stuff_ReservedBis.Insert(Convert.ToInt32(lFactorNum.Text), stCode, stFrom);
            }
            else
            {
                StuffBis.Insert_Account(stCode, Convert.ToInt32(lFactorNum.Text), HeaderType, ftype, stFrom, stTo, stFFrom, stFTo, "", 0, FactorDate);
            }
        }

        /// <summary>
        /// Goods of a warehouse document (docId) invoiced on this line leave stock at their
        /// before-tax price.
        /// </summary>
        private void StaveAccount(string stceros1, string stceros2, string docId, string rowIndex, int stuffCode, string stCode, string id,
                                  decimal payableBeforeTax, int amount, int azAnbar)
        {
            StuffBis.Insert_Account(stCode, Convert.ToInt32(lFactorNum.Text), HeaderType, "ForooshAG", amount, 0, 0, 0, docId, payableBeforeTax, FactorDate);
        }

        /// <summary>
        /// A person's cheque on the invoice: a received cheque still in hand is passed on (spent),
        /// any other is a new cheque received. With add false it is taken back.
        /// </summary>
        private void PersonChequeAccount(string ftype, string chequeNo, string chequeDate, string chequeInfo, decimal amount, bool add)
        {
            if (ChequeBis.Spend(chequeNo, chequeInfo, add) == 0)
            {
                if (add)
                {
                    ChequeBis.Insert(ChequeBis.Received, chequeNo, chequeDate, chequeInfo, amount);
                }
                else
                {
                    ChequeBis.Delete(ChequeBis.Received, chequeNo, chequeInfo);
                }
            }
        }

        /// <summary>
        /// A cheque of the company's own written on the invoice, or with add false taken back.
        /// </summary>
        private void CompanyChequeAccount(string chequeNo, string chequeDate, string chequeInfo, decimal amount, bool add)
        {
            if (add)
            {
                ChequeBis.Insert(ChequeBis.Company, chequeNo, chequeDate, chequeInfo, amount);
            }
            else
            {
                ChequeBis.Delete(ChequeBis.Company, chequeNo, chequeInfo);
            }
        }

        private void DraftAccount(string ftype, string draftNo, string draftDate, string info, decimal amount, bool add)
        {
            if (add)
            {
                DraftBis.Insert(draftNo, draftDate, info, amount);
            }
            else
            {
                DraftBis.Delete(draftNo, info);
            }
        }

        private static bool IsPersonCheque(DataGridViewRow line)
        {
            string t = Convert.ToString(line.Cells["ColFtype"].Value);
            return t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON" || t == "PishForooshMABON";
        }

        /// <summary>
        /// The company's own cheques on the invoice.
        /// </summary>
        private string[] Get_Pardakhti_Cheque()
        {
            return Cheques(line => Convert.ToString(line.Cells["ColFtype"].Value) == "ForooshMA");
        }

        /// <summary>
        /// Received cheques passed on with the invoice: person cheques that carry the code of a
        /// cheque in hand (ColCheckCode).
        /// </summary>
        private string[] Get_Kharji_Cheque()
        {
            return Cheques(line => IsPersonCheque(line) && Convert.ToString(line.Cells["ColCheckCode"].Value) != "");
        }

        /// <summary>
        /// New cheques received with the invoice: person cheques without a cheque code.
        /// </summary>
        private string[] Get_Daryafti_Cheque()
        {
            return Cheques(line => IsPersonCheque(line) && Convert.ToString(line.Cells["ColCheckCode"].Value) == "");
        }

        /// <summary>
        /// [0] the numbers of the visible lines chosen ("" when none), [1] their total amount.
        /// </summary>
        private string[] Cheques(Func<DataGridViewRow, bool> chosen)
        {
            string numbers = "";
            decimal total = 0;
            foreach (DataGridViewRow line in dgvStuff.Rows)
            {
                if (line.Visible && chosen(line))
                {
                    numbers += (numbers == "" ? "" : "، ") + line.Cells["ColCheckshomare"].Value;
                    total += Convert.ToDecimal(line.Cells["ColAmount"].Value);
                }
            }
            return new[] { numbers, total.ToString() };
        }

        private static bool IsGoods(DataGridViewRow line)
        {
            string t = Convert.ToString(line.Cells["ColFtype"].Value);
            return t == "ForooshCN" || t == "PishForooshAS";
        }

        /// <summary>
        /// A goods line's type and stock follow the invoice: pre-sale and pre-invoice lines
        /// (PishForooshAS) reserve, others (ForooshCN) go out of stock, or into it for purchase and
        /// destination.
        /// </summary>
        private void SetLine(DataGridViewRow line)
        {
            bool into = mcbFactorType.Text == "خريد" || mcbFactorType.Text == "مقصد";
            line.Cells["ColFtype"].Value = chPreSaleFactor.Checked || mcbFactorType.Text == "پیش فروش" ? "PishForooshAS" : "ForooshCN";
            line.Cells["colStFrom"].Value = into ? 0 : line.Cells["ColAmount"].Value;
            line.Cells["colStTo"].Value = into ? line.Cells["ColAmount"].Value : 0;
        }

        /// <summary>
        /// The goods total and count, and the payable: goods, costs and tax less the fractions.
        /// </summary>
        private void SetTotals()
        {
            decimal stuffs = 0;
            StuffNumber = 0;
            foreach (DataGridViewRow line in dgvStuff.Rows)
            {
                if (line.Visible && IsGoods(line))
                {
                    stuffs += Convert.ToDecimal(line.Cells["colprice"].Value);
                    StuffNumber++;
                }
            }
            mlStuffsPrice.Value = stuffs.ToString();
            mlPayable.Value = (stuffs + Convert.ToDecimal(mlCosts.Value) + Convert.ToDecimal(mlTax.Value) - Convert.ToDecimal(mlFractionsPrice.Value)).ToString();
        }

        private void mcbFactorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A loaded invoice keeps its number: Factor_Accept takes the new one of a pre-invoice
            // made final.
            if (!flagSearch)
            {
                Factor_TopId();
            }
            foreach (DataGridViewRow line in dgvStuff.Rows)
            {
                if (IsGoods(line))
                {
                    SetLine(line);
                }
            }
        }

        private void mcbStuff_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView stuff = mcbStuff.SelectedItem as DataRowView;
            mtxtFee.Value = stuff == null ? "" : Convert.ToDecimal(stuff["St_Price"]).ToString("0.##");
        }

        /// <summary>
        /// Adds the chosen goods with its amount and unit price as a line.
        /// </summary>
        private void btnAddStuff_Click(object sender, EventArgs e)
        {
            decimal amount;
            decimal fee;
            if (mcbStuff.SelectedIndex < 0 || !decimal.TryParse(itxtAmount.Text, out amount) || amount <= 0 || !decimal.TryParse(mtxtFee.Value, out fee))
            {
                PMessage.Show(Event_Type.W_StuffLine, "ردیف کالا", Buttons.Ok, sound, Images.warning);
                return;
            }
            DataGridViewRow line = dgvStuff.Rows[dgvStuff.Rows.Add()];
            foreach (DataGridViewCell cell in line.Cells)
            {
                cell.Value = 0;
            }
            line.Cells["ColEditClient"].Value = null;
            line.Cells["ColChKind"].Value = "";
            line.Cells["ColDisSelected"].Value = "";
            line.Cells["colchkDisRate"].Value = "";
            line.Cells["colchkDisAmount"].Value = "";
            line.Cells["ColStuffGroup"].Value = "";
            line.Cells["ColStuffSubGroup"].Value = "";
            line.Cells["ColStCode"].Value = mcbStuff.SelectedValue.ToString();
            line.Cells["ColStuffType"].Value = mcbStuff.Text;
            line.Cells["ColStuffSubType"].Value = mcbStuff.SelectedValue.ToString();
            line.Cells["ColAmount"].Value = amount;
            line.Cells["ColRate"].Value = fee;
            line.Cells["colprice"].Value = amount * fee;
            SetLine(line);
            SetTotals();
            LineChanged(line);
            itxtAmount.Text = "";
        }

        /// <summary>
        /// Puts the chosen goods, amount and price into the current goods line.
        /// </summary>
        private void btnEditStuff_Click(object sender, EventArgs e)
        {
            decimal amount;
            decimal fee;
            DataGridViewRow line = dgvStuff.CurrentRow;
            if (line == null || !IsGoods(line) || mcbStuff.SelectedIndex < 0 || !decimal.TryParse(itxtAmount.Text, out amount) || amount <= 0 ||
                !decimal.TryParse(mtxtFee.Value, out fee))
            {
                PMessage.Show(Event_Type.W_StuffLine, "ردیف کالا", Buttons.Ok, sound, Images.warning);
                return;
            }
            line.Cells["ColStCode"].Value = mcbStuff.SelectedValue.ToString();
            line.Cells["ColStuffType"].Value = mcbStuff.Text;
            line.Cells["ColStuffSubType"].Value = mcbStuff.SelectedValue.ToString();
            line.Cells["ColAmount"].Value = amount;
            line.Cells["ColRate"].Value = fee;
            line.Cells["colprice"].Value = amount * fee;
            SetLine(line);
            SetTotals();
            LineChanged(line);
        }

        /// <summary>
        /// A goods line clicked shows its goods, amount and price for editing.
        /// </summary>
        private void dgvStuff_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && IsGoods(dgvStuff.Rows[e.RowIndex]))
            {
                DataGridViewRow line = dgvStuff.Rows[e.RowIndex];
                mcbStuff.SelectedValue = line.Cells["ColStCode"].Value.ToString();
                itxtAmount.Text = Convert.ToDecimal(line.Cells["ColAmount"].Value).ToString("0.##");
                mtxtFee.Value = Convert.ToDecimal(line.Cells["ColRate"].Value).ToString("0.##");
            }
        }

        // The cells of a payment or cost line that Factor_B has no column of its own for: among
        // them a service's unit price (ColRate) and the value its total took (colprice).
        private static readonly string[] Details = { "ColChKind", "ColCheckshomare", "ColCheckdate", "ColCheckinfo", "colckbank", "ColAmount", "ColRate", "colprice" };

        /// <summary>
        /// To be called for every line added to the grid or changed in it. In a loaded invoice
        /// (flagSearch) it marks the line for Factor_Accept to write. A line other than goods keeps
        /// its row type code in ColStuffGroup and its Details, joined by '|', in ColStuffSubGroup:
        /// Factor_Accept stores both with the line (Stuff_Group, Stuff_SubGroup), and
        /// btnSearch_Click gets them back from there.
        /// </summary>
        internal void LineChanged(DataGridViewRow line)
        {
            if (flagSearch)
            {
                line.Cells["ColEditClient"].Value = "editClient";
            }
            if (!IsGoods(line))
            {
                line.Cells["ColStuffGroup"].Value = line.Cells["ColFtype"].Value;
                line.Cells["ColStuffSubGroup"].Value = string.Join("|", Array.ConvertAll(Details, name => Convert.ToString(line.Cells[name].Value)));
            }
        }

        /// <summary>
        /// Opens for editing (flagSearch) the saved invoice of the type in mcbFactorType and the
        /// number in itxtSearch, a pre-invoice when chPreSaleFactor is ticked: its header, its lines
        /// in the order they were written, and Temp, the copy of the loaded lines from which
        /// Factor_Accept takes back those changed or removed. Goods lines (Line_Ref '0') get their
        /// row type from the form as when they were entered; the others from what LineChanged kept.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            int number;
            int.TryParse(itxtSearch.Text, out number);
            bool preFactor = chPreSaleFactor.Checked;
            DataTable header = FactorBis.Select_Factor(HeaderType, number, preFactor);
            if (header.Rows.Count == 0)
            {
                PMessage.Show(Event_Type.W_NoFactor, "جستجوی فاکتور", Buttons.Ok, sound, Images.warning);
                return;
            }
            DataRow factor = header.Rows[0];
            flagSearch = true;
            flagPreSale = preFactor;
            LastFId = number;
            lFactorNum.Text = number.ToString();
            lDocumentId.Text = factor["Sanad_Code"].ToString();
            mcbCustomerInfo.SelectedValue = factor["Cu_Id"];
            CustomerValidation();
            date6.MiladiStartDate = (DateTime)factor["Factor_Date"];
            LastDate = date6.Year1 + "/" + date6.Month1 + "/" + date6.Day1;
            itxtFactorNum.Text = factor["Factor_Paper_Num"].ToString();
            gtxtFactorDesc.Text = factor["Factor_Desc"].ToString();
            LastArzCheck = chArz.Checked = (bool)factor["Factor_Arz_Check"];
            LastArz = Convert.ToDecimal(factor["Factor_Arz"]);
            mtxtArz.Value = LastArzCheck ? LastArz.ToString("0.##") : "";
            mlFractionsPrice.Value = Convert.ToDecimal(factor["Factor_Fraction"]).ToString("0.##");
            mlTax.Value = Convert.ToDecimal(factor["Factor_Tax"]).ToString("0.##");
            mlCosts.Value = Convert.ToDecimal(factor["Factor_Costs"]).ToString("0.##");
            mlPayed.Value = Convert.ToDecimal(factor["Factor_Payed"]).ToString("0.##");
            dgvStuff.Rows.Clear();
            foreach (DataRow saved in DetailBis.Select_Lines(number, preFactor ? FactorTypeWords.PreSale : HeaderType).Rows)
            {
                DataGridViewRow line = dgvStuff.Rows[dgvStuff.Rows.Add()];
                foreach (DataGridViewCell cell in line.Cells)
                {
                    cell.Value = 0;
                }
                foreach (DataGridViewColumn column in dgvStuff.Columns)
                {
                    if (saved.Table.Columns.Contains(column.Name))
                    {
                        line.Cells[column.Index].Value = saved[column.Name] is DBNull ? "" : saved[column.Name];
                    }
                }
                line.Cells["ColEditClient"].Value = null;
                if (saved["Line_Ref"].ToString() == "0")
                {
                    SetLine(line);
                }
                else
                {
                    line.Cells["ColFtype"].Value = line.Cells["ColStuffGroup"].Value;
                    string[] details = line.Cells["ColStuffSubGroup"].Value.ToString().Split('|');
                    for (int i = 0; i < Details.Length && details.Length == Details.Length; i++)
                    {
                        line.Cells[Details[i]].Value = details[i];
                    }
                }
                Factor_Time = (DateTime)saved["Detail_Date"];
            }
            Temp = new DataTable();
            foreach (DataGridViewColumn column in dgvStuff.Columns)
            {
                Temp.Columns.Add(column.Name, typeof(object));
            }
            foreach (DataGridViewRow line in dgvStuff.Rows)
            {
                DataRow copy = Temp.NewRow();
                foreach (DataGridViewCell cell in line.Cells)
                {
                    copy[cell.ColumnIndex] = cell.Value ?? DBNull.Value;
                }
                Temp.Rows.Add(copy);
            }
            SetTotals();
            btnFainalOk.Enabled = btnOK_Close.Enabled = btnFinalOk_Print.Enabled = true;
            btnPrint.Visible = true;
        }

        /// <summary>
        /// Removes the current line (DropLine); a removed line stays hidden in the grid and is not saved.
        /// </summary>
        private void btnDeleteStuff_Click(object sender, EventArgs e)
        {
            if (dgvStuff.CurrentRow != null)
            {
                DropLine(dgvStuff.CurrentRow);
            }
        }

        private void btnFainalOk_Click(object sender, EventArgs e)
        {
            Factor_Accept();
        }

        private void btnOK_Close_Click(object sender, EventArgs e)
        {
            if (Factor_Accept())
            {
                Close();
            }
        }

        private void btnFinalOk_Print_Click(object sender, EventArgs e)
        {
            if (Factor_Accept())
            {
                PrintFactor();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintFactor();
        }

        /// <summary>
        /// Opens the print preview of the invoice on screen: the one the config row names, else the
        /// Fish form, with the type in that preview's words.
        /// </summary>
        private void PrintFactor()
        {
            DataTable config = new ConfigBis(Main.DatabaseName).Select();
            int report = config.Rows.Count > 0 ? Convert.ToInt32(config.Rows[0]["Config_Factor_Print"]) : FactorTypeWords.Fish;
            int number = Convert.ToInt32(lFactorNum.Text);
            string type = FactorTypeWords.Word(HeaderType, report);
            Form preview;
            if (report == FactorTypeWords.RasmiA4)
            {
                preview = new RptFactorReport_Rasmi_A4_W(number, type, chPreSaleFactor.Checked);
            }
            else if (report == FactorTypeWords.RasmiA5)
            {
                preview = new RptFactorReport_Rasmi_A5_W(number, type, chPreSaleFactor.Checked);
            }
            else
            {
                preview = new RptFactorReport_fish(number, type, chPreSaleFactor.Checked);
            }
            preview.MdiParent = MdiParent;
            preview.Show();
        }
    }
}
