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
        private bool bf;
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
                PMessage.Show(Event_Type.W_NoCustomer, "مشتری", Buttons.Ok, bf, Images.warning);
                mcbCustomerInfo.Focus();
                return false;
            }
            mcbCustomerInfo.SelectedIndex = index;
            DataRowView customer = (DataRowView)mcbCustomerInfo.SelectedItem;
            Cu_CodeBed = customer["Cu_CodeBed"].ToString();
            Cu_CodeBes = customer["Cu_CodeBes"].ToString();
            if (Cu_CodeBed == "" || Cu_CodeBes == "")
            {
                PMessage.Show(Event_Type.W_CustomerAccount, "مشتری", Buttons.Ok, bf, Images.warning);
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
                PMessage.Show(Event_Type.W_NoArz, "ارز", Buttons.Ok, bf, Images.warning);
                mtxtArz.Focus();
                return false;
            }
            mtxtArz.Value = last.ToString();
            return true;
        }

        /// <summary>
        /// A goods line's stock: amounts out and in, in the main unit and the sub-unit. Pre-sale
        /// lines (Pish...) reserve the goods going out instead.
        /// </summary>
        private void StuffAccount(string ftype, string stCode, int stFrom, int stTo, int stFFrom, int stFTo)
        {
            if (ftype.StartsWith("Pish"))
            {
                Stuff_ReservedBis.Insert(Convert.ToInt32(lFactorNum.Text), stCode, stFrom);
            }
            else
            {
                StuffBis.Insert_Account(stCode, Convert.ToInt32(lFactorNum.Text), HeaderType, ftype, stFrom, stTo, stFFrom, stFTo, "", 0, FactorDate);
            }
        }

        /// <summary>
        /// Takes back the stock of the saved line in row.
        /// </summary>
        private void StuffAccount_Delete(string ftype)
        {
            StuffAccount(ftype, row["ColStCode"].ToString(), -Convert.ToInt32(row["colStFrom"]), -Convert.ToInt32(row["colStTo"]),
                         -Convert.ToInt32(row["colStFFrom"]), -Convert.ToInt32(row["colStFTo"]));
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
            Factor_TopId();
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
                PMessage.Show(Event_Type.W_StuffLine, "ردیف کالا", Buttons.Ok, bf, Images.warning);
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
            itxtAmount.Text = "";
        }

        /// <summary>
        /// Removes the current line; a removed line stays hidden in the grid and is not saved.
        /// </summary>
        private void btnDeleteStuff_Click(object sender, EventArgs e)
        {
            if (dgvStuff.CurrentRow != null)
            {
                dgvStuff.CurrentRow.Visible = false;
                SetTotals();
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
