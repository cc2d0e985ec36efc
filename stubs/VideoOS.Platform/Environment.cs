// Stand-in for the VMS SDK: its set-up and logout.
namespace VideoOS.Platform.SDK
{
    public static class Environment
    {
        // The site is loaded by the login dialog: nothing to set up before it.
        public static void Initialize()
        {
        }

        public static void Logout()
        {
            Configuration.Instance.Unload();
        }
    }
}

namespace VideoOS.Platform.SDK.Media
{
    public static class Environment
    {
        public static void Initialize()
        {
        }
    }
}

namespace VideoOS.Platform.SDK.Export
{
    public static class Environment
    {
        public static void Initialize()
        {
        }
    }
}
