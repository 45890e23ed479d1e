/*
 * Shows a small dialog where the user picks one of three print modes and a scale percentage, kept
 * in static fields shared by every instance of the form. The print entry method can first rescale
 * the saved image into a temporary PNG, then shows a page setup dialog and a maximized print
 * preview. The PrintPage handler lays the image out according to the mode. In width-based and
 * original-rate modes, the first page cuts the image into page-sized PNG tiles and keeps them in
 * splitImagePaths; printPageIndex then steps through the tiles on each PrintPage call and goes
 * back to 0 after the last one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BelreLin.form
{
	/// <summary>
	/// 印刷オプション画面です。
	/// </summary>
	public class SCPrintOptionForm : GSCForm
	{
		/// <summary>
		/// Scale percentage applied by the print entry method; 100 means the image is printed
		/// unscaled. It is loaded into and read back from numPrintWariai, which limits it to
		/// 10–1000.
		/// </summary>
		public static int W_90e5a379e86d4ddaab3f1822894fe66d_W = 100;
		/// <summary>
		/// Current print mode, read by PrintPage and RestorePrintType; it starts as WidthBase.
		/// </summary>
		public static ScaleModeEnum ScaleModeType = ScaleModeEnum.WidthBase;
		/// <summary>
		/// 印刷用のページ番号を保持します
		/// </summary>
		private int printPageIndex = 0;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;	//デザイナサポートに必要です。
		private System.Windows.Forms.Label lblPrintType;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioOriginalRate;
		private System.Windows.Forms.RadioButton radioOnePage;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.NumericUpDown numPrintWariai;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.RadioButton radioWidthBase;
		/// <summary>
		/// Image being printed; rescaling replaces it with the path of a temporary PNG.
		/// </summary>
		private String printImagePath = "";
		/// <summary>
		/// Tile paths cached between PrintPage calls; they are built only while the list is empty.
		/// </summary>
		private List<String> splitImagePaths = new List<string>();
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SCPrintOptionForm()
		{
			/// <summary>
			/// 画面部品を初期化
			/// </summary>
			InitializeComponent();
		}
		/// <summary>
		/// 画像ファイルを分割します
		/// </summary>
		/// <param name="imagepath">画像ファイルパス</param>
		/// <param name="width">分割幅</param>
		/// <param name="height">分割高さ</param>
		/// <param name="startx">開始位置Ｘ</param>
		/// <param name="starty">開始位置Ｙ</param>
		/// <returns>分割後のパスリスト</returns>
		private List<String> SplitImageVertical(String imagepath, int width, int height, int startx, int starty)
		{
			List<String> locf = new List<string>();

			String filepath = "";
			using (System.Drawing.Image img = System.Drawing.Image.FromFile(imagepath))
			{
				int partWidth = width;
				// A value of -1 means the full image size, e.g. width -1 on an 800 px image gives
				// partWidth 800.
				if (partWidth == -1)
				{
					partWidth = img.Width;
				}
				int partHeight = height;
				if (partHeight == -1)
				{
					partHeight = img.Height;
				}
				

				// A zero part size would make the division below fail, so the method returns null
				// instead.
				if (partWidth == 0 || partHeight == 0)
				{
					return null;
				}

				// Example: image height 2500, starty 0, partHeight 1000 gives count 2 and
				// remainder 500, so three tiles of 1000, 1000 and 500 px.
				int count = (img.Height - starty) / partHeight;
				int remainder = (img.Height - starty) % partHeight;
				for (int i = 0; i < count; i++)
				{
					using (System.Drawing.Image partImage = new Bitmap(partWidth, partHeight))
					{
						using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(partImage))
						{
							// Copies row i of the source, offset by starty, to the tile's origin
							// at 1:1 pixel scale.
							g.DrawImage(img, 0, 0, new Rectangle(startx, starty + (partHeight * i), partWidth, partHeight), System.Drawing.GraphicsUnit.Pixel);
						}
						// Each tile gets a fresh path from GSCPath and is saved as PNG. The list
						// order is top to bottom.
						filepath = GSCPath.W_821db88d2492480cb6bdc9d9481e98f2_W();
						locf.Add(filepath);
						partImage.Save(filepath, System.Drawing.Imaging.ImageFormat.Png);
					}
				}
				// The leftover strip is shorter than partHeight and gets its own tile sized to the
				// remainder.
				if (remainder > 0)
				{
					using (System.Drawing.Image partImage = new Bitmap(partWidth, remainder))
					{
						using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(partImage))
						{
							g.DrawImage(img, 0, 0, new Rectangle(startx, starty + (partHeight * count), partWidth, remainder), System.Drawing.GraphicsUnit.Pixel);
						}
						filepath = GSCPath.W_821db88d2492480cb6bdc9d9481e98f2_W();
						locf.Add(filepath);
						partImage.Save(filepath, System.Drawing.Imaging.ImageFormat.Png);
					}
				}
			}
			return locf;
		}
		/// <summary>
		/// 横方向画像ファイル分割
		/// </summary>
		/// <param name="imagepath">画像ファイルパス</param>
		/// <param name="width">分割幅</param>
		/// <param name="height">分割高さ</param>
		/// <param name="startx">開始位置Ｘ</param>
		/// <param name="starty">開始位置Ｙ</param>
		/// <returns>分割後のパスリスト</returns>
		private List<String> SplitImageHorizontal(String imagepath, int width, int height, int startx, int starty)
		{

			List<String> result = new List<string>();

			int partWidth = width;
			// Zero width returns null before the file is opened.
			if (width == 0)
			{
				return null;
			}

			int imageWidth = 0;
			// The image is opened only to read its width. It is disposed before splitting because
			// SplitImageVertical reopens the file for each column.
			using (System.Drawing.Image thumbnail = System.Drawing.Image.FromFile(imagepath))
			{
				//画像の幅
				imageWidth = thumbnail.Width;
				if (imageWidth == 0)
				{
					return null;
				}
			}
			// Example: width 1700, partWidth 800 gives two 800 px columns plus a 100 px column.
			// Tiles come column by column, each column listed top to bottom.
			int count = (imageWidth - startx) / partWidth;
			int remainder = (imageWidth - startx) % partWidth;

			for (int i = 0; i < count; i++)
			{
				result.AddRange(SplitImageVertical(imagepath, partWidth, height, startx + (i * partWidth), starty));
			}
			if (remainder > 0)
			{
				result.AddRange(SplitImageVertical(imagepath, remainder, height, startx + (count * partWidth), starty));
			}


			return result;

		}
		/// <summary>
		/// 印刷イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			//画像が指定されているかつ存在している
			if (!Common.IsEmpty(printImagePath) && GSCFile.Exists(printImagePath))
			{
				// Each PrintPage call reloads the image from disk.
				System.Drawing.Image img = System.Drawing.Image.FromFile(printImagePath);
				//印刷開始位置を取得
				int sx = e.PageSettings.Margins.Left;
				int sy = e.PageSettings.Margins.Top;

				// Clamps to the printable area. OnePage stretches the whole image into this
				// rectangle, so width and height can be reduced by different amounts.
				int width = Math.Min(e.MarginBounds.Width, img.Width);
				int height = Math.Min(e.MarginBounds.Height, img.Height);

				switch (ScaleModeType)
				{
					case ScaleModeEnum.OnePage:
						//ページに収まる
						e.Graphics.DrawImage(img, new Rectangle(sx, sy, width, height));
						img.Dispose();
						//次のページを問い合わせ
						e.HasMorePages = false;
						break;
					// Tiles of at most margin size are printed one per page. Each tile is drawn at
					// its own size, clamped again to the margins.
					case ScaleModeEnum.OriginalRate:
						img.Dispose();
						//拡大率は元に戻したければ、サイズ分割して再配置する
						if (splitImagePaths.Count == 0)
						{
							//1巡始めてからとってないとき
							splitImagePaths = SplitImageHorizontal(printImagePath, width, height, 0, 0);

						}
						if (splitImagePaths.Count > 0 && printPageIndex < splitImagePaths.Count)
						{
							String partPath = splitImagePaths[printPageIndex];
							using (System.Drawing.Image partImage = System.Drawing.Image.FromFile(partPath))
							{
								width = Math.Min(e.MarginBounds.Width, partImage.Width);
								height = Math.Min(e.MarginBounds.Height, partImage.Height);

								e.Graphics.DrawImage(partImage, new Rectangle(sx, sy, width, height));
							}
							//次のページを問い合わせ
							if (++printPageIndex >= splitImagePaths.Count)
							{
								//印刷ページ数完了、終了
								e.HasMorePages = false;
								// Resetting the index lets a later print run start again at the
								// first tile.
								printPageIndex = 0;
							}
							else
							{
								// Setting HasMorePages to true makes PrintDocument raise PrintPage
								// again for the next tile.
								e.HasMorePages = true;  //印刷ページ数ある、継続フラグ
							}
						}
						else
						{
							e.HasMorePages = false;
							printPageIndex = 0;
						}

						break;
					case ScaleModeEnum.WidthBase:

						//横幅に合わせる
						//縦に延ばす
						if (splitImagePaths.Count == 0)
						{
							// Scales to the margin width and keeps the aspect ratio, e.g. a
							// 2000x3000 image with margin width 650 gives height 975. The scaled
							// copy replaces printImagePath.
							width = e.MarginBounds.Width;
							height = (img.Height * width) / img.Width;
							using (System.Drawing.Image sourceImage = System.Drawing.Image.FromFile(printImagePath))
							{
								using (System.Drawing.Image scaledImage = new Bitmap(width, height))
								{
									using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(scaledImage))
									{
										RectangleF destRect = new RectangleF(0, 0, width, height);
										g.DrawImage(sourceImage, destRect);
									}
									printImagePath = GSCPath.W_821db88d2492480cb6bdc9d9481e98f2_W();
									scaledImage.Save(printImagePath, System.Drawing.Imaging.ImageFormat.Png);
								}
							}
							//画像を分割
							splitImagePaths = SplitImageVertical(printImagePath, width, e.MarginBounds.Height, 0, 0);

						}
						// img stays open until here because its size is read above when the tiles
						// are built.
						img.Dispose();
						if (splitImagePaths.Count > 0 && printPageIndex < splitImagePaths.Count)
						{
							String partPath = splitImagePaths[printPageIndex];
							using (System.Drawing.Image partImage = System.Drawing.Image.FromFile(partPath))
							{
								width = partImage.Width;
								height = partImage.Height;
								e.Graphics.DrawImage(partImage, new Rectangle(sx, sy, width, height));
							}
							//次のページを問い合わせ
							if (++printPageIndex >= splitImagePaths.Count)
							{
								//印刷ページ数完了、終了
								e.HasMorePages = false;
								printPageIndex = 0;
							}
							else
							{
								e.HasMorePages = true;  //印刷ページ数ある、継続フラグ
							}
						}
						else
						{
							e.HasMorePages = false;
							printPageIndex = 0;
						}
						break;
					// For an unknown mode, the state is reset before throwing, so the next run
					// starts clean.
					default:
						img.Dispose();
						e.HasMorePages = false;
						printPageIndex = 0;
						throw new Exception(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaOlTs4ZJilVTHdr0G9gM1cK6cpVmFgex7ezNjvN/2F2SejggzTkRHVkxfruTNFVBmOpZn5iB8HK6TNO+4bFDSqUaK19Y9GV8TJErgr3Pqjr1cp+KHnlIXZVI2+d8pjOJE="));
				}
			}
		}

		/// <summary>
		/// Closes the form when output goes to a printer. The form stays open during preview.
		/// </summary>
		private void PrintDocument_BeginPrint(Object sender, PrintEventArgs e)
		{
			// プリントプレビュー以外の場合は、画面を閉じる
			if (e.PrintAction != PrintAction.PrintToPreview)
			{
				Close();
			}
		}

		private void PrintDocument_EndPrint(Object sender, PrintEventArgs e) {
		}

		private void EmptyEventHandler(Object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Sets the image to print and, if the scale is not 100, replaces it with a rescaled copy.
		/// It then wires the print events and shows the page setup dialog and preview.
		/// </summary>
		public void W_139224b8cac840fc9bfb378bcd00c220_WAllPage(String pW_ec4c3662c9e3468facc59d1110a4aa94_WImageSavePath)
		{
			printImagePath = pW_ec4c3662c9e3468facc59d1110a4aa94_WImageSavePath;
			// Example: a 1200x900 image at 50 becomes 600x450. The unscaled file is deleted once
			// the scaled copy is saved.
			if (W_90e5a379e86d4ddaab3f1822894fe66d_W != 100)
			{
				String originalPath = printImagePath;
				int scaledWidth = 0;
				int scaledHeight = 0;

				using (System.Drawing.Image img = System.Drawing.Image.FromFile(printImagePath))
				{
					scaledWidth = img.Width * W_90e5a379e86d4ddaab3f1822894fe66d_W / 100;
					scaledHeight = img.Height * W_90e5a379e86d4ddaab3f1822894fe66d_W / 100;
					using (System.Drawing.Image scaledImage = new Bitmap(scaledWidth, scaledHeight))
					{
						using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(scaledImage))
						{
							RectangleF destRect = new RectangleF(0, 0, scaledWidth, scaledHeight);
							g.DrawImage(img, destRect);
						}
						printImagePath = GSCPath.W_821db88d2492480cb6bdc9d9481e98f2_W();
						scaledImage.Save(printImagePath, System.Drawing.Imaging.ImageFormat.Png);
					}
				}
				//拡大比率された画像は削除
				GSCFile.DeleteFile(originalPath);
			}
			// The handlers share this form's fields, so tile state carries over between preview
			// and printing of the same document.
			System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
			//印刷イベント
			printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
			printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocument_BeginPrint);
			printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocument_EndPrint);

			System.Windows.Forms.PageSetupDialog pageSetupDialog = new System.Windows.Forms.PageSetupDialog();

			pageSetupDialog.Document = printDocument;

			// The preview is shown only when page setup is confirmed with OK; cancel ends without
			// printing.
			if (pageSetupDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				//印刷プレビュー
				System.Windows.Forms.PrintPreviewDialog previewDialog = new PrintPreviewDialog();

				//印刷プレビュー画面のアイコンを設定し、最大化する
				try
				{
					// Failure to load the icon is swallowed, so the preview still opens.
					System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SCPrintOptionForm));
					previewDialog.Icon = (System.Drawing.Icon)resourceManager.GetObject("$this.Icon");
					previewDialog.WindowState = FormWindowState.Maximized;
				}
				catch
				{
					//開発時はフォーム名が違うので落ちるので放置
				}

				previewDialog.Document = printDocument;
				// Shown modally with this form as owner; printing from the preview raises
				// BeginPrint.
				previewDialog.ShowDialog(this);
			}
		}

		/* *****************************
            * コンポーネント変数ハンドラ        *
		  ******************************* */
		private void SetPrintScale()
		{
			// 印刷時の拡大率を初期化
			numPrintWariai.Value = W_90e5a379e86d4ddaab3f1822894fe66d_W;
		}

		/// <summary>
		/// 印刷オプション設定を復元
		/// </summary>
		private void RestorePrintType()
		{
			// 印刷種別を初期化
			switch (ScaleModeType)
			{
				// Selects the radio button that matches the static mode. The designer default is
				// radioWidthBase.
				case ScaleModeEnum.OnePage:
					radioOnePage.Checked = true;
					break;
				case ScaleModeEnum.OriginalRate:
					radioOriginalRate.Checked = true;
					break;
				case ScaleModeEnum.WidthBase:
					radioWidthBase.Checked = true;
					break;
			}
		}
		/// <summary>
		/// Copies the static scale and mode into the controls.
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			//印刷正に関するパラメータをフォームへセット
			SetPrintScale();

			//印刷設定を復元
			RestorePrintType();
} 

		/// <summary>
		/// フォームのロード時だけに必要な処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrintOption_Load(object sender, System.EventArgs e)
		{
			//1は印刷、それ以外は取消
			ExecuteCommand(0);
		}
		/// <summary>
		/// Stores the form's choices in the statics. If no radio button is checked, ScaleModeType
		/// keeps its old value.
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			if (radioOnePage.Checked)
			{
				ScaleModeType = ScaleModeEnum.OnePage;
			}
			else if (radioOriginalRate.Checked)
			{
				ScaleModeType = ScaleModeEnum.OriginalRate;
			}
			else if (radioWidthBase.Checked)
			{
				ScaleModeType = ScaleModeEnum.WidthBase;
			}

			// The NumericUpDown range keeps this between 10 and 1000.
			OptionLevel
				= (int)numPrintWariai.Value;

			//画面値を変数に格納
			W_90e5a379e86d4ddaab3f1822894fe66d_W = (int)numPrintWariai.Value;

			// OptionFlag is set only on this confirm path, just before the form closes.
			OptionFlag = true;
			//画面を閉じる
			this.Close();
		}

		/// <summary>
		/// The OK button and the Enter key both call ExecuteCommand(1); the Load handler passes 0.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void PrintOption_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyData = e.KeyCode;
			// Enter　印刷実行
			if (keyData == Keys.Enter)
			{
				ExecuteCommand(1);
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, not during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCPrintOptionForm));
			this.lblPrintType = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioWidthBase = new System.Windows.Forms.RadioButton();
			this.radioOriginalRate = new System.Windows.Forms.RadioButton();
			this.radioOnePage = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numPrintWariai = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPrintWariai)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPrintType
			// 
			this.lblPrintType.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPrintType.Location = new System.Drawing.Point(0, 0);
			this.lblPrintType.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
			this.lblPrintType.Size = new System.Drawing.Size(216, 20);
			this.lblPrintType.TabIndex = 21;
			this.lblPrintType.Text = "印刷方式選択";
			this.lblPrintType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioWidthBase);
			this.groupBox1.Controls.Add(this.radioOriginalRate);
			this.groupBox1.Controls.Add(this.radioOnePage);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 20);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(216, 80);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// radioWidthBase
			// 
			this.radioWidthBase.AutoSize = true;
			this.radioWidthBase.Checked = true;
			this.radioWidthBase.Location = new System.Drawing.Point(13, 13);
			this.radioWidthBase.Name = "W_10e083e8921a419faa15e6830fc6e69e_W";
			this.radioWidthBase.Size = new System.Drawing.Size(71, 16);
			this.radioWidthBase.TabIndex = 0;
			this.radioWidthBase.TabStop = true;
			this.radioWidthBase.Text = "横幅基準";
			this.radioWidthBase.UseVisualStyleBackColor = true;
			// 
			// radioOriginalRate
			// 
			this.radioOriginalRate.AutoSize = true;
			this.radioOriginalRate.Location = new System.Drawing.Point(13, 57);
			this.radioOriginalRate.Name = "W_9c7096c63e0849fd88a1636f20be18ca_W";
			this.radioOriginalRate.Size = new System.Drawing.Size(59, 16);
			this.radioOriginalRate.TabIndex = 2;
			this.radioOriginalRate.Text = "元比例";
			this.radioOriginalRate.UseVisualStyleBackColor = true;
			// 
			// radioOnePage
			// 
			this.radioOnePage.AutoSize = true;
			this.radioOnePage.Location = new System.Drawing.Point(13, 35);
			this.radioOnePage.Name = "W_8626e0d3cefc45d9ad37bda7e1335b00_W";
			this.radioOnePage.Size = new System.Drawing.Size(100, 16);
			this.radioOnePage.TabIndex = 1;
			this.radioOnePage.Text = "１ページに収まる";
			this.radioOnePage.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 100);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 20);
			this.label1.TabIndex = 23;
			this.label1.Text = "拡大縮小印刷";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.numPrintWariai);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(216, 40);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(64, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "%";
			// 
			// numPrintWariai
			// 
			this.numPrintWariai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numPrintWariai.Location = new System.Drawing.Point(13, 13);
			this.numPrintWariai.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numPrintWariai.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numPrintWariai.Name = "numPrintWariai";
			this.numPrintWariai.Size = new System.Drawing.Size(48, 19);
			this.numPrintWariai.TabIndex = 0;
			this.numPrintWariai.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(71, 163);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 100;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// SCPrintOptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(216, 189);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblPrintType);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W_23269a05ce174474a1efe42cb00f8ae1_W";
			this.Text = "印刷オプション";
			this.Load += new System.EventHandler(this.PrintOption_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOption_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPrintWariai)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
