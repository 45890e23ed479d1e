using System;

namespace TalroLin
{
    /// <summary>
    /// 開いているプロジェクトの情報（プロジェクト行から読む）
    /// </summary>
    public static class W_a3a127e13ab04eda91e878491e106419_W
    {
        /// <summary>プロジェクト名</summary>
        public static string DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR
        {
            get { return Common.GetW_eff73835486d4536a9b417b3d0bcdcf0_W().DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR; }
        }

        /// <summary>最終更新日時</summary>
        public static DateTime UpdateDate
        {
            get { return Common.GetW_eff73835486d4536a9b417b3d0bcdcf0_W().UpdateDate; }
        }
    }
}
