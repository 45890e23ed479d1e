/*
 * Declares user32 functions and a rectangle struct for platform invoke, covering reading a
 * window's screen rectangle, getting and releasing its device context, and invalidating or
 * redrawing it.
 */
using System;
using System.Runtime.InteropServices;

namespace BelreLin.form
{
	/// <summary>
	/// Win32 API 宣言（SCWindowHighlighter が使用）
	/// </summary>
	public class GSCWin32API
	{
		/// <summary>
		/// Sequential layout keeps the four ints in native RECT order, so the fields must not be
		/// reordered.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct Rect
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		/// <summary>
		/// The struct is passed by ref so the native call fills it in place.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool GetWindowRect(IntPtr hWnd, ref Rect rect);

		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowDC(IntPtr hWnd);

		/// <summary>
		/// Pass the same window handle that was given to GetWindowDC.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("user32.dll")]
		public static extern bool InvalidateRect(IntPtr hWnd, IntPtr lpRect, int bErase);

		[DllImport("user32.dll")]
		public static extern bool UpdateWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, uint flags);
	}
}
