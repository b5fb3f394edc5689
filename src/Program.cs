/*
 * Entry point: enables visual styles, names the main thread and runs the main form, passing it the
 * command-line arguments, until that form closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using TELLAREX.Properties;



namespace TELLAREX
{
    #region TELLAREX.Program
    [System.CLSCompliant(true)]
    public sealed class Program
    {

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Thread.CurrentThread.Name = "TELLAREX Hauptthread";
            Application.Run(new frm_00_Main(args));
            
        }
    }
    #endregion
}
