namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ImageReceive : System.Windows.Forms.Form
    {
        public ImageReceive()
        {
            Text = "ImageReceive";
        }
    }
}
