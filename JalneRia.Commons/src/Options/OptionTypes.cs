/*
 * String identifiers for the 3D and 2D view options.
 */
namespace JalneRia.Options
{
    public static class OptionTypes
    {
        #region Fields

        public static string view3D = "3D";
        public static string view2D = "2D";

        #endregion
    }
}
