using System;

namespace TalroLin
{
    /// <summary>
    /// 線を描くもののFactoryクラス（図形を描くもののFactory W_fc83c3c2… と対）
    /// </summary>
    internal class W_e92f594957184cbca7b89430a93dbb64_W
    {
        public static IEntityDrawer GetW_52e6ef3dbccc4385a1a09463624748c8_W(IEntityDrawerEnum pobjType)
        {
            if (pobjType == IEntityDrawerEnum.DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR)
            {
                return new ModelDesigner.RelationDrawer();
            }
            throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
        }
    }
}
