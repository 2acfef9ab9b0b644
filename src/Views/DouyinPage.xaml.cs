/*
 * Hosts a WebView and hands it to the view model's web view service to set up.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using DouyinWeb.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace DouyinWeb.Views;

public sealed partial class DouyinPage : Page
{
    public DouyinViewModel ViewModel { get; }

    public DouyinPage()
    {
        ViewModel = Ioc.Default.GetService<DouyinViewModel>();
        InitializeComponent();
        // Runs after InitializeComponent, because webView exists only once the XAML has loaded.
        ViewModel.WebViewService.Initialize(webView);
    }
}
