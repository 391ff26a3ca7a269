using System.Drawing;
using System.Windows.Forms;

namespace Accountancey
{
    partial class FrmFactor
    {
        private MyComponent.MComboBox mcbFactorType;
        private MyComponent.MComboBox mcbCustomerInfo;
        private Accountancey.User_Controls.Date date6;
        private MyTextBox.IntTextBox itxtFactorNum;
        private Label lFactorNum;
        private Label lDocumentId;
        private CheckBox chPreSaleFactor;
        private MyTextBox.GeneralTextBox gtxtFactorDesc;
        private CheckBox chArz;
        private MyTextBox.MoneyTextBox mtxtArz;
        private MyComponent.MComboBox mcbStuff;
        private MyTextBox.IntTextBox itxtAmount;
        private MyTextBox.MoneyTextBox mtxtFee;
        private Button btnAddStuff;
        private Button btnDeleteStuff;
        private DataGridView dgvStuff;
        private DataGridViewTextBoxColumn ColStuffType;
        private DataGridViewTextBoxColumn ColAmount;
        private DataGridViewTextBoxColumn ColRate;
        private DataGridViewTextBoxColumn colprice;
        private DataGridViewTextBoxColumn ColChKind;
        private DataGridViewTextBoxColumn ColCheckinfo;
        private DataGridViewTextBoxColumn colCheckdate;
        private DataGridViewTextBoxColumn colCheckshomare;
        private DataGridViewTextBoxColumn colckbank;
        private MyComponent.MoneyLabel mlStuffsPrice;
        private MyComponent.MoneyLabel mlCosts;
        private MyComponent.MoneyLabel mlTax;
        private MyComponent.MoneyLabel mlFractionsPrice;
        private MyComponent.MoneyLabel mlPayable;
        private MyComponent.MoneyLabel mlPayed;
        private MyComponent.MoneyLabel mlHageBazariab;
        private Button btnFainalOk;
        private Button btnOK_Close;
        private Button btnFinalOk_Print;
        private Button btnPrint;
        private Button btnDelet_PreSale;
        private Button btnFinalDelete;
        private MyTextBox.IntTextBox itxtSearch;
        private Button btnSearch;
        private Button btnEditStuff;
        private Button btnFactorPay;

        /// <summary>
        /// A caption at the right of the box it names.
        /// </summary>
        private Label Caption(string text, int x, int y)
        {
            var label = new Label { Text = text, Location = new Point(x, y + 3), Size = new Size(80, 20) };
            Controls.Add(label);
            return label;
        }

        private static DataGridViewTextBoxColumn Column(string name, string header, bool visible)
        {
            return new DataGridViewTextBoxColumn { Name = name, HeaderText = header, Visible = visible };
        }

