namespace SQFUtility.Features
{
    partial class FeatureSID : FeatureUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_SID = new System.Windows.Forms.GroupBox();
            this.textBox_SID = new System.Windows.Forms.TextBox();
            this.button_Write = new System.Windows.Forms.Button();
            this.groupBox_SID.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(0, 110);
            // 
            // groupBox_SID
            // 
            this.groupBox_SID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_SID.Controls.Add(this.textBox_SID);
            this.groupBox_SID.Controls.Add(this.button_Write);
            this.groupBox_SID.Location = new System.Drawing.Point(94, 31);
            this.groupBox_SID.Name = "groupBox_SID";
            this.groupBox_SID.Size = new System.Drawing.Size(579, 65);
            this.groupBox_SID.TabIndex = 0;
            this.groupBox_SID.TabStop = false;
            this.groupBox_SID.Text = "Security ID";
            // 
            // textBox_SID
            // 
            this.textBox_SID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SID.Location = new System.Drawing.Point(23, 26);
            this.textBox_SID.MaxLength = 32;
            this.textBox_SID.Name = "textBox_SID";
            this.textBox_SID.Size = new System.Drawing.Size(445, 25);
            this.textBox_SID.TabIndex = 0;
            // 
            // button_Write
            // 
            this.button_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Write.Location = new System.Drawing.Point(474, 24);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(86, 26);
            this.button_Write.TabIndex = 1;
            this.button_Write.Text = "Write";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // FeatureSID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_SID);
            this.Name = "FeatureSID";
            this.Size = new System.Drawing.Size(700, 122);
            this.Text = "SID";
            this.groupBox_SID.ResumeLayout(false);
            this.groupBox_SID.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
