/*
 * Adds the entity kind and the entity ID accessors to the table control. Both ID members return
 * EREntityID. The kind is a stored value that starts as Independent and changes only when
 * SetEntityKind is called.
 */
namespace ErdEditor.Shapes
{
    /// <summary>
    /// ダイヤグラム上のテーブル（作図ウィンドウの名前 DONT_…96136c39…、ERShapeFactory の名前 ERTable、
    /// EntityBoxDrawer の名前 TableShape）。
    /// </summary>
    public sealed partial class TableControl
    {
        private EvviVan.EntityKind mobjEntityKind = EvviVan.EntityKind.Independent;

        /// <summary>エンティティ（テーブル）ID</summary>
        public int ERDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR
        {
            get { return EREntityID; }
        }

        public int GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR()
        {
            return EREntityID;
        }

        /// <summary>依存・非依存（描画のたびに列から決まる）</summary>
        public void SetEntityKind(EvviVan.EntityKind pobjEntityKind)
        {
            mobjEntityKind = pobjEntityKind;
        }

        public EvviVan.EntityKind GetEntityKind()
        {
            return mobjEntityKind;
        }
    }
}

namespace EvviVan
{
    /// <summary>テーブルの種類：主キーに外部キーを含むものは依存</summary>
    public enum EntityKind
    {
        /// <summary>
        /// Independent is the first member, so a default EntityKind value is Independent.
        /// </summary>
        Independent,
        Dependent,
    }
}
