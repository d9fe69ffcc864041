using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JalneRia.Tests
{
    /// <summary>Acts on a modal window of the program while the call that opened it waits.</summary>
    internal static class Dialogs
    {
        public static void Handle<T>(Action open, Action<T> act, int shownForMs = 300) where T : Form
        {
            DateTime? seen = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                seen = form == null ? null : seen ?? DateTime.Now;
                if (form != null && (DateTime.Now - seen.Value).TotalMilliseconds >= shownForMs)
                {
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>A control or value the window (or one of its base classes) keeps in a private field.</summary>
        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
