namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class DeployDB : System.Windows.Forms.Form
    {
        public DeployDB()
        {
            Text = "DeployDB";
        }
    }
}
