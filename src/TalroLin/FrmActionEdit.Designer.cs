namespace TalroLin
{
    partial class FrmActionEdit
    {
        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblActionID = new System.Windows.Forms.Label();
            this.txtActionID = new System.Windows.Forms.TextBox();
            this.lblActionName = new System.Windows.Forms.Label();
            this.txtActionName = new System.Windows.Forms.TextBox();
            this.lblEventName = new System.Windows.Forms.Label();
            this.txtEventName = new System.Windows.Forms.TextBox();
            this.lblGaiyo = new System.Windows.Forms.Label();
            this.txtGaiyo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
            this.lblTitle.Size = new System.Drawing.Size(424, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "アクションを入力してください。";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActionID
            // 
            this.lblActionID.AutoSize = true;
            this.lblActionID.Location = new System.Drawing.Point(12, 35);
            this.lblActionID.Name = "lblActionID";
            this.lblActionID.TabIndex = 1;
            this.lblActionID.Text = "アクションID";
            // 
            // txtActionID
            // 
            this.txtActionID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtActionID.Location = new System.Drawing.Point(92, 32);
            this.txtActionID.Name = "txtActionID";
            this.txtActionID.Size = new System.Drawing.Size(320, 19);
            this.txtActionID.TabIndex = 2;
            // 
            // lblActionName
            // 
            this.lblActionName.AutoSize = true;
            this.lblActionName.Location = new System.Drawing.Point(12, 62);
            this.lblActionName.Name = "lblActionName";
            this.lblActionName.TabIndex = 3;
            this.lblActionName.Text = "アクション名";
            // 
            // txtActionName
            // 
            this.txtActionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtActionName.Location = new System.Drawing.Point(92, 59);
            this.txtActionName.Name = "txtActionName";
            this.txtActionName.Size = new System.Drawing.Size(320, 19);
            this.txtActionName.TabIndex = 4;
            // 
            // lblEventName
            // 
            this.lblEventName.AutoSize = true;
            this.lblEventName.Location = new System.Drawing.Point(12, 89);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.TabIndex = 5;
            this.lblEventName.Text = "イベント名";
            // 
            // txtEventName
            // 
            this.txtEventName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEventName.Location = new System.Drawing.Point(92, 86);
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Size = new System.Drawing.Size(320, 19);
            this.txtEventName.TabIndex = 6;
            // 
            // lblGaiyo
            // 
            this.lblGaiyo.AutoSize = true;
            this.lblGaiyo.Location = new System.Drawing.Point(12, 116);
            this.lblGaiyo.Name = "lblGaiyo";
            this.lblGaiyo.TabIndex = 7;
            this.lblGaiyo.Text = "概要";
            // 
            // txtGaiyo
            // 
            this.txtGaiyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGaiyo.Location = new System.Drawing.Point(92, 113);
            this.txtGaiyo.Multiline = true;
            this.txtGaiyo.Name = "txtGaiyo";
            this.txtGaiyo.Size = new System.Drawing.Size(320, 60);
            this.txtGaiyo.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(256, 181);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(337, 181);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmActionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 214);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtActionID);
            this.Controls.Add(this.lblActionID);
            this.Controls.Add(this.txtActionName);
            this.Controls.Add(this.lblActionName);
            this.Controls.Add(this.txtEventName);
            this.Controls.Add(this.lblEventName);
            this.Controls.Add(this.txtGaiyo);
            this.Controls.Add(this.lblGaiyo);
            this.Controls.Add(this.lblTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W_8da6fa2cb1784ba09f9a114d3402e5bf_W";
            this.Text = "アクション編集";
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblActionID;
        private System.Windows.Forms.TextBox txtActionID;
        private System.Windows.Forms.Label lblActionName;
        private System.Windows.Forms.TextBox txtActionName;
        private System.Windows.Forms.Label lblEventName;
        private System.Windows.Forms.TextBox txtEventName;
        private System.Windows.Forms.Label lblGaiyo;
        private System.Windows.Forms.TextBox txtGaiyo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
