// Stand-in for DevExpress UserSkins: the skins are built into SkinManager, so registering adds nothing.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }

    public static class OfficeSkins
    {
        public static void Register()
        {
        }
    }
}
