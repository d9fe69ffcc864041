using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using AbFlexTrans;

namespace TorviRix.Helper
{
    public static class EnvironmentHelper
    {
        /// <summary>
        /// One entry a priority a scheduled run may start with, for a combo box showing
        /// LocalizedName and taking Priority as its value.
        /// </summary>
        public class PriorityItem
        {
            public PriorityItem(string localizedName, ProcessPriorityClass priority)
            {
                LocalizedName = localizedName;
                Priority = priority;
            }

            public string LocalizedName { get; }

            public ProcessPriorityClass Priority { get; }
        }

        public static List<PriorityItem> GetPrioritiesForComboBox(LanguageInfo language)
        {
            var priorities = new[]
            {
                ProcessPriorityClass.Idle, ProcessPriorityClass.BelowNormal, ProcessPriorityClass.Normal,
                ProcessPriorityClass.AboveNormal, ProcessPriorityClass.High
            };
            return priorities.Select(p => new PriorityItem(language.GetEntry("TorteTro.TorviRix.Priority." + p) ?? p.ToString(), p)).ToList();
        }
    }
}
