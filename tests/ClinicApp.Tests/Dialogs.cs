using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ClinicApp.Tests
{
    /// <summary>
    /// Answers the modal message boxes (and other dialogs, through OnForm) that a click opens: Mono's MessageBox is a
    /// form in Application.OpenForms, so a timer running in its modal loop reads its text and closes it.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>Called for any other new form shown while the timer runs; return true once handled (closed).</summary>
        public Func<Form, bool> OnForm;
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> before;

        public Dialogs(DialogResult answer = DialogResult.OK)
        {
            Answer = answer;
            before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        public string Last { get { return Texts.Count > 0 ? Texts[Texts.Count - 1] : null; } }

        private void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (before.Contains(f) || !f.Visible)
                    continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Texts.Add((string)text.GetValue(f));
                    f.DialogResult = Answer;
                }
                else if (OnForm != null && OnForm(f))
                    before.Add(f);
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
