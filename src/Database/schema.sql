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

-- Customers. Cu_Type is 'سهامدار' for a shareholder (with a T_Sahamdar row). A customer's balance is
-- kept under Cu_Code and Group_Code.
Create Table TblCustomer (
    Cu_Id Serial Primary Key,
    Cu_Code Varchar(20),
    Cu_Name Varchar(200) Not Null,
    Cu_Type Varchar(50),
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
    Config_Print_Signature Boolean Not Null Default False
);
Insert Into Config Default Values;

-- Invoice headers. Factor_Type is stored with the Arabic yeh (خريد, پيش فروش).
Create Table Factor (
    Factor_Id Serial Primary Key,
    Factor_Num Integer Not Null,
    Factor_Type Varchar(50) Not Null,
    Pre_Factor Boolean Not Null Default False,
    Cu_Id Integer References TblCustomer (Cu_Id),
    Factor_Date Date Not Null,
    Factor_Final_Price Numeric(18, 2) Not Null Default 0,
    -- Issue 3 (print previews) needs these; the invoice form's issue holds the header's real columns.
    Factor_Desc Varchar(400) Not Null Default '',
    Factor_Fraction Numeric(18, 2) Not Null Default 0,
    Factor_Tax Numeric(18, 2) Not Null Default 0,
    Factor_Costs Numeric(18, 2) Not Null Default 0,
    Factor_Payed Numeric(18, 2) Not Null Default 0,
    Factor_Unit_Id Integer
);

-- Invoice lines, by invoice number and type (a pre-sale's lines have the type 'پيش فروش').
-- Issue 3 (print previews) needs only these; the invoice form's issue holds the lines' real columns.
Create Table Factor_B (
    Factor_B_Id Serial Primary Key,
    Factor_Num Integer Not Null,
    Factor_Type Varchar(50) Not Null,
    Stuff_Name Varchar(200) Not Null,
    Amount Numeric(18, 3) Not Null,
    Fee Numeric(18, 2) Not Null
);
