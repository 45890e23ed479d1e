namespace TalroLin
{
    /// <summary>
    /// データベースの種類に合うデータベース処理（W_816c82a98aed40b197b6f88af22cad71_W）を返す
    /// </summary>
    public static class W_11b3bab793b948ce84153ac3602cef6c_W
    {
        public static W_816c82a98aed40b197b6f88af22cad71_W GetW_816c82a98aed40b197b6f88af22cad71_W(W_90c4005a08344f58a90627c654f21877_W pobjDBType)
        {
            switch (pobjDBType)
            {
                case W_90c4005a08344f58a90627c654f21877_W.W_66021e5cb7384c55892891de3eeda929_W:
                    return new W_816c82a98aed40b197b6f88af22cad71_WSqlServer();
                case W_90c4005a08344f58a90627c654f21877_W.W_1ac6e972d3b34e11ad550ce5847d008f_W:
                    return new W_816c82a98aed40b197b6f88af22cad71_WMariaDB();
                case W_90c4005a08344f58a90627c654f21877_W.W_49cb15c4fa5b468593753e3b188308f5_W:
                    return new W_816c82a98aed40b197b6f88af22cad71_WPostgreSQL();
                case W_90c4005a08344f58a90627c654f21877_W.W_12eaf621644144d587748b2e0d572eee_W:
                    return new W_816c82a98aed40b197b6f88af22cad71_WOracle();
                default:
                    throw new System.Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }
        }
    }
}
