/*
 * Stand-in for the DevExpress skin calls that Program makes at start. DevExpress is a UI library
 * that no registry serves here; no skin is drawn, so each call does nothing.
 */
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public void SetSkinStyle(string skinName)
        { }
    }
}
