/*
 * ERRelation copies its state into its ERRelationRow: Save finds the row by ID, then writes both
 * node IDs, whether each end is a node rather than a NoteNode, and the sequence.
 */
namespace ERDiagram
{
    /// <summary>ER の線（TalroLin の名前 ERDONT_…461d14bc…、EvviVan の名前 ERConnector）</summary>
    public partial class ERRelation
    {
        /// <summary>多重度を設定する（ERShapeFactory の名前）</summary>
        public void SetRelationKind(Cardinality pobjCardinality)
        {
            SetCardinalityType(pobjCardinality);
        }

        /// <summary>両端（図形 ID とテーブルかどうか）とダイヤグラム ID を行へ書く</summary>
        public override void Save()
        {
            ERDataSet.ERRelationRow objRow = ERManager.GetERRelationRow(this.ID);
            // Save never creates a row, so a line with no registered row throws with
            // ERManager.MsgNotRegistered.
            if (objRow == null) throw new System.Exception(ERManager.MsgNotRegistered);
            objRow.SourceNodeID = SourceNode.NodeID;
            objRow.SourceNodeIsNode = !(SourceNode is NoteNode);
            objRow.TargetNodeID = TargetNode.NodeID;
            objRow.TargetNodeIsNode = !(TargetNode is NoteNode);
            objRow.Sequence = this.Sequence;
        }
    }
}
