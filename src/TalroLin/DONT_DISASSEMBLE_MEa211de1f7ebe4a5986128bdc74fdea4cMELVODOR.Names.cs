/*
 * Gives the canvas the member names that other callers use, each forwarding to the canvas's own
 * fields and methods. DiagramID and LineContext both return the diagram ID field, and both shape
 * adders go through AddShapeControl. RefreshDiagram and Item_ItemChanged both redraw through the
 * DiagramNew method.
 */
using System;
using System.Collections.Generic;

namespace TalroLin
{
    /// <summary>
    /// 同じキャンバスを別の名前で呼ぶファイル（EvviVan の DesignCanvas・ERDesignCanvas、FlowDesigner の DesignCanvas、
    /// ErdEditor の DiagramPanel）のための呼び名。
    /// </summary>
    public partial class DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR
    {
        public int DiagramID { get { return DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; } }
        /// <summary>線を作るときにその行へ書くもの（ダイヤグラム ID）</summary>
        public int LineContext { get { return DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; } }
        public List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> mobjObjectList { get { return mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList; } }
        public void RefreshDiagram(int pintMode) { W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew(); }
        public void AddShapeList(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape) { AddShapeControl(pobjShape); }
        public void AddControlList(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape) { AddShapeControl(pobjShape); }
        /// <summary>
        /// A line already in the list is not added a second time; either way the canvas repaints so
        /// the list's lines get drawn.
        /// </summary>
        public void AddConnectorList(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine) { if (!mobjLineList.Contains(pobjLine)) mobjLineList.Add(pobjLine); Invalidate(); }
        public void AddLineList(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine) { AddConnectorList(pobjLine); }
        /// <summary>
        /// This only drops the line from the painted list; unlike RemoveLine, no factory destroy
        /// call is made here.
        /// </summary>
        public void RemoveConnectorList(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine) { mobjLineList.Remove(pobjLine); Invalidate(); }
        public void RemoveLineList(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine) { RemoveConnectorList(pobjLine); }
        /// <summary>作成モードを終えて通常の選択に戻す</summary>
        public void ResetCreateFlag() { RaiseProcessReset(); }
        /// <summary>テーブルの中身が変わった：描き直す</summary>
        public void Item_ItemChanged(object sender, EventArgs e) { W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew(); }
    }
}
