/*
 * Returns the line drawer for a drawer type. The one recognised type gets a new RelationDrawer on
 * each call, and any other value throws.
 */
using System;

namespace TalroLin
{
    /// <summary>
    /// 線を描くもののFactoryクラス（図形を描くもののFactory ShapeDrawerFactory と対）
    /// </summary>
    internal class LineDrawerFactory
    {
        public static IEntityDrawer GetIEntityDrawer(IEntityDrawerEnum pobjType)
        {
            // Only this enum value is handled, and each call creates a fresh drawer.
            if (pobjType == IEntityDrawerEnum.DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR)
            {
                return new ModelDesigner.RelationDrawer();
            }
            // Any other type throws a plain Exception whose message comes from Common.
            throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
        }
    }
}
