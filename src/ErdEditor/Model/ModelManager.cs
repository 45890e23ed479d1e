/*
 * Exposes ER model lookups under the names that TableControl and EntityBoxDrawer use, mostly as
 * one-line static calls into Common. A few members add their own logic. The column and relation
 * lookups copy rows into typed arrays, and the string helpers measure and pad text by display
 * width. The only instance method builds a column's type text. ShapeStyles supplies the table fill
 * brush and the selection and focus pens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using TalroLin;

namespace ErdEditor.Model
{
    /// <summary>
    /// ER モデルの読み出し（TableControl と EntityBoxDrawer の名前）。共通処理（Common）の行を
    /// それらのファイルが使う名前で返す。列の型の文字だけはインスタンスで求める。
    /// </summary>
    public class ModelManager
    {
        public static ERModelDataSet ERModel => Common.ERModel;

        public static ERModelDataSet.TableShapeRow GetTableShapeRow(int pintID) => Common.GetTableShapeRow(pintID);

        public static ERModelDataSet.TableRow GetTableRow(int pintEntityID) => Common.GetTableRow(pintEntityID);

        public static DesignDataSet.TObjectRow GetTObjectRow(int pintID) => Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pintID);

        public static ERModelDataSet.TableColumnRow[] GetTableColumnRows(int pintEntityID) =>
            Common.GetTableColumnRows(pintEntityID).Select(r => (ERModelDataSet.TableColumnRow)r).ToArray();

        public static ERModelDataSet.TableColumnRow GetTableColumnRow(int pintColumnID) => Common.GetTableColumnRow(pintColumnID);

        /// <summary>テーブルのある列が元か先になっている列の関連</summary>
        public static ERModelDataSet.TableColumnRelationRow[] GetTableColumnRelationRows_TableAndColumn(int pintEntityID, int pintColumnID) =>
            Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation
                .Where(r => (r.SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == pintEntityID && r.SrcColumnID == pintColumnID) ||
                            (r.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == pintEntityID && r.DesColumnID == pintColumnID))
                .Select(r => (ERModelDataSet.TableColumnRelationRow)r).ToArray();

        /// <summary>塗り色の行。エンティティは色を持たないので無い。</summary>
        public static ERModelDataSet.ColorRow GetColorRow(int pintColorID) => null;

        public static Font GetDefaultFont() => ErDiagram.DiagramStyles.DiagramFont;

        /// <summary>半角を 1、全角を 2 と数えた文字の幅</summary>
        public static int GetStringLength(string pstrText) => (pstrText ?? "").Sum(c => c <= '\u00ff' || (c >= '\uff61' && c <= '\uff9f') ? 1 : 2);

        /// <summary>幅（半角の数）まで空白で埋める</summary>
        public static string PadString(string pstrText, int pintWidth) => (pstrText ?? "") + new string(' ', Math.Max(0, pintWidth - GetStringLength(pstrText)));

        public static string DecodeString(string pstrValue) => Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W(pstrValue);

        public static string UnknownValueMessage => Common.W_24c617fce96d4139bbab9a703ffb0ece_W;

        /// <summary>列の型の文字：型に長さがあれば「型(長さ)」</summary>
        public string GetColumnTypeText(ERModelDataSet.TableColumnRow pobjColumn)
        {
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjRow = pobjColumn;
            // Reading a null typed column throws, so each field is checked with IsNull first. A
            // missing type or a missing length becomes an empty string.
            string lstrType = lobjRow.IsNull("DataType") ? "" : lobjRow.DataType;
            string lstrLength = lobjRow.IsNull("DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR") ? "" : lobjRow.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR;
            // With no length, the bare type is returned, as in "DATE". "VARCHAR" with length "20"
            // gives "VARCHAR(20)". If both are missing, the result is empty.
            return Common.IsEmpty(lstrLength) ? lstrType : lstrType + "(" + lstrLength + ")";
        }
    }

    /// <summary>テーブルの図形の塗りとペン</summary>
    public static class ShapeStyles
    {
        public static readonly SolidBrush FillColor = new SolidBrush(Color.White);
        /// <summary>
        /// SelectedPen and FocusedPen build a new Pen on every read, unlike the single shared
        /// FillColor brush, so each caller gets its own pen object.
        /// </summary>
        public static Pen SelectedPen => new Pen(Color.Blue, 2f);
        public static Pen FocusedPen => new Pen(Color.Blue, 1f);
    }
}
