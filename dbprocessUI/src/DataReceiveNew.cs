namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class DataReceiveNew : System.Windows.Forms.Form
    {
        public DataReceiveNew()
        {
            Text = "DataReceiveNew";
        }
    }
}
