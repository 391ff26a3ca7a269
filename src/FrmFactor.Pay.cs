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

        internal MoneyLabel Tax
        {
            get { return mlTax; }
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

        /// <summary>
        /// The total that a payment or cost line adds its value (colprice) to: payments mlPayed,
        /// deductions mlFractionsPrice, passenger services, services and increases mlCosts, the
        /// colleague's share mlHageBazariab; none for goods and the cargo.
        /// </summary>
        private MoneyLabel TotalOf(DataGridViewRow line)
        {
            switch (Convert.ToString(line.Cells["ColFtype"].Value))
            {
                case FrmFactorPay.CashCode:
                case "ForooshMABON":
                case "PishForooshMABON":
                case "ForooshMB":
                case "PishForooshMB":
                case "ForooshMA":
                    return mlPayed;
                case FrmFactorPay.FractionCode:
                    return mlFractionsPrice;
                case "khadamABON":
                case "khedmatMABON":
                case "Bastebandi":
                case "HamlVanaghl":
                    return mlCosts;
                case FrmFactorPay.VisitorCode:
                    return mlHageBazariab;
            }
            return null;
        }

        /// <summary>
        /// Adds (sign 1) or takes off (sign -1) the line's value to or from its total.
        /// </summary>
        internal void AddToTotal(DataGridViewRow line, int sign)
        {
            MoneyLabel total = TotalOf(line);
            if (total != null)
            {
                total.Value = (Convert.ToDecimal(total.Value) + sign * Convert.ToDecimal(line.Cells["colprice"].Value)).ToString();
            }
        }

        /// <summary>
        /// Removes a line, for "حذف ردیف" and the payment form's Cancel alike: hidden (the save
        /// skips it, or takes back what was saved of it) and out of its total. A cargo line takes
        /// the invoice's cargo with it.
        /// </summary>
        internal void DropLine(DataGridViewRow line)
        {
            if (Convert.ToString(line.Cells["ColFtype"].Value) == FrmFactorPay.CargoCode)
            {
                CargoBis.DeleteBy_FactorIdType(Number, LineType);
            }
            AddToTotal(line, -1);
            line.Visible = false;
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
