// Stand-in for the licence server, which can't be had here. It is compiled into the program
// and refuses every SID, so a registration never succeeds.
namespace MyStyle
{
    static class LicenceServer
    {
        public static bool Register(string sid)
        {
            return false;
        }
    }
}
