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
        /// <summary>While it lives, answers each modal dialog (or message box) with this caption or type name, with OK unless the answer closed it, closes other message boxes, and keeps each message box's text, from a timer.</summary>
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
                            if (f.Text == caption)
                                answer(f);
                            else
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

        /// <summary>Shows a page of the setup wizard.</summary>
        protected static void Show(MainForm form, string page)
        {
            Get<Cognex.Windows.Forms.CustomWizard>(form, "wizard_").Wizard.SelectedControl = Get<Control>(form, page);
            Application.DoEvents();
        }

        protected static void Click(MainForm form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The one control of this name in a form.</summary>
        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Answers the file dialog of this caption with a path: its file name box, then its Open or Save button.</summary>
        protected static Dialogs FileDialog(string caption, string path)
        {
            return new Dialogs(caption, f =>
            {
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            });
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
