namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ImportSubAc : System.Windows.Forms.Form
    {
        public ImportSubAc()
        {
            Text = "ImportSubAc";
        }

        public ImportSubAc(string mirrorLocation) : this()
        {
            Text = "ImportSubAc - " + mirrorLocation;
        }
    }
}
