using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorlaRo.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would and answers the modal dialogs they open.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// The program's data folder under HOME, emptied so each test starts from nothing.
        /// </summary>
        public static string ResetData()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SELNERIO-Manager Files");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            return Helpers.GetFolderPath();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs the action; each modal dialog it opens is recorded as "caption: message" and
        /// handed to answer, which must close it (by default it is closed with OK).
        /// </summary>
        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !handled.Add(form)) continue;
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(form.Text + ": " + (message == null ? "" : message.GetValue(form)));
                    if (answer != null) answer(form);
                    else form.DialogResult = DialogResult.OK;
                }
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
            return seen;
        }

        /// <summary>
        /// The main window as Program.Main builds it, shown and loaded.
        /// </summary>
        public static frmMain ShowMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Clicks a task item of the main window and returns the screen it loaded.
        /// </summary>
        public static Control Click(frmMain main, string taskItem)
        {
            Item(main, taskItem).PerformClick();
            return Screen(main);
        }

        public static PureComponents.EntrySet.Controls.TaskPanelItem Item(frmMain main, string taskItem)
        {
            return Get<PureComponents.EntrySet.Controls.TaskPanelItem>(main, taskItem);
        }

        public static Control Screen(frmMain main)
        {
            Application.DoEvents();
            return Get<Panel>(main, "panel1").Controls.Cast<Control>().Single();
        }

        /// <summary>
        /// Opens a configuration from the Configuration Manager and returns the editor.
        /// </summary>
        public static Control OpenConfiguration(frmMain main, string name)
        {
            Control list = Click(main, "taskPanelItemConfiguration");
            Get<ListBox>(list, "lstFiles").SelectedItem = name;
            Press(list, "btnOpen");
            return Screen(main);
        }

        public static void Press(object owner, string button)
        {
            Get<System.Windows.Forms.Button>(owner, button).PerformClick();
        }
    }
}
