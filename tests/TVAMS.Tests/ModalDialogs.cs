using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TVAMS.Tests
{
    /// <summary>
    /// Runs code that may show modal message boxes, closing each one and keeping its text.
    /// </summary>
    public static class ModalDialogs
    {
        /// <summary>
        /// With an answer ("Yes", "OK"), the box's button of that text is pressed instead.
        /// </summary>
        public static IList<string> Run(Action action, string answer = null)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(OpenForms()))
                {
                    texts.Add(form.Text + ":" + AllText(form));
                    Button button = answer == null ? null : form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
                    if (button != null) button.PerformClick(); else form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                if (form.Modal)
                    yield return form;
        }

        private static string AllText(Control control)
        {
            string text = "";
            foreach (Control child in control.Controls)
                text += " " + child.Text + AllText(child);
            return text;
        }
    }
}
