/*
 * Base for relation line drawers in the model designer. The explicit IEntityDrawer.Draw picks
 * DrawSelected or Draw by a flag on the relation. It then always calls DrawText, so the text is
 * drawn after the line in both cases.
 */
namespace ModelDesigner
{
    using System.Drawing;

    /// <summary>
    /// 線の描画の土台。線の Draw から呼ばれ、選んでいる線はハンドル付きで、
    /// その後に文字を描かせる。
    /// </summary>
    internal abstract class DrawerBase : ERDiagram.IEntityDrawer
    {
        public abstract void Draw(Graphics pGraphics, Relation pobjRelation);

        public abstract void DrawSelected(Graphics pGraphics, Relation pobjRelation);

        protected abstract void DrawText(Graphics pGraphics, Relation pobjRelation);

        void ERDiagram.IEntityDrawer.Draw(Graphics pGraphics, Relation pobjRelation)
        {
            if (pobjRelation.W_bcf5e48322fe48acadd2172144d2fb94_W)
            {
                DrawSelected(pGraphics, pobjRelation);
            }
            else
            {
                Draw(pGraphics, pobjRelation);
            }
            DrawText(pGraphics, pobjRelation);
        }
    }
}
