using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using BusinessLayer.Base;
using BusinessLayer.Classes;
using BusinessLayer.Facade;
using BusinessLayer.Form;
using System.Data.SqlClient;
using System.Deployment.Application;
using System.ServiceProcess;
using System.Management;
using System.Media;
using DevComponents.DotNetBar;
using ExcelDataReader;
using Accountancey.Customer_Code;
using Accountancey.Class;

namespace Accountancey
{
    public partial class FrmFactorPay : ParentForm
    {
        #region Designer
        /// <summary>
        /// Builds every tab with layout suspended until the end; edit and cancel buttons start
        /// hidden and percent and tax inputs start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            TabConrol1 = new System.Windows.Forms.TabControl();
            tpPony = new System.Windows.Forms.TabPage();
            this.btnCostus = new System.Windows.Forms.Button();
            TabConrol2 = new System.Windows.Forms.TabControl();
            tpCash = new System.Windows.Forms.TabPage();
            this.btnCashEdit = new System.Windows.Forms.Button();
            this.btnCashCancel = new System.Windows.Forms.Button();
            this.btnCashLoad = new System.Windows.Forms.Button();
            this.btnCashOk = new System.Windows.Forms.Button();
            this.mcbcashInfo = new MyComponent.MComboBox();
            this.mtxtCashPrice = new MyTextBox.MoneyTextBox();
            this.gtxtCashDec = new MyTextBox.GeneralTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            tpPersonCheque = new System.Windows.Forms.TabPage();
            this.datePerson = new Accountancey.User_Controls.Date();
            this.label90 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.btnPersonEdit = new System.Windows.Forms.Button();
            this.btnPersonCancel = new System.Windows.Forms.Button();
            this.btnPersonChequeSel = new System.Windows.Forms.Button();
            this.btnPersonLoad = new System.Windows.Forms.Button();
            this.btnPersonOk = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.gtxtAccountNumber = new MyTextBox.GeneralTextBox();
            this.gtxtShobeName = new MyTextBox.GeneralTextBox();
            this.gtxtShobeCode = new MyTextBox.GeneralTextBox();
            this.gtxtPersonChequeNum = new MyTextBox.GeneralTextBox();
            this.mtxtPersonPrice = new MyTextBox.MoneyTextBox();
            this.gtxtPersonDec = new MyTextBox.GeneralTextBox();
            this.mcbPersonBankInfo = new MyComponent.MComboBox();
            tpDraft = new System.Windows.Forms.TabPage();
            this.btnDraftLoad = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.btnDraftEdit = new System.Windows.Forms.Button();
            this.btnDraftCancel = new System.Windows.Forms.Button();
            this.btnDraftOk = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.gtxtDraftNum = new MyTextBox.GeneralTextBox();
            this.mtxtDraftPrice = new MyTextBox.MoneyTextBox();
            this.gtxtDraftDec = new MyTextBox.GeneralTextBox();
            this.mcbDraftBankInfo = new MyComponent.MComboBox();
            this.dateDraft = new Accountancey.User_Controls.Date();
            tpCompanyCheque = new System.Windows.Forms.TabPage();
            this.lChSerial = new System.Windows.Forms.Label();
            this.btnCompanyChequeSel = new System.Windows.Forms.Button();
            this.btnCompanyEdit = new System.Windows.Forms.Button();
            this.btnCompanyCancel = new System.Windows.Forms.Button();
            this.btnCompanyLoad = new System.Windows.Forms.Button();
            this.btnCompanyOk = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.gtxtCompanyChequeNum = new MyTextBox.GeneralTextBox();
            this.mcbCompanyBankInfo = new MyComponent.MComboBox();
            this.mtxtCompanyPrice = new MyTextBox.MoneyTextBox();
            this.gtxtCompanyDec = new MyTextBox.GeneralTextBox();
            this.dateCo = new Accountancey.User_Controls.Date();
            tpFraction = new System.Windows.Forms.TabPage();
            this.chFPercent = new System.Windows.Forms.CheckBox();
            this.btnFractionEdit = new System.Windows.Forms.Button();
            this.btnFractionCancel = new System.Windows.Forms.Button();
            this.btnFractionOk = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnFractionPercent = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.itxtFractionPercent = new MyTextBox.IntTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mtxtFractionAmount = new MyTextBox.MoneyTextBox();
            this.gtxtFractionDec = new MyTextBox.GeneralTextBox();
            tpKhadamat = new System.Windows.Forms.TabPage();
            this.btnKhEdit = new System.Windows.Forms.Button();
            this.btnKhCancel = new System.Windows.Forms.Button();
            this.btnKhOk = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.gtxtKhCode = new MyTextBox.GeneralTextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnKhInsert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mtxtKhFee = new MyTextBox.MoneyTextBox();
            this.itxtKhSome = new MyTextBox.IntTextBox();
            this.gtxtKhDesc = new MyTextBox.GeneralTextBox();
            this.mcbKhName = new MyComponent.MComboBox();
            this.mlKhPrice = new MyComponent.MoneyLabel();
            tpService = new System.Windows.Forms.TabPage();
            this.btnServiceEdit = new System.Windows.Forms.Button();
            this.btnServiseCancel = new System.Windows.Forms.Button();
            this.btnServiceLoad = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.btnServiceOk = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mlCosts = new MyComponent.MoneyLabel();
            this.mtxtServiceFee = new MyTextBox.MoneyTextBox();
            this.itxtServiceValue = new MyTextBox.IntTextBox();
            this.gtxtServiceDec = new MyTextBox.GeneralTextBox();
            this.mcbServiceInfo = new MyComponent.MComboBox();
            this.mlServiceAmount = new MyComponent.MoneyLabel();
            this.dateC2 = new Accountancey.User_Controls.Date();
            this.dateC1 = new Accountancey.User_Controls.Date();
            tpIncrease = new System.Windows.Forms.TabPage();
            TabConrol3 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.chIPercent = new System.Windows.Forms.CheckBox();
            this.btnIncreaseLoad = new System.Windows.Forms.Button();
            this.btnIncreaseEdit = new System.Windows.Forms.Button();
            this.btnIncreaseCancel = new System.Windows.Forms.Button();
            this.btnIncreaseOk = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnIncreasePercent = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.itxtIncreasePercent = new MyTextBox.IntTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.gtxtIncreaseDec = new MyTextBox.GeneralTextBox();
            this.mtxtIncreaseAmount = new MyTextBox.MoneyTextBox();
            this.mcbIncreaseInfo = new MyComponent.MComboBox();
            tpTax = new System.Windows.Forms.TabPage();
            this.itxtTaxPersent = new MyTextBox.IntTextBox();
            this.lbltaxPersent = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label76 = new System.Windows.Forms.Label();
            this.btnTax = new System.Windows.Forms.Button();
            this.chTax = new System.Windows.Forms.CheckBox();
            this.mlTax = new MyComponent.MoneyLabel();
            tpStave = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btnStaveEdit = new System.Windows.Forms.Button();
            this.btnStaveCancel = new System.Windows.Forms.Button();
            this.btnStaveOk = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.itxtCargoMain = new MyTextBox.IntTextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.itxtCargoPakage = new MyTextBox.IntTextBox();
            this.itxtReception = new MyTextBox.IntTextBox();
            this.mtxtInsuranceTot = new MyTextBox.MoneyTextBox();
            this.gtxtDestination = new MyTextBox.GeneralTextBox();
            this.gtxtSendType = new MyTextBox.GeneralTextBox();
            this.gtxtSendDescription = new MyTextBox.GeneralTextBox();
            this.mcbDelivery = new MyComponent.MComboBox();
            this.mcbCar_Number = new MyComponent.MComboBox();
            this.mcbStave_Company = new MyComponent.MComboBox();
            tpVisitor = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.chVPercent = new System.Windows.Forms.CheckBox();
            this.btnVisitorEdit = new System.Windows.Forms.Button();
            this.btnVisitorCancel = new System.Windows.Forms.Button();
            this.btnVisitorOk = new System.Windows.Forms.Button();
            this.btnVisitorLoad = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnVisitorPercent = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.rdVFactor = new System.Windows.Forms.RadioButton();
            this.rdVisitorStuff = new System.Windows.Forms.RadioButton();
            this.itxtVisitorPercent = new MyTextBox.IntTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.mtxtVisitorAmount = new MyTextBox.MoneyTextBox();
            this.gtxtVisitorDec = new MyTextBox.GeneralTextBox();
            this.mcbVisitorInfo = new MyComponent.MComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblCancel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TabConrol1.SuspendLayout();
            tpPony.SuspendLayout();
            this.TabConrol2.SuspendLayout();
            tpCash.SuspendLayout();
            tpPersonCheque.SuspendLayout();
            tpDraft.SuspendLayout();
            tpCompanyCheque.SuspendLayout();
            tpFraction.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            tpKhadamat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            tpService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            tpIncrease.SuspendLayout();
            TabConrol3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.groupBox4.SuspendLayout();
            tpTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            tpStave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            tpVisitor.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabConrol1
            // 
            TabConrol1.Controls.Add(tpPony);
            TabConrol1.Controls.Add(this.tpFraction);
            TabConrol1.Controls.Add(tpKhadamat);
            TabConrol1.Controls.Add(this.tpService);
            TabConrol1.Controls.Add(tpIncrease);
            TabConrol1.Controls.Add(tpStave);
            TabConrol1.Controls.Add(tpVisitor);
            TabConrol1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabConrol1.Location = new System.Drawing.Point(11, 8);
            TabConrol1.Name = "TabConrol1";
            TabConrol1.RightToLeftLayout = true;
            TabConrol1.SelectedIndex = 0;
            TabConrol1.Size = new System.Drawing.Size(464, 238);
            TabConrol1.TabIndex = 0;
            // 
            // tpPony
            // 
            tpPony.Controls.Add(this.btnCostus);
            tpPony.Controls.Add(TabConrol2);
            tpPony.Location = new System.Drawing.Point(4, 22);
            tpPony.Name = "tpPony";
            tpPony.Padding = new System.Windows.Forms.Padding(3);
            tpPony.Size = new System.Drawing.Size(456, 212);
            tpPony.TabIndex = 3;
            tpPony.Text = "روش پرداخت 1";
            tpPony.UseVisualStyleBackColor = true;
            // 
            // btnCostus
            // 
            this.btnCostus.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCostus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCostus.Location = new System.Drawing.Point(27, 0);
            this.btnCostus.Name = "btnCostus";
            this.btnCostus.Size = new System.Drawing.Size(178, 23);
            this.btnCostus.TabIndex = 0;
            this.btnCostus.Text = "2 افزودن پرداخت جدید در روش ";
            this.btnCostus.UseVisualStyleBackColor = true;
            this.btnCostus.Visible = false;
            // 
            // TabConrol2
            // 
            TabConrol2.Controls.Add(tpCash);
            TabConrol2.Controls.Add(tpPersonCheque);
            TabConrol2.Controls.Add(tpDraft);
            TabConrol2.Controls.Add(tpCompanyCheque);
            TabConrol2.Location = new System.Drawing.Point(0, 0);
            TabConrol2.Name = "TabConrol2";
            TabConrol2.RightToLeftLayout = true;
            TabConrol2.SelectedIndex = 0;
            TabConrol2.Size = new System.Drawing.Size(458, 210);
            TabConrol2.TabIndex = 1;
            // 
            // tpCash
            // 
            tpCash.Controls.Add(this.btnCashEdit);
            tpCash.Controls.Add(this.btnCashCancel);
            tpCash.Controls.Add(this.btnCashLoad);
            tpCash.Controls.Add(this.btnCashOk);
            tpCash.Controls.Add(this.mcbcashInfo);
            tpCash.Controls.Add(this.mtxtCashPrice);
            tpCash.Controls.Add(this.gtxtCashDec);
            tpCash.Controls.Add(this.label48);
            tpCash.Controls.Add(this.label47);
            tpCash.Controls.Add(this.label32);
            tpCash.Location = new System.Drawing.Point(4, 22);
            tpCash.Name = "tpCash";
            tpCash.Padding = new System.Windows.Forms.Padding(3);
            tpCash.Size = new System.Drawing.Size(450, 184);
            tpCash.TabIndex = 0;
            tpCash.Text = "دریافت وجه نقد";
            tpCash.UseVisualStyleBackColor = true;
            // 
            // btnCashEdit
            // 
            this.btnCashEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCashEdit.Location = new System.Drawing.Point(174, 147);
            this.btnCashEdit.Name = "btnCashEdit";
            this.btnCashEdit.Size = new System.Drawing.Size(84, 23);
            this.btnCashEdit.TabIndex = 4;
            this.btnCashEdit.Text = "  7 ثبت ویرایش";
            this.btnCashEdit.UseVisualStyleBackColor = true;
            this.btnCashEdit.Visible = false;
            this.btnCashEdit.Click += new System.EventHandler(this.btnCashEdit_Click);
            // 
            // btnCashCancel
            // 
            this.btnCashCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCashCancel.Location = new System.Drawing.Point(90, 147);
            this.btnCashCancel.Name = "btnCashCancel";
            this.btnCashCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCashCancel.TabIndex = 5;
            this.btnCashCancel.Text = "  8 انصراف";
            this.btnCashCancel.UseVisualStyleBackColor = true;
            this.btnCashCancel.Visible = false;
            this.btnCashCancel.Click += new System.EventHandler(this.btnCashCancel_Click);
            // 
            // btnCashLoad
            // 
            this.btnCashLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCashLoad.Location = new System.Drawing.Point(144, 27);
            this.btnCashLoad.Name = "btnCashLoad";
            this.btnCashLoad.Size = new System.Drawing.Size(34, 20);
            this.btnCashLoad.TabIndex = 1;
            this.btnCashLoad.TabStop = false;
            this.btnCashLoad.Text = "...";
            this.btnCashLoad.UseVisualStyleBackColor = true;
            // 
            // btnCashOk
            // 
            this.btnCashOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCashOk.Location = new System.Drawing.Point(6, 147);
            this.btnCashOk.Name = "btnCashOk";
            this.btnCashOk.Size = new System.Drawing.Size(84, 23);
            this.btnCashOk.TabIndex = 3;
            this.btnCashOk.Text = "  9 ثبت جدید";
            this.btnCashOk.UseVisualStyleBackColor = true;
            this.btnCashOk.Click += new System.EventHandler(this.btnCashOk_Click);
            // 
            // mcbcashInfo
            // 
            this.mcbcashInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbcashInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbcashInfo.BackColor = System.Drawing.Color.White;
            this.mcbcashInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbcashInfo.FormattingEnabled = true;
            this.mcbcashInfo.FormforDisplay = null;
            this.mcbcashInfo.Location = new System.Drawing.Point(183, 25);
            this.mcbcashInfo.Name = "mcbcashInfo";
            this.mcbcashInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbcashInfo.Size = new System.Drawing.Size(164, 21);
            this.mcbcashInfo.TabIndex = 0;
            // 
            // mtxtCashPrice
            // 
            this.mtxtCashPrice.Empty = true;
            this.mtxtCashPrice.Location = new System.Drawing.Point(237, 81);
            this.mtxtCashPrice.MaxLength = 15;
            this.mtxtCashPrice.Name = "mtxtCashPrice";
            this.mtxtCashPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtCashPrice.Size = new System.Drawing.Size(110, 21);
            this.mtxtCashPrice.TabIndex = 2;
            this.mtxtCashPrice.Value = "";
            // 
            // gtxtCashDec
            // 
            this.gtxtCashDec.Empty = true;
            this.gtxtCashDec.Location = new System.Drawing.Point(138, 52);
            this.gtxtCashDec.MaxLength = 50;
            this.gtxtCashDec.Name = "gtxtCashDec";
            this.gtxtCashDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtCashDec.Size = new System.Drawing.Size(209, 21);
            this.gtxtCashDec.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(405, 55);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(34, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "شرح :";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(408, 83);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(31, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "مبلغ :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(347, 27);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "صندوق گیرنده :";
            // 
            // tpPersonCheque
            // 
            tpPersonCheque.Controls.Add(this.datePerson);
            tpPersonCheque.Controls.Add(this.label90);
            tpPersonCheque.Controls.Add(this.label88);
            tpPersonCheque.Controls.Add(this.label89);
            tpPersonCheque.Controls.Add(this.btnPersonEdit);
            tpPersonCheque.Controls.Add(this.btnPersonCancel);
            tpPersonCheque.Controls.Add(this.btnPersonChequeSel);
            tpPersonCheque.Controls.Add(this.btnPersonLoad);
            tpPersonCheque.Controls.Add(this.btnPersonOk);
            tpPersonCheque.Controls.Add(this.label59);
            tpPersonCheque.Controls.Add(this.label54);
            tpPersonCheque.Controls.Add(this.label53);
            tpPersonCheque.Controls.Add(this.label52);
            tpPersonCheque.Controls.Add(this.label49);
            tpPersonCheque.Controls.Add(this.gtxtAccountNumber);
            tpPersonCheque.Controls.Add(this.gtxtShobeName);
            tpPersonCheque.Controls.Add(this.gtxtShobeCode);
            tpPersonCheque.Controls.Add(this.gtxtPersonChequeNum);
            tpPersonCheque.Controls.Add(this.mtxtPersonPrice);
            tpPersonCheque.Controls.Add(this.gtxtPersonDec);
            tpPersonCheque.Controls.Add(this.mcbPersonBankInfo);
            tpPersonCheque.Location = new System.Drawing.Point(4, 22);
            tpPersonCheque.Name = "tpPersonCheque";
            tpPersonCheque.Padding = new System.Windows.Forms.Padding(3);
            tpPersonCheque.Size = new System.Drawing.Size(450, 184);
            tpPersonCheque.TabIndex = 1;
            tpPersonCheque.Text = "چک شخصی";
            tpPersonCheque.UseVisualStyleBackColor = true;
            // 
            // datePerson
            // 
            this.datePerson.Day1 = 7;
            this.datePerson.Location = new System.Drawing.Point(245, 37);
            this.datePerson.MiladiEndDate = new System.DateTime(2015, 6, 28, 23, 59, 59, 0);
            this.datePerson.MiladiStartDate = new System.DateTime(2015, 6, 28, 0, 0, 0, 0);
            this.datePerson.Month1 = 4;
            this.datePerson.Name = "datePerson";
            this.datePerson.Size = new System.Drawing.Size(112, 26);
            this.datePerson.TabIndex = 1;
            this.datePerson.Year1 = 1394;
            this.datePerson.Leave += new System.EventHandler(this.datePerson_Leave);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label90.Location = new System.Drawing.Point(48, 76);
            this.label90.Name = "label90";
            this.label90.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label90.Size = new System.Drawing.Size(75, 13);
            this.label90.TabIndex = 77;
            this.label90.Text = "کد حسابداری :";
            this.label90.Visible = false;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label88.Location = new System.Drawing.Point(73, 76);
            this.label88.Name = "label88";
            this.label88.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label88.Size = new System.Drawing.Size(54, 13);
            this.label88.TabIndex = 76;
            this.label88.Text = "نام شعبه :";
            this.label88.Visible = false;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label89.Location = new System.Drawing.Point(74, 76);
            this.label89.Name = "label89";
            this.label89.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label89.Size = new System.Drawing.Size(52, 13);
            this.label89.TabIndex = 75;
            this.label89.Text = "کد شعبه :";
            this.label89.Visible = false;
            // 
            // btnPersonEdit
            // 
            this.btnPersonEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonEdit.Location = new System.Drawing.Point(171, 147);
            this.btnPersonEdit.Name = "btnPersonEdit";
            this.btnPersonEdit.Size = new System.Drawing.Size(84, 23);
            this.btnPersonEdit.TabIndex = 5;
            this.btnPersonEdit.Text = "  7 ثبت ویرایش";
            this.btnPersonEdit.UseVisualStyleBackColor = true;
            this.btnPersonEdit.Visible = false;
            this.btnPersonEdit.Click += new System.EventHandler(this.btnPersonEdit_Click);
            // 
            // btnPersonCancel
            // 
            this.btnPersonCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonCancel.Location = new System.Drawing.Point(87, 147);
            this.btnPersonCancel.Name = "btnPersonCancel";
            this.btnPersonCancel.Size = new System.Drawing.Size(84, 23);
            this.btnPersonCancel.TabIndex = 6;
            this.btnPersonCancel.Text = "  8 انصراف";
            this.btnPersonCancel.UseVisualStyleBackColor = true;
            this.btnPersonCancel.Visible = false;
            this.btnPersonCancel.Click += new System.EventHandler(this.btnPersonCancel_Click);
            // 
            // btnPersonChequeSel
            // 
            this.btnPersonChequeSel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChequeSel.Location = new System.Drawing.Point(170, 6);
            this.btnPersonChequeSel.Name = "btnPersonChequeSel";
            this.btnPersonChequeSel.Size = new System.Drawing.Size(66, 21);
            this.btnPersonChequeSel.TabIndex = 1;
            this.btnPersonChequeSel.Text = "انتخاب چک ";
            this.btnPersonChequeSel.UseVisualStyleBackColor = true;
            this.btnPersonChequeSel.Click += new System.EventHandler(this.btnPersonChequeSel_Click);
            // 
            // btnPersonLoad
            // 
            this.btnPersonLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonLoad.Location = new System.Drawing.Point(177, 70);
            this.btnPersonLoad.Name = "btnPersonLoad";
            this.btnPersonLoad.Size = new System.Drawing.Size(34, 23);
            this.btnPersonLoad.TabIndex = 4;
            this.btnPersonLoad.TabStop = false;
            this.btnPersonLoad.Text = "...";
            this.btnPersonLoad.UseVisualStyleBackColor = true;
            this.btnPersonLoad.Visible = false;
            // 
            // btnPersonOk
            // 
            this.btnPersonOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonOk.Location = new System.Drawing.Point(3, 147);
            this.btnPersonOk.Name = "btnPersonOk";
            this.btnPersonOk.Size = new System.Drawing.Size(84, 23);
            this.btnPersonOk.TabIndex = 7;
            this.btnPersonOk.Text = "   9 ثبت جدید ";
            this.btnPersonOk.UseVisualStyleBackColor = true;
            this.btnPersonOk.Click += new System.EventHandler(this.btnPersonOk_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(407, 133);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(31, 13);
            this.label59.TabIndex = 5;
            this.label59.Text = "مبلغ :";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(404, 103);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(34, 13);
            this.label54.TabIndex = 4;
            this.label54.Text = "شرح :";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(388, 73);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(47, 13);
            this.label53.TabIndex = 3;
            this.label53.Text = "بانک گیرنده :";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(358, 43);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(76, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "تاریخ تحویل چک :";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(371, 13);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(62, 13);
            this.label49.TabIndex = 1;
            this.label49.Text = "شماره چک :";
            // 
            // gtxtAccountNumber
            // 
            this.gtxtAccountNumber.Empty = true;
            this.gtxtAccountNumber.Location = new System.Drawing.Point(28, 68);
            this.gtxtAccountNumber.MaxLength = 50;
            this.gtxtAccountNumber.Name = "gtxtAccountNumber";
            this.gtxtAccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtAccountNumber.Size = new System.Drawing.Size(103, 21);
            this.gtxtAccountNumber.TabIndex = 5;
            this.gtxtAccountNumber.Visible = false;
            // 
            // gtxtShobeName
            // 
            this.gtxtShobeName.Empty = true;
            this.gtxtShobeName.Location = new System.Drawing.Point(29, 68);
            this.gtxtShobeName.MaxLength = 50;
            this.gtxtShobeName.Name = "gtxtShobeName";
            this.gtxtShobeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtShobeName.Size = new System.Drawing.Size(102, 21);
            this.gtxtShobeName.TabIndex = 3;
            this.gtxtShobeName.Visible = false;
            // 
            // gtxtShobeCode
            // 
            this.gtxtShobeCode.Empty = true;
            this.gtxtShobeCode.Location = new System.Drawing.Point(13, 68);
            this.gtxtShobeCode.MaxLength = 50;
            this.gtxtShobeCode.Name = "gtxtShobeCode";
            this.gtxtShobeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtShobeCode.Size = new System.Drawing.Size(118, 21);
            this.gtxtShobeCode.TabIndex = 4;
            this.gtxtShobeCode.Visible = false;
            // 
            // gtxtPersonChequeNum
            // 
            this.gtxtPersonChequeNum.BackColor = System.Drawing.Color.White;
            this.gtxtPersonChequeNum.Empty = true;
            this.gtxtPersonChequeNum.Location = new System.Drawing.Point(239, 7);
            this.gtxtPersonChequeNum.MaxLength = 50;
            this.gtxtPersonChequeNum.Name = "gtxtPersonChequeNum";
            this.gtxtPersonChequeNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtPersonChequeNum.Size = new System.Drawing.Size(118, 21);
            this.gtxtPersonChequeNum.TabIndex = 0;
            this.gtxtPersonChequeNum.TextChanged += new System.EventHandler(this.gtxtPersonChequeNum_TextChanged);
            // 
            // mtxtPersonPrice
            // 
            this.mtxtPersonPrice.Empty = true;
            this.mtxtPersonPrice.Location = new System.Drawing.Point(262, 130);
            this.mtxtPersonPrice.MaxLength = 15;
            this.mtxtPersonPrice.Name = "mtxtPersonPrice";
            this.mtxtPersonPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtPersonPrice.Size = new System.Drawing.Size(95, 21);
            this.mtxtPersonPrice.TabIndex = 4;
            this.mtxtPersonPrice.Value = "";
            // 
            // gtxtPersonDec
            // 
            this.gtxtPersonDec.Empty = true;
            this.gtxtPersonDec.Location = new System.Drawing.Point(148, 101);
            this.gtxtPersonDec.MaxLength = 50;
            this.gtxtPersonDec.Name = "gtxtPersonDec";
            this.gtxtPersonDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtPersonDec.Size = new System.Drawing.Size(209, 21);
            this.gtxtPersonDec.TabIndex = 3;
            // 
            // mcbPersonBankInfo
            // 
            this.mcbPersonBankInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbPersonBankInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbPersonBankInfo.FormattingEnabled = true;
            this.mcbPersonBankInfo.FormforDisplay = null;
            this.mcbPersonBankInfo.Location = new System.Drawing.Point(213, 71);
            this.mcbPersonBankInfo.Name = "mcbPersonBankInfo";
            this.mcbPersonBankInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbPersonBankInfo.Size = new System.Drawing.Size(144, 21);
            this.mcbPersonBankInfo.TabIndex = 2;
            // 
            // tpDraft
            // 
            tpDraft.Controls.Add(this.btnDraftLoad);
            tpDraft.Controls.Add(this.label17);
            tpDraft.Controls.Add(this.btnDraftEdit);
            tpDraft.Controls.Add(this.btnDraftCancel);
            tpDraft.Controls.Add(this.btnDraftOk);
            tpDraft.Controls.Add(this.label66);
            tpDraft.Controls.Add(this.label65);
            tpDraft.Controls.Add(this.label64);
            tpDraft.Controls.Add(this.label63);
            tpDraft.Controls.Add(this.gtxtDraftNum);
            tpDraft.Controls.Add(this.mtxtDraftPrice);
            tpDraft.Controls.Add(this.gtxtDraftDec);
            tpDraft.Controls.Add(this.mcbDraftBankInfo);
            tpDraft.Controls.Add(this.dateDraft);
            tpDraft.Location = new System.Drawing.Point(4, 22);
            tpDraft.Name = "tpDraft";
            tpDraft.Padding = new System.Windows.Forms.Padding(3);
            tpDraft.Size = new System.Drawing.Size(450, 184);
            tpDraft.TabIndex = 3;
            tpDraft.Text = "حواله";
            tpDraft.UseVisualStyleBackColor = true;
            // 
            // btnDraftLoad
            // 
            this.btnDraftLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDraftLoad.Location = new System.Drawing.Point(94, 72);
            this.btnDraftLoad.Name = "btnDraftLoad";
            this.btnDraftLoad.Size = new System.Drawing.Size(34, 22);
            this.btnDraftLoad.TabIndex = 8;
            this.btnDraftLoad.TabStop = false;
            this.btnDraftLoad.Text = "...";
            this.btnDraftLoad.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(383, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "تاریخ حواله :";
            // 
            // btnDraftEdit
            // 
            this.btnDraftEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDraftEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDraftEdit.Location = new System.Drawing.Point(171, 147);
            this.btnDraftEdit.Name = "btnDraftEdit";
            this.btnDraftEdit.Size = new System.Drawing.Size(84, 23);
            this.btnDraftEdit.TabIndex = 6;
            this.btnDraftEdit.Text = " 7 ثبت ویرایش";
            this.btnDraftEdit.UseVisualStyleBackColor = true;
            this.btnDraftEdit.Visible = false;
            this.btnDraftEdit.Click += new System.EventHandler(this.btnDraftEdit_Click);
            // 
            // btnDraftCancel
            // 
            this.btnDraftCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDraftCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDraftCancel.Location = new System.Drawing.Point(87, 147);
            this.btnDraftCancel.Name = "btnDraftCancel";
            this.btnDraftCancel.Size = new System.Drawing.Size(84, 23);
            this.btnDraftCancel.TabIndex = 7;
            this.btnDraftCancel.Text = " 8 انصراف";
            this.btnDraftCancel.UseVisualStyleBackColor = true;
            this.btnDraftCancel.Visible = false;
            this.btnDraftCancel.Click += new System.EventHandler(this.btnDraftCancel_Click);
            // 
            // btnDraftOk
            // 
            this.btnDraftOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDraftOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDraftOk.Location = new System.Drawing.Point(3, 147);
            this.btnDraftOk.Name = "btnDraftOk";
            this.btnDraftOk.Size = new System.Drawing.Size(84, 23);
            this.btnDraftOk.TabIndex = 5;
            this.btnDraftOk.Text = " 9 ثبت جدید";
            this.btnDraftOk.UseVisualStyleBackColor = true;
            this.btnDraftOk.Click += new System.EventHandler(this.btnDraftOk_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label66.Location = new System.Drawing.Point(409, 135);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(31, 13);
            this.label66.TabIndex = 13;
            this.label66.Text = "مبلغ :";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label65.Location = new System.Drawing.Point(406, 106);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(34, 13);
            this.label65.TabIndex = 12;
            this.label65.Text = "شرح :";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label64.Location = new System.Drawing.Point(390, 78);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(47, 13);
            this.label64.TabIndex = 11;
            this.label64.Text = "بانک گیرنده :";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label63.Location = new System.Drawing.Point(367, 14);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(67, 13);
            this.label63.TabIndex = 9;
            this.label63.Text = "شماره حواله :";
            // 
            // gtxtDraftNum
            // 
            this.gtxtDraftNum.BackColor = System.Drawing.Color.White;
            this.gtxtDraftNum.Empty = true;
            this.gtxtDraftNum.Location = new System.Drawing.Point(244, 10);
            this.gtxtDraftNum.MaxLength = 50;
            this.gtxtDraftNum.Name = "gtxtDraftNum";
            this.gtxtDraftNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtDraftNum.Size = new System.Drawing.Size(115, 21);
            this.gtxtDraftNum.TabIndex = 0;
            // 
            // mtxtDraftPrice
            // 
            this.mtxtDraftPrice.Empty = true;
            this.mtxtDraftPrice.Location = new System.Drawing.Point(265, 130);
            this.mtxtDraftPrice.MaxLength = 15;
            this.mtxtDraftPrice.Name = "mtxtDraftPrice";
            this.mtxtDraftPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtDraftPrice.Size = new System.Drawing.Size(95, 21);
            this.mtxtDraftPrice.TabIndex = 4;
            this.mtxtDraftPrice.Value = "";
            // 
            // gtxtDraftDec
            // 
            this.gtxtDraftDec.Empty = true;
            this.gtxtDraftDec.Location = new System.Drawing.Point(134, 102);
            this.gtxtDraftDec.MaxLength = 50;
            this.gtxtDraftDec.Name = "gtxtDraftDec";
            this.gtxtDraftDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtDraftDec.Size = new System.Drawing.Size(225, 21);
            this.gtxtDraftDec.TabIndex = 3;
            // 
            // mcbDraftBankInfo
            // 
            this.mcbDraftBankInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbDraftBankInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbDraftBankInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbDraftBankInfo.FormattingEnabled = true;
            this.mcbDraftBankInfo.FormforDisplay = null;
            this.mcbDraftBankInfo.Location = new System.Drawing.Point(134, 74);
            this.mcbDraftBankInfo.Name = "mcbDraftBankInfo";
            this.mcbDraftBankInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbDraftBankInfo.Size = new System.Drawing.Size(225, 21);
            this.mcbDraftBankInfo.TabIndex = 2;
            // 
            // dateDraft
            // 
            this.dateDraft.Day1 = 7;
            this.dateDraft.Location = new System.Drawing.Point(245, 37);
            this.dateDraft.MiladiEndDate = new System.DateTime(2015, 6, 28, 23, 59, 59, 0);
            this.dateDraft.MiladiStartDate = new System.DateTime(2015, 6, 28, 0, 0, 0, 0);
            this.dateDraft.Month1 = 4;
            this.dateDraft.Name = "dateDraft";
            this.dateDraft.Size = new System.Drawing.Size(114, 28);
            this.dateDraft.TabIndex = 1;
            this.dateDraft.Year1 = 1394;
            this.dateDraft.Click += new System.EventHandler(this.dateDraft_Leave);
            this.dateDraft.Leave += new System.EventHandler(this.dateDraft_Leave);
            // 
            // tpCompanyCheque
            // 
            tpCompanyCheque.Controls.Add(this.lChSerial);
            tpCompanyCheque.Controls.Add(this.btnCompanyChequeSel);
            tpCompanyCheque.Controls.Add(this.btnCompanyEdit);
            tpCompanyCheque.Controls.Add(this.btnCompanyCancel);
            tpCompanyCheque.Controls.Add(this.btnCompanyLoad);
            tpCompanyCheque.Controls.Add(this.btnCompanyOk);
            tpCompanyCheque.Controls.Add(this.label71);
            tpCompanyCheque.Controls.Add(this.label70);
            tpCompanyCheque.Controls.Add(this.label69);
            tpCompanyCheque.Controls.Add(this.label68);
            tpCompanyCheque.Controls.Add(this.label67);
            tpCompanyCheque.Controls.Add(this.gtxtCompanyChequeNum);
            tpCompanyCheque.Controls.Add(this.mcbCompanyBankInfo);
            tpCompanyCheque.Controls.Add(this.mtxtCompanyPrice);
            tpCompanyCheque.Controls.Add(this.gtxtCompanyDec);
            tpCompanyCheque.Controls.Add(this.dateCo);
            tpCompanyCheque.Location = new System.Drawing.Point(4, 22);
            tpCompanyCheque.Name = "tpCompanyCheque";
            tpCompanyCheque.Padding = new System.Windows.Forms.Padding(3);
            tpCompanyCheque.Size = new System.Drawing.Size(450, 184);
            tpCompanyCheque.TabIndex = 4;
            tpCompanyCheque.Text = "چک شرکت";
            tpCompanyCheque.UseVisualStyleBackColor = true;
            // 
            // lChSerial
            // 
            this.lChSerial.AutoSize = true;
            this.lChSerial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lChSerial.Location = new System.Drawing.Point(23, 30);
            this.lChSerial.Name = "lChSerial";
            this.lChSerial.Size = new System.Drawing.Size(0, 13);
            this.lChSerial.TabIndex = 10;
            this.lChSerial.Visible = false;
            // 
            // btnCompanyChequeSel
            // 
            this.btnCompanyChequeSel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCompanyChequeSel.Location = new System.Drawing.Point(171, 10);
            this.btnCompanyChequeSel.Name = "btnCompanyChequeSel";
            this.btnCompanyChequeSel.Size = new System.Drawing.Size(68, 20);
            this.btnCompanyChequeSel.TabIndex = 9;
            this.btnCompanyChequeSel.Text = "انتخاب چک ";
            this.btnCompanyChequeSel.UseVisualStyleBackColor = true;
            this.btnCompanyChequeSel.Visible = false;
            // 
            // btnCompanyEdit
            // 
            this.btnCompanyEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompanyEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCompanyEdit.Location = new System.Drawing.Point(169, 147);
            this.btnCompanyEdit.Name = "btnCompanyEdit";
            this.btnCompanyEdit.Size = new System.Drawing.Size(84, 23);
            this.btnCompanyEdit.TabIndex = 6;
            this.btnCompanyEdit.Text = "  7 ثبت ویرایش";
            this.btnCompanyEdit.UseVisualStyleBackColor = true;
            this.btnCompanyEdit.Visible = false;
            this.btnCompanyEdit.Click += new System.EventHandler(this.btnCompanyEdit_Click);
            // 
            // btnCompanyCancel
            // 
            this.btnCompanyCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompanyCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCompanyCancel.Location = new System.Drawing.Point(85, 147);
            this.btnCompanyCancel.Name = "btnCompanyCancel";
            this.btnCompanyCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCompanyCancel.TabIndex = 7;
            this.btnCompanyCancel.Text = "  8 انصراف";
            this.btnCompanyCancel.UseVisualStyleBackColor = true;
            this.btnCompanyCancel.Visible = false;
            this.btnCompanyCancel.Click += new System.EventHandler(this.btnCompanyCancel_Click);
            // 
            // btnCompanyLoad
            // 
            this.btnCompanyLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCompanyLoad.Location = new System.Drawing.Point(91, 73);
            this.btnCompanyLoad.Name = "btnCompanyLoad";
            this.btnCompanyLoad.Size = new System.Drawing.Size(34, 21);
            this.btnCompanyLoad.TabIndex = 3;
            this.btnCompanyLoad.TabStop = false;
            this.btnCompanyLoad.Text = "...";
            this.btnCompanyLoad.UseVisualStyleBackColor = true;
            // 
            // btnCompanyOk
            // 
            this.btnCompanyOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompanyOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCompanyOk.Location = new System.Drawing.Point(1, 147);
            this.btnCompanyOk.Name = "btnCompanyOk";
            this.btnCompanyOk.Size = new System.Drawing.Size(84, 23);
            this.btnCompanyOk.TabIndex = 5;
            this.btnCompanyOk.Text = " 9 ثبت جدید ";
            this.btnCompanyOk.UseVisualStyleBackColor = true;
            this.btnCompanyOk.Click += new System.EventHandler(this.btnCompanyOk_Click);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label71.Location = new System.Drawing.Point(405, 135);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(31, 13);
            this.label71.TabIndex = 5;
            this.label71.Text = "مبلغ :";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label70.Location = new System.Drawing.Point(402, 106);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(34, 13);
            this.label70.TabIndex = 4;
            this.label70.Text = "شرح :";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label69.Location = new System.Drawing.Point(386, 78);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(47, 13);
            this.label69.TabIndex = 3;
            this.label69.Text = "بانک پرداخت :";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label68.Location = new System.Drawing.Point(356, 45);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(76, 13);
            this.label68.TabIndex = 2;
            this.label68.Text = "تاریخ پرداخت چک :";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label67.Location = new System.Drawing.Point(369, 14);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(62, 13);
            this.label67.TabIndex = 1;
            this.label67.Text = "شماره چک :";
            // 
            // gtxtCompanyChequeNum
            // 
            this.gtxtCompanyChequeNum.BackColor = System.Drawing.Color.MistyRose;
            this.gtxtCompanyChequeNum.Empty = true;
            this.gtxtCompanyChequeNum.Location = new System.Drawing.Point(245, 10);
            this.gtxtCompanyChequeNum.MaxLength = 50;
            this.gtxtCompanyChequeNum.Name = "gtxtCompanyChequeNum";
            this.gtxtCompanyChequeNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtCompanyChequeNum.Size = new System.Drawing.Size(111, 21);
            this.gtxtCompanyChequeNum.TabIndex = 0;
            this.gtxtPersonChequeNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gtxtPersonChequeNum_KeyDown);
            // 
            // mcbCompanyBankInfo
            // 
            this.mcbCompanyBankInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbCompanyBankInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbCompanyBankInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbCompanyBankInfo.FormattingEnabled = true;
            this.mcbCompanyBankInfo.FormforDisplay = null;
            this.mcbCompanyBankInfo.Location = new System.Drawing.Point(131, 74);
            this.mcbCompanyBankInfo.Name = "mcbCompanyBankInfo";
            this.mcbCompanyBankInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbCompanyBankInfo.Size = new System.Drawing.Size(225, 21);
            this.mcbCompanyBankInfo.TabIndex = 2;
            // 
            // mtxtCompanyPrice
            // 
            this.mtxtCompanyPrice.Empty = true;
            this.mtxtCompanyPrice.Location = new System.Drawing.Point(261, 130);
            this.mtxtCompanyPrice.MaxLength = 15;
            this.mtxtCompanyPrice.Name = "mtxtCompanyPrice";
            this.mtxtCompanyPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtCompanyPrice.Size = new System.Drawing.Size(95, 21);
            this.mtxtCompanyPrice.TabIndex = 4;
            this.mtxtCompanyPrice.Value = "";
            // 
            // gtxtCompanyDec
            // 
            this.gtxtCompanyDec.Empty = true;
            this.gtxtCompanyDec.Location = new System.Drawing.Point(131, 102);
            this.gtxtCompanyDec.MaxLength = 50;
            this.gtxtCompanyDec.Name = "gtxtCompanyDec";
            this.gtxtCompanyDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtCompanyDec.Size = new System.Drawing.Size(225, 21);
            this.gtxtCompanyDec.TabIndex = 3;
            // 
            // dateCo
            // 
            this.dateCo.Day1 = 7;
            this.dateCo.Location = new System.Drawing.Point(243, 37);
            this.dateCo.MiladiEndDate = new System.DateTime(2015, 6, 28, 23, 59, 59, 0);
            this.dateCo.MiladiStartDate = new System.DateTime(2015, 6, 28, 0, 0, 0, 0);
            this.dateCo.Month1 = 4;
            this.dateCo.Name = "dateCo";
            this.dateCo.Size = new System.Drawing.Size(115, 28);
            this.dateCo.TabIndex = 1;
            this.dateCo.Year1 = 1394;
            this.dateCo.Leave += new System.EventHandler(this.dateCo_Leave);
            // 
            // tpFraction
            // 
            this.tpFraction.Controls.Add(this.chFPercent);
            this.tpFraction.Controls.Add(this.btnFractionEdit);
            this.tpFraction.Controls.Add(this.btnFractionCancel);
            this.tpFraction.Controls.Add(this.btnFractionOk);
            this.tpFraction.Controls.Add(this.groupBox3);
            this.tpFraction.Controls.Add(this.label34);
            this.tpFraction.Controls.Add(this.label33);
            this.tpFraction.Controls.Add(this.pictureBox2);
            this.tpFraction.Controls.Add(this.mtxtFractionAmount);
            this.tpFraction.Controls.Add(this.gtxtFractionDec);
            this.tpFraction.Location = new System.Drawing.Point(4, 22);
            this.tpFraction.Name = "tpFraction";
            this.tpFraction.Padding = new System.Windows.Forms.Padding(3);
            this.tpFraction.Size = new System.Drawing.Size(456, 212);
            this.tpFraction.TabIndex = 1;
            this.tpFraction.Text = "کسورات";
            this.tpFraction.UseVisualStyleBackColor = true;
            // 
            // chFPercent
            // 
            this.chFPercent.AutoSize = true;
            this.chFPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chFPercent.Location = new System.Drawing.Point(342, 8);
            this.chFPercent.Name = "chFPercent";
            this.chFPercent.Size = new System.Drawing.Size(93, 17);
            this.chFPercent.TabIndex = 0;
            this.chFPercent.Text = " استفاده از درصد";
            this.chFPercent.UseVisualStyleBackColor = true;
            this.chFPercent.CheckedChanged += new System.EventHandler(this.chFPercent_CheckedChanged);
            // 
            // btnFractionEdit
            // 
            this.btnFractionEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFractionEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFractionEdit.Location = new System.Drawing.Point(180, 169);
            this.btnFractionEdit.Name = "btnFractionEdit";
            this.btnFractionEdit.Size = new System.Drawing.Size(84, 23);
            this.btnFractionEdit.TabIndex = 5;
            this.btnFractionEdit.Text = "  7 ثبت ویرایش";
            this.btnFractionEdit.UseVisualStyleBackColor = true;
            this.btnFractionEdit.Visible = false;
            this.btnFractionEdit.Click += new System.EventHandler(this.btnFractionEdit_Click);
            // 
            // btnFractionCancel
            // 
            this.btnFractionCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFractionCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFractionCancel.Location = new System.Drawing.Point(96, 169);
            this.btnFractionCancel.Name = "btnFractionCancel";
            this.btnFractionCancel.Size = new System.Drawing.Size(84, 23);
            this.btnFractionCancel.TabIndex = 6;
            this.btnFractionCancel.Text = "  8 انصراف";
            this.btnFractionCancel.UseVisualStyleBackColor = true;
            this.btnFractionCancel.Visible = false;
            this.btnFractionCancel.Click += new System.EventHandler(this.btnFractionCancel_Click);
            // 
            // btnFractionOk
            // 
            this.btnFractionOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFractionOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFractionOk.Location = new System.Drawing.Point(12, 169);
            this.btnFractionOk.Name = "btnFractionOk";
            this.btnFractionOk.Size = new System.Drawing.Size(84, 23);
            this.btnFractionOk.TabIndex = 4;
            this.btnFractionOk.Text = "  9 ثبت جدید ";
            this.btnFractionOk.UseVisualStyleBackColor = true;
            this.btnFractionOk.Click += new System.EventHandler(this.btnFractionOk_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnFractionPercent);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.itxtFractionPercent);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(199, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(240, 47);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // btnFractionPercent
            // 
            this.btnFractionPercent.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.btnFractionPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFractionPercent.Location = new System.Drawing.Point(10, 14);
            this.btnFractionPercent.Name = "btnFractionPercent";
            this.btnFractionPercent.Size = new System.Drawing.Size(61, 22);
            this.btnFractionPercent.TabIndex = 1;
            this.btnFractionPercent.Text = "محاسبه";
            this.btnFractionPercent.UseVisualStyleBackColor = true;
            this.btnFractionPercent.Click += new System.EventHandler(this.btnFractionPercent_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(135, 17);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(18, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = "%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(156, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "درصد کارگزاری";
            // 
            // itxtFractionPercent
            // 
            this.itxtFractionPercent.Empty = true;
            this.itxtFractionPercent.Location = new System.Drawing.Point(73, 14);
            this.itxtFractionPercent.MaxLength = 3;
            this.itxtFractionPercent.Name = "itxtFractionPercent";
            this.itxtFractionPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtFractionPercent.Size = new System.Drawing.Size(57, 21);
            this.itxtFractionPercent.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(409, 90);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(34, 13);
            this.label34.TabIndex = 2;
            this.label34.Text = "شرح :";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(412, 117);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(31, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "مبلغ :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Accountancey.Properties.Resources.down_minus;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(3, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(47, 46);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // mtxtFractionAmount
            // 
            this.mtxtFractionAmount.Empty = true;
            this.mtxtFractionAmount.Location = new System.Drawing.Point(272, 114);
            this.mtxtFractionAmount.MaxLength = 15;
            this.mtxtFractionAmount.Name = "mtxtFractionAmount";
            this.mtxtFractionAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtFractionAmount.Size = new System.Drawing.Size(136, 21);
            this.mtxtFractionAmount.TabIndex = 3;
            this.mtxtFractionAmount.Value = "";
            // 
            // gtxtFractionDec
            // 
            this.gtxtFractionDec.Empty = true;
            this.gtxtFractionDec.Location = new System.Drawing.Point(121, 86);
            this.gtxtFractionDec.MaxLength = 50;
            this.gtxtFractionDec.Name = "gtxtFractionDec";
            this.gtxtFractionDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtFractionDec.Size = new System.Drawing.Size(287, 21);
            this.gtxtFractionDec.TabIndex = 2;
            // 
            // tpKhadamat
            // 
            tpKhadamat.Controls.Add(this.btnKhEdit);
            tpKhadamat.Controls.Add(this.btnKhCancel);
            tpKhadamat.Controls.Add(this.btnKhOk);
            tpKhadamat.Controls.Add(this.label6);
            tpKhadamat.Controls.Add(this.gtxtKhCode);
            tpKhadamat.Controls.Add(this.pictureBox4);
            tpKhadamat.Controls.Add(this.btnKhInsert);
            tpKhadamat.Controls.Add(this.label1);
            tpKhadamat.Controls.Add(this.label2);
            tpKhadamat.Controls.Add(this.label3);
            tpKhadamat.Controls.Add(this.label4);
            tpKhadamat.Controls.Add(this.label5);
            tpKhadamat.Controls.Add(this.mtxtKhFee);
            tpKhadamat.Controls.Add(this.itxtKhSome);
            tpKhadamat.Controls.Add(this.gtxtKhDesc);
            tpKhadamat.Controls.Add(this.mcbKhName);
            tpKhadamat.Controls.Add(this.mlKhPrice);
            tpKhadamat.Location = new System.Drawing.Point(4, 22);
            tpKhadamat.Name = "tpKhadamat";
            tpKhadamat.Padding = new System.Windows.Forms.Padding(3);
            tpKhadamat.Size = new System.Drawing.Size(456, 212);
            tpKhadamat.TabIndex = 6;
            tpKhadamat.Text = "خدمات مسافری";
            tpKhadamat.UseVisualStyleBackColor = true;
            // 
            // btnKhEdit
            // 
            this.btnKhEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKhEdit.Location = new System.Drawing.Point(181, 169);
            this.btnKhEdit.Name = "btnKhEdit";
            this.btnKhEdit.Size = new System.Drawing.Size(84, 23);
            this.btnKhEdit.TabIndex = 6;
            this.btnKhEdit.Text = "  7 ثبت ویرایش";
            this.btnKhEdit.UseVisualStyleBackColor = true;
            this.btnKhEdit.Visible = false;
            this.btnKhEdit.Click += new System.EventHandler(this.btnKhEdit_Click);
            // 
            // btnKhCancel
            // 
            this.btnKhCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKhCancel.Location = new System.Drawing.Point(97, 169);
            this.btnKhCancel.Name = "btnKhCancel";
            this.btnKhCancel.Size = new System.Drawing.Size(84, 23);
            this.btnKhCancel.TabIndex = 7;
            this.btnKhCancel.Text = "  8 انصراف";
            this.btnKhCancel.UseVisualStyleBackColor = true;
            this.btnKhCancel.Visible = false;
            this.btnKhCancel.Click += new System.EventHandler(this.btnKhCancel_Click);
            // 
            // btnKhOk
            // 
            this.btnKhOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKhOk.Location = new System.Drawing.Point(13, 169);
            this.btnKhOk.Name = "btnKhOk";
            this.btnKhOk.Size = new System.Drawing.Size(84, 23);
            this.btnKhOk.TabIndex = 5;
            this.btnKhOk.Text = "  9 ثبت جدید";
            this.btnKhOk.UseVisualStyleBackColor = true;
            this.btnKhOk.Click += new System.EventHandler(this.btnKhOk_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(382, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "کد خدمت :";
            // 
            // gtxtKhCode
            // 
            this.gtxtKhCode.BackColor = System.Drawing.Color.White;
            this.gtxtKhCode.Empty = true;
            this.gtxtKhCode.Location = new System.Drawing.Point(269, 9);
            this.gtxtKhCode.MaxLength = 4;
            this.gtxtKhCode.Name = "gtxtKhCode";
            this.gtxtKhCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtKhCode.Size = new System.Drawing.Size(112, 21);
            this.gtxtKhCode.TabIndex = 0;
            this.gtxtKhCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gtxtKhCode_KeyDown);
            this.gtxtKhCode.Leave += new System.EventHandler(this.gtxtKhCode_Leave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Accountancey.Properties.Resources.up_plus;
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(6, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(53, 51);
            this.pictureBox4.TabIndex = 31;
            this.pictureBox4.TabStop = false;
            // 
            // btnKhInsert
            // 
            this.btnKhInsert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKhInsert.Location = new System.Drawing.Point(138, 37);
            this.btnKhInsert.Name = "btnKhInsert";
            this.btnKhInsert.Size = new System.Drawing.Size(34, 22);
            this.btnKhInsert.TabIndex = 9;
            this.btnKhInsert.TabStop = false;
            this.btnKhInsert.Text = "...";
            this.btnKhInsert.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(410, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "شرح :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(412, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "مبلغ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(408, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "نفرات :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(415, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "کرایه :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(393, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "نام خدمت :";
            // 
            // mtxtKhFee
            // 
            this.mtxtKhFee.Empty = true;
            this.mtxtKhFee.Location = new System.Drawing.Point(269, 121);
            this.mtxtKhFee.MaxLength = 15;
            this.mtxtKhFee.Name = "mtxtKhFee";
            this.mtxtKhFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtKhFee.Size = new System.Drawing.Size(112, 21);
            this.mtxtKhFee.TabIndex = 4;
            this.mtxtKhFee.Value = "";
            this.mtxtKhFee.TextChanged += new System.EventHandler(this.mtxtKhFee_TextChanged);
            // 
            // itxtKhSome
            // 
            this.itxtKhSome.Empty = true;
            this.itxtKhSome.Location = new System.Drawing.Point(269, 93);
            this.itxtKhSome.MaxLength = 10;
            this.itxtKhSome.Name = "itxtKhSome";
            this.itxtKhSome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtKhSome.Size = new System.Drawing.Size(112, 21);
            this.itxtKhSome.TabIndex = 3;
            this.itxtKhSome.TextChanged += new System.EventHandler(this.itxtKhSome_TextChanged);
            // 
            // gtxtKhDesc
            // 
            this.gtxtKhDesc.Empty = true;
            this.gtxtKhDesc.Location = new System.Drawing.Point(138, 65);
            this.gtxtKhDesc.MaxLength = 50;
            this.gtxtKhDesc.Name = "gtxtKhDesc";
            this.gtxtKhDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtKhDesc.Size = new System.Drawing.Size(243, 21);
            this.gtxtKhDesc.TabIndex = 2;
            // 
            // mcbKhName
            // 
            this.mcbKhName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbKhName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbKhName.BackColor = System.Drawing.Color.White;
            this.mcbKhName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbKhName.FormattingEnabled = true;
            this.mcbKhName.FormforDisplay = null;
            this.mcbKhName.Location = new System.Drawing.Point(176, 37);
            this.mcbKhName.Name = "mcbKhName";
            this.mcbKhName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbKhName.Size = new System.Drawing.Size(205, 21);
            this.mcbKhName.TabIndex = 1;
            this.mcbKhName.SelectedIndexChanged += new System.EventHandler(this.mcbKhName_SelectedIndexChanged);
            // 
            // mlKhPrice
            // 
            this.mlKhPrice.Font = new System.Drawing.Font("B Yekan", 14.25F);
            this.mlKhPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mlKhPrice.Location = new System.Drawing.Point(269, 150);
            this.mlKhPrice.Name = "mlKhPrice";
            this.mlKhPrice.Size = new System.Drawing.Size(111, 20);
            this.mlKhPrice.TabIndex = 8;
            this.mlKhPrice.Text = "0 ريال";
            this.mlKhPrice.Value = "0";
            // 
            // tpService
            // 
            this.tpService.Controls.Add(this.btnServiceEdit);
            this.tpService.Controls.Add(this.btnServiseCancel);
            this.tpService.Controls.Add(this.btnServiceLoad);
            this.tpService.Controls.Add(this.label45);
            this.tpService.Controls.Add(this.label46);
            this.tpService.Controls.Add(this.btnServiceOk);
            this.tpService.Controls.Add(this.label31);
            this.tpService.Controls.Add(this.label30);
            this.tpService.Controls.Add(this.label28);
            this.tpService.Controls.Add(this.pictureBox1);
            this.tpService.Controls.Add(this.mlCosts);
            this.tpService.Controls.Add(this.mtxtServiceFee);
            this.tpService.Controls.Add(this.itxtServiceValue);
            this.tpService.Controls.Add(this.gtxtServiceDec);
            this.tpService.Controls.Add(this.mcbServiceInfo);
            this.tpService.Controls.Add(this.mlServiceAmount);
            this.tpService.Controls.Add(this.dateC2);
            this.tpService.Controls.Add(this.dateC1);
            this.tpService.Location = new System.Drawing.Point(4, 22);
            this.tpService.Name = "tpService";
            this.tpService.Padding = new System.Windows.Forms.Padding(3);
            this.tpService.Size = new System.Drawing.Size(456, 212);
            this.tpService.TabIndex = 0;
            this.tpService.Text = "ارائه خدمات";
            this.tpService.UseVisualStyleBackColor = true;
            // 
            // btnServiceEdit
            // 
            this.btnServiceEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServiceEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnServiceEdit.Location = new System.Drawing.Point(181, 169);
            this.btnServiceEdit.Name = "btnServiceEdit";
            this.btnServiceEdit.Size = new System.Drawing.Size(84, 23);
            this.btnServiceEdit.TabIndex = 6;
            this.btnServiceEdit.Text = "  7 ثبت ویرایش";
            this.btnServiceEdit.UseVisualStyleBackColor = true;
            this.btnServiceEdit.Visible = false;
            this.btnServiceEdit.Click += new System.EventHandler(this.btnServiceEdit_Click);
            // 
            // btnServiseCancel
            // 
            this.btnServiseCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServiseCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnServiseCancel.Location = new System.Drawing.Point(97, 169);
            this.btnServiseCancel.Name = "btnServiseCancel";
            this.btnServiseCancel.Size = new System.Drawing.Size(84, 23);
            this.btnServiseCancel.TabIndex = 7;
            this.btnServiseCancel.Text = "  8 انصراف";
            this.btnServiseCancel.UseVisualStyleBackColor = true;
            this.btnServiseCancel.Visible = false;
            this.btnServiseCancel.Click += new System.EventHandler(this.btnServiseCancel_Click);
            // 
            // btnServiceLoad
            // 
            this.btnServiceLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnServiceLoad.Location = new System.Drawing.Point(148, 14);
            this.btnServiceLoad.Name = "btnServiceLoad";
            this.btnServiceLoad.Size = new System.Drawing.Size(34, 21);
            this.btnServiceLoad.TabIndex = 9;
            this.btnServiceLoad.TabStop = false;
            this.btnServiceLoad.Text = "...";
            this.btnServiceLoad.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(413, 45);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 13);
            this.label45.TabIndex = 19;
            this.label45.Text = "زمان :";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(415, 130);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(31, 13);
            this.label46.TabIndex = 18;
            this.label46.Text = "مبلغ :";
            // 
            // btnServiceOk
            // 
            this.btnServiceOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServiceOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnServiceOk.Location = new System.Drawing.Point(13, 169);
            this.btnServiceOk.Name = "btnServiceOk";
            this.btnServiceOk.Size = new System.Drawing.Size(84, 23);
            this.btnServiceOk.TabIndex = 5;
            this.btnServiceOk.Text = "  9 ثبت جدید";
            this.btnServiceOk.UseVisualStyleBackColor = true;
            this.btnServiceOk.Click += new System.EventHandler(this.btnServiceOk_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(411, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "تعداد :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(418, 102);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(27, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "فی :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(396, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "نام خدمت :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Accountancey.Properties.Resources.up_plus;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(4, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 51);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // mlCosts
            // 
            this.mlCosts.AutoSize = true;
            this.mlCosts.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.mlCosts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mlCosts.Location = new System.Drawing.Point(363, 177);
            this.mlCosts.Name = "mlCosts";
            this.mlCosts.Size = new System.Drawing.Size(13, 13);
            this.mlCosts.TabIndex = 8;
            this.mlCosts.Text = "0";
            this.mlCosts.Value = "0";
            this.mlCosts.Visible = false;
            // 
            // mtxtServiceFee
            // 
            this.mtxtServiceFee.Empty = true;
            this.mtxtServiceFee.Location = new System.Drawing.Point(280, 98);
            this.mtxtServiceFee.MaxLength = 15;
            this.mtxtServiceFee.Name = "mtxtServiceFee";
            this.mtxtServiceFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtServiceFee.Size = new System.Drawing.Size(112, 21);
            this.mtxtServiceFee.TabIndex = 3;
            this.mtxtServiceFee.Value = "";
            this.mtxtServiceFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtxtServiceFee_KeyDown);
            // 
            // itxtServiceValue
            // 
            this.itxtServiceValue.Empty = true;
            this.itxtServiceValue.Location = new System.Drawing.Point(280, 70);
            this.itxtServiceValue.MaxLength = 4;
            this.itxtServiceValue.Name = "itxtServiceValue";
            this.itxtServiceValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtServiceValue.Size = new System.Drawing.Size(112, 21);
            this.itxtServiceValue.TabIndex = 2;
            // 
            // gtxtServiceDec
            // 
            this.gtxtServiceDec.Empty = true;
            this.gtxtServiceDec.Location = new System.Drawing.Point(149, 42);
            this.gtxtServiceDec.MaxLength = 50;
            this.gtxtServiceDec.Name = "gtxtServiceDec";
            this.gtxtServiceDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtServiceDec.Size = new System.Drawing.Size(243, 21);
            this.gtxtServiceDec.TabIndex = 1;
            // 
            // mcbServiceInfo
            // 
            this.mcbServiceInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbServiceInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbServiceInfo.BackColor = System.Drawing.Color.White;
            this.mcbServiceInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbServiceInfo.FormattingEnabled = true;
            this.mcbServiceInfo.FormforDisplay = null;
            this.mcbServiceInfo.Location = new System.Drawing.Point(187, 14);
            this.mcbServiceInfo.Name = "mcbServiceInfo";
            this.mcbServiceInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbServiceInfo.Size = new System.Drawing.Size(205, 21);
            this.mcbServiceInfo.TabIndex = 0;
            this.mcbServiceInfo.SelectedIndexChanged += new System.EventHandler(this.mcbServiceInfo_SelectedIndexChanged);
            // 
            // mlServiceAmount
            // 
            this.mlServiceAmount.Font = new System.Drawing.Font("B Yekan", 14.25F);
            this.mlServiceAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mlServiceAmount.Location = new System.Drawing.Point(267, 127);
            this.mlServiceAmount.Name = "mlServiceAmount";
            this.mlServiceAmount.Size = new System.Drawing.Size(124, 20);
            this.mlServiceAmount.TabIndex = 8;
            this.mlServiceAmount.Text = "0 ريال";
            this.mlServiceAmount.Value = "0";
            // 
            // dateC2
            // 
            this.dateC2.Day1 = 7;
            this.dateC2.Location = new System.Drawing.Point(4224, 1173);
            this.dateC2.MiladiEndDate = new System.DateTime(2015, 6, 28, 23, 59, 59, 0);
            this.dateC2.MiladiStartDate = new System.DateTime(2015, 6, 28, 0, 0, 0, 0);
            this.dateC2.Month1 = 4;
            this.dateC2.Name = "dateC2";
            this.dateC2.Size = new System.Drawing.Size(18433, 401);
            this.dateC2.TabIndex = 69;
            this.dateC2.Visible = false;
            this.dateC2.Year1 = 1394;
            // 
            // dateC1
            // 
            this.dateC1.Day1 = 7;
            this.dateC1.Location = new System.Drawing.Point(4224, 1173);
            this.dateC1.MiladiEndDate = new System.DateTime(2015, 6, 28, 23, 59, 59, 0);
            this.dateC1.MiladiStartDate = new System.DateTime(2015, 6, 28, 0, 0, 0, 0);
            this.dateC1.Month1 = 4;
            this.dateC1.Name = "dateC1";
            this.dateC1.Size = new System.Drawing.Size(17258, 372);
            this.dateC1.TabIndex = 68;
            this.dateC1.Visible = false;
            this.dateC1.Year1 = 1394;
            // 
            // tpIncrease
            // 
            tpIncrease.Controls.Add(TabConrol3);
            tpIncrease.Location = new System.Drawing.Point(4, 22);
            tpIncrease.Name = "tpIncrease";
            tpIncrease.Padding = new System.Windows.Forms.Padding(3);
            tpIncrease.Size = new System.Drawing.Size(456, 212);
            tpIncrease.TabIndex = 2;
            tpIncrease.Text = "افزایشات";
            tpIncrease.UseVisualStyleBackColor = true;
            // 
            // TabConrol3
            // 
            TabConrol3.Controls.Add(this.tabPage2);
            TabConrol3.Controls.Add(tpTax);
            TabConrol3.Location = new System.Drawing.Point(-3, 0);
            TabConrol3.Name = "TabConrol3";
            TabConrol3.RightToLeftLayout = true;
            TabConrol3.SelectedIndex = 0;
            TabConrol3.Size = new System.Drawing.Size(463, 208);
            TabConrol3.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pictureBox7);
            this.tabPage2.Controls.Add(this.chIPercent);
            this.tabPage2.Controls.Add(this.btnIncreaseLoad);
            this.tabPage2.Controls.Add(this.btnIncreaseEdit);
            this.tabPage2.Controls.Add(this.btnIncreaseCancel);
            this.tabPage2.Controls.Add(this.btnIncreaseOk);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.gtxtIncreaseDec);
            this.tabPage2.Controls.Add(this.mtxtIncreaseAmount);
            this.tabPage2.Controls.Add(this.mcbIncreaseInfo);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(455, 182);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "افزایشات";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = Accountancey.Properties.Resources.up_plus;
            this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox7.Location = new System.Drawing.Point(4, 6);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(53, 51);
            this.pictureBox7.TabIndex = 21;
            this.pictureBox7.TabStop = false;
            // 
            // chIPercent
            // 
            this.chIPercent.AutoSize = true;
            this.chIPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chIPercent.Location = new System.Drawing.Point(347, 39);
            this.chIPercent.Name = "chIPercent";
            this.chIPercent.Size = new System.Drawing.Size(93, 17);
            this.chIPercent.TabIndex = 1;
            this.chIPercent.Text = " استفاده از درصد";
            this.chIPercent.UseVisualStyleBackColor = true;
            this.chIPercent.CheckedChanged += new System.EventHandler(this.chIPercent_CheckedChanged);
            // 
            // btnIncreaseLoad
            // 
            this.btnIncreaseLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIncreaseLoad.Location = new System.Drawing.Point(145, 11);
            this.btnIncreaseLoad.Name = "btnIncreaseLoad";
            this.btnIncreaseLoad.Size = new System.Drawing.Size(34, 21);
            this.btnIncreaseLoad.TabIndex = 1;
            this.btnIncreaseLoad.TabStop = false;
            this.btnIncreaseLoad.Text = "...";
            this.btnIncreaseLoad.UseVisualStyleBackColor = true;
            // 
            // btnIncreaseEdit
            // 
            this.btnIncreaseEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncreaseEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIncreaseEdit.Location = new System.Drawing.Point(186, 147);
            this.btnIncreaseEdit.Name = "btnIncreaseEdit";
            this.btnIncreaseEdit.Size = new System.Drawing.Size(84, 23);
            this.btnIncreaseEdit.TabIndex = 6;
            this.btnIncreaseEdit.Text = "  7 ثبت ویرایش";
            this.btnIncreaseEdit.UseVisualStyleBackColor = true;
            this.btnIncreaseEdit.Visible = false;
            this.btnIncreaseEdit.Click += new System.EventHandler(this.btnIncreaseEdit_Click);
            // 
            // btnIncreaseCancel
            // 
            this.btnIncreaseCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncreaseCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIncreaseCancel.Location = new System.Drawing.Point(102, 147);
            this.btnIncreaseCancel.Name = "btnIncreaseCancel";
            this.btnIncreaseCancel.Size = new System.Drawing.Size(84, 23);
            this.btnIncreaseCancel.TabIndex = 7;
            this.btnIncreaseCancel.Text = "  8 انصراف";
            this.btnIncreaseCancel.UseVisualStyleBackColor = true;
            this.btnIncreaseCancel.Visible = false;
            this.btnIncreaseCancel.Click += new System.EventHandler(this.btnIncreaseCancel_Click);
            // 
            // btnIncreaseOk
            // 
            this.btnIncreaseOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncreaseOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIncreaseOk.Location = new System.Drawing.Point(18, 147);
            this.btnIncreaseOk.Name = "btnIncreaseOk";
            this.btnIncreaseOk.Size = new System.Drawing.Size(84, 23);
            this.btnIncreaseOk.TabIndex = 5;
            this.btnIncreaseOk.Text = "  9 ثبت جدید";
            this.btnIncreaseOk.UseVisualStyleBackColor = true;
            this.btnIncreaseOk.Click += new System.EventHandler(this.btnIncreaseOk_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(412, 144);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 13);
            this.label42.TabIndex = 11;
            this.label42.Text = "مبلغ :";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnIncreasePercent);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.itxtIncreasePercent);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(195, 53);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(240, 46);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // btnIncreasePercent
            // 
            this.btnIncreasePercent.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.btnIncreasePercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIncreasePercent.Location = new System.Drawing.Point(7, 14);
            this.btnIncreasePercent.Name = "btnIncreasePercent";
            this.btnIncreasePercent.Size = new System.Drawing.Size(61, 22);
            this.btnIncreasePercent.TabIndex = 1;
            this.btnIncreasePercent.Text = "محاسبه";
            this.btnIncreasePercent.UseVisualStyleBackColor = true;
            this.btnIncreasePercent.Click += new System.EventHandler(this.btnIncreasePercent_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(132, 17);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "%";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(150, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "درصد کارگزاری";
            // 
            // itxtIncreasePercent
            // 
            this.itxtIncreasePercent.Empty = true;
            this.itxtIncreasePercent.Location = new System.Drawing.Point(71, 14);
            this.itxtIncreasePercent.MaxLength = 3;
            this.itxtIncreasePercent.Name = "itxtIncreasePercent";
            this.itxtIncreasePercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtIncreasePercent.Size = new System.Drawing.Size(54, 21);
            this.itxtIncreasePercent.TabIndex = 0;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label41.Location = new System.Drawing.Point(409, 114);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(34, 13);
            this.label41.TabIndex = 12;
            this.label41.Text = "شرح :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(393, 14);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(51, 13);
            this.label38.TabIndex = 13;
            this.label38.Text = "نام افزایش :";
            // 
            // gtxtIncreaseDec
            // 
            this.gtxtIncreaseDec.Empty = true;
            this.gtxtIncreaseDec.Location = new System.Drawing.Point(170, 110);
            this.gtxtIncreaseDec.MaxLength = 50;
            this.gtxtIncreaseDec.Name = "gtxtIncreaseDec";
            this.gtxtIncreaseDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtIncreaseDec.Size = new System.Drawing.Size(235, 21);
            this.gtxtIncreaseDec.TabIndex = 3;
            // 
            // mtxtIncreaseAmount
            // 
            this.mtxtIncreaseAmount.Empty = true;
            this.mtxtIncreaseAmount.Location = new System.Drawing.Point(294, 140);
            this.mtxtIncreaseAmount.MaxLength = 15;
            this.mtxtIncreaseAmount.Name = "mtxtIncreaseAmount";
            this.mtxtIncreaseAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtIncreaseAmount.Size = new System.Drawing.Size(111, 21);
            this.mtxtIncreaseAmount.TabIndex = 4;
            this.mtxtIncreaseAmount.Value = "";
            // 
            // mcbIncreaseInfo
            // 
            this.mcbIncreaseInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbIncreaseInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbIncreaseInfo.BackColor = System.Drawing.Color.White;
            this.mcbIncreaseInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbIncreaseInfo.FormattingEnabled = true;
            this.mcbIncreaseInfo.FormforDisplay = null;
            this.mcbIncreaseInfo.Location = new System.Drawing.Point(184, 11);
            this.mcbIncreaseInfo.Name = "mcbIncreaseInfo";
            this.mcbIncreaseInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbIncreaseInfo.Size = new System.Drawing.Size(205, 21);
            this.mcbIncreaseInfo.TabIndex = 0;
            // 
            // tpTax
            // 
            tpTax.Controls.Add(this.itxtTaxPersent);
            tpTax.Controls.Add(this.lbltaxPersent);
            tpTax.Controls.Add(this.pictureBox3);
            tpTax.Controls.Add(this.label76);
            tpTax.Controls.Add(this.btnTax);
            tpTax.Controls.Add(this.chTax);
            tpTax.Controls.Add(this.mlTax);
            tpTax.Location = new System.Drawing.Point(4, 22);
            tpTax.Name = "tpTax";
            tpTax.Padding = new System.Windows.Forms.Padding(3);
            tpTax.Size = new System.Drawing.Size(455, 182);
            tpTax.TabIndex = 0;
            tpTax.Text = "مالیات بر ارزش افزوده";
            tpTax.UseVisualStyleBackColor = true;
            // 
            // itxtTaxPersent
            // 
            this.itxtTaxPersent.Empty = true;
            this.itxtTaxPersent.Enabled = false;
            this.itxtTaxPersent.Location = new System.Drawing.Point(319, 55);
            this.itxtTaxPersent.MaxLength = 2;
            this.itxtTaxPersent.Name = "itxtTaxPersent";
            this.itxtTaxPersent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtTaxPersent.Size = new System.Drawing.Size(58, 21);
            this.itxtTaxPersent.TabIndex = 23;
            this.itxtTaxPersent.Text = "9";
            // 
            // lbltaxPersent
            // 
            this.lbltaxPersent.AutoSize = true;
            this.lbltaxPersent.Location = new System.Drawing.Point(382, 58);
            this.lbltaxPersent.Name = "lbltaxPersent";
            this.lbltaxPersent.Size = new System.Drawing.Size(35, 13);
            this.lbltaxPersent.TabIndex = 22;
            this.lbltaxPersent.Text = "درصد ";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Accountancey.Properties.Resources.up_plus;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(5, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(51, 49);
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label76.Location = new System.Drawing.Point(355, 85);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(62, 13);
            this.label76.TabIndex = 12;
            this.label76.Text = "مبلغ مالیات :";
            // 
            // btnTax
            // 
            this.btnTax.Enabled = false;
            this.btnTax.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTax.Location = new System.Drawing.Point(18, 147);
            this.btnTax.Name = "btnTax";
            this.btnTax.Size = new System.Drawing.Size(84, 23);
            this.btnTax.TabIndex = 1;
            this.btnTax.Text = "محاسبه  مالیات";
            this.btnTax.UseVisualStyleBackColor = true;
            this.btnTax.Click += new System.EventHandler(this.btnTax_Click);
            // 
            // chTax
            // 
            this.chTax.AutoSize = true;
            this.chTax.Enabled = false;
            this.chTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chTax.Location = new System.Drawing.Point(271, 21);
            this.chTax.Name = "chTax";
            this.chTax.Size = new System.Drawing.Size(153, 17);
            this.chTax.TabIndex = 0;
            this.chTax.Text = " ارائه فاکتور همراه کارت ملی";
            this.chTax.UseVisualStyleBackColor = true;
            this.chTax.CheckedChanged += new System.EventHandler(this.chTax_CheckedChanged);
            // 
            // mlTax
            // 
            this.mlTax.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.mlTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mlTax.Location = new System.Drawing.Point(205, 83);
            this.mlTax.Name = "mlTax";
            this.mlTax.Size = new System.Drawing.Size(141, 21);
            this.mlTax.TabIndex = 13;
            this.mlTax.Text = "0 ريال";
            this.mlTax.Value = "0";
            // 
            // tpStave
            // 
            tpStave.Controls.Add(this.label35);
            tpStave.Controls.Add(this.label58);
            tpStave.Controls.Add(this.label72);
            tpStave.Controls.Add(this.btnStaveEdit);
            tpStave.Controls.Add(this.btnStaveCancel);
            tpStave.Controls.Add(this.btnStaveOk);
            tpStave.Controls.Add(this.label27);
            tpStave.Controls.Add(this.label26);
            tpStave.Controls.Add(this.label25);
            tpStave.Controls.Add(this.label23);
            tpStave.Controls.Add(this.label22);
            tpStave.Controls.Add(this.label21);
            tpStave.Controls.Add(this.label20);
            tpStave.Controls.Add(this.itxtCargoMain);
            tpStave.Controls.Add(this.pictureBox6);
            tpStave.Controls.Add(this.itxtCargoPakage);
            tpStave.Controls.Add(this.itxtReception);
            tpStave.Controls.Add(this.mtxtInsuranceTot);
            tpStave.Controls.Add(this.gtxtDestination);
            tpStave.Controls.Add(this.gtxtSendType);
            tpStave.Controls.Add(this.gtxtSendDescription);
            tpStave.Controls.Add(this.mcbDelivery);
            tpStave.Controls.Add(this.mcbCar_Number);
            tpStave.Controls.Add(this.mcbStave_Company);
            tpStave.Location = new System.Drawing.Point(4, 22);
            tpStave.Name = "tpStave";
            tpStave.Padding = new System.Windows.Forms.Padding(3);
            tpStave.Size = new System.Drawing.Size(456, 212);
            tpStave.TabIndex = 5;
            tpStave.Text = "بار";
            tpStave.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(137, 50);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 13);
            this.label35.TabIndex = 41;
            this.label35.Text = "شماره تعداد ( پلمپ ) :";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(343, 50);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(100, 13);
            this.label58.TabIndex = 40;
            this.label58.Text = "شماره باربری ( بیجک ) :";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label72.Location = new System.Drawing.Point(312, 178);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(55, 13);
            this.label72.TabIndex = 30;
            this.label72.Text = "نوع ارسال :";
            this.label72.Visible = false;
            // 
            // btnStaveEdit
            // 
            this.btnStaveEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaveEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStaveEdit.Location = new System.Drawing.Point(174, 169);
            this.btnStaveEdit.Name = "btnStaveEdit";
            this.btnStaveEdit.Size = new System.Drawing.Size(84, 23);
            this.btnStaveEdit.TabIndex = 9;
            this.btnStaveEdit.Text = "  7 ثبت ویرایش";
            this.btnStaveEdit.UseVisualStyleBackColor = true;
            this.btnStaveEdit.Visible = false;
            this.btnStaveEdit.Click += new System.EventHandler(this.btnStaveEdit_Click);
            // 
            // btnStaveCancel
            // 
            this.btnStaveCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaveCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStaveCancel.Location = new System.Drawing.Point(90, 169);
            this.btnStaveCancel.Name = "btnStaveCancel";
            this.btnStaveCancel.Size = new System.Drawing.Size(84, 23);
            this.btnStaveCancel.TabIndex = 10;
            this.btnStaveCancel.Text = "  8 انصراف";
            this.btnStaveCancel.UseVisualStyleBackColor = true;
            this.btnStaveCancel.Visible = false;
            this.btnStaveCancel.Click += new System.EventHandler(this.btnStaveCancel_Click);
            // 
            // btnStaveOk
            // 
            this.btnStaveOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaveOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStaveOk.Location = new System.Drawing.Point(6, 169);
            this.btnStaveOk.Name = "btnStaveOk";
            this.btnStaveOk.Size = new System.Drawing.Size(84, 23);
            this.btnStaveOk.TabIndex = 8;
            this.btnStaveOk.Text = "  9 ثبت جدید";
            this.btnStaveOk.UseVisualStyleBackColor = true;
            this.btnStaveOk.Click += new System.EventHandler(this.btnStaveOk_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(169, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "شماره بارنامه :";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(394, 171);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "نحوه تسویه :";
            this.label26.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(375, 135);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 13);
            this.label25.TabIndex = 5;
            this.label25.Text = "مقصد بار شما :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(366, 106);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "توضیحات بارنامه :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("B Yekan", 8F);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(170, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "تعداد کالا / پلمپ :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(372, 80);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "شماره وروودی :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(386, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "شرکت باربری :";
            // 
            // itxtCargoMain
            // 
            this.itxtCargoMain.Empty = true;
            this.itxtCargoMain.Location = new System.Drawing.Point(60, 47);
            this.itxtCargoMain.MaxLength = 6;
            this.itxtCargoMain.Name = "itxtCargoMain";
            this.itxtCargoMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtCargoMain.Size = new System.Drawing.Size(72, 21);
            this.itxtCargoMain.TabIndex = 2;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = Accountancey.Properties.Resources.truck_blue;
            this.pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox6.Location = new System.Drawing.Point(1, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(44, 46);
            this.pictureBox6.TabIndex = 31;
            this.pictureBox6.TabStop = false;
            // 
            // itxtCargoPakage
            // 
            this.itxtCargoPakage.Empty = true;
            this.itxtCargoPakage.Location = new System.Drawing.Point(255, 47);
            this.itxtCargoPakage.MaxLength = 6;
            this.itxtCargoPakage.Name = "itxtCargoPakage";
            this.itxtCargoPakage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtCargoPakage.Size = new System.Drawing.Size(85, 21);
            this.itxtCargoPakage.TabIndex = 1;
            // 
            // itxtReception
            // 
            this.itxtReception.Empty = true;
            this.itxtReception.Location = new System.Drawing.Point(60, 76);
            this.itxtReception.Name = "itxtReception";
            this.itxtReception.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtReception.Size = new System.Drawing.Size(104, 21);
            this.itxtReception.TabIndex = 4;
            // 
            // mtxtInsuranceTot
            // 
            this.mtxtInsuranceTot.Empty = true;
            this.mtxtInsuranceTot.Location = new System.Drawing.Point(245, 103);
            this.mtxtInsuranceTot.MaxLength = 15;
            this.mtxtInsuranceTot.Name = "mtxtInsuranceTot";
            this.mtxtInsuranceTot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtInsuranceTot.Size = new System.Drawing.Size(116, 21);
            this.mtxtInsuranceTot.TabIndex = 5;
            this.mtxtInsuranceTot.Value = "";
            // 
            // gtxtDestination
            // 
            this.gtxtDestination.Empty = true;
            this.gtxtDestination.Location = new System.Drawing.Point(245, 131);
            this.gtxtDestination.MaxLength = 10;
            this.gtxtDestination.Name = "gtxtDestination";
            this.gtxtDestination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtDestination.Size = new System.Drawing.Size(126, 21);
            this.gtxtDestination.TabIndex = 7;
            // 
            // gtxtSendType
            // 
            this.gtxtSendType.Empty = true;
            this.gtxtSendType.Location = new System.Drawing.Point(312, 153);
            this.gtxtSendType.Name = "gtxtSendType";
            this.gtxtSendType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtSendType.Size = new System.Drawing.Size(96, 21);
            this.gtxtSendType.TabIndex = 9;
            this.gtxtSendType.Visible = false;
            // 
            // gtxtSendDescription
            // 
            this.gtxtSendDescription.Empty = true;
            this.gtxtSendDescription.Location = new System.Drawing.Point(39, 106);
            this.gtxtSendDescription.MaxLength = 50;
            this.gtxtSendDescription.Name = "gtxtSendDescription";
            this.gtxtSendDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtSendDescription.Size = new System.Drawing.Size(125, 21);
            this.gtxtSendDescription.TabIndex = 6;
            // 
            // mcbDelivery
            // 
            this.mcbDelivery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbDelivery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbDelivery.FormattingEnabled = true;
            this.mcbDelivery.FormforDisplay = null;
            this.mcbDelivery.Items.AddRange(new object[] {
            "در محل تسویه",
            "در مقصد"});
            this.mcbDelivery.Location = new System.Drawing.Point(282, 174);
            this.mcbDelivery.Name = "mcbDelivery";
            this.mcbDelivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbDelivery.Size = new System.Drawing.Size(126, 21);
            this.mcbDelivery.TabIndex = 5;
            this.mcbDelivery.Visible = false;
            // 
            // mcbCar_Number
            // 
            this.mcbCar_Number.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbCar_Number.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbCar_Number.FormattingEnabled = true;
            this.mcbCar_Number.FormforDisplay = null;
            this.mcbCar_Number.Location = new System.Drawing.Point(245, 75);
            this.mcbCar_Number.Name = "mcbCar_Number";
            this.mcbCar_Number.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbCar_Number.Size = new System.Drawing.Size(126, 21);
            this.mcbCar_Number.TabIndex = 3;
            // 
            // mcbStave_Company
            // 
            this.mcbStave_Company.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbStave_Company.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbStave_Company.BackColor = System.Drawing.Color.White;
            this.mcbStave_Company.FormattingEnabled = true;
            this.mcbStave_Company.FormforDisplay = null;
            this.mcbStave_Company.Location = new System.Drawing.Point(137, 19);
            this.mcbStave_Company.Name = "mcbStave_Company";
            this.mcbStave_Company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbStave_Company.Size = new System.Drawing.Size(234, 21);
            this.mcbStave_Company.TabIndex = 0;
            // 
            // tpVisitor
            // 
            tpVisitor.Controls.Add(this.label7);
            tpVisitor.Controls.Add(this.chVPercent);
            tpVisitor.Controls.Add(this.btnVisitorEdit);
            tpVisitor.Controls.Add(this.btnVisitorCancel);
            tpVisitor.Controls.Add(this.btnVisitorOk);
            tpVisitor.Controls.Add(this.btnVisitorLoad);
            tpVisitor.Controls.Add(this.groupBox5);
            tpVisitor.Controls.Add(this.label19);
            tpVisitor.Controls.Add(this.label43);
            tpVisitor.Controls.Add(this.label44);
            tpVisitor.Controls.Add(this.pictureBox5);
            tpVisitor.Controls.Add(this.mtxtVisitorAmount);
            tpVisitor.Controls.Add(this.gtxtVisitorDec);
            tpVisitor.Controls.Add(this.mcbVisitorInfo);
            tpVisitor.Location = new System.Drawing.Point(4, 22);
            tpVisitor.Name = "tpVisitor";
            tpVisitor.Padding = new System.Windows.Forms.Padding(3);
            tpVisitor.Size = new System.Drawing.Size(456, 212);
            tpVisitor.TabIndex = 4;
            tpVisitor.Text = "سهم همکار";
            tpVisitor.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.SlateGray;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(51, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(402, 27);
            this.label7.TabIndex = 22;
            this.label7.Text = "استفاده از نام کاربر برای بردن سهم به عنوان همکاری که بلیط را به این نام فروخته ا" +
    "ست";
            // 
            // chVPercent
            // 
            this.chVPercent.AutoSize = true;
            this.chVPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chVPercent.Location = new System.Drawing.Point(357, 56);
            this.chVPercent.Name = "chVPercent";
            this.chVPercent.Size = new System.Drawing.Size(93, 17);
            this.chVPercent.TabIndex = 2;
            this.chVPercent.Text = " استفاده از درصد";
            this.chVPercent.UseVisualStyleBackColor = true;
            this.chVPercent.CheckedChanged += new System.EventHandler(this.chVPercent_CheckedChanged);
            // 
            // btnVisitorEdit
            // 
            this.btnVisitorEdit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitorEdit.Location = new System.Drawing.Point(173, 169);
            this.btnVisitorEdit.Name = "btnVisitorEdit";
            this.btnVisitorEdit.Size = new System.Drawing.Size(84, 23);
            this.btnVisitorEdit.TabIndex = 5;
            this.btnVisitorEdit.Text = "  7 ثبت ویرایش";
            this.btnVisitorEdit.UseVisualStyleBackColor = true;
            this.btnVisitorEdit.Visible = false;
            this.btnVisitorEdit.Click += new System.EventHandler(this.btnVisitorEdit_Click);
            // 
            // btnVisitorCancel
            // 
            this.btnVisitorCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitorCancel.Location = new System.Drawing.Point(89, 169);
            this.btnVisitorCancel.Name = "btnVisitorCancel";
            this.btnVisitorCancel.Size = new System.Drawing.Size(84, 23);
            this.btnVisitorCancel.TabIndex = 6;
            this.btnVisitorCancel.Text = "  8 انصراف";
            this.btnVisitorCancel.UseVisualStyleBackColor = true;
            this.btnVisitorCancel.Visible = false;
            this.btnVisitorCancel.Click += new System.EventHandler(this.btnVisitorCancel_Click);
            // 
            // btnVisitorOk
            // 
            this.btnVisitorOk.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitorOk.Location = new System.Drawing.Point(5, 169);
            this.btnVisitorOk.Name = "btnVisitorOk";
            this.btnVisitorOk.Size = new System.Drawing.Size(84, 23);
            this.btnVisitorOk.TabIndex = 4;
            this.btnVisitorOk.Text = "  9 ثبت جدید";
            this.btnVisitorOk.UseVisualStyleBackColor = true;
            this.btnVisitorOk.Click += new System.EventHandler(this.btnVisitorOk_Click);
            // 
            // btnVisitorLoad
            // 
            this.btnVisitorLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitorLoad.Location = new System.Drawing.Point(155, 35);
            this.btnVisitorLoad.Name = "btnVisitorLoad";
            this.btnVisitorLoad.Size = new System.Drawing.Size(34, 20);
            this.btnVisitorLoad.TabIndex = 1;
            this.btnVisitorLoad.TabStop = false;
            this.btnVisitorLoad.Text = "...";
            this.btnVisitorLoad.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnVisitorPercent);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.rdVFactor);
            this.groupBox5.Controls.Add(this.rdVisitorStuff);
            this.groupBox5.Controls.Add(this.itxtVisitorPercent);
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(152, 69);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(286, 62);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // btnVisitorPercent
            // 
            this.btnVisitorPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitorPercent.Location = new System.Drawing.Point(29, 31);
            this.btnVisitorPercent.Name = "btnVisitorPercent";
            this.btnVisitorPercent.Size = new System.Drawing.Size(68, 22);
            this.btnVisitorPercent.TabIndex = 3;
            this.btnVisitorPercent.Text = "محاسبه سهم";
            this.btnVisitorPercent.UseVisualStyleBackColor = true;
            this.btnVisitorPercent.Click += new System.EventHandler(this.btnVisitorPercent_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(164, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "%";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(205, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "درصد کارگزاری";
            // 
            // rdVFactor
            // 
            this.rdVFactor.AutoSize = true;
            this.rdVFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdVFactor.Location = new System.Drawing.Point(97, 9);
            this.rdVFactor.Name = "rdVFactor";
            this.rdVFactor.Size = new System.Drawing.Size(80, 17);
            this.rdVFactor.TabIndex = 1;
            this.rdVFactor.Text = "درصد فاکتور";
            this.rdVFactor.UseVisualStyleBackColor = true;
            // 
            // rdVisitorStuff
            // 
            this.rdVisitorStuff.AutoSize = true;
            this.rdVisitorStuff.Checked = true;
            this.rdVisitorStuff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdVisitorStuff.Location = new System.Drawing.Point(213, 9);
            this.rdVisitorStuff.Name = "rdVisitorStuff";
            this.rdVisitorStuff.Size = new System.Drawing.Size(66, 17);
            this.rdVisitorStuff.TabIndex = 0;
            this.rdVisitorStuff.TabStop = true;
            this.rdVisitorStuff.Text = "درصد کلی";
            this.rdVisitorStuff.UseVisualStyleBackColor = true;
            // 
            // itxtVisitorPercent
            // 
            this.itxtVisitorPercent.Empty = true;
            this.itxtVisitorPercent.Location = new System.Drawing.Point(102, 31);
            this.itxtVisitorPercent.MaxLength = 3;
            this.itxtVisitorPercent.Name = "itxtVisitorPercent";
            this.itxtVisitorPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itxtVisitorPercent.Size = new System.Drawing.Size(54, 21);
            this.itxtVisitorPercent.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(386, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "نام همکار :";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(410, 139);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(34, 13);
            this.label43.TabIndex = 12;
            this.label43.Text = "شرح :";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(413, 167);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(31, 13);
            this.label44.TabIndex = 11;
            this.label44.Text = "مبلغ :";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = Accountancey.Properties.Resources.user1_view;
            this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox5.Location = new System.Drawing.Point(1, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(44, 46);
            this.pictureBox5.TabIndex = 21;
            this.pictureBox5.TabStop = false;
            // 
            // mtxtVisitorAmount
            // 
            this.mtxtVisitorAmount.Empty = true;
            this.mtxtVisitorAmount.Location = new System.Drawing.Point(292, 165);
            this.mtxtVisitorAmount.MaxLength = 15;
            this.mtxtVisitorAmount.Name = "mtxtVisitorAmount";
            this.mtxtVisitorAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtVisitorAmount.Size = new System.Drawing.Size(114, 21);
            this.mtxtVisitorAmount.TabIndex = 3;
            this.mtxtVisitorAmount.Value = "";
            // 
            // gtxtVisitorDec
            // 
            this.gtxtVisitorDec.Empty = true;
            this.gtxtVisitorDec.Location = new System.Drawing.Point(152, 137);
            this.gtxtVisitorDec.Name = "gtxtVisitorDec";
            this.gtxtVisitorDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gtxtVisitorDec.Size = new System.Drawing.Size(253, 21);
            this.gtxtVisitorDec.TabIndex = 2;
            // 
            // mcbVisitorInfo
            // 
            this.mcbVisitorInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcbVisitorInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbVisitorInfo.BackColor = System.Drawing.Color.MistyRose;
            this.mcbVisitorInfo.FormattingEnabled = true;
            this.mcbVisitorInfo.FormforDisplay = null;
            this.mcbVisitorInfo.Location = new System.Drawing.Point(195, 35);
            this.mcbVisitorInfo.Name = "mcbVisitorInfo";
            this.mcbVisitorInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcbVisitorInfo.Size = new System.Drawing.Size(189, 21);
            this.mcbVisitorInfo.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCancel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 249);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(484, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblCancel
            // 
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(118, 17);
            this.lblCancel.Text = "toolStripStatusLabel1";
            // 
            // FrmFactorPay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(484, 271);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(TabConrol1);
            this.Name = "FrmFactorPay";
            this.Text = "ثبت روش پرداخت فاکتور فروش";
            this.Load += new System.EventHandler(this.FrmFactorPay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFactorPay_KeyDown);
            TabConrol1.ResumeLayout(false);
            tpPony.ResumeLayout(false);
            TabConrol2.ResumeLayout(false);
            tpCash.ResumeLayout(false);
            tpCash.PerformLayout();
            tpPersonCheque.ResumeLayout(false);
            tpPersonCheque.PerformLayout();
            tpDraft.ResumeLayout(false);
            tpDraft.PerformLayout();
            tpCompanyCheque.ResumeLayout(false);
            tpCompanyCheque.PerformLayout();
            this.tpFraction.ResumeLayout(false);
            this.tpFraction.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            tpKhadamat.ResumeLayout(false);
            tpKhadamat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tpService.ResumeLayout(false);
            this.tpService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            tpIncrease.ResumeLayout(false);
            TabConrol3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            tpTax.ResumeLayout(false);
            tpTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            tpStave.ResumeLayout(false);
            tpStave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            tpVisitor.ResumeLayout(false);
            tpVisitor.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
