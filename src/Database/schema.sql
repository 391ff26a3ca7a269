-- The program's database (PostgreSQL). Identifiers are unquoted, so they are stored in lower case
-- and the program's SQL finds them whatever case it writes them in.

-- Users of the login form.
Create Table TblUser (
    User_Id Serial Primary Key,
    User_Name Varchar(50) Not Null Unique,
    Pass_Word Varchar(50) Not Null
);
Insert Into TblUser (User_Name, Pass_Word) Values ('admin', 'admin');

-- Tips shown in the main window's status bar.
Create Table TblInfoNotation (
    Notation_Id Serial Primary Key,
    Notation_Text Varchar(400) Not Null
);
Insert Into TblInfoNotation (Notation_Text) Values
    ('همگام سازی اطلاعات با سرور از منوی ابزارها انجام می شود.'),
    ('گزارش فصلی، جمع خرید و فروش هر مشتری را در هر فصل نشان می دهد.'),
    ('برای ثبت فاکتور، ابتدا مشتری و کالاها را انتخاب نمایید.');

-- Tables taken into the data synchronisation, in Priority order.
Create Table Table_List (
    Table_Name Varchar(100) Primary Key,
    Is_Synchronizing Integer Not Null Default 1,
    Priority Integer Not Null
);
Insert Into Table_List (Table_Name, Is_Synchronizing, Priority) Values
    ('TblCustomer', 1, 1),
    ('Factor', 1, 2);

-- This system's row for the data synchronisation (ID 1): its server and database, whether it
-- is configured, and every how many minutes the timed synchronisation runs (0: never).
Create Table CloseSyncClientDB (
    ID Integer Primary Key,
    DataSource Varchar(200),
    DatabaseName Varchar(200),
    IsConfig Integer Not Null Default 0,
    RepeatTimes Integer Not Null Default 0
);
Insert Into CloseSyncClientDB (ID, DataSource, DatabaseName, IsConfig, RepeatTimes) Values (1, '', '', 1, 60);

-- Tax areas (city and tax office) of the customers, printed on the official invoice.
Create Table TblZaribMaliyat (
    ZarMal_ID Serial Primary Key,
    S_Id Varchar(20),
    Country_Name Varchar(100),
    Sute_Name Varchar(100),
    Shahr_Name Varchar(100),
    ZarMal_Code Varchar(20)
);

-- Customers, with their debtor and creditor account codes in the vouchers. Cu_Type is 'سهامدار' for
-- a shareholder (with a T_Sahamdar row). A customer's balance is kept under Cu_Code and Group_Code.
Create Table TblCustomer (
    Cu_Id Serial Primary Key,
    Cu_Code Varchar(20),
    Cu_Name Varchar(200) Not Null,
    Cu_Type Varchar(50),
    Cu_CodeBed Varchar(20),
    Cu_CodeBes Varchar(20),
    Group_Code Varchar(20),
    Cu_Adress Varchar(400),
    Cu_City Varchar(100),
    Cu_Telephone Varchar(50),
    Cu_Mobile Varchar(50),
    Cu_Fax Varchar(50),
    Cu_Email Varchar(100),
    Maliyat_Shomare Varchar(50),
    Sabt_Shomare Varchar(50),
    ZarMal_ID Integer References TblZaribMaliyat (ZarMal_ID)
);
Insert Into TblCustomer (Cu_Code, Cu_Name, Cu_CodeBed, Cu_CodeBes) Values ('1', 'مشتری عمومی', '1030001', '2030001');

-- Shareholders: customers whose balance is kept under their capital code and folder, in the
-- shareholders' capital heading Col_Code.
Create Table T_Sahamdar (
    Cu_Id Integer Primary Key References TblCustomer (Cu_Id),
    Col_Code Varchar(20) Not Null Default '',
    Sarmaye_Code Varchar(20) Not Null,
    Folder_Code Varchar(20) Not Null Default ''
);

-- The heading of the shareholders' capital.
Create Table T_SahamdarSarmaye_Sarfasl (
    Col_Code Varchar(20) Primary Key
);

-- Currencies of the invoices, with their rate.
Create Table TblCurrencyRateConverter (
    CurFType Integer Primary Key,
    Rate Numeric(18, 4) Not Null,
    Symbol Varchar(10),
    Label4 Varchar(50),
    Label10 Varchar(50),
    Subrate Varchar(50)
);

