/*
 * Gives a read-only view over the settings row's twelve multiplicity-label columns, two per
 * multiplicity kind. A settings row converts to this view implicitly. Each property reads the
 * wrapped row on every call, so later edits to the row show through without rebuilding the view.
 */
namespace TalroLin
{
    /// <summary>設定：ER の線が使う多重度の文字（ERRelation の名前 DefaultSettingRow）</summary>
    public partial class SettingDataSet
    {
        /// <summary>
        /// 多重度ごとの線の元側（Cardinality）と先側（SourceCardinality）の文字。リレーションシップ作成画面
        /// （ERRelationForm）が「元文字」「先文字」として同じ列を読み書きする。
        /// </summary>
        public sealed class DefaultSettingRow
        {
            /// <summary>
            /// The wrapped row; it is readonly, so a view never switches to another row.
            /// </summary>
            public readonly DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow Row;
            private DefaultSettingRow(DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow pobjRow) { Row = pobjRow; }
            /// <summary>
            /// A null row converts to a null view rather than a view over null; every conversion
            /// creates a new view object.
            /// </summary>
            public static implicit operator DefaultSettingRow(DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow pobjRow) => pobjRow == null ? null : new DefaultSettingRow(pobjRow);
            /// <summary>
            /// The twelve properties map one-to-one onto the settings row's label columns, in the
            /// order those columns are declared there, and none of them caches a value.
            /// </summary>
            public string NoneCardinality => Row.W_95d8349ea0b24732afdedf8ff6145751_W;
            public string NoneSourceCardinality => Row.W_e3c8c558b395464eaa10300477d4e365_W;
            public string OneToZeroCardinality => Row.W_f28919db8d534c1fb08511247ade1280_W;
            public string OneToZeroSourceCardinality => Row.W_1a4b4386b45a4c888f516ab29d935b10_W;
            public string OneToPlusCardinality => Row.W_bad43e50f87a457f857cef3e79767882_W;
            public string OneToPlusSourceCardinality => Row.W_d5ae98b4c9cf44c4a7238a97c97ed6ac_W;
            public string OneToOneCardinality => Row.W_67590c45b5984afaaecc3d7416af0e6a_W;
            public string OneToOneSourceCardinality => Row.W_31802e896f1649a495649b12e82e9e51_W;
            public string OneToMultiCardinality => Row.W_cc42b8b98369444ba8602acb0b2eb218_W;
            public string OneToMultiSourceCardinality => Row.W_d20ebc679b2847458b31f47234d994ff_W;
            public string MultiToMultiCardinality => Row.W_202fdc44895843a18003df3d41634779_W;
            public string MultiToMultiSourceCardinality => Row.W_ba7d7bdade564937850c25fe967ddefb_W;
        }
    }
}
