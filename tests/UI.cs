/*
 * Gives the tests access to the program's forms: Run drives code that blocks in modal dialogs by
 * polling open forms from a timer, and Click, Field and Call reach non-public handlers, controls
 * and methods by reflection. TraverseTests wraps Open_Click in Run to answer its file dialog, then
 * uses Click and Field directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Handy_Calculator.Tests
{
    /// <summary>
    /// Runs a piece of the program and closes every modal message box it opens, keeping their texts.
    /// Each file dialog it opens is answered with the next of the given paths; a null path cancels it.
    /// </summary>
    static class UI
    {
        public static List<string> Run(Action action, params string[] files)
        {
            var answers = new Queue<string>(files);
            var answered = new Dictionary<Form, string>();
            var seen = new List<string>();
            // A WinForms timer ticks on the UI thread, including inside the message loop a modal
            // dialog runs, so it can close the dialog while action is still waiting in it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Copies the open forms first, because closing one while enumerating
                // Application.OpenForms would change the collection.
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Modal) continue;
                    if (f.GetType().FullName.EndsWith("DialogForm"))
                    {
                        // Each dialog takes one path the first time it is seen and keeps it on
                        // later ticks; more dialogs than paths makes Dequeue throw.
                        if (!answered.ContainsKey(f)) answered[f] = answers.Dequeue();
                        AnswerFileDialog(f, answered[f]);
                        continue;
                    }
                    // Message boxes keep their text in this private field; other modal forms are
                    // recorded by their caption.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            timer.Start();
            // The finally stops the timer even when action throws, so it cannot close forms opened
            // afterwards.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static void AnswerFileDialog(Form dialog, string path)
        {
            Button ok = null;
            foreach (Control c in dialog.Controls)
            {
                // Only editable ComboBoxes of exactly that type receive the path; list-only ones
                // are left alone.
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) c.Text = path;
                if (c is Button && (path == null ? c.Text == "Cancel" : c.Text == "Open" || c.Text == "Save")) ok = (Button)c;
            }
            // If no button caption matches, ok is still null here and PerformClick throws.
            ok.PerformClick();
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public static T Call<T>(object target, string method, params object[] args)
        {
            return (T)target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            // Handlers get the target itself as sender and EventArgs.Empty; only instance methods
            // are searched.
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, new object[] { target, EventArgs.Empty });
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
