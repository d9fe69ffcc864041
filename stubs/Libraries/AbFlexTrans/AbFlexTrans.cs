// Stand-in for the maker's AbFlexTrans translation library. Languages are read from the
// language files "<culture>-<SUBCULTURE>.lng" in the folder Languages beside the program:
// a first line "#name=<language name>", then "key=text" lines ("\n" is a line break).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace AbFlexTrans
{
    public class AbFlexTrans
    {
        public AbFlexTrans()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
            AllLanguages = Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.lng").OrderBy(f => f).Select(f => new LanguageInfo(f)).ToList()
                : new List<LanguageInfo>();
        }

        public List<LanguageInfo> AllLanguages { get; }

        public LanguageInfo CurrentLanguageInfo { get; set; }

        /// <summary>The language of that culture and subculture; with fallback, any of that culture.</summary>
        public LanguageInfo GetLanguage(string culture, string subCulture, bool fallback)
        {
            Func<LanguageInfo, bool> sameCulture = l => string.Equals(l.LanguageCultureName, culture, StringComparison.OrdinalIgnoreCase);
            return AllLanguages.FirstOrDefault(l => sameCulture(l)
                       && string.Equals(l.LanguageSubcultureName, subCulture, StringComparison.OrdinalIgnoreCase))
                   ?? (fallback ? AllLanguages.FirstOrDefault(sameCulture) : null);
        }

        /// <summary>The language of the current UI culture, else English.</summary>
        public LanguageInfo GetBestLanguageAutoGuess()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            string[] parts = culture.Name.Split('-');
            return (parts[0].Length > 0 ? GetLanguage(parts[0], parts.Length > 1 ? parts[1] : null, true) : null)
                   ?? GetLanguage("en", "US", true);
        }
    }

    public class LanguageInfo
    {
        private readonly Dictionary<string, string> entries = new Dictionary<string, string>();

        internal LanguageInfo(string file)
        {
            string[] culture = Path.GetFileNameWithoutExtension(file).Split('-');
            LanguageCultureName = culture[0];
            LanguageSubcultureName = culture.Length > 1 ? culture[1] : string.Empty;
            LanguageName = LanguageCultureName;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int split = line.IndexOf('=');
                if (line.StartsWith("#name="))
                {
                    LanguageName = line.Substring(6).Trim();
                }
                else if (split > 0 && !line.StartsWith("#"))
                {
                    entries[line.Substring(0, split)] = Unescape(line.Substring(split + 1));
                }
            }
        }

        public string LanguageCultureName { get; }

        public string LanguageSubcultureName { get; }

        public string LanguageName { get; }

        /// <summary>The text of the key, or null where the language has none.</summary>
        public string GetEntry(string key)
        {
            string text;
            return key != null && entries.TryGetValue(key, out text) ? text : null;
        }

        public string GetEntry(string key, string argument)
        {
            string text = GetEntry(key);
            return text == null ? null : string.Format(text, argument);
        }

        public override string ToString()
        {
            return LanguageName + " (" + LanguageCultureName + "-" + LanguageSubcultureName + ")";
        }

        private static string Unescape(string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    i++;
                    result.Append(text[i] == 'n' ? '\n' : text[i]);
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }
    }
}
