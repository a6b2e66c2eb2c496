namespace SQFUtility.Features
{
    partial class FeatureLockV2 : FeatureUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Status = new System.Windows.Forms.GroupBox();
            this.label_Status = new System.Windows.Forms.Label();
            this.button_Lock = new System.Windows.Forms.Button();
            this.button_Unlock = new System.Windows.Forms.Button();
            this.groupBox_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(0, 110);
            // 
            // groupBox_Status
            // 
            this.groupBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Status.Controls.Add(this.label_Status);
            this.groupBox_Status.Controls.Add(this.button_Lock);
            this.groupBox_Status.Controls.Add(this.button_Unlock);
            this.groupBox_Status.Location = new System.Drawing.Point(94, 31);
            this.groupBox_Status.Name = "groupBox_Status";
            this.groupBox_Status.Size = new System.Drawing.Size(579, 65);
            this.groupBox_Status.TabIndex = 0;
            this.groupBox_Status.TabStop = false;
            this.groupBox_Status.Text = "Status";
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Status.Location = new System.Drawing.Point(23, 29);
            this.label_Status.Name = "label_Status";
            this.label_Status.Text = "--";
            // 
            // button_Lock
            // 
            this.button_Lock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Lock.Location = new System.Drawing.Point(382, 24);
            this.button_Lock.Name = "button_Lock";
            this.button_Lock.Size = new System.Drawing.Size(86, 26);
            this.button_Lock.TabIndex = 0;
            this.button_Lock.Text = "Lock";
            this.button_Lock.UseVisualStyleBackColor = true;
            this.button_Lock.Click += new System.EventHandler(this.button_Lock_Click);
            // 
            // button_Unlock
            // 
            this.button_Unlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Unlock.Location = new System.Drawing.Point(474, 24);
            this.button_Unlock.Name = "button_Unlock";
            this.button_Unlock.Size = new System.Drawing.Size(86, 26);
            this.button_Unlock.TabIndex = 1;
            this.button_Unlock.Text = "Unlock";
            this.button_Unlock.UseVisualStyleBackColor = true;
            this.button_Unlock.Click += new System.EventHandler(this.button_Unlock_Click);
            // 
            // FeatureLockV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Status);
            this.Name = "FeatureLockV2";
            this.Size = new System.Drawing.Size(700, 122);
            this.Text = "Lock";
            this.groupBox_Status.ResumeLayout(false);
            this.groupBox_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