-- The company and the print settings of the invoices (one row).
Create Table Config (
    Config_Id Integer Primary Key Default 1 Check (Config_Id = 1),
    Company_Name Varchar(200) Not Null Default '',
    Company_EName Varchar(200) Not Null Default '',
    Config_Code Varchar(50) Not Null Default '',
    Config_Reg_No Varchar(50) Not Null Default '',
    Config_Eco_Code Varchar(50) Not Null Default '',
    Config_Field Varchar(100) Not Null Default '',
    Config_Add Varchar(400) Not Null Default '',
    Config_Add1 Varchar(400) Not Null Default '',
    Config_Add2 Varchar(400) Not Null Default '',
    Config_City Varchar(100) Not Null Default '',
    Config_Zip Varchar(20) Not Null Default '',
    Config_Tel1 Varchar(50) Not Null Default '',
    Config_Tel2 Varchar(50) Not Null Default '',
    Config_Tel3 Varchar(50) Not Null Default '',
    Config_Fax Varchar(50) Not Null Default '',
    Config_Mobile Varchar(50) Not Null Default '',
    Config_Email Varchar(100) Not Null Default '',
    Config_Web Varchar(100) Not Null Default '',
    Config_Footnote Varchar(1000) Not Null Default '',
    Config_Logo Varchar(400) Not Null Default '',
    Config_Print_Logo Boolean Not Null Default False,
    Config_Print_Pony Boolean Not Null Default False,
    Config_Print_Footnote Boolean Not Null Default False,
    Config_Print_Signature Boolean Not Null Default False,
    -- The invoice's print preview: 1 the Fish form, 2 the official A4, 3 the official A5 invoice.
    Config_Factor_Print Integer Not Null Default 1
);
Insert Into Config Default Values;

-- Invoice headers, keyed by type, number and pre-invoice flag. Factor_Type is stored with the
-- Arabic yeh (خريد, پيش فروش). Factor_Paper_Num is the number typed on the invoice, Factor_Arz the
-- currency rate when Factor_Arz_Check, Sanad_Code the invoice's voucher; the fraction, tax, costs
-- and paid amount are the invoice's totals, Factor_Unit_Id its currency (TblCurrencyRateConverter).
Create Table Factor (
    Factor_Id Serial Primary Key,
    Factor_Num Integer Not Null,
    Factor_Type Varchar(50) Not Null,
    Pre_Factor Boolean Not Null Default False,
    Cu_Id Integer References TblCustomer (Cu_Id),
    Factor_Date Date Not Null,
    Factor_Final_Price Numeric(18, 2) Not Null Default 0,
    Factor_Paper_Num Varchar(20),
    Factor_Desc Varchar(400),
    Factor_Arz_Check Boolean Not Null Default False,
    Factor_Arz Numeric(18, 2) Not Null Default 0,
    Sanad_Code Integer,
    Factor_Fraction Numeric(18, 2) Not Null Default 0,
    Factor_Tax Numeric(18, 2) Not Null Default 0,
    Factor_Costs Numeric(18, 2) Not Null Default 0,
    Factor_Payed Numeric(18, 2) Not Null Default 0,
    Factor_Unit_Id Integer
);

