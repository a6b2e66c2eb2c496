using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Advantech.APIs;

namespace SQFUtility.Features
{
    partial class FeatureVault : FeatureUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Key = new System.Windows.Forms.Label();
            this.textBox_Key = new System.Windows.Forms.TextBox();
            this.button_Unlock = new System.Windows.Forms.Button();
            this.button_Refresh = new System.Windows.Forms.Button();
            this.groupBox_Status = new System.Windows.Forms.GroupBox();
            this.label_Status = new System.Windows.Forms.Label();
            this.button_Disable = new System.Windows.Forms.Button();
            this.button_Enable = new System.Windows.Forms.Button();
            this.groupBox_ctrl = new System.Windows.Forms.GroupBox();
            this.groupBox_Status.SuspendLayout();
            this.groupBox_ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(0, 225);
            // 
            // label_Key
            // 
            this.label_Key.AutoSize = true;
            this.label_Key.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Key.Location = new System.Drawing.Point(23, 26);
            this.label_Key.Name = "label_Key";
            this.label_Key.Size = new System.Drawing.Size(35, 18);
            this.label_Key.TabIndex = 0;
            this.label_Key.Text = "Key";
            // 
            // textBox_Key
            // 
            this.textBox_Key.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Key.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.textBox_Key.ForeColor = System.Drawing.Color.White;
            this.textBox_Key.Location = new System.Drawing.Point(131, 23);
            this.textBox_Key.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBox_Key.MaxLength = 32;
            this.textBox_Key.Name = "textBox_Key";
            this.textBox_Key.Size = new System.Drawing.Size(429, 25);
            this.textBox_Key.TabIndex = 1;
            this.textBox_Key.TextChanged += new System.EventHandler(this.textBox_Key_TextChanged);
            // 
            // button_Unlock
            // 
            this.button_Unlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Unlock.Location = new System.Drawing.Point(474, 56);
            this.button_Unlock.Name = "button_Unlock";
            this.button_Unlock.Size = new System.Drawing.Size(86, 26);
            this.button_Unlock.TabIndex = 4;
            this.button_Unlock.Text = "Unlock";
            this.button_Unlock.UseVisualStyleBackColor = true;
            this.button_Unlock.Click += new System.EventHandler(this.button_Unlock_Click);
            // 
            // button_Refresh
            // 
            this.button_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Refresh.Location = new System.Drawing.Point(475, 24);
            this.button_Refresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(86, 26);
            this.button_Refresh.TabIndex = 0;
            this.button_Refresh.Text = "Refresh";
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            // 
            // groupBox_Status
            // 
            this.groupBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Status.Controls.Add(this.label_Status);
            this.groupBox_Status.Controls.Add(this.button_Refresh);
            this.groupBox_Status.Location = new System.Drawing.Point(94, 31);
            this.groupBox_Status.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox_Status.Name = "groupBox_Status";
            this.groupBox_Status.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox_Status.Size = new System.Drawing.Size(579, 65);
            this.groupBox_Status.TabIndex = 6;
            this.groupBox_Status.TabStop = false;
            this.groupBox_Status.Text = "Status";
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Status.Location = new System.Drawing.Point(23, 29);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(18, 18);
            this.label_Status.TabIndex = 0;
            this.label_Status.Text = "--";
            // 
            // button_Disable
            // 
            this.button_Disable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Disable.Location = new System.Drawing.Point(382, 56);
            this.button_Disable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button_Disable.Name = "button_Disable";
            this.button_Disable.Size = new System.Drawing.Size(86, 26);
            this.button_Disable.TabIndex = 3;
            this.button_Disable.Text = "Disable";
            this.button_Disable.UseVisualStyleBackColor = true;
            this.button_Disable.Click += new System.EventHandler(this.button_Disable_Click);
            // 
            // button_Enable
            // 
            this.button_Enable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Enable.Location = new System.Drawing.Point(289, 56);
            this.button_Enable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button_Enable.Name = "button_Enable";
            this.button_Enable.Size = new System.Drawing.Size(86, 26);
            this.button_Enable.TabIndex = 2;
            this.button_Enable.Text = "Enable";
            this.button_Enable.UseVisualStyleBackColor = true;
            this.button_Enable.Click += new System.EventHandler(this.button_Enable_Click);
            // 
            // groupBox_ctrl
            // 
            this.groupBox_ctrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ctrl.Controls.Add(this.label_Key);
            this.groupBox_ctrl.Controls.Add(this.button_Enable);
            this.groupBox_ctrl.Controls.Add(this.textBox_Key);
            this.groupBox_ctrl.Controls.Add(this.button_Disable);
            this.groupBox_ctrl.Controls.Add(this.button_Unlock);
            this.groupBox_ctrl.Location = new System.Drawing.Point(93, 104);
            this.groupBox_ctrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox_ctrl.Name = "groupBox_ctrl";
            this.groupBox_ctrl.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox_ctrl.Size = new System.Drawing.Size(580, 96);
            this.groupBox_ctrl.TabIndex = 8;
            this.groupBox_ctrl.TabStop = false;
            this.groupBox_ctrl.Text = "Control";
            // 
            // FeatureVault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Status);
            this.Controls.Add(this.groupBox_ctrl);
            this.Icon = global::SQFUtility.Properties.Resources.vault;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FeatureVault";
            this.Size = new System.Drawing.Size(700, 237);
            this.Text = "Flash Vault";
            this.Load += new System.EventHandler(this.FeatureVault_Load);
            this.Controls.SetChildIndex(this.groupBox_ctrl, 0);
            this.Controls.SetChildIndex(this.groupBox_Status, 0);
            this.Controls.SetChildIndex(this.panel_Split, 0);
            this.groupBox_Status.ResumeLayout(false);
            this.groupBox_Status.PerformLayout();
            this.groupBox_ctrl.ResumeLayout(false);
            this.groupBox_ctrl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Component Designer generated code
    }
}
