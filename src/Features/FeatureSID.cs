/*
 * Reads and writes the selected drive's security ID. Reload fills the text box from SQFlib.GetSID
 * and disables the page when the read fails. Write sends the box's text as typed, then reloads so
 * the box shows what the drive returns.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureSID : FeatureUC
    {
        #region Controls

        private GroupBox groupBox_SID;
        private TextBox textBox_SID;
        private Button button_Write;
        #endregion

        public FeatureSID(IDisk disk) : base(disk)
        {
            InitializeComponent();
        }

        #region IPage

        public override void Reload()
        {
            base.Reload();

            // The SID is an advanced feature: it reads only once the access code is accepted.
            var sid = new StringBuilder(33);
            if (SQFlib.GetSID(m_Disk.Disk.index, sid) == SQFlib.ErrorCode.Success)
            {
                Enabled = true;
                textBox_SID.Text = sid.ToString();
            }
            else
            {
                // The box keeps the text of the last good read; only the disabled control stops it
                // being written.
                Enabled = false;
            }
        }

        #endregion

        #region Callbacks

        private void button_Write_Click(object sender, EventArgs e)
        {
            // On failure the typed text stays in the box, because Reload runs only after a
            // successful write.
            if (SQFlib.SetSID(m_Disk.Disk.index, textBox_SID.Text) != SQFlib.ErrorCode.Success)
            {
                MessageBox.Show("Write SID failed");
                return;
            }
            Reload();
        }

        #endregion
    }
}
