/*
 * Supplies per-skin colors for back, fore, hover and selected states, and keeps the DevExpress
 * default skin in step with the stored skin name. A static constructor fills four dictionaries
 * keyed by skin name. Each getter looks up the current SkinName and falls back to the Blue entry
 * when that skin has no color of that kind. InitializeDefaultLookandFeel must run before the
 * SkinName setter, which writes through the look-and-feel object, and before any getter, since an
 * unset name is null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace JalneRia.GUI
{
    public struct Colors
    {
        /// <summary>
        /// Blue and Black have entries in all four dictionaries; the other four skins have no hover
        /// color.
        /// </summary>
        private static Dictionary<string, Color> backColors = new Dictionary<string, Color>();
        private static Dictionary<string, Color> foreColors = new Dictionary<string, Color>();
        private static Dictionary<string, Color> hoverColors = new Dictionary<string, Color>();
        private static Dictionary<string, Color> selectedColors = new Dictionary<string, Color>();

        private static DefaultLookAndFeel defaultLookAndFeel;
        private static string skinName;

        public static string SkinName
        {
            set
            {
                skinName = value;
                // Keeps the applied skin and the name used for color lookups the same.
                defaultLookAndFeel.LookAndFeel.SkinName = value;
            }
            get { return skinName; }
        }

        static Colors()
        {
            // Blue
            backColors.Add("Blue", Color.FromArgb(255, 227, 239, 255));
            foreColors.Add("Blue", Color.FromArgb(255, 21, 66, 139));
            hoverColors.Add("Blue", Color.FromArgb(255, 170, 206, 255));
            selectedColors.Add("Blue", Color.FromArgb(255, 204, 227, 255));

            // Black
            backColors.Add("Black", Color.FromArgb(255, 230, 230, 230));
            foreColors.Add("Black", Color.FromArgb(255, 50, 50, 50));
            hoverColors.Add("Black", Color.FromArgb(255, 216, 216, 216));
            selectedColors.Add("Black", Color.FromArgb(255, 207, 203, 194));

            // Caramel
            backColors.Add("Caramel", Color.FromArgb(255, 247, 245, 241));
            foreColors.Add("Caramel", Color.FromArgb(255, 0, 0, 0));
            selectedColors.Add("Caramel", Color.FromArgb(255, 236, 231, 221));

            // iMaginary
            backColors.Add("iMaginary", Color.FromArgb(255, 250, 250, 250));
            foreColors.Add("iMaginary", Color.FromArgb(255, 0, 0, 0));
            selectedColors.Add("iMaginary", Color.FromArgb(255, 228, 228, 228));

            // Lilian
            backColors.Add("Lilian", Color.FromArgb(255, 249, 249, 251));
            foreColors.Add("Lilian", Color.FromArgb(255, 0, 0, 0));
            selectedColors.Add("Lilian", Color.FromArgb(255, 219, 219, 232));

            // The Asphalt World
            backColors.Add("The Asphalt World", Color.FromArgb(255, 253, 253, 253));
            foreColors.Add("The Asphalt World", Color.FromArgb(255, 0, 0, 0));
            selectedColors.Add("The Asphalt World", Color.FromArgb(255, 239, 239, 239));
        }

        /// <summary>
        /// Creates the look-and-feel object that the SkinName setter depends on, and applies Blue,
        /// the same skin the getters fall back to.
        /// </summary>
        public static void InitializeDefaultLookandFeel(IContainer components)
        {
            defaultLookAndFeel = new DefaultLookAndFeel(components);
            defaultLookAndFeel.LookAndFeel.SkinName = "Blue";
            skinName = defaultLookAndFeel.LookAndFeel.SkinName;
        }

        private static string getSkinNameForSwitch(Dictionary<string, Color> colors)
        {
            string skinName = SkinName;

            // Example: with SkinName Caramel, GetHoverColor finds no Caramel key and returns the
            // Blue hover color, while GetBackColor returns Caramel's own. A null name makes
            // ContainsKey throw ArgumentNullException.
            if (!colors.ContainsKey(SkinName))
                skinName = "Blue";

            return skinName;
        }

        public static Color GetBackColor()
        {
            return backColors[getSkinNameForSwitch(backColors)];
        }

        public static Color GetForeColor()
        {
            return foreColors[getSkinNameForSwitch(foreColors)];
        }

        public static Color GetHoverColor()
        {
            return hoverColors[getSkinNameForSwitch(hoverColors)];
        }

        public static Color GetSelectedColor()
        {
            return selectedColors[getSkinNameForSwitch(selectedColors)];
        }
    }
}
