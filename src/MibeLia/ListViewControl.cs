namespace MibeLia
{
    /// <summary>
    /// リストビューのイベントハンドラ
    /// </summary>
    public delegate void MyListViewDBClkEventHander();
}
