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

-- Customers.
Create Table TblCustomer (
    Cu_Id Serial Primary Key,
    Cu_Code Varchar(20),
    Cu_Name Varchar(200) Not Null,
    Cu_Type Varchar(50)
);

-- Invoice headers. Factor_Type is stored with the Arabic yeh (خريد, پيش فروش).
Create Table Factor (
    Factor_Id Serial Primary Key,
    Factor_Num Integer Not Null,
    Factor_Type Varchar(50) Not Null,
    Pre_Factor Boolean Not Null Default False,
    Cu_Id Integer References TblCustomer (Cu_Id),
    Factor_Date Date Not Null,
    Factor_Final_Price Numeric(18, 2) Not Null Default 0
);
