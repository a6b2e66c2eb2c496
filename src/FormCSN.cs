using System.Drawing;
using System.Windows.Forms;

namespace SQFUtility
{
    /// <summary>
    /// Asks for the original access code and the new one, for the selected drive or every drive.
    /// </summary>
    public class FormCSN : Form
    {
        public string Original
        {
            get { return textBox_Original.Text; }
        }

        public string New
        {
            get { return textBox_New.Text; }
        }

        public bool CSNForAllSQFlash
        {
            get { return checkBox_All.Checked; }
        }

        public FormCSN()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_Original = new Label();
            this.textBox_Original = new TextBox();
            this.label_New = new Label();
            this.textBox_New = new TextBox();
            this.checkBox_All = new CheckBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Original
            // 
            this.label_Original.AutoSize = true;
            this.label_Original.Location = new Point(12, 15);
            this.label_Original.Name = "label_Original";
            this.label_Original.Text = "Original Code";
            // 
            // textBox_Original
            // 
            this.textBox_Original.Location = new Point(110, 12);
            this.textBox_Original.MaxLength = 32;
            this.textBox_Original.Name = "textBox_Original";
            this.textBox_Original.Size = new Size(230, 20);
            this.textBox_Original.TabIndex = 0;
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
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new Point(110, 72);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 2;
            this.checkBox_All.Text = "For all drives";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(184, 102);
            this.button_OK.Name = "button_OK";
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(265, 102);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            // 
            // FormCSN
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(352, 137);
            this.Controls.Add(this.label_Original);
            this.Controls.Add(this.textBox_Original);
            this.Controls.Add(this.label_New);
            this.Controls.Add(this.textBox_New);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCSN";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Access Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label_Original;
        private TextBox textBox_Original;
        private Label label_New;
        private TextBox textBox_New;
        private CheckBox checkBox_All;
        private Button button_OK;
        private Button button_Cancel;
    }
}
