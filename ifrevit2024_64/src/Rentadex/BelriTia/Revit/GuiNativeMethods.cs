/*
 * Declares P/Invoke bindings to user32 functions for sending messages to, reparenting, moving,
 * resizing, repainting and destroying native windows. SetLastError lets callers read the failure
 * code through Marshal.GetLastWin32Error right after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit
{
    public static class GuiNativeMethods
    {
        /// <summary>
        /// SendMessage blocks until the target window's procedure has handled the message.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow", SetLastError = true)]
        public static extern IntPtr GetDesktopWindow();

        /// <summary>
        /// Returns the previous parent handle, or zero on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        public static extern IntPtr SetParent(IntPtr hwndChild, IntPtr hwndNewParent);

        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        public static extern bool MoveWindow(IntPtr hwnd, int x, int y, int cx, int cy, bool repaint);

        [DllImport("user32.dll", EntryPoint = "SetWindowPos", SetLastError = true)]
        public static extern IntPtr SetWindowPos(IntPtr hwnd, int hwndInsertAfter, int x, int y, int cx, int cy, int flags);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", SetLastError = true)]
        public static extern IntPtr SetWindowLong(IntPtr hwnd, int nIndex, int value);

        /// <summary>
        /// Passing IntPtr.Zero as rect invalidates the whole client area.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "InvalidateRect", SetLastError = true)]
        public static extern IntPtr InvalidateRect(IntPtr hwnd, IntPtr rect, bool erase);

        [DllImport("user32.dll", EntryPoint = "DestroyWindow", SetLastError = true)]
        public static extern bool DestroyWindow(IntPtr hwnd);
    };
}
