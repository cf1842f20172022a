using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace i8012W.Tests
{
    /// <summary>
    /// Drives one program window as a user would: shows it, reaches its controls by their
    /// names, and answers every message box it shows (Yes where offered, else OK), keeping the
    /// texts. Actions queued with Later run while a handler is busy (a modal box or a loop).
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly Form Form;
        public readonly List<string> Messages = new List<string>();
        readonly Queue<Action> later = new Queue<Action>();
        readonly Timer timer = new Timer { Interval = 50 };

        public FormDriver(Form form)
        {
            timer.Tick += Tick;
            timer.Start();
            Form = form;
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>Writes the backplane file (one line a module) and points the stand-in at it.</summary>
        public static void Backplane(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "i8012W_test_backplane.txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("I8012W_BACKPLANE", path);
        }

        /// <summary>What a module at factory gain and offset gives for an input: its count and volts.</summary>
        public static short Count(double volts, double fullScale)
        {
            return (short)Math.Max(-32768, Math.Min(32767, Math.Round(volts / fullScale * 32767, MidpointRounding.AwayFromZero)));
        }

        public static double Volts(double volts, double fullScale)
        {
            return Count(volts, fullScale) / 32767.0 * fullScale;
        }

        public T Get<T>(string name)
        {
            return (T)Form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public string Text(string name) { return Get<Control>(name).Text; }

        public void Type(string name, string text) { Get<Control>(name).Text = text; }

        public void Pick(string name, int index) { Get<ComboBox>(name).SelectedIndex = index; }

        /// <summary>Clicks a button or check box, first bringing up the tab page that holds it.</summary>
        public void Click(string name)
        {
            Control control = Get<Control>(name);
            if (control.Parent is TabPage)
                ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
            if (control is Button)
                ((Button)control).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public List<string> Items(string name) { return Get<ListBox>(name).Items.Cast<object>().Select(o => o.ToString()).ToList(); }

        /// <summary>
        /// Clicks Save and returns the lines of the file whose (Windows) path the form then lists,
        /// checking that it lies beside the running .exe; the file is deleted.
        /// </summary>
        public string[] Saved()
        {
            Click("Save_btn");
            string path = Path.GetFullPath(Items("Description_list").Last().Replace('\\', '/'));
            Assert.Equal(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Environment.GetCommandLineArgs()[0])), "SampleData.txt"), path);
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            return lines;
        }

        public void Later(Action action) { later.Enqueue(action); }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                List<Button> buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons[0]).PerformClick();
                return;
            }
            if (later.Count > 0)
                later.Dequeue()();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (!Form.IsDisposed)
                Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
