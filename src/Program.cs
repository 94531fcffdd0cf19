using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WidgetConfigFileGenerator
{
    static class Program
    {
        /// <summary>
        /// The program's start. The language that UpdateUI saved is applied before Form1 reads its
        /// resources, so the window opens in the language chosen last time.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CultureInfo culture = new CultureInfo(Properties.Settings.Default.UICulture);
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
