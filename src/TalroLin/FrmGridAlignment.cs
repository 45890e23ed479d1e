/*
 * Lets the user pick an AnchorPosition value. The load handler calls ExecuteCommand(0); the list
 * method fills the combo with the enum's names and selects the current value. OK or Enter calls
 * ExecuteCommand(1); the save method parses the chosen name back into ReturnGridAlignmentKijyun,
 * sets OptionFlag and closes.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
	/// <summary>
	/// グリッド整列の基準（図形のどの点をグリッドに合わせるか）を選ぶ画面です。
	/// </summary>
	public partial class FrmGridAlignment : GSCForm
	{
		/// <summary>
		/// 選ばれた基準（開いた時は呼び出し元の基準）
		/// </summary>
		public AnchorPosition ReturnGridAlignmentKijyun = AnchorPosition.LeftTop;

		public FrmGridAlignment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The caller's value is stored after InitializeComponent and read when the list is built
		/// on load.
		/// </summary>
		public FrmGridAlignment(AnchorPosition pobjGridAlignmentKijyun) : this()
		{
			ReturnGridAlignmentKijyun = pobjGridAlignmentKijyun;
		}

		private void Form_Load(object sender, EventArgs e)
		{
			ExecuteCommand(0);
		}

		/// <summary>
		/// 基準の一覧を作り、今の基準を選ぶ
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			cboGridAlignmentKijyun.Items.Clear();
			foreach (string lstrName in Enum.GetNames(typeof(AnchorPosition)))
			{
				cboGridAlignmentKijyun.Items.Add(lstrName);
			}
			// Selecting by name works because the items are the enum's own names.
			cboGridAlignmentKijyun.SelectedItem = ReturnGridAlignmentKijyun.ToString();
		}

		/// <summary>
		/// 選んだ基準を返して閉じる
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			// The parse always finds a name, since every item came from Enum.GetNames.
			ReturnGridAlignmentKijyun = (AnchorPosition)Enum.Parse(typeof(AnchorPosition), cboGridAlignmentKijyun.SelectedItem.ToString());
			OptionFlag = true;
			this.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				ExecuteCommand(1);
			}
		}
	}
}
