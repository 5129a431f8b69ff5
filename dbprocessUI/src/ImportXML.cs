namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ImportXML : System.Windows.Forms.Form
    {
        public ImportXML()
        {
            Text = "ImportXML";
        }
    }
}
