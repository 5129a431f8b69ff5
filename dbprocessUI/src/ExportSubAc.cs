namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ExportSubAc : System.Windows.Forms.Form
    {
        public ExportSubAc()
        {
            Text = "ExportSubAc";
        }
    }
}
