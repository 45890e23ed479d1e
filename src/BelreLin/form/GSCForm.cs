/*
 * Base form for the application's windows: fixed-size, centred on screen and with key preview,
 * sharing static state (LastOperationTime, SharedFlag) across all forms. It colours focused text
 * boxes and runs numbered commands by reflection. The number is appended to a fixed method-name
 * prefix, and the public parameterless instance method of that name on the actual subclass is
 * invoked. ExecuteCommand wraps that call with the PreExecute and PostExecute hooks, a wait cursor
 * and a re-entry guard, and shows errors through GSCAlert. DoAction makes the same call but lets
 * errors reach its caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelreLin.form
{
	/// <summary>
	/// フォームクラスです。
	/// </summary>
	public class GSCForm : Form
	{		

		/// <summary>
		/// 時刻（初期値は起動時刻）
		/// </summary>
		public static DateTime LastOperationTime = DateTime.Now ;
		/// <summary>
		/// フォーム共通のフラグ
		/// </summary>
		public static bool SharedFlag = false ;

		/// <summary>
		/// コマンド実行中の場合True
		/// </summary>
		protected bool isExecuting = false ;
		
		public string OptionText { get; set; }

		public int OptionLevel { get; set; }		

		public bool OptionFlag { get; set; }


		private System.ComponentModel.IContainer components;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GSCForm() : base()
		{
			InitializeComponent();            
		}

		/// <summary>
		/// 2つの色が同じかどうかを返します。
		/// </summary>
		/// <param name="color1">色1</param>
		/// <param name="color2">色2</param>
		/// <returns>同じ場合はTrue</returns>
		public static bool IsSameColor(Color color1, Color color2) 
		{
			// Compares the four ARGB channels instead of using Color equality, which also compares
			// names, so Color.White matches Color.FromArgb(255, 255, 255).
			if(color1.A ==  color2.A &
				color1.R  == color2.R &
				color1.G == color2.G &
				color1.B  == color2.B)
			{
				return true;

			}
			return false;
		}

		/// <summary>
		/// フォーカスを得たテキストボックスの色を変える
		/// </summary>
		/// <param name="textBox">テキストボックス</param>
		public static void GetFocusTextBox(TextBox textBox) 
		{
			// Only a white box is turned pale yellow (255, 255, 160); a box with any other
			// background is left alone.
			if(IsSameColor(textBox.BackColor,Color.White))
			{
				textBox.BackColor = Color.FromArgb(255, 255, 160);
			}
		}

		/// <summary>
		/// フォーカスを失ったテキストボックスの色を戻す
		/// </summary>
		/// <param name="textBox">テキストボックス</param>
		public static void LoseFocusTextBox(TextBox textBox) 
		{
			// Reverts only that exact yellow, so a colour set elsewhere while the box had focus is
			// kept.
			if(IsSameColor(textBox.BackColor,Color.FromArgb(255, 255, 160)))
			{
				textBox.BackColor = Color.White;
			}
		}

		/// <summary>
		/// テキストボックスからフォーカスが外れたらフォーカスの色を戻します。
		/// </summary>
		private void TextBox_LostFocus(object sender, EventArgs e) 
		{
			// If the sender is not a TextBox, the cast throws and the error is ignored.
			try
			{
				LoseFocusTextBox((TextBox)sender);
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// テキストボックスにフォーカスが当たったらフォーカスの色を変えます。
		/// </summary>
		private void TextBox_GotFocus(object sender, EventArgs e) 
		{
			try
			{
				GetFocusTextBox((TextBox)sender);
			}
			catch(Exception)
			{
			}
		}
		
		private void SetTextBoxCommonSyori(Control control)
		{
		}


		/// <summary>
		/// 初期設定
		/// </summary>
		private void Form_Load(object sender, EventArgs e) 
		{
			
		}

		/// <summary>
		/// GSCForm_DoAction
		/// </summary>
		/// <param name="ea機能区分ID"></param>
		public virtual void DoAction(int ea機能区分ID) 
		{
			try 
			{
				System.Type type = this.GetType();
				// For example, ea機能区分ID 5 looks up the prefix followed by "5". If no such method
				// exists, GetMethod returns null and Invoke throws a NullReferenceException.
				System.Reflection.MethodInfo method = type.GetMethod("EVVIVAN9fb120489d164d36a3e6ce982b3e48a9" + ea機能区分ID.ToString(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);
				method.Invoke(this, null);
			} 
			catch (Exception ex) 
			{
				// Invoke wraps any exception thrown by the target method, so the inner exception
				// is rethrown to give the caller the real error. Errors without an inner exception
				// are rethrown unchanged.
				if (ex.InnerException != null) 
				{
					throw ex.InnerException;
				} 
				else 
				{
					throw;
				}
			}
		}


		/// <summary>
		/// 実行前処理
		/// オーバーライドして使用する。
		/// </summary>
		public virtual void PreExecute()
		{

		}

		/// <summary>
		/// 実行後処理
		/// オーバーライドして使用する。
		/// </summary>
		public virtual void PostExecute()
		{

		}

		/// <summary>
		/// コマンド関数実行
		/// </summary>
		/// <param name="pintCmdIndex">pintCmdIndex</param>
		public virtual void ExecuteCommand(int pintCmdIndex) 
		{
			// ダブルクリック等で2度以上押下させない
			if (isExecuting) 
			{
				return;
			}
			try 
			{
				// 実行前処理
				PreExecute();

				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Set before DoEvents, so a second click that DoEvents handles is dropped.
				isExecuting = true;
				System.Windows.Forms.Application.DoEvents();

				System.Type type = this.GetType();
				System.Reflection.MethodInfo method = type.GetMethod("EVVIVAN9fb120489d164d36a3e6ce982b3e48a9" + pintCmdIndex.ToString(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

				method.Invoke(this, null);
			} 
			catch (Exception ex) 
			{
				// Errors are shown to the user here and are not passed on to the caller.
				if (ex.InnerException != null) 
				{
					ShowException(ex.InnerException);
				} 
				else 
				{
					ShowException(ex);
				}
			} 
			finally 
			{
				// Runs on success and failure alike, so PostExecute always follows, the cursor is
				// restored and the guard is cleared. This still happens if PreExecute itself
				// throws.
				PostExecute();
				this.Cursor = System.Windows.Forms.Cursors.Default;

				isExecuting = false;
			}
		}


		/// <summary>
		/// メッセージボックス
		/// </summary>
		public static DialogResult ShowMessage(string message) 
		{
			return GSCAlert.ShowMessage(message);
		}


		/// <summary>
		/// 例外をポップアップで通知
		/// </summary>
		public static void ShowException(System.Exception pobjException) 
		{
			GSCAlert.ShowException(pobjException);	
		}


		/// <summary>
		/// yes no
		/// </summary>
		public static System.Windows.Forms.DialogResult ShowYesNo(System.String message) 
		{
			return GSCAlert.ShowYesNo(message);
		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			// components is disposed only when disposing from managed code and only if it was
			// created.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// デザイナコードの編集などは行なっていけません。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSCForm));
			this.SuspendLayout();
			// 
			// GSCForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(547, 266);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "W_63206ca152d94e78b62d923d04f0a444_W";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "W_63206ca152d94e78b62d923d04f0a444_W";
			this.Load += new System.EventHandler(this.Form_Load);
			this.ResumeLayout(false);

		}
		
	}
}
