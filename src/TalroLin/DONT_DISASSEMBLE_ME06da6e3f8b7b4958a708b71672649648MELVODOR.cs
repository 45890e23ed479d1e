/*
 * Gives the name of a shape kind as text via ToString; a value with no named member comes back as
 * its number.
 */
namespace TalroLin
{
    /// <summary>
    /// 図形の種類の名前
    /// </summary>
    internal static class DONT_DISASSEMBLE_ME06da6e3f8b7b4958a708b71672649648MELVODOR
    {
        /// <summary>図形の種類（列挙の名前）</summary>
        public static string GetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnumName(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum pobjType)
        {
            return pobjType.ToString();
        }
    }
}
