// Stand-in for DevExpress Skins (the list of skin names and their base colors).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name, Color color)
        {
            SkinName = name;
            Color = color;
        }

        public string SkinName { get; }
        internal Color Color { get; }
    }

    public class SkinManager
    {
        readonly List<SkinContainer> skins = new List<SkinContainer>
        {
            new SkinContainer("Blue", Color.FromArgb(191, 219, 255)),
            new SkinContainer("Black", Color.FromArgb(83, 83, 83)),
            new SkinContainer("Caramel", Color.FromArgb(222, 206, 180)),
            new SkinContainer("iMaginary", Color.FromArgb(232, 232, 232)),
            new SkinContainer("Lilian", Color.FromArgb(213, 213, 229)),
            new SkinContainer("The Asphalt World", Color.FromArgb(196, 196, 196)),
            new SkinContainer("Money Twins", Color.FromArgb(171, 200, 246)),
            new SkinContainer("Office 2007 Blue", Color.FromArgb(173, 209, 255)),
            new SkinContainer("Office 2007 Black", Color.FromArgb(101, 101, 101)),
            new SkinContainer("Office 2007 Silver", Color.FromArgb(208, 212, 221)),
            new SkinContainer("Office 2007 Green", Color.FromArgb(189, 222, 177)),
            new SkinContainer("Office 2007 Pink", Color.FromArgb(244, 200, 219))
        };

        public static SkinManager Default { get; } = new SkinManager();

        public IEnumerable<SkinContainer> Skins => skins;

        /// <summary>
        /// This stub's body is empty, so form title bars and borders are never skinned, unlike
        /// DevExpress, which turns on form skinning here when the system is not Vista.
        /// </summary>
        public static void EnableFormSkinsIfNotVista()
        {
        }

        internal Color ColorOf(string skinName)
        {
            return (skins.FirstOrDefault(s => s.SkinName == skinName) ?? skins[0]).Color;
        }
    }
}