        private void InitializeComponent()
        {
            mcbFactorType = new MyComponent.MComboBox();
            mcbCustomerInfo = new MyComponent.MComboBox();
            date6 = new Accountancey.User_Controls.Date();
            itxtFactorNum = new MyTextBox.IntTextBox();
            lFactorNum = new Label();
            lDocumentId = new Label();
            chPreSaleFactor = new CheckBox();
            gtxtFactorDesc = new MyTextBox.GeneralTextBox();
            chArz = new CheckBox();
            mtxtArz = new MyTextBox.MoneyTextBox();
            mcbStuff = new MyComponent.MComboBox();
            itxtAmount = new MyTextBox.IntTextBox();
            mtxtFee = new MyTextBox.MoneyTextBox();
            btnAddStuff = new Button();
            btnDeleteStuff = new Button();
            dgvStuff = new DataGridView();
            ColStuffType = Column("ColStuffType", "کالا", true);
            ColAmount = Column("ColAmount", "تعداد", true);
            ColRate = Column("ColRate", "فی", true);
            colprice = Column("colprice", "مبلغ", true);
            ColChKind = Column("ColChKind", "نوع پرداخت", false);
            ColCheckinfo = Column("ColCheckinfo", "صندوق / بانک / شخص", false);
            colCheckdate = Column("ColCheckdate", "تاریخ چک", false);
            colCheckshomare = Column("ColCheckshomare", "شماره چک", false);
            colckbank = Column("colckbank", "حساب بانکی", false);
            mlStuffsPrice = new MyComponent.MoneyLabel();
            mlCosts = new MyComponent.MoneyLabel();
            mlTax = new MyComponent.MoneyLabel();
            mlFractionsPrice = new MyComponent.MoneyLabel();
            mlPayable = new MyComponent.MoneyLabel();
            mlPayed = new MyComponent.MoneyLabel();
            mlHageBazariab = new MyComponent.MoneyLabel();
            btnFainalOk = new Button();
            btnOK_Close = new Button();
            btnFinalOk_Print = new Button();
            btnPrint = new Button();
            btnDelet_PreSale = new Button();
            btnFinalDelete = new Button();
            itxtSearch = new MyTextBox.IntTextBox();
            btnSearch = new Button();
            btnEditStuff = new Button();
            btnFactorPay = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvStuff).BeginInit();
            SuspendLayout();
            //
            // header
            //
            Caption("نوع فاکتور:", 730, 12);
            mcbFactorType.DropDownStyle = ComboBoxStyle.DropDownList;
            mcbFactorType.Items.AddRange(new object[] { "فروش", "خريد", "پیش فروش", "مبدا", "مقصد", "آماده برای ارسال" });
            mcbFactorType.Location = new Point(590, 12);
            mcbFactorType.Size = new Size(135, 21);
            mcbFactorType.Name = "mcbFactorType";
            mcbFactorType.SelectedIndexChanged += mcbFactorType_SelectedIndexChanged;
            Caption("مشتری:", 510, 12);
            mcbCustomerInfo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            mcbCustomerInfo.AutoCompleteSource = AutoCompleteSource.ListItems;
            mcbCustomerInfo.Location = new Point(330, 12);
            mcbCustomerInfo.Size = new Size(175, 21);
            mcbCustomerInfo.Name = "mcbCustomerInfo";
            Caption("تاریخ:", 250, 12);
            date6.Location = new Point(100, 12);
            date6.Name = "date6";
            Caption("شماره فاکتور:", 730, 44);
            itxtFactorNum.Location = new Point(590, 44);
            itxtFactorNum.Size = new Size(135, 21);
            itxtFactorNum.MaxLength = 9;
            itxtFactorNum.Empty = true;
            itxtFactorNum.Name = "itxtFactorNum";
            Caption("شماره:", 510, 44);
            lFactorNum.Location = new Point(440, 47);
            lFactorNum.Size = new Size(65, 20);
            lFactorNum.Name = "lFactorNum";
            Caption("شماره سند:", 360, 44);
            lDocumentId.Location = new Point(290, 47);
            lDocumentId.Size = new Size(65, 20);
            lDocumentId.Name = "lDocumentId";
            chPreSaleFactor.Location = new Point(160, 44);
            chPreSaleFactor.Size = new Size(110, 22);
            chPreSaleFactor.Text = "پیش فاکتور";
            chPreSaleFactor.Name = "chPreSaleFactor";
            chPreSaleFactor.CheckedChanged += mcbFactorType_SelectedIndexChanged;
            itxtSearch.Location = new Point(85, 44);
            itxtSearch.Size = new Size(70, 21);
            itxtSearch.MaxLength = 9;
            itxtSearch.Name = "itxtSearch";
            btnSearch.Location = new Point(15, 42);
            btnSearch.Size = new Size(65, 25);
            btnSearch.Text = "جستجو";
            btnSearch.Name = "btnSearch";
            btnSearch.Click += btnSearch_Click;
            Caption("توضیحات:", 730, 76);
            gtxtFactorDesc.Location = new Point(330, 76);
            gtxtFactorDesc.Size = new Size(395, 21);
            gtxtFactorDesc.MaxLength = 400;
            gtxtFactorDesc.Empty = true;
            gtxtFactorDesc.Name = "gtxtFactorDesc";
            chArz.Location = new Point(250, 76);
            chArz.Size = new Size(70, 22);
            chArz.Text = "ارزی";
            chArz.Name = "chArz";
            Caption("نرخ ارز:", 170, 76);
            mtxtArz.Location = new Point(80, 76);
            mtxtArz.Size = new Size(85, 21);
            mtxtArz.MaxLength = 15;
            mtxtArz.Empty = true;
            mtxtArz.Name = "mtxtArz";
            //
            // goods line
            //
            Caption("کالا:", 730, 112);
            mcbStuff.DropDownStyle = ComboBoxStyle.DropDownList;
            mcbStuff.Location = new Point(560, 112);
            mcbStuff.Size = new Size(165, 21);
            mcbStuff.Name = "mcbStuff";
            mcbStuff.SelectedIndexChanged += mcbStuff_SelectedIndexChanged;
            Caption("تعداد:", 480, 112);
            itxtAmount.Location = new Point(400, 112);
            itxtAmount.Size = new Size(75, 21);
            itxtAmount.MaxLength = 9;
            itxtAmount.Name = "itxtAmount";
            Caption("فی:", 320, 112);
            mtxtFee.Location = new Point(215, 112);
            mtxtFee.Size = new Size(100, 21);
            mtxtFee.MaxLength = 15;
            mtxtFee.Name = "mtxtFee";
            btnAddStuff.Location = new Point(115, 110);
            btnAddStuff.Size = new Size(90, 25);
            btnAddStuff.Text = "افزودن";
            btnAddStuff.Name = "btnAddStuff";
            btnAddStuff.Click += btnAddStuff_Click;
            btnDeleteStuff.Location = new Point(15, 110);
            btnDeleteStuff.Size = new Size(90, 25);
            btnDeleteStuff.Text = "حذف ردیف";
            btnDeleteStuff.Name = "btnDeleteStuff";
            btnDeleteStuff.Click += btnDeleteStuff_Click;
            //
            // dgvStuff: the lines. The hidden columns are the values the save reads by name.
            //
            dgvStuff.AllowUserToAddRows = false;
            dgvStuff.AllowUserToDeleteRows = false;
            dgvStuff.ReadOnly = true;
            dgvStuff.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStuff.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvStuff.Columns.AddRange(new DataGridViewColumn[] { ColStuffType, ColAmount, ColRate, colprice, ColChKind, ColCheckinfo, colCheckdate, colCheckshomare, colckbank });
            foreach (string name in new[] { "ColFtype", "ColEditClient", "ColDisCountbehtefazArz", "ColStCode", "colStFrom", "colStTo", "colStFFrom", "colStFTo",
                                            "ColGradeCode", "ColDisCount", "ColDisCount2", "ColDisSelected", "ColMaliat", "ColStuffGroup", "ColStuffSubGroup",
                                            "ColStuffSubType", "ColBazariabWeight", "ColBazariapkat", "ColpishnahadCode", "ColKasrHazine", "ColFarPrice", "ColFrfray",
                                            "ColShanavarTaen", "ColAvvalieh", "colchkDisRate", "colchkDisAmount", "ColOmolKol", "ColBaseprice", "ColFee", "ColStceros",
                                            "colRowIndex", "ColPayableBeforeTax", "ColStuffCode", "ColAzAnbar", "ColDocId", "ColId", "ColCheckDescription", "ColCheckCode" })
            {
                dgvStuff.Columns.Add(Column(name, name, false));
            }
            dgvStuff.Location = new Point(15, 145);
            dgvStuff.Size = new Size(790, 250);
            dgvStuff.Name = "dgvStuff";
            dgvStuff.CellClick += dgvStuff_CellClick;
            //
            // totals
            //
            MyComponent.MoneyLabel[] totals = { mlStuffsPrice, mlCosts, mlTax, mlFractionsPrice, mlPayable, mlPayed, mlHageBazariab };
            string[] captions = { "جمع کالاها:", "هزینه ها:", "مالیات:", "کسورات:", "قابل پرداخت:", "پرداختی:", "حق بازاریابی:" };
            for (int i = 0; i < totals.Length; i++)
            {
                int x = 730 - i % 4 * 200;
                int y = 405 + i / 4 * 28;
                Caption(captions[i], x, y);
                totals[i].Location = new Point(x - 115, y + 3);
                totals[i].Size = new Size(110, 20);
                totals[i].Value = "0";
                Controls.Add(totals[i]);
            }
            //
            // buttons
            //
            btnFainalOk.Location = new Point(700, 470);
            btnFainalOk.Size = new Size(105, 28);
            btnFainalOk.Text = "ثبت";
            btnFainalOk.Name = "btnFainalOk";
            btnFainalOk.Click += btnFainalOk_Click;
            btnOK_Close.Location = new Point(585, 470);
            btnOK_Close.Size = new Size(105, 28);
            btnOK_Close.Text = "ثبت و خروج";
            btnOK_Close.Name = "btnOK_Close";
            btnOK_Close.Click += btnOK_Close_Click;
            btnFinalOk_Print.Location = new Point(470, 470);
            btnFinalOk_Print.Size = new Size(105, 28);
            btnFinalOk_Print.Text = "ثبت و چاپ";
            btnFinalOk_Print.Name = "btnFinalOk_Print";
            btnFinalOk_Print.Click += btnFinalOk_Print_Click;
            btnPrint.Location = new Point(355, 470);
            btnPrint.Size = new Size(105, 28);
            btnPrint.Text = "چاپ";
            btnPrint.Name = "btnPrint";
            btnPrint.Click += btnPrint_Click;
            btnPrint.Visible = false;
            btnDelet_PreSale.Location = new Point(240, 470);
            btnDelet_PreSale.Size = new Size(105, 28);
            btnDelet_PreSale.Text = "حذف پیش فاکتور";
            btnDelet_PreSale.Name = "btnDelet_PreSale";
            btnDelet_PreSale.Visible = false;
            btnFinalDelete.Location = new Point(125, 470);
            btnFinalDelete.Size = new Size(105, 28);
            btnFinalDelete.Text = "حذف فاکتور";
            btnFinalDelete.Name = "btnFinalDelete";
            btnFinalDelete.Visible = false;
            btnEditStuff.Location = new Point(15, 470);
            btnEditStuff.Size = new Size(100, 28);
            btnEditStuff.Text = "ویرایش ردیف";
            btnEditStuff.Name = "btnEditStuff";
            btnEditStuff.Click += btnEditStuff_Click;
            // in the totals' second row, by the totals it fills
            btnFactorPay.Location = new Point(15, 432);
            btnFactorPay.Size = new Size(100, 26);
            btnFactorPay.Text = "روش پرداخت";
            btnFactorPay.Name = "btnFactorPay";
            btnFactorPay.Click += btnFactorPay_Click;
            Controls.Add(btnFactorPay);
            //
            // FrmFactor
            //
            ClientSize = new Size(820, 510);
            Controls.AddRange(new Control[] { mcbFactorType, mcbCustomerInfo, date6, itxtFactorNum, lFactorNum, lDocumentId, chPreSaleFactor, gtxtFactorDesc,
                                              chArz, mtxtArz, mcbStuff, itxtAmount, mtxtFee, btnAddStuff, btnDeleteStuff, dgvStuff, btnFainalOk, btnOK_Close,
                                              btnFinalOk_Print, btnPrint, btnDelet_PreSale, btnFinalDelete, itxtSearch, btnSearch, btnEditStuff });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmFactor";
            Text = "فاکتور";
            ((System.ComponentModel.ISupportInitialize)dgvStuff).EndInit();
            ResumeLayout(false);
        }
    }
}
