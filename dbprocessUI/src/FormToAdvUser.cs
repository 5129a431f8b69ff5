namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class FormToAdvUser : System.Windows.Forms.Form
    {
        public FormToAdvUser()
        {
            Text = "FormToAdvUser";
        }
    }
}
