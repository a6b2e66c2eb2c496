namespace SQFUtility.Features
{
    partial class FeatureSSDLIfe : FeatureUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Life = new System.Windows.Forms.GroupBox();
            this.progressBar_Life = new System.Windows.Forms.ProgressBar();
            this.label_Life = new System.Windows.Forms.Label();
            this.groupBox_Life.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(0, 110);
            // 
            // groupBox_Life
            // 
            this.groupBox_Life.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Life.Controls.Add(this.progressBar_Life);
            this.groupBox_Life.Controls.Add(this.label_Life);
            this.groupBox_Life.Location = new System.Drawing.Point(94, 31);
            this.groupBox_Life.Name = "groupBox_Life";
            this.groupBox_Life.Size = new System.Drawing.Size(579, 65);
            this.groupBox_Life.TabIndex = 0;
            this.groupBox_Life.TabStop = false;
            this.groupBox_Life.Text = "Remaining Life";
            // 
            // progressBar_Life
            // 
            this.progressBar_Life.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Life.Location = new System.Drawing.Point(23, 27);
            this.progressBar_Life.Name = "progressBar_Life";
            this.progressBar_Life.Size = new System.Drawing.Size(445, 20);
            // 
            // label_Life
            // 
            this.label_Life.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Life.AutoSize = true;
            this.label_Life.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Life.Location = new System.Drawing.Point(485, 29);
            this.label_Life.Name = "label_Life";
            this.label_Life.Text = "--";
            // 
            // FeatureSSDLIfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Life);
            this.Name = "FeatureSSDLIfe";
            this.Size = new System.Drawing.Size(700, 122);
            this.Text = "SSD Life";
            this.groupBox_Life.ResumeLayout(false);
            this.groupBox_Life.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
