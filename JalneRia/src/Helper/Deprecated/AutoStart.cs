using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalneRia.Helper.Deprecated
{
    /// <summary>
    /// The old way of starting with Windows: the value "JalneRia" under
    /// HKCU\Software\Microsoft\Windows\CurrentVersion\Run, holding the quoted program path.
    /// </summary>
    public class AutoStart
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string ValueName = "JalneRia";

        private readonly string path;

        /// <summary>
        /// Autostart of this program.
        /// </summary>
        public AutoStart() : this(Application.ExecutablePath)
        {
        }

        /// <summary>
        /// Autostart of the program at path.
        /// </summary>
        public AutoStart(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// True when the Run value starts this program. Setting true writes the value, setting
        /// false removes it.
        /// </summary>
        public bool EnabledThroughRegistry
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                {
                    object value = key == null ? null : key.GetValue(ValueName);
                    return value != null && value.ToString().Trim('"').Equals(path, StringComparison.OrdinalIgnoreCase);
                }
            }
            set
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                {
                    if (value)
                        key.SetValue(ValueName, "\"" + path + "\"", RegistryValueKind.String);
                    else
                        key.DeleteValue(ValueName, false);
                }
            }
        }
    }
}
