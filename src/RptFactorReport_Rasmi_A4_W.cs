/*
 * Shows one invoice in a Crystal Reports viewer using an A4 layout. A constructor or the caller
 * sets Factor_Id, FactorType and PreFactor. The Load handler then runs FactNew, which reads the
 * detail rows, factor header, configuration, exchange rate, customer or shareholder record and
 * company settings through the business-layer objects. FactNew binds the detail rows as the
 * report's data source and fills the report's named parameters. FactorType and PreFactor decide
 * which rows are read and how balances, footnote and signature are shown. Esc or the configured
 * cancel key closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessLayer;
using DataAccessLayer;
using FormPrinting;

namespace Accountancey
{
    /// <summary>
    /// Inherits from ParentReport. All data reaches the screen through the report document in
    /// crFactorReport_Rasmi_A4_W1, as its data source and its parameter values, and the viewer
    /// displays that document.
    /// </summary>
    public class RptFactorReport_Rasmi_A4_W : ParentReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblCancel;
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report document instance. It is not held by components, which is why Dispose releases it
        /// separately.
        /// </summary>
        private Accountancey.Reports.CrFactorReport_Rasmi_A4_W crFactorReport_Rasmi_A4_W1;

        /// <summary>
        /// Business-layer objects that every constructor builds against Main.DatabaseName. FactNew
        /// reads all invoice, customer and config data through them.
        /// </summary>
        private FactorBis FactorBis;
        private CustomerBis CustomerBis;
        private DetailBis DetailBis;
        private ConfigBis configBis;
        /// <summary>
        /// Supplies the configurable cancel key, which is used both for the status text and in the
        /// KeyDown handler.
        /// </summary>
        private CsGetKeys CsGetKeys1 = new CsGetKeys();
        private T_SarfaslBis t_SarfaslBis;

        /// <summary>
        /// Inputs that FactNew reads on Load. They must be set before the form is shown, either by
        /// a constructor or by the caller assigning these public fields.
        /// </summary>
        public int Factor_Id;
        public string FactorType = "";
        /// <summary>
        /// When true, detail and payment rows are requested with the type "PreFactor" instead of
        /// FactorType. FactorType itself still governs the footnote, signature and balance rules.
        /// </summary>
        public bool PreFactor;
        /// <summary>
        /// Print_Pony and Print_Logo are overwritten by FactNew from the config row's PrintPony and
        /// PrintLogo flags.
        /// </summary>
        public bool Print_Pony;
        public bool Print_Logo;
        /// <summary>
        /// Keeps its earlier value unless FactorType is "Sell". The footnote test also checks for
        /// "Sell", so only that case reads it.
        /// </summary>
        public bool FootNoteB;
        public bool Signature;
        public bool w;
        private int Id;
        /// <summary>
        /// Customer type taken from the factor row. The shareholder value sends the contact and
        /// balance lookups to the shareholder tables instead of the customer table.
        /// </summary>
        private string CuType = "";

        /// <summary>
        /// Only on explicit disposal does this release the designer components and then the report
        /// document, before the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                crFactorReport_Rasmi_A4_W1.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblCancel = new System.Windows.Forms.ToolStripStatusLabel();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crFactorReport_Rasmi_A4_W1 = new Accountancey.Reports.CrFactorReport_Rasmi_A4_W();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCancel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(876, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblCancel
            // 
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(118, 17);
            this.lblCancel.Text = "برای لغو Esc را بزنید";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.crFactorReport_Rasmi_A4_W1;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(876, 562);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // RptFactorReport_Rasmi_A4_W
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(876, 562);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "RptFactorReport_Rasmi_A4_W";
            this.Text = "فاکتور رسمی";
            this.Load += new System.EventHandler(this.RptFactorReport_Rasmi_A4_W_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RptFactorReportA5_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Leaves Factor_Id at 0 and FactorType empty, so the caller has to assign the public
        /// fields before the form loads.
        /// </summary>
        public RptFactorReport_Rasmi_A4_W()
        {
            InitializeComponent();
            FactorBis = new FactorBis(Main.DatabaseName);
            this.CustomerBis = new CustomerBis(Main.DatabaseName);
            this.DetailBis = new DetailBis(Main.DatabaseName);
            configBis = new ConfigBis(Main.DatabaseName);

            this.t_SarfaslBis = new T_SarfaslBis(Main.DatabaseName);
        }

        /// <summary>
        /// Sets the invoice id, its type and the pre-invoice flag in one step, after the same
        /// business-object setup as the other constructors.
        /// </summary>
        public RptFactorReport_Rasmi_A4_W(int F_Id, string Ftype, bool p)
        {
            InitializeComponent();
            FactorBis = new FactorBis(Main.DatabaseName);
            this.CustomerBis = new CustomerBis(Main.DatabaseName);
            this.DetailBis = new DetailBis(Main.DatabaseName);
            configBis = new ConfigBis(Main.DatabaseName);

            this.t_SarfaslBis = new T_SarfaslBis(Main.DatabaseName);

            this.Factor_Id = F_Id;
            this.FactorType = Ftype;
            this.PreFactor = p;

        }

        /// <summary>
        /// Opens invoice i, of any type (FactorType stays ""), not a pre-invoice.
        /// </summary>
        public RptFactorReport_Rasmi_A4_W(int i)
        {
            InitializeComponent();
            FactorBis = new FactorBis(Main.DatabaseName);
            this.CustomerBis = new CustomerBis(Main.DatabaseName);
            this.DetailBis = new DetailBis(Main.DatabaseName);
            configBis = new ConfigBis(Main.DatabaseName);

            this.t_SarfaslBis = new T_SarfaslBis(Main.DatabaseName);

            this.Factor_Id = i;
        }

        /// <summary>
        /// Builds every report input in sequence: detail rows as the data source, then presence
        /// flags, invoice totals, amounts in words, status, counterpart contact and balance,
        /// company details, footnote, signature and company name. Each value goes in through
        /// CurrentValues.AddValue. Where a lookup returns no row, its parameters get no added value
        /// unless a fallback branch supplies one.
        /// </summary>
        private void FactNew()
        {
            // Stays at DateTime's default if the first factor query returns no row. Otherwise it
            // becomes the cut-off date passed to the balance lookups.
            DateTime factorDate = new DateTime();
            string footNote = "";
            string Ftype = FactorType;
                // Replaces the designer text of the status label with text that names the
                // configured cancel key.
                lblCancel.Text = "برای لغو گزینه " + CsGetKeys1.getCancel().ToString();
                
            // Only the detail and payment queries use Ftype. Factor_select below receives
            // FactorType and PreFactor separately.
            if (PreFactor) Ftype = "PreFactor";

            // DT becomes the report's data source. DT1 holds the payment rows for the same invoice
            // and type.
            DataTable DT = DetailBis.SelectByTypeId(Factor_Id, Ftype);
            DataTable DT1 = DetailBis.SelectPaymentByTypeId(Factor_Id, Ftype);
            DataTable ff = FactorBis.Factor_select(Factor_Id, FactorType, PreFactor);
            DataTableReader rr = new DataTableReader(ff);
            if (rr.Read())
            {
                // FactorDate must convert to a date. It is read from the same row whose FooterNote
                // is appended to the footnote below.
                factorDate = Convert.ToDateTime(rr["FactorDate"]);
            }
            DataTable DT5 = configBis.Select();
            DataTableReader rr4 = new DataTableReader(DT5);

            // Only the first config row is used. With no row, footNote stays empty, and the print
            // flags, FootNoteB and Signature keep their earlier values.
            if (rr4.Read())
            {
                footNote = rr4["Footnote1"].ToString();
                // FooterNote comes from the factor row positioned by rr.Read() above, when there
                // is one. It goes on its own line after the config footnote.
                if (ff.Rows.Count > 0)
                    footNote = footNote + "\n" + rr["FooterNote"].ToString();

                // Convert.ToBoolean throws on DBNull, so the PrintLogo, PrintPony, SellFootnote
                // and Signature config columns must hold values.
                if (Convert.ToBoolean(rr4["PrintLogo"]))
                    Print_Logo = true;
                else
                    Print_Logo = false;
                if (Convert.ToBoolean(rr4["PrintPony"]))
                    Print_Pony = true;
                else
                    Print_Pony = false;
                if (FactorType == "Sell")
                {
                    FootNoteB = Convert.ToBoolean(rr4["SellFootnote"]);
                }
                Signature = Convert.ToBoolean(rr4["Signature"]);

            }
           
            // The data source is bound before any parameter values are added. The viewer's source
            // is then set again to this same document.
            crFactorReport_Rasmi_A4_W1.SetDataSource(DT);
            this.crystalReportViewer1.ReportSource = crFactorReport_Rasmi_A4_W1;
            DataTable DT2 = DetailBis.SelectFraction(Factor_Id);

            DataTableReader rr1 = new DataTableReader(DT2);
            // Fraction becomes "1" when SelectFraction returns at least one row and "0" otherwise.
            // The contents of the row are not read.
            if (rr1.Read())
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["Fraction"].
                    CurrentValues.AddValue("1");

            }
            else
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["Fraction"].
                    CurrentValues.AddValue("0");
            }

            //Increases and Decreases
            DataTable DT3 = DetailBis.SelectIncreases(Factor_Id);


            DataTableReader rr3 = new DataTableReader(DT3);

            // Same presence test for Increases: any row from SelectIncreases gives "1", and none
            // gives "0".
            if (rr3.Read())
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["Increases"].
                    CurrentValues.AddValue("1");
            }
            else
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["Increases"].
                    CurrentValues.AddValue("0");
            }

            // Factor Details

            DataTable DT4 = FactorBis.Factor_select(Factor_Id, FactorType, PreFactor);

            DataTableReader rr2 = new DataTableReader(DT4);

            
            // When a header row exists, this fills totals, amounts in words, status and
            // counterpart details. Without one, the else branch puts zero or empty values into a
            // fixed set of parameters.
            if (rr2.Read())
            {
                this.CuType = rr2["CuType"].ToString();
                crFactorReport_Rasmi_A4_W1.ParameterFields["CuType"].CurrentValues.AddValue(rr2["CuType"].ToString());
                // The full name joins first name, last name and title with single spaces, so an
                // empty part leaves an extra space.
                crFactorReport_Rasmi_A4_W1.ParameterFields["CustomerFullName"].CurrentValues.AddValue(rr2["CustomerFName"].ToString() + ' ' + rr2["CustomerLName"].ToString() + ' ' + rr2["CustomerTitle"].ToString());
                // Convert.ToDecimal throws on DBNull, so these total columns must be filled for
                // the report to open.
                crFactorReport_Rasmi_A4_W1.ParameterFields["FactorSumPrice"].CurrentValues.AddValue(Convert.ToDecimal(rr2["FactorSumPrice"]));
                crFactorReport_Rasmi_A4_W1.ParameterFields["Ponisord"].CurrentValues.AddValue(Convert.ToDecimal(rr2["Ponisord"]));
                crFactorReport_Rasmi_A4_W1.ParameterFields["Jam"].CurrentValues.AddValue(Convert.ToDecimal(rr2["Jam"]));
                crFactorReport_Rasmi_A4_W1.ParameterFields["Maliat"].CurrentValues.AddValue(Convert.ToDecimal(rr2["Maliat"]));
                crFactorReport_Rasmi_A4_W1.ParameterFields["Ezafat"].CurrentValues.AddValue(Convert.ToDecimal(rr2["Ezafat"]));
                crFactorReport_Rasmi_A4_W1.ParameterFields["Takhfif"].CurrentValues.AddValue(Convert.ToDecimal(rr2["Takhfif"]));
                crFactorReport_Rasmi_A4_W1.ParameterFields["FactorPrice"].CurrentValues.AddValue(Convert.ToDecimal(rr2["FactorPrice"]));

                // Exchange Rate
              
                GeneralClass generalClass = new GeneralClass();
                int factorUnitId;
                // TryParse leaves factorUnitId at 0 when the column is empty or not a number, and
                // the rate lookup then runs with CurFType 0.
                int.TryParse(Convert.ToString(rr2["FactorUnitId"]), out factorUnitId);
                DataTable ff2 = generalClass.Select_With_Sql("Select Rate, Symbol, Label4, Label10, Subrate From TblCurrencyRateConverter where CurFType = " + factorUnitId.ToString());
                DataTableReader T1 = new DataTableReader(ff2);
                // Only the first matching rate row is used. With no match, Rate1, Code, Label4,
                // Label10 and Subrate receive no value.
                if (T1.Read())
                { 
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Rate1"].
                    CurrentValues.AddValue(T1["Rate"].ToString());
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Code"].
                    CurrentValues.AddValue(T1["Symbol"].ToString());
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Label4"].
                    CurrentValues.AddValue((T1["Label4"].ToString()));
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Label10"].
                    CurrentValues.AddValue((T1["Label10"].ToString()));
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Subrate"].
                    CurrentValues.AddValue((T1["Subrate"].ToString()));
                                       
                }
                // Amount in words. A negative price is negated before num2str and gets a fixed
                // prefix word, and every result gets three trailing spaces. For example, -1500 is
                // converted as 1500 with the prefix, while a positive 1500 is passed to num2str as
                // the column's own text.
                decimal factorPrice = Convert.ToDecimal(rr2["FactorPrice"].ToString());
                if (factorPrice < 0)
                {
                    factorPrice = -factorPrice;
                    crFactorReport_Rasmi_A4_W1.ParameterFields["FactorPrice1"].
                        CurrentValues.AddValue("منفی " + MyTools.num2str(factorPrice.ToString()) + "   ");
                }
                else
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["FactorPrice1"].
                        CurrentValues.AddValue(MyTools.num2str(rr2["FactorPrice"].ToString()) + "   ");
                }

                // Takhfif, Ezafat and Maliat follow the same sign handling, each negating its own
                // value inline before conversion to words.
                decimal takhfif = Convert.ToDecimal(rr2["Takhfif"].ToString());
                if (takhfif < 0)
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Takhfif1"].
                        CurrentValues.AddValue("منفی " + MyTools.num2str((-takhfif).ToString()) + "   ");
                }
                else
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Takhfif1"].
                        CurrentValues.AddValue(MyTools.num2str(rr2["Takhfif"].ToString()) + "   ");
                }

                decimal ezafat = Convert.ToDecimal(rr2["Ezafat"].ToString());
                if (ezafat < 0)
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Ezafat1"].
                        CurrentValues.AddValue("منفی " + MyTools.num2str((-ezafat).ToString()) + "   ");
                }
                else
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Ezafat1"].
                        CurrentValues.AddValue(MyTools.num2str(rr2["Ezafat"].ToString()) + "   ");
                }

                decimal maliat = Convert.ToDecimal(rr2["Maliat"].ToString());
                if (maliat < 0)
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Maliat1"].
                        CurrentValues.AddValue("منفی " + MyTools.num2str((-maliat).ToString()) + "   ");
                }
                else
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["Maliat1"].
                        CurrentValues.AddValue(MyTools.num2str(rr2["Maliat"].ToString()) + "   ");
                }

                // When FactorStatus is true, the status is a fixed label. When it is false, the
                // status is a different label joined by "-" to FactorNo, so unfinished invoices
                // show their number.
                if (Convert.ToBoolean(rr2["FactorStatus"]))
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["FactorStatus1"].
                        CurrentValues.AddValue("نهائی");
                }
                else
                {
                    crFactorReport_Rasmi_A4_W1.ParameterFields["FactorStatus1"].
                        CurrentValues.AddValue("پیش فاکتور" + "-" + rr2["FactorNo"].ToString());
                }

                // When CuType marks a shareholder, contact details and balance come from the
                // shareholder tables. Any other value uses the customer table.
                if (CuType == "سهامدار")
                {
                    T_SahamdarBis TSBis = new T_SahamdarBis(Main.DatabaseName);
                    T_SahamdarSarmaye_SarfaslBis TSSBBis = new T_SahamdarSarmaye_SarfaslBis(Main.DatabaseName);
                    // Here CuId is used as the shareholder id. The first row of the result
                    // supplies the contact data and the keys for the balance lookup.
                    DataTable DT23 = TSBis.Sahamdar_SelBis(Convert.ToInt32(rr2["CuId"]));
                    DataTableReader RR23 = new DataTableReader(DT23);
                    if (RR23.Read())
                    {
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Address"].CurrentValues.AddValue(RR23["Address"].ToString());
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Phone"].CurrentValues.AddValue(RR23["Phone"].ToString());

                        Decimal Price1 = 0;
                        Decimal RemPrice1 = 0;
                        string cols;

                        // The column code from Fetch_Col_Code is passed with the shareholder id
                        // and EqGroupId to compute the balance up to factorDate.
                        cols = TSSBBis.Fetch_Col_Code();

                        Price1 = t_SarfaslBis.Fetch_Sahamdar_Price_BLL(cols, RR23["T_SahamdarId"].ToString(), RR23["EqGroupId"].ToString(), factorDate);
                        // Sell, Return_Buy and PreFactor subtract the invoice's FactorPrice from the
                        // balance, and Buy, Return_Sell and Respite_Customer add it. Any other type
                        // leaves RemPrice1 at 0. For example, Price1 1000 with FactorPrice 200
                        // gives 800 for Sell and 1200 for Buy.
                        if (FactorType == "Sell" || FactorType == "Return_Buy" || FactorType == "PreFactor")
                        {
                            RemPrice1 = -Convert.ToDecimal(rr2["FactorPrice"]) + Price1;

                        }
                        else if (FactorType == "Buy" || FactorType == "Return_Sell" || FactorType == "Respite_Customer")
                        {
                            RemPrice1 = Convert.ToDecimal(rr2["FactorPrice"]) + Price1;

                        }
                        // Level receives the balance before this invoice, and RemPrice2 receives
                        // the balance after the invoice is applied.
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Level"].
                                                                          CurrentValues.AddValue(Price1);
                        crFactorReport_Rasmi_A4_W1.ParameterFields["RemPrice2"].CurrentValues.AddValue(RemPrice1);

                        crFactorReport_Rasmi_A4_W1.ParameterFields["Fax"].
                    CurrentValues.AddValue(RR23["Fax"].ToString());
                        crFactorReport_Rasmi_A4_W1.ParameterFields["MobilePhone"].
                    CurrentValues.AddValue(RR23["MobilePhone"].ToString());
                        // No email, website or image columns are read from the shareholder record,
                        // so these parameters get empty text.
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Email"].
                    CurrentValues.AddValue("");
                        crFactorReport_Rasmi_A4_W1.ParameterFields["NetSite"].
                    CurrentValues.AddValue("");
                        crFactorReport_Rasmi_A4_W1.ParameterFields["SystemImageId"].
                    CurrentValues.AddValue("");
                    }
                }
                else
                {
                    // Other customer types read the customer table by CuId. The balance comes from
                    // CustomerId and EqGroupId up to factorDate, and the same FactorType sign
                    // rules derive RemPrice1.
                    DataTable DT23 = CustomerBis.Customet_SelectBis(Convert.ToInt32(rr2["CuId"]));
                    DataTableReader RR23 = new DataTableReader(DT23);
                    if (RR23.Read())
                    {
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Address"].
                        CurrentValues.AddValue(RR23["Address"].ToString());
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Phone"].
                    CurrentValues.AddValue(RR23["Phone"].ToString());

                        Decimal Price1 = 0;
                        Decimal RemPrice1 = 0;


                        Price1 = t_SarfaslBis.Fetch_Customer_Price_BLL(RR23["CustomerId"].ToString(), RR23["EqGroupId"].ToString(), factorDate);
                        if (FactorType == "Sell" || FactorType == "Return_Buy" || FactorType == "PreFactor")
                        {
                            RemPrice1 = -Convert.ToDecimal(rr2["FactorPrice"]) + Price1;

                        }
                        else if (FactorType == "Buy" || FactorType == "Return_Sell" || FactorType == "Respite_Customer")
                        {
                            RemPrice1 = Convert.ToDecimal(rr2["FactorPrice"]) + Price1;

                        }
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Level"].
                                                                          CurrentValues.AddValue(Price1);
                        crFactorReport_Rasmi_A4_W1.ParameterFields["RemPrice2"].CurrentValues.AddValue(RemPrice1);

                
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Fax"].
                    CurrentValues.AddValue(RR23["Fax"].ToString());
                        crFactorReport_Rasmi_A4_W1.ParameterFields["MobilePhone"].
                    CurrentValues.AddValue(RR23["MobilePhone"].ToString());
                        // Unlike the shareholder path, email, website and image id come from the
                        // customer row.
                        crFactorReport_Rasmi_A4_W1.ParameterFields["Email"].
                    CurrentValues.AddValue(RR23["Email"].ToString());
                        crFactorReport_Rasmi_A4_W1.ParameterFields["NetSite"].
                    CurrentValues.AddValue(RR23["NetSite"].ToString());
                        crFactorReport_Rasmi_A4_W1.ParameterFields["SystemImageId"].
                    CurrentValues.AddValue(RR23["SystemImageId"].ToString());
                    }
                }

            }
            else
            {

                // With no header row, names, totals and the balance get empty text or zero, and
                // Discount and Phone1 are also set here.
                crFactorReport_Rasmi_A4_W1.ParameterFields["CustomerFullName"].
                    CurrentValues.AddValue("");

                crFactorReport_Rasmi_A4_W1.ParameterFields["Discount"].
                    CurrentValues.AddValue("");
                crFactorReport_Rasmi_A4_W1.ParameterFields["Ponisord"].
                    CurrentValues.AddValue(0);
                crFactorReport_Rasmi_A4_W1.ParameterFields["Jam"].
                    CurrentValues.AddValue(0);
                crFactorReport_Rasmi_A4_W1.ParameterFields["Maliat"].
                    CurrentValues.AddValue(0);
                crFactorReport_Rasmi_A4_W1.ParameterFields["Ezafat"].
                    CurrentValues.AddValue(0);
                crFactorReport_Rasmi_A4_W1.ParameterFields["Takhfif"].
                    CurrentValues.AddValue(0);
                crFactorReport_Rasmi_A4_W1.ParameterFields["FactorPrice"].
                    CurrentValues.AddValue(0);
                crFactorReport_Rasmi_A4_W1.ParameterFields["Level"].
                                                                     CurrentValues.AddValue("");

                crFactorReport_Rasmi_A4_W1.ParameterFields["RemPrice2"].
                    CurrentValues.AddValue(0);
                
                crFactorReport_Rasmi_A4_W1.ParameterFields["Phone1"].
                    CurrentValues.AddValue(0);

            }


            // Company details come from the first row of Config_SelNameBis and go into the Store
            // parameters. With no row, those parameters stay unset.
            DataTable DT41 = configBis.Config_SelNameBis();

            DataTableReader RR41 = new DataTableReader(DT41);
            if (RR41.Read())
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreName"].
                    CurrentValues.AddValue(RR41["CompanyName"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreTel"].
                     CurrentValues.AddValue(RR41["Tel"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreAddress"].
                     CurrentValues.AddValue(RR41["Address"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreCity"].
                     CurrentValues.AddValue(RR41["GeoNameVch"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreZip"].
                     CurrentValues.AddValue(RR41["Zip"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreFax"].
                     CurrentValues.AddValue(RR41["Fax"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreMobile"].
                     CurrentValues.AddValue(RR41["Mobile"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreEmail"].
                     CurrentValues.AddValue(RR41["Email"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreWeb"].
                     CurrentValues.AddValue(RR41["Web"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreEconomicCode"].
                     CurrentValues.AddValue(RR41["N_EcoNo"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreRegistrationCode"].
                     CurrentValues.AddValue(RR41["Pelak"].ToString());
                crFactorReport_Rasmi_A4_W1.ParameterFields["StoreField"].
                     CurrentValues.AddValue(RR41["IndustryParent"].ToString());
            }

            // The footnote appears only for Sell invoices whose config enables SellFootnote, and
            // every other case gets empty text. Both operands are bool, so & evaluates both sides
            // and gives the same result as &&.
            if (FactorType == "Sell" & FootNoteB == true)
            { crFactorReport_Rasmi_A4_W1.ParameterFields["FootNote"].
                 CurrentValues.AddValue(footNote); }
            else crFactorReport_Rasmi_A4_W1.ParameterFields["FootNote"].
                CurrentValues.AddValue(""); 

            // The signature flag is true only for Sell invoices whose config enables Signature.
            // All other types get false.
            if (FactorType == "Sell" & Signature == true)
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["Signature"].
                     CurrentValues.AddValue(true);
            }
            else
            {
                crFactorReport_Rasmi_A4_W1.ParameterFields["Signature"].
                   CurrentValues.AddValue(false);
            }
            CsConfig csConfig = new CsConfig();
            // The CompanyName text depends only on whether CsConfig reports the current culture as
            // Arabic.
            if (csConfig.IsMyCultureArabic())
                crFactorReport_Rasmi_A4_W1.ParameterFields["CompanyName"].
                CurrentValues.AddValue("شركة البرمجيات النموذجية");
            else
                crFactorReport_Rasmi_A4_W1.ParameterFields["CompanyName"].
                    CurrentValues.AddValue("Sample Software Co.");
        }

        /// <summary>
        /// KeyData includes modifier keys, so the first test matches plain Escape only. KeyCode
        /// ignores modifiers, so the configured cancel key closes the form even with Shift or Ctrl
        /// held.
        /// </summary>
        private void RptFactorReportA5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) Close();
            if (e.KeyCode == CsGetKeys1.getCancel()) Close();
        }

        /// <summary>
        /// All data loading happens here rather than in a constructor, so the public fields can
        /// still be assigned between construction and showing the form.
        /// </summary>
        private void RptFactorReport_Rasmi_A4_W_Load(object sender, EventArgs e)
        {
            FactNew();
        }

    }
}
