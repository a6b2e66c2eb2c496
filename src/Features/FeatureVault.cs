/*
 * Shows and controls the vault state of the drive behind m_Disk, as a FeatureUC page whose
 * controls InitializeComponent builds and wires. On load and on Refresh, Reload reads the vault
 * state from SQFlib by disk index, writes it to the status label and chooses which of Enable,
 * Disable and Unlock may be pressed. Each action button passes the key box text to the matching
 * SQFlib call. On success it runs a diskpart rescan and then Reload. The key box handler compares
 * the label text that Reload writes, so those strings must stay identical in both places.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureVault : FeatureUC
    {
        #region Controls

        private Label label_Key;
        private TextBox textBox_Key;
        private Button button_Unlock;
        private Button button_Refresh;
        private GroupBox groupBox_Status;
        private Button button_Disable;
        private Button button_Enable;
        private Label label_Status;
        private GroupBox groupBox_ctrl;
        #endregion

        public FeatureVault(IDisk disk) : base(disk)
        {
            InitializeComponent();
        }

        private void FeatureVault_Load(object sender, EventArgs e)
        {
            // Reload turns Unlock back on in the Enable state, so this only holds for the other
            // outcomes.
            button_Unlock.Enabled = false;
            Reload();
        }

        #region IPage

        public override void Reload()
        {
            // The base class runs first, and the SQFlash check below then reads m_Disk.Disk.
            base.Reload();

            // rescan status
            if (m_Disk.Disk == null || !m_Disk.Disk.isSQFlash)
            {
                // No drive, or disks that are not SQFlash, get the whole page disabled. A failed
                // status read or an unknown status does the same.
                Enabled = false;
                return;
            }

            SQFlib.VaultStatus status;
            // The vault state is read by the same index that DiskHelper got from SQFlib.
            if (SQFlib.GetVaultStatus(m_Disk.Disk.index, out status) == SQFlib.ErrorCode.Success)
            {
                Enabled = true;
                switch (status)
                {
                    case SQFlib.VaultStatus.Enable:
                        label_Status.Text = "Enabled";
                        button_Enable.Enabled = false;
                        button_Disable.Enabled = true;
                        // Unlock is offered here even while the key box is empty, and the next key
                        // edit rechecks it.
                        button_Unlock.Enabled = true;
                        break;
                    case SQFlib.VaultStatus.Disable:
                        label_Status.Text = "Disabled";
                        button_Enable.Enabled = true;
                        button_Disable.Enabled = false;
                        button_Unlock.Enabled = false;
                        break;
                    case SQFlib.VaultStatus.Unlocked:
                        label_Status.Text = "Unlocked";
                        button_Enable.Enabled = false;
                        button_Disable.Enabled = true;
                        button_Unlock.Enabled = false;
                        break;
                    // The page stays enabled, so Refresh still works, while all three actions are
                    // off.
                    case SQFlib.VaultStatus.Conflict:
                        label_Status.Text = "Conflict";
                        button_Enable.Enabled = false;
                        button_Disable.Enabled = false;
                        button_Unlock.Enabled = false;
                        break;
                    default:
                        Enabled = false;
                        break;
                }
            }
            else
            {
                Enabled = false;
            }
        }

        #endregion

        #region Callbacks

        private void button_Refresh_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void button_Enable_Click(object sender, EventArgs e)
        {
            // Enabling asks first because of the lockdown warning, and any answer but Yes cancels.
            DialogResult result = MessageBox.Show(
     "The SQFlash will lockdown. If the SQFlash is your system disk please click No otherwise will cause system crash",
     "SQFlash", MessageBoxButtons.YesNo, MessageBoxIcon.Question
     );
            if (result != DialogResult.Yes)
                return;

            // The key box text is sent unchanged, and the designer caps it at 32 characters.
            if (SQFlib.SetVaultEnable(m_Disk.Disk.index, textBox_Key.Text) != SQFlib.ErrorCode.Success)
            {
                MessageBox.Show("Enable failed");
                return;
            }
            // The rescan runs before Reload so Windows re-reads the disks before the new vault
            // state is queried.
            RescanDisks();
            Reload();
        }

        private void button_Disable_Click(object sender, EventArgs e)
        {
            // Disable asks no confirmation. On failure only a message appears and the page is not
            // reloaded.
            if (SQFlib.SetVaultDisable(m_Disk.Disk.index, textBox_Key.Text) != SQFlib.ErrorCode.Success)
            {
                MessageBox.Show("Disable failed");
                return;
            }
            RescanDisks();
            Reload();
        }

        private void button_Unlock_Click(object sender, EventArgs e)
        {
            // Unlock follows the same pattern: a message on failure, and a rescan and Reload on
            // success.
            if (SQFlib.SetVaultUnlock(m_Disk.Disk.index, textBox_Key.Text) != SQFlib.ErrorCode.Success)
            {
                MessageBox.Show("Unlock failed");
                return;
            }
            RescanDisks();
            Reload();
        }

        private void textBox_Key_TextChanged(object sender, EventArgs e)
        {
            // In the Enable state, the one where Reload enables Unlock, typing enables it only while
            // the key box is non-empty.
            button_Unlock.Enabled = textBox_Key.Text.Length > 0 && label_Status.Text == "Enabled";
        }

        #endregion

        /// <summary>
        /// Starts diskpart with no window and with redirected input, feeds it a rescan command
        /// followed by exit, and waits for it to end.
        /// </summary>
        void RescanDisks()
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.UseShellExecute = false;
            startInfo.FileName = "C:\\Windows\\System32\\diskpart.exe";

            process.StartInfo = startInfo;
            process.Start();
            process.StandardInput.WriteLine("rescan");
            // Without exit, diskpart would keep waiting for input and WaitForExit would not
            // return.
            process.StandardInput.WriteLine("exit");
            // This blocks the UI thread that runs the click handler until diskpart finishes.
            process.WaitForExit();
            process.Dispose();
        }

    }
}
