/*
 * Lets the user edit the attachment records of one model in a grid and writes the edits back to
 * the data set. On load the grid is filled from the model's accessory rows. The add, delete, up,
 * down and file-pick buttons change the grid; add and delete also create or remove data rows at
 * once, and delete and pick also touch files in the data folder. Name, description, path and row
 * position are copied from the grid into the data rows only when OK is pressed, so the grid's row
 * order at that moment is what gets stored.
 */
namespace TalroLin
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;


	
	/// <summary>
	/// モデル添付
	/// </summary>
	public class FrmModelAttachment : GSCForm
	{
		#region フィールド

		#region 定数
		
		/// <summary>
		/// 列ID(ID)
		/// </summary>
		protected const int W_a585807e33d94e8bbda33cd9b1c7ea8a_W = 0;
		
		/// <summary>
		/// 列ID(表示名称)
		/// </summary>
		protected const int COLUMN_DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = 1;
		
		/// <summary>
		/// 列ID(説明)
		/// </summary>
		protected const int W_101c01fdaeaa47bab6d835da61ba58ab_W = 2;

		/// <summary>
		/// 列ID(添付ファイル)
		/// </summary>
		protected const int W_ee56db784fe444d6955452d33d935bae_W = 3;
		
		/// <summary>
		/// 列ID(持出)
		/// </summary>
		protected const int W_7561bd2bb1af4515ab8bcc0d159550dd_W = 4;
		
		#endregion

		/// <summary>
		/// コンポーネント
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// タイトル
		/// </summary>
		private System.Windows.Forms.Label lblTitle;
		
		/// <summary>
		/// フッター
		/// </summary>
		private System.Windows.Forms.Panel pnlBottom;
		
		/// <summary>
		/// 追加
		/// </summary>
		private System.Windows.Forms.Button btnTAddColumn;
		
		/// <summary>
		/// OK
		/// </summary>
		private System.Windows.Forms.Button btnOK;
		
		/// <summary>
		/// 削除
		/// </summary>
		private System.Windows.Forms.Button btnTDelColumn;
		
		/// <summary>
		/// 下へ
		/// </summary>
		private System.Windows.Forms.Button btnTDownColumn;
		
		/// <summary>
		/// 上へ
		/// </summary>
		private System.Windows.Forms.Button btnTUpColumn;
		
		/// <summary>
		/// グリッド
		/// </summary>
		private System.Windows.Forms.DataGridView dgrdMain;
		
		/// <summary>
		/// ID
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn colID;
		/// <summary>
		/// 表示名称
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayName;
		/// <summary>
		/// 説明
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
		/// <summary>
		/// URLPath
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn colURLPath;
		/// <summary>
		/// 参照ボタン
		/// </summary>
		private System.Windows.Forms.DataGridViewButtonColumn colSelectButton;
		#endregion

		#region プロパティ

		/// <summary>
		/// モデル番号
		/// </summary>
		private int modelNumber = -1;

		#endregion
		#region コンストラクタ
		
		/// <summary>
		/// コンストラクター
		/// </summary>
		public FrmModelAttachment()
		{
			// デザイナ サポートに必要な呼び出し
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクター
		/// </summary>
		public FrmModelAttachment(int pintModelNumber)
		{
			// デザイナ サポートに必要な呼び出し
			InitializeComponent();

			// The model number is fixed here and used by both loading and adding; the
			// parameterless constructor leaves it at -1.
			modelNumber = pintModelNumber;
		}

		#endregion
		
		#region メソッド
		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a90(モデル添付表示)
		/// <summary>
		/// Rebuilds the grid from scratch: every grid row is cleared, then one row is added per
		/// accessory row of modelNumber, filling cells 0 to 3 with ID, name, description and path;
		/// column 4 is the button column and gets no value.
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			Common.SetGridStyle(dgrdMain);
			DoAction(7);
			dgrdMain.Rows.Clear();		

			ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow[] accessoryRows= Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(modelNumber);
			foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow r in accessoryRows)
			{
				System.Windows.Forms.DataGridViewRow dr = new System.Windows.Forms.DataGridViewRow();
				dgrdMain.Rows.Add(dr);
				// The row is re-read from the grid after adding, so the cell writes below go to
				// the row the grid holds.
				dr = dgrdMain.Rows[dgrdMain.Rows.Count - 1];
				dr.Cells[0].Value = r.AccessoryID;
				dr.Cells[1].Value = r.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
				dr.Cells[2].Value = r.Description;
				dr.Cells[3].Value = r.URLPath;
			}
		}
		#endregion

		#region イベント
		/// <summary>
		/// Load
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			// Each ExecuteCommand number in this form matches the numeric suffix of the method in
			// the same region: 0 display, 1 OK, 2 add, 3 delete, 4 up, 5 down, 6 pick file, 7
			// reposition.
			ExecuteCommand(0);
		}
		/// <summary>
		/// Resize
		/// </summary>
		private void Form_Resize(object sender, System.EventArgs e)
		{
			ExecuteCommand(7);
		}
		#endregion

		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a91(OKボタン)
		/// <summary>
		/// Walks the grid top to bottom and copies each row's cells into the data row with the same
		/// ID, storing the row's position in it. The order counter counts every grid row, found or
		/// not, so with three rows where the second ID has no data row, the others get 0 and 2.
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow accessoryRow = null;
			int order=0;
			foreach (System.Windows.Forms.DataGridViewRow r in dgrdMain.Rows)
			{
				// Cell 0 holds an int after loading or a string after adding; ToString and
				// int.Parse handle both. Cells 1 to 3 must not be null for ToString, which the add
				// method ensures with empty strings.
				accessoryRow = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow(int.Parse ( r.Cells[0].Value.ToString()));
				if (accessoryRow != null)
				{
					accessoryRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR=r.Cells[1].Value.ToString();
					accessoryRow.Description=r.Cells[2].Value.ToString();
					accessoryRow.URLPath=r.Cells[3].Value.ToString();
					accessoryRow.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR=order;
				}
				order++;
			}

			// OptionFlag is set only on this path, not when the form is closed any other way.
			this.OptionFlag = true;

			this.Close();
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			ExecuteCommand(1);
		}
		#endregion

		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a92(追加ボタン)
		/// <summary>
		/// The data row is created at once rather than at OK, so its ID is in cell 0 before OK
		/// looks it up; the empty strings keep OK's ToString calls from meeting null values.
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
		{
			System.Windows.Forms.DataGridViewRow dr = new System.Windows.Forms.DataGridViewRow();
			dgrdMain.Rows.Add(dr);
			dr = dgrdMain.Rows[dgrdMain.Rows.Count - 1];

			ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow r = Common.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow(modelNumber);
			dr.Cells[0].Value = r.AccessoryID.ToString();
			dr.Cells[1].Value = "";
			dr.Cells[2].Value = "";
			dr.Cells[3].Value = "";
		}
		private void btnTAddColumn_Click(object sender, EventArgs e)
		{
			ExecuteCommand(2);
		}
		#endregion

		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a93(削除ボタン)
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
		{
			// Only the current row is deleted; without one nothing happens.
			if (dgrdMain.CurrentRow != null && dgrdMain.Rows.Count > 0)
			{
				try
				{
					System.Windows.Forms.DataGridViewRow drSelect = dgrdMain.CurrentRow;
					// Convert.ToString turns a null cell into an empty string, so rows without a
					// file skip the file step.
					string urlPath = Convert.ToString(drSelect.Cells[3].Value);
					if (urlPath.Length > 0)
					{
						System.IO.FileInfo f = new System.IO.FileInfo(urlPath);
						// Only the file name of the stored path is kept and looked up in the data
						// folder; a stored path ending in /a.pdf targets a.pdf there.
						string filePath = System.IO.Path.Combine(Common.GetDataFolder(), f.Name);
						if (Common.Exists(filePath))
						{
							File.Delete(filePath) ;
						}
					}
					// The empty catch swallows any exception from these steps, so if the file
					// delete fails, neither the record nor the grid row is removed.
					Common.RemoveDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow ( int.Parse ( drSelect.Cells[0].Value.ToString() ) ) ;
					// The grid row is removed only after the data record, so both stay in step.
					dgrdMain.Rows.RemoveAt(drSelect.Index);
				}
				catch
				{}
			}
		}
		/// <summary>
		/// btnTDelColumn Click
		/// </summary>
		private void btnTDelColumn_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(3);
		}
		#endregion

		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a94(上へボタン)
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
		{
			// Only the grid order changes; the new order reaches the data rows when OK numbers
			// them.
			Common.MoveRowToUp(this.dgrdMain);
		}
		/// <summary>
		/// btnTUpColumn Click
		/// </summary>
		private void btnTUpColumn_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(4);
		}
		#endregion

		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a95(下へボタン)
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
		{
			// As with moving up, only the grid order changes until OK.
			Common.MoveRowToDown(this.dgrdMain);
		}
		/// <summary>
		/// btnTDownColumn Click
		/// </summary>
		private void btnTDownColumn_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(5);
		}
		#endregion

		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a96(持出)
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
		{
			// Nothing happens unless a file is chosen, it exists and a grid row is current.
			string sourcePath = Common.FileSelectOnly( Common.W_d89d8c64cfbb47debf1b8d5d126bae2b_W) ;
			if (!Common.IsEmpty(sourcePath))
			{
				if (Common.Exists(sourcePath))
				{
					if (dgrdMain.CurrentRow != null)
					{
						System.Windows.Forms.DataGridViewRow drCurrent = dgrdMain.CurrentRow;
						System.IO.FileInfo finfo = new FileInfo(sourcePath);
						// The path cell gets a relative path from a fixed folder name and the
						// chosen file's name, while the file itself is copied into the data folder
						// under that same name.
						drCurrent.Cells[3].Value = "../" + Common.W_8c36116f6e564d949ee0ef9bcbdeddc2_W + "/"+ finfo.Name;
						// If a file of that name is already in the data folder the user is asked;
						// No returns before copying, and Yes lets the copy overwrite it.
						if (Common.Exists(System.IO.Path.Combine(Common.GetDataFolder(), finfo.Name)))
						{
							if (Common.ShowYesNo(Common.W_301e917957884f7fb83ebf7ac1621276_W) == System.Windows.Forms.DialogResult.No)
							{
								return;
							}
						}
						System.IO.File.Copy(sourcePath, System.IO.Path.Combine(Common.GetDataFolder(), finfo.Name), true);
					}
				}
			}
		}
		/// <summary>
		/// colSelectButton Click
		/// </summary>
		private void dgrdMain_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int columnIndex = e.ColumnIndex;
			// Only clicks in column 4, the button column, start the file pick.
			if (columnIndex == W_7561bd2bb1af4515ab8bcc0d159550dd_W)
			{
				ExecuteCommand(6);
			}
		}
		#endregion
		#region EVVIVAN9fb120489d164d36a3e6ce982b3e48a97(ボタン再配置)
		/// <summary>
		/// ボタン再配置
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
		{
			// Keeps OK 84 px from the form's outer right edge; a width of 770 gives Left 686, and
			// with the button's width of 75 that leaves 9 px.
			this.btnOK.Left = this.Width - 84;
		}
		#endregion
		#region Dispose(dispose)
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent(デザイナサポートに必要なメソッドです。)
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// これを編集する際はソース バージョンで編集しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModelAttachment));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnTAddColumn = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnTDelColumn = new System.Windows.Forms.Button();
			this.btnTDownColumn = new System.Windows.Forms.Button();
			this.btnTUpColumn = new System.Windows.Forms.Button();
			this.dgrdMain = new System.Windows.Forms.DataGridView();
			this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colURLPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSelectButton = new System.Windows.Forms.DataGridViewButtonColumn();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgrdMain)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
			this.lblTitle.Size = new System.Drawing.Size(754, 20);
			this.lblTitle.TabIndex = 21;
			this.lblTitle.Text = "所属モデルの補足添付資料を指定してください。";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnTAddColumn);
			this.pnlBottom.Controls.Add(this.btnOK);
			this.pnlBottom.Controls.Add(this.btnTDelColumn);
			this.pnlBottom.Controls.Add(this.btnTDownColumn);
			this.pnlBottom.Controls.Add(this.btnTUpColumn);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 445);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(754, 31);
			this.pnlBottom.TabIndex = 22;
			// 
			// ボタンなど
			// 
			// 
			// btnTAddColumn
			// 
			this.btnTAddColumn.FlatAppearance.BorderSize = 0;
			this.btnTAddColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTAddColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTAddColumn.Image")));
			this.btnTAddColumn.Location = new System.Drawing.Point(3, 3);
			this.btnTAddColumn.Name = "btnTAddColumn";
			this.btnTAddColumn.Size = new System.Drawing.Size(23, 23);
			this.btnTAddColumn.TabIndex = 8;
			this.btnTAddColumn.UseVisualStyleBackColor = true;
			this.btnTAddColumn.Click += new System.EventHandler(this.btnTAddColumn_Click);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(616, 4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnTDelColumn
			// 
			this.btnTDelColumn.FlatAppearance.BorderSize = 0;
			this.btnTDelColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTDelColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDelColumn.Image")));
			this.btnTDelColumn.Location = new System.Drawing.Point(32, 3);
			this.btnTDelColumn.Name = "btnTDelColumn";
			this.btnTDelColumn.Size = new System.Drawing.Size(23, 23);
			this.btnTDelColumn.TabIndex = 9;
			this.btnTDelColumn.UseVisualStyleBackColor = true;
			this.btnTDelColumn.Click += new System.EventHandler(this.btnTDelColumn_Click);
			// 
			// btnTDownColumn
			// 
			this.btnTDownColumn.FlatAppearance.BorderSize = 0;
			this.btnTDownColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTDownColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDownColumn.Image")));
			this.btnTDownColumn.Location = new System.Drawing.Point(90, 3);
			this.btnTDownColumn.Name = "btnTDownColumn";
			this.btnTDownColumn.Size = new System.Drawing.Size(23, 23);
			this.btnTDownColumn.TabIndex = 11;
			this.btnTDownColumn.UseVisualStyleBackColor = true;
			this.btnTDownColumn.Click += new System.EventHandler(this.btnTDownColumn_Click);
			// 
			// btnTUpColumn
			// 
			this.btnTUpColumn.FlatAppearance.BorderSize = 0;
			this.btnTUpColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTUpColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTUpColumn.Image")));
			this.btnTUpColumn.Location = new System.Drawing.Point(61, 3);
			this.btnTUpColumn.Name = "btnTUpColumn";
			this.btnTUpColumn.Size = new System.Drawing.Size(23, 23);
			this.btnTUpColumn.TabIndex = 10;
			this.btnTUpColumn.UseVisualStyleBackColor = true;
			this.btnTUpColumn.Click += new System.EventHandler(this.btnTUpColumn_Click);
			// 
			// dgrdMain
			// 
			this.dgrdMain.AllowUserToAddRows = false;
			this.dgrdMain.AllowUserToDeleteRows = false;
			this.dgrdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgrdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colDisplayName,
            this.colDescription,
            this.colURLPath,
            this.colSelectButton});
			this.dgrdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgrdMain.Location = new System.Drawing.Point(0, 20);
			this.dgrdMain.Name = "W_9440ef7991044acd849b9ebeb65b2dc9_W";
			this.dgrdMain.ReadOnly = true;
			this.dgrdMain.RowTemplate.Height = 21;
			this.dgrdMain.Size = new System.Drawing.Size(754, 425);
			this.dgrdMain.TabIndex = 23;
			this.dgrdMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrdMain_CellContentClick);
			// 
			// colID
			// 
			this.colID.HeaderText = "ID";
			this.colID.Name = "colID";
			this.colID.ReadOnly = true;
			this.colID.Visible = false;
			// 
			// colDisplayName
			// 
			this.colDisplayName.HeaderText = "表示名称";
			this.colDisplayName.Name = "colDONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR";
			this.colDisplayName.ReadOnly = true;
			this.colDisplayName.Width = 150;
			// 
			// colDescription
			// 
			this.colDescription.HeaderText = "説明";
			this.colDescription.Name = "colDescription";
			this.colDescription.ReadOnly = true;
			this.colDescription.Width = 300;
			// 
			// colURLPath
			// 
			this.colURLPath.HeaderText = "URLPath";
			this.colURLPath.Name = "colURLPath";
			this.colURLPath.ReadOnly = true;
			this.colURLPath.Width = 200;
			// 
			// colSelectButton
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.colSelectButton.DefaultCellStyle = dataGridViewCellStyle1;
			this.colSelectButton.HeaderText = "選択";
			this.colSelectButton.Name = "colSelectButton";
			this.colSelectButton.ReadOnly = true;
			this.colSelectButton.Text = "選択";
			this.colSelectButton.UseColumnTextForButtonValue = true;
			this.colSelectButton.Width = 60;
			// 
			// FrmModelAttachment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(754, 476);
			this.Controls.Add(this.dgrdMain);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.lblTitle);
			this.Name = "W_24e6aee02a1a40eb828cc48be096b5a1_W";
			this.Text = "モデル添付設定";
			this.Load += new System.EventHandler(this.Form_Load);
			this.Resize += new System.EventHandler(this.Form_Resize);
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgrdMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
