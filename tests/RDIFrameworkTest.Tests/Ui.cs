using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RDIFramework.Test;
using RDIFramework.Test.Common;
using RDIFramework.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RDIFrameworkTest.Tests
{
    /// <summary>
    /// Drives the program as a user would: a fresh database, the main window's entries, and the
    /// answers to the modal windows that a job opens.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>A fresh database built from the shipped script, signed in as the account.</summary>
        public static void Reset(string account = "clerk")
        {
            File.Delete(new DbHelper(CurrentDbType.MsSql).DataFile);
            Program.CreateDatabase();
            ERPUserManager.SignIn(account);
            Messages.Clear();
        }

        /// <summary>Starts the main window and clicks the entry with the title given.</summary>
        public static Form OpenModule(string title)
        {
            Program.SystemMain = new SystemMain();
            Program.SystemMain.Show();
            Program.SystemMain.MainMenuStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == title).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>A control that the designer leaves without a name.</summary>
        public static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Answers the modal windows that open, in turn; a message box is read into Messages and
        /// closed with its button. Past the answers given, every modal window is closed.
        /// </summary>
        public static IDisposable Answer(params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> answered = new List<Form>();
            Answering answering = new Answering();
            answering.Timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible && !answered.Contains(form));
                if (modal == null)
                {
                    return;
                }
                answered.Add(modal);
                FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(modal));
                }
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Close;
                // Answered after the tick returns, so that the timer also answers the windows
                // that this answer opens; a failed answer closes the window and fails the test.
                modal.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        answer(modal);
                    }
                    catch (Exception exception)
                    {
                        answering.Error = answering.Error ?? exception;
                        modal.Close();
                    }
                }));
            };
            answering.Timer.Start();
            return answering;
        }

        private class Answering : IDisposable
        {
            public readonly Timer Timer = new Timer { Interval = 100 };

            public Exception Error;

            public void Dispose()
            {
                Timer.Dispose();
                if (Error != null)
                {
                    throw new InvalidOperationException("An answer failed", Error);
                }
            }
        }

        public static void Close(Form form)
        {
            form.Close();
        }

        /// <summary>Types the file name into a file dialog and presses its Save or Open button.</summary>
        public static Action<Form> ChooseFile(string fileName)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "").Text = fileName;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            };
        }
    }
}
