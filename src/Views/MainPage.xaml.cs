/*
 * Sets the app's preferred launch size to the whole screen, converted from raw pixels to view
 * pixels.
 */
using DouyinWeb.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.UI.ViewManagement;

namespace DouyinWeb.Views;

public sealed partial class MainPage : Page
{
    public MainViewModel ViewModel { get; }

    public MainPage()
    {
        InitializeComponent();
    }

    internal static void SetPreferredLaunchSize()
    {
        var info = DisplayInformation.GetForCurrentView();
        var screenSize = new Size(info.ScreenWidthInRawPixels, info.ScreenHeightInRawPixels);
        // An invalid resolution scale falls back to 1, treating raw pixels as view pixels; for
        // example, 3840x2160 raw at 2.0 raw pixels per view pixel gives 1920x1080.
        double scaleFactor = info.ResolutionScale == ResolutionScale.Invalid ? 1 : info.RawPixelsPerViewPixel;
        var logicalSize = new Size(screenSize.Width / scaleFactor, screenSize.Height / scaleFactor);
        ApplicationView.PreferredLaunchViewSize = logicalSize;
        ApplicationView.PreferredLaunchWindowingMode = ApplicationViewWindowingMode.PreferredLaunchViewSize;
    }
}
