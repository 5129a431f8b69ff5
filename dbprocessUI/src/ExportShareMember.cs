namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ExportShareMember : System.Windows.Forms.Form
    {
        public ExportShareMember()
        {
            Text = "ExportShareMember";
        }
    }
}
