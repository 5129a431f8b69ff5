namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class XmlToDb : System.Windows.Forms.Form
    {
        public XmlToDb()
        {
            Text = "XmlToDb";
        }
    }
}
