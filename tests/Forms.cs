/*
 * Helpers drive the forms as input would: they find controls by name, and they call protected
 * On-event methods, private handlers and WndProc through reflection, or read private fields. A
 * static constructor puts into the resources class's resourceMan field a manager that hands back
 * one cached object per name, and the assembly attribute runs the tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Speech_Teleprompter.Tests
{
    /// <summary>Reaches the forms' controls and handlers the way a user's input does.</summary>
    internal static class Forms
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The placeholder images all look alike, so each resource is kept as one instance and an
        /// image is told by identity.
        /// </summary>
        private class SameImages : ResourceManager
        {
            private readonly Dictionary<string, object> images = new Dictionary<string, object>();

            internal SameImages() : base("Speech_Teleprompter.Properties.Resources", typeof(MainForm).Assembly) { }

            public override object GetObject(string name, CultureInfo culture)
            {
                object image;
                if (!images.TryGetValue(name, out image))
                    images[name] = image = base.GetObject(name, culture);
                return image;
            }
        }

        static Forms()
        {
            typeof(Properties.Resources).GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new SameImages());
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls and takes the first match; a name that is not found throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        internal static void Raise(Control control, string onEvent)
        {
            // Picks the overload taking one EventArgs, so OnClick or OnMouseHover raise their
            // events as real input does.
            control.GetType().GetMethod(onEvent, Members, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static void Click(Control control)
        {
            Raise(control, "OnClick");
        }

        internal static void Call(object target, string method)
        {
            typeof(MainForm).GetMethod(method, Members).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        internal static void HotKey(MainForm form, int id)
        {
            // 0x0312 is WM_HOTKEY, with the hot key id carried in WParam.
            var message = Message.Create(IntPtr.Zero, 0x0312, (IntPtr)id, IntPtr.Zero);
            typeof(MainForm).GetMethod("WndProc", Members).Invoke(form, new object[] { message });
        }

        internal static bool Paused(MainForm form)
        {
            return Field<bool>(form.axCapShow1, "paused");
        }

        internal static string TextFile(int lines)
        {
            string path = Path.GetTempFileName();
            // Lines are numbered from zero: TextFile(2) writes 第0行 and 第1行, and TextFile(0) writes
            // an empty file.
            File.WriteAllLines(path, new string[lines].Select((_, i) => "第" + i + "行"));
            return path;
        }
    }
}
