/*
 * Builds a one-row HTML table for a navigation bar. Callers add cells in display order with
 * NaviLine or AddSub, then call ToHtml once to wrap the collected cells in a table with the given
 * attributes. Each cell is built as a finished string when it is added, so later calls cannot
 * change earlier cells.
 */
using System.Collections.Generic;
using System.Text;

namespace TalroLin
{
    /// <summary>
    /// HTMLドキュメントのナビゲーションバー（1行のテーブル）を組み立てる。
    /// </summary>
    public sealed class HtmlNavigator
    {
        /// <summary>
        /// Finished cell strings, kept in the order they were added. ToHtml joins them in this
        /// order.
        /// </summary>
        private List<string> mobjCells = new List<string>();

        /// <summary>
        /// セルを1つ追加する。リンク先が空ならリンクなしのセル（余白用）になる。
        /// </summary>
        public void NaviLine(string pstrStyle, string pstrClass, string pstrHref, string pstrTarget, string pstrText)
        {
            StringBuilder cell = new StringBuilder("<td");
            // An empty string leaves the attribute out. A null style or class is not equal to "",
            // so it produces an empty attribute such as style="".
            if (pstrStyle != "") cell.Append(" style=\"" + pstrStyle + "\"");
            if (pstrClass != "") cell.Append(" class=\"" + pstrClass + "\"");
            cell.Append(">");
            // With an empty href the text is written as it is, with no anchor. Text is never
            // HTML-encoded here, so callers must pass text that is already safe to put in the
            // page.
            if (pstrHref == "")
            {
                cell.Append(pstrText);
            }
            else
            {
                cell.Append("<a href=\"" + pstrHref + "\"");
                // target is added only when non-empty, so an empty value opens the link in the
                // same window.
                if (pstrTarget != "") cell.Append(" target=\"" + pstrTarget + "\"");
                cell.Append(">" + pstrText + "</a>");
            }
            cell.Append("</td>");
            mobjCells.Add(cell.ToString());
        }


        /// <summary>
        /// Another name for NaviLine, with identical behaviour.
        /// </summary>
        public void AddSub(string pstrStyle, string pstrClass, string pstrHref, string pstrTarget, string pstrText) { NaviLine(pstrStyle, pstrClass, pstrHref, pstrTarget, pstrText); }

        /// <summary>
        /// 追加したセルを並べたテーブルのHTMLを返す。
        /// </summary>
        public string ToHtml(string pstrCellPadding, string pstrCellSpacing, string pstrBorder, string pstrWidth)
        {
            // Every cell goes into a single tr. With no cells added, the result is a table with an
            // empty tr.
            return "<table cellpadding=\"" + pstrCellPadding + "\" cellspacing=\"" + pstrCellSpacing + "\" border=\"" + pstrBorder
                + "\" width=\"" + pstrWidth + "\"><tr>" + string.Concat(mobjCells.ToArray()) + "</tr></table>";
        }

    }
}
