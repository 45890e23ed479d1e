/*
 * Edits the list of report groups in a grid inherited from FrmListEditBase. Load fills the grid
 * from TReportGroup sorted by Sort, the add command appends a row with a blank ID, and the update
 * command applies deletions, edits and insertions to the table, then commits. In each row, cell 0
 * holds the group ID as text (empty for unsaved rows), cell 1 the name and cell 2 the sort number.
 * Deleted IDs come from an inherited list kept apart from the grid rows.
 */
namespace TalroLin
{
	public class FrmReportGroup : FrmListEditBase
	{
		#region Class_Initialize_Terminate
		public FrmReportGroup()
		{
			// The base constructor has already sized the form, and InitializeComponent sets
			// 411x364. The size is saved first and restored afterwards to keep the base's size.
			System.Drawing.Size siz = ClientSize;
			InitializeComponent();
			ClientSize = siz;
		}

		private void W_ad5a810f4b8442469c698ecc4ba5db8b_W_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Basic_Display_And_Action_Of_The_Screen
		// 
		//* Display_Of_Initial_Screen
		// 
		public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			//見出しラベル
			Text = "帳票分類";
			W_11c1516a039c408b8c4eba2a927983f4_W.Text = "帳票分類編集";
			//データグリッドビュー見出し文字列
			W_c042ab6cc3864996879f63af2d724b28_W.HeaderText = "分類名称";

			//フッター表示
			Common.SetTitleLabel(W_11c1516a039c408b8c4eba2a927983f4_W);

			//ヘッダー表示、選択状態、画像
			Common.SetGridStyle(W_fc3fed1eade2432f86719f2b66bd04ae_W);

			// The empty filter selects every row, ordered by Sort ascending.
			foreach (System.Data.DataRow dr in Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.Select("", "Sort ASC"))
			{
				DesignDataSet.TReportGroupRow reportGroup = (DesignDataSet.TReportGroupRow)dr;
				System.Windows.Forms.DataGridViewRow NewRow = new System.Windows.Forms.DataGridViewRow();
				W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Add(NewRow);
				// The row is read back from the grid by its last index before its cells are
				// filled, so the values go into the row the grid holds.
				NewRow = W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Count - 1];
				NewRow.Cells[0].Value = reportGroup.ReportGroupID.ToString();
				NewRow.Cells[1].Value = reportGroup.Name;
				NewRow.Cells[2].Value = reportGroup.Sort.ToString();
			}
		}
		// 
		//* Basic_Action_Of_The_Screen
		// 
		protected override void OnLoad(System.EventArgs e)
		{
			//[書式設定]から登録したイベント処理
			ExecuteCommand(0);
		}

		public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			//更新ボタン押下時の処理
			if (W_2801df5364464d76907aea40ed8efbcf_W())
			{
				//********************************************************************
				//  判　定
				//********************************************************************
				//削除対象チェック
				foreach (int deletedId in W_fb1a31ce67914669b7921dc0c3642b16_W)
				{
					// IDs that no longer match a table row are skipped.
					DesignDataSet.TReportGroupRow deletedGroup = Common.GetW_772ca2dc8db946a888fdfd10dc1ad856_W(deletedId);
					if (deletedGroup != null)
					{
						//出力帳票削除確認
						DesignDataSet.TDesignFormRow[] designForms = (DesignDataSet.TDesignFormRow[])Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Select("DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR=" + deletedId + " AND DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 1, "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
						foreach (DesignDataSet.TDesignFormRow designForm in designForms)
						{
							designForm.DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR = -1;
						}

						Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.W_2167929abbfe4fd2a13639b16b34217c_W(deletedGroup);
					}
				}

				//変更個所を取得し更新する
				for (int i = 0; i <= (W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Count - 1); i++)
				{
					// A non-empty ID marks an existing group to update. An empty one, as the add
					// command leaves it, marks a new group. For example, rows ("3","A","1") and
					// ("","帳票分類2","5") update group 3 and add one group.
					if (!Common.IsEmpty(W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[i].Cells[0].Value))
					{
						//更新
						int reportGroupId = int.Parse(W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[i].Cells[0].Value.ToString());
						DesignDataSet.TReportGroupRow existingGroup = Common.GetW_772ca2dc8db946a888fdfd10dc1ad856_W(reportGroupId);
						if (existingGroup == null)
						{
							// A grid ID with no table row throws. The deletions already applied
							// above are not undone in this method.
							throw new System.Exception(Common.W_38ea342f7bb94606a36afd54e9cbf3ab_W);
						}
						existingGroup.Name = W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[i].Cells[1].Value.ToString();
						// Sort goes through int.Parse, so a non-integer entry such as "a" throws
						// FormatException.
						existingGroup.Sort = int.Parse(W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[i].Cells[2].Value.ToString());
					}
					else
					{
						//新規追加
						DesignDataSet.TReportGroupRow newGroup = Common.W_8c61b4e6d59a41728cc3140642b0c7d7_W();
						newGroup.Name = W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[i].Cells[1].Value.ToString();
						newGroup.Sort = int.Parse(W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[i].Cells[2].Value.ToString());
						// Each new group gets a fresh value from Common.CreateGuid.
						newGroup.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
					}
				}

				//空きレコード削除
				if (W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Count == 0)
				{
					// With no grid rows left, the whole table is cleared, including rows not
					// listed as deleted.
					Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.Clear();
				}

				//データベースにコミットします
				Common.W_b7a98a1d449343ef826e86c5b76522e1_W();

				//変更保持
				OptionFlag = true;

				//終了
				Close();
			}
		}
		//追加サンプル
		public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
		{
			System.Windows.Forms.DataGridViewRow NewRow = new System.Windows.Forms.DataGridViewRow();
			W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Add(NewRow);
			NewRow = W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows[W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Count - 1];

			NewRow.Cells[0].Value = "";
			// The number is the row count after the add: with 2 rows, the new row is named 帳票分類3.
			// After rows are removed, the same name can come up again.
			NewRow.Cells[1].Value = ("帳票分類" + W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Count.ToString());
			// New rows start with sort 5 and an empty ID, which the update command treats as an
			// insert.
			NewRow.Cells[2].Value = "5";
		}
		#endregion

		#region "EVVIVAN非依存処理領域"
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 <c>true</c>、破棄されない場合は <c>false</c> です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region フォーム デザイナで生成されたコード
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// FrmReportGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(411, 364);
			this.Name = "W_ad5a810f4b8442469c698ecc4ba5db8b_W";
			this.Text = "W_ad5a810f4b8442469c698ecc4ba5db8b_W";
			this.Load += new System.EventHandler(this.W_ad5a810f4b8442469c698ecc4ba5db8b_W_Load);
			this.ResumeLayout(false);

		}
		#endregion 
		#endregion

	}
}
