namespace TalroLin
{
    public static partial class Common
    {
        /// <summary>プロジェクトのデータベースの種類（設定行の DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR）</summary>
        public static DatabaseType DBType => (DatabaseType)GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow().DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR;
    }
}
