namespace EvviVan
{
    /// <summary>
    /// 関連処理の種類（個別処理詳細の GMFlowKanrenSyoriType に保存する値、TItem の図形の種類）。
    /// 機能は図形の種類 111（システム機能。CRUD の CRUDGridAction が 110/111/104 を作業/機能/画面として読む）。
    /// HTML 出力（HtmlGeneCreater.BusinessList.cs）は同じ値を図形の種類の 帳票レイアウト・帳票レイアウトサブ・帳票処理フロー図 として読む。
    /// </summary>
    internal enum ItemEnum
    {
        Gamen = 104,
        Tyohyo = 14,
        Kinou = 111,
    }

    /// <summary>
    /// D-Form の種類（TDesignForm の DONT_…d8cd9d71…：0 = 画面、1 = 帳票）
    /// </summary>
    internal enum DesignFormType
    {
        Gamen = 0,
        Tyohyo = 1,
        // HTML 出力（HtmlGeneCreater）は FormKind.Report と呼ぶ
        Report = Tyohyo,
    }
}
