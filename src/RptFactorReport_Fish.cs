/*
 * Fills one Crystal invoice report (CrFactorReport_Fish1) for the invoice chosen by Factor_Id,
 * FactorType and PreFactor, and shows it in the viewer declared in the designer part. The form's
 * Load event runs FactNew, which reads detail rows, print settings, the invoice header, customer
 * or shareholder data and company data, and passes them to the report as data sources and
 * parameter values. The three selection fields must be set, through the constructor or directly,
 * before the form loads. The buttons page, zoom, print and export through the viewer, and the
 * keyboard handler closes the form.
 */
using System;
using CrystalDecisions.Shared;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using MyComponent;
using Accountancey.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FormPrinting;
using DataAccessLayer;

namespace Accountancey
{
    public partial class RptFactorReport_fish : FormPrinting.ParentReport
    {

        #region Declaration  
        /// <summary>
        /// Used only for the price lookups in the shareholder and customer branches of FactNew.
        /// </summary>
        T_SarfaslBis ts = new T_SarfaslBis(Main.DatabaseName);
        FactorBis FactorBis = new FactorBis(Main.DatabaseName);
        CustomerBis CustomerBis = new CustomerBis(Main.DatabaseName);
        DetailBis DetailBis = new DetailBis(Main.DatabaseName);
        ConfigBis ConfigBis = new ConfigBis(Main.DatabaseName);
        /// <summary>
        /// Supplies the cancel key that is shown in the status label and checked in the KeyDown
        /// handler.
        /// </summary>
        CsGetKeys CsGetKeys1 = new CsGetKeys();
        public int Factor_Id;
        public string FactorType = "";
        /// <summary>
        /// When true, the detail and payment lookups use the pre-invoice type instead of
        /// FactorType.
        /// </summary>
        public bool PreFactor;
        private string CuType = "";
        /// <summary>
        /// Static, so one zoom level is shared by every instance of this form and kept between
        /// openings. It starts at 100, and each zoom click moves it by 10; for example, two
        /// btnZoomOut clicks give 120.
        /// </summary>
        static int CurrentZoom = 100;
        /// <summary>
        /// Print_Logo, Print_Pony, FootNoteB and Signature are overwritten from the config row when
        /// one exists. Otherwise they keep whatever the caller set before Load.
        /// </summary>
        public bool Print_Pony;
        public bool Print_Logo;
        public bool FootNoteB;
        public bool Signature;
        public bool w;
        #endregion

        /// <summary>
        /// Leaves Factor_Id at 0, FactorType empty and PreFactor false, so a caller must set these
        /// public fields before the form is shown.
        /// </summary>
        public RptFactorReport_fish()
        {
            InitializeComponent();
        }

        public RptFactorReport_fish(int F_Id, string Ftype, bool p)
        {
            InitializeComponent();
            Factor_Id = F_Id;
            FactorType = Ftype;
            PreFactor = p;
        }

        /// <summary>
        /// The report is built only here, so changes to the selection fields after loading have no
        /// effect on the shown report.
        /// </summary>
        public void RptFactorReport_fish_Load(object sender, EventArgs e)
        {
            FactNew();
        }

