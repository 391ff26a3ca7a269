using System;
using System.Windows.Forms;
using MyComponent;

namespace Accountancey
{
    /// <summary>
    /// What the payment-methods form (FrmFactorPay) works on: the invoice's lines and totals.
    /// </summary>
    public partial class FrmFactor
    {
        internal DataGridView Lines
        {
            get { return dgvStuff; }
        }

        internal MoneyLabel StuffsPrice
        {
            get { return mlStuffsPrice; }
        }

        internal MoneyLabel Payable
        {
            get { return mlPayable; }
        }

        internal MoneyLabel Payed
        {
            get { return mlPayed; }
        }

        internal MoneyLabel FractionsPrice
        {
            get { return mlFractionsPrice; }
        }

        internal MoneyLabel Costs
        {
            get { return mlCosts; }
        }

        internal MoneyLabel Tax
        {
            get { return mlTax; }
        }

        internal MoneyLabel HageBazariab
        {
            get { return mlHageBazariab; }
        }

        internal int Number
        {
            get { return Convert.ToInt32(lFactorNum.Text); }
        }

        /// <summary>
        /// The type the save gives the lines (ft in Factor_Accept).
        /// </summary>
        internal string LineType
        {
            get { return chPreSaleFactor.Checked ? "پیش فروش" : mcbFactorType.Text; }
        }

        /// <summary>
        /// Pre-sale and pre-invoice lines take the Pish codes, as the goods lines do (SetLine).
        /// </summary>
        internal bool PreSale
        {
            get { return chPreSaleFactor.Checked || mcbFactorType.Text == "پیش فروش"; }
        }

        internal void Totals()
        {
            SetTotals();
        }

        private void btnFactorPay_Click(object sender, EventArgs e)
        {
            using (var pay = new FrmFactorPay(this))
            {
                pay.ShowDialog(this);
            }
        }
    }
}
