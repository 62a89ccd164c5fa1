/*
 * Shows the splash for two seconds, pumping messages once so it paints before the blocking sleep,
 * then runs MainForm as the main window until it closes.
 */
namespace SelriVel.Migration.Outlook
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Splash splash = new Splash();
            splash.Show();
            Application.DoEvents();
            Thread.Sleep(2000);
            splash.Close();
            Application.Run(new MainForm());
        }
    }
}
