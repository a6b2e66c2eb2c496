/*
 * Modal access-code dialog; callers read SN and SNForAllSQFlash after it closes with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SQFUtility
{
    /// <summary>
    /// Asks for the access code to send to the selected drive, or to every drive.
    /// </summary>
    public class FormSN : Form
    {
        public string SN
        {
            get { return textBox_SN.Text; }
        }

        public bool SNForAllSQFlash
        {
            get { return checkBox_All.Checked; }
        }

        public FormSN()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_SN = new Label();
            this.textBox_SN = new TextBox();
            this.checkBox_All = new CheckBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_SN
            // 
            this.label_SN.AutoSize = true;
            this.label_SN.Location = new Point(12, 15);
            this.label_SN.Name = "label_SN";
            this.label_SN.Text = "Access Code";
            // 
            // textBox_SN
            // 
            this.textBox_SN.Location = new Point(110, 12);
            this.textBox_SN.MaxLength = 32;
            this.textBox_SN.Name = "textBox_SN";
            this.textBox_SN.Size = new Size(230, 20);
            this.textBox_SN.TabIndex = 0;
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new Point(110, 42);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 1;
            this.checkBox_All.Text = "For all drives";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(184, 72);
            this.button_OK.Name = "button_OK";
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(265, 72);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            // 
            // FormSN
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(352, 107);
            this.Controls.Add(this.label_SN);
            this.Controls.Add(this.textBox_SN);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSN";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Access Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These controls are protected so a derived dialog can relabel and move them while reusing
        /// this layout; the text box stays private and is read only through SN.
        /// </summary>
        protected Label label_SN;
        private TextBox textBox_SN;
        protected CheckBox checkBox_All;
        protected Button button_OK;
        protected Button button_Cancel;
    }
}
