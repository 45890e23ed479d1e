/*
 * Four selection kinds; None comes first, so it is the default value.
 */
namespace MibeLia
{
    // ナビで選択されているもの
    public enum NaviSelected_Enum //ナビで選択されているもの
    {
        None,
        File,
        Folder,
        Url,
    }
}
