using System.Drawing;
using System.Windows.Forms;

namespace SQFUtility
{
    /// <summary>
    /// Asks for the original access code and the new one, for the selected drive or every drive:
    /// the access-code dialog with a second box for the new code.
    /// </summary>
    public class FormCSN : FormSN
    {
        public string Original
        {
            get { return SN; }
        }

        public string New
        {
            get { return textBox_New.Text; }
        }

        public bool CSNForAllSQFlash
        {
            get { return SNForAllSQFlash; }
        }

        public FormCSN()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_New = new Label();
            this.textBox_New = new TextBox();
            this.SuspendLayout();
            // 
            // label_New
            // 
            this.label_New.AutoSize = true;
            this.label_New.Location = new Point(12, 45);
            this.label_New.Name = "label_New";
            this.label_New.Text = "New Code";
            // 
            // textBox_New
            // 
            this.textBox_New.Location = new Point(110, 42);
            this.textBox_New.MaxLength = 32;
            this.textBox_New.Name = "textBox_New";
            this.textBox_New.Size = new Size(230, 20);
            this.textBox_New.TabIndex = 1;
            // 
            // FormCSN: the original code takes the first box, and the rest moves below the new one.
            // 
            this.label_SN.Text = "Original Code";
            this.checkBox_All.Top += 30;
            this.checkBox_All.TabIndex = 2;
            this.button_OK.Top += 30;
            this.button_OK.TabIndex = 3;
            this.button_Cancel.Top += 30;
            this.button_Cancel.TabIndex = 4;
            this.ClientSize = new Size(352, 137);
            this.Controls.Add(this.label_New);
            this.Controls.Add(this.textBox_New);
            this.Name = "FormCSN";
            this.Text = "Change Access Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label_New;
        private TextBox textBox_New;
    }
}
