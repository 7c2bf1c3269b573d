/*
 * Imports SetForegroundWindow and ShowWindow from user32, which act on a window by its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex
{
	/// <summary>
	/// Wywołania okien z user32.
	/// </summary>
	public static class Win32
	{
		[DllImport("user32")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("user32")]
		public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
	}
}
