namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ImageSend : System.Windows.Forms.Form
    {
        public ImageSend()
        {
            Text = "ImageSend";
        }
    }
}
