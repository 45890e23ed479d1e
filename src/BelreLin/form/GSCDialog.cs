/*
 * Shows a save-file dialog and keeps the folder of the last confirmed choice in the static
 * DefaultFolder, so the next call opens where the previous save went.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace BelreLin.form
{
	/// <summary>
	/// ダイアログクラスです。
	/// </summary>
	public class GSCDialog
	{
		/// <summary>
		/// ファイル保存ダイアログを表示し、選択されたファイルパスを返します。
		/// </summary>
		/// <param name="pstrFilter">フィルタ</param>
		/// <param name="fileName">初期ファイル名</param>
		/// <returns>選択されたファイルパス、キャンセル時は空文字</returns>
		public static string ShowSaveFileDialog(string pstrFilter, string fileName) 
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.FileName = "";
			// A blank or whitespace-only DefaultFolder, as on the first call, falls back to the
			// process's current directory.
			if (GSCDialog.DefaultFolder.Trim().Length == 0) 
			{
				dialog.InitialDirectory = System.Environment.CurrentDirectory;
			} 
			else 
			{
				dialog.InitialDirectory = GSCDialog.DefaultFolder;
			}

			dialog.Filter = pstrFilter;
			dialog.FileName = fileName;
			dialog.FilterIndex = 1;
			dialog.Title = "ファイル保存";
			dialog.RestoreDirectory = true;
			dialog.OverwritePrompt = true;
			dialog.CheckPathExists = true;

			// On OK, the chosen folder becomes the new default and the full path is returned. On
			// cancel, the empty string is returned and the default is kept.
			if (dialog.ShowDialog() == DialogResult.OK) 
			{
				GSCDialog.DefaultFolder = Path.GetDirectoryName(dialog.FileName);
				return dialog.FileName;
			} 
			else 
			{
			    return "";
			}
		}

		/// 種類別デフォルトフォルダ
		public static string DefaultFolder = "";
	}
}
