/*
 * Holds the program's fixed message texts, images and page title in nested static classes. It
 * reads two values at run time: the connection string for Main.DatabaseName, built by the data
 * layer, and a named appSettings value from the executable's configuration file. Each Images
 * property returns a new bitmap on every read, converted from a standard system icon.
 */
using System.Configuration;
using System.Drawing;

namespace Accountancey
{
    /// <summary>
    /// Message texts, message images, page titles and the settings of the program.
    /// </summary>
    public static class GlobalResources
    {
        /// <summary>
        /// Texts shown to the user in warnings and questions. W_Concurrency, for example, is the
        /// text GeneralClass.ConcurrencyMessage shows.
        /// </summary>
        public static class Event_Type
        {
            public const string W_NotConnectServer = "ارتباط با سرور برقرار نشد، نشانی سرور را بررسی نمایید.";
            /// <summary>
            /// This fits the state GeneralClass.Cek_NoEx_Or_Lck tests before writing, when a
            /// closing voucher has ended the period.
            /// </summary>
            public const string W_EndDoc = "سند اختتامیه صادر شده است و ثبت یا ویرایش سند در این دوره مجاز نمی باشد.";
            public const string w_176_NotAllowToEdit = "امکان ویرایش وجود ندارد.";
            public const string w_arzChecked = "واحد ارز علامت زده نشده است. برای ادامه بدون ارز تایید و برای بازگشت انصراف را بزنید.";
            public const string W_222 = "لطفا نام مشتری را وارد نمایید.";
            public const string W_ExistFactorId = "این شماره فاکتور قبلا ثبت شده است.";
            public const string W_InsertFactorNum = "لطفا شماره فاکتور را وارد نمایید.";
            public const string W_NoRowForSave = "هیچ ردیفی برای ثبت وجود ندارد.";
            public const string W_Concurrency = "این اطلاعات در این میان توسط کاربر دیگری تغییر کرده یا حذف شده است.";
            public const string W_NoCustomer = "مشتری با این نام تعریف نشده است.";
            public const string W_CustomerAccount = "کد حساب مشتری تعریف نشده است.";
            public const string W_NoArz = "نرخ ارز را وارد نمایید.";
            public const string W_StuffLine = "کالا، تعداد و مبلغ را وارد نمایید.";
            public const string W_NoFactor = "فاکتوری با این نوع و شماره ثبت نشده است.";
            public const string W_NoAmount = "لطفا مبلغ را وارد نمایید.";
            public const string W_NotInList = "لطفا یکی از موارد فهرست را انتخاب نمایید.";
            public const string W_WrongDate = "این روز در ماه وارد شده نیست، تاریخ را اصلاح نمایید.";
            public const string W_WrongUser = "نام کاربری یا کلمه عبور اشتباه است.";
            public const string ee = "ویرایش";
            public const string W_PayLine = "اطلاعات ردیف را کامل و مبلغ آن را بیشتر از صفر وارد نمایید.";
            public const string W_NothingToDelete = "سند ثبت شده ای برای حذف باز نشده است.";
            public const string W_DeleteQuestion = "آیا از حذف این سند اطمینان دارید؟";
        }

        /// <summary>
        /// Holds an ee with the same text as Event_Type.ee.
        /// </summary>
        public static class Event_Type4
        {
            public const string ee = "ویرایش";
        }

        public static class PageTitle
        {
            public const string String2 = "حسابداری";
        }

        public static class Images
        {
            public static Image info { get { return SystemIcons.Information.ToBitmap(); } }
            public static Image warning { get { return SystemIcons.Warning.ToBitmap(); } }
            public static Image No_Allow { get { return SystemIcons.Hand.ToBitmap(); } }
            /// <summary>
            /// The concurrency warning in GeneralClass.ConcurrencyMessage is shown with this image.
            /// </summary>
            public static Image data_error { get { return SystemIcons.Error.ToBitmap(); } }
            public static Image Success { get { return SystemIcons.Asterisk.ToBitmap(); } }
        }

        /// <summary>
        /// The connection string of the program's database on the saved server.
        /// </summary>
        public static string Get_Connection_String()
        {
            // Only the database name is passed here; the rest of the string comes from
            // DataAccessLayer.BaseClass.ConnectionString.
            return DataAccessLayer.BaseClass.ConnectionString(Main.DatabaseName);
        }

        /// <summary>
        /// A value of the program's settings file (Accountancey.exe.config), or null.
        /// </summary>
        public static string Get_Config_Value(string name)
        {
            // Giving OpenExeConfiguration a path reads the .config file belonging to that
            // executable, here the assembly that holds GlobalResources.
            var config = ConfigurationManager.OpenExeConfiguration(typeof(GlobalResources).Assembly.Location);
            // The indexer returns null for a name that appSettings lacks. The next line passes
            // that on as a null result instead of reading Value from it.
            var setting = config.AppSettings.Settings[name];
            return setting == null ? null : setting.Value;
        }
    }
}