-- Invoice lines: goods, costs and payments, by invoice number and line type (the form's type, or
-- پيش فروش; stored with the Arabic yeh like the header's). Goods lines have Line_Ref '0' and keep
-- the goods name in Stuff_Type, its code in Stuff_SubType and the unit price in Fee. The other
-- lines keep their row type code in Stuff_Group and their payment details in Stuff_SubGroup
-- (FrmFactor.LineChanged).
Create Table Factor_B (
    Factor_B_Id Serial Primary Key,
    Doc_Id Varchar(50),
    Line_Ref Varchar(50),
    Amount Numeric(18, 3) Not Null Default 0,
    Dis_Count Integer Not Null Default 0,
    Dis_Count2 Integer Not Null Default 0,
    Dis_Selected Varchar(50),
    Fee Numeric(18, 2) Not Null Default 0,
    Maliat Integer Not Null Default 0,
    Stuff_Group Varchar(100),
    Stuff_SubGroup Varchar(400),
    Stuff_Type Varchar(200),
    Stuff_SubType Varchar(100),
    Share Numeric(18, 2) Not Null Default 0,
    Factor_Num Integer Not Null,
    Ex_Some Numeric(18, 2) Not Null Default 0,
    In_Some Numeric(18, 2) Not Null Default 0,
    Grade_Code Integer Not Null Default 0,
    Bazariab_Weight Numeric(18, 2) Not Null Default 0,
    End_Price_Fee Numeric(18, 2) Not Null Default 0,
    Factor_Type Varchar(50) Not Null,
    Chk_Dis_Rate Varchar(50),
    Chk_Dis_Amount Varchar(50),
    Cheque_Desc Varchar(400),
    Cheque_Code Varchar(50),
    Detail_Desc Varchar(400),
    Detail_Date Timestamp Not Null,
    Bazariapkat Numeric(18, 2) Not Null Default 0,
    Pishnahad_Code Integer Not Null Default 0,
    Kasr_Hazine Boolean Not Null Default False,
    Far_Price Numeric(18, 2) Not Null Default 0,
    Frfray Numeric(18, 2) Not Null Default 0,
    Shanavar_Taen Integer Not Null Default 0,
    Avvalieh Numeric(18, 2) Not Null Default 0
);

-- Goods and their stock entries: amounts out of and into stock, in the main unit and in the
-- sub-unit. A goods' stock is what came in less what went out.
Create Table Stuff (
    St_Code Varchar(20) Primary Key,
    St_Name Varchar(200) Not Null,
    St_Price Numeric(18, 2) Not Null Default 0
);
Insert Into Stuff (St_Code, St_Name, St_Price) Values
    ('101', 'برنج', 500), ('102', 'روغن', 800), ('103', 'چای', 1200);
Create Table Stuff_Account (
    Account_Id Serial Primary Key,
    St_Code Varchar(20) Not Null References Stuff (St_Code),
    Factor_Num Integer,
    Factor_Type Varchar(50),
    Row_Type Varchar(50),
    Out_Amount Integer Not Null Default 0,
    In_Amount Integer Not Null Default 0,
    Out_Sub Integer Not Null Default 0,
    In_Sub Integer Not Null Default 0,
    Doc_Id Varchar(50),
    Price Numeric(18, 2) Not Null Default 0,
    Account_Date Timestamp
);
Insert Into Stuff_Account (St_Code, Row_Type, In_Amount) Values
    ('101', 'موجودی اول دوره', 100), ('102', 'موجودی اول دوره', 100), ('103', 'موجودی اول دوره', 100);

-- Goods reserved by pre-sale invoices.
Create Table Stuff_Reserved (
    Reserved_Id Serial Primary Key,
    Factor_Num Integer Not Null,
    St_Code Varchar(20) Not Null,
    Amount Integer Not Null Default 0
);

-- Cargo sent with an invoice: the freight company, its consignment (Cargo_Pakage) and seal
-- (Cargo_Main) numbers, the entry number, the goods or seals counted, the waybill's two fields and
-- the destination, as the payment-methods form's cargo page takes them.
Create Table Cargo (
    Cargo_Id Serial Primary Key,
    Factor_Num Integer Not Null,
    Factor_Type Varchar(50) Not Null,
    Company Varchar(200),
    Car_Number Varchar(50),
    Cargo_Pakage Varchar(6),
    Cargo_Main Varchar(6),
    Reception Varchar(20),
    Insurance_Tot Numeric(18, 2) Not Null Default 0,
    Send_Description Varchar(50),
    Destination Varchar(10)
);

-- Freight companies.
Create Table Stave_Company (
    Company_Id Serial Primary Key,
    Company_Name Varchar(200) Not Null Unique
);
Insert Into Stave_Company (Company_Name) Values ('باربری ایران پیما');

-- Passenger services by their code, with their fare, and the other services with their fee.
Create Table Khadamat (
    Kh_Code Varchar(4) Primary Key,
    Kh_Name Varchar(200) Not Null Unique,
    Kh_Fee Numeric(18, 2) Not Null Default 0
);
Insert Into Khadamat (Kh_Code, Kh_Name, Kh_Fee) Values ('11', 'بلیط اتوبوس', 60);
Create Table Service (
    Service_Id Serial Primary Key,
    Service_Name Varchar(200) Not Null Unique,
    Service_Fee Numeric(18, 2) Not Null Default 0
);
Insert Into Service (Service_Name, Service_Fee) Values ('نصب', 150);

-- Cash boxes and the company's bank accounts, by the text the lists show, with their account codes;
-- a voucher names each by the four characters after the third, which must differ between them.
Create Table Cash (
    Cash_Id Serial Primary Key,
    Cash_Name Varchar(200) Not Null Unique,
    Cash_Code Varchar(20) Not Null
);
Insert Into Cash (Cash_Name, Cash_Code) Values ('صندوق مرکزی', '1110001');
Create Table CoBankAcc (
    Acc_Id Serial Primary Key,
    Acc_Info Varchar(200) Not Null Unique,
    Acc_Code Varchar(20) Not Null
);
Insert Into CoBankAcc (Acc_Info, Acc_Code) Values ('بانک ملی - 0101', '1120002');

-- Cheques: received from persons (دریافتی; Cheque_Spent once passed on to someone else) and the
-- company's own (پرداختی). Cheque_Date is the Shamsi due date, Cheque_Info the bank or account.
Create Table Cheque (
    Cheque_Id Serial Primary Key,
    Cheque_Kind Varchar(20) Not Null,
    Cheque_Number Varchar(50) Not Null,
    Cheque_Date Varchar(10),
    Cheque_Info Varchar(200),
    Cheque_Amount Numeric(18, 2) Not Null Default 0,
    Cheque_Spent Boolean Not Null Default False,
    -- The receipt or payment (Pay_Recieve) that took or gave the cheque; none for an invoice's.
    Pay_Kind Varchar(20),
    Pay_Num Integer,
    -- The payment (Pay_Recieve پرداخت) that passed a received cheque on.
    Spent_Pay_Num Integer
);

-- Cheque books of the company's bank accounts (Acc_Info): Leaves cheques numbered from First_Number.
Create Table Cheque_Book (
    Book_Id Serial Primary Key,
    Acc_Info Varchar(200) Not Null,
    First_Number Bigint Not Null,
    Leaves Integer Not Null
);

-- Bank drafts.
Create Table Draft (
    Draft_Id Serial Primary Key,
    Draft_Number Varchar(50) Not Null,
    Draft_Date Varchar(10),
    Draft_Info Varchar(200),
    Draft_Amount Numeric(18, 2) Not Null Default 0,
    Pay_Kind Varchar(20),
    Pay_Num Integer
);

-- Vouchers: header and rows (Bed debit, Bes credit). Codes come from Sanad_Code_Seq. A closing
-- voucher (Sanad_Ekhtetam) ends the period: no voucher is written after it.
Create Sequence Sanad_Code_Seq;
Create Table Sanad (
    Sanad_Code Integer Primary Key,
    Sanad_Date Date Not Null,
    Sanad_Time Timestamp,
    Persian_Date Varchar(10),
    Sanad_Desc Varchar(400),
    Sanad_Kind Integer Not Null,
    Sanad_Ekhtetam Boolean Not Null Default False
);
Create Table SanadList (
    SanadList_Id Serial Primary Key,
    Sanad_Code Integer Not Null,
    Row_No Varchar(50),
    Account_Code Varchar(20),
    Account_Code2 Varchar(20),
    Bed Numeric(18, 2) Not Null Default 0,
    Bes Numeric(18, 2) Not Null Default 0,
    Row_Desc Varchar(400),
    Row_Date Timestamp,
    Row_Ref Varchar(50)
);

-- Receipts from customers and payments to them (Pay_Kind دريافت or پرداخت), numbered per kind, with
-- the receipt's date (Shamsi text and Gregorian), its voucher and a row version for concurrent edits.
Create Table Pay_Recieve (
    Pay_Kind Varchar(20) Not Null,
    Pay_Num Integer Not Null,
    Cu_Type Varchar(50),
    Cu_Name Varchar(200),
    Amount Numeric(18, 2) Not Null Default 0,
    Persian_Date Varchar(10),
    Pay_Flag Boolean Not Null Default False,
    Pay_For Varchar(400),
    Pay_Desc Varchar(400),
    Pay_Date Date Not Null,
    Cu_Code Varchar(20),
    Cu_Id Integer References TblCustomer (Cu_Id),
    Sanad_Code Integer,
    Row_Version Integer Not Null Default 0,
    Primary Key (Pay_Kind, Pay_Num)
);

-- Money put into a cash box (positive) or taken out (negative) by a receipt or payment.
Create Table Cash_Account (
    Account_Id Serial Primary Key,
    Cash_Id Integer Not Null References Cash (Cash_Id),
    Amount Numeric(18, 2) Not Null,
    Account_Desc Varchar(400),
    Pay_Kind Varchar(20) Not Null,
    Pay_Num Integer Not Null
);

-- Instalment plans of customers (total, instalment price and what has been paid) and their
-- instalments in order. Debtor is what has been paid on an instalment; Type marks how: ر paid,
-- رس closed at the full price, رع paid in part, ق waiting to be topped up.
Create Table Costus (
    Costus_Id Serial Primary Key,
    Cu_Id Integer Not Null References TblCustomer (Cu_Id),
    Costus_Price Numeric(18, 2) Not Null,
    Period_Price Numeric(18, 2) Not Null,
    Payed Numeric(18, 2) Not Null Default 0
);
Create Table Costus_Detail (
    Detail_Id Serial Primary Key,
    Costus_Id Integer Not Null References Costus (Costus_Id),
    Cost_Date Timestamp,
    Payed Boolean Not Null Default False,
    Pay_Recieve_Id Integer Not Null Default 0,
    Type Varchar(5) Not Null Default '',
    Debtor Numeric(18, 2) Not Null Default 0
);

-- What the users have done, with the number of the receipt, payment or document it concerns.
Create Table User_Action (
    Action_Id Serial Primary Key,
    Action_Text Varchar(400) Not Null,
    Action_Ref Integer,
    Action_Time Timestamp Not Null
);
