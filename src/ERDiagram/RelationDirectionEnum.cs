#region Using directives

using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace ErDiagram
{
    /// <summary>
    /// 关系连线方向的枚举类。
    /// </summary>

    public enum RelationDirectionEnum
    {
        /// <summary>
        /// 从源到目标画线。
        /// </summary>
        SourceToTarget,
        /// <summary>
        /// 无方向的关系，按源到目标画线。
        /// </summary>
        Undirected,
        /// <summary>
        /// 从目标到源画线。
        /// </summary>
        TargetToSource,
    }

}
