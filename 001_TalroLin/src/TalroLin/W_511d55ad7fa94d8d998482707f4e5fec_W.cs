using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 一覧編集画面（ID・名称・並び順）の基底。
    /// 0:表示、1:更新、2:追加 は派生画面が実装する。3:削除、4:閉じる。
    /// </summary>
    public class W_511d55ad7fa94d8d998482707f4e5fec_W : W_63206ca152d94e78b62d923d04f0a444_W
    {
        /// <summary>見出し</summary>
        protected Label W_11c1516a039c408b8c4eba2a927983f4_W;
        /// <summary>一覧（0:ID、1:名称、2:並び順）</summary>
        protected DataGridView W_fc3fed1eade2432f86719f2b66bd04ae_W;
        protected DataGridViewTextBoxColumn colID;
        /// <summary>名称列</summary>
        protected DataGridViewTextBoxColumn W_c042ab6cc3864996879f63af2d724b28_W;
        protected DataGridViewTextBoxColumn colSort;
        /// <summary>削除した保存済み行のID（更新時に削除する）</summary>
        protected List<int> W_fb1a31ce67914669b7921dc0c3642b16_W = new List<int>();
        private Panel pnlBottom;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnUpdate;
        private Button btnClose;

        public W_511d55ad7fa94d8d998482707f4e5fec_W()
        {
            InitializeComponent();
        }

        //表示
        public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
        }

        //更新
        public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
        }

        //追加
        public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
        }

        //削除：保存済みの行はIDを控え、更新時にモデルから削除する
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            DataGridViewRow row = W_fc3fed1eade2432f86719f2b66bd04ae_W.CurrentRow;
            if (row == null)
            {
                return;
            }
            if (!W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(row.Cells[0].Value))
            {
                W_fb1a31ce67914669b7921dc0c3642b16_W.Add(int.Parse(row.Cells[0].Value.ToString()));
            }
            W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Remove(row);
        }

        //閉じる（更新しない）
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            Close();
        }

        /// <summary>
        /// 入力チェック：名称が空欄の行、他の行と同じ名称の行を拒む。
        /// </summary>
        protected bool W_2801df5364464d76907aea40ed8efbcf_W()
        {
            return CheckEntries(W_fc3fed1eade2432f86719f2b66bd04ae_W, 1);
        }

        /// <summary>
        /// 一覧の一列の入力チェック：前後の空白を除いた値が空欄の行、他の行と（大小文字を問わず）同じ値の行を拒む。
        /// 拒んだ行のセルを選択してメッセージを出す。
        /// </summary>
        internal static bool CheckEntries(DataGridView pobjGrid, int pintColumn)
        {
            pobjGrid.EndEdit();
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in pobjGrid.Rows)
            {
                string value = Convert.ToString(row.Cells[pintColumn].Value).Trim();
                bool empty = W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(value);
                if (empty || values.Contains(value.ToUpper()))
                {
                    pobjGrid.CurrentCell = row.Cells[pintColumn];
                    W_9a698b2a397e4aae969fed47543a572b_W.W_76fffd176b5d4e069e4b932b3ea0adb8_W(empty ? W_9a698b2a397e4aae969fed47543a572b_W.W_1ffacfc6f60343bb8c09d9b4f7206618_W : W_9a698b2a397e4aae969fed47543a572b_W.W_243d740dfb74444db92d327df32a9307_W);
                    return false;
                }
                values.Add(value.ToUpper());
                row.Cells[pintColumn].Value = value;
            }
            return true;
        }

        internal static Button NewButton(string pstrText, int pintLeft, EventHandler pobjClick)
        {
            Button btn = new Button();
            btn.Location = new System.Drawing.Point(pintLeft, 4);
            btn.Size = new System.Drawing.Size(pstrText.Length > 1 ? 75 : 30, 23);
            btn.Text = pstrText;
            btn.Click += pobjClick;
            return btn;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(2);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(3);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(4);
        }

        private void InitializeComponent()
        {
            this.W_11c1516a039c408b8c4eba2a927983f4_W = new Label();
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.W_c042ab6cc3864996879f63af2d724b28_W = new DataGridViewTextBoxColumn();
            this.colSort = new DataGridViewTextBoxColumn();
            this.pnlBottom = new Panel();
            this.btnAdd = NewButton("追加", 3, this.btnAdd_Click);
            this.btnDelete = NewButton("削除", 84, this.btnDelete_Click);
            this.btnUpdate = NewButton("更新", 252, this.btnUpdate_Click);
            this.btnClose = NewButton("閉じる", 333, this.btnClose_Click);
            ((System.ComponentModel.ISupportInitialize)(this.W_fc3fed1eade2432f86719f2b66bd04ae_W)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.W_11c1516a039c408b8c4eba2a927983f4_W.Dock = DockStyle.Top;
            this.W_11c1516a039c408b8c4eba2a927983f4_W.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
            this.W_11c1516a039c408b8c4eba2a927983f4_W.Size = new System.Drawing.Size(411, 20);
            this.W_11c1516a039c408b8c4eba2a927983f4_W.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            this.W_c042ab6cc3864996879f63af2d724b28_W.HeaderText = "名称";
            this.W_c042ab6cc3864996879f63af2d724b28_W.Name = "W_c042ab6cc3864996879f63af2d724b28_W";
            this.W_c042ab6cc3864996879f63af2d724b28_W.Width = 250;
            this.colSort.HeaderText = "並び順";
            this.colSort.Name = "colSort";
            this.colSort.Width = 80;
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.AllowUserToAddRows = false;
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.AllowUserToDeleteRows = false;
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.Columns.AddRange(new DataGridViewColumn[] { this.colID, this.W_c042ab6cc3864996879f63af2d724b28_W, this.colSort });
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.Dock = DockStyle.Fill;
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.MultiSelect = false;
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.Name = "W_fc3fed1eade2432f86719f2b66bd04ae_W";
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.RowHeadersWidth = 20;
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.RowTemplate.Height = 21;
            this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlBottom.Controls.AddRange(new Control[] { this.btnAdd, this.btnDelete, this.btnUpdate, this.btnClose });
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(411, 31);
            this.ClientSize = new System.Drawing.Size(411, 364);
            this.Controls.Add(this.W_fc3fed1eade2432f86719f2b66bd04ae_W);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.W_11c1516a039c408b8c4eba2a927983f4_W);
            this.MinimizeBox = false;
            this.Name = "W_511d55ad7fa94d8d998482707f4e5fec_W";
            ((System.ComponentModel.ISupportInitialize)(this.W_fc3fed1eade2432f86719f2b66bd04ae_W)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
