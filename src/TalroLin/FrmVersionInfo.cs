using System;
using System.Reflection;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// バージョン情報（タイトルとバージョンはアセンブリから取る）
    /// </summary>
    public sealed class FrmVersionInfo : GSCForm
    {
        /// <summary>タイトル</summary>
        public string W_aaeaa69e81984372882102bdd0c29a9f_W;
        /// <summary>バージョン</summary>
        public string W_6c341c02ce624c0981eb10b82c70743c_W;

        private Label lblTitle;
        private Label lblVersion;
        private Label lblCopyright;
        private Button btnOK;

        public FrmVersionInfo()
        {
            Assembly lobjAssembly = typeof(FrmVersionInfo).Assembly;
            // GetCustomAttribute returns null when the assembly lacks the attribute, so reading
            // Product then throws.
            W_aaeaa69e81984372882102bdd0c29a9f_W = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(lobjAssembly, typeof(AssemblyProductAttribute))).Product;
            // Version.ToString gives all four parts, for example 1.2.0.0.
            W_6c341c02ce624c0981eb10b82c70743c_W = lobjAssembly.GetName().Version.ToString();
            // The labels exist only after InitializeComponent, so their texts are set after this
            // call.
            InitializeComponent();
            lblTitle.Text = W_aaeaa69e81984372882102bdd0c29a9f_W;
            lblVersion.Text = "Version " + W_6c341c02ce624c0981eb10b82c70743c_W;
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(lobjAssembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.lblCopyright = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(20, 60);
            this.lblVersion.Name = "lblVersion";
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(20, 85);
            this.lblCopyright.Name = "lblCopyright";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(300, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W_f7046d8fc3894ca687ca0beaba671728_W";
            this.Text = "バージョン情報";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
