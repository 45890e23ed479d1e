/*
 * Base settings dialog for one line: it keeps the ID of the line being edited and turns the form's
 * load and the OK click into ExecuteCommand calls inherited from GSCForm, while Cancel closes the
 * form without running any command. ColorPanel_Click lets any control used as a colour swatch pick
 * a new colour.
 */
using System;
using System.Windows.Forms;

namespace BraleRen
{
	/// <summary>
	/// 線（関連線）の設定画面の基底です。画面部品を持ち、ロードでコマンド0、OK でコマンド1を実行します。
	/// 部品への読み書きは派生クラス（ER の関連線なら FrmER…Setting）が行います。
	/// </summary>
	public partial class FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting : GSCForm
	{
		/// <summary>
		/// 設定する線の ID
		/// </summary>
		protected int DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = -1;

		/// <summary>
		/// デザイナからの解析用
		/// </summary>
		public FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting()
		{
			InitializeComponent();
		}

		public FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting(int pDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR) : this()
		{
			// Runs after this() has built the controls; when the designer constructor is used
			// instead, the ID stays at -1.
			DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = pDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR;
		}

		/// <summary>
		/// 画面をロードした時
		/// </summary>
		public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
		}

		/// <summary>
		/// OKボタンを押した時
		/// </summary>
		public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
		}

		private void Form_Load(object sender, EventArgs e)
		{
			ExecuteCommand(0);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 色のパネルを押した時：色を選ぶ
		/// </summary>
		private void ColorPanel_Click(object sender, EventArgs e)
		{
			Control lobjPanel = (Control)sender;
			// The current back colour is offered as the starting choice, and whatever
			// Common.SelectColor returns becomes the new back colour.
			lobjPanel.BackColor = Common.SelectColor(lobjPanel.BackColor);
		}
	}
}
