/*
 * Lets tests drive WinForms controls without real input. Field reads a member by name whatever its
 * access, and Click, MouseClick and MouseUp call the protected On-methods that real input would
 * reach. AnsweringDialogs keeps a timer closing modal forms while an action runs. Because that is
 * a WinForms timer, its ticks run on the test thread inside each modal dialog's own message loop,
 * which is how a blocking ShowDialog or MessageBox gets answered.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace PrinoVex.Tests
{
    // Reaches the designer's private controls and raises their events as a user's click would.
    internal static class Ui
    {
        /// <summary>
        /// Instance members of any access. With these flags, private fields declared on a base
        /// class of the owner's runtime type are not found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            // An unknown name makes GetField return null, so the call throws; a wrong T fails the
            // cast.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(Control control)
        {
            LinkLabel link = control as LinkLabel;
            // A LinkLabel is fired through OnLinkClicked with its first link, so handlers receive
            // that link's LinkData; any other control gets a plain OnClick.
            if (link != null)
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0], MouseButtons.Left));
            else
                Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void MouseClick(Control control)
        {
            // Raises Click and then MouseClick, the order real input produces, for handlers that
            // listen to either.
            Raise(control, "OnClick", EventArgs.Empty);
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        public static void MouseUp(Control control, System.Drawing.Point at)
        {
            // Raises a left-button release at the given client point, for controls that act on
            // mouse-up, such as the tab strip.
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            MethodInfo m = null;
            // DeclaredOnly finds a method only on the type that declares it, so the loop climbs
            // base types until one does. A name that no type in the chain declares ends with t
            // null and a NullReferenceException.
            for (Type t = control.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            m.Invoke(control, new object[] { e });
        }

        // Runs action while answering every modal dialog it opens (MessageBox, ShowDialog) with
        // the given button, after beforeClosing has seen it; waits for at least the expected
        // number of dialogs and returns their texts.
        public static string[] AnsweringDialogs(Action action, DialogResult answer = DialogResult.OK, int expected = 0, Action<Form> beforeClosing = null)
        {
            List<string> seen = new List<string>();
            // A WinForms timer ticks on this thread, so ticks also arrive while a modal dialog's
            // loop runs inside action.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Only the first modal form found is handled on each tick; any other waits for
                    // the next tick, 100 ms later.
                    if (form.Modal)
                    {
                        // Records the caption, a colon, and the texts gathered from the form's
                        // string fields and its children.
                        seen.Add(form.Text + ": " + Texts(form));
                        if (beforeClosing != null)
                            beforeClosing(form);
                        // Setting DialogResult before Close makes the blocked ShowDialog or
                        // MessageBox return the chosen button.
                        form.DialogResult = answer;
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                // Dialogs the action opens while it runs are answered before it returns. This loop
                // only keeps pumping messages for dialogs that appear afterwards, for up to 30
                // seconds, and the caller gets whatever was seen even if fewer arrived.
                for (DateTime end = DateTime.Now.AddSeconds(30); seen.Count < expected && DateTime.Now < end; )
                    Application.DoEvents();
            }
            finally { timer.Stop(); }
            return seen.ToArray();
        }

        // Mono's message box draws its text from a field of its own, not from a child control.
        private static string Texts(Control control)
        {
            // Joins the control's own string fields, then each child's Text and, recursively, the
            // child's fields and children. The result is noisy, so callers check it with Contains.
            string text = "";
            foreach (FieldInfo field in control.GetType().GetFields(Any | BindingFlags.DeclaredOnly))
                if (field.FieldType == typeof(string))
                    text += field.GetValue(control) + " ";
            foreach (Control child in control.Controls)
                text += child.Text + " " + Texts(child);
            return text;
        }
    }
}
