/*
 * A dialog for creating a screen object. The user picks one of five list items and types a name,
 * and OK stores the trimmed name in OptionText and the item's index in OptionLevel. The caller
 * fills the five public name lists before showing the form. The chosen item decides which list the
 * name is checked against, ignoring case and surrounding spaces. Load, the OK button and the Enter
 * key all go through the inherited ExecuteCommand: 0 for the initial selection, 1 for the OK
 * checks.
 */
using System;
using System.Collections.Generic;

namespace TalroLin
{
	public class FrmNewScreenObject : GSCForm
	{
        #region "EVVIVAN非依存処理領域"
		#region フォーム デザイナで生成されたコード

		//Form は、Dispose をオーバーライドしてコンポーネント一覧を破棄します。
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.ListView lsvObject;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ImageList ObjNewImgLst;

		/// <summary>
		/// The ImageList was created on the components container, so disposing the container here
		/// also frees the images.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewGroup listViewGroup = new System.Windows.Forms.ListViewGroup("画面設計", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("ﾕｰｻﾞｰｺﾝﾄﾛｰﾙ", 3);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("ヘッダー", 0);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("フッター", 1);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("画面", 2);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abH/0p1CNTwhv+qDKDCSErFZysfb2A/OyVcOF5vDsocdw=="), 4);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewScreenObject));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lsvObject = new System.Windows.Forms.ListView();
			this.ObjNewImgLst = new System.Windows.Forms.ImageList(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)((byte)(192))), ((int)((byte)(192))), ((int)((byte)(255))));
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
			this.lblTitle.Size = new System.Drawing.Size(424, 20);
			this.lblTitle.TabIndex = 21;
			this.lblTitle.Text = "新規オブジェクトを指定してください。";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lsvObject
			// 
			this.lsvObject.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.lsvObject.Dock = System.Windows.Forms.DockStyle.Top;
			listViewGroup.Header = "画面設計";
			listViewGroup.Name = "listViewGroup1";
			this.lsvObject.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {listViewGroup});
			this.lsvObject.HideSelection = false;
			this.lsvObject.Items.AddRange(new System.Windows.Forms.ListViewItem[] {listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
			this.lsvObject.LargeImageList = this.ObjNewImgLst;
			this.lsvObject.Location = new System.Drawing.Point(0, 20);
			this.lsvObject.Margin = new System.Windows.Forms.Padding(10);
			this.lsvObject.MultiSelect = false;
			this.lsvObject.Name = "W_0e53b87c35b549a6bae55b87b04ed664_W";
			this.lsvObject.Size = new System.Drawing.Size(424, 126);
			this.lsvObject.TabIndex = 0;
			this.lsvObject.UseCompatibleStateImageBehavior = false;
			// 
			// ObjNewImgLst
			// 
			this.ObjNewImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ObjNewImgLst.ImageStream")));
			this.ObjNewImgLst.TransparentColor = System.Drawing.Color.Fuchsia;
			this.ObjNewImgLst.Images.SetKeyName(0, "headericon.bmp");
			this.ObjNewImgLst.Images.SetKeyName(1, "footericon.bmp");
			this.ObjNewImgLst.Images.SetKeyName(2, "Control_Form.bmp");
			this.ObjNewImgLst.Images.SetKeyName(3, "webcontrolicon.bmp");
			this.ObjNewImgLst.Images.SetKeyName(4, "report1616.gif");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 153);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 12);
			this.label1.TabIndex = 23;
			this.label1.Text = "名称：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(2, 153);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 24;
			this.label2.Text = "＊";
			// 
			// txtName
			// 
			this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtName.ForeColor = System.Drawing.Color.Black;
			this.txtName.Location = new System.Drawing.Point(49, 149);
			this.txtName.Name = "W_592afb1abe4d40de955e71a008be12f0_W";
			this.txtName.Size = new System.Drawing.Size(360, 19);
			this.txtName.TabIndex = 25;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)((byte)(224))), ((int)((byte)(224))), ((int)((byte)(224))));
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(175, 171);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 26;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmNewScreenObject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 196);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lsvObject);
			this.Controls.Add(this.lblTitle);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W_fe873fcf3b944aadb9e87a344724d65e_W";
			this.Text = "画面オブジェクト新規";
			this.Load += new System.EventHandler(this.W_fe873fcf3b944aadb9e87a344724d65e_W_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.W_fe873fcf3b944aadb9e87a344724d65e_W_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
        #endregion


		/// <summary>
		/// Each list pairs with one list item through the switch below. Item 0 uses this list, item
		/// 1 the next, item 2 the fourth, item 3 the third and item 4 the fifth, so declaration
		/// order is not item order.
		/// </summary>
		public List<string> W_0de967bb9df24241b403e5b54157e08c_W = new List<string>();
		public List<string> W_7bbc3ad465f04c1e8b359d6a62019e9b_W = new List<string>();
		public List<string> W_787fc00928a1467a92c2e18f0b049fae_W = new List<string>();
		public List<string> W_1989132ab6bf46e6abfbe5be34ec462e_W = new List<string>();
		public List<string> W_e842dc1f8dde46208961a10ad64abbfd_W = new List<string>();

		public FrmNewScreenObject()
		{
			InitializeComponent();
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			// Selects the first item when the form loads, so OK can succeed without the user
			// clicking the list.
			lsvObject.SelectedIndices.Add(0);
		}

		private void W_fe873fcf3b944aadb9e87a344724d65e_W_Load(object sender, System.EventArgs e)
		{
			//[書式設定]から登録したイベント処理
			ExecuteCommand(0);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			//OKボタンを押した時の処理

			//選択オブジェクトの判断
			if (lsvObject.SelectedIndices.Count == 0)
			{
				//[メッセージボックスの表示]から登録したメッセージの表示
				GSCForm.ShowMessage(Common.W_34f0ab39a0d446adaec63a70c1d4a30b_W);
				lsvObject.Focus();
				return;
			}
			//名前がブランクの判断
			if (Common.IsEmpty(txtName.Text))
			{
				//[メッセージボックスの表示]から登録したメッセージの表示
				GSCForm.ShowMessage(Common.W_1ffacfc6f60343bb8c09d9b4f7206618_W);
				txtName.Focus();
				return;
			}
			//名前が他の機能と重複している場合の判断
			switch (lsvObject.SelectedIndices[0])
			{
				case 0:
				{
					// Both sides are trimmed and upper-cased, so an existing "Header" blocks "
					// header ". A match shows the warning and leaves the dialog open.
					if (W_0de967bb9df24241b403e5b54157e08c_W.FindIndex((string content) => {
						return content.Trim().ToUpper() == txtName.Text.Trim().ToUpper();
						}) > - 1)
					{
						Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
						return;
					}
					break;
				}
				case 1:
				{
					if (W_7bbc3ad465f04c1e8b359d6a62019e9b_W.FindIndex((string content) => {
						return content.Trim().ToUpper() == txtName.Text.Trim().ToUpper();
						}) > - 1)
					{
						Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
						return;
					}
					break;
				}
				case 2:
				{
					if (W_1989132ab6bf46e6abfbe5be34ec462e_W.FindIndex((string content) => {
						return content.Trim().ToUpper() == txtName.Text.Trim().ToUpper();
						}) > - 1)
					{
						Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
						return;
					}
					break;
				}
				case 3:
				{
					if (W_787fc00928a1467a92c2e18f0b049fae_W.FindIndex((string content) => {
						return content.Trim().ToUpper() == txtName.Text.Trim().ToUpper();
						}) > - 1)
					{
						Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
						return;
					}
					break;
				}
				case 4:
				{
					if (W_e842dc1f8dde46208961a10ad64abbfd_W.FindIndex((string content) => {
						return content.Trim().ToUpper() == txtName.Text.Trim().ToUpper();
						}) > - 1)
					{
						Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
						return;
					}
					break;
				}
			}

			//名前を保存
			OptionText = txtName.Text.Trim();
			// SelectedIndices[0] is the item's position in Items, 0 to 4, and it is returned
			// alongside the name.
			OptionLevel = lsvObject.SelectedIndices[0];

			//変更保持
			OptionFlag = true;

			//終了
			Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void W_fe873fcf3b944aadb9e87a344724d65e_W_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Enterキーが押されていた場合の判定
			switch (e.KeyCode)
			{
				// Enter runs command 1, the same OK checks as the button. Other keys are ignored.
				case System.Windows.Forms.Keys.Return:
				{
					ExecuteCommand(1);
					return;
				}
			}
		}
	}
}
