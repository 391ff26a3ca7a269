/*
 * Turns a non-negative decimal amount, given as text, into Persian words. num2str parses it and
 * names the whole part through Words, which cuts it into three-digit groups, names each group with
 * Group and adds a scale word. The fraction is then written as a whole number followed by the name
 * of its decimal place. The tables are read only by index, so every entry must keep its position.
 */
using System;
using System.Globalization;

namespace Accountancey
{
    /// <summary>
    /// Amounts in Persian words.
    /// </summary>
    public class MyTools
    {
        private static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه",
            "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] Hundreds = { "", "صد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        private static readonly string[] Scales = { "", " هزار", " میلیون", " میلیارد", " تریلیون", " کوادریلیون", " کوینتیلیون",
            " سکستیلیون", " سپتیلیون", " اکتیلیون" };
        private static readonly string[] Parts = { "", " دهم", " صدم", " هزارم" };

        /// <summary>
        /// A non-negative amount, as decimal.ToString() writes it, in words: 1500.00 gives
        /// "یک هزار و پانصد", 2.5 gives "دو ممیز پنج دهم". A fraction is kept to three places.
        /// </summary>
        public static string num2str(string number)
        {
            decimal value = decimal.Parse(number, NumberStyles.Number, CultureInfo.CurrentCulture);
            decimal whole = decimal.Truncate(value);
            // Words returns an empty string for zero, so a zero whole part is named here instead.
            string words = whole == 0 ? "صفر" : Words(whole);
            // Rounds to three places, the last entry of Parts; decimal equality ignores trailing
            // zeros, so 0.250 is treated as 0.25.
            decimal fraction = Math.Round(value - whole, 3);
            if (fraction != 0)
            {
                int places = 0;
                // Moves digits left of the point until none remain after it: 0.25 becomes 25 after
                // two steps, so places is 2 and Parts[2] names hundredths.
                while (fraction != decimal.Truncate(fraction))
                {
                    fraction *= 10;
                    places++;
                }
                words += " ممیز " + Words(fraction) + Parts[places];
            }
            return words;
        }

        // Groups of three digits from the highest, each with its scale, joined by "و".
        private static string Words(decimal number)
        {
            string words = "";
            // Groups come from the lowest, each higher one put in front; zero groups are skipped,
            // so 1000000 names only the million group. decimal's largest value has ten groups, one
            // for each Scales entry.
            for (int scale = 0; number > 0; scale++)
            {
                int group = (int)(number % 1000);
                number = decimal.Truncate(number / 1000);
                if (group != 0)
                {
                    string text = Group(group) + Scales[scale];
                    words = words == "" ? text : text + " و " + words;
                }
            }
            return words;
        }

        private static string Group(int number)
        {
            string hundreds = Hundreds[number / 100];
            int rest = number % 100;
            // For 215, rest 15 is under 20 and takes Ones[15]; for 45, Tens[4] and Ones[5] are
            // joined by و.
            string tens = rest < 20 ? Ones[rest] : Tens[rest / 10] + (rest % 10 != 0 ? " و " + Ones[rest % 10] : "");
            if (hundreds == "")
            {
                return tens;
            }
            return tens == "" ? hundreds : hundreds + " و " + tens;
        }
    }
}
