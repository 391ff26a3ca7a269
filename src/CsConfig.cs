using System;
using System.Globalization;
using System.IO;

namespace Accountancey
{
    /// <summary>
    /// The saved settings file (Bn.txt beside the program): the server on its first line and the
    /// second value given to setBnfile on its second.
    /// </summary>
    public class CsConfig
    {
        public static string BnFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bn.txt");

        public void setBnfile(string server, string second)
        {
            File.WriteAllLines(BnFile, new[] { server, second });
        }

        /// <summary>
        /// The saved server, or "" when none has been saved.
        /// </summary>
        public string getBnfile()
        {
            return File.Exists(BnFile) ? File.ReadAllLines(BnFile)[0] : "";
        }

        public bool IsMyCultureArabic()
        {
            return CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "ar";
        }
    }
}
