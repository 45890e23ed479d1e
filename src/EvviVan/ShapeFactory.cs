/*
 * Defines the ER line kinds and a factory base that checks whether a line may be drawn between two
 * shapes. CanConnect refuses a shape joined to itself and a pair that a line in the given list
 * already joins. In either case it shows a message through DataStore and returns false; otherwise
 * it returns true.
 */
using System.Collections.Generic;

namespace EvviVan
{
    /// <summary>
    /// ER 図の線の種類（行の線の種類の値）：一対一は三段の線、一対多は直線、多対多は一つ折れの線。
    /// </summary>
    public enum ERConnectorEnum
    {
        OneToOne = 1,
        OneToMany = 2,
        ManyToMany = 3,
    }

    /// <summary>
    /// 図形と線を作るものの土台。線を引けるかの確認（同じ図形どうし、すでにある線は不可）と、
    /// 画面から画面への線の文字の書式（フロー部品の ControlFactory と同じ）。
    /// </summary>
    internal class ShapeFactory : FlowDesigner.ControlFactory
    {
        public static bool CanConnect(Shape pobjSrcShape, Shape pobjDesShape, List<Connector> pobjConnectorList)
        {
            // This is a reference comparison, so only the very same shape object on both ends is
            // refused here.
            if (pobjSrcShape == pobjDesShape)
            {
                DataStore.ShowMessage(DataStore.MsgSameSourceAndDest);
                return false;
            }
            foreach (Connector lobjConnector in pobjConnectorList)
            {
                // IsSameEnds decides what counts as a duplicate, and the first match ends the
                // check.
                if (lobjConnector.IsSameEnds(pobjSrcShape, pobjDesShape))
                {
                    DataStore.ShowMessage(DataStore.MsgDuplicateLine);
                    return false;
                }
            }
            return true;
        }

        public static void SetConnectorText_FormMove(Connector pobjConnector)
        {
            SetLineText_FormMove(pobjConnector);
        }
    }
}
