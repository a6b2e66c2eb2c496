/*
 * Offers a one-button quick erase of the selected drive. Reload enables the page from the drive's
 * flags alone, with no library call. The click handler asks for a Yes, disables the tool strip
 * around the QuickErase call, reports the result, and reloads.
 */
using System;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureQuickErase : FeatureUC
    {
        #region Controls

        private GroupBox groupBox_ctrl;
        private Button button_Erase;
        #endregion

        public FeatureQuickErase(IDisk disk) : base(disk)
        {
            InitializeComponent();
        }

        #region IPage

        public override void Reload()
        {
            base.Reload();

            // Erasing is offered only on an SQF- drive whose access code is accepted.
            Enabled = m_Disk.Disk.isSQFlash && m_Disk.Disk.Status == DiskHelper.SNStatus.OK;
        }

        #endregion

        #region Callbacks

        private void button_Erase_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                "All data on the drive will be erased. Do you want to continue?",
                "Quick Erase", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer but Yes returns before anything is sent to the drive.
            if (result != DialogResult.Yes)
                return;

            // The drive combo stays disabled while the erase runs, so the selection cannot change.
            m_Disk.SetToolStripEnable(false);
            // The call runs on the UI thread, so the window neither repaints nor takes input until
            // it returns.
            SQFlib.ErrorCode error = SQFlib.QuickErase(m_Disk.Disk.index);
            // Re-enabled before the result is shown, whether or not the erase succeeded.
            m_Disk.SetToolStripEnable(true);

            MessageBox.Show(error == SQFlib.ErrorCode.Success ? "Quick erase completed" : "Quick erase failed");
            // Re-checks the flags so the page matches the drive after the erase.
            Reload();
        }

        #endregion
    }
}
