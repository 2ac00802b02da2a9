using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using I2C_Adapter_V1.x;

namespace I2C_Adapter.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: modal dialogs and message boxes are handled by
    /// a timer that finds them among the open forms.
    /// </summary>
    static class UI
    {
        static Exception failure;
        static readonly List<Timer> watchers = new List<Timer>();

        /// <summary>
        /// Puts Form1's statics back to their starting values.
        /// </summary>
        public static void ResetSettings()
        {
            typeof(Form1).TypeInitializer.Invoke(null, null);
        }

        /// <summary>
        /// Once a form of type T is shown, runs act on it from the UI thread.
        /// </summary>
        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            WhenOpen(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Once a message box is shown, hands its text to act and closes it.
        /// </summary>
        public static void WhenMessageBox(Action<string> act)
        {
            WhenOpen(isMessageBox, f =>
            {
                act(text(f));
                f.DialogResult = DialogResult.OK;
            });
        }

        static bool isMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        static string text(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            watchers.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                {
                    return;
                }
                watchers.Remove(timer);
                timer.Dispose();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs a call that shows dialogs, then fails with what went wrong in their handlers.
        /// A message box that no handler waits for is closed and fails the call.
        /// </summary>
        public static void Run(Action call)
        {
            failure = null;
            Timer guard = new Timer { Interval = 500 };
            guard.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && isMessageBox(f));
                if (box != null && watchers.Count == 0)
                {
                    failure = failure ?? new Exception("Unexpected message box: " + text(box));
                    box.DialogResult = DialogResult.OK;
                }
            };
            guard.Start();
            try
            {
                call();
            }
            finally
            {
                guard.Dispose();
                watchers.ForEach(t => t.Dispose());
                watchers.Clear();
            }
            if (failure != null)
            {
                throw new Exception("A dialog handler failed", failure);
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, as the control itself does.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A main window shown as Program.Main shows it.
        /// </summary>
        public static Form1 MainWindow()
        {
            Program.mainForm = new Form1();
            Program.mainForm.Show();
            return Program.mainForm;
        }

        /// <summary>
        /// The main window's menu item of that name, on the menu strip or in one of its menus.
        /// </summary>
        public static ToolStripMenuItem MenuItem(Form1 main, string name)
        {
            return main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(i => i.DropDownItems.Cast<ToolStripMenuItem>().Concat(new[] { i })).Single(i => i.Name == name);
        }
    }
}
