/*
 * Holds the drive handle that every feature panel reads through and draws their shared frame. Each
 * subclass runs its own InitializeComponent after this constructor, moves panel_Split and resizes
 * itself, then overrides Reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SQFUtility.Features
{
    /// <summary>
    /// The base of every feature panel: Icon at the left, Text as the title, and panel_Split, a
    /// thin line across the foot. Reload reads the selected drive again.
    /// </summary>
    public class FeatureUC : UserControl
    {
        protected IDisk m_Disk;
        protected Panel panel_Split;
        private PictureBox pictureBox_Icon;
        private Label label_Title;

        public FeatureUC(IDisk disk)
        {
            m_Disk = disk;
            InitializeComponent();
        }

        public Image Icon
        {
            get { return pictureBox_Icon.Image; }
            set { pictureBox_Icon.Image = value; }
        }

        public virtual void Reload()
        {
        }

        /// <summary>
        /// Copies Text into the title label, so a subclass setting Text in its designer code also
        /// sets the visible title.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            label_Title.Text = Text;
            base.OnTextChanged(e);
        }

        private void InitializeComponent()
        {
            this.pictureBox_Icon = new PictureBox();
            this.label_Title = new Label();
            this.panel_Split = new Panel();
            this.SuspendLayout();
            this.Size = new Size(700, 237);
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Location = new Point(12, 12);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new Size(64, 64);
            this.pictureBox_Icon.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.label_Title.Location = new Point(90, 6);
            this.label_Title.Name = "label_Title";
            // 
            // panel_Split
            // 
            this.panel_Split.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel_Split.BackColor = Color.LightGray;
            this.panel_Split.Location = new Point(0, 236);
            this.panel_Split.Name = "panel_Split";
            this.panel_Split.Size = new Size(700, 1);
            // 
            // FeatureUC
            // 
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel_Split);
            this.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.Name = "FeatureUC";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
