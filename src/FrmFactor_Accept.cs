/*
 * Saves the invoice entered on the form: it checks the form, stores or rewrites the invoice and
 * its lines, and then writes an accounting voucher for it. A new invoice (flagSearch false) has
 * its header inserted by InsertFactor, and every visible grid row is then written by a per-type
 * writer. A loaded invoice is updated by UpdateFactor, or by UpdatePreFactor when a pre-sale is
 * made final, and its lines are rewritten by comparing the dgvStuff grid with Temp, index for
 * index. The voucher is built only after the invoice write returned 0 and only while the pre-sale
 * box is clear. Form fields such as flagSearch, LastFId, EndPriceFee, InSome, ExSome, row, LastArz
 * and LastArzCheck are shared with the helpers it calls, and are read or reset along the way.
 */
using DataAccessLayer;
using System;
using System.Runtime.CompilerServices;
using BusinessLayer;
using System.Windows.Forms;
using static Accountancey.GlobalResources;



namespace Accountancey
{
    public partial class FrmFactor : ParentForm
    {
        /// <summary>
        /// Returns true only when the invoice was written and the update result was 0. On that path
        /// it also disables the save, print and delete buttons, clears flagSearch and
        /// Flag_Convertion and sets ResultAccept to 0. Every failed check returns false before any
        /// invoice line is written, some after showing a message and some silently (a false
        /// CustomerValidation or GetLastBuyArz). A nonzero update result also returns false, with
        /// ResultAccept holding that code after ConcurrencyMessage has shown it. NoInlining keeps
        /// the JIT from inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Factor_Accept()
        {
            // DocDate is the invoice day converted from the Shamsi picker, plus a time of day. It
            // goes into every line written below and into the last-purchase-price lookup, so all
            // lines of one save share one timestamp.
            DateTime DocDate ;
            // b holds the result of UpdateFactor or UpdatePreFactor. On the new-invoice path
            // nothing assigns it, so it stays 0 and the voucher and the success return always
            // follow there.
            int b = 0;
            bool TurnOk = true;
            bool resultValidation = false;

            // The picker's year, month and day are joined with slashes and converted by
            // GeneralClass. The Add calls below then build the time of day on top of the converted
            // day.
            DocDate = this.GeneralClass.ShamsiToMiladi(date6.Year1 + "/" + date6.Month1 + "/" + date6.Day1);

            // flagSearch is true when an invoice was loaded for editing. Its stored time of day
            // (Factor_Time) is kept, so re-saving does not move the document within its day. A new
            // invoice takes the clock time of this save; for example, a save at 09:15:40 adds 9
            // hours, 15 minutes and 40 seconds to the day.
            if (flagSearch)
            {
                // Only Factor_Time's hour, minute and second are used, so its date part has no
                // effect here.
                DocDate = DocDate.AddHours(Factor_Time.Hour);
                DocDate = DocDate.AddMinutes(Factor_Time.Minute);
                DocDate = DocDate.AddSeconds(Factor_Time.Second);
            }
            else
            {
                DocDate = DocDate.AddHours(DateTime.Now.Hour);
                DocDate = DocDate.AddMinutes(DateTime.Now.Minute);
                DocDate = DocDate.AddSeconds(DateTime.Now.Second);
            }

            new CsGetKeys();
            new CsConfig();

            // CheckExistEKhtetam on the voucher table is tested before anything on the form. When
            // it reports true, the save is refused with a warning and nothing is written, whatever
            // the invoice type.
            if (this.tsanad.CheckExistEKhtetam())
            {
                PMessage.Show(Event_Type.W_EndDoc , "عملیات مجاز نمی باشد" , Buttons.OkCancel , false , Images.warning) ;
                return false;

            }

            // Continual refuses the edit. This test comes before the currency prompt, so a refused
            // invoice never asks about the currency box.
            if (Continual)
            {
                PMessage.Show(Event_Type.w_176_NotAllowToEdit, "امکان ویرایش فاکتور وجود ندارد", Buttons.Ok , false, Images.No_Allow);
                return false;

            }

            // The currency prompt appears only for sale and pre-sale, and only while the currency
            // box is shown and unticked. OK goes on with unscaled amounts, because every scaling
            // below tests chArz.Checked; Cancel abandons the save before anything is written.
            if (chArz.Visible && chArz.Checked == false && (mcbFactorType.Text == "فروش" || mcbFactorType.Text == "پیش فروش"))
            {
                DialogResult Result = PMessage.Show(Event_Type.w_arzChecked, "واحد ارز علامت زده نشده می خواهید بدون اعمال تغییرات خارج شوید ؟", Buttons.OkCancel , true , Images.warning );

                if (Result == DialogResult.Cancel)
                {
                    TurnOk = false;
                    return false;
                }
            }


            if (TurnOk)
            {

                // Entry test on the invoice type. Purchase and sale need a number typed into
                // itxtFactorNum, while pre-sale, 'مبدا', 'مقصد' and ready-to-send pass without
                // one. Any other combo text, or a purchase or sale with an empty number, ends with
                // the complete-the-number message and the focus returns to the number box.
                if ((itxtFactorNum.Text != "" && (mcbFactorType.Text == "خريد" || mcbFactorType.Text == "فروش")) ||
                    mcbFactorType.Text == "پیش فروش" || mcbFactorType.Text == "مبدا" || mcbFactorType.Text == "مقصد" ||
                    mcbFactorType.Text == "آماده برای ارسال")
                {

                    // A false CustomerValidation returns false at once, and this method shows no
                    // message for it.
                    resultValidation = CustomerValidation();

                    if (resultValidation)
                    {
                        // The duplicate-number check counts only for new invoices, because an edited
                        // invoice already owns its number and would always be found.
                        if (!ExistBuyFactor() || flagSearch)
                        {
                            // An empty customer box stops the save with a request to complete the
                            // invoice, and the focus moves to mcbCustomerInfo. The check comes
                            // after the duplicate-number test, so a duplicate number is reported
                            // first.
                            if (mcbCustomerInfo.Text != "")
                            {
                                // Only sale and pre-sale ask GetLastBuyArz about the selected
                                // customer id; other types skip the call. Convert.ToInt32 turns a
                                // null SelectedValue into 0. A false answer returns false without
                                // a message from this method.
                                if ((mcbFactorType.Text != "پیش فروش" && mcbFactorType.Text != "فروش") ||
                                    GetLastBuyArz(Convert.ToInt32(mcbCustomerInfo.SelectedValue)))
                                {
                                    // ft is the type stored on every line and used for the cargo
                                    // removal. A ticked pre-sale box overrides the combo, so a
                                    // sale saved with the box ticked is written as 'پیش فروش'.
                                    string ft;

                                    if (chPreSaleFactor.Checked)
                                    {
                                        ft = "پیش فروش";
                                    }
                                    else
                                    {
                                        ft = mcbFactorType.Text;
                                    }


                                    // New-invoice path. The share cells are computed first, the
                                    // header is inserted, and then each visible row is written by
                                    // type. The share loop must run before the write loop, because
                                    // the writers read ColDisCountbehtefazArz.
                                    if (!flagSearch)
                                    {
                                        // FriSum is only ever 0 here, so each goods share is the
                                        // payable times the row's percentage of the goods total.
                                        decimal FriSum = 0;
                                        // Factor_TopId runs before InsertFactor for every type
                                        // except pre-sale.
                                        if (mcbFactorType.Text != "پیش فروش") Factor_TopId();


                                        // The type cell is read on every row, hidden ones
                                        // included, before the visibility test. A null Colftype
                                        // therefore makes ToString throw even on a row that would
                                        // be skipped.
                                        foreach (DataGridViewRow dr in dgvStuff.Rows)
                                        {
                                            string V = dr.Cells["Colftype"].Value.ToString();

                                            // Goods rows (the six types listed) share the payable
                                            // in proportion to their price; cost rows are handled
                                            // in the next test. Only visible rows get a share. A
                                            // hidden row keeps whatever its cell held, and the
                                            // write loop skips it anyway.
                                            if (dr.Visible && (V == "ForooshCN" || V == "ForooshCD" ||
                                            V == "ForooshAS" || V == "PishForooshAS"
                                            || V == "SefareshForooshDN" || V == "PishSefareshForooshDN"))
                                            {
                                                // p is reset for each row, so when mlStuffsPrice is
                                                // 0 the share is 0 rather than the previous row's
                                                // percentage or a division by zero.
                                                decimal p = 0;
                                                if (chArz.Checked)
                                                {
                                                    // With the currency box ticked, mtxtArz multiplies
                                                    // both the price and the goods total, so p is the
                                                    // same percentage as without currency. Only the
                                                    // payable is scaled by the rate.
                                                    if (Convert.ToDecimal(mlStuffsPrice.Value) != 0)
                                                        p = 100 * Convert.ToDecimal(dr.Cells["colprice"].Value) * Convert.ToDecimal(mtxtArz.Value)
                                                                                                     / (Convert.ToDecimal(mlStuffsPrice.Value) * Convert.ToDecimal(mtxtArz.Value));
                                                    // Example at rate 2: price 250 of a 1000 total gives
                                                    // p = 25, and a payable of 800 gives Math.Round(1600
                                                    // × 25 / 100) = 400.
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Math.Round((Convert.ToDecimal(mlPayable.Value) * Convert.ToDecimal(mtxtArz.Value) - FriSum) * p / 100);
                                                }
                                                else
                                                {
                                                    // Without currency, price 250 of 1000 gives p = 25,
                                                    // and a payable of 800 gives a share of 200.
                                                    if (Convert.ToDecimal(mlStuffsPrice.Value) != 0)
                                                        p = 100 * Convert.ToDecimal(dr.Cells["colprice"].Value) / Convert.ToDecimal(mlStuffsPrice.Value);
                                                    // Math.Round on a decimal rounds halves to the even
                                                    // neighbour, so a raw share of 12.5 is stored as 12
                                                    // and 13.5 as 14. Shares are whole numbers even when
                                                    // the payable has fractions.
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Math.Round((Convert.ToDecimal(mlPayable.Value) - FriSum) * p / 100);
                                                }
                                            }
                                            // The costs are shared over the cost lines: packing and
                                            // 'HamlVanaghl' transport, the two stored with their
                                            // amount below. A 'Hamlvanaghl' (cargo) or 'haml
                                            // motefareghe' row keeps its own share cell.
                                            if (dr.Visible && (V == "Bastebandi" || V == "HamlVanaghl"))
                                            {
                                                if (chArz.Checked)
                                                {
                                                    // Each cost row gets mlCosts divided by StuffNumber,
                                                    // times the rate when the box is ticked. Example:
                                                    // costs 300 with a StuffNumber of 3 give 100 per
                                                    // row, or 250 at rate 2.5. A StuffNumber of 0 makes
                                                    // the decimal division throw.
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Convert.ToDecimal(mlCosts.Value) * Convert.ToDecimal(mtxtArz.Value) / StuffNumber;
                                                }
                                                else
                                                {
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Convert.ToDecimal(mlCosts.Value) / StuffNumber;
                                                }
                                            }
                                        }

                                        // The header is inserted before any line, so every line
                                        // written in the next loop carries the invoice number then
                                        // shown in lFactorNum.
                                        InsertFactor();
                                        // InSome and ExSome are reset once for the whole new
                                        // invoice, not per row. Each goods line is written with
                                        // the values they hold after StuffAccount has run for that
                                        // row.
                                        InSome = 0;
                                        ExSome = 0;


                                        // Second pass: each visible row is written according to
                                        // ColFtype. The tests are separate ifs, but the type names
                                        // in them do not overlap, so each row reaches at most one
                                        // writer. A type that appears in no list writes nothing.
                                        foreach (DataGridViewRow dr in dgvStuff.Rows)
                                        {
                                            // Hidden rows are skipped entirely on a new invoice:
                                            // no line, no account posting.
                                            if (dr.Visible)
                                            {
                                                string t = dr.Cells["ColFtype"].Value.ToString();
                                                if (t == "ForooshCN" || t == "ForooshCD" || t == "ForooshAS" || t == "PishForooshAS" ||
                                                    t == "SefareshForooshDN" || t == "PishSefareshForooshDN")
                                                {

                                                    // StuffAccount gets the stuff code and the four
                                                    // range cells before the line is written. The line
                                                    // then takes InSome, ExSome and EndPriceFee as they
                                                    // stand at that moment, so this order must be kept.
                                                    StuffAccount(t, dr.Cells["ColStCode"].Value.ToString(), Convert.ToInt32(dr.Cells["colStFrom"].Value),
                                                        Convert.ToInt32(dr.Cells["colStTo"].Value), Convert.ToInt32(dr.Cells["colStFFrom"].Value),
                                                        Convert.ToInt32(dr.Cells["colStFTo"].Value));
                                                    // Only ForooshCN and PishForooshAS reach this lookup
                                                    // of the last purchase price at DocDate. EndPriceFee
                                                    // is a form field, so rows of the other goods types
                                                    // write the value it already holds.
                                                    if (t == "ForooshCN" || t == "PishForooshAS" || t == "ForooshDN")
                                                    {
                                                        EndPriceFee = Convert.ToDecimal(DetailBis.SelectEndBuyPriceByDate(dr.Cells["ColstCode"].Value.ToString(), DocDate));
                                                    }
                                                    // Convert.ToInt32 turns a null grade cell into 0, so
                                                    // a row without a grade is written with grade 0.
                                                    int GradeCode = Convert.ToInt32(dr.Cells["ColGradeCode"].Value);

                                                    // Detail_InsBis2 is used only when the combo says
                                                    // pre-sale and the pre-sale box is ticked. It takes
                                                    // ColKasrHazine as an extra flag between the
                                                    // proposal code and ColFarPrice; otherwise its
                                                    // arguments follow the same order as Detail_InsBis,
                                                    // so a column added to one call belongs in the other
                                                    // too.
                                                    if (mcbFactorType.Text == "پیش فروش" && chPreSaleFactor.Checked)
                                                    {
                                                        // Goods lines pass an empty first string and "0" as
                                                        // the second argument. The share cell goes in the
                                                        // share slot, and lFactorNum, parsed as an int, ties
                                                        // the line to the invoice; a non-numeric number text
                                                        // makes Convert.ToInt32 throw.
                                                        DetailBis.Detail_InsBis2("", "0", Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColDisCount"].Value), Convert.ToInt32(dr.Cells["ColDisCount2"].Value),
                                                            dr.Cells["ColDisSelected"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColRate"].Value),
                                                            Convert.ToInt32(dr.Cells["ColMaliat"].Value), Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                            Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value),
                                                            Convert.ToString(dr.Cells["ColStuffSubType"].Value), Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value),
                                                            Convert.ToInt32(lFactorNum.Text), ExSome, InSome, GradeCode, Convert.ToDecimal(dr.Cells["ColBazariabWeight"].Value),
                                                            EndPriceFee, ft, dr.Cells["colchkDisRate"].Value.ToString(), dr.Cells["colchkDisAmount"].Value.ToString(), "", "", "", DocDate,
                                                            Convert.ToDecimal(dr.Cells["ColBazariapkat"].Value), Convert.ToInt32(dr.Cells["ColpishnahadCode"].Value),
                                                            Convert.ToBoolean(dr.Cells["ColKasrHazine"].Value), Convert.ToDecimal(dr.Cells["ColFarPrice"].Value),
                                                            Convert.ToDecimal(dr.Cells["ColFrfray"].Value), Convert.ToInt32(dr.Cells["ColShanavarTaen"].Value),
                                                            Convert.ToDecimal(dr.Cells["ColAvvalieh"].Value));
                                                    }
                                                    else
                                                    {
                                                        DetailBis.Detail_InsBis("", "0", Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColDisCount"].Value), Convert.ToInt32(dr.Cells["ColDisCount2"].Value),
                                                            dr.Cells["ColDisSelected"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColRate"].Value),
                                                            Convert.ToInt32(dr.Cells["ColMaliat"].Value), Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                            Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value),
                                                            Convert.ToString(dr.Cells["ColStuffSubType"].Value), Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value),
                                                            Convert.ToInt32(lFactorNum.Text), ExSome, InSome, GradeCode, Convert.ToDecimal(dr.Cells["ColBazariabWeight"].Value),
                                                            EndPriceFee, ft, dr.Cells["colchkDisRate"].Value.ToString(), dr.Cells["colchkDisAmount"].Value.ToString(), "", "", "", DocDate,
                                                            Convert.ToDecimal(dr.Cells["ColBazariapkat"].Value), Convert.ToInt32(dr.Cells["ColpishnahadCode"].Value),
                                                            Convert.ToDecimal(dr.Cells["ColFarPrice"].Value),
                                                            Convert.ToDecimal(dr.Cells["ColFrfray"].Value), Convert.ToInt32(dr.Cells["ColShanavarTaen"].Value),
                                                            Convert.ToDecimal(dr.Cells["ColAvvalieh"].Value));
                                                    }
                                                }
                                                // Packing lines reuse the goods argument slots:
                                                // ColOmolKol as the amount, ColBaseprice where goods
                                                // pass ColDisCount2, and the share cell both where
                                                // goods pass ColRate and in the share slot.
                                                // Everything specific to goods is passed as 0 or an
                                                // empty string.
                                                if (t == "Bastebandi")
                                                {
                                                    DetailBis.Detail_InsBis("", "", Convert.ToDecimal(dr.Cells["ColOmolKol"].Value), 0, Convert.ToInt32(dr.Cells["ColBaseprice"].Value),
                                                               "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                               Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                               Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                               0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }
                                                // Three spellings of transport reach this block.
                                                // Only 'HamlVanaghl' stores amount and base price;
                                                // the other two store zeros and their share cell
                                                // alone.
                                                if (t == "HamlVanaghl" || t == "haml motefareghe" || t == "Hamlvanaghl")
                                                {
                                                    if (t == "HamlVanaghl")
                                                    {
                                                        DetailBis.Detail_InsBis("", "", Convert.ToDecimal(dr.Cells["ColOmolKol"].Value), 0, Convert.ToInt32(dr.Cells["ColBaseprice"].Value),
                                                                   "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                   Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                   Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                   0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                    }
                                                    else
                                                    {
                                                        DetailBis.Detail_InsBis("", "", 0, 0, 0,
                                                                   "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                   Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                   Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                   0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                    }
                                                }

                                                // These four AG-style types store ColFee in the rate
                                                // slot plus their share cell, and call no account
                                                // writer.
                                                if (t == "PishForooshAG" || t == "khadamABON" || t == "SefareshForooshAG" || t == "PishSefareshForooshAG")
                                                {
                                                    DetailBis.Detail_InsBis("", "", 0, 0, 0, "",
                                                        Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                        Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                        Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                        Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                        0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }
                                                else if (t == "ForooshAG")
                                                {
                                                    // ForooshAG rows post to StaveAccount before their
                                                    // line is written. ColStceros is passed as both the
                                                    // first and the second argument. The value is
                                                    // ColPayableBeforeTax, scaled by the rate when the
                                                    // box is ticked: a payable of 120 at rate 3 posts
                                                    // 360, with the amount and ColAzAnbar as whole
                                                    // numbers.
                                                    if (chArz.Checked)
                                                    {
                                                        StaveAccount(dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColDocId"].Value.ToString(), dr.Cells["colRowIndex"].Value.ToString(),
                                                            Convert.ToInt32(dr.Cells["ColStuffCode"].Value), dr.Cells["ColStCode"].Value.ToString(), dr.Cells["ColId"].Value.ToString(),
                                                            Convert.ToDecimal(dr.Cells["ColPayableBeforeTax"].Value) * Convert.ToDecimal(mtxtArz.Value)
                                                            , Convert.ToInt32(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColAzAnbar"].Value));
                                                    }
                                                    else
                                                    {
                                                        StaveAccount(dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColDocId"].Value.ToString(), dr.Cells["colRowIndex"].Value.ToString(),
                                                            Convert.ToInt32(dr.Cells["ColStuffCode"].Value), dr.Cells["ColStCode"].Value.ToString(), dr.Cells["ColId"].Value.ToString(),
                                                            Convert.ToDecimal(dr.Cells["ColPayableBeforeTax"].Value)
                                                            , Convert.ToInt32(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColAzAnbar"].Value));
                                                    }

                                                    // The ForooshAG line keeps the document id, id,
                                                    // stuff code, warehouse cell ColAzAnbar and stuff
                                                    // code text, where the AG-style types pass empty
                                                    // values. ColStuffSubType is read with
                                                    // Value.ToString(), so that cell must not be null
                                                    // here, whereas Convert.ToString gives an empty
                                                    // string for null.
                                                    DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColStuffCode"].Value),
                                                        Convert.ToInt32(dr.Cells["ColAzAnbar"].Value), dr.Cells["ColStCode"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                        Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                        Convert.ToString(dr.Cells["ColStuffType"].Value), dr.Cells["ColStuffSubType"].Value.ToString(),
                                                        Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text), 0, 0,
                                                        0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }

                                                // Service rows store the fee and their share cell, as
                                                // the edit paths do.
                                                if (t == "khedmatMABON" || t == "SefareshkhedmatAG" || t == "PishSefareshkhedmatAG")
                                                {
                                                    DetailBis.Detail_InsBis("", "", 0, 0, 0, "",
                                                        Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                        Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                        Convert.ToString(dr.Cells["ColStuffType"].Value), "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                        0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }
                                                else if (t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON"
                                                     || t == "PishForooshMABON")
                                                {
                                                    // Person cheques go to PersonChequeAccount with the
                                                    // type, number, due-date text, ColCheckinfo and the
                                                    // amount, scaled by the rate when the box is ticked.
                                                    // Example: 500 at rate 2 posts 1000. The last
                                                    // argument is true here; the reversals in the edit
                                                    // path pass false with a negated amount.
                                                    if (chArz.Checked)
                                                    {
                                                        PersonChequeAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                          dr.Cells["ColCheckdate"].Value.ToString(), Convert.ToString(dr.Cells["ColCheckinfo"].Value),
                                                          Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value), true);
                                                    }
                                                    else
                                                    {
                                                        PersonChequeAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                                            dr.Cells["ColCheckdate"].Value.ToString(), Convert.ToString(dr.Cells["ColCheckinfo"].Value),
                                                                                            Convert.ToDecimal(dr.Cells["ColAmount"].Value), true);
                                                    }
                                                    // The person-cheque line keeps the document id and
                                                    // id cells, stores ColAmount in the rate slot and 0
                                                    // in the share slot. ColCheckDescription and
                                                    // ColCheckCode fill two of the trailing text slots,
                                                    // and both must be non-null because ToString is
                                                    // called on them.
                                                    DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                        Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0,
                                                        Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                        Convert.ToString(dr.Cells["ColStuffType"].Value), "", 0, Convert.ToInt32(lFactorNum.Text),
                                                        0, 0, 0, 0, 0, ft,
                                                        "", "", dr.Cells["ColCheckDescription"].Value.ToString(), dr.Cells["ColCheckCode"].Value.ToString(), "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }
                                                else if (t == "ForooshMA")
                                                {
                                                    // Company cheques (ForooshMA) go to
                                                    // CompanyChequeAccount, which takes no type
                                                    // argument; the amount is scaled as for person
                                                    // cheques.
                                                    if (chArz.Checked)
                                                    {
                                                        CompanyChequeAccount(dr.Cells["ColCheckshomare"].Value.ToString(), dr.Cells["ColCheckdate"].Value.ToString(),
                                                            Convert.ToString(dr.Cells["ColCheckinfo"].Value), Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value),
                                                            true);
                                                    }
                                                    else
                                                    {
                                                        CompanyChequeAccount(dr.Cells["ColCheckshomare"].Value.ToString(), dr.Cells["ColCheckdate"].Value.ToString(),
                                                                                           Convert.ToString(dr.Cells["ColCheckinfo"].Value), Convert.ToDecimal(dr.Cells["ColAmount"].Value),
                                                                                           true);
                                                    }
                                                    // The company-cheque line stores ColAmount as both
                                                    // rate and share and leaves every cheque text slot
                                                    // empty.
                                                    DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                                                               Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0,
                                                                                               Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                                               Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                                               Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                                               0, 0, 0, 0, 0, ft,
                                                                                               "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }
                                                else if (t == "ForooshMB" || t == "PishSefareshForooshMB" || t == "SefareshForooshMB" || t == "PishForooshMB")
                                                {
                                                    // Drafts go to DraftAccount with the type, like
                                                    // person cheques. ColCheckinfo is read with
                                                    // Value.ToString() here, so it must not be null.
                                                    if (chArz.Checked)
                                                    {
                                                        DraftAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                          dr.Cells["ColCheckdate"].Value.ToString(), dr.Cells["ColCheckinfo"].Value.ToString(),
                                                          Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value), true);
                                                    }
                                                    else
                                                    {
                                                        DraftAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                      dr.Cells["ColCheckdate"].Value.ToString(), dr.Cells["ColCheckinfo"].Value.ToString(),
                                                      Convert.ToDecimal(dr.Cells["ColAmount"].Value.ToString()), true);
                                                    }
                                                    // The draft line, like the company-cheque line,
                                                    // stores ColAmount as both rate and share.
                                                    DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                                                               Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                                               Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                                               Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                                               0, 0, 0, 0, 0, ft,
                                                                                               "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                }
                                            }


                                        }

                                    }
                                    else
                                    {
                                        // Edit path. NewDate is the picker date as year/month/day
                                        // text, compared as text with LastDate.
                                        NewDate = date6.Year1 + "/" + date6.Month1 + "/" + date6.Day1;

                                        // Only when the date text changed are empty type cells
                                        // filled in; with an unchanged date a null type cell stays
                                        // null.
                                        if (LastDate != NewDate)
                                        {

                                            foreach (DataGridViewRow dr in dgvStuff.Rows)
                                            {
                                                // "chert" matches none of the type names tested
                                                // below, so a filled row takes no per-type branch,
                                                // and the ToString calls on Colftype no longer meet
                                                // a null value.
                                                if (dr.Cells["Colftype"].Value == null)
                                                    dr.Cells["Colftype"].Value = "chert";
                                            }
                                        }

                                        // InSome, ExSome and FriSum start from zero as on the new
                                        // path. The shares are recomputed because the rewrite
                                        // below stores the share cell of every row it writes
                                        // again.
                                        InSome = 0;
                                        ExSome = 0;
                                        decimal FriSum = 0;

                                        // As on the new path, the type cell is read on every row,
                                        // hidden or not, and only visible goods and cost rows get
                                        // a new share.
                                        foreach (DataGridViewRow dr in dgvStuff.Rows)
                                        {
                                            string V = dr.Cells["Colftype"].Value.ToString();

                                            if (dr.Visible && (V == "ForooshCN" || V == "ForooshCD" ||
                                            V == "ForooshAS" || V == "PishForooshAS"
                                            || V == "SefareshForooshDN" || V == "PishSefareshForooshDN"))
                                            {
                                                // p starts from 0 on each row, so a zero goods total
                                                // gives a zero share rather than a division by zero.
                                                decimal p = 0;
                                                if (chArz.Checked)
                                                {
                                                    if (Convert.ToDecimal(mlStuffsPrice.Value) != 0)
                                                        p = 100 * Convert.ToDecimal(dr.Cells["colprice"].Value) * Convert.ToDecimal(mtxtArz.Value)
                                                                                                     / (Convert.ToDecimal(mlStuffsPrice.Value) * Convert.ToDecimal(mtxtArz.Value));
                                                    // The payable is scaled by mtxtArz as for a new
                                                    // invoice (and as the cost shares below are).
                                                    // Example: price 200 of 1000 with payable 1100 at
                                                    // rate 3 gives 660.
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Math.Round((Convert.ToDecimal(mlPayable.Value) * Convert.ToDecimal(mtxtArz.Value) - FriSum) * p / 100);
                                                }
                                                else
                                                {
                                                    // Without currency: price 300 of 1200 gives p = 25,
                                                    // and with a payable of 1000 the share is 250.
                                                    if (Convert.ToDecimal(mlStuffsPrice.Value) != 0)
                                                        p = 100 * Convert.ToDecimal(dr.Cells["colprice"].Value) / Convert.ToDecimal(mlStuffsPrice.Value);
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Math.Round((Convert.ToDecimal(mlPayable.Value) - FriSum) * p / 100);
                                                }
                                            }


                                            // Cost rows are shared out as on the new path, and a
                                            // StuffNumber of 0 again makes the division throw.
                                            if (dr.Visible && (V == "Bastebandi" || V == "HamlVanaghl"))
                                            {
                                                if (chArz.Checked)
                                                {
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Convert.ToDecimal(mlCosts.Value) * Convert.ToDecimal(mtxtArz.Value) / StuffNumber;
                                                }
                                                else
                                                {
                                                    dr.Cells["ColDisCountbehtefazArz"].Value = Convert.ToDecimal(mlCosts.Value) / StuffNumber;
                                                }
                                            }
                                        }

                                        // A pre-sale turned into a final invoice. The old number
                                        // is kept in LastFId, Factor_TopId runs, UpdatePreFactor
                                        // runs in place of UpdateFactor, and then the old
                                        // reservations are removed.
                                        if (flagPreSale && !chPreSaleFactor.Checked)
                                        {
                                            LastFId = Convert.ToInt32(lFactorNum.Text);
                                            // Factor_TopId is called after LastFId has taken the
                                            // old number, so the old number stays reachable for
                                            // the reservation and cargo removals below.
                                            Factor_TopId();

                                            // b is the update result. Only 0 lets the line rewrite
                                            // and the voucher go on. It is known before anything of
                                            // the pre-sale is removed; a nonzero b leaves it whole,
                                            // under its old number on the form too.
                                            b = UpdatePreFactor();
                                            if (b != 0)
                                            {
                                                lFactorNum.Text = LastFId.ToString();
                                            }

                                            // For a successful conversion, each visible row that
                                            // is not marked yet has its line deleted by its own
                                            // ColId and is then marked 'editClient'. The rewrite
                                            // below therefore writes every kept line again under
                                            // the new number. Hidden rows stay unmarked and go to
                                            // the deletion case. With a nonzero b the loop changes
                                            // nothing.
                                            foreach (DataGridViewRow dr in dgvStuff.Rows)
                                            {
                                                if (b == 0 && dr.Visible && dr.Cells["ColEditClient"].Value == null)
                                                {
                                                    this.GeneralClass.Delete("Factor_B", Convert.ToInt32(dr.Cells["ColId"].Value));
                                                    dr.Cells["ColEditClient"].Value = "editClient";
                                                }
                                            }

                                            // The reservations are removed under LastFId, the
                                            // number the pre-sale was loaded with, and only after
                                            // the update succeeded.
                                            if (b == 0)
                                            {
                                                Stuff_ReservedBis.DeleteByFactorId(LastFId);
                                            }
                                        }
                                        else
                                        {
                                            // A plain edit updates the invoice in place; any
                                            // nonzero result skips the whole line rewrite.
                                            b = UpdateFactor();
                                        }

                                        if (b == 0)
                                        {
                                            // Each row falls into one of three cases: marked
                                            // 'editClient', marked and hidden, or unmarked and
                                            // hidden. Unmarked visible rows stay as saved. A
                                            // marked row past Temp's saved rows was added during
                                            // the edit.
                                            foreach (DataGridViewRow dr in dgvStuff.Rows)
                                            {
                                                // The type is read before the mark test, so every
                                                // row's type cell must be non-null here, even on
                                                // rows that fall into no case. A mark other than
                                                // 'editClient' matches neither block below and
                                                // leaves the row as saved.
                                                string t = dr.Cells["ColFtype"].Value.ToString();
                                                if (dr.Cells["ColEditClient"].Value != null)
                                                {
                                                    // First block: writes the current values of a
                                                    // visible row added during the edit, using the same
                                                    // per-type calls as a new invoice. A saved row is
                                                    // left to the second block, which takes its saved
                                                    // line back first.
                                                    if (dr.Cells["ColEditClient"].Value.ToString() == "editClient" && dr.Visible && dgvStuff.Rows.IndexOf(dr) >= Temp.Rows.Count)
                                                    {

                                                        // The branches of the new-row block mirror the
                                                        // new-invoice loop type by type. In the
                                                        // person-cheque line, this block stores ColAmount in
                                                        // the share slot, where the new-invoice path stores
                                                        // 0. InSome and ExSome are not reset per row here,
                                                        // so each goods row is written with the values left
                                                        // after the previous rows' StuffAccount calls.
                                                        if (t == "ForooshCN" || t == "ForooshCD" || t == "ForooshAS" || t == "PishForooshAS"
                                                            || t == "SefareshForooshDN" || t == "PishSefareshForooshDN")
                                                        {

                                                            // A row added during the edit has no saved posting,
                                                            // so StuffAccount is called without any
                                                            // StuffAccount_Delete before it.
                                                            StuffAccount(t, dr.Cells["ColStCode"].Value.ToString(), Convert.ToInt32(dr.Cells["colStFrom"].Value),
                                                                Convert.ToInt32(dr.Cells["colStTo"].Value), Convert.ToInt32(dr.Cells["colStFFrom"].Value),
                                                                Convert.ToInt32(dr.Cells["colStFTo"].Value));

                                                            if (t == "ForooshCN" || t == "PishForooshAS" || t == "ForooshDN")
                                                            {
                                                                EndPriceFee = Convert.ToDecimal(DetailBis.SelectEndBuyPriceByDate(dr.Cells["ColstCode"].Value.ToString(), DocDate));
                                                            }


                                                            int GradeCode = Convert.ToInt32(dr.Cells["ColGradeCode"].Value);

                                                            // The same pre-sale test as for a new invoice picks
                                                            // Detail_InsBis2, so an edited pre-sale keeps the
                                                            // ColKasrHazine flag on its added lines.
                                                            if (mcbFactorType.Text == "پیش فروش" && chPreSaleFactor.Checked)
                                                            {
                                                                DetailBis.Detail_InsBis2("", "0", Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColDisCount"].Value), Convert.ToInt32(dr.Cells["ColDisCount2"].Value),
                                                                    dr.Cells["ColDisSelected"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColRate"].Value),
                                                                    Convert.ToInt32(dr.Cells["ColMaliat"].Value), Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                    Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value),
                                                                    Convert.ToString(dr.Cells["ColStuffSubType"].Value), Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value),
                                                                    Convert.ToInt32(lFactorNum.Text), ExSome, InSome, GradeCode, Convert.ToDecimal(dr.Cells["ColBazariabWeight"].Value),
                                                                    EndPriceFee, ft, dr.Cells["colchkDisRate"].Value.ToString(), dr.Cells["colchkDisAmount"].Value.ToString(), "", "", "", DocDate, Convert.ToDecimal(dr.Cells["ColBazariapkat"].Value), Convert.ToInt32(dr.Cells["ColpishnahadCode"].Value),
                                                                    Convert.ToBoolean(dr.Cells["ColKasrHazine"].Value), Convert.ToDecimal(dr.Cells["ColFarPrice"].Value),
                                                                    Convert.ToDecimal(dr.Cells["ColFrfray"].Value), Convert.ToInt32(dr.Cells["ColShanavarTaen"].Value),
                                                                    Convert.ToDecimal(dr.Cells["ColAvvalieh"].Value)
                                                                      );
                                                            }
                                                            else
                                                            {
                                                                DetailBis.Detail_InsBis("", "0", Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColDisCount"].Value), Convert.ToInt32(dr.Cells["ColDisCount2"].Value),
                                                                       dr.Cells["ColDisSelected"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColRate"].Value),
                                                                       Convert.ToInt32(dr.Cells["ColMaliat"].Value), Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                       Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value),
                                                                       Convert.ToString(dr.Cells["ColStuffSubType"].Value), Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value),
                                                                       Convert.ToInt32(lFactorNum.Text), ExSome, InSome, GradeCode, Convert.ToDecimal(dr.Cells["ColBazariabWeight"].Value),
                                                                       EndPriceFee, ft, dr.Cells["colchkDisRate"].Value.ToString(), dr.Cells["colchkDisAmount"].Value.ToString(), "", "", "", DocDate, Convert.ToDecimal(dr.Cells["ColBazariapkat"].Value), Convert.ToInt32(dr.Cells["ColpishnahadCode"].Value),
                                                                       Convert.ToDecimal(dr.Cells["ColFarPrice"].Value),
                                                                          Convert.ToDecimal(dr.Cells["ColFrfray"].Value), Convert.ToInt32(dr.Cells["ColShanavarTaen"].Value),
                                                                          Convert.ToDecimal(dr.Cells["ColAvvalieh"].Value)
                                                                      );
                                                            }
                                                        }
                                                        if (t == "Bastebandi")
                                                        {
                                                            DetailBis.Detail_InsBis("", "", Convert.ToDecimal(dr.Cells["ColOmolKol"].Value), 0, Convert.ToInt32(dr.Cells["ColBaseprice"].Value),
                                                                       "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                       Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                       Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                       0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }
                                                        if (t == "HamlVanaghl" || t == "haml motefareghe" || t == "Hamlvanaghl")
                                                        {
                                                            if (t == "HamlVanaghl")
                                                            {
                                                                DetailBis.Detail_InsBis("", "", Convert.ToDecimal(dr.Cells["ColOmolKol"].Value), 0, Convert.ToInt32(dr.Cells["ColBaseprice"].Value),
                                                                           "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                           Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                           Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                           0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }
                                                            else
                                                            {
                                                                DetailBis.Detail_InsBis("", "", 0, 0, 0,
                                                                           "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                           Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                           Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                           0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }
                                                        }


                                                        if (t == "PishForooshAG" || t == "khadamABON" || t == "SefareshForooshAG" || t == "PishSefareshForooshAG")
                                                        {
                                                            DetailBis.Detail_InsBis("", "", 0, 0, 0, "",
                                                                Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                                Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }
                                                        else if (t == "ForooshAG")
                                                        {
                                                            // An added ForooshAG row posts its full current
                                                            // value, with nothing to reverse first.
                                                            if (chArz.Checked)
                                                            {
                                                                StaveAccount(dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColDocId"].Value.ToString(), dr.Cells["colRowIndex"].Value.ToString(),
                                                                    Convert.ToInt32(dr.Cells["ColStuffCode"].Value), dr.Cells["ColStCode"].Value.ToString(), dr.Cells["ColId"].Value.ToString(),
                                                                    Convert.ToDecimal(dr.Cells["ColPayableBeforeTax"].Value) * Convert.ToDecimal(mtxtArz.Value)
                                                                    , Convert.ToInt32(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColAzAnbar"].Value));
                                                            }
                                                            else
                                                            {
                                                                StaveAccount(dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColDocId"].Value.ToString(), dr.Cells["colRowIndex"].Value.ToString(),
                                                                    Convert.ToInt32(dr.Cells["ColStuffCode"].Value), dr.Cells["ColStCode"].Value.ToString(), dr.Cells["ColId"].Value.ToString(),
                                                                    Convert.ToDecimal(dr.Cells["ColPayableBeforeTax"].Value)
                                                                    , Convert.ToInt32(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColAzAnbar"].Value));
                                                            }

                                                            DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColStuffCode"].Value),
                                                                Convert.ToInt32(dr.Cells["ColAzAnbar"].Value), dr.Cells["ColStCode"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                                Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                Convert.ToString(dr.Cells["ColStuffType"].Value), dr.Cells["ColStuffSubType"].Value.ToString(),
                                                                Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text), 0, 0,
                                                                0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }

                                                        if (t == "khedmatMABON" || t == "SefareshkhedmatAG" || t == "PishSefareshkhedmatAG")
                                                        {
                                                            DetailBis.Detail_InsBis("", "", 0, 0, 0, "",
                                                                Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                                Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }
                                                        else if (t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON"
                                                            || t == "PishForooshMABON")
                                                        {
                                                            // Added person cheques are posted with the current
                                                            // amount, scaled by mtxtArz when the box is ticked.
                                                            if (chArz.Checked)
                                                            {
                                                                PersonChequeAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                  dr.Cells["ColCheckdate"].Value.ToString(), Convert.ToString(dr.Cells["ColCheckinfo"].Value),
                                                                  Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value), true);
                                                            }
                                                            else
                                                            {
                                                                PersonChequeAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                                                    dr.Cells["ColCheckdate"].Value.ToString(), Convert.ToString(dr.Cells["ColCheckinfo"].Value),
                                                                                                    Convert.ToDecimal(dr.Cells["ColAmount"].Value), true);
                                                            }
                                                            DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0,
                                                                "", Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0,
                                                                Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                0, 0, 0, 0, 0, ft,
                                                                "", "", dr.Cells["ColCheckDescription"].Value.ToString(), dr.Cells["ColCheckCode"].Value.ToString(), "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }
                                                        else if (t == "ForooshMA")
                                                        {
                                                            if (chArz.Checked)
                                                            {
                                                                CompanyChequeAccount(dr.Cells["ColCheckshomare"].Value.ToString(), dr.Cells["ColCheckdate"].Value.ToString(),
                                                                    Convert.ToString(dr.Cells["ColCheckinfo"].Value), Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value),
                                                                    true);
                                                            }
                                                            else
                                                            {
                                                                CompanyChequeAccount(dr.Cells["ColCheckshomare"].Value.ToString(), dr.Cells["ColCheckdate"].Value.ToString(),
                                                                                                   Convert.ToString(dr.Cells["ColCheckinfo"].Value), Convert.ToDecimal(dr.Cells["ColAmount"].Value),
                                                                                                   true);
                                                            }
                                                            DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                                                                       Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0,
                                                                                                       Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                                                       Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                                                       Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                                                       0, 0, 0, 0, 0, ft,
                                                                                                       "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }
                                                        else if (t == "ForooshMB" || t == "PishSefareshForooshMB" || t == "SefareshForooshMB" || t == "PishForooshMB")
                                                        {
                                                            if (chArz.Checked)
                                                            {
                                                                DraftAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                                  dr.Cells["ColCheckdate"].Value.ToString(), dr.Cells["ColCheckinfo"].Value.ToString(),
                                                                                  Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value), true);
                                                            }
                                                            else
                                                            {
                                                                DraftAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                         dr.Cells["ColCheckdate"].Value.ToString(), dr.Cells["ColCheckinfo"].Value.ToString(),
                                                                         Convert.ToDecimal(dr.Cells["ColAmount"].Value.ToString()), true);
                                                            }
                                                            DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                      Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                      Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                      Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                      0, 0, 0, 0, 0, ft,
                                                      "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                        }
                                                    }

                                                    // Second block for the marked saved rows. Visible
                                                    // ones have their saved effects removed through Temp
                                                    // and are written again; hidden ones are reversed
                                                    // and deleted. It is not nested under the visibility
                                                    // test above, so hidden marked rows reach it too.
                                                    // Rows added during the edit have nothing saved.
                                                    if (dr.Cells["ColEditClient"].Value.ToString() == "editClient" && dgvStuff.Rows.IndexOf(dr) < Temp.Rows.Count)
                                                    {
                                                        // Visible saved rows. Each branch first undoes what
                                                        // was stored for the row, from Temp's values or
                                                        // through StuffAccount_Delete, and then writes the
                                                        // current grid values. InSome and ExSome go back to
                                                        // 0 for every such row.
                                                        if (dr.Visible)
                                                        {
                                                            InSome = 0;
                                                            ExSome = 0;

                                                            // Temp is read by the grid row's index, so Temp must
                                                            // hold its rows in the grid's order. Rows past
                                                            // Temp's last row were added during the edit.
                                                            int index = dgvStuff.Rows.IndexOf(dr);
                                                            // row is a form field, overwritten for each saved
                                                            // row. The reversals read the stored values from it
                                                            // through the column keys colId, colAmount,
                                                            // colChNum, colDate and colInfo.
                                                            row = Temp.Rows[index];

                                                            if (t == "ForooshCN" || t == "ForooshCD" || t == "ForooshAS" || t == "PishForooshAS" ||
                                                                t == "SefareshForooshDN" || t == "PishSefareshForooshDN")
                                                            {

                                                                // StuffAccount_Delete receives only the type, and no
                                                                // row data. The saved line is then deleted by Temp's
                                                                // id, not the grid's, before the row's account and
                                                                // line are written again.
                                                                StuffAccount_Delete(t);
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));

                                                                StuffAccount(t, dr.Cells["ColStCode"].Value.ToString(), Convert.ToInt32(dr.Cells["colStFrom"].Value),
                                                                    Convert.ToInt32(dr.Cells["colStTo"].Value), Convert.ToInt32(dr.Cells["colStFFrom"].Value),
                                                                    Convert.ToInt32(dr.Cells["colStFTo"].Value));

                                                                if (t == "ForooshCN" || t == "PishForooshAS" || t == "ForooshDN")
                                                                {
                                                                    EndPriceFee = Convert.ToDecimal(DetailBis.SelectEndBuyPriceByDate(dr.Cells["ColstCode"].Value.ToString(), DocDate));
                                                                }

                                                                // As on the new path, a null grade cell becomes 0.
                                                                int GradeCode = Convert.ToInt32(dr.Cells["ColGradeCode"].Value);

                                                                if (mcbFactorType.Text == "پیش فروش" && chPreSaleFactor.Checked)
                                                                {
                                                                    DetailBis.Detail_InsBis2("", "0", Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColDisCount"].Value), Convert.ToInt32(dr.Cells["ColDisCount2"].Value),
                                                                        dr.Cells["ColDisSelected"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColRate"].Value),
                                                                        Convert.ToInt32(dr.Cells["ColMaliat"].Value), Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                        Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value),
                                                                        Convert.ToString(dr.Cells["ColStuffSubType"].Value), Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value),
                                                                        Convert.ToInt32(lFactorNum.Text), ExSome, InSome, GradeCode, Convert.ToDecimal(dr.Cells["ColBazariabWeight"].Value),
                                                                        EndPriceFee, ft, dr.Cells["colchkDisRate"].Value.ToString(), dr.Cells["colchkDisAmount"].Value.ToString(), "", "", "", DocDate, Convert.ToDecimal(dr.Cells["ColBazariapkat"].Value), Convert.ToInt32(dr.Cells["ColpishnahadCode"].Value),
                                                                                            Convert.ToBoolean(dr.Cells["ColKasrHazine"].Value), Convert.ToDecimal(dr.Cells["ColFarPrice"].Value),
                                                                                     Convert.ToDecimal(dr.Cells["ColFrfray"].Value), Convert.ToInt32(dr.Cells["ColShanavarTaen"].Value),
                                                                                     Convert.ToDecimal(dr.Cells["ColAvvalieh"].Value)
                                                                                              );
                                                                }
                                                                else
                                                                {
                                                                    DetailBis.Detail_InsBis("", "0", Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColDisCount"].Value), Convert.ToInt32(dr.Cells["ColDisCount2"].Value),
                                                                               dr.Cells["ColDisSelected"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColRate"].Value),
                                                                               Convert.ToInt32(dr.Cells["ColMaliat"].Value), Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                               Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value),
                                                                               Convert.ToString(dr.Cells["ColStuffSubType"].Value), Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value),
                                                                               Convert.ToInt32(lFactorNum.Text), ExSome, InSome, GradeCode, Convert.ToDecimal(dr.Cells["ColBazariabWeight"].Value),
                                                                               EndPriceFee, ft, dr.Cells["colchkDisRate"].Value.ToString(), dr.Cells["colchkDisAmount"].Value.ToString(), "", "", "", DocDate, Convert.ToDecimal(dr.Cells["ColBazariapkat"].Value), Convert.ToInt32(dr.Cells["ColpishnahadCode"].Value),
                                                                               Convert.ToDecimal(dr.Cells["ColFarPrice"].Value),
                                                                                  Convert.ToDecimal(dr.Cells["ColFrfray"].Value), Convert.ToInt32(dr.Cells["ColShanavarTaen"].Value),
                                                                                  Convert.ToDecimal(dr.Cells["ColAvvalieh"].Value)
                                                                              );
                                                                }
                                                            }
                                                            // Packing deletes its saved line by Temp's id and
                                                            // writes the current one; no account posting is
                                                            // undone for it.
                                                            if (t == "Bastebandi")
                                                            {
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));

                                                                DetailBis.Detail_InsBis("", "", Convert.ToDecimal(dr.Cells["ColOmolKol"].Value), 0, Convert.ToInt32(dr.Cells["ColBaseprice"].Value),
                                                                           "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                           Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                           Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                           0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }

                                                            // The three transport spellings delete the saved
                                                            // line and write it again. 'Hamlvanaghl' also
                                                            // reaches the cargo removal further down.
                                                            if (t == "HamlVanaghl" || t == "haml motefareghe" || t == "Hamlvanaghl")
                                                            {
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));

                                                                if (t == "HamlVanaghl")
                                                                {
                                                                    DetailBis.Detail_InsBis("", "", Convert.ToDecimal(dr.Cells["ColOmolKol"].Value), 0, Convert.ToInt32(dr.Cells["ColBaseprice"].Value),
                                                                               "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                               Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                               Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                               0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                                }
                                                                else
                                                                {
                                                                    DetailBis.Detail_InsBis("", "", 0, 0, 0,
                                                                               "", Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                               Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                               Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                               0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                                }
                                                            }

                                                            // The two MG types are deleted by Temp's id and
                                                            // written again. The write passes the combo text
                                                            // rather than ft as the type, so a ticked pre-sale
                                                            // box does not change their stored type.
                                                            if (t == "SefareshForooshMG" || t == "PishSefareshForooshMG")
                                                            {
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                            }
                                                            if (t == "SefareshForooshMG" || t == "PishSefareshForooshMG")
                                                            {
                                                                DetailBis.Detail_InsBis("", "", 0, 0, 0, "",
                                                                    Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                                    Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                    Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                    Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                    0, 0, 0, 0, 0, mcbFactorType.Text, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }
                                                            // Rows spelt 'Hamlvanaghl' also drop the cargo
                                                            // records stored for this invoice and ft, under the
                                                            // number it was loaded with (LastFId), which a
                                                            // pre-sale made final has just given up.
                                                            if (t == "Hamlvanaghl")
                                                            {
                                                                CargoBis.DeleteBy_FactorIdType(LastFId, ft);
                                                                CargoBis.DeleteBy_FactorIdType(LastFId, ft);
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                            }
                                                            // ForooshAG takes back its saved line and stock posting
                                                            // (Temp's values) before the current values are written.
                                                            if (t == "ForooshAG")
                                                            {
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                                // The reversal negates both Temp's value and its
                                                                // amount, and scales the value by LastArz only when
                                                                // LastArzCheck is true, whatever chArz shows now.
                                                                // Example: a saved payable of 120 at LastArz 3 with
                                                                // amount 5 posts -360 and -5; the current values are
                                                                // then posted as for a new row.
                                                                StaveAccount(row["ColStceros"].ToString(), row["ColStceros"].ToString(), row["ColDocId"].ToString(), row["colRowIndex"].ToString(),
                                                                    Convert.ToInt32(row["ColStuffCode"]), row["ColStCode"].ToString(), row[colId].ToString(),
                                                                    -Convert.ToDecimal(row["ColPayableBeforeTax"]) * (LastArzCheck ? LastArz : 1), -Convert.ToInt32(row[colAmount]), Convert.ToInt32(row["ColAzAnbar"]));
                                                                if (chArz.Checked)
                                                                {
                                                                    StaveAccount(dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColDocId"].Value.ToString(), dr.Cells["colRowIndex"].Value.ToString(),
                                                                        Convert.ToInt32(dr.Cells["ColStuffCode"].Value), dr.Cells["ColStCode"].Value.ToString(), dr.Cells["ColId"].Value.ToString(),
                                                                        Convert.ToDecimal(dr.Cells["ColPayableBeforeTax"].Value) * Convert.ToDecimal(mtxtArz.Value)
                                                                        , Convert.ToInt32(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColAzAnbar"].Value));
                                                                }
                                                                else
                                                                {
                                                                    StaveAccount(dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColStceros"].Value.ToString(), dr.Cells["ColDocId"].Value.ToString(), dr.Cells["colRowIndex"].Value.ToString(),
                                                                        Convert.ToInt32(dr.Cells["ColStuffCode"].Value), dr.Cells["ColStCode"].Value.ToString(), dr.Cells["ColId"].Value.ToString(),
                                                                        Convert.ToDecimal(dr.Cells["ColPayableBeforeTax"].Value)
                                                                        , Convert.ToInt32(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColAzAnbar"].Value));
                                                                }
                                                                // The new ForooshAG line is written only after the
                                                                // reversal and the new posting, so the saved line is
                                                                // gone before its replacement exists.
                                                                DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(dr.Cells["ColStuffCode"].Value),
                                                                    Convert.ToInt32(dr.Cells["ColAzAnbar"].Value), dr.Cells["ColStCode"].Value.ToString(), Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                                    Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                    Convert.ToString(dr.Cells["ColStuffType"].Value), dr.Cells["ColStuffSubType"].Value.ToString(),
                                                                    Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text), 0, 0,
                                                                    0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }

                                                            // Service rows, and the AG rows that the first block
                                                            // writes with the same values (PishForooshAG ...), are
                                                            // deleted and written again.
                                                            if (t == "khedmatMABON" || t == "SefareshkhedmatAG" || t == "PishSefareshkhedmatAG" ||
                                                                t == "PishForooshAG" || t == "khadamABON" || t == "SefareshForooshAG" || t == "PishSefareshForooshAG")
                                                            {
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                            }
                                                            if (t == "khedmatMABON" || t == "SefareshkhedmatAG" || t == "PishSefareshkhedmatAG" ||
                                                                t == "PishForooshAG" || t == "khadamABON" || t == "SefareshForooshAG" || t == "PishSefareshForooshAG")
                                                            {
                                                                DetailBis.Detail_InsBis("", "", 0, 0, 0, "",
                                                                    Convert.ToDecimal(dr.Cells["ColFee"].Value), 0,
                                                                    Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                    Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                    Convert.ToDecimal(dr.Cells["ColDisCountbehtefazArz"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                    0, 0, 0, 0, 0, ft, "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }
                                                            // Person cheques are reversed with Temp's number,
                                                            // date, info and negated amount, times LastArz when
                                                            // LastArzCheck is set, with false as the last
                                                            // argument. Example: a saved 500 at LastArz 2 posts
                                                            // -1000. The saved line is deleted only after this
                                                            // call.
                                                            if (t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON" || t == "PishForooshMABON")
                                                            {
                                                                if (LastArzCheck)
                                                                {
                                                                    PersonChequeAccount(t, row[colChNum].ToString(),
                                                                        row[colDate].ToString(), row[colInfo].ToString(),
                                                                        -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                                }
                                                                else
                                                                {
                                                                    PersonChequeAccount(t, row[colChNum].ToString(),
                                                                                      row[colDate].ToString(), row[colInfo].ToString(),
                                                                                      -Convert.ToDecimal(row[colAmount]), false);
                                                                }
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                            }
                                                            // The new cheque is written with the current amount,
                                                            // scaled when the currency box is ticked now, as the
                                                            // ForooshMA and draft rewrites are.
                                                            if (t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON" || t == "PishForooshMABON")
                                                            {
                                                                if (chArz.Checked)
                                                                {
                                                                    PersonChequeAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                      dr.Cells["ColCheckdate"].Value.ToString(), Convert.ToString(dr.Cells["ColCheckinfo"].Value),
                                                                      Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value), true);
                                                                }
                                                                else
                                                                {
                                                                    PersonChequeAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                                                        dr.Cells["ColCheckdate"].Value.ToString(), Convert.ToString(dr.Cells["ColCheckinfo"].Value),
                                                                                                        Convert.ToDecimal(dr.Cells["ColAmount"].Value), true);
                                                                }
                                                                // The rewritten person-cheque line keeps
                                                                // ColCheckDescription and ColCheckCode like the
                                                                // added rows, and stores ColAmount as its share.
                                                                DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0,
                                                                    "", Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0,
                                                                    Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                    Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                    Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                    0, 0, 0, 0, 0, ft,
                                                                    "", "", dr.Cells["ColCheckDescription"].Value.ToString(), dr.Cells["ColCheckCode"].Value.ToString(), "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }
                                                            // Company cheques follow the same order: reverse,
                                                            // delete, write. The reversal uses LastArz and the
                                                            // rewrite uses mtxtArz, so each side is scaled by
                                                            // the rate it was posted with. Example: a saved 400
                                                            // at LastArz 2 reverses -800; with the box now
                                                            // ticked at rate 2.5, the new posting is 1000.
                                                            if (t == "ForooshMA")
                                                            {
                                                                if (LastArzCheck)
                                                                {
                                                                    CompanyChequeAccount(row[colChNum].ToString(), row[colDate].ToString(), row[colInfo].ToString(),
                                                                        -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                                }
                                                                else
                                                                {
                                                                    CompanyChequeAccount(row[colChNum].ToString(), row[colDate].ToString(), row[colInfo].ToString(),
                                                                        -Convert.ToDecimal(row[colAmount]), false);
                                                                }
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                            }
                                                            if (t == "ForooshMA")
                                                            {
                                                                if (chArz.Checked)
                                                                {
                                                                    CompanyChequeAccount(dr.Cells["ColCheckshomare"].Value.ToString(), dr.Cells["ColCheckdate"].Value.ToString(),
                                                                        Convert.ToString(dr.Cells["ColCheckinfo"].Value), Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value),
                                                                        true);
                                                                }
                                                                else
                                                                {
                                                                    CompanyChequeAccount(dr.Cells["ColCheckshomare"].Value.ToString(), dr.Cells["ColCheckdate"].Value.ToString(),
                                                                                                       Convert.ToString(dr.Cells["ColCheckinfo"].Value), Convert.ToDecimal(dr.Cells["ColAmount"].Value),
                                                                                                       true);
                                                                }
                                                                DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                                                                           Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0,
                                                                                                           Convert.ToString(dr.Cells["ColStuffGroup"].Value), Convert.ToString(dr.Cells["ColStuffSubGroup"].Value),
                                                                                                           Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                                                           Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                                                           0, 0, 0, 0, 0, ft,
                                                                                                           "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }

                                                            // Drafts are reversed from Temp with false and a
                                                            // negated amount, times LastArz when LastArzCheck is
                                                            // set, then deleted and posted again from the grid
                                                            // with true.
                                                            if (t == "ForooshMB" || t == "PishSefareshForooshMB" || t == "SefareshForooshMB" || t == "PishForooshMB")
                                                            {
                                                                if (LastArzCheck)
                                                                {
                                                                    DraftAccount(t, row[colChNum].ToString(),
                                                                     row[colDate].ToString(), row[colInfo].ToString(),
                                                                     -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                                }
                                                                else
                                                                {
                                                                    DraftAccount(t, row[colChNum].ToString(),
                                                                    row[colDate].ToString(), row[colInfo].ToString(),
                                                                    -Convert.ToDecimal(row[colAmount]), false);
                                                                }
                                                                this.GeneralClass.Delete("Factor_B", Convert.ToInt32(row[colId]));
                                                            }
                                                            if (t == "ForooshMB" || t == "PishSefareshForooshMB" || t == "SefareshForooshMB" || t == "PishForooshMB")
                                                            {
                                                                if (chArz.Checked)
                                                                {
                                                                    DraftAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                      dr.Cells["ColCheckdate"].Value.ToString(), dr.Cells["ColCheckinfo"].Value.ToString(),
                                                                      Convert.ToDecimal(dr.Cells["ColAmount"].Value) * Convert.ToDecimal(mtxtArz.Value), true);
                                                                }
                                                                else
                                                                {
                                                                    DraftAccount(t, dr.Cells["ColCheckshomare"].Value.ToString(),
                                                                  dr.Cells["ColCheckdate"].Value.ToString(), dr.Cells["ColCheckinfo"].Value.ToString(),
                                                                  Convert.ToDecimal(dr.Cells["ColAmount"].Value.ToString()), true);
                                                                }
                                                                DetailBis.Detail_InsBis(dr.Cells["ColDocId"].Value.ToString(), dr.Cells["ColId"].Value.ToString(), 0, 0, 0, "",
                                                                                                           Convert.ToDecimal(dr.Cells["ColAmount"].Value), 0, Convert.ToString(dr.Cells["ColStuffGroup"].Value),
                                                                                                           Convert.ToString(dr.Cells["ColStuffSubGroup"].Value), Convert.ToString(dr.Cells["ColStuffType"].Value), "",
                                                                                                           Convert.ToDecimal(dr.Cells["ColAmount"].Value), Convert.ToInt32(lFactorNum.Text),
                                                                                                           0, 0, 0, 0, 0, ft,
                                                                                                           "", "", "", "", "", DocDate, 0, 0, 0, 0, 0, 0);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Hidden marked rows. The line is deleted by the
                                                            // grid's ColId, and the account effects are reversed
                                                            // from Temp's values with nothing written again.
                                                            int index = dgvStuff.Rows.IndexOf(dr);
                                                            row = Temp.Rows[index];
                                                            this.GeneralClass.Delete("Factor_B", Convert.ToInt32(dr.Cells["ColId"].Value));

                                                            if (t == "ForooshCN" || t == "ForooshCD" || t == "ForooshAS" || t == "PishForooshAS"
                                                                || t == "SefareshForooshDN" || t == "PishSefareshForooshDN")
                                                            {
                                                                // For goods, only StuffAccount_Delete(t) runs, with
                                                                // the type as its sole input.
                                                                StuffAccount_Delete(t);
                                                            }

                                                            // The cheque and draft reversals here match the
                                                            // visible path: negated Temp amount, scaled by
                                                            // LastArz when LastArzCheck is set, with false as
                                                            // the last argument.
                                                            if (t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON" || t == "PishForooshMABON")
                                                            {
                                                                if (LastArzCheck)
                                                                {
                                                                    PersonChequeAccount(t, row[colChNum].ToString(),
                                                                        row[colDate].ToString(), row[colInfo].ToString(),
                                                                        -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                                }
                                                                else
                                                                {
                                                                    PersonChequeAccount(t, row[colChNum].ToString(),
                                                                                      row[colDate].ToString(), row[colInfo].ToString(),
                                                                                      -Convert.ToDecimal(row[colAmount]), false);
                                                                }
                                                            }

                                                            if (t == "ForooshMB" || t == "PishSefareshForooshMB" || t == "SefareshForooshMB" || t == "PishForooshMB")
                                                            {
                                                                if (LastArzCheck)
                                                                {
                                                                    DraftAccount(t, row[colChNum].ToString(),
                                                                     row[colDate].ToString(), row[colInfo].ToString(),
                                                                     -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                                }
                                                                else
                                                                {
                                                                    DraftAccount(t, row[colChNum].ToString(),
                                                                    row[colDate].ToString(), row[colInfo].ToString(),
                                                                    -Convert.ToDecimal(row[colAmount]), false);
                                                                }
                                                            }

                                                            if (t == "ForooshMA")
                                                            {
                                                                if (LastArzCheck)
                                                                {
                                                                    CompanyChequeAccount(row[colChNum].ToString(), row[colDate].ToString(), row[colInfo].ToString(),
                                                                        -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                                }
                                                                else
                                                                {
                                                                    CompanyChequeAccount(row[colChNum].ToString(), row[colDate].ToString(), row[colInfo].ToString(),
                                                                        -Convert.ToDecimal(row[colAmount]), false);
                                                                }
                                                            }

                                                            if (t == "Hamlvanaghl")
                                                            {
                                                                // Cargo records are deleted here by the combo text,
                                                                // whereas the visible path uses ft. The two differ
                                                                // when the pre-sale box is ticked on another type.
                                                                // The number is the loaded one, as above.
                                                                CargoBis.DeleteBy_FactorIdType(LastFId, mcbFactorType.Text);
                                                            }
                                                        }
                                                    }
                                                }

                                                // Unmarked hidden rows get the same deletion and
                                                // reversals as hidden marked rows. They are read
                                                // from Temp by grid index, so such a row must lie
                                                // within Temp's rows.
                                                if (dr.Cells["ColEditClient"].Value == null && !dr.Visible)
                                                {

                                                    int index = dgvStuff.Rows.IndexOf(dr);
                                                    row = Temp.Rows[index];
                                                    // The deletion uses the grid's ColId, as for hidden
                                                    // marked rows, while the reversals read Temp's
                                                    // stored amounts.
                                                    this.GeneralClass.Delete("Factor_B", Convert.ToInt32(dr.Cells["ColId"].Value));
                                                    if (t == "ForooshCN" || t == "ForooshCD" || t == "ForooshAS" || t == "PishForooshAS" || t == "SefareshForooshDN" || t == "PishSefareshForooshDN")
                                                    {
                                                        StuffAccount_Delete(t);
                                                    }

                                                    if (t == "ForooshMABON" || t == "PishSefareshForooshMABON" || t == "SefareshForooshMABON" || t == "PishForooshMABON")
                                                    {
                                                        if (LastArzCheck)
                                                        {
                                                            PersonChequeAccount(t, row[colChNum].ToString(),
                                                                row[colDate].ToString(), row[colInfo].ToString(),
                                                                -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                        }
                                                        else
                                                        {
                                                            PersonChequeAccount(t, row[colChNum].ToString(),
                                                                              row[colDate].ToString(), row[colInfo].ToString(),
                                                                              -Convert.ToDecimal(row[colAmount]), false);
                                                        }


                                                    }

                                                    if (t == "ForooshMB" || t == "PishSefareshForooshMB" || t == "SefareshForooshMB" || t == "PishForooshMB")
                                                    {
                                                        if (LastArzCheck)
                                                        {
                                                            DraftAccount(t, row[colChNum].ToString(),
                                                             row[colDate].ToString(), row[colInfo].ToString(),
                                                             -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                        }
                                                        else
                                                        {
                                                            DraftAccount(t, row[colChNum].ToString(),
                                                            row[colDate].ToString(), row[colInfo].ToString(),
                                                            -Convert.ToDecimal(row[colAmount]), false);
                                                        }
                                                    }

                                                    if (t == "ForooshMA")
                                                    {
                                                        if (LastArzCheck)
                                                        {
                                                            CompanyChequeAccount(row[colChNum].ToString(), row[colDate].ToString(), row[colInfo].ToString(),
                                                                -Convert.ToDecimal(row[colAmount]) * LastArz, false);
                                                        }
                                                        else
                                                        {
                                                            CompanyChequeAccount(row[colChNum].ToString(), row[colDate].ToString(), row[colInfo].ToString(),
                                                                -Convert.ToDecimal(row[colAmount]), false);
                                                        }
                                                    }

                                                    // Cargo removal here also uses LastFId and the combo
                                                    // text.
                                                    if (t == "Hamlvanaghl")
                                                    {
                                                        CargoBis.DeleteBy_FactorIdType(LastFId, mcbFactorType.Text);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A nonzero update result is shown by
                                            // ConcurrencyMessage, and no line is rewritten. b
                                            // stays nonzero, so the voucher is skipped and the
                                            // method returns false.
                                            Accountancey.GeneralClass.ConcurrencyMessage(b);
                                        }
                                    }

                                    // Voucher stage. On the new-invoice path b is still 0 here, so
                                    // the voucher depends only on the pre-sale box.
                                    if (b == 0)
                                    {
                                        // A ticked pre-sale box saves the invoice with no voucher
                                        // and no Update_Factor_Sanad_Code call. The buttons are
                                        // still disabled and true is returned.
                                        if (!chPreSaleFactor.Checked)
                                        {
                                            // The label values are parsed with double.Parse, so
                                            // each label must hold a number in the current
                                            // culture's format. Example: paid 600, payable 1000
                                            // and fraction 50 give payedCK 600 and sum 1050.
                                            double payedCK = double.Parse(mlPayed.Value);
                                            double fraction = double.Parse(mlFractionsPrice.Value);
                                            double sum = double.Parse(mlPayable.Value) + fraction;
                                            // PersianDate is the Shamsi text written beside
                                            // MiladiDate on the header and on every voucher row
                                            // except cheque rows.
                                            string PersianDate = date6.Year1 + "/" + date6.Month1 + "/" + date6.Day1;
                                            // MiladiDate is the day at midnight; the time of day goes
                                            // into DocTime instead.
                                            DateTime MiladiDate = this.GeneralClass.ShamsiToMiladi(PersianDate);

                                            // At most one of the four flags is set, since each
                                            // tests a different combo text. A type that sets none
                                            // of them, for example 'مبدا', writes no voucher rows
                                            // but still gets a voucher number and the
                                            // Update_Factor_Sanad_Code call.
                                            bool ProTime = false;
                                            bool ComTime = false;
                                            bool ServProTime = false;
                                            bool ServComTime = false;

                                            if (mcbFactorType.Text == "فروش" || mcbFactorType.Text == "پیش فروش")
                                                ComTime = true;

                                            // Purchase is matched in the Arabic-yeh spelling
                                            // that the entry check admits.
                                            if (mcbFactorType.Text == "خريد")
                                                ProTime = true;

                                            if (mcbFactorType.Text == "معکوس فروش" || mcbFactorType.Text == "پیش معکوس فروش")
                                                ServComTime = true;

                                            if (mcbFactorType.Text == "آماده برای ارسال")
                                                ServProTime = true;

                                            // Editing a saved invoice deletes its voucher header
                                            // and rows under the current lDocumentId before they
                                            // are written again under the same number. A pre-sale
                                            // being made final keeps whatever was stored under its
                                            // old number and gets a new one below.
                                            if (!(flagPreSale && !chPreSaleFactor.Checked) && (flagSearch))
                                            {
                                                this.tsanad.Delete_By_Sanad_Code(int.Parse(this.lDocumentId.Text));
                                                this.tsanadlist.Delete_By_Sanad_Code(int.Parse(lDocumentId.Text));
                                            }

                                            // A new voucher number comes from
                                            // Fetch_Last_Sanad_Code for a new invoice and for a
                                            // pre-sale made final; a plain edit reuses the number
                                            // already shown. Every insert below parses
                                            // lDocumentId.Text, so it must hold a whole number.
                                            if (!flagSearch || (flagPreSale && !chPreSaleFactor.Checked))
                                            {
                                                lDocumentId.Text = tsanad.Fetch_Last_Sanad_Code();
                                            }

                                            // DocTime carries only a time of day on a fixed base
                                            // day. new DateTime() is day 1 of year 1, adding 1899
                                            // years gives the first day of year 1900 at midnight,
                                            // and a save at 14:05:30 then becomes that base day at
                                            // 14:05:30.
                                            DateTime DocTime = new DateTime() ;

                                            if (flagSearch)
                                            {
                                                DocTime = DocTime.AddYears(1899);
                                                DocTime = DocTime.AddHours(Factor_Time.Hour);
                                                DocTime = DocTime.AddMinutes(Factor_Time.Minute);
                                                DocTime = DocTime.AddSeconds(Factor_Time.Second);
                                            }
                                            else
                                            {
                                                DocTime = DocTime.AddYears(1899);
                                                DocTime = DocTime.AddHours(DateTime.Now.Hour);
                                                DocTime = DocTime.AddMinutes(DateTime.Now.Minute);
                                                DocTime = DocTime.AddSeconds(DateTime.Now.Second);
                                            }

                                            // These 400-slot arrays are replaced by whatever the
                                            // Get_ cheque methods return. Element 0 empty means no
                                            // cheques; otherwise element 0 is joined into the
                                            // description and element 1 is parsed as the amount.
                                            string[] Daryaft_Info = new string[400];
                                            string[] Pardakht_Info = new string[400];

                                            // Maliat takes the tax for the branch that runs and is
                                            // subtracted from sum, so the tax gets its own row.
                                            double Maliat = 0;//مالیات

                                            // Sale and pre-sale. With payable 1000, tax 90 and
                                            // nothing paid, row 1 puts 1000 in the second amount
                                            // column on Cu_CodeBes, row 2 puts 910 in the first on
                                            // "111", and row 3 puts 90 in the first on "411". Both
                                            // columns total 1000.
                                            if (ComTime)
                                            {
                                                // The header takes the document number, the
                                                // converted day, DocTime, the Shamsi text and a
                                                // description ending in the invoice number. Every
                                                // branch passes the same 2 and false.
                                                tsanad.Insert(int.Parse(lDocumentId.Text), MiladiDate, DocTime, PersianDate, "شماره سند فاکتور فروش" + lFactorNum.Text, 2, false);

                                                // Row 1's description ends with gtxtFactorDesc
                                                // appended as it stands.
                                                tsanadlist.Insert(int.Parse(lDocumentId.Text), "1", this.Cu_CodeBes, "", 0, sum, "خريدار شماره فاکتور فروش" + lFactorNum.Text + "به شماره ملی:" +
                                                    gtxtFactorDesc.Text, MiladiDate, PersianDate);

                                                Maliat = double.Parse(mlTax.Value);

                                                tsanadlist.Insert(int.Parse(lDocumentId.Text), "2", "111", "", sum - Maliat, 0, "فروشنده شماره فاکتور فروش" + lFactorNum.Text + " " + mcbCustomerInfo.Text, MiladiDate, PersianDate);

                                                // The tax row is skipped only when mlTax's text is
                                                // exactly "0". Any other spelling of zero, such as
                                                // "0.00", still writes a row with amount 0.
                                                if (mlTax.Value != "0")
                                                {
                                                    tsanadlist.Insert(int.Parse(lDocumentId.Text), "3", "411", "", double.Parse(mlTax.Value), 0, "شماره فاکتور فروش-بابت مبلغ مالیات بر ارزش افزوده" + lFactorNum.Text, MiladiDate, PersianDate);
                                                }

                                                // The payment row goes in the first column on
                                                // Cu_CodeBes. With a fraction it carries payedCK
                                                // plus the fraction, so paid 600 with fraction 50
                                                // writes 650.
                                                if (payedCK != 0)
                                                {
                                                    if (fraction == 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(lDocumentId.Text), "4", this.Cu_CodeBes, "", payedCK, 0, "شماره فاکتور فروش-پرداخت طلب" + lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                    else if (fraction != 0)
                                                    {
                                                           tsanadlist.Insert(int.Parse(lDocumentId.Text), "4", this.Cu_CodeBes, "", payedCK + fraction, 0, "شماره فاکتور فروش-بابت پرداخت طلب" + lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                }

                                                // Cash rows whose kind is exactly 'نقد' each add a
                                                // row "5" in the second column with that grid row's
                                                // amount. The sale branch matches only this
                                                // spelling, while the purchase and 'معکوس فروش'
                                                // branches also accept 'نقدی'.
                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        // ColChKind is read on every visible row with
                                                        // ToString, so each visible row needs a kind, even a
                                                        // goods row.
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();
                                                        if (kind == "نقد")
                                                        {
                                                            // CashBis.FetchCode's result is cut with
                                                            // Substring(3, 4), which keeps the four characters
                                                            // after the first three. The fetched code must
                                                            // therefore be at least seven characters long, or
                                                            // Substring throws.
                                                            string Code = this.CashBis.FetchCode(dr.Cells[this.ColCheckinfo.Index].Value.ToString()).Substring(3, 4);
                                                            tsanadlist.Insert(int.Parse(lDocumentId.Text), "5", Code, "", 0, double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), "شماره فاکتور فروش" + lFactorNum.Text, MiladiDate, PersianDate);

                                                        }

                                                    }

                                                }



                                                // Cheque rows pass the cheque's due date and number
                                                // in the last two arguments, where other rows pass
                                                // MiladiDate and PersianDate.
                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {

                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[ColChKind.Index].Value.ToString();

                                                        if (kind == "چک" || kind == "چک بانکی")
                                                        {
                                                            // The due date is converted by GClass, not
                                                            // GeneralClass, from the cheque's own date text,
                                                            // which must be a date ShamsiToMiladi accepts.
                                                            DateTime dueDate = this.GClass.ShamsiToMiladi(dr.Cells[colCheckdate.Index].Value.ToString());
                                                            string chnum = dr.Cells[colCheckshomare.Index].Value.ToString();

                                                            // The bank code comes from CoBankAccBis.FetchCode
                                                            // for the row's bank cell and is cut like the cash
                                                            // code.
                                                            string Code = this.CoBankAccBis.FetchCode(dr.Cells[colckbank.Index].Value.ToString()).Substring(3, 4);
                                                            tsanadlist.Insert(int.Parse(lDocumentId.Text), "5", Code, "", 0, double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), "شماره فاکتور فروش با چک شماره : " + dr.Cells[this.colCheckshomare.Index].Value.ToString() +
                                                                "گماشته بانکی:" + lFactorNum.Text, dueDate, chnum);

                                                        }
                                                    }

                                                }

                                                // Each list is read once. The three tests cover one
                                                // list, the other, or both, and add nothing when
                                                // both are empty. The combined case writes a single
                                                // row with the two amounts added: 300 and 200 give
                                                // one row of 500 in the second column.
                                                Pardakht_Info = this.Get_Pardakhti_Cheque();
                                                Daryaft_Info = this.Get_Kharji_Cheque();

                                                if (Pardakht_Info[0] != "" && Daryaft_Info[0] == "")
                                                {

                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", 0, double.Parse(Pardakht_Info[1]), "اختلاف خرید و فروش:خریدار" +
                                                        lFactorNum.Text + " " + this.mcbCustomerInfo.Text +
                                                        "قابل دریافت با چک" + Pardakht_Info[0], MiladiDate, PersianDate);
                                                }

                                                if (Pardakht_Info[0] == "" && Daryaft_Info[0] != "")
                                                {
                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "8", "", "", 0, Convert.ToDouble(Daryaft_Info[1]), "اختلاف خرید و فروش:خریدار" + lFactorNum.Text + " " +
                                                    this.mcbCustomerInfo.Text + "قابل پرداخت با چک" + Daryaft_Info[0], MiladiDate, PersianDate);
                                                }

                                                if (Pardakht_Info[0] != "" && Daryaft_Info[0] != "")
                                                {
                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", 0, double.Parse(Pardakht_Info[1]) + double.Parse(Daryaft_Info[1]), "اختلاف خرید و فروش:خریدار" + lFactorNum.Text + " " +
                                                        this.mcbCustomerInfo.Text + "قابل دریافت با چک" + Pardakht_Info[0] +
                                                        "ودر ازای آن قابل پرداخت با چک" + Daryaft_Info[0], MiladiDate, PersianDate);
                                                }

                                                // A fraction adds row "6" with the fraction in the
                                                // second column. When nothing was paid it also adds
                                                // a customer row "4" in the first column; a payment
                                                // already carries the fraction. Example: payable
                                                // 1000, tax 90, fraction 50 and nothing paid give
                                                // 960 + 90 + 50 against 1050 + 50, both 1100.
                                                if (fraction != 0)
                                                {
                                                    if (payedCK == 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(lDocumentId.Text), "4", this.Cu_CodeBes, "", fraction, 0, "شماره فاکتور فروش-مابه التفاوت فروش" +
                                                            lFactorNum.Text, MiladiDate, PersianDate);
                                                    }

                                                    tsanadlist.Insert(int.Parse(lDocumentId.Text), "6", "", "", 0, fraction, "اختلاف خرید و فروش مابه التفاوت فاکتور فروش شماره" +
                                                        lFactorNum.Text, MiladiDate, PersianDate);
                                                }

                                                // The Get_Kharji_Cheque list (Daryaft_Info) gives a
                                                // balanced pair, as in the ready-to-send branch: the
                                                // same amount in opposite columns.
                                                Pardakht_Info = Daryaft_Info;
                                                if (Daryaft_Info[0] != "")
                                                {
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", double.Parse(Pardakht_Info[1]), 0, "چک های قابل دریافت" + Pardakht_Info[0] +
                                                        "فاکتور فروش شماره" + lFactorNum.Text + " برای" + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);

                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "7", "", "", 0, double.Parse(Pardakht_Info[1]),
                                                        "چک های قابل دریافت" + Pardakht_Info[0] + "فاکتور فروش شماره " +
                                                        lFactorNum.Text + "برای:" + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                }
                                            }

                                            // Purchase. The seller and tax rows go on "111" in the
                                            // second column and the supplier on Cu_CodeBed in the
                                            // first, the reverse of the sale layout. With payable
                                            // 1000, tax 90, fraction 50 and nothing paid: sum
                                            // 1050, row 1 takes 960, row 2 takes 90, row 3 takes
                                            // 1000 and row 4 takes 50, so each column totals 1050.
                                            if (ProTime)
                                            {
                                                this.tsanad.Insert(int.Parse(this.lDocumentId.Text), MiladiDate, DocTime, PersianDate, "شماره سند فاکتور خرید" + this.lFactorNum.Text, 2, false);

                                                Maliat = double.Parse(this.mlTax.Value);

                                                // The four cases, paid or not crossed with fraction
                                                // or not, share rows 1 to 3. A payment adds payedCK
                                                // in the second column on Cu_CodeBed, as row "4"
                                                // without a fraction and as row "5" with one,
                                                // because the fraction then takes row "4".
                                                if (payedCK != 0)
                                                {
                                                    if (fraction == 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", "111", "", 0, sum - Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                        // Here the tax row depends on Maliat being nonzero
                                                        // as a number, not on mlTax's text as in the sale
                                                        // branch.
                                                        if (Maliat != 0)
                                                        {
                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", 0, Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                        }

                                                        tsanadlist.Insert(int.Parse(lDocumentId.Text), "3", this.Cu_CodeBed, "", sum, 0, "خريدار شماره فاکتور خرید" + lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);

                                                        tsanadlist.Insert(int.Parse(lDocumentId.Text), "4", this.Cu_CodeBed, "", 0, payedCK, "خريدار شماره فاکتور خرید" + lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                    else if (fraction != 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", "111", "", 0, sum - Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                        if (Maliat != 0)
                                                        {
                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", 0, Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                        }

                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", this.Cu_CodeBed, "", sum - fraction, 0, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);
                                                        // The fraction row is written with an empty account
                                                        // code.
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", "", "", fraction, 0, "خريدار مابه التفاوت فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);

                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "5", this.Cu_CodeBed, "", 0, payedCK, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                }
                                                else if (fraction == 0)
                                                {
                                                    tsanadlist.Insert(int.Parse(lDocumentId.Text), "1", "111", "", 0, sum - Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                    if (Maliat != 0)
                                                    {
                                                        this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", 0, Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }

                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", this.Cu_CodeBed, "", sum, 0, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);
                                                }
                                                else if (fraction != 0)
                                                {
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", "111", "", 0, sum - Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                    if (Maliat != 0)
                                                    {
                                                        this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", 0, Maliat, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }

                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", this.Cu_CodeBed, "", sum - fraction, 0, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", "", "", fraction, 0, "خريدار مابه التفاوت فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                }

                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();
                                                        // Purchase cash accepts both spellings and goes in
                                                        // the first column as row "4". Example: payable
                                                        // 1000, tax 90 and 600 paid in cash give 910 + 90 +
                                                        // 600 against 1000 + 600.
                                                        if (kind == "نقد" || kind == "نقدی")
                                                        {
                                                            string Code = this.CashBis.FetchCode(dr.Cells[this.ColCheckinfo.Index].Value.ToString()).Substring(3, 4);

                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", Code, "", double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), 0, "پرداختی نقد فاکتور خرید شماره" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                        }
                                                    }
                                                }

                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();

                                                        // Purchase cheques also use row "4" in the first
                                                        // column, with the due date and cheque number as the
                                                        // last two arguments.
                                                        if (kind == "چک" || kind == "چک بانکی")
                                                        {
                                                            DateTime dueDate = this.GClass.ShamsiToMiladi(dr.Cells[this.colCheckdate.Index].Value.ToString());
                                                            string checknumber = dr.Cells[this.colCheckshomare.Index].Value.ToString();

                                                            string Code = this.CoBankAccBis.FetchCode(dr.Cells[this.colckbank.Index].Value.ToString()).Substring(3, 4);
                                                            tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", Code, "", double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), 0, "پرداختی چک شماره:" + dr.Cells[this.colCheckshomare.Index].Value.ToString() +
                                                                "مطابق با فاکتور خرید شماره:" + this.lFactorNum.Text, dueDate, checknumber);
                                                        }
                                                    }
                                                }

                                                // Only Get_Daryafti_Cheque is read here. Its amount
                                                // goes in the first column as row "5" when the list
                                                // is not empty.
                                                Pardakht_Info = this.Get_Daryafti_Cheque();
                                                if (Pardakht_Info[0] != "")
                                                {
                                                    tsanadlist.Insert(int.Parse(lDocumentId.Text), "5", "", "", double.Parse(Pardakht_Info[1]), 0, "چک ها:" + Pardakht_Info[0] +
                                                        "فاکتور خرید شماره " + lFactorNum.Text, MiladiDate, PersianDate);
                                                }

                                                // One pair of rows per visible marketer line, each
                                                // with that line's share (its part of
                                                // mlHageBazariab).
                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();
                                                        if (kind == "بازاریاب" || kind == "حق بازاریابی")
                                                        {
                                                            // The marketer's code comes from
                                                            // Fetch_ElaborativeCodeCredit_ByInfo_BLL for
                                                            // ColCheckinfo and is cut with Substring(3, 4), so
                                                            // it must be at least seven characters long. The
                                                            // code is fetched and cut even when the rows below
                                                            // are skipped.
                                                            string Code = this.CustomerBis.Fetch_ElaborativeCodeCredit_ByInfo_BLL(dr.Cells[this.ColCheckinfo.Index].Value.ToString());
                                                            Code = Code.Substring(3, 4);
                                                            // Both marketer rows are written only while
                                                            // mlHageBazariab is not empty. Row "6" takes the
                                                            // amount in the first column with no code, and row
                                                            // "7" in the second column on the marketer's code.
                                                            if (mlHageBazariab.Value != "")
                                                            {
                                                                tsanadlist.Insert(int.Parse(lDocumentId.Text), "6", "", "", Convert.ToDouble(dr.Cells[this.ColAmount.Index].Value), 0, "حق بازاریابی فاکتور خرید شماره" + lFactorNum.Text + " " +
                                                                    dr.Cells[this.ColCheckinfo.Index].Value.ToString(), MiladiDate, PersianDate);
                                                                tsanadlist.Insert(int.Parse(lDocumentId.Text), "7", Code, "", 0, Convert.ToDouble(dr.Cells[this.ColAmount.Index].Value), "حق بازاریابی فاکتور خرید شماره" + lFactorNum.Text, MiladiDate, PersianDate);
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // Voucher for 'معکوس فروش' and 'پیش معکوس فروش'. Row 1
                                            // puts sum in the first column on Cu_CodeBed, row 2
                                            // puts sum minus tax in the second column on "111",
                                            // and the tax row puts the tax in the second column on
                                            // "411". Example: payable 1000 and tax 90 give 1000
                                            // against 910 + 90.
                                            if (ServComTime)
                                            {
                                                tsanad.Insert(int.Parse(this.lDocumentId.Text), MiladiDate, DocTime, PersianDate, "شماره سند فاکتور حساب جاری" + lFactorNum.Text, 2, false);

                                                tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", this.Cu_CodeBed, "", sum, 0, "بستانکار شماره فاکتور فروش" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);

                                                Maliat = double.Parse(this.mlTax.Value);

                                                tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", 0, sum - Maliat, "بستانکار شماره فاکتور فروش" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);

                                                if (mlTax.Value != "0")
                                                {
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", "411", "", 0, double.Parse(mlTax.Value), "بستانکار شماره فاکتور فروش" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                }

                                                // Payments go in the second column on Cu_CodeBed,
                                                // with the fraction added when there is one.
                                                // Example: 600 paid with fraction 40 writes 640.
                                                if (payedCK != 0)
                                                {
                                                    if (fraction == 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", this.Cu_CodeBed, "", 0, payedCK, "بستانکار شماره فاکتور فروش" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                    else if (fraction != 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", this.Cu_CodeBed, "", 0, payedCK + fraction, "بستانکار شماره فاکتور فروش" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                }

                                                // Cash here accepts both spellings and goes in the
                                                // first column as row "5". The cheques that follow
                                                // use the same row number.
                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();
                                                        if (kind == "نقد" || kind == "نقدی")
                                                        {
                                                            string Code = this.CashBis.FetchCode(dr.Cells[this.ColCheckinfo.Index].Value.ToString()).Substring(3, 4);

                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "5", Code, "", double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), 0, "پرداختی نقد فاکتور حساب جاری شماره" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                        }
                                                    }
                                                }

                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[ColChKind.Index].Value.ToString();

                                                        if (kind == "چک" || kind == "چک بانکی")
                                                        {
                                                            DateTime dueDate = this.GClass.ShamsiToMiladi(dr.Cells[this.colCheckdate.Index].Value.ToString());
                                                            string checknum = dr.Cells[this.colCheckshomare.Index].Value.ToString();

                                                            string Code = this.CoBankAccBis.FetchCode(dr.Cells[this.colckbank.Index].Value.ToString()).Substring(3, 4);

                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "5", Code, "", double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), 0, "پرداختی چک شماره:" + dr.Cells[this.colCheckshomare.Index].Value.ToString() +
                                                                "مطابق با فاکتور فروش شماره:" + this.lFactorNum.Text, dueDate, checknum);
                                                        }
                                                    }
                                                }

                                                // Get_Daryafti_Cheque's amount goes in the first
                                                // column as row "6".
                                                Pardakht_Info = this.Get_Daryafti_Cheque();
                                                if (Pardakht_Info[0] != "")
                                                {
                                                    tsanadlist.Insert(int.Parse(lDocumentId.Text), "6", "", "", double.Parse(Pardakht_Info[1]), 0, "چک ها:" + Pardakht_Info[0] +
                                                        "شماره فاکتور فروش " + lFactorNum.Text, MiladiDate, PersianDate);
                                                }

                                                // A fraction adds row "7" in the first column. When
                                                // nothing was paid it also adds row "8" on
                                                // Cu_CodeBed in the second column, so a fraction of
                                                // 40 with nothing paid gives 40 on each side.
                                                if (fraction != 0)
                                                {
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "7", "", "", fraction, 0, "بابت مابه التفاوت فاکتور فروش" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    if (payedCK == 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "8", this.Cu_CodeBed, "", 0, fraction, "بابت مابه التفاوت فاکتور فروش" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                }
                                            }

                                            // Ready-to-send uses the purchase layout with the
                                            // columns swapped and the customer on Cu_CodeBes. With
                                            // payable 1000, tax 90, no fraction and nothing paid,
                                            // rows 1 and 2 put 910 and 90 in the first column and
                                            // row 3 puts 1000 in the second.
                                            if (ServProTime)
                                            {
                                                this.tsanad.Insert(int.Parse(this.lDocumentId.Text), MiladiDate, DocTime, PersianDate, "شماره سند فاکتور حساب جاری" + this.lFactorNum.Text, 2, false);

                                                Maliat = double.Parse(this.mlTax.Value);

                                                // A payment adds payedCK in the first column on
                                                // Cu_CodeBes. With a fraction, the fraction takes
                                                // row "4" in the second column and the payment moves
                                                // to "5".
                                                if (payedCK != 0)
                                                {
                                                    if (fraction == 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", "111", "", sum - Maliat, 0, "فروشنده شماره فاکتور فروش" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                        if (Maliat != 0)
                                                        {
                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", Maliat, 0, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                        }

                                                        tsanadlist.Insert(int.Parse(lDocumentId.Text), "3", this.Cu_CodeBes, "", 0, sum, "خريدار شماره فاکتور خرید" + lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);

                                                        tsanadlist.Insert(int.Parse(lDocumentId.Text), "4", this.Cu_CodeBes, "", payedCK, 0, "خريدار شماره فاکتور خرید" + lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                    else if (fraction != 0)
                                                    {
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", "111", "", sum - Maliat, 0, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                        if (Maliat != 0)
                                                        {
                                                            this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", Maliat, 0, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                        }

                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", this.Cu_CodeBes, "", 0, sum - fraction, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);
                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", "", "", 0, fraction, "خريدار مابه التفاوت فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);

                                                        tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "5", this.Cu_CodeBes, "", payedCK, 0, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }
                                                }
                                                else if (fraction == 0)
                                                {
                                                    tsanadlist.Insert(int.Parse(lDocumentId.Text), "1", "111", "", sum - Maliat, 0, "فروشنده شماره فاکتور فروش" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                    if (Maliat != 0)
                                                    {
                                                        this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", Maliat, 0, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }

                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", this.Cu_CodeBes, "", 0, sum, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);
                                                }
                                                else if (fraction != 0)
                                                {
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "1", "111", "", sum - Maliat, 0, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                    if (Maliat != 0)
                                                    {
                                                        this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "2", "111", "", Maliat, 0, "فروشنده شماره فاکتور خرید" + this.lFactorNum.Text, MiladiDate, PersianDate);
                                                    }

                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "3", this.Cu_CodeBes, "", 0, sum - fraction, "خريدار شماره فاکتور خرید" + this.lFactorNum.Text + " " + gtxtFactorDesc.Text, MiladiDate, PersianDate);
                                                    tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "4", "", "", 0, fraction, "خريدار مابه التفاوت فاکتور خرید" + this.lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                }

                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();
                                                        // Only the 'نقد' spelling counts here, as in the
                                                        // sale branch, and each cash row goes in the second
                                                        // column as row "5".
                                                        if (kind == "نقد")
                                                        {
                                                            string Code = this.CashBis.FetchCode(dr.Cells[this.ColCheckinfo.Index].Value.ToString()).Substring(3, 4);
                                                            tsanadlist.Insert(int.Parse(lDocumentId.Text), "5", Code, "", 0, double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), "شماره فاکتور فروش" + lFactorNum.Text, MiladiDate, PersianDate);
                                                        }
                                                    }
                                                }

                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();

                                                        if (kind == "چک" || kind == "چک بانکی")
                                                        {
                                                            DateTime dueDate = this.GClass.ShamsiToMiladi(dr.Cells[this.colCheckdate.Index].Value.ToString());
                                                            string checknumber = dr.Cells[this.colCheckshomare.Index].Value.ToString();

                                                            string Code = this.CoBankAccBis.FetchCode(dr.Cells[this.colckbank.Index].Value.ToString()).Substring(3, 4);
                                                            tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "5", Code, "", 0, double.Parse(dr.Cells[this.ColAmount.Index].Value.ToString()), "شماره فاکتور فروش با چک شماره : " + dr.Cells[this.colCheckshomare.Index].Value.ToString() +
                                                                "گماشته بانکی:" + this.lFactorNum.Text, dueDate, checknumber);
                                                        }
                                                    }
                                                }

                                                // The cheque-difference rows follow the sale branch,
                                                // except that the case with only Get_Kharji_Cheque's
                                                // list uses row "6" where the sale branch uses "8".
                                                Pardakht_Info = this.Get_Pardakhti_Cheque();
                                                Daryaft_Info = this.Get_Kharji_Cheque();

                                                if (Pardakht_Info[0] != "" && Daryaft_Info[0] == "")
                                                {
                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", 0, double.Parse(Pardakht_Info[1]), "اختلاف خرید و فروش:خریدار" +
                                                        lFactorNum.Text + " " + this.mcbCustomerInfo.Text +
                                                        "قابل دریافت با چک" + Pardakht_Info[0], MiladiDate, PersianDate);
                                                }

                                                if (Pardakht_Info[0] == "" && Daryaft_Info[0] != "")
                                                {
                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", 0, double.Parse(Daryaft_Info[1]), "اختلاف خرید و فروش:خریدار" + lFactorNum.Text + " " +
                                                        this.mcbCustomerInfo.Text + "قابل پرداخت با چک" + Daryaft_Info[0], MiladiDate, PersianDate);
                                                }

                                                if (Pardakht_Info[0] != "" && Daryaft_Info[0] != "")
                                                {
                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", 0, double.Parse(Pardakht_Info[1]) + double.Parse(Daryaft_Info[1]), "اختلاف خرید و فروش:خریدار" + lFactorNum.Text + " " +
                                                        this.mcbCustomerInfo.Text + "قابل دریافت با چک" + Pardakht_Info[0] +
                                                        "ودر ازای آن قابل پرداخت با چک" + Daryaft_Info[0], MiladiDate, PersianDate);
                                                }

                                                // Get_Kharji_Cheque is read a second time for a
                                                // balanced pair: the same amount in the first column
                                                // as row "6" and in the second as row "7".
                                                Pardakht_Info = this.Get_Kharji_Cheque();
                                                if (Pardakht_Info[0] != "")
                                                {
                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "6", "", "", double.Parse(Pardakht_Info[1]), 0, "قابل دریافت با چک ها" + Pardakht_Info[0] +
                                                        "شماره فاکتور:" + lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);

                                                    this.tsanadlist.Insert(int.Parse(this.lDocumentId.Text), "7", "", "", 0, double.Parse(Pardakht_Info[1]), "قابل پرداخت با چک ها" + Pardakht_Info[0] +
                                                        "شماره فاکتور:" + lFactorNum.Text + " " + this.mcbCustomerInfo.Text, MiladiDate, PersianDate);
                                                }

                                                // Marketer rows here use "8" and "9", in the reverse
                                                // columns from the purchase branch. The row without
                                                // a code takes the second column and the marketer's
                                                // code takes the first.
                                                foreach (DataGridViewRow dr in this.dgvStuff.Rows)
                                                {
                                                    if (dr.Visible)
                                                    {
                                                        string kind = dr.Cells[this.ColChKind.Index].Value.ToString();
                                                        if (kind == "بازاریاب" || kind == "حق بازاریابی")
                                                        {
                                                            string Code = this.CustomerBis.Fetch_ElaborativeCodeCredit_ByInfo_BLL(dr.Cells[this.ColCheckinfo.Index].Value.ToString());
                                                            Code = Code.Substring(3, 4);
                                                            if (mlHageBazariab.Value != "")
                                                            {
                                                                tsanadlist.Insert(int.Parse(lDocumentId.Text), "8", "", "", 0, Convert.ToDouble(dr.Cells[this.ColAmount.Index].Value), "حق بازاریابی فاکتور شماره" + lFactorNum.Text + " " +
                                                                    dr.Cells[this.ColCheckinfo.Index].Value.ToString(), MiladiDate, PersianDate);
                                                                tsanadlist.Insert(int.Parse(lDocumentId.Text), "9", Code, "", Convert.ToDouble(dr.Cells[this.ColAmount.Index].Value), 0, "حق بازاریابی فاکتور شماره" + lFactorNum.Text, MiladiDate, PersianDate);
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // The voucher number is then recorded on the invoice.
                                            // Every Persian yeh in the combo text becomes an
                                            // Arabic yeh, so 'پیش فروش' is passed as 'پيش فروش'.
                                            // The pre-sale argument is always false here, because
                                            // this code runs only with the box clear.
                                            FactorBis.Update_Factor_Sanad_Code(mcbFactorType.Text.Replace('ی', 'ي'), int.Parse(lFactorNum.Text),
                                                                chPreSaleFactor.Checked, int.Parse(lDocumentId.Text));
                                        }
                                        // After a successful save, the action buttons are disabled
                                        // and the delete and print buttons hidden. Clearing
                                        // flagSearch sends a later call on this form down the
                                        // new-invoice path.
                                        btnFainalOk.Enabled = false;
                                        btnOK_Close.Enabled = false;
                                        btnFinalOk_Print.Enabled = false;
                                        btnDelet_PreSale.Enabled = false;
                                        btnFinalDelete.Enabled = false;
                                        btnFinalDelete.Visible = false;
                                        btnPrint.Visible = false;
                                        flagSearch = false;
                                        Flag_Convertion = false;
                                        // ResultAccept keeps the update result for the caller, and
                                        // on this path it is always 0.
                                        ResultAccept = b;
                                        return true;
                                    }

                                    // Reached only with a nonzero b after ConcurrencyMessage.
                                    // ResultAccept keeps that code, and the buttons and flags are
                                    // left as they were.
                                    ResultAccept = b;
                                    return false;
                                }

                                return false;
                            }

                            PMessage.Show(Event_Type.W_222 , "لطفا اطلاعات فاکتور را کامل تر نمایید" , Buttons.Ok , sound , Images.warning) ;

                            mcbCustomerInfo.Focus();
                            return false;
                        }

                        // After the duplicate-number message, Factor_TopId runs and the focus
                        // moves to the number box. The save still returns false, so it must be
                        // accepted again.
                        PMessage.Show(Event_Type.W_ExistFactorId, "این شماره فاکتور قبلا ثبت شده است" , Buttons.Ok , sound , Images.warning) ;

                        Factor_TopId();
                        this.itxtFactorNum.Focus();
                        return false;
                    }
                    else
                        return false;
                }
                PMessage.Show(Event_Type.W_InsertFactorNum, "لطفا شماره فاکتور را کامل نمایید" , Buttons.Ok , sound , Images.warning) ;

                this.itxtFactorNum.Focus();
                return false;
            }
            return false;
        }





    }

}
