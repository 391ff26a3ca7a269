using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using static Accountancey.GlobalResources;

namespace Accountancey
{
    /// <summary>
    /// What the receipt and payment forms (FrmRecive, FrmPayment) share: their customer, cash box
    /// and bank account lists, the lines' row numbers, choosing a saved receipt or payment, the
    /// checks before one is deleted, and the cancel key.
    /// </summary>
    public static class PayRecieveForm
    {
        /// <summary>
        /// The customers (CustomerBis.Select_Person) by name, valued by Person_Id; typing a name
        /// suggests the names.
        /// </summary>
        public static void LoadCustomers(ComboBox combo)
        {
            DataTable customers = new CustomerBis(Main.DatabaseName).Select_Person();
            combo.DisplayMember = "Person_Name";
            combo.ValueMember = "Person_Id";
            combo.DataSource = customers;
            foreach (DataRow customer in customers.Rows)
            {
                combo.AutoCompleteCustomSource.Add(customer["Person_Name"].ToString());
            }
        }

        /// <summary>
        /// Takes the customer with this code; with none, no customer.
        /// </summary>
        public static void SelectByCode(ComboBox combo, string code)
        {
            int index = -1;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (((DataRowView)combo.Items[i])["Person_Code"].ToString() == code)
                {
                    index = i;
                }
            }
            // Twice: on Mono the list's binding turns a first -1 after a chosen customer into the first one.
            combo.SelectedIndex = index;
            combo.SelectedIndex = index;
        }

        public static void LoadCash(ComboBox combo)
        {
            combo.DisplayMember = "Cash_Name";
            combo.ValueMember = "Cash_Id";
            combo.DataSource = new CashBis(Main.DatabaseName).Select();
        }

        /// <summary>
        /// The company's bank accounts, by their text, valued by their account code; the one chosen
        /// stays chosen.
        /// </summary>
        public static void LoadAccounts(ComboBox combo)
        {
            object chosen = combo.SelectedValue;
            combo.DisplayMember = "Acc_Info";
            combo.ValueMember = "Acc_Code";
            combo.DataSource = new CoBankAccBis(Main.DatabaseName).Select();
            if (chosen != null)
            {
                combo.SelectedValue = chosen;
            }
        }

        /// <summary>
        /// Opens the combo's list.
        /// </summary>
        public static void Drop(ComboBox combo)
        {
            combo.Focus();
            combo.DroppedDown = true;
        }

        /// <summary>
        /// Empties a tab's boxes: no item chosen in a list, no text in the others.
        /// </summary>
        public static void Clear(params Control[] boxes)
        {
            foreach (Control box in boxes)
            {
                ComboBox list = box as ComboBox;
                if (list != null && list.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    list.SelectedIndex = -1;
                }
                else
                {
                    box.Text = "";
                }
            }
        }

        /// <summary>
        /// A line's amount (text) when it is above zero and the line's other values are filled;
        /// else false, after a message titled with the tab.
        /// </summary>
        public static bool Amount(bool filled, string text, string title, out decimal amount)
        {
            if (filled && decimal.TryParse(text, out amount) && amount > 0)
            {
                return true;
            }
            amount = 0;
            PMessage.Show(Event_Type.W_PayLine, title, Buttons.Ok, false, Images.warning);
            return false;
        }

        /// <summary>
        /// The cash tab's line: the cash box's id and name, description and amount, or null (after a
        /// message) when the box or a positive amount is missing.
        /// </summary>
        public static object[] CashLine(ComboBox cash, MyTextBox.MoneyTextBox price, TextBox description)
        {
            decimal amount;
            if (!Amount(cash.SelectedIndex >= 0, price.Value, "صندوق", out amount))
            {
                return null;
            }
            return new object[] { cash.SelectedValue, cash.Text, description.Text, amount };
        }

        /// <summary>
        /// The visible lines ticked in the check column, else the current line.
        /// </summary>
        public static List<DataGridViewRow> Chosen(DataGridView grid, DataGridViewColumn check)
        {
            List<DataGridViewRow> lines = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && Convert.ToBoolean(r.Cells[check.Index].Value)).ToList();
            if (lines.Count == 0 && grid.CurrentRow != null)
            {
                lines.Add(grid.CurrentRow);
            }
            return lines;
        }

        /// <summary>
        /// The row number in each line's header.
        /// </summary>
        public static void RowNumber(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            int x = grid.RightToLeft == RightToLeft.Yes ? e.RowBounds.Right - grid.RowHeadersWidth : e.RowBounds.Left;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font, new Rectangle(x, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height), grid.ForeColor);
        }

        /// <summary>
        /// The number (first column) of the row chosen from the list, or 0 when none is chosen.
        /// </summary>
        public static int Choose(IWin32Window owner, DataTable list)
        {
            using (FrmPayRecieveList form = new FrmPayRecieveList(list))
            {
                return form.ShowDialog(owner) == DialogResult.OK ? form.Number : 0;
            }
        }

        /// <summary>
        /// Deletes the saved receipt or payment opened for editing (editMode), once the user agrees.
        /// False, after a message, when none is open, the period is closed or another user changed
        /// or deleted it meanwhile.
        /// </summary>
        public static bool Delete(T_Pay_RecieveBis payRecieve, bool editMode, int number, int concurrency)
        {
            if (!editMode)
            {
                PMessage.Show(Event_Type.W_NothingToDelete, "حذف", Buttons.Ok, false, Images.warning);
                return false;
            }
            if (!new GeneralClass().Cek_NoEx_Or_Lck())
            {
                PMessage.Show(Event_Type.W_EndDoc, "حذف", Buttons.Ok, false, Images.warning);
                return false;
            }
            if (PMessage.Show(Event_Type.W_DeleteQuestion, "حذف", Buttons.OkCancel, false, Images.warning) != DialogResult.OK)
            {
                return false;
            }
            int result = payRecieve.Delete(number, concurrency);
            if (result != 0)
            {
                GeneralClass.ConcurrencyMessage(result);
            }
            return result == 0;
        }

        /// <summary>
        /// The cancel key closes the form.
        /// </summary>
        public static void CloseOnCancel(Form form, KeyEventArgs e)
        {
            if (e.KeyCode == new CsGetKeys().getCancel())
            {
                form.Close();
            }
        }
    }
}
