/*
 * Fixed-size dialog showing the product name and version taken from the assembly through
 * Application; OK closes it with DialogResult.OK and is also the Enter key's button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SQFUtility
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            label_Name.Text = Application.ProductName + " " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.label_Name = new Label();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new Point(12, 20);
            this.label_Name.Name = "label_Name";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(187, 60);
            this.button_OK.Name = "button_OK";
            this.button_OK.Text = "OK";
            // 
            // FormAbout
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(274, 95);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label_Name;
        private Button button_OK;
    }
}
