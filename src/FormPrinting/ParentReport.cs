namespace FormPrinting
{
    /// <summary>
    /// Base of the print-preview forms: a form of the program (right to left, keys reach the form
    /// before its controls).
    /// </summary>
    public class ParentReport : Accountancey.ParentForm
    {
    }
}
