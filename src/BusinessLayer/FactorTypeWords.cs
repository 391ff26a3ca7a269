namespace BusinessLayer
{
    /// <summary>
    /// The invoice types as the invoice form stores them (with the Arabic yeh) and the word each
    /// print preview uses for them: the Fish form, the official A4 and the official A5 invoice.
    /// </summary>
    public static class FactorTypeWords
    {
        public const string Sale = "فروش";
        public const string PreSale = "پيش فروش";
        public const string Buy = "خريد";
        public const string SaleReturn = "معکوس فروش";

        public const int Fish = 1;
        public const int RasmiA4 = 2;
        public const int RasmiA5 = 3;

        // Stored type, then the Fish, A4 and A5 word; null where that preview has none.
        private static readonly string[][] Words =
        {
            new[] { Sale, "فاکتور فروش", "Sell", "Sale" },
            new[] { PreSale, "پیش فاکتور فروش", "PreFactor", "PreFactor" },
            new[] { Buy, null, "Buy", null },
            new[] { SaleReturn, "فاکتور برگشت از فروش", "Return_Sell", "Return" }
        };

        /// <summary>
        /// The word the preview (Fish, RasmiA4 or RasmiA5) uses for a stored type; a type it has
        /// no word for stays as it is.
        /// </summary>
        public static string Word(string stored, int report)
        {
            foreach (string[] row in Words)
            {
                if (row[0] == stored && row[report] != null)
                {
                    return row[report];
                }
            }
            return stored;
        }

        /// <summary>
        /// The stored type of a preview's word; any other text is taken as a stored type, with the
        /// Arabic yeh.
        /// </summary>
        public static string Stored(string word)
        {
            foreach (string[] row in Words)
            {
                for (int i = 1; i < row.Length; i++)
                {
                    if (row[i] == word)
                    {
                        return row[0];
                    }
                }
            }
            return word.Replace('ی', 'ي');
        }
    }
}
