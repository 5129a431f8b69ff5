namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class DataSendNew : System.Windows.Forms.Form
    {
        public DataSendNew()
        {
            Text = "DataSendNew";
        }

        public DataSendNew(string mirrorLocation) : this()
        {
            Text = "DataSendNew - " + mirrorLocation;
        }
    }
}
