/*
 * Starts the application. It checks the licence for Program through the provider named in the
 * attribute, turns on visual styles and the default text rendering, then runs the browser form's
 * message loop until that form closes.
 */
namespace App.Caching.Startup {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using App.Browser;

    [LicenseProviderAttribute(typeof(cp.LicenseKeyProvider))]
    internal static class Program {

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        private static void Main(string[] args) {
            // LicenseManager.Validate throws LicenseException when no valid licence is granted, so
            // the form never opens.
            LicenseManager.Validate(typeof(Program));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BrowserForm());
        }
    }
}
