/*
 * Checks the main window as a whole: the drive list, the status bar, the access-code menus, F5
 * refresh, F6 rescan, the View options and the About box. Each test starts from a fresh copy of
 * the sample table. Ui reads the combo, the two status labels and the titles of the shown panels
 * through private fields.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQFUtility.Tests
{
    public class FormMainTests
    {
        const string Model0 = "SQF-S25M8-128G-S9C";
        /// <summary>
        /// The expected warning when a code fails for the first drive. It is compared with the
        /// message of the second dialog.
        /// </summary>
        const string Invalid0 = "Please enter a valid Access Code for " + Model0;

        [Fact]
        public void Opens_listing_the_drives_with_the_first_selected()
        {
            using (var ui = new Ui())
            {
                // The four models are expected in table order, with the first drive selected and
                // only the panels that need no access code shown.
                Assert.Equal(new[] { Model0, "SQF-SM8U1-64G-SAE", "Micron_1100_MTFDDAK256TBN", "ST1000DM010-2EP102" },
                    ui.Drives.Items.Cast<object>().Select(d => d.ToString()));
                Assert.Equal(0, ui.Drives.SelectedIndex);
                Assert.Equal("SQFlash device", ui.Kind);
                Assert.Equal("(Please enter Access Code to enable advanced feature!)", ui.Status);
                Assert.Equal(new[] { "Information", "SSD Life" }, ui.Panels);
            }
        }

        [Fact]
        public void Choosing_a_drive_updates_the_panels_and_the_status_bar()
        {
            using (var ui = new Ui("Secret1234"))
            {
                // With the code already active, all six panels show on an SQF- drive; the Micron
                // drive shows only Information and an empty status.
                Assert.Equal(new[] { "Information", "SSD Life", "SID", "Lock", "Flash Vault", "Quick Erase" }, ui.Panels);
                Assert.Equal("(Features Activated)", ui.Status);

                ui.Drives.SelectedIndex = 2;
                Assert.Equal("Micron device", ui.Kind);
                Assert.Equal("", ui.Status);
                Assert.Equal(new[] { "Information" }, ui.Panels);

                ui.Drives.SelectedIndex = 3;
                Assert.Equal("Not SQFlash device", ui.Kind);
            }
        }

        [Fact]
        public void Access_code_for_all_drives_enabled_now()
        {
            using (var ui = new Ui())
            {
                // The first dialog is the code box, filled and with "for all" ticked; Do records
                // its title, "Access Code". One Yes answer follows for each SQF- drive, and the
                // third dialog is expected to name the second drive.
                var texts = ui.Menu("accessCodeToolStripMenuItem", Ui.AnswerForAll("OK", "Secret1234"), Ui.Answer("Yes"), Ui.Answer("Yes"));

                Assert.Equal("Access Code", texts[0]);
                Assert.Contains("SQF-SM8U1-64G-SAE", texts[2]);
                Assert.Equal("(Activated: Secret1234)", ui.Status);
                ui.Drives.SelectedIndex = 0;
                Assert.Equal("(Activated: Secret1234)", ui.Status);
                Assert.Equal(6, ui.Panels.Length);
            }

            // A drive with no model name stays out of the combo, so the SQF- drives sit one place
            // before their indexes there: each is still the one enabled.
            using (var ui = new Ui())
            {
                File.WriteAllText(ui.Table, "\n" + File.ReadAllText(ui.Table));
                ui.Key(Keys.F6);
                ui.Menu("accessCodeToolStripMenuItem", Ui.AnswerForAll("OK", "Secret1234"), Ui.Answer("Yes"), Ui.Answer("Yes"));
                ui.Drives.SelectedIndex = 1;
                Assert.Equal("(Activated: Secret1234)", ui.Status);
            }
        }

        [Fact]
        public void Access_code_enabled_later_by_the_Enable_button()
        {
            using (var ui = new Ui())
            {
                // Answering No leaves the code set on drive 0 but not sent, so Enable is prompted.
                ui.Menu("accessCodeToolStripMenuItem", Ui.Answer("OK", "Secret1234"), Ui.Answer("No"));
                Assert.Equal("(Please press [Enable] to enable advanced feature!)", ui.Status);

                // A code rejected for another drive meanwhile is not the one that Enable sends.
                ui.Drives.SelectedIndex = 1;
                // "short" has five characters, under the stub's eight to 32 letters or digits, so
                // the code is refused and its warning answered with OK.
                ui.Menu("accessCodeToolStripMenuItem", Ui.Answer("OK", "short"), Ui.Answer("OK"));
                ui.Drives.SelectedIndex = 0;
                // No answers are given, so Enable must send the kept code without opening any
                // dialog.
                Ui.Do(Ui.Get<ToolStripButton>(ui.Form, "toolStripButton_Enable").PerformClick);
                Assert.Equal("(Activated: Secret1234)", ui.Status);
            }
        }

        [Fact]
        public void Malformed_access_code_warns()
        {
            using (var ui = new Ui())
            {
                // texts[0] is the code box's title and texts[1] the warning naming the first
                // drive.
                var texts = ui.Menu("accessCodeToolStripMenuItem", Ui.Answer("OK", "short"), Ui.Answer("OK"));

                Assert.Equal(Invalid0, texts[1]);
                Assert.Equal("(Please enter a valid Access Code!)", ui.Status);
            }
        }

        [Fact]
        public void Change_access_code_of_the_selected_drive_then_of_all()
        {
            using (var ui = new Ui("Secret1234"))
            {
                // The stub's ChangeAccessCode checks the original code, stores "Newcode99" and
                // resets the drive's Active field to 0.
                ui.Menu("changeAccessCodeToolStripMenuItem", Ui.Answer("OK", "Secret1234", "Newcode99"));
                Assert.Equal("(Activated: Newcode99)", ui.Status);

                // The first drive's original code is now another, so it warns; the second changes.
                ui.Drives.SelectedIndex = 1;
                // Drive 0 now holds "Newcode99", so "Secret1234" gives AccessCodeNotMatch and the
                // warning; drive 1 still holds "Secret1234" and changes to "Another99".
                var texts = ui.Menu("changeAccessCodeToolStripMenuItem", Ui.AnswerForAll("OK", "Secret1234", "Another99"), Ui.Answer("OK"));
                Assert.Equal(Invalid0, texts[1]);
                ui.Drives.SelectedIndex = 1;
                Assert.Equal("(Activated: Another99)", ui.Status);
            }
        }

        [Fact]
        public void Refresh_rereads_the_drive_and_Rescan_relists_the_drives()
        {
            using (var ui = new Ui())
            {
                // One life value of 97 becomes 42, and a fifth row is added with no code and an
                // inactive vault. F5 must show the new life but keep four drives, while F6 must
                // list five.
                File.WriteAllText(ui.Table, File.ReadAllText(ui.Table).Replace("\t97\t", "\t42\t") + "SQF-NEW\tS\tF\t50\t\t0\tDisable\t\t0\t\n");

                ui.Key(Keys.F5);
                Assert.Equal("42 %", ui.Text("SSD Life", "label_Life"));
                Assert.Equal(4, ui.Drives.Items.Count);

                ui.Key(Keys.F6);
                Assert.Equal(5, ui.Drives.Items.Count);

                // With no drive at all, the program starts, refreshes, takes a code and shows its panels disabled.
                File.WriteAllText(ui.Table, "");
                // With an empty table, every stub call gives NotFoundDisk, as no index is below
                // zero lines.
                ui.Start();
                ui.Key(Keys.F5);
                ui.Menu("accessCodeToolStripMenuItem", Ui.Answer("OK", "Secret1234"));
                Assert.Empty(ui.Panels);
                // Showing unsupported features brings all six panels back even with no drive.
                ui.Menu("hideUnsupportFeaturesToolStripMenuItem");
                Assert.Equal(6, ui.Panels.Length);
            }
        }

        [Fact]
        public void View_shows_unsupported_panels_disabled_and_hides_other_drives()
        {
            using (var ui = new Ui())
            {
                // All six panels show, but SID stays disabled while no code is active.
                ui.Menu("hideUnsupportFeaturesToolStripMenuItem");
                Assert.Equal(6, ui.Panels.Length);
                Assert.False(ui.Panel("SID").Enabled);

                // The Micron drive is selected when it leaves the combo: the first drive is then.
                ui.Drives.SelectedIndex = 2;
                // Two drives remain, and the selection moves from the removed Micron drive to the
                // first drive.
                ui.Menu("hideNonSQFlashDrivesToolStripMenuItem");
                Assert.Equal(2, ui.Drives.Items.Count);
                Assert.Equal("SQFlash device", ui.Kind);
            }
        }

        [Fact]
        public void Help_shows_the_about_dialog()
        {
            using (var ui = new Ui())
                Assert.Equal(new[] { "About" }, ui.Menu("aboutToolStripMenuItem", Ui.Answer("OK")));
        }
    }
}
