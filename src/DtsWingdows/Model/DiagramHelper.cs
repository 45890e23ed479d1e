/*
 * Gives diagram code one call for taking an entity out of the model: RemoveRelations passes the
 * entity ID to Common's row-removal method and returns when that call does.
 */
using TalroLin;

namespace DtsWingdows.Model
{
    /// <summary>
    /// ダイアグラムとモデルの間の処理
    /// </summary>
    public static class DiagramHelper
    {
        /// <summary>
        /// エンティティを、その項目と、それが元または先になっている項目リレーションと共にモデルから削除する。
        /// ダイアグラム（指定がないときはモデル全体）はそのエンティティを参照しなくなる。
        /// </summary>
        public static void RemoveRelations(ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow pobjDiagram, int pintEntityID)
        {
            Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
        }
    }
}
