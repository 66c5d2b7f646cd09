using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Cognex.CheckMate.Tests
{
    /// <summary>Opens and drives the main window as the program makes it, for the main window's tests.</summary>
    public abstract class MainFormDriver : TestNetwork
    {
        /// <summary>While it lives, answers each modal dialog with this caption or type name, with OK unless the answer closed it (and keeps each message box's text) from a timer.</summary>
        protected sealed class Dialogs : IDisposable
        {
            readonly Timer timer_ = new Timer { Interval = 20 };
            public readonly List<string> Messages = new List<string>();

            public Dialogs(string caption = null, Action<Form> answer = null)
            {
                timer_.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (f.Modal && f.Visible && (f.Text == caption || f.GetType().Name == caption))
                        {
                            answer(f);
                            if (f.DialogResult == DialogResult.None)
                                f.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer_.Start();
            }

            public void Dispose() { timer_.Dispose(); }
        }

        protected static MainForm Open()
        {
            MainForm form = new MainForm(new Platform(RunnerPlatform.PC));
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(MainForm form, string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(MainForm form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Connects to the first checker of the list.</summary>
        protected static MainForm Connect(MainForm form)
        {
            Get<ListBox>(form, "listSensors_").SelectedIndex = 0;
            Get<Button>(form, "cmdConnect_").PerformClick();
            return form;
        }
    }
}
