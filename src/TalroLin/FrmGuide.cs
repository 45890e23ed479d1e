/*
 * Lets the user pick a GuideKind value. The constructor stores the previous kind and a diagram
 * kind, and the load handler calls ExecuteCommand(0), whose list method fills the combo with
 * GuideKind names and selects the stored one. OK or Enter calls ExecuteCommand(1); the save method
 * parses the chosen name into the return field, sets OptionFlag and closes.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
	/// <summary>
	/// ガイド画面です。図の種類ごとのガイドから、開くものを選びます。
	/// </summary>
	public partial class FrmGuide : GSCForm
	{
		/// <summary>
		/// 選ばれたガイドの種類（開いた時は前回の種類）
		/// </summary>
		public GuideKind ReturnW_59b657441c1142a1b206608782823c19_W;

		/// <summary>
		/// ガイドを開く図の種類（どの図のガイドかは呼び出し元が決める）
		/// </summary>
		private DiagramKindEnum mW_b53c424c380a4f1da8a5e0a9af0d2853_W;

		public FrmGuide()
		{
			InitializeComponent();
		}

		public FrmGuide(GuideKind pobjGuideKind, DiagramKindEnum pobjDiagramKind) : this()
		{
			ReturnW_59b657441c1142a1b206608782823c19_W = pobjGuideKind;
			// Stored together with the guide kind before the form loads.
			mW_b53c424c380a4f1da8a5e0a9af0d2853_W = pobjDiagramKind;
		}

		private void Form_Load(object sender, EventArgs e)
		{
			ExecuteCommand(0);
		}

		/// <summary>
		/// ガイドの一覧を作り、前回の種類を選ぶ
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			cboGuide.Items.Clear();
			foreach (string lstrName in Enum.GetNames(typeof(GuideKind)))
			{
				cboGuide.Items.Add(lstrName);
			}
			// Selecting by name works because the items are the enum's own names.
			cboGuide.SelectedItem = ReturnW_59b657441c1142a1b206608782823c19_W.ToString();
		}

		/// <summary>
		/// 選んだガイドを返して閉じる
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			// The parse always finds a name, since every item came from Enum.GetNames.
			ReturnW_59b657441c1142a1b206608782823c19_W = (GuideKind)Enum.Parse(typeof(GuideKind), cboGuide.SelectedItem.ToString());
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
