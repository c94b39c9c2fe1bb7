using System;

namespace BATCHSEARCH
{
    static class Program
    {
        /// <summary>
        /// Shows the run log of program args[0] on work date args[1] (yyyyMMdd).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            new frmDetail().fnDisplayPop(null, args[0], args[1]);
        }
    }
}
