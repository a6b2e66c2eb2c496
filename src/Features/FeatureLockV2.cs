/*
 * Shows whether the selected drive is locked and lets the user lock or unlock it. Reload reads the
 * state through SQFlib and enables only the matching button. Both click handlers go through
 * SetLock, which writes the new state and, on success, calls Reload, so the label and buttons
 * follow the state the drive reports back, not the one requested.
 */
using System;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureLockV2 : FeatureUC
    {
        #region Controls

        private GroupBox groupBox_Status;
        private Label label_Status;
        private Button button_Lock;
        private Button button_Unlock;
        #endregion

        public FeatureLockV2(IDisk disk) : base(disk)
        {
            InitializeComponent();
        }

        #region IPage

        public override void Reload()
        {
            base.Reload();

            // Each button is enabled only where it changes the lock state.
            bool locked;
            if (SQFlib.GetLockStatus(m_Disk.Disk.index, out locked) == SQFlib.ErrorCode.Success)
            {
                Enabled = true;
                label_Status.Text = locked ? "Locked" : "Unlocked";
                button_Lock.Enabled = !locked;
                button_Unlock.Enabled = locked;
            }
            else
            {
                // The label and buttons keep their previous values here; disabling the whole
                // control is what stops them being used.
                Enabled = false;
            }
        }

        #endregion

        #region Callbacks

        private void button_Lock_Click(object sender, EventArgs e)
        {
            SetLock(true, "Lock failed");
        }

        private void button_Unlock_Click(object sender, EventArgs e)
        {
            SetLock(false, "Unlock failed");
        }

        #endregion

        /// <summary>
        /// locked is the state to write and failure the text shown if SQFlib does not return
        /// Success; on failure the page is not reloaded and keeps the last state read.
        /// </summary>
        void SetLock(bool locked, string failure)
        {
            if (SQFlib.SetLock(m_Disk.Disk.index, locked) != SQFlib.ErrorCode.Success)
            {
                MessageBox.Show(failure);
                return;
            }
            Reload();
        }
    }
}
