/*
 * Levels of ER diagram detail, stored as the numbers 1 to 6. Each level also has a second name of
 * equal value. The table-drawing names then reuse Column, PKSpCol, PKCR and ColumnDefinition.
 */
namespace TalroLin
{
    /// <summary>
    /// ER図の表示レベル（設定行の DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR に保存する）。
    /// 各値は二つの名前で呼ばれる。ColumnDefinition は旧い値で、起動時に Column ＋カラム詳細表示に置き換えられる。
    /// </summary>
    public enum DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum
    {
        Entity = 1,
        FOR_INVISIBLE_AD = Entity,
        PrimaryKey = 2,
        ONW_BO_AD = PrimaryKey,
        Column = 3,
        I_AM_FAN_OF_AD = Column,
        ColumnDefinition = 4,
        YOU_AS_GOOD_OF_A_RASU_AD = ColumnDefinition,
        PKSpCol = 5,
        I_AM_FAN_OF_2ND_AD = PKSpCol,
        PKCR = 6,
        I_AM_FAN_OF_3_RD_AD = PKCR,
        // テーブルの図形を描くもの（EvviVan.EntityBoxDrawer）の名前
        Attribute = Column,
        SpecialColumn = PKSpCol,
        RelationColumn = PKCR,
        Detail = ColumnDefinition,
    }
}
