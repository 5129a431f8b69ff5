namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class ImageExportImport : System.Windows.Forms.Form
    {
        public ImageExportImport()
        {
            Text = "ImageExportImport";
        }
    }
}
