/*
 * Uses Win32 calls to set a 16x16 icon, loaded from a file, on the native window handle of
 * App.MainWindow.
 */
using PInvoke;

using System;
using System.Runtime.InteropServices;

using Microsoft.UI.Xaml;

using static PInvoke.User32;

namespace DouyinWeb;

/// <summary>
/// 加载窗体图标的方法。
/// </summary>
partial class App
{

    void LoadIcon(string iconName)
    {
        IntPtr hWnd = WinRT.Interop.WindowNative.GetWindowHandle(MainWindow!);
        // LR_LOADFROMFILE makes iconName a file path rather than a resource name.
        IntPtr hIcon = LoadImage(IntPtr.Zero, iconName, ImageType.IMAGE_ICON, 16, 16, LoadImageFlags.LR_LOADFROMFILE);
        _ = SendMessage(hWnd, WindowMessage.WM_SETICON, IntPtr.Zero, hIcon);
    }
}
