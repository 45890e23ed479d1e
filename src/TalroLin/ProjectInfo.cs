/*
 * Gives static, read-only access to the open project's name and last update time, each read fresh
 * from the row Common.GetProjectRow returns on every access.
 */
using System;

namespace TalroLin
{
    /// <summary>
    /// 開いているプロジェクトの情報（プロジェクト行から読む）
    /// </summary>
    public static class ProjectInfo
    {
        /// <summary>プロジェクト名</summary>
        public static string DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR
        {
            get { return Common.GetProjectRow().DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR; }
        }

        /// <summary>最終更新日時</summary>
        public static DateTime UpdateDate
        {
            get { return Common.GetProjectRow().UpdateDate; }
        }
    }
}
