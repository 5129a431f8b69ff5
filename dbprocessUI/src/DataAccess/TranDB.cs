using System;

namespace DataAccess
{
    public class TranDB
    {
        private static long last;

        /// <summary>
        /// A new transaction number: the current time in ticks, raised past the last one given.
        /// </summary>
        public static string getTranNo()
        {
            lock (typeof(TranDB))
            {
                last = Math.Max(DateTime.Now.Ticks, last + 1);
                return last.ToString();
            }
        }
    }
}
