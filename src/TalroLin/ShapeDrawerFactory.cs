using System;

namespace TalroLin
{
    /// <summary>
    /// インスタンス作成のためのFactoryクラス
    /// </summary>
    internal class ShapeDrawerFactory
    {
        public static IObjectDrawer GetIObjectDrawer(IObjectDrawerEnum
            W_98fd7ab2c9de4ed6a2df958283b067a0_WType)
        {
            // Only one enum value is handled; it creates a new instance on every call.
            IObjectDrawerEnum ercType = W_98fd7ab2c9de4ed6a2df958283b067a0_WType;
            //場合にして生成します
            if (ercType == IObjectDrawerEnum.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR)
            {
                return new EntityBoxDrawer();
            }
            else
            {
                // Any other value throws a plain Exception whose message comes from a shared
                // constant, so callers must pass that value.
                throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }
        }
    }
}
