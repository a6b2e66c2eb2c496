/*
 * Shows the selected drive's model, serial number and firmware version in three labels. Reload
 * passes the drive's index and a StringBuilder to SQFlib for each text, enables the page only when
 * both reads return Success, and fills the labels either way.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureInfo : FeatureUC
    {
        #region Controls

        private GroupBox groupBox_Info;
        private Label label_Model;
        private Label label_Serial;
        private Label label_Firmware;
        #endregion

        public FeatureInfo(IDisk disk) : base(disk)
        {
            InitializeComponent();
        }

        #region IPage

        public override void Reload()
        {
            base.Reload();

            // Every drive shows its information. A failed read disables the page.
            var serial = new StringBuilder(41);
            var firmware = new StringBuilder(41);
            // Because && short-circuits, a failed serial read skips the firmware call, and the
            // firmware label then shows only what the builder held before the call.
            Enabled = SQFlib.GetSerialNumber(m_Disk.Disk.index, serial) == SQFlib.ErrorCode.Success
                && SQFlib.GetFirmwareVersion(m_Disk.Disk.index, firmware) == SQFlib.ErrorCode.Success;

            label_Model.Text = "Model: " + m_Disk.Disk.ModelName;
            label_Serial.Text = "Serial Number: " + serial;
            label_Firmware.Text = "Firmware: " + firmware;
        }

        #endregion
    }
}
