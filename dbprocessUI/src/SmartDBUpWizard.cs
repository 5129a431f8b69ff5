namespace dbprocessUI
{
    /// <summary>
    /// The install wizard in upgrade mode (7), for a database that exists already.
    /// </summary>
    public class SmartDBUpWizard : SmartInstallWizard
    {
        public SmartDBUpWizard()
        {
            dbProcessType = 7;
        }
    }
}
