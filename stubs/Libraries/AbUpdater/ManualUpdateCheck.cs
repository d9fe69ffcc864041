// Stand-in for the maker's AbUpdater library. The update service's address is the setting
// "AbUpdater.UpdateUrl" (default: a port on this machine's loopback); the service answers
// "key=value" lines: version=<newest version>, settings=<settings revision>, url=<download page>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbUpdater
{
    public class ManualUpdateCheck
    {
        private readonly string appName;
        private readonly float version;
        private readonly LicenseTypeEnum license;
        private readonly SettingsKeeper settingsKeeper;
        private readonly Dictionary<string, string> info = new Dictionary<string, string>();

        public ManualUpdateCheck(string appName, float version, LicenseTypeEnum license, LanguageInfo language, SettingsKeeper settingsKeeper)
        {
            this.appName = appName;
            this.version = version;
            this.license = license;
            this.settingsKeeper = settingsKeeper;
        }

        public string UpdateUrl => settingsKeeper?.GetValue("AbUpdater.UpdateUrl", null) ?? "http://localhost:47800/update";

        public bool IsUpdateServiceAvailable()
        {
            try
            {
                Request(UpdateUrl).Dispose();
                return true;
            }
            catch (WebException ex)
            {
                return ex.Response != null;
            }
        }

        public void DownloadUpdateInfo()
        {
            string query = "?app=" + Uri.EscapeDataString(appName) + "&version=" + version.ToString(CultureInfo.InvariantCulture)
                           + "&license=" + license;
            using (WebResponse response = Request(UpdateUrl + query))
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        info[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                    }
                }
            }
        }

        /// <summary>A newer version whose whole number is higher than this one's.</summary>
        public bool HasMajorUpdate()
        {
            string newest;
            float newestVersion;
            return info.TryGetValue("version", out newest)
                   && float.TryParse(newest, NumberStyles.Float, CultureInfo.InvariantCulture, out newestVersion)
                   && Math.Floor(newestVersion) > Math.Floor(version);
        }

        /// <summary>The service offers a settings revision other than the one stored.</summary>
        public bool HasSettingsUpdate()
        {
            string revision;
            return info.TryGetValue("settings", out revision)
                   && revision != settingsKeeper?.GetValue("AbUpdater.SettingsRevision", null);
        }

        internal string Newest => info.TryGetValue("version", out string newest) ? newest : null;

        internal string DownloadPage => info.TryGetValue("url", out string url) ? url : null;

        private static WebResponse Request(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Timeout = 3000;
            return request.GetResponse();
        }
    }
}
