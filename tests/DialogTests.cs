/*
 * Drives the options and settings dialogs directly, checking their label texts, the server list,
 * drag offset capture and closing on save.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Caching.Views;
using App.Dialogs4;
using Xunit;

namespace Program.Tests
{
    public class DialogTests
    {
        [Fact]
        public void OptionsDialogListsServersAndClosesOnSave()
        {
            var form = new OptionsForm();
            form.Show();
            // The location is set after Show, so the drag offsets below can be checked against the
            // known point (40, 30).
            form.Location = new Point(40, 30);
            var servers = (ComboBox)form.Controls["cbb_menu_server"];
            Assert.Equal(new[] { "TP.HCM", "Hà Nội", "Đà Nẵng" }, new[] { servers.GetItemText(servers.Items[0]), servers.GetItemText(servers.Items[1]), servers.GetItemText(servers.Items[2]) });
            Assert.Equal(3, servers.Items.Count);
            Assert.Equal(0, servers.SelectedIndex);
            // The label is expected in upper case, unlike the table entry for id 12.
            Assert.Equal("ALPHA :", form.Controls["lbl_menu_change2"].Text);
            Assert.Equal("Có alpha", form.FitWidthRadio.Text);
            Assert.Equal("Không alpha", form.FitHeightRadio.Text);

            // Pressing the background button records the cursor position minus the form's location
            // as the drag offset.
            Reflect.Call(form.Controls["btn_menu_backgroun"], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(Cursor.Position.X - 40, DefaultValues.DragOffsetX);
            Assert.Equal(Cursor.Position.Y - 30, DefaultValues.DragOffsetY);

            ((Button)form.Controls["btn_menu_save"]).PerformClick();
            // Clicking save must leave the form disposed, not merely hidden.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SplashShowsItsPlaceholderImageAndTexts()
        {
            using (var form = new SettingsForm())
            {
                form.Show();
                var splash = (PictureBox)form.Controls["pbSplash"];
                // The splash image is expected at 380 by 380 pixels.
                Assert.Equal(new Size(380, 380), splash.Image.Size);
                Assert.Equal("SpringPublisher publishes applications on LanveVia's VirtualClient server.", form.Controls["lblApplicationTitle"].Text);
                Assert.Equal("Copyright © 2003-2007 LanveVia LLC", form.Controls["lblCopyright"].Text);
                Assert.Equal("Licensed to:", form.Controls["lblLicensedTo"].Text);
            }
        }
    }
}
