/*
 * Shows the selected drive's remaining life as a progress bar and a percentage label. Reload reads
 * an int from SQFlib.GetSSDLife and, on success, puts it in both controls: 87 puts the bar at 87
 * and the label reads "87 %".
 */
using System;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureSSDLIfe : FeatureUC
    {
        #region Controls

        private GroupBox groupBox_Life;
        private ProgressBar progressBar_Life;
        private Label label_Life;
        #endregion

        public FeatureSSDLIfe(IDisk disk) : base(disk)
        {
            InitializeComponent();
        }

        #region IPage

        public override void Reload()
        {
            base.Reload();

            // Only SQF- drives report their life. Any other reply disables the page.
            int life;
            if (SQFlib.GetSSDLife(m_Disk.Disk.index, out life) == SQFlib.ErrorCode.Success)
            {
                Enabled = true;
                progressBar_Life.Value = life;
                label_Life.Text = life + " %";
            }
            else
            {
                // The bar and label keep their last values when the read fails.
                Enabled = false;
            }
        }

        #endregion
    }
}
