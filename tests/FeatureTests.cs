/*
 * Drives each feature panel as a user would: a drive is picked in the combo, panel buttons are
 * clicked, and the dialogs they open are answered in order. Each test then reads the panel's
 * controls by their field names. With a code given, Ui sets that code on every SQF- drive and
 * marks it active, so the stub's gate for advanced calls lets these panels' calls through.
 */
using System.Windows.Forms;
using Xunit;

namespace SQFUtility.Tests
{
    public class FeatureTests
    {
        [Fact]
        public void Information_shows_the_chosen_drive()
        {
            using (var ui = new Ui())
            {
                ui.Drives.SelectedIndex = 2;
                // The Micron drive still gets serial and firmware, because the stub reads these
                // fields with its SQFlash-only check off.
                Assert.Equal("Serial Number: 17151A2B3C4D", ui.Text("Information", "label_Serial"));
                Assert.Equal("Firmware: M0DU020", ui.Text("Information", "label_Firmware"));
            }
        }

        [Fact]
        public void SSD_life_shows_for_SQF_drives_alone()
        {
            using (var ui = new Ui())
            {
                ui.Drives.SelectedIndex = 1;
                Assert.Equal("88 %", ui.Text("SSD Life", "label_Life"));
                // Drive 3's model has no "SQF-" prefix, so the stub refuses GetSSDLife with
                // InvalidSQFlash; the panel is expected to be missing rather than shown empty.
                ui.Drives.SelectedIndex = 3;
                Assert.DoesNotContain("SSD Life", ui.Panels);
            }
        }

        [Fact]
        public void SID_written_reads_back_after_refresh_and_restart()
        {
            using (var ui = new Ui("Secret1234"))
            {
                // The written SID goes through SetSID into the table file, while the text typed
                // afterwards is never written. F5 must then reread "NEW-SID-42" and not keep the
                // typed text. Start builds a new FormMain on the same file, so the value can
                // survive only through the table.
                Ui.Get<TextBox>(ui.Panel("SID"), "textBox_SID").Text = "NEW-SID-42";
                ui.Click("SID", "button_Write");
                Ui.Get<TextBox>(ui.Panel("SID"), "textBox_SID").Text = "typed only";

                ui.Key(Keys.F5);
                Assert.Equal("NEW-SID-42", ui.Text("SID", "textBox_SID"));
                ui.Start();
                Assert.Equal("NEW-SID-42", ui.Text("SID", "textBox_SID"));
            }
        }

        [Fact]
        public void Lock_puts_the_vault_in_conflict_until_unlocked()
        {
            using (var ui = new Ui("Secret1234"))
            {
                // While Locked is "1", the stub's GetVaultStatus reports Conflict whatever the
                // vault field holds. Once the lock is cleared, the stored "Disable" shows again.
                ui.Click("Lock", "button_Lock");
                Assert.Equal("Locked", ui.Text("Lock", "label_Status"));
                ui.Click("Flash Vault", "button_Refresh");
                Assert.Equal("Conflict", ui.Text("Flash Vault", "label_Status"));

                ui.Click("Lock", "button_Unlock");
                ui.Click("Flash Vault", "button_Refresh");
                Assert.Equal("Disabled", ui.Text("Flash Vault", "label_Status"));
            }
        }

        [Fact]
        public void Quick_erase_asks_first_and_is_refused_while_locked()
        {
            using (var ui = new Ui("Secret1234"))
            {
                // The first dialog asks to confirm and is answered Yes; the second is the result
                // box, so [1] is its message.
                Assert.Equal("Quick erase completed", ui.Click("Quick Erase", "button_Erase", Ui.Answer("Yes"), Ui.Answer("OK"))[1]);
                // With a single answer, Do requires exactly one dialog, so answering No must not
                // be followed by a result box.
                ui.Click("Quick Erase", "button_Erase", Ui.Answer("No"));

                ui.Click("Lock", "button_Lock");
                // The stub's QuickErase fails while Locked is "1" (or while the vault is Enable).
                Assert.Equal("Quick erase failed", ui.Click("Quick Erase", "button_Erase", Ui.Answer("Yes"), Ui.Answer("OK"))[1]);
                // The drive combo must be enabled again after the refused erase.
                Assert.True(ui.Drives.Enabled);
            }
        }

        [Fact]
        public void Vault_enables_unlocks_and_disables_with_its_key()
        {
            using (var ui = new Ui("Secret1234"))
            {
                TextBox key = Ui.Get<TextBox>(ui.Panel("Flash Vault"), "textBox_Key");
                key.Text = "VaultKey1";
                // The stub's SetVaultEnable needs the vault at "Disable" and stores the key, here
                // "VaultKey1".
                ui.Click("Flash Vault", "button_Enable", Ui.Answer("Yes"));
                Assert.Equal("Enabled", ui.Text("Flash Vault", "label_Status"));

                key.Text = "WrongKey";
                // A wrong key gives AccessCodeNotMatch in the stub's SetVaultWithKey, and exactly
                // one "Unlock failed" box is expected.
                Assert.Equal(new[] { "Unlock failed" }, ui.Click("Flash Vault", "button_Unlock", Ui.Answer("OK")));
                key.Text = "VaultKey1";
                ui.Click("Flash Vault", "button_Unlock");
                Assert.Equal("Unlocked", ui.Text("Flash Vault", "label_Status"));

                // The key box still holds "VaultKey1", so Disable matches the stored key; no
                // dialog is expected, and the stub clears the key.
                ui.Click("Flash Vault", "button_Disable");
                Assert.Equal("Disabled", ui.Text("Flash Vault", "label_Status"));
            }
        }
    }
}
