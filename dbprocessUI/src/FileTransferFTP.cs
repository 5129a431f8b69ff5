namespace dbprocessUI
{
    /// <summary>
    /// A plain window: no line of the program says what it holds.
    /// </summary>
    public class FileTransferFTP : System.Windows.Forms.Form
    {
        public FileTransferFTP()
        {
            Text = "FileTransferFTP";
        }
    }
}
