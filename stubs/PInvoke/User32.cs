// Stand-in for the PInvoke.User32 package, which is not served here: only what App.LoadIcon
// calls, each a real import of user32.dll, so that on Windows it sets the window's icon.
using System;
using System.Runtime.InteropServices;

namespace PInvoke;

public static class User32
{
    public enum ImageType
    {
        IMAGE_ICON = 1,
    }

    [Flags]
    public enum LoadImageFlags
    {
        LR_LOADFROMFILE = 0x10,
    }

    public enum WindowMessage
    {
        WM_SETICON = 0x80,
    }

    [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern IntPtr LoadImage(IntPtr hInst, string name, ImageType type, int cx, int cy, LoadImageFlags fuLoad);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    public static extern IntPtr SendMessage(IntPtr hWnd, WindowMessage msg, IntPtr wParam, IntPtr lParam);
}
