using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ChartTool.Tests
{
    /// <summary>Reaches Chart2D's parts by name and plays the user's part in its dialogs.</summary>
    internal static class Ui
    {
        public static Chart2D NewChart()
        {
            var form = new Form { Width = 1000, Height = 650 };
            var chart = new Chart2D { Dock = DockStyle.Fill };
            form.Controls.Add(chart);
            form.Show();
            Application.DoEvents();
            return chart;
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Raises a protected On... method of a control, as its window would.</summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            Type t = control.GetType();
            while (t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null) == null)
                t = t.BaseType;
            t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(Control owner, string name)
        {
            Raise(Find<Control>(owner, name), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs open, which shows modal windows; each one, once it is up, gets the next answer
        /// (which plays the user's part: sets DialogResult or clicks), and one past the answers is
        /// cancelled. Returns the windows in the order they came.
        /// </summary>
        public static List<Form> Answer(Action open, params Action<Form>[] answers)
        {
            var seen = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || (seen.Count > 0 && seen[seen.Count - 1] == top)) return;
                seen.Add(top);
                if (seen.Count <= answers.Length) answers[seen.Count - 1](top);
                else top.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            open();
            timer.Stop();
            return seen;
        }

        public static void Ok(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>A colour dialog's answer: the user picks colour and confirms.</summary>
        public static Action<Form> Pick(ColorDialog dialog, Color colour)
        {
            return f => { dialog.Color = colour; f.DialogResult = DialogResult.OK; };
        }

        /// <summary>A file dialog's answer: the user types the path and presses the accept button.</summary>
        public static Action<Form> File(string path, string accept)
        {
            return f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = path;
                Raise(f.Controls.OfType<Button>().Single(b => b.Text == accept), "OnClick", EventArgs.Empty);
            };
        }

        public static void MouseAt(Control control, string what, int x, int y)
        {
            Raise(control, what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }
    }
}
