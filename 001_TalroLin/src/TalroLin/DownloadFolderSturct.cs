namespace TalroLin
{
    /// <summary>
    /// HTMLドキュメントの出力フォルダ構成（ルート直下の pages / images / script / res）
    /// </summary>
    public sealed class DownloadFolderSturct
    {
        public string pages;
        public string images;
        public string script;
        public string res;

        public DownloadFolderSturct(string pstrRoot)
        {
            pages = System.IO.Path.Combine(pstrRoot, "pages");
            images = System.IO.Path.Combine(pstrRoot, "images");
            script = System.IO.Path.Combine(pstrRoot, "script");
            res = System.IO.Path.Combine(pstrRoot, "res");
        }
    }
}
