namespace SQFUtility.Features
{
    partial class FeatureInfo : FeatureUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Info = new System.Windows.Forms.GroupBox();
            this.label_Model = new System.Windows.Forms.Label();
            this.label_Serial = new System.Windows.Forms.Label();
            this.label_Firmware = new System.Windows.Forms.Label();
            this.groupBox_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(0, 145);
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Info.Controls.Add(this.label_Model);
            this.groupBox_Info.Controls.Add(this.label_Serial);
            this.groupBox_Info.Controls.Add(this.label_Firmware);
            this.groupBox_Info.Location = new System.Drawing.Point(94, 31);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.Size = new System.Drawing.Size(579, 100);
            this.groupBox_Info.TabIndex = 0;
            this.groupBox_Info.TabStop = false;
            this.groupBox_Info.Text = "Drive";
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Model.Location = new System.Drawing.Point(23, 22);
            this.label_Model.Name = "label_Model";
            // 
            // label_Serial
            // 
            this.label_Serial.AutoSize = true;
            this.label_Serial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Serial.Location = new System.Drawing.Point(23, 46);
            this.label_Serial.Name = "label_Serial";
            // 
            // label_Firmware
            // 
            this.label_Firmware.AutoSize = true;
            this.label_Firmware.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Firmware.Location = new System.Drawing.Point(23, 70);
            this.label_Firmware.Name = "label_Firmware";
            // 
            // FeatureInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Info);
            this.Name = "FeatureInfo";
            this.Size = new System.Drawing.Size(700, 157);
            this.Text = "Information";
            this.groupBox_Info.ResumeLayout(false);
            this.groupBox_Info.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
