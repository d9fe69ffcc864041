// Stand-in for the maker's news box, whose news come from the maker's server: with no such
// server here there are never news, so nothing is shown.
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbNewsbox
{
    public class NewsboxManager
    {
        public NewsboxManager(LanguageInfo language, SettingsKeeper settingsKeeper)
        {
        }

        public bool IsNewNewsAvailable()
        {
            return false;
        }
    }

    public static class NewsboxGui
    {
        public static void ShowNewsboxIfNecessary(LanguageInfo language, SettingsKeeper settingsKeeper)
        {
            // No news, so there is nothing to show.
        }
    }
}
