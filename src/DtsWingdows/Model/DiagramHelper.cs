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
        public static void RemoveRelations(W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow pobjDiagram, int pintEntityID)
        {
            W_9a698b2a397e4aae969fed47543a572b_W.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
        }
    }
}
