namespace TalroLin
{
    /// <summary>
    /// ツリーノードの種類（TreeNode.Tag に設定する）
    /// </summary>
    public enum MainTreeNodeKind
    {
        /// <summary>ドメイングループ</summary>
        W_e6d319ec6d3a4719a01e0e3dba07cfe7_W,
        /// <summary>分類（フォルダ）</summary>
        W_dc6c378726084d88806e70bb80fc0ef3_W,
        /// <summary>テーブル</summary>
        W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W,
        /// <summary>ドメイン</summary>
        W_c052eb06d14a453792dbe463a22b4b6a_W,
        /// <summary>ダイアグラム</summary>
        W_a219e90f798846c1a0c75c258a3895a8_W,
        /// <summary>ダイアグラムグループ</summary>
        ESER_DiagramGroup,
    }
}
