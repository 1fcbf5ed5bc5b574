/*
 * Checks that startup halts at the licence check and that the browser window lays out its browser
 * and toolbar controls.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using App.Browser;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartStopsAtTheLicenceCheck()
        {
            MethodInfo main = typeof(App.Caching.Startup.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Main is non-public, so it is called by reflection, and its exception arrives wrapped
            // in TargetInvocationException.
            var error = Assert.Throws<TargetInvocationException>(() => main.Invoke(null, new object[] { new string[0] }));
            Assert.IsType<LicenseException>(error.InnerException);
        }

        [Fact]
        public void MainWindowShowsItsBrowserAndControls()
        {
            using (var form = new BrowserForm())
            {
                form.Show();
                var browser = Assert.IsType<WebBrowser>(Assert.Single(form.Controls.Find("webBrowser1", true)));
                Assert.Equal(DockStyle.Fill, browser.Dock);
                var panel = Assert.Single(form.Controls.Find("panel1", true));
                foreach (var name in new[] { "imageButton1", "imageButton2", "imageButton3", "captionPanel1", "label1", "map_panel_tb", "checkBox1", "numericField1", "button1" })
                {
                    // Each control is searched recursively and must sit directly inside panel1.
                    Assert.Same(panel, Assert.Single(form.Controls.Find(name, true)).Parent);
                }
                // The panel must lie wholly above the browser.
                Assert.True(panel.Bottom <= browser.Top);
            }
        }
    }
}
