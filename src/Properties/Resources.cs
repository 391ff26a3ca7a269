/*
 * Each named picture is a property that calls Placeholder, so every read builds a new 32 by 32
 * Bitmap rather than returning a cached one. Two reads of the same property give two distinct
 * objects. Each caller owns the Bitmap it receives and can dispose it without affecting any other
 * read. A new Bitmap of this size has 32-bit ARGB pixels that all start at zero, so it draws as
 * fully transparent.
 */
using System.Drawing;

namespace Accountancey.Properties
{
    /// <summary>
    /// The program's pictures. The art itself is not part of this source, so each one is a blank
    /// placeholder picture of the same size.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Called once per property read and keeps no reference, so a Bitmap its caller never
        /// disposes is only released when the garbage collector finalizes it.
        /// </summary>
        private static Bitmap Placeholder()
        {
            return new Bitmap(32, 32);
        }

        /// <summary>
        /// Assigning Edit to two controls reads it twice and gives each control its own image.
        /// </summary>
        internal static Bitmap Edit { get { return Placeholder(); } }
        internal static Bitmap Main1 { get { return Placeholder(); } }
        internal static Bitmap Paper_Money_icon { get { return Placeholder(); } }
        internal static Bitmap Printer_icon__2_ { get { return Placeholder(); } }
        internal static Bitmap Save_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap Search_icon { get { return Placeholder(); } }
        internal static Bitmap User_icon { get { return Placeholder(); } }
        internal static Bitmap Zoom_In_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap Zoom_Out_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap box_1_icon { get { return Placeholder(); } }
        internal static Bitmap calculator_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap check_icon { get { return Placeholder(); } }
        internal static Bitmap document_add1 { get { return Placeholder(); } }
        internal static Bitmap document_view { get { return Placeholder(); } }
        internal static Bitmap down_minus { get { return Placeholder(); } }
        internal static Bitmap hide_left_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap hide_right_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap icon_add { get { return Placeholder(); } }
        internal static Bitmap invoice_icon { get { return Placeholder(); } }
        internal static Bitmap navigate_left_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap navigate_right_icon__1_ { get { return Placeholder(); } }
        internal static Bitmap note { get { return Placeholder(); } }
        internal static Bitmap reports_icon { get { return Placeholder(); } }
        internal static Bitmap sales_report_icon { get { return Placeholder(); } }
        internal static Bitmap schedule_icon { get { return Placeholder(); } }
        internal static Bitmap truck_blue { get { return Placeholder(); } }
        internal static Bitmap up_plus { get { return Placeholder(); } }
        internal static Bitmap user1_view { get { return Placeholder(); } }
    }
}
