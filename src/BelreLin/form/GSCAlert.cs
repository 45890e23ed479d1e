using System;
using System.Windows.Forms;

namespace BelreLin.form
{
	/// <summary>
	/// メッセージボックス（フォーム基底クラスの ShowMessage / ShowException / ShowYesNo から呼ばれる）
	/// </summary>
	public class GSCAlert
	{
		/// <summary>
		/// 情報メッセージ
		/// </summary>
		public static DialogResult ShowMessage(string message)
		{
			return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 例外メッセージ
		/// </summary>
		public static void ShowException(Exception pobjException)
		{
			MessageBox.Show(pobjException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// はい／いいえ
		/// </summary>
		public static DialogResult ShowYesNo(string message)
		{
			return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
