// Stand-in for the maker's AbSettingsKeeper library: named settings kept in an XML file or an
// ini file under the local application-data folder Obrotia/JalneRia, or in the registry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AbSettingsKeeper.Managers;
using Microsoft.Win32;

namespace AbSettingsKeeper.Managers
{
    public enum ManagerType
    {
        XmlFile,
        Ini,
        Registry
    }
}

namespace AbSettingsKeeper
{
    public class SettingEntry
    {
        public SettingEntry(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Section { get; set; }

        public string Value { get; set; }

        /// <summary>The value read as a date, or null when it holds none.</summary>
        public DateTime? DateValue
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date)
                    ? date : (DateTime?)null;
            }
        }
    }

    /// <summary>
    /// Every call reads the store anew and every change is written at once, so that several
    /// keepers, also in other processes, see one another's entries.
    /// </summary>
    public class SettingsKeeper
    {
        private readonly ManagerType type;
        private readonly string appName;

        public SettingsKeeper(ManagerType type, string appName, bool createIfMissing)
        {
            this.type = type;
            this.appName = appName;
        }

        /// <summary>Folder of the file stores.</summary>
        public static string Folder => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obrotia", "JalneRia");

        private string FilePath => Path.Combine(Folder, appName + (type == ManagerType.Ini ? ".ini" : ".settings.xml"));

        private string RegistryPath => @"Software\Obrotia\" + appName;

        public SettingEntry GetEntry(string key)
        {
            if (type == ManagerType.Registry)
            {
                using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(RegistryPath))
                {
                    object value = regKey?.GetValue(key);
                    return value == null ? null : new SettingEntry(key, value.ToString());
                }
            }
            return Load().FirstOrDefault(entry => entry.Key == key);
        }

        public string GetValue(string key, string defaultValue)
        {
            return GetEntry(key)?.Value ?? defaultValue;
        }

        public void SetEntry(SettingEntry entry)
        {
            if (type == ManagerType.Registry)
            {
                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(RegistryPath))
                {
                    regKey.SetValue(entry.Key, entry.Value ?? string.Empty);
                }
                return;
            }
            List<SettingEntry> entries = Load();
            SettingEntry stored = entries.FirstOrDefault(e => e.Key == entry.Key);
            if (stored != null)
            {
                entry.Section = entry.Section ?? stored.Section;
                entries[entries.IndexOf(stored)] = entry;
            }
            else
            {
                entries.Add(entry);
            }
            Save(entries);
        }

        public void SetEntry(string key, string value)
        {
            SetEntry(new SettingEntry(key, value));
        }

        public void SetEntry(string key, int value)
        {
            SetEntry(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public void SetEntry(string key, DateTime value)
        {
            SetEntry(key, value.ToString("o", CultureInfo.InvariantCulture));
        }

        public void SetEntry(string key, string section, string value)
        {
            SetEntry(new SettingEntry(key, value) { Section = section });
        }

        public void RemoveEntry(string key)
        {
            if (type == ManagerType.Registry)
            {
                using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(RegistryPath, true))
                {
                    regKey?.DeleteValue(key, false);
                }
                return;
            }
            List<SettingEntry> entries = Load();
            if (entries.RemoveAll(e => e.Key == key) > 0)
            {
                Save(entries);
            }
        }

        private List<SettingEntry> Load()
        {
            var entries = new List<SettingEntry>();
            if (!File.Exists(FilePath))
            {
                return entries;
            }
            if (type == ManagerType.XmlFile)
            {
                return XDocument.Load(FilePath).Root.Elements("entry")
                    .Select(e => new SettingEntry((string)e.Attribute("key"), e.Value) { Section = (string)e.Attribute("section") })
                    .ToList();
            }
            string section = null;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int split = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                }
                else if (split > 0)
                {
                    entries.Add(new SettingEntry(line.Substring(0, split), line.Substring(split + 1)) { Section = section });
                }
            }
            return entries;
        }

        private void Save(List<SettingEntry> entries)
        {
            Directory.CreateDirectory(Folder);
            if (type == ManagerType.XmlFile)
            {
                new XDocument(new XElement("settings", entries.Select(e => new XElement("entry",
                    new XAttribute("key", e.Key), e.Section == null ? null : new XAttribute("section", e.Section),
                    e.Value ?? string.Empty)))).Save(FilePath);
                return;
            }
            File.WriteAllLines(FilePath, entries.GroupBy(e => e.Section ?? "General")
                .SelectMany(group => new[] { "[" + group.Key + "]" }.Concat(group.Select(e => e.Key + "=" + e.Value))));
        }
    }
}
