namespace SQFUtility.Features
{
    partial class FeatureQuickErase : FeatureUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_ctrl = new System.Windows.Forms.GroupBox();
            this.button_Erase = new System.Windows.Forms.Button();
            this.groupBox_ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(0, 110);
            // 
            // groupBox_ctrl
            // 
            this.groupBox_ctrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ctrl.Controls.Add(this.button_Erase);
            this.groupBox_ctrl.Location = new System.Drawing.Point(94, 31);
            this.groupBox_ctrl.Name = "groupBox_ctrl";
            this.groupBox_ctrl.Size = new System.Drawing.Size(579, 65);
            this.groupBox_ctrl.TabIndex = 0;
            this.groupBox_ctrl.TabStop = false;
            this.groupBox_ctrl.Text = "Control";
            // 
            // button_Erase
            // 
            this.button_Erase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Erase.Location = new System.Drawing.Point(474, 24);
            this.button_Erase.Name = "button_Erase";
            this.button_Erase.Size = new System.Drawing.Size(86, 26);
            this.button_Erase.TabIndex = 0;
            this.button_Erase.Text = "Erase";
            this.button_Erase.UseVisualStyleBackColor = true;
            this.button_Erase.Click += new System.EventHandler(this.button_Erase_Click);
            // 
            // FeatureQuickErase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_ctrl);
            this.Name = "FeatureQuickErase";
            this.Size = new System.Drawing.Size(700, 122);
            this.Text = "Quick Erase";
            this.groupBox_ctrl.ResumeLayout(false);
            this.groupBox_ctrl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
