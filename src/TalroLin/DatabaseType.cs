/*
 * Lists four database kinds with the integer values 0 to 3, each value declared under two names
 * that compare equal.
 */
namespace TalroLin
{
    /// <summary>
    /// データベースの種類（設定行の DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR に保存する。
    /// メイン画面のコマンド 20 / 21 / 31 / 32 で選ぶ）。各値は二つの名前で呼ばれる。
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>Oracle</summary>
        W_12eaf621644144d587748b2e0d572eee_W = 0,
        /// <summary>
        /// An alias of the name above, not a new value: Enum.ToString on 0 may return either name,
        /// and a switch cannot take both as case labels.
        /// </summary>
        W_570d0bb5af2f447684c7454b55da389d_W = W_12eaf621644144d587748b2e0d572eee_W,
        /// <summary>SQL Server</summary>
        W_66021e5cb7384c55892891de3eeda929_W = 1,
        W_3b9e9f10e797493f9da54c5a2dfa4218_W = W_66021e5cb7384c55892891de3eeda929_W,
        /// <summary>MySQL / MariaDB</summary>
        W_1ac6e972d3b34e11ad550ce5847d008f_W = 2,
        W_94869afd62c9480ab534d5b15be9c423_W = W_1ac6e972d3b34e11ad550ce5847d008f_W,
        /// <summary>PostgreSQL</summary>
        W_49cb15c4fa5b468593753e3b188308f5_W = 3,
        W_0fc296309fcd4aceaf2b416c44b0f51b_W = W_49cb15c4fa5b468593753e3b188308f5_W,
    }
}
