using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Selreren.Alredor.Forms;
using Selreren.Alredor.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selreren.Alredor.Tests
{
    /// <summary>
    /// The program started as a user starts it: its Main runs on a UI thread of its own, reading
    /// Config.json and ConnectionSettings.json beside the executable, and the test drives the main
    /// window from outside, as a user would, answering the dialogs it opens.
    /// </summary>
    internal sealed class RunningProgram : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public frmMain Form { get; private set; }

        private readonly Thread thread;

        private RunningProgram()
        {
            thread = new Thread(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Until(() => (Form = Application.OpenForms.OfType<frmMain>().FirstOrDefault()) != null && IsShown(Form));
        }

        /// <summary>
        /// Mono lists a window as open and visible before its handle exists, and until then Invoke
        /// runs the action on the calling thread instead of the UI thread.
        /// </summary>
        private static bool IsShown(Form form)
        {
            return form.Visible && form.InvokeRequired;
        }

        /// <summary>
        /// Writes the settings files given (the others stay as they are) and starts the program.
        /// </summary>
        public static RunningProgram Start(AppSettings settings = null, ConnectionSettings connection = null)
        {
            if (settings != null)
                File.WriteAllText(Folder + "Config.json", JsonConvert.SerializeObject(settings));
            if (connection != null)
                File.WriteAllText(Folder + "ConnectionSettings.json", JsonConvert.SerializeObject(connection));
            return new RunningProgram();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// The text of the window's log pane.
        /// </summary>
        public string LogText => Ui(() => Get<RichTextBox>("richTextBoxLog").Text);

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Ui<T>(Func<T> function)
        {
            return (T)Form.Invoke(function);
        }

        /// <summary>
        /// Clicks a menu or toolbar item; the click runs on the UI thread without waiting, since it
        /// may open a modal dialog.
        /// </summary>
        public void Click(string item)
        {
            Form.BeginInvoke(new Action(() => Get<ToolStripItem>(item).PerformClick()));
        }

        /// <summary>
        /// Waits for a dialog (another shown form), acts on it on the UI thread and waits until its
        /// modal loop has returned, so that what the test does next is not handled inside it: Mono
        /// posts no quit message for a main window that closes inside a dialog's loop.
        /// </summary>
        public void Answer(Action<Form> act)
        {
            Form dialog = null;
            Until(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && IsShown(f))) != null);
            dialog.Invoke(new Action(() => act(dialog)));
            Until(() => !dialog.Modal);
        }

        public void AnswerMessage(DialogResult result)
        {
            Answer(dialog => dialog.DialogResult = result);
        }

        /// <summary>
        /// Types a path into an open or save file dialog and presses its Open or Save button.
        /// </summary>
        public void AnswerFile(string path)
        {
            Answer(dialog =>
            {
                var all = dialog.Controls.Cast<Control>().SelectMany(Descendants).ToList();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            });
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants));
        }

        /// <summary>
        /// Waits until the UI thread has handled everything queued before this call, timer ticks
        /// included.
        /// </summary>
        public void Settle()
        {
            Thread.Sleep(300);
            Ui(() => Application.DoEvents());
        }

        public static void Until(Func<bool> condition, int milliseconds = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Closes the window as a user does, confirming the question it asks.
        /// </summary>
        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.BeginInvoke(new Action(Form.Close));
                AnswerMessage(DialogResult.Yes);
            }
            Assert.True(thread.Join(10000));
        }
    }
}
