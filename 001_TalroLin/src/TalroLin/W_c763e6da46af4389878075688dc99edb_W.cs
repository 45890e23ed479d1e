using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// コード一覧（ESDetail：種類 1:タイミング、2:システム利用者、3:制御ルール、4:システム色）の編集。
    /// 0:表示 1:OK 2:追加 3:削除 4:上へ 5:下へ
    /// </summary>
    public class W_c763e6da46af4389878075688dc99edb_W : W_63206ca152d94e78b62d923d04f0a444_W
    {
        /// <summary>一覧操作</summary>
        private W_6fd2203be81e4b119f28055146e6257a_W mobjGridAction = new W_6fd2203be81e4b119f28055146e6257a_W();
        /// <summary>コードの種類</summary>
        private int mintESId;

        private Label lblTitle;
        private DataGridView dgrdMain;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colBango;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDescription;
        private Panel pnlBottom;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnUp;
        private Button btnDown;
        private Button btnOK;

        public W_c763e6da46af4389878075688dc99edb_W(string pstrName, int pintESId)
        {
            InitializeComponent();
            mintESId = pintESId;
            Text = pstrName;
            lblTitle.Text = pstrName;
        }

        //表示
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            W_9a698b2a397e4aae969fed47543a572b_W.W_b53a7f3671bb4d5aa6524dfb34837291_W(dgrdMain);
            dgrdMain.Rows.Clear();
            foreach (W_5a475265683c48dd974e1f174fb0043e_W.ESDetailRow r in W_9a698b2a397e4aae969fed47543a572b_W.GetESDetailRows(mintESId))
            {
                dgrdMain.Rows.Add(r.DetailID.ToString(), r.Bango, r.Name, r.Description);
            }
        }

        //OK：番号は必須、一覧の中で重複不可
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            if (!W_511d55ad7fa94d8d998482707f4e5fec_W.CheckEntries(dgrdMain, W_6fd2203be81e4b119f28055146e6257a_W.Column_Bango))
            {
                return;
            }
            mobjGridAction.UpdateESCode(dgrdMain, mintESId);
            W_f5ea09d39e3c4a978b50aa8101ff668c_W = true;
            Close();
        }

        //追加
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            dgrdMain.CurrentCell = mobjGridAction.AddRow(dgrdMain).Cells[W_6fd2203be81e4b119f28055146e6257a_W.Column_Bango];
        }

        //削除
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            mobjGridAction.RemoveRow(dgrdMain);
        }

        //上へ
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            mobjGridAction.W_529988407f004eb9b96e0ce7eb846c03_W(dgrdMain);
        }

        //下へ
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            mobjGridAction.W_dafee70cc65b4363ac801bcd20d6be83_W(dgrdMain);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(1);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(2);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(3);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(4);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            W_e28b92a3b1ae4da3867d56f17ef3b28b_W(5);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.dgrdMain = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colBango = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.pnlBottom = new Panel();
            this.btnAdd = W_511d55ad7fa94d8d998482707f4e5fec_W.NewButton("追加", 3, this.btnAdd_Click);
            this.btnDelete = W_511d55ad7fa94d8d998482707f4e5fec_W.NewButton("削除", 81, this.btnDelete_Click);
            this.btnUp = W_511d55ad7fa94d8d998482707f4e5fec_W.NewButton("↑", 159, this.btnUp_Click);
            this.btnDown = W_511d55ad7fa94d8d998482707f4e5fec_W.NewButton("↓", 192, this.btnDown_Click);
            this.btnOK = W_511d55ad7fa94d8d998482707f4e5fec_W.NewButton("OK", 0, this.btnOK_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 20);
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            this.colBango.HeaderText = "番号";
            this.colBango.Name = "colBango";
            this.colBango.Width = 80;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.Width = 180;
            this.colDescription.HeaderText = "説明";
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 300;
            this.dgrdMain.AllowUserToAddRows = false;
            this.dgrdMain.AllowUserToDeleteRows = false;
            this.dgrdMain.Columns.AddRange(new DataGridViewColumn[] { this.colID, this.colBango, this.colName, this.colDescription });
            this.dgrdMain.Dock = DockStyle.Fill;
            this.dgrdMain.MultiSelect = false;
            this.dgrdMain.Name = "dgrdMain";
            this.dgrdMain.RowHeadersWidth = 20;
            this.dgrdMain.RowTemplate.Height = 21;
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.Left = 522;
            this.pnlBottom.Controls.AddRange(new Control[] { this.btnAdd, this.btnDelete, this.btnUp, this.btnDown, this.btnOK });
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(600, 31);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgrdMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblTitle);
            this.MinimizeBox = false;
            this.Name = "W_c763e6da46af4389878075688dc99edb_W";
            this.Load += new EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
