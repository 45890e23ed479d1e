/*
 * Holds the program's data in static typed data sets: ER model, screen and report design, settings
 * and the HTML template. Lookups, adds and removes over their tables mostly use a key lookup or
 * DataTable.Select with filter strings built by joining IDs into text. Every write goes through
 * the generic AddRow, RemoveRow and RemoveRows helpers. Saving writes each set as DataSet XML:
 * model and design into the project folder, settings into the project folder or the program
 * folder, and the template into its own folder. Loading clears a set and then reads its file if
 * present. Because the project path is still empty when the settings field is first set, settings
 * start from the program folder's files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace TalroLin
{
    /// <summary>
    /// 共通処理：型付きデータセットの実体、行の取得・追加・削除、プロジェクトの保存と読込。
    /// プロジェクトはフォルダーで、各データセットを DataSet XML としてその中に置く。
    /// </summary>
    public static partial class Common
    {
        #region データセット

        /// <summary>現在のプロジェクトフォルダー（空ならプロジェクト未選択）</summary>
        public static string W_96caa683df7341a7827ff358e51a440b_W = "";

        /// <summary>
        /// File names used inside the folders: the model and design files live only in the project
        /// folder, the settings file in the project or program folder, and the default settings
        /// file is only ever read from the program folder.
        /// </summary>
        private const string ERModelFile = "ERModel.xml";
        private const string DesignFile = "DesignForm.xml";
        private const string SettingFile = "Setting.xml";
        private const string DefaultSettingFile = "DefaultSetting.xml";
        private const string TemplateFile = "Template.xml";
        /// <summary>
        /// Starts as the template folder under the program folder; New, Connect and Save replace
        /// it, and the full save writes the template to whatever folder it holds then.
        /// </summary>
        private static string TemplateFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template");

        /// <summary>ER モデル</summary>
        public static ERModelDataSet ERModel = new ERModelDataSet();

        /// <summary>画面・帳票設計</summary>
        public static DesignDataSet DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel = new DesignDataSet();

        /// <summary>HTML 出力テンプレート（プロジェクトに依らず、テンプレートフォルダーに置く）</summary>
        public static DsESTemplate ESTemplate = ReadTemplate(TemplateFolder);

        /// <summary>プロジェクト・設定（プロジェクトが無いときは既定の設定）</summary>
        public static SettingDataSet W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W = ReadSetting(new SettingDataSet());

        #endregion

        #region エンティティ・カラム・カラムリレーション

        /// <summary>
        /// Key lookup on the entity table; callers in this file treat a null result as no such row.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(int pintID) => ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Find(pintID);

        /// <summary>
        /// Returns an array of all entity rows, so later adds or removes do not change an array
        /// already handed out.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows() => ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.ToArray();

        /// <summary>指定 ID のエンティティ（pblnSort なら名称順）</summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows(List<int> pobjIDList, bool pblnSort)
        {
            // An empty ID list returns an empty array before the filter is built, since nothing
            // would go between the parentheses of the IN filter.
            if (pobjIDList.Count == 0)
            {
                return new ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[0];
            }
            // The IDs are joined with commas into an IN filter. For example, [3, 7] gives "... IN
            // (3,7)". The rows are sorted by EntityName only when pblnSort is set; otherwise an
            // empty sort string is passed.
            return (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR IN (" + string.Join(",", pobjIDList) + ")", pblnSort ? "EntityName ASC" : "");
        }

        /// <summary>
        /// Rows whose flag is null are left out, so passing false returns only rows set to false
        /// explicitly, not unset ones.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRowsDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR(bool pblnValue) => ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Where(r => !r.IsNull("DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR") && r.DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR == pblnValue).ToArray();

        /// <summary>名称からエンティティ ID（無ければ -1）</summary>
        public static int GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR(string pstrName)
        {
            // Rows with a null EntityName are skipped before the name is compared; with duplicate
            // names the first row in table order wins.
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow = ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.FirstOrDefault(r => !r.IsNull("EntityName") && r.EntityName == pstrName);
            return lobjRow == null ? -1 : lobjRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
        }

        /// <summary>エンティティを、そのカラムとカラムリレーション、ダイヤグラム上の図形とその図形に付いた ER の線と共に削除する</summary>
        public static void RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(int pintID)
        {
            // Removes the dependent rows before the entity itself. The entity's columns go first,
            // then the column relations where it is source or destination. Next come its diagram
            // shapes and the ER lines on them, and the entity row goes last.
            RemoveRows(ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn, "DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintID);
            RemoveRows(ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation, "SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintID + " OR DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintID);
            // Shapes are matched by ObjectID equal to the entity ID, while lines are matched below
            // by the shape's own TableID.
            foreach (DataRow lobjShape in ERModel.TableShape.Select("ObjectID=" + pintID))
            {
                // A line is removed when either end is a node whose ID is the shape's TableID; the
                // same {0} fills both ends. For example, TableID 12 removes lines that start or
                // end at shape 12.
                RemoveRows(ERModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR, string.Format("(SourceNodeIsNode=true AND SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID={0}) OR (TargetNodeIsNode=true AND TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID={0})", lobjShape["TableID"]));
                // Select returned an array, so removing shapes from the table during the loop does
                // not disturb the iteration.
                ERModel.TableShape.Rows.Remove(lobjShape);
            }
            // Does nothing when no entity row has this ID.
            RemoveRow(ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR, pintID);
        }

        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(int pintID) => ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Find(pintID);

        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRows() => ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.ToArray();

        /// <summary>
        /// Removes only the column row itself; does nothing when the ID is not found.
        /// </summary>
        public static void RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(int pintID) => RemoveRow(ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn, pintID);

        /// <summary>エンティティが元または先になっているカラムリレーション</summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow[] GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRows(int pintEntityID) =>
            (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow[])ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation.Select("SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID + " OR DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID);

        public static void AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow(int pintSrcEntity, int pintSrcColumn, int pintDesEntity, int pintDesColumn, string pstrColor)
        {
            // The values go in as name and value pairs: source entity, source column, destination
            // entity, destination column and line colour. There is no duplicate check, so the same
            // link added twice gives two rows.
            AddRow(ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation, "SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR", pintSrcEntity, "SrcColumnID", pintSrcColumn, "DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR", pintDesEntity, "DesColumnID", pintDesColumn, "CRLineColor", pstrColor);
        }

        public static void RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow(int pintSrcEntity, int pintSrcColumn, int pintDesEntity, int pintDesColumn)
        {
            // All four IDs must match; every matching row is removed, including duplicates.
            RemoveRows(ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation, "SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintSrcEntity + " AND SrcColumnID=" + pintSrcColumn + " AND DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintDesEntity + " AND DesColumnID=" + pintDesColumn);
        }

        #endregion

        #region 分類・ドメイン・ダイアグラム・リレーション

        /// <summary>
        /// Key lookups for the classification, domain, domain group and diagram tables; each
        /// returns null when the ID is not found.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow GetDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow(int pintID) => ERModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR.Find(pintID);

        public static ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow(int pintID) => ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR.Find(pintID);

        public static ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow(int pintID) => ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup.Find(pintID);

        public static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(int pintID) => ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Find(pintID);

        public static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows() => ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.ToArray();

        /// <summary>ダイアグラムを追加する（pobjKind はダイアグラム分類）</summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(string pstrName, Enum pobjKind)
        {
            // A new diagram gets the given name, an empty description, a new GUID from CreateGuid
            // and its kind stored as the enum's integer value.
            return AddRow(ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR, "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR", pstrName, "Description", "", "DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR", CreateGuid(), "DiagramBunRui", Convert.ToInt32(pobjKind));
        }

        /// <summary>ダイアグラムの表示倍率（未設定なら 100）</summary>
        public static float W_da220dab40d04f41aa4dff19fb909434_W(int pintID)
        {
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjRow = GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(pintID);
            // Falls back to 100 when the diagram does not exist or has no zoom set. For example,
            // an unknown ID gives 100f.
            return lobjRow == null || lobjRow.IsNull("ZoomPercentage") ? 100f : lobjRow.ZoomPercentage;
        }

        public static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow(int pintID) => ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory.Find(pintID);

        public static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow[] GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(int pintDiagramID) =>
            (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow[])ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + pintDiagramID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

        /// <summary>
        /// A new accessory gets empty name, description and URL, and a sort number equal to how
        /// many the diagram already has, so numbering starts at 0. For example, with 3 existing it
        /// gets 3.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow(int pintDiagramID) => AddRow(ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory, "DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR", pintDiagramID,
            "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR", "", "Description", "", "URLPath", "", "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR", GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(pintDiagramID).Length);

        /// <summary>
        /// Does nothing when the ID is not found.
        /// </summary>
        public static void RemoveDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow(int pintID) => RemoveRow(ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory, pintID);

        public static ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(int pintID) => ERModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.Find(pintID);

        /// <summary>
        /// All ER relation rows as an array, in table order.
        /// </summary>
        public static ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow[] GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowsERTableRelations() => ERModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.ToArray();

        #endregion

        #region CRUD・業務

        /// <summary>CRUD 行を作って追加する</summary>
        public static ERModelDataSet.CRUDRow CreateW_f8adae7c854c4271a9c2d14e89ca2004_W() => AddRow(ERModel.CRUD);

        /// <summary>
        /// Key lookup on CRUD rows; null when not found.
        /// </summary>
        public static ERModelDataSet.CRUDRow GetW_f8adae7c854c4271a9c2d14e89ca2004_W(int pintID) => ERModel.CRUD.Find(pintID);

        /// <summary>
        /// CRUD rows for one object, ordered by the sort column.
        /// </summary>
        public static ERModelDataSet.CRUDRow[] GetW_f8adae7c854c4271a9c2d14e89ca2004_Ws(int pintObjectID) =>
            (ERModelDataSet.CRUDRow[])ERModel.CRUD.Select("DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR=" + pintObjectID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

        /// <summary>
        /// CRUD rows for one entity, ordered by the sort column.
        /// </summary>
        public static ERModelDataSet.CRUDRow[] GetW_f8adae7c854c4271a9c2d14e89ca2004_WsByDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR(int pintEntityID) =>
            (ERModelDataSet.CRUDRow[])ERModel.CRUD.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

        /// <summary>
        /// Output detail rows by the given parent ID, with no sort order given.
        /// </summary>
        public static ERModelDataSet.CRUDOutputDetailRow[] W_7e892f17bd3f4da19098003d15bcb344_WByDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR(int pintID) =>
            (ERModelDataSet.CRUDOutputDetailRow[])ERModel.CRUDOutputDetail.Select("DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR=" + pintID);

        public static ERModelDataSet.GMSpecificRow W_306a440b9f3f45ddbd721639fb600e56_W(int pintID) => ERModel.GMSpecific.Find(pintID);

        /// <summary>業務の明細（pintSpecificID：1 基本、2 通常、3 例外）</summary>
        public static ERModelDataSet.GMSpecificDetailRow[] W_3a58530ab161459d99ac7a6ae536f490_W(int pintID, int pintSpecificID) =>
            (ERModelDataSet.GMSpecificDetailRow[])ERModel.GMSpecificDetail.Select("DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR=" + pintID + " AND SpecificID=" + pintSpecificID, "GMSpecificDetailID ASC");

        /// <summary>
        /// Sub-function detail rows for one function in SortOrder; NewSyoKinoDetailRow uses their
        /// count to number the next row.
        /// </summary>
        public static ERModelDataSet.GMSyoKinoDetailRow[] W_2f0544bdf33e4248b8d41ae0683d633f_W(int pintKinoID) =>
            (ERModelDataSet.GMSyoKinoDetailRow[])ERModel.GMSyoKinoDetail.Select("KinoID=" + pintKinoID, "SortOrder ASC");

        #endregion

        #region 設定・マスタ

        /// <summary>
        /// Settings tables holding a single row are read through FirstOrDefault, which returns null
        /// when the table is empty.
        /// </summary>
        public static SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow() => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODOR.FirstOrDefault();

        public static SettingDataSet.DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow GetDONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow() => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODOR.FirstOrDefault();

        /// <summary>プロジェクト（システムフォルダー）行。プロジェクトが無くてもあるよう、無ければ名前とフォルダーを空にして作る（保存時に入る）</summary>
        public static SettingDataSet.ProjectRow GetProjectRow() => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.Project.FirstOrDefault() ??
            AddRow(W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.Project, "DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR", "", "DONT_DISASSEMBLE_ME8e47a518e5f6427e8f493c00edadf974MELVODOR", "",
                "DONT_DISASSEMBLE_ME8eaf7aaa8b2c4ed6b5188e1a325a57a8MELVODOR", Environment.UserName, "CreateDate", DateTime.Now, "DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR", "");

        /// <summary>
        /// Null when the base options table has no row.
        /// </summary>
        public static SettingDataSet.BaseOptionsRow GetBaseOptionsRow() => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.BaseOptions.FirstOrDefault();

        public static SettingDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow(int pintID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataType.Find(pintID);

        public static SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(int pintID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR.Find(pintID);

        /// <summary>
        /// An empty filter selects every row; the rows come back in OrderNo order.
        /// </summary>
        public static SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow[] GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows() => (SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow[])W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR.Select("", "OrderNo ASC");

        /// <summary>
        /// Rows whose parent column equals pintID, in OrderNo order.
        /// </summary>
        public static SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow[] GetDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRows(int pintID) =>
            (SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow[])W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR.Select("MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR=" + pintID, "OrderNo ASC");

        /// <summary>
        /// Key lookup on ESDetail, used by the detail grid to map its ID cells back to data rows.
        /// </summary>
        public static SettingDataSet.ESDetailRow W_a19c4201805344f1b621a4227f46d892_W(int pintID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESDetail.Find(pintID);

        /// <summary>区分明細行を追加する</summary>
        public static SettingDataSet.ESDetailRow W_3409dac8fcae42d4b77763f7fe7e32a9_W(int pintESID) => AddRow(W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESDetail, "DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR", pintESID);

        /// <summary>
        /// Key lookup on ESCDetail; null when not found.
        /// </summary>
        public static SettingDataSet.ESCDetailRow W_f33669fb6143402d86a3179accbcb6d7_W(int pintID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCDetail.Find(pintID);

        #endregion

        #region 画面・帳票設計

        public static DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(int pintID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.Find(pintID);

        public static DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(int pintID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Find(pintID);

        /// <summary>
        /// Design item rows of one type value, with no sort order given.
        /// </summary>
        public static DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[] GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRowsByDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum(int pintType) =>
            (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select("DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType=" + pintType);

        public static DesignDataSet.TDesignFormRow W_d0efca617105476dac181c90c892411b_W(int pintID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Find(pintID);

        /// <summary>
        /// Adds a form row with no values, so every column holds its default or null until the
        /// caller fills it.
        /// </summary>
        public static DesignDataSet.TDesignFormRow AddTDesignFormRow() => AddRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm);

        /// <summary>図形（項目）と設計書を結ぶ</summary>
        public static DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow AddDONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow(int pintItemID, int pintFormID) => AddRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODOR, "ItemID", pintItemID, "DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR", pintFormID);

        /// <summary>図形（項目）に結ばれた設計書の名称</summary>
        public static string GetSystemFormDONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR(int pintItemID)
        {
            // Follows item to link to form: the first link row for the item, then the form named
            // by that link's form ID.
            DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow lobjLink = GetImageObjRow(pintItemID);
            DesignDataSet.TDesignFormRow lobjForm = lobjLink == null ? null : W_d0efca617105476dac181c90c892411b_W(lobjLink.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR);
            // Gives an empty string when there is no link or the linked form no longer exists.
            return lobjForm == null ? "" : lobjForm.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
        }

        /// <summary>
        /// Rows for one diagram, with no sort order given.
        /// </summary>
        public static DesignDataSet.DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow[] GetDONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRows(int pintDiagramID) =>
            (DesignDataSet.DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + pintDiagramID);

        public static DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(int pintID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR.Find(pintID);

        /// <summary>
        /// Action rows for one item in sort order; the add method below uses their count to number
        /// the next one.
        /// </summary>
        public static DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow[] GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRows(int pintFormID) =>
            (DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR.Select("DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR=" + pintFormID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

        /// <summary>
        /// Does nothing when no row has this ID.
        /// </summary>
        public static void RemoveDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(int pintID) => RemoveRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR, pintID);

        /// <summary>画面項目のアクション行を作って追加する（並び順はその項目の最後、文字の列は空）</summary>
        public static DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow AddDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(int pintItemID) =>
            AddRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR, "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR", pintItemID,
                "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR", GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRows(pintItemID).Length + 1,
                "ActionID", "", "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR", "", "EventName", "", "Gaiyo", "");

        /// <summary>
        /// Key lookup on report groups; null when not found.
        /// </summary>
        public static DesignDataSet.TReportGroupRow GetW_772ca2dc8db946a888fdfd10dc1ad856_W(int pintID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.Find(pintID);

        /// <summary>帳票分類を追加する</summary>
        public static DesignDataSet.TReportGroupRow W_8c61b4e6d59a41728cc3140642b0c7d7_W() => AddRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup);

        #endregion

        #region テンプレート

        /// <summary>
        /// All header rows in ShowTOrder order; the footer and body getters below follow the same
        /// pattern.
        /// </summary>
        public static DsESTemplate.THeaderRow[] W_8fb89ed9a1c74a13ba2eb2622b4ad80f_W() => (DsESTemplate.THeaderRow[])ESTemplate.THeader.Select("", "ShowTOrder ASC");

        public static DsESTemplate.THeaderRow W_b47b194e8ff04525b23cae2073a25220_W(int pintID) => ESTemplate.THeader.Find(pintID);

        /// <summary>
        /// Every new header gets ShowTOrder 1, whatever rows exist, so several headers can share
        /// order 1 until edited; the new footer and body methods do the same.
        /// </summary>
        public static DsESTemplate.THeaderRow W_3ba00afcdf364815b94dc5f0ca15c2b7_W() => AddRow(ESTemplate.THeader, "ShowTOrder", 1, "Content", "");

        /// <summary>
        /// Does nothing when no header has this ID.
        /// </summary>
        public static void W_c587d9d762b24d4b92233dfb96bb8d48_W(int pintID) => RemoveRow(ESTemplate.THeader, pintID);

        public static DsESTemplate.TFooterRow[] W_016428d4624740c69a1e50530f7c53d4_W() => (DsESTemplate.TFooterRow[])ESTemplate.TFooter.Select("", "ShowTOrder ASC");

        public static DsESTemplate.TFooterRow W_f53df78db93040af8a860e756fac642c_W(int pintID) => ESTemplate.TFooter.Find(pintID);

        public static DsESTemplate.TFooterRow W_d7d62ebb62624e7286f5d429d32950ff_W() => AddRow(ESTemplate.TFooter, "ShowTOrder", 1, "Content", "");

        /// <summary>
        /// Does nothing when no footer has this ID.
        /// </summary>
        public static void W_0ed423c48dd3496982e15d6d8f32cd82_W(int pintID) => RemoveRow(ESTemplate.TFooter, pintID);

        public static DsESTemplate.TBodyRow[] W_d16cbfa89846498d890899ef6cfb1a56_W() => (DsESTemplate.TBodyRow[])ESTemplate.TBody.Select("", "ShowTOrder ASC");

        /// <summary>ボディグループのボディ（-1 はグループ未設定）</summary>
        public static DsESTemplate.TBodyRow[] W_d16cbfa89846498d890899ef6cfb1a56_W(int pintGroupID) => (DsESTemplate.TBodyRow[])ESTemplate.TBody.Select("TBodyGroupID=" + pintGroupID, "ShowTOrder ASC");

        public static DsESTemplate.TBodyRow W_0fc9f9cf01be4706a100c910d262718e_W(int pintID) => ESTemplate.TBody.Find(pintID);

        public static DsESTemplate.TBodyRow W_93b6dfaf2de14fc48386c19e6681aa56_W() => AddRow(ESTemplate.TBody, "ShowTOrder", 1, "Content", "");

        /// <summary>
        /// Does nothing when no body has this ID.
        /// </summary>
        public static void W_3749e027a24e4a50a12c24406d1d0dce_W(int pintID) => RemoveRow(ESTemplate.TBody, pintID);

        public static DsESTemplate.TBodyGroupRow[] W_87bb39a9c23e40d1a25923910d2f7738_W() => ESTemplate.TBodyGroup.ToArray();

        public static DsESTemplate.TConstRow[] W_bd1b4acc13004806a634f096a6ceff3d_W() => ESTemplate.TConst.ToArray();

        /// <summary>
        /// Parameter rows under one parent ID, with no sort order given.
        /// </summary>
        public static DsESTemplate.TParamRow[] GetTParamRows(int pintParentID) => (DsESTemplate.TParamRow[])ESTemplate.TParam.Select("TParentID=" + pintParentID);

        #endregion

        #region 他の名前（Common / ModCommon / DataManager / ESLibMgr … ）で呼ばれるデータ

        /// <summary>
        /// Three names for the one settings data set object; each reads the field when called, so
        /// changes made through any name show through the others.
        /// </summary>
        public static SettingDataSet SettingModel => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W;
        public static SettingDataSet SettingData => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W;
        public static SettingDataSet Data => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W;
        /// <summary>
        /// Another name for the design data set.
        /// </summary>
        public static DesignDataSet ProjectModel => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel;
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow GetEntityRow(int pintID) => GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintID);
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow GetTableRow(int pintID) => GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintID);
        /// <summary>
        /// When pblnOutputOnly is set only rows with IsOutput true are returned; either way they
        /// are sorted by EntityName.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] GetAllTableRows(bool pblnOutputOnly) => (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select(pblnOutputOnly ? "IsOutput = true" : "", "EntityName ASC");
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow GetTableColumnRow(int pintID) => GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(pintID);
        /// <summary>
        /// Columns of one entity in their sort order.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] GetTableColumnRows(int pintEntityID) => (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
        /// <summary>
        /// Same IsOutput filter as the entity list, sorted by DomainName.
        /// </summary>
        public static ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[] GetDomainRows(bool pblnOutputOnly) => (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR.Select(pblnOutputOnly ? "IsOutput = true" : "", "DomainName ASC");
        public static ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow GetERRelationRow(int pintID) => GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(pintID);
        public static SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow GetDefaultSettingRow() => GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
        public static ERModelDataSet.GMSpecificRow GetGMSpecificRow(int pintID) => W_306a440b9f3f45ddbd721639fb600e56_W(pintID);
        /// <summary>
        /// Sets only the business item and specific ID; the other columns keep their defaults.
        /// </summary>
        public static ERModelDataSet.GMSpecificDetailRow AddGMSpecificDetailRow(int pintGyomuID, int pintSpecificID) => AddRow(ERModel.GMSpecificDetail, "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR", pintGyomuID, "SpecificID", pintSpecificID);
        public static ERModelDataSet.GMSyoKinoDetailRow[] GetGMSyoKinoDetailRows() => ERModel.GMSyoKinoDetail.ToArray();
        public static ERModelDataSet.GMSyoKinoDetailRow[] GetSyoKinoDetailRows(int pintKinoID) => W_2f0544bdf33e4248b8d41ae0683d633f_W(pintKinoID);
        public static ERModelDataSet.GMSyoKinoDetailRow GetSyoKinoDetailRow(int pintID) => ERModel.GMSyoKinoDetail.Find(pintID);
        /// <summary>
        /// A new sub-function detail goes last by SortOrder: count plus one, so with 2 existing it
        /// gets 3. It has empty texts and a flow timing ID of -1.
        /// </summary>
        public static ERModelDataSet.GMSyoKinoDetailRow NewSyoKinoDetailRow(int pintKinoID) => AddRow(ERModel.GMSyoKinoDetail, "KinoID", pintKinoID, "SortOrder", GetSyoKinoDetailRows(pintKinoID).Length + 1,
            "DesignID", "", "GMBunRui", "", "GMGaiyo", "", "GMDescription", "", "GMFlowTimingID", -1, "GMFlowSystemUserID", "");
        /// <summary>
        /// Does nothing when the ID is not found.
        /// </summary>
        public static void DeleteSyoKinoDetailRow(int pintID) => RemoveRow(ERModel.GMSyoKinoDetail, pintID);
        /// <summary>
        /// Removes every output detail row whose GyoMuObjID matches, not only the first.
        /// </summary>
        public static void DeleteCRUDOutputDetailRowByGyoMuObjID(int pintID) => RemoveRows(ERModel.CRUDOutputDetail, "GyoMuObjID=" + pintID);
        public static SettingDataSet.ESDetailRow GetESDetailRow(int pintID) => W_a19c4201805344f1b621a4227f46d892_W(pintID);
        /// <summary>
        /// ESDetail rows under one parent, in the sort order UpdateESCode writes.
        /// </summary>
        public static SettingDataSet.ESDetailRow[] GetESDetailRows(int pintESID) => (SettingDataSet.ESDetailRow[])W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESDetail.Select("DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR=" + pintESID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
        public static SettingDataSet.ESCDetailRow GetESCDetailRow(int pintID) => W_f33669fb6143402d86a3179accbcb6d7_W(pintID);
        public static SettingDataSet.ESCDetailRow[] GetESCDetailRows(int pintBunRuiID) => (SettingDataSet.ESCDetailRow[])W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCDetail.Select("BunRuiID=" + pintBunRuiID, "OrderNo ASC");
        /// <summary>
        /// Removes the ESCDetail rows, not ESDetail rows, whose BunRuiID matches.
        /// </summary>
        public static void RemoveESDetailRows(int pintBunRuiID) => RemoveRows(W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCDetail, "BunRuiID=" + pintBunRuiID);
        public static SettingDataSet.ESCBunRuiRow GetESCBunRuiRow(int pintID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCBunRui.Find(pintID);
        /// <summary>
        /// Classification rows for one item, in OrderNo order.
        /// </summary>
        public static SettingDataSet.ESCBunRuiRow[] GetESCBunRuiRows(int pintItemID) => (SettingDataSet.ESCBunRuiRow[])W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCBunRui.Select("ItemID=" + pintItemID, "OrderNo ASC");
        public static SettingDataSet.DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORRow GetDONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR(int pintItemID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR.Find(pintItemID);
        public static SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow GetESCHeadRow(int pintID) => GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(pintID);
        /// <summary>
        /// Does nothing when the ID is not found.
        /// </summary>
        public static void RemoveESCHeadRow(int pintID) => RemoveRow(W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCHead, pintID);
        public static SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow GetESCInfoRow(int pintID) => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESCInfo.Find(pintID);
        public static SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow[] GetESCInfoRows(int pintHeadID) => GetDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRows(pintHeadID);
        /// <summary>
        /// Null when the output setting table has no row.
        /// </summary>
        public static SettingDataSet.OutputSettingRow GetOutputSettingRow() => W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.OutputSetting.FirstOrDefault();
        public static DesignDataSet.TDesignFormRow GetTDesignFormRow(int pintID) => W_d0efca617105476dac181c90c892411b_W(pintID);
        public static DesignDataSet.TDesignFormRow GetDesignFormRow(int pintID) => W_d0efca617105476dac181c90c892411b_W(pintID);
        /// <summary>
        /// Sorted by two columns in turn; with pblnOutputOnly set, only rows with IsOutput true are
        /// returned.
        /// </summary>
        public static DesignDataSet.TDesignFormRow[] GetTDesignFormRows(bool pblnOutputOnly) => (DesignDataSet.TDesignFormRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Select(pblnOutputOnly ? "IsOutput = true" : "", "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
        /// <summary>
        /// First link row whose ItemID matches, or null; later links for the same item are never
        /// returned.
        /// </summary>
        public static DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow GetImageObjRow(int pintItemID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODOR.FirstOrDefault(r => r.ItemID == pintItemID);
        public static string GetSystemFormCaption(int pintItemID) => GetSystemFormDONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR(pintItemID);
        public static DesignDataSet.TGamenGroupRow GetTGamenGroupRow(int pintID) => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TGamenGroup.Find(pintID);
        public static DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow GetTItemRow(int pintID) => GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pintID);
        /// <summary>
        /// The diagram filter gets pstrFilter added in parentheses with AND when it is not empty.
        /// For example, diagram 4 with "Kind=2" gives "...=4 AND (Kind=2)". The result is sorted by
        /// the sort column.
        /// </summary>
        public static DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[] GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRows(int pintDiagramID, string pstrFilter) =>
            (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + pintDiagramID + (IsEmpty(pstrFilter) ? "" : " AND (" + pstrFilter + ")"), "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
        /// <summary>
        /// pstrFilter goes straight to Select as an expression; an empty string selects every row.
        /// </summary>
        public static DesignDataSet.DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow[] GetDONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRows(string pstrFilter) => (DesignDataSet.DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODOR.Select(pstrFilter);
        public static DesignDataSet.DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRow[] GetDONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRows(int pintActionID) => (DesignDataSet.DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODOR.Select("GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR=" + pintActionID);
        public static DsESTemplate.TConstRow NewTConstRow() => AddRow(ESTemplate.TConst);
        /// <summary>
        /// A new parameter row with only its parent ID set.
        /// </summary>
        public static DsESTemplate.TParamRow NewTParamRow(int pintParentID) => AddRow(ESTemplate.TParam, "TParentID", pintParentID);
        public static DsESTemplate.TConstRow[] Find_TConstRows() => W_bd1b4acc13004806a634f096a6ceff3d_W();
        /// <summary>
        /// Compares the Name column with object Equals, so a null cell never matches; returns the
        /// first match in table order.
        /// </summary>
        public static DsESTemplate.TBodyRow Find_TBodyRow(string pstrName) => ESTemplate.TBody.FirstOrDefault(r => r["Name"].Equals(pstrName));
        public static DsESTemplate.THeaderRow Find_THeaderRow(string pstrName) => ESTemplate.THeader.FirstOrDefault(r => r["Name"].Equals(pstrName));
        public static DsESTemplate.TFooterRow Find_TFooterRow(string pstrName) => ESTemplate.TFooter.FirstOrDefault(r => r["Name"].Equals(pstrName));

        /// <summary>テンプレートの保管場所を新しく作る（空のテンプレートを書く）</summary>
        public static void New(string pstrFolder)
        {
            // Points the template at a new folder and clears it. It then creates the folder and
            // writes the empty template, replacing any template file already there.
            TemplateFolder = pstrFolder;
            ESTemplate.Clear();
            Directory.CreateDirectory(pstrFolder);
            ESTemplate.WriteXml(Path.Combine(pstrFolder, TemplateFile));
        }

        /// <summary>テンプレートの保管場所から読む</summary>
        public static void Connect(string pstrFolder)
        {
            TemplateFolder = pstrFolder;
            // The template is cleared first, so a folder without a template file leaves it empty.
            ReadXml(ESTemplate, Path.Combine(pstrFolder, TemplateFile));
        }

        /// <summary>テンプレートを保管場所へ書く</summary>
        public static void Save(string pstrFolder)
        {
            // Also changes the folder used by the full save.
            TemplateFolder = pstrFolder;
            Directory.CreateDirectory(pstrFolder);
            ESTemplate.WriteXml(Path.Combine(pstrFolder, TemplateFile));
        }

        /// <summary>システム設定のフォルダー（プログラムのフォルダー。テンプレートはその下の template に置く）</summary>
        public static string GetESSystemSetPath() => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>オブジェクトの既定フォント（テンプレート編集画面のエディタ）</summary>
        public static System.Drawing.Font GetESObjFontDefault() => System.Windows.Forms.Control.DefaultFont;

        #endregion

        #region 行の追加・削除

        /// <summary>行を作り、列に値を入れて追加する（pobjValues は列名と値を交互に）</summary>
        internal static TRow AddRow<TRow>(ESDataTable<TRow> pobjTable, params object[] pobjValues) where TRow : DataRow
        {
            // Values are read two at a time as column name and value. For example, ("Name", "x",
            // "Sort", 1) sets Name to "x" and then Sort to 1. The row is added only after all
            // values are set.
            TRow lobjRow = (TRow)pobjTable.NewRow();
            for (int i = 0; i < pobjValues.Length; i += 2)
            {
                // A non-string name throws InvalidCastException, and an odd count runs past the
                // end of the array on the last name.
                lobjRow[(string)pobjValues[i]] = pobjValues[i + 1];
            }
            pobjTable.Rows.Add(lobjRow);
            return lobjRow;
        }

        private static void RemoveRow<TRow>(ESDataTable<TRow> pobjTable, int pintID) where TRow : DataRow
        {
            // A missing ID does nothing.
            TRow lobjRow = pobjTable.Find(pintID);
            if (lobjRow != null)
            {
                pobjTable.Rows.Remove(lobjRow);
            }
        }

        private static void RemoveRows(DataTable pobjTable, string pstrFilter)
        {
            // Select returns an array, so rows can be removed from the table while this loop runs.
            foreach (DataRow lobjRow in pobjTable.Select(pstrFilter))
            {
                pobjTable.Rows.Remove(lobjRow);
            }
        }

        #endregion

        #region 保存・読込

        public static string GetW_96caa683df7341a7827ff358e51a440b_W() => W_96caa683df7341a7827ff358e51a440b_W;

        /// <summary>ローカル画像フォルダー名（"./フォルダー名/ファイル名" で参照される）</summary>
        public static string GetW_9daac3cf4b424cefac41b1b6d3598491_W() => "LocalImage";

        /// <summary>
        /// The folder name is resolved against the process's current directory, not the program
        /// folder. It is created when missing and its full path is returned.
        /// </summary>
        public static string GetW_9daac3cf4b424cefac41b1b6d3598491_WPath() => Directory.CreateDirectory(Path.GetFullPath(GetW_9daac3cf4b424cefac41b1b6d3598491_W())).FullName;

        /// <summary>
        /// 全データの保存：プロジェクトフォルダーへ ER モデル・設計・設定を、テンプレートフォルダーへテンプレートを書く。
        /// プロジェクト未選択なら設定だけをプログラムの設定として書く。
        /// </summary>
        public static void W_e1a635a9f80746649b5b944a1d7cc308_W()
        {
            // The model and design are written only when a project folder is set; settings and
            // template are written either way.
            if (!IsEmpty(W_96caa683df7341a7827ff358e51a440b_W))
            {
                Directory.CreateDirectory(W_96caa683df7341a7827ff358e51a440b_W);
                // Creates the project row when it is missing, so the lines below always have a row
                // to fill.
                SettingDataSet.ProjectRow lobjProject = GetProjectRow();
                // プロジェクト無しで作った行は、最初に保存するフォルダーの名前を取る。フォルダーは「名前を付けて保存」でも今のものにする
                if (IsEmpty(lobjProject.DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR))
                {
                    // Runs only while the stored folder is empty, that is on the first save. The
                    // name is the folder's last part: for example, a path ending in "Sales"
                    // followed by a separator gives "Sales".
                    lobjProject.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR = Path.GetFileName(Path.GetFullPath(W_96caa683df7341a7827ff358e51a440b_W).TrimEnd(Path.DirectorySeparatorChar));
                }
                // The folder is overwritten on every save, so saving to a new path moves the
                // record there.
                lobjProject.DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR = W_96caa683df7341a7827ff358e51a440b_W;
                lobjProject.UpdateDate = DateTime.Now;
                ERModel.WriteXml(Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, ERModelFile));
                DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.WriteXml(Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, DesignFile));
            }
            // Settings are written after the project row is updated, so the saved file carries the
            // new folder and date.
            W_2234e8c6668f4978a6b315308b00e5d7_W();
            Directory.CreateDirectory(TemplateFolder);
            ESTemplate.WriteXml(Path.Combine(TemplateFolder, TemplateFile));
        }

        /// <summary>設定の保存（プロジェクトが無ければプログラムの設定として）</summary>
        public static void W_2234e8c6668f4978a6b315308b00e5d7_W()
        {
            // Writes into the project folder when one is set, otherwise into the program folder.
            W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.WriteXml(IsEmpty(W_96caa683df7341a7827ff358e51a440b_W) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SettingFile) : Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, SettingFile));
        }

        /// <summary>変更の確定（保存）</summary>
        public static void W_b7a98a1d449343ef826e86c5b76522e1_W() => W_e1a635a9f80746649b5b944a1d7cc308_W();

        /// <summary>
        /// プロジェクトフォルダー W_96caa683df7341a7827ff358e51a440b_W を開く。保存済みのデータがあれば読み、無ければ空のモデルと既定の設定で始める。
        /// プロジェクト行にプログラムのバージョンとフォルダーを記録し、すぐに保存する。
        /// </summary>
        public static void W_dc374dc0788944e88f4e196fc278cd39_W(string pstrVersion)
        {
            // The project folder path must be set before this runs. Each set is cleared and read
            // again, and a missing file leaves it empty.
            ReadXml(ERModel, Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, ERModelFile));
            ReadXml(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel, Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, DesignFile));
            // Reads settings into the existing set in place, using the same project, program,
            // default order.
            ReadSetting(W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W);
            // Creates the project row when it is missing, then stamps it with the given version.
            GetProjectRow().DONT_DISASSEMBLE_ME064d383b6a214d84963408aef3f06102MELVODOR = pstrVersion;
            // Saves at once, so opening an empty folder writes the full set of files into it.
            W_e1a635a9f80746649b5b944a1d7cc308_W();
        }

        /// <summary>
        /// 旧形式データの再定義：以前のバージョンで書かれ、後から加わった列が空のままの行に、その列の既定値を入れて保存する。
        /// </summary>
        public static void W_b63ba63a9f2543e7b5912c2341c17528_W()
        {
            // Walks the model, design, settings and template sets in turn.
            foreach (DataSet lobjSet in new DataSet[] { ERModel, DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel, W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W, ESTemplate })
            {
                foreach (DataTable lobjTable in lobjSet.Tables)
                {
                    foreach (DataColumn lobjColumn in lobjTable.Columns)
                    {
                        // Columns with no default value are skipped.
                        if (lobjColumn.DefaultValue is DBNull)
                        {
                            continue;
                        }
                        foreach (DataRow lobjRow in lobjTable.Rows)
                        {
                            // Only null cells are filled. For example, a column with default 0
                            // gives 0 to rows holding null and leaves rows with values unchanged.
                            if (lobjRow.IsNull(lobjColumn))
                            {
                                lobjRow[lobjColumn] = lobjColumn.DefaultValue;
                            }
                        }
                    }
                }
            }
            // The filled values are saved straight away through the full save.
            W_e1a635a9f80746649b5b944a1d7cc308_W();
        }

        /// <summary>データセットを空にしてファイルから読む（ファイルが無ければ空のまま）</summary>
        private static bool ReadXml(DataSet pobjSet, string pstrFile)
        {
            // Cleared even when the file is missing, so the set is empty and false is returned.
            pobjSet.Clear();
            if (!File.Exists(pstrFile))
            {
                return false;
            }
            // With IgnoreSchema, any inline schema in the file is ignored and data that does not
            // fit the set's own tables and columns is not loaded.
            pobjSet.ReadXml(pstrFile, XmlReadMode.IgnoreSchema);
            return true;
        }

        /// <summary>設定を、プロジェクトの設定・プログラムの設定・既定の設定の順に、最初にあるものから読む</summary>
        private static SettingDataSet ReadSetting(SettingDataSet pobjSet)
        {
            string lstrBase = AppDomain.CurrentDomain.BaseDirectory;
            // Reads the project settings when a project is set and its file exists; if not, the
            // program folder's settings file; if not, the default settings file. Each failed
            // attempt has already cleared the set, so when no file exists the settings stay empty.
            if (!(!IsEmpty(W_96caa683df7341a7827ff358e51a440b_W) && ReadXml(pobjSet, Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, SettingFile))) && !ReadXml(pobjSet, Path.Combine(lstrBase, SettingFile)))
            {
                ReadXml(pobjSet, Path.Combine(lstrBase, DefaultSettingFile));
            }
            return pobjSet;
        }

        /// <summary>
        /// Used at type load with the template folder that is set then; a missing file gives an
        /// empty template.
        /// </summary>
        private static DsESTemplate ReadTemplate(string pstrFolder)
        {
            DsESTemplate lobjSet = new DsESTemplate();
            ReadXml(lobjSet, Path.Combine(pstrFolder, TemplateFile));
            return lobjSet;
        }

        #endregion
    
        #region HTMLドキュメント出力
        /// <summary>セクション（図形）の番号。見つからなければ ""</summary>
        public static string GetSectionNo(int pintID)
        {
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pintID);
            // Empty string when no design item has this ID; otherwise the number column as text.
            return lobjRow == null ? "" : lobjRow.DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR.ToString();
        }

        /// <summary>画面設計のオプション（基本オプション行）</summary>
        public static SettingDataSet.BaseOptionsRow FDOptions() => GetBaseOptionsRow();
        #endregion
    }
}

namespace TalroLin
{
    public static partial class Common
    {
        #region エンティティ定義画面が使う名前

        /// <summary>現在のモデル</summary>
        public static ERModelDataSet CurrentModel => ERModel;

        /// <summary>グリッドの共通設定</summary>
        public static void CreateColumn(System.Windows.Forms.DataGridView pobjGrid) => SetGridStyle(pobjGrid);

        #endregion
    }
}

namespace TalroLin
{
    public static partial class Common
    {
        /// <summary>業務説明書の行を作る（キーは業務＝図形の ID、ページ ID は新しい GUID）</summary>
        public static ERModelDataSet.GMSpecificRow AddGMSpecificRow(int pintItemID) => AddRow(ERModel.GMSpecific, "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR", pintItemID, "DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR", CreateGuid(),
            "GyoMuID", "", "GyoMuMeiSyo", "", "JizenJyoken", "", "JigoJyoken", "", "InputData", "", "OutputData", "", "GyoMuGaiyo", "");

        /// <summary>業務説明書の詳細行（基本・通常・例外）をすべて削除する</summary>
        public static void RemoveGMSpecificDetailRows(int pintItemID) => RemoveRows(ERModel.GMSpecificDetail, "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR=" + pintItemID);
    }
}
