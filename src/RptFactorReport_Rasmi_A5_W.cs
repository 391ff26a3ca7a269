/*
 * Builds and shows one invoice as a Crystal report in an A5 viewer window, using the invoice id,
 * type and pre-invoice flag the caller sets before the form loads. When the form loads, FactNew
 * loads the invoice lines as the report's data source. It then fills the report parameters from
 * the invoice header, the customer or shareholder record, the account balance on the invoice date,
 * the company settings and the configured print options. Whether the account balance rises or
 * falls by the invoice total depends on FactorType. Escape or the configured cancel key closes the
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Accountancey.Reports;
using BusinessLayer;
using FormPrinting;

namespace Accountancey 
{
  /// <summary>
  /// The report document crFactorReport_Rasmi_A5_W1 is created once in InitializeComponent and
  /// receives every parameter value in FactNew, so FactNew must run after InitializeComponent; both
  /// constructors and the Load handler keep that order.
  /// </summary>
  public class RptFactorReport_Rasmi_A5_W : ParentReport
  {
    private FactorBis FactorBis;
    private CustomerBis CustomerBis;
    private DetailBis DetailBis;
    private ConfigBis ConfigBis;
    /// <summary>
    /// Supplies the cancel key, used both for the status-bar hint and for closing the window in the
    /// key handler.
    /// </summary>
    private CsGetKeys CsGetKeys1;
    private T_SarfaslBis ts;
    /// <summary>
    /// Factor_Id, FactorType and PreFactor are the only inputs FactNew reads; they must be set
    /// before the form's Load event, which is when the report is built.
    /// </summary>
    public int Factor_Id;
    public string FactorType;
    public bool PreFactor;
    /// <summary>
    /// Print_Pony, Print_Logo, FootNoteB and Signature are overwritten by FactNew from the settings
    /// row, so values set by a caller before loading do not survive once that row exists.
    /// </summary>
    public bool Print_Pony;
    public bool Print_Logo;
    public bool FootNoteB;
    public bool Signature;
    public bool w;
    private int Id;
    /// <summary>
    /// Filled from the invoice header's Cu_Type and compared with the shareholder label to choose
    /// which table supplies the tax numbers and the balance.
    /// </summary>
    private string CuType;
    private IContainer components;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel lblCancel;
    public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    private CrFactorReport_Rasmi_A5_W crFactorReport_Rasmi_A5_W1;

    /// <summary>
    /// Leaves Factor_Id at 0 and FactorType empty, so the caller must set the public fields before
    /// showing the form.
    /// </summary>
    public RptFactorReport_Rasmi_A5_W()
    {
      this.FactorBis = new FactorBis(Main.DatabaseName);
      this.CustomerBis = new CustomerBis(Main.DatabaseName);
      this.DetailBis = new DetailBis(Main.DatabaseName);
      this.ConfigBis = new ConfigBis(Main.DatabaseName);
      this.CsGetKeys1 = new CsGetKeys();
      this.ts = new T_SarfaslBis(Main.DatabaseName);
      this.FactorType = "";
      this.CuType = "";
      this.InitializeComponent();
    }
    /// <summary>
    /// Ftype selects both the detail rows and the balance direction: "Sale", "Cheque" and "Opening"
    /// add the invoice total, while the three return types subtract it. When p is true, the detail
    /// rows are read under the "PreFactor" type instead of Ftype.
    /// </summary>
    public RptFactorReport_Rasmi_A5_W(int F_Id, string Ftype, bool p)
    {
      this.FactorBis = new FactorBis(Main.DatabaseName);
      this.CustomerBis = new CustomerBis(Main.DatabaseName);
      this.DetailBis = new DetailBis(Main.DatabaseName);
      this.ConfigBis = new ConfigBis(Main.DatabaseName);
      this.CsGetKeys1 = new CsGetKeys();
      this.ts = new T_SarfaslBis(Main.DatabaseName);
      this.FactorType = "";
      this.CuType = "";
      this.InitializeComponent();
      this.Factor_Id = F_Id;
      this.FactorType = Ftype;
      this.PreFactor = p;
    }
    /// <summary>
    /// Opens invoice i, of any type (FactorType stays ""), not a pre-invoice.
    /// </summary>
    public RptFactorReport_Rasmi_A5_W(int i)
    {
      // With FactorType left empty, neither balance rule matches, so Final_Price stays 0, and the
      // sales-only footnote and signature are never printed.
      this.FactorBis = new FactorBis(Main.DatabaseName);
      this.CustomerBis = new CustomerBis(Main.DatabaseName);
      this.DetailBis = new DetailBis(Main.DatabaseName);
      this.ConfigBis = new ConfigBis(Main.DatabaseName);
      this.CsGetKeys1 = new CsGetKeys();
      this.ts = new T_SarfaslBis(Main.DatabaseName);
      this.FactorType = "";
      this.CuType = "";
      this.InitializeComponent();
      this.Factor_Id = i;
    }

    /// <summary>
    /// Runs once per Load. It loads the invoice lines as the report data, then gives each report
    /// parameter its value from the database in a fixed sequence. Every branch that finds no row
    /// leaves that group of parameters unset, except the header branch, which sets the main totals
    /// to 0 or "".
    /// </summary>
    private void FactNew()
    {
      // Stays DateTime.MinValue when no invoice row is found; otherwise it is the invoice date passed
      // to the balance lookups further down.
      DateTime date = default(DateTime);
      string footNote = "";
      string detailType = this.FactorType;
      // Status-bar hint telling the user which key cancels, with the configured key appended.
      this.lblCancel.Text = "اگر مي خواهيد لغو شود " + this.CsGetKeys1.getCancel();
      if (this.PreFactor)
      {
        detailType = "PreFactor";
      }
      // A pre-invoice reads its detail rows under the fixed type "PreFactor", but the header
      // lookup below still receives the real FactorType together with the PreFactor flag.
      DataTable detailTable = this.DetailBis.SelectByTypeId(this.Factor_Id, detailType);
      this.DetailBis.SelectPaymentByTypeId(this.Factor_Id, detailType);
      // Gives the invoice date and the invoice's own description for the footnote; the reader is
      // advanced once, so only the first row is used.
      DataTable factorTable = this.FactorBis.Factor_select(this.Factor_Id, this.FactorType, this.PreFactor);
      DataTableReader factorReader = new DataTableReader(factorTable);
      if (factorReader.Read())
      {
        date = Convert.ToDateTime(factorReader["Factor_Date"]);
      }
      DataTable configTable = this.ConfigBis.Select();
      DataTableReader configReader = new DataTableReader(configTable);
      // Only the first settings row is read; with no row, footNote stays empty and the print flags
      // keep their previous values.
      if (configReader.Read())
      {
        footNote = configReader["Config_Vojooh_Hoghooghi_Desc"].ToString();
        // The footnote is the configured legal text, then a line break, then this invoice's own
        // description, when its row was found. It is printed only on sales invoices (see the
        // FactorFoot step).
        if (factorTable.Rows.Count > 0)
        {
          footNote = footNote + "\r\n" + factorReader["Factor_Other_Desc"].ToString();
        }
        if (Convert.ToBoolean(configReader["Config_Print_Logo"]))
	      {
		      this.Print_Logo = true;
	      }
        else
	      {
		      this.Print_Logo = false;
	      }
        if (Convert.ToBoolean(configReader["Config_Print_Pony"]))
	      {
		      this.Print_Pony = true;
	      }
        else
	      {
		      this.Print_Pony = false;
	      }
        if (this.FactorType == "Sale")
        {
          // FootNoteB is read only for sales invoices, so for other types it keeps whatever value
          // it already had; the FactorFoot step also checks for "Sale".
          this.FootNoteB = Convert.ToBoolean(configReader["Config_Print_Footnote"]);
        }
        this.Signature = Convert.ToBoolean(configReader["Config_Print_Signature"]);
      }
      // The viewer is pointed at the report again after SetDataSource so it shows the freshly
      // bound lines.
      this.crFactorReport_Rasmi_A5_W1.SetDataSource(detailTable);
      this.crystalReportViewer1.ReportSource = this.crFactorReport_Rasmi_A5_W1;
      DataTable fractionTable = this.DetailBis.SelectFraction(this.Factor_Id);
      DataTableReader fractionReader = new DataTableReader(fractionTable);
      // Any fraction row for this invoice sets Fraction_slider to "بلی" (yes); an empty result
      // sets it to "خیر" (no). Increases_slider follows the same rule below.
      if (fractionReader.Read())
      {
        this.crFactorReport_Rasmi_A5_W1.ParameterFields["Fraction_slider"].CurrentValues.AddValue("بلی");
      }
      else
      {
        this.crFactorReport_Rasmi_A5_W1.ParameterFields["Fraction_slider"].CurrentValues.AddValue("خیر");
      }
      DataTable increasesTable = this.DetailBis.SelectIncreases(this.Factor_Id);
      DataTableReader increasesReader = new DataTableReader(increasesTable);
      if (increasesReader.Read())
      {
        this.crFactorReport_Rasmi_A5_W1.ParameterFields["Increases_slider"].CurrentValues.AddValue("بلی");
      }
      else
      {
        this.crFactorReport_Rasmi_A5_W1.ParameterFields["Increases_slider"].CurrentValues.AddValue("خیر");
      }
      // Runs the same header query again with the same arguments; this copy feeds every customer,
      // total and tax parameter.
      DataTable headerTable = this.FactorBis.Factor_select(this.Factor_Id, this.FactorType, this.PreFactor);
      DataTableReader headerReader = new DataTableReader(headerTable);
      if (headerReader.Read())
      {
	      this.CuType = headerReader["Cu_Type"].ToString();
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["CU_Name"].CurrentValues.AddValue(headerReader["CU_Name"].ToString());
	      // Address, telephone and mobile are joined into one line with " - " between them, and
	      // empty parts are kept as they are.
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Adress"].CurrentValues.AddValue(headerReader["Cu_Adress"].ToString() + " - " + headerReader["Cu_Telephone"].ToString() + " - " + headerReader["Cu_Mobile"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Sum_Price"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Sum_Price"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Off"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Off"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Vat"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Vat"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Avarez"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Avarez"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Other_Price"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Other_Price"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Jam_Avarez"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Jam_Avarez"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["FactorFinalPrice"].CurrentValues.AddValue(Convert.ToDecimal(headerReader["Factor_Final_Price"]));
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Date"].CurrentValues.AddValue(headerReader["Shamsi_Date"].ToString());
	      GeneralClass generalClass = new GeneralClass();
	      // Finds the customer's tax-area row by joining the customer to TblZaribMaliyat on
	      // ZarMal_ID; with no match, the five tax-area parameters are not given values here.
	      DataTable taxAreaTable = generalClass.Select_With_Sql("Select z.* from TblZaribMaliyat z inner join TblCustomer c on z.ZarMal_ID = c.ZarMal_ID where c.Cu_Id=" + Convert.ToInt32(headerReader["Cu_Id"]).ToString());
	      DataTableReader taxAreaReader = new DataTableReader(taxAreaTable);
	      if (taxAreaReader.Read())
		      {
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["S_Id"].CurrentValues.AddValue(taxAreaReader["S_Id"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Country_Name"].CurrentValues.AddValue(taxAreaReader["Country_Name"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sute_Name"].CurrentValues.AddValue(taxAreaReader["Sute_Name"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Shahr_Name"].CurrentValues.AddValue(taxAreaReader["Shahr_Name"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["ZarMal_Code"].CurrentValues.AddValue(taxAreaReader["ZarMal_Code"].ToString());
	      }
	      // Each of the four amount-in-words parameters follows one pattern: a negative amount is
	      // negated, written out by MyTools.num2str and prefixed with "منفی" (negative). For
	      // example, -250 becomes "منفی " + num2str("250") + " ریال ". A zero or positive amount
	      // passes the raw column text to num2str.
	      decimal arzeshAfzoode = Convert.ToDecimal(headerReader["Factor_Arzesh_Afzoode"].ToString());
	      if (arzeshAfzoode < 0m)
	      {
		      arzeshAfzoode = -arzeshAfzoode;
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Arzesh_Afzoode"].CurrentValues.AddValue("منفی " + MyTools.num2str(arzeshAfzoode.ToString()) + " ریال ");
	      }
	      else
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Arzesh_Afzoode"].CurrentValues.AddValue(MyTools.num2str(headerReader["Factor_Arzesh_Afzoode"].ToString()) + " ریال");
	      }
	      decimal avarez = Convert.ToDecimal(headerReader["Factor_Avarez"].ToString());
	      if (avarez < 0m)
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Avarez"].CurrentValues.AddValue("منفی " + MyTools.num2str((-avarez).ToString()) + " ریال ");
	      }
	      else
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Avarez"].CurrentValues.AddValue(MyTools.num2str(headerReader["Factor_Avarez"].ToString()) + " ریال");
	      }
	      decimal mashmoulMaliyat = Convert.ToDecimal(headerReader["Factor_Mashmoul_Maliyat"].ToString());
	      if (mashmoulMaliyat < 0m)
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Mashmoul_Maliyat"].CurrentValues.AddValue("منفی " + MyTools.num2str((-mashmoulMaliyat).ToString()) + " ریال ");
	      }
	      else
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Mashmoul_Maliyat"].CurrentValues.AddValue(MyTools.num2str(headerReader["Factor_Mashmoul_Maliyat"].ToString()) + " ریال");
	      }
	      // jamAvarez, the Factor_Jam_Avarez total, is also reused below as the invoice amount that is
	      // added to or taken from the account balance.
	      decimal jamAvarez = Convert.ToDecimal(headerReader["Factor_Jam_Avarez"].ToString());
	      if (jamAvarez < 0m)
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Jam_Avarez"].CurrentValues.AddValue("منفی " + MyTools.num2str((-jamAvarez).ToString()) + " ریال ");
	      }
	      else
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["str_Factor_Jam_Avarez"].CurrentValues.AddValue(MyTools.num2str(headerReader["Factor_Jam_Avarez"].ToString()) + " ریال");
	      }
	      // A complete payment prints "تکمیل" (complete); otherwise it prints "تنظیم نشده است "
	      // followed by the stored Payment_desc.
	      if (Convert.ToBoolean(headerReader["Payment_Factor_Complete"]))
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Payment"].CurrentValues.AddValue("تکمیل");
	      }
	      else
	      {
		      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Payment"].CurrentValues.AddValue("تنظیم نشده است " + headerReader["Payment_desc"].ToString());
	      }
	      // Shareholders read their tax and registration numbers and balance from the
	      // shareholder tables. Everyone else reads them from the customer table.
	      if (this.CuType == "سهامدار")
	      {
		      T_SahamdarBis t_SahamdarBis = new T_SahamdarBis(Main.DatabaseName);
		      T_SahamdarSarmaye_SarfaslBis t_SahamdarSarmaye_SarfaslBis = new T_SahamdarSarmaye_SarfaslBis(Main.DatabaseName);
		      DataTable shareholderTable = t_SahamdarBis.Sahamdar_SelBis(Convert.ToInt32(headerReader["Cu_Id"]));
		      DataTableReader shareholderReader = new DataTableReader(shareholderTable);
		      if (shareholderReader.Read())
		      {
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Maliyat_Shomare"].CurrentValues.AddValue(shareholderReader["Maliyat_Shomare"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sabt_Shomare"].CurrentValues.AddValue(shareholderReader["Sabt_Shomare"].ToString());
			      decimal balance = 0m;
			      decimal finalPrice = 0m;
			      // A shareholder's balance comes from the column code returned by Fetch_Col_Code,
			      // the shareholder's Sarmaye_Code and Folder_Code, and the invoice date; when no
			      // invoice row was read, that date is DateTime.MinValue.
			      string strCol = t_SahamdarSarmaye_SarfaslBis.Fetch_Col_Code();
			      balance = this.ts.Fetch_Sahamdar_Price_BLL(strCol, shareholderReader["Sarmaye_Code"].ToString(), shareholderReader["Folder_Code"].ToString(), date);
			      // Example: jamAvarez 1,000 and balance 5,000 give 4,000 for a return type and
			      // 6,000 for "Sale", "Cheque" or "Opening". Any other FactorType leaves
			      // finalPrice at 0 while Customer_Price still shows 5,000.
			      if (this.FactorType == "Return" || this.FactorType == "Cheque_Return" || this.FactorType == "OpeningReturn")
			      {
				      finalPrice = -jamAvarez + balance;
			      }
			      else
			      {
				      if (this.FactorType == "Sale" || this.FactorType == "Cheque" || this.FactorType == "Opening")
				      {
					      finalPrice = jamAvarez + balance;
				      }
			      }
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Customer_Price"].CurrentValues.AddValue(balance);
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Final_Price"].CurrentValues.AddValue(finalPrice);
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sarmaye_Code"].CurrentValues.AddValue(shareholderReader["Sarmaye_Code"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Folder_Code"].CurrentValues.AddValue(shareholderReader["Folder_Code"].ToString());
			      // Shareholders have no unit or registration fields, so these three parameters
			      // get empty strings and the report can still be rendered.
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Vahed_Sahm"].CurrentValues.AddValue("");
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sarmaye_Sabt"].CurrentValues.AddValue("");
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Time_Sabt"].CurrentValues.AddValue("");
		      }
	      }
	      else
	      {
		      // A non-shareholder uses the customer record, and its balance is keyed by Cu_Code,
		      // Group_Code and the invoice date; the same return/sale rule then sets finalPrice.
		      DataTable customerTable = this.CustomerBis.Customet_SelectBis(Convert.ToInt32(headerReader["Cu_Id"]));
		      DataTableReader customerReader = new DataTableReader(customerTable);
		      if (customerReader.Read())
		      {
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Maliyat_Shomare"].CurrentValues.AddValue(customerReader["Maliyat_Shomare"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sabt_Shomare"].CurrentValues.AddValue(customerReader["Sabt_Shomare"].ToString());
			      decimal balance = 0m;
			      decimal finalPrice = 0m;
			      balance = this.ts.Fetch_Customer_Price_BLL(customerReader["Cu_Code"].ToString(), customerReader["Group_Code"].ToString(), date);
			      if (this.FactorType == "Return" || this.FactorType == "Cheque_Return" || this.FactorType == "OpeningReturn")
			      {
				      finalPrice = -jamAvarez + balance;
			      }
			      else
			      {
				      if (this.FactorType == "Sale" || this.FactorType == "Cheque" || this.FactorType == "Opening")
				      {
					      finalPrice = jamAvarez + balance;
				      }
			      }
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Customer_Price"].CurrentValues.AddValue(balance);
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Final_Price"].CurrentValues.AddValue(finalPrice);
			      // The customer code goes into the Sarmaye_Code parameter, so one report layout
			      // serves both kinds of account.
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sarmaye_Code"].CurrentValues.AddValue(customerReader["Cu_Code"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Folder_Code"].CurrentValues.AddValue(customerReader["Folder_Code"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Vahed_Sahm"].CurrentValues.AddValue(customerReader["VahedName"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Sarmaye_Sabt"].CurrentValues.AddValue(customerReader["Cu_Sarmaye_SabtName"].ToString());
			      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Time_Sabt"].CurrentValues.AddValue(customerReader["TimeSabtName"].ToString());
		      }
	      }
      }
      else
      {
	      // With no header row, the main totals and names are set to 0 or "". The tax-number,
	      // tax-area, amount-in-words, payment and account-code parameters are not given values in
	      // this branch.
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["FactorFinalPrice"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["CU_Name"].CurrentValues.AddValue("");
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Adress"].CurrentValues.AddValue("");
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Customer_Price"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Final_Price"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Sum_Price"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Off"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Vat"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Date"].CurrentValues.AddValue("");
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Other_Price"].CurrentValues.AddValue(0);
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Factor_Jam_Avarez"].CurrentValues.AddValue(0);
      }
      DataTable companyTable = this.ConfigBis.Config_SelNameBis();
      DataTableReader companyReader = new DataTableReader(companyTable);
      // Company name, addresses and contact numbers come from the first row of Config_SelNameBis;
      // with no row, these parameters get no value.
      if (companyReader.Read())
      {
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Company_Name"].CurrentValues.AddValue(companyReader["Company_Name"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Company_EName"].CurrentValues.AddValue(companyReader["Company_EName"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Email"].CurrentValues.AddValue(companyReader["Config_Email"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Add"].CurrentValues.AddValue(companyReader["Config_Add"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Add1"].CurrentValues.AddValue(companyReader["Config_Add1"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Add2"].CurrentValues.AddValue(companyReader["Config_Add2"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Tel1"].CurrentValues.AddValue(companyReader["Config_Tel1"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Tel2"].CurrentValues.AddValue(companyReader["Config_Tel2"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Tel3"].CurrentValues.AddValue(companyReader["Config_Tel3"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Fax"].CurrentValues.AddValue(companyReader["Config_Fax"].ToString());
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["Config_Mobile"].CurrentValues.AddValue(companyReader["Config_Mobile"].ToString());
      }
      // The footnote, which is the legal text plus the invoice description, prints only on sales
      // invoices when the footnote option is on; every other case gets an empty string.
      if (this.FactorType == "Sale" && this.FootNoteB)
      {
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["FactorFoot"].CurrentValues.AddValue(footNote);
      }
      else
      {
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["FactorFoot"].CurrentValues.AddValue("");
      }
      // P_Signed is true only for a sales invoice with the signature option on.
      if (this.FactorType == "Sale" && this.Signature)
      {
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["P_Signed"].CurrentValues.AddValue(true);
      }
      else
      {
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["P_Signed"].CurrentValues.AddValue(false);
      }
      CsConfig csConfig = new CsConfig();
      // The report locale is "ar-EG" when CsConfig reports an Arabic culture, otherwise "fa-IR";
      // the early return keeps the second value from also being added.
      if (csConfig.IsMyCultureArabic())
      {
	      this.crFactorReport_Rasmi_A5_W1.ParameterFields["local"].CurrentValues.AddValue("ar-EG");
	      return;
      }
      this.crFactorReport_Rasmi_A5_W1.ParameterFields["local"].CurrentValues.AddValue("fa-IR");
    }

    /// <summary>
    /// KeyData matches Escape only when no modifier keys are held, while the cancel key is matched
    /// on KeyCode and so closes the window with or without modifiers.
    /// </summary>
    private void RptFactorReportA5_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Escape)
      {
        base.Close();
      }
      if (e.KeyCode == this.CsGetKeys1.getCancel())
      {
        base.Close();
      }
    }

    private void RptFactorReport_Rasmi_A5_W_Load(object sender, EventArgs e)
    {
      this.FactNew();
    }

    /// <summary>
    /// The report document is not added to the components container, so it is disposed here on its
    /// own, before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      if (disposing)
      {
        this.crFactorReport_Rasmi_A5_W1.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the report document before the viewer's ReportSource is set, and wires Load to
    /// FactNew and KeyDown to the close handler. The status strip holding the cancel hint is added
    /// before the viewer, which fills the rest of the window.
    /// </summary>
    private void InitializeComponent()
    {
      this.statusStrip1 = new StatusStrip();
      this.lblCancel = new ToolStripStatusLabel();
      this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
      this.crFactorReport_Rasmi_A5_W1 = new CrFactorReport_Rasmi_A5_W();
      this.statusStrip1.SuspendLayout();
      base.SuspendLayout();
      this.statusStrip1.Items.AddRange(new ToolStripItem[]
      {
        this.lblCancel
      });
      this.statusStrip1.Location = new Point(0, 540);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new Size(876, 22);
      this.statusStrip1.TabIndex = 1;
      this.statusStrip1.Text = "statusStrip1";
      this.lblCancel.Name = "lblCancel";
      this.lblCancel.Size = new Size(118, 17);
      this.lblCancel.Text = "toolStripStatusLabel1";
      this.crystalReportViewer1.ActiveViewIndex = 0;
      this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
      this.crystalReportViewer1.DisplayGroupTree = false;
      this.crystalReportViewer1.Dock = DockStyle.Fill;
      this.crystalReportViewer1.Location = new Point(0, 0);
      this.crystalReportViewer1.Name = "crystalReportViewer1";
      this.crystalReportViewer1.ReportSource = this.crFactorReport_Rasmi_A5_W1;
      this.crystalReportViewer1.ShowGroupTreeButton = false;
      this.crystalReportViewer1.ShowRefreshButton = false;
      this.crystalReportViewer1.Size = new Size(876, 562);
      this.crystalReportViewer1.TabIndex = 0;
      base.AutoScaleMode = AutoScaleMode.Inherit;
      base.ClientSize = new Size(876, 562);
      base.Controls.Add(this.statusStrip1);
      base.Controls.Add(this.crystalReportViewer1);
      base.Name = "RptFactorReport_Rasmi_A5_W";
      this.Text = "RptFactorReport";
      base.Load += this.RptFactorReport_Rasmi_A5_W_Load;
      this.KeyDown += this.RptFactorReportA5_KeyDown;
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      base.ResumeLayout(false);
      base.PerformLayout();
    }
  }
}
