namespace TalroLin
{
    partial class FrmTemplateEdit
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTemplateEdit));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.grpSetting = new System.Windows.Forms.GroupBox();
            this.btnTParamEdit = new System.Windows.Forms.Button();
            this.btnTBodyParam = new System.Windows.Forms.Button();
            this.btnTParam = new System.Windows.Forms.Button();
            this.btnTConst = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.numDrawCount = new System.Windows.Forms.NumericUpDown();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtContent = new ICSharpCode.TextEditor.TextEditorControl();
            this.cboBodyGroup = new System.Windows.Forms.ComboBox();
            this.pnlTop.SuspendLayout();
            this.grpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDrawCount)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cboBodyGroup);
            this.pnlTop.Controls.Add(this.grpSetting);
            this.pnlTop.Controls.Add(this.btnOK);
            this.pnlTop.Controls.Add(this.numDrawCount);
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(836, 80);
            this.pnlTop.TabIndex = 0;
            // 
            // grpSetting
            // 
            this.grpSetting.Controls.Add(this.btnTParamEdit);
            this.grpSetting.Controls.Add(this.btnTBodyParam);
            this.grpSetting.Controls.Add(this.btnTParam);
            this.grpSetting.Controls.Add(this.btnTConst);
            this.grpSetting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpSetting.Location = new System.Drawing.Point(0, 31);
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Size = new System.Drawing.Size(836, 49);
            this.grpSetting.TabIndex = 1;
            this.grpSetting.TabStop = false;
            this.grpSetting.Text = "設定";
            // 
            // btnTParamEdit
            // 
            this.btnTParamEdit.FlatAppearance.BorderSize = 0;
            this.btnTParamEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTParamEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnTParamEdit.Image")));
            this.btnTParamEdit.Location = new System.Drawing.Point(249, 18);
            this.btnTParamEdit.Name = "btnTParamEdit";
            this.btnTParamEdit.Size = new System.Drawing.Size(23, 23);
            this.btnTParamEdit.TabIndex = 4;
            this.btnTParamEdit.UseVisualStyleBackColor = true;
            this.btnTParamEdit.Click += new System.EventHandler(this.btnTParamEdit_Click);
            // 
            // btnTBodyParam
            // 
            this.btnTBodyParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTBodyParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTBodyParam.Location = new System.Drawing.Point(173, 18);
            this.btnTBodyParam.Name = "btnTBodyParam";
            this.btnTBodyParam.Size = new System.Drawing.Size(75, 23);
            this.btnTBodyParam.TabIndex = 3;
            this.btnTBodyParam.Text = "個別変数";
            this.btnTBodyParam.UseVisualStyleBackColor = false;
            this.btnTBodyParam.Click += new System.EventHandler(this.btnTBodyParam_Click);
            // 
            // btnTParam
            // 
            this.btnTParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTParam.Location = new System.Drawing.Point(92, 18);
            this.btnTParam.Name = "btnTParam";
            this.btnTParam.Size = new System.Drawing.Size(75, 23);
            this.btnTParam.TabIndex = 2;
            this.btnTParam.Text = "共通変数";
            this.btnTParam.UseVisualStyleBackColor = false;
            this.btnTParam.Click += new System.EventHandler(this.btnTParam_Click);
            // 
            // btnTConst
            // 
            this.btnTConst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTConst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTConst.Location = new System.Drawing.Point(11, 18);
            this.btnTConst.Name = "btnTConst";
            this.btnTConst.Size = new System.Drawing.Size(75, 23);
            this.btnTConst.TabIndex = 1;
            this.btnTConst.Text = "機能変数";
            this.btnTConst.UseVisualStyleBackColor = false;
            this.btnTConst.Click += new System.EventHandler(this.btnTConst_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(540, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // numDrawCount
            // 
            this.numDrawCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numDrawCount.Location = new System.Drawing.Point(339, 6);
            this.numDrawCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDrawCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDrawCount.Name = "numDrawCount";
            this.numDrawCount.Size = new System.Drawing.Size(61, 19);
            this.numDrawCount.TabIndex = 2;
            this.numDrawCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDrawCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(44, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(291, 19);
            this.txtName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称";
            // 
            // txtContent
            // 
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(0, 80);
            this.txtContent.Name = "txtContent";
            this.txtContent.ShowEOLMarkers = true;
            this.txtContent.ShowSpaces = true;
            this.txtContent.ShowTabs = true;
            this.txtContent.ShowVRuler = true;
            this.txtContent.Size = new System.Drawing.Size(836, 551);
            this.txtContent.TabIndex = 3;
            // 
            // cboBodyGroup
            // 
            this.cboBodyGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodyGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBodyGroup.FormattingEnabled = true;
            this.cboBodyGroup.Location = new System.Drawing.Point(406, 6);
            this.cboBodyGroup.MaxDropDownItems = 30;
            this.cboBodyGroup.Name = "cboBodyGroup";
            this.cboBodyGroup.Size = new System.Drawing.Size(130, 20);
            this.cboBodyGroup.TabIndex = 3;
            // 
            // FrmTemplateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 631);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "W_46df8d161245434abc2085ae3de7162f_W";
            this.Text = "編集";
            this.Load += new System.EventHandler(this.W_46df8d161245434abc2085ae3de7162f_W_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.W_46df8d161245434abc2085ae3de7162f_W_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.W_46df8d161245434abc2085ae3de7162f_W_KeyDown);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.grpSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDrawCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private ICSharpCode.TextEditor.TextEditorControl txtContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.NumericUpDown numDrawCount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnTConst;
        private System.Windows.Forms.GroupBox grpSetting;
        private System.Windows.Forms.Button btnTParam;
        private System.Windows.Forms.Button btnTBodyParam;
        private System.Windows.Forms.Button btnTParamEdit;
        private System.Windows.Forms.ComboBox cboBodyGroup;
    }
}
