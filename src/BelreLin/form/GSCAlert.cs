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
		public static DialogResult W_63fef57ac64344e1a618bc7da5c6ddf2_W(string message)
		{
			return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 例外メッセージ
		/// </summary>
		public static void W_63f0cb693ef9488eb365b502850d817f_W(Exception pobjException)
		{
			MessageBox.Show(pobjException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// はい／いいえ
		/// </summary>
		public static DialogResult W_89de26d7380b43e5be5f415f04749ce4_W(string message)
		{
			return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
