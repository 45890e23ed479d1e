/*
 * Declares the numeric shape kinds that canvas drawing, flow parts, HTML export and screen actions
 * share. It also declares small enums whose members borrow those numbers, and a class that holds a
 * new shape's default style. Many members are aliases of one number, so the number and not the
 * name identifies a kind. Casting between these enums keeps the number unchanged.
 */
namespace TalroLin
{
    /// <summary>
    /// 図形の種類。TShape 行の種類列に数値のまま保存される。
    /// 作図ウィンドウ、形状描画（DesignControlEnum）、フロー部品（ES_…）、HTML 出力が同じ値を別々の名前で呼ぶので、同じ値の名前はここで並べて持つ。
    /// Values stated by the statistics job (MarkOtherObjectsProgress): 業務データ 100, 業務処理 108, 人手作業 109,
    /// コンポーネント 99, テーブル 4; the CRUD grid (CRUDGridAction) reads 110/111/104 as 作業/機能/画面.
    /// </summary>
    public enum DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum
    {
        /// <summary>
        /// None is 0, so default(...) and a freshly created field of this enum type read as None.
        /// </summary>
        None = 0,
        Table = 4,

        // 作図ウィンドウの図形（DesignDrawHelper が描く種類）
        Note = 10,
        Database = 11,
        Picture = 12,
        Block = 13,
        Report = 14,
        Ellipse = 15,
        /// <summary>
        /// Document sits among the small drawing kinds but has the value 100, far outside the 10–34
        /// run around it.
        /// </summary>
        Document = 100,
        Frame = 16,
        Decision = 17,
        Circle = 18,
        DoubleCircle = 19,
        Screen = 20,
        Actor = 21,
        UseCase = 22,
        /// <summary>
        /// Process (108), SubProcess (109), Activity (110) and SubActivity (111) lie outside the
        /// 10–34 run. Renumbering any of them changes what rows that are already stored mean.
        /// </summary>
        Process = 108,
        SubProcess = 109,
        Activity = 110,
        SubActivity = 111,
        Mail = 23,
        UpArrow = 24,
        DownArrow = 25,
        LeftArrow = 26,
        RightArrow = 27,
        DataStore = 28,
        Module = 107,
        LeftTag = 29,
        RightTag = 30,
        Component = 99,
        Subsystem = 31,
        Package = 32,
        DbcPortletFrame = 33,
        DbcPackage = 34,
        Form = 104,

        // 画面部品のプレビュー
        CtlLabel = 40,
        CtlTextBox = 41,
        CtlPanel = 42,
        CtlRadioButton = 43,
        CtlCheckBox = 44,
        CtlComboBox = 45,
        CtlCaptionPanel = 46,
        CtlTreeView = 47,
        CtlDataGridView = 48,
        CtlTable = 49,
        CtlContainer = 50,

        // フロー部品（FlowDesigner の名前）
        ES_FORM = Form,
        /// <summary>
        /// The literal ES_ values, 60 to 65, are new numbers that none of the drawing kinds above
        /// use.
        /// </summary>
        ES_LINE_FORM = 60,
        ES_FREERIP = 61,
        ES_IMAGE = Picture,
        ES_LABEL = CtlLabel,
        ES_TEXTBOX = CtlTextBox,
        ES_BUTTON = 62,
        ES_RADIOBUTTON = CtlRadioButton,
        ES_CHECKBOX = CtlCheckBox,
        ES_COMBOBOX = CtlComboBox,
        ES_LISTBOX = 63,
        ES_TREEVIEW = CtlTreeView,
        ES_PROGRESSBAR = 64,
        ES_TABLEGRID = CtlTable,
        ES_SCROLLBAR = 65,

        // HTML 出力の名前：(作) 作業、(機) 機能、(画) 画面
        W_c1985ac90bba446ca5c3fce77b983f05_W = Activity,
        W_81b6b59e1e6646d6bddb83073f75c813_W = SubActivity,
        W_93be9c7a35df440bb82d80db521c50a2_W = Form,
        /// <summary>
        /// Batch = 80 is a number of its own, not an alias.
        /// </summary>
        Batch = 80,
        // 業務一覧（HTML 出力）が業務図から拾う図形：業務処理（説明書を編集する図形）と機能
        画面フロー図 = Process,
        // 業務説明書の関連処理（EvviVan.ItemEnum が保存する値：機能 111、画面 104、帳票 14）
        帳票処理フロー図 = 111,
        帳票レイアウト = 104,
        帳票レイアウトサブ = 14,

        // 画面アクションの種類
        Unknown = 200,
        DisplayUpdate = 201,
        ButtonFocus = 202,
        Operation = 203,
        AIEvent = 204,
        GroupShow = 205,
        Input = 206,
        Output = 207,
        TagLink = 208,
        TagChange = 209,
        ScreenMessage = 210,
    }

    /// <summary>図形の描画スタイル（ShapeStyleEnum）。W_a2f0ae6d… は角を丸めた形。</summary>
    public enum ShapeStyleEnum
    {
        Rectangle = 0,
        Oriented = 1,
        /// <summary>
        /// It has the same value 1 as Oriented, so either name stores and compares the same.
        /// </summary>
        W_a2f0ae6dc6c14e789cb5da331bbc4de7_W = Oriented,
    }

    /// <summary>図形を作るときの初期値</summary>
    public class DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORVO
    {
        /// <summary>
        /// A new instance starts with Rectangle (0) as its style.
        /// </summary>
        public ShapeStyleEnum DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR = ShapeStyleEnum.Rectangle;
    }

    /// <summary>作図ウィンドウのボタン群が使う種類。値は図形の種類と同じ。</summary>
    public enum DONT_DISASSEMBLE_ME5357257bb2d6411fb11c8fe99519af3cMELVODORTableType
    {
        /// <summary>
        /// Serviceactivity is 10 (Note) and Activity is 104 (Form). This Activity differs in number
        /// from the shape enum's Activity, which is 110.
        /// </summary>
        Serviceactivity = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Note,
        Activity = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Form,
    }

    /// <summary>
    /// Each member reuses a shape kind: 13, 14 and 15, then the arrow kinds 24 to 27.
    /// </summary>
    public enum DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType
    {
        Rectangle = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Block,
        CommentText = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Report,
        Volume = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Ellipse,
        TopArrow = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.UpArrow,
        BottomArrow = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DownArrow,
        LeftArrow = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.LeftArrow,
        RightArrow = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.RightArrow,
    }

    /// <summary>
    /// Its only member is 100 (Document).
    /// </summary>
    public enum DONT_DISASSEMBLE_ME1e1f210ae22a496b91b828e0237f7889MELVODORTableType
    {
        Work = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Document,
    }

    /// <summary>
    /// Its only member is 16 (Frame).
    /// </summary>
    public enum DONT_DISASSEMBLE_ME248417ecf91045389e202b635d1390d4MELVODORTableType
    {
        DataObject = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Frame,
    }

    /// <summary>
    /// Its only member is 12 (Picture).
    /// </summary>
    public enum DONT_DISASSEMBLE_ME19c0089ba65e4481a04663a3e98fdef4MELVODORType
    {
        Image = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Picture,
    }
}
