// Stand-in for the vendor's licence server (BrabeNia's online licence step and VIP key issue).
// The real server can't be had here. This stand-in always refuses and holds no VIP key:
// the licence check stays in force.
namespace TalroLin
{
    internal static class LicenceServer
    {
        /// <summary>Online licence step: the server's answer for this version and VIP number. Always refused.</summary>
        public static bool Renew(string pstrVersion, string pstrVipNumber, string pstrAuthCode)
        {
            return false;
        }

        /// <summary>The VIP key issued for a VIP number. None is issued.</summary>
        public static string FindVipKey(string pstrVipNumber)
        {
            return null;
        }
    }
}