        /// <summary>
        /// The main report's data source is set before its parameters are filled. Subreport 0 gets
        /// either the config table or an empty table depending on the logo settings. Each parameter
        /// receives one value per branch taken.
        /// </summary>
        private void FactNew()
        {
            DateTime myP = new System.DateTime();
            string FootNote = "";
            string FType = FactorType;
            // Appends the cancel key's Keys value as text, once for each time this method runs.
            lblCancel.Text = lblCancel.Text + CsGetKeys1.getCancel();


            if (PreFactor)
            {
                FType = "پیش فاکتور فروش";
            }

            // The detail lookup uses FType, so a pre-invoice reads its rows under the pre-invoice
            // type. The header lookup at 248 instead passes FactorType together with the PreFactor
            // flag.
            DataTable dtdel = DetailBis.SelectByTypeId(Factor_Id, FType);
            DataTable dp = DetailBis.SelectPaymentByTypeId(Factor_Id, FType);
            DataTable dt = FactorBis.Factor_select(Factor_Id, FactorType, PreFactor);
            DataTableReader drr = new DataTableReader(dt);
            // The reader stays on the first header row, and the footnote code below reads
            // BuyMethod from it. If there is no row, myP keeps DateTime's default value.
            if (drr.Read())
                myP = Convert.ToDateTime(drr["Pdate"]);

            DataTable dtConfig = ConfigBis.Select();
            DataTableReader drrC = new DataTableReader(dtConfig);
            DataTable dtSub2;
            if (drrC.Read())
            {
                FootNote = drrC["FactorFooter"].ToString();
                // The invoice's own part, when its row was found.
                if (dt.Rows.Count > 0)
                    FootNote += "   " + drr["BuyMethod"].ToString();
                // Convert.ToBoolean throws on a DBNull value, so these config columns must hold a
                // value.
                if (Convert.ToBoolean(drrC["Print_Logo"]) == true)
                    Print_Logo = true;
                else
                    Print_Logo = false;
                if (Convert.ToBoolean(drrC["Print_Pony"]) == true)
                    Print_Pony = true;
                else
                    Print_Pony = false;

                // For sales remittances the logo needs both a logo address and Print_Logo; other
                // types show it whenever logoAdd is set.
                if (FactorType == "حواله فروش")
                {
                    // The else-if condition is the exact complement of this one, so one of the two
                    // branches always runs. An empty DataTable gives the logo subreport no rows.
                    if (drrC["logoAdd"].ToString() != "" & Print_Logo == true)
                    {
                        CrFactorReport_Fish1.Subreports[0].SetDataSource(dtConfig);
                    }
                    else if (drrC["logoAdd"].ToString() == "" | Print_Logo == false)
                    {
                        dtSub2 = new DataTable();
                        CrFactorReport_Fish1.Subreports[0].SetDataSource(dtSub2);
                    }
                }
                else
                {

                    // The same logo choice, with Print_Logo ignored for these types.
                    if (drrC["logoAdd"].ToString() != "")
                        CrFactorReport_Fish1.Subreports[0].SetDataSource(dtConfig);
                    else
                    {
                        dtSub2 = new DataTable();
                        CrFactorReport_Fish1.Subreports[0].SetDataSource(dtSub2);
                    }
                }
                // FootNoteB and Signature are read for every type, but the footnote and the
                // signature print only on sales invoices.
                FootNoteB = Convert.ToBoolean(drrC["FootNoteB"]);
                Signature = Convert.ToBoolean(drrC["Sign"]);
            }

            // Each detail row becomes a row of the main report, and the viewer is then pointed at
            // the filled report.
            CrFactorReport_Fish1.SetDataSource(dtdel);
            crystalReportViewer1.ReportSource = CrFactorReport_Fish1;

            DataTable dtFraction = DetailBis.SelectFraction(Factor_Id);
            DataTableReader drrFraction = new DataTableReader(dtFraction);
            // Any returned row sets the parameter to the marker "ê"; no rows sets an empty string.
            // The Increases parameter at 314 follows the same rule.
            if (drrFraction.Read())
                CrFactorReport_Fish1.ParameterFields["Fraction"].CurrentValues.AddValue("ê");
            else
                CrFactorReport_Fish1.ParameterFields["Fraction"].CurrentValues.AddValue("");

            DataTable dtIncreases = DetailBis.SelectIncreases(Factor_Id);
            DataTableReader drrIncreases = new DataTableReader(dtIncreases);
            if (drrIncreases.Read())
                CrFactorReport_Fish1.ParameterFields["Increases"].CurrentValues.AddValue("ê");
            else
                CrFactorReport_Fish1.ParameterFields["Increases"].CurrentValues.AddValue("");

            // Fetches the invoice header again with the same arguments as at 248 and gives a fresh
            // reader for the parameters below.
            DataTable dtt = FactorBis.Factor_select(Factor_Id, FactorType, PreFactor);
            DataTableReader drt = new DataTableReader(dtt);
            if (drt.Read())
            {
                CuType = drt["Cu_Type"].ToString();
                CrFactorReport_Fish1.ParameterFields["F_Type"].CurrentValues.AddValue(drt["FactorType"].ToString());
                // Joins three columns with " - "; for example, F_No 12, Year 5 and num 3 give "12
                // - 5 - 3".
                CrFactorReport_Fish1.ParameterFields["F_No"].CurrentValues.AddValue(drt["F_No"].ToString() + " - " + drt["Year"].ToString() + " - " + drt["num"].ToString());
                // Main_Date is converted to a decimal, so the report receives the date as a
                // number.
                CrFactorReport_Fish1.ParameterFields["F_Date"].CurrentValues.AddValue(Convert.ToDecimal(drt["Main_Date"]));
                CrFactorReport_Fish1.ParameterFields["Amount"].CurrentValues.AddValue(Convert.ToDecimal(drt["FAmount"]));
                CrFactorReport_Fish1.ParameterFields["Payed"].CurrentValues.AddValue(Convert.ToDecimal(drt["Payed"]));
                CrFactorReport_Fish1.ParameterFields["Discount"].CurrentValues.AddValue(Convert.ToDecimal(drt["Discount"]));
                CrFactorReport_Fish1.ParameterFields["FAdded"].CurrentValues.AddValue(Convert.ToDecimal(drt["FAdded"]));
                CrFactorReport_Fish1.ParameterFields["Taxes"].CurrentValues.AddValue(Convert.ToDecimal(drt["Taxes"]));
                CrFactorReport_Fish1.ParameterFields["Charge"].CurrentValues.AddValue(Convert.ToDecimal(drt["Charge"]));
                CrFactorReport_Fish1.ParameterFields["Oghat"].CurrentValues.AddValue(Convert.ToDecimal(drt["Paper_Tax"]));

                // A negative amount is spelled out from its absolute value with "منفی" in front
                // and " تومان " after. For example, -2500 gives "منفی " + num2str("2500") + "
                // تومان ". Charge, Discount and PAmount below use the same rule.
                decimal Payed = Convert.ToDecimal(drt["Payed"].ToString());
                if (Payed < 0)
                {
                    Payed = -Payed;
                    CrFactorReport_Fish1.ParameterFields["Amount_Pay"].CurrentValues.AddValue("منفی " + MyTools.num2str(Payed.ToString()) + " تومان ");
                }
                else
                    CrFactorReport_Fish1.ParameterFields["Amount_Pay"].CurrentValues.AddValue(MyTools.num2str(drt["Payed"].ToString()) + " تومان ");
                decimal Charge = Convert.ToDecimal(drt["Charge"].ToString());
                if (Charge < 0)
                    CrFactorReport_Fish1.ParameterFields["Amount_Trans"].CurrentValues.AddValue("منفی " + MyTools.num2str((-Charge).ToString()) + " تومان ");
                else
                    CrFactorReport_Fish1.ParameterFields["Amount_Trans"].CurrentValues.AddValue(MyTools.num2str(drt["Charge"].ToString()) + " تومان ");
                decimal Discount = Convert.ToDecimal(drt["Discount"].ToString());
                if (Discount < 0)
                    CrFactorReport_Fish1.ParameterFields["Amount_Sale"].CurrentValues.AddValue("منفی " + MyTools.num2str((-Discount).ToString()) + " تومان ");
                else
                    CrFactorReport_Fish1.ParameterFields["Amount_Sale"].CurrentValues.AddValue(MyTools.num2str(drt["Discount"].ToString()) + " تومان ");
                decimal PAmount = Convert.ToDecimal(drt["PAmount"].ToString());
                if (PAmount < 0)
                    CrFactorReport_Fish1.ParameterFields["PAmount"].CurrentValues.AddValue("منفی " + MyTools.num2str((-PAmount).ToString()) + " تومان ");
                else
                    CrFactorReport_Fish1.ParameterFields["PAmount"].CurrentValues.AddValue(MyTools.num2str(drt["PAmount"].ToString()) + " تومان ");

                // When NumFactor is true the label has no number. Otherwise it is the remittance
                // label followed by F_No.
                if (Convert.ToBoolean(drt["NumFactor"]))
                    CrFactorReport_Fish1.ParameterFields["FactNum"].CurrentValues.AddValue("فاکتور: ");
                else
                    CrFactorReport_Fish1.ParameterFields["FactNum"].CurrentValues.AddValue("حواله: " + drt["F_No"].ToString());

                // Shareholders are looked up through the shareholder tables by FK_CustomerId, and
                // their Address, Mobile and City parameters are left empty. Every other customer
                // type uses the customer table. If either lookup returns no row, the contact and
                // price parameters get no value here.
                if (CuType == "سهامدار")
                {
                    T_SahamdarBis ThB = new T_SahamdarBis(Main.DatabaseName);
                    T_SahamdarSarmaye_SarfaslBis SSS = new T_SahamdarSarmaye_SarfaslBis(Main.DatabaseName);
                    DataTable dtThB = ThB.Sahamdar_SelBis(Convert.ToInt32(drt["FK_CustomerId"]));
                    DataTableReader drrThB = new DataTableReader(dtThB);
                    if (drrThB.Read())
                    {
                        CrFactorReport_Fish1.ParameterFields["Code"].CurrentValues.AddValue(drrThB["I_Code"].ToString());
                        CrFactorReport_Fish1.ParameterFields["Name"].CurrentValues.AddValue(drrThB["I_Name"].ToString());
                        decimal P = 0;
                        decimal SaleP = 0;
                        // The value returned here is passed as the year argument of the
                        // shareholder price lookup, together with the invoice date myP.
                        string Year = SSS.Fetch_Col_Code();
                        P = ts.Fetch_Sahamdar_Price_BLL(Year, drrThB["ThBId"].ToString(), drrThB["MadrakId"].ToString(), myP);
                        // For the accounting-document, sales and sales-remittance types, SaleP = P
                        // - PAmount. For the three return types, SaleP = P + PAmount. Any other
                        // type leaves SaleP at 0. For example, with P 1000 and PAmount 300, a sale
                        // gives 700 and a return gives 1300.
                        if (FactorType == "سند حسابداری" | FactorType == "فاکتور فروش" | FactorType == "حواله فروش")
                            SaleP = -PAmount + P;
                        else if (FactorType == "فاکتور برگشت از فروش" | FactorType == "حواله برگشت از فروش" | FactorType == "برگشت از فروش نظری")
                            SaleP = PAmount + P;
                        CrFactorReport_Fish1.ParameterFields["Price"].CurrentValues.AddValue(P);
                        CrFactorReport_Fish1.ParameterFields["SalePrice"].CurrentValues.AddValue(SaleP);

                        CrFactorReport_Fish1.ParameterFields["TelNum"].CurrentValues.AddValue(drrThB["Tel"].ToString());
                        CrFactorReport_Fish1.ParameterFields["TelNum2"].CurrentValues.AddValue(drrThB["Tel2"].ToString());
                        CrFactorReport_Fish1.ParameterFields["Address"].CurrentValues.AddValue("");
                        CrFactorReport_Fish1.ParameterFields["Mobile"].CurrentValues.AddValue("");
                        CrFactorReport_Fish1.ParameterFields["City"].CurrentValues.AddValue("");
                    }
                }
                else
                {
                    DataTable dtCust = CustomerBis.Customet_SelectBis(Convert.ToInt32(drt["FK_CustomerId"]));
                    DataTableReader drrCust = new DataTableReader(dtCust);
                    if (drrCust.Read())
                    {
                        CrFactorReport_Fish1.ParameterFields["Code"].CurrentValues.AddValue(drrCust["Code"].ToString());
                        CrFactorReport_Fish1.ParameterFields["Name"].CurrentValues.AddValue(drrCust["Name"].ToString());
                        decimal P = 0;
                        decimal SaleP = 0;
                        P = ts.Fetch_Customer_Price_BLL(drrCust["CustomerId"].ToString(), drrCust["MadrakId"].ToString(), myP);
                        // The same SaleP rule as in the shareholder branch, with P taken from the
                        // customer price lookup.
                        if (FactorType == "سند حسابداری" | FactorType == "فاکتور فروش" | FactorType == "حواله فروش")
                            SaleP = -PAmount + P;
                        else if (FactorType == "فاکتور برگشت از فروش" | FactorType == "حواله برگشت از فروش" | FactorType == "برگشت از فروش نظری")
                            SaleP = PAmount + P;
                        CrFactorReport_Fish1.ParameterFields["Price"].CurrentValues.AddValue(P);
                        CrFactorReport_Fish1.ParameterFields["SalePrice"].CurrentValues.AddValue(SaleP);
                        CrFactorReport_Fish1.ParameterFields["TelNum"].CurrentValues.AddValue(drrCust["TelNum"].ToString());
                        CrFactorReport_Fish1.ParameterFields["TelNum2"].CurrentValues.AddValue(drrCust["TelNum2"].ToString());
                        CrFactorReport_Fish1.ParameterFields["Address"].CurrentValues.AddValue(drrCust["Address"].ToString());
                        CrFactorReport_Fish1.ParameterFields["Mobile"].CurrentValues.AddValue(drrCust["Mobile"].ToString());
                        CrFactorReport_Fish1.ParameterFields["City"].CurrentValues.AddValue(drrCust["City"].ToString());
                    }
                }
            }
            else
            {
                // When there is no header row, only these parameters receive zero or empty values.
                // F_No, F_Date, FAdded, the text amounts and the contact fields get no value on
                // this path.
                CrFactorReport_Fish1.ParameterFields["Amount"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["Code"].CurrentValues.AddValue("");
                CrFactorReport_Fish1.ParameterFields["Name"].CurrentValues.AddValue("");
                CrFactorReport_Fish1.ParameterFields["Discount"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["Charge"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["Payed"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["Taxes"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["Oghat"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["F_Type"].CurrentValues.AddValue("");
                CrFactorReport_Fish1.ParameterFields["Price"].CurrentValues.AddValue(0);
                CrFactorReport_Fish1.ParameterFields["SalePrice"].CurrentValues.AddValue(0);
            }

            // Company details come from a separate config query. If it returns no row, none of the
            // Co parameters are given values.
            DataTable dtC = ConfigBis.Config_SelNameBis();
            DataTableReader drrC1 = new DataTableReader(dtC);
            if (drrC1.Read())
            {
                CrFactorReport_Fish1.ParameterFields["CoName"].CurrentValues.AddValue(drrC1["Co_Name"].ToString());
                CrFactorReport_Fish1.ParameterFields["CoCode"].CurrentValues.AddValue(drrC1["Co_Code"].ToString());
                CrFactorReport_Fish1.ParameterFields["CoNum"].CurrentValues.AddValue(drrC1["Co_Num"].ToString());
                CrFactorReport_Fish1.ParameterFields["CoEco"].CurrentValues.AddValue(drrC1["Co_Eco"].ToString());
                CrFactorReport_Fish1.ParameterFields["CoTel"].CurrentValues.AddValue(drrC1["Co_Tel"].ToString());
                CrFactorReport_Fish1.ParameterFields["CoFax"].CurrentValues.AddValue(drrC1["Co_Fax"].ToString());
                CrFactorReport_Fish1.ParameterFields["CoAddress"].CurrentValues.AddValue(drrC1["Co_Address"].ToString());
            }
            // The footer prints only on sales invoices with FootNoteB true (from config, or from
            // the caller when config has no row).
            if (FactorType == "فاکتور فروش" & FootNoteB == true)
                CrFactorReport_Fish1.ParameterFields["FootNote"].CurrentValues.AddValue(FootNote);
            else
                CrFactorReport_Fish1.ParameterFields["FootNote"].CurrentValues.AddValue("");


            // The Sign parameter is true only for sales invoices whose Signature flag is set.
            if (FactorType == "فاکتور فروش" & Signature == true)
                CrFactorReport_Fish1.ParameterFields["Sign"].CurrentValues.AddValue(true);
            else
                CrFactorReport_Fish1.ParameterFields["Sign"].CurrentValues.AddValue(false);

            // factorp is passed as the strings "True" or "False", not as a boolean.
            CsConfig Config = new CsConfig();
            if (Config.IsMyCultureArabic())
            {
                CrFactorReport_Fish1.ParameterFields["factorp"].CurrentValues.AddValue("True");
            }
            else
                CrFactorReport_Fish1.ParameterFields["factorp"].CurrentValues.AddValue("False");
        }


        private void RptFactorReport_fish_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape is compared against KeyData, so Escape pressed with a modifier does not
            // match. The cancel key at 475 is compared against KeyCode, which ignores modifiers.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == CsGetKeys1.getCancel())
            {
                this.Close();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            crystalReportViewer1.PrintReport();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowLastPage();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowNextPage();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowPreviousPage();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowFirstPage();
        }

        /// <summary>
        /// Raises the shared zoom level by 10. This code sets no upper or lower limit, so for
        /// example ten btnZoomIn clicks from 100 reach 0.
        /// </summary>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            CurrentZoom += 10;
            crystalReportViewer1.Zoom(CurrentZoom);
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Lowers the shared zoom level by 10 and applies it to the viewer.
            CurrentZoom -= 10;
            crystalReportViewer1.Zoom(CurrentZoom);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Hands the export to the viewer, which works on the report already filled by FactNew.
            crystalReportViewer1.ExportReport();

        }


    }
}
