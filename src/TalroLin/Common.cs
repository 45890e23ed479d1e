/*
 * Holds the working implementations behind Common's many names. These are thin wrappers over
 * GSCForm, GSCFile, GSCPath, GSCUtil and SCCryptUtil, together with WinForms dialog and grid
 * helpers and a screen-region capture to the clipboard. There are also file and folder utilities
 * including an Excel sheet reader, string and HTML helpers, and the license calls. The methods are
 * static and can be called in any order. The only state they share is the partial class's static
 * fields, such as the VIP number read by the license checks and the self-named folder name used
 * for the res output folder. The dialogs return an empty string, or the original value, on cancel
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelreLin.form;
using ExcelDataReader;

namespace TalroLin
{
    /// <summary>
    /// 共通処理（Common / ModCommon / DocumentCommon / ESLibMgr / DataManager … の各名でも呼ばれる）
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 隠し文字列。復号はせず、与えられた値をそのまま返す。
        /// </summary>
        public static string W_7f37bf5a22c94610a6f2207d4edcc89f_W(string pstrValue)
        {
            // Returns its input as is, so a self-named field passed here yields that name and null
            // stays null.
            return pstrValue;
        }

        /// <summary>
        /// 新しい GUID 文字列（ハイフンなし）
        /// </summary>
        public static string CreateGuid()
        {
            // The GUID text format is whatever SCCryptUtil.NewGuidString produces.
            return SCCryptUtil.NewGuidString();
        }

        /// <summary>
        /// 空かどうか
        /// </summary>
        public static bool IsEmpty(object content)
        {
            // Every emptiness alias in Common.Names.cs ends here, so SCCryptUtil alone decides
            // what counts as empty.
            return SCCryptUtil.IsEmpty(content);
        }

        #region メッセージ・ダイアログ（フォーム基底クラスのメッセージボックス）
        /// <summary>情報メッセージ</summary>
        public static DialogResult ShowMessage(string message)
        {
            return GSCForm.ShowMessage(message);
        }

        /// <summary>例外メッセージ</summary>
        public static void ShowException(Exception pobjException)
        {
            GSCForm.ShowException(pobjException);
        }

        /// <summary>はい／いいえ</summary>
        public static DialogResult ShowYesNo(string message)
        {
            return GSCForm.ShowYesNo(message);
        }

        /// <summary>警告メッセージ</summary>
        public static void ShowWarning(string message)
        {
            // Uses the same GSCForm.ShowMessage as ShowMessage, so a warning looks like an
            // information message, and its result is discarded.
            GSCForm.ShowMessage(message);
        }

        /// <summary>見出しと一覧（エラーになった名前など）を一つのメッセージで表示する</summary>
        public static void W_9ee4a664f2ec4329b2cb9cc222e4e769_W(string pstrTitle, string pstrList)
        {
            // For example title "Errors" and list "A, B" are shown as two lines: Errors, then A,
            // B.
            GSCForm.ShowMessage(pstrTitle + Environment.NewLine + pstrList);
        }

        /// <summary>フォルダ選択。キャンセル時は空文字</summary>
        public static string W_bc039a3c15f74b0b84fb9f537755fdb0_W()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The using block disposes the dialog only after the chosen path has been read.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : "";
            }
        }

        /// <summary>ファイルを開くダイアログ。キャンセル時は空文字</summary>
        public static string FileSelectOnly(string pstrFilter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // RestoreDirectory sets the process's current directory back to its earlier value
                // after the dialog closes.
                dialog.Filter = ToDialogFilter(pstrFilter);
                dialog.RestoreDirectory = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }

        /// <summary>ファイル保存ダイアログ（GSCDialog）。キャンセル時は空文字</summary>
        public static string W_fbfa90af3cf74c34a66d35e33c8bf13e_W(string pstrFilter, string fileName)
        {
            return GSCDialog.ShowSaveFileDialog(ToDialogFilter(pstrFilter), fileName);
        }

        /// <summary>
        /// 「説明|パターン」の形でないフィルタ（隠し文字列のまま渡されたもの）は、その文字列を説明とする全ファイルのフィルタにする。
        /// </summary>
        private static string ToDialogFilter(string pstrFilter)
        {
            if (IsEmpty(pstrFilter)) return "";
            // For example "Excel" becomes "Excel|*.*", while "Text|*.txt" already has a separator
            // and is kept. Empty input gives an empty filter.
            return pstrFilter.Contains("|") ? pstrFilter : pstrFilter + "|*.*";
        }

        /// <summary>色の選択。キャンセル時は元の色</summary>
        public static Color SelectColor(Color pobjColor)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = pobjColor;
                // On Cancel the colour passed in comes back, so the caller can assign the result
                // without checking.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.Color : pobjColor;
            }
        }
        #endregion

        #region コントロール
        /// <summary>一覧グリッドの共通設定（行の追加・削除は画面のボタンからのみ）</summary>
        public static void SetGridStyle(DataGridView pobjGrid)
        {
            // With AllowUserToAddRows off there is no trailing new-row placeholder, so Rows.Count
            // counts only real rows. MoveCurrentRow's bounds check relies on that.
            pobjGrid.AllowUserToAddRows = false;
            pobjGrid.AllowUserToDeleteRows = false;
            pobjGrid.AllowUserToResizeRows = false;
            pobjGrid.MultiSelect = false;
        }

        /// <summary>画面タイトルラベルの共通設定</summary>
        public static void SetTitleLabel(Label pobjLabel)
        {
            pobjLabel.BackColor = SystemColors.ActiveCaption;
            pobjLabel.ForeColor = SystemColors.ActiveCaptionText;
            // Font(Font, FontStyle) replaces the style rather than adding to it, so an italic
            // title font becomes bold only.
            pobjLabel.Font = new Font(pobjLabel.Font, FontStyle.Bold);
        }

        /// <summary>グリッドに行を追加し、その行を返す</summary>
        public static DataGridViewRow AddGridRow(DataGridView pobjGrid)
        {
            // Rows.Add() returns the index of the new row, which is then used to fetch that row.
            return pobjGrid.Rows[pobjGrid.Rows.Add()];
        }

        /// <summary>選択行を一つ上へ</summary>
        public static void MoveRowToUp(DataGridView pobjGrid)
        {
            MoveCurrentRow(pobjGrid, -1);
        }

        /// <summary>選択行を一つ下へ</summary>
        public static void MoveRowToDown(DataGridView pobjGrid)
        {
            MoveCurrentRow(pobjGrid, 1);
        }

        /// <summary>
        /// Moves the current row by pintStep places and keeps the same column selected. There is no
        /// move when there is no current row or when the target lies past either end.
        /// </summary>
        private static void MoveCurrentRow(DataGridView pobjGrid, int pintStep)
        {
            DataGridViewRow row = pobjGrid.CurrentRow;
            if (row == null) return;
            int index = row.Index + pintStep;
            // For example with 5 rows, index 0 and step -1 give -1, so the method returns. Index 2
            // and step 1 give 3, and after removal the row is inserted at 3, one place below where
            // it was.
            if (index < 0 || index >= pobjGrid.Rows.Count) return;
            // The column is read before the row is removed, since the current cell does not stay
            // on a removed row.
            int column = pobjGrid.CurrentCell.ColumnIndex;
            // Rows.Remove and Rows.Insert are allowed only on an unbound grid. A data-bound grid
            // raises InvalidOperationException here.
            pobjGrid.Rows.Remove(row);
            pobjGrid.Rows.Insert(index, row);
            // Setting the current cell again keeps the moved row selected, so repeated Up or Down
            // calls keep moving the same row.
            pobjGrid.CurrentCell = pobjGrid.Rows[index].Cells[column];
        }

        /// <summary>コンボの項目を文字列で選択する（無い場合は選択なし）</summary>
        public static void W_d8ebaa5fdabf49ae8f21393152cde8e1_W(ComboBox pobjCombo, string pstrText)
        {
            // FindStringExact ignores case and returns -1 when no item matches. Setting
            // SelectedIndex to -1 clears the selection.
            pobjCombo.SelectedIndex = pobjCombo.FindStringExact(pstrText);
        }

        /// <summary>インストールされているフォント名</summary>
        public static List<string> W_ed7f2249f3f241c38c4e9422153c6646_W()
        {
            List<string> names = new List<string>();
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                // Names are listed in the order the collection returns its families, with no
                // sorting.
                foreach (FontFamily family in fonts.Families) names.Add(family.Name);
            }
            return names;
        }

        /// <summary>フォント</summary>
        public static Font GetESObjDONT_DISASSEMBLE_MEfc87f5e538b74316b1ad78f5e528eb3aMELVODOR(string pstrFamily, float psngSize, int pintStyle)
        {
            // pintStyle is a FontStyle bit set: 0 regular, 1 bold, 2 italic, 4 underline, 8
            // strikeout. For example 3 gives bold italic.
            return new Font(pstrFamily, psngSize, (FontStyle)pintStyle);
        }

        /// <summary>
        /// 画面キャプチャ：範囲選択（SCAreaSelectForm）で選んだ画面の範囲をクリップボードに取る。Esc で取り消し。
        /// </summary>
        public static void W_3b6b6141b5b84f3b82430b21c7bb6fdf_W()
        {
            Rectangle area;
            using (SCAreaSelectForm form = new SCAreaSelectForm())
            {
                form.ShowDialog();
                // A cancelled selection, or one with zero width or height, returns without
                // touching the clipboard.
                if (!form.IsAccepted || form.SelectedArea.Width <= 0 || form.SelectedArea.Height <= 0) return;
                // SelectedArea is relative to the form, so the form's screen Location is added.
                // For example a form at (100, 50) and a selection at (10, 20) give a screen origin
                // of (110, 70).
                area = new Rectangle(form.Location.X + form.SelectedArea.X, form.Location.Y + form.SelectedArea.Y, form.SelectedArea.Width, form.SelectedArea.Height);
            }
            // 選択画面が消えてから写す
            GSCUtil.Sleep();
            using (Bitmap image = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    // Copies the screen pixels inside that rectangle into the bitmap, starting at
                    // the bitmap's top-left corner.
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                }
                // Clipboard.SetImage needs the calling thread to be STA, as a WinForms UI thread
                // is.
                Clipboard.SetImage(image);
            }
        }
        #endregion

        #region ファイル・パス・プロセス
        /// <summary>ファイルがあるか（GSCFile）</summary>
        public static bool Exists(string filePath)
        {
            return GSCFile.Exists(filePath);
        }

        /// <summary>テキストを書く（GSCFile）</summary>
        public static void WriteFile(string filePath, string text, FileMode fileMode)
        {
            GSCFile.WriteText(filePath, text, fileMode);
        }

        /// <summary>テキストを読む（GSCFile）</summary>
        public static string ReadFile(string filePath)
        {
            return GSCFile.ReadAllText(filePath);
        }

        /// <summary>一時フォルダの新しい png ファイルのパス（GSCPath）</summary>
        public static string W_821db88d2492480cb6bdc9d9481e98f2_W()
        {
            return GSCPath.W_821db88d2492480cb6bdc9d9481e98f2_W();
        }

        /// <summary>プログラムに添付のスクリプトフォルダ</summary>
        public static string W_48eac07259a24119b505caf0d83e2c7f_W()
        {
            // Resolves against the application's base directory rather than the process's current
            // directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script");
        }

        /// <summary>フォルダをサブフォルダごとコピーする（元フォルダが無ければ何もしない）</summary>
        public static void W_d2537f32aee544eca4fb6b5a061d52bd_W(string pstrSource, string pstrDest, bool pblnOverwrite)
        {
            // A missing source returns quietly. Otherwise the destination is created, files are
            // copied, and each subfolder is handled by a recursive call with the same overwrite
            // flag.
            if (!Directory.Exists(pstrSource)) return;
            Directory.CreateDirectory(pstrDest);
            foreach (string file in Directory.GetFiles(pstrSource))
            {
                // With pblnOverwrite false, File.Copy throws IOException when the target file
                // already exists, which stops the copy part-way.
                File.Copy(file, Path.Combine(pstrDest, Path.GetFileName(file)), pblnOverwrite);
            }
            foreach (string folder in Directory.GetDirectories(pstrSource))
            {
                W_d2537f32aee544eca4fb6b5a061d52bd_W(folder, Path.Combine(pstrDest, Path.GetFileName(folder)), pblnOverwrite);
            }
        }

        /// <summary>
        /// 出力フォルダ構成。pages の各ページから添付は "../(添付フォルダ名)/" で参照されるので、res はその名前。
        /// </summary>
        public static DownloadFolderSturct W_76916ffa060649ef92c6922d4b2aeb63_W(string pstrRoot)
        {
            DownloadFolderSturct folders = new DownloadFolderSturct();
            // For root out this gives out\pages, out\images, out\script, and out followed by the
            // attachment folder name. None of these folders is created here.
            folders.pages = Path.Combine(pstrRoot, "pages");
            folders.images = Path.Combine(pstrRoot, "images");
            folders.script = Path.Combine(pstrRoot, "script");
            folders.res = Path.Combine(pstrRoot, W_8c36116f6e564d949ee0ef9bcbdeddc2_W);
            return folders;
        }

        /// <summary>プロジェクトレポートを書くファイル（一時フォルダ）</summary>
        public static string W_80fedd24b3b9457092d4f46ce638c874_W()
        {
            // The GUID name keeps each report file distinct within the temporary folder.
            return Path.Combine(GSCPath.W_6ad2d1ca06594e559972dcf222d3c677_W(), CreateGuid() + ".xml");
        }

        /// <summary>
        /// Excel(.xls) のシートを DataSet に読む。1 行目は列名。そのシートが無いときは表のない DataSet。
        /// </summary>
        public static DataSet W_93c766c82dcb433fb19bf4d17a1c25c5_W(string pstrPath, string pstrSheetName)
        {
            DataSet result = new DataSet();
            // FileShare.ReadWrite lets the workbook be read while another program has it open for
            // writing.
            using (FileStream stream = File.Open(pstrPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    // In a do-while, continue jumps to the NextResult test. Non-matching sheets
                    // are therefore skipped, and a missing sheet ends with no table.
                    if (reader.Name != pstrSheetName) continue;
                    DataTable table = result.Tables.Add(pstrSheetName);
                    while (reader.Read())
                    {
                        // The first row read supplies the column names and is not added as data.
                        if (table.Columns.Count == 0)
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string name = Convert.ToString(reader.GetValue(i));
                                // Empty or repeated headers get "F" plus the 1-based position. For
                                // example headers ID, empty, ID give columns ID, F2, F3.
                                table.Columns.Add(IsEmpty(name) || table.Columns.Contains(name) ? "F" + (i + 1) : name);
                            }
                            continue;
                        }
                        DataRow row = table.NewRow();
                        // Null cells are stored as DBNull.Value, which DataRow uses for missing
                        // values. Only as many fields as there are columns are read.
                        for (int i = 0; i < table.Columns.Count; i++) row[i] = reader.GetValue(i) ?? DBNull.Value;
                        table.Rows.Add(row);
                    }
                    // Stops after the first sheet with the wanted name, so later sheets are never
                    // read.
                    break;
                } while (reader.NextResult());
            }
            return result;
        }

        /// <summary>ファイルや URL を開くプログラム</summary>
        public static string W_2008ba8d183c43baafe2c84e48049d8f_W()
        {
            // On Unix the desktop opener xdg-open is returned. Otherwise the result is
            // explorer.exe under the Windows folder.
            return Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "explorer.exe");
        }

        /// <summary>その作業フォルダ</summary>
        public static string W_18d35bfbc5df4b489169b4a7671d5c93_W()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
        #endregion

        #region 文字列
        /// <summary>null でも落ちない ToString</summary>
        public static string ToStr(object pobjValue)
        {
            return pobjValue == null ? "" : pobjValue.ToString();
        }

        /// <summary>全角の英数字・記号・空白を半角にする</summary>
        public static string ChangeHalfWidch(string pstrText)
        {
            // Null is returned as null rather than as an empty string.
            if (pstrText == null) return null;
            StringBuilder result = new StringBuilder(pstrText.Length);
            foreach (char c in pstrText)
            {
                // The block U+FF01 to U+FF5E maps one to one onto ASCII '!' to '~' by subtracting
                // 0xFEE0, so 'Ａ' (U+FF21) becomes 'A' (U+0041). U+3000 becomes a plain space, and
                // all other characters, such as kana, pass through.
                if (c >= '\uFF01' && c <= '\uFF5E') result.Append((char)(c - 0xFEE0));
                else if (c == '\u3000') result.Append(' ');
                else result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>一覧・メニュー・ドキュメントに出す名前（改行を除いて一行にする）</summary>
        public static string GetKinouDisplayName(string pstrText)
        {
            // CR and LF are removed without replacement, so "A\r\nB" becomes "AB". Null gives an
            // empty string.
            return ToStr(pstrText).Replace("\r", "").Replace("\n", "");
        }

        /// <summary>オブジェクトを XML にする</summary>
        public static string W_d3df97d2a5da47c4afc76bf733d78451_W(object pobjValue)
        {
            using (StringWriter writer = new StringWriter())
            {
                // XmlSerializer uses the runtime type, so a derived object is written with its own
                // members. A null argument throws at GetType, and the type needs a public
                // parameterless constructor.
                new XmlSerializer(pobjValue.GetType()).Serialize(writer, pobjValue);
                return writer.ToString();
            }
        }

        /// <summary>
        /// DataTable の IN / NOT IN 用のリスト。[3, 7] は "(3,7)"、空のリストは ""。
        /// </summary>
        public static string ToInClause(List<int> pobjIDList)
        {
            // A null list throws here. For IDs [3, 7] the result is "(3,7)".
            if (pobjIDList.Count == 0) return "";
            return "(" + string.Join(",", pobjIDList) + ")";
        }

        /// <summary>HTML のリンク。ページ名（"." "/" ":" を含まないもの）には .htm を付け、パスや URL はそのまま</summary>
        public static string AddAHtmlLink(string pstrPageID, string pstrText)
        {
            return AddAHtmlLink(pstrPageID, pstrText, "");
        }

        /// <summary>HTML のリンク（target 指定あり）</summary>
        public static string AddAHtmlLink(string pstrPageID, string pstrText, string pstrTarget)
        {
            // The target attribute is added only when a non-empty target is given.
            string target = IsEmpty(pstrTarget) ? "" : " target=\"" + pstrTarget + "\"";
            // A name without '.', '/' or ':' is treated as a page and gets .htm, so Page_TableList
            // links to Page_TableList.htm. ../res/a.pdf, or any text containing ':', is kept as
            // given.
            string href = pstrPageID.IndexOfAny(new char[] { '.', '/', ':' }) < 0 ? pstrPageID + ".htm" : pstrPageID;
            return "<a href=\"" + href + "\"" + target + ">" + pstrText + "</a>";
        }
        #endregion

        #region ライセンス・登録・ネットワーク
        /// <summary>
        /// オンラインのライセンス手続き。ライセンスサーバーに断られたら、利用期間外で「いいえ」と答えたときと同じく終了する。
        /// </summary>
        public static void W_c50c23b176db4079bc27d865fc544c4c_W(string pstrVersion)
        {
            // Sends the version, the stored VIP number and the SHA-256 code of the machine and
            // user names. When Renew returns false the application exits.
            if (!LicenceServer.Renew(pstrVersion, W_25c4003540294c60aae0cc8786b68543_W, W_2361cde6905f4094b2b9a3af74e0f481_W(W_089a7f7de4a54a4d9c673be4fd7703be_W())))
            {
                W_f5ec4fa881434af6a17f379d29ddbb67_W();
            }
        }

        /// <summary>VIPキーの検証。キーが無ければ例外</summary>
        public static void W_63c51178d2d7439e869f8e017d0b198b_W()
        {
            // Throws KeyNotFoundException when LicenceServer finds no key for the stored VIP
            // number.
            if (LicenceServer.FindVipKey(W_25c4003540294c60aae0cc8786b68543_W) == null)
            {
                throw new KeyNotFoundException();
            }
        }

        /// <summary>アプリケーション終了（GSCUtil）</summary>
        public static void W_f5ec4fa881434af6a17f379d29ddbb67_W()
        {
            GSCUtil.ExitApplication();
        }

        /// <summary>URL の内容を取る（GSCUtil）</summary>
        public static string W_6ffa2fb4d48344e99ee1cf9611c713e6_W(string url)
        {
            return GSCUtil.DownloadString(url);
        }

        /// <summary>URL をブラウザで開く</summary>
        public static void W_08e917ce1afc4cdaa0b8dc7788f9de27_W(string url)
        {
            Process.Start(url);
        }

        /// <summary>認証コード：文字列の SHA-256 を16進で</summary>
        public static string W_2361cde6905f4094b2b9a3af74e0f481_W(string pstrValue)
        {
            using (SHA256 sha = SHA256.Create())
            {
                // BitConverter gives uppercase hex pairs joined by hyphens, and removing the
                // hyphens leaves 64 hex characters for the 32-byte hash. The text is encoded as
                // UTF-8 first, so the same text always gives the same code.
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(pstrValue))).Replace("-", "");
            }
        }

        /// <summary>この機械と利用者</summary>
        public static string W_089a7f7de4a54a4d9c673be4fd7703be_W()
        {
            // The machine name and user name joined by a backslash. This is the input to the
            // SHA-256 code in the license call.
            return Environment.MachineName + "\\" + Environment.UserName;
        }

        /// <summary>メールの件名に付ける通番（日時）</summary>
        public static string GetNextDONT_DISASSEMBLE_MEaf8a60a59ed740bfa45d24141ca6ac2cMELVODOR()
        {
            // Seventeen digits from year down to millisecond. Two calls within the same
            // millisecond return the same value.
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }
        #endregion

        #region ログ
        /// <summary>例外をトレースに書く</summary>
        public static void WriteLog(Exception pobjException)
        {
            Trace.WriteLine(pobjException.ToString());
        }

        /// <summary>デバッグ出力</summary>
        public static void Debug(string pstrMessage)
        {
            // Debug.WriteLine is compiled in only when DEBUG is defined, so release builds write
            // nothing.
            System.Diagnostics.Debug.WriteLine(pstrMessage);
        }
        #endregion
    }

    /// <summary>
    /// ドキュメント出力フォルダの構成
    /// </summary>
    public class DownloadFolderSturct
    {
        /// <summary>
        /// Filled by W_76916ffa060649ef92c6922d4b2aeb63_W as full paths under one output root. res
        /// receives the attachment copies that the pages refer to.
        /// </summary>
        public string pages;
        public string images;
        public string script;
        public string res;
    }
}
