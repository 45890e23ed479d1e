/*
 * Draws a 3-pixel red frame directly on another window's surface, and later asks that window to
 * repaint so the frame disappears.
 */
using System;
using System.Drawing;

namespace BelreLin.form
{
	/// <summary>
	/// ウィンドウを強調表示します。
	/// </summary>
	public class SCWindowHighlighter
	{
		/// <summary>
		/// Highlights the specified window.
		/// </summary>
		public static void Highlight(IntPtr hWnd)
		{
			GSCWin32API.Rect windowRect;
			windowRect = new GSCWin32API.Rect();
			GSCWin32API.GetWindowRect(hWnd, ref windowRect);
			IntPtr hdc = GSCWin32API.GetWindowDC(hWnd);
			if (hdc != IntPtr.Zero)
			{
				using (Pen p = new Pen(Color.Red, 3)) 
				{
					using (Graphics g = Graphics.FromHdc(hdc))
					{
						// GetWindowDC covers the whole window, including its border, so 0,0 is the
						// window's top-left corner. Width and height come from the screen
						// rectangle, less 3 to keep the pen inside.
						g.DrawRectangle(p, 0, 0, windowRect.right - windowRect.left - 3, windowRect.bottom - windowRect.top - 3);
					}
				}
			}
			GSCWin32API.ReleaseDC(hWnd, hdc);
		}

		/// <summary>
		/// Refreshes the specified window.
		/// </summary>
		public static void Refresh(IntPtr hWnd)
		{
			GSCWin32API.InvalidateRect(hWnd, IntPtr.Zero, 1);
			GSCWin32API.UpdateWindow(hWnd);
			GSCWin32API.RedrawWindow(hWnd, IntPtr.Zero, IntPtr.Zero, 1409U);
		}
	}
}
