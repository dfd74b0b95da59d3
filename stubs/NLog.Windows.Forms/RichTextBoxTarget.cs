// Stand-in for RichTextBoxTarget of the NLog.Windows.Forms package, which is not served here. It has
// only the members this program uses: it writes each log line into the named RichTextBox of the
// named form, from any thread, coloured by level, scrolled to the end and cut to MaxLines.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NLog.Targets;

namespace NLog.Windows.Forms
{
    [Target("RichTextBox")]
    public sealed class RichTextBoxTarget : TargetWithLayout
    {
        public string ControlName { get; set; }

        public string FormName { get; set; }

        public bool UseDefaultRowColoringRules { get; set; }

        public bool AutoScroll { get; set; }

        /// <summary>
        /// Kept for the configuration; this target never opens a window of its own.
        /// </summary>
        public bool ToolWindow { get; set; }

        /// <summary>
        /// Kept for the configuration; this target never creates a form, so lines written while no
        /// form is attached are dropped.
        /// </summary>
        public bool AllowAccessoryFormCreation { get; set; }

        public int MaxLines { get; set; }

        private RichTextBox textBox;

        /// <summary>
        /// Attaches every RichTextBoxTarget of the current configuration whose FormName is this
        /// form's name to the form's control named ControlName.
        /// </summary>
        public static void ReInitializeAllTextboxes(Form form)
        {
            if (LogManager.Configuration == null)
                return;

            foreach (var target in LogManager.Configuration.AllTargets.OfType<RichTextBoxTarget>().Where(t => t.FormName == form.Name))
                target.textBox = form.Controls.Find(target.ControlName, true).FirstOrDefault() as RichTextBox;
        }

        protected override void Write(LogEventInfo logEvent)
        {
            RichTextBox box = textBox;
            if (box == null || box.IsDisposed || !box.IsHandleCreated)
                return;

            string line = RenderLogEvent(Layout, logEvent);
            if (box.InvokeRequired)
                box.BeginInvoke(new Action(() => Append(box, line, logEvent.Level)));
            else
                Append(box, line, logEvent.Level);
        }

        private void Append(RichTextBox box, string line, LogLevel level)
        {
            if (box.IsDisposed)
                return;

            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            if (UseDefaultRowColoringRules)
                box.SelectionColor = level >= LogLevel.Error ? Color.Red : level == LogLevel.Warn ? Color.DarkOrange : level == LogLevel.Info ? Color.Black : Color.Gray;
            box.SelectedText = line + "\n";

            if (MaxLines > 0 && box.Lines.Length > MaxLines + 1)
            {
                box.Select(0, box.GetFirstCharIndexFromLine(box.Lines.Length - MaxLines - 1));
                box.SelectedText = string.Empty;
            }

            if (AutoScroll)
            {
                box.SelectionStart = box.TextLength;
                box.ScrollToCaret();
            }
        }
    }
}
