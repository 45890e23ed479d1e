/*
 * Compares two shapes by their child index in the design surface's Controls collection, so sorting
 * a list of shapes puts them in that collection's order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DesignSurface = ErModels.DesignSurface;
using ShapeControl = ErShapes.ShapeControl;

namespace ErDesigner
{
    /// <summary>
    /// このクラスはコントロールの順序を一致させる補助クラス
    /// 順序を一致できませんとエラーメッセージが出る場合もある
    /// </summary>
    public class ShapeControlCompareByIndex : IComparer<ShapeControl>
    {
        /// <summary>
        /// Surface whose Controls collection defines the order; the constructor sets it, and
        /// Compare reads it.
        /// </summary>
        public DesignSurface IDesignSurfaceModelObj;

        //コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pobjDesignSurface">DesignSurface</param>
        public ShapeControlCompareByIndex(DesignSurface pobjDesignSurface)
        {
            IDesignSurfaceModelObj = pobjDesignSurface;
        }
 
        /// <summary>
        /// メソッド
        /// </summary>
        /// <param name="x">ShapeControl</param>
        /// <param name="y">ShapeControl</param>
        /// <returns>CompareTo</returns>
        public int Compare(ShapeControl x, ShapeControl y)
        {
            // Lower child index sorts first: indexes 2 and 5 give a negative result. GetChildIndex
            // throws ArgumentException for a control that is not in the collection.
            return IDesignSurfaceModelObj.Controls.GetChildIndex((Control)x).CompareTo(IDesignSurfaceModelObj.Controls.GetChildIndex((Control)y));
        }
    }
}
