/*
 * Gives the entity-definition form a second set of names. Grid columns 10–16 get fixed indices.
 * Return values are held in base-form state (OptionLevel, OptionFlag). Controls and methods get
 * aliases that each return or call one shared member. Because several aliases resolve to the same
 * object, a write through one name is seen through all the others. A static class adds extension
 * properties so the model and setting data sets, and their rows, can be read by readable names.
 * The only real methods here repaint open MDI children, reload the item grid from the model and
 * recolour saved grid rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// エンティティ定義画面の結合部：三つのファイル（W_c7237…、EntityConfigForm、frmEntityEdit）が
    /// 別の名前で呼ぶ同じメンバー・コントロールを一つに結ぶ。
    /// </summary>
    public sealed partial class frmEntityEdit
    {
        // 項目グリッドの列位置（0～9 は固定位置で書かれている）
        const int W_c4e4ab3472c24c7ebfc0543e4d570f85_W = 10;   // IsIndex
        /// <summary>
        /// These numbers must stay in step with the order in which columns are added to the item
        /// grid (ID at 0 through ColumnColor at 17): DefaultValue 11, code master combo 12,
        /// Description 13, domain combo 14, DomainID 15, SampleData 16. If that column list is
        /// reordered without updating these constants, every indexed cell access reads the wrong
        /// column.
        /// </summary>
        const int W_fe84a5d46dfc4cf7817426e089af526b_W = 11;   // DefaultValue
        const int W_a20654dbbcf94a7aa3de9fb76657b1f6_W = 12;   // コードマスタ名
        const int W_32d2f9007f704ac9beaa0a0f9da2acad_W = 13;   // Description
        const int W_af179b4d3e714b09a9d411b6a5c18d55_W = 14;   // DomainName
        const int W_1893d6cab3e546a1acd595eb5d6a09b3_W = 15;   // DomainID
        const int Column_SampleData = 16;
        /// <summary>
        /// Code master lookups reach column 12 through this name, so it is defined from the code
        /// master constant rather than as a separate number.
        /// </summary>
        const int cEntityColumnCodeMaster = W_a20654dbbcf94a7aa3de9fb76657b1f6_W;

        /// <summary>エンティティID（0 は未保存の新規）</summary>
        int DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
        /// <summary>
        /// The property and the field share one storage slot. RefreshColumnGrid reads the field
        /// directly, so both names always yield the same ID.
        /// </summary>
        int EntityID { get { return DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR; } set { DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = value; } }
        /// <summary>新規エンティティのグループ（0 以下は指定なし）</summary>
        public int ParentEntityID = 0;
        /// <summary>呼び出し元のメイン画面</summary>
        public GSCForm mW_b12e8b4ddce9497691bbf9d0363fdd34_W;
        /// <summary>削除するエンティティの関連を持つダイアグラム（指定がなければモデル全体）</summary>
        ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow m_DiaformDiagram;

        // 戻り値
        public string ReturnEntityName = "";
        /// <summary>
        /// Write-only; assigning the entity name here lands in the public ReturnEntityName field
        /// that the caller reads.
        /// </summary>
        string strEntityName { set { ReturnEntityName = value; } }
        /// <summary>
        /// The returned entity ID is stored in the base form's OptionLevel. ReturnEntityID on the
        /// next line writes the same slot, so the caller reads whichever value was set last through
        /// either name.
        /// </summary>
        public int ReturnDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get { return OptionLevel; } set { OptionLevel = value; } }
        int ReturnEntityID { set { OptionLevel = value; } }
        /// <summary>
        /// Stores into the field that holds the returned group ID; there is no getter under this
        /// name.
        /// </summary>
        int ReturnParentEntityID { set { ReturnDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = value; } }
        /// <summary>
        /// ReturnIsOutput and ReturnDontUse write one shared field, and the two reason properties
        /// below write another. For each pair, the last value set through either name is the one
        /// kept.
        /// </summary>
        bool ReturnIsOutput { set { W_5aae09e380f04478ad5c185291454507_W = value; } }
        bool ReturnDontUse { set { W_5aae09e380f04478ad5c185291454507_W = value; } }
        string ReturnNoOutputRiyu { set { W_b466652bdec64d8ca0e68ec8969f0765_W = value; } }
        string ReturnDontUseRiyu { set { W_b466652bdec64d8ca0e68ec8969f0765_W = value; } }
        /// <summary>
        /// Saved and blnUpdate both write OptionFlag, so setting either one changes the single flag
        /// the caller sees after the dialog closes.
        /// </summary>
        bool Saved { set { OptionFlag = value; } }
        bool blnUpdate { set { OptionFlag = value; } }

        // 一覧
        List<int> mobjParentEntityIDList { get { return mobjDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODORList; } }
        /// <summary>
        /// mobjCodeMasterIDList and m_objList return the same list instance, so an item added or
        /// removed through one name shows through the other.
        /// </summary>
        List<int> mobjCodeMasterIDList { get { return W_450b1f06fa9644f5b98472d0bd0cf99c_W; } }
        List<int> m_objList { get { return W_450b1f06fa9644f5b98472d0bd0cf99c_W; } }
        /// <summary>
        /// The domain ID list is the only list here with its own storage; it starts empty.
        /// </summary>
        List<int> mobjDomainList = new List<int>();
        /// <summary>グリッドから削除した保存済み項目のID（保存時にモデルから削除する）</summary>
        List<int> m_cColmnID = new List<int>();
        /// <summary>
        /// Another name for m_cColmnID, the IDs of removed saved items; clearing it through either
        /// name drops those pending deletions.
        /// </summary>
        List<int> mobjNo { get { return m_cColmnID; } }
        /// <summary>
        /// m_gridAction and mobjAction return the same action object; neither creates one, so both
        /// return whatever the backing field holds.
        /// </summary>
        frmEntityEditAction m_gridAction { get { return mW_06761250b2464ccf9805a581ca7edd37_WAction; } }
        frmEntityEditAction mobjAction { get { return mW_06761250b2464ccf9805a581ca7edd37_WAction; } }
        /// <summary>
        /// The current row and column index, and the selected code master index, read and write
        /// their backing fields, so every name sees the same position.
        /// </summary>
        int m_intColumnIndex { get { return mW_f51ee1ea405b4993bbb8a1691d00b226_W; } set { mW_f51ee1ea405b4993bbb8a1691d00b226_W = value; } }
        int m_intRowIndex { get { return mW_67d566d58b4e455b93124b385e579acd_W; } set { mW_67d566d58b4e455b93124b385e579acd_W = value; } }
        int m_intCodeMasterSelectedIndex { get { return W_4d0e5cc73c1c4d8da9b4e4f2de8a01ce_W; } set { W_4d0e5cc73c1c4d8da9b4e4f2de8a01ce_W = value; } }
        /// <summary>コードマスタ候補ごとの貼り付け先の列（どの候補もコードマスタ列）</summary>
        int[] m_intLastSearchColumnIndex
        {
            get
            {
                // The getter builds one entry per code master item plus one, all set to column 12.
                // With 3 items it returns {12, 12, 12, 12}. A fresh array is built on every read,
                // so changing an element does not affect later reads.
                int[] lintColumns = new int[cboCodeMaster.Items.Count + 1];
                for (int i = 0; i < lintColumns.Length; i++)
                {
                    lintColumns[i] = cEntityColumnCodeMaster;
                }
                return lintColumns;
            }
        }

        // コントロールの別名
        DataGridView dgvColumns { get { return W_7200e5fced894fe59921cb3c0b2dfbb4_W; } }
        /// <summary>
        /// dgvColumns and dgvSemi are both the item grid; dgvSampleDatas and dgvSrc are both the
        /// sample grid; dgvDes is the column relation grid.
        /// </summary>
        DataGridView dgvSemi { get { return W_7200e5fced894fe59921cb3c0b2dfbb4_W; } }
        DataGridView dgvSampleDatas { get { return W_9d58324508dc44aa907df87e40ca9970_W; } }
        DataGridView dgvSrc { get { return W_9d58324508dc44aa907df87e40ca9970_W; } }
        DataGridView dgvDes { get { return W_dac6d322e6744a6b869efa855e0a96ee_W; } }
        TextBox txtEntityName { get { return W_5f07a167427648b38ba34278182336f6_W; } }
        TextBox txtTableName { get { return W_e1fea51389ae48b882171c0a70ef722b_W; } }
        /// <summary>
        /// txtTableName and txtingLName return the same text box, so a write through either name
        /// overwrites the other.
        /// </summary>
        TextBox txtingLName { get { return W_e1fea51389ae48b882171c0a70ef722b_W; } }
        TextBox txtStoredName { get { return txtSchemaName; } }
        ComboBox cboParentEntity { get { return m_cboMasterTable; } }
        ComboBox cboPosition { get { return cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR; } }
        TextBox txtManagementNo { get { return txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR; } }
        TextBox txtKaisetsu { get { return txtTekiyou; } }
        TextBox txtEmbedWord { get { return txtNamespace; } }
        /// <summary>
        /// Despite the cbo prefix, these three names return text boxes from the detail tab, so
        /// callers must use TextBox members such as Text.
        /// </summary>
        TextBox cboDbType { get { return txtwingdowsNamespace; } }
        TextBox cboDbTypeItem { get { return txtwingdowsNamespaceItem; } }
        TextBox cboWhereEntity { get { return txtWindowsParentTable; } }
        /// <summary>
        /// txtNote returns the Windows Where-key text box from the detail tab.
        /// </summary>
        TextBox txtNote { get { return txtWindowsWhereKey; } }
        CheckBox chkEnumerable { get { return chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR; } }
        /// <summary>
        /// chkNoOutput and chkDontUse are one check box, and the next two names are one text box
        /// even though one carries a lbl prefix.
        /// </summary>
        CheckBox chkNoOutput { get { return W_7b457b87cdb2449cba177a0a79800206_W; } }
        CheckBox chkDontUse { get { return W_7b457b87cdb2449cba177a0a79800206_W; } }
        TextBox txtNoOutputRiyu { get { return W_76e2c3b4c0394791801b88f0c0702a76_W; } }
        TextBox lblNeedDontUse { get { return W_76e2c3b4c0394791801b88f0c0702a76_W; } }
        /// <summary>
        /// Returns the data type combo column, which sits at grid index 5.
        /// </summary>
        DataGridViewComboBoxColumn cboEntityType { get { return W_969e286485d0400ab532c11d94fbbc01_W; } }

        // メソッドの別名
        void DataAction(int pintCmdIndex) { ExecuteCommand(pintCmdIndex); }
        void setWindowMaximize(int pintCmdIndex) { ExecuteCommand(pintCmdIndex); }
        /// <summary>
        /// Three names for SetSaveFlag, each passing the flag through unchanged.
        /// </summary>
        void SetButtonEnabled(bool pblnSaved) { SetSaveFlag(pblnSaved); }
        void W_7022f2bc441243f987be59e93f9c975b_W(bool pblnSaved) { SetSaveFlag(pblnSaved); }
        void dgvColor(bool pblnSaved) { SetSaveFlag(pblnSaved); }
        /// <summary>
        /// Two names for CheckInput; both return its result unchanged.
        /// </summary>
        bool DataValidated() { return CheckInput(); }
        bool W_2801df5364464d76907aea40ed8efbcf_W() { return CheckInput(); }
        /// <summary>
        /// This two-argument overload always moves rows within the item grid; the three-argument
        /// form it calls takes the grid explicitly.
        /// </summary>
        void MoveRow(int pintSrcRowIndex, int pintDesRowIndex) { MoveRow(dgvSemi, pintSrcRowIndex, pintDesRowIndex); }
        void SetEntityColumnRowToForm(ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow pobjEntityColumnRow) { SetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRowToForm(pobjEntityColumnRow); }
        /// <summary>送り元・送り先の選択欄を作る（両方を一度に作る）</summary>
        void init_cboSrcTable() { W_034b647ad2a94b908bbf137781c28e21_W(); }
        /// <summary>送り先の選択欄に続けて、保存済みの項目リレーションをグリッドに読み込む</summary>
        void init_cboDesTable() { W_10dc213ef0bc451196d1de6bb29bdab0_W(); }

        /// <summary>
        /// Returns ShowYesNo's result unchanged, so callers compare it against DialogResult values.
        /// </summary>
        static DialogResult ShowMessageBoxWarningYesNo(string pstrMessage) { return ShowYesNo(pstrMessage); }

        /// <summary>
        /// 開いているダイアグラム画面を描き直し、保存した内容を表示させる
        /// </summary>
        static void RefreshParentForm(object pobjModel)
        {
            // Each open form's MDI children are invalidated together with their child controls
            // (true), so each one repaints on the next paint pass. A form that is not an MDI
            // container has an empty MdiChildren array and is passed over.
            foreach (Form lobjForm in Application.OpenForms)
            {
                foreach (Form lobjChild in lobjForm.MdiChildren)
                {
                    lobjChild.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// 保存後に項目グリッドをモデルから読み直す（新しい行に採番されたIDを表示する）
        /// </summary>
        void RefreshColumnGrid()
        {
            // The grid is cleared first so the reload does not duplicate rows. Each column row the
            // model returns for this entity is then appended in the order Common gives them, so
            // rows saved since the last load show their newly assigned IDs.
            dgvColumns.Rows.Clear();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumnRow in Common.GetTableColumnRows(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                SetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRowToForm(lobjColumnRow);
            }
        }

        /// <summary>
        /// 保存済みの各行の文字色を、その項目の描画色（TCDrawColor）で塗り直す
        /// </summary>
        void Set_rowColorByHostEntityID()
        {
            foreach (DataGridViewRow lobjRow in dgvColumns.Rows)
            {
                // Cell 0 is the hidden ID column. A row with no ID there is a new row with no
                // model row to take a colour from, so it keeps its current colour.
                if (Common.IsEmpty(lobjRow.Cells[0].Value))
                {
                    continue;
                }
                // The ID text is parsed with int.Parse, which throws on text that is not an
                // integer. When the lookup returns null, the row is left as it is.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumnRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(int.Parse(lobjRow.Cells[0].Value.ToString()));
                if (lobjColumnRow != null)
                {
                    // FromHtml accepts forms such as #FF0000 or a colour name. Only the text
                    // colour of the whole row's default style is changed.
                    lobjRow.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(lobjColumnRow.TCDrawColor);
                }
            }
        }
    }
}

namespace TalroLin
{
    using ER = ERModelDataSet;
    using PJ = SettingDataSet;

    /// <summary>
    /// 旧版の読込（frmEntityEdit の部分）が読める名前で呼ぶ表・列を、データセットの表・列に結ぶ
    /// </summary>
    internal static class frmEntityEditNames
    {
        /// <summary>
        /// The extension block adds read-only properties to the model data set, so pobjModel.Entity
        /// returns the table held by the data set's own property; each property only forwards to
        /// that member.
        /// </summary>
        extension(ER pobjModel)
        {
            public ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTable Entity => pobjModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR;
            public ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnDataTable EntityColumn => pobjModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn;
            public ER.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORDataTable Domain => pobjModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR;
            public ER.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORDataTable ParentEntity => pobjModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR;
        }

        /// <summary>
        /// The same forwarding applies to the setting data set, for its data type and code master
        /// tables.
        /// </summary>
        extension(PJ pobjSetting)
        {
            public PJ.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeDataTable EntityDataType => pobjSetting.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataType;
            public PJ.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORDataTable CodeMaster => pobjSetting.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR;
        }

        /// <summary>
        /// These properties give readable names to row fields. ParentEntityID is declared for two
        /// different row types, so which one applies depends on the type of the receiver.
        /// </summary>
        extension(ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow pobjRow)
        {
            public int EntityID => pobjRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            public int ParentEntityID => pobjRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR;
            public int Position => pobjRow.DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR;
            public string ManagementNo => pobjRow.DONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR;
            public string EmbedWord => pobjRow.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR;
            public string DbType => pobjRow.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR;
            public string DbTypeItem => pobjRow.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem;
            public string WhereEntity => pobjRow.DONT_DISASSEMBLE_ME943d1aa264424da58df0766751aedc17MELVODOR;
            public string Note => pobjRow.DONT_DISASSEMBLE_ME7084815e601946dba27d1ef0c90cd9baMELVODOR;
            public bool Enumerable => pobjRow.DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR;
        }

        /// <summary>
        /// DomainID forwards to the domain row's ID field.
        /// </summary>
        extension(ER.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow pobjRow)
        {
            public int DomainID => pobjRow.W_d0c22887315c4b9ca1d5e94b1a346e6a_W;
        }

        extension(ER.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow pobjRow)
        {
            public int ParentEntityID => pobjRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR;
        }

        extension(PJ.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow pobjRow)
        {
            public string TypeName => pobjRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
        }

        extension(PJ.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow pobjRow)
        {
            // Forwards the code master row's ID field under the name MCodeMasterID.
            public int MCodeMasterID => pobjRow.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR;
        }
    }
}
