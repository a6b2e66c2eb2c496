using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SQFUtility.Features;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SQFUtility.Tests
{
    /// <summary>
    /// Opens FormMain as Program does, on a copy of the sample drive table, and uses it as a user
    /// would: menus, keys, panel buttons, and the dialogs that they open.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly string Table = Path.GetTempFileName();
        public FormMain Form;

        /// <summary>
        /// code, where given, is set and accepted on every SQF- drive of the table.
        /// </summary>
        public Ui(string code = "")
        {
            var lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drives.txt"));
            if (code != "")
                lines = lines.Select(l => l.StartsWith("SQF-") ? l.Replace("\t\t0\tDisable", "\t" + code + "\t1\tDisable") : l).ToArray();
            File.WriteAllLines(Table, lines);
            Environment.SetEnvironmentVariable("SQFLIB_DRIVES", Table);
            Start();
        }

        /// <summary>
        /// Starts the program, again where it runs already.
        /// </summary>
        public void Start()
        {
            Form?.Dispose();
            Form = new FormMain();
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
            File.Delete(Table);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public ToolStripComboBox Drives => Get<ToolStripComboBox>(Form, "toolStripComboBox_disks");
        public string Kind => Get<ToolStripStatusLabel>(Form, "toolStripStatusLabel_info").Text;
        public string Status => Get<ToolStripStatusLabel>(Form, "toolStripStatusLabel_SNStatues").Text;

        /// <summary>
        /// The titles of the panels shown, top to bottom.
        /// </summary>
        public string[] Panels => Get<Panel>(Form, "panel_main").Controls.Cast<Control>().Select(c => c.Text).ToArray();

        public FeatureUC Panel(string title) => Get<List<FeatureUC>>(Form, "Features").Single(f => f.Text == title);

        public string Text(string title, string control) => Get<Control>(Panel(title), control).Text;

        public void Key(Keys key)
        {
            var message = Message.Create(Form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { message, key });
        }

        public List<string> Menu(string item, params Action<Form>[] answers) => Do(Get<ToolStripItem>(Form, item).PerformClick, answers);

        public List<string> Click(string title, string button, params Action<Form>[] answers) => Do(Get<Button>(Panel(title), button).PerformClick, answers);

        /// <summary>
        /// Runs action while answering the dialogs that it opens with answers, in turn. Returns each
        /// dialog's message, or its title where it is no message box. A dialog beyond the answers is
        /// closed, and fails the call.
        /// </summary>
        public static List<string> Do(Action action, params Action<Form>[] answers)
        {
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(answers);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                texts.Add(message == null ? dialog.Text : (string)message.GetValue(dialog));
                if (queue.Count > 0)
                    queue.Dequeue()(dialog);
                else
                    dialog.Close();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(answers.Length, texts.Count);
            return texts;
        }

        /// <summary>
        /// Fills the dialog's text boxes in order with texts and presses button.
        /// </summary>
        public static Action<Form> Answer(string button, params string[] texts) => dialog =>
        {
            TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
            for (int i = 0; i < texts.Length; i++)
                boxes[i].Text = texts[i];
            dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        };

        /// <summary>
        /// As Answer, with the dialog's check box for all drives ticked.
        /// </summary>
        public static Action<Form> AnswerForAll(string button, params string[] texts) => dialog =>
        {
            dialog.Controls.OfType<CheckBox>().Single().Checked = true;
            Answer(button, texts)(dialog);
        };
    }
}
